/*
 * Event data reporting a buffer status code together with two fractions, one for the waiting
 * buffer and one for the waiting encode buffer. The values are exposed only through read-only
 * properties, and the class otherwise implements the Dispose(bool) pattern with empty cleanup
 * methods.
 */
using System;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;

namespace Third
{
    /// <summary>
    /// Provides data for the Buffer status event.
    /// </summary>
    public class BufferStatusEventArgs : EventArgs, IDisposable
    {
        //Parameter definitions.
        private int                     m_status;
        private Common.Fraction   m_waitingBuffer;
        private Common.Fraction m_waitingEncodeBuffer;

        public int Status
        {
            get { return m_status; }
        }

        public Common.Fraction WaitingBuffer
        {
            get { return m_waitingBuffer; }
        }

        public Common.Fraction WaitingEncodeBuffer
        {
            get { return m_waitingEncodeBuffer; }
        }


        ~BufferStatusEventArgs()
        {
            this.Dispose(false);
        }

        #region IDisposable Members

        [HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            // Here the managed path does not call the unmanaged cleanup, and both cleanup methods
            // are empty, so neither branch changes any state.
            if (disposing)
            {
                //Clean up managed resources.
                this.DisposeManagedResources();

            }
            else
            {
                //Clean up unmanaged resources.
                this.DisposeUnmanagedResources();
            }
        }

        /// <summary>
        /// Suppressing finalization after explicit disposal keeps the finalizer from running
        /// Dispose(false) a second time on this object.
        /// </summary>
        public void Dispose()
        {
            this.Dispose(true);
            GC.SuppressFinalize(this);
        }

        #endregion

        private void DisposeManagedResources()
        {
        }

        private void DisposeUnmanagedResources()
        {
        }
    }
}
