/*
 * Swaps in a temporary cursor for a using block. The constructor saves Cursor.Current, and
 * optionally the control's own Cursor, before setting both, and Dispose puts the saved values
 * back.
 */
using System;
using System.Windows.Forms;

namespace IxmeVex.Framework.Windows.Forms.General
{
    public class SetCursor : IDisposable
    {
        private Cursor _cursor;
        private Cursor _oldCursor;
        private Cursor _oldControlCursor;
        private Control _control;

        public SetCursor(Cursor cursor)
        {
            _cursor = cursor;
            _oldCursor = Cursor.Current;
            Cursor.Current = cursor;
        }

        public SetCursor(Control control, Cursor cursor)
            : this(cursor)
        {
            _control = control;
            _oldControlCursor = control.Cursor;
            _control.Cursor = cursor;
        }

        public Cursor Cursor
        {
            get
            {
                return _cursor;
            }
        }

        public void Dispose()
        {
            // Only the control constructor sets _control, so the one-argument form restores only
            // Cursor.Current.
            if (_control != null)
                _control.Cursor = _oldControlCursor;
            Cursor.Current = _oldCursor;
        }
    }
}
