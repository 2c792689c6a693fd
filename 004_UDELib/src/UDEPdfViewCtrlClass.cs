/*
 * Wraps a creatable COM view control that implements IUdeViewSrv. It returns version and error
 * text, initialises from two IUnknown pointers, and handles cleanup, title, settings storage,
 * debug-server access and help, all forwarded by DispIds 1 through 8.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace UDELib
{
	[ComImport]
	[ClassInterface(ClassInterfaceType.None)]
	[Guid("A2DEB7B1-2CC1-423D-B904-F5B035D31F8A")]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	public class UDEPdfViewCtrlClass : IUdeViewSrv, UDEPdfViewCtrl
	{
		[DispId(1)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string GetVersion();

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(2)]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string GetErrorInfo();

		/// <summary>
		/// Both arguments are marshalled as raw IUnknown pointers, so no specific interface type is
		/// required on the managed side.
		/// </summary>
		[DispId(3)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Init([MarshalAs(UnmanagedType.IUnknown)] [In] object pIUnkDbgSrv, [MarshalAs(UnmanagedType.IUnknown)] [In] object pIUnkStg);

		[DispId(4)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Cleanup();

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(5)]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string GetTitle();

		[DispId(6)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void StoreSettings();

		/// <summary>
		/// Returns a bare IUnknown as object, and callers cast it to the interface they need, which
		/// performs a QueryInterface.
		/// </summary>
		[DispId(7)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.IUnknown)]
		public virtual extern object GetDbgServer();

		[DispId(8)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void HelpFunc([In] uint uiHelpContext);
	}
}
