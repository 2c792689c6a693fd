/*
 * Extends ITraceDataSequence with a code-trace call that takes a core name, a numeric MCDS trace
 * mode and a read-only core count.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace UDELib
{
	[Guid("F9BF55AA-8DF2-4B39-A96D-7AD4B6AA99FF")]
	[TypeLibType(TypeLibTypeFlags.FOleAutomation)]
	[ComImport]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface ITraceDataSequenceWithCodeTrace : ITraceDataSequence
	{
		/// <summary>
		/// COM interop ignores managed interface inheritance when it lays out the vtable. The four
		/// base members are therefore redeclared here with new, first and in the base's order.
		/// Adding or reordering them would shift every later slot, including addCodeTrace,
		/// setMcdsTraceMode and CoreCount.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		new UDECompSetup GetSetup();

		[MethodImpl(MethodImplOptions.InternalCall)]
		new void addSequence([In][MarshalAs(UnmanagedType.BStr)] string Name, [In][MarshalAs(UnmanagedType.BStr)] string Location, [In] ulong Adr,
			[In] ulong len, [In][MarshalAs(UnmanagedType.BStr)] string Core);

		[MethodImpl(MethodImplOptions.InternalCall)]
		new void Clear();

		[MethodImpl(MethodImplOptions.InternalCall)]
		new void doConfigure();

		[MethodImpl(MethodImplOptions.InternalCall)]
		void addCodeTrace([In][MarshalAs(UnmanagedType.BStr)] string Core);

		[MethodImpl(MethodImplOptions.InternalCall)]
		void setMcdsTraceMode([In] uint Mode);

		[DispId(1610743810)]
		uint CoreCount
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}
	}
}
