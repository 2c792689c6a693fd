/*
 * Extends the menu strip so that its top-level items are MenuBarItem categories found by their
 * category number. The category overload of AddSubItem hooks DropDownOpening so that each child's
 * OnUpdateUI runs before the drop-down shows. It also hides a new empty category and raises
 * BarItemAdded. RemoveSubItem raises BarItemRemoved and unhooks the handler. SuspendLayoutEngine
 * and ResumeLayoutEngine form a pair: the strip stays hidden while suspended and then gets back
 * the visibility it had before the first suspend.
 */
namespace IxmeVex.Framework.Windows.Forms.Controls
{
    using System;
    using System.Windows.Forms;

    public class MenuStrip : System.Windows.Forms.MenuStrip
    {
        #region MenuBarItem Added

        public delegate void MenuItemAddedEvent(MenuBarItem Item);

        public event MenuItemAddedEvent BarItemAdded;
        #endregion
        #region MenuBarItem Removed

        public delegate void MenuItemRemovedEvent(MenuBarItem Item);

        public event MenuItemRemovedEvent BarItemRemoved;
        #endregion

        private bool _bSavedVisibleState;
        protected bool _bSuspendLayoutRequest;

        protected override void WndProc(ref System.Windows.Forms.Message m)
        {
            // WM_MOUSEACTIVATE goes straight to the default window procedure, skipping the
            // ToolStrip handling of that message in base.WndProc.
            if (m.Msg == 0x21) // WM_MOUSEACTIVATE
            {
                base.DefWndProc(ref m);
            }
            else
            {
                base.WndProc(ref m);
            }
        }
        #region Properties
        /// <summary>
        /// Setting this directly changes only the flag: no visibility is saved or restored and no
        /// layout call is made.
        /// </summary>
        public bool LayoutSuspended
        {
            get
            {
 	            return _bSuspendLayoutRequest;
            }
            set
            {
                _bSuspendLayoutRequest = value;
            }
        }

        public bool SavedVisibleState
        {
            get
            {
                return _bSavedVisibleState;
            }
            set
            {
                _bSavedVisibleState = value;
            }
        }
        #endregion

        /// <summary>
        /// Only the first call of a run saves Visible and suspends layout, so repeated calls keep
        /// the first saved state; calls are not counted, and one ResumeLayoutEngine ends any number
        /// of them.
        /// </summary>
        public void SuspendLayoutEngine()
        {
            if (!_bSuspendLayoutRequest)
            {
                _bSavedVisibleState = this.Visible;
                this.SuspendLayout();
            }
            _bSuspendLayoutRequest = true;
            this.Visible = false;
        }

        /// <summary>
        /// Without a pending suspend the visibility is left alone, but layout is still resumed and
        /// forced.
        /// </summary>
        public void ResumeLayoutEngine()
        {
            if (_bSuspendLayoutRequest)
            {
                this.Visible = _bSavedVisibleState;
            }
            _bSuspendLayoutRequest = false;
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        /// <summary>
        /// The foreach casts every top-level item to ToolStripMenuItem, so all of them must be menu
        /// items; only the direct children of each category are searched.
        /// </summary>
        public void AddImageToMenuItem(uint uiMenuId, System.Drawing.Bitmap UDEBm)
        {
            foreach (ToolStripMenuItem item in Items)
            {
                MenuBarItem menuItem = item as MenuBarItem;
                if (menuItem != null)
                {
                    menuItem.AssignImage(uiMenuId, UDEBm);
                }
            }

        }

        public MenuBarItem FindSubItem(string name)
        {
            return Items[name] as MenuBarItem;
        }

        /// <summary>
        /// Unlike the category overload, this one leaves the category at 0, hooks no
        /// DropDownOpening handler, raises no BarItemAdded and keeps the item visible.
        /// </summary>
        public MenuBarItem AddSubItem(string name, string text)
        {
            MenuBarItem newItem = Items[name] as MenuBarItem;
            if (newItem == null)
            {
                newItem = new MenuBarItem(name, text);
                Items.Add(newItem);
                newItem.Size = new System.Drawing.Size(41, 20); //Small dirty hack for wrong size after design in VS05
            }
            return newItem;
        }

        public MenuBarItem AddSubItem(string name, string text, uint uiMenuCat)
        {
            MenuBarItem newItem = Items[name] as MenuBarItem;
            if (newItem == null)
            {
                newItem = new MenuBarItem(name, text, uiMenuCat);
                Items.Add(newItem);

                if (newItem != null)
                {
                    newItem.DropDownOpening += _menuEntry_UpdateUI;

                    // A new category has no children yet, so it always starts hidden; nothing in
                    // this class makes it visible again.
                    if (newItem.DropDownItems.Count == 0)
                    {
                        newItem.Visible = false;
                    }
                }

                if (BarItemAdded != null)
                {
                    BarItemAdded(newItem);
                }
            }

            return newItem;
        }

        /// <summary>
        /// Removes only the first category with this number, raises BarItemRemoved after it leaves
        /// Items, then unhooks the update handler; returning at once keeps the foreach from running
        /// on the changed Items.
        /// </summary>
        public MenuBarItem RemoveSubItem(uint uiMenuCat)
        {
            foreach (ToolStripMenuItem item in Items)
            {
                MenuBarItem menuItem = item as MenuBarItem;
                if ((menuItem != null) && (menuItem.IsThisMenuCat(uiMenuCat)))
                {
                    Items.Remove(item);

                    if (BarItemRemoved != null)
                    {
                        BarItemRemoved(menuItem);
                    }

                    menuItem.DropDownOpening -= _menuEntry_UpdateUI;

                    return menuItem;
                }
            }
            return null;
        }

        public MenuBarItem GetSubItem(uint uiMenuCat)
        {
            foreach (ToolStripMenuItem item in Items)
            {
                MenuBarItem menuItem = item as MenuBarItem;
                if ((menuItem != null) && (menuItem.IsThisMenuCat(uiMenuCat)))
                {
                    return menuItem;
                }
            }
            return null;
        }

        /// <summary>
        /// Runs on DropDownOpening of a category and refreshes only its direct MenuBarItem
        /// children, each enabled first and then passed to its UpdateUI handlers.
        /// </summary>
        protected void _menuEntry_UpdateUI(object sender, EventArgs e)
        {
            MenuBarItem ParentMenuItem = sender as MenuBarItem;

            if (ParentMenuItem != null)
            {
                foreach (ToolStripItem item in ParentMenuItem.DropDownItems)
                {
                    MenuBarItem menuItem = item as MenuBarItem;
                    if (menuItem != null)
                    {
                        menuItem.OnUpdateUI();
                    }
                }
            }
        }

        /// <summary>
        /// Checks the clicked renderer item and unchecks the other item of the pair inside
        /// "ViewSubMenu"; FindSubItem casts hard, so both items must be MenuBarItem.
        /// </summary>
        private void CommonRendererToolStripMenuItem_Click(object sender, EventArgs e)
        {
            MenuBarItem menuItemcat = this.FindSubItem("ViewSubMenu");
            if (menuItemcat != null)
            {
                ToolStripMenuItem actualMenuItem = sender as ToolStripMenuItem;
                if (actualMenuItem != null)
                {
                    if (actualMenuItem.Name == "systemRendererToolStripMenuItem")
                    {
                        MenuBarItem professionalMenuItem = menuItemcat.FindSubItem("professionalRendererToolStripMenuItem");
                        actualMenuItem.Checked = true;
                        professionalMenuItem.Checked = false;
                    }
                    else
                    {
                        MenuBarItem systemMenuItem = menuItemcat.FindSubItem("systemRendererToolStripMenuItem");
                        actualMenuItem.Checked = true;
                        systemMenuItem.Checked = false;
                    }
                }
            }
        }
    }
}
