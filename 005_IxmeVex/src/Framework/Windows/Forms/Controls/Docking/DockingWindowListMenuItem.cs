using System;
using System.Windows.Forms;

namespace IxmeVex.Framework.Windows.Forms.Controls.Docking
{
    /// <summary>
    /// A menu item whose drop-down lists the docked windows of a docking manager: a checked entry per visible
    /// window; choosing an entry brings that window up.
    /// </summary>
    public class DockingWindowListMenuItem : ToolStripMenuItem
    {
        private DockingManagerControl _manager;

        public DockingWindowListMenuItem()
        {
            DropDownItems.Add(new ToolStripSeparator());    // keeps the drop-down arrow until the list is filled
            DropDownOpening += ListMenuItem_DropDownOpening;
        }

        public void Initialise(DockingManagerControl manager)
        {
            _manager = manager;
        }

        private void ListMenuItem_DropDownOpening(object sender, EventArgs e)
        {
            DropDownItems.Clear();
            if (_manager != null)
            {
                foreach (DockingControl window in _manager.DockingControls)
                {
                    var item = new ToolStripMenuItem(window.Text) { Checked = window.Visible, Tag = window };
                    item.Click += WindowItem_Click;
                    DropDownItems.Add(item);
                }
            }
        }

        private void WindowItem_Click(object sender, EventArgs e)
        {
            var window = (DockingControl)((ToolStripItem)sender).Tag;
            window.Visible = true;
            window.Select();
        }
    }
}
