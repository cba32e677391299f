namespace Cytaria.Contents.Transfer
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Threading;
    using Cytaria.Contents.Tools;
    using Third.Common;

    /// <summary>
    /// Cancels or suspends the transfer step that is running.
    /// </summary>
    public class ControlEventArgs : EventArgs
    {
        public ControlEventArgs(bool isCancel, bool isSuspend)
        {
            IsCancel = isCancel;
            IsSuspend = isSuspend;
        }

        public bool IsCancel { get; }

        public bool IsSuspend { get; }
    }

    /// <summary>
    /// The transfer queue of one direction (import or export): items are queued, then run one at a
    /// time on the engine's own thread through ProcessFunc. While PauseFlag is set no new item is
    /// started, and the first waiting item shows as Paused. Deleting an item that waits cancels it
    /// before it starts; deleting the running one cancels its step.
    /// </summary>
    public abstract class Framework : Global
    {
        /// <summary>
        /// One transfer step, controlled by the engine while it runs.
        /// </summary>
        internal interface ITransferProcess
        {
            Item.Status Process();

            void OnControl(object sender, ControlEventArgs e);
        }

        private readonly object _syncObject = new object();
        private Thread _thread;
        private volatile bool _isStopping;
        private bool _pauseFlag;

        protected Framework()
        {
            Task = new Task();
            CancelItems = new List<Item>();
            ProcessEvent = new AutoResetEvent(false);
            QueuedEvent = new ManualResetEvent(false);
            ProgressHandler = OnProgress;
        }

        public event EventHandler OnTransferQueued;

        public event EventHandler OnTransferChanged;

        public event EventHandler OnTransferFinished;

        internal event EventHandler<ControlEventArgs> OnControl;

        /// <summary>
        /// All items queued and not deleted, in order of queuing.
        /// </summary>
        public List<Item> History
        {
            get { return Task.History; }
        }

        public bool IsPaused
        {
            get { return PauseFlag; }
        }

        internal virtual bool PauseFlag
        {
            get { return _pauseFlag; }
            set
            {
                _pauseFlag = value;
                if (value)
                {
                    UpdatePauseTask();
                }
                else
                {
                    foreach (var item in History.Where(obj => obj.CurrentStatus == Item.Status.Paused).ToList())
                    {
                        item.CurrentStatus = Item.Status.Waiting;
                    }
                    ProcessEvent.Set();
                }
            }
        }

        protected bool IsInitialized
        {
            get { return _thread != null; }
        }

        protected internal Item CurrentItem { get; private set; }

        /// <summary>
        /// Items deleted while they waited; they end without running.
        /// </summary>
        protected List<Item> CancelItems { get; }

        protected Func<Item, Item.Status> ProcessFunc { get; set; }

        protected AutoResetEvent ProcessEvent { get; }

        private protected ProgressRoutine ProgressHandler { get; }

        protected bool Queued { get; set; }

        protected ManualResetEvent QueuedEvent { get; }

        internal Task Task { get; }

        /// <summary>
        /// Starts the engine thread (once).
        /// </summary>
        protected void Initialize()
        {
            lock (_syncObject)
            {
                if (_thread != null)
                {
                    return;
                }
                _isStopping = false;
                Task.OnQueueStatusChanged += (sender, e) =>
                {
                    OnTransferQueued?.Invoke(this, e);
                    ProcessEvent.Set();
                };
                _thread = new Thread(Run) { IsBackground = true, Name = GetType().Name + " engine" };
                _thread.Start();
            }
        }

        /// <summary>
        /// Stops the engine thread after the running item; waiting items stay queued.
        /// </summary>
        public void Stop()
        {
            Thread thread;
            lock (_syncObject)
            {
                thread = _thread;
                _thread = null;
                _isStopping = true;
            }
            if (thread == null)
            {
                return;
            }
            OnControl?.Invoke(this, new ControlEventArgs(true, false));
            ProcessEvent.Set();
            thread.Join();
        }

        /// <summary>
        /// While paused, shows the first waiting item as Paused unless one is paused or running.
        /// </summary>
        public void UpdatePauseTask()
        {
            if (!PauseFlag)
            {
                return;
            }
            if (History.Any(obj => obj.CurrentStatus == Item.Status.Paused || obj.CurrentStatus == Item.Status.Processing))
            {
                return;
            }
            var item = History.FirstOrDefault(obj => obj.CurrentStatus == Item.Status.Waiting);
            if (item != null)
            {
                item.CurrentStatus = Item.Status.Paused;
                TransferChanged(item);
            }
        }

        /// <summary>
        /// Whether an item is running or waits to run.
        /// </summary>
        protected bool HaveActiveTask()
        {
            return History.Any(obj => obj.IsActive || obj.CurrentStatus == Item.Status.Waiting || obj.CurrentStatus == Item.Status.Paused);
        }

        /// <summary>
        /// Whether an item into the given bin is running or waits to run.
        /// </summary>
        public bool HaveActiveTask(int binID)
        {
            return History.Any(obj => obj.BinID == binID && (obj.IsActive || obj.CurrentStatus == Item.Status.Waiting || obj.CurrentStatus == Item.Status.Paused));
        }

        public void TransferChanged(Item item)
        {
            OnTransferChanged?.Invoke(this, new ItemEventArgs(item));
        }

        /// <summary>
        /// An item was deleted: a waiting one will not start, the running one is cancelled.
        /// </summary>
        protected void OnAborted(Item item)
        {
            item.OnAborted -= OnAborted;
            if (CurrentItem == item)
            {
                OnControl?.Invoke(this, new ControlEventArgs(true, false));
            }
            else
            {
                lock (_syncObject)
                {
                    CancelItems.Add(item);
                }
            }
            TransferChanged(item);
            UpdatePauseTask();
        }

        private void OnProgress(long totalSizeToTransfer, long sizeTransferred)
        {
            var item = CurrentItem;
            if (item == null)
            {
                return;
            }
            item.UpdateSize(totalSizeToTransfer, sizeTransferred);
            TransferChanged(item);
        }

        private void Run()
        {
            while (!_isStopping)
            {
                var item = PauseFlag ? null : Task.Dequeue();
                if (item == null)
                {
                    ProcessEvent.WaitOne(1000);
                    continue;
                }

                // An item is taken only after Execute has finished queuing it.
                while (Queued)
                {
                    QueuedEvent.WaitOne(100);
                }

                bool isCanceled;
                lock (_syncObject)
                {
                    isCanceled = CancelItems.Remove(item);
                }
                if (isCanceled || item.CurrentStatus == Item.Status.Aborted)
                {
                    item.CurrentStatus = Item.Status.Aborted;
                    Finish(item);
                    continue;
                }

                CurrentItem = item;
                item.CurrentStatus = Item.Status.Processing;
                item.ProcessTime = DateTime.Now;
                TransferChanged(item);
                Item.Status status;
                try
                {
                    OpenMedia(item);
                    status = ProcessFunc(item);
                }
                catch (Exception e)
                {
                    Logger.Process.Error("[FAILED] transfer {0}: {1}", item.SrcFilePath, e.Message);
                    Logger.Trace.Process.Debug(e);
                    status = Item.Status.Error;
                }
                finally
                {
                    item.Media?.Dispose();
                }
                CurrentItem = null;
                item.CurrentStatus = status;
                Finish(item);
            }
        }

        /// <summary>
        /// An import reads its source as media (the plug-in or pack file that opens it decides the
        /// route); the media stays open while the item runs.
        /// </summary>
        internal static void OpenMedia(Item item)
        {
            if (item.ImportItem != null)
            {
                item.Media = MManager.GetMedia(item.SrcFilePath);
            }
        }

        private void Finish(Item item)
        {
            item.EndTime = DateTime.Now;
            if (item.ImportItem != null)
            {
                item.ImportItem.Status = item.CurrentStatus;
            }
            if (item.ExportItem != null)
            {
                item.ExportItem.Status = item.CurrentStatus;
            }
            TransferChanged(item);
            item.Finish();
            OnTransferFinished?.Invoke(this, new ItemEventArgs(item));
            UpdatePauseTask();
        }
    }

    /// <summary>
    /// A thread of its own for items that must not wait behind the transfer queue (still clips).
    /// </summary>
    internal sealed class TransferWorker : IDisposable
    {
        private readonly Func<Item, Item.Status> _process;
        private readonly Queue<Item> _queue = new Queue<Item>();
        private readonly AutoResetEvent _requestEvent = new AutoResetEvent(false);
        private readonly Thread _thread;
        private volatile bool _isShutdown;

        internal TransferWorker(Func<Item, Item.Status> process)
        {
            _process = process;
            _thread = new Thread(Run) { IsBackground = true, Name = "TransferWorker" };
            _thread.Start();
        }

        internal void RequestTask(Item item)
        {
            lock (_queue)
            {
                _queue.Enqueue(item);
            }
            _requestEvent.Set();
        }

        internal void Shutdown()
        {
            _isShutdown = true;
            _requestEvent.Set();
            _thread.Join();
        }

        public void Dispose()
        {
            _requestEvent.Dispose();
        }

        private void Run()
        {
            while (!_isShutdown)
            {
                Item item = null;
                lock (_queue)
                {
                    if (_queue.Count > 0)
                    {
                        item = _queue.Dequeue();
                    }
                }
                if (item == null)
                {
                    _requestEvent.WaitOne();
                    continue;
                }
                item.CurrentStatus = Item.Status.Processing;
                try
                {
                    Framework.OpenMedia(item);
                    item.CurrentStatus = _process(item);
                }
                catch (Exception e)
                {
                    Logger.Trace.Process.Debug(e);
                    item.CurrentStatus = Item.Status.Error;
                }
                finally
                {
                    item.Media?.Dispose();
                }
                item.EndTime = DateTime.Now;
                if (item.ImportItem != null)
                {
                    item.ImportItem.Status = item.CurrentStatus;
                }
                item.Finish();
            }
        }
    }
}
