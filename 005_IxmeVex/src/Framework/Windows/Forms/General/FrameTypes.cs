/*
 * Enumerates frame kinds: MDI, floating, tabbed document, and a docking panel on each of four
 * edges.
 */
namespace IxmeVex.Framework.Windows.Forms.General
{
    public enum FrameTypes
    {
        MDIFrame = 0,
        FloatingFrame = 1,
        TabbedDocument = 2,
        DockingPanelLeft = 3,
        DockingPanelRight = 4,
        DockingPanelTop = 5,
        DockingPanelBottom = 6
    }
}
