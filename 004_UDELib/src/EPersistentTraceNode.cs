/*
 * Tells a trace node from a folder node; the values are 0 and 1.
 */
namespace UDELib
{
    public enum EPersistentTraceNode
    {
        EPersistentTrace,
        EPersistentFolder
    }
}
