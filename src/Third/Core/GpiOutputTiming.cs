/*
 * Stores output timing values keyed by a 64-bit position, alongside a native source-option
 * pointer. The indexer reads and writes the table under a private lock. Dispose in either mode
 * runs DestructObject, and this class keeps no disposed flag.
 */
using System;
using System.Collections.Generic;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
using System.Threading;

namespace Third.Core
{
    /// <summary>
    /// <c>SequencePlayoutSourceOption</c> のコンフィグレーションを表現するクラスです。
    /// </summary>
    public partial class GpiOutputTiming : IDisposable
    {
        /// <summary>
        /// 内部処理用同期オブジェクトを保持します。
        /// </summary>
        private object m_gcLockObject;

        private unsafe ISequencePlayoutSourceOption* m_pSourceOption;

        private readonly Dictionary<Int64,UInt32>
                     m_outputTimingTable;

        /// <summary>
        /// Until a position is set, the indexer reads it as 0.
        /// </summary>
        public unsafe GpiOutputTiming()
        {
            m_outputTimingTable = new Dictionary<Int64, UInt32>();
            m_gcLockObject = new object();
            m_pSourceOption = null;
        }

        private void DisposeNonVirtual()
        {
            DestructObject();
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
                DestructObject();
            }
        }

        public UInt32 this[Int64 position]
        {
            get
            {
                Boolean lockTaken = false;
                try
                {
                    Monitor.Enter(m_gcLockObject, ref lockTaken);
                    // A position never set reads as 0 instead of throwing; for example, after
                    // this[100] = 5, this[100] gives 5 and this[200] gives 0. A stored 0 looks the
                    // same as an absent entry.
                    UInt32 value = 0;

                    // ContainsKey and the read happen within one lock hold, so no writer can
                    // change the entry between them.
                    if (m_outputTimingTable.ContainsKey(position))
                    {
                        value = m_outputTimingTable[position];
                    }

                    return value;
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
                // Adds a new key or overwrites an existing one; the lock statement takes the same
                // monitor as the getter.
                lock (m_gcLockObject)
                {
                    m_outputTimingTable[position] = value;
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
