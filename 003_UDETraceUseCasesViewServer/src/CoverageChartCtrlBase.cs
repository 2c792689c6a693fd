using System.Runtime.InteropServices;

namespace UDETraceUseCasesViewServer
{
  /// <summary>
  /// Base class of the charts showing code coverage results: draws each new coverage data set of its view server
  /// </summary>
  [ComVisibleAttribute(false)]
  public class CoverageChartCtrlBase : MSGraphCtrlBase
  {
    protected TraceCoverageCtrl _ViewServer = null;         // view server whose coverage samples are drawn
    protected CodeCoverageDataSet _LastDataSet = null;      // last data set drawn

    public CoverageChartCtrlBase()
    {
    }

    public TraceCoverageCtrl ViewServer
    {
      get { return _ViewServer; }
      set
      {
        if (_ViewServer != null)
        {
          _ViewServer.CodeCoverageSamplesAvailable -= new CodeCoverageSamplesAvailableEventHandler(_ViewServer_CodeCoverageSamplesAvailable);
        }
        _ViewServer = value;
        BasicViewServer = value;
        if (_ViewServer != null)
        {
          _ViewServer.CodeCoverageSamplesAvailable += new CodeCoverageSamplesAvailableEventHandler(_ViewServer_CodeCoverageSamplesAvailable);
        }
      }
    }

    protected override string UserDataPath
    {
      get { return ViewServer.UserDataPath; }
    }

    // add the ranges of a data set to the chart
    protected virtual void AddDataSetToChart(CodeCoverageDataSet DataSet)
    {
    }

    // remove all results from the chart
    protected virtual void ClearChart()
    {
    }

    private void _ViewServer_CodeCoverageSamplesAvailable(object sender, CodeCoverageSamplesAvailableArgs e)
    {
      if (e.CoverageDataSet != null && e._iNoOfRanges > 0)
      {
        _LastDataSet = e.CoverageDataSet;
        AddDataSetToChart(_LastDataSet);
      }
      else
      {
        _LastDataSet = null;
        ClearChart();
      }
    }
  }
}
