using UdeBaseLib;

namespace IxmeVex.Framework.Windows.Forms.Controls
{
    /// <summary>
    /// This class will be used to save information such as
    /// which string shall be updated, type of the host event
    /// and the new string value.
    /// </summary>
    public class UDEContentHostEventArgs : System.EventArgs
    {
        // Specifies the event that occurred.
        public UDEContentHostEvents m_HostEventType; 
        // Specifies the new (changed) frame value.
        public string m_NewFrameString;

        public UDEContentHostEventArgs( 
            string newString, 
            UDEContentHostEvents HostEventType)
        {
            m_NewFrameString = newString; 
            m_HostEventType = HostEventType;
        }

        public bool IsNewTitle()
        {
            return (m_HostEventType == UDEContentHostEvents.FrameTitleChanged);
        }

        public bool IsNewShortTitle() 
        {
            return (m_HostEventType == UDEContentHostEvents.FrameShortTitleChanged);
        }

        public bool IsNewTooltip() 
        {
            return (m_HostEventType == UDEContentHostEvents.FrameTooltipChanged);
        }
    }
}
