/*
 * Declares a COM dual interface, derived from DIUECConfig, for loading, applying and querying a
 * configuration through late-bound calls. Configuration data, scripts and libraries all cross the
 * boundary as VARIANTs. Error text is read with GetErrorMsg and cleared with ResetError.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace UDELib
{
	[TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
	[Guid("7D92DF6B-F688-48BE-8357-9EBF2C068203")]
	[ComImport]
	public interface DIGtqConfig : DIUECConfig
	{
		[DispId(1)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void SetConfig([In] [MarshalAs(UnmanagedType.Struct)] object Var);

		[DispId(2)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void Configure();

		[DispId(3)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.BStr)]
		string GetErrorMsg();

		[DispId(4)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void ResetError();

		/// <summary>
		/// Options is marked Optional, so callers may omit it and the runtime passes a
		/// missing-value VARIANT in its place; the bool result comes back from the component.
		/// </summary>
		[DispId(6)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		bool LoadConfig([In] [MarshalAs(UnmanagedType.Struct)] object Config, [Optional] [In] [MarshalAs(UnmanagedType.Struct)] object Options);

		[DispId(7)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void ClearConfig();

		[DispId(9)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void GetGTQ([In] [MarshalAs(UnmanagedType.Struct)] object Var);

		[DispId(10)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void GetScript([In] [MarshalAs(UnmanagedType.Struct)] object Script);

		[DispId(11)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void SetLibrary([In] [MarshalAs(UnmanagedType.Struct)] object Var);
	}
}
