/*
 * Gives managed code a COM class found by the CLSID below; new asks COM for the object, and
 * GetDeviceInfoRoot returns its IUECDeviceInfo root, marshalled from a VARIANT into object.
 */
namespace UDELib
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [Guid("726AEA0A-9624-440A-9763-938BDF18C3B8"), TypeLibType(TypeLibTypeFlags.FCanCreate), ClassInterface(ClassInterfaceType.None)]
    [ComImport]
    public class CoMcdsDeviceInfo_TC37xEDClass : IUECDeviceInfo, CoMcdsDeviceInfo_TC37xED
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object GetDeviceInfoRoot();
    }
}
