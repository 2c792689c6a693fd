using System;
using System.Runtime.InteropServices;
using System.Windows.Forms;

using UDELib;

namespace UDETraceUseCasesViewServer
{
  /// <summary>
  /// Tab page of the trace use-case (UEC) template the code coverage is configured with
  /// </summary>
  [ComVisible(false)]
  public class CoverageUECTemplatePage : CoverageCtrlBaseTabPage
  {
    private string _strTemplateName = "";
    private Label _TemplateLabel;

    public CoverageUECTemplatePage()
    {
      _TemplateLabel = new Label();
      _TemplateLabel.Dock = DockStyle.Fill;
      _TemplateLabel.Padding = new Padding(8);
      Controls.Add(_TemplateLabel);
    }

    /// <summary>
    /// Name of the template shown on the page
    /// </summary>
    public string TemplateName
    {
      get { return _strTemplateName; }
      set
      {
        _strTemplateName = value ?? "";
        RefreshPage();
      }
    }

    protected override void _NewViewServerAvailable()
    {
      ViewServer.TraceUseCaseCollectionSettingsChangedEvent += new CoverageTraceUseCaseCollectionSettingsChangedEventHandler(RefreshPage);
      ViewServer.TraceUseCaseConfigBlockRefreshEvent += new CoverageTraceUseCaseConfigBlockRefreshEventHandler(ViewServer_ConfigBlockRefresh);
      ViewServer.TraceUseCaseSetupDisconnectEvent += new CoverageTraceUseCaseSetupDisconnectEventHandler(ViewServer_SetupDisconnect);
    }

    protected override void _RemoveViewServer()
    {
      ViewServer.TraceUseCaseCollectionSettingsChangedEvent -= new CoverageTraceUseCaseCollectionSettingsChangedEventHandler(RefreshPage);
      ViewServer.TraceUseCaseConfigBlockRefreshEvent -= new CoverageTraceUseCaseConfigBlockRefreshEventHandler(ViewServer_ConfigBlockRefresh);
      ViewServer.TraceUseCaseSetupDisconnectEvent -= new CoverageTraceUseCaseSetupDisconnectEventHandler(ViewServer_SetupDisconnect);
    }

    /// <summary>
    /// Shows the template and the templates of the use-case collection with their descriptions
    /// </summary>
    public override void RefreshPage()
    {
      string strText = String.Format("Trace use-case template: {0}", _strTemplateName);
      IUECUseCaseTraceTemplateCollection collection = (ViewServer != null) ? ViewServer.UECUseCaseCollection : null;
      if (collection != null)
      {
        for (int i = 0; i < collection.Count; i++)
          strText += Environment.NewLine + collection.get_Description(i);
      }
      _TemplateLabel.Text = strText;
    }

    public override void FillContextMenu(ContextMenuStrip tabContextMenu)
    {
      ToolStripMenuItem closeItem = new ToolStripMenuItem("Close trace use-case configuration page");
      closeItem.Click += new EventHandler(closeItem_Click);
      tabContextMenu.Items.Add(closeItem);
    }

    private void ViewServer_ConfigBlockRefresh(string strCfgBlockname, uint uiCfgBlockIndex)
    {
      RefreshPage();
    }

    private void ViewServer_SetupDisconnect()
    {
      ViewServer.CloseUECTemplatePage(false);
    }

    private void closeItem_Click(object sender, EventArgs e)
    {
      if (ViewServer != null)
        ViewServer.CloseUECTemplatePage(true);
    }
  }
}
