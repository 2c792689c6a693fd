/*
 * Wraps a creatable COM root object whose methods run natively. It offers component lifecycle
 * calls (Init, Cleanup, IsInitialized, RestoreSettings, StoreSettings, and paired BeginCmdSequence
 * and EndCmdSequence). It also accepts IMarkerContainer objects through Add, Remove and Clear and
 * returns an enumerator from GetEnumerator. Because the class has a public GetEnumerator returning
 * IEnumerator, C# foreach works on it directly. Events arrive through IMarkerRootEvents.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace UDELib
{
	[ComImport, Guid("53F63331-674F-4440-83AE-899AC5D56673"), TypeLibType(TypeLibTypeFlags.FCanCreate), ClassInterface(ClassInterfaceType.None), ComSourceInterfaces("UDELib.IMarkerRootEvents\0\0")]
	public class UDEMarkerRootClass : IMarkerRoot, UDEMarkerRoot, IMarkerRootEvents_Event
	{
		/// <summary>
		/// The name is the return value, while the description is an optional out BSTR.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string GetName([MarshalAs(UnmanagedType.BStr), Optional] out string pbstrDescription);
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string GetVersion([MarshalAs(UnmanagedType.Interface), Optional] out IUDEVersionInfo ppVersionInfo);
		/// <summary>
		/// The parent window travels as the remotable HWND struct by reference, so callers build a
		/// _RemotableHandle instead of passing an IntPtr.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void ShowAbout([In, ComAliasName("UDELib.wireHWND")] ref _RemotableHandle hwndParent);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void SetLogLevel([In] uint ulLogLevel, [In, Optional, MarshalAs(UnmanagedType.Interface)] IUDELogSink pLogSink);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void SetErrorInfoSink([In, Optional, MarshalAs(UnmanagedType.Interface)] IUDEErrorInfoSink pErrorInfoSink);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern int ShowSetup([In, ComAliasName("UDELib.wireHWND")] ref _RemotableHandle hwndParent);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void QueryCapabilities([In] uint ulItems, [In] ref uint aulCapID, out uint aulCap);
		/// <summary>
		/// All three arguments are optional: the two profiles travel as VARIANTs and the client as
		/// IUnknown.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Init([In, Optional, MarshalAs(UnmanagedType.Struct)] object varTargProfile, [In, Optional, MarshalAs(UnmanagedType.Struct)] object varPrjProfile, [In, Optional, MarshalAs(UnmanagedType.IUnknown)] object punkClient);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Cleanup([In] tagCleanupOption eCleanupOption);
		/// <summary>
		/// This returns nothing, so its result can only show as an exception raised by the runtime
		/// from a failing HRESULT.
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
		public virtual extern void ShowDiagSetup([In, ComAliasName("UDELib.wireHWND")] ref _RemotableHandle hwndParent);
		/// <summary>
		/// FHidden hides this member from type-library browsers, though it stays callable.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc(TypeLibFuncFlags.FHidden)]
		public virtual extern void Test_IUDEComponent();
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Add([In, MarshalAs(UnmanagedType.Interface)] IMarkerContainer pIMarkerContainer);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Remove([In, MarshalAs(UnmanagedType.Interface)] IMarkerContainer pIMarkerContainer);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Clear();
		/// <summary>
		/// The custom marshaler turns the native IEnumVARIANT into a .NET IEnumerator. The assembly
		/// version in MarshalType must resolve at run time, or the call fails to marshal.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
		public virtual extern IEnumerator GetEnumerator();
	}
}
