/*
 * Declares managed wrappers for COM classes from the UDELib type library, so code can create each
 * class by its GUID and call it through the interfaces it lists. Every method is extern with
 * runtime-supplied code: each call is marshaled to the native object, and attributes choose
 * conversions such as BSTR strings, VARIANT objects and raw IUnknown references. A failing HRESULT
 * is raised as an exception, except on the one PreserveSig method. No state is kept on the managed
 * side, so call order and lifetimes are governed by the native objects. One enumeration of
 * iterator modes is declared with the classes.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using UDELib;

namespace UDELib
{
	/// <summary>
	/// ComImport with FCanCreate lets "new StethoscopeAddOnClass()" create the native object
	/// through CoCreateInstance with this GUID. ClassInterfaceType.None means no class interface is
	/// generated, so callers reach the members through the three implemented interfaces.
	/// </summary>
	[ClassInterface(ClassInterfaceType.None)]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	[Guid("7703DE3B-5E16-42AA-862C-2C6C0C9227CB")]
	[ComImport]
	public class StethoscopeAddOnClass : IUDEComponent, StethoscopeAddOn, IUdeRTIScopeIntf
	{
		/// <summary>
		/// The name comes back as a BSTR and is converted to a string. The optional out parameter
		/// receives a second BSTR, which the runtime also converts and frees.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string GetName([Optional][MarshalAs(UnmanagedType.BStr)] out string pbstrDescription);

		/// <summary>
		/// Besides the returned version text, the out parameter receives an interface pointer
		/// wrapped in a runtime callable wrapper. The wrapper keeps the native object alive until
		/// it is released or collected.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string GetVersion([Optional][MarshalAs(UnmanagedType.Interface)] out IUDEVersionInfo ppVersionInfo);

		/// <summary>
		/// The parent window is not a plain handle. It is a _RemotableHandle struct passed by
		/// reference and aliased to wireHWND as in the type library, so a raw handle must be placed
		/// in that struct first.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern void ShowAbout([In][ComAliasName("UDELib.wireHWND")] ref _RemotableHandle hwndParent);

		/// <summary>
		/// The level is an unsigned 32-bit value. The sink is optional, and passing null sends a
		/// null interface pointer.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern void SetLogLevel([In] uint ulLogLevel, [In][Optional][MarshalAs(UnmanagedType.Interface)] IUDELogSink pLogSink);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern void SetErrorInfoSink([In][Optional][MarshalAs(UnmanagedType.Interface)] IUDEErrorInfoSink pErrorInfoSink);

		/// <summary>
		/// Unlike ShowAbout and ShowDiagSetup, which return nothing, this returns the native int
		/// result directly.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern int ShowSetup([In][ComAliasName("UDELib.wireHWND")] ref _RemotableHandle hwndParent);

		/// <summary>
		/// aulCapID and aulCap are single uint references, so the runtime passes only their
		/// addresses next to the count ulItems.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern void QueryCapabilities([In] uint ulItems, [In] ref uint aulCapID, out uint aulCap);

		/// <summary>
		/// Both profile arguments are marshaled as VARIANTs, so any value the marshaler can convert
		/// may be passed. punkClient goes across as a raw IUnknown pointer, and all three are
		/// optional.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern void Init([In][Optional][MarshalAs(UnmanagedType.Struct)] object varTargProfile, [In][Optional][MarshalAs(UnmanagedType.Struct)] object varPrjProfile, [In][Optional][MarshalAs(UnmanagedType.IUnknown)] object punkClient);

		/// <summary>
		/// The cleanup option is a tagCleanupOption enum passed by value as its integer value.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern void Cleanup([In] tagCleanupOption eCleanupOption);

		/// <summary>
		/// Returns nothing, so the only outcome the caller sees is the HRESULT, which the runtime
		/// turns into an exception on failure.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern void IsInitialized();

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern void RestoreSettings();

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern void StoreSettings();

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern void BeginCmdSequence();

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern void EndCmdSequence();

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern void ShowDiagSetup([In][ComAliasName("UDELib.wireHWND")] ref _RemotableHandle hwndParent);

		/// <summary>
		/// FHidden hides this member from type library browsers, but it stays callable like the
		/// others.
		/// </summary>
		[TypeLibFunc(TypeLibFuncFlags.FHidden)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern void Test_IUDEComponent();

		/// <summary>
		/// The signal is typed as object and marshaled as IUnknown, so the compiler accepts any
		/// object and the runtime passes its IUnknown pointer. The signal methods that follow use
		/// the same convention.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern void RegisterSignal([In][MarshalAs(UnmanagedType.IUnknown)] object pUnkSignal);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern void ActivateSignal([In][MarshalAs(UnmanagedType.IUnknown)] object pUnkSignal);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern void DeactivateSignal([In][MarshalAs(UnmanagedType.IUnknown)] object pUnkSignal);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern void RemoveSignal([In][MarshalAs(UnmanagedType.IUnknown)] object pUnkSignal);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern void EventsCollect([In][MarshalAs(UnmanagedType.IUnknown)] object pUnkSignal);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern void CollectSignals();

		/// <summary>
		/// The flag is a plain int. The new signal comes back as an IUnknown wrapped in an object,
		/// and casting it to an interface makes the runtime call QueryInterface.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[return: MarshalAs(UnmanagedType.IUnknown)]
		public virtual extern object CreateNewSignal([In] int bUseAsEvent);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern void AssignSignalChangesToQueue([In] int bClearChanges);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern void CopySignalsToWaitList();

		/// <summary>
		/// SpecialName and the get_ prefix give this method an indexed property-getter shape. The
		/// index is a signed 32-bit int and the result is a wrapped IUnknown.
		/// </summary>
		[return: MarshalAs(UnmanagedType.IUnknown)]
		[SpecialName]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern object get_SignalFromWaitList([In] int lIndex);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern void ActivateSignalOfWaitList([In][MarshalAs(UnmanagedType.IUnknown)] object pUnkSignal);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern int RefreshPeriodDialog();

		/// <summary>
		/// The sample rate crosses as a 32-bit float, so double values must be narrowed by the
		/// caller.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern void SetStethoscopeSampleRate([In] float fSampleRate);

		/// <summary>
		/// This indexed getter follows the same pattern as get_SignalFromWaitList and returns an
		/// event object as IUnknown.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[SpecialName]
		[return: MarshalAs(UnmanagedType.IUnknown)]
		public virtual extern object get_Event([In] int lIndex);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern void AddEvent([In][MarshalAs(UnmanagedType.IUnknown)] object pUnkEvent);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern void RemoveEvent([In][MarshalAs(UnmanagedType.IUnknown)] object pUnkEvent);
	}

	/// <summary>
	/// ComSourceInterfaces names the outgoing event interface as a null-separated list that ends
	/// with a double null. Implementing _TargetStateEvents_Event lets handlers attach with C# event
	/// syntax while the runtime manages the connection point.
	/// </summary>
	[Guid("D5B943E7-E94E-4C25-8EDE-66B3AF84396D")]
	[ComSourceInterfaces("UDELib._TargetStateEvents\0\0")]
	[ComImport]
	[ClassInterface(ClassInterfaceType.None)]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	public class SuperHArchSrvClass : IUdeTargSrv, SuperHArchSrv, _TargetStateEvents_Event, IOleCommandTarget, IUdeTargetState, IUdeTargetDownload
	{
		/// <summary>
		/// DispId 1 through 9 on these members are the dispatch identifiers that late-bound
		/// IDispatch callers use. Keeping them unchanged keeps those callers working.
		/// </summary>
		[return: MarshalAs(UnmanagedType.BStr)]
		[DispId(1)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern string GetVersion();

		[return: MarshalAs(UnmanagedType.BStr)]
		[DispId(2)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern string GetErrorInfo();

		/// <summary>
		/// Both arguments go across as raw IUnknown pointers, so the compiler does not check what
		/// kind of object they are.
		/// </summary>
		[DispId(3)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern void Init([In][MarshalAs(UnmanagedType.IUnknown)] object pIStorage, [In][MarshalAs(UnmanagedType.IUnknown)] object pIGUIServer);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[DispId(4)]
		public virtual extern void RestoreSettings();

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[DispId(5)]
		public virtual extern void Cleanup();

		[DispId(6)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern void StoreSettings();

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[DispId(7)]
		[return: MarshalAs(UnmanagedType.IUnknown)]
		public virtual extern object GetTargetInterfaceObj();

		[DispId(8)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern uint GetArchId();

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[DispId(9)]
		public virtual extern void CheckLicense([In][MarshalAs(UnmanagedType.BStr)] string key);

		/// <summary>
		/// These are the IOleCommandTarget members. cCmds gives the command count, and prgCmds and
		/// pCmdText are passed by reference in both directions, so changes made by the native side
		/// are copied back.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern void QueryStatus([In] ref Guid pguidCmdGroup, [In] uint cCmds, [In][Out] ref _tagOLECMD prgCmds, [In][Out] ref _tagOLECMDTEXT pCmdText);

		/// <summary>
		/// pvaIn and pvaOut are VARIANTs passed by reference, and pvaOut is in and out, so its
		/// value is copied back after the call.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern void Exec([In] ref Guid pguidCmdGroup, [In] uint nCmdID, [In] uint nCmdexecopt, [In][MarshalAs(UnmanagedType.Struct)] ref object pvaIn, [In][Out][MarshalAs(UnmanagedType.Struct)] ref object pvaOut);

		/// <summary>
		/// The window handle here is a 32-bit int passed by reference, unlike the _RemotableHandle
		/// used elsewhere in this file. The message number and mask are passed by value.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern void AddhWndToList(ref int hWnd, uint uiMsg, int lMask);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern void RemovehWndFromList(ref int hWnd);

		/// <summary>
		/// Takes an old mask, a new target state and an int flag, and returns the resulting mask as
		/// an int.
		/// </summary>
		[SpecialName]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern int get_NewEventMask(int lOldMask, tagTARGETSTATE eNewState, int bClearMask);

		/// <summary>
		/// The instruction pointer is a 64-bit unsigned value, so full 64-bit addresses fit.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern void FireNewInstructionPointer(ulong newNewIP);

		/// <summary>
		/// The buffer is a byte passed by reference, so only its address crosses next to the item
		/// count. The section struct and detail enum go by value, and the loaded ranges come back
		/// in an out struct.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern void AllocatePatternRange([In] ulong dwAddr, [In] uint ulItems, [In] ref byte abBuffer, [In] tagDOWNLOADSECTION sSec, [In] uint dwProgId, [In] tagDownLoadDetails eDownloadDetails, out tagActualLoadedRages pRanges);

		/// <summary>
		/// The address is 64-bit, and the number of items comes back through the out parameter
		/// instead of as a return value.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern void DeleteRange([In] ulong dwAddr, out uint pulItems);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern void DeleteProgIDRanges([In] uint dwProgId, out uint pulItems);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern void ClearRangeList();

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern void InsertRangesInDownloadQueue();

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern void RemoveRangesOfDownloadQueue();
	}

	/// <summary>
	/// Exposes the same IUdeViewSrv member set with the same DispIds 1 to 8 as TraceWin2Class, so
	/// code written against IUdeViewSrv can drive either object.
	/// </summary>
	[ClassInterface(ClassInterfaceType.None)]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	[Guid("B06F8BD1-E5B1-4CEA-AA74-C8839CF30153")]
	[ComImport]
	public class SuperHCpuWinClass : IUdeViewSrv, SuperHCpuWin
	{
		[DispId(1)]
		[return: MarshalAs(UnmanagedType.BStr)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern string GetVersion();

		[DispId(2)]
		[return: MarshalAs(UnmanagedType.BStr)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern string GetErrorInfo();

		/// <summary>
		/// The debug server and storage are passed as raw IUnknown pointers. GetDbgServer later
		/// returns an IUnknown of its own.
		/// </summary>
		[DispId(3)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern void Init([In][MarshalAs(UnmanagedType.IUnknown)] object pIUnkDbgSrv, [In][MarshalAs(UnmanagedType.IUnknown)] object pIUnkStg);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[DispId(4)]
		public virtual extern void Cleanup();

		[DispId(5)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string GetTitle();

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[DispId(6)]
		public virtual extern void StoreSettings();

		[return: MarshalAs(UnmanagedType.IUnknown)]
		[DispId(7)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern object GetDbgServer();

		/// <summary>
		/// The help context is an unsigned 32-bit number passed by value.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[DispId(8)]
		public virtual extern void HelpFunc([In] uint uiHelpContext);
	}



	/// <summary>
	/// Events arrive through the _IUDEToolbarCtrlEvents source interface named below, and handlers
	/// attach through _IUDEToolbarCtrlEvents_Event.
	/// </summary>
	[ComImport]
	[Guid("B49DB4CF-ED4D-4B93-8729-C07DC7CA4FA9")]
	[ComSourceInterfaces("UDELib._IUDEToolbarCtrlEvents\0\0")]
	[ClassInterface(ClassInterfaceType.None)]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	public class ThreadSelectControlClass : IUDEToolbarCtrl, ThreadSelectControl, _IUDEToolbarCtrlEvents_Event
	{
		/// <summary>
		/// Init is the only member declared on this class, with DispId 3, and it takes the client
		/// as an IUnknown.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[DispId(3)]
		public virtual extern void Init([MarshalAs(UnmanagedType.IUnknown)] object pClient);
	}

	/// <summary>
	/// The enumeration has no member with value zero, so default(TRACECONFIGDATAITERATORMODE) is 0
	/// and matches no named mode.
	/// </summary>
	public enum TRACECONFIGDATAITERATORMODE
	{
		TRACECONFIGDATAITERATORMODE_BitfieldsOnly = 1,
		TRACECONFIGDATAITERATORMODE_BitfieldsRegistersMix = 2
	}

	[ClassInterface(ClassInterfaceType.None)]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	[Guid("0FE9C5B9-3350-4992-83EE-4C930AD391AF")]
	[ComImport]
	public class TmcClass : IConfig, Tmc
	{
		/// <summary>
		/// The service provider is marshaled as an interface pointer, so the object passed must
		/// expose that interface to COM.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern void SetClientSite([In][MarshalAs(UnmanagedType.Interface)] IServiceProvider pIQueryService);
	}

	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	[Guid("94D5C371-EC66-4B73-AB49-BE9E9439335B")]
	[ClassInterface(ClassInterfaceType.None)]
	[ComImport]
	public class TquLangCompilerClass : ITquLangCompiler, TquLangCompiler
	{
		/// <summary>
		/// The file name is marshaled as a null-terminated UTF-16 string (LPWStr), not a BSTR. The
		/// result comes back as an ITquCompilerOutput interface.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern ITquCompilerOutput Compile([In][MarshalAs(UnmanagedType.LPWStr)] string FileName);

		/// <summary>
		/// Takes the source from an ISequentialStream instead of a file and returns the same output
		/// interface as Compile.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern ITquCompilerOutput CompileStream([In][MarshalAs(UnmanagedType.Interface)] ISequentialStream pIStream);
	}

	[Guid("C6CEC2B0-DBD6-4174-B19A-2D5754A25CFC")]
	[ClassInterface(ClassInterfaceType.None)]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	[ComImport]
	public class TraceStreamsClass : DIUDETraceStreams, TraceStreams, DIUDEPersistentTraces
	{
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[DispId(2)]
		public virtual extern void Clear();

		/// <summary>
		/// IndexOrName is marshaled as a VARIANT, so either a number or a string can be passed in
		/// the same parameter.
		/// </summary>
		[DispId(3)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern DIUDETraceStream getStream([In][MarshalAs(UnmanagedType.Struct)] object IndexOrName);
	}



	[Guid("C5AA59BA-C4CD-4719-95F2-E58787318B43")]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	[ClassInterface(ClassInterfaceType.None)]
	[ComImport]
	public class TraceVideoByteStreamHandlerClass : IUDEVideoStreamHandler, TraceVideoByteStreamHandler
	{
		/// <summary>
		/// The trace stream name crosses as a BSTR, and the media source comes back as an untyped
		/// IUnknown that must be cast to be used.
		/// </summary>
		[return: MarshalAs(UnmanagedType.IUnknown)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern object CreateUDEMediaSource([In][MarshalAs(UnmanagedType.BStr)] string wszTraceStream);
	}

	/// <summary>
	/// Uses the same IUdeViewSrv layout as SuperHCpuWinClass, with DispIds 1 to 8 in the same
	/// order.
	/// </summary>
	[ClassInterface(ClassInterfaceType.None)]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	[Guid("6531CA47-1486-4629-AF8F-A76F0B3B3C08")]
	[ComImport]
	public class TraceWin2Class : IUdeViewSrv, TraceWin2
	{
		[DispId(1)]
		[return: MarshalAs(UnmanagedType.BStr)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern string GetVersion();

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[return: MarshalAs(UnmanagedType.BStr)]
		[DispId(2)]
		public virtual extern string GetErrorInfo();

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[DispId(3)]
		public virtual extern void Init([In][MarshalAs(UnmanagedType.IUnknown)] object pIUnkDbgSrv, [In][MarshalAs(UnmanagedType.IUnknown)] object pIUnkStg);

		[DispId(4)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern void Cleanup();

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[return: MarshalAs(UnmanagedType.BStr)]
		[DispId(5)]
		public virtual extern string GetTitle();

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[DispId(6)]
		public virtual extern void StoreSettings();

		[return: MarshalAs(UnmanagedType.IUnknown)]
		[DispId(7)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern object GetDbgServer();

		[DispId(8)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern void HelpFunc([In] uint uiHelpContext);
	}

	/// <summary>
	/// FControl marks the class in the type library as a control. Its events come through
	/// _DTraceWinEvents, and handlers attach through _DTraceWinEvents_Event.
	/// </summary>
	[ComSourceInterfaces("UDELib._DTraceWinEvents\0\0")]
	[ComImport]
	[Guid("3BEEEE91-24B2-4396-955F-DC8005686E35")]
	[ClassInterface(ClassInterfaceType.None)]
	[TypeLibType(TypeLibTypeFlags.FCanCreate | TypeLibTypeFlags.FControl)]
	public class TraceWinClass : _DTraceWin, TraceWin, _DTraceWinEvents_Event
	{
		/// <summary>
		/// DispId -552 is the standard dispatch identifier for a control's About box. PreserveSig
		/// stops the HRESULT from being turned into an exception, and since the return type is
		/// void, any failure code is discarded.
		/// </summary>
		[DispId(-552)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern void AboutBox();
	}
}
