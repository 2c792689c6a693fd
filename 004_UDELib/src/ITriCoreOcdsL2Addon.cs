/*
 * Adds Start, Stop and ClearTrace to ITraceAddon as a dual COM interface. They can be called
 * early-bound through the vtable or late-bound through DispIds 1, 2 and 7.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace UDELib
{
	[Guid("30F6B8C5-5F13-4025-97D7-F1CF6A0E08A2")]
	[TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
	[ComImport]
	public interface ITriCoreOcdsL2Addon : ITraceAddon
	{
		[DispId(1)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void Start();

		[DispId(2)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void Stop();

		[DispId(7)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void ClearTrace();
	}
}
