/*
 * Flags the setup page's settings as modified whenever the profiling control raises its
 * settings-changed event.
 */
namespace UDETraceUseCasesViewServer
{
  [System.Runtime.InteropServices.ComVisible(false)]
  public class ProfilingCtrlEventsWrapper : UDELib._ProfilingCtrlEvents
  {
    private SetupPage _SetupPage;

    public ProfilingCtrlEventsWrapper(SetupPage setupPage)
    {
      _SetupPage = setupPage;
    }

    public void NotifySettingsChanged()
    {
      _SetupPage.SettingsModified = true;
    }
  }
}
