/*
 * Receives use-case template collection notifications from UDELib and passes each one to the
 * TraceCoverageCtrl supplied at construction. The settings-changed, setup-disconnect and
 * close-parameter-view events go to the control's Invoke-suffixed handlers. The config-block
 * refresh passes its block name and index straight through to the control.
 */
using UDELib;

namespace UDETraceUseCasesViewServer
{
  [System.Runtime.InteropServices.ComVisible(false)]
  public class CoverageUseCaseTemplateCollectionEvents : UDELib._UECUseCaseTemplateCollectionEvents
  {
    protected TraceCoverageCtrl _TraceCtrl;

    public CoverageUseCaseTemplateCollectionEvents(TraceCoverageCtrl TraceCtrl)
    {
      _TraceCtrl = TraceCtrl;
    }

    public void NotifyTraceUseCaseTemplateCollectionSettingsChanged()
    {
      _TraceCtrl.NotifyTraceUseCaseTemplateCollectionSettingsChangedInvoke();
    }

    public void NotifyTraceUseCaseTemplateSetupDisconnect()
    {
      _TraceCtrl.NotifyTraceUseCaseTemplateSetupDisconnectInvoke();
    }

    public void NotifyTraceUseCaseTemplateCloseParameterView()
    {
      _TraceCtrl.NotifyTraceUseCaseTemplateCloseParameterViewInvoke();
    }

    public void NotifyTraceUseCaseTemplateConfigBlockRefresh(string strCfgBlockname, uint uiCfgBlockIndex)
    {
      _TraceCtrl.NotifyTraceUseCaseTemplateConfigBlockRefresh(strCfgBlockname, uiCfgBlockIndex);
    }
  }
}
