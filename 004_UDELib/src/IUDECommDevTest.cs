/*
 * Declares a separate IUnknown-based COM interface with its own IID and no base members, holding
 * nine calls that are dispatched to native code. Slots follow declaration order, so members must
 * not be reordered. A failing HRESULT is raised as an exception, and non-void returns are the
 * native retval.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
namespace UDELib {
    [Guid("BD79395F-EEC9-404E-A946-9609346983D0")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [ComImport]
    public interface IUDECommDevTest {
        [MethodImpl(MethodImplOptions.InternalCall)]
        uint BeginTest();

        [MethodImpl(MethodImplOptions.InternalCall)]
        void EndTest();

        [MethodImpl(MethodImplOptions.InternalCall)]
        void ResetDevice();

        [MethodImpl(MethodImplOptions.InternalCall)]
        uint TestConnection([In] uint ulCycles);

        [MethodImpl(MethodImplOptions.InternalCall)]
        void ForceFirmwareUpdate();

        /// <summary>
        /// abData crosses as one byte's address with no length attached, so a larger transfer
        /// passes the first element of an array. ReadMemory's out Byte works the same way.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void WriteMemory([In] uint ulStartAddr, [In] uint ulBytes, [In] ref Byte abData);

        [MethodImpl(MethodImplOptions.InternalCall)]
        void ReadMemory([In] uint ulStartAddr, [In] uint ulBytes, out Byte abData);

        [MethodImpl(MethodImplOptions.InternalCall)]
        uint TestCmdSpeed([In] uint ulTime);

        [MethodImpl(MethodImplOptions.InternalCall)]
        double MeasurePingTime();
    }
}
