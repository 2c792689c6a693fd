/*
 * Provides a Graphics object that draws straight onto the screen, backed by a window device
 * context obtained through user32 calls. In frame drag mode it locks updates of the desktop window
 * and takes the desktop's window DC; otherwise it takes the DC for the whole screen. Dispose
 * releases the Graphics, then the lock, then the DC, so each instance should be disposed when
 * drawing ends.
 */
using System;
using System.Runtime.InteropServices;
using System.Drawing;

namespace IxmeVex.Framework.Windows.Forms.General
{
  /// <summary>
  /// A custom version of Graphics that allows drawing to the desktop.
  /// </summary>
  public class DesktopGraphics : IDisposable
  {
    [DllImport("user32.dll")]
    static extern IntPtr GetDesktopWindow();

    [DllImport("User32.dll")]
    static extern IntPtr GetWindowDC(IntPtr hWnd);

    [DllImport("user32.dll")]
    static extern IntPtr GetDCEx(IntPtr hwnd, IntPtr hrgn, uint flags);

    [DllImport("User32.dll")]
    static extern IntPtr ReleaseDC(IntPtr hWnd, IntPtr hDC);

    [DllImport("User32.dll")]
    public static extern bool LockWindowUpdate(IntPtr hWndLock);

    const int DCX_WINDOW = 0x1;
    const int DCX_CACHE = 0x2;
    const int DCX_NORESETATTRS = 0x4;
    const int DCX_CLIPCHILDREN = 0x8;
    const int DCX_CLIPSIBLINGS = 0x10;
    const int DCX_PARENTCLIP = 0x20;
    const int DCX_EXCLUDERGN = 0x40;
    const int DCX_INTERSECTRGN = 0x80;
    const int DCX_EXCLUDEUPDATE = 0x100;
    const int DCX_INTERSECTUPDATE = 0x200;
    const int DCX_LOCKWINDOWUPDATE = 0x400;

    Graphics _graphics = null;
    IntPtr _hDC = IntPtr.Zero;
    bool _bFrameDragMode = false;
    public DesktopGraphics(bool bFrameDragMode)
    {
      CreateDeviceContext(bFrameDragMode);
    }

    public DesktopGraphics()
    {
      CreateDeviceContext(true);
    }

    public Graphics Graphics
    {
      get { return _graphics; }
    }

    public IntPtr HDC
    {
      get { return _hDC; }
    }

    // Return the Graphics object as the default.
    public static implicit operator Graphics(DesktopGraphics graphics)
    {
      return graphics.Graphics;
    }
    // Set up the device context.
    private void CreateDeviceContext(bool bFrameDragMode)
    {
      // clean up an old version if it exists
      Dispose();
      // Set the frame drag mode - which is also
      // expressed in the locking of the window
      // update.
      _bFrameDragMode = bFrameDragMode;
      // Without frame drag mode, take the window
      // device context of the whole screen.
      if (_bFrameDragMode == false)
        _hDC = GetWindowDC(IntPtr.Zero);
      else
      {
        IntPtr hwnd = GetDesktopWindow();
        // DCX_CACHE | DCX_WINDOW is 0x3, and 0x403 once DCX_LOCKWINDOWUPDATE is added; that flag
        // lets this DC draw even though the desktop window is locked.
        uint flags = DCX_CACHE | DCX_WINDOW;
        if (LockWindowUpdate(hwnd) == true)
          flags |= DCX_LOCKWINDOWUPDATE;
        _hDC = GetDCEx(hwnd, IntPtr.Zero, flags);
      }
      // Build the graphics object
      if (_hDC != IntPtr.Zero)
        _graphics = Graphics.FromHdc(_hDC);
    }

    // Clean up the device context.
    public void Dispose()
    {
      if (_graphics != null)
      {
        // The Graphics is disposed before its DC is released because it draws through that DC.
        _graphics.Dispose();
        _graphics = null;
      }
      if (_hDC != IntPtr.Zero)
      {
        if (_bFrameDragMode == true)
        {
          LockWindowUpdate(IntPtr.Zero);
        }
        ReleaseDC(IntPtr.Zero, _hDC);
        _hDC = IntPtr.Zero;
      }
    }



  }
}
