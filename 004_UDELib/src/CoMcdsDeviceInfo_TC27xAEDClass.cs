/*
 * Gives managed code a COM class found by the CLSID in its Guid attribute; creating it with new
 * asks COM for that object, and GetDeviceInfoRoot returns its root data, marshalled from a VARIANT
 * into object.
 */
namespace UDELib
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [Guid("0E1386CB-434A-4A84-A6F0-C48C5C5FC202"), TypeLibType(TypeLibTypeFlags.FCanCreate), ClassInterface(ClassInterfaceType.None)]
    [ComImport]
    public class CoMcdsDeviceInfo_TC27xAEDClass : IUECDeviceInfo, CoMcdsDeviceInfo_TC27xAED
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object GetDeviceInfoRoot();
    }
}
