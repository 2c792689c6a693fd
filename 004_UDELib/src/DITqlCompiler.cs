/*
 * Declares a single-method COM dual interface that reads input from an ISequentialStream and
 * returns the compiled result as an ITraceConfigData interface pointer.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace UDELib
{
	[TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
	[Guid("5CDBF222-056D-469F-904D-64D6CE4CDFDF")]
	[ComImport]
	public interface DITqlCompiler
	{
		[DispId(1610743808)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		ITraceConfigData Compile([In] [MarshalAs(UnmanagedType.Interface)] ISequentialStream pInStream);
	}
}
