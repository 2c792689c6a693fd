/*
 * Declares a COM interface for polling a running state and cancelling.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;


namespace UDELib
{
    [Guid("A6A52DA0-DDAD-4353-BF02-387D54BFFA75")]
    [ComImport]
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface DIUDECallGraphExporter
    {
        [DispId(1610743808)]
        bool IsRunning
        {
            [DispId(1610743808)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

        /// <summary>
        /// dwWait is an unsigned 32-bit value. flRemoveOutput defaults to false, so C# callers may
        /// pass dwWait alone.
        /// </summary>
        [DispId(1610743809)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        void Cancel([In] uint dwWait, [In] bool flRemoveOutput = false);
    }
}
