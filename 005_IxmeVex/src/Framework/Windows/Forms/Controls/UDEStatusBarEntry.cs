/*
 * Holds a status bar entry's width, text and tooltip as plain mutable values, and its properties
 * read and write the fields directly with no checks.
 */
namespace IxmeVex.Framework.Windows.Forms.Controls 
{
    public class UDEStatusBarEntry
    {
        private int m_iWidth;
        private string m_Text;
        private string m_Tooltip;

        /// <summary>
        /// The default entry has width zero and null text and tooltip until the properties set
        /// them.
        /// </summary>
        public UDEStatusBarEntry() 
        {
            m_iWidth = 0;
        }

        /// <summary>
        /// The tooltip is left null here and can only be set through the Tooltip property.
        /// </summary>
        public UDEStatusBarEntry(int iWidth, string text) 
        {
            m_iWidth = iWidth;
            m_Text = text;
        }

        public string Text 
        {
            get
            {
                return m_Text;
            }

            set
            {
                m_Text = value;
            }
        }

        public string Tooltip 
        {
            get 
            {
                return m_Tooltip;
            }

            set
            {
                m_Tooltip = value;
            }
        }

        public int Width 
        {
            get
            {
                return m_iWidth;
            }

            set
            {
                m_iWidth = value;
            }
        }
    }
}
