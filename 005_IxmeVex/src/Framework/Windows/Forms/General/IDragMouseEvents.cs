/*
 * Interface that exposes mouse down, up, move and leave, plus click and double-click. It uses the
 * standard Windows Forms handler types.
 */
using System;
using System.Windows.Forms;

namespace IxmeVex.Framework.Windows.Forms.General
{
    public interface IDragMouseEvents
    {
        event MouseEventHandler MouseDown;
        event MouseEventHandler MouseUp;
        event MouseEventHandler MouseMove;
        event EventHandler MouseLeave;
        event EventHandler Click;
        event EventHandler DoubleClick;
    }
}
