/*
 * Declares the COM dual interface of a dummy MCU component. It exposes identity, setup and info,
 * an architecture id, a writable input VARIANT and a read-only output VARIANT, and I/O info. It
 * also has a reset that takes a requested core status, and methods that load, compare and unload
 * hex files by path.
 */
using System;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace UDELib
{
    [ComImport, TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable), Guid("DC44D0C0-4360-43FE-8C2D-15AB616ABB57"), DefaultMember("Name")]
    public interface DIUDEDummyMcu
    {
        [DispId(0)]
        string Name { [DispId(0), MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }
        [DispId(1)]
        string LongName { [DispId(1), MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }
        [DispId(2), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        DIUDEMcu GetMcu();
        [DispId(3)]
        UDECompSetup Setup { [DispId(3), MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        [DispId(4)]
        DIUDECompInfo Info { [DispId(4), MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        [DispId(5)]
        int ArchId { [DispId(5), MethodImpl(MethodImplOptions.InternalCall)] get; }
        /// <summary>
        /// BsInput is read-write, while BsOutput at DispId 7 is read-only. Both travel as VARIANTs,
        /// so the COM side sets their runtime types.
        /// </summary>
        [DispId(6)]
        object BsInput {
            [DispId(6), MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Struct)]
            get; [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(6)] [param: In, MarshalAs(UnmanagedType.Struct)] set; }
        [DispId(7)]
        object BsOutput { [DispId(7), MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Struct)] get; }
        /// <summary>
        /// ResetMcu reuses the core status enum tagUDEDummyCore_Status rather than a type of its
        /// own.
        /// </summary>
        [DispId(8), MethodImpl(MethodImplOptions.InternalCall)]
        void ResetMcu([In] tagUDEDummyCore_Status ReqStatus);
        [DispId(9)]
        object Ioinfo { [DispId(9), MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Struct)] get; }
        /// <summary>
        /// Path is passed as a BSTR. Option is optional, so C# callers may leave it out, and
        /// Type.Missing is sent in its place.
        /// </summary>
        [DispId(10), MethodImpl(MethodImplOptions.InternalCall)]
        bool LoadHexFile([In, MarshalAs(UnmanagedType.BStr)] string Path, [Optional, In, MarshalAs(UnmanagedType.Struct)] object Option);
        /// <summary>
        /// The load and unload methods return bool, but CompareHexFile returns an int whose meaning
        /// the COM implementation defines.
        /// </summary>
        [DispId(11), MethodImpl(MethodImplOptions.InternalCall)]
        int CompareHexFile([In, MarshalAs(UnmanagedType.BStr)] string Path, [Optional, In, MarshalAs(UnmanagedType.Struct)] object Option);
        [DispId(12), MethodImpl(MethodImplOptions.InternalCall)]
        bool UnloadHexFile([In, MarshalAs(UnmanagedType.BStr)] string Path, [Optional, In, MarshalAs(UnmanagedType.Struct)] object Option);
        [DispId(99), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object ExecTestFunction([In, MarshalAs(UnmanagedType.Struct)] object Param, [Optional, In, MarshalAs(UnmanagedType.Struct)] object Options);
    }
}
