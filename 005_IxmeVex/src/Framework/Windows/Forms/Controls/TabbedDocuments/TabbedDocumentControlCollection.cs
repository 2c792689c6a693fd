/*
 * Keeps the ordered list of tab-group panels (TabbedDocumentControl) in one
 * TabbedDocumentControlContainer and makes every structural change to it. Each panel carries a
 * PreferedPanelIndex. InsertPanel uses it to keep the list ordered, UpdatePreferedPanelIndex
 * renumbers panels consecutively, and RemoveUnusedContainer drops empty panels while keeping at
 * least one. Document operations go to each panel's Items in list order and stop at the first
 * panel that handles them. The collection listens to each panel's selection and visibility events,
 * so it tracks the selected panel and hides panels without visible documents.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Collections.ObjectModel;
using System.Windows.Forms;
using IxmeVex.Framework.Windows.Forms.General;
using IxmeVex.Framework.Windows.Forms.Controls.Docking;
using IxmeVex.Framework.Windows.Forms.Delegates;
using IxmeVex.VSEmbeddedControl;
using IxmeVex;

namespace IxmeVex.Framework.Windows.Forms.Controls.TabbedDocuments
{
    public class TabbedDocumentControlCollection: Collection<TabbedDocumentControl>
    {
        #region declarations
        private TabbedDocumentControlContainer _container;
        private System.Windows.Forms.DockStyle _dockStyle;
        #endregion

        #region construction
        public TabbedDocumentControlCollection(TabbedDocumentControlContainer container)
        {
            _container = container;
            _dockStyle = DockStyle.Fill;
        }
        #endregion

        #region public methods
        public int GetPanelCount()
        {
            return Count;
        }
        #endregion

        #region properties
        public DockStyle DockStyle
        {
            get { return _dockStyle; }
        }
        #endregion 

        #region internal code
        /// <summary>
        /// With bCreateNewPanel false, an existing panel whose PreferedPanelIndex equals index is
        /// returned unchanged. Otherwise a new panel goes in front of the first panel whose
        /// PreferedPanelIndex is at least index, or at the end if there is none. Example: with
        /// preferred indexes 0,1,2, InsertPanel(1, true) inserts at position 1, and the old panels
        /// 1 and 2 become 2 and 3.
        /// </summary>
        public TabbedDocumentControl InsertPanel(int index, bool bCreateNewPanel)
        {
            // see if already exists
            if (!bCreateNewPanel)
            {
                for (int i = 0; i < this.Count; i++)
                {
                    if (this[i].PreferedPanelIndex == index)
                        return this[i];
                }
            }
            TabbedDocumentControl newPanel = new TabbedDocumentControl(_container);
            int iInsertAt = Count;

            for (int i = 0; i < Count; i++)
            {
                if (this[i].PreferedPanelIndex >= index)
                {
                    iInsertAt = i;
                    // Only an exact clash shifts the later panels. Inserting 3 before a panel
                    // numbered 5 leaves the 5 as it is.
                    if (this[i].PreferedPanelIndex == index)
                        UpdatePreferedPanelIndex(i, index + 1);
                    break;
                }
            }

            newPanel.BackColor = System.Drawing.SystemColors.AppWorkspace;

            newPanel.Dock = DockStyle.Left;
            // The name and PreferedPanelIndex use the requested index, while TabIndex is the list
            // position. The two differ when the requested index skips numbers.
            newPanel.Name = string.Format("tabbedDocumentControl {0}", index);
            newPanel.TabIndex = iInsertAt;
            newPanel.PreferedPanelIndex = index;
            newPanel.Parent = _container;
            Insert(iInsertAt, newPanel);
            newPanel.Visible = true;
            newPanel.SelectedControlChanged += new EventHandler(selected_ControlChanged);
            newPanel.VisibleControlCountChanged += new VisibleControlCountChangedHandler(visible_ControlChanged);
            _container.OnControlContainerAdded(newPanel, index);

            return newPanel;
        }

        /// <summary>
        /// Gives the panels from position iStartIndex onward consecutive TabIndex and
        /// PreferedPanelIndex values, starting at iPreferedPanelStartIndex. For example, (0, 0)
        /// turns preferred indexes 0,3,7 into 0,1,2.
        /// </summary>
        public void UpdatePreferedPanelIndex(int iStartIndex, int iPreferedPanelStartIndex)
        {
            int iPreferedPanel = iPreferedPanelStartIndex;
            for (int i = iStartIndex; i < Count; i++)
            {
                this[i].TabIndex = iPreferedPanel;
                if (this[i].PreferedPanelIndex != iPreferedPanel)
                {
                    this[i].PreferedPanelIndex = iPreferedPanel;
                }
                ++iPreferedPanel;
            }
        }

        /// <summary>
        /// Walks backwards so that removing a panel never shifts the positions still to be visited.
        /// An empty panel after the first is removed, and if it was selected, the panel before it
        /// takes the selection. An empty first panel is removed only while other panels exist. If
        /// all panels are empty, every one except the first goes, so one panel remains. Positions
        /// are renumbered from 0 at the end.
        /// </summary>
        public void RemoveUnusedContainer()
        {
            // search from end to start
            for (int i = Count - 1; i >= 0; i--)
            {
                TabbedDocumentControl curPanel = this[i];
                bool wasSelected = curPanel.SelectedContainer;
                bool remove = false;
                int selIndex = 0;

                if (this[i].Items.Count == 0 && i > 0)
                {
                    // There always should be at least one panel!
                    remove = true;
                    selIndex = i-1;
                }
                else if (this[i].Items.Count == 0 && i == 0 && Count > 1)
                {
                    remove = true;
                }
                if (remove)
                {
                    _container.LocalSuspendLayout();
                    
                    // The handlers are detached before Cleanup, so the panel being torn down sends
                    // no selection or visibility events to this collection.
                    curPanel.SelectedControlChanged -= new EventHandler(selected_ControlChanged);
                    curPanel.VisibleControlCountChanged -= new VisibleControlCountChangedHandler(visible_ControlChanged);

                    curPanel.Cleanup();

                    curPanel.Visible = false;
                    this.Remove(curPanel);
                    if (wasSelected)
                    {
                        // selIndex is used after Remove. For i > 0 it names the previous panel.
                        // For i == 0 it names the panel that has just moved up into position 0.
                        this[selIndex].SelectedContainer = true;
                    }
                    
                    _container.OnControlContainerRemoved(curPanel);

                    _container.LocalResumeLayoutModified(true);
                }
            }
            UpdatePreferedPanelIndex(0, 0);
        }

        public int IndexOfPanel(TabbedDocumentControl panel)
        {
            for (int i = 0; i < Count; i++)
            {
                if (this[i] == panel)
                    return i;
            }
            return -1;
        }
        /// <summary>
        /// The panel is found or created through InsertPanel with false. A tab index of -1 asks the
        /// panel's Items for the best spot. An index that is still -1, or one past the last tab,
        /// appends the control.
        /// </summary>
        public bool AddDocument(Control control, int iContainerIndex, int iTabIndex)
        {
            TabbedDocumentControl panel = InsertPanel(iContainerIndex, false);
            if (panel != null)
            {
                if (-1 == iTabIndex)
                    iTabIndex = panel.Items.FindBestInsertIndex(control);
                if (-1 == iTabIndex || iTabIndex >= panel.Items.Count)
                    panel.Items.Add(control);
                else
                    panel.Items.Insert(iTabIndex, control);
                return true;
            }
            return false;
        }
        /// <summary>
        /// Returns the control removed by the first panel that finds the handle, or null when no
        /// panel does.
        /// </summary>
        public Control RemoveControlByHandle(IntPtr controlhandle)
        {
            for (int i = 0; i < Count; i++)
            {
                Control rtnControl = this[i].Items.RemoveControlByHandle(controlhandle);
                if (rtnControl != null)
                    return rtnControl;
            }
            return null;
        }

        public void FillListBox(ref ListBox Box)
        {
            for (int i = 0; i < Count; i++)
                this[i].Items.FillListBox(ref Box);
        }
        public bool SetListBoxSelection(ref ListBox Box)
        {
            bool rtn = false;
            for (int i = 0; i < Count; i++)
            {
                rtn = this[i].Items.SetListBoxSelection(ref Box);
                if (rtn)
                    break;
            }
            return rtn;
        }
        /// <summary>
        /// Once a panel closes the control, empty panels are removed, and that may include the same
        /// panel.
        /// </summary>
        public bool CloseSelectedControl(Control control)
        {
            bool rtn = false;
            for (int i = 0; i < Count; i++)
            {
                rtn = this[i].Items.CloseSelectedControl(control);
                if (rtn)
                {
                    RemoveUnusedContainer();
                    break;
                }
            }
            return rtn;
        }

        /// <summary>
        /// The panel that accepts the control becomes the only selected tab group.
        /// </summary>
        public bool SetSelectedControl(Control control)
        {
            bool rtn = false;
            for (int i = 0; i < Count; i++)
            {
                rtn = this[i].Items.SetSelectedControl(control);
                if (rtn)
                {
                    ChangeTabGroupSelection(this[i]);
                    break;
                }
            }
            return rtn;
        }
        public bool GetSelectedControl(Control control)
        {
            bool rtn = false;
            for (int i = 0; i < Count; i++)
            {
                rtn = this[i].Items.GetSelectedControl(control);
                if (rtn)
                    break;
            }
            return rtn;
        }

        /// <summary>
        /// Adds up the document counts of all panels. For example, panels holding 3 and 2 documents
        /// give 5.
        /// </summary>
        public int DocumentCount
        {
            get
            {
                int docCnt = 0;
                for (int i = 0; i < Count; i++)
                    docCnt += this[i].Items.Count;
                return docCnt;
            }
        }
        // we can only convert a document control to an MDI child
        public Control ConvertNextControlToMDIChild(System.Drawing.Rectangle bounds)
        {
            // Needs at least one panel, and loops while more than one panel exists or the single
            // panel still holds documents. Each pass takes the last panel, or the one before it
            // when the last is selected and not alone. If that panel yields no control, empty
            // panels are removed and the loop tries again. Returns null once a single empty panel
            // is left.
            while (Count > 1 || this[0].Items.Count > 0)  // at least one container has to stay
            {
                int iIdx = Count - 1;
                if (this[iIdx].SelectedContainer && iIdx > 0)
                    --iIdx;
                Control panel = this[iIdx].Items.ConvertNextControlToMDIChild(bounds);
                if (panel != null)
                    return panel;
                RemoveUnusedContainer();
            }
            return null;
        }

        // renderer
        public ToolStripRenderer Renderer
        {
            // Reads the first panel's renderer, or null when there are no panels. The setter
            // assigns the value to every panel present now.
            get
            {
                if (Count > 0)
                    return this[0].Renderer;
                return null;
            }
            set
            {
                for (int i = 0; i < Count; i++)
                    this[i].Renderer = value;
            }
        }

        /// <summary>
        /// Returns the panels themselves, in list order, in a new list the caller may change
        /// without affecting this collection.
        /// </summary>
        public List<Control> ControlList()
        {
            List<Control> rtnValue = new List<Control>();
            for (int i = 0; i < Count; i++)
            {
                rtnValue.Add(this[i]);
            }
            return rtnValue;
        }

        /// <summary>
        /// Renumbering first makes PreferedPanelIndex equal the panel's position, so
        /// PreferedPanelIndex + 1 places the new panel directly after it. Passing true forces a new
        /// panel even though the next panel already has that number, and InsertPanel moves that
        /// panel up. Example: with panels 0,1, acting on panel 0 creates panel 1 and renumbers the
        /// old one to 2. The selected document then moves into the new panel.
        /// </summary>
        public void ContextMenuItemNewHorizontalTabGroup(TabbedDocumentControl control)
        {
            for (int i = 0; i < Count; i++)
            {
                if (this[i] == control)
                {
                    _container.LocalSuspendLayout();
                    _container.ContainerDockStyle = DockStyle.Left;

                    UpdatePreferedPanelIndex(0, 0);
                    TabbedDocumentControl panel = InsertPanel(this[i].PreferedPanelIndex + 1, true);
                    if (panel != null)
                    {
                        Control topControl = control.Items.RemoveSelectedControl();
                        panel.Items.Add(topControl);
                    }
                    _container.LocalResumeLayoutModified(true);
                    break;
                }
            }
        }
        /// <summary>
        /// Same steps as ContextMenuItemNewHorizontalTabGroup, except that the container's dock
        /// style is set to Top.
        /// </summary>
        public void ContextMenuItemNewVerticalTabGroup(TabbedDocumentControl control)
        {
            for (int i = 0; i < Count; i++)
            {
                if (this[i] == control)
                {
                    _container.LocalSuspendLayout();
                    _container.ContainerDockStyle = DockStyle.Top;

                    UpdatePreferedPanelIndex(0, 0);
                    TabbedDocumentControl panel = InsertPanel(this[i].PreferedPanelIndex + 1, true);
                    if (panel != null)
                    {
                        Control topControl = control.Items.RemoveSelectedControl();
                        panel.Items.Add(topControl);
                    }
                    _container.LocalResumeLayoutModified(true);
                    break;
                }
            }
        }
        /// <summary>
        /// Expects control not to be the first panel, which CanMoveToPreviousTabGroup checks. The
        /// selected document moves to the previous panel, and then RemoveUnusedContainer drops the
        /// source panel if it is now empty.
        /// </summary>
        public void ContextMenuItemMoveToPreviousTabGroup(TabbedDocumentControl control)
        {
            for (int i = 0; i < Count; i++)
            {
                if (this[i] == control)
                {
                    _container.LocalSuspendLayout();
                    Control topControl = control.Items.RemoveSelectedControl();
                    this[i - 1].Items.Add(topControl);
                    topControl.PerformLayout();
                    _container.LocalResumeLayoutModified(true);
                    break;
                }
            }
            RemoveUnusedContainer();
        }
        /// <summary>
        /// Works like ContextMenuItemMoveToPreviousTabGroup but moves toward the next panel.
        /// CanMoveToNextTabGroup checks that control is not the last panel.
        /// </summary>
        public void ContextMenuItemMoveToNextTabGroup(TabbedDocumentControl control)
        {
            for (int i = 0; i < Count; i++)
            {
                if (this[i] == control)
                {
                    _container.LocalSuspendLayout();
                    Control topControl = control.Items.RemoveSelectedControl();
                    this[i + 1].Items.Add(topControl);
                    topControl.PerformLayout();
                    _container.LocalResumeLayoutModified(true);
                    break;
                }
            }
            RemoveUnusedContainer();
        }
        /// <summary>
        /// True only when control is at position 1 or later, that is, when a previous panel exists.
        /// </summary>
        public bool CanMoveToPreviousTabGroup(TabbedDocumentControl control)
        {
            for (int i = 1; i < Count; i++)
            {
                if (this[i] == control)
                    return true;
            }
            return false;
        }
        /// <summary>
        /// True only when control sits before the last position. With a single panel the loop
        /// starts at -1, so it never runs and false is returned.
        /// </summary>
        public bool CanMoveToNextTabGroup(TabbedDocumentControl control)
        {
            for (int i = Count - 2; i >= 0; i--)
            {
                if (this[i] == control)
                    return true;
            }
            return false;
        }
        #endregion 
        #region event handler
        private void selected_ControlChanged(object sender, EventArgs e)
        {
            Control container = sender as Control;
            if (container != null)
                ChangeTabGroupSelection(container);
        }
        /// <summary>
        /// A panel is made visible exactly when it holds at least one item visible in
        /// newVisibilityGroup, and nothing changes if that already holds. Renumbering waits until
        /// the workspace has been loaded.
        /// </summary>
        private void visible_ControlChanged(TabbedDocumentControl panel, string newVisibilityGroup, PersistanceManager Persistance)
        {
            if (panel != null)
            {
                bool bOldVisiblity = panel.Visible;
                bool bNewVisibility = panel.VisibleItems(newVisibilityGroup) > 0;
                if (bOldVisiblity != bNewVisibility)
                {
                    _container.LocalSuspendLayout();
                    panel.Visible = bNewVisibility;
                    _container.LocalResumeLayoutModified(true);
                    if (Persistance.WorkspaceLoaded)
                        UpdatePreferedPanelIndex(0, 0);
                }
            }
        }
        #endregion 
        #region helper function
        /// <summary>
        /// Sets SelectedContainer on the matching panel and clears it on all others. A control that
        /// is not in the list clears every panel.
        /// </summary>
        private void ChangeTabGroupSelection(Control control)
        {
            for (int i = 0; i < Count; i++)
            {
                if (this[i] == control)
                    this[i].SelectedContainer = true;
                else
                    this[i].SelectedContainer = false;
            }
        }
        #endregion
    }
}
