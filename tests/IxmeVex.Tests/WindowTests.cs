/*
 * Tests the docking manager's Window menu and its open-windows dialog, the main menu built from
 * categories and numeric command ids, and the status bar's panels keyed by command id. The docking
 * tests build a manager and two documents through Make. They drive the real menu items and dialog
 * buttons with PerformClick and check where the documents end up. The menu and status bar tests
 * need no manager.
 */
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using IxmeVex.Framework.Windows.Forms.Controls;
using IxmeVex.Framework.Windows.Forms.Controls.Docking;
using IxmeVex.Framework.Windows.Forms.General;
using Xunit;
using MenuStrip = IxmeVex.Framework.Windows.Forms.Controls.MenuStrip;

namespace IxmeVex.Tests
{
    public class WindowTests
    {
        [Fact]
        public void WindowMenuSwitchesBetweenTabbedAndMdiModeAndClosesAll()
        {
            using DockingManagerControl manager = Make.Manager();
            DockingControl a = Make.Document(manager, "a.c");
            DockingControl b = Make.Document(manager, "b.c");
            MenuStrip menu = new MenuStrip();
            // The handler must be attached before the Window category is added, because an event
            // handler only runs for items added after it; the test then finds that category's
            // entries by name.
            menu.BarItemAdded += manager.MenuBarAdded;
            MenuBarItem window = menu.AddSubItem("Window", "&Window", 7);

            // Switching to MDI mode moves both documents into MDI child forms and empties the
            // tabbed container.
            window.FindSubItem("Multiple Document Interface").PerformClick();
            Assert.True(manager.ActiveMDIContainer);
            Assert.Equal(DockedContainerType.MDIForm, a.ContainerType);
            Assert.Equal(2, manager.MDIContainer.MdiChildren.Length);
            Assert.Equal(0, manager.TabbedDocumentContainer.Items.DocumentCount);
            // Tile Vertical is only clicked; its layout is not checked.
            window.FindSubItem("Tile Vertical").PerformClick();

            window.ShowDropDown();
            // The drop-down lists one "n: title" item for each MDI window, each named with an "MDI
            // Window" prefix; sorting makes the check independent of their order.
            Assert.Equal(new[] { "1: a.c", "2: b.c" }, window.DropDownItems.Cast<ToolStripItem>().Where(i => i.Name.StartsWith("MDI Window")).Select(i => i.Text).OrderBy(t => t));
            window.HideDropDown();

            // A second click on the same item switches back to tabbed mode and leaves no MDI
            // children.
            window.FindSubItem("Multiple Document Interface").PerformClick();
            Assert.False(manager.ActiveMDIContainer);
            Assert.True(a.IsInsideTabbedDocument && b.IsInsideTabbedDocument);
            Assert.Empty(manager.MDIContainer.MdiChildren);

            // Close All runs in MDI mode and removes the documents from the manager as well as
            // from the MDI container.
            window.FindSubItem("Multiple Document Interface").PerformClick();
            window.FindSubItem("Close All").PerformClick();
            Assert.Empty(manager.DockingControls);
            Assert.Empty(manager.MDIContainer.MdiChildren);
        }

        [Fact]
        public void WindowsDialogActivatesAndClosesDocuments()
        {
            using DockingManagerControl manager = Make.Manager();
            DockingControl a = Make.Document(manager, "a.c");
            DockingControl b = Make.Document(manager, "b.c");

            using (OpenWindowsDialog dialog = new OpenWindowsDialog(manager, Point.Empty, Size.Empty, false))
            {
                ListBox list = dialog.Controls.OfType<ListBox>().Single();
                dialog.Show();
                // The list shows b.c before a.c, so index 1 selects a.c; clearing the selection
                // first leaves a.c as the only selected item.
                Assert.Equal(new[] { "b.c", "a.c" }, list.Items.Cast<object>().Select(o => o.ToString()));
                list.ClearSelected();
                list.SetSelected(1, true);
                dialog.Controls.OfType<Button>().Single(x => x.Text == "&Activate").PerformClick();
                Assert.Same(a, manager.TabbedDocumentContainer.Items[0].SelectedControl);

                // Close acts on the same selection: a.c leaves both the manager and the list, and
                // b.c stays.
                dialog.Controls.OfType<Button>().Single(x => x.Text == "&Close Window(s)").PerformClick();
                Assert.Equal(new IDockingControl[] { b }, manager.DockingControls.ToArray());
                Assert.Equal(new[] { "b.c" }, list.Items.Cast<object>().Select(o => o.ToString()));
            }
        }

        [Fact]
        public void MainMenuIsBuiltByCategoryAndCommandId()
        {
            MenuStrip menu = new MenuStrip();
            MenuBarItem added = null;
            menu.BarItemAdded += item => added = item;
            MenuBarItem file = menu.AddSubItem("FileMenu", "&File", 1);
            Assert.Same(file, added);

            bool exists = false;
            // Items are keyed by category and command id; exists is passed by ref and is true
            // after the call that repeats id 100.
            MenuBarItem open = file.AddSubItem("Open", "&Open", 1, 100, ref exists);
            file.AddSeparator();
            file.AddSubItem("Close", "&Close", 1, 101, ref exists);
            file.AddSubItem("Open", "&Open", 1, 100, ref exists);
            Assert.True(exists);
            Assert.Same(file, menu.GetSubItem(1));
            Assert.Same(open, file.FindSubItem(100));

            bool updated = false;
            // Opening the drop-down raises UpdateUI on its items.
            open.UpdateUI += item => updated = true;
            file.Visible = true; // the host shows a category once it has items
            file.ShowDropDown();
            Assert.True(updated);
            file.HideDropDown();

            // Removal goes by uint command id; once both commands are gone, the separator between
            // them is gone too.
            file.RemoveSubItem(101u);
            Assert.Null(file.FindSubItem(101));
            file.RemoveSubItem(100u);
            Assert.Empty(file.DropDownItems);
        }

        [Fact]
        public void StatusBarPanelsAreKeptByCommandId()
        {
            UDEStatusBar bar = new UDEStatusBar();
            bar.CreateNewPanel(0, 300, "status");
            bar.CreateNewPanel(42, 80, "line");

            // UpdatePanelText also sets the width and back colour; 0x0000FF comes out as
            // Color(255, 0, 0), so the lowest byte is read as red.
            bar.UpdatePanelText(42, 90, "Ln 12", 0x0000FF);
            bar.UpdatePanelTooltip(42, "current line");
            Assert.Equal("Ln 12", bar.FindPanel(42).Text);
            Assert.Equal("current line", bar.FindPanel(42).ToolTipText);
            Assert.Equal(90, bar.FindPanel(42).Width);
            Assert.Equal(Color.FromArgb(255, 0, 0), bar.FindPanel(42).BackColor);

            // RemovePanel reports success and leaves the panel with id 0 in place.
            Assert.True(bar.RemovePanel(42));
            Assert.Null(bar.FindPanel(42));
            Assert.NotNull(bar.FindPanel(0));
        }
    }
}
