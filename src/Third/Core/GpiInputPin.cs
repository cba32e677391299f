/*
 * Represents one GPI input pin, holding its index, a native interface pointer and a channel, plus
 * a disposed flag guarded by a private lock. Dispose(true) tears down native state and sets the
 * flag under the lock; the other path only tears down.
 */
using System;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
using System.Threading;

namespace Third.Core
{
    /// <summary>
    /// <c>TalsadexGpi2</c> のコンフィグレーションを表現するクラスです。
    /// </summary>
    public partial class GpiInputPin : IDisposable
    {
        /// <summary>
        /// 既に破棄済みであるかを保持します。
        /// </summary>
        private bool m_disposed;

        /// <summary>
        /// 内部処理用同期オブジェクトを保持します。
        /// </summary>
        private object m_gcLockObject;

        private Int32 m_index;

        private unsafe ITalsadexGpi2* m_pTalsadexGpi2;

        private GpiChannel m_channel;

        private void DisposeNonVirtual()
        {
            Boolean lockTaken = false;
            try
            {
                // Holding the lock across DestructObject and the flag write means IsDisposed,
                // which takes the same lock, waits until teardown finishes.
                Monitor.Enter(m_gcLockObject, ref lockTaken);

                DestructObject();
                // Written only after DestructObject returns; if teardown throws, the pin still
                // reports not disposed.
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
                // Skips the lock and leaves m_disposed as it was.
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

        /// <summary>
        /// このインスタンスを破棄します。
        /// </summary>
        public void Dispose()
        {
            Dispose(true);

            // SuppressFinalize follows a successful Dispose(true); if disposal throws, this line
            // is not reached.
            GC.SuppressFinalize(this);
        }
    }
}
