/*
 * Toolbar customisation ("Customize Toolbars..." / "Customize"). CustomizeDialog lists the
 * toolbars: a checked toolbar is shown, an unchecked one stays hidden (AlwaysUnvisible); the
 * buttons of the toolbar chosen in the combo box are listed by a ToolbarItemSelectCtrl, whose
 * click opens a ChangeTBItemDialog for that button (shown or hidden, image only or image and
 * text, shortcut in the tooltip). Two check boxes switch the shortcuts in all tooltips and the
 * command help in the status bar.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using IxmeVex.Framework.Windows.Forms.Controls;

namespace IxmeVex.Framework.Windows.Forms.General
{
    public class CustomizeDialog : Form
    {
        private UDEToolBarsContainer _container;
        private CheckedListBox _toolbarList;
        private ComboBox _toolbarCombo;
        private ToolbarItemSelectCtrl _itemSelect;
        private CheckBox _showShortcuts;
        private CheckBox _showMessages;
        private Button _closeButton;

        public CustomizeDialog(UDEToolBarsContainer container)
        {
            _container = container;
            // _container must be set first because InitializeComponent passes it to the
            // ToolbarItemSelectCtrl.
            InitializeComponent();
            foreach (UDEToolbar toolbar in Toolbars(container))
            {
                ToolstripCheckedListBoxMember member = new ToolstripCheckedListBoxMember(toolbar);
                // The same member object goes into both the list and the combo box, and a toolbar
                // starts checked unless it is AlwaysUnvisible.
                _toolbarList.Items.Add(member, !toolbar.AlwaysUnvisible);
                _toolbarCombo.Items.Add(member);
            }
            _showShortcuts.Checked = container.ShowShortcuts;
            _showMessages.Checked = container.ShowToolItemMessages;
            // Handlers are attached only after the initial values are set, so filling the dialog
            // neither writes back to the container nor marks the framework modified.
            _toolbarList.ItemCheck += new ItemCheckEventHandler(toolbarList_ItemCheck);
            _toolbarCombo.SelectedIndexChanged += new EventHandler(toolbarCombo_SelectedIndexChanged);
            _showShortcuts.CheckedChanged += delegate { _container.ShowShortcuts = _showShortcuts.Checked; };
            _showMessages.CheckedChanged += delegate { _container.ShowToolItemMessages = _showMessages.Checked; };
            // Selecting index 0 loads the first toolbar's buttons through the handler above. With
            // no toolbars, the item list stays empty.
            if (_toolbarCombo.Items.Count > 0)
                _toolbarCombo.SelectedIndex = 0;
        }

        /// <summary>
        /// The toolbars of the container's four panels.
        /// </summary>
        internal static List<UDEToolbar> Toolbars(UDEToolBarsContainer container)
        {
            List<UDEToolbar> toolbars = new List<UDEToolbar>();
            // Panels are read in this order: top, bottom, left, right. Controls on them that are
            // not UDEToolbars are skipped.
            foreach (ToolStripPanel panel in new ToolStripPanel[] { container.TopToolStripPanel, container.BottomToolStripPanel, container.LeftToolStripPanel, container.RightToolStripPanel })
            {
                foreach (Control control in panel.Controls)
                {
                    UDEToolbar toolbar = control as UDEToolbar;
                    if (toolbar != null)
                        toolbars.Add(toolbar);
                }
            }
            return toolbars;
        }

        public void ClientDialog_Activated(object sender, EventArgs e)
        {
            // Toolbar switching is blocked while a client dialog is active. Closing re-enables it
            // and reloads the current toolbar's buttons into _itemSelect.
            _toolbarList.Enabled = false;
            _toolbarCombo.Enabled = false;
        }

        public void ClientDialog_Closing(object sender, CancelEventArgs e)
        {
            _toolbarList.Enabled = true;
            _toolbarCombo.Enabled = true;
            ToolstripCheckedListBoxMember member = _toolbarCombo.SelectedItem as ToolstripCheckedListBoxMember;
            if (member != null)
                _itemSelect.ChangeToolbar((UDEToolbar)member.StripMember);
        }

        private void toolbarList_ItemCheck(object sender, ItemCheckEventArgs e)
        {
            ToolstripCheckedListBoxMember member = (ToolstripCheckedListBoxMember)_toolbarList.Items[e.Index];
            ((UDEToolbar)member.StripMember).AlwaysUnvisible = e.NewValue != CheckState.Checked;
            // Without a manager, the change is applied but nothing is marked modified.
            if (_container.Manager != null)
                _container.Manager.SetFrameworkModified();
        }

        private void toolbarCombo_SelectedIndexChanged(object sender, EventArgs e)
        {
            ToolstripCheckedListBoxMember member = _toolbarCombo.SelectedItem as ToolstripCheckedListBoxMember;
            if (member != null)
                _itemSelect.ChangeToolbar((UDEToolbar)member.StripMember);
        }

        private void InitializeComponent()
        {
            _toolbarList = new CheckedListBox();
            _toolbarCombo = new ComboBox();
            _itemSelect = new ToolbarItemSelectCtrl(_container, this);
            _showShortcuts = new CheckBox();
            _showMessages = new CheckBox();
            _closeButton = new Button();
            SuspendLayout();

            _toolbarList.CheckOnClick = true;
            _toolbarList.Location = new Point(8, 8);
            _toolbarList.Size = new Size(180, 240);

            _toolbarCombo.DropDownStyle = ComboBoxStyle.DropDownList;
            _toolbarCombo.Location = new Point(196, 8);
            _toolbarCombo.Size = new Size(220, 21);

            _itemSelect.Location = new Point(196, 36);
            _itemSelect.Size = new Size(220, 212);
            _itemSelect.Resize += new EventHandler(_itemSelect.ToolbarItemSelectCtrl_Resize);

            _showShortcuts.Text = "Show shortcut keys in tooltips";
            _showShortcuts.Location = new Point(8, 256);
            _showShortcuts.Size = new Size(260, 20);

            _showMessages.Text = "Show command help in the status bar";
            _showMessages.Location = new Point(8, 278);
            _showMessages.Size = new Size(260, 20);

            _closeButton.Text = "Close";
            _closeButton.DialogResult = DialogResult.OK;
            _closeButton.Location = new Point(340, 274);

            AcceptButton = _closeButton;
            CancelButton = _closeButton;
            ClientSize = new Size(424, 306);
            Controls.AddRange(new Control[] { _toolbarList, _toolbarCombo, _itemSelect, _showShortcuts, _showMessages, _closeButton });
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MinimizeBox = false;
            MaximizeBox = false;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            Text = "Customize Toolbars";
            ResumeLayout(false);
        }
    }

    /// <summary>
    /// Changes how one toolbar button is shown; OK applies the choice.
    /// </summary>
    public class ChangeTBItemDialog : Form
    {
        private UDEToolbarButton _button;
        private UDEToolBarsContainer _container;
        private CheckBox _visible;
        private CheckBox _showText;
        private CheckBox _appendAccelerator;
        private Button _okButton;
        private Button _cancelButton;

        public ChangeTBItemDialog(UDEToolbarButton button, UDEToolBarsContainer container)
        {
            _button = button;
            _container = container;
            // _button must be set first because InitializeComponent uses it for the window title.
            InitializeComponent();
            _visible.Checked = button.ItemIsVisible;
            // Any style other than ImageAndText leaves the box unchecked. Apply then sets Image,
            // so a text-only button becomes image-only after OK.
            _showText.Checked = button.DisplayStyle == ToolStripItemDisplayStyle.ImageAndText;
            _appendAccelerator.Checked = button.AppendAccelerator;
            // Apply runs only on OK. Cancel closes the dialog without changing the button.
            _okButton.Click += delegate { Apply(); };
        }

        internal void Apply()
        {
            _button.ItemIsVisible = _visible.Checked;
            // Both the stored choice (ItemIsVisible) and the current Visible state are set.
            _button.Visible = _visible.Checked;
            _button.DisplayStyle = _showText.Checked ? ToolStripItemDisplayStyle.ImageAndText : ToolStripItemDisplayStyle.Image;
            _button.AppendAccelerator = _appendAccelerator.Checked;
            if (_container.Manager != null)
                _container.Manager.SetFrameworkModified();
        }

        private void InitializeComponent()
        {
            _visible = new CheckBox();
            _showText = new CheckBox();
            _appendAccelerator = new CheckBox();
            _okButton = new Button();
            _cancelButton = new Button();
            SuspendLayout();

            _visible.Text = "Show this button";
            _visible.Location = new Point(8, 8);
            _visible.Size = new Size(240, 20);
            _showText.Text = "Show the text beside the image";
            _showText.Location = new Point(8, 32);
            _showText.Size = new Size(240, 20);
            _appendAccelerator.Text = "Show the shortcut key in the tooltip";
            _appendAccelerator.Location = new Point(8, 56);
            _appendAccelerator.Size = new Size(240, 20);

            _okButton.Text = "OK";
            _okButton.DialogResult = DialogResult.OK;
            _okButton.Location = new Point(92, 88);
            _cancelButton.Text = "Cancel";
            _cancelButton.DialogResult = DialogResult.Cancel;
            _cancelButton.Location = new Point(172, 88);

            AcceptButton = _okButton;
            CancelButton = _cancelButton;
            ClientSize = new Size(256, 120);
            Controls.AddRange(new Control[] { _visible, _showText, _appendAccelerator, _okButton, _cancelButton });
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MinimizeBox = false;
            MaximizeBox = false;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            Text = _button != null ? _button.ToolTipTextString : "Toolbar button";
            ResumeLayout(false);
        }
    }
}
