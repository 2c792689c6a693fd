/*
 * Sets the enabled state of the selected breakpoints in their debuggers, with the focused
 * breakpoint deciding the direction. CanExecute requires the focused item to be a Breakpoint.
 * Execute negates the focused item's Enabled value. It then collects every UdeBreakpointWrap in
 * the selection and its sub-breakpoints, and gives all of them that one value. A mixed selection
 * therefore ends up all enabled or all disabled.
 */
using System.Linq;
using System.Collections.Generic;

using BreakpointControl;
using BreakpointControl.Utils;
using UDELib;
using IxmeVex;
using IxmeVex.UI.Commands;

namespace BreakpointWin.Commands
{
    class ToggleEnableCommand : UdeCommand
    {
        protected BreakpointControl.BreakpointControl1 _view;

        public ToggleEnableCommand(BreakpointControl.BreakpointControl1 view)
        {
            _view = view;
        }


        public override bool CanExecute(object parameter)
        {
            bool enabled = false;
            Breakpoint bp = _view.FocusItem as Breakpoint;
            enabled = bp != null;
            base.setCanExecute(enabled);

            return enabled;
        }

        public override void Execute(object parameter)
        {
            Breakpoint focusItem = _view.FocusItem as Breakpoint;

            if (focusItem != null)
            {
                // Example: if the focused breakpoint is enabled, every selected one is disabled,
                // including those already disabled.
                bool enable = !focusItem.Enabled;

                HashSet<UdeBreakpointWrap> breakpoints = new HashSet<UdeBreakpointWrap>();
                // Only selected items change. The focused item decides the value but changes only
                // if it is also selected.
                foreach (Breakpoint bp in _view.SelectedItems.OfType<Breakpoint>())
                    addAll(bp, ref breakpoints);

                foreach (UdeBreakpointWrap bp in breakpoints)
                {
                    if (bp.debugger != null)
                    {
                        IBreakpointCont dbp = getBreakpoints(bp.debugger);
                        if (dbp != null)
                        {
                            try
                            {
                                // The new state is passed as 1 or 0, and a failure is swallowed so
                                // the other breakpoints are still set.
                                dbp.Enable(bp.Id, enable ? 1 : 0);
                            }
                            catch (System.Exception) { }
                        }
                    }
                }
            }
        }


        protected IBreakpointCont getBreakpoints(object debugger)
        {
            return UdeAccessUtils.getBreakpointCont(debugger);
        }

        protected void addAll(Breakpoint bp, ref HashSet<UdeBreakpointWrap> set)
        {
            // The exact type is compared, so subclasses are not added, though their
            // sub-breakpoints are still walked.
            if (bp.GetType() == typeof(UdeBreakpointWrap))
                set.Add(bp as UdeBreakpointWrap);
            if (bp.SubBreakpoints != null)
            {
                foreach (var subbp in bp.SubBreakpoints)
                    addAll(subbp, ref set);
            }
        }    
    }
}
