/*
 * Wraps a ToolStrip so it can be an item in a checked list, which shows each item by calling
 * ToString; here that returns the strip's Text.
 */
using System.Windows.Forms;

namespace IxmeVex.Framework.Windows.Forms.General
{
    /// <summary>
    /// This class allows us to use a toolstrip as an item in the
    /// CheckedListControl.
    /// </summary>
    public class ToolstripCheckedListBoxMember
    {
        private ToolStrip _strip;

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="strip"></param>
        public ToolstripCheckedListBoxMember(ToolStrip strip)
        {
            _strip = strip;
        }
        /// <summary>
        /// Returns the wrapped toolstrip.
        /// </summary>
        public ToolStrip StripMember
        {
            get
            {
                return _strip;
            }
        }
        /// <summary>
        /// overridden so that it returns the text property of
        /// the toolstrip.
        /// </summary>
        /// <returns></returns>
        public override string ToString()
        {
            // The wrapped strip must not be null here, because Text is read from it without a
            // check.
            return _strip.Text;
        }

    }
}
