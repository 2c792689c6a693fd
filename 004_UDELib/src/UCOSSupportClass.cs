/*
 * Makes a second COM component usable from .NET. It has the same IUDEComponent members, in the
 * same order, as UCOSIISupportAddOnClass, but no command objects. It raises _IUCOSSupportEvents
 * through its _Event interface. Each member is an extern call forwarded by the runtime to the
 * native object created from the Guid, and failing HRESULTs become exceptions.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace UDELib
{
	[ClassInterface(ClassInterfaceType.None)]
	[ComSourceInterfaces("UDELib._IUCOSSupportEvents\0\0")]
	[ComImport]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	[Guid("31505EAD-95AF-4528-96CD-72BCE5B50AE0")]
	public class UCOSSupportClass : IUDEComponent, UCOSSupport, _IUCOSSupportEvents_Event
	{
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string GetName([Optional][MarshalAs(UnmanagedType.BStr)] out string pbstrDescription);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string GetVersion([MarshalAs(UnmanagedType.Interface)][Optional] out IUDEVersionInfo ppVersionInfo);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void ShowAbout([In][ComAliasName("UDELib.wireHWND")] ref _RemotableHandle hwndParent);

		/// <summary>
		/// pLogSink is optional, so the log level can be set without passing a sink.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void SetLogLevel([In] uint ulLogLevel, [In][Optional][MarshalAs(UnmanagedType.Interface)] IUDELogSink pLogSink);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void SetErrorInfoSink([MarshalAs(UnmanagedType.Interface)][Optional][In] IUDEErrorInfoSink pErrorInfoSink);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern int ShowSetup([In][ComAliasName("UDELib.wireHWND")] ref _RemotableHandle hwndParent);

		/// <summary>
		/// aulCapID and aulCap are passed as single values by reference, with ulItems as the only
		/// count. A caller with arrays passes their first elements.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void QueryCapabilities([In] uint ulItems, [In] ref uint aulCapID, out uint aulCap);

		/// <summary>
		/// The target and project profiles are VARIANTs and the client is a raw IUnknown. All three
		/// are optional.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Init([MarshalAs(UnmanagedType.Struct)][In][Optional] object varTargProfile, [MarshalAs(UnmanagedType.Struct)][Optional][In] object varPrjProfile, [MarshalAs(UnmanagedType.IUnknown)][In][Optional] object punkClient);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Cleanup([In] tagCleanupOption eCleanupOption);

		/// <summary>
		/// Returning void, this tells the caller nothing except by throwing on a failure HRESULT.
		/// </summary>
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
		/// Hidden from type-library browsers by FHidden, but still callable.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[TypeLibFunc(TypeLibFuncFlags.FHidden)]
		public virtual extern void Test_IUDEComponent();
	}
}
