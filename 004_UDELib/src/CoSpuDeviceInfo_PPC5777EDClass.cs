/*
 * Gives managed code a COM class bound to the CLSID below; constructing it creates the COM object,
 * and GetDeviceInfoRoot returns its IUECDeviceInfo root, marshalled from a VARIANT into object.
 */
namespace UDELib
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [Guid("09D80997-6B17-4467-B051-B3B6D092105A"), TypeLibType(TypeLibTypeFlags.FCanCreate), ClassInterface(ClassInterfaceType.None)]
    [ComImport]
    public class CoSpuDeviceInfo_PPC5777EDClass : IUECDeviceInfo, CoSpuDeviceInfo_PPC5777ED
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object GetDeviceInfoRoot();
    }
}
