/*
 * Hosts a GTQ configuration editor, with its library list docked on the right, and keeps it in
 * step with the view server's trace use-case collection. RefreshPage hands the editor, the
 * collection, the template name and the previous configuration to UECTemplateEditor.Show, and
 * keeps the result for the next call. ClearPage drops that configuration. While a view server is
 * attached, collection setting changes refresh the page, block refresh events update that block's
 * controls, and a setup disconnect closes the page.
 */
using System;
using System.Runtime.InteropServices;
using System.Windows.Forms;

using IxmeVex.UEC;
using UDELib;

namespace UDETraceUseCasesViewServer
{
  /// <summary>
  /// Tab page of the trace use-case (UEC) template the code coverage is configured with: the template's GTQ
  /// configuration in the trace-configuration editor
  /// </summary>
  [ComVisible(false)]
  public class CoverageUECTemplatePage : CoverageCtrlBaseTabPage
  {
    private string _strTemplateName = "";
    private GtqConfigRootPanel _Editor;
    private IGtqConfig _GtqConfig;

    public CoverageUECTemplatePage()
    {
      _Editor = new GtqConfigRootPanel();
      _Editor.Dock = DockStyle.Fill;
      Controls.Add(_Editor);
      // The library list belongs to the editor but is added to this page's controls, docked to the
      // right of the editor, which fills the rest.
      _Editor.LibraryList.Dock = DockStyle.Right;
      Controls.Add(_Editor.LibraryList);
    }

    /// <summary>
    /// Name of the template shown on the page
    /// </summary>
    public string TemplateName
    {
      get { return _strTemplateName; }
      set
      {
        // A null name is stored as empty text, and every assignment shows the template again at
        // once.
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
    /// Shows the GTQ configuration of the template of the use-case collection (a new one, or its blocks again)
    /// </summary>
    public override void RefreshPage()
    {
      // The previous configuration is passed in and the returned one replaces it, so each refresh
      // builds on the last; without a view server the collection passed is null.
      _GtqConfig = UECTemplateEditor.Show(_Editor, (ViewServer != null) ? ViewServer.UECUseCaseCollection : null, _strTemplateName, _GtqConfig);
    }

    public override void ClearPage()
    {
      // Clearing both the editor and _GtqConfig means the next RefreshPage gets no previous
      // configuration.
      _Editor.ClearGtqConfig();
      _GtqConfig = null;
      base.ClearPage();
    }

    public override void FillContextMenu(ContextMenuStrip tabContextMenu)
    {
      ToolStripMenuItem closeItem = new ToolStripMenuItem("Close trace use-case configuration page");
      closeItem.Click += new EventHandler(closeItem_Click);
      tabContextMenu.Items.Add(closeItem);
    }

    private void ViewServer_ConfigBlockRefresh(string strCfgBlockname, uint uiCfgBlockIndex)
    {
      _Editor.UpdateControlsOfConfigBlock(strCfgBlockname, uiCfgBlockIndex);
    }

    private void ViewServer_SetupDisconnect()
    {
      // A setup disconnect closes the page with false, while the context menu command passes true.
      ViewServer.CloseUECTemplatePage(false);
    }

    private void closeItem_Click(object sender, EventArgs e)
    {
      if (ViewServer != null)
        ViewServer.CloseUECTemplatePage(true);
    }
  }
}
