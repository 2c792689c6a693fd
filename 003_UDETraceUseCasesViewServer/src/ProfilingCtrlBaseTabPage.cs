using System;
using System.Windows.Forms;
using IxmeVex.Storage;


namespace UDETraceUseCasesViewServer
{
    [System.Runtime.InteropServices.ComVisible(false)]
    public class ProfilingCtrlBaseTabPage : TabPage
    {
        /// <summary>
        /// Member variable, holding the ProfilingWindow view server object
        /// </summary>
        private ProfilingWindow _ViewServer;
        
        /// <summary>
        /// Default constructor
        /// </summary>
        public ProfilingCtrlBaseTabPage()
        {
        }

        /// <summary>
        /// Member Set/Get method for _ViewServer member variable
        /// </summary>
        public ProfilingWindow ViewServer
        {
            get { return _ViewServer; }
            set 
            {
                if ((null == value) && (null != _ViewServer))
                {
                    _RemoveViewServer();
                }

                _ViewServer = value;
                if (null == _ViewServer)
                {
                    _ViewServerRemoved();
                }
                else
                {
                    _NewViewServerAvailable();
                }
            }
        }

        /// <summary>
        /// Method notify the derived class the availibility of a new
        /// view server object
        /// </summary>
        protected virtual void _NewViewServerAvailable()
        {
        }

        /// <summary>
        /// Method notify the derived class, that the view server object
        /// was removed
        /// </summary>
        protected virtual void _ViewServerRemoved()
        {
        }

        /// <summary>
        /// Method notify the derived class for invalidation of the current
        /// view server object
        /// </summary>
        protected virtual void _RemoveViewServer()
        {
        }

        /// <summary>
        /// Method the derived classes implements to init itself and the base
        /// class can update other members, if eg the target is available.
        /// </summary>
        public bool InitPage()
        {
            if (null != _ViewServer)
            {
                try
                {
                    return _InitPage();
                }
                catch (Exception)
                {
                }
            }

            return true;
        }


        public virtual void RestoreSetting()
        {

        }

        public virtual void StoreSetting()
        {

        }

        /// <summary>
        /// Method the derived classes should implement for cleanup on target
        /// </summary>
        public virtual void CleanupPage()
        {
        }


        public virtual void RefreshPage()
        {
            
        }

        /// <summary>
        /// Method the derived classes implement to init itself and the base
        /// class can update other members, if eg the target is available.
        /// </summary>
        protected virtual bool _InitPage()
        {
            return true;
        }

        /// <summary>
        /// Method the derived classes implemente for clearing the page contents
        /// </summary>
        public virtual void ClearPage()
        {
        }

        /// <summary>
        /// Method the derived classes give an opportunity f
        /// or fill own context popup menu entries
        /// </summary>
        /// <param name="tabContextMenu">The popup context menu</param>
        public virtual void FillContextMenu(ContextMenuStrip tabContextMenu)
        { }

        /// <summary>
        /// Method the derived classes implement for printing
        /// </summary>
        public virtual void Print()
        {
        }

        /// <summary>
        /// Method the derived classes implement for copy available content to the clipboard
        /// </summary>
        public virtual void Copy()
        {
        }


        /// <summary>
        /// Method the derived classes implement to check, if
        /// this TabPage supports printing
        /// </summary>
        public virtual bool SupportPrint
        {
            get { return false; }
        }

        /// <summary>
        /// Method the derived classes implement to check, if
        /// this TabPage supports copy operations
        /// </summary>
        public virtual bool SupportCopy
        {
            get { return false; }
        }

        /// <summary>
        /// Method, the derived class overrides to give a specific help topic which should be shown
        /// after the F1 key was pressed while the tab page is active
        /// </summary>
        /// <returns>Help Id for the appropriate topic</returns>
        public virtual NetViewServerHelpId.HelpIdEnum GetHelpTopicId()
        {
            return NetViewServerHelpId.HelpIdEnum.Main;
        }


    }
}
