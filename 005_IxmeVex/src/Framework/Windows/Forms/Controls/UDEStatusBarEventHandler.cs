/*
 * Declares a sender-plus-arguments delegate carrying UDEStatusBarEventArgs, and a short-based enum
 * of two kinds numbered from zero.
 */
namespace IxmeVex.Framework.Windows.Forms.Controls
{
    public delegate void UDEStatusBarEventHandler(object sender, UDEStatusBarEventArgs e);

    public enum UDEStatusBarEvents : short
    {
        PanelTextChanged = 0,
        PanelTooltipChanged
    };
}
