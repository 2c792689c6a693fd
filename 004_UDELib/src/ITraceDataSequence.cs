/*
 * Drives a native sequence list: addSequence passes a name, a location, a 64-bit address and
 * length, and a core name, with every string as a BSTR. Clear and doConfigure take no arguments,
 * and GetSetup returns a UDECompSetup.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace UDELib
{
	[Guid("52E72EC2-7164-49A2-8266-C2602BD26D61")]
	[TypeLibType(TypeLibTypeFlags.FOleAutomation)]
	[ComImport]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface ITraceDataSequence
	{
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		UDECompSetup GetSetup();

		[MethodImpl(MethodImplOptions.InternalCall)]
		void addSequence([In][MarshalAs(UnmanagedType.BStr)] string Name, [In][MarshalAs(UnmanagedType.BStr)] string Location, [In] ulong Adr,
			[In] ulong len, [In][MarshalAs(UnmanagedType.BStr)] string Core);

		[MethodImpl(MethodImplOptions.InternalCall)]
		void Clear();

		[MethodImpl(MethodImplOptions.InternalCall)]
		void doConfigure();
	}
}
