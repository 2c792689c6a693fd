/*
 * Pulls raw trace bytes from native code by 64-bit position, and reports a total data size and a
 * message size.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace UDELib
{
	[TypeLibType(TypeLibTypeFlags.FOleAutomation)]
	[Guid("47C0663D-9CBB-4894-B241-A64983252976")]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	[ComImport]
	public interface ITraceDataReader
	{
		/// <summary>
		/// pData is passed by reference, so native code receives the address of that byte. To fill
		/// a buffer, pass its first element and keep Size within the buffer's length.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		uint readTraceData(ulong pos, ref byte pData, uint Size);

		[MethodImpl(MethodImplOptions.InternalCall)]
		ulong getTraceDataSize();

		[MethodImpl(MethodImplOptions.InternalCall)]
		uint getMessageSize();
	}
}
