/*
 * Gives managed code a COM class found by the CLSID below; new creates the COM object, and
 * GetDeviceInfoRoot returns its IUECDeviceInfo root as an object converted from a VARIANT.
 */
namespace UDELib
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [Guid("E1C654C0-E259-4E77-BF45-79E87B90B301"), TypeLibType(TypeLibTypeFlags.FCanCreate), ClassInterface(ClassInterfaceType.None)]
    [ComImport]
    public class CoMcdsDeviceInfo_TC39xEDClass : IUECDeviceInfo, CoMcdsDeviceInfo_TC39xED
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object GetDeviceInfoRoot();
    }
}
