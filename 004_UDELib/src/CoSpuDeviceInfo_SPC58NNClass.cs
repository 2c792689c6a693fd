/*
 * Gives managed code a COM class bound to the CLSID below; constructing it makes COM create the
 * object, and GetDeviceInfoRoot returns its IUECDeviceInfo root, converted from a VARIANT.
 */
namespace UDELib
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [Guid("08F83761-D515-4E77-96A5-39853A4453FD"), ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [ComImport]
    public class CoSpuDeviceInfo_SPC58NNClass : IUECDeviceInfo, CoSpuDeviceInfo_SPC58NN
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object GetDeviceInfoRoot();
    }
}
