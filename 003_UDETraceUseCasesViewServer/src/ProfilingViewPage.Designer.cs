using System.Windows.Forms.DataVisualization.Charting;

namespace UDETraceUseCasesViewServer
{
    partial class ProfilingViewPage
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.splitContainer = new System.Windows.Forms.SplitContainer();
            this.chartCtrl = new UDETraceUseCasesViewServer.ProfilingChartCtrl();
            this.tableCtrl = new UDETraceUseCasesViewServer.ProfilingTableCtrl();
            this.subSplitContainer = null;
            this.functionCtrl = null;

            if (_bTraceMode)
            {
                this.subSplitContainer = new System.Windows.Forms.SplitContainer();
                this.functionCtrl = new UDETraceUseCasesViewServer.ProfilingFunctionExecCtrl();
            }

            this.splitContainer.Panel1.SuspendLayout();
            this.splitContainer.Panel2.SuspendLayout();
            this.splitContainer.SuspendLayout();
            if (_bTraceMode)
            {
                this.subSplitContainer.Panel1.SuspendLayout();
                this.subSplitContainer.Panel2.SuspendLayout();
                this.subSplitContainer.SuspendLayout();
            }
            this.SuspendLayout();

            //
            // splitContainer
            //
            this.splitContainer.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.splitContainer.ForeColor = System.Drawing.SystemColors.Control;
            this.splitContainer.Location = new System.Drawing.Point(0, 0);
            this.splitContainer.Name = "splitContainer";
            this.splitContainer.Panel1.Controls.Add(_bTraceMode ? (System.Windows.Forms.Control)this.subSplitContainer : (System.Windows.Forms.Control)this.chartCtrl);
            this.splitContainer.Panel1.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.splitContainer.Panel1MinSize = 100;
            this.splitContainer.Panel2.Controls.Add(this.tableCtrl);
            this.splitContainer.Panel2.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.splitContainer.Panel2MinSize = 100;
            this.splitContainer.Size = new System.Drawing.Size(303, 343);
            this.splitContainer.SplitterDistance = 100;
            this.splitContainer.SplitterIncrement = 10;
            this.splitContainer.SplitterWidth = 6;
            this.splitContainer.TabIndex = 0;
            this.splitContainer.Text = "splitContainer";
            this.splitContainer.Orientation = _orientation;

            if (_bTraceMode)
            {
                //
                // subSplitContainer
                //
                this.subSplitContainer.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
                this.subSplitContainer.ForeColor = System.Drawing.SystemColors.Control;
                this.subSplitContainer.Location = new System.Drawing.Point(0, 0);
                this.subSplitContainer.Name = "subSplitContainer";
                this.subSplitContainer.AutoSize = true;
                this.subSplitContainer.Dock = System.Windows.Forms.DockStyle.Fill;
                this.subSplitContainer.Panel1.Controls.Add(this.chartCtrl);
                this.subSplitContainer.Panel1.RightToLeft = System.Windows.Forms.RightToLeft.No;
                this.subSplitContainer.Panel1MinSize = 50;
                this.subSplitContainer.Panel2.Controls.Add(this.functionCtrl);
                this.subSplitContainer.Panel2.RightToLeft = System.Windows.Forms.RightToLeft.No;
                this.subSplitContainer.Panel2MinSize = 50;
                this.subSplitContainer.Size = new System.Drawing.Size(150, 343);
                this.subSplitContainer.SplitterDistance = 50;
                this.subSplitContainer.SplitterIncrement = 10;
                this.subSplitContainer.SplitterWidth = 6;
                this.subSplitContainer.TabIndex = 0;
                this.subSplitContainer.Text = "subSplitContainer";
                this.subSplitContainer.Orientation = _subpanelorientation;
            }

            // 
            // chartCtrl
            // 
            this.chartCtrl.AutoSize = true;
            this.chartCtrl.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.chartCtrl.BackColor = System.Drawing.SystemColors.Window;
            this.chartCtrl.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.chartCtrl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chartCtrl.Location = new System.Drawing.Point(0, 0);
            this.chartCtrl.Margin = new System.Windows.Forms.Padding(0);
            this.chartCtrl.MinimumSize = new System.Drawing.Size(100, 50);
            this.chartCtrl.Name = "chartCtrl";
            this.chartCtrl.Size = new System.Drawing.Size(300, 343);
            this.chartCtrl.TabIndex = 0;
            this.chartCtrl.Load += new System.EventHandler(this.chartPage_Load);

            if (_bTraceMode)
            {
                // 
                // functionCtrl
                // 
                this.functionCtrl.AutoSize = true;
                this.functionCtrl.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
                this.functionCtrl.BackColor = System.Drawing.SystemColors.Window;
                this.functionCtrl.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
                this.functionCtrl.Dock = System.Windows.Forms.DockStyle.Fill;
                this.functionCtrl.Location = new System.Drawing.Point(0, 0);
                this.functionCtrl.Margin = new System.Windows.Forms.Padding(0);
                this.functionCtrl.MinimumSize = new System.Drawing.Size(100, 50);
                this.functionCtrl.Name = "functionCtrl";
                this.functionCtrl.Size = new System.Drawing.Size(300, 343);
                this.functionCtrl.TabIndex = 0;
            }

            // 
            // tableCtrl
            // 
            this.tableCtrl.AutoSize = true;
            this.tableCtrl.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.tableCtrl.BackColor = System.Drawing.SystemColors.Window;
            this.tableCtrl.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.tableCtrl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableCtrl.Location = new System.Drawing.Point(0, 0);
            this.tableCtrl.Margin = new System.Windows.Forms.Padding(0);
            this.tableCtrl.MinimumSize = new System.Drawing.Size(300, 200);
            this.tableCtrl.Name = "tableCtrl";
            this.tableCtrl.Size = new System.Drawing.Size(300, 343);
            this.tableCtrl.TabIndex = 0;

            // 
            // ProfilingViewPage
            // 
            this.BackColor = System.Drawing.SystemColors.Window;
            this.Controls.Add(this.splitContainer);
            this.MinimumSize = new System.Drawing.Size(300, 200);
            this.Size = new System.Drawing.Size(303, 343);
            if (_bTraceMode)
            {
                this.subSplitContainer.Panel1.ResumeLayout(false);
                this.subSplitContainer.Panel1.PerformLayout();
                this.subSplitContainer.Panel2.ResumeLayout(false);
                this.subSplitContainer.Panel2.PerformLayout();
                this.subSplitContainer.ResumeLayout(false);
            }
            this.splitContainer.Panel1.ResumeLayout(false);
            this.splitContainer.Panel1.PerformLayout();
            this.splitContainer.Panel2.ResumeLayout(false);
            this.splitContainer.Panel2.PerformLayout();
            this.splitContainer.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.SplitContainer splitContainer;
        private System.Windows.Forms.SplitContainer subSplitContainer;

        private ProfilingChartCtrl chartCtrl;
        private ProfilingTableCtrl tableCtrl;
        private ProfilingFunctionExecCtrl functionCtrl;
    }
}
