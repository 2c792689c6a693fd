/*
 * Gives managed code a COM-created target server object. Creating the class activates the
 * registered coclass by the GUID below, and every member is an extern whose call the runtime
 * forwards to the native implementation. The members belong to the interfaces the class lists:
 * setup and stored settings, OLE command routing, window notification lists, execution context and
 * break checks, and a range list that is fed into a download queue. Strings cross as BSTRs, and
 * objects cross as raw IUnknown or typed interface pointers.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace UDELib;

/// <summary>
/// ComImport with FCanCreate lets `new` create the object through COM using this GUID.
/// ClassInterfaceType.None means no class interface is generated, so callers reach members through
/// the listed interfaces.
/// </summary>
[ComImport]
[ClassInterface(ClassInterfaceType.None)]
[ComSourceInterfaces("UDELib._TargetStateEvents\0\0")]
[Guid("9337D132-35DF-4370-A692-269FA34818FC")]
[TypeLibType(TypeLibTypeFlags.FCanCreate)]
public class StdC16xTargSrvClass : IUdeTargSrv, StdC16xTargSrv, _TargetStateEvents_Event, IOleCommandTarget, IC16xTargetInterface,
    IUdeTargetState, IUdeTargetDownload {
    /// <summary>
    /// DispId 1 to 9 are the dispatch IDs used when these members are called late-bound. Each
    /// returned BSTR arrives as a managed string.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(1)]
    [return: MarshalAs(UnmanagedType.BStr)]
    public virtual extern string GetVersion();

    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(2)]
    [return: MarshalAs(UnmanagedType.BStr)]
    public virtual extern string GetErrorInfo();

    /// <summary>
    /// Both arguments are passed as raw IUnknown pointers, so any COM-visible object is accepted
    /// without a type check on the managed side.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(3)]
    public virtual extern void Init([In] [MarshalAs(UnmanagedType.IUnknown)] object pIStorage, [In] [MarshalAs(UnmanagedType.IUnknown)] object pIGUIServer);

    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(4)]
    public virtual extern void RestoreSettings();

    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(5)]
    public virtual extern void Cleanup();

    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(6)]
    public virtual extern void StoreSettings();

    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(7)]
    [return: MarshalAs(UnmanagedType.IUnknown)]
    public virtual extern object GetTargetInterfaceObj();

    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(8)]
    public virtual extern uint GetArchId();

    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(9)]
    public virtual extern void CheckLicense([In] [MarshalAs(UnmanagedType.BStr)] string key);

    /// <summary>
    /// Only the address of prgCmds is passed, so cCmds counts the entries starting at that struct.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void QueryStatus([In] ref Guid pguidCmdGroup, [In] uint cCmds, [In] [Out] ref _tagOLECMD prgCmds, [In] [Out] ref _tagOLECMDTEXT pCmdText);

    /// <summary>
    /// pvaIn and pvaOut are marshalled as VARIANTs, so the objects passed must convert to a VARIANT
    /// type. pvaOut is written back to the caller.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void Exec([In] ref Guid pguidCmdGroup, [In] uint nCmdID, [In] uint nCmdexecopt, [In] [MarshalAs(UnmanagedType.Struct)] ref object pvaIn, [In] [Out] [MarshalAs(UnmanagedType.Struct)] ref object pvaOut);

    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void AddhWndToList(int lHwnd, uint uiMsg, [MarshalAs(UnmanagedType.IUnknown)] object pOnwUnk);

    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void RemovehWndFromList(int lHwnd);

    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void SignalNewState([In] int bResult, [In] int bIPChanged);

    [MethodImpl(MethodImplOptions.InternalCall)]
    [return: MarshalAs(UnmanagedType.Interface)]
    public virtual extern IUDEC16xContext ActualContextObj();

    [MethodImpl(MethodImplOptions.InternalCall)]
    [return: MarshalAs(UnmanagedType.Interface)]
    public virtual extern IUDEC16xContext SavedContextObj([In] [Out] ref uint pdwIdentifier);

    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void SaveActualContext(int FireIpChange);

    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern int GetIntLevelCheck();

    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern int GetBreakTraceFlag();

    [MethodImpl(MethodImplOptions.InternalCall)]
    [return: MarshalAs(UnmanagedType.Interface)]
    public virtual extern IUDEBrpObject GetBrpObjectCausedLastUnvisibleBreak();

    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern int CheckIfBreakCausedByList([In] int bUnvisible);

    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void EndOfHLLTargetExecution();

    /// <summary>
    /// This overload differs from the one taking int lHwnd by its ref parameter and mask, so C#
    /// picks it only when hWnd is passed with ref.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void AddhWndToList(ref int hWnd, uint uiMsg, int lMask);

    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void RemovehWndFromList(ref int hWnd);

    /// <summary>
    /// Declared as a getter that takes parameters, so C# code calls it as an ordinary method with
    /// the old mask, new state and clear flag.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    [SpecialName]
    public virtual extern int get_NewEventMask(int lOldMask, tagTARGETSTATE eNewState, int bClearMask);

    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void FireNewInstructionPointer(ulong newNewIP);

    /// <summary>
    /// abBuffer is marshalled as the address of one byte, so pass the first element of the data.
    /// The native side is given only that address and ulItems. pRanges is filled by the call.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void AllocatePatternRange([In] ulong dwAddr, [In] uint ulItems, [In] ref byte abBuffer, [In] tagDOWNLOADSECTION sSec, [In] uint dwProgId, [In] tagDownLoadDetails eDownloadDetails, out tagActualLoadedRages pRanges);

    /// <summary>
    /// pulItems is an out value filled by the native side.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void DeleteRange([In] ulong dwAddr, out uint pulItems);

    /// <summary>
    /// Like DeleteRange, but the ranges are selected by dwProgId instead of by address. The native
    /// side reports a count through pulItems.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void DeleteProgIDRanges([In] uint dwProgId, out uint pulItems);

    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void ClearRangeList();

    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void InsertRangesInDownloadQueue();

    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void RemoveRangesOfDownloadQueue();
}
