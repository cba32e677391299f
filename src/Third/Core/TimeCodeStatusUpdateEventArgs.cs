/*
 * Event data carrying four time code statuses, one for LTC and three named P1 to P3, each returned
 * by calling GetHandle on its own handle. Disposing releases the handles in reverse order (P3, P2,
 * P1, then LTC), and the nested try/finally blocks let every later dispose run even when an
 * earlier one throws.
 */
using System;
using Interop.Handles;

namespace Third.Core
{
    public partial class TimeCodeStatusUpdateEventArgs : EventArgs, IDisposable
    {
        private readonly TimeCodeStatusHandle m_gcLTC, m_gcP1, m_gcP2, m_gcP3;

        public TimeCodeStatus LTC
        {
            get { return m_gcLTC.GetHandle(); }
        }

        public TimeCodeStatus P1
        {
            get { return m_gcP1.GetHandle(); }
        }

        public TimeCodeStatus P2
        {
            get { return m_gcP2.GetHandle(); }
        }

        public TimeCodeStatus P3
        {
            get { return m_gcP3.GetHandle(); }
        }

        private void OnDispose()
        {
            // Routing disposal through the finalize hook means any work placed there runs on both
            // paths.
            OnFinalize();
        }

        private void OnFinalize()
        {
        }

        protected virtual void Dispose(bool disposing)
        {
            if (disposing)
            {
                // If OnDispose or several handle disposals throw, each finally still runs, and the
                // exception thrown last is the one that escapes.
                try
                {
                    OnDispose();
                }
                finally
                {
                    try
                    {
                        m_gcP3.Dispose();
                    }
                    finally
                    {
                        try
                        {
                            m_gcP2.Dispose();
                        }
                        finally
                        {
                            try
                            {
                                m_gcP1.Dispose();
                            }
                            finally
                            {
                                m_gcLTC.Dispose();
                            }
                        }
                    }
                }
            }
            else
            {
                // The false path leaves the handles untouched.
                OnFinalize();
            }
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }
    }
}
