/*
 * Delegate type that takes one UserControl argument and returns nothing.
 */
using System.Windows.Forms;

namespace IxmeVex.Framework.Windows.Forms.Controls.Docking
{
    public delegate void AutoHideControlVisible(UserControl autoSizeControl);

}
