/*
 * Supplies the customize entry that each toolbar adds: an overflow-only menu item whose drop-down
 * lists that toolbar's items so they can be shown or hidden.
 */
using System.Drawing;
using System.Windows.Forms;

namespace IxmeVex.Framework.Windows.Forms.Controls
{
    public class UDECustomizeButton : ToolStripMenuItem
    {
        /// <summary>
        /// Toolbar size calculations add these constants in place of this item's measured size.
        /// </summary>
        public const int c_iCustomButtonWidth = 29;
        public const int c_iCustomButtonHeight = 20;

        public UDECustomizeButton( ToolStrip parentStrip)
        {
            DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            DropDown = new UDEToolbarContextMenu( this, parentStrip);
            Name = "toolStripDropDownButton1";
            Overflow = System.Windows.Forms.ToolStripItemOverflow.Always;
            Size = new System.Drawing.Size( c_iCustomButtonWidth, c_iCustomButtonHeight);
            Text = "Show or Hide Items";
            ToolTipText = "Customize";
        }
    }
}
