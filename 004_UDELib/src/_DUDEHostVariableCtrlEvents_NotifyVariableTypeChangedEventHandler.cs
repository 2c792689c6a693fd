/*
 * Types a handler for NotifyVariableTypeChanged, taking the type index and the new type as an
 * unsigned integer.
 */
namespace UDELib
{
    using System.Runtime.InteropServices;

    [ComVisible(false)]
    public delegate void _DUDEHostVariableCtrlEvents_NotifyVariableTypeChangedEventHandler(int lTypeIndex, uint dwNewType);
}
