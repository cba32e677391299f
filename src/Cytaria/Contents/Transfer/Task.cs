/*
 * FIFO transfer queue paired with a History list of every item ever enqueued. Enqueue adds an item
 * to both and subscribes to its OnDeleted. Dequeue removes the item from the queue only, so it
 * stays in History until the item is deleted. On deletion, the handler releases names the item
 * reserved and, for watch-folder items, deletes the source file. It then drops the item from
 * History. Queue access is guarded by a static lock shared by every Task instance.
 */
using Cytaria.Contents.Tools;
using static Cytaria.Contents.Tools.Utils;
using System;
using System.Collections.Generic;
using Third.Common.Application;

namespace Cytaria.Contents.Transfer
{
    /// <summary>
    /// トランスファー機能を実装するクラスです。<br />
    /// </summary>
    internal class Task
    {
        /// <summary>
        /// キューイング状態が変更された場合発生します。
        /// </summary>
        internal event EventHandler OnQueueStatusChanged;

        /// <summary>
        /// キューが削除された場合に発生します。
        /// </summary>
        internal event EventHandler OnQueueDeleted;

        /// <summary>
        /// Both collections start empty.
        /// </summary>
        internal Task()
        {
            _queue = new Queue<Item>();
            History = new List<Item>();
        }

        /// <summary>
        /// トランスファーキューの件数を取得します。<br />
        /// </summary>
        /// <value>トランスファーキューの件数。</value>
        internal int Count
        {
            get
            {
                // The count is read under the lock, so it reflects a completed enqueue or dequeue.
                lock (LockObject)
                {
                    return _queue.Count;
                }
            }
        }

        /// <summary>
        /// 処理中の履歴を取得します。
        /// </summary>
        /// <value>処理中の履歴。</value>
        internal List<Item> History { get; private set; }

        /// <summary>
        /// トランスファーキューから（Queue.Dequeueに順ずる方法で）要素を取得します。<br />
        /// </summary>
        /// <returns>取得したオブジェクト、もしキューに要素がない場合はnullを返す。</returns>
        internal Item Dequeue()
        {
            lock (LockObject)
            {
                // An empty queue yields null instead of the InvalidOperationException that
                // Queue.Dequeue throws.
                return _queue.Count > 0 ? _queue.Dequeue() : null;
            }
        }

        /// <summary>
        /// トランスファーキューに項目を挿入します。<br />
        /// </summary>
        /// <param name="value">挿入するオブジェクト。</param>
        internal void Enqueue(Item value)
        {
            lock (LockObject)
            {
                _queue.Enqueue(value);
                History.Add(value);
                // The subscription lets the item's delete notification run the cleanup below.
                value.OnDeleted += OnDeleted;
            }

            // The event is raised after the lock is released and carries the item just added.
            if (OnQueueStatusChanged != null)
            {
                OnQueueStatusChanged(this, new ItemEventArgs(value));
            }
        }

        /// <summary>
        /// キューから削除せずに、先頭にあるトランスファーの内容を取得します。<br />
        /// </summary>
        /// <returns>取得したオブジェクト、もしなにもない場合はnullを返す。</returns>
        internal Item Peek()
        {
            lock (LockObject)
            {
                // Like Dequeue, an empty queue returns null instead of throwing.
                return _queue.Count > 0 ? _queue.Peek() : null;
            }
        }

        /// <summary>
        /// ロックオブジェクトです。<br />
        /// このクラスのスレッドセーフを低下させないためだけ。
        /// </summary>
        private static readonly object LockObject = new object();

        /// <summary>
        /// トランスファーキューを保持しています。<br />
        /// 各関数はスレッドセーフであることが保障されています。
        /// </summary>
        private readonly Queue<Item> _queue;

        /// <summary>
        /// Import and watch-folder items release their reserved material name in the bin.
        /// Watch-folder items also have their source file force-deleted, and export items release
        /// their reserved file name. An item with an Unknown or Ftp source skips all name cleanup.
        /// </summary>
        private void OnDeleted(Item obj)
        {
            if (obj.SourceType == Item.Source.Import || obj.SourceType == Item.Source.WatchFolder)
            {
                Naming.RemoveReservedMaterialName(obj.BinID, obj.ClipName);

                if (obj.SourceType == Item.Source.WatchFolder)
                {
                    PathUtil.ForceDelete(obj.SrcFilePath, true);
                }
            }
            else if (obj.SourceType == Item.Source.Export)
            {
                Naming.RemoveReservedFileName(obj.DstDirectoryPath, obj.FileName);
            }

            History.Remove(obj);
            // Unsubscribing means a later OnDeleted from the same item does not repeat this
            // cleanup.
            obj.OnDeleted -= OnDeleted;

            // The event carries EventArgs.Empty, so handlers cannot tell which item was removed.
            if (OnQueueDeleted != null)
            {
                OnQueueDeleted(this, EventArgs.Empty);
            }
        }
    }
}
