/*
 * Extends the measurement container with its three lookups, redeclared with new so they keep the
 * base vtable slots, and adds canMultiMeasurement, which returns an int.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace UDELib;


[ComImport]
[Guid("D053DFE2-6109-44D2-B220-1009570B8CAD")]
[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
public interface IMeasurementConfigCont : IMeasurementCont
{
    [MethodImpl(MethodImplOptions.InternalCall)]
    new uint Size();

    /// <summary>
    /// Elements come back typed as IMeasurement, and reaching put_Enable needs a cast that runs
    /// QueryInterface and throws InvalidCastException if unsupported.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    [return: MarshalAs(UnmanagedType.Interface)]
    new IMeasurement ElementAt([In] uint Idx);

    [MethodImpl(MethodImplOptions.InternalCall)]
    [return: MarshalAs(UnmanagedType.Interface)]
    new IMeasurement Item([In][MarshalAs(UnmanagedType.BStr)] String Name);

    [MethodImpl(MethodImplOptions.InternalCall)]
    int canMultiMeasurement();
}
