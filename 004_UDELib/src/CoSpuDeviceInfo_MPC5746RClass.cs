/*
 * Gives managed code a COM class found by the CLSID below; new creates the COM object, and
 * GetDeviceInfoRoot returns its IUECDeviceInfo root, marshalled from a VARIANT into object.
 */
namespace UDELib
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [ClassInterface(ClassInterfaceType.None), Guid("655C4FCA-D2A0-48F7-BFF7-79AA4AA02A44"), TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [ComImport]
    public class CoSpuDeviceInfo_MPC5746RClass : IUECDeviceInfo, CoSpuDeviceInfo_MPC5746R
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object GetDeviceInfoRoot();
    }
}
