/*
 * Event data carrying a single tab color to handlers, stored as given.
 */
using System.Drawing;

namespace IxmeVex.Framework.Windows.Forms.Controls
{
    public class UDETabColorArgs : System.EventArgs
    {
        public Color m_TabColor;

        public UDETabColorArgs(Color TabColor) 
        {
            m_TabColor = TabColor;
        }
    }
}
