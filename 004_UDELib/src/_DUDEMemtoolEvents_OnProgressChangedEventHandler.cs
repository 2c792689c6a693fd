/*
 * Types a handler for OnProgressChanged, taking the progress as an input-only integer.
 */
namespace UDELib
{
    using System;
    using System.Runtime.InteropServices;

    [ComVisible(false)]
    public delegate void _DUDEMemtoolEvents_OnProgressChangedEventHandler([In] int Progress);
}
