/*
 * Makes an RTOS-support COM add-on usable from .NET. It has two groups of members: command objects
 * that are created and then executed, and the IUDEComponent set for name, version, setup dialogs,
 * logging, init, settings and cleanup. Each method is extern and forwarded by the runtime to the
 * native object of the Guid, and failing HRESULTs are raised as exceptions. Events of
 * _RTOSCmdObjEvents can be subscribed through the _RTOSCmdObjEvents_Event interface.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace UDELib
{
	[ComImport]
	[ComSourceInterfaces("UDELib._RTOSCmdObjEvents\0\0")]
	[ClassInterface(ClassInterfaceType.None)]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	[Guid("7D760BC2-32F4-48A6-AA84-BD234B2D0335")]
	public class UCOSIISupportAddOnClass : IUDERTOSSupport, UCOSIISupportAddOn, _RTOSCmdObjEvents_Event, IUDEComponent
	{
		/// <summary>
		/// The command object comes back as an IDispatch, so its members are reached late-bound.
		/// ExecRTCmdObj accepts such an object back.
		/// </summary>
		[DispId(3)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.IDispatch)]
		public virtual extern object CreateRTCmdObj();

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(4)]
		public virtual extern void ExecRTCmdObj([MarshalAs(UnmanagedType.IDispatch)][In] object pDispRTCmdObj);

		/// <summary>
		/// The name is the return value and the description arrives in pbstrDescription. In C# the
		/// optional out parameter still needs a variable.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string GetName([Optional][MarshalAs(UnmanagedType.BStr)] out string pbstrDescription);

		[return: MarshalAs(UnmanagedType.BStr)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern string GetVersion([MarshalAs(UnmanagedType.Interface)] [Optional] out IUDEVersionInfo ppVersionInfo);

		/// <summary>
		/// The parent window is passed by reference as a _RemotableHandle, the form named by the
		/// wireHWND alias.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void ShowAbout([In][ComAliasName("UDELib.wireHWND")] ref _RemotableHandle hwndParent);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void SetLogLevel([In] uint ulLogLevel, [In][MarshalAs(UnmanagedType.Interface)][Optional] IUDELogSink pLogSink);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void SetErrorInfoSink([MarshalAs(UnmanagedType.Interface)][Optional][In] IUDEErrorInfoSink pErrorInfoSink);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern int ShowSetup([In][ComAliasName("UDELib.wireHWND")] ref _RemotableHandle hwndParent);

		/// <summary>
		/// aulCapID and aulCap are single values by reference next to the count ulItems, so arrays
		/// are passed by their first element.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void QueryCapabilities([In] uint ulItems, [In] ref uint aulCapID, out uint aulCap);

		/// <summary>
		/// All three arguments are optional. The two profiles are VARIANTs and punkClient is a raw
		/// IUnknown.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Init([MarshalAs(UnmanagedType.Struct)][In][Optional] object varTargProfile, [MarshalAs(UnmanagedType.Struct)][Optional][In] object varPrjProfile, [MarshalAs(UnmanagedType.IUnknown)][Optional][In] object punkClient);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Cleanup([In] tagCleanupOption eCleanupOption);

		/// <summary>
		/// The return type is void, so the only result a caller sees is whether the call throws. A
		/// success code other than S_OK is not visible.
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
		/// FHidden hides this member from type-library browsers, but it can still be called.
		/// </summary>
		[TypeLibFunc(TypeLibFuncFlags.FHidden)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Test_IUDEComponent();
	}
}
