/*
 * The nonzero values are separate bits and can be OR-ed together, for example 1|2 = 3 for both
 * exclusions. There is no [Flags] attribute, and 0x10 is unused.
 */
namespace UDELib
{
    public enum EUDECGCounterQualifier
    {
        EUDECGCounterQualifier_PLAIN,
        EUDECGCounterQualifier_EXCLUDE_SUBFUNCTIONS = 1,
        EUDECGCounterQualifier_EXCLUDE_INTERRUPTS = 2,
        EUDECGCounterQualifier_PERCENT = 4,
        EUDECGCounterQualifier_STATISTICS = 8,
        EUDECGCounterQualifier_SUM = 0x20
    }
}
