/*
 * Removes the breakpoints selected in the breakpoint view from the debuggers that own them.
 * Execute gathers every UdeBreakpointWrap in the selection and its nested sub-breakpoints into a
 * set. It then asks each wrapper's debugger container to remove it by Id. CanExecute enables the
 * command only while something is selected.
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
    internal class RemoveCommand : UdeCommand
    {
        protected BreakpointControl.BreakpointControl1 _view;

        public RemoveCommand(BreakpointControl.BreakpointControl1 view)
        {
            _view = view;
        }


        public override bool CanExecute(object parameter)
        {
            // The state is stored through setCanExecute as well as returned.
            bool enabled = _view.SelectedItems.Count > 0;
            base.setCanExecute(enabled);

            return enabled;
        }        

        public override void Execute(object parameter)
        {
            // The set stops a breakpoint that is selected both directly and through its parent
            // from being removed twice.
            HashSet<UdeBreakpointWrap> breakpoints = new HashSet<UdeBreakpointWrap>();
            foreach (Breakpoint bp in _view.SelectedItems.OfType<Breakpoint>())
                addAll(bp, ref breakpoints);

            foreach (UdeBreakpointWrap bp in breakpoints)
            {
                // Wrappers without a debugger are skipped. A failing Remove is swallowed so the
                // remaining breakpoints are still tried.
                if (bp.debugger != null)
                {
                    IBreakpointCont breakpoints1 = getBreakpoints(bp.debugger);
                    if (breakpoints1 != null)
                    {
                        try
                        {
                            breakpoints1.Remove(bp.Id);
                        }
                        catch (System.Exception) { }
                    }
                }
            }
        }


        public void cleanup()
        {
        }


        protected IBreakpointCont getBreakpoints(object debugger)
        {
            return UdeAccessUtils.getBreakpointCont(debugger);
        }

        protected void addAll(Breakpoint bp, ref HashSet<UdeBreakpointWrap> set)
        {
            // The exact type is compared, so a subclass of UdeBreakpointWrap is not added, though
            // its children are still walked.
            if (bp.GetType() == typeof(UdeBreakpointWrap))
                set.Add(bp as UdeBreakpointWrap);
            if (bp.SubBreakpoints != null)
            {
                foreach(var subbp in bp.SubBreakpoints)
                    addAll(subbp, ref set);
            }
        }    
    }
}
