/*
 * Provides the APPLICATION path macro, whose content is the current program's file name cut at its
 * first dot. ApplicationPath stores the path and drops the cached content when the path changes or
 * is cleared. CheckContent recomputes the content only while it is empty.
 */
using System;
using System.Windows.Forms;
using System.Runtime.InteropServices;

namespace UDETraceUseCasesViewServer
{
  [ComVisibleAttribute(false)]
  public class ApplicationPathMacro : IxmeVex.Storage.PathMacro
  {
    private string  _strApplicationPath;

    public ApplicationPathMacro() 
      : base("APPLICATION", "Name of current loaded program", null)
    {

    }
    public string ApplicationPath
    {
      get { return _strApplicationPath; }
      set
      {
        if (value != null)
        {
          if (_strApplicationPath != null && _strApplicationPath != value)
            _strMacroContent = null;
          _strApplicationPath = value;
        }
        else
        {
          _strMacroContent = null;
          _strApplicationPath = value;
        }
      }
    }
  
    public override void CheckContent()
    {
      if (_strMacroContent == null || _strMacroContent.Length == 0)
      {
        if (_strApplicationPath != null)
        {
          try
          {
            System.IO.FileInfo info = new System.IO.FileInfo(_strApplicationPath);
            string name = info.Name;
            // The first dot ends the name, e.g. C:\bin\tool.v2.exe gives tool. A path that fails
            // to parse leaves the content empty.
            int i = name.IndexOf('.');
            if (-1 != i)
              _strMacroContent = name.Substring(0, i);
            else
              _strMacroContent = name;
          }
          catch(Exception){}
        }
      }
    }
  }
}
