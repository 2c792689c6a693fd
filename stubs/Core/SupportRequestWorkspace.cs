// Stand-in for the native core's workspace object (UDELib.UDEWorkspaceClass) in the role the support forms use:
// ISupportRequestHelper, the user's data and the paths of the reports and files sent with a support or licence
// request. It works over real files in the personal UDE directory of this machine: the user's data is kept in
// UDE.ini there (the passwords only in memory), and Init writes the status report UDEStatusReport.txt.
using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using UDELib;

namespace UDEStubs
{
    public class SupportRequestWorkspace : ISupportRequestHelper
    {
        private readonly Dictionary<string, string> _settings = new Dictionary<string, string>();
        private readonly Dictionary<string, string> _passwords = new Dictionary<string, string>();

        /// <param name="personalUDEDir">The user's UDE directory (created at Init).</param>
        public SupportRequestWorkspace(string personalUDEDir)
        {
            PersonalUDEDir = personalUDEDir;
            TargetConfigFile = "";
            WorkspaceFile = "";
            ProgramFile = "";
        }

        /// <summary>The user's UDE directory on this machine: UDE in the application data folder.</summary>
        public static string DefaultPersonalUDEDir
        {
            get { return Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "UDE"); }
        }

        public void Init()
        {
            Directory.CreateDirectory(PersonalUDEDir);
            _settings.Clear();
            if (File.Exists(PersonalUDEIniPath))
            {
                foreach (string line in File.ReadAllLines(PersonalUDEIniPath))
                {
                    int delim = line.IndexOf('=');
                    if (delim > 0)
                        _settings[line.Substring(0, delim)] = line.Substring(delim + 1);
                }
            }
            File.WriteAllLines(StatusReport, new[]
            {
                "UDE status report, " + DateTime.Now,
                "UDE version: " + UDEVersion,
                "Operating system: " + Environment.OSVersion,
                "Runtime: " + Environment.Version,
                "Machine: " + Environment.MachineName,
                "User: " + Environment.UserName,
                "Workspace: " + WorkspaceFile,
                "Target configuration: " + TargetConfigFile,
                "Program: " + ProgramFile,
            });
        }

        public void Cleanup()
        {
            var lines = new List<string> { "[Support]" };
            foreach (KeyValuePair<string, string> setting in _settings)
                lines.Add(setting.Key + "=" + setting.Value);
            File.WriteAllLines(PersonalUDEIniPath, lines);
        }

        public void MailServerSetupDialog(ref _RemotableHandle hParent)
        {
            throw new NotSupportedException("MailServerSetupDialog");
        }

        public string OnlineContentPropertyPageHelp(out int iHelpIndex)
        {
            throw new NotSupportedException("OnlineContentPropertyPageHelp");
        }

        private string Get(string name, string defaultValue = "")
        {
            string value;
            return _settings.TryGetValue(name, out value) ? value : defaultValue;
        }

        private void Set(string name, string value)
        {
            _settings[name] = (value ?? "").Replace('\n', ' ').Replace('\r', ' ');
        }

        private string GetPassword(string name)
        {
            string value;
            return _passwords.TryGetValue(name, out value) ? value : "";
        }

        public string UserName { get { return Get("UserName", Environment.UserName); } set { Set("UserName", value); } }
        public string EMailAddress { get { return Get("EMailAddress"); } set { Set("EMailAddress", value); } }
        public string Company { get { return Get("Company"); } set { Set("Company", value); } }
        public string Department { get { return Get("Department"); } set { Set("Department", value); } }
        public string PhoneNumber { get { return Get("PhoneNumber"); } set { Set("PhoneNumber", value); } }
        public string SMTPServer { get { return Get("SMTPServer"); } set { Set("SMTPServer", value); } }
        public string MailServerAccount { get { return Get("MailServerAccount"); } set { Set("MailServerAccount", value); } }
        public string MailServerPassword { get { return GetPassword("MailServerPassword"); } set { _passwords["MailServerPassword"] = value; } }
        public string ZIPPassword { get { return GetPassword("ZIPPassword"); } set { _passwords["ZIPPassword"] = value; } }

        public string SupportReqZipPath
        {
            get { return Get("SupportReqZipPath", Path.Combine(PersonalUDEDir, "SupportRequest.zip")); }
            set { Set("SupportReqZipPath", value); }
        }

        public string LicenseReqZipPath
        {
            get { return Get("LicenseReqZipPath", Path.Combine(PersonalUDEDir, "LicenseRequest.zip")); }
            set { Set("LicenseReqZipPath", value); }
        }

        /// <summary>The version of the running program.</summary>
        public string UDEVersion
        {
            get { return (Assembly.GetEntryAssembly() ?? typeof(SupportRequestWorkspace).Assembly).GetName().Version.ToString(); }
        }

        /// <summary>No target device is attached here: the serial number of the simulator.</summary>
        public int DeviceSerialNo { get { return int.MaxValue; } }

        public string HelpFilePath { get { return AppDomain.CurrentDomain.BaseDirectory.TrimEnd(Path.DirectorySeparatorChar); } }
        public string PersonalUDEDir { get; }
        public string TargetConfigFile { get; set; }
        public string WorkspaceFile { get; set; }
        public string ProgramFile { get; set; }

        /// <summary>No monitor writes problem reports here.</summary>
        public string ProblemReport { get { return ""; } }

        /// <summary>No command window here.</summary>
        public string ConsoleContent { get { return ""; } }

        public string ConnectionFailedReport { get { return Path.Combine(PersonalUDEDir, "ConnectionLostReports.txt"); } }
        public string PersonalUDEIniPath { get { return Path.Combine(PersonalUDEDir, "UDE.ini"); } }
        public string SetupLogFile { get { return Path.Combine(PersonalUDEDir, "Setup.log"); } }
        public string UDEAdminReport { get { return Path.Combine(PersonalUDEDir, "UDEAdminReport.txt"); } }
        public string StatusReport { get { return Path.Combine(PersonalUDEDir, "UDEStatusReport.txt"); } }
    }
}
