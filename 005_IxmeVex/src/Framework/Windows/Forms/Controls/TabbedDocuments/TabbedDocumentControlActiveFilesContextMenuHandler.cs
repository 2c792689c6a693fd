/*
 * Builds a pop-up menu that lists every document control held by one TabbedDocumentControl and
 * selects the one clicked. Show rebuilds the menu on each call, together with a map from menu item
 * to control. The click handler uses that map to find the control to select.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;

namespace IxmeVex.Framework.Windows.Forms.Controls.TabbedDocuments
{
    sealed class TabbedDocumentControlActiveFilesContextMenuHandler
    {
        #region declarations
        private Dictionary<ToolStripMenuItem, Control> _mapContextMenuToControl;
        private TabbedDocumentControl _tabbedDocumentControl;
        #endregion

        #region construction

        public TabbedDocumentControlActiveFilesContextMenuHandler(TabbedDocumentControl tabbedDocumentControl)
        {
            _tabbedDocumentControl = tabbedDocumentControl;
            _mapContextMenuToControl = new Dictionary<ToolStripMenuItem, Control>();
        }

        #endregion

        #region methods

        public void Show(System.Drawing.Rectangle screenRectOfButton)
        {
            ContextMenuStrip ctxMenu = new ContextMenuStrip();

            // The map holds only the items of the menu being built now, and the items of earlier
            // menus are dropped.
            _mapContextMenuToControl.Clear();
            foreach (Control control in _tabbedDocumentControl.Items)
            {
                string sTooltiptext = _tabbedDocumentControl.ToolTipText(control);
                // A control without tooltip text is labelled with its button title instead.
                if ("" == sTooltiptext)
                    sTooltiptext = _tabbedDocumentControl.ButtonTitle(control);
                ToolStripMenuItem menuItem = new ToolStripMenuItem(sTooltiptext);
                // An entry is checked when either its tab button or the control itself is visible.
                menuItem.Checked = _tabbedDocumentControl.ButtonVisible(control) || control.Visible;
                ctxMenu.Items.Add(menuItem);
                menuItem.Click += new EventHandler(ContextMenuItem_Click);
                _mapContextMenuToControl.Add(menuItem, control);
            }

            // Dispose is posted with BeginInvoke, so it runs after the Closed event has finished
            // rather than inside it.
            ctxMenu.Closed += delegate { ctxMenu.BeginInvoke(new MethodInvoker(ctxMenu.Dispose)); };
            // Left and Bottom place the menu's top-left corner just under the button that opened
            // it.
            ctxMenu.Show(screenRectOfButton.Left, screenRectOfButton.Bottom);
        }
        #endregion

        #region event handler
        private void ContextMenuItem_Click(object sender, EventArgs e)
        {
            ToolStripMenuItem menuItem = sender as ToolStripMenuItem;
            // This handler is attached only to items that Show also puts in the map.
            Control control = _mapContextMenuToControl[menuItem];
            _tabbedDocumentControl.SelectControlAdvanced(control, true, true, null, true);
        }
        #endregion
    }
}
