/*
 * Extends the framework status bar so that each panel, added once per command id, reports mouse
 * actions to the toolbar container. Each report carries the panel's command id, a Windows mouse
 * message number and a screen point. Only a right-button release and a left-button double click
 * are passed on; other buttons and single clicks are ignored.
 */
using IxmeVex.Framework.Windows.Forms.Controls;
using System.Windows.Forms;
using IxmeVex.Framework.Windows.Forms.Controls;
using System.Drawing;

namespace UDEVisualPlatform
{
    class UDEStatusBar : IxmeVex.Framework.Windows.Forms.Controls.UDEStatusBar
    {
        private UDEToolBarsContainer m_parent;

        public UDEStatusBar(UDEToolBarsContainer parent)
            : base()
        {
            m_parent = parent;
        }

        /// <summary>
        /// Returns the existing panel when one already has this id, so handlers are attached only
        /// once and the width and tooltip of a repeated request are not applied.
        /// </summary>
        public IxmeVex.Framework.Windows.Forms.Controls.UDEStatusBarPanel AddPanel(uint uiCmdId, int iPanelWidth, string stringTooltipText)
        {
            UDEStatusBarPanel newPanel = FindPanel(uiCmdId);
            if (newPanel == null)
            {
                newPanel = CreateNewPanel(uiCmdId, iPanelWidth, stringTooltipText);
                newPanel.MouseUp += new MouseEventHandler(Panel_MouseUp);
                newPanel.MouseDown += new MouseEventHandler(Panel_MouseDown);
            }

            return newPanel;
        }

        private void Panel_MouseUp(object sender, MouseEventArgs e)
        {
            UDEStatusBarPanel pPanel = sender as UDEStatusBarPanel;
            if (pPanel != null)
            {
                Point pt = new Point(e.X, e.Y);
                Rectangle panelBounds = pPanel.Bounds;
                // Event coordinates are relative to the panel, so the panel's location is added to
                // get status-bar coordinates before converting to the screen; for example (5,3) in
                // a panel at (200,0) becomes (205,3).
                pt = Point.Add(pt, new Size(panelBounds.Location));
                Point ptScreen = PointToScreen(pt);

                switch(e.Button)
                {
                    case MouseButtons.Right:
                        m_parent.ExecMouseUDECommand(pPanel.m_uiCmdId, /*WM_RBUTTONUP*/0x205, ptScreen);
                        break;
                }
            }
        }

        private void Panel_MouseDown(object sender, MouseEventArgs e)
        {
            UDEStatusBarPanel pPanel = sender as UDEStatusBarPanel;
            if (pPanel != null)
            {
                // Only the second and later presses of a multi-click are handled, so a single left
                // press sends nothing.
                if (e.Clicks >= 2)
                {
                    Point pt = new Point(e.X, e.Y);
                    Rectangle panelBounds = pPanel.Bounds;
                    pt = Point.Add(pt, new Size(panelBounds.Location));
                    Point ptScreen = PointToScreen(pt);

                    switch (e.Button)
                    {
                        case MouseButtons.Left:
                            m_parent.ExecMouseUDECommand(pPanel.m_uiCmdId, /*WM_LBUTTONDBLCLK*/0x203, ptScreen);
                            break;
                    }
                }
            }
        }
    }
}
