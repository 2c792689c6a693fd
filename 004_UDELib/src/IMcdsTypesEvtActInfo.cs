/*
 * Exposes one event/action record from a COM object as ten getters: seven return BSTR strings
 * marshaled to managed strings, two return enum values and one returns a uint. No state is kept on
 * the managed side, so every call reaches the native object, and a failing HRESULT surfaces as an
 * exception.
 */
namespace UDELib;

using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;


/// <summary>
/// As an IUnknown-based interface, its methods bind by vtable slot in declaration order, so members
/// must not be reordered or inserted between others.
/// </summary>
[ComImport]
[Guid("54FB7E48-8E0F-4C3B-A3E0-3E221FA7D0AF")]
[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
public interface IMcdsTypesEvtActInfo
{
    [MethodImpl(MethodImplOptions.InternalCall)]
    [return: MarshalAs(UnmanagedType.BStr)]
    string GetDataType();

    [MethodImpl(MethodImplOptions.InternalCall)]
    tagACTIONEVENTTYPE GetActionEvent();

    [MethodImpl(MethodImplOptions.InternalCall)]
    [return: MarshalAs(UnmanagedType.BStr)]
    string GetObservationBlock();

    [MethodImpl(MethodImplOptions.InternalCall)]
    [return: MarshalAs(UnmanagedType.BStr)]
    string GetQualifier();

    [MethodImpl(MethodImplOptions.InternalCall)]
    [return: MarshalAs(UnmanagedType.BStr)]
    string GetAction();

    [MethodImpl(MethodImplOptions.InternalCall)]
    [return: MarshalAs(UnmanagedType.BStr)]
    string GetRhs();

    [MethodImpl(MethodImplOptions.InternalCall)]
    [return: MarshalAs(UnmanagedType.BStr)]
    string GetCmd();

    [MethodImpl(MethodImplOptions.InternalCall)]
    [return: MarshalAs(UnmanagedType.BStr)]
    string GetLhs();

    [MethodImpl(MethodImplOptions.InternalCall)]
    tagMCDSOBJTYPE GetRhsEventPool();

    [MethodImpl(MethodImplOptions.InternalCall)]
    uint GetAdrRangeSize();
}
