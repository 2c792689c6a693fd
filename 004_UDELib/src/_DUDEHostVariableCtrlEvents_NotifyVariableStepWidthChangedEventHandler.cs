/*
 * Types a handler for NotifyVariableStepWidthChanged, whose new step width arrives as a VARIANT
 * boxed into object.
 */
namespace UDELib
{
    using System.Runtime.InteropServices;

    [ComVisible(false)]
    public delegate void _DUDEHostVariableCtrlEvents_NotifyVariableStepWidthChangedEventHandler(int lTypeIndex, [MarshalAs(UnmanagedType.Struct)] object dwNewStepWidth);
}
