/*
 * A tab page that hosts one docked chart control and forwards the view server, settings save and
 * restore, context menu, print and copy calls to it. Each forward is skipped while the control is
 * null. The page gives only the summary help topic of its own.
 */
using System;
using System.Windows.Forms;

using System.Drawing;
using System.Drawing.Printing;
using System.Drawing.Imaging;


namespace UDETraceUseCasesViewServer
{
    [System.Runtime.InteropServices.ComVisible(false)]
    public class CodeCoverageChartPage : CoverageCtrlBaseTabPage
    {
        private CoverageChartPageCtrl ChartPageCtrl;
        private System.ComponentModel.IContainer components;

        public CodeCoverageChartPage()
            : base()
        {
            InitializeComponent();
        }
		

		/// <summary>
		/// The control receives the view server when the base tab page has one to pass on, and gets
		/// null when it is removed.
		/// </summary>
		protected override void _NewViewServerAvailable()
		{
			if (ChartPageCtrl != null) 
			{
				ChartPageCtrl.ViewServer = ViewServer;
			}
		}

		protected override void _RemoveViewServer()
		{
			if (ChartPageCtrl != null) 
			{
				ChartPageCtrl.ViewServer = null;
            }
        }

        public override void RestoreSetting()
        {
            if (ChartPageCtrl != null)
            {
                ChartPageCtrl.RestoreSetting();
            }
        }

        public override void StoreSetting()
        {
            if (ChartPageCtrl != null)
            {
                ChartPageCtrl.StoreSetting();
            }
        }

        public override void FillContextMenu(ContextMenuStrip tabContextMenu)
        {
            if (ChartPageCtrl != null)
            {
                ChartPageCtrl.FillContextMenu(tabContextMenu);
            }
        }


		public override void Print()
		{
            if (ChartPageCtrl != null)
			{
                ChartPageCtrl.Print();
			}
		}

		public override void Copy()
		{
            if (ChartPageCtrl != null)
            {
                ChartPageCtrl.Copy();
			}
		}

        /// <summary>
        /// This page's help topic is the summary page topic, not a chart-specific one.
        /// </summary>
        public override NetViewServerHelpId.HelpIdEnum GetHelpTopicId()
        {
            return NetViewServerHelpId.HelpIdEnum.SummaryPage;
        }

        /// <summary>
        /// The load handler is wired in InitializeComponent but does nothing.
        /// </summary>
        private void ChartPageCtrl_Load(object sender, EventArgs e)
        {

        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.ChartPageCtrl = new UDETraceUseCasesViewServer.CoverageChartPageCtrl();
            this.SuspendLayout();
            // 
            // ChartPageCtrl
            // 
            this.ChartPageCtrl.AutoSize = true;
            this.ChartPageCtrl.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.ChartPageCtrl.BackColor = System.Drawing.SystemColors.Window;
            this.ChartPageCtrl.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.ChartPageCtrl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ChartPageCtrl.Location = new System.Drawing.Point(0, 0);
            this.ChartPageCtrl.Margin = new System.Windows.Forms.Padding(0);
            this.ChartPageCtrl.MinimumSize = new System.Drawing.Size(300, 200);
            this.ChartPageCtrl.Name = "ChartPageCtrl";
            this.ChartPageCtrl.Size = new System.Drawing.Size(303, 343);
            this.ChartPageCtrl.TabIndex = 0;
            this.ChartPageCtrl.Load += new System.EventHandler(this.ChartPageCtrl_Load);
            // 
            // CoverageChartPage
            // 
            this.BackColor = System.Drawing.SystemColors.Window;
            this.Controls.Add(this.ChartPageCtrl);
            this.MinimumSize = new System.Drawing.Size(300, 200);
            this.Name = "CoverageChartPage";
            this.Size = new System.Drawing.Size(303, 343);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
