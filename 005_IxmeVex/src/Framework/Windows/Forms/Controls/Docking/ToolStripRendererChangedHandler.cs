/*
 * Delegate type that passes a DockingManagerControl together with a new ToolStripRenderer.
 */
using System.Windows.Forms;

namespace IxmeVex.Framework.Windows.Forms.Controls.Docking
{
    public delegate void ToolStripRendererChangedHandler(DockingManagerControl control, ToolStripRenderer newRenderer);
}
