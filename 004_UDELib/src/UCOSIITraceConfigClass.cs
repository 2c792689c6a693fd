/*
 * Makes a COM trace-configuration coclass usable from .NET. Its indexed boolean Parameter property
 * is built from the SpecialName get_ and set_ methods, both keyed by dwIdx. It also has a
 * Configure call, and all of these are forwarded to the native object.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace UDELib
{
	[ClassInterface(ClassInterfaceType.None)]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	[ComImport]
	[Guid("F9743E4E-FE5A-409D-8D54-065485989427")]
	public class UCOSIITraceConfigClass : IRTOSTraceConfigService, UCOSIITraceConfig
	{
		[MethodImpl(MethodImplOptions.InternalCall)]
		[SpecialName]
		public virtual extern void set_Parameter([In] uint dwIdx, [In] bool pbValue);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[SpecialName]
		public virtual extern bool get_Parameter([In] uint dwIdx);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Configure();
	}
}
