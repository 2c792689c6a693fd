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
    [Guid("17AF3623-B5B0-4DCE-A508-5D65E1735258")]
    [ComImport]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class CoMcdsDeviceInfo_TC1796EDClass : IUECDeviceInfo, CoMcdsDeviceInfo_TC1796ED
    {
        // Methods
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object GetDeviceInfoRoot();
    }
}
