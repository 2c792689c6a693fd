/*
 * Names the standard OLE command IDs of the default command group, so command numbers can be
 * written by name.
 */
namespace IxmeVex.NetGUI
{
    //----------------------------------------------------------------------
    // Standard OLE command IDs (docobj.h) of the default command group
    //----------------------------------------------------------------------
    public enum OLECMDID
    {
        /// <summary>
        /// The values have gaps; casting a number with no member gives an unnamed enum value.
        /// </summary>
        OLECMDID_SAVEAS         = 4,
        OLECMDID_PRINT          = 6,
        OLECMDID_PRINTPREVIEW   = 7,
        OLECMDID_CUT            = 11,
        OLECMDID_COPY           = 12,
        OLECMDID_PASTE          = 13,
        OLECMDID_UNDO           = 15,
        OLECMDID_REDO           = 16,
        OLECMDID_SELECTALL      = 17
    };
}
