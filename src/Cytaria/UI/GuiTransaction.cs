/*
 * Runs the stored function through Manager.Instance.Invoke, keeps its result in a field, and
 * returns that result cast to T.
 */
using System;

namespace Cytaria.UI
{
    public class GuiTransaction<T>
    {
        private Func<T> f;
        private object r;

        public GuiTransaction(Func<T> f)
        {
            this.f=f;
        }

        public T Exec()
        {
            Manager.Instance.Invoke(new System.Windows.Forms.MethodInvoker(delegate()
            {
                r=f.Invoke();
            }));

            return (T)r;
        }
    }
}
