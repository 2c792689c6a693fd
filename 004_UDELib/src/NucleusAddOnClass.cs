/*
 * Wraps a creatable COM component class. All members are extern and forwarded to the COM object,
 * covering the component interface's name, version, dialog, logging, init, cleanup and settings
 * calls.
 */
using System;
using System.Runtime.InteropServices;

namespace UDELib
{
	/// <summary>
	/// NucleusAddOnClass Coclass wrapper class
	/// </summary>
	[ComImport,
	Guid("A07441A2-BBB4-468F-B20E-58296D158F45"),
	TypeLibType(TypeLibTypeFlags.FCanCreate),
	ClassInterface(ClassInterfaceType.None)
	]
	public class NucleusAddOnClass : IUDEComponent , NucleusAddOn
	{
		/// <summary>
		/// Optional marks the out description as optional in the COM signature, but C# callers
		/// still supply an out variable.
		/// </summary>
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string GetName([Optional] [MarshalAs(UnmanagedType.BStr)] out string pbstrDescription);

		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string GetVersion([Optional] [MarshalAs(UnmanagedType.Interface)] out IUDEVersionInfo ppVersionInfo);

		/// <summary>
		/// The parent window is passed by reference as a _RemotableHandle struct, as in ShowSetup
		/// and ShowDiagSetup.
		/// </summary>
		public virtual extern void ShowAbout([In][ComAliasName("UDELib.wireHWND")] ref _RemotableHandle hwndParent);

		public virtual extern void SetLogLevel([In] uint ulLogLevel, [Optional][In][MarshalAs(UnmanagedType.Interface)] IUDELogSink pLogSink);

		public virtual extern void SetErrorInfoSink([Optional] [In] [MarshalAs(UnmanagedType.Interface)] IUDEErrorInfoSink pErrorInfoSink);

		public virtual extern int ShowSetup([In][ComAliasName("UDELib.wireHWND")] ref _RemotableHandle hwndParent);

		public virtual extern void QueryCapabilities([In] uint ulItems, [In] ref uint aulCapID, [Out] out uint aulCap);

		/// <summary>
		/// Each argument is optional. The two profiles marshal as VARIANTs through
		/// UnmanagedType.Struct, and the client marshals as an IUnknown pointer.
		/// </summary>
		public virtual extern void Init([In][Optional][MarshalAs(UnmanagedType.Struct)] object varTargProfile, [In][Optional][MarshalAs(UnmanagedType.Struct)] object varPrjProfile, [In][Optional][MarshalAs(UnmanagedType.IUnknown)] object punkClient);

		public virtual extern void Cleanup([In] tagCleanupOption eCleanupOption);

		public virtual extern void IsInitialized();

		public virtual extern void RestoreSettings();

		public virtual extern void StoreSettings();

		public virtual extern void BeginCmdSequence();

		public virtual extern void EndCmdSequence();

		public virtual extern void ShowDiagSetup([In][ComAliasName("UDELib.wireHWND")] ref _RemotableHandle hwndParent);

		/// <summary>
		/// FHidden hides this method in type-library browsers.
		/// </summary>
		[TypeLibFunc(TypeLibFuncFlags.FHidden)]
		public virtual extern void Test_IUDEComponent();
	}
}
