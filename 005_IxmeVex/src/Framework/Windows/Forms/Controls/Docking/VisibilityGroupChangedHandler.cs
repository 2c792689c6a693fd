/*
 * Delegate type that passes the new visibility group as a string.
 */
namespace IxmeVex.Framework.Windows.Forms.Controls.Docking
{
    public delegate void VisibilityGroupChangedHandler(string newVisibilityGroup);
}
