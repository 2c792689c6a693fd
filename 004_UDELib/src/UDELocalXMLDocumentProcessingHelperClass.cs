/*
 * Wraps a creatable COM helper with two natively run methods that both take an XML path and return
 * a bool. The first also hands back an XSL path through an out BSTR, and the second takes a
 * destination path as well.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace UDELib
{
	[ComImport, TypeLibType(TypeLibTypeFlags.FCanCreate), Guid("7A5F6D5A-2DD4-41CC-A3FF-628262244372"), ClassInterface(ClassInterfaceType.None)]
	public class UDELocalXMLDocumentProcessingHelperClass : IUDELocalXMLDocumentProcessing, UDELocalXMLDocumentProcessingHelper
	{
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool SaveXSLStyleSheet([In, MarshalAs(UnmanagedType.BStr)] string wszXMLPath, [MarshalAs(UnmanagedType.BStr)] out string pwszXSLPath);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool CreateHTMLDocument([In, MarshalAs(UnmanagedType.BStr)] string wszXMLPath, [In, MarshalAs(UnmanagedType.BStr)] string wszDestPath);
	}
}
