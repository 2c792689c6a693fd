namespace UDETraceUseCasesViewServer
{
  /// <summary>
  /// New code coverage samples (TraceCoverageCtrl.CodeCoverageSamplesAvailable)
  /// </summary>
  public delegate void CodeCoverageSamplesAvailableEventHandler(object sender, CodeCoverageSamplesAvailableArgs e);

  /// <summary>
  /// Trace use-case collection settings were changed (coverage window)
  /// </summary>
  public delegate void CoverageTraceUseCaseCollectionSettingsChangedEventHandler();

  /// <summary>
  /// Trace use-case setup was disconnected (coverage window)
  /// </summary>
  public delegate void CoverageTraceUseCaseSetupDisconnectEventHandler();

  /// <summary>
  /// Trace use-case parameter view has to be closed (coverage window)
  /// </summary>
  public delegate void CoverageTraceUseCaseCloseParameterViewEventHandler();

  /// <summary>
  /// Trace use-case configuration block content was changed (coverage window)
  /// </summary>
  public delegate void CoverageTraceUseCaseConfigBlockRefreshEventHandler(string strCfgBlockname, uint uiCfgBlockIndex);
}
