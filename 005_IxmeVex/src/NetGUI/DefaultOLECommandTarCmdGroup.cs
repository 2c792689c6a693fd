using UDELib;

namespace IxmeVex.NetGUI
{
  public class DefaultOLECommandTarCmdGroup : OLECommandTarHndlGroup 
  {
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
