/*
 * Types a handler for SetModified, taking the same signed byte flag as the interface method.
 */
namespace UDELib
{
    using System.Runtime.InteropServices;

    [ComVisible(false)]
    public delegate void _DUDEMcdsConfigWinEvents_SetModifiedEventHandler(sbyte ModifiedFlag);
}
