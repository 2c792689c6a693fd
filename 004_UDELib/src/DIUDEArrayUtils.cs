/*
 * Declares a COM dual interface through which managed code asks a COM object to create, copy, fill
 * and compare DIUDEArray objects. No logic runs on the managed side: every member is implemented
 * by the COM server, and this declaration only fixes how calls are marshaled. The DIUDEArray
 * returned by the create and clone members is the same type that the fill, compare and diff
 * members take back. Data, patterns and options cross the boundary as VARIANTs, so any managed
 * value that converts to a VARIANT can be passed.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace UDELib
{
    /// <summary>
    /// Because the interface is ComImport and dual, the CLR may bind through the vtable. Members
    /// must therefore stay in this declaration order, and each DispId must match the server's type
    /// library. Reordering or renumbering them compiles cleanly but breaks calls at run time.
    /// </summary>
    [ComImport]
    [GuidAttribute("C757F077-D68D-418F-B504-6DA5F2B91810")]
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface DIUDEArrayUtils
    {
        /// <summary>
        /// Var is marshaled as a VARIANT. Options is marked optional, so callers may leave it out.
        /// </summary>
        [DispIdAttribute(1)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        DIUDEArray CreateByteArray([In] [MarshalAs(UnmanagedType.Struct)] object Var, [Optional] [In] [MarshalAs(UnmanagedType.Struct)] object Options);
        [DispIdAttribute(2)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        DIUDEArray CreateWord16Array([In] [MarshalAs(UnmanagedType.Struct)] object Var, [Optional] [In] [MarshalAs(UnmanagedType.Struct)] object Options);
        [DispIdAttribute(3)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        DIUDEArray CreateWord32Array([In] [MarshalAs(UnmanagedType.Struct)] object Var, [Optional] [In] [MarshalAs(UnmanagedType.Struct)] object Options);
        [DispIdAttribute(4)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        DIUDEArray CloneArray([In] [MarshalAs(UnmanagedType.Interface)] DIUDEArray pSrcArray);
        [DispIdAttribute(5)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        void FillWithPattern([In] [MarshalAs(UnmanagedType.Interface)] DIUDEArray pArray, [In] [MarshalAs(UnmanagedType.Struct)] object Pattern);
        /// <summary>
        /// Pattern1 and Pattern2 go over as VARIANTs, while Size1 and Size2 are plain 32-bit ints
        /// passed by value. The interface checks none of them, so the COM server decides which
        /// sizes are accepted.
        /// </summary>
        [DispIdAttribute(6)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        void FillWithCheckerboard([In] [MarshalAs(UnmanagedType.Interface)] DIUDEArray pArray, [In] [MarshalAs(UnmanagedType.Struct)] object Pattern1, [In] int Size1, [In] [MarshalAs(UnmanagedType.Struct)] object Pattern2, [In] int Size2);
        [DispIdAttribute(7)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        void FillWithCounter([In] [MarshalAs(UnmanagedType.Interface)] DIUDEArray pArray, [In] [MarshalAs(UnmanagedType.Struct)] object StartVal);
        [DispIdAttribute(8)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        void FillWithRandomData([In] [MarshalAs(UnmanagedType.Interface)] DIUDEArray pArray);
        [DispIdAttribute(9)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        bool CompareArrays([In] [MarshalAs(UnmanagedType.Interface)] DIUDEArray pArray1, [In] [MarshalAs(UnmanagedType.Interface)] DIUDEArray pArray2);
        /// <summary>
        /// CompareArrays yields only a bool, but DiffArrays returns a VARIANT, so callers must
        /// check the runtime type of the returned object before using it.
        /// </summary>
        [DispIdAttribute(10)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object DiffArrays([In] [MarshalAs(UnmanagedType.Interface)] DIUDEArray pArray1, [In] [MarshalAs(UnmanagedType.Interface)] DIUDEArray pArray2);
        /// <summary>
        /// FillWithCounter32 has DispId 11 and sits after DiffArrays. Its vtable slot comes from
        /// its position, not its id, so it keeps this last place even though it resembles
        /// FillWithCounter.
        /// </summary>
        [DispIdAttribute(11)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        void FillWithCounter32([In] [MarshalAs(UnmanagedType.Interface)] DIUDEArray pArray, [In] [MarshalAs(UnmanagedType.Struct)] object StartVal);
    }
}
