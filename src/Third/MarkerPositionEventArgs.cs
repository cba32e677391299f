/*
 * Event data for a marker: a frame position and a comment, both set in the internal constructor
 * and read through GetMarkerFrame and GetComment. The comment is copied from a native character
 * pointer into a managed string at construction, so the event no longer depends on that buffer
 * afterward. Disposal uses the Dispose(bool) pattern.
 */
using System;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;


namespace Third
{
    /// <summary>
    /// Provides the MarkerPosition event data.
    /// </summary>
    public class MarkerPositionEventArgs : EventArgs, IDisposable
    {
        private int m_position;
        private string m_comment;

        public int GetMarkerFrame()
        {
            return m_position;
        }

        public string GetComment()
        {
            return m_comment;
        }

        internal unsafe MarkerPositionEventArgs(int position, Char* comment)
        {
            m_position = position;
            // new String(char*) reads characters up to the first null character, so the pointer
            // must reference a null-terminated buffer.
            m_comment = new String(comment);
        }

        ~MarkerPositionEventArgs()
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
            this.DisposeUnmanagedResources();
        }

        private void DisposeUnmanagedResources()
        {
        }
    }
}
