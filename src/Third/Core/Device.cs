namespace Third.Core
{

    public partial class Device : Third.Common.IDisposed, System.IDisposable
    {

        private object m_gcLockObject;

        private bool m_disposed;

        private unsafe global::ICHal* m_pCHal;

        ~Device()
        {
            this.Dispose(false);
        }

        private void DisposeManaged()
        {
            // ReleaseNativeDevice and the flag change happen under one lock, so IsDisposed never reports true while
            // ReleaseNativeDevice is still running.
            lock (this.m_gcLockObject)
            {
                this.ReleaseNativeDevice();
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

        public virtual bool IsReferenceSignalDetected 
        {
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
            get
            {
                // This value comes from the shared DeviceConfiguration, not from this instance, so
                // it can still be read after this Device is disposed.
                return DeviceConfiguration.Instance.IsReferenceSignalDetected;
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
                // The finalizer path calls ReleaseNativeDevice without the lock and leaves m_disposed unchanged. By
                // then no other reference to the object exists.
                this.ReleaseNativeDevice();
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
