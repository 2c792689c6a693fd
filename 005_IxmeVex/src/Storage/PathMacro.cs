namespace IxmeVex.Storage
{
  /// <summary>
  /// A macro usable in path strings, written as $(NAME); derived classes compute the content in CheckContent
  /// </summary>
  public class PathMacro
  {
    private string _strMacroName;
    private string _strDescription;
    protected string _strMacroContent;

    public PathMacro(string strMacroName, string strDescription, string strMacroContent)
    {
      _strMacroName = strMacroName;
      _strDescription = strDescription;
      _strMacroContent = strMacroContent;
    }

    public string Name
    {
      get { return _strMacroName; }
    }

    public string Description
    {
      get { return _strDescription; }
    }

    /// <summary>
    /// The macro as it is written in a path string
    /// </summary>
    public string MacroString
    {
      get { return "$(" + _strMacroName + ")"; }
    }

    public string Content
    {
      get
      {
        CheckContent();
        return _strMacroContent;
      }
    }

    /// <summary>
    /// Updates the content before it is used
    /// </summary>
    public virtual void CheckContent()
    {
    }
  }
}
