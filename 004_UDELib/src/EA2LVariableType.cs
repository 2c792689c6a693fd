/*
 * Two variable kinds with implicit values: NumericType is 0 and EnumType is 1.
 */
namespace UDELib
{
    public enum EA2LVariableType
    {
        NumericType,
        EnumType
    }
}
