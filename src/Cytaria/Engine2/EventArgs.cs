/*
 * Defines three event-argument classes, each a read-only snapshot of a value captured at
 * construction: a player state, a video position with fraction and time code, and a core error
 * code. All three share one disposal pattern. Dispose() calls Dispose(true) and suppresses
 * finalization, and Dispose(bool) runs the empty _Dispose only when disposing is true. Disposal
 * therefore frees nothing and clears no field, so the properties stay readable afterwards.
 */
using System;
using System.Runtime.InteropServices;

using Cytaria.Common;

namespace Cytaria.Engine2
{
    public class PlayerStateChangeEventArgs
        : EventArgs, IDisposable
    {
        private PlayerState m_state;

        internal PlayerStateChangeEventArgs(PlayerState state)
        {
            this.m_state = state;
        }

        private void _Dispose()
        {
        }

        public PlayerState State
        {
            get
            {
                PlayerState returnValue = this.m_state;
                return returnValue;
            }
        }

        /// <summary>
        /// MarshalAs U1 gives the flag a one-byte boolean layout for interop. A false value does
        /// nothing here.
        /// </summary>
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            if (disposing) { this._Dispose(); }
        }

        public void Dispose()
        {
            this.Dispose(true);
            GC.SuppressFinalize(this);
        }
    }

    public partial class VideoUpdateEventArgs
        : EventArgs, IDisposable
    {
        private Int64 m_position;
        private Fraction m_fraction;
        private TimeCode m_currentTimeCode;
        private bool m_videoPositionFiltered;
        private bool m_currentTimeCodeFiltered;

        /// <summary>
        /// Both filter flags start false before any filtering runs. When pAttribute is null no
        /// filtering happens, so position, fraction and time code keep their default values and
        /// Position reads 0.
        /// </summary>
        internal unsafe VideoUpdateEventArgs(IDataPrimitive* pPrimitive, IDataAttribute* pAttribute)
        {
            this.m_videoPositionFiltered = false;
            this.m_currentTimeCodeFiltered = false;

            if (pAttribute != null)
            {
                FilterDataAttribute(pAttribute);
            }
        }

        private void _Dispose()
        {
        }

        public Int64 Position
        {
            get
            {
                Int64 returnValue = this.m_position;
                return returnValue;
            }
        }

        public Fraction Fraction
        {
            get
            {
                Fraction returnValue = this.m_fraction;
                return returnValue;
            }
        }

        public TimeCode CurrentTimeCode
        {
            get
            {
                TimeCode returnValue = this.m_currentTimeCode;
                return returnValue;
            }
        }

        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            if (disposing) { this._Dispose(); }
        }

        public void Dispose()
        {
            this.Dispose(true);
            GC.SuppressFinalize(this);
        }
    }

    public class CoreErrorEventArgs
        : EventArgs, IDisposable
    {
        /// <summary>
        /// The code is the raw number passed by the caller, and ErrorCode returns it with no
        /// mapping or check.
        /// </summary>
        private uint m_errorCode;

        internal CoreErrorEventArgs(uint errorCode)
        {
            this.m_errorCode = errorCode;
        }

        private void _Dispose()
        {
        }

        public uint ErrorCode
        {
            get
            {
                uint returnValue = this.m_errorCode;
                return returnValue;
            }
        }

        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            if (disposing) { this._Dispose(); }
        }

        public void Dispose()
        {
            this.Dispose(true);
            GC.SuppressFinalize(this);
        }
    }
}
