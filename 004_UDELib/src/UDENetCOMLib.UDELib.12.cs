/*
 * Declares managed views of COM interfaces from a native debugger environment, covering view
 * windows, a view collection, watch lists, workspaces, a workspace manager, and compiler and
 * configuration wrappers. None of the interfaces has a managed body. Every member is marked
 * InternalCall, so the runtime forwards each call to the COM object the interface was cast from.
 * Strings cross as BSTR and loosely typed values as VARIANT. Callers get instances from calls such
 * as GetView, GetSetup or GetCoreInfoObj and chain them to move through the object model. Because
 * these are ComImport declarations, member order and signatures form a binary contract with the
 * native side.
 */
using System.Collections;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace UDELib
{
	/// <summary>
	/// Dual interface, so its members can be reached through the vtable or through IDispatch by
	/// DispId. The declaration order must match the native vtable; reordering or inserting members
	/// would send calls to the wrong native method.
	/// </summary>
	[ComImport]
	[Guid("04464090-6C74-4BBA-9E19-A0352DBA0ABA")]
	[TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
	public interface IUDEViewInstance
	{
		/// <summary>
		/// Read-only property: the marshaler converts the BSTR from the native getter into a
		/// managed string and frees the native copy.
		/// </summary>
		[DispId(1)]
		string Description
		{
			[DispId(1)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
		}

		[DispId(2)]
		string TooltipText
		{
			[DispId(2)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
			// The getter and setter share DispId 2, as a COM property get/put pair does. The
			// setter's string is marked In only, so the native side cannot change the caller's
			// value.
			[DispId(2)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			[param: MarshalAs(UnmanagedType.BStr)]
			set;
		}

		[DispId(3)]
		tagViewFrameType DefaultFrameType
		{
			[DispId(3)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
			[DispId(3)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			set;
		}

		[DispId(4)]
		bool DocumentObjView
		{
			[DispId(4)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}

		[DispId(5)]
		string UserFrameTitle
		{
			[DispId(5)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
			[DispId(5)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			[param: MarshalAs(UnmanagedType.BStr)]
			set;
		}

		[DispId(6)]
		string OriginalFrameTitle
		{
			[DispId(6)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
		}

		[DispId(7)]
		string ViewSrvTitle
		{
			[DispId(7)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
		}

		[DispId(8)]
		bool CommonVisibilityGroupMember
		{
			[DispId(8)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
			[DispId(8)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			set;
		}

		/// <summary>
		/// Adds one named member to the view's visibility group. The remove method, the count and
		/// the indexer below all work on this same group.
		/// </summary>
		[DispId(9)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void AddVisibilityGroupMember([In][MarshalAs(UnmanagedType.BStr)] string wszGroupMember);

		[DispId(10)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void RemoveVisibilityGroupMember([In][MarshalAs(UnmanagedType.BStr)] string wszGroupMember);

		[DispId(11)]
		int VisibilityGroupMemberCnt
		{
			[DispId(11)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}

		/// <summary>
		/// IndexerName gives this C# indexer the name VisibilityGroupMember, so COM and late-bound
		/// callers see a property of that name taking an int index. The valid index range is set by
		/// the native object, not here.
		/// </summary>
		[IndexerName("VisibilityGroupMember")]
		[DispId(12)]
		string this[[In] int lIndex]
		{
			[DispId(12)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
		}

		[DispId(13)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void ActivateFrame();

		[DispId(14)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void ExportWindowContent([In][MarshalAs(UnmanagedType.BStr)] string wszExportFilePath, [In] tagUDEViewExportContentFileFmt eExportFormat, [In] int lOptionsFlag);

		/// <summary>
		/// Both arguments travel as VARIANTs. Any value the marshaler can wrap may be passed in,
		/// and the result comes back as whatever VARIANT type the native side fills in, so callers
		/// must cast it themselves.
		/// </summary>
		[DispId(15)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void GetProperty([In][MarshalAs(UnmanagedType.Struct)] object vPropertyNameOrID, [MarshalAs(UnmanagedType.Struct)] out object pvPropertyValue);

		/// <summary>
		/// Returns the view as a bare IDispatch object; a caller must cast it to a concrete
		/// interface or use late binding to reach its members.
		/// </summary>
		[DispId(16)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void GetView([MarshalAs(UnmanagedType.IDispatch)] out object ppIView);

		[DispId(17)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.BStr)]
		string GetUniqueInstanceId();
	}
	/// <summary>
	/// Exposes the collection only for enumeration; it adds nothing beyond GetEnumerator.
	/// </summary>
	[ComImport]
	[Guid("2EF989D8-3F5A-41A4-AA68-5220DFEBEF3F")]
	[TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
	public interface IUDEViewsCollection : IEnumerable
	{
		/// <summary>
		/// DispId -4 is the standard COM id for _NewEnum. The custom marshaler wraps the native
		/// IEnumVARIANT in a managed IEnumerator, which is what lets foreach walk the collection.
		/// The new modifier hides the inherited IEnumerable.GetEnumerator so that this declaration
		/// carries the DispId and the marshaler.
		/// </summary>
		[DispId(-4)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
		new IEnumerator GetEnumerator();
	}

	/// <summary>
	/// Dual interface for a watch list; entries are addressed by integer ids that AddWatch and
	/// AddWatchSymbol hand back through out parameters.
	/// </summary>
	[ComImport]
	[Guid("ABBB9B81-D8A8-11D3-BFFA-006097125629")]
	[TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
	public interface IUDEWatch
	{
		/// <summary>
		/// Both results are VARIANTs, so the caller must check and cast their runtime types before
		/// use.
		/// </summary>
		[DispId(140)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void Watches([MarshalAs(UnmanagedType.Struct)] out object vsNames, [MarshalAs(UnmanagedType.Struct)] out object vnIDs);

		[DispId(150)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void AddWatch([MarshalAs(UnmanagedType.BStr)] string sWatch, out int pnID);

		/// <summary>
		/// The id list is passed by reference as a VARIANT, so the native side may read it and also
		/// write a changed value back into the caller's variable.
		/// </summary>
		[DispId(160)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void NewOrder([MarshalAs(UnmanagedType.Struct)] ref object vnIDs);

		[DispId(170)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void DeleteWatch(int nID);

		[DispId(180)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void ChangeWatch([MarshalAs(UnmanagedType.BStr)] string sWatch, int nID);

		[DispId(190)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void AddWatchSymbol(int nID, out int pnID);

		[DispId(200)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void VarEdChanged();

		/// <summary>
		/// All three arguments go in only and nothing is returned, so a failing HRESULT reaches the
		/// caller only as a COM exception thrown by the runtime.
		/// </summary>
		[DispId(210)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void DataBreakpoints(int nNumber, [MarshalAs(UnmanagedType.Struct)] object vsNames, [MarshalAs(UnmanagedType.Struct)] object vnValues);

		[DispId(220)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void LastProgID(int nID);
	}
	/// <summary>
	/// Dual interface for workspace control. Many members report their outcome as a bool return
	/// value, which is separate from the HRESULT the runtime turns into exceptions, so callers must
	/// check both.
	/// </summary>
	[ComImport]
	[Guid("6E4C170D-308A-11D4-9613-005004F6C039")]
	[TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
	public interface IUDEWorkspace
	{
		[DispId(1)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		bool OpenWorkspace([In][MarshalAs(UnmanagedType.BStr)] string pszWspFile, [In] bool bEnableUserInput, [In] bool bReseved);

		[DispId(2)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		bool SaveWorkspace();

		[DispId(3)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		bool CreateNewWorkspace([In][MarshalAs(UnmanagedType.BStr)] string pszWspFile, [In] bool bEnableUserInput, [In] bool bReseved);

		[DispId(4)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		bool CloseWorkspace();

		[DispId(7)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		bool SaveWorkspaceAs([In][MarshalAs(UnmanagedType.BStr)] string pszNewSavedWspName);

		/// <summary>
		/// pbUserAgreed is marked In and Out: the caller's value is sent to the native side and
		/// then overwritten with whatever it writes back, in addition to the bool result.
		/// </summary>
		[DispId(8)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		bool AskToCloseWorkspace([In][Out] ref bool pbUserAgreed);

		/// <summary>
		/// The path comes back as a VARIANT rather than a string, so the caller must check its
		/// type; the bool result is a separate outcome.
		/// </summary>
		[DispId(9)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		bool SelectWorkspacePath([In] bool bMustExist, [MarshalAs(UnmanagedType.Struct)] out object ppWspPath);

		/// <summary>
		/// Var is passed as a VARIANT, so any value the marshaler can wrap may be given; the result
		/// is a bare IDispatch object that must be cast or late-bound.
		/// </summary>
		[DispId(24)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.IDispatch)]
		object GetCoreDebugger([In][MarshalAs(UnmanagedType.Struct)] object Var);

		[DispId(25)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void Sleep([In] int Milliseconds);

		[DispId(26)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void RemoveAllBreakpoints();

		[DispId(27)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void EnableAllBreakpoints();

		[DispId(28)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void DisableAllBreakpoints();

		[DispId(32)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		bool SaveWorkspaceAsTemplate([In][MarshalAs(UnmanagedType.BStr)] string pszNewSavedWspName);

		[DispId(33)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.IDispatch)]
		object GetActiveCoreDebugger();

		[DispId(34)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.IDispatch)]
		object GetApplication();

		[DispId(35)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		bool CheckAllCoresHalted([In] bool ActiveOnly);

		/// <summary>
		/// MaxWaitTime is passed through unchanged as an int; its unit and the effect of ActiveOnly
		/// are decided by the native side.
		/// </summary>
		[DispId(36)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		bool WaitForAllCoresHalted([In] int MaxWaitTime, [In] bool ActiveOnly);

		[DispId(37)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		bool CheckAllCoresRunning([In] bool ActiveOnly);

		[DispId(38)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		bool WaitForAllCoresRunning([In] int MaxWaitTime, [In] bool ActiveOnly);

		[DispId(39)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		bool CheckTargetConnected();

		[DispId(40)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		bool WaitForTargetConnected([In] int MaxWaitTime);

		/// <summary>
		/// Options is Optional, so a C# caller may omit it and the runtime passes a
		/// missing-argument VARIANT in its place; the same applies to DisconnectTarget and
		/// ExecTestFunction.
		/// </summary>
		[DispId(41)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		bool ConnectTarget([In] int MaxWaitTime, [In][Optional][MarshalAs(UnmanagedType.Struct)] object Options);

		[DispId(42)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		bool CheckTargetDisconnected();

		[DispId(43)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		bool WaitForTargetDisconnected([In] int MaxWaitTime);

		[DispId(44)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		bool DisconnectTarget([In] int MaxWaitTime, [In][Optional][MarshalAs(UnmanagedType.Struct)] object Options);

		[DispId(45)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.IDispatch)]
		object GetBreakpoints();

		/// <summary>
		/// Unlike GetActiveCoreDebugger, GetApplication and GetBreakpoints, this returns a typed
		/// interface rather than IDispatch, so the result needs no cast.
		/// </summary>
		[DispId(46)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		UDECompSetup GetSetup();

		[DispId(47)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		bool CloseWorkspaceExt([In] bool Save);

		[DispId(48)]
		int CoreDebuggerCnt
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}

		[DispId(99)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Struct)]
		object ExecTestFunction([In][MarshalAs(UnmanagedType.Struct)] object Param, [In][Optional][MarshalAs(UnmanagedType.Struct)] object Options);
	}

	/// <summary>
	/// IUnknown-only interface: it has no IDispatch, so DispIds play no part and every call goes
	/// through the vtable in the order declared here.
	/// </summary>
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	[Guid("6E4C170E-308A-11D4-9613-005004F6C039")]
	[ComImport]
	public interface IUDEWspManager
	{
		/// <summary>
		/// Every result comes back through out parameters rather than a return value: an IUnknown
		/// object, a BSTR converted to a managed string, an int and a uint.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		void ActiveDbgSrvFromIndex([In] uint uiIndex, [MarshalAs(UnmanagedType.IUnknown)] out object ppUnkDbgSrv, [MarshalAs(UnmanagedType.BStr)] out string pszDbgSrvName, out int pActiveSrv, out uint puiNoOfDbgSrv);

		/// <summary>
		/// GetDbgSvr and GetCoreInfoObj convert in opposite directions between an IUDECoreInfo
		/// object and an IUnknown object.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.IUnknown)]
		object GetDbgSvr([In][MarshalAs(UnmanagedType.Interface)] IUDECoreInfo pICoreInfo);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		IUDECoreInfo GetCoreInfoObj([In][MarshalAs(UnmanagedType.IUnknown)] object pDbgSvr);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.IUnknown)]
		object GetTargetInfoObj();

		[MethodImpl(MethodImplOptions.InternalCall)]
		void ClearAllObjectModelCalls();

		[MethodImpl(MethodImplOptions.InternalCall)]
		int VisibleNameInstances([In][MarshalAs(UnmanagedType.BStr)] string wszCoreName);

		/// <summary>
		/// The parent window handle is passed by reference as a _RemotableHandle, with the COM
		/// alias wireHWND.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		void ShowRunControlManagerDialog([In][ComAliasName("UDELib.wireHWND")] ref _RemotableHandle hParent);

		/// <summary>
		/// Read-only property; its getter has no DispId and is reached only by its vtable position
		/// after the methods above.
		/// </summary>
		object ActiveDebugServer
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.IUnknown)]
			get;
		}
	}
	/// <summary>
	/// Non-extensible IUnknown interface: the native object adds no members at run time. Both
	/// compile methods return a COMPILERRESULT value directly.
	/// </summary>
	[ComImport]
	[TypeLibType(TypeLibTypeFlags.FNonExtensible)]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	[Guid("D4F569F7-2F09-4536-B8D3-581CD6E54E97")]
	public interface IUECCompilerWrapper
	{
		/// <summary>
		/// The input is passed as a VARIANT, so any value the marshaler can wrap may be given; the
		/// outcome comes back in the returned COMPILERRESULT.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		COMPILERRESULT CompileHtql([In][MarshalAs(UnmanagedType.Struct)] object varHtql);

		[MethodImpl(MethodImplOptions.InternalCall)]
		COMPILERRESULT CompileTql([In][MarshalAs(UnmanagedType.Struct)] object varTql);

		[MethodImpl(MethodImplOptions.InternalCall)]
		void SetConfiguration();
	}
	[TypeLibType(TypeLibTypeFlags.FNonExtensible)]
	[Guid("7980FB2A-FC71-4F8D-B204-B359D49A8C61")]
	[ComImport]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface IUECConfigInfoWrapper
	{
		[MethodImpl(MethodImplOptions.InternalCall)]
		void SetConfigFile([In][MarshalAs(UnmanagedType.BStr)] string configFile);

		[MethodImpl(MethodImplOptions.InternalCall)]
		void SetConfigLibrary([In][MarshalAs(UnmanagedType.BStr)] string libraryFile);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		DIUDEStringCollection GetLtqSearchPaths();

		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		IUECLibraryCont GetUECLibraryCont();

		[MethodImpl(MethodImplOptions.InternalCall)]
		int GetIsLicensed([In][MarshalAs(UnmanagedType.BStr)] string FileName);

		/// <summary>
		/// The DispId has no effect on calls, because the interface is IUnknown-only; the get and
		/// set accessors take consecutive vtable slots in the order written.
		/// </summary>
		[DispId(1610678277)]
		LTQSELECT ActiveLtq
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			set;
		}

		/// <summary>
		/// Set-only indexer named Library: a caller can assign a string for a given LTQSELECT key
		/// but cannot read it back through this interface.
		/// </summary>
		[IndexerName("Library")]
		[DispId(1610678279)]
		string this[[In] LTQSELECT ltqSel]
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			[param: MarshalAs(UnmanagedType.BStr)]
			set;
		}

		[MethodImpl(MethodImplOptions.InternalCall)]
		LTQSELECT GetSelectedLtq([In][MarshalAs(UnmanagedType.BStr)] string FileName);

		[DispId(1610678281)]
		string ActiveLtqFile
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
		}
	}
	/// <summary>
	/// Another IUnknown-only interface. Compile takes no arguments, so it works from state the
	/// native object already holds.
	/// </summary>
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	[TypeLibType(TypeLibTypeFlags.FNonExtensible)]
	[Guid("B3A72CA8-F8CB-4725-BBC3-ABC649337B71")]
	[ComImport]
	public interface IUECConfigIntern
	{
		[MethodImpl(MethodImplOptions.InternalCall)]
		COMPILERRESULT Compile();

		[MethodImpl(MethodImplOptions.InternalCall)]
		void SetConfiguration();
	}
}
