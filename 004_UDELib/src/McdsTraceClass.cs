/*
 * Wraps a creatable COM class. Each extern method has no managed body, so the runtime forwards
 * calls through the listed interfaces to the COM object identified by the Guid and marshals the
 * results.
 */
using System;
using System.Runtime.InteropServices;


namespace UDELib
{
	/// <summary>
	/// McdsTraceClass Coclass wrapper class
	/// </summary>
	[ComImport,
	Guid("E4087D63-E547-4CD3-B26E-D136E8CF0939"),
	TypeLibType(TypeLibTypeFlags.FCanCreate),
	ClassInterface(ClassInterfaceType.None)
	]
	public class McdsTraceClass : ITraceImpl , McdsTrace
	{
		/// <summary>
		/// MarshalAs Interface returns the COM pointer as a managed wrapper. GetName's BStr result
		/// becomes a managed string in the same way.
		/// </summary>
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern ITracePresentation getPresentation([In, ComAliasName("UDELib.DECODINGLVL")] DECODINGLVL eLevel);

		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string GetName();

		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern IStreamArtefact getStream();

		public virtual extern void SaveStreamCache([In] Guid idUTFResource, [In] Guid idUTFDataBase);

		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern ICodeTraceStreamInterface getCodeTraceStreamIntf();

		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern IDataTraceStreamInterface getDataTraceStreamIntf();
	}
}
