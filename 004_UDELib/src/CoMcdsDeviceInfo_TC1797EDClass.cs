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
    [Guid("FD6F3260-EBBE-4950-9A28-7DF0EAD560E0")]
    [ComImport]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class CoMcdsDeviceInfo_TC1797EDClass : IUECDeviceInfo, CoMcdsDeviceInfo_TC1797ED
    {
        // Methods
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object GetDeviceInfoRoot();
    }
}
