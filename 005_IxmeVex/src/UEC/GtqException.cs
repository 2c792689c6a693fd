using System;

namespace IxmeVex.UEC
{
    /// <summary>
    /// Error reported by the GTQ configuration server (its GetErrorMsg text).
    /// </summary>
    public class GtqException : Exception
    {
        public GtqException(string message)
            : base(message)
        {
        }
    }

    /// <summary>
    /// Mode of IGtqConfigBlockCont.Move: where the moved block goes relative to the given block.
    /// </summary>
    public enum eMovePos : uint
    {
        BEFORE_BLOCK = 0,
        AFTER_BLOCK = 1,
        ADD_ON_NEW_PARENT = 2,
    }
}
