/*
 * Wraps a native format pointer with a lock-guarded disposed flag, value equality based on
 * ToString text, and cloning. The lock makes Clone and IsDisposed see dispose as a single step,
 * and after an explicit Dispose, Clone throws.
 */
namespace Third.Core
{

    public partial class Format : System.IEquatable<Third.Core.Format>, Third.Common.IDisposed, Third.Core.IFormat, System.ICloneable, System.IDisposable
    {

        private bool m_disposed;

        private object m_gcLockObject;

        private unsafe global::ICHalFormat* m_pFormat;

        ~Format()
        {
            this.Dispose(false);
        }

        private void DisposeManaged()
        {
            lock (this.m_gcLockObject)
            {
                // ReleaseNativeFormat and the flag change happen under one lock, so IsDisposed and Clone see either
                // the live state or the released state, never something in between.
                this.ReleaseNativeFormat();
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

        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
        public virtual bool Equals(Third.Core.Format gcOther)
        {
            // Forwards to the object overload so both forms use the same text comparison.
            return this.Equals((object)gcOther);
        }

        /// <summary>
        /// Two formats are equal when their ToString texts compare as zero with String.CompareTo,
        /// which compares by the current culture; a null or non-Format argument gives false.
        /// </summary>
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
        public override bool Equals(object gcOther)
        {
            Third.Core.Format other;
            bool isEqual = false;
            other = gcOther as Third.Core.Format;
            if (other != null)
            {
                string thisText = this.ToString();
                string otherText = other.ToString();
                isEqual = thisText.CompareTo(otherText) == 0;
            }
            return isEqual;
        }

        /// <summary>
        /// The disposed check and the construction from m_pFormat sit in one lock, so an explicit
        /// Dispose on another thread cannot release the native format between them.
        /// </summary>
        public virtual unsafe object Clone()
        {
            lock (this.m_gcLockObject)
            {
                if (this.m_disposed)
                {
                    throw new System.ApplicationException("Format has disposed.");
                }
                return new Third.Core.Format(this.m_pFormat);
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
                // The finalizer path releases the native format without the lock and leaves
                // m_disposed unchanged.
                this.ReleaseNativeFormat();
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
