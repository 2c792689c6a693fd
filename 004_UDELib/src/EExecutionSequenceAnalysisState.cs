/*
 * Seven sequential states numbered from 0 (StateCreated) to 6 (StateFailed).
 */
namespace UDELib
{
    public enum EExecutionSequenceAnalysisState
    {
        StateCreated,
        StateInitialized,
        StateStarting,
        StateRunning,
        StateCanceled,
        StateFinished,
        StateFailed
    }
}
