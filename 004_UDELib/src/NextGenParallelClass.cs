/*
 * Wraps a creatable COM configuration class. Its single extern method SetClientSite is forwarded
 * by the runtime, with the provider marshaled as an interface pointer.
 */
using System;
using System.Runtime.InteropServices;

namespace UDELib
{
	/// <summary>
	/// NextGenParallelClass Coclass wrapper class
	/// </summary>
	[ComImport,
	Guid("A080FBBA-746E-457B-BAD1-288E7EE86419"),
	TypeLibType(TypeLibTypeFlags.FCanCreate),
	ClassInterface(ClassInterfaceType.None)
	]
	public class NextGenParallelClass : IConfig , NextGenParallel
	{
		public virtual extern void SetClientSite([In][MarshalAs(UnmanagedType.Interface)] IServiceProvider pIQueryService);
	}
}
