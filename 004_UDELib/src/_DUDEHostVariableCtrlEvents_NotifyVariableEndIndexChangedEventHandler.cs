/*
 * Types a handler for NotifyVariableEndIndexChanged, whose new index arrives as a VARIANT boxed
 * into object.
 */
namespace UDELib
{
    using System.Runtime.InteropServices;

    [ComVisible(false)]
    public delegate void _DUDEHostVariableCtrlEvents_NotifyVariableEndIndexChangedEventHandler(int lTypeIndex, [MarshalAs(UnmanagedType.Struct)] object dwNewIndex);
}
