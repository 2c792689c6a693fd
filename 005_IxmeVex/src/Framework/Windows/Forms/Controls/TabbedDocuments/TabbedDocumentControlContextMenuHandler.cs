/*
 * Builds context menus for tab groups. Show pops up a menu for one TabbedDocumentControl with
 * Close plus the tab-group actions that control allows. AppendToGlobalLocalMovePopupMenu adds a
 * submenu to another menu for moving a DockingControl into an existing or a new document pane.
 * Every item's click handler forwards to the TabbedDocumentControl or the DockingControl the
 * handler was built with.
 */
using System;
using System.Windows.Forms;
using IxmeVex.Framework.Windows.Forms.Controls.Docking;

namespace IxmeVex.Framework.Windows.Forms.Controls.TabbedDocuments
{
    sealed class TabbedDocumentControlContextMenuHandler
    {
        #region declarations
        TabbedDocumentControl _tabbedDocumentControl;
        TabbedDocumentControlContainer _documentControlContainer;
        DockingControl _control = null;
        #endregion

        #region construction
        /// <summary>
        /// Leaves _control and _documentControlContainer null. Handlers built this way serve Show
        /// but not AppendToGlobalLocalMovePopupMenu or its click handlers, which read those fields.
        /// </summary>
        public TabbedDocumentControlContextMenuHandler(TabbedDocumentControl tabbedDocumentControl)
        {
            _tabbedDocumentControl = tabbedDocumentControl;
        }
        #endregion construction

        #region construction
        /// <summary>
        /// Takes the tab group from the docking control and the document container from the
        /// control's manager.
        /// </summary>
        public TabbedDocumentControlContextMenuHandler(DockingControl Control)
        {
            _control = Control;
            _tabbedDocumentControl = _control.TabbedDocumentContainer;
            _documentControlContainer = _control.Manager.TabbedDocumentContainer;
        }
        #endregion construction

        #region methods
        /// <summary>
        /// Close always comes first. A single separator goes before whichever optional tab-group
        /// item comes first, and none is added when no optional item applies.
        /// </summary>
        public void Show(System.Drawing.Point screenLocation)
        {
            ContextMenuStrip ctxMenu = new ContextMenuStrip();
            ToolStripMenuItem menuItem = new ToolStripMenuItem("Close");
            ctxMenu.Items.Add(menuItem);
            menuItem.Click += new EventHandler(ContextMenuItem_Close);
            bool bAddSeparator = false;
            if (_tabbedDocumentControl.CanCreateNewHorizontalTabGroup)
            {
                if (!bAddSeparator)
                {
                    ctxMenu.Items.Add(new ToolStripSeparator());
                    bAddSeparator = true;
                }
                ToolStripMenuItem createNewHorizontalTabGroupMenuItem = new ToolStripMenuItem("New Horizontal Tab Group");
                ctxMenu.Items.Add(createNewHorizontalTabGroupMenuItem);
                createNewHorizontalTabGroupMenuItem.Image = global::IxmeVex.Properties.Resources.HorizontalTile;
                createNewHorizontalTabGroupMenuItem.Click += new EventHandler(ContextMenuItem_NewHorizontalTabGroup);
            }
            if (_tabbedDocumentControl.CanCreateNewVerticalTabGroup)
            {
                if (!bAddSeparator)
                {
                    ctxMenu.Items.Add(new ToolStripSeparator());
                    bAddSeparator = true;
                }
                ToolStripMenuItem createNewVerticalTabGroupMenuItem = new ToolStripMenuItem("New Vertical Tab Group");
                ctxMenu.Items.Add(createNewVerticalTabGroupMenuItem);
                createNewVerticalTabGroupMenuItem.Image = global::IxmeVex.Properties.Resources.VerticalTile;
                createNewVerticalTabGroupMenuItem.Click += new EventHandler(ContextMenuItem_NewVerticalTabGroup);
            }
            if (_tabbedDocumentControl.CanMoveToPreviousTabGroup())
            {
                if (!bAddSeparator)
                {
                    ctxMenu.Items.Add(new ToolStripSeparator());
                    bAddSeparator = true;
                }
                ToolStripMenuItem moveToPreviousTabGroupMenuItem = new ToolStripMenuItem("Move to Prevoius Tab Group");
                ctxMenu.Items.Add(moveToPreviousTabGroupMenuItem);
                moveToPreviousTabGroupMenuItem.Click += new EventHandler(ContextMenuItem_MoveToPreviousTabGroup);
            }
            if (_tabbedDocumentControl.CanMoveToNextTabGroup())
            {
                if (!bAddSeparator)
                {
                    ctxMenu.Items.Add(new ToolStripSeparator());
                    bAddSeparator = true;
                }
                ToolStripMenuItem moveToNextTabGroupMenuItem = new ToolStripMenuItem("Move to Next Tab Group");
                ctxMenu.Items.Add(moveToNextTabGroupMenuItem);
                moveToNextTabGroupMenuItem.Click += new EventHandler(ContextMenuItem_MoveToNextTabGroup);
            }
            // Dispose is posted so that it runs after the Closed event returns rather than during
            // it.
            ctxMenu.Closed += delegate { ctxMenu.BeginInvoke(new MethodInvoker(ctxMenu.Dispose)); };
            ctxMenu.Show(screenLocation);
        }

        /// <summary>
        /// Lists one entry per document pane, except the pane the control is already in. Labels
        /// count from 1, while Tag holds the 0-based index. For example, with three panes and the
        /// control in the second, the entries read pane 1 and pane 3, with tags 0 and 2.
        /// </summary>
        public void AppendToGlobalLocalMovePopupMenu(ContextMenuStrip ParentMenuStrip)
        {
            ToolStripMenuItem moveMenuItem = new ToolStripMenuItem("Tabbed document");
            ParentMenuStrip.Items.Add(moveMenuItem);
            // -1 matches no pane, so a control outside tabbed documents sees every pane listed.
            int nowInDocumentPaneIndex = -1;
            bool canCreateHorz = false;
            bool canCreateVert = false;
            // Inside a tab group, that group decides whether new groups can be made. Otherwise the
            // document container decides.
            if (_control.IsInsideTabbedDocument)
            {
                nowInDocumentPaneIndex = _documentControlContainer.Items.IndexOfPanel(_tabbedDocumentControl);
                canCreateHorz = _tabbedDocumentControl.CanCreateNewHorizontalTabGroup;
                canCreateVert = _tabbedDocumentControl.CanCreateNewVerticalTabGroup;
            }
            else
            {
                canCreateHorz = _documentControlContainer.CanCreateNewHorizontalTabGroup;
                canCreateVert = _documentControlContainer.CanCreateNewVerticalTabGroup;
            }
            bool bAddSeparator = false;
            for (int i = 0; i < _documentControlContainer.Items.Count; i++)
            {
                if (i != nowInDocumentPaneIndex)
                {
                    ToolStripMenuItem itemMenuItem = new ToolStripMenuItem(string.Format ("Add to document pane {0}",i+1));
                    moveMenuItem.DropDownItems.Add(itemMenuItem);
                    itemMenuItem.Tag = string.Format ("{0}",i);
                    itemMenuItem.Click += new EventHandler(ContextMenuItemToDocumentPane_Click);
                    bAddSeparator = true;
                }
            }
            // bAddSeparator is reset after the first separator, so at most one separates the pane
            // entries from the new-group entries. None appears when no pane entry was added.
            if (canCreateHorz)
            {
                if (bAddSeparator)
                {
                    moveMenuItem.DropDownItems.Add(new ToolStripSeparator());
                    bAddSeparator = false;
                }
                ToolStripMenuItem itemMenuItem=new ToolStripMenuItem("New Horizontal Tab Group");
                moveMenuItem.DropDownItems.Add(itemMenuItem);
                itemMenuItem.Image = global::IxmeVex.Properties.Resources.HorizontalTile;
                itemMenuItem.Click += new EventHandler(ContextMenuItemToNewHorzDocumentPane_Click);
            }
            if (canCreateVert)
            {
                if (bAddSeparator)
                {
                    moveMenuItem.DropDownItems.Add(new ToolStripSeparator());
                    bAddSeparator = false;
                }
                ToolStripMenuItem itemMenuItem = new ToolStripMenuItem("New Vertical Tab Group");
                moveMenuItem.DropDownItems.Add(itemMenuItem);
                itemMenuItem.Image = global::IxmeVex.Properties.Resources.VerticalTile;
                itemMenuItem.Click += new EventHandler(ContextMenuItemToNewVertDocumentPane_Click);
            }
        }
        #endregion
        #region event handler
        private void ContextMenuItem_Close(object sender, EventArgs e)
        {
            _tabbedDocumentControl.ContextMenuItemClose();
        }
        private void ContextMenuItem_NewHorizontalTabGroup(object sender, EventArgs e)
        {
            _tabbedDocumentControl.ContextMenuItemNewHorizontalTabGroup();
        }
        private void ContextMenuItem_NewVerticalTabGroup(object sender, EventArgs e)
        {
            _tabbedDocumentControl.ContextMenuItemNewVerticalTabGroup();
        }
        /// <summary>
        /// Show adds the move items only when CanMoveToPreviousTabGroup or CanMoveToNextTabGroup
        /// allowed them, so these handlers act only on tab groups that have a neighbour on that
        /// side.
        /// </summary>
        private void ContextMenuItem_MoveToPreviousTabGroup(object sender, EventArgs e)
        {
            _tabbedDocumentControl.ContextMenuItemMoveToPreviousTabGroup();
        }
        private void ContextMenuItem_MoveToNextTabGroup(object sender, EventArgs e)
        {
            _tabbedDocumentControl.ContextMenuItemMoveToNextTabGroup();
        }
        
        
        private void ContextMenuItemToDocumentPane_Click(object sender, EventArgs e)
        {
            // Reads back the 0-based pane index that AppendToGlobalLocalMovePopupMenu stored as
            // text in Tag.
            int index = Convert.ToInt32(((sender as ToolStripMenuItem).Tag.ToString()));
            _control.MoveControlToTabbedDocument(index,-1);
        }

        private void ContextMenuItemToNewHorzDocumentPane_Click(object sender, EventArgs e)
        {
            // true asks for a horizontal group here, and false in the next handler asks for a
            // vertical one, matching the two menu labels.
            _control.InsertControlInNewTabbedDocumentTabGroup(true);
        }

        private void ContextMenuItemToNewVertDocumentPane_Click(object sender, EventArgs e)
        {
            _control.InsertControlInNewTabbedDocumentTabGroup(false);
        }
        #endregion
    }
} // IxmeVex.Framework.Windows.Forms.Controls.TabbedDocuments
