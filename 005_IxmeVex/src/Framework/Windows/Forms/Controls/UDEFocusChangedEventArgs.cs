/*
 * Event data carrying one flag that tells handlers whether focus changed.
 */
namespace IxmeVex.Framework.Windows.Forms.Controls
{
	public class UDEFocusChangedEventArgs : System.EventArgs
	{
		public bool m_FocusChanged;
		
		public UDEFocusChangedEventArgs(bool bFocusChanged)
		{
			m_FocusChanged = bFocusChanged;
		}
	}
}
