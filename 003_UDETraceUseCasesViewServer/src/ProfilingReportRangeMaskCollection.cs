/*
 * Holds the report range masks as an ordered list of strings, with no behavior beyond
 * Collection<string>.
 */
using System.Collections.ObjectModel;
using System.Runtime.InteropServices;

namespace UDETraceUseCasesViewServer
{
  [ComVisibleAttribute(false)]
  public class ProfilingReportRangeMaskCollection : Collection<string>
  {
    public ProfilingReportRangeMaskCollection() : base()
    {
    }
  }
}
