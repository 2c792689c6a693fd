/*
 * Builds the main window's tool strip container and connects it to the session. The menu bar goes
 * in the top panel, the status bar in the bottom panel and an inner panel in the content area.
 * Session calls for menus, toolbars, status panels, frames and workspace states are routed to
 * those children. In the other direction, toolbar clicks, mouse events, the topmost form and the
 * workspace-modified flag are passed back to the session control reached through the main form.
 * The constructor creates the children, and InitializeComponent lays them out and wires their
 * events. Members that reach the session dereference m_MainForm, so SetMainForm must have been
 * called first.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using UDELib;
using IxmeVex.Framework.Windows.Forms.Controls;
using UDEVisualPlatform;
using IxmeVex.NetGUI;
using IxmeVex.Framework.Windows.Forms.General;
using static IxmeVex.Framework.Windows.Forms.Controls.MenuStrip;
using IxmeVex.Framework.Windows.Forms.Controls.Docking;
using System.Windows.Forms.Design;

namespace UDEVisualPlatform
{
    internal class UDEToolBarsContainer : IxmeVex.Framework.Windows.Forms.Controls.UDEToolBarsContainer
    {
        public UDEToolBarsContainer()
            : base()
        {
            // The status bar and context menu get this container as their owner, and the inner
            // panel becomes the layout manager below.
            m_StatusBar = new UDEStatusBar(this);
            m_MenuBar = new UDEMenuBar();
            m_InnerPanel = new InnerPanel();
            m_ContextMenu = new UDEGUIContextMenu(this);
            this.Manager = m_InnerPanel;
        }

        /// <summary>
        /// Suspends layout on every panel, adds the status bar, inner panel and menu bar, and sizes
        /// them. The content area and inner panel are set to the window height minus the
        /// menu/toolbar height and the status bar height. Handlers are then attached for layout,
        /// right-clicks on the four edge panels, menu bar item changes (routed both to the inner
        /// panel and to this container), topmost form, framework changes and resize. Panel 0 is
        /// added with width 300 and is the panel that later status text goes to. Layout is resumed
        /// in the reverse order of suspension.
        /// </summary>
        public void InitializeComponent()
        {
            BottomToolStripPanel.SuspendLayout();
            ContentPanel.SuspendLayout();
            TopToolStripPanel.SuspendLayout();
            m_MenuBar.SuspendLayout();
            this.SuspendLayout();

            //
            // BottomToolStripPanel
            //
            BottomToolStripPanel.Controls.Add(m_StatusBar);

            //
            // ContentPanel
            //
            ContentPanel.Controls.Add(m_InnerPanel);
            ContentPanel.Size = new System.Drawing.Size(UDESystemControls.UDENumericalConstants.MAIN_WINDOW_WIDTH, UDESystemControls.UDENumericalConstants.MAIN_WINDOW_HEIGHT - UDESystemControls.UDENumericalConstants.MAIN_MENU_TOOLBAR_HEIGHT -  UDESystemControls.UDENumericalConstants.STATUSBAR_HEIGHT );

            //
            // UDEToolBarsContainer
            //
            Dock = System.Windows.Forms.DockStyle.Fill;
            Location = new System.Drawing.Point(0, 0);
            Size = new System.Drawing.Size(UDESystemControls.UDENumericalConstants.MAIN_WINDOW_WIDTH, UDESystemControls.UDENumericalConstants.MAIN_WINDOW_HEIGHT);
            TabIndex = 0;
            //
            // TopToolStripPanel
            //
            TopToolStripPanel.Controls.Add(m_MenuBar);


            this.Layout += new LayoutEventHandler(UDEToolBarsContainer_Layout);
            TopToolStripPanel.MouseUp += new MouseEventHandler(toolbarcontainer_MouseUp);
            BottomToolStripPanel.MouseUp += new MouseEventHandler(toolbarcontainer_MouseUp);
            LeftToolStripPanel.MouseUp += new MouseEventHandler(toolbarcontainer_MouseUp);
            RightToolStripPanel.MouseUp += new MouseEventHandler(toolbarcontainer_MouseUp);

            m_MenuBar.InitializeComponent(m_InnerPanel, this);
            m_MenuBar.BarItemAdded += new MenuItemAddedEvent(m_InnerPanel.MenuBarAdded);
            m_MenuBar.BarItemRemoved += new MenuItemRemovedEvent(m_InnerPanel.MenuBarRemoved);

            m_MenuBar.BarItemAdded += new MenuItemAddedEvent(MenuBarAdded);
            m_MenuBar.BarItemRemoved += new MenuItemRemovedEvent(MenuBarRemoved);

            //
            // m_StatusBar
            //
            m_StatusBar.Dock = DockStyle.None;
            m_StatusBar.Location = new System.Drawing.Point(0, 0);
            m_StatusBar.Size = new System.Drawing.Size(UDESystemControls.UDENumericalConstants.MAIN_WINDOW_WIDTH, UDESystemControls.UDENumericalConstants.STATUSBAR_HEIGHT );
            m_StatusBar.ShowItemToolTips = true;
            //
            // m_InnerPanel
            //
            m_StatusBar.AddPanel(0, 300, "status");
            System.Windows.Forms.ToolStripProfessionalRenderer toolStripProfessionalRenderer1 = new System.Windows.Forms.ToolStripProfessionalRenderer();
            m_InnerPanel.Location = new System.Drawing.Point(0, 0);

            toolStripProfessionalRenderer1.RoundedEdges = false;
            m_InnerPanel.Renderer = toolStripProfessionalRenderer1;
            m_InnerPanel.Size = new System.Drawing.Size(UDESystemControls.UDENumericalConstants.MAIN_WINDOW_WIDTH, UDESystemControls.UDENumericalConstants.MAIN_WINDOW_HEIGHT - UDESystemControls.UDENumericalConstants.MAIN_MENU_TOOLBAR_HEIGHT - UDESystemControls.UDENumericalConstants.STATUSBAR_HEIGHT);
            m_InnerPanel.TopmostFormChanged += new TopmostFormChanged(innerPanel_TopmostFormChanged);

            m_InnerPanel.GuiMenuStrip = m_ContextMenu;
            m_InnerPanel.FrameworkChanged += new FrameworkChangedHandler(m_InnerPanel_FrameworkChanged);
            this.Resize += new EventHandler(UDEToolBarsContainer_Resize);

            m_MenuBar.ResumeLayout(false);
            m_MenuBar.PerformLayout();
            TopToolStripPanel.ResumeLayout(false);
            TopToolStripPanel.PerformLayout();
            ContentPanel.ResumeLayout(false);
            BottomToolStripPanel.ResumeLayout(false);
            BottomToolStripPanel.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        public void Initialise()
        {
            // Separate from InitializeComponent; it passes the inner panel to the menu bar's own
            // initialisation.
            m_MenuBar.Initialise(m_InnerPanel);
        }

        public IxmeVex.Framework.Windows.Forms.Controls.MenuStrip MainMenu()
        {
            return m_MenuBar;
        }

        public override void PerformSuspendLayout()
        {
            // Base suspension comes first, then the inner panel's, then each edge panel gets
            // false; PerformeResumeLayout reverses this order and passes true.
            base.PerformSuspendLayout();

            m_InnerPanel.GlobalPerformSuspendLayout();

            bool bSuspendLayoutRequest = false;

            ToolbarsVisisble(bSuspendLayoutRequest, TopToolStripPanel);
            ToolbarsVisisble(bSuspendLayoutRequest, BottomToolStripPanel);
            ToolbarsVisisble(bSuspendLayoutRequest, LeftToolStripPanel);
            ToolbarsVisisble(bSuspendLayoutRequest, RightToolStripPanel);
        }

        public override void PerformeResumeLayout()
        {
            bool bSuspendLayoutRequest = true;

            ToolbarsVisisble(bSuspendLayoutRequest, TopToolStripPanel);
            ToolbarsVisisble(bSuspendLayoutRequest, BottomToolStripPanel);
            ToolbarsVisisble(bSuspendLayoutRequest, LeftToolStripPanel);
            ToolbarsVisisble(bSuspendLayoutRequest, RightToolStripPanel);

            // Edge panels are restored before the base and the inner panel resume, mirroring the
            // suspend order.
            base.PerformeResumeLayout();

            m_InnerPanel.GlobalPerformeResumeLayout();

        }

        public void MenuCategory(uint uiCat, int bRemove, string wszName, string wszText)
        {
            // This and the menu methods below pass the session's category and menu ids straight to
            // the menu bar without checking them.
            m_MenuBar.MenuCategory(uiCat, bRemove, wszName, wszText);
        }

        public void AddMenu(uint uiCat, uint uiMenuId, string wszName, string wszText, string wszAccelerator)
        {
            m_MenuBar.AddMenu(uiCat, uiMenuId, wszName, wszText, wszAccelerator);
        }

        public void RemoveMenu(uint uiCat, uint uiMenuId)
        {
            m_MenuBar.RemoveMenu(uiCat, uiMenuId);
        }

        public void MenuInsertPosition(uint uiCat, uint uiMenuId, int bAfterNextSeparator)
        {
            m_MenuBar.MenuInsertPosition(uiCat, uiMenuId, bAfterNextSeparator);
        }

        public void AddPopupMenu(uint uiCat, uint uiPopupMenuId, uint uiMenuId, string wszName, string wszText, string wszAccelerator)
        {
            m_MenuBar.AddPopupMenu(uiCat, uiPopupMenuId, uiMenuId, wszName, wszText, wszAccelerator);
        }

        public void RemovePopupMenu(uint uiCat, uint uiPopupMenuId, uint uiMenuId)
        {
            m_MenuBar.RemovePopupMenu(uiCat, uiPopupMenuId, uiMenuId);
        }

        public void ClearPopupMenu(uint uiCat, uint uiPopupMenuId)
        {
            m_MenuBar.ClearPopupMenu(uiCat, uiPopupMenuId);
        }

        public void Toolbar(uint uiTBCat, int bRemove, string wszName, string wszText)
        {
            // Any positive bRemove removes the bar. Removal unhooks the same four handlers that
            // AddToolbar attached, so a removed bar no longer marks the framework modified or runs
            // commands.
            if (bRemove > 0)
            {
                UDEToolbar toolStrip = RemoveToolbar(uiTBCat) as UDEToolbar;
                if (toolStrip != null)
                {
                    toolStrip.ItemClicked -= new ToolStripItemClickedEventHandler(_UDECommandId_Click);
                    toolStrip.VisibleChanged -= new System.EventHandler(Toolbar_VisibleChanged);
                    toolStrip.Move -= new System.EventHandler(Toolbar_Move);
                    toolStrip.Resize -= new System.EventHandler(Toolbar_Resize);
                }
            }
            else
            {
                AddToolbar(wszName, wszText, uiTBCat);
            }
        }

        public void AddToolbarButton(uint uiTBCat, uint uiMenuId, string wszName, string wszText, string wszTooltipText, string wszAccelerator)
        {
            // A menu id of uint.MaxValue is the separator marker; every other id adds a button.
            if (uiMenuId != uint.MaxValue)
            {
                UDEToolbarButton tbButton = AddButton(wszName, wszText, uiTBCat, uiMenuId);
                if (tbButton != null)
                {
                    // The tooltip text serves as both the stored tooltip and the button text, and
                    // the accelerator is converted to the local culture's form.
                    tbButton.m_strTooltipText = wszTooltipText;
                    UDEAccerlatorConverter accerlatorConverter = new UDEAccerlatorConverter();
                    tbButton.AcceleratorString = accerlatorConverter.ConvertAcceleratorToLocalCulture(wszAccelerator);
                    tbButton.Text = wszTooltipText;
                    if (tbButton.HasValidImage)
                    {
                        // The button's image is also set on the menu item with the same id, so
                        // menu and toolbar show the same picture.
                        m_MenuBar.AddImageToMenuItem(uiMenuId, tbButton.GetImage);
                    }
                }
            }
            else
            {
                AddSeparator(uiTBCat);
            }
        }

        public void RemoveToolbarButton(uint uiCat, uint uiMenuId)
        {
            RemoveButton(uiCat, uiMenuId);
        }

        public void AddToolbarControl(uint uiCat, uint uiMenuId, int iWidth, string wszName, string wszCLSID)
        {
            // Nothing is added when the name or CLSID is empty. A new or existing control gets the
            // requested width, a fixed height of 20 and a 1,2,1,3 margin.
            if ((wszName.Length > 0) && (wszCLSID.Length > 0))
            {
                UDEToolbarControl tbControl = AddControl(uiCat, uiMenuId, wszName, wszCLSID, m_MainForm);
                if (tbControl != null)
                {
                    tbControl.Width = iWidth;
                    tbControl.Height = 20;
                    tbControl.Margin = new System.Windows.Forms.Padding(1, 2, 1, 3);
                }
            }
        }

        public void RemoveToolbarControl(uint uiCat, uint uiMenuId)
        {
            RemoveControl(uiCat, uiMenuId);
        }

        public void CreateFrame(string wszViewId, uint uiFrameType, uint uiCmdID, uint uiMenuId)
        {
            // The frame's tab image is the image of the toolbar button with the same menu id.
            Image img = FindButtonImage(uiMenuId);
            m_InnerPanel.CreateFrame(wszViewId, uiFrameType,uiCmdID, img);
        }

        public void CloseFrame(uint uiMenuId, int ParentHandle)
        {
            m_InnerPanel.CloseFrame(uiMenuId, ParentHandle);
        }

        public int DefaultViewTypeCount()
        {
            return m_InnerPanel.DefaultViewTypeCount();
        }

        public uint DefaultViewFrameLocator(int lIndex, out string pwszDescription)
        {
            return m_InnerPanel.DefaultViewFrameLocator(lIndex, out pwszDescription);
        }

        public uint ConvertViewFrameLocator(uint uiOldFrameLocator)
        {
            return m_InnerPanel.ConvertViewFrameLocator(uiOldFrameLocator);
        }

        public void WorkspaceStateChange(UDELib.tagUDEWorkspaceChangeStates eNewState)
        {
            if (eNewState == UDELib.tagUDEWorkspaceChangeStates.WORKSPACE_LOAD_COMPLETE)
            {
                // After a load completes, the local flag is reset without telling the session, so
                // the next change to true is reported again.
                _bFrameWorkModified = false;
            }

            if (eNewState == tagUDEWorkspaceChangeStates.WORKSPACE_LOAD_START)
            {
                // The minimum tab width is read from the session before the inner panel sees the
                // load start; a failing session call leaves the old width.
                IUDESessionCtrl SessionCtrl = m_MainForm.UDESessionCtrlPtr;
                if (SessionCtrl != null)
                {
                    try
                    {
                        m_InnerPanel.MinimalTabbedDocumentTabWidth = SessionCtrl.MinTabWidth;
                    }
                    catch (System.Runtime.InteropServices.SEHException)
                    {
                    }
                }
            }

            // The inner panel handles every state between the start-of-load step and the close and
            // store steps, so a closed workspace is replaced by the default desktop only after the
            // panel has processed the close.
            m_InnerPanel.WorkspaceStateChange(eNewState);

            if (tagUDEWorkspaceChangeStates.WORKSPACE_CLOSE_COMPLETE == eNewState)
            {
                LoadDefaultDesktopState();
            }

            if (tagUDEWorkspaceChangeStates.WORKSPACE_STORE_SETTINGS == eNewState)
            {
                // Storing settings marks the workspace unmodified in the session.
                WorkspaceModified(false);
            }
        }

        public void AddMessageString(uint uiMenuId, string wszMessageString) { /*Not Required*/ }
        public void AddTooltipString(uint uiMenuId, string wszTooltipString) { /*Not Required*/ }

        public void StatusBarPanel(uint uiCmdId, int bRemove, int lInitialWidth, string wszPanelTooltipText)
        {
            // Any positive bRemove removes the panel; otherwise it is added with the given initial
            // width and tooltip.
            if (bRemove > 0)
                m_StatusBar.RemovePanel(uiCmdId);
            else
                m_StatusBar.AddPanel(uiCmdId, lInitialWidth, wszPanelTooltipText);
        }


        public void NotifyStatusPanelChanged(uint uiCmdId, int lPanelWidth, string pszNewPanelText, uint ulNewColor)
        {
            m_StatusBar.UpdatePanelText(uiCmdId, lPanelWidth, pszNewPanelText, ulNewColor);
        }

        public void NotifyTooltipPanelChanged(uint uiCmdId, string pszNewTooltip)
        {
            m_StatusBar.UpdatePanelTooltip(uiCmdId, pszNewTooltip);
            // The tooltip text is also shown in panel 0, the status panel added in
            // InitializeComponent.
            m_StatusBar.UpdatePanelText(0, 0, pszNewTooltip, 0);
        }

        public void NotifyVisibilityGroupChanged(string wszNewVisibilityGroup)
        {
            m_InnerPanel.NotifyVisibilityGroupChanged(wszNewVisibilityGroup);
        }

        public void NotifyVisibilityGroupModeChanged(bool bNewMode)
        {
            m_InnerPanel.VisbilityGroupsEnabled = bNewMode;
        }

        public void NotifyMinTabWidthChanged(int iMinTabWidth)
        {
            m_InnerPanel.MinimalTabbedDocumentTabWidth = iMinTabWidth;
        }

        public void LoadDefaultDesktopState()
        {
            // The visibility group mode is read from the session first; if that call fails, the
            // current mode stays.
            IUDESessionCtrl SessionCtrl = m_MainForm.UDESessionCtrlPtr;
            if (SessionCtrl != null)
            {
                try
                {
                    m_InnerPanel.VisbilityGroupsEnabled = SessionCtrl.VisibilityGroupsEnabled;
                }
                catch (System.Runtime.InteropServices.SEHException)
                {
                }
            }

            // A fresh state object tied to the main form is passed through six persistence states
            // in fixed order: begin, load dock state, restore frame, restore panels, initial frame
            // restore and end. Reordering them would change what each listener sees at each step.
            UDEPersistStateStgObject UDEStateObject = new UDEPersistStateStgObject(m_MainForm);
            PersistanceManagerStates eState = PersistanceManagerStates.LoadNewStateBegin;
            Persistance.FirePersistanceStateChangeEvent(eState, UDEStateObject, false);
            eState = PersistanceManagerStates.LoadDockStateFromSource;
            Persistance.FirePersistanceStateChangeEvent(eState, UDEStateObject, false);
            eState = PersistanceManagerStates.LoadRestoreFrame;
            Persistance.FirePersistanceStateChangeEvent(eState, UDEStateObject, false);
            eState = PersistanceManagerStates.LoadRestorePanels;
            Persistance.FirePersistanceStateChangeEvent(eState, UDEStateObject, false);
            eState = PersistanceManagerStates.InitialLoadRestoreFrame;
            Persistance.FirePersistanceStateChangeEvent(eState, UDEStateObject, false);
            eState = PersistanceManagerStates.LoadNewStateEnd;
            Persistance.FirePersistanceStateChangeEvent(eState, UDEStateObject, false);
        }

        public void SaveDefaultDesktopState()
        {
            // Saving uses the same kind of state object but only three states: begin, save dock
            // state and end.
            UDEPersistStateStgObject UDEStateObject = new UDEPersistStateStgObject(m_MainForm);
            PersistanceManagerStates eState = PersistanceManagerStates.UnloadStateBegin;
            Persistance.FirePersistanceStateChangeEvent(eState, UDEStateObject, false);
            eState = PersistanceManagerStates.SaveDockStateToSource;
            Persistance.FirePersistanceStateChangeEvent(eState, UDEStateObject, false);
            eState = PersistanceManagerStates.UnloadStateEnd;
            Persistance.FirePersistanceStateChangeEvent(eState, UDEStateObject, false);
        }

        public override void UpdatePanelText(uint uiMenuId)
        {
            // Update status bar.
            IUDESessionCtrl SessionCtrl = m_MainForm.UDESessionCtrlPtr;
            if (SessionCtrl != null)
            {
                try
                {
                    // Panel 0 shows the session's tooltip text for the given menu id, and any
                    // session error is ignored.
                    string strNewPanelString = SessionCtrl.ToolControlInfo(uiMenuId, tagUDEToolControlInfo.TOOLCTRLINFO_TOOLTIPTEXT);
                    m_StatusBar.UpdatePanelText(0, 0, strNewPanelString, 0);
                }
                catch (System.Runtime.InteropServices.SEHException)
                {
                }
            }
        }
       
        public PersistanceManager Persistance
        {
            get
            {
                // The persistence manager belongs to the inner panel; the desktop load and save
                // methods fire their states through it.
                return m_InnerPanel.Persistance;
            }
        }

        public override string HelpFilePath
        {
            get
            {
                return m_InnerPanel.HelpFilePath;
            }
            set
            {
               m_InnerPanel.HelpFilePath  = value;
            }
        }

        public void SetFrameworkModified()
        {
            m_InnerPanel.SetFrameworkModified();
        }

        private void toolStrip1_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
        }

        private void _UDECommandId_Click(object sender, EventArgs e)
        {
            ToolStripItemClickedEventArgs ev = e as ToolStripItemClickedEventArgs;
            // The event args come from the ItemClicked subscription made in AddToolbar. Items that
            // are not toolbar buttons, such as hosted controls, are ignored.
            UDEToolbarButton tbButton =  ev.ClickedItem as UDEToolbarButton;
            if (tbButton != null)
            {
                Object[] uiarg = new Object[1] { tbButton.m_uiMenuId };
                // BeginInvoke queues the command on the message loop, so it runs after the click
                // handler has returned. The menu id is boxed into the argument array.
                BeginInvoke(new ExecuteUDECommandHandler(ExecuteUDECommand), uiarg);
            }
        }

        private delegate void ExecuteUDECommandHandler(uint uiUDECmd);
        
        private void ExecuteUDECommand(uint uiUDECmd)
        {
            IUDESessionCtrl SessionCtrl = m_MainForm.UDESessionCtrlPtr;
            if (SessionCtrl != null)
            {
                try
                {
                    // Command failures reported as SEHException are swallowed.
                    SessionCtrl.ExecCommand(uiUDECmd);
                }
                catch (System.Runtime.InteropServices.SEHException)
                {
                }
            }
        }

        private void m_InnerPanel_FrameworkChanged()
        {
            // Any inner panel framework change marks the workspace modified in the session.
            WorkspaceModified(true);
        }

        public void WorkspaceModified(bool bModified)
        {
            // The session is only called when the value differs from the last one it accepted. The
            // flag is updated only after the call succeeds, so a failed call is attempted again on
            // the next request.
            if (_bFrameWorkModified != bModified)
            {
                IUDESessionCtrl SessionCtrl = m_MainForm.UDESessionCtrlPtr;
                if (SessionCtrl != null)
                {
                    try
                    {
                        SessionCtrl.WorkspaceModified = bModified;
                        _bFrameWorkModified = bModified;
                    }
                    catch (System.Runtime.InteropServices.SEHException)
                    {
                    }
                }
            }            
        }

        public void ExecMouseUDECommand(uint uiCmdId, uint uiMsgId, Point point)
        {
            IUDESessionCtrl SessionCtrl = m_MainForm.UDESessionCtrlPtr;
            if (SessionCtrl != null)
            {
                try
                {
                    // The session receives a message structure holding only the message id and the
                    // point; its other fields keep their defaults.
                    tagMSG msg = new tagMSG();
                    msg.Message = uiMsgId;
                    msg.pt.x = point.X;
                    msg.pt.y = point.Y;
                    SessionCtrl.MouseEvent(uiCmdId, ref msg);
                }
                catch (System.Runtime.InteropServices.SEHException)
                {
                }
            }
        }
        
        private void UDEToolBarsContainer_Resize(object sender, EventArgs e)
        {
            // The status bar is fitted to the new width, and the resize counts as a framework
            // change.
            m_StatusBar.AdjustSize(this.Width);
            SetFrameworkModified();
        }

        private void innerPanel_TopmostFormChanged(Form topmostForm) {
            IUDESessionCtrl SessionCtrl = m_MainForm.UDESessionCtrlPtr;
            if (SessionCtrl != null)
            {
                try
                {
                    // The session's main window handle follows whichever form is topmost,
                    // truncated to int.
                    SessionCtrl.MainWindowHandle = (int)(topmostForm.Handle);
                }
                catch (System.Runtime.InteropServices.SEHException)
                {
                }
            }
        }
        public UDEToolbar AddToolbar(string wszName, string wszText, uint uiTBCat)
        {
            // An existing bar for the category is returned unchanged, so repeated calls do not
            // create duplicates.
            UDEToolbar newStrip = FindBar(uiTBCat) as UDEToolbar;
            if (newStrip == null)
            {                
                newStrip = new UDEToolbar(wszName, wszText, uiTBCat);
                newStrip.Dock = DockStyle.None;
                // Bars stack by category number: category 2 with a preferred height of 25 starts
                // at y 50, and its tab index is 4.
                newStrip.Location = new System.Drawing.Point(0, (int)uiTBCat * newStrip.PreferredSize.Height);
                newStrip.TabIndex = (int)uiTBCat + 2;
                // New bars start hidden and take on the container's current layout suspension
                // state.
                newStrip.Visible = false;
                newStrip.LayoutSuspended = _bSuspendLayoutRequest;

                newStrip.ItemClicked += new ToolStripItemClickedEventHandler(_UDECommandId_Click);
                newStrip.VisibleChanged += new System.EventHandler(Toolbar_VisibleChanged);
                newStrip.Move += new System.EventHandler(Toolbar_Move);
                newStrip.Resize += new System.EventHandler(Toolbar_Resize);
                // Every new bar goes into the top panel; only there does the layout handler below
                // track its height.
                TopToolStripPanel.Controls.Add(newStrip);
            }
            return newStrip;                
        }

        // Mono sizes a tool strip panel to a single row: keep the top panel as high as its rows.
        private void UDEToolBarsContainer_Layout(object sender, LayoutEventArgs e)
        {
            // Only visible bars count: with visible bars ending at 25 and 50, the panel's minimum
            // height becomes 50, and with none it becomes 0.
            int iHeight = 0;
            foreach (Control bar in TopToolStripPanel.Controls)
                if (bar.Visible)
                    iHeight = Math.Max(iHeight, bar.Bounds.Bottom);
            TopToolStripPanel.MinimumSize = new Size(0, iHeight);
        }

        private void Toolbar_Resize(object sender, EventArgs e)
        {
            // Moving, resizing or showing and hiding a toolbar each mark the framework modified.
            SetFrameworkModified();
        }

        private void Toolbar_Move(object sender, EventArgs e)
        {
            SetFrameworkModified();
        }

        private void Toolbar_VisibleChanged(object sender, System.EventArgs e)
        {
            SetFrameworkModified();
        }
        public UDEToolbarControl AddControl(uint uiTBCat, uint uiMenuId, String name, String clsid, Form1 MainForm)
        {
            UDEToolbar tb = FindBar(uiTBCat) as UDEToolbar;
            if (tb != null)
            {
                // A control with the same name on the bar is reused. Hover handlers are attached
                // only when a new control is created, so they are not attached twice.
                UDEToolbarControl pTBControl = tb.FindControl(name);
                if (pTBControl == null)
                {
                    pTBControl = tb.AddControl(uiMenuId, name, clsid, MainForm);
                    UDEToolbarControlHost udetbhost = pTBControl.UDETBControlHost;
                    if (udetbhost != null)
                    {
                        udetbhost.MouseOverShow += new EventHandler(UDEToolbar_MouseHover);
                        udetbhost.MouseOverHide += new EventHandler(UDEToolbar_MouseLeave);
                    }
                }
                return pTBControl;
            }
            return null;
        }

        public bool RemoveControl(uint uiTBCat, uint uiMenuId)
        {
            UDEToolbar tb = FindBar(uiTBCat) as UDEToolbar;
            if (tb != null)
            {
                // The hover handlers are removed before the control is disposed. False is returned
                // when either the bar or the control is missing.
                UDEToolbarControl pTBControl = tb.RemoveControl(uiMenuId);
                if (pTBControl != null)
                {
                    UDEToolbarControlHost udetbhost = pTBControl.UDETBControlHost;
                    if (udetbhost != null)
                    {
                        udetbhost.MouseOverShow -= new EventHandler(UDEToolbar_MouseHover);
                        udetbhost.MouseOverHide -= new EventHandler(UDEToolbar_MouseLeave);
                    }
                    pTBControl.Dispose();
                    return true;
                }
            }
            return false;
        }

        public UDEToolbarControl FindControl(uint uiTBCat, string name)
        {
            UDEToolbar tb = FindBar(uiTBCat) as UDEToolbar;
            if (tb != null)
            {
                return tb.FindControl(name);
            }
            return null;
        }

        public void UpdateToolbarItems()
        {
            // The same refresh is applied to every toolbar in each of the four edge panels, using
            // the main form's framework object; strips that are not toolbars are skipped.
            foreach (ToolStrip toStrip in TopToolStripPanel.Controls)
            {
                UDEToolbar toolbar = toStrip as UDEToolbar;
                if (toolbar != null)
                {
                    toolbar.UpdateToolbarItems(m_MainForm.UDEFrameworkObject);
                }
            }

            foreach (ToolStrip toStrip in BottomToolStripPanel.Controls)
            {
                UDEToolbar toolbar = toStrip as UDEToolbar;
                if (toolbar != null)
                {
                    toolbar.UpdateToolbarItems(m_MainForm.UDEFrameworkObject);
                }
            }

            foreach (ToolStrip toStrip in LeftToolStripPanel.Controls)
            {
                UDEToolbar toolbar = toStrip as UDEToolbar;
                if (toolbar != null)
                {
                    toolbar.UpdateToolbarItems(m_MainForm.UDEFrameworkObject);
                }
            }
            
            foreach (ToolStrip toStrip in RightToolStripPanel.Controls)
            {
                UDEToolbar toolbar = toStrip as UDEToolbar;
                if (toolbar != null)
                {
                    toolbar.UpdateToolbarItems(m_MainForm.UDEFrameworkObject);
                }
            }
        }
        private void toolbarcontainer_MouseUp(object sender, MouseEventArgs e)
        {
            // Only the right button opens the context menu, at the click point converted to screen
            // coordinates of the panel that was clicked.
            if (e.Button == MouseButtons.Right)
            {
                m_ContextMenu.Show(((Control)sender).PointToScreen(e.Location));
            }
        }
        private void UDEToolbar_MouseHover(object sender, EventArgs e)
        {
            // Hovering shows the session text for the hosted control's menu id in panel 0, but
            // only while tool item messages are enabled.
            if (ShowToolItemMessages)
            {
                UDEToolbarControlHost udetbhost = sender as UDEToolbarControlHost;
                if (udetbhost != null)
                {
                    UpdatePanelText(udetbhost.m_uiMenuId);
                }
            }
        }
        private void UDEToolbar_MouseLeave(object sender, EventArgs e)
        {
            if (ShowToolItemMessages)
            {
                UDEToolbarControlHost udetbhost = sender as UDEToolbarControlHost;
                if (udetbhost != null)
                {
                    // Leaving asks the session for the text of menu id 0 instead of clearing the
                    // panel directly.
                    UpdatePanelText(0);
                }
            }
        }
        public void SetMainForm(Form1 MainForm)
        {
            m_MainForm = MainForm;
            // The menu bar receives the same main form, so both reach the same session.
            m_MenuBar.SetMainForm(MainForm);
        }
        /// <summary>
        /// Mirrors the last workspace-modified value the session accepted; WorkspaceModified
        /// compares against it.
        /// </summary>
        private bool _bFrameWorkModified = false;

        private UDEStatusBar m_StatusBar = null;
        private UDEMenuBar m_MenuBar = null;
        private InnerPanel m_InnerPanel = null;
        private Form1 m_MainForm = null;
        private UDEGUIContextMenu m_ContextMenu = null;
    }
 }
