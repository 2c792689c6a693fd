/*
 * Wraps a creatable COM memory view object whose methods run natively. It shares the view
 * lifecycle of the locals view: Init with a debug-server object and a storage object, then
 * Cleanup, StoreSettings, GetTitle, GetDbgServer and HelpFunc. On top of these it adds
 * showAddress, which takes a 64-bit address.
 */
using System;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace UDELib
{
	[ComImport, DefaultMember("VerifyAfterWrite"), Guid("F1B292CE-5DB4-41E8-924E-E982778B5EA2"), TypeLibType(TypeLibTypeFlags.FCanCreate), ClassInterface(ClassInterfaceType.None)]
	public class UDEMemSrvClass : IUDEMemSrv, UDEMemSrv, IUdeViewSrv
	{
		/// <summary>
		/// DispId 2 is the only fixed dispatch id in this class, and Address is a full unsigned
		/// 64-bit value.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall), DispId(2)]
		public virtual extern void showAddress([In] ulong Address);
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string GetVersion();
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string GetErrorInfo();
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Init([In, MarshalAs(UnmanagedType.IUnknown)] object pIUnkDbgSrv, [In, MarshalAs(UnmanagedType.IUnknown)] object pIUnkStg);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Cleanup();
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string GetTitle();
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void StoreSettings();
		/// <summary>
		/// The debug server comes back as a raw IUnknown; callers cast it to the interface they
		/// need.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.IUnknown)]
		public virtual extern object GetDbgServer();
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void HelpFunc([In] uint uiHelpContext);
	}
}
