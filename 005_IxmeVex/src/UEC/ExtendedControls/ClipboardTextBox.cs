using System.Windows.Forms;

namespace IxmeVex.UEC.ExtendedControls
{
    /// <summary>
    /// TextBox of the config block edit controls; the TextBox itself does copy, cut, paste and undo.
    /// </summary>
    public class ClipboardTextBox : TextBox, IClipboard
    {
    }
}
