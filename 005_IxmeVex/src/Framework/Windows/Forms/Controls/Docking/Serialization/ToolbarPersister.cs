/*
 * Keeps the toolbar layout of a UDEToolBarsContainer in step with the docking manager's
 * persistence events and the form's window state. Once Manager is set, the handlers store layouts
 * on save, read them on load and take snapshots before each window state change. A load that
 * arrives while the form is minimized is held and applied only when the form leaves Minimized.
 * RestoreToolbars pulls each saved toolbar out of whichever panel holds it and places it in its
 * stored panel at its stored bounds. The fields below carry that state between events, and
 * ClearControlData resets it.
 */
#region Using directives

using System.Drawing;
using System.Windows.Forms;

using System.Collections.Generic;

using IxmeVex.Framework.Windows.Forms.Controls;
using IxmeVex.Framework.Windows.Forms.General;


#endregion

namespace IxmeVex.Framework.Windows.Forms.Controls.Docking.Serialization
{
	public class ToolbarPersister
	{
		private DockingManagerControl _manager = null;
		private UDEToolBarsContainer _container = null;

		/// <summary>
		/// Layout that RestoreToolbars applies; when it is null, RestoreToolbars applies the
		/// default ordering instead.
		/// </summary>
		private ToolbarControlData _controlData = null;
		/// <summary>
		/// Filled by the snapshot taken when leaving Normal, or by a load that arrives while
		/// minimized; it is stored and applied in place of the minimized arrangement.
		/// </summary>
		private ToolbarControlData _controlDataNormalState = null;
		private ToolbarControlData _controlDataMaximiszedState = null;
		private ToolbarControlData _controlDataMinimizedState = null;
		/// <summary>
		/// Snapshot taken at ReloadBegin; the next LoadState uses it instead of reading storage.
		/// </summary>
		private ToolbarControlData _controlDataRestoreState = null;
		/// <summary>
		/// Last reported form state; it is updated only at the end of WindowsFormStateChanged so
		/// the handler can compare the old state with the new one.
		/// </summary>
		private FormWindowState _eActualWindowsState = FormWindowState.Normal;
		/// <summary>
		/// Default ordering passed to ReOrganizeDefaultToolbars; it is saved alongside the layout
		/// on non-framework stores.
		/// </summary>
		private ToolbarDefaultControlData _BaseOrderingControlData = null;

		/// <summary>
		/// Set when a load arrives while minimized; while set, end-of-change clearing and
		/// RestoreToolbar counting are skipped.
		/// </summary>
		private bool _bApplyLoadStateDelayed = false;
		private bool _bNormalLoadStateApplied = false;
		/// <summary>
		/// Pending restore requests; any positive count makes the framework's end-of-load event
		/// apply _controlData.
		/// </summary>
		private int _iRestoreToolbarsRequest = 0;


		
		public ToolbarPersister(UDEToolBarsContainer container)
		{
            _container = container;
		}

		public DockingManagerControl Manager
		{
			get
			{
				return _manager;
			}
			// The old manager is unsubscribed before the new one is subscribed, so reassigning
			// never doubles the handlers; assigning null only detaches.
			set
			{
				if (_manager != null)
				{
					_manager.Persistance.PersistanceStateChanged -= _local_PersistanceStateChange;
					_manager.Persistance.WindowsFormStateChanged -= Persistance_WindowsFormStateChanged;
					_manager.Persistance.WindowsFormStateWillChange -= Persistance_WindowsFormStateWillChange;
				}
				
				_manager = value;

				if(_manager != null)
				{
					_manager.Persistance.PersistanceStateChanged += _local_PersistanceStateChange;
					_manager.Persistance.WindowsFormStateChanged += Persistance_WindowsFormStateChanged;
					_manager.Persistance.WindowsFormStateWillChange += Persistance_WindowsFormStateWillChange;
				}
			}
		}


		/// <summary>
		/// Captures the container's current arrangement as the default ordering; it replaces any
		/// default read from storage.
		/// </summary>
		public void SaveCurrentToolbarLayoutAsDefault()
		{
			ToolbarControlData data = new ToolbarControlData(_container);
			if (data != null)
				_BaseOrderingControlData = new ToolbarDefaultControlData(data);
		}


		/// <summary>
		/// Runs before the change; the snapshot goes to the slot of the state being left, e.g.
		/// maximizing from Normal fills _controlDataNormalState.
		/// </summary>
		private void Persistance_WindowsFormStateWillChange(object stgObject, FormWindowState eFormState)
		{
			switch (_eActualWindowsState)
			{
				case FormWindowState.Normal:
					_controlDataNormalState = new ToolbarControlData(_container);
					break;
				case FormWindowState.Maximized:
					_controlDataMaximiszedState = new ToolbarControlData(_container);
					break;
				case FormWindowState.Minimized:
					_controlDataMinimizedState = new ToolbarControlData(_container);
					break;
			}
		}

		private void Persistance_WindowsFormStateChanged(object storageobject, FormWindowState eFormState)
		{
			// Work is done only when leaving Minimized for Normal or Maximized.
			if(FormWindowState.Minimized != eFormState)
			{
				if (_eActualWindowsState == FormWindowState.Minimized)
				{
					if (_bApplyLoadStateDelayed && _controlDataNormalState != null)
					{
						_controlData = _controlDataNormalState;

						// If the workspace has loaded, apply and drop the held data now; otherwise
						// queue a request for the framework end-of-load event and clear the delay
						// flag so that event clears the data after applying it.
						if (_container.Manager.Persistance.WorkspaceLoaded)
						{
							RestoreToolbars();
							ClearControlData();
							_bNormalLoadStateApplied = true;
						}
						else
						{
							_iRestoreToolbarsRequest++;
							_bApplyLoadStateDelayed = false;
						}
					}
					else if (!_bNormalLoadStateApplied)
					{
						// Without held data, the default ordering is applied once, unless a load
						// is active and will set the layout itself.
						bool bApply = true;
						PersistanceManagerEventArgs e = _container.Manager.Persistance.CurrentEvent;
						if(e != null)
							bApply = !e.IsLoadActive;
						if(bApply)
						{
							_container.ReOrganizeDefaultToolbars(_BaseOrderingControlData);
							_bNormalLoadStateApplied = true;
						}
					}
				}
			}
			// Set last, so the checks above see the previous state.
			_eActualWindowsState = eFormState;
		}

		private void _local_PersistanceStateChange(object stgObject, PersistanceManagerEventArgs e)
		{
			PersistStateStgObject storageObject = stgObject as PersistStateStgObject;

			// Only the first matching phase flag is handled: LoadNewStateBegin, EndStateChange,
			// LoadState, ReloadBegin, StoreState, RestoreToolbar.
			if(e.LoadNewStateBegin)
			{
				ClearControlData();
				_bNormalLoadStateApplied = false;
			}
			else if(e.EndStateChange)
			{
				// Applies the layout read at LoadState before the clearing below discards it.
				if (e.EndOfLoadState && e.FromUDEFramework && _iRestoreToolbarsRequest > 0)
				{
					RestoreToolbars();
				}

				// Held data survives while a minimized load waits for the restore.
				if (!_bApplyLoadStateDelayed)
				{
					ClearControlData();
				}

				if (e.EndOfLoadState && !e.FromUDEFramework)
				{
					_container.ReOrganizeDefaultToolbars(null);
					// The flag stays false while minimized, so leaving Minimized still applies the
					// default ordering.
					_bNormalLoadStateApplied = _eActualWindowsState == FormWindowState.Minimized ? false : true;
				}
			}
			else if(e.LoadState)
			{
				if(_controlDataRestoreState != null)
				{
					_controlData = _controlDataRestoreState;
					return;
				}
				
				using(PersistanceXMLManagerObject xmlManager = new PersistanceXMLManagerObject(storageObject))
				{
					// While minimized, the loaded layout waits in the normal-state slot and is
					// applied by WindowsFormStateChanged.
					if(FormWindowState.Minimized == _eActualWindowsState)
					{
						_controlDataNormalState = xmlManager.Deserialize(typeof(ToolbarControlData))	as ToolbarControlData;
						_bApplyLoadStateDelayed = true;
					}
					else
						_controlData = xmlManager.Deserialize(typeof(ToolbarControlData))	as ToolbarControlData;

					// The default ordering is read only from non-framework loads and never
					// overwrites one already present.
					if (!e.FromUDEFramework && _BaseOrderingControlData == null)
					{
						_BaseOrderingControlData = xmlManager.Deserialize(typeof(ToolbarDefaultControlData)) as ToolbarDefaultControlData;
					}
				}
			}
			else if(e.ReloadBegin)
			{
				// ForceRemoveSpaces makes ApplySettingsToBar enlarge bars that now hold more items
				// than were saved.
				_controlDataRestoreState = new ToolbarControlData(_container);
				_controlDataRestoreState.ForceRemoveSpaces = true;
			}
			else if(e.StoreState)
			{
				// While minimized, the snapshot from before minimizing is written (normal first,
				// then maximized); otherwise the current arrangement is captured.
				if (FormWindowState.Minimized == _eActualWindowsState && _controlDataNormalState != null)
				{
					using (PersistanceXMLManagerObject xmlManager = new PersistanceXMLManagerObject(storageObject))
					{
						xmlManager.Serialize(_controlDataNormalState);
					}
				}
				else if (FormWindowState.Minimized == _eActualWindowsState && _controlDataMaximiszedState != null)
				{
					using (PersistanceXMLManagerObject xmlManager = new PersistanceXMLManagerObject(storageObject))
					{
						xmlManager.Serialize(_controlDataMaximiszedState);
					}
				}
				else
				{
					using (PersistanceXMLManagerObject xmlManager = new PersistanceXMLManagerObject(storageObject))
					{
						ToolbarControlData data = new ToolbarControlData(_container);
						xmlManager.Serialize(data);
					}
				}
				// Written to the same storage object after the layout, matching the order in which
				// LoadState reads both types.
				if (!e.FromUDEFramework && _BaseOrderingControlData != null)
				{
					using (PersistanceXMLManagerObject xmlManager = new PersistanceXMLManagerObject(storageObject))
					{
						xmlManager.Serialize(_BaseOrderingControlData);
					}
				}
			}
			else if(e.RestoreToolbar)
			{
				// While a minimized load waits, the restore happens on leaving Minimized, so no
				// request is counted.
				if(!_bApplyLoadStateDelayed)
					_iRestoreToolbarsRequest++;
			}
		}

		/// <summary>
		/// Panels are processed Top, Bottom, Left, Right; each bar is taken from any panel, so a
		/// bar stored for Left but sitting in Top moves to Left.
		/// </summary>
		private void RestoreToolbars()
		{
			if(_controlData != null)
			{
				ApplySettingsToContainer(_controlData.TopContainer,	 _container.TopToolStripPanel, _controlData.ForceRemoveSpaces);
				ApplySettingsToContainer(_controlData.BottomContainer, _container.BottomToolStripPanel, _controlData.ForceRemoveSpaces);
				ApplySettingsToContainer(_controlData.LeftContainer, _container.LeftToolStripPanel, _controlData.ForceRemoveSpaces);
				ApplySettingsToContainer(_controlData.RightContainer, _container.RightToolStripPanel, _controlData.ForceRemoveSpaces);
				_container.ShowShortcuts = _controlData.ShowPanelShortcuts;
				_container.ShowToolItemMessages = _controlData.ShowToolItemMessages;
			}
			else
			{
				_container.ReOrganizeDefaultToolbars(_BaseOrderingControlData);
			}
			_bNormalLoadStateApplied = _eActualWindowsState == FormWindowState.Minimized ? false : true;
			
		}

		/// <summary>
		/// Leaves _BaseOrderingControlData and _bNormalLoadStateApplied untouched.
		/// </summary>
		private void ClearControlData()
		{
			_controlData = null;
			_controlDataNormalState = null;
			_controlDataMaximiszedState = null;
			_controlDataMinimizedState = null;
			_controlDataRestoreState = null;
			_bApplyLoadStateDelayed = false;
			_iRestoreToolbarsRequest = 0;
		}

		/// <summary>
		/// Three passes: detach each listed bar, load its item data and hide it; position the
		/// visible bars; then re-add the hidden bars and set final visibility. Listed names with no
		/// matching bar are skipped, and bars that are not listed stay where they are.
		/// </summary>
		private void ApplySettingsToContainer(ToolbarContainerControlData data, ToolStripPanel Panel, bool bForceRemoveSpaces)
		{
			Panel.Bounds = data.PanelBounds;
			List<ToolStrip> toolstripList = new List<ToolStrip>();
			for (int i = 0; i < data.ToolBars.Length; i++)
			{
				ToolbarPersistData dataBar = data.ToolBars[i];
				ToolStrip bar = FindAndRemoveBarFromAllLocations(dataBar);
				if (bar != null)
				{
					toolstripList.Add(bar);
					dataBar.DeserializeItemData(bar);
					bar.Visible = false;
				}
			}

			ApplySettingsToBar(data, Panel, toolstripList, bForceRemoveSpaces);

			for (int i = 0; i < data.ToolBars.Length; i++)
			{
				ToolbarPersistData dataBar = data.ToolBars[i];

				for (int n = 0; n < toolstripList.Count; n++)
				{
					ToolStrip bar = toolstripList[n];
					if (bar != null && bar.Name == dataBar.Name)
					{
						// Hidden bars were not added by ApplySettingsToBar, so they are added here
						// to keep them in this panel.
						if (!dataBar.Visible)
						{
							Panel.Controls.Add(bar);
						}

						UDEToolbar uBar = bar as UDEToolbar;
						if (uBar != null)
						{
							uBar.AlwaysUnvisible = dataBar.AlwaysUnvisible;

							// With layout suspended, the visibility set by ApplySettingsToBar is
							// kept.
							if (uBar.LayoutSuspended)
								break;


							uBar.Visible = uBar.ShouldVisible;
						}
						else
						{
							MenuStrip mBar = bar as MenuStrip;
							if (mBar != null)
							{
								mBar.SavedVisibleState = dataBar.Visible;
								if (mBar.LayoutSuspended)
									break;
								mBar.Visible = dataBar.Visible;
							}

						}
						break;
					}
				}
			}
		}

		/// <summary>
		/// Places visible bars in list order at their stored bounds. newLocPos is the shift
		/// accumulated within one row (same Y) or column (same X) and is reset when that changes.
		/// Example: bars stored at X=0 (width 100) and X=100 in row Y=0; if the first grows to 150,
		/// newLocPos becomes 50 and the second is placed at X=150.
		/// </summary>
		private void ApplySettingsToBar(ToolbarContainerControlData data, ToolStripPanel Panel, List<ToolStrip> toolstripList, bool bForceRemoveSpaces)
		{
			int newLocPos;
			int newLineLoc;
			int newColLoc;

			bool bIsHorizontal;
			UDEToolBarsContainer container;

			newLocPos = 0;
			newLineLoc = 0;
			newColLoc = 0;

			bIsHorizontal = Panel.Orientation == Orientation.Horizontal;

			container = Panel.Parent as UDEToolBarsContainer;
			for (int i = 0; i < data.ToolBars.Length; i++)
			{
				ToolbarPersistData dataBar = data.ToolBars[i];

				for (int n = 0; n < toolstripList.Count; n++)
				{
					ToolStrip bar = toolstripList[n];
					if (bar != null && bar.Name == dataBar.Name)
					{
						if (!dataBar.Visible)
							break;

						Panel.Controls.Add(bar);

						PersistableRectangle r = dataBar.Bounds;

						if (bIsHorizontal)
						{
							if (r.Y != newColLoc)
							{
								newColLoc = r.Y;
								newLocPos = 0;
							}
							bar.Location = new Point(r.X + newLocPos, r.Y);
						}
						else
						{
							if (r.X != newLineLoc)
							{
								newLineLoc = r.X;
								newLocPos = 0;
							}
							bar.Location = new Point(r.X, r.Y + newLocPos);
						}

						Size s = new Size(r.Width, r.Height);
						// Enlargement needs ForceRemoveSpaces, a stored size more than 10 px below
						// the CToolStripTempItem size, and more items now than were saved.
						if (bForceRemoveSpaces)
						{
							CToolStripTempItem members = new CToolStripTempItem(bar);
							if (bIsHorizontal)
							{
								if (s.Width < members.Size.Width - 10
									 && members.AllMemberCount > dataBar.ToolItemData.Length)
								{
									newLocPos += (members.Size.Width - s.Width);
									s.Width = members.Size.Width;
									container.ForceLayoutCorrection(Panel);
								}
							}
							else
							{
								if (s.Height < members.Size.Height - 10
									 && members.AllMemberCount > dataBar.ToolItemData.Length)
								{
									newLocPos += (members.Size.Height - s.Height);
									s.Height = members.Size.Height;
									container.ForceLayoutCorrection(Panel);
								}
							}
						}
						bar.Size = s;

						UDEToolbar uBar = bar as UDEToolbar;
						if (uBar != null)
						{
							uBar.AlwaysUnvisible = dataBar.AlwaysUnvisible;
							// Shown unless its layout is suspended.
							uBar.Visible = !(uBar.LayoutSuspended);
						}
						else
						{
							MenuStrip mBar = bar as MenuStrip;
							if(mBar != null)
							{
								// Only visible bars reach this point, so the saved state is true.
								mBar.SavedVisibleState = true;
								mBar.Visible = !(mBar.LayoutSuspended);
							}
							else
							{
								bar.Visible = true;
							}
						}
						break;
					}
				}
			}
		}

		/// <summary>
		/// Searches Top, Bottom, Left and Right in that order and returns the first bar with the
		/// stored name, moved to dockNewLocation if it sits elsewhere, or null.
		/// </summary>
		private ToolStrip FindAndMoveBar(ToolbarPersistData data, DockStyle dockNewLocation)
		{
			ToolStrip bar = null;

			bar = FindAndMoveBarLocation(data, DockStyle.Top, dockNewLocation);
			if (bar == null)
			{
				bar = FindAndMoveBarLocation(data, DockStyle.Bottom, dockNewLocation);
				if (bar == null)
				{
					bar = FindAndMoveBarLocation(data, DockStyle.Left, dockNewLocation);
					if (bar == null)
					{
						bar = FindAndMoveBarLocation(data, DockStyle.Right, dockNewLocation);
					}
				}
			}
			return bar;
		}

		private ToolStrip FindAndRemoveBarFromAllLocations(ToolbarPersistData data)
		{
			ToolStrip bar = null;

			bar = FindAndRemoveBarAtLocation(data, _container.TopToolStripPanel);
			if (bar == null)
			{
				bar = FindAndRemoveBarAtLocation(data, _container.BottomToolStripPanel);
				if (bar == null)
				{
					bar = FindAndRemoveBarAtLocation(data, _container.LeftToolStripPanel);
					if (bar == null)
					{
						bar = FindAndRemoveBarAtLocation(data, _container.RightToolStripPanel);
					}
				}
			}
			return bar;
		}
		

		/// <summary>
		/// Matching is by Name only, so with duplicate names the first bar wins.
		/// </summary>
		private ToolStrip FindBar(ToolbarPersistData data, ToolStripPanel searchPanel)
		{
			foreach (ToolStrip bar in searchPanel.Controls)
			{
				if (bar.Name == data.Name)
					return bar;
			}
			return null;
		}

		/// <summary>
		/// A null panel or no match returns null and removes nothing.
		/// </summary>
		private ToolStrip FindAndRemoveBarAtLocation(ToolbarPersistData data, ToolStripPanel searchPanel)
		{
			ToolStrip  bar = null;

			if (searchPanel != null)
			{
				foreach (ToolStrip t in searchPanel.Controls)
				{
					if (t.Name == data.Name)
					{
						bar = t;
						break;
					}
				}
			}
			if (bar != null)
			{
				searchPanel.Controls.Remove(bar);
			}
			return bar;
		}

		/// <summary>
		/// Fill or None maps to no panel, so null is returned.
		/// </summary>
		private ToolStrip FindAndMoveBarLocation(ToolbarPersistData data, DockStyle dockOldLocation, DockStyle dockNewLocation)
		{
			ToolStrip bar = null;
			ToolStripPanel panel = null;

			switch(dockOldLocation)
			{
				case DockStyle.Top:
					panel = _container.TopToolStripPanel;
					break;
				case DockStyle.Bottom:
					panel = _container.BottomToolStripPanel;
					break;
				case DockStyle.Left:
					panel = _container.LeftToolStripPanel;
					break;
				case DockStyle.Right:
					panel = _container.RightToolStripPanel;
					break;
			}
			
			if (panel != null)
			{
				foreach (ToolStrip t in panel.Controls)
				{
					if (t.Name == data.Name)
					{
						bar = t;
						if (dockOldLocation != dockNewLocation)
						{
							MoveBar(t, panel, dockNewLocation);
						}
						break;
					}
				}
			}

			return bar;
		}


		/// <summary>
		/// A target of Fill or None leaves the bar removed from every panel.
		/// </summary>
		private void MoveBar(ToolStrip bar, ToolStripPanel oldPanel, DockStyle dockNewLocation)
		{
			oldPanel.Controls.Remove(bar);
			switch(dockNewLocation)
			{
				case DockStyle.Top:
					_container.TopToolStripPanel.Controls.Add(bar);
					break;
				case DockStyle.Bottom:
					_container.BottomToolStripPanel.Controls.Add(bar);
					break;
				case DockStyle.Left:
					_container.LeftToolStripPanel.Controls.Add(bar);
					break;
				case DockStyle.Right:
					_container.RightToolStripPanel.Controls.Add(bar);
					break;
			}
		}

	}
}
