/*
 * Gives managed code a COM class found by the CLSID in its Guid attribute; instantiating it
 * creates the COM object, and GetDeviceInfoRoot returns the IUECDeviceInfo root, marshalled from a
 * VARIANT into object.
 */
namespace UDELib
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [Guid("D9E9C60B-26A2-4803-95E5-54D3AF63BC9F"), ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [ComImport]
    public class CoSpuDeviceInfo_SPC58EG_Cut1Class : IUECDeviceInfo, CoSpuDeviceInfo_SPC58EG_Cut1
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object GetDeviceInfoRoot();
    }
}
