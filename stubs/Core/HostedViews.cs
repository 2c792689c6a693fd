// Stand-in for the native debugger core's hosting of .NET view servers and forms: the core creates them by their
// ProgId and shows them inside one of its frames. Here they are found by their [ProgId] among the assemblies beside
// the program and shown in a plain Form.
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace UDELib
{
    public partial class GUIDesktopObjClass
    {
        // The view commands of the core's View and Help menus; each is done in the file of the stand-in it needs.
        partial void OpenProfilingWindow();
        partial void OpenCoverageWindow();
        partial void OpenTemplateManager();
        partial void OpenSupportRequestForm();

        /// <summary>Creates the class whose [ProgId] is progId, from the assemblies beside the program.</summary>
        internal static object CreateByProgId(string progId)
        {
            string dir = AppDomain.CurrentDomain.BaseDirectory;
            foreach (string file in Directory.GetFiles(dir, "*.dll").Concat(Directory.GetFiles(dir, "*.exe")))
            {
                Assembly assembly;
                try { assembly = Assembly.LoadFrom(file); }
                catch (BadImageFormatException) { continue; }
                Type[] types;
                try { types = assembly.GetTypes(); }
                catch (ReflectionTypeLoadException e) { types = e.Types.Where(t => t != null).ToArray(); }
                foreach (Type type in types)
                {
                    var attribute = (ProgIdAttribute)Attribute.GetCustomAttribute(type, typeof(ProgIdAttribute));
                    if (attribute != null && attribute.Value == progId)
                        return Activator.CreateInstance(type);
                }
            }
            throw new COMException("Class not registered: " + progId, unchecked((int)0x80040154));
        }

        /// <summary>Shows a view in a plain Form, as the core shows it in a frame.</summary>
        internal static Form ShowHosted(Control view, string title)
        {
            var form = new Form { Text = title, ClientSize = new System.Drawing.Size(Math.Max(900, view.Width), Math.Max(600, view.Height)) };
            view.Dock = DockStyle.Fill;
            form.Controls.Add(view);
            form.Show();
            return form;
        }

        /// <summary>Asks for the input file of a trace window and opens the window over it; a failure is shown.</summary>
        private static void OpenOverInputFile(string strTitle, string strFilter, string strCaption, Action<string> open)
        {
            using (OpenFileDialog dialog = new OpenFileDialog())
            {
                dialog.Title = strTitle;
                dialog.Filter = strFilter;
                if (dialog.ShowDialog() != DialogResult.OK)
                    return;
                try
                {
                    open(dialog.FileName);
                }
                catch (Exception e)
                {
                    MessageBox.Show(e.Message, strCaption, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }

        /// <summary>
        /// Opens the breakpoint window over the session's workspace, as the core initialises its view servers: create,
        /// Init, InitFuncServerIntf, RestoreSettings, show; closing the frame stores the settings and cleans it up.
        /// A window that cannot be created (Mono has no WPF) is reported and the program goes on.
        /// </summary>
        private void OpenBreakpointWindow()
        {
            try
            {
                var view = (Control)CreateByProgId("UDESTK.BreakpointWin.5.2");
                var viewSrv = (IUdeViewSrv2)view;
                viewSrv.Init(_workspace, new UDEStubs.ProfilingSettingsStorage("UDEBreakpointWin"));
                Guid cmdGroup = Guid.Empty;
                viewSrv.InitFuncServerIntf(_workspace, ref cmdGroup, 0);
                viewSrv.RestoreSettings();
                ShowHosted(view, viewSrv.GetTitle()).FormClosing += delegate
                {
                    viewSrv.StoreSettings();
                    viewSrv.Cleanup();
                };
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message, "Breakpoints", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
    }
}
