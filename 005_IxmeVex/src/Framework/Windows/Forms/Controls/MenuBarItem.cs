/*
 * Extends a menu item so that it carries a category number and a menu id, and manages its own
 * drop-down children. Children are added by name, and an existing child with that name is returned
 * unchanged. They are found or removed by id, index or reference, and every removal is followed by
 * a separator cleanup. New children go through InsertItem, which reads state shared with
 * MenuInsertPosition and CorrectInsertIndex: a pending insert index and a flag asking for a
 * separator. The popup helpers go one level down by finding a child through its id and working on
 * that child. OnUpdateUI enables the item and then raises UpdateUI so that handlers can change it.
 */
namespace IxmeVex.Framework.Windows.Forms.Controls
{
    using System;
    using System.Windows.Forms;

    public class MenuBarItem : ToolStripMenuItem
    {
        /// <summary>
        /// Category number; IsThisMenuCat compares against it, and InsertItem compares it with
        /// iCatViewsMenu to decide whether to sort by text.
        /// </summary>
        public uint m_uiMenuCat;
        /// <summary>
        /// Menu id used by every id lookup; IsPopupItem treats 0 and uint.MaxValue as popup ids.
        /// </summary>
        public uint m_uiMenuId;
        /// <summary>
        /// -1 means no fixed position, so new children are appended or sorted; any other value is
        /// the index in DropDownItems where the next child is inserted.
        /// </summary>
        public int m_iInsertIndex = -1;
        /// <summary>
        /// Set by MenuInsertPosition; the next insert that goes through the indexed branch of
        /// InsertItem adds a separator after the new child and clears this flag.
        /// </summary>
        private bool m_bNewInsertPosition = false;
        private Control m_ConnectedControl;

        public event MenuItemUpdateUIEvent UpdateUI;

        public MenuBarItem()
        {
            m_uiMenuCat = 0;
            m_uiMenuId = 0;
        }

        /// <summary>
        /// A null text leaves Text at its default; the id and category both start at 0, which
        /// IsPopupItem counts as a popup.
        /// </summary>
        public MenuBarItem(string name, string text)
        {
            this.Name = name;
            if (text != null) this.Text = text;
            m_uiMenuCat = 0;
            m_uiMenuId = 0;
        }

        public MenuBarItem(string name, string text, uint uiMenuCat)
        {
            this.Name = name;
            if (text != null) this.Text = text;
            m_uiMenuCat = uiMenuCat;
            m_uiMenuId = 0;
        }

        public MenuBarItem(string name, string text, uint uiMenuCat, uint uiMenuId)
        {
            this.Name = name;
            if (text != null) this.Text = text;
            m_uiMenuCat = uiMenuCat;
            m_uiMenuId = uiMenuId;
        }

        /// <summary>
        /// The string indexer returns null when no child has this name; a child with this name that
        /// is not a MenuBarItem makes the cast throw.
        /// </summary>
        public MenuBarItem FindSubItem(string name)
        {
            return (MenuBarItem)DropDownItems[name];
        }

        /// <summary>
        /// Passes -1 as the category to InsertItem, and -1 never equals a uint category, so this
        /// overload never sorts; it appends or uses the pending insert index.
        /// </summary>
        public MenuBarItem AddSubItem(string name, string text)
        {
            MenuBarItem newItem = (MenuBarItem)DropDownItems[name];
            
            if (newItem == null)
            {
                newItem = new MenuBarItem(name, text);
                InsertItem(newItem);
            }
            return newItem;
        }

        /// <summary>
        /// bAlreadyExists reports whether the name was already present, and an existing item keeps
        /// its old text, category and id; iCatViewsMenu turns on alphabetical placement only when
        /// it equals uiMenuCat.
        /// </summary>
        public MenuBarItem AddSubItem(string name, string text, uint uiMenuCat, uint uiMenuId, ref bool bAlreadyExists, int iCatViewsMenu = -1)
        {
            MenuBarItem newItem = (MenuBarItem)DropDownItems[name];
            bAlreadyExists = (newItem != null);
            if (!bAlreadyExists)
            {
                newItem = new MenuBarItem(name, text, uiMenuCat, uiMenuId);
                InsertItem(newItem, iCatViewsMenu);
            }
            return newItem;
        }
        /// <summary>
        /// Removes only the first direct child with this id; returning right after Remove keeps the
        /// foreach from running on the changed collection.
        /// </summary>
        public MenuBarItem RemoveSubItem(uint uiMenuId)
        {
            foreach (ToolStripItem item in DropDownItems)
            {
                MenuBarItem menuItem = item as MenuBarItem;
                if ((menuItem != null) && (menuItem.IsThisMenuId(uiMenuId)))
                {
                    DropDownItems.Remove(item);
                    RemoveObsoleteSeparators();
                    return menuItem;
                }
            }
            return null;
        }

        public MenuBarItem FindSubItem(uint uiMenuId)
        {
            foreach (ToolStripItem item in DropDownItems)
            {
                MenuBarItem menuItem = item as MenuBarItem;
                if ((menuItem != null) && (menuItem.IsThisMenuId(uiMenuId)))
                {
                    return menuItem;
                }
            }
            return null;
        }

        /// <summary>
        /// Points the next insert just after the child with this id, skipping one following
        /// separator when bAfterNextSeparator is positive. The loop does not stop at a match, so
        /// the last matching child wins; if none matches, the index and flag stay as they were.
        /// Example: [A(id 5), Sep, B] with (5, 1) gives index 1, then 2 past the separator; the
        /// next InsertItem yields [A, Sep, New, Sep, B].
        /// </summary>
        public void MenuInsertPosition(uint uiMenuId, int bAfterNextSeparator)
        {
            foreach (ToolStripItem item in DropDownItems)
            {
                MenuBarItem menuItem = item as MenuBarItem;
                if ((menuItem != null) && (menuItem.IsThisMenuId(uiMenuId)))
                {
                    int iIndex = DropDownItems.IndexOf(item);
                    if (iIndex != -1)
                    {
                        m_iInsertIndex = iIndex + 1;
                        // This check must happen before the read below, because index Count would
                        // be out of range there; if the match is the last child the index becomes
                        // -1 and the new position still gets flagged.
                        CorrectInsertIndex();
                        if (bAfterNextSeparator > 0 && m_iInsertIndex != -1)
                        {
                            ToolStripSeparator sep = DropDownItems[m_iInsertIndex] as ToolStripSeparator;
                            if (sep != null)
                            {
                                m_iInsertIndex++;
                                CorrectInsertIndex();
                            }
                        }
                        m_bNewInsertPosition = true;
                    }
                }
            }
        }

        /// <summary>
        /// An index outside the collection throws; if the item at the index is not a MenuBarItem,
        /// nothing is removed and null is returned.
        /// </summary>
        public MenuBarItem RemoveSubItem(int iRemoveIndex)
        {
            MenuBarItem menuItem = DropDownItems[iRemoveIndex] as MenuBarItem;

            if (menuItem != null)
            {
                DropDownItems.Remove(menuItem);
                RemoveObsoleteSeparators();
            }
            return menuItem;
        }

        public MenuBarItem RemoveSubItem(MenuBarItem SubItem)
        {
            MenuBarItem menuItem = null;

            if (DropDownItems.Contains(SubItem))
            {
                menuItem = SubItem;
                DropDownItems.Remove(SubItem);
                RemoveObsoleteSeparators();
            }
            return menuItem;
        }

        /// <summary>
        /// Adds under the child popup whose id is uiPopupMenuId. If that popup is missing and
        /// uiMenuId is uint.MaxValue, the popup itself is created here with uiPopupMenuId as its
        /// id. In every other case it returns null with bAlreadyExists false. The nested add passes
        /// no category, so it appends or uses the popup's own insert index.
        /// </summary>
        public MenuBarItem AddPopupSubItem(string name, string text, uint uiMenuCat, uint uiPopupMenuId, uint uiMenuId, ref bool bAlreadyExists)
        {
            bAlreadyExists = false;
            MenuBarItem newItem = null;

            MenuBarItem menuItem = FindSubItem(uiPopupMenuId);

            if (menuItem != null)
            {
                newItem = menuItem.AddSubItem(name, text, uiMenuCat, uiMenuId, ref bAlreadyExists);
            }
            else
            {
                if (uiMenuId == uint.MaxValue)
                {
                    newItem = this.AddSubItem(name, text, uiMenuCat, uiPopupMenuId, ref bAlreadyExists);
                }
            }
            return newItem;
        }

        public MenuBarItem RemovePopupSubItem(uint uiPopupMenuId, uint uiMenuId)
        {
            MenuBarItem menuItem = FindSubItem(uiPopupMenuId);

            if (menuItem != null)
            {
                return menuItem.RemoveSubItem(uiMenuId);
            }

            return null;
        }

        /// <summary>
        /// Clears every child of the popup without separator cleanup, and returns whether the popup
        /// was found.
        /// </summary>
        public bool ClearPopupSubItem(uint uiPopupMenuId)
        {
            MenuBarItem menuItem = FindSubItem(uiPopupMenuId);

            if (menuItem != null)
            {
                menuItem.DropDownItems.Clear();
                return true;
            }

            return false;
        }

        /// <summary>
        /// Sets the image on every direct child with this id; deeper levels are not searched.
        /// </summary>
        public void AssignImage(uint uiMenuId, System.Drawing.Bitmap UDEBm)
        {
            foreach (ToolStripItem item in DropDownItems)
            {
                MenuBarItem menuItem = item as MenuBarItem;
                if ((menuItem != null) && (menuItem.IsThisMenuId(uiMenuId)))
                {
                    item.Image = UDEBm;
                }
            }
        }

        /// <summary>
        /// The exact type name is compared, so a subclass of ToolStripSeparator at the end does not
        /// block a new separator; returns null when the list is empty or already ends with a
        /// separator.
        /// </summary>
        public ToolStripSeparator AddSeparator()
        {
            if (DropDownItems.Count > 0)
            {
                if (DropDownItems[DropDownItems.Count - 1].GetType().Name != "ToolStripSeparator")
                {
                    ToolStripSeparator newItem = new ToolStripSeparator();
                    DropDownItems.Add(newItem);
                    return newItem;
                }
            }
            return null;
        }

        /// <summary>
        /// Enabling before the event lets UpdateUI handlers disable the item again.
        /// </summary>
        public void OnUpdateUI()
        {
            Enabled = true;
            if (UpdateUI != null)
            {
                UpdateUI(this);
            }
        }

        // Removes doubled separators and a separator that is left alone in the list
        protected void RemoveObsoleteSeparators()
        {
            bool bContinue = true;
            // Each pass removes the second separator of the first adjacent pair and then breaks,
            // because removing during the foreach would break the enumerator; the passes repeat
            // until one removes nothing. Example: [Sep, Sep, Sep, A] takes two removing passes to
            // reach [Sep, A].
            while (bContinue)
            {
                bContinue = false;
                bool bPrevItemWasSeperator = false;
                foreach (ToolStripItem item in DropDownItems)
                {
                    if (item is ToolStripSeparator)
                    {
                        if (bPrevItemWasSeperator)
                        {
                            DropDownItems.Remove(item);
                            bContinue = true;
                            break;
                        }
                        bPrevItemWasSeperator = true;
                    }
                    else
                    {
                        bPrevItemWasSeperator = false;
                    }
                }
                // A separator is dropped only when it is the sole remaining item; a leading or
                // trailing separator next to other items stays.
                if (bPrevItemWasSeperator && DropDownItems.Count == 1)
                {
                    DropDownItems.Remove(DropDownItems[0]);
                }
            }
        }

        /// <summary>
        /// With no pending index, a matching category places the child before the first existing
        /// item whose text sorts after its own. That comparison ignores '&amp;' only at the ends of
        /// both texts; otherwise the child is appended. The for loop increments i once more after a
        /// match, hence i - 1. Example: ["Alpha", "Gamma"] plus "Beta" stops with i = 2 and inserts
        /// at 1.
        /// </summary>
        private void InsertItem(MenuBarItem SubItem1, int iCatViewsMenu = -1)
        {
            if (-1 == m_iInsertIndex)
            {
                if (iCatViewsMenu == SubItem1.m_uiMenuCat)
                {
                    if (DropDownItems.Count > 0)
                    {
                        int i = 0;
                        bool bFound = false;
                        for (; !bFound && i < DropDownItems.Count; i++)
                        {
                            if (0 > SubItem1.Text.Trim(new char[] { '&' }).CompareTo(DropDownItems[i].Text.Trim(new char[] { '&' })))
                            {
                                bFound = true;
                            }
                        }
                        if (bFound && i > 0)
                        {
                            DropDownItems.Insert(i - 1, SubItem1);
                            return;
                        }
                    }
                }
                DropDownItems.Add(SubItem1);
            }
            else
            {
                DropDownItems.Insert(m_iInsertIndex, SubItem1);
                // Moving the index to just after the new child keeps consecutive inserts at this
                // position in call order.
                m_iInsertIndex = DropDownItems.IndexOf(SubItem1) + 1;
                CorrectInsertIndex();
                if (m_bNewInsertPosition)
                {
                    ToolStripSeparator sep = new ToolStripSeparator();
                    DropDownItems.Insert(m_iInsertIndex, sep);
                    m_bNewInsertPosition = false;
                }
            }
        }

        /// <summary>
        /// Once the index reaches Count it falls back to -1, so later inserts append or sort;
        /// MenuInsertPosition also relies on this before it reads the item at the index.
        /// </summary>
        private void CorrectInsertIndex()
        {
            if (m_iInsertIndex >= DropDownItems.Count)
            {
                m_iInsertIndex = -1;
            }
        }

        public bool IsThisMenuId(uint uiMenuId)
        {
            return (m_uiMenuId == uiMenuId);
        }

        public bool IsThisMenuCat(uint uiMenuCat)
        {
            return (m_uiMenuCat == uiMenuCat);
        }

        /// <summary>
        /// True for id 0, which the constructors without an id leave set, or for uint.MaxValue, the
        /// id AddPopupSubItem checks before it creates a popup.
        /// </summary>
        public bool IsPopupItem
        {
            get
            {
                return (((this.m_uiMenuId == uint.MaxValue) || (this.m_uiMenuId == 0)));
            }
        }

        /// <summary>
        /// Only stored; nothing in this class reads it.
        /// </summary>
        public Control ConnectedControl
        {
            get { return m_ConnectedControl; }
            set { m_ConnectedControl = value; }
        }
        public delegate void MenuItemUpdateUIEvent(MenuBarItem Item);
    }
}
