/*
 * Types a handler for OnUpdateProgress, taking the progress as an input-only integer.
 */
namespace UDELib
{
    using System;
    using System.Runtime.InteropServices;

    [ComVisible(false)]
    public delegate void _DUDEMemtoolWorkerEvents_OnUpdateProgressEventHandler([In] int Progress);
}
