/*
 * One tab group of the tabbed document area: a strip of tab buttons above the selected document.
 * Its Items collection reports every insert and removal back through InsertControl/RemoveControl,
 * which add or take away the document and its tab button. Dragging a tab button onto another group
 * moves the document there; right-clicking the strip opens the group's context menu and the
 * arrow button at the strip's end lists the group's documents. The group commands (close, new
 * horizontal/vertical group, move to previous/next group) forward to the container's collection.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using IxmeVex.Framework.Windows.Forms.Controls.Docking;

namespace IxmeVex.Framework.Windows.Forms.Controls.TabbedDocuments
{
    public class TabbedDocumentControl : Control, ITabbedDocumentPanel
    {
        private TabbedDocumentControlContainer _container;
        private TabbedDocumentCollection _items;
        private TabbedDocumentItemTitles _itemTitles;
        private Dictionary<Control, ToolStripItem> _buttons = new Dictionary<Control, ToolStripItem>();
        private Dictionary<Control, int> _preferedTabIndex = new Dictionary<Control, int>();
        private ToolStrip _tabStrip;
        private ToolStripButton _activeFilesButton;
        private Panel _documentPanel;
        private Control _selectedControl;
        private bool _selectedContainer;
        private int _preferedPanelIndex;
        private int _relativeSplitterSize = 100;

        public event EventHandler SelectedControlChanged;
        public event VisibleControlCountChangedHandler VisibleControlCountChanged;

        /// <summary>
        /// A group holds each document in three places that must stay in step: its entry in Items,
        /// its tab button in _buttons, and the control itself inside _documentPanel. Only the
        /// document in SelectedControl is visible.
        /// </summary>
        public TabbedDocumentControl(TabbedDocumentControlContainer container)
        {
            // The container is used later for the group collection, layout suspension and the
            // manager's current visibility group.
            _container = container;
            // Items and ItemTitles are created with this group as owner, so the collection can
            // call back InsertControl and RemoveControl and a changed title can call UpdateButton.
            _items = new TabbedDocumentCollection(this);
            _itemTitles = new TabbedDocumentItemTitles(this);

            _documentPanel = new Panel();
            _documentPanel.Dock = DockStyle.Fill;
            _tabStrip = new ToolStrip();
            _tabStrip.Dock = DockStyle.Top;
            _tabStrip.GripStyle = ToolStripGripStyle.Hidden;
            _tabStrip.MouseUp += new MouseEventHandler(tabStrip_MouseUp);
            _activeFilesButton = new ToolStripButton("v");
            // The arrow button is the first strip item. InsertControl caps its insert index at
            // Items.Count - 1, so tabs always go before the arrow and it stays last. For example,
            // with only the arrow (Count 1), any index becomes 0.
            _activeFilesButton.Alignment = ToolStripItemAlignment.Right;
            _activeFilesButton.Click += new EventHandler(activeFilesButton_Click);
            _tabStrip.Items.Add(_activeFilesButton);
            // The fill panel is added before the strip. Windows Forms docks controls from the back
            // of the collection first, so the strip claims the top edge and the panel fills what
            // remains.
            Controls.Add(_documentPanel);
            Controls.Add(_tabStrip);
        }

        #region Properties
        public TabbedDocumentCollection Items { get { return _items; } }
        public TabbedDocumentItemTitles ItemTitles { get { return _itemTitles; } }

        public int PreferedPanelIndex
        {
            get { return _preferedPanelIndex; }
            set
            {
                _preferedPanelIndex = value;
                _items.UpdatePanelIndex(value);
            }
        }

        /// <summary>
        /// Share of the group in the splitter layout, in percent of an equal share.
        /// </summary>
        public int RelativeSplitterSize
        {
            get { return _relativeSplitterSize; }
            // A value of zero or below is stored as 1, e.g. 0 → 1 and -50 → 1, so a group's share
            // is always positive.
            set { _relativeSplitterSize = value > 0 ? value : 1; }
        }

        public bool SelectedContainer
        {
            get { return _selectedContainer; }
            set
            {
                if (_selectedContainer != value)
                {
                    // Only the tab buttons change their look; SelectedControlChanged is not raised,
                    // since the group collection answers it by reselecting the groups.
                    _selectedContainer = value;
                    // Only drag buttons recalculate their bounds. Plain ToolStripButtons, which
                    // are used for documents that are not DockingControls, are left as they are.
                    foreach (ToolStripItem button in _buttons.Values)
                    {
                        TabbedControlToolStripDragButton dragButton = button as TabbedControlToolStripDragButton;
                        if (dragButton != null)
                            dragButton.ButtonControl.CalculateBounds();
                    }
                }
            }
        }

        public Control SelectedControl
        {
            get { return _selectedControl; }
            set
            {
                // A control that is not in Items is ignored, so the selection is always null or
                // one of this group's documents. Null is accepted and hides every document.
                if (value != null && !_items.Contains(value))
                    return;
                if (_selectedControl != value)
                {
                    _selectedControl = value;
                    foreach (Control control in _items)
                        control.Visible = control == value;
                    // Raised only when the selection really changes; setting the same control
                    // again does nothing.
                    OnSelectedControlChanged();
                }
            }
        }

        internal ToolStripItem SelectedButton
        {
            get
            {
                // Null when nothing is selected or when the selected control has no button.
                ToolStripItem button = null;
                if (_selectedControl != null)
                    _buttons.TryGetValue(_selectedControl, out button);
                return button;
            }
        }

        public ToolStripRenderer Renderer
        {
            get { return _tabStrip.Renderer; }
            set
            {
                // A null renderer is ignored and the strip keeps its current one.
                if (value != null)
                    _tabStrip.Renderer = value;
            }
        }

        public bool CanCreateNewHorizontalTabGroup
        {
            // With one document or none this is false, whatever the container reports.
            get { return _items.Count > 1 && _container.CanCreateNewHorizontalTabGroup; }
        }

        public bool CanCreateNewVerticalTabGroup
        {
            get { return _items.Count > 1 && _container.CanCreateNewVerticalTabGroup; }
        }
        #endregion

        #region Titles
        public string ButtonTitle(Control control)
        {
            // Lookup order: a title set through ItemTitles, then the DockingControl's ShortTitle,
            // then the control's Text.
            string title = _itemTitles[control];
            if (title != null)
                return title;
            DockingControl dc = control as DockingControl;
            return dc != null ? dc.ShortTitle : control.Text;
        }

        public string ToolTipText(Control control)
        {
            DockingControl dc = control as DockingControl;
            // For a control that is not a DockingControl, the tooltip is the button title,
            // including any custom title.
            return dc != null ? dc.ToolTipText : ButtonTitle(control);
        }

        /// <summary>
        /// True while the control's tab button is shown on the strip (not in its overflow).
        /// </summary>
        public bool ButtonVisible(Control control)
        {
            ToolStripItem button;
            // False for a control without a button, for a hidden button, and for one the strip has
            // moved to its overflow.
            return _buttons.TryGetValue(control, out button) && button.Available && button.Placement == ToolStripItemPlacement.Main;
        }

        internal void UpdateButton(Control control)
        {
            ToolStripItem button;
            // Does nothing for a control without a button, so a title set before insertion is only
            // stored; InsertControl applies it through its own UpdateButton call.
            if (_buttons.TryGetValue(control, out button))
            {
                button.Text = ButtonTitle(control);
                button.ToolTipText = ToolTipText(control);
            }
        }
        #endregion

        #region Items (called back by TabbedDocumentCollection)
        public void InsertControl(int index, Control control)
        {
            // A DockingControl gets a drag button that selects on a left mouse-up and can be
            // dropped on another group. Any other control gets a plain button that selects on
            // Click.
            DockingControl dc = control as DockingControl;
            ToolStripItem button;
            if (dc != null)
            {
                TabbedControlToolStripDragButton dragButton = new TabbedControlToolStripDragButton(dc);
                dragButton.ControlContainer = this;
                dragButton.ButtonControl.MouseUp += new MouseEventHandler(button_MouseUp);
                dragButton.ButtonControl.EndCaptionDrag += new MouseEventHandler(button_EndCaptionDrag);
                button = dragButton;
                dc.PlacedInTabGroup(this);
            }
            else
            {
                button = new ToolStripButton();
                button.Click += new EventHandler(button_Click);
            }
            // Tag and _buttons link the button and the document in both directions.
            button.Tag = control;
            _buttons[control] = button;
            // For example, two tabs plus the arrow (Count 3) with index 5 inserts at 2, just
            // before the arrow.
            _tabStrip.Items.Insert(Math.Min(index, _tabStrip.Items.Count - 1), button);
            UpdateButton(control);
            // Stored only when no value exists yet, so an index set earlier through
            // SetPreferedTabIndex is kept.
            if (!_preferedTabIndex.ContainsKey(control))
                _preferedTabIndex[control] = dc != null ? dc.DockTabIndex : index;

            control.Dock = DockStyle.Fill;
            _documentPanel.Controls.Add(control);
            // Clearing the field first makes the setter see a change even if this control was
            // already selected. The new document is then shown, the others are hidden, and
            // SelectedControlChanged is raised. If Items does not yet contain the control, the
            // setter ignores it and the selection stays null.
            _selectedControl = null;
            SelectedControl = control;
            OnVisibleControlCountChanged(_container.Manager.CurrentVisibilityGroup);
        }

        public void RemoveControl(Control control)
        {
            ToolStripItem button;
            // The button is detached and disposed. A control without a button still has its tab
            // index, title and panel entry cleared.
            if (_buttons.TryGetValue(control, out button))
            {
                _buttons.Remove(control);
                _tabStrip.Items.Remove(button);
                button.Dispose();
            }
            _preferedTabIndex.Remove(control);
            _itemTitles.Remove(control);
            _documentPanel.Controls.Remove(control);
            DockingControl dc = control as DockingControl;
            if (dc != null)
                dc.Released(this);
            // When the selected document goes, the last entry of Items is selected. Clearing the
            // field first forces the setter to raise SelectedControlChanged. If Items is empty,
            // the setter sees null equal to null and does nothing, so the event is raised
            // explicitly below.
            if (_selectedControl == control)
            {
                _selectedControl = null;
                SelectedControl = _items.Count > 0 ? _items[_items.Count - 1] : null;
                if (_selectedControl == null)
                    OnSelectedControlChanged();
            }
            OnVisibleControlCountChanged(_container.Manager.CurrentVisibilityGroup);
        }

        public void Clear()
        {
            // Loops over a copy of the keys because RemoveControl removes entries from _buttons
            // during the loop. Items itself is not changed here.
            foreach (Control control in new List<Control>(_buttons.Keys))
                RemoveControl(control);
        }

        public void RemoveControlAndCloseDocument(Control control)
        {
            DockingControl dc = control as DockingControl;
            // A DockingControl is only flagged Cancelled; this method leaves it in Items. Any
            // other control is removed through Items, which calls back RemoveControl, and then
            // disposed.
            if (dc != null)
                dc.Cancelled = true;
            else
            {
                _items.Remove(control);
                control.Dispose();
            }
        }

        /// <summary>
        /// Selects the control; bActivate also gives it the focus and raises the group.
        /// </summary>
        public void SelectControlAdvanced(Control control, bool bActivate, bool bSelectContainer, object reserved, bool bBringToFront)
        {
            // If the control is not in Items, the setter ignores it, yet the container selection,
            // bring-to-front and focus steps below still run.
            SelectedControl = control;
            if (bSelectContainer)
                _container.Items.SetSelectedControl(control);
            if (bBringToFront)
                BringToFront();
            if (bActivate && control != null)
            {
                DockingControl dc = control as DockingControl;
                if (dc != null)
                    dc.ActivateContent();
                control.Focus();
            }
        }

        public int GetFirstButtonControlIndex()
        {
            // Returns the Items index of the first document whose tab sits on the main strip. If
            // none does, it returns 0, the same as when the first one does.
            for (int i = 0; i < _items.Count; i++)
            {
                if (ButtonVisible(_items[i]))
                    return i;
            }
            return 0;
        }

        public int GetPreferedTabIndex(Control control)
        {
            int index;
            // Without a stored value, the document's current position in Items is used.
            return _preferedTabIndex.TryGetValue(control, out index) ? index : _items.IndexOf(control);
        }

        public void SetPreferedTabIndex(Control control, int index)
        {
            _preferedTabIndex[control] = index;
        }

        /// <summary>
        /// Counts the documents shown in the visibility group and hides the tab buttons of the
        /// others.
        /// </summary>
        public int VisibleItems(string visibilityGroup)
        {
            // A document that is not a DockingControl always counts. A DockingControl counts when
            // VisibleInContext is true. For example, one plain control and two DockingControls of
            // which one is visible in context give 2.
            int count = 0;
            foreach (Control control in _items)
            {
                DockingControl dc = control as DockingControl;
                bool visible = dc == null || dc.VisibleInContext;
                ToolStripItem button;
                if (_buttons.TryGetValue(control, out button))
                    button.Visible = visible;
                if (visible)
                    count++;
            }
            return count;
        }

        internal void SetMinTabWidth(int width)
        {
            // Only drag buttons take a minimum width; plain buttons are skipped.
            foreach (ToolStripItem button in _buttons.Values)
            {
                TabbedControlToolStripDragButton dragButton = button as TabbedControlToolStripDragButton;
                if (dragButton != null)
                    dragButton.MinTabWidth = width;
            }
        }

        internal void OnVisibleControlCountChanged(string visibilityGroup)
        {
            // Listeners also receive the manager's Persistance.
            if (VisibleControlCountChanged != null)
                VisibleControlCountChanged(this, visibilityGroup, _container.Manager.Persistance);
        }

        public void Cleanup()
        {
            // Detaches the two handlers attached in the constructor.
            _tabStrip.MouseUp -= new MouseEventHandler(tabStrip_MouseUp);
            _activeFilesButton.Click -= new EventHandler(activeFilesButton_Click);
        }
        #endregion

        #region Group commands
        public bool CanMoveToPreviousTabGroup()
        {
            return _container.CanMoveToPreviousTabGroup(this);
        }

        public bool CanMoveToNextTabGroup()
        {
            return _container.CanMoveToNextTabGroup(this);
        }

        public void ContextMenuItemClose()
        {
            // Does nothing when no document is selected.
            if (_selectedControl != null)
                RemoveControlAndCloseDocument(_selectedControl);
        }

        public void ContextMenuItemNewHorizontalTabGroup()
        {
            _container.Items.ContextMenuItemNewHorizontalTabGroup(this);
        }

        public void ContextMenuItemNewVerticalTabGroup()
        {
            _container.Items.ContextMenuItemNewVerticalTabGroup(this);
        }

        public void ContextMenuItemMoveToPreviousTabGroup()
        {
            _container.Items.ContextMenuItemMoveToPreviousTabGroup(this);
        }

        public void ContextMenuItemMoveToNextTabGroup()
        {
            _container.Items.ContextMenuItemMoveToNextTabGroup(this);
        }
        #endregion

        #region Event handlers
        private void OnSelectedControlChanged()
        {
            if (SelectedControlChanged != null)
                SelectedControlChanged(this, EventArgs.Empty);
        }

        /// <summary>
        /// A left click on a tab button (one that ends no drag) selects its document.
        /// </summary>
        private void button_MouseUp(object sender, MouseEventArgs e)
        {
            // Routed through button_Click with the drag button's control as sender.
            if (e.Button == MouseButtons.Left)
                button_Click(sender, e);
        }

        private void button_Click(object sender, EventArgs e)
        {
            Control control = sender as Control;
            ToolStripItem item = sender as ToolStripItem;
            // The sender is either a plain ToolStripItem (from Click) or a drag button's control
            // (from MouseUp). The loop matches either case and stops at the first match.
            foreach (KeyValuePair<Control, ToolStripItem> pair in _buttons)
            {
                TabbedControlToolStripDragButton dragButton = pair.Value as TabbedControlToolStripDragButton;
                if (pair.Value == item || (dragButton != null && dragButton.Control == control))
                {
                    SelectControlAdvanced(pair.Key, true, true, null, false);
                    break;
                }
            }
        }

        /// <summary>
        /// A tab dropped on another group moves its document into that group.
        /// </summary>
        private void button_EndCaptionDrag(object sender, MouseEventArgs e)
        {
            TabbedControlToolStripDragButtonControl buttonControl = sender as TabbedControlToolStripDragButtonControl;
            TabbedDocumentControl target = _container.GetContainerAtPoint(new Point(e.X, e.Y));
            // A drop outside any group, or back on this group, changes nothing.
            if (buttonControl == null || target == null || target == this)
                return;
            foreach (KeyValuePair<Control, ToolStripItem> pair in _buttons)
            {
                TabbedControlToolStripDragButton dragButton = pair.Value as TabbedControlToolStripDragButton;
                if (dragButton != null && dragButton.Control == buttonControl)
                {
                    Control control = pair.Key;
                    // The move runs with layout suspended. The Remove calls back RemoveControl
                    // here, and the Add makes the target insert and select the document. The loop
                    // must end right after, because RemoveControl has changed _buttons, and
                    // continuing to enumerate it would throw.
                    _container.LocalSuspendLayout();
                    _items.Remove(control);
                    target.Items.Add(control);
                    _container.LocalResumeLayoutModified(true);
                    _container.Items.RemoveUnusedContainer();
                    break;
                }
            }
        }

        private void tabStrip_MouseUp(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
                new TabbedDocumentControlContextMenuHandler(this).Show(_tabStrip.PointToScreen(e.Location));
        }

        private void activeFilesButton_Click(object sender, EventArgs e)
        {
            Rectangle bounds = _activeFilesButton.Bounds;
            // The menu is placed against the arrow button's screen bounds.
            new TabbedDocumentControlActiveFilesContextMenuHandler(this).Show(_tabStrip.RectangleToScreen(bounds));
        }
        #endregion
    }

    /// <summary>
    /// The tab titles of a group's documents, by document; setting one renames its tab button.
    /// </summary>
    public class TabbedDocumentItemTitles
    {
        private TabbedDocumentControl _owner;
        private Dictionary<Control, string> _titles = new Dictionary<Control, string>();

        internal TabbedDocumentItemTitles(TabbedDocumentControl owner)
        {
            _owner = owner;
        }

        public string this[Control control]
        {
            get
            {
                string title;
                return _titles.TryGetValue(control, out title) ? title : null;
            }
            set
            {
                // Storing null restores the default title, because ButtonTitle treats a null title
                // as unset.
                _titles[control] = value;
                _owner.UpdateButton(control);
            }
        }

        internal void Remove(Control control)
        {
            // Called from RemoveControl, so a custom title does not outlive the document's
            // membership in this group.
            _titles.Remove(control);
        }
    }
}
