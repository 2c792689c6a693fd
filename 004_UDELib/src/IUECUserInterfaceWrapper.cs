/*
 * Declares a single-method IUnknown-based COM interface whose call yields a bool; a failing
 * HRESULT raises a COMException instead.
 */
namespace UDELib
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [ComImport, TypeLibType(TypeLibTypeFlags.FNonExtensible), InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("EF0FF144-5DDE-48CF-9A3E-CA4F27D90663")]
    public interface IUECUserInterfaceWrapper
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        bool AskForTaskUpdate();
    }
}
