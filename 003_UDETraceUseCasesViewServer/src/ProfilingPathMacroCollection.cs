/*
 * Groups the profiling path macros in one named collection holding the application-name macro the
 * constructor adds. The write-only ApplicationPath forwards to that macro, so a changed or cleared
 * path makes the macro recompute its name.
 */
using System.Runtime.InteropServices;

namespace UDETraceUseCasesViewServer
{
  [ComVisibleAttribute(false)]
  public class ProfilingPathMacroCollection : IxmeVex.Storage.PathMacroCollection
  {
    private ApplicationPathMacro  _ApplicationPathMacro;

    public const string _ProfilingPathCollectionName = "ProfilingPathCollection";

    public ProfilingPathMacroCollection()
      : base(_ProfilingPathCollectionName)
    {
      _ApplicationPathMacro = new ApplicationPathMacro();
      this.Add(_ApplicationPathMacro);
    }

    public ApplicationPathMacro ApplicationPathMacro
    {
      get { return _ApplicationPathMacro; }
    }
    public string ApplicationPath
    {
      set { _ApplicationPathMacro.ApplicationPath = value; }
    }
  }
}
