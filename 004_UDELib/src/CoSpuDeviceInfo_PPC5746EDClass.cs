/*
 * Gives managed code a COM class found by the CLSID below; new makes COM create the object, and
 * GetDeviceInfoRoot returns the root that IUECDeviceInfo exposes, converted from a VARIANT.
 */
namespace UDELib
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [Guid("63E7E156-6EE9-4197-8AE1-BF2BA55A7DA1"), TypeLibType(TypeLibTypeFlags.FCanCreate), ClassInterface(ClassInterfaceType.None)]
    [ComImport]
    public class CoSpuDeviceInfo_PPC5746EDClass : IUECDeviceInfo, CoSpuDeviceInfo_PPC5746ED
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object GetDeviceInfoRoot();
    }
}
