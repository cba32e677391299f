/*
 * Wraps a native GPI interface for managed callers, tracking a disposed flag and a replaceable
 * control source behind one private lock object. The public Dispose runs the disposing path. That
 * path tears down native state under the lock and marks the object disposed. It then releases the
 * input-configuration holder and the trigger-callback holder, in that order. IsDisposed and Source
 * take the same lock, so they never observe the flag or the source while a concurrent Dispose or
 * setter is partway through.
 */
using Interop.Handles;
using System;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
using System.Threading;
namespace Third.Core
{
    /// <summary>
    /// <c>TalsadexGpi</c> のコンフィグレーションを表現するクラスです。
    /// </summary>
    public partial class GpiConfiguration : Third.Common.IDisposed, IDisposable
    {
        /// <summary>
        /// Holder for the trigger callback; Dispose(true) releases it last, after native teardown
        /// and after the input-configuration holder.
        /// </summary>
        private readonly GpiTriggerCallbackHolder
                     m_ahGpiTriggerCallback;

        private IGpiControl m_gcControl;

        private readonly GpiInputConfigurationPtr
                     m_ahGpiInputConfiguration;

        /// <summary>
        /// 既に破棄済みであるかを保持します。
        /// </summary>
        private bool m_disposed;
        
        /// <summary>
        /// 内部処理用同期オブジェクトを保持します。
        /// </summary>
        private object m_gcLockObject;


        private unsafe ITalsadexGpi* m_pTalsadexHal;

        private unsafe ITalsadexGpiCallback* m_pGpiTriggerCallback;

        /// <summary>
        /// Managed signature for the trigger callback: two unsigned 32-bit values named rising and
        /// falling plus an opaque pointer, returning an unsigned 32-bit result.
        /// </summary>
        internal delegate UInt32 GpiTriggerCallback(UInt32 rising, UInt32 falling, IntPtr paramPtr);

        private GpiChannel m_channel;

        private void DisposeNonVirtual()
        {
            // lockTaken lets the finally block release the monitor only if Enter actually acquired
            // it, even when an exception interrupts Enter.
            Boolean lockTaken = false;
            try
            {
                Monitor.Enter(m_gcLockObject, ref lockTaken);

                // Native teardown runs before the flag is written, so if DestructObject throws,
                // m_disposed stays false.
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
                    // Nested try/finally blocks release the trigger-callback holder even when
                    // releasing the input-configuration holder throws, and both run even if
                    // DisposeNonVirtual threw; they run outside the lock.
                    try
                    {
                        ((IDisposable)m_ahGpiInputConfiguration).Dispose();
                    }
                    finally
                    {
                        ((IDisposable)m_ahGpiTriggerCallback).Dispose();
                    }
                }
            }
            else
            {
                // The non-disposing path calls DestructObject without the lock, leaves m_disposed
                // unchanged and touches neither holder.
                DestructObject();
            }
        }

        /// <summary>
        /// このインスタンスが破棄済みであるかどうかを取得します。
        /// </summary>
        /// <value>
        /// このインスタンスが破棄済みである場合は <c>true</c>, それ以外の場合は <c>false</c>。
        /// </value>
        public virtual Boolean IsDisposed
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

        public IGpiControl Source
        {
            get
            {
                Boolean lockTaken = false;
                try
                {
                    Monitor.Enter(m_gcLockObject, ref lockTaken);

                    return m_gcControl;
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

                    m_gcControl = value;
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

        public GpiInputConfiguration GpiInputConfiguration
        {
            get
            {
                // Reads through the holder without taking m_gcLockObject.
                return m_ahGpiInputConfiguration.GetConfiguration();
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
