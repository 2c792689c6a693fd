/*
 * Gives managed code a COM class bound to the CLSID in its Guid attribute; new asks COM for the
 * object, and GetDeviceInfoRoot returns its IUECDeviceInfo root, converted from a VARIANT.
 */
namespace UDELib
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FCanCreate), Guid("F3804B6C-9A00-4B1A-8A45-632E8E571D36")]
    [ComImport]
    public class CoMcdsDeviceInfo_XC2000EDClass : IUECDeviceInfo, CoMcdsDeviceInfo_XC2000ED
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object GetDeviceInfoRoot();
    }
}
