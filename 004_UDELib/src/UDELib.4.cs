/*
 * Declares managed wrappers for two COM classes, so .NET code can create them by CLSID and call
 * them through the runtime's COM interop. Each method is an extern InternalCall stub with no
 * managed body. The runtime forwards each call to the matching method of the underlying COM
 * object. Parameters marked Struct travel as VARIANTs, BStr parameters as BSTRs, and a failing
 * HRESULT comes back to the caller as an exception. The first class can also raise events to
 * managed subscribers, while the second exposes a single Init method.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace UDELib
{
	/// <summary>
	/// The ComSourceInterfaces string is a list of source interface names, each ended by a null,
	/// with an extra null closing the list. It lets managed code attach handlers through
	/// _A2LStateEvents_Event. Because of ComImport and the Guid, `new A2LSupportAddOnClass()`
	/// activates the COM object with that CLSID, and FCanCreate marks it creatable. ClassInterface
	/// None means no class interface is generated, so calls are made through the listed interfaces.
	/// </summary>
	[ComSourceInterfaces("UDELib._A2LStateEvents\0\0")]
	[ClassInterface(ClassInterfaceType.None)]
	[Guid("83DABCDE-D123-4B73-A598-8B151C809298")]
	[ComImport]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	public class A2LSupportAddOnClass : IUDEA2LSupport, A2LSupportAddOn, _A2LStateEvents_Event, IUDEComponent, DIUDEA2LAddOn
	{
		/// <summary>
		/// The DispId values 1 to 16 are the dispatch IDs that late-bound callers use through
		/// IDispatch. They must match the COM server's own numbering, or calls reach the wrong
		/// member. Address and Value are marshaled as VARIANTs, so a boxed number or a string is
		/// converted by the marshaler before it reaches the server.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1)]
		public virtual extern bool InternalWrite([In][MarshalAs(UnmanagedType.Struct)] object Address, [In][MarshalAs(UnmanagedType.Struct)] object Value);

		/// <summary>
		/// Size is a byte, so only 0 to 255 can be passed, and an int argument needs an explicit
		/// cast. The VARIANT result comes back as a boxed object that the caller must cast.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(2)]
		[return: MarshalAs(UnmanagedType.Struct)]
		public virtual extern object InternalRead([In][MarshalAs(UnmanagedType.Struct)] object Address, [In] byte Size);

		/// <summary>
		/// FileName crosses as a BSTR. A null string is passed as a null BSTR rather than raising
		/// an exception on the managed side.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(3)]
		public virtual extern void Load([In][MarshalAs(UnmanagedType.BStr)] string FileName);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(4)]
		public virtual extern void Store([In][MarshalAs(UnmanagedType.BStr)] string FileName);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(5)]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string VariableNameByAddress([In][MarshalAs(UnmanagedType.Struct)] object Address);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(6)]
		public virtual extern ushort VariableVariantType([In][MarshalAs(UnmanagedType.Struct)] object Address);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(7)]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string VariableDescription([In][MarshalAs(UnmanagedType.BStr)] string variableName);

		/// <summary>
		/// Both periods are unsigned, so a negative value cannot be expressed and needs an explicit
		/// conversion to compile.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(8)]
		public virtual extern void SetUpdatePeriods([In] uint runningPeriod, [In] uint haltedPeriod);

		/// <summary>
		/// addresses and values are each a single VARIANT, so a managed array passed here is
		/// marshaled as a SAFEARRAY inside that VARIANT.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(9)]
		public virtual extern void NotifyUpdatedVariables([In][MarshalAs(UnmanagedType.Struct)] object addresses, [In][MarshalAs(UnmanagedType.Struct)] object values, [In] bool watch_vars);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(10)]
		public virtual extern void AddWatchVariable([In][MarshalAs(UnmanagedType.Struct)] object Address, [In] ushort Type);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(11)]
		public virtual extern void RemoveWatchVariable([In][MarshalAs(UnmanagedType.Struct)] object Address);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(12)]
		public virtual extern void ClearAllVariables();

		/// <summary>
		/// As with NotifyUpdatedVariables, each list is one VARIANT parameter, so arrays go across
		/// as SAFEARRAYs.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(13)]
		public virtual extern void UpdateVariableList([In][MarshalAs(UnmanagedType.Struct)] object addresses, [In][MarshalAs(UnmanagedType.Struct)] object Types);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(14)]
		public virtual extern bool LoadA2LSource([In][MarshalAs(UnmanagedType.BStr)] string Source);

		/// <summary>
		/// The result is a 64-bit unsigned number. VariableEnumValue further down returns a string
		/// for the same variable name and index pair.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(15)]
		public virtual extern ulong VariableEnumNumber([In][MarshalAs(UnmanagedType.BStr)] string variableName, [In] int Index);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(16)]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string VariableEnumIdentifier([In][MarshalAs(UnmanagedType.BStr)] string variableName);

		/// <summary>
		/// Marking an out parameter Optional only affects metadata. C# callers still have to supply
		/// an out argument, for example `out _`.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string GetName([Optional][MarshalAs(UnmanagedType.BStr)] out string pbstrDescription);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string GetVersion([Optional][MarshalAs(UnmanagedType.Interface)] out IUDEVersionInfo ppVersionInfo);

		/// <summary>
		/// The parent window goes by reference as the _RemotableHandle struct, which the type
		/// library aliases as wireHWND. Callers must therefore build that struct instead of passing
		/// an IntPtr.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void ShowAbout([In][ComAliasName("UDELib.wireHWND")] ref _RemotableHandle hwndParent);

		/// <summary>
		/// pLogSink is marshaled as an interface pointer. Passing null hands the server a null
		/// pointer, while ulLogLevel is forwarded unchanged.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void SetLogLevel([In] uint ulLogLevel, [In][Optional][MarshalAs(UnmanagedType.Interface)] IUDELogSink pLogSink);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void SetErrorInfoSink([In][Optional][MarshalAs(UnmanagedType.Interface)] IUDEErrorInfoSink pErrorInfoSink);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern int ShowSetup([In][ComAliasName("UDELib.wireHWND")] ref _RemotableHandle hwndParent);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void QueryCapabilities([In] uint ulItems, [In] ref uint aulCapID, out uint aulCap);

		/// <summary>
		/// All three arguments are Optional. The two profiles cross as VARIANTs, and punkClient
		/// crosses as a raw IUnknown pointer.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Init([In][Optional][MarshalAs(UnmanagedType.Struct)] object varTargProfile, [In][Optional][MarshalAs(UnmanagedType.Struct)] object varPrjProfile, [In][Optional][MarshalAs(UnmanagedType.IUnknown)] object punkClient);

		/// <summary>
		/// eCleanupOption is a tagCleanupOption enum, marshaled as its underlying integer value.
		/// </summary>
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
		/// FHidden hides this member from type library browsers and IntelliSense-style listings,
		/// but it remains callable.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[TypeLibFunc(TypeLibFuncFlags.FHidden)]
		public virtual extern void Test_IUDEComponent();

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool OpenA2LFile([In][MarshalAs(UnmanagedType.BStr)] string Path);

		/// <summary>
		/// ModuleCount and ModuleName form a count-and-index pair, and an index is an int.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern int ModuleCount();

		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string ModuleName([In] int Index);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void CloseModule([In][MarshalAs(UnmanagedType.BStr)] string ModuleName);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void ClearModules();

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void SaveTabConfiguration([In][MarshalAs(UnmanagedType.BStr)] string FileName);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void LoadTabConfiguration([In][MarshalAs(UnmanagedType.BStr)] string FileName);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern int FunctionCount();

		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string FunctionName([In] int Index);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern int VariableCountInFunction([In][MarshalAs(UnmanagedType.BStr)] string FunctionName);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string VariableNameInFunction([In][MarshalAs(UnmanagedType.BStr)] string FunctionName, [In] int Index);

		/// <summary>
		/// Unlike InternalWrite, which returns bool, this name-based Write returns a VARIANT that
		/// the caller must cast.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Struct)]
		public virtual extern object Write([In][MarshalAs(UnmanagedType.BStr)] string variableName, [In][MarshalAs(UnmanagedType.Struct)] object Value);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Struct)]
		public virtual extern object Read([In][MarshalAs(UnmanagedType.BStr)] string variableName);

		/// <summary>
		/// VariableCount pairs with variableName(int) for index-based enumeration. The method named
		/// variableName shares its spelling with the string parameters used elsewhere but is a
		/// separate member.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern int VariableCount();

		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string variableName([In] int Index);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Struct)]
		public virtual extern object VariableAddress([In][MarshalAs(UnmanagedType.BStr)] string variableName);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string VariableUnit([In][MarshalAs(UnmanagedType.BStr)] string variableName);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Struct)]
		public virtual extern object VariableUpperLimit([In][MarshalAs(UnmanagedType.BStr)] string variableName);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Struct)]
		public virtual extern object VariableLowerLimit([In][MarshalAs(UnmanagedType.BStr)] string variableName);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool VariableIsValid([In][MarshalAs(UnmanagedType.BStr)] string variableName);

		/// <summary>
		/// The return value is the EA2LVariableType enum. ComAliasName records the type library
		/// alias so that tools mapping back to COM keep that name.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: ComAliasName("UDELib.EA2LVariableType")]
		public virtual extern EA2LVariableType VariableType([In][MarshalAs(UnmanagedType.BStr)] string variableName);

		/// <summary>
		/// VariableEnumSize returns an int count, and the Index passed to VariableEnumValue and
		/// VariableEnumNumber is an int as well.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern int VariableEnumSize([In][MarshalAs(UnmanagedType.BStr)] string variableName);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string VariableEnumValue([In][MarshalAs(UnmanagedType.BStr)] string variableName, [In] int Index);
	}

	/// <summary>
	/// This second class is also activated by its CLSID through ComImport and FCanCreate. It
	/// declares no event source interface, so it raises no events to managed code.
	/// </summary>
	[ClassInterface(ClassInterfaceType.None)]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	[Guid("319ACFCE-64B4-4683-9D6E-BD0657D6A230")]
	[ComImport]
	public class ActiveTraceStreamSelectClass : IUDEToolbarCtrl, ActiveTraceStreamSelect
	{
		/// <summary>
		/// DispId 3 is the member's dispatch ID for late binding. pClient is passed as a raw
		/// IUnknown pointer, so any COM object can be handed in.
		/// </summary>
		[DispId(3)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Init([MarshalAs(UnmanagedType.IUnknown)] object pClient);
	}
}
