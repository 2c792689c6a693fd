/*
 * Defines four choices, numbered 0 to 3 in declaration order, with None last.
 */
namespace UDELib
{
    public enum LTQSELECT
    {
        LTQSELECT_Compact,
        LTQSELECT_Advanced,
        LTQSELECT_Custom,
        LTQSELECT_None
    }
}
