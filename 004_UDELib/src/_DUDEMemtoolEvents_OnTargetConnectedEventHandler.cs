/*
 * Types a parameterless handler for the OnTargetConnected event of _DUDEMemtoolEvents.
 */
namespace UDELib
{
    using System.Runtime.InteropServices;

    [ComVisible(false)]
    public delegate void _DUDEMemtoolEvents_OnTargetConnectedEventHandler();
}
