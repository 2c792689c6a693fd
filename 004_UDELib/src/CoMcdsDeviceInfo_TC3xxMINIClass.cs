/*
 * Gives managed code a COM class tied to the CLSID below; constructing it makes COM create the
 * object, and GetDeviceInfoRoot returns its IUECDeviceInfo root, marshalled from a VARIANT.
 */
namespace UDELib
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [ClassInterface(ClassInterfaceType.None), Guid("6151AAF9-938B-48F0-921F-0E174B7DA368"), TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [ComImport]
    public class CoMcdsDeviceInfo_TC3xxMINIClass : IUECDeviceInfo, CoMcdsDeviceInfo_TC3xxMINI
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object GetDeviceInfoRoot();
    }
}
