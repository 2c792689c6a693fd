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
    [ComImport]
    [Guid("A6A0EBF0-DBDD-4E45-AD28-9FBE7488CE7D")]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class CoMcdsDeviceInfo_TC1767EDClass : IUECDeviceInfo, CoMcdsDeviceInfo_TC1767ED
    {
        // Methods
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object GetDeviceInfoRoot();
    }
}
