/*
 * Wraps a creatable COM class; its only method returns the device information root, marshalled
 * from a VARIANT into a managed object.
 */
namespace UDELib
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [ClassInterface(ClassInterfaceType.None)]
    [Guid("96A2C0ED-A94A-4043-AE1D-BCCD49F29F22")]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [ComImport]
    public class CoMcdsDeviceInfo_TC23xEDClass : IUECDeviceInfo, CoMcdsDeviceInfo_TC23xED
    {
        // Methods
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object GetDeviceInfoRoot();
    }
}
