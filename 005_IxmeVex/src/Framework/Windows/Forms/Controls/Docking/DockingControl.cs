/*
 * One docked window: it wraps the content control (usually a UDEContentHost) and sits in exactly
 * one place at a time, a dock panel on one side, a floating frame, a tab group of the tabbed
 * document area or an MDI child of the manager's MDI container. Each move first takes it out of
 * its present place. Every change of place is written into the content's frame locator (container
 * type, panel index and tab index), so the host learns where its view now lives. Setting
 * Cancelled closes it through the manager.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using IxmeVex.Framework.Windows.Forms.General;
using IxmeVex.Framework.Windows.Forms.Controls.TabbedDocuments;
using IxmeVex.Framework.Windows.Forms.MDI;

namespace IxmeVex.Framework.Windows.Forms.Controls.Docking
{
    /// <summary>
    /// The one field among _dockContainer, _tabbedContainer and _hostForm that is in use is chosen
    /// by _containerType, which Detach switches on. Every move method calls Detach before it sets
    /// these fields again, so at most one of them refers to a live place.
    /// </summary>
    public class DockingControl : UserControl, IDockingControl
    {
        private DockingManagerControl _manager;
        private Control _content;
        private Label _caption;
        /// <summary>
        /// Starts as NotAssigned, so the Detach call at the start of the first move finds nothing
        /// to remove.
        /// </summary>
        private DockedContainerType _containerType = DockedContainerType.NotAssigned;
        private DockControlContainer _dockContainer;
        private TabbedDocumentControl _tabbedContainer;
        private Form _hostForm;
        /// <summary>
        /// Only DockToContainer sets a real side. Floating, MDI and tab-group placements leave it
        /// at Floating or unchanged.
        /// </summary>
        private DockingType _dockingSide = DockingType.Floating;
        /// <summary>
        /// Both indexes are seeded from the content's saved frame locator in the constructor and
        /// are written back by UpdateFrameLocator. This keeps the saved values for a placement that
        /// does not recompute them.
        /// </summary>
        private int _dockPanelIndex;
        private int _dockTabIndex;
        private int _proportionalDockWidth;
        private bool _cancelled;
        /// <summary>
        /// The last visibility-group arguments the host reported. Null means the control counts as
        /// visible in every context.
        /// </summary>
        private VisibilityGroupMemberChangedArgs _visibility;

        /// <summary>
        /// Raised once, when Cancelled first turns true, before the manager is asked to close the
        /// control.
        /// </summary>
        internal event CancelledChangedHandler CancelledChanged;

        /// <summary>
        /// The caption is added after the content. In WinForms docking the last-added control is
        /// docked first, so the caption takes its top strip and the filled content gets the rest.
        /// </summary>
        public DockingControl(DockingManagerControl manager, Control content)
        {
            _manager = manager;
            _content = content;
            Name = content.Name;
            _caption = new Label();
            _caption.Dock = DockStyle.Top;
            _caption.Height = 18;
            _caption.TextAlign = ContentAlignment.MiddleLeft;
            _caption.BackColor = SystemColors.ActiveCaption;
            _caption.ForeColor = SystemColors.ActiveCaptionText;
            // Hidden until DockToContainer puts the control in a dock panel. Tab groups and frame
            // forms show their own titles.
            _caption.Visible = false;
            _caption.MouseUp += new MouseEventHandler(caption_MouseUp);
            content.Dock = DockStyle.Fill;
            Controls.Add(content);
            Controls.Add(_caption);

            UDEContentHost host = content as UDEContentHost;
            if (host != null)
            {
                host.UDEContentChanged += new UDEContentChangedEventHandler(host_UDEContentChanged);
                host.VisibilityGroupMemberChanged += new UDEVisibilityGroupMemberChangedHandler(host_VisibilityGroupMemberChanged);
                host.UDEFocusChanged += new UDEFocusChangedEventHandler(host_UDEFocusChanged);
                // With no locator, both indexes stay 0.
                if (host.FrameLocator != null)
                {
                    _dockPanelIndex = host.FrameLocator.PanelIndex;
                    _dockTabIndex = host.FrameLocator.PreferedTabIndex;
                }
                Text = !string.IsNullOrEmpty(host.m_stringControlTitle) ? host.m_stringControlTitle : content.Name;
            }
            else
                Text = !string.IsNullOrEmpty(content.Text) ? content.Text : content.Name;

            // Registers the new control in the manager's list before it has any place.
            manager.DockingControls.Add(this);
        }

        #region Properties
        public DockingManagerControl Manager { get { return _manager; } }
        public Control Content { get { return _content; } }
        public DockedContainerType ContainerType { get { return _containerType; } }
        public DockControlContainer DockingControlContainer { get { return _dockContainer; } }
        public TabbedDocumentControl TabbedDocumentContainer { get { return _tabbedContainer; } }
        public bool IsInsideTabbedDocument { get { return _containerType == DockedContainerType.TabbedDocument; } }
        public DockingType DockingSide { get { return _dockingSide; } }

        public bool Cancelled
        {
            get { return _cancelled; }
            // Only a false-to-true change acts. Setting false, or setting true again, does
            // nothing, so the event and the close happen at most once.
            set
            {
                if (value && !_cancelled)
                {
                    _cancelled = true;
                    if (CancelledChanged != null)
                        CancelledChanged(this);
                    _manager.CloseDockingControl(this, true);
                }
            }
        }

        public int ProportionalDockWidth
        {
            get { return _proportionalDockWidth; }
            set { _proportionalDockWidth = value; }
        }

        public int DockPanelIndex
        {
            get { return _dockPanelIndex; }
            // Writes the new index into the frame locator at once. DockTabIndex has no setter and
            // changes only when the control is placed in a tab group.
            set
            {
                _dockPanelIndex = value;
                UpdateFrameLocator();
            }
        }

        public int DockTabIndex { get { return _dockTabIndex; } }

        public uint ControlFrameSaveIndex
        {
            // 0 when the content is not a UDEContentHost.
            get
            {
                UDEContentHost host = _content as UDEContentHost;
                return host != null ? host.ControlFrameSaveIndex : 0;
            }
        }

        /// <summary>
        /// The content's own identifier, or the content's name when it has none.
        /// </summary>
        public string UniqueIdentifier
        {
            get
            {
                UDEContentHost host = _content as UDEContentHost;
                string id = host != null ? host.UniqueIdentifier : null;
                return string.IsNullOrEmpty(id) ? _content.Name : id;
            }
        }

        public string ShortTitle
        {
            get
            {
                UDEContentHost host = _content as UDEContentHost;
                return host != null && !string.IsNullOrEmpty(host.m_stringControlShortTitle) ? host.m_stringControlShortTitle : Text;
            }
        }

        public string ToolTipText
        {
            get
            {
                UDEContentHost host = _content as UDEContentHost;
                return host != null && !string.IsNullOrEmpty(host.m_stringControlTooltipText) ? host.m_stringControlTooltipText : Text;
            }
        }

        /// <summary>
        /// The bounds of its floating frame or MDI child form; empty elsewhere.
        /// </summary>
        public Rectangle FrameBounds
        {
            get { return _hostForm != null ? _hostForm.Bounds : Rectangle.Empty; }
        }

        internal Form HostForm { get { return _hostForm; } }

        /// <summary>
        /// False when the manager's current visibility group is not one of the content's groups.
        /// </summary>
        internal bool VisibleInContext
        {
            // Visible when no group data has arrived, when groups are switched off, or when the
            // content's groups include the manager's current group.
            get { return _visibility == null || !_manager.VisbilityGroupsEnabled || _visibility.IsVisibleContext(_manager.CurrentVisibilityGroup); }
        }
        #endregion

        #region Moves
        public void DockControl(int panelIndex, int dimension, DockingType side)
        {
            // Sides missing from the manager's dictionary, such as Floating, give null, and the
            // call does nothing.
            DockControlContainerCollection collection = _manager.DockPanels.Side(side);
            if (collection == null)
                return;
            // An out-of-range index appends a new panel. For example, with two Left panels,
            // panelIndex 5 creates panel 2.
            DockControlContainer container = (panelIndex >= 0 && panelIndex < collection.Count) ? collection[panelIndex] : null;
            bool bNew = container == null;
            if (bNew)
                container = collection.InsertContainer(collection.Count);
            // Only a new or empty panel takes the requested size, clamped to at least 50. A
            // request of 30 becomes 50. A panel that already holds controls keeps its size.
            if (bNew || container.DockedControls.Count == 0)
                container.Dimension = Math.Max(dimension, DockControlContainer.MinInitialSize);
            DockToContainer(container, -1);
        }

        internal void DockToContainer(DockControlContainer container, int index)
        {
            // Leaves the old place first. If the control is already in this panel, it is removed
            // and inserted again.
            Detach();
            DockControlContainerCollection collection = DockControlContainerCollectionHelpers.GetCollection(_manager, container.Dock);
            _dockingSide = SideOf(container.Dock);
            // The panel's position among its side's panels, counted from the outer edge, goes into
            // the frame locator.
            _dockPanelIndex = collection.IndexOf(container);
            _dockContainer = container;
            _containerType = DockedContainerType.DockPanel;
            _caption.Visible = true;
            // AttachControl appends for index -1, makes this control the panel's selection and
            // lays the panel out again.
            container.AttachControl(this, index);
            Placed();
        }

        /// <summary>
        /// Panel and tab indexes are not changed here, so the locator is written with the values
        /// kept from before.
        /// </summary>
        public void FloatControl(Rectangle bounds)
        {
            Detach();
            FloatingForm form = new FloatingForm(this);
            _hostForm = form;
            _containerType = DockedContainerType.FloatingForm;
            _dockingSide = DockingType.Floating;
            Dock = DockStyle.Fill;
            Visible = true;
            form.Controls.Add(this);
            form.Bounds = bounds;
            // Owning the frame by the manager's form keeps it above that form.
            form.Owner = _manager.ParentForm;
            form.Show();
            Placed();
        }

        public void MDIChildControl(Rectangle bounds)
        {
            Detach();
            MDIChildForm form = new MDIChildForm(this);
            _hostForm = form;
            _containerType = DockedContainerType.MDIForm;
            Dock = DockStyle.Fill;
            Visible = true;
            form.MdiParent = _manager.MDIContainer;
            // An empty rectangle leaves the first placement to the MDI parent's defaults.
            if (!bounds.IsEmpty)
                form.Bounds = bounds;
            form.Show();
            Placed();
        }

        public void MoveControlToTabbedDocument(int containerIndex, int tabIndex)
        {
            // The collection is read before Detach, and RemoveUnusedContainer runs only after the
            // control has joined its new group.
            TabbedDocumentControlCollection items = _manager.TabbedDocumentContainer.Items;
            Detach();
            items.AddDocument(this, containerIndex, tabIndex);
            items.RemoveUnusedContainer();
        }

        /// <summary>
        /// Puts the control into a new tab group after the last one; horizontal groups lie one
        /// below the other, vertical ones side by side.
        /// </summary>
        public void InsertControlInNewTabbedDocumentTabGroup(bool bHorizontal)
        {
            TabbedDocumentControlContainer container = _manager.TabbedDocumentContainer;
            TabbedDocumentControlCollection items = container.Items;
            // Layout is suspended across the whole change and resumed with the modified flag.
            // bHorizontal true sets the container's dock style to Left, false sets it to Top.
            container.LocalSuspendLayout();
            container.ContainerDockStyle = bHorizontal ? DockStyle.Left : DockStyle.Top;
            Detach();
            items.UpdatePreferedPanelIndex(0, 0);
            // Inserting at Count appends the new group after all existing ones, and the control is
            // its only item.
            TabbedDocumentControl panel = items.InsertPanel(items.Count, true);
            panel.Items.Add(this);
            items.RemoveUnusedContainer();
            container.LocalResumeLayoutModified(true);
        }

        public void OnMoveControlToOtherFrameContextMenu(Point screenPoint)
        {
            new DockControlChangeFrameContextMenuHandler(this).Show(screenPoint);
        }

        /// <summary>
        /// Called by a tab group when it takes the control in.
        /// </summary>
        internal void PlacedInTabGroup(TabbedDocumentControl tabGroup)
        {
            // When the group taking the control in is already its group, Detach is skipped, so the
            // control is not removed from the group that is adding it.
            if (_tabbedContainer != tabGroup)
                Detach();
            _tabbedContainer = tabGroup;
            _containerType = DockedContainerType.TabbedDocument;
            _dockingSide = DockingType.Floating;
            // The panel index becomes the group's position in the tabbed area, and the tab index
            // becomes the control's position inside the group.
            _dockPanelIndex = _manager.TabbedDocumentContainer.Items.IndexOfPanel(tabGroup);
            _dockTabIndex = tabGroup.Items.IndexOf(this);
            _caption.Visible = false;
            Placed();
        }

        /// <summary>
        /// Called by the place that let the control go (tab group, MDI child, floating frame).
        /// </summary>
        internal void Released(object host)
        {
            // A call from a place that is no longer the control's host is ignored. All three
            // references are cleared because at most one of them is set.
            if (host == _tabbedContainer || host == _hostForm || host == _dockContainer)
            {
                _tabbedContainer = null;
                _hostForm = null;
                _dockContainer = null;
                _containerType = DockedContainerType.NotAssigned;
            }
        }

        /// <summary>
        /// Takes the control out of its present place.
        /// </summary>
        internal void Detach()
        {
            switch (_containerType)
            {
                case DockedContainerType.DockPanel:
                    // The field is cleared before the host removes the control, so during removal
                    // the control no longer points at that place.
                    DockControlContainer container = _dockContainer;
                    _dockContainer = null;
                    container.DetachControl(this);
                    break;
                case DockedContainerType.TabbedDocument:
                    TabbedDocumentControl tabGroup = _tabbedContainer;
                    _tabbedContainer = null;
                    tabGroup.Items.Remove(this);
                    break;
                case DockedContainerType.FloatingForm:
                case DockedContainerType.MDIForm:
                    // _hostForm is cleared before Close. FloatingForm.OnFormClosed then sees that
                    // HostForm is not itself, so it neither releases nor cancels the control. The
                    // control is removed from the form first, so closing the form does not take it
                    // along.
                    Form form = _hostForm;
                    _hostForm = null;
                    form.Controls.Remove(this);
                    form.Close();
                    break;
            }
            // Reset for every case, including a control that had no place.
            _containerType = DockedContainerType.NotAssigned;
            _caption.Visible = false;
            Dock = DockStyle.None;
        }

        private void Placed()
        {
            // The locator is updated first, then the manager is marked modified.
            UpdateFrameLocator();
            _manager.SetFrameworkModified();
        }

        private void UpdateFrameLocator()
        {
            UDEContentHost host = _content as UDEContentHost;
            // Does nothing when there is no host, no saved locator or no converter. The default
            // case also does nothing while the control has no place.
            if (host == null || host.FrameLocator == null || _manager.LocatorConverter == null)
                return;
            FrameTypes type;
            switch (_containerType)
            {
                // A dock panel's type is computed from the side, as FloatingFrame + 1 + the side's
                // numeric value. The result depends on FrameTypes listing its docked-side values
                // right after FloatingFrame, in the same order as DockingType.
                case DockedContainerType.DockPanel: type = (FrameTypes)((int)_dockingSide + (int)FrameTypes.FloatingFrame + 1); break;
                case DockedContainerType.FloatingForm: type = FrameTypes.FloatingFrame; break;
                case DockedContainerType.TabbedDocument: type = FrameTypes.TabbedDocument; break;
                case DockedContainerType.MDIForm: type = FrameTypes.MDIFrame; break;
                default: return;
            }
            // The converter receives the arguments in the order tab index, panel index, frame
            // type.
            host.FrameLocator.DockLocator = _manager.LocatorConverter.CreateFrameLocator(_dockTabIndex, _dockPanelIndex, (int)type);
        }

        private static DockingType SideOf(DockStyle style)
        {
            switch (style)
            {
                case DockStyle.Left: return DockingType.Left;
                case DockStyle.Right: return DockingType.Right;
                case DockStyle.Top: return DockingType.Top;
                case DockStyle.Bottom: return DockingType.Bottom;
            }
            // Fill, None and any other style map to Floating.
            return DockingType.Floating;
        }
        #endregion

        #region Content
        /// <summary>
        /// Hands the content out and leaves the control empty.
        /// </summary>
        public Control DetachChild()
        {
            // Detaching a second time returns null, because _content has already been cleared.
            Control content = _content;
            if (content != null)
            {
                UDEContentHost host = content as UDEContentHost;
                if (host != null)
                {
                    // Unsubscribing with new delegate instances works because delegates compare
                    // equal when their target and method match.
                    host.UDEContentChanged -= new UDEContentChangedEventHandler(host_UDEContentChanged);
                    host.VisibilityGroupMemberChanged -= new UDEVisibilityGroupMemberChangedHandler(host_VisibilityGroupMemberChanged);
                    host.UDEFocusChanged -= new UDEFocusChangedEventHandler(host_UDEFocusChanged);
                }
                Controls.Remove(content);
                _content = null;
            }
            return content;
        }

        /// <summary>
        /// True when the window handle is the content's (or this control's) and it exists.
        /// </summary>
        public bool ContainsThisChild(IntPtr handle)
        {
            // A zero handle never matches.
            if (handle == IntPtr.Zero)
                return false;
            // IsHandleCreated is checked first because reading Handle would otherwise create a
            // window handle.
            if (_content != null && _content.IsHandleCreated && _content.Handle == handle)
                return true;
            return IsHandleCreated && Handle == handle;
        }

        protected override void OnTextChanged(EventArgs e)
        {
            base.OnTextChanged(e);
            // Keeps the caption, the frame form's title and the tab title in step with Text,
            // wherever the control currently lives.
            _caption.Text = Text;
            if (_hostForm != null)
                _hostForm.Text = Text;
            if (_tabbedContainer != null)
                _tabbedContainer.ItemTitles[this] = Text;
        }

        private void host_UDEContentChanged(object sender, UDEContentHostEventArgs e)
        {
            // A new title goes through Text, and OnTextChanged passes it on. Other content changes
            // only push the current Text to the tab title again.
            if (e.IsNewTitle())
                Text = e.m_NewFrameString;
            else if (_tabbedContainer != null)
                _tabbedContainer.ItemTitles[this] = Text;
        }

        private void host_VisibilityGroupMemberChanged(object sender, VisibilityGroupMemberChangedArgs e)
        {
            // The arguments are stored first, so the manager re-applying its current group sees
            // the new membership through VisibleInContext.
            _visibility = e;
            _manager.NotifyVisibilityGroupChanged(_manager.CurrentVisibilityGroup);
        }

        /// <summary>
        /// Tells the hosted view that it became the active frame.
        /// </summary>
        internal void ActivateContent()
        {
            UDEContentHost host = _content as UDEContentHost;
            if (host != null)
                host.ActivateFrame();
        }

        /// <summary>
        /// A view that got the focus brings its tab to the front.
        /// </summary>
        private void host_UDEFocusChanged(object sender, UDEFocusChangedEventArgs e)
        {
            // Only a gain of focus (m_FocusChanged true) selects the tab, and only when the
            // control sits in a tab group.
            if (e.m_FocusChanged && _tabbedContainer != null)
                _tabbedContainer.SelectedControl = this;
        }

        private void caption_MouseUp(object sender, MouseEventArgs e)
        {
            // A right click on the caption opens the move menu at the click's screen position.
            if (e.Button == MouseButtons.Right)
                OnMoveControlToOtherFrameContextMenu(_caption.PointToScreen(e.Location));
        }
        #endregion

        /// <summary>
        /// The frame of a floating docking control; closing it closes the control.
        /// </summary>
        private sealed class FloatingForm : Form
        {
            /// <summary>
            /// Cleared on the first close, so a repeated OnFormClosed does nothing.
            /// </summary>
            private DockingControl _control;

            public FloatingForm(DockingControl control)
            {
                _control = control;
                FormBorderStyle = FormBorderStyle.SizableToolWindow;
                ShowInTaskbar = false;
                // Manual start position keeps the Bounds that FloatControl sets after
                // construction.
                StartPosition = FormStartPosition.Manual;
                Text = control.Text;
            }

            protected override void OnFormClosed(FormClosedEventArgs e)
            {
                DockingControl control = _control;
                _control = null;
                // This path runs only when the user closes the frame while the control still
                // regards this form as its host; Detach clears HostForm first. Released runs
                // before Cancelled, so the control no longer points at the closing form when the
                // manager is asked to close it.
                if (control != null && control.HostForm == this)
                {
                    control.Released(this);
                    control.Cancelled = true;
                }
                base.OnFormClosed(e);
            }
        }
    }
}
