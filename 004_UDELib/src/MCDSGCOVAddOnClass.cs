/*
 * Binds .NET code to a COM class identified by a fixed CLSID. It exposes measurement control
 * (start, abort, exit), counter-data handling, settings persistence, setup and about dialogs,
 * logging and error sinks, and component initialisation as extern methods that the runtime
 * forwards to the native object. The class holds no managed state, so every call crosses into the
 * COM object. Notifications travel the other way, through the _MCDSGCovEvents source interface.
 */
namespace UDELib;

/// <summary>
/// Declares _MCDSGCovEvents as the outgoing interface, so notifications the COM object fires
/// through its connection point can be handled in .NET by subscribing through
/// _MCDSGCovEvents_Event.
/// </summary>
[global::System.Runtime.InteropServices.ComSourceInterfaces(typeof(_MCDSGCovEvents))]
[global::System.Runtime.InteropServices.ClassInterface(global::System.Runtime.InteropServices.ClassInterfaceType.None)]
[global::System.Runtime.InteropServices.TypeLibType(global::System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
[global::System.Runtime.InteropServices.Guid("DDB82BC2-F8C4-4E9F-850E-99D502F71B3D")]
[global::System.Runtime.InteropServices.ComImport]
public class MCDSGCOVAddOnClass : IMCDSGCOVAddIn, MCDSGCOVAddOn, _MCDSGCovEvents_Event, IUDEComponent
{
	/// <summary>
	/// No member here uses PreserveSig, so a failing HRESULT from the native call is thrown as an
	/// exception instead of being returned. The void methods can report failure only that way.
	/// </summary>
	[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
	public virtual extern void StartMeasurement();

	[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
	public virtual extern void AbortMeasurement();

	[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
	public virtual extern void ClearCounterData();

	[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
	public virtual extern void SaveCounterData();

	/// <summary>
	/// The save flag is a plain 32-bit int, not a marshaled bool, so the native side receives
	/// exactly the numeric value the caller passes.
	/// </summary>
	[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
	public virtual extern void ExitMeasurement([global::System.Runtime.InteropServices.In] int bSaveCounterData);

	/// <summary>
	/// SpecialName marks the accessor-style name. The method returns one uint as its value and a
	/// second through pdwCurrent, so a single call gives the caller two counts.
	/// </summary>
	[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
	[global::System.Runtime.CompilerServices.SpecialName]
	public virtual extern uint get_TraceControlCycles(out uint pdwCurrent);

	[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
	public virtual extern void OnConfigurationChanged();

	/// <summary>
	/// The returned name and the optional description both come back as BSTRs, which the marshaler
	/// turns into managed strings.
	/// </summary>
	[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
	[return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
	public virtual extern string GetName([global::System.Runtime.InteropServices.Optional][global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] out	string pbstrDescription);

	[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
	[return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
	public virtual extern string GetVersion([global::System.Runtime.InteropServices.Optional][global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)] out	IUDEVersionInfo ppVersionInfo);

	/// <summary>
	/// The parent window handle travels by reference as a _RemotableHandle structure under the
	/// wireHWND alias. ShowSetup and ShowDiagSetup take it the same way, and ShowSetup also returns
	/// an int result.
	/// </summary>
	[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
	public virtual extern void ShowAbout([global::System.Runtime.InteropServices.In][global::System.Runtime.InteropServices.ComAliasName("UDELib.wireHWND")] ref _RemotableHandle hwndParent);

	/// <summary>
	/// The log sink is optional, and the level is an unsigned 32-bit value passed straight through.
	/// </summary>
	[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
	public virtual extern void SetLogLevel([global::System.Runtime.InteropServices.In] uint ulLogLevel, [global::System.Runtime.InteropServices.In][global::System.Runtime.InteropServices.Optional][global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)] IUDELogSink pLogSink);

	[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
	public virtual extern void SetErrorInfoSink([global::System.Runtime.InteropServices.In][global::System.Runtime.InteropServices.Optional][global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)] IUDEErrorInfoSink pErrorInfoSink);

	[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
	public virtual extern int ShowSetup([global::System.Runtime.InteropServices.In][global::System.Runtime.InteropServices.ComAliasName("UDELib.wireHWND")] ref _RemotableHandle hwndParent);

	[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
	public virtual extern void QueryCapabilities([global::System.Runtime.InteropServices.In] uint ulItems, [global::System.Runtime.InteropServices.In] ref uint aulCapID, out uint aulCap);

	/// <summary>
	/// The two profile arguments are marshaled as VARIANTs, so they accept any value a VARIANT can
	/// hold, while punkClient is passed as a bare IUnknown pointer.
	/// </summary>
	[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
	public virtual extern void Init([global::System.Runtime.InteropServices.In][global::System.Runtime.InteropServices.Optional][global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Struct)] object varTargProfile, [global::System.Runtime.InteropServices.In][global::System.Runtime.InteropServices.Optional][global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Struct)] object varPrjProfile, [global::System.Runtime.InteropServices.In][global::System.Runtime.InteropServices.Optional][global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.IUnknown)] object punkClient);

	[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
	public virtual extern void Cleanup([global::System.Runtime.InteropServices.In] tagCleanupOption eCleanupOption);

	/// <summary>
	/// Nothing is returned, so a caller learns the outcome only from whether the call completes or
	/// throws.
	/// </summary>
	[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
	public virtual extern void IsInitialized();

	[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
	public virtual extern void RestoreSettings();

	[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
	public virtual extern void StoreSettings();

	[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
	public virtual extern void BeginCmdSequence();

	[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
	public virtual extern void EndCmdSequence();

	[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
	public virtual extern void ShowDiagSetup([global::System.Runtime.InteropServices.In][global::System.Runtime.InteropServices.ComAliasName("UDELib.wireHWND")] ref _RemotableHandle hwndParent);

	/// <summary>
	/// FHidden keeps this member out of normal type-library browsing while leaving it callable.
	/// </summary>
	[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
	[global::System.Runtime.InteropServices.TypeLibFunc(global::System.Runtime.InteropServices.TypeLibFuncFlags.FHidden)]
	public virtual extern void Test_IUDEComponent();
}
