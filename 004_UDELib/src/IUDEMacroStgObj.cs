/*
 * Declares the managed view of a dual COM interface for a macro storage object. The object carries
 * a title, a description, a script location and an architecture flag, loads and unloads a script,
 * runs macros from it, and exposes functions by index. Callers can bind early through the vtable
 * or late through IDispatch using the listed dispatch ids. The runtime forwards every member to
 * the COM object, so there are no managed bodies, and the member order must match the COM vtable
 * order.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace UDELib
{
    /// <summary>
    /// Reordering, inserting or removing members shifts vtable slots for early-bound callers.
    /// Changing a DispId breaks late-bound callers that look members up by id.
    /// </summary>
    [ComImport, TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable), Guid("E40E12D4-126A-4F9B-98FF-B3286089F75A")]
    public interface IUDEMacroStgObj
    {
        [DispId(1)]
        tagMACROARCHITECTUREFLAG ArchitectureFlag { [MethodImpl(MethodImplOptions.InternalCall)] [DispId(1)] get; [MethodImpl(MethodImplOptions.InternalCall)] [DispId(1)] [param: In] set; }

        [DispId(2)]
        string Title { [MethodImpl(MethodImplOptions.InternalCall)] [DispId(2)] [return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall)] [DispId(2)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }

        [DispId(3)]
        string Description { [MethodImpl(MethodImplOptions.InternalCall)] [DispId(3)] [return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall)] [DispId(3)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }

        [DispId(4)]
        string ScriptPath { [MethodImpl(MethodImplOptions.InternalCall)] [DispId(4)] [return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall)] [DispId(4)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }

        [DispId(5)]
        string ScriptFile { [MethodImpl(MethodImplOptions.InternalCall)] [DispId(5)] [return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall)] [DispId(5)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }

        [DispId(6)]
        int NoOfFunctions { [MethodImpl(MethodImplOptions.InternalCall)] [DispId(6)] get; }

        /// <summary>
        /// IndexerName exposes this read-only indexer as FuncObj. The element comes back as a plain
        /// IDispatch object, so callers need late binding or a cast to a known interface. The COM
        /// object decides which values of lIndex are valid.
        /// </summary>
        [DispId(7), IndexerName("FuncObj")]
        object this[[In] int lIndex] { [MethodImpl(MethodImplOptions.InternalCall)] [DispId(7)] [return: MarshalAs(UnmanagedType.IDispatch)] get; }

        [DispId(8)]
        object InfoObj { [MethodImpl(MethodImplOptions.InternalCall)] [DispId(8)] [return: MarshalAs(UnmanagedType.IDispatch)] get; [MethodImpl(MethodImplOptions.InternalCall)] [DispId(8)] [param: In, MarshalAs(UnmanagedType.IDispatch)] set; }

        /// <summary>
        /// Both flags are plain ints rather than bool and default to 0 when omitted. The outcome
        /// comes back as a bool.
        /// </summary>
        [DispId(9), MethodImpl(MethodImplOptions.InternalCall)]
        bool LoadScript([In] int bReloadAlways = 0, [In] int bUnLoadImmediate = 0);

        [DispId(10), MethodImpl(MethodImplOptions.InternalCall)]
        void UnloadScript();

        [DispId(11), MethodImpl(MethodImplOptions.InternalCall)]
        bool RunMacro([In, MarshalAs(UnmanagedType.BStr)] string pszMacro, [In, MarshalAs(UnmanagedType.BStr)] string pszCommandLine, [In] int bExecSynchronous);

        [DispId(12), MethodImpl(MethodImplOptions.InternalCall)]
        bool VerifyLoadScriptFile([In] int bLoad);

        [DispId(13), MethodImpl(MethodImplOptions.InternalCall)]
        bool AddToConfig([In, MarshalAs(UnmanagedType.BStr)] string wszStgRootPath);

        [DispId(14), MethodImpl(MethodImplOptions.InternalCall)]
        bool RemoveFromConfig([In, MarshalAs(UnmanagedType.BStr)] string wszStgRootPath);

        [DispId(15), MethodImpl(MethodImplOptions.InternalCall)]
        void CleanupObject();

        [DispId(16)]
        int ReadFromStgFlag { [MethodImpl(MethodImplOptions.InternalCall)] [DispId(16)] get; [MethodImpl(MethodImplOptions.InternalCall)] [DispId(16)] [param: In] set; }

        [DispId(17)]
        int LocalFlag { [MethodImpl(MethodImplOptions.InternalCall)] [DispId(17)] get; }

        [DispId(18)]
        string ScriptFileName { [MethodImpl(MethodImplOptions.InternalCall)] [DispId(18)] [return: MarshalAs(UnmanagedType.BStr)] get; }

        [DispId(20), MethodImpl(MethodImplOptions.InternalCall)]
        bool SaveLocal([In, MarshalAs(UnmanagedType.BStr)] string newPath, [In] int ParentHWND = 0);

        [DispId(21)]
        string ExternalScriptPath { [MethodImpl(MethodImplOptions.InternalCall)] [DispId(21)] [return: MarshalAs(UnmanagedType.BStr)] get; }

        /// <summary>
        /// SpecialName marks this as the getter of a parameterized property. C# therefore sees it
        /// as an ordinary method that takes a string and returns an unsigned count.
        /// </summary>
        [DispId(22), MethodImpl(MethodImplOptions.InternalCall), SpecialName]
        uint get_MacroFuncParameterCnt([In, MarshalAs(UnmanagedType.BStr)] string NewVal);

        [DispId(23)]
        int UpdateFromLocalScript { [MethodImpl(MethodImplOptions.InternalCall)] [DispId(23)] get; }

        [DispId(24), MethodImpl(MethodImplOptions.InternalCall)]
        bool ExecUpdateFromLocalScript();

        /// <summary>
        /// pArg is passed by reference as a VARIANT, so the COM object can replace it and the
        /// caller sees the new value after the call. Unlike RunMacro, which takes a command-line
        /// string, this method takes an arbitrary VARIANT argument.
        /// </summary>
        [DispId(25), MethodImpl(MethodImplOptions.InternalCall)]
        bool RunMacroCmd([In, MarshalAs(UnmanagedType.BStr)] string pszMacro, [In, MarshalAs(UnmanagedType.Struct)] ref object pArg, [In] int bExecSynchronous);

        /// <summary>
        /// The property is set-only, so the value cannot be read back through this interface.
        /// </summary>
        [DispId(26)]
        string NextEntryName { [MethodImpl(MethodImplOptions.InternalCall)] [DispId(26)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }
    }
}
