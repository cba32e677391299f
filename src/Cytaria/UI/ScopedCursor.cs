/*
 * Sets Cursor.Current for a using block and puts back the previous cursor on Dispose.
 */
using System;
using System.Windows.Forms;

namespace Cytaria.UI
{
    public class ScopedCursor : IDisposable
    {
        readonly Cursor current;
        public ScopedCursor(Cursor new_cursor)
        {
            // Read before the swap, so nested scopes restore correctly when disposed innermost
            // first.
            current = System.Windows.Forms.Cursor.Current;
            System.Windows.Forms.Cursor.Current = new_cursor;
        }

        ~ScopedCursor()
        {
        }

        public void Dispose()
        {
            System.Windows.Forms.Cursor.Current = current;
        }
    }


}
