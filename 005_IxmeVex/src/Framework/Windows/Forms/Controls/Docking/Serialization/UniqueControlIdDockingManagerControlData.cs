/*
 * Holds a snapshot of a docking manager's layout: one record per docking control, the left, right,
 * top and bottom panel arrays, the tabbed-document containers, the MDI flag and the document dock
 * style. It is built either from a live manager or upgraded from an older
 * DockingManagerControlData that lacks unique identifiers. An upgraded record reports
 * DockingControlDataIncomplete until CompleteDockingControlData runs against a manager. That call
 * fills in identifiers by matching each record's array position to a control's
 * ControlFrameSaveIndex. Before the layout is applied, VerifySettings shrinks panel dimensions so
 * they fit the parent form's client area.
 */
using System.Collections.Generic;
using System.Drawing;
using System.Xml.Serialization;
using System.Windows.Forms;
using IxmeVex.Helpers.Xml.Serialization;

using IxmeVex.Framework.Windows.Forms.Controls.Docking;
using IxmeVex.Framework.Windows.Forms.Controls.TabbedDocuments;

namespace IxmeVex.Framework.Windows.Forms.Controls.Docking.Serialization
{
	public class UniqueControlIdDockingManagerControlData
	{
		private UniqueControlIdDockingControlData[] _dockingControlsData;
		private bool _MDIActive;
		private DockStyle _tabbedDocumentDocumentDockStyle;
		/// <summary>
		/// True only for records built from the older format, and only until
		/// CompleteDockingControlData has run.
		/// </summary>
		private bool _bDockingControlDataIncomplete = false;

		private DockingContainerControlData[] _leftDockingContainerControlData;
		private DockingContainerControlData[] _rightDockingContainerControlData;
		private DockingContainerControlData[] _topDockingContainerControlData;
		private DockingContainerControlData[] _bottomDockingContainerControlData;
		private TabbedDocumentContainerControlData[] _tabbedDocumentContainerControlData;

        public UniqueControlIdDockingManagerControlData() { }
        public UniqueControlIdDockingManagerControlData(DockingManagerControl manager)
		{
			MDIActive = manager.ActiveMDIContainer;
			DocumentDockStyle = manager.TabbedDocumentContainer.ContainerDockStyle;
			
			// Records follow the manager's DockingControls enumeration order.
			List<UniqueControlIdDockingControlData> dockingControlsData = new List<UniqueControlIdDockingControlData>();
			foreach(DockingControl dc in manager.DockingControls)
				dockingControlsData.Add(new UniqueControlIdDockingControlData(dc));
			_dockingControlsData = dockingControlsData.ToArray();

			// Each side is captured separately, so the fitting in VerifySettings can total left
			// plus right for width and top plus bottom for height.
			_leftDockingContainerControlData = CreateDockingControlData(manager.Panels[DockingType.Left]);
			_rightDockingContainerControlData = CreateDockingControlData(manager.Panels[DockingType.Right]);
			_bottomDockingContainerControlData = CreateDockingControlData(manager.Panels[DockingType.Bottom]);
			_topDockingContainerControlData = CreateDockingControlData(manager.Panels[DockingType.Top]);
			_tabbedDocumentContainerControlData = CreateTabbedDocumentContainerControlData(manager.TabbedDocumentContainer.CollectionInterface);
		}
		public UniqueControlIdDockingManagerControlData(DockingManagerControlData oldManagerControlData)
		{
			// init old control data without id identifier for the docking controls
			_MDIActive = oldManagerControlData.MDIActive;
			_tabbedDocumentDocumentDockStyle = oldManagerControlData.DocumentDockStyle;
			_tabbedDocumentContainerControlData = oldManagerControlData.TabbedDocumentContainerControlData;
			_bottomDockingContainerControlData = oldManagerControlData.BottomDockingContainerControlData;
			_topDockingContainerControlData = oldManagerControlData.TopDockingContainerControlData;
			_rightDockingContainerControlData = oldManagerControlData.RightDockingContainerControlData;
			_leftDockingContainerControlData = oldManagerControlData.LeftDockingContainerControlData;
			// now fill in the docking control data in a rough format, 
			// since to get the uniqueIDs we have to get the manager instance
			// to collect them through the manager
			List<UniqueControlIdDockingControlData> dockingControlsData = new List<UniqueControlIdDockingControlData>();
			// One record per old control is kept in the same order, because
			// CompleteDockingControlData later treats position i as save index i.
			for(int i = 0;i < oldManagerControlData.DockingControls.Length;i++)
			{
				dockingControlsData.Add(new UniqueControlIdDockingControlData(oldManagerControlData.DockingControls[i]));
			}
			_dockingControlsData = dockingControlsData.ToArray();

			_bDockingControlDataIncomplete = true;
		}
		public bool DockingControlDataIncomplete
		{
			get{return _bDockingControlDataIncomplete;}
		}
		/// <summary>
		/// Does nothing once the data is complete. A record whose index matches no live control
		/// keeps whatever identifier it already had.
		/// </summary>
		public void CompleteDockingControlData(DockingManagerControl manager)
		{
			if(_bDockingControlDataIncomplete)
			{
				// complete the data 
				for(int i = 0;i < _dockingControlsData.Length; ++i)
				{
					// Searches all controls for every record, so the cost grows with the square of
					// the control count.
					DockingControl ctrl = GetDockingControlFromSaveIndex(manager, i) as DockingControl;
					if(ctrl != null)
					{
						_dockingControlsData[i].UniqueIdentifier = ctrl.UniqueIdentifier;
					}
				}
				_bDockingControlDataIncomplete = false;
			}
		}
		private Control GetDockingControlFromSaveIndex(DockingManagerControl manager, int iIndex)
		{
			foreach(DockingControl dc in manager.DockingControls)
			{
				// The first control whose save index matches wins if several share one.
				if(iIndex == dc.ControlFrameSaveIndex)return dc;
			}
			return null;
		}
		
		[XmlArray]
		public UniqueControlIdDockingControlData[] DockingControls
		{
			get{return _dockingControlsData;}
			set{_dockingControlsData = value;}
		}
		public bool MDIActive
		{
			get{return _MDIActive;}
			set{_MDIActive = value;}
		}

		public DockStyle DocumentDockStyle
		{
			get{return _tabbedDocumentDocumentDockStyle;}
			set{_tabbedDocumentDocumentDockStyle = value;}
		}

		public DockingContainerControlData[] LeftDockingContainerControlData
		{
			get{return _leftDockingContainerControlData;}
			set{_leftDockingContainerControlData = value;}
		}
		public DockingContainerControlData[] RightDockingContainerControlData
		{
			get{return _rightDockingContainerControlData;}
			set{_rightDockingContainerControlData = value;}
		}
		public DockingContainerControlData[] TopDockingContainerControlData
		{
			get{return _topDockingContainerControlData;}
			set{_topDockingContainerControlData = value;}
		}
		public DockingContainerControlData[] BottomDockingContainerControlData
		{
			get{return _bottomDockingContainerControlData;}
			set{_bottomDockingContainerControlData = value;}
		}
		public TabbedDocumentContainerControlData[] TabbedDocumentContainerControlData
		{
			get{return _tabbedDocumentContainerControlData;}
			set{_tabbedDocumentContainerControlData = value;}
		}
		/// <summary>
		/// Returns false when even the minimum panel sizes cannot fit on an axis; in that case that
		/// axis's dimensions are left unchanged. All four panel arrays and DockingControls must be
		/// non-null.
		/// </summary>
		public bool VerifySettings(DockingManagerControl manager)
		{
			// calculate wether there are any document-panes...
			int iContents = 0;
			// Counts tabbed-document and MDI-form entries. A container type outside the switch is
			// ignored.
			for (int i = 0; i < DockingControls.Length; i++)
			{
				switch (DockingControls[i].ContainerType)
				{
					case DockedContainerType.DockPanel:
					case DockedContainerType.FloatingForm:
						break;
					case DockedContainerType.TabbedDocument:
						iContents++;
						break;
					case DockedContainerType.MDIForm:
						iContents++;
						break;
				}
			}
			// When any document entry exists, 50 pixels are later taken off both the available
			// width and the available height so documents keep some room.
			bool bDocPanesAvailable = iContents > 0;

			// now create an enmergency fix in case the controls should have bigger widths / heights than the form (space)
			// than reduce everything, to the amount of the space available (but reserve at least space for the
			// docuement panel if any are available)
			bool bHorizontalFitting = true;
			bool bVerticalFitting = true;

			Size formSize = manager.ParentForm.ClientSize;
			int iTotalWidth = 0;
			for(int i = 0;i < _leftDockingContainerControlData.Length;i++)
				iTotalWidth += _leftDockingContainerControlData[i].Dimension;
			for(int i = 0;i < _rightDockingContainerControlData.Length;i++)
				iTotalWidth += _rightDockingContainerControlData[i].Dimension;

			int iTotalHeight = 0;
			for(int i = 0;i < _topDockingContainerControlData.Length;i++)
				iTotalHeight += _topDockingContainerControlData[i].Dimension;
			for(int i = 0;i < _bottomDockingContainerControlData.Length;i++)
				iTotalHeight += _bottomDockingContainerControlData[i].Dimension;
			
			int iAvailableWidth = formSize.Width;
			if(bDocPanesAvailable)
				iAvailableWidth -= 50;
			bHorizontalFitting = iTotalWidth <= iAvailableWidth;
			if(!bHorizontalFitting)
			{
				// Each left or right panel must keep at least MinInitialSize, so this is the least
				// width the side panels can shrink to.
				int iTotalMinSize = (_leftDockingContainerControlData.Length + _rightDockingContainerControlData.Length) * DockControlContainer.MinInitialSize;
				if(iTotalMinSize <= iAvailableWidth)
				{
					// The denominator is always positive here, because this branch runs only when
					// the total exceeds the available width, which is at least the total minimum.
					// For example, with a minimum of 50, panels of 450 and 250 and 400 available,
					// the rate is (400-100)/(700-100)=0.5, giving 250 and 150, which total 400.
					float fRate = (float)(iAvailableWidth - iTotalMinSize) / (float)(iTotalWidth - iTotalMinSize);
					for(int i = 0;i < _leftDockingContainerControlData.Length; i++)
					{
						int dim = _leftDockingContainerControlData[i].Dimension - DockControlContainer.MinInitialSize;
						// Panels already at or below the minimum are left as they are. Truncation
						// to int can leave the total a few pixels under the available width.
						if(dim > 0)
							_leftDockingContainerControlData[i].Dimension =  DockControlContainer.MinInitialSize + (int)((float)dim * fRate);
					}
					for(int r = 0;r < _rightDockingContainerControlData.Length; r++)
					{
						int dim = _rightDockingContainerControlData[r].Dimension - DockControlContainer.MinInitialSize;
						if(dim > 0)
							_rightDockingContainerControlData[r].Dimension =  DockControlContainer.MinInitialSize + (int)((float)dim * fRate);
					}
					// Marked as fitting without re-totalling, since the scaling targets the
					// available width.
					bHorizontalFitting = true;
				}
			}

			int iAvailableHeight = formSize.Height;
			if(bDocPanesAvailable)
				iAvailableHeight -= 50;
			bVerticalFitting = iTotalHeight <= iAvailableHeight;		
			if(!bVerticalFitting)
			{
				// The vertical pass mirrors the horizontal one, using the top and bottom panels
				// against the form height.
				int iTotalCtrlsCount = _topDockingContainerControlData.Length + _bottomDockingContainerControlData.Length;
				int iTotalMinSize = (iTotalCtrlsCount) * DockControlContainer.MinInitialSize;
				if(iTotalMinSize <= iAvailableHeight)
				{
					// The denominator is positive for the same reason as in the horizontal pass:
					// this branch runs only when the total height exceeds the available height,
					// which is at least the minimum.
					float fRate = (float)(iAvailableHeight - iTotalMinSize) / (float)(iTotalHeight - iTotalMinSize);
					for(int i = 0;i < _topDockingContainerControlData.Length; i++)
					{
						int dim = _topDockingContainerControlData[i].Dimension - DockControlContainer.MinInitialSize;
						if(dim > 0)
							_topDockingContainerControlData[i].Dimension =  DockControlContainer.MinInitialSize + (int)((float)dim * fRate);
					}
					for(int r = 0;r < _bottomDockingContainerControlData.Length; r++)
					{
						int dim = _bottomDockingContainerControlData[r].Dimension - DockControlContainer.MinInitialSize;
						if(dim > 0)
							_bottomDockingContainerControlData[r].Dimension =  DockControlContainer.MinInitialSize + (int)((float)dim * fRate);
					}
					bVerticalFitting = true;
				}
			}
			// True only when both axes either fitted already or could be scaled down.
			return bVerticalFitting && bHorizontalFitting;
		}
		private DockingContainerControlData[] CreateDockingControlData(IDockingPanelCollection panelCollection)
		{
			// The array is sized from Count and filled in enumeration order, so the enumeration
			// must yield exactly Count panels.
			DockingContainerControlData[] controlData = new DockingContainerControlData[panelCollection.Count];
			int i = 0;
			foreach(IDockingPanel panel in panelCollection)
				controlData[i++] = new DockingContainerControlData(panel);
			return controlData;
		}
		private TabbedDocumentContainerControlData[] CreateTabbedDocumentContainerControlData(IxmeVex.Framework.Windows.Forms.Controls.TabbedDocuments.ITabbedDocumentControlCollection documentContainerCollection)
		{
			TabbedDocumentContainerControlData[] controlData = new TabbedDocumentContainerControlData[documentContainerCollection.Count];
			int i = 0;
			// Unlike the panel variant, this one fills the array by index, so i always equals k.
			for(int k = 0;k < documentContainerCollection.Count;k++)
				controlData[i++] = new TabbedDocumentContainerControlData(documentContainerCollection[k]);
			return controlData;
		}

	}
}
