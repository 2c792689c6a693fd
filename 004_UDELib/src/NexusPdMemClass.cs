/*
 * Wraps a creatable COM configuration class. The runtime forwards the extern SetClientSite to the
 * COM object, marshaling the provider as an interface pointer.
 */
using System;
using System.Runtime.InteropServices;

namespace UDELib
{
	/// <summary>
	/// NexusPdMemClass Coclass wrapper class
	/// </summary>
	[ComImport,
	Guid("1DDD2B4A-3DB4-4239-8BDA-1DD3F1AF7FD9"),
	ClassInterface(ClassInterfaceType.None),
	TypeLibType(TypeLibTypeFlags.FCanCreate)
	]
	public class NexusPdMemClass : IConfig , NexusPdMem
	{
		public virtual extern void SetClientSite([In][MarshalAs(UnmanagedType.Interface)] IServiceProvider pIQueryService);
	}
}
