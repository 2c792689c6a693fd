/*
 * Declares the early-bound .NET view of a COM dual interface whose object lives outside managed
 * code, so each member here is only a signature that the runtime forwards to that object.
 * Read-only state (mostly bool and BSTR properties) sits beside bool-returning actions, and
 * several actions have a matching Can-prefixed property; the interface itself enforces no call
 * order between them. Because the interface is ComImport and dual, member order defines the vtable
 * slots used by early-bound calls, so members must not be reordered, inserted or removed.
 */
using System;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace UDELib
{
    /// <summary>
    /// The Guid is the interface ID requested from the COM object when casting to this type; if it
    /// differs from the ID the object implements, the cast throws InvalidCastException.
    /// </summary>
    [Guid("D1A4891F-1B3E-4F56-9992-D3E0C928CF4B")]
    [TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual)]
    [ComImport]
    [DefaultMember("Name")]
    public interface DIUDEFlashModExt
    {
        /// <summary>
        /// DispId 0 is the dispatch ID for the default value, matching the DefaultMember attribute,
        /// so late-bound callers that read the object itself get Name.
        /// </summary>
        [DispId(0)]
        string Name { [DispId(0)] [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }

        [DispId(1)]
        string Description { [DispId(1)] [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }

        [DispId(2)]
        bool CanReadStatus { [DispId(2)] [MethodImpl(MethodImplOptions.InternalCall)] get; }

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(3)]
        bool ReadStatus();

        [DispId(4)]
        bool StatusValid { [DispId(4)] [MethodImpl(MethodImplOptions.InternalCall)] get; }

        [DispId(5)]
        bool StatusReadFromFlash { [DispId(5)] [MethodImpl(MethodImplOptions.InternalCall)] get; }

        /// <summary>
        /// The result is a COM interface pointer that the runtime wraps for managed use, and it is
        /// typed by an interface from the same library.
        /// </summary>
        [DispId(6)]
        DIUDECompInfo Status { [DispId(6)] [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; }

        [DispId(7)]
        bool Locked { [DispId(7)] [MethodImpl(MethodImplOptions.InternalCall)] get; }

        [DispId(8)]
        bool CanDisableLock { [DispId(8)] [MethodImpl(MethodImplOptions.InternalCall)] get; }

        /// <summary>
        /// Var is marshaled as a VARIANT, so any boxed value can be passed; which kinds the COM
        /// object accepts is not stated by this signature.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(9)]
        bool DisableLock([MarshalAs(UnmanagedType.Struct), In] object Var);

        [DispId(10)]
        bool LockDisabled { [DispId(10)] [MethodImpl(MethodImplOptions.InternalCall)] get; }

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(11)]
        bool PrepareNewConfig();

        [DispId(12)]
        UDECompSetup Config { [DispId(12)] [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; }

        [DispId(13)]
        bool CanWriteConfig { [DispId(13)] [MethodImpl(MethodImplOptions.InternalCall)] get; }

        [DispId(14)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        bool WriteConfig();

        [DispId(15)]
        bool CanEraseConfig { [DispId(15)] [MethodImpl(MethodImplOptions.InternalCall)] get; }

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(16)]
        bool EraseConfig();

        [DispId(17)]
        bool CanReadAndSaveToFile { [DispId(17)] [MethodImpl(MethodImplOptions.InternalCall)] get; }

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(18)]
        bool ReadAndSaveToFile([MarshalAs(UnmanagedType.BStr), In] string Path);

        [DispId(19)]
        bool CanLoadFromFileAndWrite { [DispId(19)] [MethodImpl(MethodImplOptions.InternalCall)] get; }

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(20)]
        bool LoadFromFileAndWrite([MarshalAs(UnmanagedType.BStr), In] string Path);

        [DispId(21)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        bool CheckConfig();

        [DispId(22)]
        string CheckConfigResult { [DispId(22)] [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }
    }
}
