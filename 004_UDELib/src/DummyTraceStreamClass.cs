/*
 * A creatable COM coclass wrapper whose only member, SetClientSite, passes an IServiceProvider to
 * the native object.
 */
namespace UDELib
{
    using System;
    using System.Runtime.InteropServices;

    [ClassInterface(ClassInterfaceType.None), Guid("0D5E7BF6-8958-401D-A7DE-87CEEDE2E9A5"), ComImport, TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class DummyTraceStreamClass : IConfig, DummyTraceStream
    {
        public virtual extern void SetClientSite([In, MarshalAs(UnmanagedType.Interface)] IServiceProvider pIQueryService);
    }
}
