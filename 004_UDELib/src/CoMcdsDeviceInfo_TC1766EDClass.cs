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
    [Guid("F6716EDF-7511-4778-B325-EE3FD1E4ACBD")]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [ComImport]
    public class CoMcdsDeviceInfo_TC1766EDClass : IUECDeviceInfo, CoMcdsDeviceInfo_TC1766ED
    {
        // Methods
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object GetDeviceInfoRoot();
    }
}
