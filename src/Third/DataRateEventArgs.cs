/*
 * Event data carrying one data-rate value, set once by the internal constructor and read through
 * the Rate property; the rest of the class is the Dispose(bool) pattern, whose two cleanup methods
 * are empty.
 */
using System;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;

namespace Third
{
    /// <summary>
    /// Provides the DataRate event data.
    /// </summary>
    public class DataRateEventArgs : EventArgs, IDisposable
    {
        private ulong m_rate;

        public ulong Rate
        {
            get { return m_rate; }
        }

        /// <summary>
        /// Internal, so only code in this assembly can create the event data; with no setter, the
        /// rate stays fixed after construction.
        /// </summary>
        internal DataRateEventArgs(ulong rate)
        {
            m_rate = rate;
        }

        ~DataRateEventArgs()
        {
            this.Dispose(false);
        }

        #region IDisposable Members

        [HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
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
