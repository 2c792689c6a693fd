/*
 * Wraps one profiling result object from the UDE profiling interfaces into a .NET snapshot that
 * list views, charts and tooltips can read. ProfilingDataSet takes the result object, raises its
 * use count, copies the totals, timestamps, time unit and profiling type, and then builds one
 * ProfilingDataSetEntry per range in reverse source order. Each entry copies its own range values
 * in its constructor and reads the parent's totals, type flags and unit string, so the parent's
 * fields must be set before the entries are built. The entries' string properties choose a
 * placeholder or a leading "> " from the range type, the profiling type and the call and return
 * counts. ReleaseReferences gives back the result object, while all copied values stay readable
 * afterwards.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using UDELib;
using System.Windows.Forms.DataVisualization.Charting;

namespace UDETraceUseCasesViewServer
{
    /// Redesign: This class denotes a single entry = a row in a result list    
    [ComVisible(false)]
    public class ProfilingDataSetEntry
    {
        /// <summary>
        /// Name read from the result object's indexer; Entry(string) and EntryFromDataPoint match
        /// against it exactly.
        /// </summary>
        private string _strRangeName;
        /// <summary>
        /// Share of all hits in percent; its size also selects the decimal places for both
        /// percentage labels and both tooltips.
        /// </summary>
        private double _PercentHits;
        private double _PercentCPUTime;
        private string _strHitsLabel;          // allow various formatting than label string
        private string _strExecLabel;          // allow various formatting than label string
        private string _ToolTipTextHits;       // tooltip including execution time
        private string _ToolTipTextExecTime;   // tooltip including execution time
        /// <summary>
        /// Decides which columns carry real values: only PRT_FUNCTION and PRT_SECTION show address,
        /// length and timing values, other types get the dashed placeholder.
        /// </summary>
        private tagRangeType _eRangeType;
        private ulong _uiStartAddress;
        private uint _uiRangeLength;
        private int  _iRangeHits;
        /// <summary>
        /// Calls and returns stay 0 unless trace profiling fetched them in the constructor; 0 calls
        /// makes most time strings start with "&gt; ".
        /// </summary>
        private int _iFunctionCalls = 0;
        private int _iFunctionReturns = 0;
        private double _CPUTime;
        /// <summary>
        /// Approximated, minimum and maximum execution times; min and max are fetched only under
        /// CFT trace profiling, so they stay 0 otherwise.
        /// </summary>
        private double _CPUFunctionExecTime;
        private double _CPUMinFunctionExecTime;
        private double _CPUMaxFunctionExecTime;
        /// <summary>
        /// Owning data set, read for total hits, total time, the profiling type flags and the time
        /// unit string.
        /// </summary>
        private ProfilingDataSet _pParent;
        /// <summary>
        /// Placeholder shown wherever a column does not apply to this range type or profiling type,
        /// not only for addresses.
        /// </summary>
        private const string _cUnknownAdressString = "--------";

        // constructor
        // source
        // index of row == reverse index in flat result array
        public ProfilingDataSetEntry (ProfilingDataSet pParent, IUDEProfilingResultObj pProfilingSupport, int iIndex)
        {
            // Stored first because the finally block reads _pParent.ExecTimeUnitString whatever
            // happens in the try.
            this._pParent = pParent;
            try
            {
                // Values are read at iIndex, the source index in the result object, which the
                // parent passes reversed; if any COM call throws, the fields read so far keep
                // their values and the rest stay 0 or null.
                _iRangeHits = pProfilingSupport.get_RangeHits(iIndex);
                _CPUTime = pProfilingSupport.get_RangeExecutionTime(iIndex);
                // Percentages are computed in double, so a zero total yields NaN or infinity
                // instead of an exception; example: 25 hits of 200 gives 12.5, and 3.0 of 12.0
                // time units gives 25.0.
                _PercentHits = ((double)_iRangeHits) * 100.0 / ((double)pParent.AllHits);
                _PercentCPUTime = _CPUTime * 100.0 / pParent.ExecTime;
                _strRangeName = pProfilingSupport[iIndex];
                _eRangeType = (tagRangeType)pProfilingSupport.get_RangeType(iIndex);
                _uiStartAddress = (ulong)pProfilingSupport.get_RangeAddress(iIndex);
                _uiRangeLength =(uint) pProfilingSupport.get_RangeLength(iIndex);
                // CFT trace fetches calls, returns, approximated, min and max times for functions
                // and sections; plain trace only reaches the else-if and fetches calls, returns
                // and approximated time for functions, so sections there keep 0.
                if(_pParent.IsCFTTraceProfiling
                    && (_eRangeType == tagRangeType.PRT_FUNCTION
                        || _eRangeType == tagRangeType.PRT_SECTION))
                {
                    _iFunctionCalls = pProfilingSupport.get_RangeCalled(iIndex);
                    _iFunctionReturns = pProfilingSupport.get_NoOfRangeReturns(iIndex);
                    _CPUFunctionExecTime = pProfilingSupport.get_ApproximatedRangeExecutionTime(iIndex);
                    _CPUMinFunctionExecTime = pProfilingSupport.get_MinRangeExecutionTime(iIndex);
                    _CPUMaxFunctionExecTime = pProfilingSupport.get_MaxRangeExecutionTime(iIndex);
                }
                else if(pParent.IsTraceProfiling
                        && (_eRangeType == tagRangeType.PRT_FUNCTION))
                {
                    _iFunctionCalls = pProfilingSupport.get_RangeCalled(iIndex);
                    _iFunctionReturns = pProfilingSupport.get_NoOfRangeReturns(iIndex);
                    _CPUFunctionExecTime = pProfilingSupport.get_ApproximatedRangeExecutionTime(iIndex);
                }
            }
            catch (COMException ){}
            finally
            {
                // Runs even after a COMException, so every entry gets labels and tooltips built
                // from whatever values were read; exceptions of other types still propagate once
                // this block finishes.
                string strHitsLabelFormat;
                string strExecTimeLabelFormat;
                // The hits percentage alone picks the precision for both hit and CPU time texts:
                // above 1 and below 99 uses one decimal (50 gives "50.0"), below 0.1 uses six
                // (0.05 gives "0.050000"), above 99.9 uses three (99.95 gives "99.950"), and the
                // rest, 0.1 to 1 and 99 to 99.9 or NaN, use two (0.5 gives "0.50").
                if (_PercentHits > 1.0 && _PercentHits < 99.0)
                {
                    strHitsLabelFormat = "{0:F1}";
                    strExecTimeLabelFormat = "{0:F1}";
                    _ToolTipTextHits = String.Format("Range {0} - percent of hits {1:F1}% - hit count {2}",
                                                     _strRangeName, _PercentHits, _iRangeHits);
                    _ToolTipTextExecTime = String.Format("Range {0} - percent of CPU time {1:F1}% - CPU time {2} {3}",
                                                         _strRangeName, _PercentCPUTime, CPUTimeString, _pParent.ExecTimeUnitString);
                }
                else if (_PercentHits < 0.1)
                {
                    strHitsLabelFormat = "{0:F6}";
                    strExecTimeLabelFormat = "{0:F6}";
                    _ToolTipTextHits = String.Format("Range {0} - percent of hits {1:F6}% - hit count {2}",
                                                     _strRangeName, _PercentHits, _iRangeHits);
                    _ToolTipTextExecTime = String.Format("Range {0} - percent of CPU time {1:F6}% - CPU time {2} {3}",
                                                         _strRangeName, _PercentCPUTime, CPUTimeString, _pParent.ExecTimeUnitString);
                }
                else if (_PercentHits > 99.9)
                {
                    strHitsLabelFormat = "{0:F3}";
                    strExecTimeLabelFormat = "{0:F3}";
                    _ToolTipTextHits = String.Format("Range {0} - percent of hits {1:F3}% - hit count {2}",
                                                     _strRangeName, _PercentHits, _iRangeHits);
                    _ToolTipTextExecTime = String.Format("Range {0} - percent of CPU time {1:F3}% - CPU time {2} {3}",
                                                         _strRangeName, _PercentCPUTime, CPUTimeString, _pParent.ExecTimeUnitString);
                }
                else
                {
                    strHitsLabelFormat = "{0:F2}";
                    strExecTimeLabelFormat = "{0:F2}";
                    _ToolTipTextHits = String.Format("Range {0} - percent of hits {1:F2}% - hit count {2}",
                                                     _strRangeName, _PercentHits, _iRangeHits);
                    _ToolTipTextExecTime = String.Format("Range {0} - percent of CPU time {1:F2}% - CPU time {2} {3}",
                                                         _strRangeName, _PercentCPUTime, CPUTimeString, _pParent.ExecTimeUnitString);
                }

                // The chosen pattern holds only the number, so HitsLabel and ExecLabel carry no
                // percent sign, unlike the tooltips.
                _strHitsLabel = String.Format(strHitsLabelFormat, _PercentHits);
                _strExecLabel = String.Format(strExecTimeLabelFormat, _PercentCPUTime);
            }
        }

        public ulong StartAddress
        {
            get { return _uiStartAddress; }
        }

        public string HitsLabel
        {
            get { return _strHitsLabel; }
        }

        public string ExecLabel
        {
            get { return _strExecLabel; }
        }

        public string RangeName
        {
            get { return _strRangeName; }
        }

        /// <summary>
        /// Zero unless trace profiling fetched the counts for this range type in the constructor.
        /// </summary>
        public int NoOfFunctionCalls
        {
            get { return _iFunctionCalls; }
        }

        public int NoOfFunctionReturns
        {
            get { return _iFunctionReturns; }
        }

        public double PercentHits
        {
            get { return _PercentHits; }
        }

        public double PercentCPUTime
        {
            get { return _PercentCPUTime; }
        }

        /// <summary>
        /// Approximated execution time in the parent's ExecTimeUnitString units; 0 when it was not
        /// fetched.
        /// </summary>
        public double FunctionExecTime
        {
            get { return _CPUFunctionExecTime; }
        }

        public double MinFunctionExecTime
        {
            get { return _CPUMinFunctionExecTime; }
        }

        public double MaxFunctionExecTime
        {
            get { return _CPUMaxFunctionExecTime; }
        }

        /// <summary>
        /// Display text for the range type; any value other than the three known ones shows "???".
        /// </summary>
        public string RangeType
        {
            get
            {
                switch (_eRangeType)
                {
                    case tagRangeType.PRT_FUNCTION:
                        return "Function";
                    case tagRangeType.PRT_SECTION:
                        return "Section";
                    case tagRangeType.PRT_OTHER:
                        return "Other";
                    default:
                        return "???";
                }
            }
        }

        public bool IsRangeTypeFunction
        {
            get { return tagRangeType.PRT_FUNCTION == _eRangeType; }
        }

        /// <summary>
        /// True for both functions and sections, the two types that carry an address and length.
        /// </summary>
        public bool IsRangeAndSectionTypeFunction
        {
            get { return _eRangeType == tagRangeType.PRT_FUNCTION
            || _eRangeType == tagRangeType.PRT_SECTION; }
        }

        /// <summary>
        /// "X8" pads to at least eight uppercase hex digits, so address 0x1A2B gives "0x00001A2B";
        /// a 64-bit address wider than that prints in full.
        /// </summary>
        public string RangeStartAddressString
        {
            get
            {
                if(_eRangeType == tagRangeType.PRT_FUNCTION
                    || _eRangeType == tagRangeType.PRT_SECTION)
                    return String.Format("0x{0}", _uiStartAddress.ToString("X8"));
                else
                    return _cUnknownAdressString;
            }
        }

        /// <summary>
        /// Same padding rule as the address; other range types show the dashed placeholder.
        /// </summary>
        public string RangeLengthString
        {
            get
            {
                if(_eRangeType == tagRangeType.PRT_FUNCTION
                    || _eRangeType == tagRangeType.PRT_SECTION)
                    return String.Format("0x{0}", _uiRangeLength.ToString("X8"));
                else
                    return _cUnknownAdressString;
            }
        }

        /// <summary>
        /// "D" writes the hit count as a plain integer without group separators.
        /// </summary>
        public string RangeHitsString
        {
            get {return String.Format("{0}", _iRangeHits.ToString("D")); }
        }

        /// <summary>
        /// "F" uses the current culture's default number of decimals; this string is also embedded
        /// in the execution time tooltip built in the constructor.
        /// </summary>
        public string CPUTimeString
        {
            get { return String.Format("{0}", _CPUTime.ToString("F")); }
        }

        /// <summary>
        /// Under CFT trace a section shows only its call count; a traced function shows calls and
        /// returns, so 5 calls and 4 returns gives "5,4"; everything else, including sections under
        /// plain trace, gets the placeholder.
        /// </summary>
        public string FunctionCallsString
        {
            get
            {
                if ( _pParent.IsCFTTraceProfiling
                    && (_eRangeType == tagRangeType.PRT_SECTION))
                      return String.Format("{0}", _iFunctionCalls);
                else if ((_pParent.IsTraceProfiling || _pParent.IsCFTTraceProfiling)
                        && (_eRangeType == tagRangeType.PRT_FUNCTION))
                    return String.Format("{0},{1}", _iFunctionCalls, _iFunctionReturns);

                return _cUnknownAdressString;
            }
        }

        /// <summary>
        /// A leading "&gt; " marks the time as a lower bound: it is printed plainly only when the
        /// range was called and every call returned, so with two default decimals 3 calls and 3
        /// returns gives "12.50" but 3 calls and 2 returns gives "&gt; 12.50".
        /// </summary>
        public string FunctionExecTimeString
        {
            get
            {
                // The CFT branch and the plain trace branch produce the same text; they differ
                // only in which range types qualify.
                if ( _pParent.IsCFTTraceProfiling
                    && (_eRangeType == tagRangeType.PRT_FUNCTION
                        || _eRangeType == tagRangeType.PRT_SECTION))
                {
                    if (_iFunctionCalls > 0 && _iFunctionCalls == _iFunctionReturns)
                        return String.Format("{0}", _CPUFunctionExecTime.ToString("F"));
                    else
                        return String.Format("> {0}", _CPUFunctionExecTime.ToString("F"));
                 }
                else if (_eRangeType == tagRangeType.PRT_FUNCTION
                         && _pParent.IsTraceProfiling)
                {
                    if (_iFunctionCalls > 0 && _iFunctionCalls == _iFunctionReturns)
                        return String.Format("{0}", _CPUFunctionExecTime.ToString("F"));
                    else
                        return String.Format("> {0}", _CPUFunctionExecTime.ToString("F"));
                }
                
                return _cUnknownAdressString;
            }
        }

        /// <summary>
        /// Only CFT trace fetches minimum times, so every other profiling type shows the
        /// placeholder.
        /// </summary>
        public string MinFunctionExecTimeString
        {
            get
            {
                if ( _pParent.IsCFTTraceProfiling
                    && (_eRangeType == tagRangeType.PRT_FUNCTION
                        || _eRangeType == tagRangeType.PRT_SECTION))
                {
                    if (_iFunctionCalls > 0 && _iFunctionCalls == _iFunctionReturns)
                        return String.Format("{0}", _CPUMinFunctionExecTime.ToString("F"));
                    else
                        return String.Format("> {0}", _CPUMinFunctionExecTime.ToString("F"));
                }

                return _cUnknownAdressString;
            }
        }

        /// <summary>
        /// Unlike the minimum, the maximum is printed plainly as soon as there was more than one
        /// call, even if returns lag: 3 calls and 2 returns gives the plain value, while 1 call and
        /// 0 returns gives "&gt; ".
        /// </summary>
        public string MaxFunctionExecTimeString
        {
            get
            {
                if ( _pParent.IsCFTTraceProfiling
                    && (_eRangeType == tagRangeType.PRT_FUNCTION
                        || _eRangeType == tagRangeType.PRT_SECTION))
                {
                    if (_iFunctionCalls > 1 || (_iFunctionCalls > 0 && _iFunctionCalls == _iFunctionReturns))
                        return String.Format("{0}", _CPUMaxFunctionExecTime.ToString("F"));
                    else
                        return String.Format("> {0}", _CPUMaxFunctionExecTime.ToString("F"));
                }

                return _cUnknownAdressString;
            }
        }
       
        /// <summary>
        /// Chart label form with the unit appended without a space, such as "12.50ms"; a traced
        /// function needs matching calls and returns, while every other case, sections and
        /// non-trace profiling included, only needs at least one call.
        /// </summary>
        public string FunctionExecTimeLabelString
        {
            get
            {
                if ((_pParent.IsCFTTraceProfiling 
                     || _pParent.IsTraceProfiling)
                    && (_eRangeType == tagRangeType.PRT_FUNCTION))
                {
                    if (_iFunctionCalls > 0 && _iFunctionCalls == _iFunctionReturns)
                        return String.Format("{0}{1}", _CPUFunctionExecTime.ToString("F"),
                                                     _pParent.ExecTimeUnitString);
                    else
                        return String.Format("> {0}{1}", _CPUFunctionExecTime.ToString("F"),
                                                        _pParent.ExecTimeUnitString);
                }
                
                // section - we can't say if it start with exact call - add "more than" --> ">"
                if (_iFunctionCalls > 0)
                    return String.Format("{0}{1}", _CPUFunctionExecTime.ToString("F"),
                                                 _pParent.ExecTimeUnitString);
                else
                    return String.Format("> {0}{1}", _CPUFunctionExecTime.ToString("F"),
                                                    _pParent.ExecTimeUnitString);
            }
        }

        /// <summary>
        /// No range type or profiling type check here: the prefix depends only on whether any call
        /// was counted, and the value is 0 when minimum times were not fetched.
        /// </summary>
        public string FunctionMinExecTimeLabelString
        {
            get
            {

                if (_iFunctionCalls > 0)
                    return String.Format("{0}{1}", _CPUMinFunctionExecTime.ToString("F"),
                                                 _pParent.ExecTimeUnitString);
                else
                    return String.Format("> {0}{1}", _CPUMinFunctionExecTime.ToString("F"),
                                                    _pParent.ExecTimeUnitString);                  
            }
        }

        /// <summary>
        /// Same rule as the minimum label, applied to the maximum time.
        /// </summary>
        public string FunctionMaxExecTimeLabelString
        {
            get
            {

                if (_iFunctionCalls > 0)
                    return String.Format("{0}{1}", _CPUMaxFunctionExecTime.ToString("F"),
                                                 _pParent.ExecTimeUnitString);
                else
                    return String.Format("> {0}{1}", _CPUMaxFunctionExecTime.ToString("F"),
                                                    _pParent.ExecTimeUnitString);
            }
        }

        /// <summary>
        /// Functions and sections get their own wording, with "greater than" when no call was
        /// counted; any other range type returns an empty string.
        /// </summary>
        public string FunctionExecTimeToolTip
        {
            get
            {
                if (_eRangeType == tagRangeType.PRT_FUNCTION)
                {
                    if (_iFunctionCalls > 0)
                        return String.Format("Function was called {0} times - execution time {1}{2}",
                                             _iFunctionCalls, _CPUFunctionExecTime.ToString("F"), _pParent.ExecTimeUnitString);
                    else
                        return String.Format("Function execution time is greater than {0}{1}", 
                                             _CPUFunctionExecTime.ToString("F"), _pParent.ExecTimeUnitString);
                }
                else if (_eRangeType == tagRangeType.PRT_SECTION)
                {
                    // section - we can't say if it start with exact call - add "more than" --> ">"
                    if (_iFunctionCalls > 0)
                        return String.Format("Functions of section were called {0} times - execution time {1}{2}",
                                             _iFunctionCalls, _CPUFunctionExecTime.ToString("F"), _pParent.ExecTimeUnitString);
                    else
                        return String.Format("Execution time of functions in section were greater than {0}{1}", 
                                             _CPUFunctionExecTime.ToString("F"), _pParent.ExecTimeUnitString);
                }
                
                return "";
            }
        }

        /// <summary>
        /// Same structure as FunctionExecTimeToolTip, applied to the minimum time.
        /// </summary>
        public string FunctionMinExecTimeToolTip
        {
            get
            {
                if (_eRangeType == tagRangeType.PRT_FUNCTION)
                {
                    if (_iFunctionCalls > 0)
                        return String.Format("Function was called {0} times - minimum execution time {1}{2}",
                                             _iFunctionCalls, _CPUMinFunctionExecTime.ToString("F"), _pParent.ExecTimeUnitString);
                    else
                        return String.Format("Minimum function execution time is greater than {0}{1}",
                                             _CPUMinFunctionExecTime.ToString("F"), _pParent.ExecTimeUnitString);
                }
                else if (_eRangeType == tagRangeType.PRT_SECTION)
                {
                    // section - we can't say if it start with exact call - add "more than" --> ">"
                    if (_iFunctionCalls > 0)
                        return String.Format("Functions of section were called {0} times -  minimum execution time {1}{2}",
                                             _iFunctionCalls, _CPUMinFunctionExecTime.ToString("F"), _pParent.ExecTimeUnitString);
                    else
                        return String.Format("Minimum function execution of functions in section were greater than {0}{1}",
                                             _CPUMinFunctionExecTime.ToString("F"), _pParent.ExecTimeUnitString);
                }

                return "";
            }
        }

        /// <summary>
        /// Same structure again for the maximum time; outside CFT trace the maximum is never
        /// fetched, so the text shows 0.
        /// </summary>
        public string FunctionMaxExecTimeToolTip
        {
            get
            {
                if (_eRangeType == tagRangeType.PRT_FUNCTION)
                {
                    if (_iFunctionCalls > 0)
                        return String.Format("Function was called {0} times - maximum execution time {1}{2}",
                                             _iFunctionCalls, _CPUMaxFunctionExecTime.ToString("F"), _pParent.ExecTimeUnitString);
                    else
                        return String.Format("Maximum function execution time is greater than {0}{1}",
                                             _CPUMaxFunctionExecTime.ToString("F"), _pParent.ExecTimeUnitString);
                }
                else if (_eRangeType == tagRangeType.PRT_SECTION)
                {
                    // section - we can't say if it start with exact call - add "more than" --> ">"
                    if (_iFunctionCalls > 0)
                        return String.Format("Functions of section were called {0} times -  maximum execution time {1}{2}",
                                             _iFunctionCalls, _CPUMaxFunctionExecTime.ToString("F"), _pParent.ExecTimeUnitString);
                    else
                        return String.Format("Maximum function execution of functions in section were greater than {0}{1}",
                                             _CPUMaxFunctionExecTime.ToString("F"), _pParent.ExecTimeUnitString);
                }

                return "";
            }
        }

        /// <summary>
        /// Builds one row for the report dialog, adds it to the list view and returns it so the
        /// caller can keep working with the added item.
        /// </summary>
        public System.Windows.Forms.ListViewItem FillRangeIntoReportDialogListView(System.Windows.Forms.ListView listView1)
        {
            string[] myListViewItemFields = null;
            // Under trace profiling, IP or CFT, there are ten fields; fields seven and eight show
            // min and max times under CFT, and hit count and hit percentage under plain trace.
            if(_pParent.IsTraceProfiling)
            {
                myListViewItemFields = new string[]
                        {
                            RangeName,
                            RangeType.ToString(),
                            RangeStartAddressString,
                            RangeLengthString,
                            FunctionCallsString,
                            FunctionExecTimeString,
                            _pParent.IsCFTTraceProfiling? MinFunctionExecTimeString : RangeHitsString,
                            _pParent.IsCFTTraceProfiling? MaxFunctionExecTimeString : HitsLabel,
                            CPUTimeString,
                            ExecLabel
                        };
            }
            else
            {
                // Non-trace profiling, such as IP polling, gets eight fields without call or
                // function time columns.
                myListViewItemFields = new string[]
                        {
                            RangeName,
                            RangeType.ToString(),
                            RangeStartAddressString,
                            RangeLengthString,
                            RangeHitsString,
                            HitsLabel,
                            CPUTimeString,
                            ExecLabel
                        };
            }

            System.Windows.Forms.ListViewItem LVItem = new System.Windows.Forms.ListViewItem(myListViewItemFields);
            // Tag points back to this entry so handlers working on the list view item can reach
            // its properties and ShowCodePosition.
            LVItem.Tag = this;

            listView1.Items.Add(LVItem);
            return LVItem; // we need reference for later processing
        }

        /// <summary>
        /// Fills the profiling entry of this range into the list view.
        /// </summary>
        /// <param name="listView1">List view that holds the rows/lines of all ranges.</param>
        public void FillRangeIntoListView(System.Windows.Forms.ListView listView1)
        {
            // Same field layout as FillRangeIntoReportDialogListView, except that the added item
            // is not returned.
            string[] myListViewItemFields = null; 
            if(_pParent.IsTraceProfiling)
            {
                myListViewItemFields = new string[]
                        {
                            RangeName,
                            RangeType.ToString(),
                            RangeStartAddressString,
                            RangeLengthString,
                            FunctionCallsString,
                            FunctionExecTimeString,
                            _pParent.IsCFTTraceProfiling? MinFunctionExecTimeString : RangeHitsString,
                            _pParent.IsCFTTraceProfiling? MaxFunctionExecTimeString : HitsLabel,
                            CPUTimeString,
                            ExecLabel
                        };
            }
            else
            {
                myListViewItemFields = new string[]
                        {
                            RangeName,
                            RangeType.ToString(),
                            RangeStartAddressString,
                            RangeLengthString,
                            RangeHitsString,
                            HitsLabel,
                            CPUTimeString,
                            ExecLabel
                        };
            }

            System.Windows.Forms.ListViewItem LVItem = new System.Windows.Forms.ListViewItem(myListViewItemFields);
            LVItem.Tag = this;
            listView1.Items.Add(LVItem);
        }
        /// <summary>
        /// Tooltips were fixed in the constructor, with their precision chosen from the hits
        /// percentage.
        /// </summary>
        public string FillExecTimeTooltip
        {
            get { return _ToolTipTextExecTime; }
        }

        public string FillHitsTooltip
        {
            get { return _ToolTipTextHits; }
        }
        // position view at start address and load it into active frame
        public void ShowCodePosition(ProfilingWindow ViewServer)
        {
            // Only functions and sections have a meaningful start address, the same rule
            // RangeStartAddressString uses; other ranges do nothing.
            if (tagRangeType.PRT_FUNCTION == _eRangeType
                || tagRangeType.PRT_SECTION == _eRangeType)
            {
                // Navigation goes through the view server passed in, which this entry does not
                // store.
                ViewServer.ShowCodePosition(_uiStartAddress, tagTypeOfProfCodePos.PROFCODEPOS_RANGE);
            }
        }
     }

    /// Redesign: This class denotes a single result from profiling Analyzer    
    [ComVisible(false)]
    public class ProfilingDataSet
    {
        /// <summary>
        /// These totals stay 0 or null when the result object does not offer
        /// IUDEProfilingResultObj.
        /// </summary>
        double _dblExecTime;                        // only valid on successful stopping of profiling
        int _iAllHits;                              // only valid on successful stopping of profiling
        int _iRangeCount;                           // only valid on successful stopping of profiling
        /// <summary>
        /// Held in display order, the reverse of the result object's range order.
        /// </summary>
        ProfilingDataSetEntry[] _entryArray;          // only valid on successful stopping of profiling
        DateTime _creationtime;                     // denote saving timstamp of trace analysis
        DateTime _traceStartTime;                   // Start time stamp of trace
        DateTime _traceStopTime;                    // stop time stamp of trace
        string _creationtimeString;                 // creation time as simple string
        string _traceStartTimeString;               // tracetime as simple string
        string _traceStopTimeString;                // stop time as simple string
        string _strApplicationPath;                 // from UDE
        double _PercentOfAssumedTimeStamps;         // from UDE
        /// <summary>
        /// This default survives only when the result object is missing; otherwise the profiling
        /// support's unit replaces it.
        /// </summary>
        string _strExecTimeUnitString = "ms";
        /// <summary>
        /// Stays UNKNOWN without a result object, so all three Is...Profiling flags are then false.
        /// </summary>
        tagTypeOfFunctionProfiling _typeOfProfiling 
            = tagTypeOfFunctionProfiling.TYPEOFFUNCPROF_UNKNOWN;
        /// <summary>
        /// Kept as object and cast on each use; ReleaseReferences hands it back and clears it.
        /// </summary>
        object _pProfilingResultObj;
        IUDEProfilingSupport _pProfilingBaseObj;
        /// <summary>
        /// constructor
        /// </summary>
        /// <param name="pProfilingBaseObj">profiling support interface providing the result object</param>
        /// <param name="typeOfProfiling">Type of profiling like Instruction Pointer Polling or Trace.</param>
        public ProfilingDataSet(IUDEProfilingSupport pProfilingBaseObj, tagTypeOfFunctionProfiling typeOfProfiling)
        {
            _pProfilingBaseObj = pProfilingBaseObj;
            // ResultObject is read once; the as-cast below leaves the set empty if the object does
            // not implement IUDEProfilingResultObj.
            _pProfilingResultObj = pProfilingBaseObj.ResultObject;
            IUDEProfilingResultObj myltpl = _pProfilingResultObj as IUDEProfilingResultObj;
            if (myltpl != null)
            {
                // Raises the result object's use count; ReleaseReferences holds the matching
                // decrement.
                myltpl.IncrementUseCnt();
                // Type, totals and unit are assigned before the entries are built because each
                // entry's constructor reads AllHits, ExecTime, the profiling type flags and
                // ExecTimeUnitString from this object.
                _typeOfProfiling = typeOfProfiling;
                _dblExecTime = myltpl.ExecutionTime;      // only valid on successful stopping of profiling
                _iAllHits = myltpl.AllHits;        // only valid on successful stopping of profiling
                _iRangeCount = myltpl.NoOfRanges;
                _creationtime = myltpl.StgGenerationTime;
                _traceStartTime = myltpl.TraceStartTime;
                _traceStopTime = myltpl.TraceStopTime;
                _strApplicationPath = pProfilingBaseObj.ApplicationPath;
                _strExecTimeUnitString = pProfilingBaseObj.ExecTimeMeasurementUnit;
                _PercentOfAssumedTimeStamps = myltpl.PercentOfAssumedTimeStamps;
                // Dates use the current culture's short date and long time patterns.
                _creationtimeString = String.Format("{0} {1}", 
                                                    _creationtime.ToShortDateString(), _creationtime.ToLongTimeString());
                _traceStartTimeString = String.Format("{0} {1}", 
                                                      _traceStartTime.ToShortDateString(), _traceStartTime.ToLongTimeString());
                _traceStopTimeString = String.Format("{0} {1}", 
                                                     _traceStopTime.ToShortDateString(), _traceStopTime.ToLongTimeString());
                _entryArray = new ProfilingDataSetEntry[_iRangeCount];
                // Entry i takes source index count-1-i, so with 3 ranges entries 0, 1, 2 read
                // source indices 2, 1, 0; Entry(int) and the list order use the reversed index.
                for (int i = 0; i < _iRangeCount; i++)
                {
                    // function profiling entries are reversed
                    // the oldest entry is on index 0 but the last entry is the oldest
                    _entryArray[i] = new ProfilingDataSetEntry(this, myltpl, _iRangeCount - 1 - i);
                }
            }
        }

        /// <summary>
        /// Lowers the use count, hands the object back to the profiling support, releases the
        /// runtime callable wrapper and drops both references; a second call finds
        /// _pProfilingBaseObj null and does nothing.
        /// </summary>
        public void ReleaseReferences()
        {
            if (_pProfilingBaseObj != null)
            {
                if (_pProfilingResultObj != null)
                {
                    IUDEProfilingResultObj myltpl = _pProfilingResultObj as IUDEProfilingResultObj;
                    if (myltpl != null)
                    {
                        myltpl.DecrementUseCnt();
                    }
                    _pProfilingBaseObj.ReleaseResultObject(_pProfilingResultObj);
                    // ReleaseComObject applies only to runtime callable wrappers, hence the
                    // IsComObject check.
                    if (Marshal.IsComObject(_pProfilingResultObj)) Marshal.ReleaseComObject(_pProfilingResultObj);
                    _pProfilingResultObj = null;
                }
                _pProfilingBaseObj = null;
            }
        }
        /// <summary>
        /// Returns null after ReleaseReferences or when the result object lacked the interface.
        /// </summary>
        public IUDEProfilingResultObj ProfilingResultObj
        {
            get
            {
                return _pProfilingResultObj as IUDEProfilingResultObj;
            }
        }
        /// get number of results
        public int RangeCount
        {
            get { return _iRangeCount; }
        }


        // get the name of rangeNames in one call
        public string [] ProfilingRangeNames()
        {
            string[] profilingRangeNames = new string[_iRangeCount];
            for (int i = 0; i < _entryArray.Length; i++)
            {
                profilingRangeNames[i] = _entryArray[i].RangeName;
            }
            return profilingRangeNames;  
        }

        /// get a new IndexOfResultEntry object from datapoint
        public ProfilingDataSetEntry EntryFromDataPoint(System.Windows.Forms.DataVisualization.Charting.DataPoint pt)
        {
            // Chart points are matched through their axis label, so this finds an entry only when
            // the label equals a range name exactly.
            String strRangeName = pt.AxisLabel;
            return Entry(strRangeName);
        }


        // get a new IndexOfResultEntry object from a range name
        public ProfilingDataSetEntry Entry(string strRangeName)
        { 
            // Linear, case-sensitive search; with duplicate names the first in display order wins,
            // and no match gives null.
            for (int i = 0; i < _iRangeCount; i++)
            {
                if (strRangeName == _entryArray[i].RangeName)
                    return _entryArray[i];
            } 
            return null;
        }

        // get a new IndexOfResultEntry object from index
        public ProfilingDataSetEntry Entry(int iIndex)
        { 
            // Index is in display order; an index out of range returns null instead of throwing.
            if (iIndex >= 0 && iIndex < _iRangeCount)
                return _entryArray[iIndex];
            
            return null;
        }
        //------------------------------------------------------------------------------------
        // only every needed property of data is inlined, others can be accessed from outside

        // exec time in UDE time format (ms)
        public double ExecTime
        {
            // Divisor for each entry's CPU time percentage, in ExecTimeUnitString units.
            get { return _dblExecTime; }
        }

        // hitcount of all results
        public int AllHits
        {
            // Divisor for each entry's hit percentage.
            get { return _iAllHits; }
        }

        public double PercentOfAssumedTimeStamps
        {
            get { return _PercentOfAssumedTimeStamps; }
        }

        public string CreationTimeString
        {
            get { return _creationtimeString; }
        }

        public string StartTimeString
        {
            get { return _traceStartTimeString; }
        }

        public string StopTimeString
        {
            get { return _traceStopTimeString; }
        }

        public string ApplicationPath
        {
            get { return _strApplicationPath; }
        }

        public string ExecTimeUnitString
        {
            get { return _strExecTimeUnitString; }
        }

        public bool IsIPPollProfiling
        {
            // The flags compare against the type given to the constructor, or UNKNOWN when no
            // result object was available.
            get { return tagTypeOfFunctionProfiling.TYPEOFFUNCPROF_IP_POLLING == _typeOfProfiling; }
        }

        public bool IsTraceProfiling
        {
            get
            {
                // True for both IP trace and CFT trace, so code that needs CFT-only data checks
                // IsCFTTraceProfiling first.
                return tagTypeOfFunctionProfiling.TYPEOFFUNCPROF_IP_TRACE == _typeOfProfiling
                       || tagTypeOfFunctionProfiling.TYPEOFFUNCPROF_CFT_TRACE == _typeOfProfiling;
            }
        }

        public bool IsCFTTraceProfiling
        {
            get { return tagTypeOfFunctionProfiling.TYPEOFFUNCPROF_CFT_TRACE == _typeOfProfiling; }
        }
   }

}
