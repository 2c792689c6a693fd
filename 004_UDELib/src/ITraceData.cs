/*
 * Dual COM interface over a trace data set: Count reads its size, Save takes a file name as a
 * BSTR, and Columns returns an IColumns object. Late-bound callers use the DispIds, while
 * early-bound calls use vtable order.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace UDELib
{
	[Guid("E5325E58-4B3D-43C0-9676-2BFF43BDA381")]
	[TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
	[ComImport]
	public interface ITraceData
	{
		[DispId(1)]
		int Count
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(1)]
			get;
		}

		[DispId(2)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void Save([In][MarshalAs(UnmanagedType.BStr)] string FileName);

		[DispId(10)]
		IColumns Columns
		{
			[DispId(10)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}
	}
}
