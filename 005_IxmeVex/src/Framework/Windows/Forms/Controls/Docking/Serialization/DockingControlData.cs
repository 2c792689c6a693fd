/*
 * The records of one docking layout that UniqueControlIdDockingManagerControlData is made of: a
 * dock panel (its size and tab mode), a tab group (its share of the splitter and selection), a
 * docking control (where it sits, keyed by its unique identifier) and the older layout format
 * (DockingManagerControlData with DockingControlData records), which carried no identifiers.
 */
using System.Drawing;
using System.Windows.Forms;
using System.Xml.Serialization;
using IxmeVex.Framework.Windows.Forms.Controls.TabbedDocuments;

namespace IxmeVex.Framework.Windows.Forms.Controls.Docking.Serialization
{
    /// <summary>
    /// One record per dock panel of a side, in panel order. ApplyPanels restores Dimension and
    /// Tabbed from it.
    /// </summary>
    public class DockingContainerControlData
    {
        private int _dimension;
        private bool _tabbed;

        /// <summary>
        /// XmlSerializer needs this public parameterless constructor to create the record when
        /// reading.
        /// </summary>
        public DockingContainerControlData() { }
        public DockingContainerControlData(IDockingPanel panel)
        {
            _dimension = panel.Dimension;
            _tabbed = panel.Tabbed;
        }

        [XmlElement] public int Dimension { get { return _dimension; } set { _dimension = value; } }
        [XmlElement] public bool Tabbed { get { return _tabbed; } set { _tabbed = value; } }
    }

    public class TabbedDocumentContainerControlData
    {
        /// <summary>
        /// The field initializer means a record whose XML lacks this element reads back as 100.
        /// XmlSerializer builds the object with the parameterless constructor and sets only the
        /// elements that are present.
        /// </summary>
        private int _relativeSplitterSize = 100;
        private bool _selectedContainer;

        public TabbedDocumentContainerControlData() { }
        public TabbedDocumentContainerControlData(ITabbedDocumentPanel panel)
        {
            _relativeSplitterSize = panel.RelativeSplitterSize;
            _selectedContainer = panel.SelectedContainer;
        }

        [XmlElement] public int RelativeSplitterSize { get { return _relativeSplitterSize; } set { _relativeSplitterSize = value; } }
        [XmlElement] public bool SelectedContainer { get { return _selectedContainer; } set { _selectedContainer = value; } }
    }

    /// <summary>
    /// Where one docking control sits, in the older format without an identifier.
    /// </summary>
    public class DockingControlData
    {
        private DockedContainerType _containerType;
        private DockingType _dockingType;
        private int _panelIndex;
        private int _tabIndex;
        /// <summary>
        /// Starts as an empty rectangle, so a record built with the parameterless constructor has
        /// non-null Bounds.
        /// </summary>
        private PersistableRectangle _bounds = new PersistableRectangle(Rectangle.Empty);

        public DockingControlData() { }
        public DockingControlData(IDockingControl control)
        {
            _containerType = control.ContainerType;
            _dockingType = control.DockingSide;
            _panelIndex = control.DockPanelIndex;
            _tabIndex = control.DockTabIndex;
            // Bounds are copied into a new PersistableRectangle, so later moves of the frame do
            // not change the record.
            _bounds = new PersistableRectangle(control.FrameBounds);
        }

        [XmlElement] public DockedContainerType ContainerType { get { return _containerType; } set { _containerType = value; } }
        [XmlElement] public DockingType DockingType { get { return _dockingType; } set { _dockingType = value; } }
        [XmlElement] public int PanelIndex { get { return _panelIndex; } set { _panelIndex = value; } }
        [XmlElement] public int TabIndex { get { return _tabIndex; } set { _tabIndex = value; } }
        [XmlElement] public PersistableRectangle Bounds { get { return _bounds; } set { _bounds = value; } }
    }

    /// <summary>
    /// The identifier is what ApplyLayout matches against present docking controls when it places
    /// them.
    /// </summary>
    public class UniqueControlIdDockingControlData : DockingControlData
    {
        private string _uniqueIdentifier;

        public UniqueControlIdDockingControlData() { }
        public UniqueControlIdDockingControlData(IDockingControl control)
            : base(control)
        {
            _uniqueIdentifier = control.UniqueIdentifier;
        }
        /// <summary>
        /// The upgrade copies the placement but leaves UniqueIdentifier null. Bounds is assigned by
        /// reference, so the old and new records share one rectangle object.
        /// </summary>
        public UniqueControlIdDockingControlData(DockingControlData oldData)
        {
            ContainerType = oldData.ContainerType;
            DockingType = oldData.DockingType;
            PanelIndex = oldData.PanelIndex;
            TabIndex = oldData.TabIndex;
            Bounds = oldData.Bounds;
        }

        [XmlElement] public string UniqueIdentifier { get { return _uniqueIdentifier; } set { _uniqueIdentifier = value; } }
    }

    /// <summary>
    /// The older layout record; it is read only to be upgraded to
    /// UniqueControlIdDockingManagerControlData.
    /// </summary>
    public class DockingManagerControlData
    {
        [XmlElement] public bool MDIActive { get; set; }
        [XmlElement] public DockStyle DocumentDockStyle { get; set; }
        /// <summary>
        /// DockingControls starts as an empty array. The other arrays stay null when the XML has no
        /// element for them.
        /// </summary>
        [XmlArray] public DockingControlData[] DockingControls { get; set; } = new DockingControlData[0];
        [XmlArray] public TabbedDocumentContainerControlData[] TabbedDocumentContainerControlData { get; set; }
        [XmlArray] public DockingContainerControlData[] LeftDockingContainerControlData { get; set; }
        [XmlArray] public DockingContainerControlData[] RightDockingContainerControlData { get; set; }
        [XmlArray] public DockingContainerControlData[] TopDockingContainerControlData { get; set; }
        [XmlArray] public DockingContainerControlData[] BottomDockingContainerControlData { get; set; }
    }
}
