using System.Drawing;

namespace IxmeVex.Framework.Windows.Forms.Controls
{
    /// <summary>
    /// This class will be used to transfer the new size of the
    /// parent frame.
    /// </summary>
    public class UDEParentResizeArgs : System.EventArgs
    {
        // Specifies the new size of the parent frame.
        public Size m_NewSize;
        
        public UDEParentResizeArgs(Size NewSize)
        {
            m_NewSize = NewSize;
        }
    }
}
