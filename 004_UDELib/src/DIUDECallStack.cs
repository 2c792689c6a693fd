/*
 * Declares a read-only COM collection of DIUDECallFrame objects, indexed by int through its
 * default member and sized by Count.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;


namespace UDELib
{
    [Guid("4B39ACF0-149D-4C0A-8D91-9847670253F7")]
    [ComImport]
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface DIUDECallStack
    {
        /// <summary>
        /// DispId 0 makes the indexer the default member. Idx is a plain int with no range check on
        /// the managed side.
        /// </summary>
        [DispId(0)]
        DIUDECallFrame this[[In] int Idx]
        {
            [DispIdAttribute(0)]
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }

        [DispId(1)]
        int Count {[DispIdAttribute(1)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        get; }
    }
}
