/*
 * Two disposable scopes pair a Windows Forms suspend call with its matching resume, one for a
 * control's layout and one for a list view's redraw; a null control makes either a no-op.
 */
using System;
using System.Windows.Forms;

namespace Cytaria.UI
{
    public class ScopedSuspendLayout : IDisposable
    {
        readonly Control ctrl;

        public ScopedSuspendLayout(Control d)
        {
            ctrl = d;
            ctrl?.SuspendLayout();
        }

        ~ScopedSuspendLayout()
        {
        }

        public void Dispose()
        {
            ctrl?.ResumeLayout();
        }

    }


    public class ScopedSusped_ListViewUpdate : IDisposable
    {
        readonly ListView listview;

        public ScopedSusped_ListViewUpdate(ListView list)
        {
            listview = list;
            // Redraw stays off until Dispose calls EndUpdate.
            listview?.BeginUpdate();
        }

        ~ScopedSusped_ListViewUpdate()
        {
        }

        public void Dispose()
        {
            listview?.EndUpdate();
        }

    }
}
