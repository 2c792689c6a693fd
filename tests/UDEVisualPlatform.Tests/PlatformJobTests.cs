/*
 * Drives the platform's main form end to end. Each test builds Form1 with command-line arguments,
 * shows it and pumps messages. It then acts through menus, the toolbar, the status bar, protected
 * handlers invoked by reflection, and the core object that the form exposes as UDEFrameworkObject.
 * Each test gets its own temporary directory, and the constructor points the core's static desktop
 * state file into it, so layout stored when one form closes is read back by a later Start in the
 * same test. Workspaces are created by the core's SaveWorkspace and reopened by passing their path
 * as an argument or through OpenWorkspace.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using IxmeVex.Framework.Windows.Forms.Controls;
using UDELib;
using UDEStubs;
using UDETraceUseCasesViewServer;
using Xunit;
using Application = System.Windows.Forms.Application;

namespace UDEVisualPlatform.Tests
{
    /// <summary>The platform's jobs, each through Form1 as Program.Main builds it, with the stand-in core.</summary>
    public class PlatformJobTests : IDisposable
    {
        /// <summary>
        /// A fresh GUID-named directory per test instance keeps workspaces and desktop state from
        /// leaking between tests.
        /// </summary>
        private readonly string _dir = Path.Combine(Path.GetTempPath(), "ude006-" + Guid.NewGuid().ToString("N"));

        public PlatformJobTests()
        {
            Directory.CreateDirectory(_dir);
            // DesktopStateFile is static and is set here before any Form1 starts, so every form of
            // this test reads and writes the file in this test's directory.
            GUIDesktopObjClass.DesktopStateFile = Path.Combine(_dir, "Desktop.xml");
        }

        public void Dispose()
        {
            // The open forms are copied to a list first, because disposing a form removes it from
            // Application.OpenForms while that collection would still be enumerated.
            foreach (Form form in Application.OpenForms.Cast<Form>().ToList())
                form.Dispose();
            Directory.Delete(_dir, true);
        }

        // ---- helpers ----

        private static Form1 Start(params string[] args)
        {
            // The form is shown and pumped before it is returned, so work queued after showing,
            // such as the core's start, has run before the test inspects menus or panels.
            var form = new Form1(args);
            form.Show();
            Pump();
            return form;
        }

        private static void Pump()
        {
            // Each of ten rounds processes pending messages, raises Application.Idle explicitly so
            // idle-time handlers run, and sleeps 5 ms to give short timers a chance to fire.
            for (int i = 0; i < 10; i++)
            {
                Application.DoEvents();
                Application.RaiseIdle(EventArgs.Empty);
                Thread.Sleep(5);
            }
        }

        private static GUIDesktopObjClass Core(Form1 form) { return (GUIDesktopObjClass)form.UDEFrameworkObject; }

        /// <summary>
        /// Removes the '&amp;' mnemonic markers, so "E&amp;xit" compares as "Exit".
        /// </summary>
        private static string Plain(string text) { return text.Replace("&", ""); }

        private static ToolStripMenuItem Menu(Form1 form, string category, string item = null)
        {
            // Single throws when no top-level item, or more than one, has the text, so a renamed
            // or duplicated entry fails here. Hidden items are included in the search.
            var top = form.MainMenuStrip.Items.OfType<ToolStripMenuItem>().Single(i => Plain(i.Text) == category);
            return item == null ? top : top.DropDownItems.OfType<ToolStripMenuItem>().Single(i => Plain(i.Text) == item);
        }

        private static ToolStripMenuItem OpenMenu(Form1 form, string category, string item)
        {
            ToolStripMenuItem top = Menu(form, category);
            // The drop-down is shown and pumped before the item is read, so the entries and their
            // state are as they are when the menu opens. It is then hidden again so later steps
            // start from a closed menu.
            top.ShowDropDown();
            Pump();
            ToolStripMenuItem found = Menu(form, category, item);
            top.HideDropDown();
            return found;
        }

        private static T Find<T>(Control parent) where T : Control
        {
            foreach (Control child in parent.Controls)
            {
                // Depth first: a child of type T is returned before its own subtree is searched,
                // and the first match in Controls order wins. The result is null when nothing
                // matches.
                T found = child as T ?? Find<T>(child);
                if (found != null)
                    return found;
            }
            return null;
        }

        private static IxmeVex.Framework.Windows.Forms.Controls.UDEToolbar Toolbar(Form1 form)
        {
            return Find<IxmeVex.Framework.Windows.Forms.Controls.UDEToolbar>(form);
        }

        private static string Panel(Form1 form, uint id)
        {
            // Returns the text of the status bar panel with that id. The tests read id 0 for the
            // message panel.
            return Find<IxmeVex.Framework.Windows.Forms.Controls.UDEStatusBar>(form).FindPanel(id).Text;
        }

        private static object Invoke(object target, Type type, string method, params object[] args)
        {
            // The method is looked up on the given type, not on the target's runtime type, so
            // protected members declared on a base class such as ToolStrip can be reached.
            // GetMethod throws on an ambiguous name and returns null when the name is absent, so
            // the call then fails.
            return type.GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).Invoke(target, args);
        }

        private static void Click(ToolStrip bar, ToolStripItem item)
        {
            // The click goes through the strip's own mouse handlers at a point 2 pixels inside the
            // item's top-left corner. The move comes first so that the item is under the pointer
            // when the button goes down and up.
            var e = new MouseEventArgs(MouseButtons.Left, 1, item.Bounds.X + 2, item.Bounds.Y + 2, 0);
            foreach (string method in new[] { "OnMouseMove", "OnMouseDown", "OnMouseUp" })
                Invoke(bar, typeof(ToolStrip), method, e);
            Pump();
        }

        /// <summary>
        /// Two rows of profiling data. The second field of the "filter" row is 0x80000100, the
        /// address that the chart test expects in the status message after that bar is
        /// double-clicked.
        /// </summary>
        private const string ProfilingInput = "main, 0x80000000, 0x100, 600, 60.0, 1\nfilter, 0x80000100, 0x80, 300, 30.0, 10\n";

        private string Input(string name, string text)
        {
            string path = Path.Combine(_dir, name);
            File.WriteAllText(path, text);
            return path;
        }

        private static void DoubleClickBar(Control chartCtrl, string label)
        {
            // Picks the first series' point whose axis label is the row name and passes it to the
            // chart control's own OnMouseDblClick, so no hit testing is involved.
            DataPoint bar = Find<Chart>(chartCtrl).Series[0].Points.Single(p => p.AxisLabel == label);
            Invoke(chartCtrl, chartCtrl.GetType(), "OnMouseDblClick", bar);
        }

        private string SaveWorkspace(Form1 form, string name)
        {
            string path = Path.Combine(_dir, name);
            Core(form).SaveWorkspace(path);
            return path;
        }

        // ---- jobs ----

        [Fact]
        public void StartShowsTheMainWindowNormalWithTheCoresMenusToolbarAndStatusBar()
        {
            Form1 form = Start();
            Assert.Equal(FormWindowState.Normal, form.WindowState);
            Assert.Equal("UDE STK 5.2", form.Text);
            Assert.Equal(new[] { "File", "Edit", "Views", "Window", "Config", "Help" },
                form.MainMenuStrip.Items.OfType<ToolStripMenuItem>().Where(i => i.Visible).Select(i => Plain(i.Text)));
            Assert.True(Toolbar(form).Visible);
            // The top panel of the tool strip container must reach at least the toolbar's bottom
            // edge, so the toolbar is not clipped.
            Assert.True(Find<ToolStripContainer>(form).TopToolStripPanel.Height >= Toolbar(form).Bounds.Bottom);
            // Items[1] is the second toolbar item, and its tooltip joins the command's help text
            // with its shortcut.
            Assert.Equal("Opens a workspace and restores its window layout Ctrl+O", Toolbar(form).Items[1].ToolTipText);
            Assert.Equal("No workspace", Panel(form, GUIDesktopObjClass.PanelWorkspace));
        }

        [Fact]
        public void MenusHoldTheCoresItemsSeparatorsPopupsAndTheCustomizeEntry()
        {
            Form1 form = Start();
            ToolStripItemCollection file = Menu(form, "File").DropDownItems;
            // The second-to-last File item must be a separator, so one always stands directly
            // before the last entry.
            Assert.IsType<ToolStripSeparator>(file[file.Count - 2]);
            Assert.Equal(Keys.Control | Keys.O, Menu(form, "File", "Open Workspace...").ShortcutKeys);
            Assert.Equal(new[] { "Debug", "Trace" },
                Menu(form, "Views", "Visibility group").DropDownItems.Cast<ToolStripItem>().Select(i => Plain(i.Text)));
            Assert.Contains(Menu(form, "Config").DropDownItems.Cast<ToolStripItem>(), i => Plain(i.Text) == "Customize Toolbars");
        }

        [Fact]
        public void WindowMenuSwitchesBetweenTabbedAndMDIMode()
        {
            Form1 form = Start();
            InnerPanel inner = Find<InnerPanel>(form);
            // OpenMenu is used because the Window entries are read after their menu has been
            // opened. The docking panel switches its MDI container flag each way.
            OpenMenu(form, "Window", "Multiple Document Interface").PerformClick();
            Assert.True(inner.ActiveMDIContainer);
            OpenMenu(form, "Window", "Tabbed Document Interface").PerformClick();
            Assert.False(inner.ActiveMDIContainer);
        }

        [Fact]
        public void ViewsBreakpointsReportsThatMonoCannotLoadTheWindowAndTheProgramGoesOn()
        {
            Form1 form = Start();
            string text = null;
            // While the message box is up, PerformClick may not return. A 100 ms timer ticks in
            // the box's own message loop, reads the text from the private msgbox_text field of
            // Mono's MessageBoxForm, and closes the box.
            var timer = new System.Windows.Forms.Timer { Interval = 100 };
            timer.Tick += delegate
            {
                Form box = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.GetType().Name == "MessageBoxForm");
                if (box == null)
                    return;
                // Disposing the timer stops it, so the box is read only once.
                timer.Dispose();
                text = (string)box.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(box);
                box.Close();
            };
            timer.Start();
            Menu(form, "Views", "Breakpoints").PerformClick();
            Pump();
            Assert.Contains("WindowsFormsIntegration", text);
            Assert.False(form.IsDisposed);
        }

        [Fact]
        public void MenuAndToolbarButtonExecuteTheCommand()
        {
            Form1 form = Start();
            // The Wider tabs command sets the core's minimum tab width to 80, the same value the
            // docking test later expects in InnerPanel.
            Menu(form, "Config", "Wider tabs").PerformClick();
            Assert.Equal(80, Core(form).MinTabWidth);

            IxmeVex.Framework.Windows.Forms.Controls.UDEToolbar bar = Toolbar(form);
            // The button is chosen by its menu id rather than its position. A nonempty time panel
            // shows that the command ran.
            Click(bar, bar.Items.OfType<UDEToolbarButton>().Single(b => b.m_uiMenuId == GUIDesktopObjClass.IdShowTime));
            Assert.NotEqual("", Panel(form, GUIDesktopObjClass.PanelTime));
        }

        [Fact]
        public void AcceleratorKeyExecutesTheCommandThroughTheMessageFilter()
        {
            Form1 form = Start();
            // A key message is passed straight to the application's message filters, and true
            // means a filter consumed it. F7 runs the show-time command, while F8 is not consumed.
            var key = Message.Create(form.Handle, 0x100, (IntPtr)Keys.F7, IntPtr.Zero);
            Assert.True(Application.FilterMessage(ref key));
            Assert.NotEqual("", Panel(form, GUIDesktopObjClass.PanelTime));
            var other = Message.Create(form.Handle, 0x100, (IntPtr)Keys.F8, IntPtr.Zero);
            Assert.False(Application.FilterMessage(ref other));
        }

        [Fact]
        public void MenuItemsAndToolbarButtonsFollowTheCoresEnabledAndCheckedState()
        {
            Form1 form = Start();
            // With no workspace loaded, Save Workspace is off both in the menu and on the toolbar
            // button.
            Assert.False(OpenMenu(form, "File", "Save Workspace").Enabled);
            Assert.False(Toolbar(form).Items.OfType<UDEToolbarButton>().Single(b => b.m_uiMenuId == GUIDesktopObjClass.IdSaveWorkspace).Enabled);

            ToolStripMenuItem popup = Menu(form, "Views", "Visibility group");
            // Both menu levels are opened and pumped so that the popup's items take their state
            // from the core. Debug is then disabled but checked.
            Menu(form, "Views").ShowDropDown();
            popup.ShowDropDown();
            Pump();
            Menu(form, "Views").HideDropDown();
            var debug = (ToolStripMenuItem)popup.DropDownItems[0];
            Assert.False(debug.Enabled);
            Assert.True(debug.Checked);

            Menu(form, "Views", "Visibility groups").PerformClick();
            Assert.True(OpenMenu(form, "Views", "Visibility groups").Checked);
            SaveWorkspace(form, "a.wsx");
            // The pump lets the toolbar button pick up the new enabled state that saving a
            // workspace gives the command.
            Pump();
            Assert.True(OpenMenu(form, "File", "Save Workspace").Enabled);
            Assert.True(Toolbar(form).Items.OfType<UDEToolbarButton>().Single(b => b.m_uiMenuId == GUIDesktopObjClass.IdSaveWorkspace).Enabled);
        }

        [Fact]
        public void CopyPrintAndHelpGoToTheActiveViewEnabledByItsCommandState()
        {
            Form1 form = Start();
            // No view is active yet, so Copy is off.
            Assert.False(OpenMenu(form, "Edit", "Copy").Enabled);
            // The hosted profiling window becomes the active view. Copy and Print then follow its
            // selected tab: off on the setup page and on for the view page, while Help on active
            // view is on for both.
            var host = GUIDesktopObjClass.HostProfilingWindow(Input("prof.txt", ProfilingInput), new ProfilingSettingsStorage("test"), null);
            TabControl tabs = ((ProfilingWindow)host.View).TabControl;
            tabs.SelectedTab = tabs.TabPages.OfType<ProfilingSetupPage>().Single();
            Assert.False(OpenMenu(form, "Edit", "Copy").Enabled);
            Assert.False(OpenMenu(form, "File", "Print...").Enabled);
            Assert.True(OpenMenu(form, "Help", "Help on active view").Enabled);
            tabs.SelectedTab = tabs.TabPages.OfType<ProfilingViewPage>().Single();
            Assert.True(OpenMenu(form, "Edit", "Copy").Enabled);
            ToolStripMenuItem print = OpenMenu(form, "File", "Print...");
            Assert.True(print.Enabled);

            var dialogs = new List<string>();  // the view's print dialogs, cancelled
            // Print opens modal dialogs that would block PerformClick. Every 50 ms the timer
            // records the caption of each modal form and closes it, so the click returns and the
            // list contains a dialog titled "Print".
            var timer = new System.Windows.Forms.Timer { Interval = 50 };
            timer.Tick += delegate
            {
                foreach (Form dialog in Application.OpenForms.Cast<Form>().Where(f => f.Modal).ToList())
                {
                    dialogs.Add(dialog.Text);
                    dialog.Close();
                }
            };
            timer.Start();
            print.PerformClick();
            timer.Stop();
            Assert.Contains("Print", dialogs);
            // Closing the hosted frame leaves no active view, so Help on active view turns off.
            host.Frame.Close();
            Assert.False(OpenMenu(form, "Help", "Help on active view").Enabled);
        }

        [Fact]
        public void ToolbarContextMenuHidesAToolbarAndOffersSavingTheLayoutOnceAWorkspaceIsLoaded()
        {
            string path;
            // A first instance saves the workspace, and its path is passed to the second instance.
            // The layout entry must appear once the workspace is loaded.
            using (Form1 first = Start())
                path = SaveWorkspace(first, "w.wsx");
            Form1 form = Start(path);
            ContextMenuStrip menu = Find<InnerPanel>(form).GuiMenuStrip;
            // OnOpening is raised by reflection, so the context menu builds its items as it would
            // on opening.
            Invoke(menu, typeof(ToolStripDropDown), "OnOpening", new System.ComponentModel.CancelEventArgs());
            ToolStripMenuItem standard = menu.Items.OfType<ToolStripMenuItem>().Single(i => i.Text == "Standard");
            Assert.True(standard.Checked);
            Assert.Contains(menu.Items.Cast<ToolStripItem>(), i => i.Text == "Save toolbar layout as default");
            // Clicking the checked Standard entry hides the toolbar permanently through
            // AlwaysUnvisible.
            standard.PerformClick();
            Assert.True(Toolbar(form).AlwaysUnvisible);
            Assert.False(Toolbar(form).Visible);
        }

        [Fact]
        public void StatusBarShowsTheCoresPanelsAndTheCommandHelpText()
        {
            Form1 form = Start();
            // With status panel tooltips on, the workspace panel's tooltip carries the same text
            // as the panel.
            Menu(form, "Config", "Status panel tooltips").PerformClick();
            Assert.Equal("No workspace", Find<IxmeVex.Framework.Windows.Forms.Controls.UDEStatusBar>(form).FindPanel(GUIDesktopObjClass.PanelWorkspace).ToolTipText);

            // Hovering a menu item writes its help text into panel 0, and leaving it restores
            // "Ready".
            Invoke(Menu(form, "File", "Close Workspace"), typeof(ToolStripItem), "OnMouseHover", EventArgs.Empty);
            Assert.Equal("Closes the workspace and returns to the default desktop", Panel(form, 0));
            Invoke(Menu(form, "File", "Close Workspace"), typeof(ToolStripItem), "OnMouseLeave", EventArgs.Empty);
            Assert.Equal("Ready", Panel(form, 0));

            // the core's panels are shown beside the message panel, also in a narrower window
            Menu(form, "Config", "Show time in status bar").PerformClick();
            // Both the current width and a width of 1000 pixels are tried. Placement Main means
            // the item stays on the strip and is not moved to overflow.
            foreach (int width in new[] { form.Width, 1000 })
            {
                form.Width = width;
                Pump();
                Assert.All(Find<IxmeVex.Framework.Windows.Forms.Controls.UDEStatusBar>(form).Items.Cast<ToolStripItem>(), i => Assert.Equal(ToolStripItemPlacement.Main, i.Placement));
            }
        }

        [Fact]
        public void ShowCodeFromTheTraceChartsIsShownInTheStatusMessage()
        {
            Form1 form = Start();
            var profiling = GUIDesktopObjClass.HostProfilingWindow(Input("prof.txt", ProfilingInput), new ProfilingSettingsStorage("test"), null);
            Pump();
            // Double-clicking the "filter" bar reports its address 0x80000100. The coverage
            // input's single range then reports 0x80000200.
            DoubleClickBar(Find<ProfilingChartCtrl>(profiling.View), "filter");
            Assert.Equal("Show code at 0x80000100", Panel(form, 0));
            var coverage = GUIDesktopObjClass.HostCoverageWindow(Input("cov.txt", "range main, 0x80000200, 0x40, 87.5\n"), new ProfilingSettingsStorage("test"), null);
            Pump();
            DoubleClickBar(Find<CoverageChartPageCtrl>(coverage.View), "main");
            Assert.Equal("Show code at 0x80000200", Panel(form, 0));
        }

        [Fact]
        public void TitleFollowsTheWorkspaceAndTheCoresTitleNotification()
        {
            Form1 form = Start();
            // The title gets the file name without its extension, "demo" from demo.wsx. Full path
            // in title swaps in the whole path.
            string path = SaveWorkspace(form, "demo.wsx");
            Assert.Equal("UDE STK 5.2 - demo", form.Text);
            Menu(form, "Config", "Full path in title").PerformClick();
            Assert.Equal("UDE STK 5.2 - " + path, form.Text);
        }

        [Fact]
        public void WorkspaceOpenRestoresItsLayoutAndCloseReturnsToTheDesktopLayout()
        {
            // Desktop and workspace bounds differ, so each assertion can tell which layout was
            // restored.
            var desktop = new Rectangle(40, 30, 700, 500);
            var workspace = new Rectangle(60, 50, 900, 600);
            string path;
            using (Form1 first = Start())
            {
                // The workspace is saved with the workspace bounds. Closing it returns the form to
                // desktop mode, and the desktop bounds set before the form closes go to the
                // desktop state file.
                first.Bounds = workspace;
                path = SaveWorkspace(first, "layout.wsx");
                Menu(first, "File", "Close Workspace").PerformClick();
                first.Bounds = desktop;
                first.Close();
            }
            Form1 form = Start();

            // Opening the workspace applies the bounds stored in it.
            Assert.True(Core(form).OpenWorkspace(path));
            Assert.Equal(workspace, form.Bounds);
            Assert.True(Toolbar(form).Visible);
            Assert.Equal("layout", Panel(form, GUIDesktopObjClass.PanelWorkspace));

            form.Bounds = new Rectangle(70, 60, 640, 480);
            // Answering Yes writes the moved bounds into the workspace, so reopening it after the
            // close restores 70,60,640,480 rather than the first saved bounds.
            Assert.True(Core(form).QuerySaveWorkspace(() => DialogResult.Yes));
            Menu(form, "File", "Close Workspace").PerformClick();
            // Close Workspace brings back the desktop bounds stored by the first instance.
            Assert.Equal(desktop, form.Bounds);
            Assert.Equal("No workspace", Panel(form, GUIDesktopObjClass.PanelWorkspace));
            Assert.True(Core(form).OpenWorkspace(path));
            Assert.Equal(new Rectangle(70, 60, 640, 480), form.Bounds);
        }

        [Fact]
        public void AModifiedWorkspaceIsSavedBeforeAClosePerTheAnswerToTheCoresQuery()
        {
            Form1 form = Start();
            string path = SaveWorkspace(form, "changed.wsx");
            string stored = File.ReadAllText(path);
            // Moving the form makes the workspace count as modified. Cancel then returns false, No
            // returns true without writing, and Yes returns true and rewrites the file.
            form.Bounds = new Rectangle(30, 40, 700, 500);
            Assert.False(Core(form).QuerySaveWorkspace(() => DialogResult.Cancel));
            Assert.True(Core(form).QuerySaveWorkspace(() => DialogResult.No));
            Assert.Equal(stored, File.ReadAllText(path));
            Assert.True(Core(form).QuerySaveWorkspace(() => DialogResult.Yes));
            Assert.NotEqual(stored, File.ReadAllText(path));

            // Right after a save, or after opening another workspace, nothing is modified, so the
            // query callback must not be called. This delegate throws if it is.
            Func<DialogResult> unasked = () => throw new InvalidOperationException("not modified: no query");
            Assert.True(Core(form).QuerySaveWorkspace(unasked));
            Assert.True(Core(form).OpenWorkspace(SaveWorkspace(form, "other.wsx")));
            Assert.True(Core(form).QuerySaveWorkspace(unasked));
        }

        [Fact]
        public void CloseWorkspaceStoresItsShownMenusAndBringsBackTheDesktopToolbars()
        {
            using (Form1 first = Start())
                first.Close(); // the desktop layout shows the toolbar
            Form1 form = Start();
            string path = SaveWorkspace(form, "bars.wsx");
            // The hidden toolbar is saved into the workspace by the Yes answer. Close Workspace
            // restores the desktop's visible toolbar, and reopening the workspace hides it again
            // while the menus stay shown.
            Toolbar(form).AlwaysUnvisible = true;
            Assert.True(Core(form).QuerySaveWorkspace(() => DialogResult.Yes));
            Menu(form, "File", "Close Workspace").PerformClick();
            Assert.True(Toolbar(form).Visible);

            Assert.True(Core(form).OpenWorkspace(path));
            Assert.True(Menu(form, "File").Visible);
            Assert.False(Toolbar(form).Visible);
        }

        [Fact]
        public void LayoutSavedAtCloseIsBackAfterARestart()
        {
            var bounds = new Rectangle(25, 35, 800, 550);
            // The bounds and the hidden toolbar set before Close go into the desktop state file
            // and come back with a new Form1.
            using (Form1 form = Start())
            {
                form.Bounds = bounds;
                Toolbar(form).AlwaysUnvisible = true;
                form.Close();
            }
            Form1 again = Start();
            Assert.Equal(bounds, again.Bounds);
            Assert.Equal(FormWindowState.Normal, again.WindowState);
            Assert.False(Toolbar(again).Visible);
        }

        [Fact]
        public void BatchArgumentsOpenTheWorkspaceAndReportAMissingOne()
        {
            string path;
            using (Form1 first = Start())
                path = SaveWorkspace(first, "batch.wsx");
            Form1 form = Start(path);
            // A workspace path given as an argument is opened at start and named in the title.
            Assert.Equal(path, Core(form).WorkspacePath);
            Assert.Equal("UDE STK 5.2 - batch", form.Text);

            // A path that does not exist leaves no workspace and puts a "Workspace not found"
            // message in panel 0.
            Form1 missing = Start(Path.Combine(_dir, "none.wsx"));
            Assert.Null(Core(missing).WorkspacePath);
            Assert.StartsWith("Workspace not found", Panel(missing, 0));

            // the layout of a workspace loaded next, stored with other status texts, leaves the message alone
            Menu(form, "Config", "Show time in status bar").PerformClick();
            SaveWorkspace(form, "batch.wsx");
            // The arguments are handled in order: the nonexistent path reports first, and then the
            // saved workspace loads.
            Form1 both = Start(Path.Combine(_dir, "none.wsx"), path);
            Assert.Equal(path, Core(both).WorkspacePath);
            Assert.StartsWith("Workspace not found", Panel(both, 0));
        }

        [Fact]
        public void VisibilityGroupsAndMinimumTabWidthReachTheDockingManager()
        {
            Form1 form = Start();
            InnerPanel inner = Find<InnerPanel>(form);
            // The visibility-groups setting and the choice of the Trace group reach the core.
            // UpdateUI for the Trace group id must return 3 after the choice.
            Menu(form, "Views", "Visibility groups").PerformClick();
            Assert.True(inner.VisbilityGroupsEnabled);
            ToolStripMenuItem trace = Menu(form, "Views", "Visibility group").DropDownItems.OfType<ToolStripMenuItem>().Single(i => Plain(i.Text) == "Trace");
            trace.PerformClick();
            Assert.Equal(3u, Core(form).UpdateUI(GUIDesktopObjClass.IdGroupTrace));
            Menu(form, "Config", "Wider tabs").PerformClick();
            Assert.Equal(80, inner.MinimalTabbedDocumentTabWidth);
        }

        [Fact]
        public void ExitClosesTheWindowAfterTheCoreAllowsItAndSavesTheDesktop()
        {
            Form1 form = Start();
            // Exit disposes the form once the core allows closing, and the desktop state file then
            // contains a FormsData entry.
            Menu(form, "File", "Exit").PerformClick();
            Pump();
            Assert.True(form.IsDisposed);
            Assert.Contains("FormsData", File.ReadAllText(GUIDesktopObjClass.DesktopStateFile));
        }

        [Fact]
        public void FramesAndToolbarControlsAreJoinedWithoutWindowHandles()
        {
            // The form is never shown. The toolbar and its control are added by id, and the combo
            // takes the requested width of 120.
            var form = new Form1(new string[0]);
            form.Toolbar(7, 0, "Controls", "Controls");
            form.AddToolbarControl(7, 900, 120, "Combo", "{00000000-0000-0000-0000-000000000001}");
            Assert.Equal(120, Find<UDEToolbar>(form).FindControl("Combo").Width);

            // the frame reaches its document host, which needs the ActiveX window Mono cannot create
            Assert.Throws<NotSupportedException>(() => form.CreateFrame("view", 0x10000 | 0x3000, 901, 901));
            // The docking control is added before CreateFrame throws, so its document host can
            // still be checked: the first frame is "UDE Frame 0", and it sits in the left docking
            // container.
            var frame = Find<InnerPanel>(form).DockingControls.Cast<IxmeVex.Framework.Windows.Forms.Controls.Docking.DockingControl>().Single();
            var host = (UDEDocumentHost)frame.Content;
            Assert.Equal("UDE Frame 0", host.Name);
            Assert.Equal(IxmeVex.Framework.Windows.Forms.General.FrameTypes.DockingPanelLeft, host.FrameLocator.ContainerEnum);
            // SuppressFinalize takes the host out of finalization, so its finalizer does not run
            // when the host is collected.
            GC.SuppressFinalize(host);
        }
    }
}
