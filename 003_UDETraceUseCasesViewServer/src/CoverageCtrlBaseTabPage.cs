using System;
using System.Windows.Forms;
using System.Drawing.Imaging;
using System.Resources;
using System.Runtime.InteropServices;

namespace UDETraceUseCasesViewServer
{
	/// <summary>
	/// abstract base class for data tab page stuff
	/// </summary>
	[ComVisibleAttribute(false)]
	public class CoverageCtrlBaseTabPage : TabPage
	{
		TraceCoverageCtrl _ViewServer = null;

        public TraceCoverageCtrl ViewServer
		{
			get { return _ViewServer; }
			
			set
			{
				if (null == value && null != _ViewServer)
				{
					_RemoveViewServer();
				}
				_ViewServer = value;
				if (null == value)
				{
					_ViewServerRemoved();
				}
				else
				{
					_NewViewServerAvailable();
				}
			}
		}
		// do stuff if a new view server is set
		protected virtual void _NewViewServerAvailable() {}
        // do stuff on view server leaving
        protected virtual void _RemoveViewServer() { }
        protected virtual void _ViewServerRemoved() { }

		/// <summary>
		/// Call back fom base that initialisation of a tab page call can be done
		/// </summary>
		/// <returns>true on success</returns>
		public bool InitPage()
		{
			if (null != _ViewServer)
			{
				try
				{
					return _InitPage();
				}
				catch(Exception)
				{
				}
			}
			//returns true at exceptions to avoid donig this against later
			return true;
		}
		public virtual void RestoreSetting()
		{ 
		}
		public virtual void StoreSetting()
		{ 
		}
		/// <summary>
		/// do last calls to write data to file systems before unloading the DLLs
		/// </summary>
		public virtual void CleanupPage()
		{ 
		}

		/// <summary>
		/// called from inherited after a coverage service is available, usable for ccorrelation ActiveX pointers
		/// </summary>
		/// <returns>true when setup is managed !</returns>
		protected virtual bool _InitPage()
		{
			return true;
		}

		public virtual void ClearPage()
		{
			ViewServer = null;
		}

		public virtual void RefreshPage()
		{ 
		}

		public virtual void CoverageServiceAvailable()
		{ }

		public virtual void FillContextMenu(ContextMenuStrip tabContextMenu) { }
		public virtual void Print() { }
		public virtual void Copy() { }
		/// <summary>
		/// get help ID of page
		/// </summary>
		/// <returns></returns>
		public virtual NetViewServerHelpId.HelpIdEnum GetHelpTopicId()
		{
			return NetViewServerHelpId.HelpIdEnum.Main;
		}


	}

}
