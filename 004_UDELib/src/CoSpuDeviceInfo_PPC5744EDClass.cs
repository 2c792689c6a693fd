/*
 * Gives managed code a COM class tied to the CLSID in its Guid attribute; instantiating it creates
 * the COM object, and GetDeviceInfoRoot returns its IUECDeviceInfo root, marshalled from a
 * VARIANT.
 */
namespace UDELib
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [ClassInterface(ClassInterfaceType.None), Guid("F4C9AC63-F276-475F-A16E-6BB6694E9679"), TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [ComImport]
    public class CoSpuDeviceInfo_PPC5744EDClass : IUECDeviceInfo, CoSpuDeviceInfo_PPC5744ED
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object GetDeviceInfoRoot();
    }
}
