using System;
using System.Collections.ObjectModel;

namespace IxmeVex.Storage
{
  /// <summary>
  /// A named set of path macros
  /// </summary>
  public class PathMacroCollection : Collection<PathMacro>
  {
    private string _strCollectionName;

    public PathMacroCollection(string strCollectionName)
    {
      _strCollectionName = strCollectionName;
    }

    public string Name
    {
      get { return _strCollectionName; }
    }

    /// <summary>
    /// Replaces every macro of this collection in strText by its content
    /// </summary>
    public string SubstituteMacros(string strText)
    {
      foreach (PathMacro macro in this)
      {
        int i;
        while ((i = strText.IndexOf(macro.MacroString, StringComparison.OrdinalIgnoreCase)) >= 0)
          strText = strText.Substring(0, i) + (macro.Content ?? "") + strText.Substring(i + macro.MacroString.Length);
      }
      return strText;
    }
  }
}
