/*
 * Wraps two native parameter interface pointers and tracks whether they have been torn down.
 * Dispose(true) runs DestructObject and sets the disposed flag under a private lock that
 * IsDisposed also takes. The non-disposing path only runs DestructObject.
 */
using System;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
using System.Threading;

namespace Third.Core
{
    /// <summary>
    /// <c>TalsadexHal</c> のコンフィグレーションを表現するクラスです。
    /// </summary>
    public partial class TalsadexHalConfiguration : IDisposable
    {
        /// <summary>
        /// 内部処理用同期オブジェクトを保持します。
        /// </summary>
        private object m_gcLockObject;

        /// <summary>
        /// 既に破棄済みであるかを保持します。
        /// </summary>
        private bool m_disposed;

        private unsafe ITalsadexParam* m_pTalsadexHal;

        private unsafe ITalsadexParam2* m_pTalsadexParam2;

        private void DisposeNonVirtual()
        {
            Boolean lockTaken = false;
            try
            {
                // Acquired through the ref overload, so the finally block releases the lock only
                // when it was taken.
                Monitor.Enter(m_gcLockObject, ref lockTaken);

                DestructObject();
                // Stays false if DestructObject throws, so IsDisposed then reports false.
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
                // Runs teardown without the lock and without setting m_disposed.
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
            // Marshals the getter's bool as one byte.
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
            // Dispose(true) runs first; SuppressFinalize is skipped if it throws.
            Dispose(true);

            GC.SuppressFinalize(this);
        }
    }
}
