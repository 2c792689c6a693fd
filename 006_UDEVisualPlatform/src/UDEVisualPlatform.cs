/*
 * Form1 is the main window: it creates the framework COM object, hands itself to it as the
 * platform control, and forwards the object's menu, toolbar, frame and status-bar calls to a
 * UDEToolBarsContainer. Events from the object come back through UDEFrameworkEvents, a
 * connection-point sink. UDEPreTranslateMessageHandler offers each filtered message to the
 * session's shortcut translator, and UDEPersistStateStgObject lets the docking persistence manager
 * read and write layout nodes through the session. Startup is posted from OnLoad to
 * InitUDEEnvironment. Persistence state events, ApplyLayoutChanges and title notifications share a
 * set of bool flags that decide when layout is suspended or resumed and what the title shows.
 */
using System;
using System.Runtime.InteropServices;
using System.Resources;
using System.Drawing;
using System.Drawing.Printing;
using System.ComponentModel;
using System.Windows.Forms;

using UDELib;
using IxmeVex.Framework.Windows.Forms.Controls;
using IxmeVex.Framework.Windows.Forms.Controls.Docking;
using IxmeVex.Framework.Windows.Forms.General;
using IxmeVex.Framework.Common.Constants;
using IxmeVex.Framework.Common.UDEObjects;

using IComTypes = System.Runtime.InteropServices.ComTypes;
using Application = System.Windows.Forms.Application;

namespace UDEVisualPlatform
{
	#region class UDEFrameworkEvents
	/// <summary>
	/// Sink that ConnectSink advises on the framework's connection point; every method passes its
	/// arguments unchanged to the same-named method of the owning Form1.
	/// </summary>
	public class UDEFrameworkEvents : _IUDEFrameworkEvents
	{
		//-- initialize  -----------------------------------------------------------
		protected Form1 _parent;

		/// <summary>
		/// The parent is used on every notification, so a null parent makes the first event throw
		/// NullReferenceException.
		/// </summary>
		public UDEFrameworkEvents(Form1 parent)
		{
			_parent = parent;
		}

		//-- IUDEFrameworkEvents Interface Implementation  ---------------------
		public virtual void NotifyUDEWorkspaceOpened(string pszNewWorkspaceName)
		{
			_parent.NotifyUDEWorkspaceOpened(pszNewWorkspaceName);
		}

		public virtual void NotifyUDEWorkspaceClosed()
		{
			_parent.NotifyUDEWorkspaceClosed();
		}

		public virtual void NotifyActiveDebuggerChanged(string wszNewDebugger)
		{
			_parent.NotifyActiveDebuggerChanged(wszNewDebugger);
		}

		public virtual void NotifyStatusPanelChanged(uint uiCmdId, int lPanelWidth, string pszNewPanelText, uint ulNewColor)
		{
			_parent.NotifyStatusPanelChanged(uiCmdId, lPanelWidth, pszNewPanelText, ulNewColor);
		}

		public virtual void NotifyTooltipPanelChanged(uint uiCmdId, string pszNewTooltip)
		{
			_parent.NotifyTooltipPanelChanged(uiCmdId, pszNewTooltip);
		}

		public virtual void NotifyApplicationTitleChanged(string wszNewApplicationTitle)
		{
			_parent.NotifyApplicationTitleChanged(wszNewApplicationTitle);
		}


		/// <summary>
		/// Unlike the six methods above, this one and the two after it are not virtual, so a
		/// subclass cannot override them.
		/// </summary>
		public void NotifyVisibilityGroupChanged(string wszNewVisibilityGroup)
		{
			_parent.NotifyVisibilityGroupChanged(wszNewVisibilityGroup);
		}
			
		public void NotifyVisibilityGroupModeChanged(bool bModeChanged)		
		{
			_parent.NotifyVisibilityGroupModeChanged(bModeChanged);
		
		}
		public void NotifyMinTabWidthChanged(int iMinTabWidth)
		{
			_parent.NotifyMinTabWidthChanged(iMinTabWidth);
		}
	}
	#endregion

	#region class UDEPreTranslateMessageHandler
	/// <summary>
	/// Registered with Application.AddMessageFilter in InitUDEEnvironment; returning true from
	/// PreFilterMessage stops the message from being dispatched.
	/// </summary>
	public class UDEPreTranslateMessageHandler : IMessageFilter
	{
		private Form1 m_myForm;

		public UDEPreTranslateMessageHandler(Form1 MainForm)
		{
			m_myForm = MainForm;
		}
		public bool PreFilterMessage(ref Message m)
		{
			bool bRet = false;

			// Read on every message, so before the framework exists or after Dispose clears it the
			// filter returns false and the message passes untouched.
			IUDESessionCtrl udeSessionCtrl = m_myForm.UDESessionCtrlPtr;
			if(udeSessionCtrl != null)
			{
				try
				{
					tagMSG msg;
					msg = default(tagMSG);
					msg.hWnd = m.HWnd;
					msg.Message = (uint)m.Msg;
					// The pointer-sized fields are narrowed to the 32-bit tagMSG fields; going
					// through int keeps the bit pattern, so a WParam of -1 becomes 0xFFFFFFFF.
					msg.wParam = (uint)(int)m.WParam;
					msg.lParam = (int)m.LParam;
					// True means the session handled the message as a shortcut. If native code
					// raises SEHException, bRet keeps false and normal dispatch goes on.
					bRet = udeSessionCtrl.TranslateKBShortcuts(ref msg, 0);
				}
				catch(System.Runtime.InteropServices.SEHException)
				{
				}
			}
			return bRet;
		}
	}
	#endregion

	#region class UDEPersistStateStgObject
	/// <summary>
	/// Storage adapter handed to the persistence manager; a new one is created for each WndProc
	/// system command and each workspace state change.
	/// </summary>
	public class UDEPersistStateStgObject : PersistStateStgObject
	{
		private Form1 _Container;


		public UDEPersistStateStgObject(Form container)
		{
			// The 'as' cast yields null for any form that is not a Form1, and then every load
			// returns null and every save returns false.
			_Container = container as Form1;
		}

		// This function is invoked every time after the form >>>must<<< be losaded.
		// In our case it will occur during the platform initializsation and every workspace switch
		public override string LoadPersistanceNode(string strNodeName)
		{
			// Returns null when there is no container, no session yet, or the session call fails
			// with SEHException; otherwise the session's own result.
			if (_Container != null) 
			{
				IUDESessionCtrl udeSessionCtrl = _Container.UDESessionCtrlPtr;
				if(udeSessionCtrl != null)
				{
					try
					{
						return udeSessionCtrl.LoadPersistanceNode(strNodeName);
					}
					catch(System.Runtime.InteropServices.SEHException)
					{
					}
				}
			}
			return null;
		}

		// This function is invoked every time after the form has finish reloading
		//
		// In our case it will occur every time before the layout manager start 
		//  changing the window layout.	
		public override bool SavePersistanceNode(string strNodeName, string strNodeContent) 
		{
			// True only when StorePersistanceNode finished without an SEHException.
			if (_Container != null) 
			{
				IUDESessionCtrl udeSessionCtrl = _Container.UDESessionCtrlPtr;
				if(udeSessionCtrl != null)
				{
					try
					{
						udeSessionCtrl.StorePersistanceNode(strNodeName, strNodeContent);
						return true;
					}
					catch(System.Runtime.InteropServices.SEHException)
					{
					}
				}
			}
			return false;
		}		

	}
	#endregion

	#region class Form1
	/// <summary>
	/// Passed as 'this' to InitSession, so the framework calls the IUDEPlatformCtrl methods below
	/// to build menus, toolbars and frames.
	/// </summary>
	public class Form1 : System.Windows.Forms.Form, IUDEPlatformCtrl
	{
        /// <summary>
        /// Set by ConnectSink together with cookie; DisconnectSink needs both to unadvise.
        /// </summary>
        private IComTypes.IConnectionPoint icp;

        /// <summary>
        /// Command-line arguments joined with newlines; stays null when there are none, which skips
        /// batch processing.
        /// </summary>
        private string m_strCommandArgs = null;
		/// <summary>
		/// Last window state reported to the persistence manager; Form1_Resize compares against it
		/// so only real state changes are reported.
		/// </summary>
		private System.Windows.Forms.FormWindowState _eActualWindowsState;

		/// <summary>
		/// True from a suspend until the matching resume; it stops CheckBeginSuspendLayout from
		/// suspending twice.
		/// </summary>
		private bool _bSuspendLayoutRequest = false;
		/// <summary>
		/// Records a resume that was asked for while a layout update was in progress, so
		/// EndStateChange can carry it out later.
		/// </summary>
		private bool _bResumeLayoutRequest = false;
		/// <summary>
		/// True from a close, load or reload begin until EndStateChange; while set, resumes are
		/// deferred and new titles are parked in _strLastPlatformTitle.
		/// </summary>
		private bool _bLayoutUpdateInProgess = false;
		/// <summary>
		/// Title waiting to be shown once the layout update ends; null when nothing is pending.
		/// </summary>
		private string _strLastPlatformTitle = null;
		private bool _bLoadInProgress = false;
		private bool _bReloadInProgress = false;

		private UDEPreTranslateMessageHandler _PreTranslateMessageHandler =null;


		private const uint SC_CLOSE = 0xF060;
		private const uint WM_SYSCOMMAND = 0x0112;
		private const int SC_MINIMIZE = 0xF020;
		private const int SC_MAXIMIZE = 0xF030;
		private const int SC_RESTORE = 0xF120;


		/// <summary>
		/// Designer variables.
		/// </summary>
		private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// -1 means the sink is not advised.
        /// </summary>
        private int cookie = -1;

        public string m_strPlatformFrameTitle = "UDE STK";

		private UDEToolBarsContainer m_ToolbarsContainer;
		private object m_MyUDEFramework;
        private UDEFrameworkEvents m_FrameworkEvents;
			

		//--- constructor ------------------	
		public Form1(string[] args)
        {
            // Example: {"a", "b"} gives "a\nb"; appending to null starts from an empty string, so
            // the first argument has no leading separator.
            if (args.Length != 0)
            {
                for (int i = 0; i < args.Length; i++)
                {
                    m_strCommandArgs += args[i];
                    if (i < (args.Length - 1))
                        m_strCommandArgs += "\n";
                }
            }
            // InitializeComponent creates m_ToolbarsContainer, so it has to run before the state
            // report below.
            InitializeComponent();

			// report the initial window state to the persistance manager
			//--
			_eActualWindowsState = this.WindowState;
			// InitializeComponent sets Minimized, so this first report is Minimized.
			m_ToolbarsContainer.Manager.Persistance.OnWindowsFormStateChanged(null, _eActualWindowsState);
		}

		protected override void OnLoad(EventArgs e)
		{
			// Appended on each load; later titles, including the parked one, all start from this
			// combined text.
			m_strPlatformFrameTitle += " 5.2";

			base.OnLoad (e);
			m_ToolbarsContainer.Initialise();

			// Posted to the message queue so framework start-up runs after the load finishes and
			// the handle exists.
			this.BeginInvoke(new InitUDEEventHandler(InitUDEEnvironment));
		}

		private void InitUDEEnvironment()
		{
			// InitializeUDEFramework has already shown the error box; the application just exits.
			if(InitializeUDEFramework() == false)
			{
				Application.Exit();
				return;
			}
			 
			//-- add Tranlate Handler --
			_PreTranslateMessageHandler = new UDEPreTranslateMessageHandler(this);
			Application.AddMessageFilter(_PreTranslateMessageHandler);


			// Subscribing before the default layout is loaded lets state events raised during that
			// load reach the handler.
			m_ToolbarsContainer.Manager.Persistance.PersistanceStateChanged += new PersistanceManager.PersistanceStateChangeEventHandler(persistanceMgr_PersistanceStateChanged);
			
			//-- try to load the default window layout ------
			m_ToolbarsContainer.LoadDefaultDesktopState();
			// Calling the handler directly reports any state the loaded layout set, since
			// _eActualWindowsState still holds Minimized.
			Form1_Resize(this, EventArgs.Empty); // Mono raises no Resize when the layout takes the window out of Minimized

			if((m_strCommandArgs != null) && (m_strCommandArgs.Length > 0))
			{
				IUDESessionCtrl  pUDESessionCtrl = m_MyUDEFramework as IUDESessionCtrl;
				if(pUDESessionCtrl != null)
				{
					try
					{
						pUDESessionCtrl.BatchProcessing(m_strCommandArgs);
					}
					catch(System.Runtime.InteropServices.SEHException)
					{
					}
				}
			}
		}

		/// <summary>
		/// Branches are tested in order BeginClose, LoadState, ReloadBegin, EndStateChange; the
		/// first three start a layout update and suspend, the last resumes.
		/// </summary>
		private void persistanceMgr_PersistanceStateChanged(object storageobject, PersistanceManagerEventArgs e)
		{
			if(e.BeginClose)
			{
				// visual layout is going to be reload, so we have to 
				// suspend the visual layout update before the platform is destroyed
				//
				_bLayoutUpdateInProgess = true;
				_bLoadInProgress = false;
				this.Text = m_strPlatformFrameTitle;
				CheckBeginSuspendLayout(e.FromUDEFramework);
				return;
			}
		
			else if(e.LoadState)
			{
				// visual layout is going to be reload, so we have to 
				// suspend the visual layout update after the platform is reloaded
				//
				_bLayoutUpdateInProgess = true;
				// During a reload, a load event only marks the update as running; the suspend and
				// title were already done at ReloadBegin, so nothing else happens here.
				if(_bReloadInProgress == false)
				{
					// if Reload Stap has is started we skip the endstep because
					// we got a many enddrawing responses
					//
					_bLoadInProgress = true;
					this.Text = m_strPlatformFrameTitle;
					CheckBeginSuspendLayout(e.FromUDEFramework);
					return;
				}
			}
			else if(e.ReloadBegin == true)
			{
				// visual layout is going to be reload, so we have to 
				// suspend the visual layout update after the platform is reloaded
				//
				_bLayoutUpdateInProgess = true;
				//  set up flag to prevent skipping the endstep
				_bReloadInProgress = true;
				this.Text = m_strPlatformFrameTitle;
				CheckBeginSuspendLayout(e.FromUDEFramework);
				return;
			}
			else if(e.EndStateChange == true)
			{
				// we modify all layout changes - ready to 
				// start the new start - so we resume the main window logic
				// from now - till the visual layout update is over
				//

				//-- needs to reload anything ------------
				bool bLayoutsUpdated = _bLayoutUpdateInProgess;

				_bLayoutUpdateInProgess = false;
				// Resume only if a suspend or deferred resume is pending and an update really ran;
				// the reload flag is cleared only on this path.
				if( _bResumeLayoutRequest || _bSuspendLayoutRequest)
				{
					if(bLayoutsUpdated)
						CheckBeginResumeLayout(e.FromUDEFramework);

					_bReloadInProgress = false;
				}

				return;
			}
		}

		
		/// <summary>
		/// Does nothing while already suspended, so several begin events suspend layout once.
		/// </summary>
		private void CheckBeginSuspendLayout(bool bFromUDEFrameWork)
		{
			if(_bSuspendLayoutRequest == false)
			{
				this.SuspendLayout();
				m_ToolbarsContainer.PerformSuspendLayout();
					
				_bSuspendLayoutRequest = true;

				//-- update windows title -------------------------------
				if(_bLayoutUpdateInProgess)
				{
					string strPlatformTitle = m_strPlatformFrameTitle;

					if(bFromUDEFrameWork)
					{
						// From the ReloadBegin branch the text was just set to the base title, so
						// that is what gets saved for the resume.
						if(_bReloadInProgress)
						{
							_strLastPlatformTitle = this.Text;
							strPlatformTitle += " ... reload Workspace";
						}
						else if(_bLoadInProgress)
							strPlatformTitle += " ... open Workspace";
						else
							strPlatformTitle += " ... close Workspace";
					}
					this.Text = strPlatformTitle;
				}
				_bSuspendLayoutRequest = true;
			}
		}

		/// <summary>
		/// While an update is in progress the resume is only recorded in _bResumeLayoutRequest and
		/// EndStateChange retries it.
		/// </summary>
		private void CheckBeginResumeLayout(bool bFromUDEFrameWork)
		{
			if(_bLayoutUpdateInProgess == false)
			{
				m_ToolbarsContainer.PerformeResumeLayout();
				this.ResumeLayout(false);
				this.PerformLayout();
		
				_bSuspendLayoutRequest = false;

				//-- update windows title -------------------------------
				bool bTitleRestored = false;
				// Restores a title parked during a framework-driven load or reload, e.g. one set
				// by NotifyApplicationTitleChanged mid-update; otherwise the base title is used.
				if(bFromUDEFrameWork && (_bLoadInProgress || _bReloadInProgress))
				{
					if (_strLastPlatformTitle != null)
					{
						this.Text = _strLastPlatformTitle;
						_strLastPlatformTitle = null;
						bTitleRestored = true;
					}
				}
				
				if(bTitleRestored == false)
					this.Text = m_strPlatformFrameTitle;
				_bSuspendLayoutRequest = false;
			}
			else
				_bResumeLayoutRequest = true;

			return;
		}


		//--- Initialize visual studio in .Net environment -----
		private bool InitializeUDEFramework()
		{
			try
			{
				m_MyUDEFramework = new GUIDesktopObjClass();
				IUDESessionCtrl  pUDESessionCtrl = m_MyUDEFramework as IUDESessionCtrl;
				if(pUDESessionCtrl != null)
				{
					try
					{
						// Gives the framework this form as its platform control and the window
						// handle cast to int.
						pUDESessionCtrl.InitSession(this, (int)this.Handle, tagPlatformType.PLATFORM_WINFORMS_NET);
						m_ToolbarsContainer.HelpFilePath = pUDESessionCtrl.HelpFilePath;
					}
					catch(System.Runtime.InteropServices.SEHException)
					{
					}
				}
				ConnectSink();
				return true;
			}
			catch(System.Runtime.InteropServices.COMException)
			{
				System.Windows.Forms.MessageBox.Show("UDEFrameworkManager Library not installed!","UDE Visual Platform", MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
			catch (System.Exception)
			{
				System.Windows.Forms.MessageBox.Show("UDEFrameworkManager Library not installed!","UDE Visual Platform", MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
			return false;
		}

		private void UnloadHandler() 
		{
			Application.RemoveMessageFilter(_PreTranslateMessageHandler);
		}


        /// <summary>
        /// Looks up the connection point for _IUDEFrameworkEvents by its interface GUID and advises
        /// the sink on it.
        /// </summary>
        public void ConnectSink()
        {
            System.Guid iid;

            if (m_MyUDEFramework != null)
            {
                m_FrameworkEvents = new UDEFrameworkEvents(this);
                IComTypes.IConnectionPointContainer cpc = m_MyUDEFramework as IComTypes.IConnectionPointContainer;
                iid = typeof(UDELib._IUDEFrameworkEvents).GUID;
                // Find the connection point for our interface
                cpc.FindConnectionPoint(ref iid, out icp);

                if (icp != null) // Verify that we found one
                {
                    // The field m_FrameworkEvents keeps the sink referenced for as long as it is
                    // advised.
                    icp.Advise(m_FrameworkEvents, out cookie); // Make the connection
                }
            }
        }


        /// <summary>
        /// Resetting cookie to -1 keeps a second call from unadvising again.
        /// </summary>
        public void DisconnectSink()
        {
            // Check that we successfully made a connection
            if (cookie != -1)
            {
                // Disconnect our sink from the connection point
                icp.Unadvise(cookie);
                cookie = -1;
            }
        }



        protected override void WndProc(ref Message m)
		{
			int nMessage = m.Msg;
			if(nMessage == WM_SYSCOMMAND)
			{
				PersistanceManager persistanceMgr = m_ToolbarsContainer.Manager.Persistance;
				UDEPersistStateStgObject storageControl = new UDEPersistStateStgObject(this);
        		// The low four bits of a system command's wParam are reserved for the system, so
        		// they are masked off; e.g. 0xF122 & 0xFFF0 = 0xF120, SC_RESTORE.
        		int ParamNumber = (int)m.WParam & 0xFFF0;

                // The persistence manager is told before base.WndProc applies the change;
                // Form1_Resize reports the resulting state afterwards.
                if (ParamNumber == SC_MINIMIZE)
				{
					persistanceMgr.OnWindowsFormStateWillChange(storageControl, System.Windows.Forms.FormWindowState.Minimized);
				}
                else if (ParamNumber == SC_MAXIMIZE)
				{
					persistanceMgr.OnWindowsFormStateWillChange(storageControl, System.Windows.Forms.FormWindowState.Maximized);
				}
                else if (ParamNumber == SC_RESTORE)
				{
					persistanceMgr.OnWindowsFormStateWillChange(storageControl, System.Windows.Forms.FormWindowState.Normal);
				}
			}
			base.WndProc(ref m);
		}
	

		private void Form1_Resize(object sender, System.EventArgs e)
		{
			// Example: restoring from Minimized to Normal reports Normal once; resizing by
			// dragging keeps the state and reports nothing.
			if(this.WindowState != _eActualWindowsState)
			{
				_eActualWindowsState = this.WindowState;
				m_ToolbarsContainer.Manager.Persistance.OnWindowsFormStateChanged(null, _eActualWindowsState);

			}
		}

		
		private void Form1_Move(object sender, System.EventArgs e)
		{
			if(m_ToolbarsContainer != null)
			{
				// Any window move marks the framework as modified.
				m_ToolbarsContainer.SetFrameworkModified();
			}
		}

 

		/// <summary>
		/// This and the IUDEPlatformCtrl methods below up to AddTooltipString pass their arguments
		/// unchanged to m_ToolbarsContainer, except ApplyLayoutChanges and ExitApplication.
		/// </summary>
		public void MenuCategory(UInt32 uiCat, int bRemove, string wszName, string wszText)
		{
			m_ToolbarsContainer.MenuCategory(uiCat, bRemove, wszName, wszText);
		}

		public void AddMenu(UInt32 uiCat, UInt32 uiMenuId, string wszName , string wszText , string wszAccelerator)
		{
			m_ToolbarsContainer.AddMenu(uiCat, uiMenuId, wszName, wszText, wszAccelerator);
		}

		public void RemoveMenu(UInt32 uiCat, UInt32 uiMenuId)
		{
			m_ToolbarsContainer.RemoveMenu(uiCat, uiMenuId);
		}

		public void MenuInsertPosition(UInt32 uiCat, UInt32 uiMenuId, int bAfterNextSeparator)
		{
			m_ToolbarsContainer.MenuInsertPosition(uiCat, uiMenuId, bAfterNextSeparator);
		}
		
		public void AddPopupMenu(UInt32 uiCat, UInt32 uiPopupMenuId, UInt32 uiMenuId, string wszName, string wszText, string wszAccelerator)
		{
			m_ToolbarsContainer.AddPopupMenu(uiCat, uiPopupMenuId, uiMenuId, wszName, wszText, wszAccelerator);
		}

		public void RemovePopupMenu(UInt32 uiCat, UInt32 uiPopupMenuId, UInt32 uiMenuId)
		{
			m_ToolbarsContainer.RemovePopupMenu(uiCat, uiPopupMenuId, uiMenuId);
		}

		public void ClearPopupMenu(UInt32 uiCat, UInt32 uiPopupMenuId)
		{
			m_ToolbarsContainer.ClearPopupMenu(uiCat, uiPopupMenuId);
		}

		public void Toolbar(UInt32 uiTBCat, int bRemove, string wszName , string wszText)
		{
			m_ToolbarsContainer.Toolbar(uiTBCat, bRemove, wszName, wszText);
		}

		public void AddToolbarButton(UInt32 uiCat, UInt32 uiMenuId, string wszName, string wszText, string wszTooltipText, string wszAccelerator)
		{
			m_ToolbarsContainer.AddToolbarButton(uiCat, uiMenuId, wszName, wszText, wszTooltipText, wszAccelerator);
		}

		public void RemoveToolbarButton(UInt32 uiCat, UInt32 uiMenuId)
		{
			m_ToolbarsContainer.RemoveToolbarButton(uiCat, uiMenuId);
		}

		public void AddToolbarControl(UInt32 uiCat, UInt32 uiMenuId, int iWidth, string wszName, string wszCLSID)
		{
			m_ToolbarsContainer.AddToolbarControl(uiCat, uiMenuId, iWidth, wszName, wszCLSID);
		}

		public void RemoveToolbarControl(UInt32 uiCat, UInt32 uiMenuId)
		{
			m_ToolbarsContainer.RemoveToolbarControl(uiCat, uiMenuId);
		}


		public void CreateFrame(string wszViewId, UInt32 uiFrameType, UInt32 uiCmdID, UInt32 uiMenuId)
		{
			m_ToolbarsContainer.CreateFrame(wszViewId, uiFrameType, uiCmdID, uiMenuId);
		}

		public void CloseFrame(UInt32 uiMenuId, int ParentHandle)
		{
			m_ToolbarsContainer.CloseFrame(uiMenuId, ParentHandle);
		}

		/// <summary>
		/// Zero or below starts a suspend and drops a pending deferred resume; above zero resumes,
		/// or defers if a layout update is in progress.
		/// </summary>
		public void ApplyLayoutChanges(int bApplyChanges)
		{
			if( bApplyChanges <= 0) // we are going to performe some 
			{
				CheckBeginSuspendLayout(true);
				_bResumeLayoutRequest = false;
			}
			else
				CheckBeginResumeLayout(true);

			
		}

		public void StatusBarPanel(UInt32 uiCmdId, int bRemove, int lInitialWidth, string wszPanelTooltipText)
		{
			m_ToolbarsContainer.StatusBarPanel(uiCmdId, bRemove, lInitialWidth, wszPanelTooltipText);
		}

		public void ExitApplication(int lExitCode)
		{
			// The exit code is not used.
			Application.Exit();
		}

		public int DefaultViewTypeCount()
		{
			return m_ToolbarsContainer.DefaultViewTypeCount();
		}

		public UInt32 DefaultViewFrameLocator(int lIndex , out string pwszDescription)
		{
			return 
				m_ToolbarsContainer.DefaultViewFrameLocator(lIndex, out pwszDescription);
		}
		
		public UInt32 ConvertViewFrameLocator(UInt32 uiOldFrameLocator)
		{	
			return m_ToolbarsContainer.ConvertViewFrameLocator(uiOldFrameLocator);
		}

		public void WorkspaceStateChange(tagUDEWorkspaceChangeStates eNewState)
		{
			m_ToolbarsContainer.WorkspaceStateChange(eNewState);

		}

		
		public void AddMessageString(UInt32 uiMenuId, string wszMessageString)
		{
			m_ToolbarsContainer.AddMessageString(uiMenuId, wszMessageString);
		}

		public void AddTooltipString(UInt32 uiMenuId, string wszTooltipString)
		{
			m_ToolbarsContainer.AddTooltipString(uiMenuId, wszTooltipString);
		}

		//--- IUDEFrameworkEvents Interface Implementation  --- 
		public void NotifyUDEWorkspaceOpened(string pszNewWorkspaceName)
		{
			// none my concern
		}

		public void NotifyUDEWorkspaceClosed()
		{
			// none my concern
		}

		public void NotifyActiveDebuggerChanged(string wszNewDebugger)
		{
			// none my concern
		}

		public void NotifyStatusPanelChanged(UInt32 uiCmdId, int lPanelWidth, string pszNewPanelText, UInt32 ulNewColor)
		{
			m_ToolbarsContainer.NotifyStatusPanelChanged(uiCmdId, lPanelWidth, pszNewPanelText, ulNewColor);
		}

		public void NotifyTooltipPanelChanged(UInt32 uiCmdId, string pszNewTooltip)
		{
			m_ToolbarsContainer.NotifyTooltipPanelChanged(uiCmdId, pszNewTooltip);
		}

		public void NotifyApplicationTitleChanged(string wszNewApplicationTitle)
		{
			// Title is the base title followed directly by the new text with no separator; null or
			// empty text leaves only the base title.
			_strLastPlatformTitle = m_strPlatformFrameTitle;
			if((wszNewApplicationTitle != null)&&(wszNewApplicationTitle.Length >0))
				_strLastPlatformTitle += wszNewApplicationTitle;

			// During a layout update the title stays parked for CheckBeginResumeLayout to apply.
			if(_bLayoutUpdateInProgess == false)
			{
				this.Text = _strLastPlatformTitle;
				_strLastPlatformTitle = null;
			}
		}


		public void NotifyVisibilityGroupChanged(string wszNewVisibilityGroup)
		{
			m_ToolbarsContainer.NotifyVisibilityGroupChanged(wszNewVisibilityGroup);
		}
			
		public void NotifyVisibilityGroupModeChanged(bool bModeChanged)		
		{
			m_ToolbarsContainer.NotifyVisibilityGroupModeChanged(bModeChanged);
			
		}

		public void NotifyMinTabWidthChanged(int iMinTabWidth)
		{
			m_ToolbarsContainer.NotifyMinTabWidthChanged(iMinTabWidth);
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// The sink is disconnected before CleanupSession so no events reach a form being torn
			// down; removing with a new delegate works because delegates compare equal by target
			// and method.
			if( disposing )
			{
				PersistanceManager persistanceMgr = m_ToolbarsContainer.Manager.Persistance;
				if(persistanceMgr != null)
				{
					persistanceMgr.PersistanceStateChanged -= new PersistanceManager.PersistanceStateChangeEventHandler(persistanceMgr_PersistanceStateChanged);  
				}

				UnloadHandler();
				if(m_FrameworkEvents != null)
				{
					DisconnectSink();
					m_FrameworkEvents = null;
				}
				if(m_MyUDEFramework != null)
				{
					try
					{
						((UDELib.IUDESessionCtrl)m_MyUDEFramework).CleanupSession();
					}
					catch(System.Runtime.InteropServices.SEHException)
					{
					}
					// After release the field is nulled, so UDESessionCtrlPtr returns null and the
					// message filter and storage adapters become no-ops.
					if(Marshal.IsComObject(m_MyUDEFramework))
						Marshal.ReleaseComObject(m_MyUDEFramework);
					m_MyUDEFramework = null;
				}
			}
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		/// <summary>
		/// The container is created and given the main form before any handlers are attached; the
		/// window starts Minimized until the loaded layout changes it.
		/// </summary>
		private void InitializeComponent()
		{
			//
			// m_ToolbarsContainer
			//
			m_ToolbarsContainer = new UDEToolBarsContainer();
			m_ToolbarsContainer.SetMainForm(this);

			System.Windows.Forms.Application.Idle += new EventHandler(Application_Idle);
			this.FormClosing +=new FormClosingEventHandler(Form1_FormClosing);

			this.SuspendLayout();


			// m_ToolbarsContainer
			m_ToolbarsContainer.InitializeComponent();
		
			AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			ClientSize = new System.Drawing.Size(1104, 693);
			this.Controls.Add(m_ToolbarsContainer);
			MainMenuStrip = m_ToolbarsContainer.MainMenu();

			this.Name = "UDE DOT_NET Platform";
			this.Text = m_strPlatformFrameTitle;
			Icon = UDEVisualPlatform.Properties.Resources.UDEIcon;
			WindowState = FormWindowState.Minimized;
			this.Resize += new System.EventHandler(this.Form1_Resize);
			this.Move += new System.EventHandler(this.Form1_Move);

			m_ToolbarsContainer.PerformeResumeLayout();
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		/// <summary>
		/// Asks the session whether it may close by sending it a synthesized
		/// WM_SYSCOMMAND/SC_CLOSE; a false answer cancels the close, an SEHException leaves it
		/// allowed.
		/// </summary>
		private void Form1_FormClosing(object sender, FormClosingEventArgs e)
		{
			//-- precall of UDEHOST Close Frame to avoid buch of messagebox if the framework is not in a
			// save state :    workspace closex / view close / workspace closed
			//
			//-- save the window state -----------
			if(m_MyUDEFramework != null)
			{
				try
				{
					IUDESessionCtrl pUDESessionCtrl = (IUDESessionCtrl)m_MyUDEFramework;
					UDELib.tagMSG msg;
					msg = default(UDELib.tagMSG);
					msg.Message = WM_SYSCOMMAND;
					msg.wParam = SC_CLOSE;
					if(pUDESessionCtrl.MouseEvent(0, ref msg) == false)
					{
						e.Cancel = true;
					}
				}
				catch(System.Runtime.InteropServices.SEHException)
				{
				}
			}

			// The layout is saved only when the close goes ahead.
			if(e.Cancel == false)
			{
				m_ToolbarsContainer.SaveDefaultDesktopState();
			}
		}

			
		/// <summary>
		/// Null before InitializeUDEFramework and after Dispose.
		/// </summary>
		public object UDEFrameworkObject 
		{ 
			get
			{
				return m_MyUDEFramework;
			}
		}

		public IUDESessionCtrl UDESessionCtrlPtr
		{ 
			get
			{
				object obj = m_MyUDEFramework;
				return obj as IUDESessionCtrl;
			}
		}


		/// <summary>
		/// Runs each time the message queue empties and refreshes the toolbar items.
		/// </summary>
		private void Application_Idle( object sender, EventArgs e )
		{
			m_ToolbarsContainer.UpdateToolbarItems();
		}

		// We define our own delegate, because we need to update
		// the UI during the replication not after that.
		private delegate void InitUDEEventHandler();		
	}
	#endregion
}
