/*
 * Copies one source line's coverage out of an ISrcLinesRange: the line number, the coverage and
 * each address range of its code, read by index. It supplies tooltip text and a context menu entry
 * that asks the owning TraceCoverageCtrl to show the code at the line's first address range.
 * ReleaseReferences drops that control, after which the entry is no longer added.
 */
using System;
using System.Runtime.InteropServices;
using System.Windows.Forms;

using UDELib;

namespace UDETraceUseCasesViewServer
{
  /// <summary>
  /// Coverage of one source line: line number, coverage in percent and the address ranges of its code
  /// </summary>
  [ComVisibleAttribute(false)]
  public class SrcLineCoverage
  {
    /// <summary>
    /// One address range of the code of a source line
    /// </summary>
    [ComVisibleAttribute(false)]
    public class AddressRange
    {
      public uint _uiStartAddr;
      public uint _uiLength;
    }

    public int _iLineNo;
    public AddressRange[] _AddressRanges;
    private double _dCoverage;
    private TraceCoverageCtrl _ViewServer;

    public SrcLineCoverage(ISrcLinesRange line, TraceCoverageCtrl ViewServer)
    {
      _iLineNo = line.LineNumber;
      _dCoverage = line.Coverage;
      _ViewServer = ViewServer;
      // One slot per address range that the line reports. Each slot is filled by AddressRange(i,
      // out length), which returns the start address.
      _AddressRanges = new AddressRange[line.AddressRanges];
      for (int i = 0; i < _AddressRanges.Length; i++)
      {
        AddressRange range = new AddressRange();
        range._uiStartAddr = (uint)line.AddressRange(i, out range._uiLength);
        _AddressRanges[i] = range;
      }
    }

    public double CoverageResultPercent
    {
      get { return _dCoverage; }
    }

    public void FillLocalMenu(ContextMenuStrip menuStrip)
    {
      // Lines without code get no entry, which keeps menuItemCode_Click from indexing an empty
      // array.
      if (_ViewServer != null && _AddressRanges.Length > 0)
      {
        ToolStripMenuItem item = new ToolStripMenuItem(String.Format("Show code of line {0}", _iLineNo));
        item.Click += new EventHandler(menuItemCode_Click);
        menuStrip.Items.Add(item);
      }
    }

    public string FillToolStrip()
    {
      string strText = String.Format("Line {0}\nCoverage: {1} %", _iLineNo, _dCoverage);
      foreach (AddressRange range in _AddressRanges)
      {
        // The end shown is start plus length, so a range starting at 0x100 with length 0x10 shows
        // "0x00000100 - 0x00000110".
        strText += String.Format("\n0x{0:X8} - 0x{1:X8}", range._uiStartAddr, range._uiStartAddr + range._uiLength);
      }
      return strText;
    }

    public void ReleaseReferences()
    {
      _ViewServer = null;
    }

    private void menuItemCode_Click(object sender, EventArgs e)
    {
      if (_ViewServer != null)
      {
        // Only the first address range is used, even when the line's code is split over several.
        _ViewServer.ShowCodePosition(_AddressRanges[0]._uiStartAddr, default(UDELib.tagTypeOfCodePos));
      }
    }
  }
}
