namespace IxmeVex.Framework.Windows.Forms.Controls
{
    public class VisibilityGroupMemberChangedArgs : System.EventArgs
    {
        public string[] m_strVisibilityGroups;
        public bool m_bCommonVisibilityGroup;

        public VisibilityGroupMemberChangedArgs(
            string strVisibilityGroup, 
            bool bCommonVisibilityGroup)
        {
            // Ok, we split the list of groups. This is needed as each tab
            // page may belong to more than one visibility group.
            if (strVisibilityGroup != null)
                m_strVisibilityGroups = strVisibilityGroup.Split('\n');
            else
                // Tab page doesn't belong to any visibility group. Clear the
                // list of visibility groups it belongs to.
                System.Array.Resize(ref m_strVisibilityGroups, 0);

            m_bCommonVisibilityGroup = bCommonVisibilityGroup;
        }

        /// <summary>
        /// Determines whether the tab page is visible in the current context
        /// or not. In order to do so, we have to check wether the tab page
        /// belongs to a specific visibility group or not. If the following
        /// condition is true, the tab page shall be painted and visible:
        /// the current visibility group is located in the list of visibility
        /// groups of the tab page.
        /// </summary>
        public bool IsVisibleContext(string strCurrentVisibilityGroup) 
        {
            if (m_bCommonVisibilityGroup == false)
            {
                // This tab page belongs to a specific visibility group. We 
                // have to figure out whether the tab page belongs to the 
                // currently selected visibility group or "context" - if the 
                // result is positive, the tab page is visible.
                for (int iIndex = 0; iIndex < m_strVisibilityGroups.Length; iIndex++)
                {
                    // The visibility group the tab page belongs to is located
                    // in the list of visibility groups.
                    if (m_strVisibilityGroups[iIndex] == strCurrentVisibilityGroup)
                        return true;
                }
                
                // The tab page doesn't belong to the specific visibility group,
                // thus it will be not visible.
                return false;
            }
            else
                // This tab page is a common one, and thus shall be visible in
                // all visibility groups or "contexts".
                return true;
        }
    }
}
