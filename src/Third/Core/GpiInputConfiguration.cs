/*
 * Owns a list of input pins and a native GPI pointer, and disposes both together under one private
 * lock. Dispose(true) disposes each non-null pin in list order, then tears down native state and
 * marks the object disposed. Pins exposes that same list read-only.
 */
using System;
using System.Collections.Generic;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
using System.Threading;

namespace Third.Core
{
    /// <summary>
    /// <c>TalsadexGpi2</c> のコンフィグレーションを表現するクラスです。
    /// </summary>
    public partial class GpiInputConfiguration : IDisposable
    {
        /// <summary>
        /// May hold null entries; the dispose loop skips them.
        /// </summary>
        private readonly List<GpiInputPin>
                     m_pinList;

        /// <summary>
        /// 既に破棄済みであるかを保持します。
        /// </summary>
        private bool m_disposed;

        /// <summary>
        /// 内部処理用同期オブジェクトを保持します。
        /// </summary>
        private object m_gcLockObject;

        private unsafe ITalsadexGpi2* m_pTalsadexGpi2;

        private GpiChannel m_channel;

        [HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] Boolean disposing)
        {
            if (disposing)
            {
                Boolean lockTaken = false;
                try
                {
                    Monitor.Enter(m_gcLockObject, ref lockTaken);

                    // Pins are disposed before DestructObject while the lock is held, so
                    // IsDisposed cannot report true until every pin is handled. An exception from
                    // a pin stops the loop, skips DestructObject and leaves m_disposed false.
                    foreach (var pin in m_pinList)
                    {
                        if (pin != null)
                        {
                            pin.Dispose();
                        }
                    }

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
            else
            {
                // Unlike the disposing path, this neither touches the pins, takes the lock nor
                // sets m_disposed.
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

        public System.Collections.ObjectModel.ReadOnlyCollection<GpiInputPin>
               Pins
        {
            get
            {
                // AsReadOnly wraps the live list rather than copying it, so callers cannot add or
                // remove pins but do see later changes; it reads without the lock.
                return m_pinList.AsReadOnly();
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
