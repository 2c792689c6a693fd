/*
 * Declares a COM dual interface to run, cancel and export work held by the COM object; only Export
 * takes an argument, a BSTR file path.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;


namespace UDELib
{
    [ComImport]
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
    [Guid("78C19BB4-B11B-47F1-9B94-A13141B49003")]
    public interface DIUDECallGraphAnalyzer
    {
        /// <summary>
        /// DispIds 5, 6 and 9 come from the type library and must be kept as they are.
        /// </summary>
        [DispIdAttribute(5)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        void Run();
        [DispIdAttribute(6)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        void Cancel();
        [DispIdAttribute(9)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        void Export([In] [MarshalAs(UnmanagedType.BStr)] string szFilePath);
    }
}
