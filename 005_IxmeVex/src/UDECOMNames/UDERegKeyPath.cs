/*
 * Builds registry key paths as plain strings from a root path and a version subkey; the paths
 * contain no hive, so callers must open them under a hive key. UDEKeyPathRoot joins the root and
 * the version, and the AddOns and View Server properties append a subkey to that result. The other
 * constants are subkey and value names, some nested with backslashes, for callers to combine with
 * these paths.
 */
using Microsoft.Win32;


namespace UDECOMNames
{
    public static class UDERegKeyPath
    {
        public static string UDEKeyPathRoot 
        {
            // The root constant ends with a backslash and the version has none, giving a path
            // ending in "UDESTK\\5.2" with one separator.
            get { return strUDERootKeyPath + strUDESubKeyCurrentVersion; }
        }

        public static string UDEKeyPathAddOns
        {
            // The subkey begins with a backslash because UDEKeyPathRoot ends without one,
            // producing a path ending in "5.2\\AddOns".
            get { return UDEKeyPathRoot + strUDESubKeyAddOns; }
        }

        public static string UDEKeyPathViewServer
        {
            get { return UDEKeyPathRoot + strUDESubKeyViewSrv; }
        }

        public const string strUDERootKeyPath = "Software\\dranero\\UDESTK\\";

        /// <summary>
        /// Every path built by the properties above includes this string, so changing it moves all
        /// of them to another key.
        /// </summary>
        public const string strUDESubKeyCurrentVersion = "5.2";
        /// <summary>
        /// These four have no leading backslash, unlike the subkey constants below, so appending
        /// one directly to a property result would not insert a separator.
        /// </summary>
        public const string strUDESubKeyPath = "Path";
        public const string strUDESubKeyRelease = "Release";
        public const string strUDESubKeyUpdate = "Update";
        public const string strUDESubKeyHelpPath = "HelpPath";
        public const string strUDESubKeyClients = "\\Clients";
        public const string strUDESubKeyViewSrv = "\\View Server";
        public const string strUDESubKeyHelp = "\\Help";
        public const string strUDESubKeyTargIntfs = "\\TargIntfs";
        public const string strUDESubKeyAddOns = "\\AddOns";
        public const string strUDESubKeyCpuDbs = "\\CpuDbs";
        public const string strUDESubKeyCompilerAddIns = "\\CompilerAddIns";
        public const string strUDESubKeyC16xTargIntfs = "\\C16xTargIntfs";
        public const string strUDESubKeyTcCoreTargIntfs = "\\TcCoreTargIntfs";
        public const string strUDESubKeyTcPCPTargIntfs = "\\TcPCPTargIntfs";

        public const string strUDESubKeyAddOnDefName = "UDE AddOns and Extensions";

        // AuxUserType keys
        public const string strViewsrvRegPathRoot1 = "AuxUserType";
        /// <summary>
        /// Each name holds a backslash, so it is a nested path under AuxUserType, ending in a
        /// numbered segment, rather than a single key.
        /// </summary>
        public const string strViewsrvFullname = "AuxUserType\\1";	    // full server name
        public const string strViewsrvDocumentTitle = "AuxUserType\\2";	// document title
        public const string strViewsrvServername = "AuxUserType\\3";	// server name

        // ToolFrameItems keys
        public const string strViewsrvRegPathRoot2 = "ToolFrameItems";
        public const string strViewsrvShortname = "ToolFrameItems\\ViewServer";	// short server name
        public const string strViewsrvFramename = "ToolFrameItems\\FrameName";	// tool frame name
        public const string strViewsrvMenustr = "ToolFrameItems\\MenuString";	// Name to display in Tool-Window menu
        public const string strViewsrvTooltipstr = "ToolFrameItems\\ToolTipString"; // Name used as tooltip
        public const string strViewsrvMsgstr = "ToolFrameItems\\MessageString";	 // Status bar message
        public const string strViewsrvAccelerator = "ToolFrameItems\\ActivateHotkey"; // Keyboard shortcut
        /// <summary>
        /// Unlike the entries above, these three carry no AuxUserType or ToolFrameItems prefix.
        /// </summary>
        public const string strViewsrvToolbarbm = "ToolBoxBitmap32";	// Tool-Button icon
        public const string strViewsrvFrameicon = "DefaultIcon";	// Tool frame icon
        public const string strViewsrvScript = "DefaultScript";	// Default data script

        // New entries for .NET based view servers
        public const string strViewsrvNetViewFlag = "NetViewServer";
        public const string strViewsrvMultiInstFlag = "MultiInst";
        public const string strNetViewsrvType = "UDEViewServer";
        public const string strNetViewsrvLoaderVal = "ViewServerLoader";
        public const string strNetAddONHiddenVal = "Hidden";
        public const string strNetAddONLoadAlwaysVal = "LoadAlways";
    }
}
