using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using UDELib;

namespace UDETraceUseCasesViewServer.Tests
{
    /// <summary>
    /// What the tests of the trace windows share: a folder of their own for input files and reports, the frames the
    /// stand-in core opened (disposed at the end), the message loop, and finding and clicking controls.
    /// </summary>
    public abstract class TraceWindowTestBase : IDisposable
    {
        protected readonly string _dir = Path.Combine(Path.GetTempPath(), "ude003-" + Guid.NewGuid().ToString("N"));
        protected readonly List<Form> _frames = new List<Form>();

        protected TraceWindowTestBase() { Directory.CreateDirectory(_dir); }

        public void Dispose()
        {
            foreach (Form frame in _frames)
                frame.Dispose();
            Directory.Delete(_dir, true);
            foreach (string file in Directory.GetFiles(Path.GetTempPath(), Path.GetFileName(_dir) + "-*"))
                File.Delete(file);
        }

        /// <summary>
        /// Writes a file into the test's folder, or beside it: a file dialog keeps the folder it showed last for the
        /// next one, which hangs under Mono when that folder is gone.
        /// </summary>
        protected string WriteFile(string text, string name, bool besideDir = false)
        {
            string path = besideDir ? _dir + "-" + name : Path.Combine(_dir, name);
            File.WriteAllText(path, text);
            return path;
        }

        protected static void Pump()
        {
            for (int i = 0; i < 10; i++) { System.Windows.Forms.Application.DoEvents(); Thread.Sleep(5); }
        }

        /// <summary>Pumps messages until done, or about five seconds have passed.</summary>
        protected static void WaitFor(Func<bool> done)
        {
            for (int i = 0; i < 100 && !done(); i++) Pump();
        }

        /// <summary>Answers the next file dialog with the path, from inside the message loop the dialog runs.</summary>
        protected static System.Windows.Forms.Timer AnswerFileDialog(string path)
        {
            var timer = new System.Windows.Forms.Timer { Interval = 100 };
            timer.Tick += delegate
            {
                Form dialog = System.Windows.Forms.Application.OpenForms.Cast<Form>().LastOrDefault(f => f.Modal);
                if (dialog == null) return;
                timer.Stop();
                dialog.Controls.OfType<ComboBox>().Single(c => c.DropDownStyle == ComboBoxStyle.DropDown).Text = path;
                dialog.Controls.OfType<Button>().Single(b => b.Text == "Save" || b.Text == "Open").PerformClick();
            };
            timer.Start();
            return timer;
        }

        protected static IEnumerable<T> All<T>(Control root) where T : Control
        {
            foreach (Control c in root.Controls)
            {
                if (c is T t) yield return t;
                foreach (T inner in All<T>(c)) yield return inner;
            }
        }

        protected static T Find<T>(Control root) where T : Control { return All<T>(root).FirstOrDefault(); }

        /// <summary>Sets the value of a control of the configuration's first block, as an editor does.</summary>
        protected static void SetFirstBlockValue(IGtqConfig config, string strControl, string strValue)
        {
            IGtqConfigBlockCont blocks = config.Task().GetConfigBlockCont();
            IConfigBlockCntrlCont controls = (IConfigBlockCntrlCont)blocks.ElementAt(blocks.Iterator(false));
            for (uint i = 0; i < controls.Size(); i++)
                if (controls.ElementAt(i).GetName() == strControl)
                    controls.ElementAt(i).SetValue(strValue);
        }

        protected static void Click(ToolStrip menu, string text)
        {
            menu.Items.OfType<ToolStripMenuItem>().First(i => i.Text == text).PerformClick();
            Pump();
        }
    }
}
