/*
 * Gives managed code a COM class bound to the CLSID below; constructing it creates the COM object,
 * whose GetDeviceInfoRoot returns the IUECDeviceInfo root as an object converted from a VARIANT.
 */
namespace UDELib
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [Guid("145B917A-6170-49D9-9739-84FD44EE223E"), ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [ComImport]
    public class CoMcdsDeviceInfo_TC35xlightClass : IUECDeviceInfo, CoMcdsDeviceInfo_TC35xlight
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object GetDeviceInfoRoot();
    }
}
