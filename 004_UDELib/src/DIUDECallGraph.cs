/*
 * Declares a read-only COM view of a call graph in which every node is identified by an unsigned
 * 64-bit handle. Callers get child handles for a node, then pass those handles to the per-node and
 * per-edge getters. The scalar counters take an EUDECGCounterQualifier. The counter-object getters
 * also take an EUDECGCounter type and return a UDECGCounter. Export writes to a file path given as
 * a BSTR.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;


namespace UDELib
{
    /// <summary>
    /// FNonExtensible states that the IDispatch side exposes only the members listed here.
    /// </summary>
    [ComImport]
    [Guid("F73555A1-C174-480D-A88D-573DFDC57387")]
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
    public interface DIUDECallGraph
    {
        /// <summary>
        /// The SpecialName get_ members are parameterized COM property getters, which C# surfaces
        /// as plain methods. get_Children returns a VARIANT whose runtime type the caller must
        /// check.
        /// </summary>
        [DispIdAttribute(2)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [SpecialName]
        [return: MarshalAs(UnmanagedType.Struct)]
        object get_Children([In] ulong ullNode);
        [DispIdAttribute(6)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [SpecialName]
        ulong get_FunctionId([In] ulong ullNode);
        [DispIdAttribute(7)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [SpecialName]
        [return: MarshalAs(UnmanagedType.BStr)]
        string get_FunctionName([In] ulong ullNode);
        [DispIdAttribute(8)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [SpecialName]
        ulong get_Ticks([In] ulong ullNode, [In] [ComAliasName("UDELib.EUDECGCounterQualifier")] EUDECGCounterQualifier eQual);
        [DispIdAttribute(9)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [SpecialName]
        ulong get_NodeCalls([In] ulong ullNode, [In] [ComAliasName("UDELib.EUDECGCounterQualifier")] EUDECGCounterQualifier eQual);
        [DispIdAttribute(10)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [SpecialName]
        ulong get_NodeReturns([In] ulong ullNode, [In] [ComAliasName("UDELib.EUDECGCounterQualifier")] EUDECGCounterQualifier eQual);
        /// <summary>
        /// An edge has no handle of its own; it is addressed by its source and target node handles,
        /// passed as two separate parameters.
        /// </summary>
        [DispIdAttribute(11)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [SpecialName]
        ulong get_EdgeCalls([In] ulong ullSourceNode, [In] ulong ullTargetNode, [In] [ComAliasName("UDELib.EUDECGCounterQualifier")] EUDECGCounterQualifier eQual);
        /// <summary>
        /// eType selects which counter object is returned. eQual is the same qualifier that the
        /// scalar getters take.
        /// </summary>
        [DispIdAttribute(12)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [SpecialName]
        [return: MarshalAs(UnmanagedType.Interface)]
        UDECGCounter get_NodeCounter([In] ulong ullNode, [In] [ComAliasName("UDELib.EUDECGCounter")] EUDECGCounter eType, [In] [ComAliasName("UDELib.EUDECGCounterQualifier")] EUDECGCounterQualifier eQual);
        [DispIdAttribute(13)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [SpecialName]
        [return: MarshalAs(UnmanagedType.Interface)]
        UDECGCounter get_EdgeCounter([In] ulong ullSrcNode, [In] ulong ullTgtNode, [In] [ComAliasName("UDELib.EUDECGCounter")] EUDECGCounter eType, [In] [ComAliasName("UDELib.EUDECGCounterQualifier")] EUDECGCounterQualifier eQual);
        [DispIdAttribute(14)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        void Export([In] [MarshalAs(UnmanagedType.BStr)] string szFilePath);
    }
}
