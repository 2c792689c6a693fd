/*
 * Gives managed code a COM class tied to the CLSID in its Guid attribute; creating it makes COM
 * build the object, and GetDeviceInfoRoot returns the IUECDeviceInfo root from a VARIANT.
 */
namespace UDELib
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FCanCreate), Guid("77371D53-0860-4227-BE8C-13DAC9F77952")]
    [ComImport]
    public class CoMcdsDeviceInfo_TC39xAEDClass : IUECDeviceInfo, CoMcdsDeviceInfo_TC39xAED
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object GetDeviceInfoRoot();
    }
}
