/*
 * Hosts the profiling chart and table, plus a function-execution panel in trace mode, in nested
 * splitters, and passes each tab-page operation on to whichever panels exist. Each splitter's
 * position is kept as a fraction of its container span, one fraction per orientation, so a layout
 * survives resizing and orientation switches. RestoreSetting reads the four fractions from
 * ViewServer.LocalStorage and applies them; StoreSetting captures the active ones and writes all
 * four back. The sub-splitter always runs perpendicular to the main one. _NewViewServerAvailable
 * hands ViewServer to the panels and _RemoveViewServer withdraws it.
 */
using System;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;

using UDETraceUseCasesViewServer.Properties;

using UDELib;
using IxmeVex;

using HelpId = UDETraceUseCasesViewServer.NetViewServerHelpId.HelpIdEnum;

namespace UDETraceUseCasesViewServer
{
    public partial class ProfilingViewPage : ProfilingCtrlBaseTabPage
    {
        #region Constants

        /// <summary>
        /// "Horizontal" keys hold the fraction of Width used while a splitter's orientation is
        /// Vertical; "Vertical" keys hold the fraction of Height used otherwise.
        /// </summary>
        private const string _SplitterDistanceKeyHor = "SplitterDistanceHorizontal";
        private const string _SplitterDistanceKeyVert = "SplitterDistanceVertical";
        private const string _SubSplitterDistanceKeyHor = "SubSplitterDistanceHorizontal";
        private const string _SubSplitterDistanceKeyVert = "SubSplitterDistanceVertical";

        #endregion
        #region Definitions

        /// <summary>
        /// The designer code reads this during InitializeComponent, so it must be assigned before
        /// that call.
        /// </summary>
        private Orientation _orientation;
        private Orientation _subpanelorientation = Orientation.Vertical;

        /// <summary>
        /// Fractions of the container span, where 0.5 puts the splitter halfway; they persist
        /// across orientation switches, so each orientation keeps its own position.
        /// </summary>
        private double _dblDefSplitterDistanceHor = 0.5;
        private double _dblDefSplitterDistanceVer = 0.5;

        private double _dblDefSubSplitterDistanceHor = 0.5;
        private double _dblDefSubSplitterDistanceVer = 0.5;

        /// <summary>
        /// When false, the designer never creates subSplitContainer or functionCtrl, so both stay
        /// null for the life of the page.
        /// </summary>
        bool _bTraceMode;

        #endregion


        #region Constructors

        /// <summary>
        /// Orientation and mode must be assigned before InitializeComponent, which reads
        /// _orientation, _subpanelorientation and _bTraceMode to build and lay out the splitters.
        /// </summary>
        public ProfilingViewPage(Orientation orientation, bool bTraceMode)
        {
            // Manage Orientation from Caller
            _orientation = orientation;
            // The sub-splitter is always perpendicular to the main one: a Vertical main splitter
            // gives a Horizontal sub-splitter, and vice versa.
            _subpanelorientation = (_orientation == Orientation.Vertical) ? Orientation.Horizontal : Orientation.Vertical;

            // Determine Mode
            _bTraceMode = bTraceMode;

            // Initialize Form
            InitializeComponent();

            return;
        }

        #endregion
        #region Internal methods

        /// <summary>
        /// Gives each existing panel the page's current ViewServer; the null checks matter because
        /// functionCtrl is null outside trace mode.
        /// </summary>
        protected override void _NewViewServerAvailable()
        {
            // Set ViewServer to Panels
            if (this.chartCtrl != null)
            {
                this.chartCtrl.ViewServer = this.ViewServer;
            }
            if (this.functionCtrl != null)
            {
                this.functionCtrl.ViewServer = this.ViewServer;
            }
            if (this.tableCtrl != null)
            {
                this.tableCtrl.ViewServer = ViewServer;
            }

            // Done
            return;
        }

        /// <summary>
        /// Mirrors _NewViewServerAvailable by clearing the reference in each existing panel.
        /// </summary>
        protected override void _RemoveViewServer()
        {
            // clear reference to ViewServer in stored panels
            if (this.chartCtrl != null)
            {
                this.chartCtrl.ViewServer = null;
            }
            if (this.functionCtrl != null)
            {
                this.functionCtrl.ViewServer = null;
            }
            if (this.tableCtrl != null)
            {
                this.tableCtrl.ViewServer = null;
            }

            // Done
            return;
        }

        #endregion
        #region  Public methods

        /// <summary>
        /// ViewServer must be set before this call, since LocalStorage is read through it.
        /// </summary>
        public override void RestoreSetting()
        {
            // Restore Main Layout
            DIUDEStorage localstorage = ViewServer.LocalStorage;
            if (localstorage != null)
            {
                // Each read uses the current fraction as its default, so a missing key keeps 0.5
                // or the earlier value; all four are read so a later orientation switch has a
                // value ready.
                _dblDefSplitterDistanceHor = localstorage.ReadDouble(_SplitterDistanceKeyHor, _dblDefSplitterDistanceHor);
                _dblDefSplitterDistanceVer = localstorage.ReadDouble(_SplitterDistanceKeyVert, _dblDefSplitterDistanceVer);
                _dblDefSubSplitterDistanceHor = localstorage.ReadDouble(_SubSplitterDistanceKeyHor, _dblDefSubSplitterDistanceHor);
                _dblDefSubSplitterDistanceVer = localstorage.ReadDouble(_SubSplitterDistanceKeyVert, _dblDefSubSplitterDistanceVer);
            }
            if (_orientation == Orientation.Vertical)
            {
                // Fractions become pixels by truncation: 0.5 of a 303-pixel width is 151.5, which
                // becomes 151.
                splitContainer.SplitterDistance = (int)(_dblDefSplitterDistanceHor * splitContainer.Width);
            }
            else
            {
                splitContainer.SplitterDistance = (int)(_dblDefSplitterDistanceVer * splitContainer.Height);
            }

            // Sub Layout if TraceMode
            if (_bTraceMode)
            {
                // The sub-splitter uses its own pair of fractions, chosen by its own perpendicular
                // orientation.
                if (_subpanelorientation == Orientation.Vertical)
                {
                    subSplitContainer.SplitterDistance = (int)(_dblDefSubSplitterDistanceHor * subSplitContainer.Width);
                }
                else
                {
                    subSplitContainer.SplitterDistance = (int)(_dblDefSubSplitterDistanceVer * subSplitContainer.Height);
                }
            }

            // Restore Panels
            if (this.chartCtrl != null)
            {
                // Each panel restores its own settings after the splitters have been positioned.
                this.chartCtrl.RestoreSetting();
            }
            if (this.functionCtrl != null)
            {
                this.functionCtrl.RestoreSetting();
            }
            if (this.tableCtrl != null)
            {
                this.tableCtrl.RestoreSetting();
            }

            // Done
            return;
        }

        /// <summary>
        /// Like RestoreSetting, this requires ViewServer, which is used below for LocalStorage.
        /// </summary>
        public override void StoreSetting()
        {
            // Store Main Layout
            if (_orientation == Orientation.Vertical)
            {
                // Only the active orientation's fraction is captured, e.g. SplitterDistance 150
                // over Width 300 gives 0.5; the inactive orientation's fraction keeps its last
                // value.
                _dblDefSplitterDistanceHor =  (double)(splitContainer.SplitterDistance) / splitContainer.Width;
            }
            else
            {
                _dblDefSplitterDistanceVer = (double)(splitContainer.SplitterDistance) / splitContainer.Height;
            }

            // Store Sub Layout if TraceMode
            if (_bTraceMode)
            {
                if (_subpanelorientation == Orientation.Vertical)
                {
                    _dblDefSubSplitterDistanceHor = (double)(subSplitContainer.SplitterDistance) / subSplitContainer.Width;
                }
                else
                {
                    _dblDefSubSplitterDistanceVer = (double)(subSplitContainer.SplitterDistance) / subSplitContainer.Height;
                }
            }

            // Store Data
            DIUDEStorage localstorage = ViewServer.LocalStorage;
            if (localstorage != null)
            {
                // All four fractions are written even though only the active ones changed, so the
                // inactive orientation's saved position survives too.
                localstorage.WriteDouble(_SplitterDistanceKeyHor, _dblDefSplitterDistanceHor);
                localstorage.WriteDouble(_SplitterDistanceKeyVert, _dblDefSplitterDistanceVer);
                localstorage.WriteDouble(_SubSplitterDistanceKeyHor, _dblDefSubSplitterDistanceHor);
                localstorage.WriteDouble(_SubSplitterDistanceKeyVert, _dblDefSubSplitterDistanceVer);
            }

            // Store Panel Setting
            if (this.chartCtrl != null)
            {
                this.chartCtrl.StoreSetting();
            }
            if (this.functionCtrl != null)
            {
                this.functionCtrl.StoreSetting();
            }
            if (this.tableCtrl != null)
            {
                this.tableCtrl.StoreSetting();
            }

            // Done
            return;
        }
        
        /// <summary>
        /// Switches the main splitter to newOrientation and the sub-splitter to the perpendicular
        /// orientation, while keeping a separate position for each orientation.
        /// </summary>
        public void ChangePanelLayout(Orientation newOrientation)
        {
            // Handle Main Layout
            if (_orientation == Orientation.Vertical)
            {
                // The current position is captured under the old orientation first; without this,
                // switching back would lose any dragging done since the last capture.
                _dblDefSplitterDistanceHor = (double)(splitContainer.SplitterDistance) / splitContainer.Width;
            }
            else
            {
                _dblDefSplitterDistanceVer = (double)(splitContainer.SplitterDistance) / splitContainer.Height;
            }

            // Handle Sub Layout if TraceMode
            if (_bTraceMode)
            {
                if (_subpanelorientation == Orientation.Vertical)
                {
                    _dblDefSubSplitterDistanceHor = (double)(subSplitContainer.SplitterDistance) / subSplitContainer.Width;
                }
                else
                {
                    _dblDefSubSplitterDistanceVer = (double)(subSplitContainer.SplitterDistance) / subSplitContainer.Height;
                }
            }

            // The sub-orientation is derived again so the two splitters stay perpendicular.
            _orientation = newOrientation;
            _subpanelorientation = (_orientation == Orientation.Vertical) ? Orientation.Horizontal : Orientation.Vertical;

            // Recreate Panel Layout
            splitContainer.Panel1.SuspendLayout();
            splitContainer.Panel2.SuspendLayout();
            splitContainer.SuspendLayout();
            if (_bTraceMode)
            {
                subSplitContainer.Panel1.SuspendLayout();
                subSplitContainer.Panel2.SuspendLayout();
                subSplitContainer.SuspendLayout();
            }

            // Orientation is changed before SplitterDistance because the fraction is converted
            // against the new orientation's span: 0.4 of a 343-pixel height is 137.2, which
            // becomes 137.
            splitContainer.Orientation = _orientation;
            if (_orientation == Orientation.Vertical)
            {
                splitContainer.SplitterDistance = (int)(_dblDefSplitterDistanceHor * splitContainer.Width);
            }
            else
            {
                splitContainer.SplitterDistance = (int)(_dblDefSplitterDistanceVer * splitContainer.Height);
            }

            if (_bTraceMode)
            {
                subSplitContainer.Orientation = _subpanelorientation;
                if (_subpanelorientation == Orientation.Vertical)
                {
                    subSplitContainer.SplitterDistance = (int)(_dblDefSubSplitterDistanceHor * subSplitContainer.Width);
                }
                else
                {
                    subSplitContainer.SplitterDistance = (int)(_dblDefSubSplitterDistanceVer * subSplitContainer.Height);
                }
            }

            // Resume Layout after Splitter refresh
            if (_bTraceMode)
            {
                // Layout resumes on the inner container first and the outer one last, the reverse
                // of the suspend order, as in InitializeComponent.
                subSplitContainer.Panel1.ResumeLayout(false);
                subSplitContainer.Panel1.PerformLayout();
                subSplitContainer.Panel2.ResumeLayout(false);
                subSplitContainer.Panel2.PerformLayout();
                subSplitContainer.ResumeLayout(false);
            }
            splitContainer.Panel1.ResumeLayout(false);
            splitContainer.Panel1.PerformLayout();
            splitContainer.Panel2.ResumeLayout(false);
            splitContainer.Panel2.PerformLayout();
            splitContainer.ResumeLayout(false);

            // Done
            return;
        }

        /// <summary>
        /// Each existing panel appends its own items to the same menu, in chart, function, table
        /// order.
        /// </summary>
        public override void FillContextMenu(ContextMenuStrip tabContextMenu)
        {
            // Fill Panels
            if (this.chartCtrl != null)
            {
                this.chartCtrl.FillContextMenu(tabContextMenu);
            }
            if (this.functionCtrl != null)
            {
                this.functionCtrl.FillContextMenu(tabContextMenu);
            }
            if (this.tableCtrl != null)
            {
                this.tableCtrl.FillContextMenu(tabContextMenu);
            }

            // Done
            return;
        }

        /// <summary>
        /// Printing is passed to each existing panel in turn, in the same order as the context
        /// menu.
        /// </summary>
        public override void Print()
        {
            // Handle Panels
            if (this.chartCtrl != null)
            {
                this.chartCtrl.Print();
            }
            if (this.functionCtrl != null)
            {
                this.functionCtrl.Print();
            }
            if (this.tableCtrl != null)
            {
                this.tableCtrl.Print();
            }

            // Done
            return;
        }

        /// <summary>
        /// Only the chart and function panels are asked to copy; the table panel is not called
        /// here.
        /// </summary>
        public override void Copy()
        {
            // Handle Panels
            if (this.chartCtrl != null)
            {
                this.chartCtrl.Copy();
            }
            if (this.functionCtrl != null)
            {
                this.functionCtrl.Copy();
            }

            // Done
            return;
        }

        /// <summary>
        /// Always true, in trace mode and outside it.
        /// </summary>
        public override bool SupportPrint
        {
            get
            {
                return true;
            }
        }

        public override bool SupportCopy
        {
            get
            {
                return true;
            }
        }

        public override HelpId GetHelpTopicId()
        {
            return HelpId.ProfilingViewPage;
        }

        #endregion

        #region Private methods

        /// <summary>
        /// Reads a single pixel distance for the main splitter under the active orientation's key
        /// and applies it; without storage, the computed half-span default is applied directly.
        /// </summary>
        private void ReadSplitterDistanceFromStorage()
        {
            // Integer division: in Vertical orientation a 343-pixel height gives 171.
            int nDefSplitterDistance = ((_orientation == Orientation.Vertical)  ?  splitContainer.Height : splitContainer.Width) / 2;
            DIUDEStorage localstorage = ViewServer.LocalStorage;
            if (localstorage != null)
            {
                String settingKey = (_orientation == Orientation.Vertical) ? _SplitterDistanceKeyHor : _SplitterDistanceKeyVert;
                splitContainer.SplitterDistance = (int)(localstorage.ReadLong(settingKey, (uint)nDefSplitterDistance));
            }
            else
            {
                splitContainer.SplitterDistance = nDefSplitterDistance;
            }
        }

        #endregion
        #region Events

        private void chartPage_Load(object sender, EventArgs e)
        {
        }

        #endregion

    }
}
