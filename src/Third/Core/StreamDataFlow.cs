namespace Third.Core
{

    public partial class StreamDataFlow : Third.Common.IDisposed, System.IDisposable
    {

        private object m_gcLockObject;

        private bool m_disposed;

        private unsafe global::ICHalStreamDataFlow* m_pStreamDataFlow;

        ~StreamDataFlow()
        {
            this.Dispose(false);
        }

        private void DisposeManaged()
        {
            // ReleaseNativeStreamDataFlow and the flag change happen under one lock, so IsDisposed never reads true while
            // ReleaseNativeStreamDataFlow is still running.
            lock (this.m_gcLockObject)
            {
                this.ReleaseNativeStreamDataFlow();
                this.m_disposed = true;
            }
            return;
        }

        public virtual bool IsDisposed
        {
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
            get
            {
                lock (this.m_gcLockObject)
                {
                    return this.m_disposed;
                }
            }
        }

        [System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool disposing)
        {
            if (disposing)
            {
                this.DisposeManaged();
            }
            else
            {
                // The finalizer path calls ReleaseNativeStreamDataFlow without taking the lock and leaves m_disposed
                // unchanged, because no other reference exists by then.
                this.ReleaseNativeStreamDataFlow();
            }
            return;
        }

        public void Dispose()
        {
            this.Dispose(true);
            System.GC.SuppressFinalize(this);
            return;
        }
    }
}
