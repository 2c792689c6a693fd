/*
 * Defines restriction levels with the values 0, 1 and 3; no member equals 2.
 */
namespace UDELib
{
    public enum LIBRESTRICT
    {
        LIBRESTRICT_None,
        LIBRESTRICT_NoCustom,
        LIBRESTRICT_DefaultOnly = 3
    }
}
