/*
 * Wraps a creatable COM view object whose methods run natively behind five interfaces. A view is
 * set up by Init, which takes a debug-server object and a storage object as raw IUnknown, and is
 * torn down by Cleanup. NewStackContext and GetStackContext set and read the current stack
 * context. Items are addressed by int handles (hItem): InsertItem and ChangeItem hand back an int
 * through phParent, and the other item calls take a handle.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace UDELib
{
	[ComImport, Guid("CBA91FDA-046A-4543-A035-28669A716645"), ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FCanCreate)]
	public class UDELocalsClass : IUDEWatchAppearance, UDELocals, IUDELocals, IUDECommonWatch, IUdeViewSrv
	{
		/// <summary>
		/// uiStackIndex is unsigned, and the stack context travels as IUnknown so that any COM
		/// object fits.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void NewStackContext([In, MarshalAs(UnmanagedType.IUnknown)] object pUnkNewStackContext, [In] uint uiStackIndex, [In, MarshalAs(UnmanagedType.BStr)] string wszFuncName);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void GetStackContext([MarshalAs(UnmanagedType.IUnknown)] out object ppUnkStackContext);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void InsertItem([MarshalAs(UnmanagedType.BStr)] string sName, int nType, int nChildren, int nParam, out int phParent);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void ChangeItem([MarshalAs(UnmanagedType.BStr)] string sName, int nType, int nChildren, int nParam, int hItem, out int phParent);
		/// <summary>
		/// nValue is an unsigned 64-bit value, so it can carry full 64-bit quantities without a
		/// sign.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void CalculateItem(int hItem, int nFunction, int nMode, ulong nValue);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void SetItemText(int hItem);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void GetItemText(int hItem, [MarshalAs(UnmanagedType.BStr)] out string psName);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void DeleteItem(int hItem);
		/// <summary>
		/// vnValues comes back as a VARIANT turned into object, so callers must check its type
		/// before use.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void InsertItemBatch(int nFunction, [MarshalAs(UnmanagedType.BStr)] string sName, int nType, int nChildren, int nParam, [MarshalAs(UnmanagedType.Struct)] out object vnValues);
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
