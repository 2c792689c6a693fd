/*
 * Tests the support-request and licence-key-request forms. Each test gives a form a
 * SupportRequestWorkspace rooted in a fresh temporary directory that holds a workspace file and a
 * target config file. The test then fills text boxes found by control name, presses the save
 * button, and opens the written ZIP with SharpZipLib to check entry names, encryption and
 * contents. A timer reads and closes the message box that the save shows. One test reaches the
 * form from the platform's main window through the core's support-request command.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using System.Xml;
using ICSharpCode.SharpZipLib.Zip;
using UDELib;
using UDEStubs;
using UDEWebServices;
using Xunit;

namespace UDEWebServices.Tests
{
    public class SupportFormsTests : IDisposable
    {
        private readonly string _dir = Path.Combine(Path.GetTempPath(), "ude-support-" + Guid.NewGuid().ToString("N"));
        private readonly SupportRequestWorkspace _workspace;

        public SupportFormsTests()
        {
            Directory.CreateDirectory(_dir);
            // The two files written here are expected as the My.wsx and Target.cfg entries of the
            // support ZIP.
            _workspace = new SupportRequestWorkspace(_dir)
            {
                WorkspaceFile = Write("My.wsx", "<Workspace/>"),
                TargetConfigFile = Write("Target.cfg", "[Target]"),
            };
        }

        public void Dispose()
        {
            Directory.Delete(_dir, true);
        }

        private string Write(string name, string text)
        {
            string path = Path.Combine(_dir, name);
            File.WriteAllText(path, text);
            return path;
        }

        private static T Find<T>(Control form, string name) where T : Control
        {
            // Searches every descendant by Name, and Single throws when the name is absent or
            // repeated.
            return (T)form.Controls.Find(name, true).Single();
        }

        /// <summary>Clicks the button, closes the message box the click shows and returns its text.</summary>
        private static string ClickAndAnswer(Control form, string button)
        {
            string text = null;
            // The timer ticks inside the message box's modal loop, reads the private msgbox_text
            // field and closes the box, so PerformClick can return. If no box appears, the result
            // stays null.
            var timer = new Timer { Interval = 100 };
            timer.Tick += delegate
            {
                Form box = System.Windows.Forms.Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.GetType().Name == "MessageBoxForm");
                if (box != null)
                {
                    timer.Stop();
                    text = (string)box.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(box);
                    box.Close();
                }
            };
            timer.Start();
            Find<Button>(form, button).PerformClick();
            // The timer is disposed once the click returns, whether or not a box was seen.
            timer.Dispose();
            return text;
        }

        private static string ReadEntry(ZipFile zip, string name)
        {
            // GetInputStream on an encrypted entry throws ZipException until the password is set,
            // which the password case relies on.
            using (var reader = new StreamReader(zip.GetInputStream(zip.GetEntry(name))))
            {
                return reader.ReadToEnd();
            }
        }

        [Theory]
        [InlineData("")]
        [InlineData("s3cret")]
        public void SupportRequest_FilledFromWorkspace_EditedAndSavedAsZip(string password)
        {
            // This ini is expected as the UDE.ini entry, and its PhoneNumber line must survive the
            // form writing Company into it at close.
            Write("UDE.ini", "[Support]\nPhoneNumber=42");
            using (var form = new SupportMailform())
            {
                ((ISupportMailform)form).WorkspaceObject = _workspace;
                // The user name comes from the environment, and the serial number from the
                // workspace object.
                Assert.Equal(Environment.UserName, Find<TextBox>(form, "UserName").Text);
                Assert.Equal("CommonSimulatorSN", Find<TextBox>(form, "UADSerialNo").Text);

                Find<TextBox>(form, "Company").Text = "ACME Embedded";
                // Text box edits go straight into the workspace object.
                Assert.Equal("ACME Embedded", _workspace.Company);
                string zipPath = Path.Combine(_dir, "request.zip");
                Find<TextBox>(form, "ZIPPath").Text = zipPath;
                Assert.Equal(zipPath, _workspace.SupportReqZipPath);
                if (password.Length > 0)
                {
                    Find<CheckBox>(form, "userZIPPassword").Checked = true;
                    Find<TextBox>(form, "ZIPPassword").Text = password;
                }

                Assert.Equal(zipPath + " successfully written", ClickAndAnswer(form, "SaveZIPButton"));

                using (var zip = new ZipFile(zipPath))
                {
                    // In ordinal order "UDE Support Request.html" comes before "UDE.ini", which
                    // comes before "UDEStatusReport.txt", because a space sorts below '.' and '.'
                    // sorts below 'S'.
                    Assert.Equal(new[] { "My.wsx", "Target.cfg", "UDE Support Request.html", "UDE.ini", "UDEStatusReport.txt" },
                                 zip.Cast<ZipEntry>().Select(e => e.Name).OrderBy(n => n, StringComparer.Ordinal));
                    // Every entry is encrypted exactly when a password was given.
                    Assert.All(zip.Cast<ZipEntry>(), e => Assert.Equal(password.Length > 0, e.IsCrypted));
                    if (password.Length > 0)
                    {
                        Assert.Throws<ZipException>(() => ReadEntry(zip, "Target.cfg"));
                        zip.Password = password;
                    }
                    Assert.Equal("[Target]", ReadEntry(zip, "Target.cfg"));
                    // Form values appear in the HTML inside pre elements.
                    Assert.Contains("<pre>ACME Embedded</pre>", ReadEntry(zip, "UDE Support Request.html"));
                }
            }
            // closing the form keeps the edits in UDE.ini, which the ZIP's attachment had open
            string[] ini = File.ReadAllLines(_workspace.PersonalUDEIniPath);
            Assert.Contains("PhoneNumber=42", ini);
            Assert.Contains("Company=ACME Embedded", ini);
        }

        [Fact]
        public void SupportRequest_FromTheProgramWithAWorkspaceOpen_SavesTheWorkspaceIntoTheZipAndTheEditsAtTheEnd()
        {
            // The core's static desktop state file is pointed into the temporary directory before
            // the program starts.
            GUIDesktopObjClass.DesktopStateFile = Path.Combine(_dir, "UDEDesktop.xml");
            using (var program = new UDEVisualPlatform.Form1(new string[0]))
            {
                program.Show();
                System.Windows.Forms.Application.DoEvents(); // the core starts after the window
                var core = (GUIDesktopObjClass)program.UDEFrameworkObject;
                string wsx = Path.Combine(_dir, "my.wsx");
                core.SaveWorkspace(wsx);
                // The saved file is deleted, so the my.wsx entry with its PersistanceNode must
                // have been written anew for the ZIP.
                File.Delete(wsx);
                core.ExecCommand(GUIDesktopObjClass.IdSupportRequest);
                // The command opens the form in a new host window, which is taken as the last open
                // form.
                Form host = System.Windows.Forms.Application.OpenForms.Cast<Form>().Last();
                var form = host.Controls.OfType<SupportMailform>().Single();
                Assert.Equal(wsx, Find<TextBox>(form, "Workspace").Text);

                string zipPath = Path.Combine(_dir, "request.zip");
                Find<TextBox>(form, "ZIPPath").Text = zipPath;
                ClickAndAnswer(form, "SaveZIPButton");
                using (var zip = new ZipFile(zipPath))
                {
                    Assert.Contains("PersistanceNode", ReadEntry(zip, "my.wsx"));
                }
                // the session's end closes the form still open, which keeps its edits
                Find<TextBox>(form, "PhoneNumber").Text = "0815";
                program.Close();
                Assert.True(host.IsDisposed);
            }
            // This check runs after the using block, once the program is disposed as well.
            Assert.Contains("PhoneNumber=0815", File.ReadAllLines(Path.Combine(_dir, "UDE.ini")));
        }

        [Fact]
        public void SupportRequest_EmptyZipPath_ReportsFailureAndWritesNothing()
        {
            using (var form = new SupportMailform())
            {
                ((ISupportMailform)form).WorkspaceObject = _workspace;
                // With an empty path the message is "Failed to write " with nothing after it, and
                // no zip file appears in the directory.
                Find<TextBox>(form, "ZIPPath").Text = "";

                Assert.Equal("Failed to write ", ClickAndAnswer(form, "SaveZIPButton"));
                Assert.Empty(Directory.GetFiles(_dir, "*.zip"));
            }
        }

        [Fact]
        public void SupportRequest_ConnectionLostReportList_DeduplicatedRewrittenAndAttachedOnce()
        {
            string report = Write("Lost1.txt", "connection lost");  // kept as listed, doubles found regardless of case
            string missing = Path.Combine(_dir, "gone.txt");
            // The list holds the report twice, differing only in case, plus a file that does not
            // exist. Attaching the workspace rewrites the list to the single existing report.
            File.WriteAllLines(_workspace.ConnectionFailedReport, new[] { report, report.ToUpperInvariant(), missing });
            using (var form = new SupportMailform())
            {
                ((ISupportMailform)form).WorkspaceObject = _workspace;
                Assert.Equal(new[] { report }, File.ReadAllLines(_workspace.ConnectionFailedReport));

                string zipPath = Path.Combine(_dir, "request.zip");
                Find<TextBox>(form, "ZIPPath").Text = zipPath;
                ClickAndAnswer(form, "SaveZIPButton");
                using (var zip = new ZipFile(zipPath))
                {
                    // The report is attached exactly once.
                    Assert.Single(zip.Cast<ZipEntry>(), e => e.Name == "Lost1.txt");
                }
            }
        }

        /// <summary>Gives the form's licence control host the stand-in control, as the ActiveX host would attach it.</summary>
        private static LicensesCtrlStandIn AttachLicensesCtrl(LicenseKeyRequestForm form)
        {
            var control = new LicensesCtrlStandIn();
            var host = Find<UDELicensesCtrlHost>(form, "UDELicensesCtrl1");
            // Both licence tests attach the control before setting WorkspaceObject, and the host
            // ID box is then filled from the control.
            typeof(UDELicensesCtrlHost).GetField("ocx", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(host, control);
            return control;
        }

        [Fact]
        public void LicenseKeyRequest_SavesKeyRequestDataInZip()
        {
            using (var form = new LicenseKeyRequestForm())
            {
                LicensesCtrlStandIn control = AttachLicensesCtrl(form);
                ((ISupportMailform)form).WorkspaceObject = _workspace;
                Assert.Equal(control.RLMHostID, Find<TextBox>(form, "HostID").Text);
                // Asking for a TriCore key gives two key requests, TriCore and TriCore PCP. With
                // installed keys appended, the InstalledKeys element is still present but empty.
                Find<CheckBox>(form, "WantTricoreKey").Checked = true;
                Find<CheckBox>(form, "AppendInstalledKeys").Checked = true;
                string zipPath = Path.Combine(_dir, "licence.zip");
                Find<TextBox>(form, "ZIPPath").Text = zipPath;
                Assert.Equal(zipPath, _workspace.LicenseReqZipPath);

                Assert.Equal(zipPath + " successfully written", ClickAndAnswer(form, "SaveZIPButton"));

                using (var zip = new ZipFile(zipPath))
                {
                    var request = new XmlDocument();
                    request.LoadXml(ReadEntry(zip, "KeyRequestData.xml"));
                    Assert.Equal(new[] { "TriCore", "TriCore PCP" },
                                 request.SelectNodes("/License_Request/KeyRequests/KeyRequest/Type").Cast<XmlNode>().Select(n => n.InnerText));
                    Assert.Empty(request.SelectSingleNode("/License_Request/InstalledKeys").ChildNodes);
                    Assert.NotNull(zip.GetEntry("UDE License Request.html"));
                }
            }
        }

        [Fact]
        public void LicenseKeyRequest_ActivationKeyRefusedByLicenceCheck_IsNotWritten()
        {
            using (var form = new LicenseKeyRequestForm())
            {
                LicensesCtrlStandIn control = AttachLicensesCtrl(form);
                ((ISupportMailform)form).WorkspaceObject = _workspace;
                // Four groups of "ABCD" make a complete key, but the control's activation key
                // stays empty, so the licence check refused it.
                foreach (string group in new[] { "ActivationKeyGroup1", "ActivationKeyGroup2", "ActivationKeyGroup3", "ActivationKeyGroup4" })
                {
                    Find<TextBox>(form, group).Text = "ABCD";
                }
                Assert.Equal("", control.RLMActivationKey);
            }
        }
    }
}
