/*
 * Wraps a creatable COM configuration class. SetClientSite is extern, so the runtime forwards it,
 * passing the provider as a COM interface pointer.
 */
using System;
using System.Runtime.InteropServices;

namespace UDELib
{
	/// <summary>
	/// NextGenAuroraClass Coclass wrapper class
	/// </summary>
	[ComImport,
	Guid("BC3DCA1D-845F-40E9-A0FC-EEBF521E6F9B"),
	ClassInterface(ClassInterfaceType.None),
	TypeLibType(TypeLibTypeFlags.FCanCreate)
	]
	public class NextGenAuroraClass : IConfig , NextGenAurora
	{
		public virtual extern void SetClientSite([In][MarshalAs(UnmanagedType.Interface)] IServiceProvider pIQueryService);
	}
}
