/*
 * Captures the main form's desktop bounds, client size and window state in an XML-serializable
 * FormsData record, and applies that record again when a saved layout loads. MainformPersister
 * follows the persistence manager's events. Before each window-state change it snapshots the form
 * under the state being left. On load and store events it reads or writes a FormsData. A saved
 * minimized state is not applied at load; a normal-state copy is held and applied on the first
 * change away from Minimized, and then all held data is cleared. A saved maximized state is
 * applied at normal size first and maximized last.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Xml;
using System.Xml.Serialization;
using System.Xml.XPath;
using System.Drawing.Design;
using IxmeVex.Framework.Windows.Forms.General;

namespace IxmeVex.Framework.Windows.Forms.Controls.Docking.Serialization
{
	public class FormsData
	{
		private FormWindowState _windowsState = FormWindowState.Normal;
		private PersistableRectangle	_formBounds	= new PersistableRectangle(Rectangle.Empty);
		private PersistableSize			_clientSize = new PersistableSize(Size.Empty);
		
		/// <summary>
		/// XmlSerializer needs this public parameterless constructor to create the record; the Form
		/// overload takes a snapshot of a live form instead.
		/// </summary>
		public FormsData()
		{}
		
		public FormsData(Form form)
		{
			_formBounds = new PersistableRectangle(form.DesktopBounds);
			_clientSize = new PersistableSize(form.ClientSize);
			_windowsState = form.WindowState;
		}

		[XmlElement]
		public PersistableRectangle Bounds
		{
			get { return _formBounds; }
			set
			{
				_formBounds = value;
			}
		}

		[XmlElement]
		public PersistableSize ClientSize
		{
			get { return _clientSize; }
			set
			{
				_clientSize = value;
			}
		}

		[XmlElement]
		public FormWindowState State
		{
			get { return _windowsState; }
			set { _windowsState = value; }
		}

        /// <summary>
        /// Places the form in up to three steps. First ScreensPersistance fits the saved bounds to
        /// the monitors now attached. If it is absent or reports failure, CenterResizeScreenRect is
        /// tried on a copy of the bounds. Client size and state are applied only after one of them
        /// succeeds. Returns the saved state, or Normal when neither placement succeeded.
        /// </summary>
        public FormWindowState Deserialize(Form form, ScreensControlData ScreensPersistance)
        {
            bool bBoundsSetted = false;

            if (ScreensPersistance != null) // Find the best appropriate screen
            {
                Rectangle rect = new Rectangle();

                if (ScreensPersistance.FitRectangleToCurrentScreens(_formBounds, ref rect))
                {
                    form.Bounds = rect;
                    bBoundsSetted = true;
                }
            }
            
            if (!bBoundsSetted)
            {
                Rectangle rect = _formBounds;
                bool	  bSetted = false;
                int	      nHeightOld;
                int	      nWidthOld;

                nHeightOld = _formBounds.Height;
                nWidthOld = _formBounds.Width;

                bSetted = PlatformInvokeUDELib.CenterResizeScreenRect(ref rect, _clientSize, _windowsState == FormWindowState.Maximized);

                if (bSetted)
                {
                    form.Bounds = rect;

                    int nWidthChange = rect.Width;
                    int nHeightChange = rect.Height;

                    // Reduces the saved client size by as much as the outer size shrank, e.g. a
                    // 1200-wide frame cut to 1000 turns client width 1180 into 980; growth is not
                    // added. The reduced value is written into this record.
                    if (nWidthChange < nWidthOld)
                        _clientSize.Width =  _clientSize.Width - (nWidthOld - nWidthChange);
                    if (nHeightChange < nHeightOld)
                        _clientSize.Height = _clientSize.Height - (nHeightOld - nHeightChange);

                    bBoundsSetted = true;
                }
            }

            if (bBoundsSetted)
            {
                form.ClientSize = _clientSize;

                // A saved Maximized state is applied here as Normal while Maximized is still
                // returned, so the caller maximizes after the normal bounds are in place.
                if (_windowsState == FormWindowState.Maximized)
                    form.WindowState = FormWindowState.Normal;
                else if (_windowsState != form.WindowState)
                    form.WindowState = _windowsState;

                return _windowsState;
            }
            else
                return FormWindowState.Normal;
        }
	}

	public class MainformPersister
	{
		private	DockingManagerControl		 _manager;
		/// <summary>
		/// Record that RestoreFormState applies; null means there is nothing to apply.
		/// </summary>
		private	FormsData					 _mainFormData;
		/// <summary>
		/// Snapshot from the last time the form left Normal, or the Normal-marked copy made when a
		/// minimized layout loads.
		/// </summary>
		private FormsData					 _mainFormDataNormalState;
		private	FormsData					 _mainFormDataMaximiszedState;
		private	FormsData					 _mainFormDataMinimizedState;
		/// <summary>
		/// The form's state as last reported by WindowsFormStateChanged.
		/// </summary>
		private FormWindowState				 _eActualWindowsState = FormWindowState.Normal;
		/// <summary>
		/// True while a minimized load waits for the form to leave Minimized.
		/// </summary>
		private	bool						 _bApplyLoadStateDelayed = false;

		public MainformPersister(DockingManagerControl manager)
		{	
			_manager = manager;
			_manager.Persistance.PersistanceStateChanged += new PersistanceManager.PersistanceStateChangeEventHandler(_local_PersistanceStateChange);
			_manager.Persistance.WindowsFormStateChanged += new PersistanceManager.WindowsFormStateChangeEventHandler(Persistance_WindowsFormStateChanged);
			_manager.Persistance.WindowsFormStateWillChange += new PersistanceManager.WindowsFormStateChangeEventHandler(Persistance_WindowsFormStateWillChange);
		}

		/// <summary>
		/// Snapshots the form under the state it is leaving, e.g. going from Normal to Maximized
		/// stores the normal bounds that a later store writes while the form is maximized.
		/// </summary>
		private void Persistance_WindowsFormStateWillChange(object storageobject, FormWindowState eFormState)
		{
			switch (_eActualWindowsState)
			{
				case FormWindowState.Normal:
					_mainFormDataNormalState = new FormsData(_manager.ParentForm);
					break;
				case FormWindowState.Maximized:
					_mainFormDataMaximiszedState = new FormsData(_manager.ParentForm);
					break;
				case FormWindowState.Minimized:
					_mainFormDataMinimizedState = new FormsData(_manager.ParentForm);
					break;
			}
		}

		private void Persistance_WindowsFormStateChanged(object storageobject, FormWindowState eFormState)
		{
			// When the pending form leaves Minimized, WillChange has filled only the minimized
			// snapshot, so the normal copy from load is still intact and is applied now. The state
			// is updated after this test so that the test sees the previous state.
			if (FormWindowState.Minimized != eFormState && FormWindowState.Minimized == _eActualWindowsState && _bApplyLoadStateDelayed)
			{
				_mainFormData = _mainFormDataNormalState;
				RestoreFormState(false);
				ClearControlData();
			}
			
			_eActualWindowsState = eFormState;
		}

		/// <summary>
		/// Handles the manager's events in phases: LoadNewStateBegin discards held data, LoadState
		/// reads, StoreState writes, InitialRestoreFrame un-minimizes the form, and EndStateChange
		/// finishes the cycle.
		/// </summary>
		private void  _local_PersistanceStateChange(object stgObject, PersistanceManagerEventArgs e)
		{
			PersistStateStgObject stateObject = stgObject as PersistStateStgObject;					

			if (e.LoadNewStateBegin)
				ClearControlData();

			if (e.EndStateChange)
			{
				if (e.EndOfLoadState)  // second event: end of the load state
				{
					// At the end of a load, held data is cleared unless a minimized load is still
					// pending. Any other end event drops only the pending flag.
					if (!_bApplyLoadStateDelayed)
					{
						ClearControlData();
					}
				}
				else
					_bApplyLoadStateDelayed = false;
			}
			else
			{
				if (e.LoadState)
				{
					// Exceptions while reading or applying are caught and ignored, so a layout
					// that cannot be read leaves the form as it is.
					try
					{
						bool bStateIsMaximized = false;

						using (PersistanceXMLManagerObject xmlPersistance = new PersistanceXMLManagerObject(stateObject))
						{
							_mainFormData = xmlPersistance.Deserialize(typeof(FormsData)) as FormsData;
												
							if (_mainFormData != null)
							{
								if (FormWindowState.Minimized == _mainFormData.State)
								{
									// The Normal-marked copy is applied later by
									// Persistance_WindowsFormStateChanged. Nulling _mainFormData
									// makes RestoreFormState do nothing until then.
									_mainFormDataNormalState = xmlPersistance.Deserialize(typeof(FormsData)) as FormsData;
									_mainFormDataNormalState.State = FormWindowState.Normal;

									// Workaround Windows Bug. If the Windowstate is minimized it is not possible to 
									// change the screen bounds and restore them right
									_mainFormData = null;
									_bApplyLoadStateDelayed = true;
								}
								else
									if (FormWindowState.Maximized == _mainFormData.State)
								{
									// Workaround for Vista RC2. If the WindowsState is Maximized then the formstate is right restored
									_mainFormData.State = FormWindowState.Normal;
									// The flag makes RestoreFormState maximize after the normal
									// bounds are set.
									bStateIsMaximized = true;
								}
							}
						}
						
						if (!_bApplyLoadStateDelayed)
							this.RestoreFormState(bStateIsMaximized);
					}
					catch(Exception)
					{
					}
				}
				else
				{
					if(e.StoreState)
					{
						// While minimized, the normal snapshot is written. Without a snapshot, the
						// branch falls through to writing the live form, minimized state included.
						if (FormWindowState.Minimized == _eActualWindowsState && _mainFormDataNormalState != null)
						{
							using (PersistanceXMLManagerObject xmlPersistance = new PersistanceXMLManagerObject(stateObject))
							{
								xmlPersistance.Serialize(_mainFormDataNormalState);
							}
						}
						else if (FormWindowState.Maximized == _eActualWindowsState)
						{
							if (_mainFormDataNormalState != null)
							{
								// While maximized, the normal snapshot is written relabelled as
								// Maximized, so a load gets the normal bounds plus the flag.
								// Nothing is written if no snapshot exists.
								_mainFormDataNormalState.State = FormWindowState.Maximized;									

								using (PersistanceXMLManagerObject xmlPersistance = new PersistanceXMLManagerObject(stateObject))
								{
									xmlPersistance.Serialize(_mainFormDataNormalState);
								}
							}
						}
						else
						{
							using (PersistanceXMLManagerObject xmlPersistance = new PersistanceXMLManagerObject(stateObject))
							{
								FormsData mainFormData = new FormsData(_manager.ParentForm); 
								xmlPersistance.Serialize(mainFormData);	
							}
						}
					}
					else
					{
						if (e.InitialRestoreFrame)
						{
							Form mainForm = _manager.ParentForm;
						
							// The form is shown as Normal only when no loaded data or pending
							// minimized load will set its state.
							if(mainForm.WindowState == FormWindowState.Minimized && _mainFormData == null && !_bApplyLoadStateDelayed)
							{
								Form pForm = _manager.ParentForm;
							
								pForm.SuspendLayout();
								mainForm.WindowState = FormWindowState.Normal;
								pForm.ResumeLayout(true);
							}
						}
					}
				}
			}
		}

		private void ClearControlData()
		{
			_mainFormData = null;
			_mainFormDataNormalState = null;
			_mainFormDataMaximiszedState = null;	
			_mainFormDataMinimizedState = null;
			_bApplyLoadStateDelayed = false;
		}

		/// <summary>
		/// Does nothing without a parent form or a record to apply. Layout is suspended while
		/// bounds, size and state change. Maximiszed maximizes the form last, after the normal
		/// bounds are set.
		/// </summary>
		private void RestoreFormState(bool Maximiszed)
		{
			Form mainForm = _manager.ParentForm;

			if (mainForm != null && _mainFormData != null )
			{
				mainForm.SuspendLayout();
			
				FormWindowState eWindowsState = _mainFormData.Deserialize(mainForm, _manager.ScreensPersistance);

				if (FormWindowState.Normal != eWindowsState )
					mainForm.WindowState = eWindowsState;

				if (Maximiszed)
					mainForm.WindowState = FormWindowState.Maximized;
			
				mainForm.ResumeLayout(true);
			}
		}
	}
}
