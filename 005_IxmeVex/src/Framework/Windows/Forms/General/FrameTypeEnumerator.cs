/*
 * Supplies the display names of seven frame and panel types by index, and returns null for an
 * index outside the table.
 */
namespace IxmeVex.Framework.Windows.Forms.General
{
	/// <summary>
	/// Holds the display names of the frame and panel types.
	/// </summary>
	public class FrameTypeEnumerator
	{
		private string[] m_strFrameTypeArray;
        /// <summary>
        /// Constructor used to match CIDS frame model type strings.
        /// </summary>

		public FrameTypeEnumerator()
		{
			// Each name's index is its position here, so reordering changes what Name returns for
			// existing indexes; Size reports 7.
			this.m_strFrameTypeArray = new string[7];

			this.m_strFrameTypeArray[0] = "MDI Frame Window";
			this.m_strFrameTypeArray[1] = "Floating Frame Window";
			this.m_strFrameTypeArray[2] = "Tabbed Document Panel";
            this.m_strFrameTypeArray[3] = "Left Dockbar Panel";
			this.m_strFrameTypeArray[4] = "Right Dockbar Panel";
			this.m_strFrameTypeArray[5] = "Top Dockbar Panel";
			this.m_strFrameTypeArray[6] = "Bottom Dockbar Panel";
		}
        /// <summary>
        /// Property which returns the size of the internal string array.
        /// </summary>
		public int Size
		{
			get
			{
				return this.m_strFrameTypeArray.Length;
			}
		}

        /// <summary>
        /// Function to return a named string to the client.
        /// </summary>
        /// <param name="iIndex"></param>
        /// <returns></returns>
		public string Name(int iIndex)
		{
			// For example, Name(6) returns "Bottom Dockbar Panel", while Name(7) or Name(-1)
			// returns null instead of throwing.
			if ((iIndex >= 0) && (iIndex < this.m_strFrameTypeArray.Length))
			{
				return this.m_strFrameTypeArray[iIndex];
			}
			else
				return null;
		}
	}
}
