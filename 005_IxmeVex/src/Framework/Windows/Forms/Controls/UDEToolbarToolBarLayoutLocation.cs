using System;
using System.Drawing;
using System.Windows.Forms;
using IxmeVex.Framework.Windows.Forms.Controls.Docking.Serialization;

namespace IxmeVex.Framework.Windows.Forms.Controls
{
	/// <summary>
	/// Klasse ist für die Berechnung und Festlegung der Anzeige-Position innerhalb einer Toolbar verantwortlich
	/// </summary>
	public class CToolbarPanelLayoutLocation
	{
		private int		iCurrentX;
		private int		iCurrentY; 
		private int		iCurrentRow;
		private int		iCurrentColumn;
		private int		iPreviousHeight;
		private int		iCurrentPanelWidth;
		private ToolStripPanel _Panel;

		public CToolbarPanelLayoutLocation( ToolStripPanel Panel)
		{
			iCurrentPanelWidth = Panel.Width;
			_Panel = Panel;
		}

		public int X
		{
			get
			{
                return iCurrentX;
			}
		}

		public int Y
		{
			get
			{
				return iCurrentY; 
			}
		}

		public Point Pos
		{
			get
			{
				return new Point( iCurrentX, iCurrentY);
			}
		}
		/// <summary>
		/// Platziert alle Buttons und Bedienelemente im Toolbar-Container (mit virtueller Anordnung der Toolbars und ihren Bedienelementen)
		/// </summary>
		/// <param name="item"></param>
		/// <param name="Location"></param>
		public void JoinItem( CToolStripTempItem item, ToolBarPersistDefaultLocation Location)
		{
			item.Visible = Location.Visible;

			if ( item.Visible)
			{
				PrepareNextDefaultLocation( Location);
				PrepareNextPanelRowlLocation( item);
				item.JoinPanel( _Panel, Pos);
				MoveToNextPanelRowlLocation( item);

                // Unsichtbare Toolbars schlagen sich sonst ein Loch ins Toolbar-Fach...
                item.Item.Visible = true;
			}
			else
			{
				_Panel.Controls.Add( item._item);
				item.Item.Visible = false;
			}
		}
		/// <summary>
		/// Platziert alle Buttons und Bedienelemente im Toolbar-Container (natürliche Anordnung)
		/// </summary>
		/// <param name="item"></param>
		public void JoinItem( CToolStripTempItem item)
		{
			if ( item.Visible)
			{
				PrepareNextPanelRowlLocation( item);
				item.JoinPanel( _Panel, Pos);
				MoveToNextPanelRowlLocation( item);

				// Unsichtbare Toolbars schlagen sich sonst ein Loch ins Toolbar-Fach...
				item.Item.Visible = true;
			}
			else
			{
				_Panel.Controls.Add( item._item);
				item.Item.Visible = false;
			}
		}
		/// <summary>
		/// Bestimmt wo die Toolbars/das Bedienelemente angezeigt werden (überlappend oder noch Platz)
		/// </summary>
		/// <param name="Item"></param>
		private void PrepareNextPanelRowlLocation( CToolStripTempItem Item)
		{
			if ( ( Item.IsMenuStrip && iCurrentX > 3) || ( iCurrentX + Item.Size.Width > iCurrentPanelWidth))
			{
				WrapToNextRow();
			}

			iPreviousHeight = Item.Size.Height;
		}
		/// <summary>
		/// Zur Vorbereitung, um die nächste Toolbar/Bedienelement an der richtigen Stelle anzuzeigen
		/// </summary>
		/// <param name="Item"></param>
		private void MoveToNextPanelRowlLocation( CToolStripTempItem Item)
		{
			if ( Item.IsMenuStrip)
            {
				WrapToNextRow();
			}
			else
			{
				IncrementColumn( Item);
			}
		}
		/// <summary>
		/// Berechnet wie es mit dem globalen Überlapp ist
		/// </summary>
		/// <param name="Location"></param>
		private void PrepareNextDefaultLocation( ToolBarPersistDefaultLocation Location)
		{
			if ( iCurrentRow < Location.Row)
			{
				iCurrentY += iPreviousHeight;
				iCurrentX = 3;
				iCurrentRow = Location.Row;
				iCurrentColumn = 0;
			}

			if ( iCurrentColumn < Location.Column)
			{
				iCurrentColumn = Location.Column;
			}
		}
		/// <summary>
		/// Falls Menüleiste aufgehübscht wird
		/// </summary>
		private void WrapToNextRow()
		{
			iCurrentY += iPreviousHeight;
			iCurrentX = 3;
			++iCurrentRow;
			iCurrentColumn = 0;
		}
		/// <summary>
		/// Falls andere Programmelemente/Toolbar anfallen
		/// </summary>
		/// <param name="Item"></param>
		private void IncrementColumn( CToolStripTempItem Item)
		{
			iCurrentX += Item.Size.Width;
			++iCurrentColumn;
		}
	}
	/// <summary>
	/// Klasse beinhaltet die gesamte Toolbar-Information, um die Toolbars (im Toolbar-Container) frei anzuordnen
	/// </summary>
	public class CToolStripTempItem
	{
		public ToolStrip _item;
		public Size	_size;
		public bool	_bWasVisible;
		public bool	_bIsMenuStrip;
		public int _iUDEMemberCount;
		public int _iAllMemberCount;
		/// <summary>
		/// Konstruktor
		/// </summary>
		/// <param name="item"></param>
		public CToolStripTempItem( ToolStrip item)
		{
			_item = item;
			CalculateSize();
			_bWasVisible = _item.Visible;
			_bIsMenuStrip = _item is MenuStrip;
			item.Location = new Point( 0, 0);
			_item.Visible = false;
		}

		public bool Visible
		{
			get 
			{
				UDEToolbar UDETbItem = _item as UDEToolbar;
				if ( UDETbItem != null)
				{
					return UDETbItem.ShouldVisible;
				}

				MenuStrip menuItem = _item as MenuStrip;
				return ( menuItem != null) ? menuItem.SavedVisibleState : false;
			}
			set
			{
				UDEToolbar UDETbItem = _item as UDEToolbar;
				if ( UDETbItem != null)
				{
					UDETbItem.AlwaysUnvisible = !value;
				}
				MenuStrip menuItem = _item as MenuStrip;
				if ( menuItem != null)
				{
					menuItem.SavedVisibleState = value;
				}
			}
		}
		/// <summary>
		/// Vergleich-Operator
		/// </summary>
		/// <param name="strItemName"></param>
		/// <returns></returns>
		public bool IsThisItem( string strItemName)
		{
			return strItemName.Equals( _item.Name);
		}
		/// <summary>
		/// Gibt das aktuelle Bedienelement zurück
		/// </summary>
		public ToolStrip Item
		{
			get
			{
				return _item;
			}
		}
		/// <summary>
		/// Zugriff auf die Toolbar
		/// </summary>
		public UDEToolbar UDETbItem 
		{
			get 
			{
				return _item as UDEToolbar;
			}
		}
		/// <summary>
		/// Zugriff auf die Top-Menüleiste
		/// </summary>
		public MenuStrip MenuItem 
		{
			get 
			{
				return _item as MenuStrip;
			}
		}
		/// <summary>
		/// Wie gross ist das Bedienelement
		/// </summary>
		public Size Size
		{
			get
			{
				return _size;
			}
		}
		/// <summary>
		/// Wie viele UDE-Buttons sind vorhanden
		/// </summary>
		public int UDEMemberCount
		{
			get
			{
				return _iUDEMemberCount;
			}
		}
		/// <summary>
		/// Wie viele Buttons sind vorhanden
		/// </summary>
		public int AllMemberCount
		{
			get
			{
				return _iAllMemberCount;
			}
		}
		/// <summary>
		/// Bestimmung der Griff-Breite
		/// </summary>
		/// <returns></returns>
		private int GripWidth()
		{
			int width = 0;

			if ( _item.GripStyle == ToolStripGripStyle.Visible)
			{
				width += _item.GripMargin.Size.Width + _item.GripRectangle.Width;
			}

			return width;
		}
		/// <summary>
		/// Bestimmung der Griff-Höhe
		/// </summary>
		/// <returns></returns>
		private int GripHeight()
		{
			int height = 0;

			if ( _item.GripStyle == ToolStripGripStyle.Visible)
			{
				height += _item.GripMargin.Size.Height + _item.GripRectangle.Height;
			}

			return height;
		}
		/// <summary>
		/// Setzt die Position der Toolbar im globalen Toolbar-Container (damit sich auch alle gegenseitigen Toolbars nicht überlappen)
		/// </summary>
		/// <param name="Panel"></param>
		/// <param name="currentPos"></param>
		public void JoinPanel( ToolStripPanel Panel, Point currentPos)
		{
			_item.Location = currentPos;
			Panel.Controls.Add( _item);
		}
		/// <summary>
		/// Berechnet wie groß die Toolbar ist
		/// </summary>
		private void CalculateSize()
		{
			Orientation Horizontal_Or_Vertical = _item.Orientation;
			int width = 0;
			int height = 0;

			_iUDEMemberCount = 0;
			_iAllMemberCount = 0;
			
			if ( Horizontal_Or_Vertical == Orientation.Horizontal)
			{
				height = _item.Height;
				width = GripWidth();

				foreach ( ToolStripItem item in _item.Items)
				{
					if ( item.Size.Height > height)
					{
						height = item.Size.Height;
					}

					if ( item.GetType() == typeof( UDECustomizeButton))
					{
						width += UDECustomizeButton.c_iCustomButtonWidth;	// custom button
					}
					else
					{
						width += item.Size.Width;
					}

					UDEToolbarButton UDETbButton = item as UDEToolbarButton;
					if ( UDETbButton != null)
					{
						_iUDEMemberCount++;
					}

					UDEToolbarControl UDETbMenu = item as UDEToolbarControl;
					if ( UDETbMenu != null)
					{
						_iUDEMemberCount++;
					}

					_iAllMemberCount++;
				}
			}
			else
			{
				width = _item.Width;
				height = GripHeight();

				foreach ( ToolStripItem item in _item.Items)
				{
					if ( item.Size.Width > width)
					{
						width = item.Size.Width;
					}

					if ( item.GetType() == typeof( UDECustomizeButton))
					{
						height += UDECustomizeButton.c_iCustomButtonHeight;	// custom button
					}
					else
					{
						height += item.Size.Height;
					}

					UDEToolbarButton UDETbButton = item as UDEToolbarButton;
					if ( UDETbButton != null)
					{
						_iUDEMemberCount++;
					}

					UDEToolbarControl UDETbMenu = item as UDEToolbarControl;
					if ( UDETbMenu != null)
					{
						_iUDEMemberCount++;
					}
					
					_iAllMemberCount++;
				}
			}

			_size.Height = height;
			_size.Width = width;
		}
		/// <summary>
		/// nicht die SONST übliche toolbar
		/// </summary>
		public bool IsMenuStrip 
		{
			get 
			{
				return _bIsMenuStrip;
			}
		}
	}
}
