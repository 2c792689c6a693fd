using System;

using UDELib;

namespace IxmeVex.NetGUI
{
  public class DefOLECommandTarHndlBasicCmd : OLECommandTarHndlBasicCmd
  {
    
    public delegate void ExecCmdHandler(DefOLECommandTarHndlBasicCmd obj);
    public event  ExecCmdHandler          ExecCmd;

    public DefOLECommandTarHndlBasicCmd(OLECMDID eCmdId) : 
      base((uint)eCmdId)
    {
    }

    public override int ExecCommand
    (
      ref Object pvaIn,
      ref Object pvaOut
    )
    {
      // stand alone command with no parameters do not require parameters 
      if (pvaIn == null && pvaOut == null && ExecCmd != null)
      {
        ExecCmd(this);
        return 0;
      }
      return base.ExecCommand(ref pvaIn, ref pvaOut);
    }

    public override bool Enabled
    {
      get
      {
        switch (_DefCmdState)
        {
          case DefCmdState.DEF_STATE_DYNAMIC:
           /* not enabled if the update event is used or nobody handles the command
            */
            if (UpdateEventUsed || ExecCmd == null)
              return false;
            break;
          case DefCmdState.DEF_STATE_ENABLED:
            break;
          default: // all other state not enabled
            return false;
        }
        return true;  
      }
    }
  }
}
