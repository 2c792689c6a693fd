/*
 * A creatable COM coclass wrapper whose only member, SetClientSite, hands the native object an
 * IServiceProvider.
 */
namespace UDELib
{
    using System;
    using System.Runtime.InteropServices;

    [ComImport, ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FCanCreate), Guid("6EB94193-303D-46AD-AF74-04BE34F22800")]
    public class DummyCaptureDevClass : IConfig, DummyCaptureDev
    {
        public virtual extern void SetClientSite([In, MarshalAs(UnmanagedType.Interface)] IServiceProvider pIQueryService);
    }
}
