/*
 * Holds remote-control configuration: a target device control, a replaceable emulation source and
 * device extension, two native callback holders, several native pointers, a frame rate and a
 * manual-reset event. Source, DeviceExtension, Target and IsDisposed go through one private lock,
 * while Blocking and Unblocking toggle the event without it. Disposing tears down native state
 * under the lock and marks the object disposed. It then releases the target, the
 * extension-callback holder and the emulation-callback holder, in that order.
 */
using Interop.Handles;
using System;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
using System.Threading;

namespace Third.Core
{
    /// <summary>
    /// リモコン制御に関するコンフィグレーションを表現するクラスです。
    /// </summary>
    public partial class RemoteConfiguration : IDisposable
    {
        /// <summary>
        /// Released last in Dispose(true), after the target and the extension-callback holder.
        /// </summary>
        private readonly DeviceEmulationCallbackHolder
                     m_ahDeviceEmulationCallback;

        private readonly RemoteDeviceExtensionCallbackHolder
                     m_ahRemoteDeviceExtensionCallback;

        /// <summary>
        /// 内部処理用同期オブジェクトを保持します。
        /// </summary>
        private object m_gcLockObject;

        /// <summary>
        /// 既に破棄済みであるかを保持します。
        /// </summary>
        private bool m_disposed;
        
        /// <summary>
        /// Its GetTarget result backs the Target property; it is released right after native
        /// teardown.
        /// </summary>
        private readonly TargetDeviceControlPtr
                     m_ahTarget;

        private IDeviceEmulation m_gcSource;

        private IRemoteDeviceExtension m_gcExtension;

        private unsafe ICHalStream* m_pCHalStream;

        private unsafe ICHalDeviceControl* m_pDeviceEmulation;
        private unsafe ITalsadexRemoteDeviceExtensionCB* m_pRemoteDeviceExtensionCB;

        private unsafe ITalsadexHal* m_pTalsadexHal;

        /// <summary>
        /// Managed signatures for the two callbacks: one takes a message pointer and an opaque
        /// parameter pointer, the other a 32-bit command; both return an unsigned 32-bit result.
        /// </summary>
        internal delegate UInt32 DeviceEmulationCallback(IntPtr msgPtr, IntPtr paramPtr);
        internal delegate UInt32 RemoteDeviceExtensionCallback(Int32 command);

        private Third.Common.Fraction m_frameRate;

        /// <summary>
        /// Manual-reset event toggled by Blocking and Unblocking; once set, it stays signaled until
        /// reset.
        /// </summary>
        private ManualResetEventSlim
                     m_blockingEvent;

        private void DisposeNonVirtual()
        {
            Boolean lockTaken = false;
            try
            {
                // The lock is held across teardown and the flag write, so locked readers never see
                // the flag change partway through teardown.
                Monitor.Enter(m_gcLockObject, ref lockTaken);

                DestructObject();
                m_disposed = true;
            }
            finally
            {
                if (lockTaken)
                {
                    Monitor.Exit(m_gcLockObject);
                }
            }
        }

        public void Blocking()
        {
            // Signals the event, releasing current waiters and letting later waits pass until
            // Unblocking resets it; runs without m_gcLockObject.
            m_blockingEvent.Set();
        }

        public void Unblocking()
        {
            // Returns the event to non-signaled, so later waits on it block until Blocking is
            // called again.
            m_blockingEvent.Reset();
        }

        [HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] Boolean disposing)
        {
            if (disposing)
            {
                try
                {
                    DisposeNonVirtual();
                }
                finally
                {
                    // Each holder sits in its own finally block, so all three are released even if
                    // DisposeNonVirtual or an earlier holder throws; this happens outside the
                    // lock.
                    try
                    {
                        ((IDisposable)m_ahTarget).Dispose();
                    }
                    finally
                    {
                        try
                        {
                            ((IDisposable)m_ahRemoteDeviceExtensionCallback).Dispose();
                        }
                        finally
                        {
                            ((IDisposable)m_ahDeviceEmulationCallback).Dispose();
                        }
                    }
                }
            }
            else
            {
                // Leaves the holders and m_disposed untouched and does not lock.
                DestructObject();
            }
        }

        /// <summary>
        /// このインスタンスが破棄済みであるかどうかを取得します。
        /// </summary>
        /// <value>
        /// このインスタンスが破棄済みである場合は <c>true</c>, それ以外の場合は <c>false</c>。
        /// </value>
        public Boolean IsDisposed
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                Boolean lockTaken = false;
                try
                {
                    Monitor.Enter(m_gcLockObject, ref lockTaken);

                    return m_disposed;
                }
                finally
                {
                    if (lockTaken)
                    {
                        Monitor.Exit(m_gcLockObject);
                    }
                }
            }
        }
        
        public IDeviceEmulation Target
        {
            get
            {
                Boolean lockTaken = false;
                try
                {
                    Monitor.Enter(m_gcLockObject, ref lockTaken);
                    
                    // Calls into the holder while holding the lock, so it is serialized with the
                    // property setters and with the locked part of Dispose(true).
                    return m_ahTarget.GetTarget();

                }
                finally
                {
                    if (lockTaken)
                    {
                        Monitor.Exit(m_gcLockObject);
                    }
                }
            }
        }

        public IDeviceEmulation Source
        {
            get
            {
                Boolean lockTaken = false;
                try
                {
                    Monitor.Enter(m_gcLockObject, ref lockTaken);

                    return m_gcSource;

                }
                finally
                {
                    if (lockTaken)
                    {
                        Monitor.Exit(m_gcLockObject);
                    }
                }
            }
            set
            {
                Boolean lockTaken = false;
                try
                {
                    Monitor.Enter(m_gcLockObject, ref lockTaken);

                    // No null check: null is stored as given and returned by the getter.
                    m_gcSource = value;
                }
                finally
                {
                    if (lockTaken)
                    {
                        Monitor.Exit(m_gcLockObject);
                    }
                }
            }
        }

        public IRemoteDeviceExtension DeviceExtension
        {
            get
            {
                Boolean lockTaken = false;
                try
                {
                    Monitor.Enter(m_gcLockObject, ref lockTaken);

                    return m_gcExtension;

                }
                finally
                {
                    if (lockTaken)
                    {
                        Monitor.Exit(m_gcLockObject);
                    }
                }
            }
            set
            {
                Boolean lockTaken = false;
                try
                {
                    Monitor.Enter(m_gcLockObject, ref lockTaken);

                    m_gcExtension = value;
                }
                finally
                {
                    if (lockTaken)
                    {
                        Monitor.Exit(m_gcLockObject);
                    }
                }
            }
        }

        /// <summary>
        /// このインスタンスを破棄します。
        /// </summary>
        public void Dispose()
        {
            Dispose(true);

            GC.SuppressFinalize(this);
        }
    }
    
}
