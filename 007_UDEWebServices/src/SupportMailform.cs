/*
 * A COM-visible Windows Forms support request form that gathers contact details, a problem
 * description and a choice of diagnostic files, then writes them into an XML request and an
 * attachment list. The constructor fills the base class's stylesheet, root element, subject and
 * ZIP dialog title before building the controls. The _Init override reads file paths from
 * SupportRequestPtr, loads the connection-lost report list and disables checkboxes whose files are
 * missing. _AppendXMLSpecificData writes the form values and, through SetAttachments, pairs each
 * chosen existing file with an XML record and a message attachment. The event handlers and
 * overridden properties forward to, or stay in step with, members of SupportFormsBase.
 */
using System;
using System.IO;
using System.Security;
using System.Xml;
using System.Collections.ObjectModel;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using UDELib;
using UDEHelpers;
using UDEWebServices.Properties;

namespace UDEWebServices
{
    [ProgId("UDESTK.SupportMailform.5.2")]
    [Guid("6d1781a9-211f-4d3e-8449-299894b3d62a")]
    [ClassInterface(ClassInterfaceType.None)]
    public class SupportMailform : SupportFormsBase, ISupportMailform
    {
        #region Fields

        /// <summary>
        /// Connection-lost report paths that exist on disk, each kept once regardless of case;
        /// _AppendXMLSpecificData attaches every entry under the single
        /// AttachConnectionFailedReport checkbox.
        /// </summary>
        Collection<string> _ReportFilesCollection;
        /// <summary>
        /// Path of a text file listing report paths one per line; ExtractConnectionLostFiles reads
        /// it and may rewrite it.
        /// </summary>
        string _ReportFilesCollectionPath = "";
        /// <summary>
        /// Filled from the request helper in _Init and used both to disable the checkbox and as the
        /// attachment path.
        /// </summary>
        string _ProblemReportFile = "";
        const string _strZipsaveDialogTitleConst = "Select Support Request File Path";
        #endregion

        #region Constructor

        /// <summary>
        /// The base fields are set before InitializeComponent builds the controls, so the base
        /// already holds its stylesheet, root element, mail subject and dialog title when the
        /// controls are created.
        /// </summary>
        public SupportMailform() : base()
        {
            _xsltStylesheet = Resources.MailForm;
            _rootElement = "Support_Request";
            _Mailsubject = "UDE Support Request";
            _strZipSaveDialogTitle = _strZipsaveDialogTitleConst;

            // Must exist before _Init calls ExtractConnectionLostFiles, which adds to it without a
            // null check.
            _ReportFilesCollection = new Collection<string>();
            InitializeComponent();

        }

        #endregion Constructor

        #region Methods

        /// <summary>
        /// Write-only; the value goes to the base field _WorkspaceObject and nothing in this class
        /// reads it back.
        /// </summary>
        public object WorkspaceObject
        {
            set
            {
                _WorkspaceObject = value;
            }
        }

        ///<summary>
        /// Show online help for this form
        ///</summary>
        public void HelpFunc()
        {
            // Opens the help file at the base path _strRootHelpPath by topic ID.
            Help.ShowHelp(this, _strRootHelpPath, HelpNavigator.TopicId, "1510");
        }

        #endregion Methods

        #region Overrides

        /// <summary>
        /// With no request helper the method returns at once, so the text boxes stay empty and all
        /// checkboxes keep their designer defaults.
        /// </summary>
        protected override void _Init()
        {
            ISupportRequestHelper req = SupportRequestPtr;
            if (req == null)
            {
                return;
            }
            TargetConfigFile.Text = req.TargetConfigFile;
            Workspace.Text = req.WorkspaceFile;
            ProgramFile.Text = req.ProgramFile;

            // The list path must be stored before ExtractConnectionLostFiles runs, because that
            // method reads only this field.
            _ReportFilesCollectionPath = req.ConnectionFailedReport;
            ExtractConnectionLostFiles();

            // Checks for programm file
            if (ProgramFile.Text.Length == 0 || File.Exists(ProgramFile.Text) == false)
            {
                // The box is both unchecked and disabled so the user cannot turn it back on for a
                // file that is not there.
                AttachProgram.Checked = false;
                AttachProgram.Enabled = false;
            }

            //  Checks for problem report
            _ProblemReportFile = req.ProblemReport;
            if (_ProblemReportFile.Length == 0 || File.Exists(_ProblemReportFile) == false)
            {
                AttachProblemReport.Checked = false;
                AttachProblemReport.Enabled = false;
            }
            // Kept in the base field only; the ZIPPath text box is not filled from it here.
            _strZipFilePath = req.SupportReqZipPath;

            req = null;

       }


       #region Form Field properties

        protected override string MailAdress_
        {
            get { return this.EMailAddress.Text; }
            set { this.EMailAddress.Text = value; }
        }
        protected override string Username
        {
            get { return this.UserName.Text; }
            set { this.UserName.Text = value; }
        }
        protected override string Company_
        {
            get { return this.Company.Text; }
            set { this.Company.Text = value; }
        }
        protected override string Department_
        {
            get { return this.Department.Text; }
            set { this.Department.Text = value; }
        }
        protected override string PhoneNumber_
        {
            get { return this.PhoneNumber.Text; }
            set { this.PhoneNumber.Text = value; }
        }
        protected override string UDEVersion_
        {
            get { return this.UDEVersion.Text; }
            set { this.UDEVersion.Text = value; }
        }
        protected override string UADSerialNo_
        {
            get { return this.UADSerialNo.Text; }
            set { this.UADSerialNo.Text = value; }
        }
        /// <summary>
        /// The setter writes both the text box and the base ZipFilePath so they agree, but the
        /// getter reads only the text box, so typing changes what the getter returns without
        /// touching ZipFilePath.
        /// </summary>
        protected override string ZipFilePathControl
        {
            get { return this.ZIPPath.Text; }
            set { this.ZIPPath.Text = value; ZipFilePath = value; }
        }
        /// <summary>
        /// Same pattern as ZipFilePathControl: the setter keeps the text box and base
        /// ZipFilePassword equal, and the getter returns the text box.
        /// </summary>
        protected override string ZipFilePasswordControl
        {
            get { return this.ZIPPassword.Text; }
            set { this.ZIPPassword.Text = value; ZipFilePassword = value; }
        }
        protected override bool UseZipFilePasswordControl
        {
            get { return this.userZIPPassword.Checked; }
            set { this.userZIPPassword.Checked = value; UseZipFilePassword = value; }
        }
        /// <summary>
        /// Only toggles whether the password box can be edited; unlike the properties above, it
        /// stores no base value.
        /// </summary>
        protected override bool ZipFilePasswordControl_Enabled
        {
            get { return this.ZIPPassword.Enabled; }
            set { this.ZIPPassword.Enabled = value; }
        }

        #endregion

        /// <summary>
        /// Reads the list file line by line and keeps each path that exists and is not already
        /// collected. It counts every line read, and if any line was dropped it rewrites the file
        /// with only the kept paths. Example: lines "C:\r1.txt", "c:\R1.TXT", "C:\gone.txt" with
        /// only r1 on disk give nCount 3 and a collection of one, so the file is rewritten with the
        /// single line "C:\r1.txt". Any exception is swallowed, so a failure part-way leaves
        /// whatever was already collected.
        /// </summary>
        private void ExtractConnectionLostFiles()
        {
            try
            {
                if (File.Exists(_ReportFilesCollectionPath))
                {
                    int nCount=0;
                    using (StreamReader sw = new StreamReader(_ReportFilesCollectionPath))
                    {
                        string rawPath;
                        while ((rawPath = sw.ReadLine()) != null)
                        {
                            // prevent doubled paths
                            string filePath = rawPath;
                            // Despite the name, true means the path is already in the collection
                            // and must be skipped.
                            bool addToCollection = false;
                            for ( int i=0;i<_ReportFilesCollection.Count;i++ )
                            {
                                // OrdinalIgnoreCase makes paths that differ only in letter case
                                // count as the same entry.
                                if (string.Equals(_ReportFilesCollection[i], filePath, StringComparison.OrdinalIgnoreCase))
                                {
                                    addToCollection = true;
                                    break;
                                }
                            }
                            if (addToCollection==false && File.Exists(filePath))
                            {
                                _ReportFilesCollection.Add(filePath);
                            }
                            // Counts every line, including duplicates, missing files and blank
                            // lines, so it can be compared with the kept count below.
                            nCount++;
                        }
                    }
                    // The collection only grows with kept lines, so a larger line count proves at
                    // least one line was dropped; otherwise the file is left untouched.
                    if ( nCount > _ReportFilesCollection.Count)
                    {
                        // rewrite the bricky file
                        using (StreamWriter sw = new StreamWriter(_ReportFilesCollectionPath,false))
                        {
                            for (int i=0;i<_ReportFilesCollection.Count;i++)
                            {
                                sw.WriteLine(_ReportFilesCollection[i]);
                            }
                            sw.Close();

                        }
                    }
                    // When the list file is missing this block is never reached, so the checkbox
                    // keeps its designer default while the collection stays empty and nothing is
                    // attached.
                    if (_ReportFilesCollection.Count == 0)
                    {
                        AttachConnectionFailedReport.Checked = false;
                        AttachConnectionFailedReport.Enabled = false;
                    }
                }
            }

            catch (Exception)
            {
                // ignore unset file error
            }

        }

        #region Overridables

        ///<summary>
        /// Appends UDE specific values ( Xml files ) to the Xml log file
        ///</summary>
        protected override void _AppendXMLSpecificData(UDESupportMessage Message, XmlDocument doc, XmlNode rootElement)
        {
            // The five value elements are appended in fixed order before any Attachments element,
            // straight from the control texts, with no check for empty values.
            XmlElement description = doc.CreateElement("Description");
            description.InnerText = ProblemDescription.Text;
            rootElement.AppendChild(description);

            XmlElement deviceInfo = doc.CreateElement("DeviceSerialNumber");
            deviceInfo.InnerText = UADSerialNo.Text;
            rootElement.AppendChild(deviceInfo);

            XmlElement targetConfig = doc.CreateElement("TargetConfig");
            targetConfig.InnerText = TargetConfigFile.Text;
            rootElement.AppendChild(targetConfig);

            XmlElement workspaceName = doc.CreateElement("WorkspacePath");
            workspaceName.InnerText = Workspace.Text;
            rootElement.AppendChild(workspaceName);

            XmlElement programPath = doc.CreateElement("ProgramPath");
            programPath.InnerText = ProgramFile.Text;
            rootElement.AppendChild(programPath);


            // Without a request helper no Attachments element is written at all, though the value
            // elements above already are.
            ISupportRequestHelper req = SupportRequestPtr;
            if (req != null)
            {
                // Prepare the attachment file list
                XmlElement attachments = doc.CreateElement("Attachments");
                rootElement.AppendChild(attachments);
                //
                // UDE monitor file
                SetAttachments(Message, doc, attachments, "UDE Problem Report", AttachProblemReport.Checked, _ProblemReportFile, false, null);
                //
                // Connection lost report files
                for (int i = 0; i < _ReportFilesCollection.Count; i++)
                {
                    // One Attachment per collected report; the checkbox is tested again on every
                    // call, so unchecking it drops all of them.
                    SetAttachments(Message, doc, attachments, "Connection-lost Report", AttachConnectionFailedReport.Checked, _ReportFilesCollection[i], false, null);
                }
                //
                //  Target configuration file
                //
                SetAttachments(Message, doc, attachments, "Target Configuration File", AttachConfigFile.Checked, TargetConfigFile.Text, false, null);
                //
                // Handle workspace
                string tmpworkspacePath = req.WorkspaceFile;
                IUDEWorkspace ws = WorkspacePtr;
                // The workspace is saved before its attachment is made, so the File.Exists check
                // and the Last_Written time in SetAttachments see the file after saving.
                if (ws != null)
                {
                    ws.SaveWorkspace();
                    ws = null;
                }
                // The same path is passed as the original path, so the XML Path element and
                // AppendAttachment both receive it explicitly rather than null.
                SetAttachments(Message, doc, attachments, "Workspace File", AttachWorkspace.Checked, tmpworkspacePath, false, tmpworkspacePath);
                //
                //  UDE ini file
                string iniFilePath = req.PersonalUDEIniPath;
                SetAttachments(Message, doc, attachments, "UDE.Ini File", AttachUDEIni.Checked, iniFilePath, false, null);
                //
                // Stored command winwdow content
                if (AppendCommandWindowContent.Checked)
                {
                    string consoleContent = req.ConsoleContent;
                    // Null or empty content skips the call; otherwise the content is passed with
                    // bTemporaryPath set, and SetAttachments still applies its File.Exists test to
                    // it.
                    if (consoleContent != null && consoleContent.Length > 0)
                    {
                        SetAttachments(Message, doc, attachments, "Command Window Content", true, consoleContent, true, null);
                    }
                }
                // Setup.log file
                string setuplogfilePath = req.SetupLogFile;
                SetAttachments(Message, doc, attachments, "Setup.Log File", AttachSetupLog.Checked, setuplogfilePath, false, null);
                // UDEAdmin report file
                if (AssignAdminReport.Checked)
                {
                    // The admin report path is read from the helper only when the box is checked;
                    // the repeated Checked argument is then always true.
                    string AdminReportPath = req.UDEAdminReport;
                    SetAttachments(Message, doc, attachments, "UDE Admin Report", AssignAdminReport.Checked, AdminReportPath, false, null);
                }
                //
                // UDEStatusReport.txt file
                string statusReportPath = req.StatusReport;
                // No checkbox governs this one; it is attached whenever the status report file
                // exists.
                SetAttachments(Message, doc, attachments, "UDE Status Report", true, statusReportPath, false, null);
                //
                //  Current user program
                SetAttachments(Message, doc, attachments, "Target Program File", AttachProgram.Checked, ProgramFile.Text, false, null);
            }
        }

        /// <summary>
        /// Does nothing unless bAttach is true and strPath names an existing file; File.Exists
        /// returns false for null or empty paths, so those are skipped. Otherwise it adds one
        /// Attachment element with Type, Path and Last_Written children and then registers the file
        /// with the message, so each XML record matches one message attachment. The Path element
        /// shows strOriginalPath when given, else strPath, while the date and the attachment itself
        /// always use strPath.
        /// </summary>
        void SetAttachments(UDESupportMessage Message, XmlDocument doc, XmlElement attachmentsRoot, string strElement, bool bAttach, string strPath, bool bTemporaryPath, string strOriginalPath)
        {
            if ( bAttach && File.Exists(strPath) )
            {
                XmlElement att1 = doc.CreateElement("Attachment");
                attachmentsRoot.AppendChild(att1);
                XmlElement att1_type = doc.CreateElement("Type");
                att1_type.InnerText = strElement;
                att1.AppendChild(att1_type);
                XmlElement att1_path = doc.CreateElement("Path");
                att1_path.InnerText = strOriginalPath != null ? strOriginalPath : strPath;
                att1.AppendChild(att1_path);
                XmlElement att1_date = doc.CreateElement("Last_Written");
                // GetLastWriteTime returns local time, and ToString formats it with the current
                // culture, so the text varies between machines.
                System.DateTime dt = File.GetLastWriteTime(strPath);
                att1_date.InnerText = dt.ToString();
                att1.AppendChild(att1_date);
                Message.AppendAttachment(strPath, bTemporaryPath, strOriginalPath);
            }
        }

        #endregion
        #region Eventhandler

        /// <summary>
        /// Acts only on Ctrl without Alt or Shift. Ctrl+Y and Ctrl+W fall into an empty case, and
        /// the other cases first check that the operation can do something.
        /// </summary>
        private void ProblemDescription_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.Control == true && e.Alt == false && e.Shift == false)
            {
                switch (e.KeyCode)
                {
                    case Keys.Y:
                    case Keys.W:
                        break;

                    case Keys.C:
                        if (ProblemDescription.SelectionLength > 0)
                        {
                            ProblemDescription.Copy();
                        }
                        break;

                    case Keys.V:
                        IDataObject iData = Clipboard.GetDataObject();
                        // Paste runs only when the clipboard holds text, so other data formats are
                        // ignored.
                        if (iData.GetDataPresent(DataFormats.Text))
                        {
                            ProblemDescription.Paste();
                        }
                        break;

                    case Keys.X:
                        if (this.ProblemDescription.SelectedText != "")
                        {
                            this.ProblemDescription.Cut();
                        }
                        break;

                    case Keys.Z:
                        if (ProblemDescription.CanUndo == true)
                        {
                            ProblemDescription.Undo();
                            // Clearing the undo buffer right after undoing leaves only one step
                            // that Ctrl+Z can reverse.
                            ProblemDescription.ClearUndo();
                        }
                        break;
                }
            }
        }

        /// <summary>
        /// This and the handlers below are wired in InitializeComponent and only pass their
        /// arguments to the base class's underscore-prefixed method of matching name.
        /// </summary>
        private void UserName_TextChanged(object sender, EventArgs e)
        {
            this._UserName_TextChanged(sender, e);
        }

        private void Company_TextChanged(object sender, EventArgs e)
        {
            this._Company_TextChanged(sender, e);
        }

        private void Department_TextChanged(object sender, EventArgs e)
        {
            this._Department_TextChanged(sender, e);
        }

        private void EMailAddress_TextChanged(object sender, EventArgs e)
        {
            this._EMailAddress_TextChanged(sender, e);

        }

        private void PhoneNumber_TextChanged(object sender, EventArgs e)
        {
            this._PhoneNumber_TextChanged(sender, e);
        }

        private void EMailServerSetup_Click(object sender, EventArgs e)
        {
            this._EMailServerSetup_Click(sender, e);
        }

        private void SubmitMail_Click(object sender, EventArgs e)
        {
            this._SubmitMail_Click(sender, e);
        }

        private void SendToDRANEROSupportMailbox_CheckedChanged(object sender, EventArgs e)
        {
            this._SendToDRANEROSupportMailbox_CheckedChanged(sender, e);
        }

        private void SendToOwnMailBox_CheckedChanged(object sender, EventArgs e)
        {
            this._SendToOwnMailBox_CheckedChanged(sender, e);
        }
 

        private void SaveZIPButton_Click(object sender, EventArgs e)
        {
            this._SaveZIPButton_Click(sender, e);
        }

        private void userZIPPassword_CheckedChanged(object sender, EventArgs e)
        {
            this._userZIPPassword_CheckedChanged(sender, e);
        }

        private void SelectZIPPath_Click(object sender, EventArgs e)
        {
            this._SelectZIPPath_Click(sender, e);
        }

        private void ZIPPath_TextChanged(object sender, EventArgs e)
        {
            // The text box is named ZIPPath, but it forwards to the base handler
            // _ZIPSupportPath_TextChanged.
            this._ZIPSupportPath_TextChanged(sender, e);
        }

        private void ZIPPassword_TextChanged(object sender, EventArgs e)
        {
            this._ZIPPassword_TextChanged(sender, e);
        }


        #endregion

        #endregion Overrides

        #region Overridden Methods

        /// <summary>
        /// Disposes the designer container only when called from Dispose and the container exists,
        /// then lets the base release its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion Overridden Methods

        #region Windows Form Designer generated code

        /// <summary>
        /// InitializeComponent never assigns this field, so it stays null and Dispose skips it.
        /// </summary>
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// InitializeComponent creates the attachment checkboxes checked, except AttachProgram;
        /// _Init and ExtractConnectionLostFiles may uncheck and disable some of them.
        /// </summary>
        private System.Windows.Forms.CheckBox AttachConnectionFailedReport;
        private System.Windows.Forms.CheckBox AttachProblemReport;
        private System.Windows.Forms.CheckBox AttachConfigFile;
        private System.Windows.Forms.CheckBox AttachWorkspace;
        private System.Windows.Forms.TextBox UserName;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox EMailAddress;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox Company;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox Department;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox PhoneNumber;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.TextBox UDEVersion;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.TextBox UADSerialNo;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.TextBox TargetConfigFile;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.TextBox Workspace;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.CheckBox AttachProgram;
        private System.Windows.Forms.CheckBox AttachUDEIni;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.TextBox ProgramFile;
        /// <summary>
        /// Its text becomes the Description element, and ProblemDescription_KeyUp handles its Ctrl
        /// shortcuts.
        /// </summary>
        private System.Windows.Forms.RichTextBox ProblemDescription;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.CheckBox AssignAdminReport;
        private System.Windows.Forms.CheckBox AttachSetupLog;
        private System.Windows.Forms.CheckBox AppendCommandWindowContent;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.Button SelectZIPPath;
        /// <summary>
        /// Read and written through ZipFilePathControl, whose setter also updates the base
        /// ZipFilePath.
        /// </summary>
        private System.Windows.Forms.TextBox ZIPPath;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.TextBox ZIPPassword;
        private System.Windows.Forms.Button SaveZIPButton;
        /// <summary>
        /// Starts unchecked; UseZipFilePasswordControl reads its state and its setter copies the
        /// value into the base UseZipFilePassword.
        /// </summary>
        private System.Windows.Forms.CheckBox userZIPPassword;

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.AttachConnectionFailedReport = new System.Windows.Forms.CheckBox();
            this.AttachProblemReport = new System.Windows.Forms.CheckBox();
            this.AttachConfigFile = new System.Windows.Forms.CheckBox();
            this.AttachWorkspace = new System.Windows.Forms.CheckBox();
            this.UserName = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.EMailAddress = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.Company = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.Department = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.PhoneNumber = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.UDEVersion = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.UADSerialNo = new System.Windows.Forms.TextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.TargetConfigFile = new System.Windows.Forms.TextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.Workspace = new System.Windows.Forms.TextBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.AppendCommandWindowContent = new System.Windows.Forms.CheckBox();
            this.AssignAdminReport = new System.Windows.Forms.CheckBox();
            this.AttachSetupLog = new System.Windows.Forms.CheckBox();
            this.AttachProgram = new System.Windows.Forms.CheckBox();
            this.AttachUDEIni = new System.Windows.Forms.CheckBox();
            this.label10 = new System.Windows.Forms.Label();
            this.ProgramFile = new System.Windows.Forms.TextBox();
            this.ProblemDescription = new System.Windows.Forms.RichTextBox();
            this.label11 = new System.Windows.Forms.Label();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.SaveZIPButton = new System.Windows.Forms.Button();
            this.userZIPPassword = new System.Windows.Forms.CheckBox();
            this.label13 = new System.Windows.Forms.Label();
            this.ZIPPassword = new System.Windows.Forms.TextBox();
            this.SelectZIPPath = new System.Windows.Forms.Button();
            this.ZIPPath = new System.Windows.Forms.TextBox();
            this.groupBox1.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.SuspendLayout();
            // 
            // AttachConnectionFailedReport
            // 
            this.AttachConnectionFailedReport.AutoSize = true;
            this.AttachConnectionFailedReport.Checked = true;
            this.AttachConnectionFailedReport.CheckState = System.Windows.Forms.CheckState.Checked;
            this.AttachConnectionFailedReport.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.AttachConnectionFailedReport.Location = new System.Drawing.Point(19, 20);
            this.AttachConnectionFailedReport.Name = "AttachConnectionFailedReport";
            this.AttachConnectionFailedReport.Size = new System.Drawing.Size(160, 17);
            this.AttachConnectionFailedReport.TabIndex = 0;
            this.AttachConnectionFailedReport.Text = "Last connection failed report";
            this.AttachConnectionFailedReport.UseVisualStyleBackColor = true;
            // 
            // AttachProblemReport
            // 
            this.AttachProblemReport.AutoSize = true;
            this.AttachProblemReport.Checked = true;
            this.AttachProblemReport.CheckState = System.Windows.Forms.CheckState.Checked;
            this.AttachProblemReport.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.AttachProblemReport.Location = new System.Drawing.Point(19, 42);
            this.AttachProblemReport.Name = "AttachProblemReport";
            this.AttachProblemReport.Size = new System.Drawing.Size(142, 17);
            this.AttachProblemReport.TabIndex = 1;
            this.AttachProblemReport.Text = "Last UDE problem report";
            this.AttachProblemReport.UseVisualStyleBackColor = true;
            // 
            // AttachConfigFile
            // 
            this.AttachConfigFile.AutoSize = true;
            this.AttachConfigFile.Checked = true;
            this.AttachConfigFile.CheckState = System.Windows.Forms.CheckState.Checked;
            this.AttachConfigFile.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.AttachConfigFile.Location = new System.Drawing.Point(19, 65);
            this.AttachConfigFile.Name = "AttachConfigFile";
            this.AttachConfigFile.Size = new System.Drawing.Size(170, 17);
            this.AttachConfigFile.TabIndex = 2;
            this.AttachConfigFile.Text = "Current target configuration file";
            this.AttachConfigFile.UseVisualStyleBackColor = true;
            // 
            // AttachWorkspace
            // 
            this.AttachWorkspace.AutoSize = true;
            this.AttachWorkspace.Checked = true;
            this.AttachWorkspace.CheckState = System.Windows.Forms.CheckState.Checked;
            this.AttachWorkspace.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.AttachWorkspace.Location = new System.Drawing.Point(19, 88);
            this.AttachWorkspace.Name = "AttachWorkspace";
            this.AttachWorkspace.Size = new System.Drawing.Size(131, 17);
            this.AttachWorkspace.TabIndex = 3;
            this.AttachWorkspace.Text = "Current workspace file";
            this.AttachWorkspace.UseVisualStyleBackColor = true;
            // 
            // UserName
            // 
            this.UserName.Location = new System.Drawing.Point(25, 23);
            this.UserName.Name = "UserName";
            this.UserName.Size = new System.Drawing.Size(229, 20);
            this.UserName.TabIndex = 4;
            this.UserName.TextChanged += new System.EventHandler(this.UserName_TextChanged);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.label1.Location = new System.Drawing.Point(22, 6);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(63, 13);
            this.label1.TabIndex = 5;
            this.label1.Text = "User Name:";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.label2.Location = new System.Drawing.Point(22, 49);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(80, 13);
            this.label2.TabIndex = 6;
            this.label2.Text = "E-Mail Address:";
            // 
            // EMailAddress
            // 
            this.EMailAddress.Location = new System.Drawing.Point(25, 66);
            this.EMailAddress.Name = "EMailAddress";
            this.EMailAddress.Size = new System.Drawing.Size(229, 20);
            this.EMailAddress.TabIndex = 7;
            this.EMailAddress.TextChanged += new System.EventHandler(this.EMailAddress_TextChanged);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.label3.Location = new System.Drawing.Point(22, 93);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(54, 13);
            this.label3.TabIndex = 8;
            this.label3.Text = "Company:";
            // 
            // Company
            // 
            this.Company.Location = new System.Drawing.Point(25, 111);
            this.Company.Name = "Company";
            this.Company.Size = new System.Drawing.Size(229, 20);
            this.Company.TabIndex = 9;
            this.Company.TextChanged += new System.EventHandler(this.Company_TextChanged);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.label4.Location = new System.Drawing.Point(22, 137);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(65, 13);
            this.label4.TabIndex = 10;
            this.label4.Text = "Department:";
            // 
            // Department
            // 
            this.Department.Location = new System.Drawing.Point(25, 155);
            this.Department.Name = "Department";
            this.Department.Size = new System.Drawing.Size(229, 20);
            this.Department.TabIndex = 11;
            this.Department.TextChanged += new System.EventHandler(this.Department_TextChanged);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.label5.Location = new System.Drawing.Point(22, 181);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(81, 13);
            this.label5.TabIndex = 12;
            this.label5.Text = "Phone Number:";
            // 
            // PhoneNumber
            // 
            this.PhoneNumber.Location = new System.Drawing.Point(25, 199);
            this.PhoneNumber.Name = "PhoneNumber";
            this.PhoneNumber.Size = new System.Drawing.Size(229, 20);
            this.PhoneNumber.TabIndex = 13;
            this.PhoneNumber.TextChanged += new System.EventHandler(this.PhoneNumber_TextChanged);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.label6.Location = new System.Drawing.Point(282, 6);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(71, 13);
            this.label6.TabIndex = 14;
            this.label6.Text = "UDE Version:";
            // 
            // UDEVersion
            // 
            this.UDEVersion.Location = new System.Drawing.Point(285, 22);
            this.UDEVersion.Name = "UDEVersion";
            this.UDEVersion.ReadOnly = true;
            this.UDEVersion.Size = new System.Drawing.Size(229, 20);
            this.UDEVersion.TabIndex = 15;
            this.UDEVersion.TabStop = false;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.label7.Location = new System.Drawing.Point(285, 48);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(131, 13);
            this.label7.TabIndex = 16;
            this.label7.Text = "Access Device Serial No.:";
            // 
            // UADSerialNo
            // 
            this.UADSerialNo.Location = new System.Drawing.Point(285, 66);
            this.UADSerialNo.Name = "UADSerialNo";
            this.UADSerialNo.ReadOnly = true;
            this.UADSerialNo.Size = new System.Drawing.Size(229, 20);
            this.UADSerialNo.TabIndex = 17;
            this.UADSerialNo.TabStop = false;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.label8.Location = new System.Drawing.Point(285, 93);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(162, 13);
            this.label8.TabIndex = 18;
            this.label8.Text = "Current Target Configuration File:";
            // 
            // TargetConfigFile
            // 
            this.TargetConfigFile.Location = new System.Drawing.Point(285, 111);
            this.TargetConfigFile.Name = "TargetConfigFile";
            this.TargetConfigFile.ReadOnly = true;
            this.TargetConfigFile.Size = new System.Drawing.Size(229, 20);
            this.TargetConfigFile.TabIndex = 19;
            this.TargetConfigFile.TabStop = false;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.label9.Location = new System.Drawing.Point(285, 137);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(121, 13);
            this.label9.TabIndex = 20;
            this.label9.Text = "Current Workspace File:";
            // 
            // Workspace
            // 
            this.Workspace.Location = new System.Drawing.Point(285, 155);
            this.Workspace.Name = "Workspace";
            this.Workspace.ReadOnly = true;
            this.Workspace.Size = new System.Drawing.Size(229, 20);
            this.Workspace.TabIndex = 21;
            this.Workspace.TabStop = false;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.AppendCommandWindowContent);
            this.groupBox1.Controls.Add(this.AssignAdminReport);
            this.groupBox1.Controls.Add(this.AttachSetupLog);
            this.groupBox1.Controls.Add(this.AttachProgram);
            this.groupBox1.Controls.Add(this.AttachUDEIni);
            this.groupBox1.Controls.Add(this.AttachProblemReport);
            this.groupBox1.Controls.Add(this.AttachConnectionFailedReport);
            this.groupBox1.Controls.Add(this.AttachConfigFile);
            this.groupBox1.Controls.Add(this.AttachWorkspace);
            this.groupBox1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.groupBox1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBox1.Location = new System.Drawing.Point(537, 6);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(332, 224);
            this.groupBox1.TabIndex = 22;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Mail Attachments of the Request Form";
            // 
            // AppendCommandWindowContent
            // 
            this.AppendCommandWindowContent.AutoSize = true;
            this.AppendCommandWindowContent.Checked = true;
            this.AppendCommandWindowContent.CheckState = System.Windows.Forms.CheckState.Checked;
            this.AppendCommandWindowContent.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.AppendCommandWindowContent.Location = new System.Drawing.Point(19, 135);
            this.AppendCommandWindowContent.Name = "AppendCommandWindowContent";
            this.AppendCommandWindowContent.Size = new System.Drawing.Size(190, 17);
            this.AppendCommandWindowContent.TabIndex = 8;
            this.AppendCommandWindowContent.Text = "Current command window content ";
            this.AppendCommandWindowContent.UseVisualStyleBackColor = true;
            // 
            // AssignAdminReport
            // 
            this.AssignAdminReport.AutoSize = true;
            this.AssignAdminReport.Checked = true;
            this.AssignAdminReport.CheckState = System.Windows.Forms.CheckState.Checked;
            this.AssignAdminReport.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.AssignAdminReport.Location = new System.Drawing.Point(19, 179);
            this.AssignAdminReport.Name = "AssignAdminReport";
            this.AssignAdminReport.Size = new System.Drawing.Size(110, 17);
            this.AssignAdminReport.TabIndex = 6;
            this.AssignAdminReport.Text = "UDE admin report";
            this.AssignAdminReport.UseVisualStyleBackColor = true;
            // 
            // AttachSetupLog
            // 
            this.AttachSetupLog.AutoSize = true;
            this.AttachSetupLog.Checked = true;
            this.AttachSetupLog.CheckState = System.Windows.Forms.CheckState.Checked;
            this.AttachSetupLog.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.AttachSetupLog.Location = new System.Drawing.Point(19, 157);
            this.AttachSetupLog.Name = "AttachSetupLog";
            this.AttachSetupLog.Size = new System.Drawing.Size(87, 17);
            this.AttachSetupLog.TabIndex = 5;
            this.AttachSetupLog.Text = "Setup log file";
            this.AttachSetupLog.UseVisualStyleBackColor = true;
            // 
            // AttachProgram
            // 
            this.AttachProgram.AutoSize = true;
            this.AttachProgram.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.AttachProgram.Location = new System.Drawing.Point(19, 201);
            this.AttachProgram.Name = "AttachProgram";
            this.AttachProgram.Size = new System.Drawing.Size(305, 17);
            this.AttachProgram.TabIndex = 7;
            this.AttachProgram.Text = "Current binary image of loaded application ( *.elf,*.out,*.h** )";
            this.AttachProgram.UseVisualStyleBackColor = true;
            // 
            // AttachUDEIni
            // 
            this.AttachUDEIni.AutoSize = true;
            this.AttachUDEIni.Checked = true;
            this.AttachUDEIni.CheckState = System.Windows.Forms.CheckState.Checked;
            this.AttachUDEIni.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.AttachUDEIni.Location = new System.Drawing.Point(19, 111);
            this.AttachUDEIni.Name = "AttachUDEIni";
            this.AttachUDEIni.Size = new System.Drawing.Size(197, 17);
            this.AttachUDEIni.TabIndex = 4;
            this.AttachUDEIni.Text = "Your personal UDE configuration file";
            this.AttachUDEIni.UseVisualStyleBackColor = true;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.label10.Location = new System.Drawing.Point(285, 181);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(219, 13);
            this.label10.TabIndex = 23;
            this.label10.Text = "Current loaded Target Application Binary File:";
            // 
            // ProgramFile
            // 
            this.ProgramFile.Location = new System.Drawing.Point(285, 199);
            this.ProgramFile.Name = "ProgramFile";
            this.ProgramFile.ReadOnly = true;
            this.ProgramFile.Size = new System.Drawing.Size(226, 20);
            this.ProgramFile.TabIndex = 24;
            this.ProgramFile.TabStop = false;
            // 
            // ProblemDescription
            // 
            this.ProblemDescription.AcceptsTab = true;
            this.ProblemDescription.AutoWordSelection = true;
            this.ProblemDescription.EnableAutoDragDrop = true;
            this.ProblemDescription.Location = new System.Drawing.Point(25, 249);
            this.ProblemDescription.Name = "ProblemDescription";
            this.ProblemDescription.Size = new System.Drawing.Size(492, 233);
            this.ProblemDescription.TabIndex = 25;
            this.ProblemDescription.Text = "";
            this.ProblemDescription.KeyUp += new System.Windows.Forms.KeyEventHandler(this.ProblemDescription_KeyUp);
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.label11.Location = new System.Drawing.Point(25, 230);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(132, 13);
            this.label11.TabIndex = 26;
            this.label11.Text = "Short Problem Description:";
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.SaveZIPButton);
            this.groupBox3.Controls.Add(this.userZIPPassword);
            this.groupBox3.Controls.Add(this.label13);
            this.groupBox3.Controls.Add(this.ZIPPassword);
            this.groupBox3.Controls.Add(this.SelectZIPPath);
            this.groupBox3.Controls.Add(this.ZIPPath);
            this.groupBox3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBox3.Location = new System.Drawing.Point(537, 249);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(332, 125);
            this.groupBox3.TabIndex = 27;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Save as ZIP file";
            // 
            // SaveZIPButton
            // 
            this.SaveZIPButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.SaveZIPButton.Location = new System.Drawing.Point(190, 71);
            this.SaveZIPButton.Name = "SaveZIPButton";
            this.SaveZIPButton.Size = new System.Drawing.Size(124, 36);
            this.SaveZIPButton.TabIndex = 6;
            this.SaveZIPButton.Text = "Save ZIP File";
            this.SaveZIPButton.UseVisualStyleBackColor = true;
            this.SaveZIPButton.Click += new System.EventHandler(this.SaveZIPButton_Click);
            // 
            // userZIPPassword
            // 
            this.userZIPPassword.AutoSize = true;
            this.userZIPPassword.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.userZIPPassword.Location = new System.Drawing.Point(19, 90);
            this.userZIPPassword.Name = "userZIPPassword";
            this.userZIPPassword.Size = new System.Drawing.Size(120, 17);
            this.userZIPPassword.TabIndex = 5;
            this.userZIPPassword.Text = "Password protected";
            this.userZIPPassword.UseVisualStyleBackColor = true;
            this.userZIPPassword.CheckedChanged += new System.EventHandler(this.userZIPPassword_CheckedChanged);
            // 
            // label13
            // 
            this.label13.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label13.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label13.Location = new System.Drawing.Point(16, 46);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(70, 13);
            this.label13.TabIndex = 4;
            this.label13.Text = "Password:";
            this.label13.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // ZIPPassword
            // 
            this.ZIPPassword.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ZIPPassword.Location = new System.Drawing.Point(19, 63);
            this.ZIPPassword.Name = "ZIPPassword";
            this.ZIPPassword.Size = new System.Drawing.Size(80, 20);
            this.ZIPPassword.TabIndex = 3;
            this.ZIPPassword.TextChanged += new System.EventHandler(this.ZIPPassword_TextChanged);
            // 
            // SelectZIPPath
            // 
            this.SelectZIPPath.Location = new System.Drawing.Point(285, 20);
            this.SelectZIPPath.Name = "SelectZIPPath";
            this.SelectZIPPath.Size = new System.Drawing.Size(29, 19);
            this.SelectZIPPath.TabIndex = 1;
            this.SelectZIPPath.Text = "...";
            this.SelectZIPPath.UseVisualStyleBackColor = true;
            this.SelectZIPPath.Click += new System.EventHandler(this.SelectZIPPath_Click);
            // 
            // ZIPPath
            // 
            this.ZIPPath.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ZIPPath.Location = new System.Drawing.Point(19, 20);
            this.ZIPPath.Name = "ZIPPath";
            this.ZIPPath.Size = new System.Drawing.Size(260, 20);
            this.ZIPPath.TabIndex = 0;
            this.ZIPPath.TextChanged += new System.EventHandler(this.ZIPPath_TextChanged);
            // 
            // SupportMailform
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.groupBox3);
            this.Controls.Add(this.label11);
            this.Controls.Add(this.ProblemDescription);
            this.Controls.Add(this.ProgramFile);
            this.Controls.Add(this.label10);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.Workspace);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.TargetConfigFile);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.UADSerialNo);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.UDEVersion);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.PhoneNumber);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.Department);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.Company);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.EMailAddress);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.UserName);
            this.Name = "SupportMailform";
            this.Size = new System.Drawing.Size(894, 498);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion Windows Form Designer generated code

    }

}
