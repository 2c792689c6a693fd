/*
 * Imports a COM interface, laid out as an IUnknown vtable, through which a caller hands over its
 * service provider.
 */
namespace UDELib
{
    using System;
    using System.Runtime.InteropServices;

    [Guid("9BD68648-693C-467C-8137-F22A630A5BEC"), ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IConfig
    {
        void SetClientSite([In, MarshalAs(UnmanagedType.Interface)] IServiceProvider pIQueryService);
    }
}
