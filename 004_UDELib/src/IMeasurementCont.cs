/*
 * Container of measurements reached two ways: by uint position through ElementAt, with Size giving
 * the count, or by name through Item, which passes the name as a BSTR.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace UDELib;

[ComImport]
[Guid("0B75297E-04B3-4A59-AE3B-9C23DD7D1E36")]
[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
public interface IMeasurementCont
{

	[MethodImpl(MethodImplOptions.InternalCall)]
	uint Size();

    [MethodImpl(MethodImplOptions.InternalCall)]
   	[return: MarshalAs(UnmanagedType.Interface)]
	IMeasurement ElementAt([In] uint Idx);

    [MethodImpl(MethodImplOptions.InternalCall)]
	[return: MarshalAs(UnmanagedType.Interface)]
	IMeasurement Item([In][MarshalAs(UnmanagedType.BStr)] string Name);

}
