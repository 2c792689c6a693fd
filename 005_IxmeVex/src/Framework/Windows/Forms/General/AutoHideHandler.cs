/*
 * Delegate type that receives the AutoHideControlHandler passed as its sender.
 */
namespace IxmeVex.Framework.Windows.Forms.General
{
    public delegate void AutoHideHandler(AutoHideControlHandler sender);
}
