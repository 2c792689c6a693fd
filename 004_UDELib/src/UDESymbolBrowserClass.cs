/*
 * Wraps a creatable COM symbol browser. It sets its mode from the tagSYMBOLBROWSERMODE enum, takes
 * initial names and values, runs DoModal, and posts the next selected item.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace UDELib
{
	[ComImport]
	[Guid("E6FECC6E-3293-4556-9B26-8736DD1F6B73")]
	[ClassInterface(ClassInterfaceType.None)]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	public class UDESymbolBrowserClass : IUDESymbolBrowser, UDESymbolBrowser
	{
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Mode([In] tagSYMBOLBROWSERMODE eMode);

		/// <summary>
		/// Both parameters are marshalled as VARIANTs, so arrays or other values reach the native
		/// side exactly as the caller builds them.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void InitialValues([MarshalAs(UnmanagedType.Struct)] object vsNames, [MarshalAs(UnmanagedType.Struct)] object vnValues);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void DoModal();

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void PostNextSelectedItem();
	}
}
