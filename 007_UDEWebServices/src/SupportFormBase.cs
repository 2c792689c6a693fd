/*
 * Serves as the base user control for support forms: it gathers sender details, builds an XML
 * description of a request, and either mails it or writes it into a ZIP archive. Assigning a
 * workspace object through _WorkspaceObject connects everything: InternalWorkspaceObject
 * configures the SMTP client from the helper's stored server and account strings, then the setter
 * copies the stored sender fields into the overridable properties, builds the help path and
 * password state, calls _Init and re-evaluates whether sending is allowed. The empty virtual
 * properties are the seam to real controls, and the TextChanged and CheckedChanged handlers write
 * edits back to the helper. Submission and ZIP saving both run CreateSupportDescriptionDocument,
 * which appends the XSLT-transformed description to the message body. CleanupBase releases the COM
 * workspace on disposal or when a new one is assigned.
 */
using System;
using System.IO;
using System.Xml;
using System.Drawing;
using System.Reflection;
using System.Net.Mail;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using MSXML2;

using UDENetUtils;

namespace UDEWebServices
{
    /// <summary>
    /// Base class of all support forms (SupportRequest, LicenseManagement, UnlockCodeRequest).
    /// </summary>
    [ComVisible(false)]
    public class SupportFormsBase : System.Windows.Forms.UserControl
    {
        /// <summary>
        /// Holds the workspace COM object; SupportRequestPtr and WorkspacePtr cast it on every
        /// access, and CleanupBase releases and nulls it.
        /// </summary>
        protected object               _udeWorkspace = null;
        /// <summary>
        /// Host, Port and credentials of this client are filled from the helper in
        /// InternalWorkspaceObject and changed again by MailServerSetup.
        /// </summary>
        protected SMTPMailClient       _MailClient  = null;
	
	/// <summary>
	/// Used as the authentication mode whenever a stored account string carries no ":mode" suffix.
	/// </summary>
	protected const string _strDefaultAuthenticationType = "Negotiate";
        /// <summary>
        /// When this stays null, CreateHTML passes the raw XML through to the mail body instead of
        /// transforming it.
        /// </summary>
        protected string       _xsltStylesheet       = null;
        /// <summary>
        /// Name of the description document's root element; it is not assigned in this class and
        /// must hold a valid XML name before CreateSupportDescriptionDocument runs.
        /// </summary>
        protected string       _rootElement          = null;
        protected string       _Mailsubject          = null;
        protected const string _DRANEROSupportEMailAddress = "support@vendor.example";
	MailAddress _MailToSupport = new System.Net.Mail.MailAddress(_DRANEROSupportEMailAddress);
	/// <summary>
	/// Remembers the submit button background when submission starts so MailSubmissionActive can
	/// restore it when it ends.
	/// </summary>
	private   Color        _DefaultBackColor;
        protected string       _strRootHelpPath;
	protected string       _strPersonalUDEDir;
        protected string       _strZipFilePath;
        protected string       _strZipFilePassword;
	protected bool         _bZipFileUsePassword;
	protected string       _strZipSaveDialogTitle;
        
        /// <summary>
        /// Equals Int32.MaxValue; a device serial number with this value is shown as fixed
        /// simulator text instead of digits.
        /// </summary>
        protected const int    _cSimulatorSerNo = 2147483647;
        
        public SupportFormsBase()
        {
            _MailClient = new SMTPMailClient(this);
	    _MailToSupport = new System.Net.Mail.MailAddress(_DRANEROSupportEMailAddress);
        }
	
        /// <summary>
        /// Release all resources used.
        /// </summary>
	protected override void Dispose(bool disposing)
	{
	    // Only the explicit disposal path releases the helper and the COM workspace; the finalizer
	    // path goes straight to the base class.
	    if( disposing )
	    {
		CleanupBase();
	    }
	    base.Dispose(disposing);
	}
	
	/// <summary>
	/// Mail submission is running in an own thread.
	/// If submission is complete the Mail submission GUI must be reset
	/// </summary>
	public void SetSubmissionState(bool bActive)
	{
	    // When an override reports a foreign thread, the call re-enters itself through Invoke so
	    // the property below is only set on the control's own thread.
	    if( CalledFromOtherThread )
	    {
		MailSubmissionStateCallback d = new MailSubmissionStateCallback(SetSubmissionState);
		Invoke(d, new object[]{bActive});
	    }
	    else
	    {
		MailSubmissionActive = bActive;
	    }
	}
	
	/// <summary>
	/// Write-only switch: true saves the current background, then shows the red waiting text; false
	/// restores the default text, the default fore color and the saved background.
	/// </summary>
	public bool MailSubmissionActive
	{
	    set
	    {
		if( value )
		{
		    _DefaultBackColor = SubmitMail_BackColor;
		    SubmitMail_Text      = "Waiting for End of Transmission ";
		    SubmitMail_ForeColor = System.Drawing.Color.Red;
		    SubmitMail_BackColor = System.Drawing.Color.White;
		}
		else
		{
		    SubmitMail_Text      = "Send e-Mail Request Form";
		    SubmitMail_ForeColor = System.Windows.Forms.Control.DefaultForeColor;
		    SubmitMail_BackColor = _DefaultBackColor;
		}
	    }
	}
	
	/// <summary>
	/// Assigning a workspace first wires the mail client, then fills the form from the helper, then
	/// runs _Init and CheckEMailEnabled, which needs the Host set by InternalWorkspaceObject.
	/// </summary>
	protected object _WorkspaceObject
	{
	    set
	    {
		InternalWorkspaceObject = value;
		
		if( SupportRequestPtr != null )
		{
		    Username = SupportRequestPtr.UserName;
		    MailAdress_         = SupportRequestPtr.EMailAddress;
		    Company_            = SupportRequestPtr.Company;
		    Department_         = SupportRequestPtr.Department;
		    PhoneNumber_        = SupportRequestPtr.PhoneNumber;
		    UDEVersion_         = SupportRequestPtr.UDEVersion;
		    int SerialNo        = SupportRequestPtr.DeviceSerialNo;
		    // Example: a stored serial of 2147483647 yields "CommonSimulatorSN", while 4711 yields
		    // "4711".
		    if( _cSimulatorSerNo == SerialNo )
		    {
			UADSerialNo_ = "CommonSimulatorSN";
		    }
		    else
		    {
			
			UADSerialNo_        = string.Format("{0}", SerialNo);
		    }
		    
		    // FullName looks like "Name, Version=..., Culture=..."; cutting at the first comma
		    // keeps "Name", so the help path becomes HelpFilePath + "\Name.chm".
		    string strAssemblyName = Assembly.GetExecutingAssembly().FullName;
		    int nDelimIdx = strAssemblyName.IndexOf(',');
		    if( -1 != nDelimIdx )
		    {
			strAssemblyName = strAssemblyName.Substring(0, nDelimIdx);
		    }
		    _strRootHelpPath  = SupportRequestPtr.HelpFilePath;
		    _strRootHelpPath += "\\";
		    _strRootHelpPath += strAssemblyName;
		    _strRootHelpPath += ".chm";
		    
		    _strPersonalUDEDir = SupportRequestPtr.PersonalUDEDir;
		    
		    _strZipFilePassword = SupportRequestPtr.ZIPPassword;
		    // A null password leaves the use-password flag as it was; an empty one sets it to
		    // false, and only a non-empty one is pushed to the controls.
		    if( null != _strZipFilePassword )
		    {
			_bZipFileUsePassword = 0 < _strZipFilePassword.Length;
			if( _bZipFileUsePassword )
			{
			    ZipFilePasswordControl    = _strZipFilePassword;
			    UseZipFilePasswordControl = true;
			}
		    }
		}
		_Init();
		CheckEMailEnabled();
		if( null != value )
		{
		    // _strZipFilePath is not assigned in this setter, so the control receives whatever
		    // _Init or earlier edits stored in it.
		    ZipFilePathControl = _strZipFilePath;
		}
		else
		{
		    // Assigning null disposes the whole control; base.Dispose() routes into the
		    // Dispose(bool) override above, so CleanupBase runs as well.
		    base.Dispose();
		}
	    }
	}
	/// <summary>
	/// The field properties below are placeholders: without an override, reads give an empty
	/// string, false or White, and writes are silently dropped.
	/// </summary>
	protected virtual string MailAdress_
	{
	  get{ return ""; }
	  set{}
	}
	protected virtual string Username
	{
	  get{ return ""; }
	  set{}
	}
	protected virtual string Company_
	{
	  get{ return ""; }
	  set{}
	}
	protected virtual string Department_
	{
	  get{ return ""; }
	  set{}
	}
	protected virtual string PhoneNumber_
	{
	  get{ return ""; }
	  set{}
	}
	protected virtual string UDEVersion_
	{
	  get{ return ""; }
	  set{}
	}
	protected virtual string UADSerialNo_
	{
	  get{ return ""; }
	  set{}
	}
	protected virtual bool SendToOwnMailBox_Checked
	{
	  get{ return false; }
	  set{}
	}
	protected virtual bool SendToDRANEROSupportMailbox_Checked
	{
	  get{ return false; }
	  set{}
	}
	protected virtual bool SubmitMail_Enabled
	{
	  get{ return false; }
	  set{}
	}
	protected virtual string SendToOwnMailBox_Text
	{
	  get{ return ""; }
	  set{}
	}
	protected virtual string SubmitMail_Text
	{
	  get{ return ""; }
	  set{}
	}
	protected virtual System.Drawing.Color SubmitMail_ForeColor
	{
	  get{ return Color.White; }
	  set{}
	}
	protected virtual System.Drawing.Color SubmitMail_BackColor
	{
	  get{ return Color.White; }
	  set{}
	}
	
	/// <summary>
	/// Sending is allowed only with a non-empty SMTP host and at least one destination checked; for
	/// example host "mailhost" with only the own-mailbox box checked enables the button, while an
	/// empty host disables it regardless of the boxes.
	/// </summary>
	protected void CheckEMailEnabled()
	{
	    bool bEnabled = false;
	    if( (null != _MailClient.Host) && ("" != _MailClient.Host) )
	    {
		bEnabled = SendToOwnMailBox_Checked || SendToDRANEROSupportMailbox_Checked;
	    }
	    SubmitMail_Enabled = bEnabled;
	}
	/// <summary>
	/// These three accessors read and write the backing fields directly, unlike the virtual
	/// *Control properties below that stand for the on-screen controls.
	/// </summary>
	protected string ZipFilePath
	{
	    get{ return _strZipFilePath; }
	    set{ _strZipFilePath = value; }
	}
	protected string ZipFilePassword
	{
	    get{ return _strZipFilePassword; }
	    set{ _strZipFilePassword = value; }
	}
	protected bool UseZipFilePassword
	{
	    get{ return _bZipFileUsePassword; }
	    set{ _bZipFileUsePassword = value; }
	}
	/// <summary>
	/// By default the control properties read the backing fields and ignore writes, so base-class
	/// code that writes them has no visible effect without an override.
	/// </summary>
	protected virtual string ZipFilePathControl
	{
	    get{ return _strZipFilePath; }
	    set{}
	}
	protected virtual string ZipFilePasswordControl
	{
	    get{ return _strZipFilePassword; }
	    set{}
	}
	protected virtual bool UseZipFilePasswordControl
	{
	    get{ return _bZipFileUsePassword; }
	    set{}
	}
	protected virtual bool ZipFilePasswordControl_Enabled
	{
	    get{ return _bZipFileUsePassword; }
	    set{}
	}
	
	/// <summary>
	/// Hook invoked after the common sender, serial and version elements are added and before the
	/// document is turned into HTML, so additions appear in the mail body.
	/// </summary>
	protected virtual void  _AppendXMLSpecificData(UDESupportMessage Message, XmlDocument doc, XmlNode rootElement)
	{
	}
	
	/// <summary>
	/// Called by the _WorkspaceObject setter after the sender fields are filled and before
	/// CheckEMailEnabled.
	/// </summary>
	protected virtual void _Init()
	{
	}
	
	/// <summary>
	/// The base returns false, so SetSubmissionState sets the property directly unless a derived
	/// form overrides this.
	/// </summary>
	protected virtual bool CalledFromOtherThread
	{
            get
	    {
		return false;
	    }
	}
	
	/// <summary>
	/// The as-cast yields null when no workspace is set or it lacks this interface, which is why
	/// every handler checks for null first.
	/// </summary>
	protected UDELib.ISupportRequestHelper SupportRequestPtr
	{
	    get
	    {
		return _udeWorkspace as UDELib.ISupportRequestHelper;
	    }
	}
	
	protected UDELib.IUDEWorkspace WorkspacePtr
	{
	    get
	    {
		return _udeWorkspace as UDELib.IUDEWorkspace;
	    }
	}

	/// <summary>
	/// Replaces the workspace and configures the mail client; any exception, such as a non-numeric
	/// port, is shown in a message box and skips the remaining setup steps.
	/// </summary>
	protected object InternalWorkspaceObject
	{
	    set
	    {
		// The previous workspace is cleaned up and released before the field is overwritten,
		// otherwise its COM reference would be lost.
		if( _udeWorkspace != null )
		{
		    CleanupBase();
		}
	    
		_udeWorkspace = value;
		try
		{
		
		    if( SupportRequestPtr != null)
		    {
			SupportRequestPtr.Init();
			
			string smtpServer  = SupportRequestPtr.SMTPServer;
			// Example: "mailhost:587" gives Host "mailhost" and Port 587; without a colon only
			// Host is set and Port keeps its previous value.
			int    nDelimIdx   = smtpServer.IndexOf(':');
			if( -1 != nDelimIdx )
			{
			    _MailClient.Host = smtpServer.Substring(0, nDelimIdx);
			    _MailClient.Port = Convert.ToInt32(smtpServer.Substring(nDelimIdx +1));
			}
			else
			{
			    _MailClient.Host = smtpServer;
			}
		    
			string Account            = SupportRequestPtr.MailServerAccount;
			string Password           = SupportRequestPtr.MailServerPassword;
			string AuthenticationMode = _strDefaultAuthenticationType;
			
			// Example: account "user:NTLM" gives Account "user" and mode "NTLM"; without a colon
			// the default mode is used, and a null or empty account creates no credentials.
			if( null != Account )
			{
			    if( Account.Length > 0 )
			    {
				nDelimIdx = Account.IndexOf(':');
				if( -1 != nDelimIdx )
				{
				    AuthenticationMode = Account.Substring(nDelimIdx +1);
				    Account            = Account.Substring(0, nDelimIdx);
				}
				_MailClient.CreateClientAccountCredentials(Account, Password, AuthenticationMode);
			    }
			}
		    }
		
		}
		catch(Exception ex)
		{
		    MessageBox.Show(ex.Message, "UDE Support Mail");
		}
	    }
	}
	
	/// <summary>
	/// Builds root, Submission_Date, a Sender group with Name, Company, Department, E-Mail and
	/// Phone, then DeviceSerialNumber and UDEVersion, and appends the rendered result to
	/// Message.Body.
	/// </summary>
	private bool CreateSupportDescriptionDocument(UDESupportMessage Message)
	{
	    XmlDocument xmlSupportDoc   = new XmlDocument();
	    // Create the root element
	    XmlElement root = xmlSupportDoc.CreateElement(_rootElement);
	    xmlSupportDoc.AppendChild(root);

	    // Create and insert the date element
	    XmlElement date = xmlSupportDoc.CreateElement("Submission_Date");
	    System.DateTime curTime = System.DateTime.Now;
	    // DateTime.ToString uses local time in the current culture's format, so the text differs
	    // between machines.
	    date.InnerText = curTime.ToString();
	    root.AppendChild(date);

	    // Create and insert the sender element
	    XmlElement sender = xmlSupportDoc.CreateElement("Sender");
	    root.AppendChild(sender);

	    // Create and insert the name element under the sender
	    XmlElement name = xmlSupportDoc.CreateElement("Name");
	    name.InnerText = this.Username;
	    sender.AppendChild(name);

	    // Create and insert the company element under the sender
	    XmlElement company = xmlSupportDoc.CreateElement("Company");
	    company.InnerText = this.Company_;
	    sender.AppendChild(company);

	    // Create and insert the department element under the sender
	    XmlElement department = xmlSupportDoc.CreateElement("Department");
	    department.InnerText = this.Department_;
	    sender.AppendChild(department);

	    // Create and insert the email element under the sender
	    XmlElement emailAddress = xmlSupportDoc.CreateElement("E-Mail");
	    emailAddress.InnerText = this.MailAdress_;
	    sender.AppendChild(emailAddress);

	    // Create and insert the phone number element under the sender
	    XmlElement phoneNumber = xmlSupportDoc.CreateElement("Phone");
	    phoneNumber.InnerText = this.PhoneNumber_;
	    sender.AppendChild(phoneNumber);

	    XmlElement devicesn = xmlSupportDoc.CreateElement("DeviceSerialNumber");
	    devicesn.InnerText = this.UADSerialNo_;
	    root.AppendChild(devicesn);

	    XmlElement udeversion = xmlSupportDoc.CreateElement("UDEVersion");
	    udeversion.InnerText = this.UDEVersion_;
	    root.AppendChild(udeversion);
	    
	    _AppendXMLSpecificData(Message, xmlSupportDoc, root);
	    
	    // The description is appended rather than assigned, so body text already placed in the
	    // message is kept.
	    Message.Body += CreateHTML(xmlSupportDoc.OuterXml);
		
	    return true;
	}
	
	/// <summary>
	/// Returns the stylesheet's output when one is set and both documents load, the raw XML when no
	/// stylesheet is set, and null when loading fails or anything throws.
	/// </summary>
	private string CreateHTML(string strXML)
	{
	    string strHTML = null;
	    try
	    {
		if( null != _xsltStylesheet )
		{
		    DOMDocument60Class dataDoc = new DOMDocument60Class();
		    if( dataDoc.loadXML(strXML) )
		    {
			DOMDocument60Class stylesheetDoc = new DOMDocument60Class();
			// The stylesheet loads synchronously without DTD validation or resolution of external
			// references.
			stylesheetDoc.async              = false;
			stylesheetDoc.validateOnParse    = false;
			stylesheetDoc.resolveExternals   = false;
			if( stylesheetDoc.loadXML(_xsltStylesheet) )
			{
			    strHTML = dataDoc.transformNode(stylesheetDoc);
			}
		    }
		}
		else 
		{
		    strHTML = strXML;
		}
	    }
	    catch(Exception)
	    {
	    }
	    return strHTML;
	}
	
	/// <summary>
	/// Calls the helper's Cleanup, releases the runtime callable wrapper if the object is a COM
	/// object, and nulls the field, so a second call does nothing.
	/// </summary>
	protected void CleanupBase()
        {
	    UDELib.ISupportRequestHelper SupportRequestHelper = SupportRequestPtr;
	    if( SupportRequestHelper != null )
	    {
		SupportRequestHelper.Cleanup();
		SupportRequestHelper = null;
	    }
	
	    if( _udeWorkspace != null )
	    {
		if( Marshal.IsComObject(_udeWorkspace) ) Marshal.ReleaseComObject(_udeWorkspace);
		_udeWorkspace = null;
	    }
        }
	
	/// <summary>
	/// Opens the mail server dialog prefilled from the client and the stored account, and persists
	/// server and account in the same "server:port" and "account:mode" forms that
	/// InternalWorkspaceObject parses.
	/// </summary>
	protected void MailServerSetup()
	{
	    UDELib.ISupportRequestHelper SupportRequestHelper = SupportRequestPtr;
	    if( SupportRequestHelper != null )
	    {
		MailServerDialog dlg = new MailServerDialog();
		
		dlg.RootHelpPath = _strRootHelpPath;
		dlg.Server       = _MailClient.Host;
		dlg.Port         = _MailClient.Port;
		dlg.AuthenticationType = _strDefaultAuthenticationType;
		
		
		string strAccount = SupportRequestHelper.MailServerAccount;
		if( strAccount != null )
		{
		    int nDelimIdx = strAccount.IndexOf(':');
		    if( -1 != nDelimIdx )
		    {
			dlg.UserName           = strAccount.Substring(0, nDelimIdx);
			dlg.AuthenticationType = strAccount.Substring(nDelimIdx+1);
		    }
		    else
		    {
			dlg.UserName = strAccount;
		    }
		    string Password  = SupportRequestHelper.MailServerPassword;
		    if( Password != null )
		    {
			dlg.Password = Password;
		    }
		}
		
		dlg.ShowDialog(this);
		
		if( dlg.Updated )
		{
		    try
		    {
			// set Mailserver ...
			_MailClient.Host = dlg.Server;
			_MailClient.Port = dlg.Port;
			SupportRequestHelper.SMTPServer = string.Format("{0}:{1}", dlg.Server, dlg.Port);
			string Account            = dlg.UserName;
			string Password           = dlg.Password;
			string strAuthenticationMode = dlg.AuthenticationType;
			    
			// An empty user name clears the stored account and password; the client's existing
			// credentials are not touched in that case.
			if( Account.Length > 0 )
			{
			    // The account and password are stored only when the client accepts the new
			    // credentials.
			    if( _MailClient.CreateClientAccountCredentials(Account, Password, strAuthenticationMode) )
			    {
				SupportRequestHelper.MailServerAccount  = string.Format("{0}:{1}", Account, strAuthenticationMode);
				SupportRequestHelper.MailServerPassword = Password;
			    }
			}
			else
			{
			    SupportRequestHelper.MailServerAccount  = "";
			    SupportRequestHelper.MailServerPassword = "";
			}
		    }
		    catch(Exception ex)
		    {
			MessageBox.Show(ex.Message, "UDE Support Mail");
		    }
		}
		dlg.Dispose();
		
		SupportRequestHelper = null;
	    }
	}

	/// <summary>
	/// The TextChanged handlers mirror each edited field back into the helper and do nothing while
	/// no workspace is set.
	/// </summary>
	protected void _UserName_TextChanged(object sender, System.EventArgs e)
	{
	    UDELib.ISupportRequestHelper SupportRequestHelper = SupportRequestPtr;
	    if( SupportRequestHelper != null )
	    {
		SupportRequestHelper.UserName = this.Username;
		SupportRequestHelper = null;
	    }
	}
	protected void _Company_TextChanged(object sender, System.EventArgs e)
	{
	    UDELib.ISupportRequestHelper SupportRequestHelper = SupportRequestPtr;
	    if( SupportRequestHelper != null )
	    {
		SupportRequestHelper.Company = this.Company_;
		SupportRequestHelper = null;
	    }
	}
	protected void _Department_TextChanged(object sender, System.EventArgs e)
	{
	    UDELib.ISupportRequestHelper SupportRequestHelper = SupportRequestPtr;
	    if( SupportRequestHelper != null )
	    {
		SupportRequestHelper.Department = this.Department_;
		SupportRequestHelper = null;
	    }
	}
	protected void _EMailAddress_TextChanged(object sender, System.EventArgs e)
	{
	    UDELib.ISupportRequestHelper SupportRequestHelper = SupportRequestPtr;
	    if( SupportRequestHelper != null )
	    {
		SupportRequestHelper.EMailAddress = this.MailAdress_;
		SupportRequestHelper = null;
	    }
	}
	protected void _PhoneNumber_TextChanged(object sender, System.EventArgs e)
	{
	    UDELib.ISupportRequestHelper SupportRequestHelper = SupportRequestPtr;
	    if( SupportRequestHelper != null )
	    {
		SupportRequestHelper.PhoneNumber = this.PhoneNumber_;
		SupportRequestHelper = null;
	    }
	}
	
	
	/// <summary>
	/// The server setup may change Host, so the send button state is recomputed afterwards.
	/// </summary>
	protected void _EMailServerSetup_Click(object sender, System.EventArgs e)
	{
	    MailServerSetup();
	    CheckEMailEnabled();
	}
	
	/// <summary>
	/// Builds a mail, validates the sender address and routes it: with the support box checked it
	/// goes To support and optionally CC to the sender, otherwise To the sender only.
	/// </summary>
	protected void _SubmitMail_Click(object sender, System.EventArgs e) 
	{
	    try
	    {
		UDESupportMessage Mail_Generic = new UDESupportMessage(_Mailsubject, _strPersonalUDEDir);
	    
		MailAddress mailFrom = null;
		try
		{
		    mailFrom = new MailAddress(MailAdress_);
		}
		catch(System.Exception ex)
		{
		    // An address that MailAddress rejects, including an empty one, shows the error with
		    // the text and aborts before any mail is built.
		    MessageBox.Show(string.Format("{0} - {1}", ex.Message, MailAdress_), "UDE Support Mail");
		    return;
		}
		Mail_Generic.From = mailFrom;
		
		if( SendToDRANEROSupportMailbox_Checked )
		{
		    Mail_Generic.To.Add(_MailToSupport);
		    if( SendToOwnMailBox_Checked )
		    {
			Mail_Generic.CC.Add(mailFrom);
		    }
		}
		else
		{
		    Mail_Generic.To.Add(mailFrom);
		}
		CreateSupportDescriptionDocument(Mail_Generic);
		_MailClient.SendPendingMail(Mail_Generic);
	    }
	    catch(System.Exception ex)
	    {
		MessageBox.Show(ex.Message);
	    }
	}
	/// <summary>
	/// The label text follows the role the own mailbox will take in _SubmitMail_Click: CC when
	/// support is a recipient, To otherwise.
	/// </summary>
	protected void _SendToDRANEROSupportMailbox_CheckedChanged(object sender, System.EventArgs e)
	{
	    CheckBox chkSendMail = sender as CheckBox;
	    if( chkSendMail != null )
	    {
		if( chkSendMail.Checked )
		{
		    SendToOwnMailBox_Text = "Send Mail as CC to own Mailbox";
		}
		else
		{
		    SendToOwnMailBox_Text = "Send Mail to own Mailbox";
		}
	    }
	    CheckEMailEnabled();
	}
	
	protected void _SendToOwnMailBox_CheckedChanged(object sender, System.EventArgs e)
	{
	    CheckEMailEnabled();
	}

	/// <summary>
	/// Lets the user pick the ZIP target path, preselecting folder, name and filter from the
	/// current path and adding an extension when none was typed.
	/// </summary>
	protected void _SelectZIPPath_Click(object sender, System.EventArgs e)
	{
	    // set dialog defaults 
	    SaveFileDialog outFileDlg  = new SaveFileDialog();
	    
	    outFileDlg.Filter           = "Zip files (*.zip)|*.zip|Mail acttached Zip files (*.zi_)|*.zi_|All files (*.*)|*.*";
	    outFileDlg.RestoreDirectory = true;
	    outFileDlg.AddExtension     = false;
	    outFileDlg.OverwritePrompt  = false;
	    
	    // label in filedlg
	    if( _strZipSaveDialogTitle != null )
	    {
		outFileDlg.Title =  _strZipSaveDialogTitle;
	    }

	    if( (null != _strZipFilePath) && (0 < _strZipFilePath.Length) )
	    {
		// FilterIndex is 1-based over the pairs of the Filter string: 1 for .zip, 2 for .zi_, 3
		// for all files.
		string strExt = Path.GetExtension(_strZipFilePath);
		strExt = strExt.ToLower();
		// set the filter index ..
		if( ".zip" == strExt )
		{
		    outFileDlg.FilterIndex = 1;
		}
		else if( ".zi_" == strExt )
		{
		    outFileDlg.FilterIndex = 2;
		}
		else
		{
		    outFileDlg.FilterIndex = 3;
		}

		// Invalid path text makes these Path calls throw; the exception is swallowed so the dialog
		// still opens with its defaults.
		try
		{
		    // split directory from filepath-fileextension ...
		    string strInitialDir =  Path.GetDirectoryName(_strZipFilePath);
		    outFileDlg.InitialDirectory = strInitialDir;
		    strInitialDir = "";
		    strInitialDir = Path.GetFileNameWithoutExtension(_strZipFilePath);
		    outFileDlg.FileName         = strInitialDir; 
		}
		catch
		{
		}
	    }
		
	    if( outFileDlg.ShowDialog() == DialogResult.OK )
	    {
		string strSelectedFilePath =  outFileDlg.FileName;
		string strFileExt = Path.GetExtension(strSelectedFilePath);
		// Example: typing "report" with filter 2 yields "report.zi_", while with filter 3 the name
		// stays "report".
		if( null == strFileExt || 0 == strFileExt.Length )
		{
		    switch( outFileDlg.FilterIndex ) 
		    {
			case 1:
			    strSelectedFilePath += ".zip";
			    break;
			case 2:
			    strSelectedFilePath += ".zi_";
			    break;
			default:
			    break;
		    }
		}
		// Only the control is written here; _strZipFilePath follows through the path TextChanged
		// handlers.
		ZipFilePathControl = strSelectedFilePath;
	    }
	}
	
	/// <summary>
	/// Builds the same description as a mail and writes it to ZipFilePath, passing the password
	/// only when its use is enabled and an empty string otherwise; the using block disposes the
	/// message either way.
	/// </summary>
	protected void _SaveZIPButton_Click(object sender, System.EventArgs e)
	{
	    try
	    {
		using( UDESupportMessage Mail_Generic = new UDESupportMessage(_Mailsubject, _strPersonalUDEDir) )
		{
		    CreateSupportDescriptionDocument(Mail_Generic);
		    if( Mail_Generic.CreateZIPArchive( ZipFilePath, UseZipFilePassword ? ZipFilePassword : "") )
		    {
			System.Windows.Forms.MessageBox.Show(ZipFilePath + " successfully written", "ZIP File",
							    System.Windows.Forms.MessageBoxButtons.OK,
							    System.Windows.Forms.MessageBoxIcon.Asterisk);
		    }
		    else
		    {
			System.Windows.Forms.MessageBox.Show("Failed to write " + ZipFilePath, "ZIP File",
							    System.Windows.Forms.MessageBoxButtons.OK,
							    System.Windows.Forms.MessageBoxIcon.Hand);
		    }
		}
	    }
	    catch(System.Exception ex)
	    {
		MessageBox.Show(ex.Message);
	    }
	}
	
	/// <summary>
	/// Unchecking clears both the stored and the displayed password; the password box is enabled
	/// exactly when the flag is set.
	/// </summary>
	protected void _userZIPPassword_CheckedChanged(object sender, System.EventArgs e)
	{
	    UDELib.ISupportRequestHelper SupportRequestHelper = SupportRequestPtr;
	    if( SupportRequestHelper != null )
	    {
		_bZipFileUsePassword = UseZipFilePasswordControl;
		if( _bZipFileUsePassword )
		{
		    SupportRequestHelper.ZIPPassword = ZipFilePasswordControl;
		}
		else
		{
		    SupportRequestHelper.ZIPPassword = "";
		    ZipFilePasswordControl = "";
		}
		ZipFilePasswordControl_Enabled = _bZipFileUsePassword;
	    }
	}
	
	/// <summary>
	/// The support and license handlers share _strZipFilePath but store it in different helper
	/// properties.
	/// </summary>
	protected void _ZIPSupportPath_TextChanged(object sender, System.EventArgs e)
	{
	    UDELib.ISupportRequestHelper SupportRequestHelper = SupportRequestPtr;
	    if( SupportRequestHelper != null )
	    {
		_strZipFilePath               = ZipFilePathControl;
		SupportRequestHelper.SupportReqZipPath = _strZipFilePath;
	    }
	}
	protected void _ZIPLicensePath_TextChanged(object sender, System.EventArgs e)
	{
	    UDELib.ISupportRequestHelper SupportRequestHelper = SupportRequestPtr;
	    if( SupportRequestHelper != null )
	    {
		_strZipFilePath               = ZipFilePathControl;
		SupportRequestHelper.LicenseReqZipPath = _strZipFilePath;
	    }
	}
	protected void _ZIPPassword_TextChanged(object sender, System.EventArgs e)
	{
	    UDELib.ISupportRequestHelper SupportRequestHelper = SupportRequestPtr;
	    if( SupportRequestHelper != null )
	    {
		_strZipFilePassword         = ZipFilePasswordControl;
		SupportRequestHelper.ZIPPassword = _strZipFilePassword;
	    }
	}
	
	/// <summary>
	/// Signature used by SetSubmissionState to marshal itself through Invoke.
	/// </summary>
	private delegate void MailSubmissionStateCallback(bool bActive);
    }
}
