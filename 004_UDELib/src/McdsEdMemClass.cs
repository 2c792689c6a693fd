/*
 * Wraps a COM message-trace object with four calls: sample count, per-index sample size and data,
 * per-index sample time, and current position. Their signatures match the first four methods of
 * McdsDecoderClass exactly, so the same call shapes apply to both wrappers.
 */
namespace UDELib;

[global::System.Runtime.InteropServices.ClassInterface(global::System.Runtime.InteropServices.ClassInterfaceType.None)]
[global::System.Runtime.InteropServices.ComConversionLoss]
[global::System.Runtime.InteropServices.TypeLibType(global::System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
[global::System.Runtime.InteropServices.Guid("18D6080D-471D-4B62-822D-65FA31CD1B27")]
[global::System.Runtime.InteropServices.ComImport]
public class McdsEdMemClass : IMsgTrace, McdsEdMem
{
	[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
	public virtual extern void GetSize(out uint pSize);

	[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
	public virtual extern void GetSample([global::System.Runtime.InteropServices.In] uint Idx, out uint pSize, [global::System.Runtime.InteropServices.Out] nint ppData);

	/// <summary>
	/// pTime is a signed 64-bit value returned through an out parameter.
	/// </summary>
	[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
	public virtual extern void GetSampleTime([global::System.Runtime.InteropServices.In] uint Idx, out long pTime);

	[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
	public virtual extern void GetPos(out uint pPos);
}
