/*
 * Indexed COM container of event/action records, where Size returns the count and ElementAt
 * fetches the record at a uint index as an interface pointer.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace UDELib;


[ComImport]
[Guid("0B1612E0-FF08-4368-9DE3-DC9AE6D1FE3F")]
[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
public interface IMcdsTypesEvtActInfoCont
{
    [MethodImpl(MethodImplOptions.InternalCall)]
    uint Size();

    [MethodImpl(MethodImplOptions.InternalCall)]
    [return: MarshalAs(UnmanagedType.Interface)]
    IMcdsTypesEvtActInfo ElementAt([In] uint Idx);

}
