/*
 * Rebuilds a context menu each time it opens, listing the toolbars and menu bars docked in the
 * four edge panels of the toolbar container, with a check mark on each one that is shown. The
 * Opening handler fills both the menu items and a map from each item to its strip. The click
 * handler uses that map to flip the strip's visibility. When the container's persistence reports a
 * loaded workspace, a final entry hands a save-layout-as-default request back to the container.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.ComponentModel;

namespace UDEVisualPlatform
{
    /// <summary>
    /// Keeps no items between openings; its contents last only from one Opening event to the next.
    /// </summary>
    class UDEGUIContextMenu : ContextMenuStrip
    {
        /// <summary>
        /// Source of the four panels scanned on opening, and target of the save-layout request.
        /// </summary>
        private UDEToolBarsContainer _tbContainer;
        /// <summary>
        /// Links each generated menu item to the strip it toggles; it is refilled on every opening,
        /// so it only holds entries for items now in the menu.
        /// </summary>
        private Dictionary<ToolStripMenuItem, ToolStrip> _mapMenuToBar;

        public UDEGUIContextMenu(UDEToolBarsContainer tbContainer)
            : base()
        {
            _tbContainer = tbContainer;
            _mapMenuToBar = new Dictionary<ToolStripMenuItem, ToolStrip>();
            // Filling the menu on Opening, rather than once, lets the list follow toolbars that
            // are added, removed or moved between panels.
            Opening += new CancelEventHandler(toolbarContextMenu_Opening);
        }

        private void toolbarContextMenu_Opening(object sender, CancelEventArgs e)
        {
            // Both collections are emptied together, so no item from an earlier opening stays in
            // either the map or the menu.
            _mapMenuToBar.Clear();
            Items.Clear();

            object uiObject = SourceControl;

            // Top
            foreach (ToolStrip strip in _tbContainer.TopToolStripPanel.Controls)
            {
                UDEToolbar uiToolbar = strip as UDEToolbar;
                if (uiToolbar != null)
                {
                    // Requiring more than one item skips toolbars holding at most a single
                    // placeholder item, so empty toolbars get no entry.
                    if (uiToolbar.Items.Count > 1) // there may be a dummy item too.
                    {
                        ToolStripMenuItem Item = new ToolStripMenuItem(strip.Text);
                        Items.Add(Item);
                        // The check mirrors the AlwaysUnvisible flag, which the click handler
                        // toggles, rather than the toolbar's Visible property.
                        Item.Checked = !uiToolbar.AlwaysUnvisible;
                        Item.Click += new EventHandler(_ToolbarContextMenuItem_Click);
                        _mapMenuToBar[Item] = strip;
                    }
                }
                else
                {
                    UDEMenuBar uiMenuBar = strip as UDEMenuBar;
                    if (uiMenuBar != null)
                    {
                        ToolStripMenuItem Item = new ToolStripMenuItem(strip.Text);
                        Items.Add(Item);
                        // Menu bars have no such flag, so their check follows Visible directly.
                        Item.Checked = uiMenuBar.Visible;
                        Item.Click += new EventHandler(_ToolbarContextMenuItem_Click);
                        _mapMenuToBar[Item] = strip;
                    }
                }
            }

            // Bottom
            foreach (ToolStrip strip in _tbContainer.BottomToolStripPanel.Controls)
            {
                UDEToolbar uiToolbar = strip as UDEToolbar;
                if (uiToolbar != null)
                {
                    if (uiToolbar.Items.Count > 1) // there may be a dummy item too.
                    {
                        ToolStripMenuItem Item = new ToolStripMenuItem(strip.Text);
                        Items.Add(Item);
                        Item.Checked = !uiToolbar.AlwaysUnvisible;
                        Item.Click += new EventHandler(_ToolbarContextMenuItem_Click);
                        _mapMenuToBar[Item] = strip;
                    }
                }
                else
                {
                    UDEMenuBar uiMenuBar = strip as UDEMenuBar;
                    if (uiMenuBar != null)
                    {
                        ToolStripMenuItem Item = new ToolStripMenuItem(strip.Text);
                        Items.Add(Item);
                        Item.Checked = uiMenuBar.Visible;
                        Item.Click += new EventHandler(_ToolbarContextMenuItem_Click);
                        _mapMenuToBar[Item] = strip;
                    }
                }
            }

            // Left
            foreach (ToolStrip strip in _tbContainer.LeftToolStripPanel.Controls)
            {
                UDEToolbar uiToolbar = strip as UDEToolbar;
                if (uiToolbar != null)
                {
                    if (uiToolbar.Items.Count > 1) // there may be a dummy item too.
                    {
                        ToolStripMenuItem Item = new ToolStripMenuItem(strip.Text);
                        Items.Add(Item);
                        Item.Checked = !uiToolbar.AlwaysUnvisible;
                        Item.Click += new EventHandler(_ToolbarContextMenuItem_Click);
                        _mapMenuToBar[Item] = strip;
                    }
                }
                else
                {
                    UDEMenuBar uiMenuBar = strip as UDEMenuBar;
                    if (uiMenuBar != null)
                    {
                        ToolStripMenuItem Item = new ToolStripMenuItem(strip.Text);
                        Items.Add(Item);
                        Item.Checked = uiMenuBar.Visible;
                        Item.Click += new EventHandler(_ToolbarContextMenuItem_Click);
                        _mapMenuToBar[Item] = strip;
                    }
                }
            }

            // Right
            foreach (ToolStrip strip in _tbContainer.RightToolStripPanel.Controls)
            {
                UDEToolbar uiToolbar = strip as UDEToolbar;
                if (uiToolbar != null)
                {
                    if (uiToolbar.Items.Count > 1) // there may be a dummy item too.
                    {
                        ToolStripMenuItem Item = new ToolStripMenuItem(strip.Text);
                        Items.Add(Item);
                        Item.Checked = !uiToolbar.AlwaysUnvisible;
                        Item.Click += new EventHandler(_ToolbarContextMenuItem_Click);
                        _mapMenuToBar[Item] = strip;
                    }
                }
                else
                {
                    UDEMenuBar uiMenuBar = strip as UDEMenuBar;
                    if (uiMenuBar != null)
                    {
                        ToolStripMenuItem Item = new ToolStripMenuItem(strip.Text);
                        Items.Add(Item);
                        Item.Checked = uiMenuBar.Visible;
                        Item.Click += new EventHandler(_ToolbarContextMenuItem_Click);
                        _mapMenuToBar[Item] = strip;
                    }
                }
            }

            // The save entry is offered only once a workspace is loaded, after a separator that
            // sets it apart from the strip entries.
            if (_tbContainer.Persistance.WorkspaceLoaded == true)
            {
                ToolStripSeparator toolBarLayoutMenuSep = new ToolStripSeparator();
                this.Items.Add(toolBarLayoutMenuSep);

                ToolStripMenuItem toolBarLayoutMenu = new ToolStripMenuItem("Save toolbar layout as default");
                this.Items.Add(toolBarLayoutMenu);
                toolBarLayoutMenu.Click += new EventHandler(_ToolbarContextMenuItemSaveLayout_Click);
            }

            // On the first opening the menu starts with no items, and WinForms can begin the event
            // with Cancel set in that case; clearing it lets the freshly built list show.
            e.Cancel = false;
        }

        /// <summary>
        /// Flips the visibility of the strip linked to the clicked entry; the next opening rebuilds
        /// the menu, so the check follows the new state.
        /// </summary>
        private void _ToolbarContextMenuItem_Click(object sender, EventArgs e)
        {
            ToolStripMenuItem Menu = sender as ToolStripMenuItem;
            if (Menu != null)
            {
                // Every item wired to this handler was put into the map during the same opening,
                // so the lookup finds it.
                ToolStrip pTemp = _mapMenuToBar[Menu];
                UDEToolbar uiToolbar = pTemp as UDEToolbar;
                if (uiToolbar != null)
                {
                    uiToolbar.AlwaysUnvisible = !uiToolbar.AlwaysUnvisible;
                }
                else
                {
                    UDEMenuBar uiMenuBar = pTemp as UDEMenuBar;
                    if (uiMenuBar != null)
                    {
                        // Visible and SavedVisibleState are both set from the same prior value, so
                        // the saved state matches what is now shown.
                        bool visible = uiMenuBar.Visible;
                        uiMenuBar.Visible = !visible;
                        uiMenuBar.SavedVisibleState = !visible;
                    }
                }
            }
        }
        /// <summary>
        /// Passes the request to the container; this entry only exists while a workspace is loaded.
        /// </summary>
        private void _ToolbarContextMenuItemSaveLayout_Click(object sender, EventArgs e)
        {
            _tbContainer.SaveCurrentToolbarLayoutAsDefault();
        }
    }
}
