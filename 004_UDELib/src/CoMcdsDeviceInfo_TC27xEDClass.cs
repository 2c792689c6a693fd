/*
 * Gives managed code a COM class found by the CLSID below; constructing it makes COM create the
 * object, and GetDeviceInfoRoot hands back its IUECDeviceInfo root, marshalled from a VARIANT.
 */
namespace UDELib
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [Guid("5D92D225-CC6C-4BE8-90E8-E4ACE5D8EE73"), ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [ComImport]
    public class CoMcdsDeviceInfo_TC27xEDClass : IUECDeviceInfo, CoMcdsDeviceInfo_TC27xED
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object GetDeviceInfoRoot();
    }
}
