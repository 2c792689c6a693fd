/*
 * Drives the code coverage window from end to end. Open hosts it on a coverage text file, with
 * settings storage and the code coverage templates of a default library. The tests then read its
 * chart bars, range pages, dialogs, HTML reports and the setup items its service keeps. Each Input
 * line is a range, or a line of the range before it, and its last field is the value the bars
 * show. Bars reduces a chart to sorted "label=value" strings, so tests compare bars without
 * depending on their order.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using System.Xml;

using UDECodeCoverageAutomation;
using UDELib;
using UDEStubs;
using UDETraceUseCasesViewServer;
using Xunit;

namespace UDETraceUseCasesViewServer.Tests
{
    /// <summary>
    /// The code coverage window as the stand-in core opens it (GUIDesktopObjClass.HostCoverageWindow), the coverage
    /// report automation object and the template manager, all created by their ProgIds.
    /// </summary>
    public class CoverageTests : TraceWindowTestBase
    {
        private const string Input = "range main, 0x80000000, 0x40, 87.5\nline 12, 0x80000000, 0x10, 100\nline 15, 0x80000010, 0x30, 75\n" +
            "range can_rx_isr, 0x80000200, 0x80, 50\nline 40, 0x80000200, 0x80, 50\n" +
            "range filter_step, 0x80000280, 0x120, 66.7\nrange idle_loop, 0x80000440, 0x20, 0\n";

        /// <summary>
        /// Each test instance gets one default library, used by the windows Open creates and by the
        /// template manager test, which changes and deletes its templates.
        /// </summary>
        private readonly TraceTemplateLibrary _library = TraceTemplateLibrary.CreateDefault();

        /// <summary>
        /// Writing again under the same name replaces what the window reads, which is how the
        /// refresh test changes the data.
        /// </summary>
        private string File(string text, string name = "cov.txt") { return WriteFile(text, name); }

        private GUIDesktopObjClass.CoverageWindowHost Open(string text = Input, DIUDEStorage storage = null)
        {
            // A new storage is made when none is given, so settings carry over between two opens
            // only when the caller passes the same storage.
            var host = GUIDesktopObjClass.HostCoverageWindow(File(text), storage ?? new ProfilingSettingsStorage("test"),
                new TraceTemplateCollection(_library, tagTraceUseCaseType.TRACEUSECASETYPE_CodeCoverage));
            // The frame goes into the base class's _frames list, and Pump lets the window finish
            // loading before the test reads it.
            _frames.Add(host.Frame);
            Pump();
            return host;
        }

        private static TraceCoverageCtrl Window(GUIDesktopObjClass.CoverageWindowHost host) { return (TraceCoverageCtrl)host.View; }

        private static string[] Bars(Control chartCtrl)
        {
            // An empty first series gives an empty array.
            return Find<Chart>(chartCtrl).Series[0].Points.Select(p => p.AxisLabel + "=" + p.YValues[0]).OrderBy(s => s).ToArray();
        }

        private static CodeCoverageDataSet DataSet(CoverageChartPageCtrl chart)
        {
            // The private _LastDataSet holds the data set the chart last drew; the dialogs below
            // are built from it.
            return (CodeCoverageDataSet)typeof(CoverageChartCtrlBase).GetField("_LastDataSet", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(chart);
        }

        private static ContextMenuStrip ChartMenu(CoverageChartPageCtrl chart)
        {
            var menu = new ContextMenuStrip();
            // An empty HitTestResult fills the menu as for a click on no particular chart element.
            typeof(CoverageChartPageCtrl).GetMethod("FillContextMenu", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(chart, new object[] { menu, new HitTestResult() });
            return menu;
        }

        [Fact]
        public void Attach_ServiceCountedTitledAndTemplatesKept()
        {
            var host = Open();
            Assert.Equal("Code Coverage cov.txt", host.Frame.Text);
            // The template collection supplies two use cases of the code coverage type.
            Assert.Equal(2, Window(host).UECUseCaseCollection.Count);
            Assert.Equal(new[] { "Summary Chart", "Code Coverage Setup", "Trace Use-Case UEC Configuration" }, Window(host).TabControl.TabPages.Cast<TabPage>().Select(p => p.Text));
            // A setup item set on the service shows up in the setup page's text boxes.
            host.Service.Setup.SetItem("ReportFileNameMask", "cov_$(RANGE).htm");
            Assert.Contains("cov_$(RANGE).htm", Find<CoverageSetupPage>(host.View).Controls.OfType<TextBox>().Select(t => t.Text));
        }

        [Fact]
        public void SummaryChart_OneBarPerRangeWithItsCoverage()
        {
            var host = Open();
            Assert.Equal(new[] { "can_rx_isr=50", "filter_step=66.7", "idle_loop=0", "main=87.5" }, Bars(Find<CoverageChartPageCtrl>(host.View)));
        }

        [Fact]
        public void RangeMenu_ShowsTheRangesSourceLineChart()
        {
            var host = Open();
            var menu = new ContextMenuStrip();
            // The range's own local menu offers its source line chart; choosing it opens that page
            // and selects it.
            Window(host).CheckCodeCoverageRangeDataAvailable("main").FillLocalMenu(menu);
            Click(menu, "Show source line chart of main");
            CodeCoverageChartRangePage page = Window(host).FindRangePage("main");
            Assert.Same(page, Window(host).TabControl.SelectedTab);
            Assert.Equal(new[] { "Line 12=100", "Line 15=75" }, Bars(page));
        }

        [Fact]
        public void AddRemoveRangePages_CheckingARangeOpensItsPageUncheckingClosesIt()
        {
            var host = Open();
            CoverageChartPageCtrl chart = Find<CoverageChartPageCtrl>(host.View);
            using (var dialog = new AddRemoveCoverageChartPages(DataSet(chart)))
            {
                CheckedListBox list = Find<CheckedListBox>(dialog);
                // Item 1 is can_rx_isr; checking it opens its page at once, and unchecking closes
                // it, while the dialog is still open.
                list.SetItemChecked(1, true);
                Assert.NotNull(Window(host).FindRangePage("can_rx_isr"));
                list.SetItemChecked(1, false);
                Assert.Null(Window(host).FindRangePage("can_rx_isr"));
            }
        }

        [Fact]
        public void ResetAndRefresh_ResetClearsTheChartAndPagesRefreshReadsTheFileAgain()
        {
            var host = Open("refresh=manual\n" + Input);
            TraceCoverageCtrl window = Window(host);
            CoverageChartPageCtrl chart = Find<CoverageChartPageCtrl>(host.View);
            window.AddRangePage("main");
            // Reset empties the summary chart and closes the open range pages.
            window.ResetResult();
            Pump();
            Assert.Empty(Bars(chart));
            Assert.Null(window.FindRangePage("main"));

            // The file now holds only main at 100, and the chart's Refresh menu entry reads it
            // again.
            File("refresh=manual\nrange main, 0x80000000, 0x40, 100\n");
            Click(ChartMenu(chart), "Refresh coverage data");
            Assert.Equal(new[] { "main=100" }, Bars(chart));
        }

        [Fact]
        public void FindFunctions_ListsTheMatchesAndBringsOneIntoTheChart()
        {
            var host = Open();
            TraceCoverageCtrl window = Window(host);
            // With the limit at 2, new samples redraw the summary chart with two of the four
            // ranges.
            window.MaxSummaryChartDisplayRanges = 2;
            host.Service.FireSamplesAvailable();
            Pump();
            CoverageChartPageCtrl chart = Find<CoverageChartPageCtrl>(host.View);
            Assert.Equal(new[] { "can_rx_isr=50", "main=87.5" }, Bars(chart));

            using (var dialog = new CoverageRangeSearchDialog(DataSet(chart), chart))
            {
                // "_" lists the three names that contain an underscore; "i*_loop" narrows the list
                // to idle_loop, and ShowSelectedRange brings that range into the chart.
                dialog.FindRanges("_");
                Assert.Equal(new[] { "can_rx_isr", "filter_step", "idle_loop" }, Find<ListBox>(dialog).Items.Cast<string>());
                dialog.FindRanges("i*_loop");
                dialog.ShowSelectedRange();
            }
            Assert.Contains("idle_loop=0", Bars(chart));
        }

        [Fact]
        public void WindowReports_DialogWritesTheReportShownOnAPageAndTheCoreGetsTheSettings()
        {
            var host = Open();
            TraceCoverageCtrl window = Window(host);
            window.HTMLReport.ReportFilePath = _dir;
            window.HTMLReport.ReportFileNameMask = "cov_$(RANGE).html";
            CoverageChartPageCtrl chart = Find<CoverageChartPageCtrl>(host.View);
            using (var dialog = new CodeCoverageReportDialog(DataSet(chart), chart, "main"))
                Assert.Equal(1, dialog.CreateReport());
            Pump();

            // $(RANGE) in the mask becomes the range name, and the new report page shows that
            // file.
            string report = Path.Combine(_dir, "cov_main.html");
            Assert.Contains("<td>main</td>", System.IO.File.ReadAllText(report));
            Assert.Equal(report, window.TabControl.TabPages.OfType<CodeCoverageReportPage>().Single().CurrentReportPage);
            // The setup gets the path with backslashes and a trailing backslash; for example,
            // /tmp/x becomes \tmp\x\.
            Assert.Equal(_dir.Replace('/', '\\') + "\\", host.Service.Setup.GetItem("HTMLReportRootPath"));

            // Settings are also read through IOleCommandTarget.Exec with command 10 of this group:
            // the name goes in, and the value comes back as the first element of the out array.
            Guid group = new Guid("69610ffb-e69a-4601-80f8-fef67f4bbbd3");
            Func<string, object> query = name =>
            {
                object pvaIn = new object[] { name }, pvaOut = new object[1];
                ((IOleCommandTarget)window).Exec(ref group, 10, 0, ref pvaIn, ref pvaOut);
                return ((object[])pvaOut)[0];
            };
            // The template joins the converted path and the mask, while the resolved path is the
            // file actually written.
            Assert.Equal(_dir.Replace('/', '\\') + "\\cov_$(RANGE).html", query("HtmlReportFileNamePathTemplate"));
            Assert.Equal(false, query("IsSingleReportFile"));
            Assert.Equal(report, query("HtmlReportFileNamePath"));
        }

        [Fact]
        public void Automation_MasksPickTheRangesPathsTakeTheRangeNameSettingsGoToTheSetup()
        {
            var service = new CodeCoverageService(File(Input));
            var report = new CodeCoverageAutomationHTMLReport();
            report.DebugSrv = service;
            report.ReportFilePath = _dir;
            report.ReportFileNameMask = "$(RANGE).htm";
            // "*_*" picks the three names with an underscore and "MAIN" picks main despite the
            // case, so four files named after the ranges are written.
            report.AddRangeMask("*_*");
            report.AddRangeMask("MAIN");
            report.ProcessAvailableSamples(4, false, true);
            Assert.Equal(new[] { "can_rx_isr.htm", "filter_step.htm", "idle_loop.htm", "main.htm" },
                Directory.GetFiles(_dir, "*.htm").Select(Path.GetFileName).OrderBy(s => s));
            // The setup keeps the mask count and each mask under an indexed key, with index 1
            // being the second mask.
            Assert.Equal(2u, service.Setup.GetItem("ReportRangeCnt"));
            Assert.Equal("MAIN", service.Setup.GetItem("ReportRange_1"));
            Assert.Equal("MAIN", report.get_RangeMask(1));

            // one combined report of the matching ranges
            report.ClearRangeMaskList();
            report.AddRangeMask("*_isr");
            // In one-file mode, only ranges that match *_isr go into all.htm.
            report.GenAllReportsIntoOneFile = true;
            report.ReportFileNameMask = "all.htm";
            report.ProcessAvailableSamples(4, false, true);
            string all = System.IO.File.ReadAllText(Path.Combine(_dir, "all.htm"));
            Assert.Contains("<td>can_rx_isr</td>", all);
            Assert.DoesNotContain("<td>main</td>", all);

            // a mask that matches nothing writes no report
            report.GenAllReportsIntoOneFile = false;
            report.ClearRangeMaskList();
            report.AddRangeMask("nothing*");
            // Files are counted before and after, so any new file would show up.
            int written = Directory.GetFiles(_dir).Length;
            report.ProcessAvailableSamples(4, false, true);
            Assert.Equal(written, Directory.GetFiles(_dir).Length);

            // a second client reads the settings back from the setup; detaching gives the client counts back
            var again = new CodeCoverageAutomationHTMLReport();
            again.DebugSrv = service;
            Assert.Equal(new object[] { "nothing*", false }, new object[] { again.get_RangeMask(0), again.GenAllReportsIntoOneFile });
            // Setting DebugSrv to null detaches both clients.
            report.DebugSrv = null;
            again.DebugSrv = null;
        }

        [Fact]
        public void TemplateManager_DialogListsTheLibraryExportsAndDeletes()
        {
            var manager = new TraceUseCaseTemplateManager();
            manager.TemplateLibraryObject = _library;
            _library.ExportDirectory = _dir;
            SetFirstBlockValue(_library.Templates[0].Config, "count", "30");
            string[] listed = null;
            // The dialog is modal, so the call below returns only once it closes; this UI-thread
            // timer waits for the dialog to appear, then lists, exports, deletes and closes.
            var timer = new System.Windows.Forms.Timer { Interval = 50 };
            timer.Tick += delegate
            {
                TraceUseCaseTemplateMgrDialog dialog = System.Windows.Forms.Application.OpenForms.OfType<TraceUseCaseTemplateMgrDialog>().FirstOrDefault();
                if (dialog == null) return;
                timer.Stop();
                listed = Find<ListView>(dialog).Items.Cast<ListViewItem>().Select(i => i.Text).ToArray();
                // The first template is selected, and the export and delete that follow act on it.
                Find<ListView>(dialog).Items[0].Selected = true;
                Assert.True(dialog.ExportSelectedTemplate());
                Assert.True(dialog.DeleteSelectedTemplate());
                dialog.Close();
            };
            timer.Start();
            manager.ShowTemplateManagementDialog(0);
            timer.Dispose();

            Assert.Equal(new[] { "Code coverage of all functions", "Function profiling", "Coverage and profiling of the application" }, listed);
            var exported = new XmlDocument();
            // The export file is named from the template name with spaces turned into underscores,
            // and it holds the count changed above.
            exported.Load(Path.Combine(_dir, "Code_coverage_of_all_functions.xml"));
            Assert.Equal("30", exported.SelectSingleNode("/UECTemplate/gtqconfig/configblocks/configblock/edit[@name='count']/@value").Value);
            // One of the three templates was deleted.
            Assert.Equal(2, _library.Templates.Count);
        }

        [Fact]
        public void Settings_StoredAtCloseAndRestoredAtNextOpen()
        {
            var storage = new ProfilingSettingsStorage("test");
            var host = Open(storage: storage);
            // A range page, a display limit and a shown report are set, then closing the frame
            // stores them.
            Window(host).AddRangePage("can_rx_isr");
            Window(host).MaxSummaryChartDisplayRanges = 3;
            string report = File("<html></html>", "old.htm");
            Window(host).InvokeNotifyCodeCoverageHTMLReportAvailable(report);
            Pump();
            host.Frame.Close();

            // Reopening with the same storage brings all of them back.
            TraceCoverageCtrl again = Window(Open(storage: storage));
            Assert.NotNull(again.FindRangePage("can_rx_isr"));
            Assert.Equal(3, again.MaxSummaryChartDisplayRanges);
            Assert.Equal(report, again.FindReportPage(report).CurrentReportPage);
            Assert.Equal(report, again.HTMLReport.LastHTMLReportPath);
        }

        [Fact]
        public void Cleanup_GivesBackTheServiceAndFreesItsResults()
        {
            var host = Open();
            host.Frame.Close();
            // Closing the frame releases the window's coverage service.
            Assert.Null(Window(host).CodeCoverageService);
        }
    }
}
