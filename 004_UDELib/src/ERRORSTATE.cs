/*
 * Severity levels in rising order: 0 no error, 1 warning, 2 error.
 */
namespace UDELib
{
    public enum ERRORSTATE
    {
        ERRORSTATE_NoErr,
        ERRORSTATE_Warning,
        ERRORSTATE_Error
    }
}
