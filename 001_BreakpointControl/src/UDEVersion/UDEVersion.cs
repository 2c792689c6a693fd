/*
 * Assembles a component version string at compile time and keeps per-component constants beside
 * it.
 */
using System;

namespace UDEVersion
{
    internal static class Version
    {
        /// <summary>
        /// Concatenated at compile time; with the current constants this gives "5.2.3.8310".
        /// </summary>
        public const string ComponentVersion = "5." + "2" + "." + LocalVersion.Version + "." + BuildVersion.BuildNo;
    }

    internal static class LocalVersion
    {
        internal const string Version = "3";
        internal const string Title = "UDE Breakpoint Control";
        internal const string Guid = "2fc59890-8824-4161-baaa-ccdb5b9d7adb";
        internal const bool COMVisible = true;
    }
}
