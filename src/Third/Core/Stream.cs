/*
 * Wraps a native stream pointer with a disposed flag that is read and set under a lock, and gives
 * value equality based on ToString text. An explicit Dispose releases the native stream and marks
 * it disposed; the finalizer only releases it.
 */
namespace Third.Core
{

    public sealed partial class Stream : System.IEquatable<Third.Core.Stream>, Third.Common.IDisposed, System.IDisposable
    {

        private bool m_disposed;

        private object m_gcLockObject;

        private unsafe global::ICHalStream* m_pStream;

        ~Stream()
        {
            this.Dispose(false);
        }

        private void DisposeManaged()
        {
            // ReleaseNativeStream and the flag change happen under one lock, so IsDisposed never reads true while
            // ReleaseNativeStream is still running.
            lock (this.m_gcLockObject)
            {
                this.ReleaseNativeStream();
                this.m_disposed = true;
            }
            return;
        }

        public bool IsDisposed 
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

        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
        public bool Equals(Third.Core.Stream gcOther)
        {
            // Casting to object sends the call to the object overload, so both forms use the same
            // text rule.
            return this.Equals((object)gcOther);
        }

        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
        public sealed override bool Equals(object gcOther)
        {
            Third.Core.Stream other;
            bool isEqual = false;
            other = gcOther as Third.Core.Stream;
            if (other != null)
            {
                string thisText = this.ToString();
                string otherText = other.ToString();
                isEqual = thisText.CompareTo(otherText) == 0;
            }
            return isEqual;
        }

        [System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
        protected void Dispose([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool disposing)
        {
            if (disposing)
            {
                this.DisposeManaged();
            }
            else
            {
                // The finalizer path calls ReleaseNativeStream without the lock and leaves m_disposed unchanged. No
                // other reference exists by then.
                this.ReleaseNativeStream();
            }
            return;
        }

        public void Dispose()
        {
            // Dispose(true) runs before SuppressFinalize, so if the release throws, the finalizer
            // stays registered and gets another chance to free the native stream.
            this.Dispose(true);
            System.GC.SuppressFinalize(this);
            return;
        }
    }
}
