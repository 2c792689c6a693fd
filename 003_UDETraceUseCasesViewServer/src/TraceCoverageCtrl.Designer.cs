namespace UDETraceUseCasesViewServer
{
	partial class TraceCoverageCtrl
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
			this.components = new System.ComponentModel.Container();
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;

			this.tabControl1 = new System.Windows.Forms.TabControl();
			this.tabControl1.SuspendLayout();
			this.SuspendLayout();

			// 
			// tabControl1
			// 
			this.tabControl1.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right | System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom;
			this.tabControl1.Location = new System.Drawing.Point(0, 0);
			this.tabControl1.Name = "tabControl1";
			this.tabControl1.SelectedIndex = 0;
			this.tabControl1.Size = new System.Drawing.Size(648, 386);

			this.tabControl1.BackColor = System.Drawing.SystemColors.Window;
			this.tabControl1.TabIndex = 0;
			this.tabControl1.ShowToolTips = true;
			this.tabControl1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.tabControl1_MouseDown);

			// 
			// tabPageCovChart
			// 
			CodeCoverageChartPage tabPageCovChart;
			tabPageCovChart = new CodeCoverageChartPage();
			tabPageCovChart.BackColor = System.Drawing.SystemColors.Window;
			tabPageCovChart.ForeColor = System.Drawing.SystemColors.ActiveCaption;
			tabPageCovChart.Location = new System.Drawing.Point(4, 22);
			tabPageCovChart.Name = "Code Coverage Chart";
			tabPageCovChart.Padding = new System.Windows.Forms.Padding(0);
			tabPageCovChart.Size = new System.Drawing.Size(567, 289);
			tabPageCovChart.TabIndex = _iTabIndex++;
			tabPageCovChart.Text = "Summary Chart";
			tabPageCovChart.ToolTipText = "Code Coverage Summary Chart";
			tabPageCovChart.ViewServer = this;

			this.tabControl1.Controls.Add(tabPageCovChart);
			tabPageCovChart.InitPage();
      tabPageCovChart.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.TraceCoverageCtrl_HelpRequested);
			_SummaryTabPage = tabPageCovChart;

      // 
			// tabPageCoverageDataSetup
			// 
			CoverageSetupPage tabPageSetup;
			tabPageSetup = new CoverageSetupPage();
			tabPageSetup.BackColor = System.Drawing.SystemColors.Window;
			tabPageSetup.ForeColor = System.Drawing.SystemColors.ActiveCaption;
			tabPageSetup.Location = new System.Drawing.Point(4, 22);
			tabPageSetup.Name = "Profiling Setup Page";
			tabPageSetup.Padding = new System.Windows.Forms.Padding(0);
			tabPageSetup.Size = new System.Drawing.Size(567, 289);
			tabPageSetup.TabIndex = 0;
			tabPageSetup.Text = "Code Coverage Setup";
			tabPageSetup.ToolTipText = "Setup of Trace Code Coverage";
			tabPageSetup.ViewServer = this;

			this.tabControl1.Controls.Add(tabPageSetup);
			tabPageSetup.InitPage();
			tabPageSetup.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.TraceCoverageCtrl_HelpRequested);

			//
			//TraceCoverageCtrl
			//
			this.BackColor = System.Drawing.SystemColors.Window;
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.tabControl1);
			this.Name = "CodeCoverageWindow";
			this.Size = new System.Drawing.Size(648, 386);
			this.tabControl1.ResumeLayout(false);
			this.ResumeLayout(false);
		}
		#endregion

		private System.Windows.Forms.TabControl tabControl1;
		private CodeCoverageChartPage _SummaryTabPage;
  }
}
