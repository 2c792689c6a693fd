/*
 * Declares a COM dual interface over an array of uint elements that can be indexed, sized,
 * resized, filled, checksummed and rendered as text.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace UDELib
{
	[TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
	[Guid("67AA8574-E942-4A69-8BEF-78B7927EE57D")]
	[ComImport]
	public interface DIUDEArray
	{
		/// <summary>
		/// DispId 0 makes this indexer the IDispatch default member, so late-bound callers can
		/// index the object directly; elements are uint, while Fill and CalcCheckSum take int
		/// arguments.
		/// </summary>
		[DispId(0)]
		uint this[[In] int Index]
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(0)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(0)]
			[param: In]
			set;
		}

		[DispId(1)]
		int Size
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(1)]
			get;
		}

		[DispId(2)]
		int Type
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(2)]
			get;
		}

		[DispId(3)]
		int CanResize
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(3)]
			get;
		}

		[DispId(4)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void Resize([In] int NewSize);

		[DispId(5)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		int CalcCheckSum([In] int StartVal);

		[DispId(6)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void Fill([In] int Val);

		[DispId(7)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.BStr)]
		string GetAsString();
	}
}
