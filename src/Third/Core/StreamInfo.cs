/*
 * Wraps an unmanaged stream-info pointer together with a managed list of Format objects, and takes
 * one lock object around every read of the disposed flag and the format list and around the
 * managed disposal. Disposal runs through Dispose(bool): the true path disposes each non-null
 * format, calls _cleanup and marks the object disposed, while the false path only calls _cleanup.
 * Equality is decided by comparing ToString output.
 */
using System;
using System.Diagnostics.CodeAnalysis;

namespace Third
{
    namespace Core
    {
        public partial class StreamInfo : Third.Common.IDisposed, IEquatable<StreamInfo>, IStreamInfo, IDisposable
        {
            /// <summary>
            /// Formats owned by this object; each non-null entry is disposed in DisposeManaged.
            /// </summary>
            private System.Collections.Generic.List<Format> m_formatList;
            private object m_gcLockObject;
            private bool m_disposed;
            private unsafe ICHalStreamInfo* m_pStreamInfo;
            private bool m_canCreateFormat;

            private void DisposeManaged()
            {
                lock (m_gcLockObject)
                {
                    foreach (IDisposable format in m_formatList)
                    {
                        if (format != null)
                        {
                            format.Dispose();
                        }
                    }

                    _cleanup();

                    // The flag is set only after the formats are disposed and _cleanup returns, so
                    // IsDisposed reads false until the whole managed path has finished.
                    m_disposed = true;
                }
            }

            public virtual bool IsDisposed
            {
                [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
                get
                {
                    lock (m_gcLockObject)
                    {
                        return m_disposed;
                    }
                }
            }

            public virtual System.Collections.Generic.ICollection<Format> SupportedFormats
            {
                get
                {
                    lock (m_gcLockObject)
                    {
                        // The lock covers only reading the field; callers get the list object
                        // itself, not a copy.
                        return m_formatList;
                    }
                }
            }

            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
            public virtual bool Equals(StreamInfo gcOther)
            {
                return Equals((object)gcOther);
            }

            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
            public override bool Equals(object gcOther)
            {
                StreamInfo other;
                bool retVal = false;
                other = gcOther as StreamInfo;
                if (other != null)
                {
                    string ssStr = this.ToString();
                    string ssStr2 = other.ToString();

                    // CompareTo is culture-sensitive and returns 0 for equal strings; a null or
                    // non-StreamInfo argument leaves retVal false.
                    retVal = ssStr.CompareTo(ssStr2) == 0;
                }
                return retVal;
            }

            [System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
            protected virtual void Dispose([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool A_0)
            {
                if (A_0)
                {
                    DisposeManaged();
                }
                else
                {
                    _cleanup();
                }
            }

            public void Dispose()
            {
                Dispose(true);
                // Finalization is suppressed because the managed path above has already called
                // _cleanup.
                System.GC.SuppressFinalize(this);
            }
        }
    }
}
