/*
 * Relays code coverage notifications from UDELib to a TraceCoverageCtrl, and packages coverage
 * results for the consumers of those notifications. CodeCoverageEvents forwards each callback,
 * unchanged, to the control passed to its constructor. CodeCoverageSamplesAvailableArgs can be
 * built with only a range count, or from a coverage service, in which case it takes the service's
 * result object, reads its range count and wraps it in a CodeCoverageDataSet. When the args are no
 * longer needed, ReleaseReferences must be called so that the result object is freed by the parent
 * control's coverage service and the data set drops its references.
 */
using System;
using UDELib;

namespace UDETraceUseCasesViewServer
{
  [System.Runtime.InteropServices.ComVisible(false)]
  public class CodeCoverageEvents : UDELib._UDECodeCoverageEvents
  {
    protected TraceCoverageCtrl _TraceCtrl;

    public CodeCoverageEvents(TraceCoverageCtrl TraceCtrl)
    {
      _TraceCtrl = TraceCtrl;
    }

    public void NotifyCodeCoverageSamplesAvailable(Int32 lNoOfSamples, Boolean bFurtherDataFollow)
    {
      _TraceCtrl.InvokeNewCodeCoverageSamplesAvailable(lNoOfSamples, bFurtherDataFollow);
    }

    public void NotifyCodeCoverageHTMLReportAvailable(String wszHTMLReportFilePath)
    {
      _TraceCtrl.InvokeNotifyCodeCoverageHTMLReportAvailable(wszHTMLReportFilePath);
    }

    public void NotifyCodeCoverageSettingsChanged()
    {
      _TraceCtrl.NotifyCodeCoverageSettingsChanged();
    }
  }

  [System.Runtime.InteropServices.ComVisible(false)]
  public class CodeCoverageSamplesAvailableArgs : EventArgs
  {
    private CodeCoverageDataSet _CoverageDataSet;
    public Int32 _iNoOfRanges;
    public Boolean _bFurtherDataFollow;
    private TraceCoverageCtrl _ParentCtrl;
    private Object _CodeCoverageResultObj;

    public CodeCoverageSamplesAvailableArgs(Int32 iNoOfRanges, Boolean bFurtherDataFollow, TraceCoverageCtrl ParentCtrl)
    {
      _iNoOfRanges = iNoOfRanges;
      _bFurtherDataFollow = bFurtherDataFollow;
      _ParentCtrl = ParentCtrl;
    }

    /// <summary>
    /// The range count stays 0 if the service has no result object, or if that object does not
    /// implement ICodeCoverageResultObj. The data set is still built whenever the result object is
    /// non-null, even when the cast gave null.
    /// </summary>
    public CodeCoverageSamplesAvailableArgs(ICodeCoverageService pCoverageService, Boolean bFurtherDataFollow, TraceCoverageCtrl ParentCtrl)
    {
      _iNoOfRanges = 0;
      _bFurtherDataFollow = bFurtherDataFollow;
      _ParentCtrl = ParentCtrl;
      _CodeCoverageResultObj = pCoverageService.CodeCoverageResultObj;

      if (_CodeCoverageResultObj != null)
      {
        ICodeCoverageResultObj pIResultObj = _CodeCoverageResultObj as ICodeCoverageResultObj;
        if (pIResultObj != null)
        {
          _iNoOfRanges = pIResultObj.AvailableRanges;
        }
        _CoverageDataSet = new CodeCoverageDataSet(pCoverageService, pIResultObj, ParentCtrl);
      }
    }

    /// <summary>
    /// The result object is freed only if the parent control and its CodeCoverageService are both
    /// non-null at call time. The data set is released in every case where one was created.
    /// </summary>
    public void ReleaseReferences()
    {
      if (_ParentCtrl != null)
      {
        if (_CodeCoverageResultObj != null)
        {
          ICodeCoverageResultObj pIResultObj = _CodeCoverageResultObj as ICodeCoverageResultObj;

          // free the coverage result data from memory
          ICodeCoverageService pCoverageService = _ParentCtrl.CodeCoverageService;
          if (pCoverageService != null)
          {
            pCoverageService.FreeResultObject(_CodeCoverageResultObj);
          }
        }
      }
      
      if (_CoverageDataSet != null)
      {
        _CoverageDataSet.ReleaseReferences();
      }
    }

    /// <summary>
    /// Returns null for args built with the count-only constructor, or when the service had no
    /// result object.
    /// </summary>
    public CodeCoverageDataSet CoverageDataSet
    {
      get
      {
        if (_CoverageDataSet != null)
        {
          return _CoverageDataSet;
        }
        else
        {
          return null;
        }
      }
    }

    public Boolean FurtherDataFollow
    {
      get
      {
        return _bFurtherDataFollow;
      }
    }
  }

}
