/*
 * Makes a COM control coclass usable from .NET. Its one member here, AboutBox, uses DispId -552,
 * the standard OLE about-box id. Because the method is PreserveSig with a void return, a failing
 * result does not raise an exception.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace UDELib
{
	[ComSourceInterfaces("UDELib._DTriCoreCpuWinEvents\0\0")]
	[ClassInterface(ClassInterfaceType.None)]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	[Guid("A03F8515-97B8-4A51-9423-6F67FF10BE69")]
	[ComImport]
	public class TriCoreCpuWinClass : _DTriCoreCpuWin, TriCoreCpuWin, _DTriCoreCpuWinEvents_Event
	{
		[DispId(-552)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		public virtual extern void AboutBox();
	}
}
