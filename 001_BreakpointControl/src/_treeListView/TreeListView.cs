/*
 * Extends the WPF TreeView with multi-selection: every container is a TreeListViewItem whose
 * IsMultiSelected flag is kept beside the built-in single selection. A mouse press selects the
 * clicked container while marking the change as mouse-driven. OnSelectedItemChanged then hands
 * each change with a visible container to the mouse or keyboard handler, which sets or clears
 * flags according to Ctrl and Shift; a click on an already flagged item is settled in OnMouseUp.
 * Shift ranges run from the _lastItemSelected anchor over the flattened list of visible
 * containers. Commands get the new item through CanExecute, and LevelToIndentConverter turns Level
 * into indentation.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.InteropServices;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows;
using System.Windows.Input;
using System.Windows.Media;

namespace _treeListView
{
    [ComVisible(false)]
    public class TreeListView : TreeView
    {
        /// <summary>
        /// Returns the Header of each generated container flagged IsMultiSelected, collapsed ones
        /// included, in display order.
        /// </summary>
        public IList<object> SelectedItems ()
        {
            return GetTreeViewItems (true)
                .Cast<ISelectable> ()
                .Where (item => item.IsMultiSelected)
                .Cast<TreeViewItem> ()
                .Select (item => item.Header)
                .ToList ();
        }

        
        #region Commands
        
        /// <summary>
        /// Filled by callers. On each selection change, updateCommands passes the new selection to
        /// every entry.
        /// </summary>
        private Dictionary<string,ICommand> _commands = new Dictionary<string,ICommand>  (); 
       
        public Dictionary<string, ICommand> Commands 
        {
            get { return _commands; }
        }
        
        #endregion      

        /// <summary>
        /// Anchor for Shift ranges; it becomes null after a Ctrl click removes an item.
        /// </summary>
        private TreeViewItem _lastItemSelected;
        /// <summary>
        /// Set when a mouse selection lands on an already flagged item, leaving OnMouseUp to decide
        /// what happens. Only handleSelectedItemChanged resets it.
        /// </summary>
        private TreeViewItem _itemToCheck;
        private bool _isMouseEvent;

        
        /// <summary>
        /// The base TreeView's single focused item, separate from the flags that SelectedItems
        /// reads.
        /// </summary>
        public object FocusItem
        {
            get { return base.SelectedItem; }
        }

        protected override void OnPreviewMouseDown (MouseButtonEventArgs e)
        {
            var originalElement = e.OriginalSource as FrameworkElement;
            if (originalElement != null)
            {
                // Finds the innermost TreeViewItem around the clicked element, so a click inside a
                // nested item selects that item, not its parent.
                var treeViewItemClicked = GetTreeViewItemClicked ((FrameworkElement)e.OriginalSource);
                if ((treeViewItemClicked != null) && treeViewItemClicked.Header != null)
                {
                    // Setting IsSelected raises the selection change synchronously inside this
                    // assignment. The flag therefore has to be set around it so the change is
                    // routed to the mouse handler.
                    _isMouseEvent = true;
                    treeViewItemClicked.IsSelected = true;
                    _isMouseEvent = false;
                }
            }
        }

        protected override void OnMouseUp (MouseButtonEventArgs e)
        {
            // Acts only after a press on an already flagged item, and only when the button is
            // released over a tree item.
            if ((_itemToCheck != null) && (GetTreeViewItemClicked ((FrameworkElement)e.OriginalSource) != null))
            {
                // Without Ctrl, the selection collapses to that item; with Ctrl, the item is
                // removed and the anchor dropped.
                if (!IsCtrlPressed)
                {
                    GetTreeViewItems (true).Cast<ISelectable> ().ToList ().ForEach (f => {
                            f.IsMultiSelected = false;
                        }
                    );
                    ((ISelectable)_itemToCheck).IsMultiSelected = true;
                    _lastItemSelected = _itemToCheck;
                }
                else
                {
                    ((ISelectable)_itemToCheck).IsMultiSelected = false;
                    _lastItemSelected = null;
                }
            }
        }

        private void handleSelectedItemChanged (TreeViewItem item)
        {
            var selectableItem = (ISelectable)item;

            _itemToCheck = null;
            // An already flagged item is left as it is here and settled in OnMouseUp.
            if (selectableItem.IsMultiSelected)
            {
                _itemToCheck = item;
            }
            else
            {
                // Without Ctrl, all flags are cleared first, collapsed items included; with Ctrl,
                // the click adds to the selection instead.
                if (!IsCtrlPressed)
                {
                   List<ISelectable> allItems = GetTreeViewItems (true).Cast<ISelectable>().ToList();

                   foreach (ISelectable treeViewItem in allItems)
                   {
                       treeViewItem.IsMultiSelected = false;
                   }
                }

                // The range uses visible items, and the anchor ends at the last one iterated,
                // which is the lower one in display order. For example, with the anchor at index 5
                // and a Shift click at index 2, indexes 2 to 5 are flagged and the anchor stays at
                // 5.
                if (IsShiftPressed && (_lastItemSelected != null))
                {
                    foreach (TreeViewItem treeViewItem in this.GetTreeViewItemsBetween (_lastItemSelected, item))
                    {
                        ((ISelectable)treeViewItem).IsMultiSelected = true;
                        _lastItemSelected = treeViewItem;
                    }
                }
                else
                {
                    selectableItem.IsMultiSelected = true;
                    _lastItemSelected = item;
                }
            }
        }

        private void handleSelectedItemChangedByKeyboard (TreeViewItem item)
        {
            var selectableItem = (ISelectable)item;

            // Unlike the mouse path, a Shift range is added without clearing the existing flags.
            if (IsShiftPressed && (_lastItemSelected != null))
            {
                foreach (TreeViewItem treeViewItem in this.GetTreeViewItemsBetween (_lastItemSelected, item))
                {
                    ((ISelectable)treeViewItem).IsMultiSelected = true;
                    _lastItemSelected = treeViewItem;
                }
            }
            else
            {
                // With Ctrl held and no Shift, a keyboard move changes focus only and leaves every
                // flag unchanged.
                if (!IsCtrlPressed)
                {
                    List<ISelectable> allItems = GetTreeViewItems(true).Cast<ISelectable>().ToList();

                    foreach (ISelectable treeViewItem in allItems)
                    {
                        treeViewItem.IsMultiSelected = false;
                    }

                    selectableItem.IsMultiSelected = true;
                    _lastItemSelected = item;
                }
            }
        }

        /// <summary>
        /// Both properties read the live keyboard state when called, not any state stored with an
        /// event.
        /// </summary>
        private static bool IsCtrlPressed
        {
            get { return Keyboard.IsKeyDown (Key.LeftCtrl) || Keyboard.IsKeyDown (Key.RightCtrl); }
        }

        private static bool IsShiftPressed
        {
            get { return Keyboard.IsKeyDown (Key.LeftShift) || Keyboard.IsKeyDown (Key.RightShift); }
        }

        private TreeViewItem GetTreeViewItemClicked (UIElement sender)
        {
            sender.TranslatePoint (new Point (), this);
            DependencyObject container = sender;
            while ((container != null) && !(container is TreeViewItem)) container = VisualTreeHelper.GetParent (container);
            return container as TreeViewItem;
        }
        
        /// <summary>
        /// Returns the inclusive run of visible items between the two, in display order, whichever
        /// one comes first. If only one is visible, just that one is returned; if neither is, an
        /// empty list.
        /// </summary>
        private IEnumerable<TreeViewItem> GetTreeViewItemsBetween (TreeViewItem start, TreeViewItem end)
        {
            List<TreeViewItem> allItems = GetTreeViewItems(false);

            int indexStart = allItems.IndexOf (start);
            int indexEnd = allItems.IndexOf (end);

            if ((indexStart == -1) && (indexEnd == -1))
            {
                return new List<TreeViewItem> ();
            }
            if (indexStart == -1)
            {
                return new List<TreeViewItem> { end };
            }
            if (indexEnd == -1)
            {
                return new List<TreeViewItem> { start };
            }

            if (indexStart <= indexEnd)
            {
                // start already above end.

                return allItems.GetRange (indexStart, indexEnd - indexStart + 1);
            }

            // end above start.

            return allItems.GetRange (indexEnd, indexStart - indexEnd + 1);
        }

        /// <summary>
        /// Flattens generated containers depth-first, parents before children. Children of
        /// collapsed items are included only when includeCollapsedItems is true, and items with no
        /// generated container are skipped along with their descendants.
        /// </summary>
        private List<TreeViewItem> GetTreeViewItems (bool includeCollapsedItems)
        {
            var treeViewItems = new List<TreeViewItem> ();

            for (int i = 0; i < Items.Count; ++i)
            {
                var item = (TreeViewItem)ItemContainerGenerator.ContainerFromIndex (i);
                if (item != null)
                {
                    treeViewItems.Add (item);
                    if (includeCollapsedItems || item.IsExpanded)
                    {
                        treeViewItems.AddRange (GetTreeViewItemItems (item, includeCollapsedItems));
                    }
                }
            }
            return treeViewItems;
        }

        private static IEnumerable<TreeViewItem> GetTreeViewItemItems (TreeViewItem treeViewItem, bool includeCollapsedItems)
        {
            var treeViewItems = new List<TreeViewItem> ();
            for (int i = 0; i < treeViewItem.Items.Count; ++i)
            {
                // get item and add it to list
                var item = (TreeViewItem)treeViewItem.ItemContainerGenerator.ContainerFromIndex (i);

                if (item != null)
                {
                    treeViewItems.Add (item);
                    if (includeCollapsedItems || item.IsExpanded)
                    {
                        treeViewItems.AddRange (GetTreeViewItemItems (item, includeCollapsedItems));
                    }
                }
            }
            return treeViewItems;
        }

        /// <summary>
        /// Every data item gets a TreeListViewItem container, which is what lets this class cast
        /// containers to ISelectable. TreeListViewItem repeats this override for deeper levels.
        /// </summary>
        protected override DependencyObject GetContainerForItemOverride ()
        {
            return new TreeListViewItem ();
        }

        protected override bool IsItemItsOwnContainerOverride (object item)
        {
            return item is TreeListViewItem;
        }

        protected override void OnSelectedItemChanged (RoutedPropertyChangedEventArgs<object> e)
        {
            // Only visible containers are searched, so a selection inside a collapsed branch, or a
            // null one, takes the else branch.
            var clickedItem = GetTreeViewItem (e.NewValue, false);
            if (clickedItem != null)
            {
                if (_isMouseEvent)
                {
                    this.handleSelectedItemChanged (clickedItem);
                }
                else
                {
                    this.handleSelectedItemChangedByKeyboard (clickedItem);
                }

                updateCommands (clickedItem.Header);
            }
            else
            {
                updateCommands (null);
            }

            // Called last, so SelectedItemChanged listeners see the flags and commands already
            // updated.
            base.OnSelectedItemChanged (e);
        }

        protected void updateCommands (object selection)
        {
            // The result of CanExecute is not kept here.
            foreach (var pair in _commands)
            {
                pair.Value.CanExecute (selection);
            }
        }

        protected TreeListViewItem GetTreeViewItem (object o, bool includeCollapsedItems)
        {
            // == on object compares references; the result is null when nothing matches.
            return GetTreeViewItems (includeCollapsedItems).FirstOrDefault (i => i.Header != null && o == i.Header) as TreeListViewItem;
        }
    }

    [ComVisible (false)]
    public class TreeListViewItem : TreeViewItem, ISelectable
    {
        private int _level = -1;

        public int Level
        {
            get
            {
                // Computed once and cached. It is the parent's level + 1 under another
                // TreeListViewItem and 0 directly under the TreeListView, so a grandchild of a
                // root item is level 2.
                if (_level == -1)
                {
                    var parent = ItemsControlFromItemContainer (this) as TreeListViewItem;
                    _level = (parent != null) ? parent.Level + 1 : 0;
                }
                return _level;
            }
        }

        protected override DependencyObject GetContainerForItemOverride ()
        {
            return new TreeListViewItem ();
        }

        protected override bool IsItemItsOwnContainerOverride (object item)
        {
            return item is TreeListViewItem;
        }

        public static readonly DependencyProperty IsMultiSelectedProperty = DependencyProperty.Register (
            "IsMultiSelected", typeof (bool), typeof (TreeListViewItem));

        public bool IsMultiSelected
        {
            get { return (bool)GetValue (IsMultiSelectedProperty); }
            set { SetValue (IsMultiSelectedProperty, value); }
        }
    }

    [ComVisible (false)]
    public class LevelToIndentConverter : IValueConverter
    {
        private const double c_IndentSize = 19.0;

        public object Convert (object o, Type type, object parameter, System.Globalization.CultureInfo culture)
        {
            // Expects a boxed int such as Level; level 2 gives a left margin of 2 × 19 = 38.
            return new Thickness ((int)o * c_IndentSize, 0, 0, 0);
        }

        public object ConvertBack (object o, Type type, object parameter, System.Globalization.CultureInfo culture)
        {
            throw new NotSupportedException ();
        }
    }

    /// <summary>
    /// Lets TreeListView set and read multi-selection on containers without knowing their concrete
    /// type.
    /// </summary>
    public interface ISelectable
    {
        bool IsMultiSelected { get; set; }
    }
}
