using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

#if !LIB_UDE

[assembly: ComVisible(true)]

namespace UDEVersion
{
    internal static class LocalVersion
    {
        // Version number-----
        internal const string Version = "3";

        // File description-----
        internal const string Title = "UDE Breakpoint Window";

        // Guid of assembly-----
        internal const string Guid = "fe273098-b6d9-4044-995a-96cd05048eff";

        // Make the types visible to COM or not?
        internal const bool COMVisible = true;
    }
}

#endif

namespace UDEVersion
{
    internal static class BuildVersion
    {
        public const string BuildNo = "8310";
    }

    static class Version
    {
        public const string ComponentVersion = "5.2.3." + UDEVersion.BuildVersion.BuildNo;
    }
}
