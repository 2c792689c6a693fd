/*
 * A fixed dialog listing coverage chart pages in a checked list box, which the given
 * CodeCoverageDataSet fills when the dialog is built. As the mouse moves over the list, the item
 * under the cursor is tracked and the data set sets the matching tooltip text; pressing help opens
 * the range selection help topic. The dialog itself does not read back the check states.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing;

namespace UDETraceUseCasesViewServer
{
    [System.Runtime.InteropServices.ComVisible(false)]
    public class AddRemoveCoverageChartPages : System.Windows.Forms.Form
    {
        CodeCoverageDataSet _LastDataSet;
        private System.Windows.Forms.CheckedListBox checkedListBox1;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Index of the list item whose tooltip was last set; -1 means none, which also holds while
        /// the cursor is over empty space.
        /// </summary>
        private int _tIndex = -1;

        public AddRemoveCoverageChartPages(CodeCoverageDataSet LastDataSet)
            : base()
        {
            _LastDataSet = LastDataSet;
            InitializeComponent();
            LastDataSet.FillCheckedListBox(checkedListBox1);
        }

        private void checkedListBox1_MouseHover(object sender, System.EventArgs e)
        {
            GetToolTip();
        }


        private void checkedListBox1_MouseMove(object sender, MouseEventArgs e)
        {
            // The tooltip is refreshed only when the cursor enters a different item, not on every
            // mouse move.
            int index = checkedListBox1.IndexFromPoint(e.Location);
            if (_tIndex != index)
            {
                GetToolTip();
            }
        }

        private void GetToolTip()
        {
            // Reads the global cursor position, because the hover event carries no coordinates.
            Point PositionOfMouse = checkedListBox1.PointToClient(System.Windows.Forms.Control.MousePosition);
            _tIndex = checkedListBox1.IndexFromPoint(PositionOfMouse);
            if (_tIndex > -1 && _LastDataSet != null)
            {
                _LastDataSet.FillCheckListBoxToolTip(_tIndex, checkedListBox1, toolTip1);
            }
        }

        private void AddRemoveCoverageChartPages_HelpRequested(object sender, HelpEventArgs hlpevent)
        {
            UDEInstInfoHelper instInfo = new UDEInstInfoHelper();
            instInfo.ShowHelpTopic(this, NetViewServerHelpId.HelpIdEnum.RangeSelectDlg);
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
            this.components = new System.ComponentModel.Container();
            this.checkedListBox1 = new System.Windows.Forms.CheckedListBox();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.SuspendLayout();

            this.checkedListBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.checkedListBox1.FormattingEnabled = true;
            this.checkedListBox1.Location = new System.Drawing.Point(1, 1);
            
            this.checkedListBox1.Name = "checkedListBox1";
            this.checkedListBox1.MaximumSize = new System.Drawing.Size(500, 300);
            this.checkedListBox1.Size = new System.Drawing.Size(282, 169);
            this.checkedListBox1.TabIndex = 0;
            this.checkedListBox1.MouseHover += new System.EventHandler(this.checkedListBox1_MouseHover);
            this.checkedListBox1.MouseMove += new System.Windows.Forms.MouseEventHandler(this.checkedListBox1_MouseMove);
            // 
            // AddRemoveCoverageChartPages
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.ClientSize = new System.Drawing.Size(284, 171);
            this.Controls.Add(this.checkedListBox1);
            this.HelpButton = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "AddRemoveCoverageChartPages";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Add or Remove Coverage Chart Page";
            this.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.AddRemoveCoverageChartPages_HelpRequested);
            this.TopMost = true;
            this.ResumeLayout(false);
        }
    }
}
