/*
 * Declares a dual COM interface for a native object that holds one VARIANT value. The value can be
 * read and written as a raw VARIANT, as 32-bit or 64-bit unsigned integers, as a boolean or as
 * text, and its type can be read or set as an integer or a string. Every member is an InternalCall
 * stub on a ComImport interface, so the runtime forwards each call to the COM object and no
 * managed code runs.
 */
namespace UDELib
{
    using System;
    using System.Reflection;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// DefaultMember names Var, and Var carries DispId 0, so late-bound callers that use the object
    /// itself as a value get or set Var.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable), DefaultMember("Var"), Guid("C6A4AC4E-4574-4B9F-9E2E-A25EEBC32024"), ComImport]
    public interface DIUDEVariantUtility
    {
        /// <summary>
        /// MarshalAs Struct makes the runtime pass the object as a VARIANT, so any boxed value that
        /// the COM marshaller can convert may be assigned.
        /// </summary>
        [DispId(0)]
        object Var { [return: MarshalAs(UnmanagedType.Struct)] [DispId(0), MethodImpl(MethodImplOptions.InternalCall)] get; [DispId(0), MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.Struct)] set; }

        [MethodImpl(MethodImplOptions.InternalCall), DispId(1)]
        void Clear();
        [DispId(2)]
        int Type { [DispId(2), MethodImpl(MethodImplOptions.InternalCall)] get; [DispId(2), MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }
        [MethodImpl(MethodImplOptions.InternalCall), DispId(3)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetTypeAsString();
        /// <summary>
        /// The boolean comes straight back from the native method, so the caller can tell whether
        /// the string was accepted.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(4)]
        bool SetTypeFromString([MarshalAs(UnmanagedType.BStr), In] string NewVal);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(5)]
        ulong GetValue();
        [DispId(6), MethodImpl(MethodImplOptions.InternalCall)]
        void SetValue([In] ulong NewVal);
        /// <summary>
        /// Options is Optional, so C# callers may omit it and the interop layer then passes a
        /// missing-argument VARIANT in its place.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(7)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetValueAsString([In, Optional, MarshalAs(UnmanagedType.Struct)] object Options);
        [DispId(8), MethodImpl(MethodImplOptions.InternalCall)]
        bool SetValueFromString([In, MarshalAs(UnmanagedType.BStr)] string NewVal, [In, MarshalAs(UnmanagedType.Struct), Optional] object Options);
        [DispId(9), MethodImpl(MethodImplOptions.InternalCall)]
        uint GetUint32([In, Optional, MarshalAs(UnmanagedType.Struct)] object Options);
        [DispId(10), MethodImpl(MethodImplOptions.InternalCall)]
        void SetUint32([In] uint NewVal, [MarshalAs(UnmanagedType.Struct), In, Optional] object Options);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(11)]
        ulong GetUint64([In, MarshalAs(UnmanagedType.Struct), Optional] object Options);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(12)]
        void SetUint64([In] ulong NewVal, [Optional, MarshalAs(UnmanagedType.Struct), In] object Options);
        [DispId(13), MethodImpl(MethodImplOptions.InternalCall)]
        bool GetFlag();
        [DispId(14), MethodImpl(MethodImplOptions.InternalCall)]
        void SetFlag([In] bool NewVal);
    }
}
