/*
 * Generates thumbnail images for media files one at a time on a single background thread, fed from
 * a queue. Enqueue builds a Task off the calling thread, skips it when an enabled equal task is
 * already queued, and signals _processEvent. ProcessLoop dequeues under SyncObject, records the
 * item in _currentTask, checks that its helper is still usable, writes the image, and on success
 * runs the callback on the thread pool. Cancel disables queued tasks for a file and waits on the
 * in-progress one. Dispose signals _shutdownEvent and joins the worker.
 */
using Cytaria.Contents.Database;
using System;
using System.Collections.Concurrent;
using System.IO;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Third.Common;


namespace Cytaria.Contents
{
    /// <summary>
    /// 미디어별 실시간 썸네일 이미지 생성을 위한 메니저
    /// </summary>
    internal class ThumbnailManager : Tools.Global, IDisposable
    {
        /// <summary>
        /// Lazily created single instance; the worker thread starts on first access to Manager.
        /// </summary>
        private static readonly Lazy<ThumbnailManager> Instance = new Lazy<ThumbnailManager>(() => new ThumbnailManager());
        private static readonly object SyncObject = new object();

        /// <summary>
        /// Signaled while the queue may hold work; the worker resets it only after seeing the queue
        /// empty.
        /// </summary>
        private readonly ManualResetEvent _processEvent;
        private readonly ManualResetEvent _shutdownEvent;
        private readonly ConcurrentQueue<Task> _task;
        private Task _currentTask;
        private bool _isDisposed;
        private Thread _processThread;

        #region Constructors

        private ThumbnailManager()
        {
            _task = new ConcurrentQueue<Task>();
            _processEvent = new ManualResetEvent(false);
            _shutdownEvent = new ManualResetEvent(false);
            // Background thread, so it does not keep the process alive if Dispose is never called.
            _processThread = new Thread(ProcessLoop) { Name = "ThumnailManager", IsBackground = true, Priority = ThreadPriority.BelowNormal };
            _currentTask = null;
            _processThread.Start();
            _isDisposed = false;
        }

        ~ThumbnailManager()
        {
            Dispose(false);
        }
        #endregion

        #region Attribute

        internal static ThumbnailManager Manager => Instance.Value;
        internal bool HasTasks => !_task.IsEmpty;

        #endregion Attribute

        #region Public Methods

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// Queued tasks for the file are only flagged disabled, not removed, so ProcessLoop drops
        /// them when dequeued; IsQueuing still reports them until then.
        /// </summary>
        internal void Cancel(string filename)
        {
            ThrowExceptionIfDisposed();

            lock (SyncObject)
            {
                _task.Where(obj => obj.Media.FilePath == filename).ToList().ForEach(item => item.IsEnabled = false);

                var currentTask = default(Task);
                // Takes a snapshot of the in-progress task so the checks and waiting below use one
                // consistent reference.
                Interlocked.Exchange(ref currentTask, _currentTask);
                if (currentTask == null || currentTask.Media.FilePath != filename) return;

                try
                {
                    var waitEvent = new ManualResetEvent(false);
                    // Completes the wait when the callback fires for this task's helper, or for a
                    // null sender.
                    ThumbnailManagerCallback pCallback = sender => { if (sender == null || sender == currentTask.Helper) waitEvent.Set(); };
                    try
                    {
                        currentTask.Callback += pCallback;
                        // Returns on whichever comes first: the matching callback or manager
                        // shutdown.
                        WaitHandle.WaitAny(new[] { _shutdownEvent, waitEvent });
                    }
                    finally
                    {
                        currentTask.Callback -= pCallback;
                        waitEvent.Dispose();
                    }
                }
                catch (Exception e)
                {
                    Logger.Process.Debug(e, $"Cancel thumbnail task {filename}");
                }
            }
        }

        /// <summary>
        /// Returns before the task is queued, because the media lookup and queueing run on the
        /// thread pool; callback receives helper as its sender once the thumbnail is written.
        /// </summary>
        internal void Enqueue(string mediaPath, string thumbnailPath, long thumbnailFrame, ThumbnailManagerCallback callback, object helper)
        {
            ThrowExceptionIfDisposed();

            System.Threading.Tasks.Task.Run(() =>
            {
                var task = new Task
                {
                    Media = MManager.GetMedia(mediaPath),
                    ThumbnailPath = thumbnailPath,
                    ThumbnailFrame = thumbnailFrame,
                    Callback = callback,
                    Helper = helper,
                };
                // Equality is media path, frame and thumbnail path; disabled duplicates are
                // ignored, so a file re-requested after Cancel is queued again.
                if (!_task.Any(queued => queued.IsEnabled && queued.Equals(task)))
                {
                    _task.Enqueue(task);
                }
                // Set even when the task was a duplicate, which only makes the worker take one
                // extra pass.
                _processEvent.Set();
            });

        }

        internal bool IsQueuing(string path)
        {
            ThrowExceptionIfDisposed();

            return _task.Any(obj => obj.Media.FilePath == path);
        }

        protected virtual void Dispose(bool disposing)
        {
            lock (this)
            {
                // Makes repeated Dispose calls, including the finalizer after an explicit Dispose,
                // a no-op.
                if (_isDisposed) return;
                _isDisposed = true;

                var processThread = _processThread;
                if (processThread != null)
                {
                    _shutdownEvent.Set();

                    // Waits up to 60000 ms (one minute) for ProcessLoop to leave before aborting
                    // the thread.
                    if (!processThread.Join(60000)) processThread.Abort();
                    _processThread = null;
                }
                _processEvent.Dispose();
                _shutdownEvent.Dispose();
            }
        }

        protected void ThrowExceptionIfDisposed()
        {
            if (_isDisposed) throw new ObjectDisposedException(GetType().ToString());
        }
        #endregion Public Methods


        #region Private Methods

        /// <summary>
        /// True when the helper is a Clip, Playlist or Event whose id the Query lookup still finds,
        /// or a status object with a MaterialHelper; any other helper, including null, yields
        /// false.
        /// </summary>
        private static bool CanCreate(Task item)
        {
            var helper = item.Helper;
            var clip = helper as Clip;
            var playlist = helper as Playlist;
            var location = helper as Event;
            var status = helper as FilmstripUtils.StatusObject;

            if (clip != null && Query.GetKTClip(clip.ClipID) != null) return true;
            if (playlist != null && Query.GetKTPlaylist(playlist.PlaylistID) != null) return true;
            if (location != null && Query.GetKTEvent(location.EventID) != null) return true;

            return status != null && status.MaterialHelper != null;
        }
        /// <summary>
        /// Returns false without throwing for a negative frame, a missing media file, an unusable
        /// output path, invalid media, a false result from CreateThumbnail, or any exception.
        /// </summary>
        private static bool Create(RawMedia media, string thumbnailPath, long thumbnailFrame)
        {
            if (thumbnailFrame < 0)
            {
                Logger.Trace.Process.Debug("Invalid frame: {0} ({1} - {2})", thumbnailFrame, media.FilePath, thumbnailPath);
                return false;
            }

            var filename = string.Empty;
            try
            {
                Logger.Process.Info("Creating thumbnail: {0} ({1})", media.FilePath, thumbnailFrame);

                if (!File.Exists(media.FilePath))
                {
                    Logger.Trace.Process.Debug("missing media file : {0}", media.FilePath);
                    return false;
                }

                // Resolves a relative target against the current directory, e.g. "thumbs/a.jpg"
                // becomes the full path of the thumbs folder joined with "a.jpg".
                var directory = Path.GetDirectoryName(Path.GetFullPath(thumbnailPath));
                if (string.IsNullOrEmpty(directory)) return false;

                var name = Path.GetFileName(thumbnailPath);
                if (string.IsNullOrEmpty(name)) return false;

                filename = Path.Combine(directory, name);

                var canDispose = false;
                if (media.IsValid) canDispose = media.CreateThumbnail(filename, thumbnailFrame);

                if (!canDispose)
                {
                    Logger.Process.Message("[FAILED] create thumbnail: {0} ({1}) -> {2}", media.FilePath, thumbnailFrame, filename);
                    return false;
                }
            }
            catch (Exception e)
            {
                Logger.Process.Message("[FAILED] create thumbnail: {0} ({1}) -> {2}", media.FilePath, thumbnailFrame, filename);
                Logger.Trace.Process.Debug(e);
                return false;
            }

            return true;
        }

        private void ProcessLoop()
        {
            while (true)
            {
                // Index 0 is _processEvent; if both events are signaled WaitAny reports the lower
                // index, so queued work keeps running until _processEvent is reset.
                var waitIndex = WaitHandle.WaitAny(new WaitHandle[] { _processEvent, _shutdownEvent });
                if (waitIndex > 0) break;

                var item = default(Task);
                try
                {
                    lock (SyncObject)
                    {
                        // A disabled or null item is discarded here and the loop waits again.
                        if (!_task.TryDequeue(out item) || item == null || !item.IsEnabled)
                        {
                            // Resets, then re-checks, so an Enqueue that slipped in between the
                            // empty check and Reset is not left unsignaled.
                            if (_task.IsEmpty) { _processEvent.Reset(); if (!_task.IsEmpty) _processEvent.Set(); }
                            continue;
                        }

                        try
                        {
                            // Published so Cancel can see which task is in progress.
                            Interlocked.Exchange(ref _currentTask, item);

                            if (CanCreate(item) && Create(item.Media, item.ThumbnailPath, item.ThumbnailFrame))
                            {
                                Logger.Process.Info("Created thumbnail: {0} ({1}) -> {2}", item.Media.FilePath, item.ThumbnailFrame, item.ThumbnailPath);
                                // Runs the callback on the thread pool so a slow or throwing
                                // callback does not stall the worker; it is only called on
                                // success.
                                System.Threading.Tasks.Task.Run(() => { item.Callback(item.Helper); });
                            }
                            else
                                Logger.Process.Info("[FAILED] create thumbnail: {0} ({1}) -> {2}", item.Media.FilePath, item.ThumbnailFrame, item.ThumbnailPath);
                        }
                        finally
                        {
                            // The media is disposed after every attempt, whether it succeeded or
                            // failed.
                            item.Media.Dispose();
                            Interlocked.Exchange(ref _currentTask, null);
                            if (_task.IsEmpty) { _processEvent.Reset(); if (!_task.IsEmpty) _processEvent.Set(); }
                        }
                    }
                }
                catch (Exception e)
                {
                    // Exceptions are logged with the task and the loop continues with the next
                    // item.
                    Logger.Process.Debug(e, new object[] { item });
                }
            }
        }
        #endregion Private Methods


        #region Internal Type

        internal class Task
        {
            internal Task()
            {
                IsEnabled = true;
            }

            /// <summary>
            /// Releases the media of a task that is collected without being processed.
            /// </summary>
            ~Task()
            {
                if (Media != null) Media.Dispose();
            }

            internal ThumbnailManagerCallback Callback { get; set; }
            internal object Helper { get; set; }
            internal bool IsEnabled { get; set; }
            internal RawMedia Media { get; set; }
            internal long ThumbnailFrame { get; set; }
            internal string ThumbnailPath { get; set; }

            public override bool Equals(object obj)
            {
                if (ReferenceEquals(null, obj)) return false;
                if (ReferenceEquals(this, obj)) return true;
                // Exact type match, so a subclass instance never equals a Task.
                if (obj.GetType() != typeof(Task)) return false;
                return Equals((Task)obj);
            }

            public bool Equals(Task other)
            {
                if (ReferenceEquals(null, other)) return false;
                if (ReferenceEquals(this, other)) return true;
                // Two tasks match when they target the same media file, frame and output path;
                // callback, helper and enabled state are not compared.
                return Equals(other.Media.FilePath, Media.FilePath)
                    && other.ThumbnailFrame == ThumbnailFrame
                    && Equals(other.ThumbnailPath, ThumbnailPath);
            }

            public override int GetHashCode()
            {
                unchecked
                {
                    var hashCode = base.GetHashCode();
                    hashCode = (hashCode * 397) ^ (Media.FilePath != null ? Media.FilePath.GetHashCode() : 0);
                    hashCode = (hashCode * 397) ^ ThumbnailFrame.GetHashCode();
                    hashCode = (hashCode * 397) ^ (ThumbnailPath != null ? ThumbnailPath.GetHashCode() : 0);
                    return hashCode;
                }
            }

            public override string ToString()
            {
                return $"Thumbnail task {ThumbnailPath} ({ThumbnailFrame})";
            }
        }

        /// <summary>
        /// sender is the task's Helper object when invoked by ProcessLoop.
        /// </summary>
        internal delegate void ThumbnailManagerCallback(object sender);
        #endregion Internal Type
    }
}
