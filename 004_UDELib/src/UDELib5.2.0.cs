/*
 * Declares COM classes and enums so managed code can create and drive components of the UDELib
 * type library. Each class carries a CLSID through its Guid attribute, so `new` on it creates the
 * COM object. Every method is an extern InternalCall that the runtime routes to the matching slot
 * of one of the interfaces the class lists. The classes hold no managed fields, so all state lives
 * in the COM objects. Classes with ComSourceInterfaces also raise COM events through their _Event
 * interfaces, and the enums cross as plain integers whose numeric values the components read
 * directly.
 */
using System;
using System.Collections;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace UDELib
{
	/// <summary>
	/// ClassInterfaceType.None means no class interface is generated, so callers work through
	/// IUdeTargSrv, IUdeTargetState, IUdeTargetDownload or IOleCommandTarget. The
	/// ComSourceInterfaces string lists event interface names and ends in two null characters; here
	/// it names only _TargetStateEvents.
	/// </summary>
	[ComImport]
	[Guid("9EE78038-721C-4551-BEF1-975157EA78F8")]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	[ClassInterface(ClassInterfaceType.None)]
	[ComSourceInterfaces("UDELib._TargetStateEvents\0\0")]
	public class AurixArchSrvClass : IUdeTargSrv, AurixArchSrv, _TargetStateEvents_Event, IOleCommandTarget, IUdeTargetState, IUdeTargetDownload
	{
		/// <summary>
		/// Without PreserveSig, a failing HRESULT from the component is raised as a COMException
		/// rather than returned. The BSTR it hands back is converted to a managed string.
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
		/// Both arguments are marshaled as bare IUnknown pointers, so the managed signature accepts
		/// any object with a COM identity.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(3)]
		public virtual extern void Init([In][MarshalAs(UnmanagedType.IUnknown)] object pIStorage, [In][MarshalAs(UnmanagedType.IUnknown)] object pIGUIServer);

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
		public virtual extern void CheckLicense([In][MarshalAs(UnmanagedType.BStr)] string key);

		/// <summary>
		/// prgCmds is passed by reference, so the native side gets the address of one OLECMD entry.
		/// When cCmds is above 1, pass the first element of an array holding that many entries.
		/// pCmdText is in/out and can carry text back.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void QueryStatus([In] ref Guid pguidCmdGroup, [In] uint cCmds, [In][Out] ref _tagOLECMD prgCmds, [In][Out] ref _tagOLECMDTEXT pCmdText);

		/// <summary>
		/// pvaIn and pvaOut cross as VARIANTs because of UnmanagedType.Struct, and pvaOut is in/out
		/// so the component can write a result into it.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Exec([In] ref Guid pguidCmdGroup, [In] uint nCmdID, [In] uint nCmdexecopt, [In][MarshalAs(UnmanagedType.Struct)] ref object pvaIn, [In][Out][MarshalAs(UnmanagedType.Struct)] ref object pvaOut);

		/// <summary>
		/// hWnd is passed by reference as an int, so the component receives the address of a 32-bit
		/// value rather than the value itself.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void AddhWndToList(ref int hWnd, uint uiMsg, int lMask);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void RemovehWndFromList(ref int hWnd);

		/// <summary>
		/// SpecialName with the get_ prefix makes this a parameterized property getter on the COM
		/// side, taking the old mask, the new target state and bClearMask.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[SpecialName]
		public virtual extern int get_NewEventMask(int lOldMask, tagTARGETSTATE eNewState, int bClearMask);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void FireNewInstructionPointer(ulong newNewIP);

		/// <summary>
		/// abBuffer is a byref byte, so the native side gets that byte's address. To hand over more
		/// data, pass the first element of a byte array, which stays pinned for the call. The
		/// ranges actually loaded come back through pRanges.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void AllocatePatternRange([In] ulong dwAddr, [In] uint ulItems, [In] ref byte abBuffer, [In] tagDOWNLOADSECTION sSec, [In] uint dwProgId, [In] tagDownLoadDetails eDownloadDetails, out tagActualLoadedRages pRanges);

		/// <summary>
		/// The out parameter receives a count from the component; callers read it only after the
		/// call returns without an exception.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void DeleteRange([In] ulong dwAddr, out uint pulItems);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void DeleteProgIDRanges([In] uint dwProgId, out uint pulItems);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void ClearRangeList();

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void InsertRangesInDownloadQueue();

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void RemoveRangesOfDownloadQueue();
	}

	/// <summary>
	/// This class lists no event source, so it exposes only IUdeViewSrv and AurixCpuWin.
	/// </summary>
	[ComImport]
	[Guid("12562DA4-E415-4051-989E-DC6170B8ED02")]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	[ClassInterface(ClassInterfaceType.None)]
	public class AurixCpuWinClass : IUdeViewSrv, AurixCpuWin
	{
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1)]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string GetVersion();

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(2)]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string GetErrorInfo();

		/// <summary>
		/// Unlike the Init above, the debug server comes first and storage second, so arguments
		/// must follow this order.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(3)]
		public virtual extern void Init([In][MarshalAs(UnmanagedType.IUnknown)] object pIUnkDbgSrv, [In][MarshalAs(UnmanagedType.IUnknown)] object pIUnkStg);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(4)]
		public virtual extern void Cleanup();

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(5)]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string GetTitle();

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(6)]
		public virtual extern void StoreSettings();

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(7)]
		[return: MarshalAs(UnmanagedType.IUnknown)]
		public virtual extern object GetDbgServer();

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(8)]
		public virtual extern void HelpFunc([In] uint uiHelpContext);
	}
}
namespace UDELib
{
	/// <summary>
	/// Implementing IEnumerable through the COM enumerator lets foreach walk the object directly.
	/// </summary>
	[ComImport]
	[Guid("ECED06AD-833C-40CE-9D83-2CD371FA0C5C")]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	[ClassInterface(ClassInterfaceType.None)]
	public class AutomationExpressionClass : IUDEExpression, AutomationExpression, IEnumerable
	{
		/// <summary>
		/// DispId -4 is the standard new-enum id. The custom marshaler wraps the IEnumVARIANT the
		/// component returns as an IEnumerator, so each foreach step fetches one VARIANT.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(-4)]
		[return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
		public virtual extern IEnumerator GetEnumerator();

		/// <summary>
		/// An indexed property getter: nIndex selects which format description string is returned.
		/// </summary>
		[DispId(11)]
		[return: MarshalAs(UnmanagedType.BStr)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[SpecialName]
		public virtual extern string get_FormatDescription([In] int nIndex);

		/// <summary>
		/// Both arguments are VARIANTs, and Options is optional, so callers may omit it.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(99)]
		[return: MarshalAs(UnmanagedType.Struct)]
		public virtual extern object ExecTestFunction([In][MarshalAs(UnmanagedType.Struct)] object Param, [Optional][In][MarshalAs(UnmanagedType.Struct)] object Options);
	}

	[ComImport]
	[Guid("5B8BC0EF-69E4-4FB9-B939-57A9AAB0B19C")]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	[ClassInterface(ClassInterfaceType.None)]
	public class AutomationExpressionsClass : IUDEExpressions, AutomationExpressions, IEnumerable
	{
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(-4)]
		[return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
		public virtual extern IEnumerator GetEnumerator();

		/// <summary>
		/// Add takes the expression and its name as BSTRs, and Remove then identifies an entry by
		/// that same name.
		/// </summary>
		[DispId(2)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Add([In][MarshalAs(UnmanagedType.BStr)] string bsExpression, [In][MarshalAs(UnmanagedType.BStr)] string bsName);

		[DispId(3)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Remove([In][MarshalAs(UnmanagedType.BStr)] string bsName);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(4)]
		public virtual extern void RemoveAll();

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(9)]
		public virtual extern void WriteAllBasic();

		[DispId(11)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void ReadAll();

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(99)]
		[return: MarshalAs(UnmanagedType.Struct)]
		public virtual extern object ExecTestFunction([In][MarshalAs(UnmanagedType.Struct)] object Param, [Optional][In][MarshalAs(UnmanagedType.Struct)] object Options);
	}
}
namespace UDELib
{
	/// <summary>
	/// The only member declared directly is AboutBox. Events arrive through
	/// _DC16xCpuWinEvents_Event.
	/// </summary>
	[ComImport]
	[Guid("96D59A96-D15A-4EA7-B613-FA4D11EF908C")]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	[ClassInterface(ClassInterfaceType.None)]
	[ComSourceInterfaces("UDELib._DC16xCpuWinEvents\0\0")]
	public class C16xCpuWinClass : _DC16xCpuWin, C16xCpuWin, _DC16xCpuWinEvents_Event
	{
		/// <summary>
		/// DispId -552 is the standard ActiveX about-box id. PreserveSig on a void method means any
		/// HRESULT is discarded instead of becoming an exception.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(-552)]
		public virtual extern void AboutBox();
	}

	[ComImport]
	[Guid("9A0CC4DD-39BD-4D9F-A6C4-EDC56204B886")]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	[ClassInterface(ClassInterfaceType.None)]
	public class C16xIPCtrlClass : IC16xIPCtrl, C16xIPCtrl
	{
		/// <summary>
		/// DispId -512 is the standard font property id. The let_ prefix maps to a by-value
		/// property put, passing the font as an IFontDisp interface.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(-512)]
		[SpecialName]
		public virtual extern void let_Font([In][MarshalAs(UnmanagedType.Interface)][ComAliasName("stdole.IFontDisp")] stdole.IFontDisp ppFont);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(3)]
		public virtual extern void Init([In][MarshalAs(UnmanagedType.IUnknown)] object pDbgSrvUnknown);
	}

	[ComImport]
	[Guid("7113B40D-989D-417B-8976-3E914A742F0B")]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	[ClassInterface(ClassInterfaceType.None)]
	[ComSourceInterfaces("UDELib._DC16xStackWinEvents\0\0")]
	public class C16xStackWinClass : _DC16xStackWin, C16xStackWin, _DC16xStackWinEvents_Event
	{
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(-552)]
		public virtual extern void AboutBox();
	}
}
namespace UDELib
{
	/// <summary>
	/// Values are implicit, starting at 0, so CNTRLVALUETYPE_UseArg is 5. Inserting or reordering
	/// members would change the numbers sent to the components.
	/// </summary>
	public enum CNTRLVALUETYPE
	{
		CNTRLVALUETYPE_None,
		CNTRLVALUETYPE_CodeAddr,
		CNTRLVALUETYPE_DataAddr,
		CNTRLVALUETYPE_SFRAddr,
		CNTRLVALUETYPE_Reference,
		CNTRLVALUETYPE_UseArg
	}

	/// <summary>
	/// Names share values: Valid and Normal are 0, DependConflict and Hide are 1, RequireConflict
	/// and Grayed are 2. The conflict values are distinct bits, so DependConflict plus
	/// ValueConflict is 1 | 4 = 5 in one int, although the enum has no Flags attribute.
	/// Enum.ToString on 1 may give either name, so compare numerically.
	/// </summary>
	public enum CONFIGBLOCKVALIDSTATE
	{
		CONFIGBLOCKVALIDSTATE_Valid = 0,
		CONFIGBLOCKVALIDSTATE_DependConflict = 1,
		CONFIGBLOCKVALIDSTATE_RequireConflict = 2,
		CONFIGBLOCKVALIDSTATE_ValueConflict = 4,
		CONFIGBLOCKVALIDSTATE_Normal = 0,
		CONFIGBLOCKVALIDSTATE_Hide = 1,
		CONFIGBLOCKVALIDSTATE_Grayed = 2
	}

	public enum CONFIGBLOCKTYPE
	{
		CONFIGBLOCKTYPE_Root,
		CONFIGBLOCKTYPE_Child,
		CONFIGBLOCKTYPE_Compound,
		CONFIGBLOCKTYPE_State,
		CONFIGBLOCKTYPE_Separator
	}

	/// <summary>
	/// Succeeded is 0, Failed is 1 and WarnMemsizeChanged is 2, so a nonzero value is not always a
	/// hard failure.
	/// </summary>
	public enum COMPILERRESULT
	{
		COMPILERRESULT_Succeeded,
		COMPILERRESULT_Failed,
		COMPILERRESULT_WarnMemsizeChanged
	}

	public enum CONTROLTYPE
	{
		CONTROLTYPE_Text,
		CONTROLTYPE_Edit,
		CONTROLTYPE_Action,
		CONTROLTYPE_ParamDefine
	}

	/// <summary>
	/// The IUDEComponent methods below are reached through this class. Events come through
	/// _ICMXSupportEvents.
	/// </summary>
	[ComImport]
	[Guid("43D90755-AF9B-4F41-B18A-708225A136E0")]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	[ClassInterface(ClassInterfaceType.None)]
	[ComSourceInterfaces("UDELib._ICMXSupportEvents\0\0")]
	public class CMXSupportClass : IUDEComponent, CMXSupport, _ICMXSupportEvents_Event
	{
		/// <summary>
		/// The description is an optional out BSTR, while the name comes back as the return value.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string GetName([Optional][MarshalAs(UnmanagedType.BStr)] out string pbstrDescription);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string GetVersion([Optional][MarshalAs(UnmanagedType.Interface)] out IUDEVersionInfo ppVersionInfo);

		/// <summary>
		/// The parent window travels as a _RemotableHandle by reference under the wireHWND alias,
		/// so callers fill that struct instead of passing an IntPtr.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void ShowAbout([In][ComAliasName("UDELib.wireHWND")] ref _RemotableHandle hwndParent);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void SetLogLevel([In] uint ulLogLevel, [Optional][In][MarshalAs(UnmanagedType.Interface)] IUDELogSink pLogSink);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void SetErrorInfoSink([Optional][In][MarshalAs(UnmanagedType.Interface)] IUDEErrorInfoSink pErrorInfoSink);

		/// <summary>
		/// Same parent-window convention as ShowAbout, but an int result comes back from the setup
		/// dialog.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern int ShowSetup([In][ComAliasName("UDELib.wireHWND")] ref _RemotableHandle hwndParent);

		/// <summary>
		/// aulCapID and aulCap are single-uint addresses. For ulItems above 1, pass the first
		/// elements of arrays of that length, one for the ids read and one for the capabilities
		/// written.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void QueryCapabilities([In] uint ulItems, [In] ref uint aulCapID, out uint aulCap);

		/// <summary>
		/// All three arguments are optional: the two profiles as VARIANTs and the client as a bare
		/// IUnknown.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Init([Optional][In][MarshalAs(UnmanagedType.Struct)] object varTargProfile, [Optional][In][MarshalAs(UnmanagedType.Struct)] object varPrjProfile, [Optional][In][MarshalAs(UnmanagedType.IUnknown)] object punkClient);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Cleanup([In] tagCleanupOption eCleanupOption);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void IsInitialized();

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void RestoreSettings();

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void StoreSettings();

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void BeginCmdSequence();

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void EndCmdSequence();

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void ShowDiagSetup([In][ComAliasName("UDELib.wireHWND")] ref _RemotableHandle hwndParent);

		/// <summary>
		/// FHidden only hides this member from type library browsers; it stays callable like the
		/// others.
		/// </summary>
		[TypeLibFunc(TypeLibFuncFlags.FHidden)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Test_IUDEComponent();
	}
}
