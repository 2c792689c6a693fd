/*
 * Enumerates floating plus four edges, with Floating as the zero default value.
 */
namespace IxmeVex.Framework.Windows.Forms.Controls.Docking
{
    public enum DockingType
    {
        Floating = 0,
        Left = 1,
        Right = 2,
        Top = 3,
        Bottom = 4
    }
}
