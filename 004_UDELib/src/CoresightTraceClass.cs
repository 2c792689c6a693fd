/*
 * Gives managed code a creatable COM class that serves ITraceAddon, with start, stop and clear
 * operations forwarded to the COM object.
 */
namespace UDELib
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [ClassInterface(ClassInterfaceType.None), Guid("E33A1F53-AC9D-4B94-A22B-1A84B80825B3"), TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [ComImport]
    public class CoresightTraceClass : ITraceAddon, CoresightTrace
    {
        /// <summary>
        /// DispIds 1, 2 and 7 are the identifiers that late-bound callers use; they need not be
        /// consecutive.
        /// </summary>
        [DispId(1), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Start();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(2)]
        public virtual extern void Stop();
        [DispId(7), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void ClearTrace();
    }
}
