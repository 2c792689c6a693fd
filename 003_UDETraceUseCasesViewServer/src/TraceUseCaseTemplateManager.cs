/*
 * Holds a use-case trace template library for a native host and opens a modal management dialog
 * owned by the host's window. The host assigns the library through TemplateLibraryObject before
 * calling ShowTemplateManagementDialog. The dialog is given this manager, whose getter exposes the
 * stored library.
 */
using System;
using System.Runtime.InteropServices;
using System.Windows.Forms;

using IxmeVex.NetViewSrv;

namespace UDETraceUseCasesViewServer
{
    // Class TraceUseCaseTemplateManager
    [ComVisible(true)]
    [ClassInterface(ClassInterfaceType.None)]
    [Guid("4011BA19-3D54-4cc4-BF99-F1900A775033")]
    [ProgId("UEC.UseCaseTemplateMgrObj.5.2")]
    public class TraceUseCaseTemplateManager : UDELib.IUECUseCaseTraceTemplateManagement
    {
        /// <summary>
        /// Stays null until the setter assigns a value that implements the library interface.
        /// </summary>
        private UDELib.IUECUseCaseTraceTemplateLibrary _pUseCaseTemplateLibMgr = null;

        // For COM Registration we need to define an explicit default constructor
        public TraceUseCaseTemplateManager()
        { }

        #region IUECUseCaseTraceTemplateManagementMembers

        public void ShowTemplateManagementDialog(int WindowHandle)
        {
            TraceUseCaseTemplateMgrDialog dialog = new TraceUseCaseTemplateMgrDialog(this);

            // wrap the calling window into a Wrapper (to be used as owner of the Managed Windows Dlg)
            WindowWrapper mainWindow = new WindowWrapper(new IntPtr(WindowHandle));
            // ShowDialog blocks until the dialog closes, so Cleanup runs only after the user
            // dismisses it.
            dialog.ShowDialog(mainWindow);

            // Clean up all unmanaged resources
            dialog.Cleanup();
            
        }

        public object TemplateLibraryObject
        {
            set
            {
                if (_pUseCaseTemplateLibMgr != null)
                {
                    // Releases the previous COM reference before replacing it; a plain managed
                    // object is simply dropped.
                    if (Marshal.IsComObject(_pUseCaseTemplateLibMgr)) Marshal.ReleaseComObject(_pUseCaseTemplateLibMgr);
                    _pUseCaseTemplateLibMgr = null;
                }
                if (value != null)
                {
                    // Because of "as", a value lacking the interface leaves the field null instead
                    // of throwing.
                    _pUseCaseTemplateLibMgr = value as UDELib.IUECUseCaseTraceTemplateLibrary;
                }
            }
        }

        public UDELib.IUECUseCaseTraceTemplateLibrary UECUseCaseTraceTemplateLibrary
        {
            get { return _pUseCaseTemplateLibMgr; }
        }


        #endregion



    }

}
