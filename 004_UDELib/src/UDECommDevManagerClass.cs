/*
 * Wraps a native COM object that loads devices and hands back already loaded ones. Init,
 * LoadCommDev and GetLoadedCommDev each take a VARIANT. Every call is forwarded by the runtime
 * with no managed logic.
 */
using System;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace UDELib
{
	[ComImport, Guid("4C25AA4B-1395-4B1C-89CD-75B2859C35FC"), TypeLibType(TypeLibTypeFlags.FCanCreate), ClassInterface(ClassInterfaceType.None), DefaultMember("Version")]
	public class UDECommDevManagerClass : DIUDECommDevManager, UDECommDevManager
	{
		/// <summary>
		/// Unlike Init on the other wrappers, this one returns a bool; a failing HRESULT would
		/// still surface as an exception.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall), DispId(1)]
		public virtual extern bool Init([In, MarshalAs(UnmanagedType.Struct)] object Var);

		[MethodImpl(MethodImplOptions.InternalCall), DispId(2)]
		public virtual extern void Cleanup();

		[MethodImpl(MethodImplOptions.InternalCall), DispId(4)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern DIUDECommDev LoadCommDev([In, MarshalAs(UnmanagedType.Struct)] object Var);

		[MethodImpl(MethodImplOptions.InternalCall), DispId(6)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern DIUDELoadedCommDev GetLoadedCommDev([In, MarshalAs(UnmanagedType.Struct)] object Var);

		/// <summary>
		/// Same test entry point shape as on UDECanRecClass, with an optional Options VARIANT.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall), DispId(99)]
		[return: MarshalAs(UnmanagedType.Struct)]
		public virtual extern object ExecTestFunction([In, MarshalAs(UnmanagedType.Struct)] object Param, [In, Optional, MarshalAs(UnmanagedType.Struct)] object Options);
	}
}
