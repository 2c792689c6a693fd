/*
 * Copies a UDE breakpoint's label, type, multi-core flag, state and enabled flag into a model
 * item, and derives a group's Enabled and State from its members.
 */
using BreakpointControl;

namespace BreakpointWin.Ude
{
    class BreakpointDatabinding
    {

        /// <summary>
        /// Enum values that are not listed leave the previous Type or State unchanged. A breakpoint
        /// reported as not enabled still shows as enabled unless its state is Disabled; for
        /// example, Enabled false with state noSymbol gives true.
        /// </summary>
        public static void updateBreakpoint(UDELib.IUDEBreakpoint udeBreakpoint, Breakpoint breakpoint)
        {
            breakpoint.Label = udeBreakpoint.GetLabel();
            switch (udeBreakpoint.GetType())
            {
                case UDELib.tagBREAKPOINTTYPE.BREAKPOINTTYPE_Code:
                    breakpoint.Type = Breakpoint.BreakpointType.Code;
                    break;
                case UDELib.tagBREAKPOINTTYPE.BREAKPOINTTYPE_Data:
                    breakpoint.Type = Breakpoint.BreakpointType.Data;
                    break;
            }

            breakpoint.MultiCore = udeBreakpoint.GetMultiCore();

            switch (udeBreakpoint.GetState())
            {
                case UDELib.tagBREAKPOINTSTATE.BREAKPOINTSTATE_disable:
                    breakpoint.State = Breakpoint.BreakpointState.Disabled;
                    break;
                case UDELib.tagBREAKPOINTSTATE.BREAKPOINTSTATE_noTarget:
                    breakpoint.State = Breakpoint.BreakpointState.noTarget;
                    break;
                case UDELib.tagBREAKPOINTSTATE.BREAKPOINTSTATE_noSymbol:
                    breakpoint.State = Breakpoint.BreakpointState.noSymbol;
                    break;
                case UDELib.tagBREAKPOINTSTATE.BREAKPOINTSTATE_set:
                    breakpoint.State = Breakpoint.BreakpointState.Set;
                    break;
                case UDELib.tagBREAKPOINTSTATE.BREAKPOINTSTATE_noResource:
                    breakpoint.State = Breakpoint.BreakpointState.noResource;
                    break;
            }

            var enabled = udeBreakpoint.Enabled;
            if (!enabled && breakpoint.State != Breakpoint.BreakpointState.Disabled)
            {
                enabled = true;
            }

            breakpoint.Enabled = enabled;
        } // updateBreakpoint

        /// <summary>
        /// A group is enabled only when every member is. Its state stays noResource only when every
        /// member is noResource; otherwise it becomes Disabled. Members in states Set and
        /// noResource give Disabled, and an empty group gives enabled with noResource.
        /// </summary>
        public static void updateBreakpointGroup(Breakpoint group)
        {
            var enabled = true;
            var state = Breakpoint.BreakpointState.noResource;
            foreach (var bp in group.SubBreakpoints)
            {
                enabled &= bp.Enabled;
                var bpState = bp.State;
                if (bpState != Breakpoint.BreakpointState.noResource)
                {
                    state = Breakpoint.BreakpointState.Disabled;
                }
            }

            group.Enabled = enabled;
            group.State = state;
        }
    }
}
