using System;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace UDETraceUseCasesViewServer
{
  /// <summary>
  /// A window of the core, given by its handle, as owner of a managed dialog
  /// </summary>
  [ComVisible(false)]
  public class WindowWrapper : IWin32Window
  {
    private IntPtr _hwnd;

    public WindowWrapper(IntPtr handle)
    {
      _hwnd = handle;
    }

    public IntPtr Handle
    {
      get { return _hwnd; }
    }
  }
}
