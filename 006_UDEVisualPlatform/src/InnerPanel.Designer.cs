using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

//
using UDELib;
using IxmeVex.Framework.Windows.Forms.General;
using IxmeVex.Framework.Windows.Forms.Controls.Docking;
using IxmeVex.Framework.Windows.Forms.Controls;
using IxmeVex.Framework.Common.UDEObjects;

namespace UDEVisualPlatform
{
	#region class InnerPanel
	/// <summary>
	/// Docking panel hosting the framework windows.
	/// </summary>
	public class InnerPanel : DockingManagerControl
	{
		private bool _bPropagateFrameworkModifications = false;
		
		/// <summary>
		/// Designer variables.
		/// </summary>
		private System.ComponentModel.IContainer components = null;
		
		#region Fields
        private int UDEWindowsinstances = 0;

		
		
		public InnerPanel()
		{
			this.Name = "UDE Windows panel";
			this.Dock = System.Windows.Forms.DockStyle.Fill;
			this.TabIndex = 0;
			this.Load += new System.EventHandler(this.innerPanel1_Load);

			InitializeComponent();

			// UDE Framewoek compatibility layer
			this.LocatorConverter = new FrameTypeLocatorConverter(
				(uint)0x000000FF,		// outer mask
				(uint)0x00000F00,		// edge mask
				(uint)0x0000F000,		// area mask
				(uint)0x000F0000,		// corner mask
				(uint)0x00010000);		// set mask
		}
		#endregion

		#region Constructor confuse
		
		protected override void OnLoad(EventArgs e)
		{
			base.OnLoad (e);
			InitializeControls();
		}
		
		private void InitializeControls()
		{
		}

        public void CreateFrame(string wszViewId, UInt32 uiFrameType, UInt32 uiCmdID, System.Drawing.Image TabImage)
		{
            Form1 parentForm = this.ParentForm as Form1;
            UDEDocumentHost udeContent = new UDEDocumentHost(wszViewId, uiCmdID, TabImage, parentForm.UDEFrameworkObject);
            udeContent.Manager = this;
            udeContent.FrameLocator.WrongFrameTypeLocator += new FrameTypeLocator.WrongFrameTypeLocatorEvent(innerPanel_WrongFrameTypeLocatorHandler);
            udeContent.FrameLocator.DockLocator = uiFrameType;

            string udeWindow = string.Format("UDE Frame {0}", UDEWindowsinstances++);
            udeContent.Name = udeWindow;
            this.CreateContentFrame(udeContent);
		}	
		
		
		public void CloseFrame(UInt32 uiMenuId, Int32 ParentHandle)
		{
			this.CloseContentFrame((IntPtr)ParentHandle);
		}


		//--
		public void WorkspaceStateChange(tagUDEWorkspaceChangeStates eNewState)
		{
            UDEPersistStateStgObject storageControl = new UDEPersistStateStgObject(this.ParentForm);
			PersistanceManagerStates eState;
			switch(eNewState)
			{
				case tagUDEWorkspaceChangeStates.WORKSPACE_CLOSE_STARTED:
					eState = PersistanceManagerStates.UnloadStartedClose;break;

				case tagUDEWorkspaceChangeStates.WORKSPACE_LOAD_START:
					eState = PersistanceManagerStates.LoadNewStateBegin;break;

				case tagUDEWorkspaceChangeStates.WORKSPACE_LOAD_RESTORE_FRAME:
					eState = PersistanceManagerStates.LoadRestoreFrame;break;

				case tagUDEWorkspaceChangeStates.WORKSPACE_STORE_SETTINGS:
					eState = PersistanceManagerStates.SaveDockStateToSource;break;

				case tagUDEWorkspaceChangeStates.WORKSPACE_CLOSE_ABORTED:
					eState = PersistanceManagerStates.UnloadStateAborted;break;

				case tagUDEWorkspaceChangeStates.WORKSPACE_CLOSE_COMPLETE:
					eState = PersistanceManagerStates.UnloadStateEnd;break;

				case tagUDEWorkspaceChangeStates.WORKSPACE_LOAD_COMPLETE:
					eState = PersistanceManagerStates.LoadNewStateEnd;break;

				case tagUDEWorkspaceChangeStates.WORKSPACE_LOAD_SETTINGS:
					eState = PersistanceManagerStates.LoadDockStateFromSource;break;

				case tagUDEWorkspaceChangeStates.WORKSPACE_LOAD_ABORTED:
					eState = PersistanceManagerStates.LoadNewStateAborted;break;

				case tagUDEWorkspaceChangeStates.WORKSPACE_TARGINFO_RELOAD_START:
					eState = PersistanceManagerStates.ReloadBegin;break;

				case tagUDEWorkspaceChangeStates.WORKSPACE_TARGINFO_RELOAD_COMPLETE:
					eState = PersistanceManagerStates.ReloadEnd;break;

				case tagUDEWorkspaceChangeStates.WORKSPACE_CLOSE_START:
					eState = PersistanceManagerStates.UnloadStateBegin;break;

				case tagUDEWorkspaceChangeStates.WORKSPACE_LOAD_RESTORE_TOOLBARS:
					eState = PersistanceManagerStates.LoadRestoreToolbars;break;

				case tagUDEWorkspaceChangeStates.WORKSPACE_LOAD_RESTORE_PANELS:
					eState = PersistanceManagerStates.LoadRestorePanels;break;

				default:
					eState = PersistanceManagerStates.NoActiveState;break;
			}

			//--
			if(_bPropagateFrameworkModifications == false)
			{
				if(DoNotPropagateLayoutChanges)
					_bPropagateFrameworkModifications = true;
			}
            this.Persistance.FirePersistanceStateChangeEvent(eState, storageControl, true);
			if(_bPropagateFrameworkModifications == true)
			{
				if(DoNotPropagateLayoutChanges == false)
					_bPropagateFrameworkModifications = false;
			}

		}

		public override void SetFrameworkModified()
		{
			if(_bPropagateFrameworkModifications == false)
				base.SetFrameworkModified();
		}

		public bool PropagateFrameworkModifications
		{
			get
			{
				return _bPropagateFrameworkModifications;
			}
		}

		private UInt32 innerPanel_WrongFrameTypeLocatorHandler(UInt32 uiNewFrametypeLocator)
		{
			return 0;
		}


		public override UInt32 ConvertViewFrameLocator(UInt32 uiOldFrameLocator)
		{
			FrameTypeLocatorConverter FrameTypeConverter = new FrameTypeLocatorConverter(
                (uint)0x000000FF, // UDELib.tagViewFrameType.UDE_VIEW_TYPE_DOCK_OUTER_MASK,			// 0x000000FF, 
                (uint)0x00000F00, // UDELib.tagViewFrameType.UDE_VIEW_TYPE_DOCK_EDGE_MASK,			// 0x00000F00
                (uint)0x0000F000, // UDELib.tagViewFrameType.UDE_VIEW_TYPE_DOCK_AREA_MASK,			// 0x0000F000
                (uint)0x000F0000, // UDELib.tagViewFrameType.UDE_VIEW_TYPE_DOCK_CORNER_MASK,			// 0x000F0000
                (uint)0x00000000); // no set mask
		

			if(FrameTypeConverter.IsValidDockLocator(uiOldFrameLocator) == true)
			{
				FrameTypeLocator defaultLocator = new FrameTypeLocator(this);
        
				switch((tagViewFrameType)uiOldFrameLocator)	
				{
					case tagViewFrameType.VIEWFRAME_PRJWSP:
						defaultLocator.ContainerEnum = FrameTypes.DockingPanelLeft;
						break;

					case tagViewFrameType.VIEWFRAME_DOCKFRAME:
						defaultLocator.ContainerEnum = FrameTypes.DockingPanelRight;
						break;

					case tagViewFrameType.VIEWFRAME_TABFRAME4:
						defaultLocator.ContainerEnum = FrameTypes.DockingPanelBottom;
						defaultLocator.PanelIndex = 1;
						break;
				
					case tagViewFrameType.VIEWFRAME_DOCOBJ:
						defaultLocator.ContainerEnum = FrameTypes.MDIFrame;
						break;

					case tagViewFrameType.VIEWFRAME_TABFRAME1:
						defaultLocator.ContainerEnum = FrameTypes.TabbedDocument;
						defaultLocator.PanelIndex = 0;
						break;

					case tagViewFrameType.VIEWFRAME_TABFRAME2:
						defaultLocator.ContainerEnum = FrameTypes.TabbedDocument;
						defaultLocator.PanelIndex = 0;
						break;

					case tagViewFrameType.VIEWFRAME_TABFRAME3:
						defaultLocator.ContainerEnum = FrameTypes.DockingPanelBottom;
						defaultLocator.PanelIndex = 0;
						break;

					case tagViewFrameType.VIEWFRAME_FLOATING:
						defaultLocator.ContainerEnum = FrameTypes.DockingPanelRight;
						defaultLocator.PanelIndex = 1;
						break;
				}
				return defaultLocator.DockLocator;
			}
			return 0;
		}

		
        private void innerPanel1_Load(object sender, EventArgs e)
        {

        }


		#endregion


        #region Dispose
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {           
			if(disposing && (components != null))
			{
				components.Dispose();
			}
			
			base.Dispose(disposing);
        }
        #endregion

		#region Designer generated code
       
		#region Windows Form Designer generated code
		private void InitializeComponent()
		{
			this.SuspendLayout();
			// 
			// InnerPanel
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.Text = "Inner Panel";
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion

		#endregion
	}
	#endregion
}
