/*
 * Gives managed code a COM class tied to the CLSID below; new asks COM for the object, and
 * GetDeviceInfoRoot returns its IUECDeviceInfo root as an object converted from a VARIANT.
 */
namespace UDELib
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [Guid("1F4FE641-0B30-4C3C-91B7-01E1E7FC1958"), ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [ComImport]
    public class CoSpuDeviceInfo_SPC58EGClass : IUECDeviceInfo, CoSpuDeviceInfo_SPC58EG
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object GetDeviceInfoRoot();
    }
}
