/*
 * Two WPF commands for a breakpoint list offer and run commands from IxmeVex for the breakpoint
 * in a UdeBreakpointWrap. When CanExecute gets a non-null parameter, it disposes the previous
 * inner command, fetches the breakpoint through the wrap's debugger and Id, builds a new inner
 * command and asks that command whether it can run. The answer is cached, and CanExecuteChanged
 * fires only when the answer flips. Execute forwards to the inner command built by the latest
 * CanExecute, so CanExecute must run first.
 */
using System;
using System.Runtime.InteropServices;
using System.Windows;
using System.Windows.Forms;
using System.Windows.Input;
using System.Windows.Threading;
using BreakpointWin.Config;
using UDELib;
using IxmeVex;
using WpfCommands = System.Windows.Input;

namespace BreakpointWin.Commands {
  class EditCommand : WpfCommands.ICommand {
    bool _cachedCanExecte;

    public event EventHandler CanExecuteChanged;

    public bool CanExecute(object parameter) {
      // With a null parameter, the last cached answer is returned without querying again.
      bool res = _cachedCanExecte;
      if(parameter != null) {
        res = false;
        // Disposing first means only one inner command is alive at a time.
        cleanup();
        UdeBreakpointWrap breakWrap = parameter as UdeBreakpointWrap;
        if(null != breakWrap && null != breakWrap.debugger) {
          IUDEBreakpoint breakpoint = breakWrap.debugger.getBreakpoint(breakWrap.Id);
          _wrappedCommand = new IxmeVex.UI.Commands.EditBreakpointCommand();
          res = _wrappedCommand.CanExecute(breakpoint);
        }

        // For example, if the cached value is false and res is true, the event fires once, and
        // later true results stay silent.
        if(res != _cachedCanExecte) {
          _cachedCanExecte = res;
          if(CanExecuteChanged != null) {
            CanExecuteChanged(this, null);
          }          
        }
      }    

      return res;
    }

    /// <summary>
    /// The raw parameter is passed through the ICommand interface to the inner command.
    /// </summary>
    public void Execute(object parameter) {
      ((WpfCommands.ICommand)_wrappedCommand).Execute(parameter);
    }

    public void cleanup() {
      if(null != _wrappedCommand) {
        _wrappedCommand.Dispose();
        _wrappedCommand = null;
      }
    }

    IxmeVex.UI.Commands.EditBreakpointCommand _wrappedCommand;
  }

  [ComVisible(false)]
  public class ShowCodeCommand : ICommand {
    public event EventHandler CanExecuteChanged;

    public bool CanExecute(object parameter) {
      bool res = _cachedCanExecte;
      if(parameter != null) {
        res = false;
        cleanup();
        UdeBreakpointWrap breakWrap = parameter as UdeBreakpointWrap;
        // Only BP_CODE breakpoints go on to the address lookup, and every other type leaves res
        // false.
        if(null != breakWrap && null != breakWrap.debugger && BreakpointControl.Breakpoint.BreakpointType.Code == breakWrap.Type) {
          IUDEBreakpoint breakpoint = breakWrap.debugger.getBreakpoint(breakWrap.Id);
          if(null != breakpoint) {
            try {
              // The address is boxed as an object so the COM call can fill it by ref, and it
              // starts at UInt64.MaxValue.
              object addr = UInt64.MaxValue;              
              breakpoint.GetAddress(ref addr);
              _wrappedCommand = new IxmeVex.UI.Commands.ShowCodeCommand(breakWrap.debugger);
              res = _wrappedCommand.CanExecute(addr);
              if(res) {
                _address = (UInt64)addr;
              }
            } catch(Exception) {
            }
            // The COM reference is released whether or not the address lookup threw.
            if (Marshal.IsComObject(breakpoint)) Marshal.ReleaseComObject(breakpoint);
          }
        }

        if(res != _cachedCanExecte) {
          _cachedCanExecte = res;
          CanExecuteChanged?.Invoke(this, null);
        }
      }

      return res;
    }

    public void Execute(object parameter) {
      // The stored address is used, and Execute's own parameter is ignored.
      _wrappedCommand.Execute(_address);
    }

    public void cleanup() {
      if(null != _wrappedCommand) {
        _wrappedCommand.Dispose();
        _wrappedCommand = null;
      }
    }

    IxmeVex.UI.Commands.ShowCodeCommand _wrappedCommand;
    /// <summary>
    /// This stays at UInt64.MaxValue until the inner command accepts an address.
    /// </summary>
    UInt64 _address = UInt64.MaxValue;
    bool _cachedCanExecte;
  }
}
