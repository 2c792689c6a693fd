/*
 * Delegate type that receives a single Windows Forms control and returns nothing.
 */
using System.Windows.Forms;

namespace IxmeVex.Framework.Windows.Forms.Controls
{
    public delegate void CancelledActivateHandler(Control child);
}
