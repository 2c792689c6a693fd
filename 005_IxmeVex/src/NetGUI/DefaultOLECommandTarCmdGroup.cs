/*
 * Builds a fixed set of ten edit, print and save command handlers, registers each with the base
 * group through AddCommand in the constructor, and exposes each through a read-only property so
 * callers can subscribe to its ExecCmd event. Each private field is assigned once, in the
 * constructor, and nothing in this class replaces it. A handler attached through a property
 * therefore stays connected to the same instance the group registered.
 */
using UDELib;

namespace IxmeVex.NetGUI
{
  public class DefaultOLECommandTarCmdGroup : OLECommandTarHndlGroup 
  {
    public DefaultOLECommandTarCmdGroup()
    {
      // Assigning inside the AddCommand argument keeps the field and the registered command the
      // same object, so subscriptions made later through the properties reach the registered
      // instance.
      AddCommand(_OleCmdCut = new DefOLECommandTarHndlBasicCmd(OLECMDID.OLECMDID_CUT));
      AddCommand(_OleCmdCopy = new DefOLECommandTarHndlBasicCmd(OLECMDID.OLECMDID_COPY));
      AddCommand(_OleCmdPaste = new DefOLECommandTarHndlBasicCmd(OLECMDID.OLECMDID_PASTE));
      AddCommand(_OleCmdSelectAll = new DefOLECommandTarHndlBasicCmd(OLECMDID.OLECMDID_SELECTALL));
      AddCommand(_OleCmdUndo = new DefOLECommandTarHndlBasicCmd(OLECMDID.OLECMDID_UNDO));
      AddCommand(_OleCmdRedo = new DefOLECommandTarHndlBasicCmd(OLECMDID.OLECMDID_REDO));
      AddCommand(_OleCmdPrint = new DefOLECommandTarHndlBasicCmd(OLECMDID.OLECMDID_PRINT));
      // The UDEOLECMDID value is cast to OLECMDID because the handler constructor accepts only
      // OLECMDID. That constructor then casts it to uint for the base command id.
      AddCommand(_OleCmdPrintDirect = new DefOLECommandTarHndlBasicCmd((OLECMDID)UDEOLECMDID.UDEOLECMDID_PRINT_DIRECT));
      AddCommand(_OleCmdPrintPreview = new DefOLECommandTarHndlBasicCmd(OLECMDID.OLECMDID_PRINTPREVIEW));
      AddCommand(_OleCmdSaveAs = new DefOLECommandTarHndlBasicCmd(OLECMDID.OLECMDID_SAVEAS));
    }

    /// <summary>
    /// Attach a handler to ExecCmd on the returned command to make it run. A command in the dynamic
    /// default state with no ExecCmd subscriber is not reported as enabled.
    /// </summary>
    public DefOLECommandTarHndlBasicCmd CmdCut
    { get { return (_OleCmdCut); }  }
    public DefOLECommandTarHndlBasicCmd CmdCopy
    { get { return (_OleCmdCopy); }   }
    public DefOLECommandTarHndlBasicCmd CmdPaste
    { get { return (_OleCmdPaste); }   }
    public DefOLECommandTarHndlBasicCmd CmdSelectAll
    { get { return (_OleCmdSelectAll); }   }
    public DefOLECommandTarHndlBasicCmd CmdUndo
    { get { return (_OleCmdUndo); }   }
    public DefOLECommandTarHndlBasicCmd CmdRedo
    { get { return (_OleCmdRedo); }   }

    public DefOLECommandTarHndlBasicCmd CmdPrint
    { get { return (_OleCmdPrint); }  }
    public DefOLECommandTarHndlBasicCmd PrintDirect
    { get { return (_OleCmdPrintDirect); }  }
    public DefOLECommandTarHndlBasicCmd PrintPreview
    { get { return (_OleCmdPrintPreview); }  }
    public DefOLECommandTarHndlBasicCmd CmdSaveAs
    { get { return (_OleCmdSaveAs); }   }


    private DefOLECommandTarHndlBasicCmd _OleCmdCut;
    private DefOLECommandTarHndlBasicCmd _OleCmdCopy;
    private DefOLECommandTarHndlBasicCmd _OleCmdPaste;
    private DefOLECommandTarHndlBasicCmd _OleCmdSelectAll;
    private DefOLECommandTarHndlBasicCmd _OleCmdUndo;
    private DefOLECommandTarHndlBasicCmd _OleCmdRedo;

    private DefOLECommandTarHndlBasicCmd _OleCmdPrint;
    private DefOLECommandTarHndlBasicCmd _OleCmdPrintDirect;
    private DefOLECommandTarHndlBasicCmd _OleCmdPrintPreview;
    private DefOLECommandTarHndlBasicCmd _OleCmdSaveAs;

	}
}
