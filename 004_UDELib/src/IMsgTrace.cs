/*
 * Reads a message trace, where GetSize gives the sample count, GetSample and GetSampleTime take a
 * sample index, and GetPos reports a position. Results come back through out parameters, and each
 * call's failing HRESULT is turned into an exception.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace UDELib;

   [ComImport]
   [Guid("7EF0D838-C585-43D7-9C36-4E20895F96CB")]
   [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
   [ComConversionLoss]
public interface IMsgTrace
{
    [MethodImpl(MethodImplOptions.InternalCall)]
    void GetSize(out uint pSize);

    [MethodImpl(MethodImplOptions.InternalCall)]
    void GetSample([In] uint Idx, out uint pSize, [Out] IntPtr ppData);

    [MethodImpl(MethodImplOptions.InternalCall)]
    void GetSampleTime([In] uint Idx, out long pTime);

    [MethodImpl(MethodImplOptions.InternalCall)]
    void GetPos(out uint pPos);
}
