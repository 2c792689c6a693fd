/*
 * Builds the list of coverage ranges from a result object and serves it to the coverage window:
 * range names for lists, lookup by name or by a chart data point's tag, a local menu entry, and a
 * checked list box that opens and closes per-range chart pages through the view server. Built
 * without a view server, as by the one-argument constructor, the set still lists and finds ranges
 * but adds no menu entry and ignores check changes. ReleaseReferences drops the view server and
 * has each range release its references.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;

using UDELib;

namespace UDETraceUseCasesViewServer
{
  /// <summary>
  /// Code coverage results of one result object of the coverage service: the covered ranges in the order of the
  /// result object, each with its source lines
  /// </summary>
  [ComVisibleAttribute(false)]
  public class CodeCoverageDataSet
  {
    /// <summary>
    /// Positions in this array are the indices the checked list box and its tool tips use.
    /// </summary>
    public RangeCoverage[] _CoverageRanges;
    private TraceCoverageCtrl _ViewServer;

    public CodeCoverageDataSet(ICodeCoverageResultObj pResultObj)
      : this(null, pResultObj, null)
    {
    }

    public CodeCoverageDataSet(ICodeCoverageService pCoverageService, ICodeCoverageResultObj pResultObj, TraceCoverageCtrl ViewServer)
    {
      _ViewServer = ViewServer;
      List<RangeCoverage> ranges = new List<RangeCoverage>();
      if (pResultObj != null)
      {
        int iCount = pResultObj.AvailableRanges;
        for (int i = 0; i < iCount; i++)
        {
          // Entries that are not ranges are skipped, and each kept range gets its position in the
          // array: with three entries where the second is not a range, the two ranges get 0 and 1.
          ICodeCoverageRange range = pResultObj[i] as ICodeCoverageRange;
          if (range != null)
          {
            ranges.Add(new RangeCoverage(range, ranges.Count, ViewServer));
          }
        }
      }
      // Always an array, empty when pResultObj is null or holds no ranges.
      _CoverageRanges = ranges.ToArray();
    }

    public TraceCoverageCtrl ViewServer
    {
      get { return _ViewServer; }
    }

    public IEnumerable<string> CoverageRangeNames()
    {
      foreach (RangeCoverage range in _CoverageRanges)
      {
        yield return range._strRangeName;
      }
    }

    /// <summary>
    /// Linear search by exact, case-sensitive name; returns the first match, or null when no range
    /// has that name.
    /// </summary>
    public RangeCoverage FindCoverageRangeFromRangeName(string strRangeName)
    {
      foreach (RangeCoverage range in _CoverageRanges)
      {
        if (range._strRangeName == strRangeName)
        {
          return range;
        }
      }
      return null;
    }

    /// <summary>
    /// Accepts only a range found in this set's array, so a data point without a range tag, or
    /// tagged with a range this set does not hold, gives null.
    /// </summary>
    public RangeCoverage FindCoverageRangeFromDatapoint(DataPoint dp)
    {
      RangeCoverage range = dp.Tag as RangeCoverage;
      if (range != null && Array.IndexOf(_CoverageRanges, range) >= 0)
      {
        return range;
      }
      return null;
    }

    /// <summary>
    /// Menu of the summary chart outside a range: choose the ranges with a source line chart page
    /// </summary>
    public void FillLocalMenu(ContextMenuStrip menuStrip)
    {
      // No entry without a view server, which owns the dialog and opens the pages, or without any
      // ranges.
      if (_ViewServer != null && _CoverageRanges.Length > 0)
      {
        menuStrip.Items.Add(new ToolStripSeparator());
        ToolStripMenuItem item = new ToolStripMenuItem("Add or remove range chart pages");
        item.Click += new EventHandler(menuItemAddRemove_Click);
        menuStrip.Items.Add(item);
      }
    }

    /// <summary>
    /// One item per range, checked when the range has a chart page; checking an item opens the page of the
    /// range, unchecking closes it
    /// </summary>
    public void FillCheckedListBox(CheckedListBox listBox)
    {
      // Item i of the list box is range i of _CoverageRanges, which listBox_ItemCheck and
      // FillCheckListBoxToolTip rely on.
      listBox.Items.Clear();
      foreach (RangeCoverage range in _CoverageRanges)
      {
        // Checked when the view server already has a page for this range name.
        bool bOpen = (_ViewServer != null) && (_ViewServer.FindRangePage(range._strRangeName) != null);
        listBox.Items.Add(range._strRangeName, bOpen);
      }
      listBox.ItemCheck += new ItemCheckEventHandler(listBox_ItemCheck);
    }

    public void FillCheckListBoxToolTip(int iIndex, CheckedListBox listBox, ToolTip toolTip)
    {
      // Indices outside the array, such as -1, leave the tool tip unchanged.
      if (iIndex >= 0 && iIndex < _CoverageRanges.Length)
      {
        toolTip.SetToolTip(listBox, _CoverageRanges[iIndex].FillToolStrip());
      }
    }

    public void ReleaseReferences()
    {
      _ViewServer = null;
      foreach (RangeCoverage range in _CoverageRanges)
      {
        range.ReleaseReferences();
      }
    }

    private void listBox_ItemCheck(object sender, ItemCheckEventArgs e)
    {
      if (_ViewServer != null && e.Index >= 0 && e.Index < _CoverageRanges.Length)
      {
        string strRangeName = _CoverageRanges[e.Index]._strRangeName;
        // Uses NewValue from the event because the item's own check state has not changed yet when
        // ItemCheck fires.
        if (e.NewValue == CheckState.Checked)
        {
          _ViewServer.AddRangePage(strRangeName);
        }
        else
        {
          _ViewServer.RemoveRangePage(strRangeName);
        }
      }
    }

    private void menuItemAddRemove_Click(object sender, EventArgs e)
    {
      // Modal, owned by the view server window, and disposed once closed.
      using (AddRemoveCoverageChartPages dlg = new AddRemoveCoverageChartPages(this))
      {
        dlg.ShowDialog(_ViewServer);
      }
    }
  }
}
