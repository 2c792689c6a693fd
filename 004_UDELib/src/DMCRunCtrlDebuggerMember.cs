/*
 * Declares a dual COM interface for an item that exposes its Name as a BSTR, plus AddDebugger and
 * RemoveDebugger calls that take no arguments and return nothing.
 */
namespace UDELib
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable), Guid("8FD2045A-50DF-4B45-8B4B-7B9927DFE192"), ComImport]
    public interface DMCRunCtrlDebuggerMember
    {
        [DispId(1)]
        string Name { [DispId(1), MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }

        [MethodImpl(MethodImplOptions.InternalCall), DispId(2)]
        void AddDebugger();
        [DispId(3), MethodImpl(MethodImplOptions.InternalCall)]
        void RemoveDebugger();
    }
}
