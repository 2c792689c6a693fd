/*
 * Sender-plus-arguments delegate type that carries UDETabColorArgs.
 */
namespace IxmeVex.Framework.Windows.Forms.Controls
{
    public delegate void UDETabColorChangedEventHandler(object sender, UDETabColorArgs e);
}
