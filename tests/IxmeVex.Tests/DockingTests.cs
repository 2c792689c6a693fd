/*
 * Checks how the docking manager handles its frames: a tool window docked to a side, moved,
 * floated and closed; Close All from a document's frame menu; tabbed document groups split and
 * joined; a content frame placed from its frame locator; and the locator codec itself. Each test
 * builds its manager with Make.Manager and its windows with Make.Tool or Make.Document, the latter
 * putting the window into the tabbed document area. A window is closed by setting Cancelled to
 * true, after which the manager's DockingControls must no longer list it.
 */
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using IxmeVex.Framework.Windows.Forms.Controls.Docking;
using IxmeVex.Framework.Windows.Forms.Controls.TabbedDocuments;
using IxmeVex.Framework.Windows.Forms.General;
using Xunit;

namespace IxmeVex.Tests
{
    public class DockingTests
    {
        [Fact]
        public void ToolWindowDocksFloatsMovesAndCloses()
        {
            using DockingManagerControl manager = Make.Manager();
            DockingControl tool = Make.Tool(manager, "Watch");

            // Docking left with 150 must put the tool into a left dock container whose Dimension
            // is 150 and which becomes the tool's parent.
            tool.DockControl(0, 150, DockingType.Left);
            Assert.Equal(DockedContainerType.DockPanel, tool.ContainerType);
            Assert.Equal(DockStyle.Left, tool.DockingControlContainer.Dock);
            Assert.Equal(150, tool.DockingControlContainer.Dimension);
            Assert.Same(tool.DockingControlContainer, tool.Parent);

            DockControlContainer left = tool.DockingControlContainer;
            // Redocking to the right moves the tool out of the left container, which must be left
            // with no docked controls.
            tool.DockControl(0, 120, DockingType.Right);
            Assert.Equal(DockStyle.Right, tool.DockingControlContainer.Dock);
            Assert.Equal(0, left.DockedControls.Count);

            tool.FloatControl(new Rectangle(10, 10, 300, 200));
            Assert.Equal(DockedContainerType.FloatingForm, tool.ContainerType);
            // Floating puts the tool on a form of its own, which the close below must dispose.
            Form frame = tool.FindForm();
            Assert.NotNull(frame);

            tool.Cancelled = true;
            Assert.Empty(manager.DockingControls);
            Assert.True(frame.IsDisposed);
        }

        [Fact]
        public void CloseAllFromTheFrameMenuClosesTheDocumentsOnly()
        {
            using DockingManagerControl manager = Make.Manager();
            DockingControl a = Make.Document(manager, "a.c");
            DockingControl b = Make.Document(manager, "b.c");
            DockingControl tool = Make.Tool(manager, "Watch");
            tool.DockControl(0, 150, DockingType.Bottom);

            ContextMenuStrip menu = new ContextMenuStrip();
            new DockControlChangeFrameContextMenuHandler(a).AppendMoveContentsMenu(menu);
            // Close All is taken from the menu built for document a, yet it must close b as well,
            // while the tool docked at the bottom stays.
            menu.Items.Cast<ToolStripItem>().First(i => i.Text == "Close All").PerformClick();

            Assert.Equal(new IDockingControl[] { tool }, manager.DockingControls.ToArray());
            Assert.Equal(0, manager.TabbedDocumentContainer.Items.DocumentCount);
        }

        [Fact]
        public void TabGroupsSplitAndJoinAgain()
        {
            using DockingManagerControl manager = Make.Manager();
            TabbedDocumentControlContainer area = manager.TabbedDocumentContainer;
            DockingControl a = Make.Document(manager, "a.c");
            DockingControl b = Make.Document(manager, "b.c");
            TabbedDocumentControl first = area.Items[0];
            // The group's selected document is b, the last one added, and that is the one the
            // split moves.
            Assert.Same(b, first.SelectedControl);

            // A new vertical group takes b into a second group with a splitter between them, the
            // first docked left and the second filling the rest; the first may then not split
            // again.
            first.ContextMenuItemNewVerticalTabGroup();
            Assert.Equal(2, area.Items.Count);
            Assert.Equal(DockStyle.Top, area.ContainerDockStyle);
            TabbedDocumentControl second = area.Items[1];
            Assert.Same(second, b.TabbedDocumentContainer);
            Assert.Single(area.Controls.OfType<Splitter>());
            Assert.Equal(DockStyle.Left, first.Dock);
            Assert.Equal(DockStyle.Fill, second.Dock);
            Assert.False(first.CanCreateNewVerticalTabGroup);

            // Moving b to the previous group joins both again into one group holding both
            // documents.
            second.ContextMenuItemMoveToPreviousTabGroup();
            Assert.Equal(1, area.Items.Count);
            Assert.Same(first, b.TabbedDocumentContainer);
            Assert.Equal(2, first.Items.Count);
        }

        [Fact]
        public void ContentFrameIsPlacedByItsFrameLocatorAndReportsItsNewPlace()
        {
            using DockingManagerControl manager = Make.Manager();
            ViewHost host = new ViewHost("view-1");
            host.Manager = manager;
            uint reported = 0;
            host.FrameLocator.FrameTypeLocatorChanged += l => reported = l;
            // right dock panel 1: container type 4, panel 1, tab 0, platform 1
            host.FrameLocator.DockLocator = 0x14100;

            manager.CreateContentFrame(host);

            DockingControl dc = (DockingControl)manager.DockingControls.Single();
            Assert.True(host.Created);
            Assert.Equal(DockStyle.Right, dc.DockingControlContainer.Dock);

            // Moving the frame into the tabbed documents must report 0x12000: under the masks of
            // Make.Manager that is platform 1, container 2, panel 0, tab 0, and container 2 reads
            // as TabbedDocument.
            dc.MoveControlToTabbedDocument(0, -1);
            Assert.Equal(0x12000u, reported);
            Assert.Equal(FrameTypes.TabbedDocument, host.FrameLocator.ContainerEnum);

            // Closing the frame must ask the host to delete its content and remove the frame from
            // the manager.
            dc.Cancelled = true;
            Assert.True(host.Deleted);
            Assert.Empty(manager.DockingControls);
        }

        [Fact]
        public void FrameLocatorCodecPacksAndUnpacksEachField()
        {
            FrameTypeLocatorConverter codec = new FrameTypeLocatorConverter(0xFF, 0xF00, 0xF000, 0xF0000, 0x10000);
            // Tab 7 and panel 2 fill the two low masks, DockingPanelBottom fills 0xF000 with 6,
            // and the platform value adds 0x10000, giving 0x16207.
            uint locator = codec.CreateFrameLocator(7, 2, (int)FrameTypes.DockingPanelBottom);

            Assert.Equal(0x16207u, locator);
            Assert.Equal(7, codec.GetTabIndex(locator));
            Assert.Equal(2, codec.GetPanelIndex(locator));
            Assert.Equal((int)FrameTypes.DockingPanelBottom, codec.GetContainerType(locator));
            Assert.True(codec.IsValidDockLocator(locator));
            // The same value without the platform bit 0x10000 is not a valid dock locator.
            Assert.False(codec.IsValidDockLocator(0x06207));

            string description;
            using DockingManagerControl manager = Make.Manager();
            // Default view 3 gives container 3 with platform 1, described as the left dockbar
            // panel.
            Assert.Equal(0x13000u, manager.DefaultViewFrameLocator(3, out description));
            Assert.Equal("Left Dockbar Panel", description);
        }
    }
}
