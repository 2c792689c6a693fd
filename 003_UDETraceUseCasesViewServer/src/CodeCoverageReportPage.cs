/*
 * Tab page with a WebBrowser that shows one report file. Setting CurrentReportPage stores the path
 * and loads it, and RefreshPage reloads it, but only while the file exists. Its context menu
 * offers refresh and close; close asks the view server to remove the page by the report's path.
 */
using System;
using System.IO;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace UDETraceUseCasesViewServer
{
  /// <summary>
  /// Tab page showing one HTML code coverage report file
  /// </summary>
  [ComVisible(false)]
  public class CodeCoverageReportPage : CoverageCtrlBaseTabPage
  {
    private WebBrowser _Browser;
    private string _strReportPath;

    public CodeCoverageReportPage()
    {
      _Browser = new WebBrowser();
      _Browser.Dock = DockStyle.Fill;
      _Browser.Name = "reportBrowser";
      Controls.Add(_Browser);
    }

    /// <summary>
    /// Path of the report file shown on the page
    /// </summary>
    public string CurrentReportPage
    {
      get { return _strReportPath; }
      set
      {
        _strReportPath = value;
        RefreshPage();
      }
    }

    public override void RefreshPage()
    {
      // A null or missing path leaves the browser as it is; GetFullPath makes a relative path
      // absolute, since new Uri needs an absolute path here.
      if (_strReportPath != null && File.Exists(_strReportPath))
        _Browser.Navigate(new Uri(Path.GetFullPath(_strReportPath)));
    }

    public override void ClearPage()
    {
      // Clearing the path first means later refreshes load nothing and the page is no longer
      // stored as an open report.
      _strReportPath = null;
      base.ClearPage();
    }

    public override void FillContextMenu(ContextMenuStrip tabContextMenu)
    {
      ToolStripMenuItem refreshItem = new ToolStripMenuItem("Refresh report page");
      refreshItem.Click += new EventHandler(refreshItem_Click);
      tabContextMenu.Items.Add(refreshItem);

      ToolStripMenuItem closeItem = new ToolStripMenuItem("Close report page");
      closeItem.Click += new EventHandler(closeItem_Click);
      tabContextMenu.Items.Add(closeItem);
    }

    public override void Print()
    {
      // Printing goes through the browser's own print dialog.
      _Browser.ShowPrintDialog();
    }

    public override NetViewServerHelpId.HelpIdEnum GetHelpTopicId()
    {
      return NetViewServerHelpId.HelpIdEnum.ReportPage;
    }

    private void refreshItem_Click(object sender, EventArgs e)
    {
      RefreshPage();
    }

    private void closeItem_Click(object sender, EventArgs e)
    {
      // Without a view server or a path there is nothing to remove the page by, so it stays open.
      if (ViewServer != null && _strReportPath != null)
        ViewServer.RemoveReportPage(_strReportPath);
    }
  }
}
