/*
 * Reads one configuration entry from native code: a numeric domain, a name that arrives as a BSTR,
 * and three values that each arrive as a VARIANT. The signature fixes no type for these objects,
 * so callers must check each one's runtime type before casting it.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace UDELib
{
	[Guid("4CAEF4A6-B2BB-41BE-B213-83D8A6EBD60B")]
	[ComImport]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface ITraceConfigDataItem
	{
		[MethodImpl(MethodImplOptions.InternalCall)]
		uint GetDomain();

		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.BStr)]
		string GetName();

		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Struct)]
		object GetValue();

		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Struct)]
		object GetMask();

		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Struct)]
		object GetResetValue();
	}
}
