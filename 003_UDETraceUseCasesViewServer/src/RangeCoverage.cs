/*
 * Copies the result of one code range out of an ICodeCoverageRange: name, coverage, start address,
 * length, and one SrcLineCoverage for each source line entry that is an ISrcLinesRange. It also
 * builds the range's context menu entries and tooltip text. Menu clicks call back into the owning
 * TraceCoverageCtrl to open the range's source line chart or show its code. ReleaseReferences
 * drops that control reference here and in every source line, after which the menu methods add
 * nothing and the clicks do nothing.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.Windows.Forms;

using UDELib;

namespace UDETraceUseCasesViewServer
{
  /// <summary>
  /// Coverage of one code range (function): name, start address, coverage in percent and its source lines
  /// </summary>
  [ComVisibleAttribute(false)]
  public class RangeCoverage
  {
    public string _strRangeName;
    public uint _uiStartAddr;
    public uint _uiLength;
    public SrcLineCoverage[] _SrcLines;
    private double _dCoverage;
    private int _iIndexInDataSet;
    private TraceCoverageCtrl _ViewServer;

    public RangeCoverage(ICodeCoverageRange range, int iIndexInDataSet, TraceCoverageCtrl ViewServer)
    {
      _strRangeName = range.RangeName;
      _dCoverage = range.Coverage;
      // AddressRange returns the start address and writes the length into _uiLength. The start is
      // cast to 32 bits.
      _uiStartAddr = (uint)range.AddressRange(out _uiLength);
      _iIndexInDataSet = iIndexInDataSet;
      _ViewServer = ViewServer;

      List<SrcLineCoverage> lines = new List<SrcLineCoverage>();
      int iLines = range.AvailableSrcLines;
      for (int i = 0; i < iLines; i++)
      {
        // Entries that are not ISrcLinesRange are skipped, so _SrcLines can be shorter than
        // AvailableSrcLines.
        ISrcLinesRange line = range[i] as ISrcLinesRange;
        if (line != null)
        {
          lines.Add(new SrcLineCoverage(line, ViewServer));
        }
      }
      _SrcLines = lines.ToArray();
    }

    public double CoverageResultPercent
    {
      get { return _dCoverage; }
    }

    public int IndexInDataSet
    {
      get { return _iIndexInDataSet; }
    }

    /// <summary>
    /// Menu of the range in the summary chart: its source line chart, its code
    /// </summary>
    public void FillLocalMenu(ContextMenuStrip menuStrip)
    {
      if (_ViewServer != null)
      {
        menuStrip.Items.Add(new ToolStripSeparator());
        ToolStripMenuItem item = new ToolStripMenuItem(String.Format("Show source line chart of {0}", _strRangeName));
        item.Click += new EventHandler(menuItemChart_Click);
        menuStrip.Items.Add(item);
        // The summary-chart menu is the range-chart menu preceded by a separator and the chart
        // entry.
        FillLocalRangeChartMenu(menuStrip);
      }
    }

    /// <summary>
    /// Menu of the range in its own chart
    /// </summary>
    public void FillLocalRangeChartMenu(ContextMenuStrip menuStrip)
    {
      if (_ViewServer != null)
      {
        ToolStripMenuItem item = new ToolStripMenuItem(String.Format("Show code of {0}", _strRangeName));
        item.Click += new EventHandler(menuItemCode_Click);
        menuStrip.Items.Add(item);
      }
    }

    public string FillToolStrip()
    {
      // For a range "main" at 0x1000 with 75 % coverage and 12 lines, this gives four lines:
      // "main", "Start address: 0x00001000", "Coverage: 75 %" and "Source lines: 12".
      return String.Format("{0}\nStart address: 0x{1:X8}\nCoverage: {2} %\nSource lines: {3}", _strRangeName, _uiStartAddr, _dCoverage, _SrcLines.Length);
    }

    public void ReleaseReferences()
    {
      _ViewServer = null;
      foreach (SrcLineCoverage line in _SrcLines)
      {
        line.ReleaseReferences();
      }
    }

    private void menuItemChart_Click(object sender, EventArgs e)
    {
      if (_ViewServer != null)
      {
        _ViewServer.AddRangePage(_strRangeName);
      }
    }

    private void menuItemCode_Click(object sender, EventArgs e)
    {
      if (_ViewServer != null)
      {
        // The code position type is passed as its default value.
        _ViewServer.ShowCodePosition(_uiStartAddr, default(UDELib.tagTypeOfCodePos));
      }
    }
  }
}
