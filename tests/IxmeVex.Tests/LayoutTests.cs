/*
 * Tests the layout persistence of the docking manager and its toolbars: the manager's
 * PersistanceManager writes layout nodes into a host storage (MemoryStorage) on
 * SaveDockStateToSource and applies them again on LoadDockStateFromSource, along with the form's
 * bounds and the toolbar places. Further tests cover a load that arrives while the form is
 * minimized, layout suspension on a menu and a toolbar, reading the older layout format, shrinking
 * dock panels wider than the form, and the toolbar customisation dialogs. Where a test saves and
 * then loads, it changes the layout in between so that the load has something to undo.
 */
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using IxmeVex.Framework.Windows.Forms.Controls;
using IxmeVex.Framework.Windows.Forms.Controls.Docking;
using IxmeVex.Framework.Windows.Forms.Controls.Docking.Serialization;
using IxmeVex.Framework.Windows.Forms.General;
using IxmeVex.NetGUI;
using Xunit;

namespace IxmeVex.Tests
{
    public class LayoutTests
    {
        [Fact]
        public void LayoutIsStoredInTheHostStorageAndRestored()
        {
            using Form form = new Form { StartPosition = FormStartPosition.Manual, Bounds = new Rectangle(50, 40, 900, 700) };
            DockingManagerControl manager = Make.Manager();
            manager.Dock = DockStyle.Fill;
            form.Controls.Add(manager);
            // The toolbar container is tied to the manager, and the save below is expected to
            // write the toolbar node too.
            UDEToolBarsContainer toolbars = new UDEToolBarsContainer { Manager = manager };
            form.Controls.Add(toolbars);
            DockingControl tool = Make.Tool(manager, "Watch");
            tool.DockControl(0, 180, DockingType.Left);
            MemoryStorage storage = new MemoryStorage();

            manager.Persistance.FirePersistanceStateChangeEvent(PersistanceManagerStates.SaveDockStateToSource, storage, true);
            // Assert.Subset requires every one of the five node names to be among the stored keys;
            // other keys may also be present.
            Assert.Subset(storage.Nodes.Keys.ToHashSet(), new[] { "UniqueControlIdDockingManagerControlData", "FormsData", "OpenWindowsDialogData", "ScreensControlData", "ToolbarControlData" }.ToHashSet());

            // Redocking right at 100 and moving the form give the load something to undo: it must
            // bring back the left dock at 180 and the form's location (50, 40).
            tool.DockControl(0, 100, DockingType.Right);
            form.Bounds = new Rectangle(10, 10, 600, 500);
            manager.Persistance.FirePersistanceStateChangeEvent(PersistanceManagerStates.LoadDockStateFromSource, storage, true);

            Assert.Equal(DockStyle.Left, tool.DockingControlContainer.Dock);
            Assert.Equal(180, tool.DockingControlContainer.Dimension);
            Assert.Equal(new Point(50, 40), form.Location);
        }

        [Fact]
        public void ToolbarLayoutLoadedWhileMinimizedStaysAfterTheNextRestore()
        {
            using Form form = new Form { StartPosition = FormStartPosition.Manual, Bounds = new Rectangle(50, 40, 900, 700) };
            DockingManagerControl manager = Make.Manager();
            manager.Dock = DockStyle.Fill;
            form.Controls.Add(manager);
            UDEToolBarsContainer toolbars = new UDEToolBarsContainer { Manager = manager, Dock = DockStyle.Fill };
            form.Controls.Add(toolbars);
            // The Debug toolbar (id 3) starts in the left panel, so that is where the save records
            // it.
            UDEToolbar bar = new UDEToolbar("Debug", "Debug", 3);
            toolbars.LeftToolStripPanel.Controls.Add(bar);
            toolbars.TopToolStripPanel.Controls.Add(new UDEToolbar("Edit", "Edit", 4));
            string image = TBBitmapConverter.CreateBase64StringFromBM(new Bitmap(16, 16));
            toolbars.AddButton("Go", image, 3, 200);
            toolbars.AddButton("Copy", image, 4, 600);
            form.Show();
            PersistanceManager persistance = manager.Persistance;
            MemoryStorage storage = new MemoryStorage();
            persistance.FirePersistanceStateChangeEvent(PersistanceManagerStates.SaveDockStateToSource, storage, true);
            // Moving the bar to the top after the save is the change the later load has to undo.
            toolbars.TopToolStripPanel.Controls.Add(bar);
            // Each change of window state is announced in two calls, first the will-change notice
            // and then the changed one.
            System.Action<FormWindowState> changeTo = state =>
            {
                persistance.OnWindowsFormStateWillChange(null, state);
                persistance.OnWindowsFormStateChanged(null, state);
            };

            changeTo(FormWindowState.Minimized);
            // The load runs while the form is minimized, in the full order of a new state: begin,
            // dock state, toolbars, end.
            foreach (PersistanceManagerStates state in new[] { PersistanceManagerStates.LoadNewStateBegin, PersistanceManagerStates.LoadDockStateFromSource,
                PersistanceManagerStates.LoadRestoreToolbars, PersistanceManagerStates.LoadNewStateEnd })
                persistance.FirePersistanceStateChangeEvent(state, storage, true);
            // After restoring, the bar must be back in the left panel, and a second minimize and
            // restore must not move it away again.
            changeTo(FormWindowState.Normal);
            Assert.Same(toolbars.LeftToolStripPanel, bar.Parent);
            changeTo(FormWindowState.Minimized);
            changeTo(FormWindowState.Normal);
            Assert.Same(toolbars.LeftToolStripPanel, bar.Parent);
        }

        [Fact]
        public void MenuAndToolbarLayOutAgainAfterARepeatedSuspendAndOneResume()
        {
            using ToolStripPanel panel = new ToolStripPanel();
            var menu = new IxmeVex.Framework.Windows.Forms.Controls.MenuStrip();
            UDEToolbar bar = new UDEToolbar("Debug", "Debug", 3);
            panel.Controls.Add(menu);
            panel.Controls.Add(bar);
            // Each element is suspended twice but resumed once; the test expects that one resume
            // to be enough.
            menu.SuspendLayoutEngine();
            bar.SuspendLayoutEngine();
            menu.SuspendLayoutEngine();
            bar.SuspendLayoutEngine();
            menu.ResumeLayoutEngine();
            bar.ResumeLayoutEngine();
            int layouts = 0;
            // The handlers count 1 for the menu and 10 for the bar, so 11 is expected when each
            // raises Layout once.
            menu.Layout += delegate { layouts++; };
            bar.Layout += delegate { layouts += 10; };
            menu.PerformLayout();
            bar.PerformLayout();
            Assert.Equal(11, layouts);
        }

        [Fact]
        public void LayoutOfTheOlderFormatIsUpgradedByFrameSaveIndex()
        {
            using DockingManagerControl manager = Make.Manager();
            ViewHost host = new ViewHost("view-7");
            host.Manager = manager;
            // The view frame starts in the tabbed document area (locator 0x12000), so finding it
            // at the bottom afterwards shows the older layout was applied.
            host.FrameLocator.DockLocator = 0x12000;
            manager.CreateContentFrame(host);
            DockingControl dc = (DockingControl)manager.DockingControls.Single();
            MemoryStorage storage = new MemoryStorage();
            // The data written here is the plain DockingManagerControlData, not the
            // UniqueControlId kind the first test expects a save to write, with one docking
            // control entry docked bottom and one bottom container 140 wide.
            using (PersistanceXMLManagerObject xml = new PersistanceXMLManagerObject(storage))
                xml.Serialize(new DockingManagerControlData
                {
                    DockingControls = new[] { new DockingControlData { ContainerType = DockedContainerType.DockPanel, DockingType = DockingType.Bottom } },
                    BottomDockingContainerControlData = new[] { new DockingContainerControlData { Dimension = 140 } },
                });

            manager.Persistance.FirePersistanceStateChangeEvent(PersistanceManagerStates.LoadDockStateFromSource, storage, true);

            Assert.Equal(DockStyle.Bottom, dc.DockingControlContainer.Dock);
            Assert.Equal(140, dc.DockingControlContainer.Dimension);
        }

        [Fact]
        public void PanelsThatDoNotFitTheFormShrinkTowardsTheirMinimum()
        {
            using Form form = new Form { ClientSize = new Size(400, 600) };
            DockingManagerControl manager = Make.Manager();
            form.Controls.Add(manager);
            // Left 450 and right 250 make 700 against a client width of 400; the check must narrow
            // them to 250 and 150, which add up to 400, although Make.Manager sized the manager
            // itself 800 wide.
            UniqueControlIdDockingManagerControlData data = new UniqueControlIdDockingManagerControlData
            {
                DockingControls = new UniqueControlIdDockingControlData[0],
                LeftDockingContainerControlData = new[] { new DockingContainerControlData { Dimension = 450 } },
                RightDockingContainerControlData = new[] { new DockingContainerControlData { Dimension = 250 } },
                TopDockingContainerControlData = new DockingContainerControlData[0],
                BottomDockingContainerControlData = new DockingContainerControlData[0],
            };

            Assert.True(data.VerifySettings(manager));
            Assert.Equal(250, data.LeftDockingContainerControlData[0].Dimension);
            Assert.Equal(150, data.RightDockingContainerControlData[0].Dimension);
        }

        [Fact]
        public void ToolbarsAreCustomised()
        {
            using UDEToolBarsContainer container = new UDEToolBarsContainer();
            UDEToolbar bar = new UDEToolbar("Debug", "Debug", 3);
            container.TopToolStripPanel.Controls.Add(bar);
            // A blank 16 by 16 bitmap, turned into Base64, is enough for HasValidImage.
            string image = TBBitmapConverter.CreateBase64StringFromBM(new Bitmap(16, 16));
            // The button is added to the toolbar with id 3 under command 200, and FindButton must
            // find it by that pair.
            UDEToolbarButton go = container.AddButton("Go", image, 3, 200);
            Assert.Same(go, container.FindButton(3, 200));
            Assert.True(go.HasValidImage);

            using (CustomizeDialog dialog = new CustomizeDialog(container))
            {
                dialog.Show();
                // The customize dialog lists the Debug toolbar as shown; unchecking it must mark
                // the bar AlwaysUnvisible at once, with the dialog still open.
                CheckedListBox list = dialog.Controls.OfType<CheckedListBox>().Single();
                Assert.Equal(new[] { "Debug" }, list.Items.Cast<object>().Select(o => o.ToString()));
                Assert.True(list.GetItemChecked(0));
                list.SetItemChecked(0, false);
                Assert.True(bar.AlwaysUnvisible);
            }

            using (ChangeTBItemDialog dialog = new ChangeTBItemDialog(go, container))
            {
                dialog.Show();
                // Clearing Show this button and checking the text option, then OK, must hide the
                // button and show image and text together.
                dialog.Controls.OfType<CheckBox>().Single(c => c.Text == "Show this button").Checked = false;
                dialog.Controls.OfType<CheckBox>().Single(c => c.Text == "Show the text beside the image").Checked = true;
                dialog.Controls.OfType<Button>().Single(b => b.Text == "OK").PerformClick();
            }
            Assert.False(go.ItemIsVisible);
            Assert.Equal(ToolStripItemDisplayStyle.ImageAndText, go.DisplayStyle);
        }
    }
}
