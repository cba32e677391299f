using Cytaria.Contents.Database;
using Cytaria.Contents.Tools;
using static Cytaria.Contents.Tools.Utils;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading;
using Briteto;

namespace Cytaria.Contents.Transfer
{
    /// <summary>
    /// トランスファー項目のクラスです。<br />
    /// </summary>
    public sealed partial class Item : Global, ICleaner, IDisposable
    {
        /// <summary>
        /// トランスファーの種類を定義します。<br />
        /// </summary>
        public enum Mode
        {
            /// <summary>
            /// 不明
            /// </summary>
            Unknown,

            /// <summary>
            /// 移動
            /// </summary>
            Move,

            /// <summary>
            /// コピー
            /// </summary>
            Copy,

            /// <summary>
            /// 連番ファイル
            /// </summary>
            Sequence,
        }

        /// <summary>
        /// トランスファーのステータスを定義します。<br />
        /// </summary>
        public enum Status
        {
            /// <summary>
            /// 不明
            /// </summary>
            Unknown,

            /// <summary>
            /// 待機
            /// </summary>
            Waiting,

            /// <summary>
            /// 実行中
            /// </summary>
            Processing,

            /// <summary>
            /// 一時停止
            /// </summary>
            Paused,

            /// <summary>
            /// 完了
            /// </summary>
            Done,

            /// <summary>
            /// 中断
            /// </summary>
            Aborted,

            /// <summary>
            /// エラー
            /// </summary>
            Error,

            /// <summary>
            /// フォーマットエラー
            /// </summary>
            FormatError,

            /// <summary>
            /// イニシャル値エラー
            /// </summary>
            InitialValueError,

            /// <summary>
            /// 録画待機
            /// </summary>
            WaitRecording,

            /// <summary>
            /// 取り込み待機
            /// </summary>
            WaitImporting,

            /// <summary>
            /// 転送キューに追加されました。
            /// </summary>
            Queued,

            /// <summary>
            /// 転送キュー追加エラー
            /// </summary>
            QueuingError,

            /// <summary>
            /// 途切れがありました
            /// </summary>
            Truncated,
        }

        /// <summary>
        /// トランスファーのソースの種類を定義します。<br />
        /// </summary>
        public enum Source
        {
            /// <summary>
            /// 不明
            /// </summary>
            Unknown,

            /// <summary>
            /// インポート
            /// </summary>
            Import,

            /// <summary>
            /// ウォッチフォルダ
            /// </summary>
            WatchFolder,

            /// <summary>
            /// FTP
            /// </summary>
            Ftp,

            /// <summary>
            /// エクスポート
            /// </summary>
            Export,
        }

        /// <summary>
        /// オブジェクトのステータスが通知されたときに発生します。<br />
        /// </summary>
        internal EventHandler StatusChanged;

        /// <summary>
        /// Created unsignaled, so a wait in UpdateSize blocks until SetPauseEvent or Delete signals
        /// it.
        /// </summary>
        private readonly ManualResetEvent _pauseEvent;
        private bool _finished;

        /// <summary>
        /// 指定したステータスがエラー、もしくは中断状態を表すか判定します。
        /// </summary>
        internal static bool IsErrorOrAbortStatus(Status status)
        {
            // Done, Truncated and the waiting or processing states are not counted as errors.
            return status == Status.Aborted ||
                status == Status.Error ||
                status == Status.FormatError ||
                status == Item.Status.InitialValueError ||
                status == Item.Status.QueuingError;
        }

        /// <summary>
        /// オブジェクトの新しいインスタンスを生成し最初の既定値を設定します。<br />
        /// </summary>
        public Item()
        {
            SourceType = Source.Unknown;
            SrcFilePath = string.Empty;
            SrcFilePaths = null;
            DstDirectoryPath = string.Empty;
            BinID = -1;
            ClipID = -1;
            ClipName = string.Empty;
            CurrentStatus = Status.Unknown;
            // Start and end times both begin at construction time; Equals compares them, so two
            // items built apart rarely compare equal.
            StartTime = DateTime.Now;
            EndTime = DateTime.Now;
            TotalFileSize = 0;
            TotalBytesTransferred = 0;
            // Both counts start at 1 so the progress math treats the item as a single profile.
            TotalProcessCount = 1;
            CurrentProcessCount = 1;
            ItemMode = Mode.Unknown;
            ImportItem = null;
            _pauseEvent = new ManualResetEvent(false);
            _finished = false;
            IsVisible = true;

            // Subscribes to the record/play limit setting; Finish removes the handler, otherwise
            // the setting keeps the item alive.
            var item = Third.Config.Transfer.Common.LimitOnRecPlay.Mode.Item;

            if (item != null)
            {
                item.ValueChanged += ConfigItemValueChanged;
            }
        }

        /// <summary>
        /// The finalizer goes through Delete, which returns early once CManager is gone or
        /// uninitialized.
        /// </summary>
        ~Item()
        {
            Delete();
        }

        /// <summary>
        /// Delegate to indicate that a transfer was deleted.
        /// </summary>
        /// <param name="obj">Item that was deleted.</param>
        public delegate void EventHandler(Item obj);

        /// <summary>
        /// Occurs when object is deleted from queue/history.
        /// </summary>
        public event EventHandler OnDeleted;

        /// <summary>
        /// Occurs when status changes.
        /// </summary>
        public event EventHandler OnTransferChanged;

        /// <summary>
        /// Occurs when transfer was aborted
        /// </summary>
        internal event EventHandler OnAborted;

        /// <summary>
        /// BIN Identifier.
        /// </summary>
        public int BinID { get; set; }

        /// <summary>
        /// Clip Identifier. -1 = New clip.
        /// </summary>
        public int ClipID { get; set; }

        /// <summary>
        /// Name of clip.
        /// </summary>
        public string ClipName { get; set; }

        /// <summary>
        /// Current Status of transfer.
        /// </summary>
        public Status CurrentStatus { get; internal set; }

        /// <summary>
        /// Destination directory. Can be either desktop (export), bin (import).
        /// </summary>
        public string DstDirectoryPath { get; set; }

        /// <summary>
        /// Time when transfer finished.
        /// </summary>
        public DateTime EndTime { get; set; }

        /// <summary>
        /// 現在のインポート設定を保持しているオブジェクト。
        /// </summary>
        internal CurrentConfig CurrentConfig { get; set; }

        /// <summary>
        /// Class containing export setting. Null for other transfer.
        /// </summary>
        public ExportItem ExportItem { get; internal set; }

        /// <summary>
        /// Name of destination file
        /// </summary>
        public string FileName { get; set; }

        /// <summary>
        /// Class containing import setting. Null other transfers.
        /// </summary>
        public ImportItem ImportItem { get; internal set; }

        /// <summary>
        /// Get/Set Item mode.
        /// </summary>
        public Mode ItemMode { get; set; }

        /// <summary>
        /// Progress bar percentage of transfer
        /// </summary>
        public int ProgressPercentage
        {
            get
            {
                // Guards the divisions and the ProgressRatios index below against a zero or
                // negative count.
                if (TotalProcessCount <= 0)
                {
                    return 0;
                }

                //例外にならないように念の為処理を入れておく。
                //本来ここに来た時ならないはず。
                if (TotalProcessCount < CurrentProcessCount)
                {
                    // Clamps the current count so ProgressRatios[CurrentProcessCount - 1] stays in
                    // range.
                    CurrentProcessCount = TotalProcessCount;
                }

                int result;

                //MF進捗値がプロファイルごとに設定されている場合
                if (ProgressRatios != null && ProgressRatios.Any())
                {
                    //現プロファイルのMF進捗値を取得
                    //(プロファイルごとに設定されているのでそれだけで現状をカバー出来ている。)
                    double profileProgress = ProgressRatios[CurrentProcessCount - 1];

                    //(前プロファイルまでのMF進捗値) + (現プロファイルでのMFの進捗値 / ファイルのサイズ) * (現プロファイルのMF進捗値)
                    result = (int)((CurrentProcessCount == 1 ? 0 : ProgressRatios[CurrentProcessCount - 2]) + (float)TotalBytesTransferred / TotalFileSize * profileProgress);
                }
                else
                {
                    //ここから下は、意味をなさないかもしれない。但し、万が一に備えて残しておく方が良いと思われ。
                    result = (int)(100.0 / TotalProcessCount * (CurrentProcessCount - 1) + (float)TotalBytesTransferred / TotalFileSize * 100 / TotalProcessCount);
                }

                result = result < 0 ? 0 : result;

                // A zero size gives 0 here even though the division above produced a float
                // infinity or NaN before the cast.
                return TotalFileSize <= 0 || TotalProcessCount <= 0 ? 0 : result;
            }
        }

        /// <summary>
        /// Source of transfer.
        /// </summary>
        public Source SourceType { get; internal set; }

        /// <summary>
        /// File path of source.
        /// </summary>
        public string SrcFilePath { get; set; }

        /// <summary>
        /// Multiple file paths of source.
        /// </summary>
        public List<string> SrcFilePaths { get; set; }

        /// <summary>
        /// Time when transfer is started.
        /// </summary>
        public DateTime StartTime { get; set; }

        /// <summary>
        /// Time when transfer is started processing.
        /// </summary>
        public DateTime ProcessTime { get; set; }

        /// <summary>
        /// Bytes transferred to destination.
        /// </summary>
        public long TotalBytesTransferred { get; set; }

        /// <summary>
        /// Size of transfer in bytes.
        /// </summary>
        public long TotalFileSize { get; set; }

        /// <summary>
        /// 各プロファイルにおけるMFの進捗値を設定する
        /// </summary>
        public double[] ProgressRatios { get; set; }

        /// <summary>
        /// 現在実行中のプロファイル処理数
        /// </summary>
        internal int CurrentProcessCount { get; set; }

        /// <summary>
        /// 実行予定のプロファイル処理数
        /// </summary>
        internal int TotalProcessCount { get; set; }

        internal RawMedia Media { get; set; }

        /// <summary>
        /// Indicates visibility of this tranfer
        /// </summary>
        internal bool IsVisible { get; set; }

        /// <summary>
        /// Indicates whether this item is waiting or processing
        /// </summary>
        internal bool IsActive
        {
            // Active if the item or its import or export settings object reports a running or
            // waiting state.
            get =>
                CurrentStatus == Status.Processing ||
                CurrentStatus == Status.WaitRecording ||
                CurrentStatus == Status.WaitImporting ||
                (ImportItem != null && (
                    ImportItem.Status == Status.Processing ||
                    ImportItem.Status == Status.WaitRecording ||
                    ImportItem.Status == Status.WaitImporting
                )) ||
                (ExportItem != null && (
                    ExportItem.Status == Status.Processing ||
                    ExportItem.Status == Status.WaitRecording ||
                    ExportItem.Status == Status.WaitImporting
                ));
        }

        /// <summary>
        /// Delete transfer from queue.
        /// </summary>
        public void Delete()
        {
            //NOTE:C++側の終了メソッドが終了時に呼ばれたことの判定
            if (CManager == null || !CManager.IsInitialized)
            {
                return;
            }

            // Abort runs before OnDeleted so listeners see the final status; Finish then removes
            // the handlers.
            Abort();
            if (OnDeleted != null) OnDeleted(this);
            Finish();

            //Additional operations after deleted
            _pauseEvent.Set();
        }

        public override bool Equals(object obj)
        {
            // Throws for an object that is not an Item; a null obj gives a NullReferenceException.
            var target = (Item)obj;

            if (SourceType == target.SourceType)
            {
                if (SrcFilePath == target.SrcFilePath)
                {
                    if (DstDirectoryPath == target.DstDirectoryPath)
                    {
                        if (BinID == target.BinID)
                        {
                            // A ClipID of -1 on this item matches any target clip, so the
                            // comparison is not symmetric.
                            if (ClipID == -1 || ClipID == target.ClipID)
                            {
                                if (ClipName == target.ClipName)
                                {
                                    if (ItemMode == target.ItemMode)
                                    {
                                        if (StartTime == target.StartTime)
                                        {
                                            if (EndTime == target.EndTime)
                                            {
                                                return true;
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }

            return false;
        }

        public override int GetHashCode()
        {
            // Returns the reference-based hash, so equal items can have different hashes; avoid
            // using them as dictionary keys.
            return base.GetHashCode();
        }

        internal void Finish()
        {
            if (OnTransferChanged != null)
            {
                // Removes only the engine handler that matches the item's kind; other subscribers
                // stay attached.
                if (ImportItem != null)
                {
                    OnTransferChanged -= Import.Engine.TransferChanged;
                }
                else if (ExportItem != null)
                {
                    OnTransferChanged -= Export.Engine.TransferChanged;
                }
            }

            var item = Third.Config.Transfer.Common.LimitOnRecPlay.Mode.Item;

            if (item != null)
            {
                item.ValueChanged -= ConfigItemValueChanged;
            }

            _finished = true;
        }

        internal void SetPauseEvent()
        {
            _pauseEvent.Set();
        }

        /// <summary>
        /// The record/play limit was switched off: a transfer waiting in UpdateSize goes on.
        /// </summary>
        private void ConfigItemValueChanged(object sender, EventArgs e)
        {
            if (Third.Config.Transfer.Common.LimitOnRecPlay.Mode.Value != "On")
            {
                SetPauseEvent();
            }
        }

        internal void UpdateSize(long total, long transferred)
        {
            // Sizes update during processing or after finish; in other states they are ignored.
            if (CurrentStatus == Status.Processing)
            {
                TotalFileSize = total;
                TotalBytesTransferred = transferred;
            }

            // Once finished, the pause logic is skipped so a deleted item never blocks.
            if (_finished)
            {
                TotalFileSize = total;
                TotalBytesTransferred = transferred;
                return;
            }

            if (Third.Config.Transfer.Common.LimitOnRecPlay.Mode.Value == "On")
            {
                //転送が一時停止していたら再開するまで応答を待つ
                if (CManager.DeviceStates.Any(x => x.Value))
                {
                    _pauseEvent.WaitOne();    //結果はどうあれ、待機した後でリセットして終了
                    _pauseEvent.Reset();
                }
            }
        }

        private void Abort()
        {
            // Only items not yet running become Aborted; a processing item keeps its status but
            // OnAborted still fires.
            if (CurrentStatus == Status.Waiting ||
               CurrentStatus == Status.Paused ||
               CurrentStatus == Status.WaitRecording ||
               CurrentStatus == Status.WaitImporting)
            {
                CurrentStatus = Status.Aborted;
            }

            OnAborted?.Invoke(this);
        }

        #region Cleaner

        #region IDisposable Members

        /// <summary>
        /// 持っている自身が持っているインスタンスの破棄を行います
        /// </summary>
        public void Cleanup()
        {
            ICleaner cleaner = null;

            // Only one of the import or export settings objects is cleaned up, with import taking
            // priority.
            if (ImportItem != null)
            {
                cleaner = ImportItem as ICleaner;
            }
            else if (ExportItem != null)
            {
                cleaner = ExportItem as ICleaner;
            }

            if (cleaner != null)
            {
                cleaner.Cleanup();
            }
        }

        public void Dispose()
        {
            // Disposing the event while a thread waits in UpdateSize leaves that wait unreleased.
            _pauseEvent.Dispose();
            GC.SuppressFinalize(this);
        }
        #endregion

        #endregion ICleaner
    }
}
