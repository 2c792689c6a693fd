/*
 * Declares the COM dual interface of a dummy core component. It exposes name, setup and info
 * objects, and control members that reset and step the core, read its status and program counter,
 * and set the status it is asked to reach. DummyReset and both status properties share the
 * tagUDEDummyCore_Status enum, which is passed by value across COM.
 */
using System;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace UDELib
{
    /// <summary>
    /// As with the other interfaces here, the Guid must match the native IID and member order fixes
    /// the vtable layout, so new members belong only at the end.
    /// </summary>
    [ComImport, Guid("4AC70DD5-0638-4CA5-A7AF-31DFC96F7D2D"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable), DefaultMember("Name")]
    public interface DIUDEDummyCore
    {
        [DispId(0)]
        string Name { [DispId(0), MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }
        [DispId(1)]
        string LongName { [DispId(1), MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }
        [DispId(2), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        DIUDECore GetCore();
        [DispId(3)]
        UDECompSetup Setup { [DispId(3), MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        [DispId(4)]
        DIUDECompInfo Info { [DispId(4), MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        [DispId(5)]
        bool Connectable { [DispId(5), MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] [DispId(5)] [param: In] set; }
        [DispId(6), MethodImpl(MethodImplOptions.InternalCall)]
        void DummyReset([In] tagUDEDummyCore_Status ReqStatus);
        [DispId(7)]
        tagUDEDummyCore_Status Status { [DispId(7), MethodImpl(MethodImplOptions.InternalCall)] get; }
        /// <summary>
        /// Status is read-only while ReqStatus can be written, so a requested status is set apart
        /// from the current one; DummyReset also takes a requested status directly.
        /// </summary>
        [DispId(8)]
        tagUDEDummyCore_Status ReqStatus { [DispId(8), MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] [DispId(8)] [param: In] set; }
        [DispId(9), MethodImpl(MethodImplOptions.InternalCall)]
        void DummyStep();
        /// <summary>
        /// PC is a VARIANT in both directions, so the COM side chooses the value's runtime type,
        /// and callers must check it before converting.
        /// </summary>
        [DispId(10)]
        object PC { [DispId(10), MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Struct)] get; [MethodImpl(MethodImplOptions.InternalCall)] [DispId(10)] [param: In, MarshalAs(UnmanagedType.Struct)] set; }
        [DispId(11)]
        string HaltedBy { [DispId(11), MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }
        [DispId(12)]
        object CoreOutput { [DispId(12), MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Struct)] get; }
        /// <summary>
        /// ExecTestFunction shares DispId 99 with the other interfaces here. Options is optional,
        /// so C# callers may omit it, and Type.Missing is sent in its place.
        /// </summary>
        [DispId(99), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object ExecTestFunction([In, MarshalAs(UnmanagedType.Struct)] object Param, [Optional, In, MarshalAs(UnmanagedType.Struct)] object Options);
    }
}
