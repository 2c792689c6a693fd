using System.Windows.Forms;

namespace UDETraceUseCasesViewServer
{
    /// <summary>
    /// Implementation of a helper class for UDE Inst Info managed view server
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public class UDEInstInfoHelper : IxmeVex.Storage.UDEInstInfoHelperBase
    {
        /// <summary>
        /// Internal data member, which holds the help file name of Inst Info 
        /// </summary>
        private string _HelpFile;

        /// <summary>
        /// Standard constructor
        /// </summary>
        public UDEInstInfoHelper()
        {
            _HelpFile = HelpRootPath + @"\" + NetViewServerHelpId.HelpFileName;
        }

        /// <summary>
        /// Method to show help topic as popup window.
        /// </summary>
        /// <param name="parentCtrl">Defines the parent control, for positoning the help popup window</param>
        /// <param name="eHelpId">Defines the current help user's wants to get</param>
        public void ShowHelpTopic(Control parentCtrl, NetViewServerHelpId.HelpIdEnum eHelpId)
        {
            Help.ShowHelp(parentCtrl, _HelpFile, HelpNavigator.TopicId, NetViewServerHelpId.HelpIdString(eHelpId));
        }

        /// <summary>
        /// Method to show an help popup window for the ProfilingWindow
        /// </summary>
        /// <param name="parentCtrl">Defines the parent control, for positoning the help popup window</param>
        /// <param name="eHelpId">Defines the current help user's wants to get</param>
        /// <param name="bTraceMode">Defines, if CFT information is available.</param>
        public void ShowHelpTopicProfiling(Control parentCtrl, NetViewServerHelpId.HelpIdEnum eHelpId, bool bTraceMode)
        {
            Help.ShowHelp(parentCtrl, _HelpFile, HelpNavigator.TopicId, NetViewServerHelpId.HelpIdProfilingString(eHelpId, bTraceMode));
        }

    }

}
