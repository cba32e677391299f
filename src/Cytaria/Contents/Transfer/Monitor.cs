/*
 * Single point that relays import and export engine events and merges both engines' histories. The
 * one instance is built lazily and subscribes to both engines, and it raises its own events with
 * the engines' sender and arguments unchanged. Instance and History both check
 * CManager.IsInitialized first.
 */
using Cytaria.Contents.Tools;
using System;
using System.Collections.Generic;

namespace Cytaria.Contents.Transfer
{
    /// <summary>
    /// トランスファー全体を管理するためのクラスです。
    /// </summary>
    public class Monitor : Global
    {
        /// <summary>
        /// 各フレームワークの変更があった場合呼ばれるイベントです。<br />
        /// 念のためパラメータは各フレームワークの変更イベントの情報を引き継いでいます。
        /// </summary>
        public event EventHandler OnChanged;

        /// <summary>
        /// 取り込みが完了したときに呼ばれるイベントです。<br />
        /// 念のためパラメータは各フレームワークの完了イベントの情報を引き継いでいます。
        /// </summary>
        public event EventHandler OnFinished;

        /// <summary>
        /// キュー状態が変更された場合に呼ばれるイベントです。<br />
        /// </summary>
        public event EventHandler OnQueued;

        /// <summary>
        /// Runs once through the Lazy below, so each engine event gets exactly one handler from
        /// this class.
        /// </summary>
        private Monitor()
        {
            Import.Engine.OnTransferQueued += OnTransferQueued;
            Export.Engine.OnTransferQueued += OnTransferQueued;
            Import.Engine.OnTransferChanged += OnFrameworkChanged;
            Export.Engine.OnTransferChanged += OnFrameworkChanged;
            Import.Engine.OnTransferFinished += OnTransferFinished;
            Export.Engine.OnTransferFinished += OnTransferFinished;
        }

        /// <summary>
        /// Lazy with the default mode builds the instance once, even if first accessed from several
        /// threads.
        /// </summary>
        private static readonly Lazy<Monitor> MonitorObject = new Lazy<Monitor>(() => new Monitor());

        /// <summary>
        /// （トランスファーを管理する）オブジェクトを保持しています。<br />
        /// </summary>
        /// <value>The static instance.</value>
        public static Monitor Instance => !CManager.IsInitialized ? null : MonitorObject.Value;

        /// <summary>
        /// 履歴を返します
        /// </summary>
        /// <value>履歴</value>
        public List<Item> History
        {
            get
            {
                // Before initialization, callers get an empty list instead of touching the
                // engines.
                if (!CManager.IsInitialized)
                {
                    return new List<Item>();
                }

                // A new list is built on each call, so adding to or removing from it leaves the
                // engines' history lists unchanged.
                var list = new List<Item>();

                list.AddRange(Import.Engine.History);
                list.AddRange(Export.Engine.History);

                // The order is ascending by StartTime; List.Sort is not stable, so items with
                // equal start times have no fixed order.
                list.Sort((x, y) => DateTime.Compare(x.StartTime, y.StartTime));

                return list;
            }
        }

        /// <summary>
        /// The sender and arguments from the engine are passed on as they are.
        /// </summary>
        private void OnFrameworkChanged(object sender, EventArgs e)
        {
            OnChanged?.Invoke(sender, e);
        }

        private void OnTransferFinished(object sender, EventArgs e)
        {
            OnFinished?.Invoke(sender, e);
        }

        private void OnTransferQueued(object sender, EventArgs e)
        {
            OnQueued?.Invoke(sender, e);
        }
    }
}
