using System;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

//
// Allgemeine Informationen über eine Assembly werden über die folgenden 
// Attribute gesteuert. Ändern Sie diese Attributwerte, um die Informationen zu modifizieren,
// die einer Assembly zugeordnet sind.
//
[assembly: AssemblyTitle(UDEVersion.LocalVersion.Title)]

[assembly: CLSCompliant(true)]
[assembly: ComVisible(false)]
[assembly: AssemblyVersion(UDEVersion.Version.ComponentVersion)]
[assembly: AssemblyInformationalVersion(UDEVersion.Version.ComponentVersion)]

namespace UDEVersion
{
    static class LocalVersion
    {
        internal const string Version = "52";
        internal const string Title = "UDE Add-In Support";
        internal const string Guid = "b6ee2493-765d-4fb9-8ca1-ee629ea2efba";
        internal const bool COMVisible = false;
    }

    static class Version
    {
        public const string ComponentVersion = "5.2.52." + BuildVersion.BuildNo;
    }

    static class BuildVersion
    {
        public const string BuildNo = "8310";
    }
}
