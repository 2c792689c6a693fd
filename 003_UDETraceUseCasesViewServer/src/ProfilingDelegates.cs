namespace UDETraceUseCasesViewServer
{
    /// <summary>
    /// New profiling data or settings (ProfilingWindow.ProfilingEvent)
    /// </summary>
    public delegate void ProfilingEventHandler(object sender, ProfilingStateEventsArgs e);

    /// <summary>
    /// A profiling source was attached (ProfilingWindow.ProfilingSourceAvailableEvent)
    /// </summary>
    public delegate void ProfilingSourceAvailableEventHandler();

    /// <summary>
    /// Trace use-case collection settings were changed
    /// </summary>
    public delegate void TraceUseCaseCollectionSettingsChangedEventHandler();

    /// <summary>
    /// Trace use-case setup was disconnected
    /// </summary>
    public delegate void TraceUseCaseSetupDisconnectEventHandler();

    /// <summary>
    /// Trace use-case parameter view has to be closed
    /// </summary>
    public delegate void TraceUseCaseCloseParameterViewEventHandler();

    /// <summary>
    /// Trace use-case configuration block content was changed
    /// </summary>
    public delegate void TraceUseCaseConfigBlockRefreshEventHandler(string strCfgBlockname, uint uiCfgBlockIndex);
}
