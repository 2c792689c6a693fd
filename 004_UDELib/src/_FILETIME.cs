/*
 * Mirrors the Windows FILETIME layout as two 32-bit halves of one 64-bit value, eight bytes with
 * no padding.
 */
namespace UDELib
{
    using System.Runtime.InteropServices;

    [StructLayout(LayoutKind.Sequential, Pack=4)]
    public struct _FILETIME
    {
        /// <summary>
        /// To rebuild the value, compute ((ulong)dwHighDateTime &lt;&lt; 32) | dwLowDateTime; for
        /// example, high 1 and low 5 give 4294967301.
        /// </summary>
        public uint dwLowDateTime;
        public uint dwHighDateTime;
    }
}
