/*
 * Gives managed code a COM class bound to the CLSID below; constructing it asks COM for the
 * object, and GetDeviceInfoRoot returns the IUECDeviceInfo root as an object converted from a
 * VARIANT.
 */
namespace UDELib
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [TypeLibType(TypeLibTypeFlags.FCanCreate), Guid("921F07EB-7375-48FF-A851-D26C9E819B3E"), ClassInterface(ClassInterfaceType.None)]
    [ComImport]
    public class CoSpuDeviceInfo_PPC5726EDClass : IUECDeviceInfo, CoSpuDeviceInfo_PPC5726ED
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object GetDeviceInfoRoot();
    }
}
