/*
 * Implements disposal and locked state access for GPI input pins, for the input configuration that
 * owns a list of pins, for the overall GPI configuration and for an output timing table. For the
 * pin and both configuration classes, managed disposal takes the object's lock, calls
 * _ReleaseResources and only then sets the disposed flag. The finalizer path (disposing false)
 * calls _ReleaseResources directly, without the lock and without the flag. Disposal cascades: an
 * input configuration disposes each pin it holds, and the GPI configuration then disposes its
 * input-configuration and trigger-callback handles.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.Collections.ObjectModel;

using Cytaria.Common;

namespace Cytaria.Engine2
{
    public partial class GpiInputPin
        : IDisposable
    {
        private bool m_disposed;
        private Object m_gcLockObject;
        private int m_index;
        private unsafe ITalsadexHal* m_pTalsadexHal;

        /// <summary>
        /// The flag is set only after _ReleaseResources returns, so if the release throws,
        /// IsDisposed keeps reporting false.
        /// </summary>
        private void ReleaseResources()
        {
            lock (this.m_gcLockObject)
            {
                this._ReleaseResources();
                this.m_disposed = true;
            }
        }

        /// <summary>
        /// Reads the flag under the same lock that ReleaseResources holds while releasing, so a
        /// reader waits for a release in progress to finish rather than seeing it half done.
        /// </summary>
        public bool IsDisposed
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                bool returnValue;
                lock (this.m_gcLockObject)
                {
                    returnValue = this.m_disposed;
                }
                return returnValue;
            }
        }

        /// <summary>
        /// When disposing is false, no lock is taken and m_disposed is left unchanged; only the
        /// unmanaged release runs.
        /// </summary>
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            if (disposing)
            {
                ReleaseResources();
            }
            else
            {
                this._ReleaseResources();
            }
        }

        public void Dispose()
        {
            this.Dispose(true);
            GC.SuppressFinalize(this);
        }
    }

    public partial class GpiInputConfiguration
        : IDisposable
    {
        private readonly List<GpiInputPin> m_pinList;
        private bool m_disposed;
        private Object m_gcLockObject;
        private unsafe ITalsadexHal* m_pTalsadexHal;

        private void ReleaseResources()
        {
            lock (this.m_gcLockObject)
            {
                // Pins are disposed before this object's own resources while this lock is held,
                // and each pin then takes its own lock inside Dispose. Null entries are skipped.
                foreach (GpiInputPin pin in this.m_pinList)
                {
                    if (pin != null)
                    {
                        pin.Dispose();
                    }
                }

                this._ReleaseResources();
                this.m_disposed = true;
            }
        }

        public bool IsDisposed
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                bool returnValue;
                lock (this.m_gcLockObject)
                {
                    returnValue = this.m_disposed;
                }
                return returnValue;
            }
        }

        /// <summary>
        /// AsReadOnly wraps the live list instead of copying it. Callers cannot add or remove pins,
        /// but they do see later changes to the list, and the pins themselves can still be
        /// disposed.
        /// </summary>
        public ReadOnlyCollection<GpiInputPin> Pins
        {
            get
            {
                ReadOnlyCollection<GpiInputPin> returnValue = this.m_pinList.AsReadOnly();
                return returnValue;
            }
        }

        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            if (disposing)
            {
                ReleaseResources();
            }
            else
            {
                // The finalizer path releases only this object's unmanaged resources and does not
                // dispose the pins.
                this._ReleaseResources();
            }
        }

        public void Dispose()
        {
            this.Dispose(true);
            GC.SuppressFinalize(this);
        }
    }

    public partial class GpiConfiguration
        : IDisposable
    {
        private readonly GpiTriggerHandle m_ahGpiTriggerCallback;
        private IGpiControl m_gcControl;
        private readonly GpiInputHandle m_ahGpiInputConfiguration;
        private bool m_disposed;
        private Object m_gcLockObject;
        private unsafe ITalsadexHal* m_pTalsadexHal;
        private unsafe ITalsadexGpiCallback* m_pGpiTriggerCallback;

        delegate uint GpiTriggerCallback(uint rising, uint falling, IntPtr paramPtr);

        private void ReleaseResources()
        {
            lock (this.m_gcLockObject)
            {
                this._ReleaseResources();
                this.m_disposed = true;
            }
        }

        public bool IsDisposed
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                bool returnValue;
                lock (this.m_gcLockObject)
                {
                    returnValue = this.m_disposed;
                }
                return returnValue;
            }
        }

        /// <summary>
        /// Both accessors take the lock, so a change of source waits for any release in progress.
        /// The setter accepts any value, including null, without checks.
        /// </summary>
        public IGpiControl Source
        {
            get
            {
                IGpiControl returnValue;
                lock (this.m_gcLockObject)
                {
                    returnValue = m_gcControl;
                }
                return returnValue;
            }

            set
            {
                lock (this.m_gcLockObject)
                {
                    m_gcControl = value;
                }
            }
        }

        public GpiInputConfiguration GpiInputConfiguration
        {
            get
            {
                GpiInputConfiguration returnValue = this.m_ahGpiInputConfiguration.get();
                return returnValue;
            }
        }

        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            if (disposing)
            {
                // The nested try/finally blocks make both handles get disposed even if
                // ReleaseResources throws. The input-configuration handle goes first and the
                // trigger-callback handle second, and the second still runs if the first throws.
                // An exception thrown in a later finally replaces an earlier one.
                try
                {
                    ReleaseResources();
                }
                finally
                {
                    try
                    {
                        ((IDisposable)this.m_ahGpiInputConfiguration).Dispose();
                    }
                    finally
                    {
                        ((IDisposable)this.m_ahGpiTriggerCallback).Dispose();
                    }
                }
            }
            else
            {
                this._ReleaseResources();
            }
        }

        public void Dispose()
        {
            this.Dispose(true);
            GC.SuppressFinalize(this);
        }
    }

    public partial class GpiOutputTiming
        : IDisposable
    {
        private Object m_gcLockObject;
        private unsafe ISequencePlayoutSourceOption* m_pSourceOption;
        private readonly Dictionary<long, uint> m_outputTimingTable;

        public unsafe GpiOutputTiming()
        {
            this.m_outputTimingTable = new Dictionary<long, uint>();

            this.m_gcLockObject = new Object();
            this.m_pSourceOption = null;
        }

        private void _Dispose()
        {
            this._ReleaseResources();
        }

        /// <summary>
        /// Looks up the position under the lock and returns 0 when it has no entry. Example: with
        /// only 100 -&gt; 5 stored, this[100] gives 5 and this[101] gives 0, the same as an
        /// explicitly stored 0. There is no setter, so only code inside the class fills the table.
        /// </summary>
        public uint this[long position]
        {
            get
            {
                uint returnValue;
                lock (this.m_gcLockObject)
                {
                    returnValue = 0;

                    if (m_outputTimingTable.ContainsKey(position))
                    {
                        returnValue = m_outputTimingTable[position];
                    }
                }
                return returnValue;
            }
        }

        /// <summary>
        /// Both branches end in _ReleaseResources, since the disposing branch reaches it through
        /// _Dispose. Neither branch takes the lock or clears the table.
        /// </summary>
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            if (disposing)
            {
                this._Dispose();
            }
            else
            {
                this._ReleaseResources();
            }
        }

        public void Dispose()
        {
            this.Dispose(true);
            GC.SuppressFinalize(this);
        }
    }
}
