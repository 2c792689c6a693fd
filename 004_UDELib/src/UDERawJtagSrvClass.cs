/*
 * Wraps a creatable COM service for raw JTAG access whose default member is Version. It opens a
 * device from a type string and a serial number, returning a DIUDERawJtagDev interface, and also
 * offers Cleanup and a test entry point.
 */
using System;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace UDELib
{
	[ComImport]
	[ClassInterface(ClassInterfaceType.None)]
	[DefaultMember("Version")]
	[Guid("BADF2CA6-0DA5-41BA-A91F-92BF267636EB")]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	public class UDERawJtagSrvClass : DIUDERawJtagSrv, UDERawJtagSrv
	{
		[DispId(1)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Cleanup();

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(2)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern DIUDERawJtagDev OpenDevice([MarshalAs(UnmanagedType.BStr)] [In] string Type, [In] int SerNum);

		/// <summary>
		/// This uses the same DispId 99 test-entry shape as the memory-tool worker: both arguments
		/// are VARIANTs, and Options may be omitted.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(99)]
		[return: MarshalAs(UnmanagedType.Struct)]
		public virtual extern object ExecTestFunction([MarshalAs(UnmanagedType.Struct)] [In] object Param, [MarshalAs(UnmanagedType.Struct)] [Optional] [In] object Options);
	}
}
