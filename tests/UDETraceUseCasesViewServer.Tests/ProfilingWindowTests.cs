/*
 * Tests of the profiling window, driven through the host that
 * GUIDesktopObjClass.HostProfilingWindow returns. Each test writes a small text input into the
 * per-test folder, opens a host on it, and then inspects the tab pages, charts and list views
 * found under the host's view. Menus are filled into a fresh ContextMenuStrip and clicked by their
 * item text. New profiling runs are simulated by rewriting the input file and waiting until the
 * controls show the new values. Modal dialogs are answered by timers that tick inside the dialog's
 * own message loop.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;

using IxmeVex.NetGUI;
using UDELib;
using UDEStubs;
using UDETraceUseCasesViewServer;
using Xunit;

namespace UDETraceUseCasesViewServer.Tests
{
    /// <summary>
    /// The profiling window as the stand-in core opens it (GUIDesktopObjClass.HostProfilingWindow): created by its
    /// ProgId, initialised through IUdeViewSrv, its profiling source attached through IOleCommandTarget.Exec.
    /// </summary>
    public class ProfilingWindowTests : TraceWindowTestBase
    {
        /// <summary>
        /// Three ranges whose hits (600, 300 and 100 of 1000) give 60, 30 and 10 percent, so any
        /// sort by hits puts them in the order main, filter, init_io or the reverse.
        /// </summary>
        private const string TraceInput = "source=DemoTrace\napplication=C:\\apps\\demo.elf\n" +
            "# name, address, length, hits, time, calls\n" +
            "main, 0x80000000, 0x100, 600, 60.0, 1\n" +
            "filter, 0x80000100, 0x80, 300, 30.0, 10\n" +
            "init_io, 0x80000180, 0x40, 100, 10.0, 2\n";
        /// <summary>
        /// Two ranges with 30 and 70 hits out of 100; their time column is a tenth of the hits.
        /// </summary>
        private const string IPInput = "source=DemoIP\nmain, 0x1000, 16, 30, 3.0\nisr, 0x2000, 8, 70, 7.0\n";

        /// <summary>
        /// The default name "demo.txt" is what the trace-window title and the IP-window title end
        /// with in the tests below.
        /// </summary>
        private string Input(string text, string name = "demo.txt") { return WriteFile(text, name); }

        private GUIDesktopObjClass.ProfilingWindowHost Open(string inputFile, DIUDEStorage storage = null, Workspace workspace = null)
        {
            // Without a storage, each call gets a new ProfilingSettingsStorage("test"), so no
            // settings carry over between opens unless a test passes the same storage twice, as
            // Settings_StoredAtCloseAndRestoredAtNextOpen does.
            var host = GUIDesktopObjClass.HostProfilingWindow(inputFile, storage ?? new ProfilingSettingsStorage("test"), workspace);
            // Registering the frame lets the base class dispose it when the test ends, even if an
            // assertion fails first.
            _frames.Add(host.Frame);
            // Lets the new window handle its queued messages before the test looks at its
            // controls.
            Pump();
            return host;
        }

        private static ProfilingWindow Window(GUIDesktopObjClass.ProfilingWindowHost host) { return (ProfilingWindow)host.View; }

        /// <summary>
        /// Reaches protected members such as FillContextMenu and Control.OnKeyDown, which are not
        /// callable from the test class.
        /// </summary>
        private static object CallProtected(object target, string method, params object[] args)
        {
            // Picks the first instance method with the given name and argument count, public or
            // not; overloads with the same count are not told apart, and First throws if there is
            // no match.
            MethodInfo m = target.GetType().GetMethods(BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public)
                .First(x => x.Name == method && x.GetParameters().Length == args.Length);
            return m.Invoke(target, args);
        }

        [Fact]
        public void AttachByObject_TraceSourceIsAttachedAndTitled()
        {
            var host = Open(Input(TraceInput));
            ProfilingWindow window = Window(host);
            // Attaching by object must hand the window the very instance the host created, not a
            // copy found by name.
            Assert.Same(host.Source, window.ProfilingSource);
            Assert.True(window.IsTraceProfiling);
            // A trace source gets the "Profiling (trace)" prefix, while the IP-poll window in the
            // next test is titled with the bare file name.
            Assert.Equal("Profiling (trace) demo.txt", host.Frame.Text);
        }

        [Fact]
        public void AttachByName_FindsTheSourceInTheObjectModelOfTheWorkspacesActiveCore()
        {
            var workspace = new Workspace(new GUIDesktopObjClass());
            workspace.LoadDebugger(new CoreDebugServer("TC1"));
            // The active core is switched away from the default, so finding the source proves the
            // lookup goes through the workspace's active debug server.
            workspace.ActiveIndex = 1;
            var host = Open(Input(IPInput), workspace: workspace);
            ProfilingWindow window = Window(host);
            Assert.Same(workspace.ActiveDebugServer, window.GetDbgServer());
            Assert.Same(host.Source, window.ProfilingSource);
            Assert.Equal("DemoIP", window.ProfilingSourceName);
            Assert.True(window.IsIPPollProfiling);
            Assert.Equal("demo.txt", host.Frame.Text);

            // A second source is added to the core's list after the window is already attached, so
            // the Exec below must look it up by name at call time.
            var other = new ProfilingSupport(Input(IPInput.Replace("DemoIP", "OtherIP"), "other.txt"));
            ((ProfilingSourceList)host.DebugServer.Debugger.ProfilingSources).Add(other);
            Guid group = GUIDesktopObjClass.ProfilingWindowCmdGroup;
            // The attach command takes the source name and the window title as a two-element
            // object array.
            object pvaIn = new object[] { "OtherIP", "other.txt" }, pvaOut = null;
            ((IOleCommandTarget)window).Exec(ref group, GUIDesktopObjClass.ProfilingWindowAttachCmd, 0, ref pvaIn, ref pvaOut);
            Assert.Same(other, window.ProfilingSource);
        }

        [Fact]
        public void StateChange_ChartAndTableShowTheRanges()
        {
            string file = Input(IPInput);
            var host = Open(file);
            ListView table = All<ListView>(All<ProfilingTableCtrl>(host.View).Single()).Single();
            File.WriteAllText(file, "source=DemoIP\nmain, 0x1000, 16, 25, 5.0\nisr, 0x2000, 8, 75, 15.0\n");  // the source watches its input
            // WaitFor gives up after about five seconds without failing, so the assertions below
            // are what report a missed update.
            WaitFor(() => table.Items.Cast<ListViewItem>().Any(i => i.Text == "isr" && i.SubItems[4].Text == "75"));

            ProfilingChartCtrl chart = All<ProfilingChartCtrl>(host.View).Single();
            Series hits = All<Chart>(chart).Single().Series[0];
            // Sorting the labels in the test keeps the check independent of the order the chart
            // draws the bars in.
            Assert.Equal(new[] { "main", "isr" }, hits.Points.Select(p => p.AxisLabel).OrderByDescending(n => n));
            // main has 25 of 100 hits, so this value reads 25 whether the bar holds raw hits or a
            // percentage.
            Assert.Equal(25.0, hits.Points.Single(p => p.AxisLabel == "main").YValues[0], 6);
            Assert.Equal(new[] { "main", "isr" }, table.Items.Cast<ListViewItem>().Select(i => i.Text).OrderByDescending(n => n));
            Assert.Equal("75", table.Items.Cast<ListViewItem>().Single(i => i.Text == "isr").SubItems[4].Text);
            Window(host).ProfViewMode = ProfilingWindow.ProfilingViewMode.ViewModeMultiplePanels;  // new pages get them too
            // The table is looked up again because the switch builds new pages; the rewritten
            // input still has two ranges.
            Assert.Equal(2, All<ListView>(All<ProfilingTableCtrl>(host.View).Single()).Single().Items.Count);
        }

        [Fact]
        public void RangeTypesAndMinMax_FromTheInputColumns()
        {
            // A range with min and max columns and an optional trailing kind; "lib" has only six
            // columns, ending in "other".
            var host = Open(Input("type=cft\nmain, 0x1000, 0x100, 50, 40.0, 4, 2.5, 20.0\n" +
                                  "tasks, 0x2000, 0x80, 30, 36.0, 3, 5.0, 15.0, section\nlib, 0x3000, 0x10, 20, 2.0, other\n"));
            ListView table = All<ListView>(All<ProfilingTableCtrl>(host.View).Single()).Single();
            Func<string, string> row = name => string.Join(";", table.Items.Cast<ListViewItem>().Single(i => i.Text == name)
                .SubItems.Cast<ListViewItem.ListViewSubItem>().Select(s => s.Text));
            // The average column is time divided by calls, 40.0 / 4 = 10.00, followed by the min
            // 2.5 and the max 20.0 from the input.
            Assert.StartsWith("main;Function;0x00001000;0x00000100;4,4;10.00;2.50;20.00;", row("main"));
            // 36.0 over 3 calls gives 12.00; the trailing "section" becomes the Section type.
            Assert.StartsWith("tasks;Section;0x00002000;0x00000080;3;12.00;5.00;15.00;", row("tasks"));
            // An "other" range is shown without address and length.
            Assert.StartsWith("lib;Other;--------;--------;", row("lib"));
            // the function chart's max, average and min bars
            var bars = All<Chart>(All<ProfilingFunctionExecCtrl>(host.View).Single()).Single().Series;
            // Series are read in order max, average, min, each holding main then tasks: max 20 and
            // 15, average 10 and 12, min 2.5 and 5; lib has no bars here.
            Assert.Equal(new[] { 20.0, 15.0, 10.0, 12.0, 2.5, 5.0 }, bars.SelectMany(b => b.Points.Select(p => p.YValues[0])));
        }

        [Fact]
        public void ViewModeSwitch_SeparateTabsAndBackToSplitView()
        {
            var host = Open(Input(TraceInput));
            ProfilingWindow window = Window(host);
            // A splitter counts as halved when its distance is within two pixels of half its width
            // or height, for example 198 to 202 at a width of 400; a zero width fails so that
            // unlaid-out containers do not pass.
            Func<bool> splitInHalves = () => All<SplitContainer>(host.View).All(s => s.Width > 0 &&
                Math.Abs(s.SplitterDistance - (s.Orientation == Orientation.Vertical ? s.Width : s.Height) / 2) <= 2);
            Assert.True(splitInHalves());
            var menu = new ContextMenuStrip();
            window.FillViewModeContextMenu(menu);
            Click(menu, "Move chart and table panels to separate tabs");

            var pages = window.TabControl.TabPages.Cast<TabPage>().Select(p => p.GetType()).ToList();
            Assert.Contains(typeof(ProfilingChartPage), pages);
            Assert.Contains(typeof(ProfilingFunctionExecPage), pages);
            Assert.Contains(typeof(ProfilingTablePage), pages);
            Assert.DoesNotContain(typeof(ProfilingViewPage), pages);
            // The table on its own page still lists all three ranges of TraceInput.
            Assert.Equal(3, All<ProfilingTableCtrl>(host.View).Single().Controls.OfType<ListView>().Single().Items.Count);

            // Setting the mode directly, rather than through the menu, must also rebuild the
            // single combined page and halve its splitters again.
            window.ProfViewMode = ProfilingWindow.ProfilingViewMode.ViewModeVertical;
            pages = window.TabControl.TabPages.Cast<TabPage>().Select(p => p.GetType()).ToList();
            Assert.Contains(typeof(ProfilingViewPage), pages);
            Assert.DoesNotContain(typeof(ProfilingChartPage), pages);
            Assert.True(splitInHalves());
        }

        [Fact]
        public void ChartSort_OrdersTheBarsByPercent()
        {
            var host = Open(Input(TraceInput));
            ProfilingChartCtrl chart = All<ProfilingChartCtrl>(host.View).Single();
            var menu = new ContextMenuStrip();
            // The second argument is passed as null; the menu's item texts are all that the Click
            // helper needs.
            CallProtected(chart, "FillContextMenu", menu, null);
            Click(menu, "Sort ranges descending");
            Series hits = All<Chart>(chart).Single().Series[0];
            // Descending order follows the hits 600, 300, 100; the same points collection is
            // checked again after the ascending sort.
            Assert.Equal(new[] { "main", "filter", "init_io" }, hits.Points.Select(p => p.AxisLabel));
            menu = new ContextMenuStrip();
            CallProtected(chart, "FillContextMenu", menu, null);
            Click(menu, "Sort ranges ascending");
            Assert.Equal(new[] { "init_io", "filter", "main" }, hits.Points.Select(p => p.AxisLabel));
        }

        [Fact]
        public void CopyCommand_EnabledByTheSelectedPage()
        {
            var host = Open(Input(TraceInput));
            ProfilingWindow window = Window(host);
            var target = (IOleCommandTarget)window;
            Guid standard = Guid.Empty;
            // The standard command group is Guid.Empty, and cmdf is rewritten by each QueryStatus
            // call through the ref parameter.
            var cmd = new _tagOLECMD { cmdID = (uint)OLECMDID.OLECMDID_COPY };
            var text = new _tagOLECMDTEXT();
            window.TabControl.SelectedTab = window.TabControl.TabPages.OfType<ProfilingSetupPage>().Single();
            target.QueryStatus(ref standard, 1, ref cmd, ref text);
            // On the setup page, copy is reported as supported but not enabled.
            Assert.Equal(OLECommandTarHndlGroup.OLECMDF_SUPPORTED, cmd.cmdf);

            window.TabControl.SelectedTab = window.TabControl.TabPages.OfType<ProfilingViewPage>().Single();
            target.QueryStatus(ref standard, 1, ref cmd, ref text);
            Assert.Equal(OLECommandTarHndlGroup.OLECMDF_SUPPORTED | OLECommandTarHndlGroup.OLECMDF_ENABLED, cmd.cmdf);
        }

        [Fact]
        public void PrintTable_WithoutAPrinterLeavesTheWindowOpen()
        {
            var host = Open(Input(TraceInput));
            var menu = new ContextMenuStrip();
            All<ProfilingTableCtrl>(host.View).Single().FillContextMenu(menu);
            var timer = new System.Windows.Forms.Timer { Interval = 100 };
            // Click blocks inside the print dialog's modal loop, so only a timer ticking in that
            // loop can press OK.
            timer.Tick += delegate  // the print dialog, accepted
            {
                // The newest modal form is taken to be the print dialog; while none is open the
                // tick simply waits for the next one.
                Form dialog = System.Windows.Forms.Application.OpenForms.Cast<Form>().LastOrDefault(f => f.Modal);
                if (dialog == null) return;
                timer.Stop();
                All<Button>(dialog).Single(b => b.Text == "OK").PerformClick();
            };
            timer.Start();
            Click(menu, "Print table");
            timer.Dispose();
            // Whatever printing does after OK, the window's frame must still be open.
            Assert.False(host.Frame.IsDisposed);
        }

        [Fact]
        public void ChartZoom_KeysZoomAndResetTheRangeAxis()
        {
            var host = Open(Input(TraceInput));
            ProfilingChartCtrl chart = All<ProfilingChartCtrl>(host.View).Single();
            Chart chart1 = All<Chart>(chart).Single();
            // The cursor position is the point the keyboard zoom works from.
            chart1.ChartAreas[0].CursorX.Position = 0;  // where the user clicked
            // OnKeyDown is called through reflection because it is protected on the chart control.
            CallProtected(chart1, "OnKeyDown", new KeyEventArgs(Keys.Shift | Keys.Up));
            CallProtected(chart1, "OnKeyDown", new KeyEventArgs(Keys.Shift | Keys.Up));
            CallProtected(chart1, "OnKeyDown", new KeyEventArgs(Keys.Return));
            Assert.True(chart.DefaultXAxis.ScaleView.IsZoomed);
            // Backspace must undo the whole zoom, not just the last step.
            CallProtected(chart1, "OnKeyDown", new KeyEventArgs(Keys.Back));
            Assert.False(chart.DefaultXAxis.ScaleView.IsZoomed);
        }

        [Fact]
        public void ManualRefresh_OfferedWhenTheSourceAsksAndReadsNewResults()
        {
            // The refresh=manual line makes the window offer the manual refresh command.
            string file = Input("refresh=manual\n" + TraceInput);
            var host = Open(file);
            ProfilingWindow window = Window(host);
            Assert.True(window.ManualTraceDataRefreshEnabled);
            // The file is rewritten with a single range; only the explicit refresh below should
            // load it.
            File.WriteAllText(file, "refresh=manual\nmain, 0x80000000, 0x100, 5, 1.0, 1\n");
            var menu = new ContextMenuStrip();
            window.FillTraceRefreshContextMenu(menu);
            Click(menu, "Refresh profiling data");
            ListView table = All<ListView>(All<ProfilingTableCtrl>(host.View).Single()).Single();
            Assert.Equal("main", table.Items.Cast<ListViewItem>().Single().Text);
            // A separately opened input without refresh=manual does not offer the command.
            Assert.False(Window(Open(Input(TraceInput, "auto.txt"))).ManualTraceDataRefreshEnabled);
        }

        [Fact]
        public void FullReport_IsWrittenAndShownOnAReportPage()
        {
            // Written beside the test folder so the save dialog's remembered folder still exists
            // in later tests.
            string file = WriteFile(TraceInput, "demo.txt", true);
            var host = Open(file);
            ProfilingWindow window = Window(host);
            var menu = new ContextMenuStrip();
            window.HTMLReport.FillContextMenu(menu);
            string report = Path.ChangeExtension(file, ".htm");
            // The timer answers the save dialog with the report path and is disposed once the
            // click returns.
            using (AnswerFileDialog(report))
                Click(menu, "Create full profiling report");

            Assert.Contains("init_io", File.ReadAllText(report));
            ProfilingReportPage page = window.TabControl.TabPages.OfType<ProfilingReportPage>().Single();
            // The new report page shows the written file and is titled with its file name, here
            // demo.htm.
            Assert.Equal(report, page.CurrentReportPage);
            Assert.Equal(Path.GetFileName(report), page.Text);
            menu = new ContextMenuStrip();
            page.FillContextMenu(menu);
            Click(menu, "Close report page");
            Assert.Empty(window.TabControl.TabPages.OfType<ProfilingReportPage>());
        }

        [Fact]
        public void OpenExistingReport_FirstTimeShowsItOnAReportPage()
        {
            // The report to open exists before the window does, so no report page is open yet.
            string report = Input("<html></html>", "kept.htm");
            ProfilingWindow window = Window(Open(Input(TraceInput)));
            var menu = new ContextMenuStrip();
            window.HTMLReport.FillTabContextMenu(menu);
            using (AnswerFileDialog(report))
                Click(menu, "Open existing report page");
            Assert.Equal(report, window.TabControl.TabPages.OfType<ProfilingReportPage>().Single().CurrentReportPage);
        }

        [Fact]
        public void ReportDialog_ReportsOnlyTheCheckedRanges()
        {
            string file = WriteFile(TraceInput, "demo.txt", true);
            var host = Open(file);
            ProfilingWindow window = Window(host);
            // The dialog starts from the last data set, which holds all three ranges of
            // TraceInput.
            using (var dialog = new ProfilingReportDialog(window.HTMLReport.LastDataSet, window.HTMLReport))
            {
                ListView ranges = dialog.Controls.OfType<ListView>().Single();
                Assert.Equal(3, ranges.Items.Count);
                ranges.Items.Cast<ListViewItem>().Single(i => i.Text == "filter").Checked = true;
                using (AnswerFileDialog(_dir + "-ranges.htm"))  // asked, not the last report replaced
                    dialog.CreateReport();
            }
            string html = File.ReadAllText(_dir + "-ranges.htm");
            // Only the checked range "filter" is written; init_io, left unchecked, must be absent.
            Assert.Contains("filter", html);
            Assert.DoesNotContain("init_io", html);
        }

        [Fact]
        public void AutomaticReport_AtTheEndForTheMatchingRanges()
        {
            var host = Open(Input(TraceInput));
            ProfilingWindow window = Window(host);
            ProfilingSetupPage setup = window.TabControl.TabPages.OfType<ProfilingSetupPage>().Single();
            // The setup page is selected and messages are pumped before its controls are touched.
            window.TabControl.SelectedTab = setup;
            Pump();
            setup.Controls.OfType<CheckBox>().First().Checked = true;
            // In order, the text boxes hold the output folder, the report name pattern and the
            // range mask.
            TextBox[] boxes = setup.Controls.OfType<TextBox>().ToArray();
            boxes[0].Text = _dir.Replace('/', '\\');
            // $(APPLICATION) becomes the application's base name, so C:\apps\demo.elf gives
            // auto_demo.htm, the file waited for below.
            boxes[1].Text = "auto_$(APPLICATION)";
            boxes[2].Text = "*i*t*";
            Assert.True(setup.SettingsModified);
            setup.Controls.OfType<Button>().Single(b => b.Text == "Apply").PerformClick();
            // The mask *i*t* matches filter and init_io but not main, which has no t after an i.
            Assert.Equal(new[] { "filter", "init_io" }, setup.Controls.OfType<ListView>().Single().Items.Cast<ListViewItem>().Select(i => i.Text));

            // Appending wait_io, which also matches the mask, simulates a new run and triggers the
            // automatic report.
            File.WriteAllText(host.Source.InputFile, TraceInput + "wait_io, 0x800001C0, 0x20, 50, 5.0, 1\n");  // a new profiling run
            string report = Path.Combine(_dir, "auto_demo.htm");
            WaitFor(() => File.Exists(report));
            string html = File.ReadAllText(report);
            Assert.Contains("init_io", html);
            Assert.Contains("filter", html);
            Assert.Contains("wait_io", html);
            // The setup list grows to the three matching ranges once the new run is read.
            Assert.Equal(new[] { "filter", "init_io", "wait_io" }, setup.Controls.OfType<ListView>().Single().Items.Cast<ListViewItem>().Select(i => i.Text));
            // main may appear before the table, so only the part from the first table tag on is
            // searched.
            Assert.DoesNotContain("main", html.Substring(html.IndexOf("<table")));
            // An automatic report is written to disk without opening a report page.
            Assert.Empty(window.TabControl.TabPages.OfType<ProfilingReportPage>());
        }

        [Fact]
        public void Settings_StoredAtCloseAndRestoredAtNextOpen()
        {
            // The ranges are listed as init_io then main, so a restored descending sort shows up
            // as the reverse order.
            string file = Input("init_io, 0x80000180, 0x40, 100, 10.0, 2\nmain, 0x80000000, 0x100, 600, 60.0, 1\n");
            var storage = new ProfilingSettingsStorage("session");
            var host = Open(file, storage);
            ProfilingWindow window = Window(host);
            window.ProfViewMode = ProfilingWindow.ProfilingViewMode.ViewModeMultiplePanels;
            window.HTMLReport.RangeMaskCollection.Add("ma*");
            // Announcing a report records it, so that a report page is reopened at the next start.
            window.NotifyProfilingNewHTMLReport(Input("<html></html>", "old.htm"));
            var menu = new ContextMenuStrip();
            CallProtected(All<ProfilingFunctionExecCtrl>(host.View).Single(), "FillContextMenu", menu, null);
            Click(menu, "Sort ranges descending");
            // Closing the frame stores the settings into the shared "session" storage.
            host.Frame.Close();

            ProfilingWindow again = Window(Open(file, storage));
            Assert.Equal(ProfilingWindow.ProfilingViewMode.ViewModeMultiplePanels, again.ProfViewMode);
            Assert.Equal(new[] { "ma*" }, again.HTMLReport.RangeMaskCollection);
            // The restored mask ma* leaves only main in the setup list.
            Assert.Equal("main", again.TabControl.TabPages.OfType<ProfilingSetupPage>().Single().Controls.OfType<ListView>().Single().Items.Cast<ListViewItem>().Single().Text);
            Assert.Equal(Path.Combine(_dir, "old.htm"), again.TabControl.TabPages.OfType<ProfilingReportPage>().Single().CurrentReportPage);
            // The function chart keeps the descending sort chosen before the close.
            Assert.Equal(new[] { "main", "init_io" }, All<Chart>(All<ProfilingFunctionExecCtrl>(again).Single()).Single().Series[0].Points.Select(p => p.AxisLabel));
        }

        [Fact]
        public void Cleanup_ReleasesTheSourceAndItsResults()
        {
            var host = Open(Input(TraceInput));
            host.Frame.Close();
            // Closing the frame releases the source the window held.
            Assert.Null(Window(host).ProfilingSource);
        }

        [Fact]
        public void AttachByUnknownName_LeavesTheWindowWithoutSource()
        {
            var host = Open(Input(IPInput));
            // This window is created outside the host, so it is not in the frame list and is
            // disposed by the using block instead.
            using (var window = new ProfilingWindow())
            {
                ((IUdeViewSrv)window).Init(host.DebugServer, new ProfilingSettingsStorage("other"));
                Guid group = GUIDesktopObjClass.ProfilingWindowCmdGroup;
                object pvaIn = new object[] { "NoSuchSource", "title" }, pvaOut = null;
                ((IOleCommandTarget)window).Exec(ref group, GUIDesktopObjClass.ProfilingWindowAttachCmd, 0, ref pvaIn, ref pvaOut);
                // An unknown name leaves the window without a source, and Exec does not throw.
                Assert.Null(window.ProfilingSource);
                // The title from the command's second argument is still applied.
                Assert.Equal("title", ((IUdeViewSrv)window).GetTitle());
            }
        }

        [Fact]
        public void EmptyResults_NoRangesShownAndUnknownCommandGroupRefused()
        {
            // An input with only a source line and no ranges must still build the table and the
            // chart.
            var host = Open(Input("source=Empty\n"));
            Assert.Empty(All<ListView>(All<ProfilingTableCtrl>(host.View).Single()).Single().Items);
            Assert.Empty(All<Chart>(All<ProfilingChartCtrl>(host.View).Single()).Single().Series[0].Points);
            Guid unknown = Guid.NewGuid();
            object pvaIn = null, pvaOut = null;
            // Exec with a group the window does not handle throws a COMException rather than
            // returning quietly.
            var e = Assert.Throws<System.Runtime.InteropServices.COMException>(() => ((IOleCommandTarget)host.View).Exec(ref unknown, 1, 0, ref pvaIn, ref pvaOut));
            // The exact error code is checked, so any other failing result fails the test.
            Assert.Equal(unchecked((int)0x80040104), e.ErrorCode);
        }
    }
}
