/*
 * Wraps a COM trace object that reports a sample count and a position. For each index it gives a
 * sample's size, raw data pointer, time, trace type, tick, block name, address, data value and
 * interpreted text, and it also offers an Analyze step. Each per-index getter takes the same
 * unsigned Idx, and all calls forward to the native class behind this CLSID.
 */
namespace UDELib;

/// <summary>
/// ComConversionLoss marks that some native signature details could not be expressed exactly in
/// these managed declarations. Raw pointers such as the result of GetMsgEntryRef appear only as
/// nint.
/// </summary>
[global::System.Runtime.InteropServices.ComConversionLoss]
[global::System.Runtime.InteropServices.ClassInterface(global::System.Runtime.InteropServices.ClassInterfaceType.None)]
[global::System.Runtime.InteropServices.TypeLibType(global::System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
[global::System.Runtime.InteropServices.Guid("9CB87D62-6C8B-4371-8499-67A16337DDBD")]
[global::System.Runtime.InteropServices.ComImport]
public class McdsDecoderClass : IMcdsTrace, McdsDecoder
{
	[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
	public virtual extern void GetSize(out uint pSize);

	[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
	public virtual extern void GetSample([global::System.Runtime.InteropServices.In] uint Idx, out uint pSize, [global::System.Runtime.InteropServices.Out] nint ppData);

	/// <summary>
	/// Sample time comes back as a signed 64-bit value, while GetTick returns an unsigned 64-bit
	/// tick.
	/// </summary>
	[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
	public virtual extern void GetSampleTime([global::System.Runtime.InteropServices.In] uint Idx, out long pTime);

	[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
	public virtual extern void GetPos(out uint pPos);

	[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
	public virtual extern uint GetMsgPos([global::System.Runtime.InteropServices.In] uint Idx);

	/// <summary>
	/// This GetType takes an index, so it is an overload beside the parameterless object.GetType().
	/// Calling GetType() with no argument still returns the .NET runtime type, not a trace type.
	/// </summary>
	[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
	public virtual extern tagMCDSTRACETYPE GetType([global::System.Runtime.InteropServices.In] uint Idx);

	[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
	public virtual extern ulong GetTick([global::System.Runtime.InteropServices.In] uint Idx);

	[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
	[return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
	public virtual extern string GetBlock([global::System.Runtime.InteropServices.In] uint Idx);

	[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
	public virtual extern uint GetAdr([global::System.Runtime.InteropServices.In] uint Idx);

	/// <summary>
	/// The data value is marshaled as a VARIANT, so the boxed .NET type of the result depends on
	/// what the native side stores in it.
	/// </summary>
	[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
	[return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Struct)]
	public virtual extern object GetData([global::System.Runtime.InteropServices.In] uint Idx);

	[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
	[return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
	public virtual extern string GetInterpret([global::System.Runtime.InteropServices.In] uint Idx);

	[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
	public virtual extern void Analyze();

	/// <summary>
	/// The returned nint is a raw native address that the marshaler does not interpret, so reading
	/// through it is up to the caller.
	/// </summary>
	[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
	public virtual extern nint GetMsgEntryRef([global::System.Runtime.InteropServices.In] uint Idx);
}
