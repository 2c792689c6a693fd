using System;
using System.Collections.Generic;

namespace UDECOMNames
{
    static public class UDERegKeyPath
    {
        public const string strUDERootKeyPath = @"Software\dranero\UDESTK\";
        public const string strUDESubKeyCurrentVersion = "5.2";

        // Key pathes relative to current UDE installation root.
        public static string UDEKeyPathRoot
        {
            get { return strUDERootKeyPath + strUDESubKeyCurrentVersion; }
        }

        public const string strUDESubKeyPath = @"Path";              // UDE application installation path
        public const string strUDESubKeyRelease = @"Release";         // Current UDE release number
        public const string strUDESubKeyUpdate = @"Update";          // Current UDE Update number
        public const string strUDESubKeyHelpPath = @"HelpPath";       // Path to help files
        public const string strUDESubKeyClients = @"\Clients";        // Client applications subkey
        public const string strUDESubKeyViewSrv = @"\View Server";    // View server subkey

        public const string strUDESubKeyHelp = @"\Help";            // IDE and DDM help descriptors
        public const string strUDESubKeyTargIntfs = @"\TargIntfs";      // Common target interface descriptors
        public const string strUDESubKeyAddOns = @"\AddOns";         // List of UDE AddOns
        public const string strUDESubKeyCpuDbs = @"\CpuDbs";         // Cpu files descriptors
        public const string strUDESubKeyCompilerAddIns = @"\CompilerAddIns"; // Compiler AddIns descriptors
        public const string strUDESubKeyC16xTargIntfs = @"\C16xTargIntfs";  // C16x target interface descriptors
        public const string strUDESubKeyTcCoreTargIntfs = @"\TcCoreTargIntfs"; // TCxx Core target interface
        public const string strUDESubKeyTcPCPTargIntfs = @"\TcPCPTargIntfs"; // TCxx PCP target interface

        public const string strUDESubKeyAddOnDefName = "UDE AddOns and Extensions"; // Default UDE AddOn Name
        
        // Key pathes relative to current UDE installation root, key HelpPath.
        public const string strViewsrvRegPathRoot1 = "AuxUserType";      // path to root key see below
        public const string strViewsrvFullname = "AuxUserType\\1"; // registry subkey containing full name of view server (REG_SZ)
        public const string strViewsrvDocumentTitle = "AuxUserType\\2"; // registry subkey containing view server's document name (REG_SZ)
        public const string strViewsrvServername = "AuxUserType\\3"; // registry subkey containing view server name (REG_SZ)
        public const string strViewsrvRegPathRoot2 = "ToolFrameItems"; // path to key for framebar-buttons and menu-items
        public const string strViewsrvShortname = "ToolFrameItems\\ViewServer"; // registry subkey containing short name of view server (REG_SZ)
        public const string strViewsrvFramename = "ToolFrameItems\\FrameName"; // registry subkey containing full, but shorter than strUDESubKeyStrFullname string (REG_SZ)
        public const string strViewsrvMenustr = "ToolFrameItems\\MenuString"; // registry subkey containing string for menu-item (REG_SZ)
        public const string strViewsrvTooltipstr = "ToolFrameItems\\ToolTipString"; // registry subkey containing ToolTip-string for framebarbutton (REG_SZ)
        public const string strViewsrvMsgstr = "ToolFrameItems\\MessageString"; // registry subkey containing message-string for status-bar (REG_SZ)
        public const string strViewsrvAccelerator = "ToolFrameItems\\ActivateHotkey"; // registry subkey containing hotkey string (REG_SZ)
        public const string strViewsrvToolbarbm = "ToolBoxBitmap32"; // registry subkey containing path to framebutton's bitmap (REG_SZ)
        public const string strViewsrvFrameicon = "DefaultIcon"; // registry subkey containing path to viewserver's icon (REG_SZ)
        public const string strViewsrvScript = "DefaultScript"; // registry subkey containing path to default client script (REG_SZ)
        public const string strViewsrvNetViewFlag = "NetViewServer"; // registry subkey for .Net viewserver flag (REG_DWORD)
        public const string strViewsrvMultiInstFlag = "MultiInst";  // registry subkey for .Net multi instance viewserver flag (REG_DWORD)

        // Values to identify .NET based AddONs.
        public const string strNetViewsrvType = "UDEViewServer"; // Content of registry value "Type".
        // The registry value to idetify the .NET based AddONs.
        public const string strNetViewsrvLoaderVal = "ViewServerLoader"; // Value name of key "Loader" below UDEKeyPathAddOns/<Viewsrv key>
        public const string strNetAddONHiddenVal = "Hidden"; // Value name of key "Hidden" below UDEKeyPathAddOns/<Viewsrv key>
        public const string strNetAddONLoadAlwaysVal = "LoadAlways"; // Value name of key "LoadAlways" below UDEKeyPathAddOns/<Viewsrv key>

        // Key pathes relative to current UDE installation root, key AddOns.
        public static string UDEKeyPathAddOns
        {
            get { return UDEKeyPathRoot + strUDESubKeyAddOns; }
        }

        // UDE view server service key path
        public static string UDEKeyPathViewServer
        {
            get { return UDEKeyPathRoot + strUDESubKeyViewSrv; }
        }
    }
}
