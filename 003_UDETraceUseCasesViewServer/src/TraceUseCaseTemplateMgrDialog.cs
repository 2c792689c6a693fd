/*
 * Lists the templates of the manager's trace use-case template library and deletes or exports the
 * selected one. RefreshTemplates rebuilds the list from the library's template info collection and
 * stores each info object in its item's Tag. Delete is enabled only for an existing library that
 * is not read-only, and Export only when a collection was obtained. Delete asks for confirmation
 * with No as the default and refreshes the list after a successful delete. Cleanup empties the
 * list, drops the collection and disposes the form.
 */
using System;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Windows.Forms;

using UDELib;

namespace UDETraceUseCasesViewServer
{
  /// <summary>
  /// Management of the trace use-case template library: lists its templates, deletes or exports the selected one
  /// </summary>
  [ComVisible(false)]
  public class TraceUseCaseTemplateMgrDialog : Form
  {
    private TraceUseCaseTemplateManager _Manager;
    private IUECUseCaseTraceTemplateInfoCollection _Templates;
    private ListView _TemplateList;
    private Button _ExportButton;
    private Button _DeleteButton;
    private Button _CloseButton;

    public TraceUseCaseTemplateMgrDialog(TraceUseCaseTemplateManager manager)
    {
      _Manager = manager;
      InitializeComponent();
      RefreshTemplates();
    }

    /// <summary>
    /// Lists the templates of the library
    /// </summary>
    public void RefreshTemplates()
    {
      _TemplateList.Items.Clear();
      IUECUseCaseTraceTemplateLibrary library = _Manager.UECUseCaseTraceTemplateLibrary;
      // The collection is null when there is no library or the library's TemplateInfoCollection
      // does not have this interface. The list then stays empty.
      _Templates = (library != null) ? library.TemplateInfoCollection as IUECUseCaseTraceTemplateInfoCollection : null;
      if (_Templates != null)
      {
        for (int i = 0; i < _Templates.NoOfTemplates; i++)
        {
          IUECUseCaseTraceTemplateInfo info = _Templates[i];
          // The cell order must match the column headings added in InitializeComponent.
          ListViewItem item = new ListViewItem(new string[] { info.Description, info.traceType, info.MCUFamily, info.CreationDate, info.FileName });
          item.Tag = info;
          _TemplateList.Items.Add(item);
        }
      }
      bool bReadOnly = (library == null) || library.LibraryReadOnly;
      _DeleteButton.Enabled = !bReadOnly;
      _ExportButton.Enabled = (_Templates != null);
    }

    private IUECUseCaseTraceTemplateInfo SelectedTemplate
    {
      // Single selection is set, so the first selected item is the only one. Its Tag holds the
      // info object.
      get { return (_TemplateList.SelectedItems.Count > 0) ? _TemplateList.SelectedItems[0].Tag as IUECUseCaseTraceTemplateInfo : null; }
    }

    /// <summary>
    /// Deletes the selected template from the library
    /// </summary>
    public bool DeleteSelectedTemplate()
    {
      IUECUseCaseTraceTemplateInfo info = SelectedTemplate;
      // Nothing is deleted without a selection, and the list is refreshed only when the library
      // reports success.
      bool bDeleted = (info != null) && info.DeleteTemplate();
      if (bDeleted)
        RefreshTemplates();
      return bDeleted;
    }

    /// <summary>
    /// Exports the selected template from the library into a file of the user's choice
    /// </summary>
    public bool ExportSelectedTemplate()
    {
      IUECUseCaseTraceTemplateInfo info = SelectedTemplate;
      // The dialog's window handle is passed as a 32-bit integer.
      return (info != null) && info.ExportTemplateFromLibrary(Handle.ToInt32(), false);
    }

    /// <summary>
    /// Drops the references to the library objects
    /// </summary>
    public void Cleanup()
    {
      _TemplateList.Items.Clear();
      _Templates = null;
      Dispose();
    }

    private void DeleteButton_Click(object sender, EventArgs e)
    {
      // The confirmation defaults to No, so pressing Enter keeps the template.
      if (SelectedTemplate != null && DialogResult.Yes == MessageBox.Show(this, "Do you really want to delete the selected template?", "Delete template", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2))
        DeleteSelectedTemplate();
    }

    private void ExportButton_Click(object sender, EventArgs e)
    {
      ExportSelectedTemplate();
    }

    private void TraceUseCaseTemplateMgrDialog_HelpRequested(object sender, HelpEventArgs hlpevent)
    {
      new UDEInstInfoHelper().ShowHelpTopic(this, NetViewServerHelpId.HelpIdEnum.UECTraceUseCaseManagementDlg);
    }

    private void InitializeComponent()
    {
      _TemplateList = new ListView();
      _ExportButton = new Button();
      _DeleteButton = new Button();
      _CloseButton = new Button();
      SuspendLayout();

      _TemplateList.View = View.Details;
      _TemplateList.FullRowSelect = true;
      _TemplateList.MultiSelect = false;
      _TemplateList.HideSelection = false;
      _TemplateList.Location = new Point(8, 8);
      _TemplateList.Size = new Size(560, 260);
      _TemplateList.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
      _TemplateList.Columns.Add("Template", 180);
      _TemplateList.Columns.Add("Trace", 80);
      _TemplateList.Columns.Add("MCU family", 90);
      _TemplateList.Columns.Add("Created", 90);
      _TemplateList.Columns.Add("File", 120);

      _ExportButton.Text = "Export...";
      _ExportButton.Location = new Point(8, 276);
      _ExportButton.Size = new Size(85, 23);
      _ExportButton.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
      _ExportButton.Click += new EventHandler(ExportButton_Click);
      _DeleteButton.Text = "Delete";
      _DeleteButton.Location = new Point(99, 276);
      _DeleteButton.Size = new Size(85, 23);
      _DeleteButton.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
      _DeleteButton.Click += new EventHandler(DeleteButton_Click);
      _CloseButton.Text = "Close";
      _CloseButton.DialogResult = DialogResult.Cancel;
      _CloseButton.Location = new Point(493, 276);
      _CloseButton.Size = new Size(75, 23);
      _CloseButton.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;

      CancelButton = _CloseButton;
      ClientSize = new Size(576, 308);
      Controls.AddRange(new Control[] { _TemplateList, _ExportButton, _DeleteButton, _CloseButton });
      Text = "Trace Use-Case Template Management";
      HelpButton = true;
      MinimizeBox = false;
      StartPosition = FormStartPosition.CenterParent;
      HelpRequested += new HelpEventHandler(TraceUseCaseTemplateMgrDialog_HelpRequested);
      ResumeLayout(false);
    }
  }
}
