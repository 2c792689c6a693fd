using UdeBaseLib;

namespace IxmeVex.Framework.Windows.Forms.Controls
{
    /// <summary>
    /// This class will be used to save information such as
    /// which string shall be updated, type of the panel event
    /// and the new string value.
    /// </summary>
    public class UDEStatusBarEventArgs : System.EventArgs
    {
        // Specifies the event that occurred.
        public UDEStatusBarEvents m_PanelEventType;
        // Specifies the new (changed) panel string.
        public string m_PanelString;     
        // Specifies the index of the panel.
        public int m_PanelIndex;
        // Specifies the width of the new text, in pixels.
        public int m_PanelWidth;

        public UDEStatusBarEventArgs(string newString, int iPanelIndex) 
        {
            m_PanelString = newString; 
            m_PanelIndex = iPanelIndex;
            m_PanelWidth = 0;
            m_PanelEventType = UDEStatusBarEvents.PanelTooltipChanged;
        }

        public UDEStatusBarEventArgs(string newString, int iPanelIndex, 
            int iPanelWidth) 
        {
            m_PanelString = newString; 
            m_PanelIndex = iPanelIndex;
            m_PanelWidth = iPanelWidth;
            m_PanelEventType = UDEStatusBarEvents.PanelTextChanged;
        }

        public bool IsNewPanelText() 
        {
            return (m_PanelEventType == UDEStatusBarEvents.PanelTextChanged);
        }

        public bool IsNewTooltipText() 
        {
            return (m_PanelEventType == UDEStatusBarEvents.PanelTooltipChanged);
        }
    }
}
