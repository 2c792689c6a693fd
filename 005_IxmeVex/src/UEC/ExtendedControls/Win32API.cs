using System;
using System.Windows.Forms;

namespace IxmeVex.UEC.ExtendedControls
{
    /// <summary>
    /// Window handle of the control that has the keyboard focus, and the .NET control of a window handle.
    /// The focus is read from the open forms (what WinForms knows of it), not asked of user32.
    /// </summary>
    public static class Win32API
    {
        public static IntPtr GetFocus()
        {
            foreach (Form form in Application.OpenForms)
            {
                Control focused = FindFocused(form);
                if (focused != null)
                    return focused.Handle;
            }
            return IntPtr.Zero;
        }

        public static Control GetFrameworkControl(IntPtr hWnd)
        {
            return hWnd == IntPtr.Zero ? null : Control.FromChildHandle(hWnd);
        }

        private static Control FindFocused(Control control)
        {
            if (control.Focused)
                return control;
            foreach (Control child in control.Controls)
                if (child.ContainsFocus)
                    return FindFocused(child);
            return null;
        }
    }
}
