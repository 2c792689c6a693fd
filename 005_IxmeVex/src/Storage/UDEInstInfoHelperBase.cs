/*
 * Reads the UDE installation and help paths from the UDE key under HKLM once, at construction. A
 * missing installation path falls back to the running application's folder, and a missing help
 * path falls back to the installation path. The properties expose these paths and the user's
 * documents folder. UDEPathMacroCollection wraps the installation and user data paths as the
 * UDEPATH and USERDATA macros.
 */
using System;
using System.IO;
using Microsoft.Win32;

using UDECOMNames;

namespace IxmeVex.Storage
{
  /// <summary>
  /// Installation information of the UDE: installation and help paths (from the UDE registry key),
  /// the user data path, and the path macros $(UDEPATH) and $(USERDATA)
  /// </summary>
  public class UDEInstInfoHelperBase
  {
    public const string _UDEPathMacroCollectionName = "UDEPathMacroCollection";

    private string _strInstallPath;
    private string _strHelpRootPath;
    private string _strUserDataPath;
    private PathMacroCollection _UDEPathMacroCollection;

    public UDEInstInfoHelperBase()
    {
      _strInstallPath = ReadUDEPath(UDERegKeyPath.strUDESubKeyPath);
      // Falls back to the application's folder, trimmed like the registry value so that no stored
      // path ends in a separator.
      if (_strInstallPath == null)
        _strInstallPath = AppDomain.CurrentDomain.BaseDirectory.TrimEnd('\\', '/');
      _strHelpRootPath = ReadUDEPath(UDERegKeyPath.strUDESubKeyHelpPath);
      if (_strHelpRootPath == null)
        _strHelpRootPath = _strInstallPath;
      _strUserDataPath = Environment.GetFolderPath(Environment.SpecialFolder.Personal);
    }

    /// <summary>
    /// Returns null for a missing key, for a missing, empty or non-string value, or for any
    /// exception while reading; otherwise it strips trailing separators, so C:\UDE\ becomes C:\UDE.
    /// </summary>
    private static string ReadUDEPath(string strValueName)
    {
      try
      {
        using (RegistryKey key = Registry.LocalMachine.OpenSubKey(UDERegKeyPath.UDEKeyPathRoot))
        {
          string strPath = (key != null) ? key.GetValue(strValueName) as string : null;
          return string.IsNullOrEmpty(strPath) ? null : strPath.TrimEnd('\\', '/');
        }
      }
      catch (Exception)
      {
        return null;
      }
    }

    public string InstallPath
    {
      get { return _strInstallPath; }
    }

    public string HelpRootPath
    {
      get { return _strHelpRootPath; }
    }

    public string UserDataPath
    {
      get { return _strUserDataPath; }
    }

    public PathMacroCollection UDEPathMacroCollection
    {
      get
      {
        // Built on first use from the paths read in the constructor, then returned unchanged on
        // every later call.
        if (_UDEPathMacroCollection == null)
        {
          _UDEPathMacroCollection = new PathMacroCollection(_UDEPathMacroCollectionName);
          _UDEPathMacroCollection.Add(new PathMacro("UDEPATH", "Installation path of the UDE", _strInstallPath));
          _UDEPathMacroCollection.Add(new PathMacro("USERDATA", "User data path", _strUserDataPath));
        }
        return _UDEPathMacroCollection;
      }
    }
  }
}
