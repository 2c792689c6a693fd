/*
 * A COM-creatable WinForms user control that gathers the fields of a license request and adds its
 * own part to the request the base class builds. The overridden properties connect the base
 * class's contact, ZIP and host fields to this control's text boxes and check boxes. _Init reads
 * the ZIP path, host identifier and activation key from the hosted ActiveX licenses control.
 * _AppendXMLSpecificData turns the checked architectures, the installed keys (optional), the
 * account flag, the host id and the activation key into XML and attaches it. The four activation
 * key boxes behave as one dashed key. The ActivationKey property and the TextChanged handler keep
 * that key in step with the licenses control.
 */
using System;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using System.IO;
using System.Xml;
using UDELib;

namespace UDEWebServices
{
	/// <summary>
	/// With ClassInterfaceType.None, COM clients get no generated class interface and reach the
	/// object only through ISupportMailform. The fixed Guid and ProgId are the identity COM
	/// registration uses, so changing either breaks clients that create the form by them.
	/// </summary>
	[ClassInterface(ClassInterfaceType.None)]
	[Guid("1b6a8eb9-8ba9-4bec-a33b-acf28e5257d3")]
	[ProgId("UDESTK.LicKeyRequestform.5.2")]
	public class LicenseKeyRequestForm : SupportFormsBase, ISupportMailform
	{
		/// <summary>
		/// Passed to the base class in the constructor as the title of the ZIP save dialog.
		/// </summary>
		const String			_strZipsaveDialogTitleConst = "Select License Request ZIP File Path";
		/// <summary>
		/// Raised only while the ActivationKey setter writes the four group boxes.
		/// ActivationKey_TextChanged then ignores those programmatic changes: it moves no focus and
		/// pushes no half-written key back into the licenses control.
		/// </summary>
		private bool							_ActivationKeyModifiedFromExternal = false;
		private System.Windows.Forms.GroupBox groupBox1;
		private System.Windows.Forms.TextBox UADSerialNo;
		private System.Windows.Forms.Label label7;
		private System.Windows.Forms.TextBox UDEVersion;
		private System.Windows.Forms.Label label6;
		private System.Windows.Forms.TextBox PhoneNumber;
		private System.Windows.Forms.Label label5;
		private System.Windows.Forms.TextBox Department;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.TextBox Company;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.TextBox EMailAddress;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.TextBox UserName;
		private System.Windows.Forms.GroupBox groupBox3;
		private System.Windows.Forms.CheckBox WantPPCKey;
		private System.Windows.Forms.CheckBox WantARMKey;
		private System.Windows.Forms.CheckBox WantXC16XKey;
		private System.Windows.Forms.CheckBox WantC16xKey;
		private System.Windows.Forms.CheckBox WantTricoreKey;
		private System.Windows.Forms.GroupBox groupBox4;
        private System.Windows.Forms.CheckBox WantDRANEROAccount;
		private System.Windows.Forms.CheckBox AppendInstalledKeys;
		/// <summary>
		/// Hosted ActiveX control. It supplies the installed keys, their details, the host id and
		/// the activation key, and it receives any activation key the user types that passes its
		/// check.
		/// </summary>
		private UDELicensesCtrlHost UDELicensesCtrl1;
		private System.Windows.Forms.GroupBox groupBox5;
		private System.Windows.Forms.Button SaveZIPButton;
        private System.Windows.Forms.CheckBox userZIPPassword;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.TextBox ZIPPassword;
		private System.Windows.Forms.Button SelectZIPPath;
		private System.Windows.Forms.TextBox ZIPPath;
		private System.Windows.Forms.TextBox HostID;
		private System.Windows.Forms.Label label8;
		private System.Windows.Forms.CheckBox WantSuperHKey;
		private System.Windows.Forms.GroupBox groupBox6;
		private System.Windows.Forms.Label label9;
		private System.Windows.Forms.TextBox ActivationKeyGroup4;
		private System.Windows.Forms.TextBox ActivationKeyGroup3;
		private System.Windows.Forms.TextBox ActivationKeyGroup2;
		private System.Windows.Forms.TextBox ActivationKeyGroup1;
		private System.Windows.Forms.Label label11;
		private System.Windows.Forms.Label label10;
		private System.Windows.Forms.CheckBox WantCortexMCAKey;
		private System.Windows.Forms.CheckBox WantPowerPCMCAKey;
		private System.Windows.Forms.CheckBox WantTriCoreMCAKey;
        private System.Windows.Forms.CheckBox WantRISCV64Key;
        private System.Windows.Forms.CheckBox WantRISCV32Key;
		private System.Windows.Forms.CheckBox WantARCKey;
		private System.Windows.Forms.CheckBox WantCortexRV8Key;
		private System.Windows.Forms.CheckBox WantCortexAV8Key;
		private System.Windows.Forms.CheckBox WantCortexAKey;
		private System.Windows.Forms.CheckBox WantCortexRKey;
		private System.Windows.Forms.CheckBox WantCortexMKey;
		private System.Windows.Forms.CheckBox WantTC4Key;
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;

		/// <summary>
		/// Sets the base-class stylesheet, XML root element name, mail subject and ZIP dialog title
		/// before the child controls are created.
		/// </summary>
		public LicenseKeyRequestForm()
		{
            _xsltStylesheet = Properties.Resources.LicenseKeyForm;
			_rootElement = "License_Request";
			_Mailsubject = "UDE License Request";
            _strZipSaveDialogTitle = _strZipsaveDialogTitleConst;
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
		}
		/// <summary>
		/// Write-only; the value is stored only in the base-class field _WorkspaceObject.
		/// </summary>
		public object WorkspaceObject {set{_WorkspaceObject = value;}}
		#region Mailform functions
		public void HelpFunc()
		{
			// Opens the help file under _strRootHelpPath at a fixed topic id.
			Help.ShowHelp(this,_strRootHelpPath,HelpNavigator.TopicId,"1520");
		}

		#region Overridden functions
		/// <summary>
		/// The workspace must go to the licenses control first, because the host id and activation
		/// key read below come from that control.
		/// </summary>
		protected override void _Init()
		{
			UDELicensesCtrl1.Init = _udeWorkspace;
			ISupportRequestHelper supSupportReqPtr = SupportRequestPtr;
			// Without a request helper, the ZIP path, host id and activation key keep their
			// current values.
			if(supSupportReqPtr != null)
			{
                _strZipFilePath = supSupportReqPtr.LicenseReqZipPath;

			    supSupportReqPtr = null;

			    HostId_   = UDELicensesCtrl1.RLMHostID;
                // Goes through the ActivationKey setter, whose guard flag stops the box writes
                // from being sent back to the control.
                ActivationKey = UDELicensesCtrl1.RLMActivationKey;
			}
		}
		/// <summary>
		/// Elements are added in a fixed order: KeyRequests, then InstalledKeys if asked for, then
		/// DRANEROAccount, RLMHostId and RLMActivationKey. KeyRequests is added even when no
		/// architecture is checked, and then it is empty.
		/// </summary>
		protected override  void _AppendXMLSpecificData(UDESupportMessage Message, 
			XmlDocument doc, XmlNode rootElement)
		{
			XmlElement keysElement = doc.CreateElement("KeyRequests");
			rootElement.AppendChild(keysElement);

			// Each checked box adds one KeyRequest. The order of these checks sets the order of
			// the requests in the XML.
			if(WantTriCoreMCAKey.Checked) 
				AppendArchitecture("TriCore MultiCore",doc,keysElement);
			if(WantTC4Key.Checked) 
				AppendArchitecture("TriCore TC4",doc,keysElement);
			// The TC1 box is the one case that adds two requests, "TriCore" and "TriCore PCP".
			if(WantTricoreKey.Checked) 
			{
				AppendArchitecture("TriCore",doc,keysElement);
				AppendArchitecture("TriCore PCP",doc,keysElement);
			}
			if(WantPPCKey.Checked) 
				AppendArchitecture("PowerPC",doc,keysElement);
			if(WantPowerPCMCAKey.Checked) 
				AppendArchitecture("PowerPC MultiCore",doc,keysElement);
			if(WantCortexMCAKey.Checked) 
				AppendArchitecture("Cortex MultiCore",doc,keysElement);
			if(WantARCKey.Checked) 
				AppendArchitecture("ARC",doc,keysElement);
			if(WantC16xKey.Checked) 
				AppendArchitecture("C16x",doc,keysElement);
			if(WantXC16XKey.Checked) 
				AppendArchitecture("C166SV2",doc,keysElement);
			if(WantSuperHKey.Checked) 
				AppendArchitecture("SuperH",doc,keysElement);
			if(WantARMKey.Checked)	
				AppendArchitecture("ARM7",doc,keysElement);
			if(WantCortexMKey.Checked)
				AppendArchitecture("Cortex M",doc,keysElement);
			if(WantCortexRKey.Checked)
				AppendArchitecture("Cortex R",doc,keysElement);
			if(WantCortexAKey.Checked)
				AppendArchitecture("Cortex A",doc,keysElement);
			if(WantCortexAV8Key.Checked)
				AppendArchitecture("Cortex AV8",doc,keysElement);
			if(WantCortexRV8Key.Checked)
				AppendArchitecture("Cortex RV8",doc,keysElement);
            if (WantRISCV32Key.Checked)
                AppendArchitecture("RISCV32", doc, keysElement);
            if (WantRISCV64Key.Checked)
                AppendArchitecture("RISCV64", doc, keysElement);
			// Loops over every key slot in the licenses control. Slots with an empty key code are
			// skipped inside AppendInstalledKey, so with zero keys an empty InstalledKeys element
			// is still appended.
			if(AppendInstalledKeys.Checked)	
			{
				XmlElement installedKeysElement = doc.CreateElement("InstalledKeys");
				rootElement.AppendChild(installedKeysElement);
				for(int i=0;i<UDELicensesCtrl1.NumberOfLicenseKeys;i++)
					AppendInstalledKey(i,doc,installedKeysElement);
			}

			XmlElement DRANEROAccount = doc.CreateElement("DRANEROAccount"); 
			// Always present; holds "YES" or "NO" depending on the check box.
			DRANEROAccount.InnerText = WantDRANEROAccount.Checked ? "YES" : "NO";
			rootElement.AppendChild(DRANEROAccount);

			XmlElement RLMHostId = doc.CreateElement("RLMHostId"); 
			RLMHostId.InnerText = HostId_;
			rootElement.AppendChild(RLMHostId);

			XmlElement RLMActivationKey = doc.CreateElement("RLMActivationKey"); 
			// Always the dashed form; four empty boxes give "---".
			RLMActivationKey.InnerText = ActivationKey;
			rootElement.AppendChild(RLMActivationKey);

			// Attached only after every element has been added, so the attachment holds the
			// complete request.
			Message.AppendAttachmentStream(doc,"KeyRequestData.xml");
		}
		#endregion
		/// <summary>
		/// Adds one KeyRequest with a Type child; for "ARC" it adds
		/// &lt;KeyRequest&gt;&lt;Type&gt;ARC&lt;/Type&gt;&lt;/KeyRequest&gt; under keysElement.
		/// </summary>
		void AppendArchitecture(string strArchitecture,XmlDocument doc,XmlNode keysElement)
		{
			XmlElement keyRequestElement = doc.CreateElement("KeyRequest");
			keysElement.AppendChild(keyRequestElement);

			XmlElement architectureElement = doc.CreateElement("Type");
			architectureElement.InnerText = strArchitecture;
			keyRequestElement.AppendChild(architectureElement);
		}
		/// <summary>
		/// An empty key code at the index writes nothing. Otherwise it adds an InstalledKey element
		/// with Keycode, SerialNo, Architecture, FeatureFlags, Date, KindOfKey and KeyValidation
		/// children, in that order.
		/// </summary>
		void AppendInstalledKey(int iKeyIndex,XmlDocument doc,XmlNode installedKeysElement)
		{
			String strKeyCode = UDELicensesCtrl1.GetLicenseKey(iKeyIndex);
			if(strKeyCode != "")
			{
				XmlElement installedKeyElement = doc.CreateElement("InstalledKey");
				installedKeysElement.AppendChild(installedKeyElement);

				XmlElement keyCodeElement = doc.CreateElement("Keycode");
				keyCodeElement.InnerText = strKeyCode;
				installedKeyElement.AppendChild(keyCodeElement);

				string Architecture,strSerialNo,FeatureFlags,Date;

				// The licenses control works out these four details from the key code.
				UDELicensesCtrl1.GetLicenseKeyDetails(
							strKeyCode,out Architecture,out strSerialNo,
							out FeatureFlags,out Date);

				XmlElement serialNoElement = doc.CreateElement("SerialNo");
				serialNoElement.InnerText = strSerialNo;
				installedKeyElement.AppendChild(serialNoElement);

				XmlElement architectureElement = doc.CreateElement("Architecture");
				architectureElement.InnerText = Architecture;
				installedKeyElement.AppendChild(architectureElement);

				XmlElement featureFlagsElement = doc.CreateElement("FeatureFlags");
				featureFlagsElement.InnerText = FeatureFlags;
				installedKeyElement.AppendChild(featureFlagsElement);

				XmlElement dateElement = doc.CreateElement("Date");
				dateElement.InnerText = Date;
				installedKeyElement.AppendChild(dateElement);

				string strKindOfKey,strKeyValidation;

				// The key kind and validation text also come from the licenses control, which is
				// queried by the same key code.
				UDELicensesCtrl1.GetLicenseKeyUsageDetails(strKeyCode,out strKindOfKey,out strKeyValidation);

				XmlElement kindOfKeyElement = doc.CreateElement("KindOfKey");
				kindOfKeyElement.InnerText = strKindOfKey;
				installedKeyElement.AppendChild(kindOfKeyElement);

				XmlElement keyValidationElement = doc.CreateElement("KeyValidation");
				keyValidationElement.InnerText = strKeyValidation;
				installedKeyElement.AppendChild(keyValidationElement);
			}
		}
		#region Props
		/// <summary>
		/// These overrides let the base class read and fill the contact fields straight through the
		/// text boxes.
		/// </summary>
		protected override string MailAdress_
		{
			get {return EMailAddress.Text;}
			set {EMailAddress.Text = value;}
		}
		protected override string Username
		{
			get {return UserName.Text;}
			set {UserName.Text = value;}
		}
		protected override string Company_
		{
			get {return Company.Text;}
			set {Company.Text = value;}
		}
		protected override string Department_
		{
			get {return Department.Text;}
			set {Department.Text = value;}
		}
		protected override string PhoneNumber_
		{
			get {return PhoneNumber.Text;}
			set {PhoneNumber.Text = value;}
		}
		protected override string UDEVersion_
		{
			get {return UDEVersion.Text;}
			set {UDEVersion.Text = value;}
		}
		protected override string UADSerialNo_
		{
			get {return UADSerialNo.Text;}
			set {UADSerialNo.Text = value;}
		}
		/// <summary>
		/// Not an override; it is filled in _Init from the licenses control and written to the
		/// RLMHostId element.
		/// </summary>
		protected string HostId_
		{
			get {return HostID.Text;}
			set {HostID.Text = value;}
		}
		/// <summary>
		/// The setter updates both the text box and the base ZipFilePath. Setting Text to a
		/// different value also raises ZIPPath_TextChanged.
		/// </summary>
		protected override string ZipFilePathControl
		{
			get {return ZIPPath.Text;}
			set {
				ZIPPath.Text = value;
				ZipFilePath = value;
			}
		}		
        
        /// <summary>
        /// As with the path, the setter keeps the text box and the base ZipFilePassword in step.
        /// </summary>
        protected override string ZipFilePasswordControl
        {
            get { return ZIPPassword.Text; }
            set {
                ZIPPassword.Text = value;
                ZipFilePassword = value;
            }
        }

        /// <summary>
        /// The setter updates the check box and the base UseZipFilePassword. A changed Checked
        /// value also raises userZIPPassword_CheckedChanged.
        /// </summary>
        protected override bool UseZipFilePasswordControl
        {
            get { return userZIPPassword.Checked; }
            set {
                userZIPPassword.Checked = value;
                UseZipFilePassword = value;
            }
        }

        /// <summary>
        /// Only enables or disables the password box; nothing is stored in the base class.
        /// </summary>
        protected override bool ZipFilePasswordControl_Enabled
        {
            get { return ZIPPassword.Enabled; }
            set { ZIPPassword.Enabled = value; }
        }

		protected string ActivationKey
		{
			get 
			{
				// Joins the four boxes with dashes. Boxes "AB12", "CD34", "EF56" and "GH78" give
				// "AB12-CD34-EF56-GH78".
				return ActivationKeyGroup1.Text+"-"+
					   ActivationKeyGroup2.Text+"-"+
					   ActivationKeyGroup3.Text+"-"+
					   ActivationKeyGroup4.Text;
			}
			set
			{
				_ActivationKeyModifiedFromExternal = true;

				String[] strActivationKeyGroups;

				// "1111-2222-3333-4444" fills all four boxes. "1111-2222" sets only groups 1 and
				// 2, and groups 3 and 4 keep their old text. Parts after the fourth are ignored.
				strActivationKeyGroups = value.Split(new Char[]{'-'});
				if(strActivationKeyGroups.Length>=1)
					ActivationKeyGroup1.Text = strActivationKeyGroups[0];
				if(strActivationKeyGroups.Length>=2)
					ActivationKeyGroup2.Text = strActivationKeyGroups[1];
				if(strActivationKeyGroups.Length>=3)
					ActivationKeyGroup3.Text = strActivationKeyGroups[2];
				if(strActivationKeyGroups.Length>=4)
					ActivationKeyGroup4.Text = strActivationKeyGroups[3];

				// Cleared after the writes, so later typing by the user is handled again.
				_ActivationKeyModifiedFromExternal = false;
			}
		}

		#endregion

        #endregion

		#region Event handler implementations
		/// <summary>
		/// This handler and the ones below only forward to the base-class implementation with the
		/// same sender and arguments.
		/// </summary>
		private void UserName_TextChanged(object sender,EventArgs e)
		{
			_UserName_TextChanged(sender,e);
		}
		private void Company_TextChanged(object sender,EventArgs e)
		{
			_Company_TextChanged(sender,e);
		}
		private void Department_TextChanged(object sender,EventArgs e)
		{
            _Department_TextChanged(sender, e);
		}
		private void EMailAddress_TextChanged(object sender,EventArgs e)
		{
			_EMailAddress_TextChanged(sender,e);
		}
		private void PhoneNumber_TextChanged(object sender,EventArgs e)
		{
            _PhoneNumber_TextChanged(sender, e);
		}
		private void EMailServerSetup_Click(object sender, System.EventArgs e)
		{
            _EMailServerSetup_Click(sender, e);
		}
		private void SubmitMail_Click(object sender, System.EventArgs e)
		{
           _SubmitMail_Click(sender, e);
		}
		private void SendToDRANEROSupportMailbox_CheckedChanged(object sender,EventArgs e)
		{
			_SendToDRANEROSupportMailbox_CheckedChanged(sender,e);
		}
		private void SendToOwnMailBox_CheckedChanged(object sender,EventArgs e)
		{
			_SendToOwnMailBox_CheckedChanged(sender,e);
		}
		#endregion
		private void SelectZIPPath_Click(object sender, System.EventArgs e)
		{
			_SelectZIPPath_Click(sender,e);
		}
		private void SaveZIPButton_Click(object sender,EventArgs e)
		{
			_SaveZIPButton_Click(sender,e);
		}
        private void userZIPPassword_CheckedChanged(object sender, EventArgs e)
        {
            _userZIPPassword_CheckedChanged(sender, e);
        }
        private void ZIPPath_TextChanged(object sender, EventArgs e)
        {
            // The forwarding target has a different name, _ZIPLicensePath_TextChanged.
            _ZIPLicensePath_TextChanged(sender, e);
        }
        private void ZIPPassword_TextChanged(object sender, EventArgs e)
        {
            _ZIPPassword_TextChanged(sender,e);
        }
		/// <summary>
		/// One handler serves all four activation key boxes. A box that reaches four characters
		/// moves focus to the next box, and box 4 wraps round to box 1.
		/// </summary>
		private void ActivationKey_TextChanged(object sender, EventArgs e)
		{
			if(!_ActivationKeyModifiedFromExternal)
			{
				if(sender == ActivationKeyGroup1)
				{
					if(ActivationKeyGroup1.Text.Length>=4) ActivationKeyGroup2.Focus();
				}
				else if(sender== ActivationKeyGroup2)
				{
					if(ActivationKeyGroup2.Text.Length>=4) ActivationKeyGroup3.Focus();
				}
				else if(sender == ActivationKeyGroup3)
				{
					if(ActivationKeyGroup3.Text.Length>=4) ActivationKeyGroup4.Focus();
				}
				else if(sender == ActivationKeyGroup4)
				{
					if(ActivationKeyGroup4.Text.Length>=4) ActivationKeyGroup1.Focus();
				}
				// The whole dashed key is rebuilt on every keystroke. It goes to the licenses
				// control only when CheckRLMActivationKey accepts it, so partial keys never
				// replace the key the control holds.
				string strActivationKey = ActivationKey;
				// try to update UDE RLM Activation key
				if(UDELicensesCtrl1.CheckRLMActivationKey(strActivationKey))
					UDELicensesCtrl1.RLMActivationKey = strActivationKey;
			}
		}
		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// Components are disposed only when disposing is true; base.Dispose runs in both
			// cases.
			if( disposing )
			{
				if(components != null)
					components.Dispose();
			}
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(LicenseKeyRequestForm));
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.WantRISCV64Key = new System.Windows.Forms.CheckBox();
            this.WantRISCV32Key = new System.Windows.Forms.CheckBox();
            this.WantARCKey = new System.Windows.Forms.CheckBox();
            this.WantCortexRV8Key = new System.Windows.Forms.CheckBox();
            this.WantCortexAV8Key = new System.Windows.Forms.CheckBox();
            this.WantCortexAKey = new System.Windows.Forms.CheckBox();
            this.WantCortexRKey = new System.Windows.Forms.CheckBox();
            this.WantCortexMKey = new System.Windows.Forms.CheckBox();
            this.WantTC4Key = new System.Windows.Forms.CheckBox();
            this.WantCortexMCAKey = new System.Windows.Forms.CheckBox();
            this.WantPowerPCMCAKey = new System.Windows.Forms.CheckBox();
            this.WantTriCoreMCAKey = new System.Windows.Forms.CheckBox();
            this.WantSuperHKey = new System.Windows.Forms.CheckBox();
            this.WantPPCKey = new System.Windows.Forms.CheckBox();
            this.WantARMKey = new System.Windows.Forms.CheckBox();
            this.WantXC16XKey = new System.Windows.Forms.CheckBox();
            this.WantC16xKey = new System.Windows.Forms.CheckBox();
            this.WantTricoreKey = new System.Windows.Forms.CheckBox();
            this.UADSerialNo = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.UDEVersion = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.PhoneNumber = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.Department = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.Company = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.EMailAddress = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.UserName = new System.Windows.Forms.TextBox();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.UDELicensesCtrl1 = new UDELicensesCtrlHost();
            this.AppendInstalledKeys = new System.Windows.Forms.CheckBox();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.WantDRANEROAccount = new System.Windows.Forms.CheckBox();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.SaveZIPButton = new System.Windows.Forms.Button();
            this.userZIPPassword = new System.Windows.Forms.CheckBox();
            this.label13 = new System.Windows.Forms.Label();
            this.ZIPPassword = new System.Windows.Forms.TextBox();
            this.SelectZIPPath = new System.Windows.Forms.Button();
            this.ZIPPath = new System.Windows.Forms.TextBox();
            this.HostID = new System.Windows.Forms.TextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.groupBox6 = new System.Windows.Forms.GroupBox();
            this.label11 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.ActivationKeyGroup4 = new System.Windows.Forms.TextBox();
            this.ActivationKeyGroup3 = new System.Windows.Forms.TextBox();
            this.ActivationKeyGroup2 = new System.Windows.Forms.TextBox();
            this.ActivationKeyGroup1 = new System.Windows.Forms.TextBox();
            this.groupBox1.SuspendLayout();
            this.groupBox3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.UDELicensesCtrl1)).BeginInit();
            this.groupBox4.SuspendLayout();
            this.groupBox5.SuspendLayout();
            this.groupBox6.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.WantRISCV64Key);
            this.groupBox1.Controls.Add(this.WantRISCV32Key);
            this.groupBox1.Controls.Add(this.WantARCKey);
            this.groupBox1.Controls.Add(this.WantCortexRV8Key);
            this.groupBox1.Controls.Add(this.WantCortexAV8Key);
            this.groupBox1.Controls.Add(this.WantCortexAKey);
            this.groupBox1.Controls.Add(this.WantCortexRKey);
            this.groupBox1.Controls.Add(this.WantCortexMKey);
            this.groupBox1.Controls.Add(this.WantTC4Key);
            this.groupBox1.Controls.Add(this.WantCortexMCAKey);
            this.groupBox1.Controls.Add(this.WantPowerPCMCAKey);
            this.groupBox1.Controls.Add(this.WantTriCoreMCAKey);
            this.groupBox1.Controls.Add(this.WantSuperHKey);
            this.groupBox1.Controls.Add(this.WantPPCKey);
            this.groupBox1.Controls.Add(this.WantARMKey);
            this.groupBox1.Controls.Add(this.WantXC16XKey);
            this.groupBox1.Controls.Add(this.WantC16xKey);
            this.groupBox1.Controls.Add(this.WantTricoreKey);
            this.groupBox1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.groupBox1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBox1.Location = new System.Drawing.Point(17, 344);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(340, 257);
            this.groupBox1.TabIndex = 8;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "UDE License Keys - select Architecture(s)";
            // 
            // WantRISCV64Key
            // 
            this.WantRISCV64Key.AutoSize = true;
            this.WantRISCV64Key.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.WantRISCV64Key.Location = new System.Drawing.Point(203, 203);
            this.WantRISCV64Key.Name = "WantRISCV64Key";
            this.WantRISCV64Key.Size = new System.Drawing.Size(73, 17);
            this.WantRISCV64Key.TabIndex = 27;
            this.WantRISCV64Key.Text = "RISCV 64";
            this.WantRISCV64Key.UseVisualStyleBackColor = true;
            // 
            // WantRISCV32Key
            // 
            this.WantRISCV32Key.AutoSize = true;
            this.WantRISCV32Key.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.WantRISCV32Key.Location = new System.Drawing.Point(203, 180);
            this.WantRISCV32Key.Name = "WantRISCV32Key";
            this.WantRISCV32Key.Size = new System.Drawing.Size(73, 17);
            this.WantRISCV32Key.TabIndex = 26;
            this.WantRISCV32Key.Text = "RISCV 32";
            this.WantRISCV32Key.UseVisualStyleBackColor = true;
            // 
            // WantARCKey
            // 
            this.WantARCKey.AutoSize = true;
            this.WantARCKey.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.WantARCKey.Location = new System.Drawing.Point(11, 157);
            this.WantARCKey.Name = "WantARCKey";
            this.WantARCKey.Size = new System.Drawing.Size(48, 17);
            this.WantARCKey.TabIndex = 25;
            this.WantARCKey.Text = "ARC";
            this.WantARCKey.UseVisualStyleBackColor = true;
            // 
            // WantCortexRV8Key
            // 
            this.WantCortexRV8Key.AutoSize = true;
            this.WantCortexRV8Key.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.WantCortexRV8Key.Location = new System.Drawing.Point(203, 157);
            this.WantCortexRV8Key.Name = "WantCortexRV8Key";
            this.WantCortexRV8Key.Size = new System.Drawing.Size(80, 17);
            this.WantCortexRV8Key.TabIndex = 24;
            this.WantCortexRV8Key.Text = "Cortex RV8";
            this.WantCortexRV8Key.UseVisualStyleBackColor = true;
            // 
            // WantCortexAV8Key
            // 
            this.WantCortexAV8Key.AutoSize = true;
            this.WantCortexAV8Key.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.WantCortexAV8Key.Location = new System.Drawing.Point(203, 134);
            this.WantCortexAV8Key.Name = "WantCortexAV8Key";
            this.WantCortexAV8Key.Size = new System.Drawing.Size(79, 17);
            this.WantCortexAV8Key.TabIndex = 23;
            this.WantCortexAV8Key.Text = "Cortex AV8";
            this.WantCortexAV8Key.UseVisualStyleBackColor = true;
            // 
            // WantCortexAKey
            // 
            this.WantCortexAKey.AutoSize = true;
            this.WantCortexAKey.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.WantCortexAKey.Location = new System.Drawing.Point(203, 111);
            this.WantCortexAKey.Name = "WantCortexAKey";
            this.WantCortexAKey.Size = new System.Drawing.Size(66, 17);
            this.WantCortexAKey.TabIndex = 22;
            this.WantCortexAKey.Text = "Cortex A";
            this.WantCortexAKey.UseVisualStyleBackColor = true;
            // 
            // WantCortexRKey
            // 
            this.WantCortexRKey.AutoSize = true;
            this.WantCortexRKey.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.WantCortexRKey.Location = new System.Drawing.Point(203, 88);
            this.WantCortexRKey.Name = "WantCortexRKey";
            this.WantCortexRKey.Size = new System.Drawing.Size(67, 17);
            this.WantCortexRKey.TabIndex = 21;
            this.WantCortexRKey.Text = "Cortex R";
            this.WantCortexRKey.UseVisualStyleBackColor = true;
            // 
            // WantCortexMKey
            // 
            this.WantCortexMKey.AutoSize = true;
            this.WantCortexMKey.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.WantCortexMKey.Location = new System.Drawing.Point(203, 65);
            this.WantCortexMKey.Name = "WantCortexMKey";
            this.WantCortexMKey.Size = new System.Drawing.Size(68, 17);
            this.WantCortexMKey.TabIndex = 20;
            this.WantCortexMKey.Text = "Cortex M";
            this.WantCortexMKey.UseVisualStyleBackColor = true;
            // 
            // WantTC4Key
            // 
            this.WantTC4Key.AutoSize = true;
            this.WantTC4Key.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.WantTC4Key.Location = new System.Drawing.Point(11, 42);
            this.WantTC4Key.Name = "WantTC4Key";
            this.WantTC4Key.Size = new System.Drawing.Size(109, 17);
            this.WantTC4Key.TabIndex = 19;
            this.WantTC4Key.Text = "TriCore Aurix TC4";
            this.WantTC4Key.UseVisualStyleBackColor = true;
            // 
            // WantCortexMCAKey
            // 
            this.WantCortexMCAKey.AutoSize = true;
            this.WantCortexMCAKey.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.WantCortexMCAKey.Location = new System.Drawing.Point(11, 134);
            this.WantCortexMCAKey.Name = "WantCortexMCAKey";
            this.WantCortexMCAKey.Size = new System.Drawing.Size(83, 17);
            this.WantCortexMCAKey.TabIndex = 18;
            this.WantCortexMCAKey.Text = "Cortex HSM";
            this.WantCortexMCAKey.UseVisualStyleBackColor = true;
            // 
            // WantPowerPCMCAKey
            // 
            this.WantPowerPCMCAKey.AutoSize = true;
            this.WantPowerPCMCAKey.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.WantPowerPCMCAKey.Location = new System.Drawing.Point(11, 88);
            this.WantPowerPCMCAKey.Name = "WantPowerPCMCAKey";
            this.WantPowerPCMCAKey.Size = new System.Drawing.Size(140, 17);
            this.WantPowerPCMCAKey.TabIndex = 17;
            this.WantPowerPCMCAKey.Text = "PowerPC xPC57/xPC58";
            this.WantPowerPCMCAKey.UseVisualStyleBackColor = true;
            // 
            // WantTriCoreMCAKey
            // 
            this.WantTriCoreMCAKey.AutoSize = true;
            this.WantTriCoreMCAKey.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.WantTriCoreMCAKey.Location = new System.Drawing.Point(11, 19);
            this.WantTriCoreMCAKey.Name = "WantTriCoreMCAKey";
            this.WantTriCoreMCAKey.Size = new System.Drawing.Size(140, 17);
            this.WantTriCoreMCAKey.TabIndex = 16;
            this.WantTriCoreMCAKey.Text = "TriCore Aurix TC2 / TC3";
            this.WantTriCoreMCAKey.UseVisualStyleBackColor = true;
            // 
            // WantSuperHKey
            // 
            this.WantSuperHKey.AutoSize = true;
            this.WantSuperHKey.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.WantSuperHKey.Location = new System.Drawing.Point(203, 19);
            this.WantSuperHKey.Name = "WantSuperHKey";
            this.WantSuperHKey.Size = new System.Drawing.Size(62, 17);
            this.WantSuperHKey.TabIndex = 14;
            this.WantSuperHKey.Text = "SuperH";
            this.WantSuperHKey.UseVisualStyleBackColor = true;
            // 
            // WantPPCKey
            // 
            this.WantPPCKey.AutoSize = true;
            this.WantPPCKey.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.WantPPCKey.Location = new System.Drawing.Point(11, 111);
            this.WantPPCKey.Name = "WantPPCKey";
            this.WantPPCKey.Size = new System.Drawing.Size(149, 17);
            this.WantPPCKey.TabIndex = 13;
            this.WantPPCKey.Text = "Power PC MPX55/XPC56";
            this.WantPPCKey.UseVisualStyleBackColor = true;
            // 
            // WantARMKey
            // 
            this.WantARMKey.AutoSize = true;
            this.WantARMKey.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.WantARMKey.Location = new System.Drawing.Point(203, 42);
            this.WantARMKey.Name = "WantARMKey";
            this.WantARMKey.Size = new System.Drawing.Size(144, 17);
            this.WantARMKey.TabIndex = 12;
            this.WantARMKey.Text = "ARM7 / ARM9 / ARM11";
            this.WantARMKey.UseVisualStyleBackColor = true;
            // 
            // WantXC16XKey
            // 
            this.WantXC16XKey.AutoSize = true;
            this.WantXC16XKey.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.WantXC16XKey.Location = new System.Drawing.Point(11, 203);
            this.WantXC16XKey.Name = "WantXC16XKey";
            this.WantXC16XKey.Size = new System.Drawing.Size(153, 17);
            this.WantXC16XKey.TabIndex = 11;
            this.WantXC16XKey.Text = "XC166 / XE166 / XC2XXX";
            this.WantXC16XKey.UseVisualStyleBackColor = true;
            // 
            // WantC16xKey
            // 
            this.WantC16xKey.AutoSize = true;
            this.WantC16xKey.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.WantC16xKey.Location = new System.Drawing.Point(11, 180);
            this.WantC16xKey.Name = "WantC16xKey";
            this.WantC16xKey.Size = new System.Drawing.Size(89, 17);
            this.WantC16xKey.TabIndex = 10;
            this.WantC16xKey.Text = "C16X / ST10";
            this.WantC16xKey.UseVisualStyleBackColor = true;
            // 
            // WantTricoreKey
            // 
            this.WantTricoreKey.AutoSize = true;
            this.WantTricoreKey.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.WantTricoreKey.Location = new System.Drawing.Point(11, 65);
            this.WantTricoreKey.Name = "WantTricoreKey";
            this.WantTricoreKey.Size = new System.Drawing.Size(83, 17);
            this.WantTricoreKey.TabIndex = 9;
            this.WantTricoreKey.Text = "TriCore TC1";
            this.WantTricoreKey.UseVisualStyleBackColor = true;
            // 
            // UADSerialNo
            // 
            this.UADSerialNo.Location = new System.Drawing.Point(17, 115);
            this.UADSerialNo.Name = "UADSerialNo";
            this.UADSerialNo.ReadOnly = true;
            this.UADSerialNo.Size = new System.Drawing.Size(231, 20);
            this.UADSerialNo.TabIndex = 42;
            this.UADSerialNo.TabStop = false;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.label7.Location = new System.Drawing.Point(17, 98);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(131, 13);
            this.label7.TabIndex = 41;
            this.label7.Text = "Access Device Serial No.:";
            // 
            // UDEVersion
            // 
            this.UDEVersion.Location = new System.Drawing.Point(264, 115);
            this.UDEVersion.Name = "UDEVersion";
            this.UDEVersion.ReadOnly = true;
            this.UDEVersion.Size = new System.Drawing.Size(194, 20);
            this.UDEVersion.TabIndex = 40;
            this.UDEVersion.TabStop = false;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.label6.Location = new System.Drawing.Point(264, 98);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(71, 13);
            this.label6.TabIndex = 39;
            this.label6.Text = "UDE Version:";
            // 
            // PhoneNumber
            // 
            this.PhoneNumber.Location = new System.Drawing.Point(474, 24);
            this.PhoneNumber.Name = "PhoneNumber";
            this.PhoneNumber.Size = new System.Drawing.Size(194, 20);
            this.PhoneNumber.TabIndex = 3;
            this.PhoneNumber.TextChanged += new System.EventHandler(this.PhoneNumber_TextChanged);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.label5.Location = new System.Drawing.Point(470, 7);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(81, 13);
            this.label5.TabIndex = 37;
            this.label5.Text = "Phone Number:";
            // 
            // Department
            // 
            this.Department.Location = new System.Drawing.Point(264, 69);
            this.Department.Name = "Department";
            this.Department.Size = new System.Drawing.Size(194, 20);
            this.Department.TabIndex = 5;
            this.Department.TextChanged += new System.EventHandler(this.Department_TextChanged);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.label4.Location = new System.Drawing.Point(264, 52);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(65, 13);
            this.label4.TabIndex = 35;
            this.label4.Text = "Department:";
            // 
            // Company
            // 
            this.Company.Location = new System.Drawing.Point(17, 69);
            this.Company.Name = "Company";
            this.Company.Size = new System.Drawing.Size(231, 20);
            this.Company.TabIndex = 4;
            this.Company.TextChanged += new System.EventHandler(this.Company_TextChanged);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.label3.Location = new System.Drawing.Point(17, 52);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(54, 13);
            this.label3.TabIndex = 33;
            this.label3.Text = "Company:";
            // 
            // EMailAddress
            // 
            this.EMailAddress.Location = new System.Drawing.Point(264, 24);
            this.EMailAddress.Name = "EMailAddress";
            this.EMailAddress.Size = new System.Drawing.Size(194, 20);
            this.EMailAddress.TabIndex = 2;
            this.EMailAddress.TextChanged += new System.EventHandler(this.EMailAddress_TextChanged);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.label2.Location = new System.Drawing.Point(264, 7);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(80, 13);
            this.label2.TabIndex = 31;
            this.label2.Text = "E-Mail Address:";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.label1.Location = new System.Drawing.Point(17, 7);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(63, 13);
            this.label1.TabIndex = 30;
            this.label1.Text = "User Name:";
            // 
            // UserName
            // 
            this.UserName.Location = new System.Drawing.Point(17, 24);
            this.UserName.Name = "UserName";
            this.UserName.Size = new System.Drawing.Size(231, 20);
            this.UserName.TabIndex = 1;
            this.UserName.TextChanged += new System.EventHandler(this.UserName_TextChanged);
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.UDELicensesCtrl1);
            this.groupBox3.Controls.Add(this.AppendInstalledKeys);
            this.groupBox3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBox3.Location = new System.Drawing.Point(17, 145);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(651, 189);
            this.groupBox3.TabIndex = 6;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Installed License Keys";
            // 
            // UDELicensesCtrl1
            // 
            this.UDELicensesCtrl1.Enabled = true;
            this.UDELicensesCtrl1.Location = new System.Drawing.Point(12, 20);
            this.UDELicensesCtrl1.Name = "UDELicensesCtrl1";
            this.UDELicensesCtrl1.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("UDELicensesCtrl1.OcxState")));
            this.UDELicensesCtrl1.RLMActivationKey = "1111-2222-3333-4444";
            this.UDELicensesCtrl1.Size = new System.Drawing.Size(628, 136);
            this.UDELicensesCtrl1.TabIndex = 2;
            // 
            // AppendInstalledKeys
            // 
            this.AppendInstalledKeys.AutoSize = true;
            this.AppendInstalledKeys.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.AppendInstalledKeys.Location = new System.Drawing.Point(13, 162);
            this.AppendInstalledKeys.Name = "AppendInstalledKeys";
            this.AppendInstalledKeys.Size = new System.Drawing.Size(277, 17);
            this.AppendInstalledKeys.TabIndex = 7;
            this.AppendInstalledKeys.Text = "Append installed license keys for diagnostic purposes";
            this.AppendInstalledKeys.UseVisualStyleBackColor = true;
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.WantDRANEROAccount);
            this.groupBox4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBox4.Location = new System.Drawing.Point(372, 344);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(295, 52);
            this.groupBox4.TabIndex = 14;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "User Account at www.vendor.example to enable Download latest UDE Versions ";
            // 
            // WantDRANEROAccount
            // 
            this.WantDRANEROAccount.AutoSize = true;
            this.WantDRANEROAccount.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.WantDRANEROAccount.Location = new System.Drawing.Point(16, 31);
            this.WantDRANEROAccount.Name = "WantDRANEROAccount";
            this.WantDRANEROAccount.Size = new System.Drawing.Size(125, 17);
            this.WantDRANEROAccount.TabIndex = 15;
            this.WantDRANEROAccount.Text = "Create User Account";
            this.WantDRANEROAccount.UseVisualStyleBackColor = true;
            // 
            // groupBox5
            // 
            this.groupBox5.Controls.Add(this.SaveZIPButton);
            this.groupBox5.Controls.Add(this.userZIPPassword);
            this.groupBox5.Controls.Add(this.label13);
            this.groupBox5.Controls.Add(this.ZIPPassword);
            this.groupBox5.Controls.Add(this.SelectZIPPath);
            this.groupBox5.Controls.Add(this.ZIPPath);
            this.groupBox5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBox5.Location = new System.Drawing.Point(372, 407);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Size = new System.Drawing.Size(295, 118);
            this.groupBox5.TabIndex = 43;
            this.groupBox5.TabStop = false;
            this.groupBox5.Text = "Save as ZIP file";
            // 
            // SaveZIPButton
            // 
            this.SaveZIPButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.SaveZIPButton.Location = new System.Drawing.Point(156, 71);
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
            this.userZIPPassword.Location = new System.Drawing.Point(16, 90);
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
            this.ZIPPassword.Location = new System.Drawing.Point(16, 63);
            this.ZIPPassword.Name = "ZIPPassword";
            this.ZIPPassword.Size = new System.Drawing.Size(80, 20);
            this.ZIPPassword.TabIndex = 3;
            this.ZIPPassword.TextChanged += new System.EventHandler(this.ZIPPassword_TextChanged);
            // 
            // SelectZIPPath
            // 
            this.SelectZIPPath.Location = new System.Drawing.Point(251, 20);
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
            this.ZIPPath.Location = new System.Drawing.Point(16, 20);
            this.ZIPPath.Name = "ZIPPath";
            this.ZIPPath.Size = new System.Drawing.Size(232, 20);
            this.ZIPPath.TabIndex = 0;
            this.ZIPPath.TextChanged += new System.EventHandler(this.ZIPPath_TextChanged);
            // 
            // HostID
            // 
            this.HostID.Location = new System.Drawing.Point(474, 115);
            this.HostID.Name = "HostID";
            this.HostID.ReadOnly = true;
            this.HostID.Size = new System.Drawing.Size(194, 20);
            this.HostID.TabIndex = 44;
            this.HostID.TabStop = false;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(470, 98);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(75, 13);
            this.label8.TabIndex = 45;
            this.label8.Text = "Host Identifier:";
            // 
            // groupBox6
            // 
            this.groupBox6.Controls.Add(this.label11);
            this.groupBox6.Controls.Add(this.label10);
            this.groupBox6.Controls.Add(this.label9);
            this.groupBox6.Controls.Add(this.ActivationKeyGroup4);
            this.groupBox6.Controls.Add(this.ActivationKeyGroup3);
            this.groupBox6.Controls.Add(this.ActivationKeyGroup2);
            this.groupBox6.Controls.Add(this.ActivationKeyGroup1);
            this.groupBox6.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBox6.Location = new System.Drawing.Point(17, 607);
            this.groupBox6.Name = "groupBox6";
            this.groupBox6.Size = new System.Drawing.Size(340, 59);
            this.groupBox6.TabIndex = 46;
            this.groupBox6.TabStop = false;
            this.groupBox6.Text = "Activation Key for Node-locked Licenses";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(200, 23);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(11, 13);
            this.label11.TabIndex = 6;
            this.label11.Text = "-";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(130, 24);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(11, 13);
            this.label10.TabIndex = 5;
            this.label10.Text = "-";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(61, 23);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(11, 13);
            this.label9.TabIndex = 4;
            this.label9.Text = "-";
            // 
            // ActivationKeyGroup4
            // 
            this.ActivationKeyGroup4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.ActivationKeyGroup4.Location = new System.Drawing.Point(221, 21);
            this.ActivationKeyGroup4.Name = "ActivationKeyGroup4";
            this.ActivationKeyGroup4.Size = new System.Drawing.Size(37, 20);
            this.ActivationKeyGroup4.TabIndex = 3;
            this.ActivationKeyGroup4.TextChanged += new System.EventHandler(this.ActivationKey_TextChanged);
            // 
            // ActivationKeyGroup3
            // 
            this.ActivationKeyGroup3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.ActivationKeyGroup3.Location = new System.Drawing.Point(152, 21);
            this.ActivationKeyGroup3.Name = "ActivationKeyGroup3";
            this.ActivationKeyGroup3.Size = new System.Drawing.Size(37, 20);
            this.ActivationKeyGroup3.TabIndex = 2;
            this.ActivationKeyGroup3.TextChanged += new System.EventHandler(this.ActivationKey_TextChanged);
            // 
            // ActivationKeyGroup2
            // 
            this.ActivationKeyGroup2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.ActivationKeyGroup2.Location = new System.Drawing.Point(83, 21);
            this.ActivationKeyGroup2.Name = "ActivationKeyGroup2";
            this.ActivationKeyGroup2.Size = new System.Drawing.Size(37, 20);
            this.ActivationKeyGroup2.TabIndex = 1;
            this.ActivationKeyGroup2.TextChanged += new System.EventHandler(this.ActivationKey_TextChanged);
            // 
            // ActivationKeyGroup1
            // 
            this.ActivationKeyGroup1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.ActivationKeyGroup1.Location = new System.Drawing.Point(14, 21);
            this.ActivationKeyGroup1.Name = "ActivationKeyGroup1";
            this.ActivationKeyGroup1.Size = new System.Drawing.Size(37, 20);
            this.ActivationKeyGroup1.TabIndex = 0;
            this.ActivationKeyGroup1.TextChanged += new System.EventHandler(this.ActivationKey_TextChanged);
            // 
            // LicenseKeyRequestForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.groupBox6);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.HostID);
            this.Controls.Add(this.groupBox5);
            this.Controls.Add(this.groupBox4);
            this.Controls.Add(this.groupBox3);
            this.Controls.Add(this.groupBox1);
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
            this.Name = "LicenseKeyRequestForm";
            this.Size = new System.Drawing.Size(684, 683);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.UDELicensesCtrl1)).EndInit();
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            this.groupBox5.ResumeLayout(false);
            this.groupBox5.PerformLayout();
            this.groupBox6.ResumeLayout(false);
            this.groupBox6.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

		}
		#endregion
	}
}
