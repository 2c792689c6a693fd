/*
 * Gives managed code a COM class tied to the CLSID below; instantiating it creates the COM object,
 * and GetDeviceInfoRoot returns its IUECDeviceInfo root as an object converted from a VARIANT.
 */
namespace UDELib
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [Guid("43E58E4F-7C4E-4706-A3F8-36500C1A4E65"), ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [ComImport]
    public class CoMcdsDeviceInfo_TC29xMINIClass : IUECDeviceInfo, CoMcdsDeviceInfo_TC29xMINI
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object GetDeviceInfoRoot();
    }
}
