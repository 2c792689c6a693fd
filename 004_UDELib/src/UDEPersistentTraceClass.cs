/*
 * Wraps a creatable COM trace object with three forwarded calls: export to a file path, load into
 * a DIUDETraceStream, and unload.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace UDELib
{
	[ComImport]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	[ClassInterface(ClassInterfaceType.None)]
	[Guid("D140CB15-288E-44BF-9F28-835E102B8688")]
	public class UDEPersistentTraceClass : DIUDEPersistentTrace, UDEPersistentTrace
	{
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(4)]
		public virtual extern void Export([MarshalAs(UnmanagedType.BStr)] [In] string PersistentTraceFilePath);

		/// <summary>
		/// The stream comes back as a COM interface pointer wrapped in a managed proxy.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(5)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern DIUDETraceStream Load();

		[DispId(6)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Unload();
	}
}
