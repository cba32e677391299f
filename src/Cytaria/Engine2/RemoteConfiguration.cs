/*
 * Provides disposal for TargetDeviceControl, an IDeviceEmulation that holds native device-control
 * and HAL pointers, and for RemoteConfiguration, which exposes a target and a source
 * IDeviceEmulation under its lock. Both classes use the same pattern: managed disposal takes the
 * lock, runs _ReleaseResources and then sets the disposed flag, while the finalizer path runs
 * _ReleaseResources alone. RemoteConfiguration also disposes its target handle and then its
 * device-emulation callback handle after its own release, each step running even if an earlier one
 * throws.
 */
using System;
using System.Runtime.InteropServices;

using Cytaria.Common;

namespace Cytaria.Engine2
{
    internal partial class TargetDeviceControl
        : IDeviceEmulation, IDisposable
    {
        private Object m_gcLockObject;
        private bool m_disposed;
        private unsafe ICHalDeviceControl* m_pCHalDeviceControl;
        private unsafe ITalsadexHal* m_pTalsadexHal;

        /// <summary>
        /// The object starts with no device-control pointer and not disposed. The lock object is
        /// created here, so it exists before ReleaseResources locks on it.
        /// </summary>
        internal unsafe TargetDeviceControl()
        {
            this.m_pCHalDeviceControl = null;

            this.m_gcLockObject = new Object();
            this.m_disposed = false;
        }

        /// <summary>
        /// If _ReleaseResources throws, m_disposed stays false.
        /// </summary>
        private void ReleaseResources()
        {
            lock (this.m_gcLockObject)
            {
                this._ReleaseResources();
                this.m_disposed = true;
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
                this._ReleaseResources();
            }
        }

        public void Dispose()
        {
            this.Dispose(true);
            GC.SuppressFinalize(this);
        }
    }

    public partial class RemoteConfiguration
        : IDisposable
    {
        private readonly DeviceEmulationHandle m_ahDeviceEmulationCallback;
        private Object m_gcLockObject;
        private bool m_disposed;
        private readonly TargetDeviceHandle m_ahTarget;
        private Cytaria.Common.IDeviceEmulation m_gcSource;
        private unsafe ICHalStream* m_pCHalStream;
        private unsafe ICHalDeviceControl* m_pDeviceEmulation;
        private unsafe ITalsadexHal* m_pTalsadexHal;

        delegate uint DeviceEmulationCallback(IntPtr msgPtr, IntPtr paramPtr);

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
        /// The target comes from the handle's get() call, which is made while holding the lock so
        /// it cannot interleave with ReleaseResources.
        /// </summary>
        public Cytaria.Common.IDeviceEmulation Target
        {
            get
            {
                Cytaria.Common.IDeviceEmulation returnValue;
                lock (this.m_gcLockObject)
                {
                    returnValue = this.m_ahTarget.get();
                }
                return returnValue;
            }
        }

        /// <summary>
        /// There is no setter, so only code inside this class assigns m_gcSource; the lock keeps
        /// reads ordered with release.
        /// </summary>
        public Cytaria.Common.IDeviceEmulation Source
        {
            get
            {
                Cytaria.Common.IDeviceEmulation returnValue;
                lock (this.m_gcLockObject)
                {
                    returnValue = m_gcSource;
                }
                return returnValue;
            }
        }

        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            if (disposing)
            {
                // The steps run in a fixed order: first this object's own release, then the target
                // handle, then the callback handle last. Each later step still runs if an earlier
                // one throws.
                try
                {
                    ReleaseResources();
                }
                finally
                {
                    try
                    {
                        ((IDisposable)this.m_ahTarget).Dispose();
                    }
                    finally
                    {
                        ((IDisposable)this.m_ahDeviceEmulationCallback).Dispose();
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
}
