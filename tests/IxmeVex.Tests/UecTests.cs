// The trace-configuration editor (005 src/UEC) over the stand-in GTQ configuration server of stubs/Core.
using System;
using System.Drawing;
using System.Linq;
using System.Xml;
using System.Reflection;
using System.Windows.Forms;
using IxmeVex.UEC;
using IxmeVex.UEC.ExtendedControls;
using UDELib;
using UDEStubs.Gtq;
using Xunit;

namespace IxmeVex.Tests
{
    /// <summary>
    /// xUnit makes a new instance for each test, so every test starts with a fresh form, sample
    /// configuration and bound panel; Dispose closes the form and the panel with it.
    /// </summary>
    public class UecTests : IDisposable
    {
        readonly Form _form = new Form { Width = 700, Height = 700 };
        /// <summary>
        /// The panel edits this object directly, and tests read it back through GetScript to check
        /// that panel changes reached it.
        /// </summary>
        readonly GtqConfig _config = GtqConfig.Sample();
        readonly GtqConfigRootPanel _root = new GtqConfigRootPanel { Dock = DockStyle.Fill };

        public UecTests()
        {
            // The panel is on a shown form before the configuration is bound, and DoEvents then
            // processes pending window messages before any test inspects the controls.
            _form.Controls.Add(_root);
            _form.Show();
            _root.SetGtqConfig(_config, "/help");
            System.Windows.Forms.Application.DoEvents();
        }

        public void Dispose() { _form.Dispose(); }

        /// <summary>
        /// Only direct children are returned, so a nested block such as the one inside Code Range
        /// is reached through its parent's ChildPanel.
        /// </summary>
        GtqConfigBlock[] Blocks(Control panel) { return panel.Controls.OfType<GtqConfigBlock>().ToArray(); }

        static T[] All<T>(Control c) where T : Control
        {
            // Depth-first and pre-order, so each match comes before its descendants in Controls
            // order; for a panel holding a box that holds an edit, All<Control> gives [box, edit].
            return c.Controls.Cast<Control>().SelectMany(x => (x is T ? new[] { (T)x } : new T[0]).Concat(All<T>(x))).ToArray();
        }

        /// <summary>
        /// Single throws unless exactly one edit control in the whole tree has that accessible
        /// name.
        /// </summary>
        EditControl Edit(string name) { return All<EditControl>(_root).Single(e => e.AccessibleName == name); }

        static void Raise(Control control, string method, EventArgs e)
        {
            // Calls the protected On* method of Control by reflection, so the control's own
            // handlers run synchronously as if the user had caused the event.
            typeof(Control).GetMethod(method, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(control, new object[] { e });
        }

        static void Click(Control control)
        {
            Raise(control, "OnMouseClick", new MouseEventArgs(MouseButtons.Left, 1, 1, 1, 0));
        }

        // Drags data over the point of target (upper or lower half) and drops it there.
        void DragAndDrop(object data, Control target, bool upperHalf)
        {
            // The point is centred horizontally and lies 3 pixels inside the top or bottom edge,
            // then is converted to screen coordinates; a 40-pixel-high target gives y 3 or 37
            // before conversion.
            Point p = target.PointToScreen(new Point(target.Width / 2, upperHalf ? 3 : target.Height - 3));
            DragEventArgs e = new DragEventArgs(new DataObject(data), 0, p.X, p.Y, DragDropEffects.All, DragDropEffects.None);
            // The same args object goes to the drag-over handler and then to the drop, so whatever
            // drag-over sets on it reaches the drop.
            _root.GtqConfigPanel_DragOver(_root, e);
            Raise(_root, "OnDragDrop", e);
        }

        string[] ServerBlockNames()
        {
            // The names come from the server's script rather than the panel; the XPath takes
            // top-level blocks only, in document order, so Counter is left out.
            XmlDocument script = new XmlDocument();
            script.LoadXml(_config.GetScript());
            return script.SelectNodes("/gtqconfig/configblocks/configblock/@name").Cast<XmlNode>().Select(n => n.Value).ToArray();
        }

        [Fact]
        public void ShowsTheBlocksWithTheirControls()
        {
            Assert.Equal(new[] { "Data Access", "Code Range", "Trace Stop" }, Blocks(_root).Select(b => b.AccessibleName));
            Assert.Equal(new[] { "Counter" }, Blocks(Blocks(_root)[1].ChildPanel).Select(b => b.AccessibleName));
            // The exact type name is compared, so subclasses of EditControl would not be counted.
            Control[] edits = All<Control>(Blocks(_root)[0]).Where(c => c.GetType().Name == "EditControl").ToArray();
            Assert.Equal(new[] { "address", "mode", "count", "signal" }, edits.Select(e => e.AccessibleName));
            Assert.Equal("g_Counter", edits[0].Controls[0].Text);
        }
    
        // Types the text into the edit control and leaves it; the block's frame state as the block shows it.
        CONFIGBLOCKVALIDSTATE Enter(string edit, string text)
        {
            // Setting Text alone doesn't commit the value; the lost-focus handler does, and
            // DoEvents lets the block update its state.
            Edit(edit).Controls[0].Text = text;
            Raise(Edit(edit).Controls[0], "OnLostFocus", EventArgs.Empty);
            System.Windows.Forms.Application.DoEvents();
            // Reads the private m_ValidState of the first block, so this helper only reports on
            // edits of that block.
            return (CONFIGBLOCKVALIDSTATE)typeof(GtqConfigBlock).GetField("m_ValidState", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(Blocks(_root)[0]);
        }

        [Fact]
        public void AWrongValueMarksItsControlAndItsBlockInvalid()
        {
            // A non-numeric count gives a value conflict and tints the field; a hexadecimal value
            // is accepted and restores the window colour.
            Assert.Equal(CONFIGBLOCKVALIDSTATE.CONFIGBLOCKVALIDSTATE_ValueConflict, Enter("count", "ten"));
            Assert.Equal(Color.LightSalmon, Edit("count").Controls[0].BackColor);

            Assert.Equal(CONFIGBLOCKVALIDSTATE.CONFIGBLOCKVALIDSTATE_Valid, Enter("count", "0x20"));
            Assert.Equal(SystemColors.Window, Edit("count").Controls[0].BackColor);
        }

        [Fact]
        public void PicksAddsAndRemovesActions()
        {
            ActionControl actions = All<ActionControl>(Blocks(_root)[0]).Single();
            ClipboardComboBox first = All<ClipboardComboBox>(actions).Single();
            // Choosing an item writes it to the server's script at once, with no focus change.
            first.SelectedItem = first.Items.Cast<Item>().Single(i => i.ToString() == "Trigger(CNT1)");
            Assert.Contains("<value>Trigger(CNT1)</value>", _config.GetScript());

            // AppendAction adds an action without a value, which shows in the script as an empty
            // value element.
            actions.AppendAction();
            ClipboardComboBox second = All<ClipboardComboBox>(actions)[1];
            Assert.Contains("<value />", _config.GetScript());

            // Leaving the still-empty second action removes both its combo box and its script
            // entry.
            Raise(second, "OnLostFocus", EventArgs.Empty);
            Assert.Single(All<ClipboardComboBox>(actions));
            Assert.DoesNotContain("<value />", _config.GetScript());
        }

        [Fact]
        public void DeletesABlock()
        {
            GtqConfigBlock last = Blocks(_root)[2];
            // The second child of the block's header acts as its delete button.
            Click(last.Controls[0].Controls[1]);
            Assert.Equal(new[] { "Data Access", "Code Range" }, Blocks(_root).Select(b => b.AccessibleName));
            Assert.Equal(new[] { "Data Access", "Code Range" }, ServerBlockNames());
        }

        [Fact]
        public void ReordersBlocksByDragAndDrop()
        {
            // Dropping the first block on the lower half of the last one moves it after that
            // block.
            DragAndDrop(Blocks(_root)[0], Blocks(_root)[2], false);
            string[] order = { "Code Range", "Trace Stop", "Data Access" };
            Assert.Equal(order, Blocks(_root).Select(b => b.AccessibleName));
            Assert.Equal(order, ServerBlockNames());
        }

        [Fact]
        public void DropsABlockOfTheLibraryListIn()
        {
            Assert.Equal(new[] { "1: Data Access", "2: Code Range", "3: Counter" }, _root.LibraryList.Items.Cast<object>().Select(i => i.ToString()));
            // Dropping on the upper half of the second block inserts a new Data Access block
            // before it, and the existing one stays.
            DragAndDrop(_root.LibraryList.Items[0], Blocks(_root)[1], true);
            string[] order = { "Data Access", "Data Access", "Code Range", "Trace Stop" };
            Assert.Equal(order, Blocks(_root).Select(b => b.AccessibleName));
            Assert.Equal(order, ServerBlockNames());
            _root.ClearGtqConfig();
            Assert.Empty(_root.LibraryList.Items);
        }

        [Fact]
        public void FollowsBlocksTheServerRemovesAndInserts()
        {
            IGtqConfigBlockCont blocks = _config.GetConfigBlockCont();
            // These changes go through the server's container, not the panel, and the panel
            // follows them; the null position puts the new Code Range block last.
            blocks.Delete(Blocks(_root)[1].IGtqConfigBlock);
            blocks.InsertLibElem(_config.Library().ElementAt(1), null);
            string[] order = { "Data Access", "Trace Stop", "Code Range" };
            Assert.Equal(order, Blocks(_root).Select(b => b.AccessibleName));
            Assert.Equal(order, ServerBlockNames());
        }

        [Fact]
        public void CopiesCutsPastesAndUndoesInTheEditControls()
        {
            EditControl signal = Edit("signal"), count = Edit("count");
            ((TextBox)signal.Controls[0]).Select(0, 3);
            // The signal field is a text box and the count field a combo box; copying takes the
            // three selected characters.
            signal.Copy();
            ((ComboBox)count.Controls[0]).SelectAll();
            // The paste replaces the whole selected count text, and undo restores the earlier
            // value.
            count.Paste();
            Assert.Equal("sig", count.Controls[0].Text);
            Assert.True(count.CanUndo);
            count.Undo();
            Assert.Equal("10", count.Controls[0].Text);

            // The first three characters are still selected, so the cut removes them.
            signal.Cut();
            Assert.Equal("_access", signal.Controls[0].Text);
        }

        [Fact]
        public void OffersHelpOnTheBlocksThatHaveIt()
        {
            // Each header's first child is a label; the first block has help and the last has
            // none.
            Control withHelp = Blocks(_root)[0].Controls[0].Controls[0], withoutHelp = Blocks(_root)[2].Controls[0].Controls[0];
            Image low = ((Label)withHelp).Image, none = ((Label)withoutHelp).Image;
            Raise(withHelp, "OnMouseEnter", EventArgs.Empty);
            Raise(withoutHelp, "OnMouseEnter", EventArgs.Empty);
            // Hovering changes the image only where there is help; the other label keeps the same
            // image object.
            Assert.NotSame(low, ((Label)withHelp).Image);
            Assert.Same(none, ((Label)withoutHelp).Image);
            Click(withHelp);
        }

        [Fact]
        public void ShowsAHelpTopicByItsId()
        {
            UECUseCaseTraceConfigHtmlHelp.ShowHelp(UDECOMNames.UECHelpIDs.strHIDUECTraceUseCaseParameterView, _root);
            // ShowHelp opens a form titled "Help" whose first control's text contains the topic
            // id.
            Form help = System.Windows.Forms.Application.OpenForms.Cast<Form>().Single(f => f.Text == "Help");
            Assert.Contains(UDECOMNames.UECHelpIDs.strHIDUECTraceUseCaseParameterView, help.Controls[0].Text);
            help.Dispose();
        }

        [Fact]
        public void WritesAGtqTemplateOfTheConfiguration()
        {
            EditControl count = Edit("count");
            count.Controls[0].Text = "25";
            // FlushValue commits the typed text without the lost-focus step that Enter uses.
            count.FlushValue();
            var parameter = new GTQTemplateStorage.GTQTemplateParameter("Data Access", 0, "Count:", 4)
            { ElementName = "count", ElementIndex = 5, ControlType = CONTROLTYPE.CONTROLTYPE_Edit };

            XmlDocument template = new GTQTemplateStorage().CreateGTQTemplate(_config.GetScript(), new[] { parameter }, "Counts accesses");

            Assert.Equal("25", template.SelectSingleNode("/gtqtemplate/gtqfile/gtqconfig/configblocks/configblock/edit[@name='count']/@value").Value);
            Assert.Equal("count", template.SelectSingleNode("/gtqtemplate/parameters/parameter_0/edit/@name").Value);
            Assert.Equal("1", template.SelectSingleNode("/gtqtemplate/parameters/parametercount").InnerText);
        }
    }
}
