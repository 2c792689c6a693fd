/*
 * The Window menu's "Windows..." dialog: lists the open documents (tab group documents in tabbed
 * mode, MDI children in MDI mode), activates the chosen one or closes the selected ones. With
 * "Close on selection" checked, activating a window also closes the dialog.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using IxmeVex.Framework.Windows.Forms.Controls.Docking;

namespace IxmeVex.Framework.Windows.Forms.General
{
    public class OpenWindowsDialog : Form
    {
        /// <summary>
        /// Supplies both the mode (ActiveMDIContainer) and the containers; the mode is read again
        /// on every fill, activate and close.
        /// </summary>
        private DockingManagerControl _manager;
        private ListBox _listBox;
        private CheckBox _closeOnSel;
        private Button _activateButton;
        private Button _closeWindowButton;
        private Button _okButton;

        public OpenWindowsDialog(DockingManagerControl manager, Point location, Size size, bool closeOnSel)
        {
            _manager = manager;
            InitializeComponent();
            _closeOnSel.Checked = closeOnSel;
            if (!size.IsEmpty)
                Size = size;
            // Point.IsEmpty holds only for (0, 0), so Point.Empty keeps the centred start; Manual
            // is needed because the CenterParent set in InitializeComponent would override
            // Location.
            if (!location.IsEmpty)
            {
                StartPosition = FormStartPosition.Manual;
                Location = location;
            }
            FillList();
        }

        public bool GetCloseOnSel()
        {
            return _closeOnSel.Checked;
        }

        private void FillList()
        {
            _listBox.Items.Clear();
            // Clearing first keeps a refill from duplicating entries.
            if (_manager.ActiveMDIContainer)
                _manager.MDIContainer.FillListBox(ref _listBox);
            else
                _manager.TabbedDocumentContainer.Items.FillListBox(ref _listBox);
            UpdateButtons();
        }

        private void UpdateButtons()
        {
            // Activate needs exactly one selection because ActivateSelected uses SelectedItem;
            // closing accepts any nonzero count.
            _activateButton.Enabled = _listBox.SelectedItems.Count == 1;
            _closeWindowButton.Enabled = _listBox.SelectedItems.Count > 0;
        }

        /// <summary>
        /// Brings the selected window to the front.
        /// </summary>
        internal void ActivateSelected()
        {
            WindowsListBoxMember member = _listBox.SelectedItem as WindowsListBoxMember;
            if (member == null)
                return;
            if (_manager.ActiveMDIContainer)
            {
                member.ControlMember.BringToFront();
                _manager.MDIContainer.OnMDIFormBringToFront(member.ControlMember as Form);
            }
            else
                _manager.TabbedDocumentContainer.Items.SetSelectedControl(member.ControlMember);
            // With nothing selected the method has already returned, so the dialog stays open even
            // when the box is checked.
            if (_closeOnSel.Checked)
                Close();
        }

        /// <summary>
        /// Closes the selected windows and lists the remaining ones.
        /// </summary>
        internal void CloseSelected()
        {
            // Copies the controls into a separate list, so the close loop does not enumerate the
            // live SelectedItems collection.
            List<Control> selected = new List<Control>();
            foreach (object item in _listBox.SelectedItems)
                selected.Add(((WindowsListBoxMember)item).ControlMember);
            foreach (Control control in selected)
            {
                if (_manager.ActiveMDIContainer)
                    ((Form)control).Close();
                else
                    _manager.TabbedDocumentContainer.Items.CloseSelectedControl(control);
            }
            // Refills from the containers so closed windows drop out and the buttons match the new
            // list.
            FillList();
        }

        /// <summary>
        /// MultiExtended lets Shift and Ctrl select several windows; OK is both accept and cancel
        /// button, so Enter and Esc both close with DialogResult.OK.
        /// </summary>
        private void InitializeComponent()
        {
            _listBox = new ListBox();
            _closeOnSel = new CheckBox();
            _activateButton = new Button();
            _closeWindowButton = new Button();
            _okButton = new Button();
            SuspendLayout();

            _listBox.SelectionMode = SelectionMode.MultiExtended;
            _listBox.Location = new Point(8, 8);
            _listBox.Size = new Size(280, 200);
            _listBox.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            _listBox.SelectedIndexChanged += delegate { UpdateButtons(); };
            _listBox.DoubleClick += delegate { ActivateSelected(); };

            _closeOnSel.Text = "Close on selection";
            _closeOnSel.Location = new Point(8, 214);
            _closeOnSel.Size = new Size(200, 20);
            _closeOnSel.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;

            _activateButton.Text = "&Activate";
            _activateButton.Location = new Point(296, 8);
            _activateButton.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            _activateButton.Click += delegate { ActivateSelected(); };

            _closeWindowButton.Text = "&Close Window(s)";
            _closeWindowButton.Location = new Point(296, 40);
            _closeWindowButton.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            _closeWindowButton.Click += delegate { CloseSelected(); };

            _okButton.Text = "OK";
            _okButton.DialogResult = DialogResult.OK;
            _okButton.Location = new Point(296, 72);
            _okButton.Anchor = AnchorStyles.Top | AnchorStyles.Right;

            AcceptButton = _okButton;
            CancelButton = _okButton;
            ClientSize = new Size(380, 240);
            Controls.AddRange(new Control[] { _listBox, _closeOnSel, _activateButton, _closeWindowButton, _okButton });
            FormBorderStyle = FormBorderStyle.SizableToolWindow;
            MinimizeBox = false;
            MaximizeBox = false;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            Text = "Windows";
            ResumeLayout(false);
        }
    }
}
