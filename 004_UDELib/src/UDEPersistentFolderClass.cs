/*
 * Wraps a COM folder object holding persistent traces and subfolders. Traces can be imported into
 * a folder path, subfolders added and items removed. Children are reached by name, by index or by
 * foreach, because implementing IEnumerable lets C# enumerate the native collection directly
 * through a custom-marshalled enumerator.
 */
using System;
using System.Collections;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace UDELib
{
	[ComImport]
	[Guid("1E2E3FE6-C2EC-4C62-9AAF-FE52F2D31B46")]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	[ClassInterface(ClassInterfaceType.None)]
	public class UDEPersistentFolderClass : DIUDEPersistentFolder, UDEPersistentFolder, IEnumerable
	{
		[DispId(4)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern UDEPersistentTrace Import([MarshalAs(UnmanagedType.Struct)] [In] object ImportSource, [MarshalAs(UnmanagedType.BStr)] [In] string FolderPath, [Optional] [MarshalAs(UnmanagedType.Struct)] [In] object Name, [Optional] [MarshalAs(UnmanagedType.Struct)] [In] object Remark);

		[DispId(5)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern UDEPersistentFolder Add([MarshalAs(UnmanagedType.BStr)] [In] string Path, [MarshalAs(UnmanagedType.BStr)] [In] string FolderName);

		/// <summary>
		/// SpecialName and the get_ prefix make this the getter of an indexed Trace property,
		/// looked up by the trace's name.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		[SpecialName]
		[DispId(7)]
		public virtual extern UDEPersistentTrace get_Trace([MarshalAs(UnmanagedType.BStr)] [In] string PersistentTraceName);

		[DispId(8)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Remove([MarshalAs(UnmanagedType.BStr)] [In] string ItemName);

		/// <summary>
		/// DispId 0 is the COM default-value id, so get_Item is the collection's default indexed
		/// property, keyed by an int Index.
		/// </summary>
		[DispId(0)]
		[SpecialName]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern DIUDEPersistentNode get_Item([In] int Index);

		/// <summary>
		/// DispId -4 is the standard new-enum id, and the custom marshaler wraps the returned
		/// IEnumVARIANT as an IEnumerator, which is what lets foreach work.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(-4)]
		[return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
		public virtual extern IEnumerator GetEnumerator();
	}
}
