/*
 * Exposes one native call that returns a reference time as a double.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace UDELib
{
	[Guid("77B4AE7B-4B6C-4F32-BFEC-A513EFC19110")]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	[ComImport]
	public interface ITraceStatus
	{
		[MethodImpl(MethodImplOptions.InternalCall)]
		double GetRefTime();
	}
}
