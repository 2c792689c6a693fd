/*
 * One dock panel: a column (left/right side) or row (top/bottom side) of the docking manager that
 * holds docking controls, either one below/beside the other or, when Tabbed, one at a time with a
 * tab strip to switch between them. A panel without controls is hidden. Each side's panels form a
 * DockControlContainerCollection, the first panel lying at the outer edge; a splitter on the inner
 * edge of each panel resizes it.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace IxmeVex.Framework.Windows.Forms.Controls.Docking
{
    public class DockControlContainer : Panel, IDockingPanel
    {
        /// <summary>
        /// The size a panel never shrinks below when a layout is fitted to the form.
        /// </summary>
        public const int MinInitialSize = 50;
        internal const int DefaultDimension = 200;

        private DockingManagerControl _manager;
        private DockedControlCollection _dockedControls;
        private bool _tabbed;
        private DockingControl _selected;
        private ToolStrip _tabStrip;
        private Splitter _splitter;

        internal DockControlContainer(DockingManagerControl manager, DockStyle side)
        {
            _manager = manager;
            _dockedControls = new DockedControlCollection(manager, this);
            Dock = side;
            Dimension = DefaultDimension;
            _tabStrip = new ToolStrip();
            _tabStrip.Dock = DockStyle.Bottom;
            _tabStrip.GripStyle = ToolStripGripStyle.Hidden;
            _tabStrip.Visible = false;
            Controls.Add(_tabStrip);
            _splitter = new Splitter();
            _splitter.Dock = side;
            _splitter.MinSize = MinInitialSize;
            _splitter.SplitterMoved += new SplitterEventHandler(splitter_SplitterMoved);
            Visible = false;
            _splitter.Visible = false;
        }

        internal Splitter Splitter { get { return _splitter; } }

        public IDockedControlCollection DockedControls { get { return _dockedControls; } }

        public bool Tabbed
        {
            get { return _tabbed; }
            set
            {
                _tabbed = value;
                LayoutDockedControls();
            }
        }

        /// <summary>
        /// Width for a left or right panel, height for a top or bottom one.
        /// </summary>
        public int Dimension
        {
            get { return IsColumn ? Width : Height; }
            set
            {
                if (IsColumn)
                    Width = value;
                else
                    Height = value;
            }
        }

        public DockingControl SelectedControl
        {
            get { return _selected; }
            set
            {
                _selected = value;
                LayoutDockedControls();
            }
        }

        private bool IsColumn
        {
            get { return Dock == DockStyle.Left || Dock == DockStyle.Right; }
        }

        internal void AttachControl(DockingControl control, int index)
        {
            if (index < 0 || index > _dockedControls.Count)
                index = _dockedControls.Count;
            _dockedControls.Insert(index, control);
            Controls.Add(control);
            _selected = control;
            LayoutDockedControls();
        }

        internal void DetachControl(DockingControl control)
        {
            _dockedControls.Remove(control);
            Controls.Remove(control);
            if (_selected == control)
                _selected = _dockedControls.Count > 0 ? (DockingControl)_dockedControls[0] : null;
            LayoutDockedControls();
        }

        /// <summary>
        /// Stacks the controls in equal parts (a column from top to bottom, a row from left to
        /// right), or shows only the selected one when tabbed; hides the panel when it is empty.
        /// </summary>
        internal void LayoutDockedControls()
        {
            SuspendLayout();
            _tabStrip.Items.Clear();
            List<DockingControl> visible = new List<DockingControl>();
            foreach (DockingControl dc in _dockedControls)
            {
                if (dc.VisibleInContext)
                    visible.Add(dc);
                else
                    dc.Visible = false;
            }
            if (_tabbed)
            {
                if (_selected == null || !visible.Contains(_selected))
                    _selected = visible.Count > 0 ? visible[0] : null;
                foreach (DockingControl dc in visible)
                {
                    dc.Dock = DockStyle.Fill;
                    dc.Visible = dc == _selected;
                    ToolStripButton button = new ToolStripButton(dc.Text);
                    button.Checked = dc == _selected;
                    button.Tag = dc;
                    button.Click += new EventHandler(tabButton_Click);
                    _tabStrip.Items.Add(button);
                }
                _tabStrip.Visible = visible.Count > 1;
            }
            else
            {
                _tabStrip.Visible = false;
                for (int i = 0; i < visible.Count; i++)
                {
                    DockingControl dc = visible[i];
                    dc.Dock = DockStyle.None;
                    if (IsColumn)
                    {
                        int part = ClientSize.Height / visible.Count;
                        dc.Bounds = new Rectangle(0, i * part, ClientSize.Width, i == visible.Count - 1 ? ClientSize.Height - i * part : part);
                        dc.Anchor = AnchorStyles.Left | AnchorStyles.Right | AnchorStyles.Top;
                    }
                    else
                    {
                        int part = ClientSize.Width / visible.Count;
                        dc.Bounds = new Rectangle(i * part, 0, i == visible.Count - 1 ? ClientSize.Width - i * part : part, ClientSize.Height);
                        dc.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left;
                    }
                    dc.Visible = true;
                }
            }
            Visible = visible.Count > 0;
            _splitter.Visible = Visible;
            ResumeLayout(true);
        }

        protected override void OnResize(EventArgs eventargs)
        {
            base.OnResize(eventargs);
            if (!_tabbed && _dockedControls != null && _dockedControls.Count > 1)
                LayoutDockedControls();
        }

        private void tabButton_Click(object sender, EventArgs e)
        {
            SelectedControl = (DockingControl)((ToolStripItem)sender).Tag;
        }

        private void splitter_SplitterMoved(object sender, SplitterEventArgs e)
        {
            _manager.SetFrameworkModified();
        }
    }

    /// <summary>
    /// The panels of one side, outermost first.
    /// </summary>
    public class DockControlContainerCollection : IDockingPanelCollection
    {
        private DockingManagerControl _manager;
        private DockStyle _side;
        private List<DockControlContainer> _containers = new List<DockControlContainer>();

        internal DockControlContainerCollection(DockingManagerControl manager, DockStyle side)
        {
            _manager = manager;
            _side = side;
        }

        public int Count { get { return _containers.Count; } }
        public DockControlContainer this[int index] { get { return _containers[index]; } }
        IDockingPanel IDockingPanelCollection.this[int index] { get { return _containers[index]; } }

        public int IndexOf(DockControlContainer container)
        {
            return _containers.IndexOf(container);
        }

        public IDockingPanel InsertPanel(int index)
        {
            return InsertContainer(index);
        }

        public IDockingPanel InsertIPanelFromPersistance(int index)
        {
            return InsertContainer(index);
        }

        internal DockControlContainer InsertContainer(int index)
        {
            if (index < 0 || index > _containers.Count)
                index = _containers.Count;
            DockControlContainer container = new DockControlContainer(_manager, _side);
            _containers.Insert(index, container);
            _manager.ArrangeDockPanels();
            return container;
        }

        public void DockingControlPersistanceChanged()
        {
            _manager.SetFrameworkModified();
        }

        public IEnumerator<IDockingPanel> GetEnumerator()
        {
            foreach (DockControlContainer container in _containers)
                yield return container;
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }
    }

    /// <summary>
    /// The four sides' panel collections of a manager, by side.
    /// </summary>
    public class DockingPanels : IDockingPanels
    {
        private Dictionary<DockingType, DockControlContainerCollection> _sides = new Dictionary<DockingType, DockControlContainerCollection>();

        internal DockingPanels(DockingManagerControl manager)
        {
            _sides[DockingType.Left] = new DockControlContainerCollection(manager, DockStyle.Left);
            _sides[DockingType.Right] = new DockControlContainerCollection(manager, DockStyle.Right);
            _sides[DockingType.Top] = new DockControlContainerCollection(manager, DockStyle.Top);
            _sides[DockingType.Bottom] = new DockControlContainerCollection(manager, DockStyle.Bottom);
        }

        public IDockingPanelCollection this[DockingType type]
        {
            get { return Side(type); }
        }

        internal DockControlContainerCollection Side(DockingType type)
        {
            DockControlContainerCollection collection;
            return _sides.TryGetValue(type, out collection) ? collection : null;
        }
    }

    /// <summary>
    /// A list of docking controls: those of one dock panel, or (without a panel) all docking
    /// controls of a manager. Its enumerator yields null as Current once it has passed the end.
    /// </summary>
    public class DockedControlCollection : IDockedControlCollection
    {
        private DockingManagerControl _manager;
        private DockControlContainer _container;
        private List<IDockingControl> _controls = new List<IDockingControl>();

        internal DockedControlCollection(DockingManagerControl manager, DockControlContainer container)
        {
            _manager = manager;
            _container = container;
        }

        /// <summary>
        /// Docks the control (wrapped in a new docking control unless it is one) into this
        /// collection's panel, or registers it with the manager.
        /// </summary>
        public IDockingControl Add(Control control)
        {
            DockingControl dc = control as DockingControl;
            if (dc == null)
                dc = new DockingControl(_manager, control);
            if (_container != null)
                dc.DockToContainer(_container, -1);
            else if (!_controls.Contains(dc))
                _controls.Add(dc);
            return dc;
        }

        public int Count { get { return _controls.Count; } }
        public IDockingControl this[int index] { get { return _controls[index]; } }

        public int IndexOf(IDockingControl control)
        {
            return _controls.IndexOf(control);
        }

        internal void Insert(int index, IDockingControl control)
        {
            _controls.Insert(index, control);
        }

        internal void Remove(IDockingControl control)
        {
            _controls.Remove(control);
        }

        public IEnumerator<IDockingControl> GetEnumerator()
        {
            return _controls.GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return _controls.GetEnumerator();
        }
    }

    public static class DockControlContainerCollectionHelpers
    {
        /// <summary>
        /// The panels of the manager's side named by the dock style; null for Fill or None.
        /// </summary>
        public static DockControlContainerCollection GetCollection(DockingManagerControl manager, DockStyle side)
        {
            switch (side)
            {
                case DockStyle.Left: return manager.DockPanels.Side(DockingType.Left);
                case DockStyle.Right: return manager.DockPanels.Side(DockingType.Right);
                case DockStyle.Top: return manager.DockPanels.Side(DockingType.Top);
                case DockStyle.Bottom: return manager.DockPanels.Side(DockingType.Bottom);
            }
            return null;
        }
    }

    public static class DockControlHelpers
    {
        /// <summary>
        /// The size the control takes across the given side: the width of its panel for left and
        /// right, the height for top and bottom (the control's own size when it is not docked).
        /// </summary>
        public static int GetDockedDimension(DockingControl control, DockStyle side)
        {
            Control measured = control.DockingControlContainer != null ? control.DockingControlContainer : control;
            return (side == DockStyle.Left || side == DockStyle.Right) ? measured.Width : measured.Height;
        }
    }
}
