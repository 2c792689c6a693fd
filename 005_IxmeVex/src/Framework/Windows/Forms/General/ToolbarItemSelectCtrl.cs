/*
 * Shows one toolbar's buttons as an always-open menu inside this control and opens an editing
 * dialog for the button the user clicks. ChangeToolbar refills the menu from a toolbar, and
 * ResizeContextMenu then stretches the menu to fill the control. Each menu item keeps its button
 * in Tag, so the click handler can pass that button and the shared container to the dialog,
 * together with the parent dialog's Activated and Closing handlers.
 */
using System;
using System.Windows.Forms;
using IxmeVex.Framework.Windows.Forms.Controls;
using IWin32Window = System.Windows.Forms.IWin32Window;

namespace IxmeVex.Framework.Windows.Forms.General
{
	/// <summary>
	/// This control houses a ContextMenuStrip and adds the Togglable buttons
	/// from a UDEToolbars panel to it. When the user clicks on an item, the
	/// code captures the reference and displays a ChangeTBItemDialog.
	/// 
	/// This probably should be handled via a pop up menu in the datagridview
	/// cell. However, re-entering the code for the ChangeTBItemDialog
	/// display should work without any changes.
	/// 
	/// ChangeTBItemDialog does not provide a method for a new toolbutton
	/// so we can't launch it from the ComboBox.
	/// </summary>

	internal class ToolbarItemSelectCtrl : UserControl
	{
		private ContextMenuStrip _cms;
		private UDEToolBarsContainer _container;
        private CustomizeDialog _ParentDialog;

		/// <summary>
		/// Constructor
		/// </summary>
		/// <param name="container"></param>
        public ToolbarItemSelectCtrl(UDEToolBarsContainer container, CustomizeDialog ParentDialog)
		{
			_container = container;
            _ParentDialog = ParentDialog;
			AutoScroll = true;
			_cms = new ContextMenuStrip();
			// Windows Forms will not add a top-level control to another control's Controls, so
			// TopLevel must be cleared before Controls.Add; AutoClose false keeps the menu open
			// when it loses focus.
			_cms.TopLevel = false;
			_cms.AutoClose = false;
			Controls.Add(_cms);
			_cms.Show();
			this.HorizontalScroll.Visible = false;
		}
		/// <summary>
		/// This function changes out the context menu to that of the
		/// new toolbar currently selected in the combo box. A similar
		/// function had to be implemented for the toolstrip property
		/// grid.
		/// 
		/// Only Togglable buttons can be changed out with this dialog.
		/// </summary>
		/// <param name="Toolbar"></param>
		public void ChangeToolbar(UDEToolbar Toolbar)
		{
			// The menu is hidden while old items are cleared and new ones added. AutoSize is
			// turned back on because an earlier ResizeContextMenu may have switched it off.
			_cms.Visible = false;
			_cms.AutoSize = true;
			_cms.Items.Clear();
			foreach (var obj in Toolbar.Items)
			{
				// Items of any other type are skipped.
				var tbb = obj as UDEToolbarButton;
				if ( tbb != null)
				{
					ToolStripMenuItem tsmi = new ToolStripMenuItem(tbb.ToolTipTextString);
					tsmi.Tag = tbb;
					// Buttons without a valid image are still listed but get no Click handler, so
					// choosing them opens nothing.
					if (tbb.HasValidImage)
					{
						tsmi.Image = tbb.GetImage;
						tsmi.Click += tsmi_Click;
					}
					_cms.Items.Add(tsmi);
				}
			}
			_cms.Visible = true;
			ResizeContextMenu();
		}
		/// <summary>
		/// Handles the resizing of the control by resizing the context menu.
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		public void ToolbarItemSelectCtrl_Resize(object sender, EventArgs e)
		{
			ResizeContextMenu();
		}
		/// <summary>
		/// This function captures the selected toolbutton and calls
		/// the dialog. If you try to cancel the dialog, I re-assign 
		/// the events. The events within the ChangeTBItemDialog will
		/// not be released at close until this is done, and this provides
		/// an automatic release mechanism while avoiding issues with
		/// the deleting of these objects getting confused.
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		void tsmi_Click(object sender, EventArgs e)
		{
			var tsi = sender as ToolStripMenuItem;
			if (tsi != null)
			{
				UDEToolbarButton b = tsi.Tag as UDEToolbarButton;
				if (b != null)
				{
					// The dialog is modal and owned by this control; the parent's handlers are
					// attached before ShowDialog so they see its first activation.
					ChangeTBItemDialog dlg = new ChangeTBItemDialog(b, _container);
					dlg.Activated += _ParentDialog.ClientDialog_Activated;
					dlg.Closing += _ParentDialog.ClientDialog_Closing;
					dlg.ShowDialog(this);
				}
			}
		}
		/// <summary>
		/// This function is designed to allow the control size to be based
		/// on the menu size, which is based on the toolbar button size. It
		/// allows the control to work cleanly no matter how big the users
		/// toolstrip image is.
		/// </summary>
		private void ResizeContextMenu()
		{
			// AutoSize first gives the menu its natural size, and each dimension smaller than the
			// control is then stretched. For example, a 120-wide menu in a 200-wide control
			// becomes 200 wide, while a 300-wide menu keeps its width.
			_cms.AutoSize = true;
			if (_cms.Width < Width)
			{
				_cms.AutoSize = false;
				_cms.Width = Width;
			}
			if (_cms.Height < Height)
			{
				_cms.AutoSize = false;
				_cms.Height = Height;
			}
		}
	}
}
