/*
 * Manages a preview area backed by native window and container pointers, with a disposed flag
 * behind a private lock. Dispose(true) tears down native state and sets the flag while holding the
 * lock. The virtual IsDisposed takes the same lock, so it reports true only after teardown has
 * finished.
 */
using System;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
using System.Threading;

namespace Third.Core
{
    /// <summary>
    /// プレビュー用領域を表現するクラスです。
    /// </summary>
    public partial class PreviewPane : Third.Common.IDisposed, IDisposable
    {
        /// <summary>
        /// 内部処理用同期オブジェクトを保持します。
        /// </summary>
        private object m_gcLockObject;

        /// <summary>
        /// 既に破棄済みであるかを保持します。
        /// </summary>
        private bool m_disposed;

        private unsafe IPreviewWindow* m_pWindow;

        private unsafe IPreviewContainer* m_pContainer;

        private void DisposeNonVirtual()
        {
            Boolean lockTaken = false;
            try
            {
                // Enter with a ref flag pairs with the finally check so the monitor is released
                // exactly when it was acquired.
                Monitor.Enter(m_gcLockObject, ref lockTaken);

                DestructObject();
                // Written only if DestructObject returns normally.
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
                // This path runs teardown without the lock and leaves m_disposed unchanged.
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
            // The getter's bool return is marshaled as a single byte.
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

            // Reached only when Dispose(true) does not throw.
            GC.SuppressFinalize(this);
        }
    }
}
