/*
 * Makes a COM add-on coclass usable from .NET. It combines calls to start, stop, snapshot and
 * clear with named address ranges and string range filters, plus read-only profiling properties.
 * Each member is an extern call forwarded by the runtime to the native object created from the
 * Guid, and a failing HRESULT surfaces as an exception. Results are exposed as an IUnknown
 * ResultObject, and ReleaseResultObject takes such an object back.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace UDELib
{
	[Guid("65F72CEF-0BE0-4374-B74B-86FC37CDACCA")]
	[ClassInterface(ClassInterfaceType.None)]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	[ComImport]
	public class TriCoreOcdsL2AddonClass : ITriCoreOcdsL2Addon, TriCoreOcdsL2Addon, IUDEProfilingSupport
	{
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1)]
		public virtual extern void Start();

		[DispId(2)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Stop();

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(7)]
		public virtual extern void ClearTrace();

		/// <summary>
		/// lStart and lEnd are marshaled as VARIANTs, so the range bounds are boxed values rather
		/// than fixed-width integers. eRangeType gives the kind of range.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void DefineRange([MarshalAs(UnmanagedType.BStr)][In] string bsName, [MarshalAs(UnmanagedType.Struct)][In] object lStart, [MarshalAs(UnmanagedType.Struct)][In] object lEnd, [In] tagRangeType eRangeType);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void ClearRanges();

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void SnapShot();

		/// <summary>
		/// Ranges are addressed by a zero- or one-based lIndex as the native object defines it. The
		/// signature only carries an int.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void RemoveRange([In] int lIndex);

		/// <summary>
		/// plIndex receives the index for the added filter, while RemoveRangeFilter identifies a
		/// filter by its string.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void AddRangeFilter([MarshalAs(UnmanagedType.BStr)][In] string wszRangeFilter, out int plIndex);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void RemoveRangeFilter([MarshalAs(UnmanagedType.BStr)][In] string wszRangeFilter);

		/// <summary>
		/// The range name is the BSTR return value. The bounds come back as VARIANTs and the type
		/// as a tagRangeType.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string UserDefinedRange([In] int lIndex, [MarshalAs(UnmanagedType.Struct)] out object plStart, [MarshalAs(UnmanagedType.Struct)] out object plEnd, out tagRangeType peRangeType);

		/// <summary>
		/// The parent window handle travels as a plain int.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void ShowStorageFileDialog([In] int hParent);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void ReleaseResultObject([In][MarshalAs(UnmanagedType.IUnknown)] object pUnkResultObj);
		/// <summary>
		/// ProfilingSourceName and the three properties after it have only getters, so .NET code
		/// can read them but never assign them.
		/// </summary>
		[DispId(0x1a)]
		public virtual extern string ProfilingSourceName { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x1a)] [return: MarshalAs(UnmanagedType.BStr)] get; }
		[DispId(0x1b)]
		public virtual extern object ResultObject { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x1b)] [return: MarshalAs(UnmanagedType.IUnknown)] get; }
		[DispId(0x1c)]
		public virtual extern string ApplicationPath { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x1c)] [return: MarshalAs(UnmanagedType.BStr)] get; }
		[DispId(0x1d)]
		public virtual extern string ExecTimeMeasurementUnit { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x1d)] [return: MarshalAs(UnmanagedType.BStr)] get; }
	}
}
