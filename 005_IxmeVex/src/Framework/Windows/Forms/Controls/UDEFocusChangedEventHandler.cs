/*
 * Sender-plus-arguments delegate type that carries UDEFocusChangedEventArgs.
 */
namespace IxmeVex.Framework.Windows.Forms.Controls
{
    public delegate void UDEFocusChangedEventHandler(object sender, UDEFocusChangedEventArgs e);
}
