/*
 * Wraps a single ProfilingChartCtrl that fills the tab page. The page forwards its view-server
 * attach and detach, settings store and restore, context menu, print and copy to that control.
 * Each forward is skipped while the control is null.
 */
namespace UDETraceUseCasesViewServer {
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;

    /// <summary>
    /// Tab page to show the profiling chart (view mode with chart and table panels on separate tabs).
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public class ProfilingChartPage : ProfilingCtrlBaseTabPage {

        private IContainer components;
        private ProfilingChartCtrl chartCtrl;

        public ProfilingChartPage() {
            InitializeComponent();
        }

        protected override void _NewViewServerAvailable() {
            if (chartCtrl != null) {
                // The chart control gets the page's view server on attach and null on removal, so
                // it follows the page's attachment.
                chartCtrl.ViewServer = ViewServer;
            }
        }

        protected override void _RemoveViewServer() {
            if (chartCtrl != null) {
                chartCtrl.ViewServer = null;
            }
        }

        public override void RestoreSetting() {
            if (chartCtrl != null) {
                chartCtrl.RestoreSetting();
            }
        }

        public override void StoreSetting() {
            if (chartCtrl != null) {
                chartCtrl.StoreSetting();
            }
        }

        public override void FillContextMenu(ContextMenuStrip tabContextMenu) {
            if (chartCtrl != null) {
                chartCtrl.FillContextMenu(tabContextMenu);
            }
        }

        public override void Print() {
            if (chartCtrl != null) {
                chartCtrl.Print();
            }
        }

        public override void Copy() {
            if (chartCtrl != null) {
                chartCtrl.Copy();
            }
        }

        /// <summary>
        /// Print and copy are always reported as supported, though they do nothing while the chart
        /// control is null.
        /// </summary>
        public override bool SupportPrint {
            get { return true; }
        }

        public override bool SupportCopy {
            get { return true; }
        }

        public override NetViewServerHelpId.HelpIdEnum GetHelpTopicId() {
            return NetViewServerHelpId.HelpIdEnum.ProfilingChartPage;
        }

        protected override void Dispose(bool disposing) {
            // Only the designer container is disposed here; the chart control is a child in
            // Controls, which base.Dispose disposes.
            if (disposing && components != null) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent() {
            chartCtrl = new ProfilingChartCtrl();
            SuspendLayout();

            chartCtrl.AutoSize = true;
            chartCtrl.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            chartCtrl.BackColor = SystemColors.Window;
            chartCtrl.BackgroundImageLayout = ImageLayout.None;
            chartCtrl.Dock = DockStyle.Fill;
            chartCtrl.Location = new Point(0, 0);
            chartCtrl.Margin = new Padding(0);
            chartCtrl.MinimumSize = new Size(300, 200);
            chartCtrl.Name = "chartCtrl";
            chartCtrl.Size = new Size(303, 343);
            chartCtrl.TabIndex = 0;

            BackColor = SystemColors.Window;
            Controls.Add(chartCtrl);
            MinimumSize = new Size(300, 200);
            Name = "ProfilingChartPage";
            Size = new Size(303, 343);
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
