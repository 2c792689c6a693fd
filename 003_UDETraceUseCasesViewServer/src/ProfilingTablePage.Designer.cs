namespace UDETraceUseCasesViewServer
{
    partial class ProfilingTablePage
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
            this.tableCtrl = new UDETraceUseCasesViewServer.ProfilingTableCtrl();
            this.SuspendLayout();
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
            this.tableCtrl.Size = new System.Drawing.Size(303, 343);
            this.tableCtrl.TabIndex = 0;
            this.tableCtrl.Load += new System.EventHandler(this.chartPage_Load);
            // 
            // ProfilingChartPage
            // 
            this.BackColor = System.Drawing.SystemColors.Window;
            this.Controls.Add(this.tableCtrl);
            this.MinimumSize = new System.Drawing.Size(300, 200);
            this.Name = "ProfilingChartPage";
            this.Size = new System.Drawing.Size(303, 343);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private ProfilingTableCtrl tableCtrl;



    }
}
