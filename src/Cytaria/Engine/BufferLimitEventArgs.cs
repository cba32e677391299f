/*
 * Event data for a buffer-limit notification that carries no values; the class only implements the
 * dispose pattern, where both the finalizer and Dispose() go through Dispose(bool), and every
 * cleanup path ends in an empty method.
 */
using System;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;


namespace Cytaria.Engine
{
	/// <summary>
	/// Provides data for the BufferLimit event.
	/// </summary>
	public class BufferLimitEventArgs : EventArgs, IDisposable
	{
        internal BufferLimitEventArgs()
        {
        }

        ~BufferLimitEventArgs()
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
            // Managed disposal also runs the unmanaged cleanup, so an explicit Dispose() covers
            // both kinds while the finalizer path runs only the unmanaged one.
            this.DisposeUnmanagedResources();
        }

        private void DisposeUnmanagedResources()
        {
        }
    }
}
