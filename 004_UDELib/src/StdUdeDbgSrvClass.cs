/*
 * Wraps a COM debug-server object for managed callers: creating an instance asks COM for the class
 * registered under this GUID, and each method call is sent straight to that object. No member has
 * a managed body; the runtime marshals the arguments, calls the COM method and maps the result
 * back. The members fall into groups by interface: server setup and settings, OLE command routing,
 * communication queues, download pattern ranges, breakpoints, and access to the core debugger.
 * Queue handles returned by CreateQueue and program IDs are the shared keys that tie the calls in
 * a group together.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace UDELib
{
    /// <summary>
    /// Because of ComImport and this Guid, `new StdUdeDbgSrvClass()` makes the runtime create the
    /// COM object registered under this class ID instead of running a managed constructor, and
    /// FCanCreate marks the class as creatable.
    /// </summary>
    [ComImport]
    [Guid("8044FE30-CDF8-4783-B776-3AAE926746D3")]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [ComSourceInterfaces("UDELib._UdeDbgSrvEvents\0UDELib._UdeTargetPatternEvents\0UDELib._UdeTargetPatternChangeEvents\0UDELib._UdeUserStreamEvents\0UDELib._UdeCommQueueEvents\0UDELib._UdeMultiCoreRunCtrlEvents\0UDELib._UdeAddInLoadUnloadEvents\0\0")]
    [ClassInterface(ClassInterfaceType.None)]
    public class StdUdeDbgSrvClass : IUdeDbgSrv, StdUdeDbgSrv, _UdeDbgSrvEvents_Event, IOleCommandTarget, IUdeCommQueue, IUdeTargetPattern, IBreakpointCont, IUdeAccessCoreDebugger, _UdeTargetPatternEvents_Event, _UdeTargetPatternChangeEvents_Event, _UdeUserStreamEvents_Event, _UdeCommQueueEvents_Event, _UdeMultiCoreRunCtrlEvents_Event, _UdeAddInLoadUnloadEvents_Event
    {
        /// <summary>
        /// Every extern member here follows one pattern: InternalCall with MethodCodeType.Runtime
        /// means the runtime forwards the call to the COM object. A failing HRESULT surfaces as an
        /// exception, and the declared return value is the COM retval. The BStr marshalling turns
        /// the returned BSTR into a .NET string and frees the native copy.
        /// </summary>
        [DispId(1)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public extern virtual string GetVersion();
        [DispId(2)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public extern virtual string GetErrorInfo();
        /// <summary>
        /// Both arguments are marshalled as raw IUnknown pointers, so any COM-visible object can be
        /// passed. Which interfaces the server then queries on them is decided on the COM side.
        /// </summary>
        [DispId(3)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public extern virtual void Init([MarshalAs(UnmanagedType.IUnknown), In] Object pIStorage, [MarshalAs(UnmanagedType.IUnknown), In] Object pIGUIServer);
        [DispId(4)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public extern virtual void RestoreSettings();
        [DispId(5)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public extern virtual void Cleanup();
        [DispId(6)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public extern virtual void StoreSettings();
        /// <summary>
        /// The tagCoreNameOption enum is passed by value as its integer. The same option type is
        /// used by CompareCoreName below, so a name read with one option can be compared under the
        /// same option.
        /// </summary>
        [DispId(18)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public extern virtual string GetCoreName([In] tagCoreNameOption Option);
        [DispId(19)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public extern virtual int CompareCoreName([MarshalAs(UnmanagedType.BStr), In] string Name, [In] tagCoreNameOption Option);
        /// <summary>
        /// Both parameters and the result travel as VARIANTs. Because Options is marked Optional
        /// with no default value, a C# caller may omit it, and Type.Missing is then passed, which
        /// COM sees as a missing-parameter VARIANT.
        /// </summary>
        [DispId(99)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public extern virtual object ExecTestFunction([MarshalAs(UnmanagedType.Struct), In] object Param, [MarshalAs(UnmanagedType.Struct), Optional, In] object Options);
        /// <summary>
        /// A read-only property whose value is marshalled as IDispatch, so callers reach it by late
        /// binding (for example through dynamic) or by casting to a known interface.
        /// </summary>
        [DispId(100)]
        public extern virtual object ObjectModelRoot { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(100)] [return: MarshalAs(UnmanagedType.IDispatch)] get; }
        /// <summary>
        /// The standard IOleCommandTarget status query: cCmds gives the number of command entries,
        /// and the command and text structures are passed by reference so the COM object can fill
        /// in their status fields.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public extern virtual void QueryStatus([In] ref Guid pguidCmdGroup, [In] uint cCmds, [In, Out] ref _tagOLECMD prgCmds, [In, Out] ref _tagOLECMDTEXT pCmdText);
        /// <summary>
        /// pvaIn and pvaOut are VARIANTs passed by reference, so the command's output is written
        /// back into the caller's pvaOut variable.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public extern virtual void Exec([In] ref Guid pguidCmdGroup, [In] uint nCmdID, [In] uint nCmdexecopt, [MarshalAs(UnmanagedType.Struct), In] ref object pvaIn, [MarshalAs(UnmanagedType.Struct), In, Out] ref object pvaOut);
        /// <summary>
        /// The IUdeCommQueue members start here. Queues are named either by the int handle that
        /// CreateQueue returns or, in the *DefQueue variants, by a tagVQUEUE_STD_QUEUES value.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void StartCommEngine();
        /// <summary>
        /// The returned int is the handle that RemoveQueue, AddCommObjToQueue, ChangeQueueState,
        /// the restart-period calls, LockQueue, UnlockQueue and the DoNotBreakDuringRunningState
        /// accessors all take as lQueueHandle.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern int CreateQueue([In] tagVQUEUE_QUEUE_CLASS eTypeOfQueue, [In] tagSTANDARD_QUEUE_GROUPS eQueueGroup);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void RemoveQueue([In] int lQueueHandle);
        /// <summary>
        /// The object is passed as a bare IUnknown pointer. To remove it later through
        /// RemoveCommObjFromQueue, the caller passes that object again together with the same queue
        /// handle.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void AddCommObjToQueue([MarshalAs(UnmanagedType.IUnknown), In] Object pObjUnknown, [In] int lQueueHandle, [In] tagQUEUE_OBJ_EXEC_MODE eExecMode);
        /// <summary>
        /// The default-queue form of AddCommObjToQueue: it takes a standard-queue enum in place of
        /// a handle, with the same execution-mode argument.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void AddCommObjToDefQueue([MarshalAs(UnmanagedType.IUnknown), In] Object pObjUnknown, [In] tagVQUEUE_STD_QUEUES eQueue, [In] tagQUEUE_OBJ_EXEC_MODE eExecMode);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void ChangeQueueState([In] int lQueueHandle, [In] tagVQUEUE_CHANGE_STATE eState);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void ChangeDefQueueState([In] tagVQUEUE_STD_QUEUES eQueue, [In] tagVQUEUE_CHANGE_STATE eState);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void RemoveCommObjFromQueue([MarshalAs(UnmanagedType.IUnknown), In] Object pObjUnknown, [In] int lQueueHandle);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void RemoveCommObjFromDefQueue([MarshalAs(UnmanagedType.IUnknown), In] Object pObjUnknown, [In] tagVQUEUE_STD_QUEUES eQueue);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void CloseDbgChannel();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void BreakCommObjProcInQueue([In] uint dwGoThreadId);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void RestartDownload([In] uint dwProgId, [In] tagRestartDownloadFlags eFlag);
        /// <summary>
        /// The DateTime has no MarshalAs, so it crosses as an OLE DATE value. ref byte passes the
        /// address of a single byte, so a caller with a buffer passes its first element; ulItems
        /// travels alongside it.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void InsertUpdateAfterWriteObj([In] ulong dwMemAddr, [In] DateTime WriteDate, [In] uint ulItems, [In] ref byte abAddr);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void SetNoOfProgramRanges([In] uint dwPrgID, [In] uint dwNoOfRanges);
        /// <summary>
        /// bAlways and bSkip are plain 32-bit ints rather than marshalled bools, so the caller
        /// supplies the numeric value the COM side expects.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void SkipCRCCheck([In] uint dwPrgID, [In] int bAlways, [In] int bSkip);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void SetQueueRestartPeriod([In] int lQueueHandle, [In] tagTARGETSTATE eTargetState, [In] uint ulPeriod);
        /// <summary>
        /// The period is returned through the out parameter, not as a return value. It is read per
        /// queue handle and per target state, the same pair that SetQueueRestartPeriod takes.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void GetQueueRestartPeriod([In] int lQueueHandle, [In] tagTARGETSTATE eTargetState, out uint pulPeriod);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void ConnectTargetSystem([In] tagTargetConnectTypes eConnect);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void ChangeDownloadQueueState([In] uint dwProgId, [In] tagVQUEUE_CHANGE_STATE eState);
        /// <summary>
        /// Takes a queue class, a group and a previous handle, and returns an int of the same kind
        /// as the handles from CreateQueue.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern int EmumerateQueues([In] tagVQUEUE_QUEUE_CLASS eTypeOfQueue, [In] tagSTANDARD_QUEUE_GROUPS eQueueGroup, [In] int PrevQueueHandle);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void GetNoOfObjInQueue([In] int lQueueHandle, out int plNoOfObjs);
        /// <summary>
        /// LockQueue and UnlockQueue each report the lock count through an out int.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void LockQueue([In] int lQueueHandle, out int plLockCount);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void UnlockQueue([In] int lQueueHandle, out int plLockCount);

        /// <summary>
        /// The get_/set_ pair is a COM property indexed by queue handle. C# cannot declare it as a
        /// normal property, so callers invoke these accessor methods directly, for example
        /// `set_DoNotBreakDuringRunningState(h, 1)`.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [SpecialName]
        public virtual extern int get_DoNotBreakDuringRunningState([In] int lQueueHandle);        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [SpecialName]
        public virtual extern void set_DoNotBreakDuringRunningState([In] int lQueueHandle, [In] int pVal);

        /// <summary>
        /// The target-pattern members start here. As in InsertUpdateAfterWriteObj, abAddr is the
        /// first byte of a caller buffer passed by reference, next to a 64-bit memory address, the
        /// item count, the pattern structure and the program ID.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void AllocatePatternRange([In] ulong dwMemAddr, [In] uint ulItems, [In] ref byte abAddr, [In] tagDOWNLOADPATTERN sPat, [In] uint hPrgId, [In] tagDownLoadDetails eDownloadDetails);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void PrepareDownload([In] uint dwRanges, [In] uint dwBytes, [In] uint nPrgId);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void DeleteRange([In] ulong dwAddress);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void DeleteProgIDRanges([In] uint dwProgId);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void ClearRangeList();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void RemoveTargetRange([In] uint ulLen, [In] int bLoaded, [In] int bChecked, [In] int bAll);
        /// <summary>
        /// The storage is marshalled as an IStorage interface pointer, while the startup and main
        /// module values travel as 64-bit integers keyed by dwProgId.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void SetStartupConfiguration([In] uint dwProgId, [In] ulong dwStartupModul, [In] ulong dwMainModul, [MarshalAs(UnmanagedType.Interface), In] IStorage pProgStg);

        /// <summary>
        /// These indexed getters read back, per program ID, the two 64-bit module values that
        /// SetStartupConfiguration takes for that same program ID.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [SpecialName]
        public virtual extern ulong get_StartupModul([In] uint lProgId);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [SpecialName]
        public virtual extern ulong get_MainModul([In] uint lProgId);

        /// <summary>
        /// An indexed getter keyed by the current instruction pointer, which returns another 64-bit
        /// value.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [SpecialName]
        public virtual extern ulong get_AlternateInstructionPointer([In] ulong dwCurrentIP);

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void QueueDownloadCompleted([In] uint dwProgId);
        /// <summary>
        /// A single call yields two results: a 64-bit return value and an int flag written through
        /// the out parameter.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern ulong IsValidStartupCfg(out int bValidStartupLocation);

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void ReloadPattern([In] uint dwProgId, [In] int bCrcCheckFirst);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void FireReloadReady([In] uint dwProgId);

        /// <summary>
        /// A per-program getter whose setting counterpart is SetNoOfProgramRanges, which takes the
        /// same program ID.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [SpecialName]
        public virtual extern uint get_NoOfProgramRanges([In] uint dwProgId);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void ResetTargetOnly();

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void FireProgramPatternChanged([In] uint dwProgId, [In] ulong dwAddr, [In] uint dwLength);

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void FireTargetResetOccur([In] tagRESETTYPE eResetType, [In] int lNoOIPValuesFollows);

        /// <summary>
        /// The IBreakpointCont members start here. GetSize gives a count, ElementAt takes a
        /// position (Idx) and Item takes an ID; breakpoints come back as IUDEBreakpoint wrappers
        /// around COM interface pointers.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern uint GetSize();

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IUDEBreakpoint ElementAt([In] uint Idx);

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IUDEBreakpoint Item([In] uint ID);

        /// <summary>
        /// The new breakpoint is returned as an IUDEBreakpoint wrapper. Remove, Enable and
        /// RemoveOnly then select breakpoints by uint ID, while RemoveAll and EnableAll select them
        /// by tagBREAKPOINTTYPE.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IUDEBreakpoint Add([In] tagBREAKPOINTTYPE Type);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void Remove([In] uint ID);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void RemoveAll([In] tagBREAKPOINTTYPE Type);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void Enable([In] uint ID, [In] int Enable);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void EnableAll([In] tagBREAKPOINTTYPE Type, [In] int Enable);
        /// <summary>
        /// Label and Address are both passed as BSTR strings, and multiCore is a plain int.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IUDEBreakpoint CreateCodeBreakpoint([MarshalAs(UnmanagedType.BStr), In] string Label, [MarshalAs(UnmanagedType.BStr), In] string Address, [In] int multiCore);
        /// <summary>
        /// Load and Save take their source or destination as a VARIANT, so the argument can be any
        /// value that COM interop can wrap in one.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void Load([MarshalAs(UnmanagedType.Struct), In] object Source);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void Save([MarshalAs(UnmanagedType.Struct), In] object destination);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void RemoveOnly([In] uint ID);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void AssureSiblings([In] uint ID, [In] int bSet);
        /// <summary>
        /// One call fills four out values: three uint counts (resources, available, used) and an
        /// int flag.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void getCountOfHardwareCodeBreakpoints(out uint pResources, out uint pAvailable, out uint pUsed, out int pDefaultHw);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IUDEBreakpoint GetBreakpointCausedLastBreak();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void EnableAllTemporarily([In] int Enable);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void EnableAllMacroTemporarily([In] int Enable);
        /// <summary>
        /// The core debugger is returned as a bare IUnknown in an object. Casting it to a COM
        /// interface makes the runtime call QueryInterface, and the cast fails if the object does
        /// not support that interface.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.IUnknown)]
        public virtual extern object AccessCoreDebugger();
    }
}
