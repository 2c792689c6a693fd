namespace IxmeVex.NetGUI
{
    //----------------------------------------------------------------------
    // Command IDs for OLE notifications from the UDE to the shell
    //----------------------------------------------------------------------
    public enum UDEOLECMDID
    {
        UDEOLECMDID_REFRESH_STATUS      = 40,
        UDEOLECMDID_PRINT_DIRECT        = 41,
        UDEOLECMDID_UPDATE_DEBUGGER_BARS= 42
    };
}
