/*
 * Gives managed code a COM class bound to the CLSID below; new creates the COM object, and
 * GetDeviceInfoRoot returns the root that its IUECDeviceInfo interface exposes, marshalled from a
 * VARIANT.
 */
namespace UDELib
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [ClassInterface(ClassInterfaceType.None), Guid("A62BF1A4-302D-4C9B-A9FD-50D689FCFFE6"), TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [ComImport]
    public class CoMcdsDeviceInfo_TC29xEDClass : IUECDeviceInfo, CoMcdsDeviceInfo_TC29xED
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object GetDeviceInfoRoot();
    }
}
