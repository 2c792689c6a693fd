/*
 * A tab page that hosts one ProfilingTableCtrl, which fills the whole page, and passes each
 * base-class hook on to it. These hooks cover attaching and detaching the view server, storing and
 * restoring settings, adding context-menu items and printing. Each call is made only when
 * tableCtrl is set. The page also reports that it supports printing and copying, and it returns a
 * fixed help topic.
 */
using System;

using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;

using UDEUtilities;

using UDENetCOMLib;

namespace UDETraceUseCasesViewServer
{
    /// <summary>
    /// View page
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public partial class ProfilingTablePage : ProfilingCtrlBaseTabPage
    {

        public ProfilingTablePage()
          : base()
        {
            // Creates tableCtrl and docks it in the page, so the forwarding overrides below have a
            // control to reach.
            InitializeComponent();
        }

        protected override void _NewViewServerAvailable()
        {
            if (this.tableCtrl != null)
            {
                // Passes the page's current view server to the control, which then uses it as its
                // data source.
                this.tableCtrl.ViewServer = this.ViewServer;
            }
        }


        protected override void _RemoveViewServer()
        {
            if (this.tableCtrl != null)
            {
                // Clears the control's reference so it stops using the removed view server.
                this.tableCtrl.ViewServer = null;
            }
        }


        public override void RestoreSetting()
        {
            if (this.tableCtrl != null)
            {
                this.tableCtrl.RestoreSetting();
            }
        }

        public override void StoreSetting()
        {
            if (this.tableCtrl != null)
            {
                this.tableCtrl.StoreSetting();
            }
        }

        /// <summary>
        /// Adds the table control's own menu items to the menu the caller supplies.
        /// </summary>
        public override void FillContextMenu(ContextMenuStrip tabContextMenu)
        {
            if (this.tableCtrl != null)
            {
                this.tableCtrl.FillContextMenu(tabContextMenu);
            }
        }

        public override void Print()
        {
            if (this.tableCtrl != null)
            {
                this.tableCtrl.Print();
            }
        }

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

        public override NetViewServerHelpId.HelpIdEnum GetHelpTopicId()
        {
            return NetViewServerHelpId.HelpIdEnum.ProfilingTablePage;
        }

        private void chartPage_Load(object sender, EventArgs e)
        {

        }

    }
}
