using BreakpointControl;

namespace BreakpointWin.Ude
{
    class BreakpointDatabinding
    {

        public static void updateBreakpoint(UDELib.IUDEBreakpoint udeBreakpoint, Breakpoint breakpoint)
        {
            breakpoint.Label = udeBreakpoint.GetLabel();
            switch (udeBreakpoint.GetType())
            {
                case UDELib.tagBREAKPOINTTYPE.BREAKPOINT_TYPE_CODE:
                    breakpoint.Type = Breakpoint.BreakpointType.code;
                    break;
                case UDELib.tagBREAKPOINTTYPE.BREAKPOINT_TYPE_DATA:
                    breakpoint.Type = Breakpoint.BreakpointType.data;
                    break;
            }

            breakpoint.MultiCore = udeBreakpoint.GetMultiCore();

            switch (udeBreakpoint.GetState())
            {
                case UDELib.tagBREAKPOINTSTATE.BREAKPOINT_STATE_IDLE:
                    breakpoint.State = Breakpoint.BreakpointState.idle;
                    break;
                case UDELib.tagBREAKPOINTSTATE.BREAKPOINT_STATE_INVALID:
                    breakpoint.State = Breakpoint.BreakpointState.invalid;
                    break;
                case UDELib.tagBREAKPOINTSTATE.BREAKPOINT_STATE_NOTVALIDATEABLE:
                    breakpoint.State = Breakpoint.BreakpointState.notValidatable;
                    break;
                case UDELib.tagBREAKPOINTSTATE.BREAKPOINT_STATE_VALIDATED_YES:
                    breakpoint.State = Breakpoint.BreakpointState.valid;
                    break;
                case UDELib.tagBREAKPOINTSTATE.BREAKPOINT_STATE_VALIDATED_NO:
                    breakpoint.State = Breakpoint.BreakpointState.notValid;
                    break;
            }

            var enabled = udeBreakpoint.Enabled;
            if (!enabled && breakpoint.State != Breakpoint.BreakpointState.idle)
            {
                enabled = true;
            }

            breakpoint.Enabled = enabled;
        } // updateBreakpoint

        public static void updateBreakpointGroup(Breakpoint group)
        {
            var enabled = true;
            var state = Breakpoint.BreakpointState.notValid;
            foreach (var bp in group.SubBreakpoints)
            {
                enabled &= bp.Enabled;
                var bpState = bp.State;
                if (bpState != Breakpoint.BreakpointState.notValid)
                {
                    state = Breakpoint.BreakpointState.idle;
                }
            }

            group.Enabled = enabled;
            group.State = state;
        }
    }
}
