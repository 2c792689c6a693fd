/*
 * Declares a dual COM interface for a native helper. Init takes a VARIANT and a work directory as
 * a BSTR, and Ready is the default member. The other methods start, stop, resume, kill and clean
 * up, and two read-only properties expose a window handle and title.
 */
namespace UDELib
{
    using System;
    using System.Reflection;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [Guid("FC5EE50C-A48A-4FB6-A0B8-B0815B70F45E"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable), ComImport, DefaultMember("Ready")]
    public interface DIUDEVirtualizerUtility
    {
        [DispId(0)]
        bool Ready { [MethodImpl(MethodImplOptions.InternalCall), DispId(0)] get; }

        /// <summary>
        /// The first argument is marshalled as a VARIANT, so it can carry values of different
        /// types, and the boolean reports the native result.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(1)]
        bool Init([In, MarshalAs(UnmanagedType.Struct)] object CmdLineOrHandle, [In, MarshalAs(UnmanagedType.BStr)] string WorkDir);
        [DispId(2), MethodImpl(MethodImplOptions.InternalCall)]
        void Cleanup();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(3)]
        void ResumeSim();
        [DispId(4), MethodImpl(MethodImplOptions.InternalCall)]
        void StartSim();
        [DispId(5), MethodImpl(MethodImplOptions.InternalCall)]
        void StopSim();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(6)]
        void KillSim();
        /// <summary>
        /// The handle comes back as a 32-bit int rather than an IntPtr.
        /// </summary>
        [DispId(7)]
        int SimWinHandle { [MethodImpl(MethodImplOptions.InternalCall), DispId(7)] get; }
        [DispId(8)]
        string SimWinTitle { [MethodImpl(MethodImplOptions.InternalCall), DispId(8)] [return: MarshalAs(UnmanagedType.BStr)] get; }
    }
}
