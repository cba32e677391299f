/*
 * Internal device control that serves as both a device emulation and a remote device extension,
 * holding native device-control and HAL pointers. Dispose(true) runs DestructObject and sets a
 * disposed flag while holding a private lock; the other path runs only DestructObject.
 */
using System;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
using System.Threading;

namespace Third.Core
{
    internal partial class TargetDeviceControl : IDeviceEmulation
                                               , IRemoteDeviceExtension2
                                               , IDisposable
    {
        /// <summary>
        /// 内部処理用同期オブジェクトを保持します。
        /// </summary>
        private object m_gcLockObject;

        /// <summary>
        /// 既に破棄済みであるかを保持します。
        /// </summary>
        private bool m_disposed;

        private unsafe ICHalDeviceControl* m_pCHalDeviceControl;
        private unsafe ITalsadexHal* m_pTalsadexHal;

        /// <summary>
        /// Starts with no native device control and not disposed. m_pTalsadexHal is not assigned here
        /// and keeps its default null.
        /// </summary>
        internal unsafe TargetDeviceControl()
        {
            m_pCHalDeviceControl = null;
            m_gcLockObject = new object();
            m_disposed = false;
        }

        private void DisposeNonVirtual()
        {
            Boolean lockTaken = false;
            try
            {
                // Locked so that teardown and the flag write cannot interleave with another locked
                // Dispose(true) running on a different thread.
                Monitor.Enter(m_gcLockObject, ref lockTaken);

                DestructObject();
                // Set only after DestructObject returns normally.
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
                DisposeNonVirtual();
            }
            else
            {
                // No lock and no flag change on this path.
                DestructObject();
            }
        }

        /// <summary>
        /// このインスタンスを破棄します。
        /// </summary>
        public void Dispose()
        {
            Dispose(true);
            
            // Runs only if Dispose(true) completes without throwing.
            GC.SuppressFinalize(this);
        }
    }
}
