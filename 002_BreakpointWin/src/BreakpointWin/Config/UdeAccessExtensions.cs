using UDELib;
using IxmeVex;

namespace BreakpointWin.Config
{
    /// <summary>
    /// UdeAccessUtils of IxmeVex, called on the debugger object.
    /// </summary>
    static class UdeAccessExtensions
    {
        public static IUDEBreakpoint getBreakpoint(this object debugger, uint id)
        {
            return UdeAccessUtils.getBreakpoint(debugger, id);
        }
    }
}
