/*
 * Types a handler for NotifyVariableStepDirChanged, taking the type index and the new direction
 * flag.
 */
namespace UDELib
{
    using System.Runtime.InteropServices;

    [ComVisible(false)]
    public delegate void _DUDEHostVariableCtrlEvents_NotifyVariableStepDirChangedEventHandler(int lTypeIndex, bool bNewStepDir);
}
