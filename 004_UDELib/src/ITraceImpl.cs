/*
 * Gives access to one native trace source: a presentation chosen by decoding level, a name, a
 * stream artefact, and separate code-trace and data-trace stream interfaces. SaveStreamCache takes
 * two GUIDs naming a resource and a database.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace UDELib
{
	[Guid("1AC90E08-B418-43EB-940C-F2F2DA96DDF3")]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	[ComImport]
	public interface ITraceImpl
	{
		/// <summary>
		/// ComAliasName only records the type-library alias, and the argument still marshals as the
		/// DECODINGLVL enum.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		ITracePresentation getPresentation([In][ComAliasName("UDELib.DECODINGLVL")] DECODINGLVL eLevel);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.BStr)]
		string GetName();

		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		IStreamArtefact getStream();

		[MethodImpl(MethodImplOptions.InternalCall)]
		void SaveStreamCache([In] Guid idUTFResource, [In] Guid idUTFDataBase);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		ICodeTraceStreamInterface getCodeTraceStreamIntf();

		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		IDataTraceStreamInterface getDataTraceStreamIntf();
	}
}
