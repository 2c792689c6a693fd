/*
 * Delegate type that passes a new mode as a single boolean value.
 */
namespace IxmeVex.Framework.Windows.Forms.Controls.Docking
{
    public delegate void VisibilityGroupModeChangedHandler(bool bNewMode);
}
