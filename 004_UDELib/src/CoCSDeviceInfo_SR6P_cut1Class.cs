/*
 * Wraps a creatable COM class whose single method returns device information as a VARIANT, which
 * is marshalled into a managed object.
 */
namespace UDELib
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [ClassInterface(ClassInterfaceType.None)]
    [ComImport]
    [Guid("D339FAA7-A467-4C81-AB3D-15D7F1E17F70")]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class CoCSDeviceInfo_SR6P_cut1Class : IUECDeviceInfo, CoCSDeviceInfo_SR6P_cut1
    {
        // Methods
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object GetDeviceInfoRoot();
    }
}
