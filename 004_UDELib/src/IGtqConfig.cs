/*
 * Declares an IUnknown-based COM interface that returns a configuration's library and task objects
 * and runs native validation. Calls bind by vtable slot, so the three members must keep their
 * order.
 */
namespace UDELib
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [ComImport, Guid("885F05D7-AAB0-4BF2-8259-05440F0A8E81"), TypeLibType(TypeLibTypeFlags.FNonExtensible), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IGtqConfig
    {
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        IGtqLibrary Library();
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        IGtqTask Task();
        [MethodImpl(MethodImplOptions.InternalCall)]
        void ValidateConfig();
    }
}
