/*
 * The docking manager: the client area of the main window. It holds the tabbed document area
 * (filling the middle), dock panels on the four sides around it, floating frames and an MDI
 * container that can replace the tabbed area (ActiveMDIContainer). Views come in through
 * CreateContentFrame: the view's frame locator says where the new docking control goes. It owns
 * the persistence manager; on the store and load states of a layout cycle it writes and applies
 * the dock layout (UniqueControlIdDockingManagerControlData) through the host storage object, and
 * its MainformPersister does the same for the main window's bounds and state. Layout changes that
 * are not part of such a cycle are reported through FrameworkChanged.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using IxmeVex.Framework.Windows.Forms.General;
using IxmeVex.Framework.Windows.Forms.MDI;
using IxmeVex.Framework.Windows.Forms.Controls.TabbedDocuments;
using IxmeVex.Framework.Windows.Forms.Controls.Docking.Serialization;

namespace IxmeVex.Framework.Windows.Forms.Controls.Docking
{
    public class DockingManagerControl : UserControl
    {
        /// <summary>
        /// Created with the control so that its PersistanceStateChanged can be subscribed in the
        /// constructor; every store and load cycle reaches this control through that event.
        /// </summary>
        private PersistanceManager _persistance = new PersistanceManager();
        private FrameTypeLocatorConverter _locatorConverter;
        private DockingPanels _panels;
        private DockedControlCollection _dockingControls;
        private TabbedDocumentControlContainer _tabbedDocumentContainer;
        private MDIContainer _mdiContainer;
        private MainformPersister _mainformPersister;
        private ContextMenuStrip _guiMenuStrip;
        private string _helpFilePath = "";
        private int _minimalTabbedDocumentTabWidth;
        /// <summary>
        /// Starts true; only GlobalPerformSuspendLayout clears it and GlobalPerformeResumeLayout
        /// sets it again.
        /// </summary>
        private bool _globalLayoutChangesEnabled = true;
        private bool _visibilityGroupsEnabled;
        /// <summary>
        /// Null until NotifyVisibilityGroupChanged is first called; the VisbilityGroupsEnabled
        /// setter passes this stored value back to re-apply the same group.
        /// </summary>
        private string _currentVisibilityGroup;
        private Form _parentForm;

        public event FrameworkChangedHandler FrameworkChanged;
        public event TopmostFormChanged TopmostFormChanged;
        public event MDIContainerFrameChanged MDIBoundsChanged;

        public DockingManagerControl()
        {
            _panels = new DockingPanels(this);
            _dockingControls = new DockedControlCollection(this, null);
            _tabbedDocumentContainer = new TabbedDocumentControlContainer(this);
            _tabbedDocumentContainer.Dock = DockStyle.Fill;
            // Resizing or moving the document area raises MDIBoundsChanged while MDI mode is on. A
            // move of the main window also shifts the screen rectangle, so OnLoad hooks the parent
            // form's Move separately.
            _tabbedDocumentContainer.Resize += new EventHandler(documentArea_BoundsChanged);
            _tabbedDocumentContainer.Move += new EventHandler(documentArea_BoundsChanged);
            Controls.Add(_tabbedDocumentContainer);
            _mdiContainer = new MDIContainer(this);
            _mdiContainer.MDIFormBringToFrontEvent += new MDIFormBringToFrontDelegate(mdiContainer_BringToFront);
            _mainformPersister = new MainformPersister(this);
            // Store and load states of a layout cycle arrive here and are handled by
            // persistance_StateChanged.
            _persistance.PersistanceStateChanged += new PersistanceManager.PersistanceStateChangeEventHandler(persistance_StateChanged);
        }

        #region Properties
        public PersistanceManager Persistance { get { return _persistance; } }

        public FrameTypeLocatorConverter LocatorConverter
        {
            get { return _locatorConverter; }
            set { _locatorConverter = value; }
        }

        /// <summary>
        /// True while a layout load/unload cycle runs; its layout changes are not reported.
        /// </summary>
        public bool DoNotPropagateLayoutChanges { get { return _persistance.DiscardLayoutChanges; } }

        public bool GlobalLayoutChangesEnabled { get { return _globalLayoutChangesEnabled; } }

        public ScreensControlData ScreensPersistance { get { return _persistance.ScreensPersistance; } }

        public TabbedDocumentControlContainer TabbedDocumentContainer { get { return _tabbedDocumentContainer; } }

        public IDockedControlCollection DockingControls { get { return _dockingControls; } }

        public IDockingPanels Panels { get { return _panels; } }

        internal DockingPanels DockPanels { get { return _panels; } }

        public MDIContainer MDIContainer { get { return _mdiContainer; } }

        /// <summary>
        /// Documents live as MDI children of the MDI container instead of in tab groups.
        /// </summary>
        public bool ActiveMDIContainer
        {
            get { return _mdiContainer.ContainerActive; }
            set
            {
                // Only a real switch reaches the container and reports a framework change, so
                // setting the current value again does nothing.
                if (_mdiContainer.ContainerActive != value)
                {
                    _mdiContainer.ContainerActive = value;
                    SetFrameworkModified();
                }
            }
        }

        /// <summary>
        /// The screen rectangle of the document area, which the MDI container covers.
        /// </summary>
        public Rectangle MDIContainerRect
        {
            get
            {
                // The client rectangle is mapped to screen coordinates because MDIBoundsChanged
                // listeners place the MDI container on screen.
                Rectangle rect = _tabbedDocumentContainer.RectangleToScreen(_tabbedDocumentContainer.ClientRectangle);
                // Each side is clamped to at least DockControlContainer.MinInitialSize, so a
                // collapsed document area that is 0 wide still reports a usable width of
                // MinInitialSize.
                rect.Width = Math.Max(rect.Width, DockControlContainer.MinInitialSize);
                rect.Height = Math.Max(rect.Height, DockControlContainer.MinInitialSize);
                return rect;
            }
        }

        /// <summary>
        /// A 300x300 frame in the middle of the main window (of the primary screen without one).
        /// </summary>
        public Rectangle DefaultFloatingFrameRect
        {
            get
            {
                Rectangle owner = ParentForm != null ? ParentForm.Bounds : Screen.PrimaryScreen.WorkingArea;
                // Centring example: an owner at (100, 50) sized 1000x800 gives x = 100 + (1000 -
                // 300) / 2 = 450 and y = 50 + (800 - 300) / 2 = 300. An owner narrower than 300,
                // such as 200, gives x = owner.X - 50, so the frame overhangs it.
                return new Rectangle(owner.X + (owner.Width - 300) / 2, owner.Y + (owner.Height - 300) / 2, 300, 300);
            }
        }

        public Form TopmostParent { get { return ParentForm; } }

        public ContextMenuStrip GuiMenuStrip
        {
            get { return _guiMenuStrip; }
            set
            {
                // The menu is stored here and also handed to the tabbed document container, so the
                // getter and the container stay in step.
                _guiMenuStrip = value;
                _tabbedDocumentContainer.GuiMenuStrip = value;
            }
        }

        public string HelpFilePath
        {
            get { return _helpFilePath; }
            set { _helpFilePath = value; }
        }

        public int MinimalTabbedDocumentTabWidth
        {
            get { return _minimalTabbedDocumentTabWidth; }
            set
            {
                // The width is stored and pushed to every tab group that exists at the time of the
                // call.
                _minimalTabbedDocumentTabWidth = value;
                foreach (TabbedDocumentControl tabGroup in _tabbedDocumentContainer.Items)
                    tabGroup.SetMinTabWidth(value);
            }
        }

        public ToolStripRenderer Renderer
        {
            get { return _tabbedDocumentContainer.Renderer; }
            set { _tabbedDocumentContainer.Renderer = value; }
        }

        public bool VisbilityGroupsEnabled
        {
            get { return _visibilityGroupsEnabled; }
            set
            {
                _visibilityGroupsEnabled = value;
                // Re-applies the current group, so toggling the flag immediately re-filters the
                // documents and panels.
                NotifyVisibilityGroupChanged(_currentVisibilityGroup);
            }
        }

        internal string CurrentVisibilityGroup { get { return _currentVisibilityGroup; } }
        #endregion

        #region Frames
        /// <summary>
        /// Opens a view: wraps the host in a docking control, places it where the host's frame
        /// locator says and lets the host create its content; a host that cannot create its
        /// content is closed again.
        /// </summary>
        public void CreateContentFrame(UDEContentHost host)
        {
            DockingControl dc = new DockingControl(this, host);
            FrameTypeLocator locator = host.FrameLocator;
            // A host without a frame locator opens as a tabbed document in panel 0.
            FrameTypes type = locator != null ? locator.ContainerEnum : FrameTypes.TabbedDocument;
            int panelIndex = locator != null ? locator.PanelIndex : 0;
            switch (type)
            {
                case FrameTypes.FloatingFrame:
                    dc.FloatControl(DefaultFloatingFrameRect);
                    break;
                case FrameTypes.DockingPanelLeft:
                case FrameTypes.DockingPanelRight:
                case FrameTypes.DockingPanelTop:
                case FrameTypes.DockingPanelBottom:
                    // The side comes from the frame type's numeric offset from TabbedDocument,
                    // cast to DockingType. The four panel members of FrameTypes must therefore
                    // keep the same relative values as DockingType.
                    dc.DockControl(panelIndex, DockControlContainer.DefaultDimension, (DockingType)(type - FrameTypes.TabbedDocument));
                    break;
                // This branch covers TabbedDocument and any frame type not listed above. The MDI
                // mode decides between an MDI child with empty bounds and a new tab at the end
                // (-1) of tab group panelIndex.
                default:
                    if (ActiveMDIContainer)
                        dc.MDIChildControl(Rectangle.Empty);
                    else
                        dc.MoveControlToTabbedDocument(panelIndex, -1);
                    break;
            }
            // The content is created only after the docking control has been placed. On failure
            // the control is closed with bDeleteContent false, so DeleteContent is not called for
            // content that was never created.
            if (!host.CreateContent())
                CloseDockingControl(dc, false);
        }

        /// <summary>
        /// Closes the view whose window handle is given (the host has closed the document).
        /// </summary>
        public void CloseContentFrame(IntPtr parentHandle)
        {
            // The loop walks a copy, because CloseDockingControl removes the control from
            // _dockingControls while the loop is running. Only the first control that contains the
            // handle is closed.
            foreach (DockingControl dc in new List<IDockingControl>(_dockingControls))
            {
                if (dc.ContainsThisChild(parentHandle))
                {
                    CloseDockingControl(dc, false);
                    break;
                }
            }
        }

        /// <summary>
        /// Removes the docking control from its place and disposes it; bDeleteContent first
        /// closes the host's document.
        /// </summary>
        internal void CloseDockingControl(DockingControl dc, bool bDeleteContent)
        {
            // A control that is not, or no longer, in the collection is ignored, so closing the
            // same control twice has no effect.
            if (_dockingControls.IndexOf(dc) < 0)
                return;
            _dockingControls.Remove(dc);
            UDEContentHost host = dc.Content as UDEContentHost;
            if (host != null)
            {
                // DeleteContent runs before Manager is cleared, while the host is still attached
                // to this manager.
                if (bDeleteContent)
                    host.DeleteContent();
                host.Manager = null;
            }
            dc.Detach();
            // Runs after Detach, once the control has left its tab group, so a tab group emptied
            // by this close can be removed.
            _tabbedDocumentContainer.Items.RemoveUnusedContainer();
            dc.Dispose();
            // Reported only outside a layout load cycle; see SetFrameworkModified.
            SetFrameworkModified();
        }

        public int AvailableDocumentCount()
        {
            // Counts tabbed documents and MDI children together, so the result does not depend on
            // which document mode is active.
            return _tabbedDocumentContainer.Items.DocumentCount + _mdiContainer.MdiChildren.Length;
        }

        public int DefaultViewTypeCount()
        {
            return new FrameTypeEnumerator().Size;
        }

        /// <summary>
        /// The frame locator of the index-th frame type (see FrameTypeEnumerator), in its first
        /// panel and tab; 0 and a null description for an unknown index.
        /// </summary>
        public uint DefaultViewFrameLocator(int index, out string description)
        {
            // The description is set even when no converter is present, but the locator is then 0.
            // For example, index 2 with a converter gives CreateFrameLocator(0, 0, 2).
            description = new FrameTypeEnumerator().Name(index);
            if (description == null || _locatorConverter == null)
                return 0;
            return _locatorConverter.CreateFrameLocator(0, 0, index);
        }

        /// <summary>
        /// Maps a frame locator of an older scheme to this manager's; the base keeps valid
        /// locators and rejects others with 0.
        /// </summary>
        public virtual uint ConvertViewFrameLocator(uint uiOldFrameLocator)
        {
            // Without a converter every locator is rejected with 0.
            return _locatorConverter != null && _locatorConverter.IsValidDockLocator(uiOldFrameLocator) ? uiOldFrameLocator : 0;
        }
        #endregion

        #region Layout
        public virtual void SetFrameworkModified()
        {
            // Changes made during a persistence load cycle, such as those from ApplyLayout, are
            // swallowed here. This keeps restoring a layout from being reported as a user change.
            if (!DoNotPropagateLayoutChanges && FrameworkChanged != null)
                FrameworkChanged();
        }

        /// <summary>
        /// Must be paired with GlobalPerformeResumeLayout, because SuspendLayout calls nest and
        /// layout stays suspended until the matching resume.
        /// </summary>
        public void GlobalPerformSuspendLayout()
        {
            _globalLayoutChangesEnabled = false;
            SuspendLayout();
        }

        public void GlobalPerformeResumeLayout()
        {
            _globalLayoutChangesEnabled = true;
            // ResumeLayout(true) runs the layout that piled up while suspended. The tab groups are
            // then laid out separately through LocalPerformLayout.
            ResumeLayout(true);
            _tabbedDocumentContainer.LocalPerformLayout();
        }

        /// <summary>
        /// Orders the panels so that WinForms docks them from the outside in: top and bottom
        /// panels outermost, then left and right, each followed by its splitter, and the document
        /// area filling the rest.
        /// </summary>
        internal void ArrangeDockPanels()
        {
            // WinForms docks children from the highest child index down to 0, and SetChildIndex(x,
            // 0) moves x to the front. Panels moved earlier therefore end up at higher indices and
            // are docked first, on the outside.
            SuspendLayout();
            foreach (DockingType side in new DockingType[] { DockingType.Top, DockingType.Bottom, DockingType.Left, DockingType.Right })
            {
                DockControlContainerCollection collection = _panels.Side(side);
                for (int i = 0; i < collection.Count; i++)
                {
                    DockControlContainer container = collection[i];
                    if (!Controls.Contains(container))
                        Controls.Add(container);
                    if (!Controls.Contains(container.Splitter))
                        Controls.Add(container.Splitter);
                    // Each container goes to index 0 and then its splitter goes ahead of it. The
                    // splitter is docked right after its container, just inside it, and the next
                    // panel on the same side sits further in.
                    Controls.SetChildIndex(container, 0);
                    Controls.SetChildIndex(container.Splitter, 0);
                }
            }
            // Moved last, so it has index 0 and is docked last, with DockStyle.Fill taking
            // whatever space the panels leave.
            Controls.SetChildIndex(_tabbedDocumentContainer, 0);
            ResumeLayout(true);
        }

        public void MenuBarAdded(MenuBarItem menubar)
        {
            _mdiContainer.MenuBarAdded(menubar);
        }

        public void MenuBarRemoved(MenuBarItem menubar)
        {
            _mdiContainer.MenuBarRemoved(menubar);
        }

        /// <summary>
        /// Shows only the documents and tool windows of the visibility group (all of them while
        /// visibility groups are disabled).
        /// </summary>
        public void NotifyVisibilityGroupChanged(string visibilityGroup)
        {
            _currentVisibilityGroup = visibilityGroup;
            // Each tab group re-evaluates which of its documents belong to the group.
            foreach (TabbedDocumentControl tabGroup in _tabbedDocumentContainer.Items.ControlList())
                tabGroup.OnVisibleControlCountChanged(visibilityGroup);
            foreach (DockingType side in new DockingType[] { DockingType.Top, DockingType.Bottom, DockingType.Left, DockingType.Right })
            {
                DockControlContainerCollection collection = _panels.Side(side);
                // Each dock panel re-lays out its docked controls so that only those of the
                // current group take space.
                for (int i = 0; i < collection.Count; i++)
                    collection[i].LayoutDockedControls();
            }
        }
        #endregion

        #region Persistence
        private void persistance_StateChanged(object storageObject, PersistanceManagerEventArgs e)
        {
            PersistStateStgObject storage = storageObject as PersistStateStgObject;
            // Store always writes the newer record type, built from the current state of this
            // control.
            if (e.StoreState)
            {
                using (PersistanceXMLManagerObject xml = new PersistanceXMLManagerObject(storage))
                    xml.Serialize(new UniqueControlIdDockingManagerControlData(this));
            }
            else if (e.LoadState)
            {
                UniqueControlIdDockingManagerControlData data;
                using (PersistanceXMLManagerObject xml = new PersistanceXMLManagerObject(storage))
                {
                    // Load tries the newer format first. When the stored XML does not yield that
                    // type, it falls back to the older DockingManagerControlData and upgrades it.
                    data = xml.Deserialize(typeof(UniqueControlIdDockingManagerControlData)) as UniqueControlIdDockingManagerControlData;
                    if (data == null)
                    {
                        DockingManagerControlData oldData = xml.Deserialize(typeof(DockingManagerControlData)) as DockingManagerControlData;
                        if (oldData != null)
                            data = new UniqueControlIdDockingManagerControlData(oldData);
                    }
                }
                // When neither format can be read, the current layout is left as it is.
                if (data != null)
                    ApplyLayout(data);
            }
        }

        /// <summary>
        /// Restores the MDI mode, the document area's orientation, the panels' sizes and tab
        /// modes, the tab groups' shares, and the place of every present docking control that the
        /// layout names.
        /// </summary>
        private void ApplyLayout(UniqueControlIdDockingManagerControlData data)
        {
            data.CompleteDockingControlData(this);
            // Missing arrays are replaced by empty ones so the loops below can run without null
            // checks. TabbedDocumentContainerControlData is not normalised and is checked
            // separately below.
            if (data.DockingControls == null)
                data.DockingControls = new UniqueControlIdDockingControlData[0];
            if (data.LeftDockingContainerControlData == null) data.LeftDockingContainerControlData = new DockingContainerControlData[0];
            if (data.RightDockingContainerControlData == null) data.RightDockingContainerControlData = new DockingContainerControlData[0];
            if (data.TopDockingContainerControlData == null) data.TopDockingContainerControlData = new DockingContainerControlData[0];
            if (data.BottomDockingContainerControlData == null) data.BottomDockingContainerControlData = new DockingContainerControlData[0];
            // Settings are verified only once the control sits on a form.
            if (ParentForm != null)
                data.VerifySettings(this);

            // Going through the property reports a change, but SetFrameworkModified suppresses it
            // during the load cycle.
            ActiveMDIContainer = data.MDIActive;
            _tabbedDocumentContainer.ContainerDockStyle = data.DocumentDockStyle;
            // Panels are sized before any control is placed, because the DockPanel case below
            // reads each panel's Dimension.
            ApplyPanels(DockingType.Left, data.LeftDockingContainerControlData);
            ApplyPanels(DockingType.Right, data.RightDockingContainerControlData);
            ApplyPanels(DockingType.Top, data.TopDockingContainerControlData);
            ApplyPanels(DockingType.Bottom, data.BottomDockingContainerControlData);
            if (data.TabbedDocumentContainerControlData != null)
            {
                for (int i = 0; i < data.TabbedDocumentContainerControlData.Length; i++)
                {
                    // A new tab group is inserted at position i for each record, and its splitter
                    // share and selection come from that record.
                    TabbedDocumentControl tabGroup = _tabbedDocumentContainer.Items.InsertPanel(i, false);
                    tabGroup.RelativeSplitterSize = data.TabbedDocumentContainerControlData[i].RelativeSplitterSize;
                    tabGroup.SelectedContainer = data.TabbedDocumentContainerControlData[i].SelectedContainer;
                }
            }

            // Controls are placed in record order. A control that is not currently present, or
            // whose record has no identifier, is skipped.
            foreach (UniqueControlIdDockingControlData record in data.DockingControls)
            {
                DockingControl dc = FindDockingControl(record.UniqueIdentifier);
                if (dc == null)
                    continue;
                switch (record.ContainerType)
                {
                    case DockedContainerType.DockPanel:
                        DockControlContainerCollection collection = _panels.Side(record.DockingType);
                        // Example: a Left record with PanelIndex 1 and two left panels uses the
                        // second panel's restored Dimension. A PanelIndex of 3 on the same side
                        // falls back to DockControlContainer.DefaultDimension.
                        int dimension = collection != null && record.PanelIndex < collection.Count ? collection[record.PanelIndex].Dimension : DockControlContainer.DefaultDimension;
                        dc.DockControl(record.PanelIndex, dimension, record.DockingType);
                        break;
                    case DockedContainerType.FloatingForm:
                        dc.FloatControl(record.Bounds);
                        break;
                    case DockedContainerType.TabbedDocument:
                    // Tabbed and MDI records both follow the layout's MDI flag. A document saved
                    // as a tab therefore becomes an MDI child with its saved bounds when the
                    // layout is in MDI mode, and the reverse also holds.
                    case DockedContainerType.MDIForm:
                        if (data.MDIActive)
                            dc.MDIChildControl(record.Bounds);
                        else
                            dc.MoveControlToTabbedDocument(record.PanelIndex, record.TabIndex);
                        break;
                }
            }
        }

        private void ApplyPanels(DockingType side, DockingContainerControlData[] panels)
        {
            DockControlContainerCollection collection = _panels.Side(side);
            for (int i = 0; i < panels.Length; i++)
            {
                // Existing panels are reused by position and missing ones are appended. With one
                // panel and three records, panels are inserted at Count 1 and then 2. Panels
                // beyond the record count are left untouched.
                DockControlContainer container = i < collection.Count ? collection[i] : (DockControlContainer)collection.InsertIPanelFromPersistance(collection.Count);
                container.Dimension = panels[i].Dimension;
                container.Tabbed = panels[i].Tabbed;
            }
        }

        private DockingControl FindDockingControl(string uniqueIdentifier)
        {
            // An empty or null identifier never matches. This includes records upgraded from
            // DockingControlData, whose constructor leaves UniqueIdentifier null.
            if (string.IsNullOrEmpty(uniqueIdentifier))
                return null;
            // The first control with a matching identifier wins, so duplicate identifiers leave
            // later controls unplaced.
            foreach (DockingControl dc in _dockingControls)
            {
                if (dc.UniqueIdentifier == uniqueIdentifier)
                    return dc;
            }
            return null;
        }
        #endregion

        #region Events
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            // Handles a change of parent form: the handler is removed from the old form before it
            // is added to the new one, so Move never fires it twice.
            if (_parentForm != ParentForm)
            {
                if (_parentForm != null)
                    _parentForm.Move -= new EventHandler(documentArea_BoundsChanged);
                _parentForm = ParentForm;
                if (_parentForm != null)
                    _parentForm.Move += new EventHandler(documentArea_BoundsChanged);
            }
        }

        private void documentArea_BoundsChanged(object sender, EventArgs e)
        {
            // Raised only in MDI mode, when the MDI container has to follow the document area.
            if (ActiveMDIContainer && MDIBoundsChanged != null)
                MDIBoundsChanged(MDIContainerRect);
        }

        private void mdiContainer_BringToFront(object sender, EventArgs e)
        {
            if (TopmostFormChanged != null)
                TopmostFormChanged(sender as Form);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                // Removing the handler stops the parent form from keeping a reference to this
                // disposed control through its Move event.
                if (_parentForm != null)
                    _parentForm.Move -= new EventHandler(documentArea_BoundsChanged);
                _mdiContainer.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion
    }
}
