/*
 * Wraps a creatable COM bookmark container whose methods run natively. AddBookmark takes a start
 * address and a length and returns a uint, while ByFirstAddress and ByAddressRange return VARIANT
 * results as object.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace UDELib
{
	[ComImport, TypeLibType(TypeLibTypeFlags.FCanCreate), ClassInterface(ClassInterfaceType.None), Guid("E7C9CB70-6F05-44A1-888F-8F2C943AAE28")]
	public class UDEMemoryMarkerContainerClass : IMemoryMarkerContainer, UDEMemoryMarkerContainer
	{
		/// <summary>
		/// wszExpression is optional and travels as a VARIANT despite its string-like name.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern uint AddBookmark([In] ulong ullFirstAddress, [In] ulong ullLength, [In, Optional, MarshalAs(UnmanagedType.Struct)] object wszExpression);
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Struct)]
		public virtual extern object ByFirstAddress([In] ulong ullFirstAddress);
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Struct)]
		public virtual extern object ByAddressRange([In] ulong ullStartAddress, [In] ulong ullLength);
	}
}
