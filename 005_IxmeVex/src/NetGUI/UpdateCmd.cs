namespace IxmeVex.NetGUI
{
  /// <summary>
  /// State of a command, filled in by the handlers of OLECommandTarHndlBasicCmd.UpdateEvent
  /// </summary>
  public class UpdateCmd
  {
    private bool _bEnable;

    public bool Enable
    {
      get { return _bEnable; }
      set { _bEnable = value; }
    }
  }
}
