/*
 * Forwards each callback of the _UECUseCaseTemplateCollectionEvents interface to the matching
 * method on the ProfilingWindow supplied at construction, with no state of its own beyond that
 * reference.
 */
using System;
using System.Runtime.InteropServices;

using UDELib;

namespace UDETraceUseCasesViewServer
{
    /// <summary>
    /// Events interface implementation for use case template collection callbacks.
    /// </summary>
    [ComVisible(false)]
    public class UseCaseTemplateCollectionEvents : _UECUseCaseTemplateCollectionEvents
    {
        /// <summary>
        /// Every callback dereferences this without a check, so a null window passed to the
        /// constructor makes each notification throw NullReferenceException.
        /// </summary>
        protected ProfilingWindow _ProfilingWindow;

        public UseCaseTemplateCollectionEvents(ProfilingWindow ProfilingWindow)
        {
            _ProfilingWindow = ProfilingWindow;
        }

        #region Implementation of _UECUseCaseTemplateCollectionEvents

        public void NotifyTraceUseCaseTemplateCollectionSettingsChanged()
        {
            _ProfilingWindow.NotifyTraceUseCaseTemplateCollectionSettingsChangedInvoke();
        }

        public void NotifyTraceUseCaseTemplateSetupDisconnect()
        {
            _ProfilingWindow.NotifyTraceUseCaseTemplateSetupDisconnectInvoke();
        }

        public void NotifyTraceUseCaseTemplateCloseParameterView()
        {
            _ProfilingWindow.NotifyTraceUseCaseTemplateCloseParameterViewInvoke();
        }

        /// <summary>
        /// Passes the block name and index through unchanged to a method without the Invoke suffix
        /// that the other three targets carry.
        /// </summary>
        public void NotifyTraceUseCaseTemplateConfigBlockRefresh(string strCfgBlockname, UInt32 uiCfgBlockIndex)
        {
            _ProfilingWindow.NotifyTraceUseCaseTemplateConfigBlockRefresh(strCfgBlockname, uiCfgBlockIndex);
        }

        #endregion
    }
}
