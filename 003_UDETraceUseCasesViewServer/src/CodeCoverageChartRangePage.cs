/*
 * Tab page that fills itself with a CoverageRangeChartPageCtrl and passes everything on to it: the
 * range name, the view server, stored settings, the context menu, printing and copying. Only the
 * help topic is answered by the page itself.
 */
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace UDETraceUseCasesViewServer
{
  /// <summary>
  /// Tab page with the source line coverage chart of one range
  /// </summary>
  [ComVisible(false)]
  public class CodeCoverageChartRangePage : CoverageCtrlBaseTabPage
  {
    private CoverageRangeChartPageCtrl RangeChartCtrl;

    public CodeCoverageChartRangePage()
    {
      RangeChartCtrl = new CoverageRangeChartPageCtrl();
      RangeChartCtrl.Dock = DockStyle.Fill;
      RangeChartCtrl.BackColor = System.Drawing.SystemColors.Window;
      RangeChartCtrl.Name = "RangeChartCtrl";
      Controls.Add(RangeChartCtrl);
    }

    public string RangeName
    {
      get { return RangeChartCtrl.RangeName; }
      set { RangeChartCtrl.RangeName = value; }
    }

    /// <summary>
    /// Hands the page's new view server to the chart, which then works against that server.
    /// </summary>
    protected override void _NewViewServerAvailable()
    {
      RangeChartCtrl.ViewServer = ViewServer;
    }

    /// <summary>
    /// Detaching here as well as attaching above keeps the chart from holding on to a server the
    /// page has dropped.
    /// </summary>
    protected override void _RemoveViewServer()
    {
      RangeChartCtrl.ViewServer = null;
    }

    public override void RestoreSetting()
    {
      RangeChartCtrl.RestoreSetting();
    }

    public override void StoreSetting()
    {
      RangeChartCtrl.StoreSetting();
    }

    public override void FillContextMenu(ContextMenuStrip tabContextMenu)
    {
      RangeChartCtrl.FillContextMenu(tabContextMenu);
    }

    public override void Print()
    {
      RangeChartCtrl.Print();
    }

    public override void Copy()
    {
      RangeChartCtrl.Copy();
    }

    public override NetViewServerHelpId.HelpIdEnum GetHelpTopicId()
    {
      return NetViewServerHelpId.HelpIdEnum.RangePage;
    }
  }
}
