/*
 * Holds the GUIDs and numeric command IDs that the command classes pass to IOleCommandTarget.Exec:
 * two command group GUIDs, the breakpoint edit-dialog IDs, the default execution option and the
 * symbol-server position commands.
 */
using System;

namespace IxmeVex
{
    /// <summary>
    /// Command group IDs and command IDs used by the UDEAccess layer
    /// </summary>
    public static class Constants
    {
        public static readonly Guid CLSID_UDESymbol = new Guid("e0319e26-5be6-4613-869f-e04b5d583179");
        public static readonly Guid OLECMDID_FVDEBUG_GROUPID = new Guid("692dbd81-4a3f-11d2-b2cd-00a02457bf0f");

        public static readonly uint CMDIDDBG_DATABP_EDITDLG = 907;
        public static readonly uint CMDIDDBG_CODEBP_EDITDLG = 908;

        /// <summary>
        /// Passed as the execution-option argument of Exec; zero asks the target to run the command
        /// with its default behaviour.
        /// </summary>
        public static readonly uint OLECMDEXECOPT_DODEFAULT = 0;

        public static readonly uint CMDIDSYMBSRV_SHOW_PROGRAMPOSITION = 18;
        public static readonly uint CMDIDSYMBSRV_USER_POS = 94;
    }
}
