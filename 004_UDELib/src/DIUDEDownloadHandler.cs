/*
 * Declares a COM dual interface through which .NET code reads a download handler's identity, mode,
 * error text and update flags, reaches its communication object and enumerates its download items.
 * Calls that fail with an HRESULT surface as exceptions such as COMException.
 */
using System;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace UDELib
{
    /// <summary>
    /// The Guid must equal the native IID. Member order sets the vtable slots, so reordering or
    /// inserting members sends later calls to the wrong native method.
    /// </summary>
    [ComImport, Guid("FEF7ADEE-C148-4BE3-AE18-AB9C39BDB894"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable), DefaultMember("ID")]
    public interface DIUDEDownloadHandler
    {
        /// <summary>
        /// DispId 0 is the COM default value and matches DefaultMember("ID"), so late-bound callers
        /// that read the object itself get ID.
        /// </summary>
        [DispId(0)]
        int ID { [DispId(0), MethodImpl(MethodImplOptions.InternalCall)] get; }
        [DispId(1)]
        string Name { [DispId(1), MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }
        [DispId(2)]
        string Mode { [DispId(2), MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }
        [DispId(3)]
        string Error { [DispId(3), MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }
        [DispId(4)]
        int HandlerId { [DispId(4), MethodImpl(MethodImplOptions.InternalCall)] get; }
        [DispId(5)]
        object AddrExt { [DispId(5), MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Struct)] get; }
        [DispId(6), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        DIUDECommObject GetCommObject();
        [DispId(7)]
        int NumOfDownloadItems { [DispId(7), MethodImpl(MethodImplOptions.InternalCall)] get; }
        /// <summary>
        /// Index is marshalled as a VARIANT, so the COM implementation decides which types and
        /// values it accepts, not this declaration.
        /// </summary>
        [DispId(8), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        DIUDEDownloadItem GetDownloadItem([In, MarshalAs(UnmanagedType.Struct)] object Index);
        [DispId(9)]
        bool UpdateOnConnect { [DispId(9), MethodImpl(MethodImplOptions.InternalCall)] get; }
        [DispId(10)]
        bool UpdateOnReset { [DispId(10), MethodImpl(MethodImplOptions.InternalCall)] get; }
        [DispId(99), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object ExecTestFunction([In, MarshalAs(UnmanagedType.Struct)] object Param, [Optional, In, MarshalAs(UnmanagedType.Struct)] object Options);
    }
}
