using System.Runtime.InteropServices;

using UDETraceUseCasesViewServer;

namespace UDECodeCoverageAutomation
{
    /// <summary>
    /// Path macros of the range a coverage report is written for: $(RANGE) is its name, empty for a report of
    /// several ranges
    /// </summary>
    [ComVisible(false)]
    public class CoverageRangeMacroCollection : IxmeVex.Storage.PathMacroCollection
    {
        public const string _CoverageRangeCollectionName = "CoverageRangeCollection";

        private RangeNameMacro _RangeNameMacro;

        public CoverageRangeMacroCollection()
            : base(_CoverageRangeCollectionName)
        {
            _RangeNameMacro = new RangeNameMacro();
            Add(_RangeNameMacro);
        }

        public RangeCoverage CoverageRange
        {
            set { _RangeNameMacro.RangeName = (value != null) ? value._strRangeName : null; }
        }

        [ComVisible(false)]
        public class RangeNameMacro : IxmeVex.Storage.PathMacro
        {
            public RangeNameMacro()
                : base("RANGE", "Name of the reported code range", null)
            {
            }

            public string RangeName
            {
                set { _strMacroContent = value; }
            }
        }
    }
}
