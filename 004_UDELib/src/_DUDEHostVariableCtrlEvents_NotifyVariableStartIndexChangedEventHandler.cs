/*
 * Types a handler for NotifyVariableStartIndexChanged, taking the type index and the new index
 * marshaled as a VARIANT.
 */
namespace UDELib
{
    using System.Runtime.InteropServices;

    [ComVisible(false)]
    public delegate void _DUDEHostVariableCtrlEvents_NotifyVariableStartIndexChangedEventHandler(int lTypeIndex, [MarshalAs(UnmanagedType.Struct)] object dwNewIndex);
}
