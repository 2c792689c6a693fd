/*
 * Wraps a creatable COM trace class. Its extern methods have no managed body; the runtime routes
 * each call through the implemented interfaces to the COM object named by the Guid.
 */
using System;
using System.Runtime.InteropServices;

namespace UDELib
{
	/// <summary>
	/// NexusTrace2Class Coclass wrapper class
	/// </summary>
	[ComImport,
	Guid("90E2FCAF-808A-4419-A9DE-CEE0A5A1DAFA"),
	TypeLibType(TypeLibTypeFlags.FCanCreate),
	ClassInterface(ClassInterfaceType.None)
	]
	public class NexusTrace2Class : ITraceImpl , NexusTrace2
	{
		/// <summary>
		/// The returned presentation and stream objects come back as COM interface pointers wrapped
		/// for managed use.
		/// </summary>
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern ITracePresentation getPresentation([In, ComAliasName("UDELib.DECODINGLVL")] DECODINGLVL eLevel);

		/// <summary>
		/// The BSTR result is converted to a managed string.
		/// </summary>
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
