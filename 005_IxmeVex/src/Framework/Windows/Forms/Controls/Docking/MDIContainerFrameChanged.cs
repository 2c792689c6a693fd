/*
 * Delegate type that takes a Rectangle named newBounds and returns nothing.
 */
using System.Drawing;

namespace IxmeVex.Framework.Windows.Forms.Controls.Docking
{
    public delegate void MDIContainerFrameChanged(Rectangle newBounds);
}
