/*
 * Runs a string through the added macro collections in the order they were added, each collection
 * receiving the text as the previous one returned it; a null input gives null.
 */
using System.Collections.Generic;

namespace IxmeVex.Storage
{
  /// <summary>
  /// Substitutes the macros of all added collections in path strings
  /// </summary>
  public class PathMacroSubstitution
  {
    private List<PathMacroCollection> _MacroCollections = new List<PathMacroCollection>();

    public void AddMacroSubCollection(PathMacroCollection collection)
    {
      // Null and already added collections are ignored, so each collection is applied at most once
      // per pass.
      if (collection != null && !_MacroCollections.Contains(collection))
        _MacroCollections.Add(collection);
    }

    public void RemoveMacroSubCollection(PathMacroCollection collection)
    {
      _MacroCollections.Remove(collection);
    }

    public string SubstituteMacrosInString(string strText)
    {
      if (strText == null)
        return null;
      foreach (PathMacroCollection collection in _MacroCollections)
        strText = collection.SubstituteMacros(strText);
      return strText;
    }
  }
}
