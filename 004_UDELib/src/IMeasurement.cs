/*
 * Declares two COM interfaces for a named series of double values. IMeasurement reads the minimum,
 * maximum, average, count, name and single values by index, and IMeasurementConfig adds an int
 * enable flag. Accessors are plain get_/put_ methods, not C# properties.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace UDELib;

[ComImport]
[Guid("E08EE075-32D8-4112-842B-150D7EFC6E09")]
[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
public interface IMeasurement
{
    [MethodImpl(MethodImplOptions.InternalCall)]
    double get_Minimum();

    [MethodImpl(MethodImplOptions.InternalCall)]
    double get_Maximum();

    [MethodImpl(MethodImplOptions.InternalCall)]
    double get_Average();

    [MethodImpl(MethodImplOptions.InternalCall)]
    double get_Value([In] uint Idx);

    [MethodImpl(MethodImplOptions.InternalCall)]
    uint get_Size();

    [MethodImpl(MethodImplOptions.InternalCall)]
    [return: MarshalAs(UnmanagedType.BStr)]
    string get_Name();

}

[ComImport]
[Guid("51766840-5BFF-4927-AF32-FBDCDFD1C9EB")]
[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
public interface IMeasurementConfig : IMeasurement
{
    /// <summary>
    /// COM interop does not lay out inherited members of an IUnknown interface, so the six
    /// IMeasurement methods are redeclared with new, in the same order, to fill the first vtable
    /// slots ahead of put_Enable and get_Enable.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    new double get_Minimum();

    [MethodImpl(MethodImplOptions.InternalCall)]
    new double get_Maximum();

    [MethodImpl(MethodImplOptions.InternalCall)]
    new double get_Average();

    [MethodImpl(MethodImplOptions.InternalCall)]
    new double get_Value([In] uint Idx);

    [MethodImpl(MethodImplOptions.InternalCall)]
    new uint get_Size();

    [MethodImpl(MethodImplOptions.InternalCall)]
    [return: MarshalAs(UnmanagedType.BStr)]
    new string get_Name();

    [MethodImpl(MethodImplOptions.InternalCall)]
    void put_Enable([In] int Val);

    [MethodImpl(MethodImplOptions.InternalCall)]
    int get_Enable();

}
