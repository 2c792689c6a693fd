/*
 * Opens the debugger's edit dialog for a breakpoint. prepare, called through
 * UdeCommand.CanExecute, stores the parameter as the selection when it is an IUDEBreakpoint.
 * Execute ignores its own parameter: it takes the stored breakpoint, gets its debugger and then
 * the core debugger's command target, and sends that target a code or data breakpoint edit command
 * carrying the breakpoint ID. CanExecute must therefore succeed before Execute does anything.
 * Dispose drops the selection and releases it if it is a COM object.
 */
using System;
using System.Runtime.InteropServices;

namespace IxmeVex.UI.Commands
{
    public class EditBreakpointCommand : UdeCommand, IDisposable
    {
        #region Protected Functions
        /// <summary>
        /// Preprocessing Function. Validates the selected object and sets the state for
        /// execution.
        /// </summary>
        /// <param name="parameter">The selected object</param>
        /// <returns>true if successful (command will then be executed)</returns>
        protected override bool prepare(object parameter)
        {
            // A parameter that is not a breakpoint stores null and returns false; UdeCommand stops
            // calling prepare once it has returned true, so a stored selection is not replaced
            // later.
            _selection = parameter as UDELib.IUDEBreakpoint;

            return _selection != null;
        }
        #endregion

        /// <summary>
        /// Brings up an Edit Fenster for the current selected object.
        /// </summary>
        /// <param name="parameter"></param>
        public override void Execute(object parameter)
        {
            UDELib.IUDEBreakpoint breakpoint = _selection as UDELib.IUDEBreakpoint;

            if (breakpoint != null)
            {
                UDELib.IUdeAccessCoreDebugger UAL = breakpoint.GetDebugger() as UDELib.IUdeAccessCoreDebugger; 

                if (UAL != null)
                {
                    UDELib.IOleCommandTarget cmdTarget = UAL.AccessCoreDebugger() as UDELib.IOleCommandTarget;

                    uint cmdID;

                    // GetType here is the breakpoint interface method returning tagBREAKPOINTTYPE,
                    // not object.GetType; every type other than Code gets the data breakpoint
                    // dialog command.
                    if (breakpoint.GetType() == UDELib.tagBREAKPOINTTYPE.BREAKPOINTTYPE_Code)
                        cmdID = Constants.CMDIDDBG_CODEBP_EDITDLG;
                    else
                        cmdID = Constants.CMDIDDBG_DATABP_EDITDLG;

                    if (cmdTarget != null)
                    {
                        Guid groupId = Constants.OLECMDID_FVDEBUG_GROUPID;
                        // The ID is boxed into a one-element object array passed as the Exec input
                        // argument.
                        object args = new object[] { breakpoint.GetId() };
                        object result = null;

                        cmdTarget.Exec(ref groupId,
                                       cmdID,
                                       Constants.OLECMDEXECOPT_DODEFAULT,
                                       ref args,
                                       ref result);

                        // Releases only the command target obtained in this call; the breakpoint
                        // stays held in _selection until Dispose.
                        if (Marshal.IsComObject(cmdTarget)) Marshal.ReleaseComObject(cmdTarget);
                    }
                }
            }
        }

        #region Destructor
        private bool disposedValue = false;

        protected virtual void Dispose(bool disposing)
        {
            if (!this.disposedValue)
            {
                UDELib.IUDEBreakpoint breakpoint = _selection as UDELib.IUDEBreakpoint;

                _selection = null;

                // Release COM-Objekt.
                if (breakpoint != null)
                {
                    // The runtime wrapper is released only when the selection is a COM object;
                    // disposedValue keeps a second Dispose call from releasing it again.
                    if (Marshal.IsComObject(breakpoint)) Marshal.ReleaseComObject(breakpoint);
                }

                this.disposedValue = true;
            }
        }

        public void Dispose()
        {
            Dispose(true);
        }
        #endregion
    }
}
