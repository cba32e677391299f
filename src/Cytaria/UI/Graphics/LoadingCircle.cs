using System;
using System.Windows.Forms;

namespace Cytaria.UI.Graphics
{
    /// <summary>
    /// Shows that a control is busy loading (the wait cursor over it) until disposed:
    /// <c>using (new LoadingCircle(list)) { ...fill list... }</c>.
    /// </summary>
    public class LoadingCircle : IDisposable
    {
        private readonly Control control;
        private readonly bool useWaitCursor;
        private readonly Cursor cursor;

        public LoadingCircle(Control control)
        {
            this.control = control;
            useWaitCursor = control.UseWaitCursor;
            cursor = Cursor.Current;
            control.UseWaitCursor = true;
            Cursor.Current = Cursors.WaitCursor;
        }

        public void Dispose()
        {
            control.UseWaitCursor = useWaitCursor;
            Cursor.Current = cursor;
        }
    }
}
