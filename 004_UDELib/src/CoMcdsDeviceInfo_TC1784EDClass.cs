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
    [Guid("585F640B-120D-4B0C-BFA5-F09EFC0E9A60")]
    [ComImport]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class CoMcdsDeviceInfo_TC1784EDClass : IUECDeviceInfo, CoMcdsDeviceInfo_TC1784ED
    {
        // Methods
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object GetDeviceInfoRoot();
    }
}
