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
        }

        protected string WriteFile(string text, string name)
        {
            string path = Path.Combine(_dir, name);
            File.WriteAllText(path, text);
            return path;
        }

        protected static void Pump()
        {
            for (int i = 0; i < 10; i++) { System.Windows.Forms.Application.DoEvents(); Thread.Sleep(5); }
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
