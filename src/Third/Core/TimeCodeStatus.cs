/*
 * Exposes a time code together with a lock flag and an integer offset as read-only properties, and
 * follows the standard dispose pattern through two empty hooks.
 */
using System;

namespace Third.Core
{
    public partial class TimeCodeStatus : IDisposable
    {
        private readonly Common.TimeCode m_timeCode;

        /// <summary>
        /// These fields are readonly, so they can only be assigned during construction and the
        /// getters always return the same values.
        /// </summary>
        private readonly bool m_isLocked;
        private readonly int m_offset;

        public Common.TimeCode TimeCode
        {
            get { return this.m_timeCode; }
        }

        public bool IsLocked
        {
            get { return this.m_isLocked; }
        }

        public int Offset
        {
            get { return this.m_offset; }
        }

        private void OnDispose()
        {
        }

        private void OnFinalize()
        {
        }

        /// <summary>
        /// True comes from Dispose, which then suppresses finalization; any other caller passing
        /// false reaches the finalize hook instead.
        /// </summary>
        protected virtual void Dispose(bool disposing)
        {
            if (disposing)
            {
                OnDispose();
            }
            else
            {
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
