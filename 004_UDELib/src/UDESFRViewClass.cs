/*
 * Wraps a creatable COM view that implements both IUDESFRView and IUdeViewSrv and exposes the same
 * eight view-service members as the PDF view control.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace UDELib
{
	/// <summary>
	/// Listing IUdeViewSrv lets this object be used wherever that view-service interface is
	/// expected, alongside UDEPdfViewCtrlClass.
	/// </summary>
	[ComImport]
	[Guid("071710BD-FDFF-495A-B019-98BB1B9DB54C")]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	[ClassInterface(ClassInterfaceType.None)]
	public class UDESFRViewClass : IUDESFRView, UDESFRView, IUdeViewSrv
	{
		/// <summary>
		/// None of these members carries a DispId, unlike the matching members of
		/// UDEPdfViewCtrlClass, yet calls still reach the native object through the interop
		/// runtime.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string GetVersion();

		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string GetErrorInfo();

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Init([MarshalAs(UnmanagedType.IUnknown)] [In] object pIUnkDbgSrv, [MarshalAs(UnmanagedType.IUnknown)] [In] object pIUnkStg);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Cleanup();

		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string GetTitle();

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void StoreSettings();

		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.IUnknown)]
		public virtual extern object GetDbgServer();

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void HelpFunc([In] uint uiHelpContext);
	}
}
