/*
 * Provides a borderless MDI parent form that the docking manager shows when documents float as MDI
 * children instead of sitting in tabs. The host passes its menus to MenuBarAdded. A menu whose
 * text contains "Window" gets the fixed layout commands, and its drop-down rebuilds a numbered
 * list of child windows each time it opens, between two remembered insert indices. ContainerActive
 * switches visibility and subscribes to the manager's bounds changes, which MaintainLocation
 * applies to Bounds. The mode-switch command moves controls between the tabbed container and MDI
 * children. Every bring-to-front is reported through MDIFormBringToFrontEvent.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using IxmeVex.Framework.Windows.Forms.Controls;
using IxmeVex.Framework.Windows.Forms.Controls.Docking;
using IxmeVex.Framework.Windows.Forms.Controls.Docking.Serialization;
using IxmeVex.Framework.Windows.Forms.General;

namespace IxmeVex.Framework.Windows.Forms.MDI
{
	public class MDIContainer : Form
	{
		/// <summary>
		/// The host's Window menu adopted by MenuBarAdded; it is null before that and again after
		/// MenuBarRemoved, and the drop-down list code relies on it being set.
		/// </summary>
		MenuBarItem					_WindowsMenubar				= null;
		/// <summary>
		/// Cached mode flag, changed only by the ContainerActive setter; true means documents live
		/// as MDI children of this form.
		/// </summary>
		bool						_MDIActive					= false;
		DockingManagerControl		_manager					= null;
		MenuBarItem					_SwitchMDIMenubar			= null;
		MenuBarItem					_MDICascadeMenubar			= null;
		MenuBarItem					_MDITileHorizontalMenubar	= null;
		MenuBarItem					_MDITileVerticalMenubar		= null;
		MenuBarItem					_MDIArrangeIconsMenubar		= null;
		MenuBarItem					_MDICloseAllMenubar			= null;
		MenuBarItem					_MDIWdowsDialogMenubar		= null;

		const string				_strMDIFrameTitle			= "UDE Open Platform MDI Container";
		OpenWindowsDialogPersister	_OpenWindowsDialogPersister;

		/// <summary>
		/// First index holds the drop-down slot just after the second separator, where the numbered
		/// window list starts; last index is one past the final list entry. Both are -1 until set,
		/// so cleanup does nothing before the menu first opens.
		/// </summary>
		int							_iFirstWindowsInsertIndex	= -1;
		int							_iLastWindowsInsertIndex	= -1;

		/// <summary>
		/// Raised by OnMDIFormBringToFront with the form that came forward as sender.
		/// </summary>
		public event MDIFormBringToFrontDelegate MDIFormBringToFrontEvent;

		public MDIContainer(DockingManagerControl manager)
		{
			_manager = manager;

			InitializeComponent();

			// The persister keeps the Windows dialog's position, size and close-on-select choice
			// between openings.
			_OpenWindowsDialogPersister = new OpenWindowsDialogPersister(_manager);
		}
		public void MenuBarAdded(MenuBarItem Menubar)
		{
			// Case-sensitive substring match, so a menu titled "Windows" is adopted too.
			if (Menubar.Text.Contains("Window"))
			{
				_WindowsMenubar = Menubar;

				// Subscribe to the menu opening event.
				_WindowsMenubar.DropDownOpening += new EventHandler(_menuWindows_Opening);

				// Add the menu items that are always displayed.
				_SwitchMDIMenubar = _WindowsMenubar.AddSubItem("Multiple Document Interface", "&Multi Document Interface");
				// UpdateUI handlers recompute each item's text and enabled state; Click handlers
				// perform the command.
				_SwitchMDIMenubar.Click += new System.EventHandler(_MDISwitchMode_Click);
				_SwitchMDIMenubar.UpdateUI += new MenuBarItem.MenuItemUpdateUIEvent(this._MDISwitchMode_UpdateUIEvent);

				_WindowsMenubar.AddSeparator();

				_MDICascadeMenubar = _WindowsMenubar.AddSubItem("Cascade", "&Cascade");
				// The four layout commands share one Click handler, which tells them apart by
				// comparing the sender with these fields.
				_MDICascadeMenubar.Click += new System.EventHandler(_MDILayout_Click);
				_MDICascadeMenubar.UpdateUI += new MenuBarItem.MenuItemUpdateUIEvent(this._MDILayout_UpdateUIEvent);

				_MDITileHorizontalMenubar = _WindowsMenubar.AddSubItem("Tile Horizontal", "&Tile Horizontal");
				_MDITileHorizontalMenubar.Click += new System.EventHandler(_MDILayout_Click);
				_MDITileHorizontalMenubar.UpdateUI += new MenuBarItem.MenuItemUpdateUIEvent(this._MDILayout_UpdateUIEvent);

				_MDITileVerticalMenubar = _WindowsMenubar.AddSubItem("Tile Vertical", "&Tile Vertical");
				_MDITileVerticalMenubar.Click += new System.EventHandler(_MDILayout_Click);
				_MDITileVerticalMenubar.UpdateUI += new MenuBarItem.MenuItemUpdateUIEvent(this._MDILayout_UpdateUIEvent);

				_MDIArrangeIconsMenubar = _WindowsMenubar.AddSubItem("Arrange Icons", "&Arrange Icons");
				_MDIArrangeIconsMenubar.Click += new System.EventHandler(_MDILayout_Click);
				_MDIArrangeIconsMenubar.UpdateUI += new MenuBarItem.MenuItemUpdateUIEvent(this._MDILayout_UpdateUIEvent);

				_MDICloseAllMenubar = _WindowsMenubar.AddSubItem("Close All", "&Close All");
				_MDICloseAllMenubar.Click += new System.EventHandler(_MDICloseAll_Click);
				_MDICloseAllMenubar.UpdateUI += new MenuBarItem.MenuItemUpdateUIEvent(this._MDILayout_UpdateUIEvent);

				// Add a separator and remember the position we need to insert
				// any menu items that show all the open Windows at the very end.
				ToolStripSeparator separator = _WindowsMenubar.AddSeparator();

				// Example: if the separator lands at drop-down index 7, the window list starts at
				// 8.
				_iFirstWindowsInsertIndex = _WindowsMenubar.DropDownItems.IndexOf(separator) + 1;

				// Add the Windows dialog menu command.
				_MDIWdowsDialogMenubar = _WindowsMenubar.AddSubItem("Windows Dialog", "&Windows...");
				_MDIWdowsDialogMenubar.Click += new System.EventHandler(_MDIWindowsDialog_Click);
				_MDIWdowsDialogMenubar.UpdateUI += new MenuBarItem.MenuItemUpdateUIEvent(this._MDIWindowsDialog_UpdateUIEvent);

				_WindowsMenubar.Visible = true;
			}
		}
		public void MenuBarRemoved(MenuBarItem Menubar)
		{
			// Only the menu adopted in MenuBarAdded is torn down; any other menu is ignored. The
			// numbered entries are removed first, while the insert indices still match the
			// drop-down.
			if (_WindowsMenubar == Menubar)
			{
				// Unsubscribe to the menu opening event.
				_WindowsMenubar.DropDownOpening -= new EventHandler(_menuWindows_Opening);

				// Remove the menu items that contain the open windows list.
				CleanupLastOpenWindowsList();

				// Remove the menu items that are always displayed.
				_SwitchMDIMenubar.Click -= new System.EventHandler(_MDISwitchMode_Click);
				_SwitchMDIMenubar.UpdateUI -= new MenuBarItem.MenuItemUpdateUIEvent(this._MDISwitchMode_UpdateUIEvent);
				_WindowsMenubar.RemoveSubItem(_SwitchMDIMenubar);

				_MDICascadeMenubar.Click -= new System.EventHandler(_MDILayout_Click);
				_MDICascadeMenubar.UpdateUI -= new MenuBarItem.MenuItemUpdateUIEvent(this._MDILayout_UpdateUIEvent);
				_WindowsMenubar.RemoveSubItem(_MDICascadeMenubar);

				_MDITileHorizontalMenubar.Click -= new System.EventHandler(_MDILayout_Click);
				_MDITileHorizontalMenubar.UpdateUI -= new MenuBarItem.MenuItemUpdateUIEvent(this._MDILayout_UpdateUIEvent);
				_WindowsMenubar.RemoveSubItem(_MDITileHorizontalMenubar);

				_MDITileVerticalMenubar.Click -= new System.EventHandler(_MDILayout_Click);
				_MDITileVerticalMenubar.UpdateUI -= new MenuBarItem.MenuItemUpdateUIEvent(this._MDILayout_UpdateUIEvent);
				_WindowsMenubar.RemoveSubItem(_MDITileVerticalMenubar);

				_MDIArrangeIconsMenubar.Click -= new System.EventHandler(_MDILayout_Click);
				_MDIArrangeIconsMenubar.UpdateUI -= new MenuBarItem.MenuItemUpdateUIEvent(this._MDILayout_UpdateUIEvent);
				_WindowsMenubar.RemoveSubItem(_MDIArrangeIconsMenubar);

				_MDICloseAllMenubar.Click -= new System.EventHandler(_MDICloseAll_Click);
				_MDICloseAllMenubar.UpdateUI -= new MenuBarItem.MenuItemUpdateUIEvent(this._MDILayout_UpdateUIEvent);
				_WindowsMenubar.RemoveSubItem(_MDICloseAllMenubar);

				// Remove the Windows dialog menu command.
				_MDIWdowsDialogMenubar.Click -= new System.EventHandler(_MDIWindowsDialog_Click);
				_MDIWdowsDialogMenubar.UpdateUI -= new MenuBarItem.MenuItemUpdateUIEvent(this._MDIWindowsDialog_UpdateUIEvent);
				_WindowsMenubar.RemoveSubItem(_MDIWdowsDialogMenubar);

				// No longer keep track of menubar.
				_WindowsMenubar = null;
			}
		}
		public bool ContainerActive
		{
			get
			{
				return _MDIActive;
			}
			set
			{
				// The equality guard keeps subscription balanced: each change to true adds exactly
				// one bounds handler and each change to false removes it.
				if (_MDIActive != value)
				{
					// Set ourself as the owner of the Form frame window
					Owner = _manager.ParentForm;

					// Set visibility of the container
					Visible = value;

					// Cache setting so we can perform correct processing in all other places
					_MDIActive = value;

					// Bounds are restored from the manager's saved rectangle before the form is
					// raised, so listeners see it in its final place.
					if (value)
					{
						// Restore last knowen saved location
						MaintainLocation = _manager.MDIContainerRect;

						// Bring into focus
						BringToFront();
						OnMDIFormBringToFront(this);
					}

					// Detect changes to the MDIContainer bounds
					if (value)
						_manager.MDIBoundsChanged += new MDIContainerFrameChanged(_manager_MDIBoundsChanged);
					else
						_manager.MDIBoundsChanged -= new MDIContainerFrameChanged(_manager_MDIBoundsChanged);
				}
			}
		}
		/// <summary>
		/// Attached only while the container is active, so a hidden container does not follow the
		/// host's bounds.
		/// </summary>
		void _manager_MDIBoundsChanged(Rectangle newBounds)
		{
			MaintainLocation = newBounds;
		}
		/// <summary>
		/// Write-only; it moves and resizes the form, and it sends the bring-to-front notification
		/// only while the form is visible.
		/// </summary>
		public Rectangle MaintainLocation
		{
			set
			{
				// Save the location that we need to maintain and persist
				Bounds = value;

				//only show forms inside managed container if this form (MDIContainer) is visible
				if (this.Visible)
				{
					// Bring into focus
					this.BringToFront();
					OnMDIFormBringToFront(this);
				}
			}
		}
		/// <summary>
		/// Appends one entry per MDIChildForm child in MdiChildren order, skips other form types
		/// and selects the active child; existing items are not cleared.
		/// </summary>
		public void FillListBox(ref ListBox Box)
		{
			for (int iIndex = 0; iIndex < MdiChildren.Length; iIndex++)
			{
				MDIChildForm childMDI = MdiChildren[iIndex] as MDIChildForm;
				if (childMDI != null)
				{
					WindowsListBoxMember member = new WindowsListBoxMember(childMDI.Text, childMDI);

					int iItemIndex = Box.Items.Add(member);
					if (childMDI == this.ActiveMdiChild)
						Box.SetSelected(iItemIndex, true);
				}
			}
		}
		/// <summary>
		/// Only sets the active child's row as selected and never clears other rows.
		/// </summary>
		public void SetListBoxSelection(ref ListBox Box)
		{
			for (int iIndex = 0; iIndex < Box.Items.Count; iIndex++)
			{
				WindowsListBoxMember member = Box.Items[iIndex] as WindowsListBoxMember;
				MDIChildForm childMDI = member.ControlMember as MDIChildForm;

				if (childMDI != null)
				{
					if (childMDI == this.ActiveMdiChild)
						Box.SetSelected(iIndex, true);
				}
			}
		}
		/// <summary>
		/// The first child whose ContainsControl reports the control is raised and announced; if
		/// none matches, nothing happens and no event fires.
		/// </summary>
		public void SelectMDIFrame(Control control)
		{
			for (int iIndex = 0; iIndex < MdiChildren.Length; iIndex++)
			{
				MDIChildForm childMDI = MdiChildren[iIndex] as MDIChildForm;

				// Check to see if the MDI container holds the child ?
				if (childMDI != null && childMDI.ContainsControl(control))
				{
					childMDI.BringToFront();
					OnMDIFormBringToFront(childMDI);
					break;
				}
			}
		}
		public void OnMDIFormBringToFront(Form MDIForm)
		{
			// Invoke any event listeners
			if (MDIFormBringToFrontEvent != null)
				MDIFormBringToFrontEvent(MDIForm, new EventArgs());
		}
		/// <summary>
		/// The branch below reads _MDIActive after this assignment, so it acts on whatever state
		/// the manager's setter left.
		/// </summary>
		void _MDISwitchMode_Click(object sender, System.EventArgs e)
		{
			// Toggle the MDI mode
			_manager.ActiveMDIContainer = !_MDIActive;

			if (_MDIActive)
			{
				// Do we have anything to display?
				Rectangle rect = new Rectangle();
				// Each converted control gets a 300×300 rectangle offset 30 pixels from the
				// previous one: (0,0), (30,30), (60,60). The loop ends when conversion returns
				// null.
				rect.Size = new Size(300, 300);
				int nCount = 0;

				// Move all windows into the MDIContainer
				while (_manager.TabbedDocumentContainer.Items.ConvertNextControlToMDIChild(rect) != null)
				{
					// Need next location to be offset slightly
					rect.X += 30;
					rect.Y += 30;
					nCount++;
				}

				// Rearrange all the windows in the frame
				if (nCount > 0)
					this.LayoutMdi(MdiLayout.Cascade);
			}
			else
			{
				// Move all the MDI windows back into the TabbedContainer (backwards)
				for (int index = MdiChildren.Length - 1; index >= 0; index--)
				{
					MDIChildForm childMDI = MdiChildren[index] as MDIChildForm;
					if (childMDI != null)
					{
						// Remove DockingControl from Form
						DockingControl dockingControl = childMDI.RemoveDockingControl();
						if (dockingControl != null)
						{
							// Need to insert into root of TabbedDocumentContainer
							_manager.TabbedDocumentContainer.Items.AddDocument(dockingControl, 0, -1);
						}
					}
				}
			}
		}
		void _MDISwitchMode_UpdateUIEvent(MenuBarItem Item)
		{
			// The caption names the mode a click will switch to.
			_SwitchMDIMenubar.Text = _MDIActive ? "&Tabbed Document Interface" : "&Multiple Document Interface";
			_SwitchMDIMenubar.Enabled = true;
		}
		/// <summary>
		/// A sender that is not one of the four layout items changes nothing; Close All has its own
		/// Click handler.
		/// </summary>
		void _MDILayout_Click(object sender, System.EventArgs e)
		{
			MenuBarItem item = sender as MenuBarItem;

			if (item != null)
			{
				if (item == _MDICascadeMenubar)
					LayoutMdi(MdiLayout.Cascade);
				else if (item == _MDITileHorizontalMenubar)
					LayoutMdi(MdiLayout.TileHorizontal);
				else if (item == _MDITileVerticalMenubar)
					LayoutMdi(MdiLayout.TileVertical);
				else if (item == _MDIArrangeIconsMenubar)
					LayoutMdi(MdiLayout.ArrangeIcons);
			}
		}
		/// <summary>
		/// Layout commands and Close All are enabled only in MDI mode.
		/// </summary>
		void _MDILayout_UpdateUIEvent(MenuBarItem Item)
		{
			Item.Enabled = _MDIActive;
		}
		/// <summary>
		/// Walks backwards so the index stays in range as closed children drop out of MdiChildren;
		/// a child that cancels its close simply stays open.
		/// </summary>
		void _MDICloseAll_Click(object sender, System.EventArgs e)
		{
			// Close all the MDI child windows
			for (int index = MdiChildren.Length - 1; index >= 0; index--)
				MdiChildren[index].Close();
		}
		/// <summary>
		/// The dialog is modal to the manager's topmost parent, and its state is copied back
		/// however it was closed.
		/// </summary>
		private void _MDIWindowsDialog_Click(object sender, EventArgs e)
		{
			// Create and show the Windows dialog.
			OpenWindowsDialog dialog = new OpenWindowsDialog(_manager, _OpenWindowsDialogPersister.Point, _OpenWindowsDialogPersister.Size, _OpenWindowsDialogPersister.CloseOnSel);

			dialog.ShowDialog(_manager.TopmostParent);

			// Save the dialog position, size, and checked state.
			_OpenWindowsDialogPersister.Point = dialog.Location;
			_OpenWindowsDialogPersister.Size = dialog.Size;
			_OpenWindowsDialogPersister.CloseOnSel = dialog.GetCloseOnSel();
			dialog.Dispose();
		}
		/// <summary>
		/// This depends on the manager's document count rather than the mode, so the dialog is also
		/// available in tabbed mode.
		/// </summary>
		void _MDIWindowsDialog_UpdateUIEvent(MenuBarItem Item)
		{
			// Enable the Open Windows dialog only if there the container has open documents.
			Item.Enabled = (_manager.AvailableDocumentCount() > 0);
		}

		void _MDIWindowsSelectMenu_Click(object sender, EventArgs e)
		{
			MenuBarItem item = sender as MenuBarItem;
			// Clicks do nothing once the container has left MDI mode.
			if (item != null && _MDIActive)
			{
				// Bring the selected MDI Form to the front and activate its docking control.
				MDIChildForm childMDI = item.ConnectedControl as MDIChildForm;
				if (childMDI != null)
				{
					childMDI.BringToFront();
					OnMDIFormBringToFront(childMDI);
				}
			}
		}
		/// <summary>
		/// Wired to the MdiClient in InitializeComponent; the click point is converted from the
		/// sender's coordinates to screen coordinates for the manager's shared context menu.
		/// </summary>
		void MDIContainer_MouseUp(object sender, MouseEventArgs e)
		{
			if (e.Button == MouseButtons.Right)
			{
				ContextMenuStrip menu = _manager.GuiMenuStrip;
				if (menu != null)
				{
					Control control = sender as Control;
					menu.Show(control.PointToScreen(e.Location));
				}
			}
		}
		/// <summary>
		/// The list is rebuilt on every opening so numbers and titles reflect the current children.
		/// </summary>
		void _menuWindows_Opening(object sender, EventArgs e)
		{
			// Remove any previous Windows list.  This needs to be done
			// because the selection state could have changed.
			CleanupLastOpenWindowsList();

			// Tell the menu bar where to start inserting menu items.
			int prevInsertIndex = _WindowsMenubar.m_iInsertIndex;
			// Insertion is redirected to the list slot and restored afterwards, so later additions
			// to this menu land where they did before.
			_WindowsMenubar.m_iInsertIndex = _iFirstWindowsInsertIndex;

			// Add the list of MDI Windows.
			if (_MDIActive)
			{
				int windowNumber = 0;

				// Only the first ten MdiChildren are considered. Non-MDIChildForm children count
				// toward the ten but take no number; for children [A, plain form, B] the captions
				// are "1: A" and "2: B".
				for (int index = 0; index < MdiChildren.Length && index < 10; index++)
				{
					MDIChildForm childMDI = MdiChildren[index] as MDIChildForm;
					if (childMDI != null)
					{
						// Show the Window number so that the first one is "1" instead of "0".
						string menuCaption = string.Format("{0}: {1}", windowNumber + 1, childMDI.ShortTitle);
						// The item name uses the zero-based number while the caption is one-based.
						string menuName = string.Format("MDI Window {0}", windowNumber);

						MenuBarItem menuItem = _WindowsMenubar.AddSubItem(menuName, menuCaption);

						// Remember the embedded control so that it can be selected when the menu item is clicked.
						menuItem.Click += new EventHandler(_MDIWindowsSelectMenu_Click);
						menuItem.ConnectedControl = childMDI;
						windowNumber++;
					}
				}
			}

			// Insert any subsequent menus in the previous position.
			_iLastWindowsInsertIndex = _WindowsMenubar.m_iInsertIndex;
			_WindowsMenubar.m_iInsertIndex = prevInsertIndex;
		}
		/// <summary>
		/// Removes entries from the end toward the start, decrementing the last index until it
		/// equals the first. Example: first 8, last 11 removes 10, 9 and 8 and leaves both at 8.
		/// </summary>
		void CleanupLastOpenWindowsList()
		{
			// Remove the menu items of the last open windows list
			while (_iLastWindowsInsertIndex > _iFirstWindowsInsertIndex)
			{
				MenuBarItem item = _WindowsMenubar.RemoveSubItem(--_iLastWindowsInsertIndex);
				item.Click -= new EventHandler(_MDIWindowsSelectMenu_Click);
			}
		}
		void MDIContainer_Load(object sender, EventArgs e)
		{
		}
		/// <summary>
		/// Disposes designer components when disposing, then the Form itself.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				if (components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}
		#region Windows Form Designer generated code

		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// Setting IsMdiContainer creates the MdiClient control, which the loop then finds to
		/// attach the right-click handler; without a border, control box or taskbar entry, the form
		/// shows only as a workspace over the host.
		/// </summary>
		private void InitializeComponent()
		{
            this.SuspendLayout();
            // 
            // MDIContainer
            // 
            this.AllowDrop = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.AppWorkspace;
            this.ClientSize = new System.Drawing.Size(292, 266);
            this.ControlBox = false;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.IsMdiContainer = true;
            this.Name = "MDIContainer";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.Text = _strMDIFrameTitle;
            this.Load += new System.EventHandler(this.MDIContainer_Load);
            foreach (Control control in this.Controls)
            {
                if (control is MdiClient)
                    (control as MdiClient).MouseUp += new System.Windows.Forms.MouseEventHandler(this.MDIContainer_MouseUp);
            }
            this.ResumeLayout(false);
		}

		#endregion

	}
}
