/*
 * Wraps a creatable COM class. Its one extern member has no managed body and is forwarded to the
 * COM object.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace UDELib
{
	/// <summary>
	/// NanoSecondsTimePickerClass Coclass wrapper class
	/// </summary>
	[ComImport,
	Guid("53BE4133-EB57-4D60-A78E-B3483944C516"),
	ClassInterface(ClassInterfaceType.None),
	TypeLibType(TypeLibTypeFlags.FCanCreate)
	]
	public class NanoSecondsTimePickerClass : ITimeNanoSecondsTimePicker, NanoSecondsTimePicker
	{
		/// <summary>
		/// Property-put accessor bound to dispatch ID -512; it takes the font as an IFontDisp
		/// interface pointer.
		/// </summary>
		[SpecialName]
		[DispId(-512)]
		public virtual extern void let_Font([In][MarshalAs(UnmanagedType.Interface)][ComAliasName("stdole.IFontDisp")] stdole.IFontDisp ppFont);
	}
}
