using System;
using System.Collections.Generic;

using IxmeVex.NetViewSrv;

namespace IxmeVex.NetGUI
{
  /// <summary>
  /// A group of OLE commands (one command group GUID of IOleCommandTarget) of a view server
  /// </summary>
  public class OLECommandTarHndlGroup
  {
    public const uint OLECMDF_SUPPORTED = 1;
    public const uint OLECMDF_ENABLED = 2;

    private Guid _GroupId;
    private ViewSrvImpl _Owner;
    private Dictionary<uint, OLECommandTarHndlBasicCmd> _Commands = new Dictionary<uint, OLECommandTarHndlBasicCmd>();

    /// <summary>
    /// Group of the standard OLE commands (no group GUID)
    /// </summary>
    public OLECommandTarHndlGroup()
    {
      _GroupId = Guid.Empty;
    }

    public OLECommandTarHndlGroup(ViewSrvImpl owner, string strGroupGuid)
    {
      _Owner = owner;
      _GroupId = new Guid(strGroupGuid);
    }

    public Guid GroupId
    {
      get { return _GroupId; }
    }

    public ViewSrvImpl Owner
    {
      get { return _Owner; }
    }

    public void AddCommand(OLECommandTarHndlBasicCmd cmd)
    {
      _Commands[cmd.CmdId] = cmd;
    }

    public OLECommandTarHndlBasicCmd FindCommand(uint uiCmdId)
    {
      OLECommandTarHndlBasicCmd cmd;
      _Commands.TryGetValue(uiCmdId, out cmd);
      return cmd;
    }

    public int ExecCommand(uint uiCmdId, ref Object pvaIn, ref Object pvaOut)
    {
      OLECommandTarHndlBasicCmd cmd = FindCommand(uiCmdId);
      if (cmd == null)
        return OLECommandTarHndlBasicCmd.OLECMDERR_E_NOTSUPPORTED;
      return cmd.ExecCommand(ref pvaIn, ref pvaOut);
    }

    /// <summary>
    /// OLECMDF flags of a command: 0 if the group does not hold it
    /// </summary>
    public uint QueryCommandState(uint uiCmdId)
    {
      OLECommandTarHndlBasicCmd cmd = FindCommand(uiCmdId);
      if (cmd == null)
        return 0;
      return OLECMDF_SUPPORTED | (cmd.QueryEnabled() ? OLECMDF_ENABLED : 0);
    }
  }
}
