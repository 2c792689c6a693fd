/*
 * Gives managed code a COM class found by the CLSID in the Guid attribute; new creates the COM
 * object, and GetDeviceInfoRoot returns its IUECDeviceInfo root, marshalled from a VARIANT into
 * object.
 */
namespace UDELib
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FCanCreate), Guid("E629AF49-FBDD-4184-823C-50563DB3E56F")]
    [ComImport]
    public class CoMcdsDeviceInfo_TC33xlightClass : IUECDeviceInfo, CoMcdsDeviceInfo_TC33xlight
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object GetDeviceInfoRoot();
    }
}
