using System;

namespace IxmeVex.NetGUI
{
  /// <summary>
  /// One command of an OLE command group (IOleCommandTarget): executes through ExecEvent and
  /// reports its state through UpdateEvent.
  /// </summary>
  public class OLECommandTarHndlBasicCmd
  {
    public const int S_OK = 0;
    public const int OLECMDERR_E_NOTSUPPORTED = unchecked((int)0x80040100);

    public delegate void ExecEventHandler(OLECommandTarHndlBasicCmd obj, ref Object pvaIn, ref Object pvaOut);
    public delegate void UpdateEventHandler(OLECommandTarHndlBasicCmd obj, UpdateCmd updCmd);

    public event ExecEventHandler   ExecEvent;
    public event UpdateEventHandler UpdateEvent;

    private uint _uiCmdId;
    protected DefCmdState _DefCmdState = DefCmdState.DEF_STATE_DYNAMIC;

    public OLECommandTarHndlBasicCmd(uint uiCmdId)
    {
      _uiCmdId = uiCmdId;
    }

    public uint CmdId
    {
      get { return _uiCmdId; }
    }

    /// <summary>
    /// true, if somebody decides the state of the command through the update event
    /// </summary>
    public bool UpdateEventUsed
    {
      get { return UpdateEvent != null; }
    }

    public virtual int ExecCommand(ref Object pvaIn, ref Object pvaOut)
    {
      if (ExecEvent == null)
        return OLECMDERR_E_NOTSUPPORTED;
      ExecEvent(this, ref pvaIn, ref pvaOut);
      return S_OK;
    }

    public virtual bool Enabled
    {
      get { return ExecEvent != null; }
    }

    /// <summary>
    /// Current state: asks the update event if it is used, else the Enabled property
    /// </summary>
    public bool QueryEnabled()
    {
      if (UpdateEvent != null)
      {
        UpdateCmd updCmd = new UpdateCmd();
        UpdateEvent(this, updCmd);
        return updCmd.Enable;
      }
      return Enabled;
    }
  }
}
