using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace IxmeVex.Framework.Windows.Forms.Controls
{
    /// <summary>
    /// Klasse für die Toolbars. Eine Toolbar beinhaltet verschiedenene Buttons, die über einen Befehlsnamen (per uiMenuId)
    /// angesprochen werden.
    /// </summary>
    public class UDEToolbar : ToolStrip
    {
        // private members
        private UDECustomizeButton _customizeBar;
        protected bool _bSuspendLayoutRequest;
        private bool _bAlwaysUnvisible;
        private int _iActButtonAddCount;

        // protected variables:
        protected bool _bRestoreVisibleState;
        
        // public variables
        // =================
        /// <summary>
        /// Menu entry group: from 0 to 999
        /// </summary>
        public uint m_uiMenuCat;

        protected override void WndProc(ref Message m)
        {
            if (m.Msg == 0x21)  //WM_MOUSEACTIVATE
            {
                DefWndProc(ref m);
                return;
            }
            base.WndProc(ref m);
        }
        public UDEToolbar( string name, string text) :
            base()
        {
            Name = name;
            Text = text;
            m_uiMenuCat = 0;

            _bSuspendLayoutRequest = false;

            _customizeBar = new UDECustomizeButton( this);
            Items.Add( _customizeBar);

            ToolStripOverflowButton buttonOverflow = OverflowButton;
            if (buttonOverflow != null)
            {
                buttonOverflow.ToolTipText = "Customize";
            }

            buttonOverflow.MouseUp += new System.Windows.Forms.MouseEventHandler( button_OverflowButtonMouseUp);
        }
        public UDEToolbar( string name, string text, uint uiMenuCat) :
                base() 
        {
            Name = name;
            Text = text;
            m_uiMenuCat = uiMenuCat;

			_bSuspendLayoutRequest = false;

			_customizeBar = new UDECustomizeButton( this);
            Items.Add( _customizeBar);

            ToolStripOverflowButton buttonOverflow = OverflowButton;
            if (buttonOverflow != null)
            {
                buttonOverflow.ToolTipText = "Customize";
            }

            buttonOverflow.MouseUp += new System.Windows.Forms.MouseEventHandler( button_OverflowButtonMouseUp);
        }
        /// <summary>
        /// Zugriff auf die Item-Statusinformation
        /// </summary>
        public bool RestoreVisibleState 
        {
            get 
            {
                return _bRestoreVisibleState;
            }
            set 
            {
                _bRestoreVisibleState = value;
            }
        }
        /// <summary>
        /// Falls auf den Overflow-Button rechtsgeklickt wird, erscheint das Kontextmenu
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void button_OverflowButtonMouseUp( object sender, MouseEventArgs e)
        {
            ToolStripOverflowButton overflowButton = sender as ToolStripOverflowButton;
            if ( e.Button == System.Windows.Forms.MouseButtons.Right && overflowButton != null)
            {
				Point ptMenu = new Point( e.X, e.Y);
                Rectangle rectOverflowButton = overflowButton.Bounds;
                ptMenu = Point.Add(ptMenu, (System.Drawing.Size)rectOverflowButton.Location);
				Point p = PointToScreen( ptMenu);

                UDEToolbarContextMenu toolbarContextMenu = new UDEToolbarContextMenu( null, this);
                toolbarContextMenu.Show( p);
			}
		}

		/// <summary>
		/// Layout-Engine wird abgeschaltet. Der Vorgang ist besonders wichtig wenn viele Items verschoben, hinzugefügt, weggenommen....
		/// werden sollen. Ohne diesen Aufruf (und passender Rückschaltung der Layout-Engine) wäre ein flüssiges Arbeiten unmöglich.
		/// </summary>
		public void SuspendLayoutEngine()
		{
			if ( false == _bSuspendLayoutRequest)
			{
				ApplyVisibilityFlag( false);
				this.SuspendLayout();
            }

			_bSuspendLayoutRequest = true;
            Visible = false;
            _iActButtonAddCount = 0;
		}
		/// <summary>
		/// Layout-Engine wird wieder aktiviert und das Bedienteil dem Layout-Vorgang neu angepasst.
		/// </summary>
		public void ResumeLayoutEngine()
		{
			_bSuspendLayoutRequest = false;
            if (ShouldVisible)
            {
                Visible = true;
            }

            for (int i = 0; i < _iActButtonAddCount; i++)
            {
                this.ResumeLayout();
            }
            _iActButtonAddCount = 0;

            if (_bRestoreVisibleState)
            {
                ApplyVisibilityFlag(true);
                _bRestoreVisibleState = false;
            }

            this.ResumeLayout(false);
            this.PerformLayout();
		}
        /// <summary>
        /// Entfernt einen Button aus der Toolbar (anhand seiner MenüId) und ändert dann den Zustand, aus Visible/Unvisible
        /// Sollte der Fall eintreten, dass nur noch ein Button (tribble der Customize-Button) vorhanden ist
        /// </summary>
        /// <param name="uiMenuId"></param>
        /// <returns></returns>
        public UDEToolbarButton RemoveButton(uint uiMenuId)
        {
            foreach (var item in Items)
            {
                UDEToolbarButton button = item as UDEToolbarButton;
                if ( button != null && button.IsThisMenuId( uiMenuId))
                {
                    Items.Remove( button);

                    RemoveObsoleteSeparators();
                    if ( ShouldUnvisible && false == _bSuspendLayoutRequest)
                    {
                        Visible = false;
                    }

                    return button;
                }
            }

            return null;
        }
        /// <summary>
		/// Fügt einen neuen Button mit dem Namen "name", dem angezeigtem Text "text" und 
        /// der Kommandonummer"uiMenuId" in die Toolbar ein und setzt den Zustand des Bedienteils angepasst
        /// (von Visible oder Unvisible)
        /// </summary>
        /// <param name="name"></param>
        /// <param name="text"></param>
        /// <param name="uiMenuId"></param>
        /// <returns></returns>
        public UDEToolbarButton AddButton(string name, string text, uint uiMenuId)
        {
            UDEToolbarButton button = Items[name] as UDEToolbarButton;
            if (null == button)
            {
                button = new UDEToolbarButton(name, text, uiMenuId);

                if (_bSuspendLayoutRequest)
				{
					_iActButtonAddCount++;
				}
				else
				{
					this.ResumeLayout();
				}
                
                Items.Add( button);
                if (ShouldVisible && false == _bSuspendLayoutRequest)
				{
					Visible = true;
				}
			}

            return button;
        }
        /// <summary>
        /// Findet den Button mit der Kommandonummer "uiMenuId"
        /// </summary>
        /// <param name="uiMenuId"></param>
        /// <returns></returns>
        public UDEToolbarButton FindButton( uint uiMenuId)
        {
            foreach ( var item in Items)
            {
                UDEToolbarButton button = item as UDEToolbarButton; 
                if (button != null && button.IsThisMenuId( uiMenuId))
                {
                    return button;
                }
            }

            return null;
        }
        /// <summary>
        /// Setzt die Statusinformation in und ausserhalb der Toolbar (für alle Toolbar-Elemente)
        /// </summary>
        /// <param name="bRestore"></param>
        public void ApplyVisibilityFlag( bool bRestore)
        {
            foreach ( var item in Items)
            {
                UDEToolbarButton button = item as UDEToolbarButton;
                if ( button != null)
                {
                    button.ApplyVisibilityFlag( bRestore);
                }

                UDEToolbarControl menu = item as UDEToolbarControl;
                if ( menu != null)
                {
                    menu.ApplyVisibilityFlag( bRestore);
                }
            }
        }
        /// <summary>
        /// Fügt einen Trennstrich ein
        /// </summary>
        /// <returns></returns>
        public ToolStripSeparator AddSeparator()
        {
			if ( Items.Count > 1)
			{
				Type typeLast = Items[Items.Count-1].GetType();
				if ( !typeLast.Name.Equals( "ToolStripSeparator") && !typeLast.Name.Equals( "UDECustomizeButton"))
                {
					ToolStripSeparator separator = new ToolStripSeparator();
					Items.Add( separator);
					
					if ( ShouldVisible && false == _bSuspendLayoutRequest)
					{
						Visible = true;
					}

                    return separator;
				}
			}

            return null;
        }
        /// <summary>
        /// Prüft unter Anderm, ob die Toolbar zurzeit ausgeblendet ist/wird
        /// </summary>
        public bool LayoutSuspended
        {
            get 
            {
                return _bSuspendLayoutRequest;
            }
            set 
            {
                _bSuspendLayoutRequest = value;
            }
        }
        /// <summary>
        /// Setzt/prüft den Zustand der Toolbar (immer unsichtbar - auch wenn Buttons vorhanden sind)
        /// </summary>
        public bool AlwaysUnvisible 
        {
            get 
            {
                return _bAlwaysUnvisible;
            }
            set 
            {
                bool currentValue = _bAlwaysUnvisible;

                _bAlwaysUnvisible = value;
                if ( _bAlwaysUnvisible != currentValue)
                {
                    if ( Visible && ShouldUnvisible)
                    {
                        Visible = false;
                        toolStripGlobalVisible( false);
                    }
                    else if ( !Visible && ShouldVisible && false == _bSuspendLayoutRequest)
                    {
                        Visible = true;
                        toolStripGlobalVisible( true);
                    }
                }
            }
        }
        /// <summary>
        /// Setzt die globale Sichtbarkeit (für die Toolbar)
        /// </summary>
        /// <param name="bVisisble"></param>
        private void toolStripGlobalVisible( bool bVisisble)
        {
            foreach ( ToolStripItem item in Items)
            {
                UDEToolbarButton toolStripBtn = item as UDEToolbarButton;
                if ( toolStripBtn != null && item.Visible != bVisisble)
                {
                    item.Visible = bVisisble;
                }
                UDEToolbarControl toolStripControl = item as UDEToolbarControl;
                if ( toolStripControl != null && item.Visible != bVisisble) 
                {
                    item.Visible = bVisisble;
                }
            }
        }
        /// <summary>
        /// Schaltet (global für alle Toolbar-Buttons) die Shortcuts ein/aus (Strg+N etc.)
        /// </summary>
        public bool ShowShortcuts
        {
            set
            {
				foreach ( var item in Items)
				{
					UDEToolbarButton button = item as UDEToolbarButton;
					if ( button != null)
					{
						button.AppendAccelerator = value;
					}
				}
			}
		}
		/// <summary>
		/// Entfernt alle überflüssig gewordenen Seperatoren :-))
		/// </summary>
		protected void RemoveObsoleteSeparators()
		{
			bool bInvestigate = true;

			while ( bInvestigate)
			{
				int index = -1;
				bInvestigate = false;
				bool bLastItemWasSeperator = false;

				foreach ( ToolStripItem item in Items)
				{
					ToolStripSeparator sep = item as ToolStripSeparator;
					if ( sep != null)
					{
						if ( bLastItemWasSeperator)
						{
							Items.Remove( item);
							bInvestigate = true;
							break;
						}
						index = Items.IndexOf( item);
						bLastItemWasSeperator = true;
					}
					else
					{
						bLastItemWasSeperator = false;
					}
				}
				if ( bLastItemWasSeperator && Items.Count <= 2)
				{
					Items.Remove( Items[index]);
				}
			}

			if ( ShouldUnvisible)
			{
				Visible = false;
			}
		}
        /// <summary>
        /// Zugriff auf den Sichtbarkeit-Zustand (wenn ein anderer Button als die Seperator's vorhanden sind)
        /// </summary>
		public bool ShouldVisible
        {
			get 
			{
				return ( Items.Count > 1 && _bAlwaysUnvisible == false);
			}
        }
        /// <summary>
        /// Zugriff auf den Visible -> Unvisible Zustand (wenn nur noch Seperator vorhanden sind)
        /// </summary>
        public bool ShouldUnvisible
        {
            get 
            {
                return ( (Items.Count <= 1) || _bAlwaysUnvisible == true);
            }
        }
        /// <summary>
        /// Vergleich-Operator
        /// </summary>
        /// <param name="uiMenuCat"></param>
        /// <returns></returns>
        public bool IsThisMenuCat( uint uiMenuCat)
        {
            return ( m_uiMenuCat == uiMenuCat);
        }
    }
}
