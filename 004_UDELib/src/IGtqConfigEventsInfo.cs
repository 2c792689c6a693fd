/*
 * Declares an IUnknown-based COM interface that reports event details: the inserted or removed
 * block, the cleared container and the changed IGtqEnumItem value. Each comes through its own
 * vtable slot, so the four members must keep this order.
 */
namespace UDELib
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("90F2822C-9C56-41AF-AD15-7AC67EECAEC5")]
    public interface IGtqConfigEventsInfo
    {
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        IGtqConfigBlock GetInsertedConfigBlock();
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        IGtqConfigBlock GetRemovedConfigBlock();
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        IGtqConfigBlockCont GetClearedConfigBlockCont();
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        IGtqEnumItem GetChangedValue();
    }
}
