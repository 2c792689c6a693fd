/*
 * Internal delegate type that takes one DockingControl argument and returns nothing.
 */
namespace IxmeVex.Framework.Windows.Forms.Controls.Docking
{
    internal delegate void AutoHideByContextChangedHandler(DockingControl control);
}
