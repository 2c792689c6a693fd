using System;
using System.Windows.Forms;
using IxmeVex.Framework.Windows.Forms.Controls;
using UDELib;
using IxmeVex.Framework.Windows.Forms.Controls.Docking;
using IxmeVex.NetGUI;
using System.Runtime.InteropServices;
using IxmeVex.Framework.Windows.Forms.Controls;
using System.Drawing;

namespace UDEVisualPlatform
{
    /// <summary>
    /// This class defines the main menu bar of the platform. Top level items (categories) are created
    /// on request of the engine and hold sub items defined by the MenuBarItem class.
    /// </summary>
    class UDEMenuBar : IxmeVex.Framework.Windows.Forms.Controls.MenuStrip
    {
        /// <summary>
        /// The inner panel of the platform frame where docking content can be placed.
        /// </summary>
        private InnerPanel m_InnerPanel;
        private Form1 m_MainForm;
        private UDEToolBarsContainer m_TBContainer;
        private Int32 m_iCatViewsMenu = -1;

        /// <summary>
        /// Constructor for UDEMenuBar. Sets the name and the text of the main menu.
        /// </summary>
        public UDEMenuBar()
        {
            m_InnerPanel = null;
            Name = "Platform Main Menu";
            Text = "Main Menu";
            m_iCatViewsMenu = -1;
        }

        /// <summary>
        /// This method is where the initial menu bar positioning is defined for a default setting.
        /// </summary>
        public void InitializeComponent(InnerPanel innerPanel, UDEToolBarsContainer TBContainer)
        {
            m_InnerPanel = innerPanel;
            m_TBContainer = TBContainer;
            Dock = DockStyle.Top;
            Location = new System.Drawing.Point(0, 0);
            RenderMode = ToolStripRenderMode.Professional;
            Size = new System.Drawing.Size(1104, 24);
            TabIndex = 1;
        }

        public void Initialise(InnerPanel innerPanel1)
        {
            MenuBarItem ViewSubMenu = FindSubItem("ViewSubMenu");
            if (ViewSubMenu != null)
            {
                DockingWindowListMenuItem toolbarsMenu = (DockingWindowListMenuItem)ViewSubMenu.DropDownItems["_toolbarsToolStripMenuItem"];
                if (toolbarsMenu != null)
                {
                    toolbarsMenu.Initialise(innerPanel1);
                }
            }
        }

        /// <summary>
        /// Create a new sub menu item for the main UDE menu
        /// </summary>
        public void MenuCategory(uint uiCat, int bRemove, string wszName, string wszText)
        {
            //Visual Studio Recreates all Menues at once, we should not have this problem and would
            //probably be better off doing it our way, just doing it this way to save time
            if (bRemove > 0)
            {
                RemoveSubItem(uiCat);
                return;
            }

            AddSubItem(wszName, wszText, uiCat);
            if (wszText.Contains("Views"))
            {
                m_iCatViewsMenu = (int)uiCat;
            }
        }

        /// <summary>
        /// Add a menu to a sub menu category. Note that uiMenuId = uint.MaxValue indicates
        /// a separator.
        /// </summary>
        public void AddMenu(uint uiCat, uint uiMenuId, string wszName, string wszText, string wszAccelerator)
        {
            MenuBarItem SubItem = GetSubItem(uiCat);
            if (SubItem != null)
            {
                if (uiMenuId != uint.MaxValue)
                {
                    bool bExists = false;
                    MenuBarItem Item = SubItem.AddSubItem(wszName, wszText, uiCat, uiMenuId, ref bExists, m_iCatViewsMenu);
                    if (Item != null && !bExists)
                    {
                        Item.Click += new EventHandler(_UDECommandId_Click);
                        Item.UpdateUI += new MenuBarItem.MenuItemUpdateUIEvent(_UDECommandId_UpdateUIEvent);
                        Item.MouseHover += new EventHandler(UDEMenubar_MouseHover);
                        Item.MouseLeave += new EventHandler(UDEMenubar_MouseLeave);
                        if (wszAccelerator != null)
                        {
                            if (wszAccelerator.Length > 0)
                            {
                                try
                                {
                                    // Convert untility Accelrator text to KeyCode.
                                    // First convert string to Unity Hotkey.
                                    UDEAccerlatorConverter HotKeyConvert = new UDEAccerlatorConverter();

                                    Item.ShortcutKeys = (Keys)HotKeyConvert.ConvertFromString(wszAccelerator);
                                    // Now convert hotkey to a string so it can be added to the menu item.
                                    string wstrAccel = HotKeyConvert.ConvertToString(Item.ShortcutKeys);
                                }
                                catch (Exception)
                                {
                                }
                            }
                        }
                        SubItem.Visible = true;
                    }
                }
                else
                {
                    ToolStripSeparator Separator = SubItem.AddSeparator();
                    if (Separator != null)
                    {
                        SubItem.Visible = true;
                    }
                }
            }
        }

        /// <summary>
        /// Remove a menu item from a sub menu in the UDE main menu.
        /// </summary>
        public void RemoveMenu(uint uiCat, uint uiMenuId)
        {
            MenuBarItem SubItem = GetSubItem(uiCat);
            if (SubItem != null)
            {
                MenuBarItem Item = SubItem.RemoveSubItem(uiMenuId);
                if (Item != null)
                {
                    Item.Click -= new EventHandler(_UDECommandId_Click);
                    Item.UpdateUI -= new MenuBarItem.MenuItemUpdateUIEvent(_UDECommandId_UpdateUIEvent);
                    Item.MouseHover -= new EventHandler(UDEMenubar_MouseHover);
                    Item.MouseLeave -= new EventHandler(UDEMenubar_MouseLeave);
                    if (SubItem.DropDownItems.Count == 0)
                    {
                        SubItem.Visible = false;
                    }
                }
            }
        }

        /// <summary>
        /// Set the position of a menu item in a sub menu item in the UDE main menu.
        /// </summary>
        public void MenuInsertPosition(uint uiCat, uint uiMenuId, int bAfterNextSeparator)
        {
            MenuBarItem SubItem = GetSubItem(uiCat);
            if (SubItem != null)
            {
                SubItem.MenuInsertPosition(uiMenuId, bAfterNextSeparator);
            }
        }

        /// <summary>
        /// Create a new sub menu item in a sub menu.
        /// </summary>
        public void AddPopupMenu(uint uiCat, uint uiPopupMenuId, uint uiMenuId, string wszName, string wszText, string wszAccelerator)
        {
            MenuBarItem SubItem = GetSubItem(uiCat);
            if (SubItem != null)
            {
                bool bExists = false;
                MenuBarItem Item = SubItem.AddPopupSubItem(wszName, wszText, uiCat, uiPopupMenuId, uiMenuId, ref bExists);
                if (Item != null && !bExists)
                {
                    Item.Click += new EventHandler(_UDECommandId_Click);
                    Item.UpdateUI += new MenuBarItem.MenuItemUpdateUIEvent(_UDECommandId_UpdateUIEvent);
                    Item.MouseHover += new EventHandler(UDEMenubar_MouseHover);
                    Item.MouseLeave += new EventHandler(UDEMenubar_MouseLeave);
                    if (uiMenuId == uint.MaxValue)
                    {
                        // the popup updates its items when it opens, as a category does
                        Item.DropDownOpening += _menuEntry_UpdateUI;
                    }
                    if (wszAccelerator != null)
                    {
                        if (wszAccelerator.Length > 0)
                        {
                            try
                            {
                                // Convert untility Accelrator text to KeyCode.
                                // First convert string to Unity Hotkey.
                                UDEAccerlatorConverter HotKeyConvert = new UDEAccerlatorConverter();

                                Item.ShortcutKeys = (Keys)HotKeyConvert.ConvertFromString(wszAccelerator);
                            }
                            catch (Exception)
                            {
                            }
                        }
                    }
                    SubItem.Visible = true;
                }
            }
        }

        /// <summary>
        /// Remove a sub menu item in a sub menu.
        /// </summary>
        public void RemovePopupMenu(uint uiCat, uint uiPopupMenuId, uint uiMenuId)
        {
            MenuBarItem SubItem = GetSubItem(uiCat);
            if (SubItem != null)
            {
                MenuBarItem Item = SubItem.RemovePopupSubItem(uiPopupMenuId, uiMenuId);
                if (Item != null)
                {
                    Item.Click -= new EventHandler(_UDECommandId_Click);
                    Item.UpdateUI -= new MenuBarItem.MenuItemUpdateUIEvent(_UDECommandId_UpdateUIEvent);
                    Item.MouseHover -= new EventHandler(UDEMenubar_MouseHover);
                    Item.MouseLeave -= new EventHandler(UDEMenubar_MouseLeave);
                }
            }
        }

        /// <summary>
        /// Clear all popup sub items in a given sub menu item in a sub menu.
        /// </summary>
        public void ClearPopupMenu(uint uiCat, uint uiPopupMenuId)
        {
            MenuBarItem SubItem = GetSubItem(uiCat);
            if (SubItem != null)
            {
                SubItem.ClearPopupSubItem(uiPopupMenuId);
            }
        }

        /// <summary>
        /// This method is called when the user clicks on a Main Menu Item.
        /// The sender argument is the MenuBarItem that the user clicked.
        /// The "EventArgs e" is not used in this method.
        /// </summary>
        /// <param name="sender">UDE Menu Item that the user clicked.</param>
        private void _UDECommandId_Click(object sender, EventArgs e)
        {
            MenuBarItem SubMenuItem = sender as MenuBarItem;
            if (SubMenuItem != null)
            {
                UDELib.IUDESessionCtrl UDESessionCtrlPtr = m_MainForm.UDESessionCtrlPtr;
                if (UDESessionCtrlPtr != null)
                {
                    if (SubMenuItem != null)
                    {
                        try
                        {
                            UDESessionCtrlPtr.ExecCommand(SubMenuItem.m_uiMenuId);
                        }
                        catch (SEHException)
                        {
                        }
                    }
                }
            }
        }

        /// <summary>
        /// This method is called when the menu items for the UDE wants to be updated 
        /// (i.e. -- Grayed or Ungrayed).
        /// </summary>
        /// <param name="Item">MenuBarItem object that is being updated.</param>
        private void _UDECommandId_UpdateUIEvent(MenuBarItem Item)
        {
            if (Item.IsPopupItem == false)
            {
                UDELib.IUDESessionCtrl UDESessionCtrlPtr = m_MainForm.UDEFrameworkObject as UDELib.IUDESessionCtrl;
                if (UDESessionCtrlPtr != null)
                {
                    try
                    {
                        uint uiMenuUpdateInfo = UDESessionCtrlPtr.UpdateUI(Item.m_uiMenuId);
                        Item.Enabled = ((uiMenuUpdateInfo & 1) == 0 ? false : true);

                        switch ((uiMenuUpdateInfo >> 1) & 0x0003)
                        {
                            case 0:
                                Item.CheckState = CheckState.Unchecked;
                                break;
                            case 1:
                                Item.CheckState = CheckState.Checked;
                                break;
                            case 2:
                                Item.CheckState = CheckState.Indeterminate;
                                break;
                        }
                    }
                    catch (SEHException)
                    {
                    }
                }
            }
            else
            {
                // The sub items of the window menu are created dynamically based
                // on the documents/windows currently open/created. Therefore update these.
                Item.Enabled = true;
            }
        }

        private void UDEMenubar_MouseHover(object sender, EventArgs e)
        {
            MenuBarItem SubItem = sender as MenuBarItem;
            if (SubItem != null)
            {
                m_TBContainer.UpdatePanelText(SubItem.m_uiMenuId);
            }
        }

        private void UDEMenubar_MouseLeave(object sender, EventArgs e)
        {
            MenuBarItem SubItem = sender as MenuBarItem;
            if (SubItem != null)
            {
                // Clear text and commandid from panel.
                m_TBContainer.UpdatePanelText(0);
            }
        }

        public void SetMainForm(Form1 MainForm)
        {
            m_MainForm = MainForm;
        }
    }
}
