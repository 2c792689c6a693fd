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
    [Guid("F6EAAA36-EA72-4D31-B306-F6D16C5AD806")]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class CoMcdsDeviceInfo_TC172xEDClass : IUECDeviceInfo, CoMcdsDeviceInfo_TC172xED
    {
        // Methods
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object GetDeviceInfoRoot();
    }
}
