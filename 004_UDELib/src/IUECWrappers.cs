/*
 * Groups six settable COM interface references in one vtable-bound container, so one component can
 * hand them to another. Each property has a getter and a setter, and each of these takes its own
 * slot in declaration order. Reordering the properties therefore shifts every later slot.
 */
namespace UDELib
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// FNonExtensible marks in the type library that no members are added at run time; it does not
    /// change vtable dispatch.
    /// </summary>
    [ComImport, Guid("6042D3F0-F0F4-4A9A-8AF4-B10184E908AF"), TypeLibType(TypeLibTypeFlags.FNonExtensible), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IUECWrappers
    {
        /// <summary>
        /// Getters return a runtime callable wrapper around the native pointer. Setters pass the
        /// COM interface pointer behind the given object, marshaled as that interface type.
        /// </summary>
        [DispId(0x60010000)]
        IUECCompilerWrapper CompilerWrapper { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.Interface)] set; }

        [DispId(0x60010002)]
        IUECSymbolWrapper SymbolWrapper { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.Interface)] set; }

        [DispId(0x60010004)]
        IUECConfigInfoWrapper ConfigInfoWrapper { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.Interface)] set; }

        [DispId(0x60010006)]
        IUECDeviceInfoWrapper DeviceInfoWrapper { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.Interface)] set; }

        [DispId(0x60010008)]
        IUECUserInterfaceWrapper UserInterfaceWrapper { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.Interface)] set; }

        /// <summary>
        /// This is the last slot pair, so any new member would have to follow it to keep the
        /// existing slots in place.
        /// </summary>
        [DispId(0x6001000a)]
        IUECGtqFunctionCallWrapper GtqFunctionCallWrapper { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.Interface)] set; }
    }
}
