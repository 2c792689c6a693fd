/*
 * Delegate type that passes a DockingManagerControl together with the bDiscardChanges flag.
 */
namespace IxmeVex.Framework.Windows.Forms.Controls.Docking
{
    public delegate void DiscardLayoutChangesHandler(DockingManagerControl control, bool bDiscardChanges);
}
