/*
 * Builds a context menu for one DockingControl and performs the move or close its items trigger.
 * DockControlChangeFrameContextMenuHandler adds the close items and the float item. It then
 * creates one DockPanelChangeFrameContextMenu per side, and each of these appends its own submenu
 * of that side's panels to the same strip and keeps its own click handlers. Each per-side object
 * records the control's panel index, docked size and tabbed flag when it is built, so its items
 * act on the layout as it was when the menu was opened. The last section offers either an MDI
 * child item or the tabbed-document move items, depending on the manager's MDI state.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Windows.Forms;
using IxmeVex.Framework.Windows.Forms.Controls.TabbedDocuments;
using System.Drawing;

namespace IxmeVex.Framework.Windows.Forms.Controls.Docking
{
    /// <summary>
    /// Adds one side's "Dock to ..." item and its submenu; the constructor fills every field once,
    /// and the click handlers read them later.
    /// </summary>
    internal sealed class DockPanelChangeFrameContextMenu
    {
        private string _strTopLevelName;
        private DockStyle _dockStyle;
        private DockingControl _control;
        private DockingManagerControl _manager;
        private DockControlContainerCollection _containerCollection;
        private ContextMenuStrip _parentMenuStrip;
        private DockingType _dockingType;
        private bool _bTabbed;
        /// <summary>
        /// Stays -1 unless the control sits in a dock panel; then it holds that panel's position in
        /// this side's collection, so the loop does not offer the panel the control already
        /// occupies.
        /// </summary>
        private int _iExcludeIndex = -1;
        /// <summary>
        /// Size passed to DockControl; it stays 100 unless the control is in a dock panel, where
        /// its current docked dimension for this side is used instead.
        /// </summary>
        private int _iDockDimension = 100;	// default
        public DockPanelChangeFrameContextMenu(DockingControl Control, DockStyle dockStyle, ContextMenuStrip ParentMenuStrip)
        {
            _control = Control;
            _parentMenuStrip = ParentMenuStrip;
            _dockStyle = dockStyle;
            _manager = _control.Manager;
            _containerCollection = DockControlContainerCollectionHelpers.GetCollection(_manager, _dockStyle);
            if (DockedContainerType.DockPanel == _control.ContainerType)
            {
                _iExcludeIndex = _containerCollection.IndexOf(_control.DockingControlContainer);
                _iDockDimension = DockControlHelpers.GetDockedDimension(_control, _dockStyle);
                DockControlContainer container = _control.DockingControlContainer;
                _bTabbed = container.Tabbed;
            }
            // For any DockStyle other than the four sides, the name stays null and no item is
            // added.
            switch (_dockStyle)
            {
                case System.Windows.Forms.DockStyle.Top:
                    _strTopLevelName = "Dock to top";
                    _dockingType = DockingType.Top;
                    break;
                case System.Windows.Forms.DockStyle.Bottom:
                    _strTopLevelName = "Dock to bottom";
                    _dockingType = DockingType.Bottom;
                    break;
                case System.Windows.Forms.DockStyle.Left:
                    _strTopLevelName = "Dock to left";
                    _dockingType = DockingType.Left;
                    break;
                case System.Windows.Forms.DockStyle.Right:
                    _strTopLevelName = "Dock to right";
                    _dockingType = DockingType.Right;
                    break;
            }
            if (null != _strTopLevelName)
            {
                ToolStripMenuItem mi = new ToolStripMenuItem(_strTopLevelName);
                _parentMenuStrip.Items.Add(mi);
                bool bMoveTo = false;
                // Items are shown 1-based. For example, with three panels and the control in panel
                // index 1, the items are "panel 1" and "panel 3", with tags "0" and "2".
                for (int iLp = 0; iLp < _containerCollection.Count; iLp++)
                {
                    if (iLp != _iExcludeIndex)
                    {
                        ToolStripMenuItem miSub = new ToolStripMenuItem(String.Format("Dock to panel {0}", iLp + 1));
                        // The zero-based index is kept as a string and parsed back in
                        // ContextMenuItemDockToIndex_Click.
                        miSub.Tag = String.Format("{0}", iLp);
                        miSub.Click += new EventHandler(ContextMenuItemDockToIndex_Click);
                        mi.DropDownItems.Add(miSub);
                        // Once any offered panel has no docked controls, "Dock to new panel" is
                        // left out, because an empty panel already exists to move into.
                        if (!bMoveTo)
                        {
                            bMoveTo = (0 == _containerCollection[iLp].DockedControls.Count);
                        }
                    }
                }
                if (!bMoveTo)
                {
                    ToolStripMenuItem miNew = new ToolStripMenuItem(String.Format("Dock to new panel"));
                    miNew.Click += new EventHandler(ContextMenuItemDockToNew_Click);
                    mi.DropDownItems.Add(miNew);
                }
            }
        }
        private void ContextMenuItemDockToIndex_Click(object sender, EventArgs e)
        {
            // Recovers the zero-based panel index from the Tag set when the item was built.
            int iIndex = Convert.ToInt32((sender as ToolStripMenuItem).Tag.ToString());
            // ProportionalDockWidth is reset to 0 only on this path; the new-panel handler leaves
            // it unchanged.
            _control.ProportionalDockWidth = 0;
            _control.DockControl(iIndex, _iDockDimension, _dockingType);
        }
        private void ContextMenuItemDockToNew_Click(object sender, EventArgs e)
        {
            // Passing Count as the index points one past the last existing panel on this side.
            _control.DockControl(_containerCollection.Count, _iDockDimension, _dockingType);
            // After the move, the new container takes the tabbed setting recorded from the old
            // panel, which is false if the control was not in a dock panel.
            DockControlContainer container = _control.DockingControlContainer;
            if (null != container)
            {
                container.Tabbed = _bTabbed;
            }
        }
    }

    /// <summary>
    /// Builds the full menu for one control; the constructor records how the control is hosted and
    /// its index in that host's collection.
    /// </summary>
    internal sealed class DockControlChangeFrameContextMenuHandler
    {
        private DockingControl _control;
        private DockedContainerType _dockedType;
        private DockingManagerControl _manager;
        private DockStyle _dockStyle;
        DockPanelChangeFrameContextMenu _TopDockMenu;
        DockPanelChangeFrameContextMenu _BottomDockMenu;
        DockPanelChangeFrameContextMenu _LeftDockMenu;
        DockPanelChangeFrameContextMenu _RightDockMenu;
        TabbedDocumentControlContextMenuHandler _tabbedContextMenu;
        private int _iPanelIndex = -1;
        public DockControlChangeFrameContextMenuHandler(DockingControl Control)
        {
            _control = Control;
            _dockedType = _control.ContainerType;
            _manager = _control.Manager;
            if (DockedContainerType.DockPanel == _dockedType)
            {
                _dockStyle = _control.DockingControlContainer.Dock;
                DockControlContainerCollection collection = DockControlContainerCollectionHelpers.GetCollection(_manager, _dockStyle);
                if (null != collection)
                {
                    _iPanelIndex = collection.IndexOf(_control.DockingControlContainer);
                }
            }
            else if (DockedContainerType.TabbedDocument != _dockedType)
            {
                TabbedDocumentControlContainer items = _manager.TabbedDocumentContainer;
                _iPanelIndex = items.Items.IndexOfPanel(_control.TabbedDocumentContainer);
            }
        }
        /// <summary>
        /// Builds a new strip on every call and shows it at the point pt.
        /// </summary>
        public void Show(Point pt)
        {
            ContextMenuStrip menuStrip = new ContextMenuStrip();
            AppendMoveContentsMenu(menuStrip);
            menuStrip.Show(pt);
        }
        /// <summary>
        /// Each call replaces the four per-side menu objects, so their click handlers use the state
        /// recorded during this call.
        /// </summary>
        public void AppendMoveContentsMenu(ContextMenuStrip menuStrip)
        {
            // Have the close menu item present
            ToolStripMenuItem cmiClose = new ToolStripMenuItem("Close");
            menuStrip.Items.Add(cmiClose);
            cmiClose.Click += new EventHandler(ContextMenuItemClose_Click);
            ToolStripMenuItem cmiCloseAll = new ToolStripMenuItem("Close All");
            menuStrip.Items.Add(cmiCloseAll);
            cmiCloseAll.Click += new EventHandler(ContextMenuItemCloseAll_Click);
            ToolStripMenuItem cmiCloseAllButThis = new ToolStripMenuItem("Close All But This");
            menuStrip.Items.Add(cmiCloseAllButThis);
            cmiCloseAllButThis.Click += new EventHandler(ContextMenuItemCloseAllButThis_Click);
            ToolStripSeparator sepClose = new ToolStripSeparator();
            menuStrip.Items.Add(sepClose);
            // A control that is already floating gets no "Floating frame" item.
            if (DockedContainerType.FloatingForm != _dockedType)
            {
                ToolStripMenuItem cmiMove = new ToolStripMenuItem("Floating frame");
                menuStrip.Items.Add(cmiMove);
                cmiMove.Click += new EventHandler(ContextMenuItemToFloat_Click);
                ToolStripSeparator sep2 = new ToolStripSeparator();
                menuStrip.Items.Add(sep2);
            }
            // Each constructor appends its item to the strip at once, so the call order sets the
            // menu order: top, left, right, bottom.
            _TopDockMenu = new DockPanelChangeFrameContextMenu(_control, DockStyle.Top, menuStrip);
            _LeftDockMenu = new DockPanelChangeFrameContextMenu(_control, DockStyle.Left, menuStrip);
            _RightDockMenu = new DockPanelChangeFrameContextMenu(_control, DockStyle.Right, menuStrip);
            _BottomDockMenu = new DockPanelChangeFrameContextMenu(_control, DockStyle.Bottom, menuStrip);
            // With an active MDI container, a control already hosted in an MDI form gets nothing
            // here. Without an MDI container, the tabbed-document move items are appended instead.
            if (_manager.ActiveMDIContainer && DockedContainerType.MDIForm != _dockedType)
            {
                ToolStripSeparator sep = new ToolStripSeparator();
                menuStrip.Items.Add(sep);
                ToolStripMenuItem cmiMove = new ToolStripMenuItem("MDI child");
                menuStrip.Items.Add(cmiMove);
                cmiMove.Click += new EventHandler(ContextMenuItemToMDIClient_Click);
            }
            else if (!_manager.ActiveMDIContainer)
            {
                ToolStripSeparator sep = new ToolStripSeparator();
                menuStrip.Items.Add(sep);
                _tabbedContextMenu = new TabbedDocumentControlContextMenuHandler(_control);
                _tabbedContextMenu.AppendToGlobalLocalMovePopupMenu(menuStrip);
            }
        }
        private void ContextMenuItemClose_Click(object sender, EventArgs e)
        {
            // Closing is requested only by setting Cancelled; nothing else happens here.
            _control.Cancelled = true;
        }
        private void ContextMenuItemCloseAll_Click(object sender, EventArgs e)
        {
            ContextMenuItemCloseAllHelper(true);
        }
        private void ContextMenuItemCloseAllButThis_Click(object sender, EventArgs e)
        {
            ContextMenuItemCloseAllHelper(false);
        }
        private void ContextMenuItemCloseAllHelper(bool bAll)
        {
            // All candidates are gathered before any is cancelled, so the walk over
            // DockingControls ends before any Cancelled flag is set.
            List<DockingControl> listClose = new List<DockingControl>();
            IEnumerator<IDockingControl> en = _manager.DockingControls.GetEnumerator();
            // The loop ends at the first null Current, so it relies on Current being null once the
            // end of the list is passed.
            en.MoveNext();
            while (null != en.Current)
            {
                DockingControl ctrl = (DockingControl)en.Current;
                // Only controls inside tabbed documents are counted. For example, with tabs A, B
                // and this control, "Close All" cancels all three and "Close All But This" cancels
                // A and B.
                if (ctrl.IsInsideTabbedDocument && (!ctrl.Equals(_control) || bAll))
                {
                    listClose.Add(ctrl);
                }
                en.MoveNext();
            }
            foreach (DockingControl ctrl in listClose)
            {
                ctrl.Cancelled = true;
            }
        }
        private void ContextMenuItemToFloat_Click(object sender, EventArgs e)
        {
            // Floats the control in the manager's default floating frame rectangle.
            _control.FloatControl(_manager.DefaultFloatingFrameRect);
        }
        private void ContextMenuItemToMDIClient_Click(object sender, EventArgs e)
        {
            // An empty rectangle is passed as the MDI child bounds.
            Rectangle r = new Rectangle(0, 0, 0, 0);
            _control.MDIChildControl(r);
        }
    }
}
