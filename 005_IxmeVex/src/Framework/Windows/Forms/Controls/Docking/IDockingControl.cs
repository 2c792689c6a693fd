using System.Drawing;

namespace IxmeVex.Framework.Windows.Forms.Controls.Docking
{
    /// <summary>
    /// What the layout records read from a docking control.
    /// </summary>
    public interface IDockingControl
    {
        string UniqueIdentifier { get; }
        DockedContainerType ContainerType { get; }
        DockingType DockingSide { get; }
        int DockPanelIndex { get; }
        int DockTabIndex { get; }
        Rectangle FrameBounds { get; }
    }

    /// <summary>
    /// What the layout records read from a dock panel.
    /// </summary>
    public interface IDockingPanel
    {
        int Dimension { get; }
        bool Tabbed { get; }
    }
}
