/*
 * Holds the build number constant that Version.ComponentVersion appends last.
 */
namespace UDEVersion
{
    internal static class BuildVersion
    {
        public const string BuildNo = "8310";
    }
}
