using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace IxmeVex.Framework.Windows.Forms.Controls
{
    /// <summary>
    /// Ein einzelnes Panel mit der Kommandonummer "uiCmdId" - globale Eigenschaften für alle UDEStatusbar-Instanzen
    /// </summary>
    public class UDEStatusBarPanel : ToolStripStatusLabel
    {
        // public variables
        // =================
        public uint m_uiCmdId;

        public UDEStatusBarPanel(uint uiCmdId) : 
                base() 
        {
			m_uiCmdId = uiCmdId;
		}
        public UDEStatusBarPanel(uint uiCmdId, string stringTooltipText) : 
                    base() 
        {
			m_uiCmdId = uiCmdId;
			if ( stringTooltipText.Length > 0)
			{
				this.AutoToolTip = false;
				this.ToolTipText = stringTooltipText;
			}
		}
    }
    /// <summary>
    /// Klasse für die Statusbar
    /// </summary>
    public class UDEStatusBar : StatusStrip
    {
		public const uint WM_RBUTTONUP =		0x0205;
		public const uint WM_LBUTTONDBLCLK =	0x0203;

        public UDEStatusBar() :
            base()
        {
			Name = "Platform Status Bar";
			Text = "Status Bar";
			TabIndex = 0;
		}
		/// <summary>
		/// Findet das Panel mit der Kommandonummer "uiCmdId".
		/// </summary>
		/// <param name="uiCmdId"></param>
		/// <returns></returns>
		public UDEStatusBarPanel FindPanel( uint uiCmdId)
		{
            UDEStatusBarPanel ret = null;

			foreach ( var item in Items)
			{
				UDEStatusBarPanel panel = item as UDEStatusBarPanel;
				if ( panel != null && panel.m_uiCmdId == uiCmdId)
				{
					ret = panel;
					break;
				}
			}

			return ret;
		}
		/// <summary>
		/// Höert an die letzte Stelle ein Panel ran
		/// </summary>
		/// <param name="uiCmdId"></param>
		/// <returns></returns>
		public UDEStatusBarPanel AddPanel( uint uiCmdId)
		{
			UDEStatusBarPanel newPanel = FindPanel( uiCmdId);

			if ( newPanel == null)
			{
				newPanel = new UDEStatusBarPanel( uiCmdId);
				Items.Add( newPanel);
			}

			return( newPanel);
		}
        /// <summary>
        /// Hängt ein Panel mit den angegebenen Eigenschaften an die letzte Stelle
        /// </summary>
        /// <param name="uiCmdId"></param>
        /// <param name="stringTooltipText"></param>
        /// <returns></returns>
        public UDEStatusBarPanel AddPanel(uint uiCmdId, string stringTooltipText)
        {
			UDEStatusBarPanel newPanel = FindPanel( uiCmdId);
			if ( newPanel == null)
			{
				newPanel = new UDEStatusBarPanel( uiCmdId, stringTooltipText);
				Items.Add( newPanel);
			}
			return( newPanel);
		}
		/// <summary>
		/// Erzeugt ein neues Panel mit den angegebenen Eigenschaften
		/// </summary>
		/// <param name="uiCmdId"></param>
		/// <param name="iPanelWidth"></param>
		/// <param name="stringTooltipText"></param>
		/// <returns></returns>
		public UDEStatusBarPanel CreateNewPanel( uint uiCmdId, int iPanelWidth, string stringTooltipText)
		{
			UDEStatusBarPanel newPanel = new UDEStatusBarPanel( uiCmdId, stringTooltipText);

			newPanel.Width = iPanelWidth;
			newPanel.AutoSize = ( iPanelWidth > 0) ? false : true;
			newPanel.Margin = new System.Windows.Forms.Padding( 2, 3, 1, 1);

			if ( uiCmdId != 0)
			{
				newPanel.Anchor = AnchorStyles.Right;
				newPanel.BorderStyle = Border3DStyle.SunkenInner;
				newPanel.BorderSides = ToolStripStatusLabelBorderSides.All;
				newPanel.Alignment = ToolStripItemAlignment.Right;
			}
			else
			{
				newPanel.Anchor = AnchorStyles.Left;
				newPanel.Alignment = ToolStripItemAlignment.Left;
				newPanel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			}
			newPanel.Size = new Size( iPanelWidth, 10);
			Items.Add( newPanel);
			AdjustSize( this.Size.Width);

			return( newPanel);
		}
		/// <summary>
		/// Anpassungsvorgang für die Panels, um das erste Panel schlank wie möglich zu halten
		/// und notwendig bei Nutzung von Programmen auf dem Tablet (da ändert sich die Bildschirmauflösung)
		/// </summary>
		public void AdjustSize( int iWidth)
		{
			int iNeededPanelOutside = 0; 
			bool bTheFirstOneOllowed = false;
			foreach ( ToolStripStatusLabel panel in Items) 
			{
				if ( bTheFirstOneOllowed) 
				{
					iNeededPanelOutside += panel.Width + 3;
				}
				bTheFirstOneOllowed = true;
			}

			if ( Items.Count > 0) 
			{
				ToolStripStatusLabel mainPanel = Items[0] as ToolStripStatusLabel;
				if ( mainPanel != null)
				{
					mainPanel.Width = iWidth - iNeededPanelOutside - Padding.Horizontal - mainPanel.Margin.Horizontal;
					PerformLayout();
				}
			}
		}
		/// <summary>
		/// Löscht ein Panel aus der angezeigten Statusleiste
		/// </summary>
		/// <param name="uiCmdId"></param>
		/// <returns></returns>
		public bool RemovePanel( uint uiCmdId)
		{
			UDEStatusBarPanel panel = FindPanel( uiCmdId);
			if ( panel != null)
			{
				Items.Remove( panel);
				return true;
			}
			return false;
		}
		/// <summary>
		/// Aktualisiert die Panel-Informationen
		/// </summary>
		/// <param name="uiCmdId"></param>
		/// <param name="iPanelWidth"></param>
		/// <param name="stringPanelText"></param>
		/// <param name="ulNewColor"></param>
		/// <returns></returns>
		public bool UpdatePanelText( uint uiCmdId, int iPanelWidth, string stringPanelText, uint ulNewColor)
		{
			UDEStatusBarPanel panel = FindPanel( uiCmdId);
			if ( panel != null)
			{
				if ( panel.m_uiCmdId != 0)
				{
					if ( iPanelWidth > 0)
					{
						panel.Width = iPanelWidth;
					}
					panel.AutoSize = ( iPanelWidth > 0) ? false : true;
				}
				if ( ulNewColor != 0)
				{
					int red = (int)ulNewColor & 0x000000FF;
					int green = ((int)ulNewColor & 0x0000FF00) >> 8;
					int blue = ((int)ulNewColor & 0x00FF0000) >> 16;
					Color toolTipColor = Color.FromArgb( 255, red, green, blue);
					panel.BackColor = toolTipColor;
				}

                panel.Text = stringPanelText;
                AdjustSize(Size.Width);

				return true;
			}

			return false;
		}
        /// <summary>
        ///  Aktualisiert den Panel-Tooltip 
        /// </summary>
        /// <param name="uiCmdId"></param>
        /// <param name="stringTooltipText"></param>
        /// <returns></returns>
        public bool UpdatePanelTooltip(uint uiCmdId, string stringTooltipText)
        {
			UDEStatusBarPanel panel = FindPanel( uiCmdId);
			if ( panel != null)
			{
				if ( stringTooltipText.Length > 0)
				{
					panel.AutoToolTip = false;
					panel.ToolTipText = stringTooltipText;
				}
				else
				{
					panel.AutoToolTip = true;
					panel.ToolTipText = "";
				}
				return true;
			}
			return false;
		}
    }
}
