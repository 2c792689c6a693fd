/*
 * Captures the toolbar layout of a toolbar container as XML-serializable data and writes it back
 * onto live strips. ToolbarPersistData records one ToolStrip and its items.
 * ToolbarContainerControlData records one ToolStripPanel, sorting its strips into reading order.
 * ToolbarControlData combines the four side panels with two display flags.
 * ToolbarContainerDefaultPositionData and ToolbarDefaultControlData take that already-sorted
 * snapshot and give each strip a row and column index. These indexes are stored as a default
 * location per side.
 */
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using System.Xml.Serialization;

namespace IxmeVex.Framework.Windows.Forms.Controls.Docking.Serialization
{
    /// <summary>
    /// Serializable snapshot of one ToolStrip. It holds the strip's name and bounds, its visibility
    /// flags and one ToolItemPersistData per item, in item order. Deserialize pushes the snapshot
    /// back onto an existing strip.
    /// </summary>
    public class ToolbarPersistData
    {
        /// <summary>
        /// XmlSerializer needs a public parameterless constructor; the properties are then filled
        /// from the XML.
        /// </summary>
        public ToolbarPersistData()
        {}

        /// <summary>
        /// Reads the current state of the strip. Which visibility source is used depends on the
        /// strip's runtime type.
        /// </summary>
        public ToolbarPersistData(ToolStrip toolStrip)
        {
            _bounds = new PersistableRectangle(toolStrip.Bounds);
            _strName = toolStrip.Name;

            // A UDEToolbar reports the visibility it should have through ShouldVisible, separately
            // from its AlwaysUnvisible flag. A plain ToolStrip only reports its current Visible
            // value, and _alwaysUnvisible stays false.
            UDEToolbar toolbar = toolStrip as UDEToolbar;
            if (toolbar != null)
            {
                _alwaysUnvisible = toolbar.AlwaysUnvisible;
                _visible = toolbar.ShouldVisible;
            }
            else
            {
                // A MenuStrip is stored from its saved visible state, and AlwaysUnvisible is set
                // to the inverse. For example, a saved state of false records Visible=false and
                // AlwaysUnvisible=true.
                MenuStrip menuStrip = toolStrip as MenuStrip;
                if (menuStrip != null)
                {
                    _visible = menuStrip.SavedVisibleState;
                    _alwaysUnvisible = !menuStrip.SavedVisibleState;
                }
                else
                    _visible = toolStrip.Visible;
            }

            List<ToolItemPersistData> toolItemData = new List<ToolItemPersistData>();

            // Every item yields exactly one entry whatever its type, so the array keeps the
            // strip's item order. The type checks only matter for the customize button.
            foreach (ToolStripItem item in toolStrip.Items)
            {
                UDEToolbarButton button = item as UDEToolbarButton;
                if (button != null)
                {
                    ToolItemPersistData data = new ToolItemPersistData(item);
                    toolItemData.Add(data);
                }
                else
                {
                    UDEToolbarControl control = item as UDEToolbarControl;
                    if (control != null)
                    {
                        ToolItemPersistData data = new ToolItemPersistData(item);
                        toolItemData.Add(data);
                    }
                    else
                    {
                        UDECustomizeButton customizeButton = item as UDECustomizeButton;
                        if (customizeButton != null)
                        {
                            ToolItemPersistData data = new ToolItemPersistData(item);
                            // The customize button is recorded as visible only when the strip
                            // holds at least one other item. With Items.Count == 1 the button is
                            // alone and is stored as hidden.
                            data.Visible = toolStrip.Items.Count > 1;
                            toolItemData.Add(data);
                        }
                        else
                        {
                            ToolItemPersistData data = new ToolItemPersistData(item);
                            toolItemData.Add(data);
                        }
                    }
                }
            }

            // Converted to an array so the XmlArray property can serialize and deserialize it.
            _itemData = toolItemData.ToArray();
        }

        [XmlElement]
        public PersistableRectangle Bounds
        {
            set
            {
                 _bounds = value;
            }
            get
            {
                return _bounds; 
            }
        }

        [XmlElement]
        public string Name
        {
            set
            {
                _strName = value;
            }
            get
            {
                return _strName; 
            }
        }

        [XmlElement]
        public bool AlwaysUnvisible
        {
            set
            {
                _alwaysUnvisible = value;
            }
            get
            {
                return _alwaysUnvisible; 
            }
        }

        [XmlElement]
        public bool Visible
        {
            set
            {
                _visible = value;
            }
            get
            {
                return _visible; 
            }
        }

        [XmlArray]
        public ToolItemPersistData[] ToolItemData
        {
            set
            {
                _itemData = value;
            }
            get
            {
                return _itemData; 
            }
        }

        /// <summary>
        /// Applies the snapshot to an existing strip: name, bounds and visibility first, then the
        /// per-item state through DeserializeItemData. The strip's type selects the same branches
        /// that the snapshot constructor used.
        /// </summary>
        public void Deserialize(ToolStrip toolStrip)
        {
            toolStrip.Name = _strName;
            // The explicit conversion turns the stored PersistableRectangle back into a Rectangle.
            toolStrip.Bounds = (Rectangle)_bounds;
            
            UDEToolbar toolbar = toolStrip as UDEToolbar;
            if (toolbar != null)
            {
                toolbar.AlwaysUnvisible = _alwaysUnvisible;
                // Visible is written directly only while the toolbar's layout is not suspended.
                if (!toolbar.LayoutSuspended)
                    toolbar.Visible = _visible;
                else
                {
                    // During suspended layout the toolbar is hidden and flagged through
                    // RestoreVisibleState instead of receiving the stored visibility.
                    toolbar.Visible = false;
                    toolbar.RestoreVisibleState = true;
                }
            }
            else
            {
                MenuStrip menuStrip = toolStrip as MenuStrip;
                if (menuStrip != null)
                {
                    // While a MenuStrip's layout is suspended, the value goes into
                    // SavedVisibleState rather than Visible. This mirrors how the constructor read
                    // it.
                    if (menuStrip.LayoutSuspended)
                        menuStrip.SavedVisibleState = _visible;
                    else
                        menuStrip.Visible = _visible;
                }
                else
                    toolStrip.Visible = _visible;
            }

            // Runs last, after the strip itself has been updated.
            DeserializeItemData(toolStrip);
        }

        /// <summary>
        /// Matches stored item entries to the strip's live items by Name and lets each matching
        /// entry restore its item. Live items with no entry, and entries whose name is absent, are
        /// left alone.
        /// </summary>
        public void DeserializeItemData(ToolStrip toolStrip)
        {
            // a status bar's panel texts are the core's and the program's, not the layout's
            if (_itemData != null && !(toolStrip is StatusStrip))
            {
                // For each stored entry, only the first live item with the same name is updated.
                // With duplicate names, later items never receive data.
                for (int j = 0; j < _itemData.Length; j++)
                {
                    for (int i = 0; i < toolStrip.Items.Count; i++)
                    {
                        if (toolStrip.Items[i].Name == _itemData[j].Name)
                        {
                            _itemData[j].Deserialize(toolStrip.Items[i]);
                            break;
                        }
                    }
                }
            }
        }

        private string _strName;
        private bool _visible;
        private bool _alwaysUnvisible;
        /// <summary>
        /// Starts as an empty rectangle rather than null, so a default-constructed instance still
        /// has bounds to serialize or read.
        /// </summary>
        private PersistableRectangle _bounds = new PersistableRectangle(Rectangle.Empty);
        private ToolItemPersistData[] _itemData;
    }

    /// <summary>
    /// Serializable snapshot of one ToolStripPanel: its bounds and its strips. The strips are
    /// sorted row by row for horizontal panels and column by column for vertical ones.
    /// </summary>
    public class ToolbarContainerControlData
    {
        public ToolbarContainerControlData()
        { }

        /// <summary>
        /// First snapshots every strip in the panel's control order. It then drains that list by
        /// repeatedly extracting the top-left-most remaining entry, so the array comes out in
        /// reading order.
        /// </summary>
        public ToolbarContainerControlData(ToolStripPanel Panel)
        {
            _bounds = new PersistableRectangle(Panel.Bounds);

            List<ToolbarPersistData> dataList = new List<ToolbarPersistData>();
            // Each control in the panel is taken as a ToolStrip by the foreach cast.
            foreach (ToolStrip toolStrip in Panel.Controls)
            {
                ToolbarPersistData data = new ToolbarPersistData(toolStrip);
                dataList.Add(data);
            }

            List<ToolbarPersistData> resultDataList = new List<ToolbarPersistData>();
            ToolbarPersistData persistData = null;
            if (Panel.Orientation == Orientation.Horizontal)
            {
                // Each call removes the entry it returns, so the loop ends once the list is empty
                // and the finder returns null.
                while (null != (persistData = FindFirstToolbarControlInDataRow(dataList)))
                {
                    resultDataList.Add(persistData);
                }
            }
            else
            {
                while (null != (persistData = FindFirstToolbarControlInDataColumn(dataList)))
                {
                    resultDataList.Add(persistData);
                }
            }

            _toolbarControlData = resultDataList.ToArray();
        }

        /// <summary>
        /// Returns and removes the leftmost entry among those on the topmost row. For example,
        /// bounds at (0,0), (120,0) and (0,25) come out over three calls as (0,0), then (120,0),
        /// then (0,25). On an empty list it returns null.
        /// </summary>
        private ToolbarPersistData FindFirstToolbarControlInDataRow(List<ToolbarPersistData> dataList)
        {
            ToolbarPersistData foundItem = null;
            int iMinY = FindMinYOfToolbarControlData(dataList);
            if (-1 != iMinY)
            {
                // Search row having min Y coord...
                int iMinX = -1;
                int iFoundIndex = -1;
                for (int index = 0; index < dataList.Count; index++)
                {
                    PersistableRectangle bounds = dataList[index].Bounds;
                    // Only entries whose Y exactly equals the minimum count as the same row.
                    // Strips offset by even one pixel fall into different rows.
                    if (iMinY == bounds.Y)
                    {
                        // Search control with min X coord...
                        if (-1 == iMinX)
                        {
                            iMinX = bounds.X;
                            iFoundIndex = index;
                        }
                        else if (bounds.X < iMinX)
                        {
                            iMinX = bounds.X;
                            iFoundIndex = index;
                        }
                    }
                }

                if (-1 != iFoundIndex)
                {
                    foundItem = dataList[iFoundIndex];
                    // Removing the entry here is what moves the caller's loop forward. Without it
                    // the same entry would be returned forever.
                    dataList.RemoveAt(iFoundIndex);
                }
            }

            return foundItem;
        }

        /// <summary>
        /// Column counterpart of FindFirstToolbarControlInDataRow with the axes swapped. It returns
        /// and removes the topmost entry in the leftmost column, for example (0,0), then (0,40),
        /// then (25,0).
        /// </summary>
        private ToolbarPersistData FindFirstToolbarControlInDataColumn(List<ToolbarPersistData> dataList)
        {
            ToolbarPersistData foundItem = null;

            int iMinX = FindMinXOfToolbarControlData(dataList);
            if (-1 != iMinX)
            {
                // Search column having min X coord...
                int iMinY = -1;
                int iFoundIndex = -1;
                for (int index = 0; index < dataList.Count; index++)
                {
                    PersistableRectangle bounds = dataList[index].Bounds;
                    if (iMinX == bounds.X)
                    {
                        // Search control with min Y coord...
                        if (-1 == iMinY)
                        {
                            iMinY = bounds.Y;
                            iFoundIndex = index;
                        }
                        else if (bounds.Y < iMinY)
                        {
                            iMinY = bounds.Y;
                            iFoundIndex = index;
                        }
                    }
                }

                if (-1 != iFoundIndex)
                {
                    foundItem = dataList[iFoundIndex];
                    dataList.RemoveAt(iFoundIndex);
                }
            }

            return foundItem;
        }

        /// <summary>
        /// Returns the smallest Bounds.Y in the list, or -1 for an empty list. Both finders take -1
        /// to mean there is nothing left.
        /// </summary>
        private int FindMinYOfToolbarControlData(List<ToolbarPersistData> dataList)
        {
            int iMinY = -1;
            for (int i = 0; i < dataList.Count; i++)
            {
                PersistableRectangle bounds = dataList[i].Bounds;
                if (-1 == iMinY)
                    iMinY = bounds.Y;
                else if (bounds.Y < iMinY)
                    iMinY = bounds.Y;
            }

            return iMinY;
        }

        /// <summary>
        /// Returns the smallest Bounds.X in the list, or -1 for an empty list, in the same way as
        /// FindMinYOfToolbarControlData.
        /// </summary>
        private int FindMinXOfToolbarControlData(List<ToolbarPersistData> dataList)
        {
            int iMinX = -1;
            for (int i = 0; i < dataList.Count; i++)
            {
                PersistableRectangle bounds = dataList[i].Bounds;
                if (-1 == iMinX)
                    iMinX = bounds.X;
                else if (bounds.X < iMinX)
                    iMinX = bounds.X;
            }

            return iMinX;
        }

        [XmlElement]
        public PersistableRectangle PanelBounds
        {
            set
            {
                _bounds = value;
            }
            get
            {
                return _bounds;
            }
        }

        /// <summary>
        /// Holds the strips in the sorted order produced by the constructor.
        /// ToolbarContainerDefaultPositionData depends on that order.
        /// </summary>
        [XmlArray]
        public ToolbarPersistData[] ToolBars
        {
            set
            {
                _toolbarControlData = value;
            }
            get
            {
                return _toolbarControlData; 
            }
        }

        private ToolbarPersistData[] _toolbarControlData;
        private PersistableRectangle _bounds = new PersistableRectangle(Rectangle.Empty);
    }

    /// <summary>
    /// Serializable layout of a whole toolbar container: one panel snapshot per side plus the
    /// shortcut and tool-item message flags.
    /// </summary>
    public class ToolbarControlData
    {
        public ToolbarControlData()
        {}

        /// <summary>
        /// Snapshots all four side panels of the container and copies its two display flags.
        /// </summary>
        public ToolbarControlData(UDEToolBarsContainer container)
        {
            _topToolbarContainerControlData = new ToolbarContainerControlData(container.TopToolStripPanel);
            _bottomToolbarContainerControlData = new ToolbarContainerControlData(container.BottomToolStripPanel);
            _leftToolbarContainerControlData = new ToolbarContainerControlData(container.LeftToolStripPanel);
            _rightToolbarContainerControlData = new ToolbarContainerControlData(container.RightToolStripPanel);

            _bShowPanelShortcuts = container.ShowShortcuts;
            _bShowToolitemMessages = container.ShowToolItemMessages;
        }

        /// <summary>
        /// The snapshot constructor never sets this flag. It keeps its field default of false
        /// unless assigned.
        /// </summary>
        public bool ForceRemoveSpaces
        {
            set
            {
                _bForceRemoveSpaces = value;
            }
            get
            {
                return _bForceRemoveSpaces;
            }
        }


        [XmlElement]
        public bool ShowPanelShortcuts
        {
            set
            {
                _bShowPanelShortcuts = value;
            }
            get
            {
                return _bShowPanelShortcuts;
            }
        }

        [XmlElement]
        public bool ShowToolItemMessages
        {
            set
            {
                _bShowToolitemMessages = value;
            }
            get
            {
                return _bShowToolitemMessages;
            }
        }

        [XmlElement]
        public ToolbarContainerControlData TopContainer
        {
            set
            {
                _topToolbarContainerControlData = value;
            }
            get
            {
                return _topToolbarContainerControlData;
            }
        }

        [XmlElement]
        public ToolbarContainerControlData BottomContainer
        {
            set
            {
                _bottomToolbarContainerControlData = value;
            }
            get
            {
                return _bottomToolbarContainerControlData;
            }
        }

        [XmlElement]
        public ToolbarContainerControlData LeftContainer
        {
            set
            {
                _leftToolbarContainerControlData = value;
            }
            get
            {
                return _leftToolbarContainerControlData;
            }
        }

        [XmlElement]
        public ToolbarContainerControlData RightContainer
        {
            set
            {
                _rightToolbarContainerControlData = value;
            }
            get
            {
                return _rightToolbarContainerControlData;
            }
        }


        private ToolbarContainerControlData _topToolbarContainerControlData;
        private ToolbarContainerControlData _bottomToolbarContainerControlData;
        private ToolbarContainerControlData _leftToolbarContainerControlData;
        private ToolbarContainerControlData _rightToolbarContainerControlData;
        private bool _bForceRemoveSpaces = false;
        /// <summary>
        /// Both display flags default to true, so a default-constructed instance, or any flag not
        /// assigned during XML reading, reads as shown.
        /// </summary>
        private bool _bShowPanelShortcuts = true;
        private bool _bShowToolitemMessages = true;
    }


    /// <summary>
    /// Serializable default location of one strip: its name, bounds and visibility together with
    /// the row and column index it occupies within its panel.
    /// </summary>
    public class ToolBarPersistDefaultLocation
    {
        public ToolBarPersistDefaultLocation()
        {}

        /// <summary>
        /// Copies name, bounds and visibility from an existing strip snapshot and pairs them with
        /// the given row and column.
        /// </summary>
        public ToolBarPersistDefaultLocation(ToolbarPersistData toolStrip, int iRow, int iColumn)
        {
            _bounds = new PersistableRectangle((Rectangle)toolStrip.Bounds);
            _iRow = iRow;
            _iColumn = iColumn;
            _strName = toolStrip.Name;
            _visible = toolStrip.Visible;
        }

        [XmlElement]
        public int Row
        {
            set
            {
                _iRow = value;
            }
            get
            {
                return _iRow; 
            }
        }

        [XmlElement]
        public int Column
        {
            set
            {
                _iColumn = value;
            }
            get
            {
                return _iColumn; 
            }
        }

        [XmlElement]
        public PersistableRectangle Bounds
        {
            set
            {
                _bounds = value;
            }
            get
            {
                return _bounds; 
            }
        }

        [XmlElement]
        public string Name
        {
            set
            {
                _strName = value;
            }
            get
            {
                return _strName; 
            }
        }

        [XmlElement]
        public bool Visible
        {
            set
            {
                _visible = value;
            }
            get
            {
                return _visible; 
            }
        }


        private int _iRow = 0;
        private int _iColumn = 0;
        private string _strName;
        private bool _visible;
        private PersistableRectangle _bounds = new PersistableRectangle(Rectangle.Empty);

    }


    /// <summary>
    /// Serializable table of default row and column positions for one panel. It is derived from a
    /// ToolbarContainerControlData whose ToolBars are already sorted.
    /// </summary>
    public class ToolbarContainerDefaultPositionData
    {
        public ToolbarContainerDefaultPositionData()
        {}

        /// <summary>
        /// Walks the sorted strips and starts a new row whenever Y changes from the previous strip;
        /// otherwise it advances the column. For example, Y values 0, 0 and 25 give (row 0, col 0),
        /// (0, 1) and (1, 0).
        /// </summary>
        public ToolbarContainerDefaultPositionData(ToolbarContainerControlData ContainerControlData)
        {
            // Build row/column table...
            ToolbarPersistData[] dataArray = ContainerControlData.ToolBars;
            // With no strips the table is never built, and ToolBars stays null.
            if (dataArray.Length > 0)
            {
                int index = 0;
                List<ToolBarPersistDefaultLocation> defaultLocationList = new List<ToolBarPersistDefaultLocation>();

                // The first strip always sits at row 0, column 0, and its Y becomes the row
                // reference for the ones that follow.
                ToolbarPersistData data = dataArray[index++];
                ToolBarPersistDefaultLocation defaultLocation = new ToolBarPersistDefaultLocation(data, 0, 0);
                defaultLocationList.Add(defaultLocation);

                int iRow = 0;
                int iColumn = 0;
                int iY = data.Bounds.Y;

                while (index < dataArray.Length)
                {
                    data = dataArray[index++];

                    // Only an exact Y match continues the current row. The result is correct only
                    // because the input order already groups equal Y values together.
                    if (data.Bounds.Y == iY)
                    {
                        iColumn++;
                    }
                    else
                    {
                        // The new Y becomes the reference for the next row, and the column count
                        // restarts at 0.
                        iY = data.Bounds.Y;

                        iColumn = 0;
                        iRow++;
                    }

                    defaultLocation = new ToolBarPersistDefaultLocation(data, iRow, iColumn);
                    defaultLocationList.Add(defaultLocation);
                }

                _toolbarControlDefaultpositions = defaultLocationList.ToArray();
            }
        }

        [XmlArray]
        public ToolBarPersistDefaultLocation[] ToolBars
        {
            set
            {
                _toolbarControlDefaultpositions = value;
            }
            get
            {
                return _toolbarControlDefaultpositions;
            }
        }


        private ToolBarPersistDefaultLocation[] _toolbarControlDefaultpositions;
    }


    /// <summary>
    /// Serializable default positions for all four sides of a toolbar container.
    /// </summary>
    public class ToolbarDefaultControlData
    {
        public ToolbarDefaultControlData()
        {}

        /// <summary>
        /// Builds one default position table per side from the corresponding panel snapshot of the
        /// given layout.
        /// </summary>
        public ToolbarDefaultControlData(ToolbarControlData controlData)
        {
            _topToolbarContainerDefaultControlData = new ToolbarContainerDefaultPositionData(controlData.TopContainer);
            _bottomToolbarContainerDefaultControlData = new ToolbarContainerDefaultPositionData(controlData.BottomContainer);
            _leftToolbarContainerDefaultControlData = new ToolbarContainerDefaultPositionData(controlData.LeftContainer);
            _rightToolbarContainerDefaultControlData = new ToolbarContainerDefaultPositionData(controlData.RightContainer);
        }

        [XmlElement]
        public ToolbarContainerDefaultPositionData TopContainer
        {
            set
            {
                _topToolbarContainerDefaultControlData = value;
            }
            get
            {
                return _topToolbarContainerDefaultControlData;
            }
        }

        [XmlElement]
        public ToolbarContainerDefaultPositionData BottomContainer
        {
            set
            {
                _bottomToolbarContainerDefaultControlData = value;
            }
            get
            {
                return _bottomToolbarContainerDefaultControlData;
            }
        }

        [XmlElement]
        public ToolbarContainerDefaultPositionData LeftContainer
        {
            set
            {
                _leftToolbarContainerDefaultControlData = value;
            }
            get
            {
                return _leftToolbarContainerDefaultControlData;
            }
        }

        [XmlElement]
        public ToolbarContainerDefaultPositionData RightContainer
        {
            set
            {
                _rightToolbarContainerDefaultControlData = value;
            }
            get
            {
                return _rightToolbarContainerDefaultControlData;
            }
        }


        private ToolbarContainerDefaultPositionData _topToolbarContainerDefaultControlData;
        private ToolbarContainerDefaultPositionData _bottomToolbarContainerDefaultControlData;
        private ToolbarContainerDefaultPositionData _leftToolbarContainerDefaultControlData;
        private ToolbarContainerDefaultPositionData _rightToolbarContainerDefaultControlData;
    }
}
