/*
 * Builds a breakpoint list in code: a strip of column headers above a TreeListView whose rows come
 * from a hierarchical template bound to Breakpoint, with sub breakpoints as child rows.
 * InitializeComponent must run first, since it creates the tree that Commands, FocusItem and
 * SelectedItems read. Menu clicks, double click, Enter, Space and Delete all go through execute,
 * which looks the key up in the tree's Commands and runs that command on the focused item only
 * when it exists and CanExecute allows it. The same check decides which menu items are enabled
 * each time the menu opens.
 */
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Runtime.InteropServices;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Data;
using System.Windows.Input;
using _treeListView;

namespace BreakpointControl
{
    /// <summary>
    /// The breakpoint list: a TreeListView of the breakpoints with one column per model property (the multi-core
    /// groups hold their breakpoints as sub items). The host puts its commands into Commands under the keys
    /// "Activate", "ShowCode", "ToggleEnable", "Delete", "Edit", "Save" and "Load"; the list offers them in its
    /// context menu, on double click (Activate) and on the keys Enter, Space and Delete.
    /// </summary>
    [ComVisible (false)]
    public class BreakpointControl1 : UserControl
    {
        // property, header, width
        private static readonly object[][] columns =
        {
            new object[] { "Id", "Id", 60.0 },
            new object[] { "Label", "Label", 260.0 },
            new object[] { "Core", "Core", 120.0 },
            new object[] { "Type", "Type", 60.0 },
            new object[] { "MultiCore", "Multi-Core", 80.0 },
        };

        // context menu: header, command
        private static readonly string[][] menuCommands =
        {
            new[] { "Show Code", "ShowCode" },
            new[] { "Enable/Disable", "ToggleEnable" },
            new[] { "Edit...", "Edit" },
            new[] { "Delete", "Delete" },
            null,
            new[] { "Save Breakpoints...", "Save" },
            new[] { "Load Breakpoints...", "Load" },
        };

        /// <summary>
        /// Created in InitializeComponent; every public member except Breakpoints reads it, so none
        /// of them may be used before that call.
        /// </summary>
        private TreeListView _tree;
        private ObservableCollection<Breakpoint> _breakpoints;

        public void InitializeComponent ()
        {
            _tree = new TreeListView ();
            _tree.ItemTemplate = createRowTemplate ();
            _tree.ContextMenu = createContextMenu ();
            // Double click runs Activate on the focused item; the result of execute is not used
            // here.
            _tree.MouseDoubleClick += (sender, e) => execute ("Activate");
            _tree.KeyDown += onKeyDown;

            var header = new StackPanel { Orientation = Orientation.Horizontal };
            // This blank 44-wide cell lines the headers up with the row cells: each row starts
            // with a 24-wide check box and a 20-wide state image (24 + 20 = 44), and headers and
            // cells both take their widths from columns.
            header.Children.Add (new TextBlock { Width = 44.0 });
            foreach (var column in columns)
            {
                header.Children.Add (new TextBlock { Text = (string)column[1], Width = (double)column[2], FontWeight = FontWeights.Bold });
            }

            var panel = new DockPanel ();
            DockPanel.SetDock (header, Dock.Top);
            panel.Children.Add (header);
            panel.Children.Add (_tree);
            Content = panel;

            // Binds an empty list, so a collection assigned before this call is replaced.
            Breakpoints = new ObservableCollection<Breakpoint> ();
        }

        /// <summary>
        /// Assigning before InitializeComponent only stores the collection, because there is no
        /// tree yet to bind it to.
        /// </summary>
        public ObservableCollection<Breakpoint> Breakpoints
        {
            get { return _breakpoints; }
            set
            {
                _breakpoints = value;
                if (_tree != null)
                {
                    _tree.ItemsSource = value;
                }
            }
        }

        public Dictionary<string, ICommand> Commands
        {
            get { return _tree.Commands; }
        }

        public object FocusItem
        {
            get { return _tree.FocusItem; }
        }

        public IList<object> SelectedItems
        {
            get { return _tree.SelectedItems (); }
        }

        /// <summary>
        /// Selects and focuses the row of a breakpoint, nested rows included; when no container is
        /// found the call does nothing.
        /// </summary>
        public void setFocusItem (Breakpoint breakpoint)
        {
            var item = findContainer (_tree, breakpoint);
            if (item != null)
            {
                item.IsSelected = true;
                item.Focus ();
            }
        }

        private static HierarchicalDataTemplate createRowTemplate ()
        {
            var row = new FrameworkElementFactory (typeof (StackPanel));
            row.SetValue (StackPanel.OrientationProperty, Orientation.Horizontal);

            var enabled = new FrameworkElementFactory (typeof (CheckBox));
            enabled.SetValue (WidthProperty, 24.0);
            // Two-way, so ticking the box writes Enabled back to the breakpoint.
            enabled.SetBinding (ToggleButton.IsCheckedProperty, new Binding ("Enabled") { Mode = BindingMode.TwoWay });
            row.AppendChild (enabled);

            var state = new FrameworkElementFactory (typeof (Image));
            state.SetValue (WidthProperty, 20.0);
            // State and MultiCore go together into StateToImageConverter, with the state image
            // array as its parameter.
            var stateBinding = new MultiBinding { Converter = new StateToImageConverter (), ConverterParameter = Properties.Resources.StateImages };
            stateBinding.Bindings.Add (new Binding ("State"));
            stateBinding.Bindings.Add (new Binding ("MultiCore"));
            state.SetBinding (Image.SourceProperty, stateBinding);
            row.AppendChild (state);

            foreach (var column in columns)
            {
                var cell = new FrameworkElementFactory (typeof (TextBlock));
                // Each cell binds the property named in entry 0 and takes the width in entry 2,
                // the same width its header uses.
                cell.SetBinding (TextBlock.TextProperty, new Binding ((string)column[0]));
                cell.SetValue (WidthProperty, (double)column[2]);
                row.AppendChild (cell);
            }

            // SubBreakpoints supplies the child rows of a breakpoint.
            return new HierarchicalDataTemplate (typeof (Breakpoint))
            {
                ItemsSource = new Binding ("SubBreakpoints"),
                VisualTree = row
            };
        }

        private ContextMenu createContextMenu ()
        {
            var menu = new ContextMenu ();
            foreach (var entry in menuCommands)
            {
                // A null entry in menuCommands becomes a separator.
                if (entry == null)
                {
                    menu.Items.Add (new Separator ());
                    continue;
                }
                // The key goes into Tag for the Opened handler and is captured by this item's
                // click handler.
                var key = entry[1];
                var item = new MenuItem { Header = entry[0], Tag = key };
                item.Click += (sender, e) => execute (key);
                menu.Items.Add (item);
            }
            // Enabled states are worked out again on every opening from CanExecute on the current
            // focus item; separators are not MenuItems and are skipped.
            menu.Opened += (sender, e) => {
                foreach (var item in menu.Items)
                {
                    var menuItem = item as MenuItem;
                    if (menuItem != null)
                    {
                        menuItem.IsEnabled = canExecute ((string)menuItem.Tag);
                    }
                }
            };
            return menu;
        }

        private void onKeyDown (object sender, KeyEventArgs e)
        {
            switch (e.Key)
            {
                case Key.Enter:
                    // Handled only when the command ran, so a key with no usable command passes on
                    // to other handlers.
                    e.Handled = execute ("Activate");
                    break;
                case Key.Space:
                    e.Handled = execute ("ToggleEnable");
                    break;
                case Key.Delete:
                    e.Handled = execute ("Delete");
                    break;
            }
        }

        private bool canExecute (string key)
        {
            ICommand command;
            // False both when the host registered nothing under the key and when CanExecute
            // refuses the focused item, so an unregistered key just shows as disabled.
            return _tree.Commands.TryGetValue (key, out command) && command.CanExecute (FocusItem);
        }

        private bool execute (string key)
        {
            if (!canExecute (key))
            {
                return false;
            }
            // The command gets FocusItem only; a command that needs the whole selection has to
            // read SelectedItems itself.
            _tree.Commands[key].Execute (FocusItem);
            return true;
        }

        /// <summary>
        /// Depth-first search: tries the item at this level, then recurses into each child
        /// container in order until one returns a match. The generator gives null for containers
        /// not yet generated, so items below them are not found.
        /// </summary>
        private static TreeViewItem findContainer (ItemsControl parent, object item)
        {
            var container = parent.ItemContainerGenerator.ContainerFromItem (item) as TreeViewItem;
            for (int i = 0; container == null && i < parent.Items.Count; ++i)
            {
                var child = parent.ItemContainerGenerator.ContainerFromIndex (i) as ItemsControl;
                if (child != null)
                {
                    container = findContainer (child, item);
                }
            }
            return container;
        }
    }
}
