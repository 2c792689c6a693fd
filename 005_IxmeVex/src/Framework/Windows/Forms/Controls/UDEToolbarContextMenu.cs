using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;

namespace IxmeVex.Framework.Windows.Forms.Controls
{	
	/// <summary>
	/// Diese Klasse dient als globales ContextMenu für alle Toolbar-Instanzen.
	/// Mit Hilfe dieses Kontext-Menüs erhält der Anwender die Möglichkeit, einzelne Toolbar-Programmelemente (Buttons und Dropdown-Controls)
	/// einfach aus der Applikation auszublenden, wenn dies - aus Platzgründen o.ä. - erforderlich/sinnvoll sein sollte.
	/// </summary>
	public class UDEToolbarContextMenu : ContextMenuStrip
	{
		// private member
		private ToolStrip									_strip;
		private Dictionary< ToolStripMenuItem, ToolStripItem>	_mapMenuToBar = new Dictionary<ToolStripMenuItem, ToolStripItem>();
		private Dictionary< ToolStripItem, ToolStripMenuItem>	_mapBarToMenu = new Dictionary<ToolStripItem, ToolStripMenuItem>();
		private ToolStripMenuItem							_AllVisibleStripMenuItem;
		private ToolStripMenuItem							_AllUnvisibleStripMenuItem;
		private ToolStripMenuItem							_CustomizeStripMenuItem;
		
		public UDEToolbarContextMenu( ToolStripItem owner, ToolStrip parentStrip) :
				base() 
		{
			Name = "customizeToolStripItemContextMenuStrip";
			_strip = parentStrip;

			_AllVisibleStripMenuItem = new ToolStripMenuItem( "Show all items");
			_AllVisibleStripMenuItem.Click += new System.EventHandler(this.toolStripMenuItemMakeAllVisisble_Click);
			_AllUnvisibleStripMenuItem = new ToolStripMenuItem( "Hide all items");
			_AllUnvisibleStripMenuItem.Click += new System.EventHandler(this.toolStripMenuItemMakeAllUnvisisble_Click);
			_CustomizeStripMenuItem = new ToolStripMenuItem( "Customize");
			_CustomizeStripMenuItem.Checked = false;
			_CustomizeStripMenuItem.Click += new System.EventHandler(this.toolStripCustomizeMenuItem_Click);

			OwnerItem = owner;
			ShowCheckMargin = true;
			Size = new System.Drawing.Size(83, 4);
			Opening +=new CancelEventHandler(toolbarContextMenu_Opening);
			Closing += new ToolStripDropDownClosingEventHandler(toolbarContextMenu_Closing);
		}
		/// <summary>
		/// Baut das Menü auf (von links sichtbar Liste der Buttons/Controls, die ausgeblendet werden können)
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void toolbarContextMenu_Opening( object sender, CancelEventArgs e) 
		{
            Items.Clear();

			_mapMenuToBar.Clear();
			_mapBarToMenu.Clear();

            Items.Add( _AllVisibleStripMenuItem);
            Items.Add( _AllUnvisibleStripMenuItem);
            Items.Add( new ToolStripSeparator());

			foreach ( ToolStripItem item in _strip.Items)
			{
				UDEToolbarButton toolStripBtn = item as UDEToolbarButton;
				if ( toolStripBtn != null)
				{
					ToolStripMenuItem itemMenu = new ToolStripMenuItem( item.ToolTipText, item.Image);
					itemMenu.Name = item.Name;
					itemMenu.Checked = item.Visible;
                    itemMenu.Click += new System.EventHandler(toolStripMenuItem_Click);
                    Items.Add( itemMenu);
					_mapMenuToBar[itemMenu] = item;
					_mapBarToMenu[item] = itemMenu;
				}
				UDEToolbarControl toolStripControl = item as UDEToolbarControl;
				if ( toolStripControl != null) 
				{
					ToolStripMenuItem itemMenu = new ToolStripMenuItem( toolStripControl.ToolString, item.Image);
					itemMenu.Name = item.Name;
					itemMenu.Checked = item.Visible;
					itemMenu.Click += new System.EventHandler(toolStripMenuItem_Click);
					Items.Add( itemMenu);
					_mapMenuToBar[itemMenu] = item;
					_mapBarToMenu[item] = itemMenu;
				}
				ToolStripSeparator toolStripSeparator = item as ToolStripSeparator;
				if ( toolStripSeparator != null)
				{
					Items.Add( new ToolStripSeparator());
				}
			}
            Items.Add( new ToolStripSeparator());
            Items.Add( _CustomizeStripMenuItem);

			VisibiltySummary();

			e.Cancel = false;
		}
		/// <summary>
		/// Verhindert, dass sich das Menü schließt, wenn man dort etwas anklickt (weil dann eine/mehrere
		/// Änderung(en) vorgenommen werden soll(en)
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void toolbarContextMenu_Closing(object sender, ToolStripDropDownClosingEventArgs e)
		{
			if ( e.CloseReason == ToolStripDropDownCloseReason.ItemClicked)
			{
				e.Cancel = true;
			}
		}
		/// <summary>
		/// Setzt an/aus (Visible/Unvisible) für den angeklickten Button/Control
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void toolStripMenuItem_Click( object sender, System.EventArgs e)
		{
			ToolStripMenuItem item = sender as ToolStripMenuItem;
			if ( item != null) 
			{
				ToolStripItem itemToolbar = _mapMenuToBar[item];
				if ( itemToolbar != null)
				{
					item.Checked = !item.Checked;
					itemToolbar.Visible = item.Checked;

					VisibiltySummary();

					UDEToolbarButton clickedItem = itemToolbar as UDEToolbarButton;
					if ( clickedItem != null)
					{
						clickedItem.ApplyVisibilityFlag( false);
					}
										
					UDEToolbarControl clickedControl = itemToolbar as UDEToolbarControl;
					if ( clickedControl != null)
					{
						clickedControl.ApplyVisibilityFlag( false);
					}
				}
			}
		}
		/// <summary>
		/// Setzt alle Items auf sichtbar
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void toolStripMenuItemMakeAllVisisble_Click( object sender, System.EventArgs e)
		{
			toolStripGlobalVisible( true);
		}
		/// <summary>
		/// Setzt alle Items auf unsichtbar
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void toolStripMenuItemMakeAllUnvisisble_Click( object sender, System.EventArgs e)
		{
			toolStripGlobalVisible( false);
		}
		/// <summary>
		/// Öffnet den Toolbar-Designer, um die eingeblendeten Toolbar-Items anzuzeigen bzw. auszublenden
		/// </summary>
		///  <param name="sender"></param>
		/// <param name="e"></param>
		private void toolStripCustomizeMenuItem_Click( object sender, System.EventArgs e)
		{
			UDEToolBarsContainer toolBarsContainer = _strip.Parent.Parent as UDEToolBarsContainer;
			if ( toolBarsContainer != null)
			{
				using ( IxmeVex.Framework.Windows.Forms.General.CustomizeDialog strip = new IxmeVex.Framework.Windows.Forms.General.CustomizeDialog( toolBarsContainer))
				{
					strip.ShowDialog( toolBarsContainer.Parent);
				}
			}
		}
		/// <summary>
		/// Setzt alle Items (bis auf die Separators natürlich) sichtbar oder unsichtbar.
		/// </summary>
		/// <param name="bVisisble"></param>
		private void toolStripGlobalVisible( bool bVisisble)
		{
			foreach ( ToolStripItem item in _strip.Items)
			{
				UDEToolbarButton toolStripBtn = item as UDEToolbarButton;
				if ( toolStripBtn != null && item.Visible != bVisisble)
				{
					item.Visible = bVisisble;
					toolStripBtn.ItemIsVisible = bVisisble;

					ToolStripMenuItem itemMenu = this._mapBarToMenu[item];
					if ( itemMenu != null)
					{
						itemMenu.Checked = bVisisble;
					}
				}
				UDEToolbarControl toolStripControl = item as UDEToolbarControl;
				if ( toolStripControl != null && item.Visible != bVisisble) 
				{
					item.Visible = bVisisble;
					toolStripControl.ItemIsVisible = bVisisble;

					ToolStripMenuItem itemMenu = this._mapBarToMenu[item];
					if ( itemMenu != null)
					{
						itemMenu.Checked = bVisisble;
					}
				}
			}

			VisibiltySummary();
		}
		/// <summary>
		/// Setzt die "Sichtbar"-Markierung im Kontext-Menü dezent (ausgegraut)
		/// </summary>
		private void VisibiltySummary()
		{
			int iTotalCount = 0;
			int iVisibleCount = 0;
			int iUnvisibleCount = 0;
			foreach ( ToolStripItem item in _strip.Items)
			{
				UDEToolbarButton toolStripBtn = item as UDEToolbarButton;
				if ( toolStripBtn != null)
				{
					iTotalCount++;
					if ( item.Visible)
					{
						iVisibleCount++;
					}
					else 
					{
						iUnvisibleCount++;
					}
				}
				UDEToolbarControl toolStripControl = item as UDEToolbarControl;
				if ( toolStripControl != null)
				{
					iTotalCount++;
					if ( item.Visible)
					{
						iVisibleCount++;
					}
					else 
					{
						iUnvisibleCount++;
					}
				}
			}

			_AllVisibleStripMenuItem.Checked = ( iVisibleCount == iTotalCount);
			_AllVisibleStripMenuItem.Enabled = ( iVisibleCount < iTotalCount);
			
			_AllUnvisibleStripMenuItem.Checked = ( iUnvisibleCount == iTotalCount);
			_AllUnvisibleStripMenuItem.Enabled = ( iUnvisibleCount < iTotalCount);
		}
	}
}
