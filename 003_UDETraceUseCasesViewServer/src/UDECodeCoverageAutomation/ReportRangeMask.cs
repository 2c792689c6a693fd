using System.Collections.ObjectModel;
using System.Runtime.InteropServices;

namespace UDECodeCoverageAutomation
{
    /// <summary>
    /// A wildcard mask of range names to report, and whether its report is to be shown
    /// </summary>
    [ComVisible(false)]
    public class ReportRangeMask
    {
        private string _strMask;
        private bool _bShowInBrowser;

        public ReportRangeMask(string strMask, bool bShowInBrowser)
        {
            _strMask = strMask;
            _bShowInBrowser = bShowInBrowser;
        }

        public string Mask
        {
            get { return _strMask; }
        }

        public bool ShowInBrowser
        {
            get { return _bShowInBrowser; }
        }
    }

    /// <summary>
    /// The range masks of the coverage report automation
    /// </summary>
    [ComVisible(false)]
    public class ReportRangeCollection : Collection<ReportRangeMask>
    {
    }
}
