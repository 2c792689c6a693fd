/*
 * Sender-plus-arguments delegate type that carries UDEParentResizeArgs.
 */
namespace IxmeVex.Framework.Windows.Forms.Controls
{
    public delegate void UDEFrameResizeEventHandler(object sender, UDEParentResizeArgs e);
}
