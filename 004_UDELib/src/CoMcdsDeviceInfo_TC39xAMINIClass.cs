/*
 * Gives managed code a COM class bound to the CLSID below; instantiating it asks COM for the
 * object, and GetDeviceInfoRoot returns the root that IUECDeviceInfo exposes, marshalled from a
 * VARIANT into object.
 */
namespace UDELib
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [TypeLibType(TypeLibTypeFlags.FCanCreate), Guid("1B704D28-4624-4ECD-B943-381B512D310F"), ClassInterface(ClassInterfaceType.None)]
    [ComImport]
    public class CoMcdsDeviceInfo_TC39xAMINIClass : IUECDeviceInfo, CoMcdsDeviceInfo_TC39xAMINI
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object GetDeviceInfoRoot();
    }
}
