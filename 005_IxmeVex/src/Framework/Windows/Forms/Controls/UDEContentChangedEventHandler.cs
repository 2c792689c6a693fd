/*
 * Declares a sender-plus-arguments delegate carrying UDEContentHostEventArgs, and a short-based
 * enum of three kinds numbered from zero.
 */
namespace IxmeVex.Framework.Windows.Forms.Controls
{
    public delegate void UDEContentChangedEventHandler(object sender, UDEContentHostEventArgs e);

    public enum UDEContentHostEvents : short
    {
        FrameTitleChanged = 0,
        FrameShortTitleChanged,
        FrameTooltipChanged
    };
}
