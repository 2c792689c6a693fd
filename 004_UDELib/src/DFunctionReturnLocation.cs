/*
 * Declares a COM dual interface that describes the located return point of a function. It reports
 * whether the request succeeded, the function name, its last line and instruction, and whether a
 * return instruction was seen. All of these are read-only, and SetBreakpoint and RemoveBreakpoint
 * each report their result as a bool.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace UDELib
{
	[Guid("8CABFDAF-763F-4F5B-B49C-8F39A15220C9")]
	[TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
	[ComImport]
	public interface DFunctionReturnLocation
	{
		[DispId(1)]
		bool RequestSucceeded
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(1)]
			get;
		}

		[DispId(2)]
		string FunctionName
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(2)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
		}

		[DispId(3)]
		uint LastLineNumber
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(3)]
			get;
		}

		[DispId(4)]
		uint LastInstruction
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(4)]
			get;
		}

		[DispId(5)]
		bool ReturnInstructionDetected
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(5)]
			get;
		}

		[DispId(6)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		bool SetBreakpoint();

		[DispId(7)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		bool RemoveBreakpoint();

		/// <summary>
		/// Returned as a VARIANT, so the managed object's runtime type depends on what the
		/// component puts into it.
		/// </summary>
		[DispId(8)]
		object ReturnLocation
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(8)]
			[return: MarshalAs(UnmanagedType.Struct)]
			get;
		}
	}
}
