/*
 * Provides the shared base for database builders, helpers and event lists: a readiness check and a
 * set of change events. Each protected raiser returns early when CManager's cancellation token is
 * signalled or when nobody is subscribed. Otherwise it calls the subscribers on the calling thread
 * through a WaitCallback. Any exception a subscriber throws is logged as a warning plus a debug
 * trace instead of propagating. OnDeletedAsync is the only raiser that moves the work onto a pool
 * task.
 */
using System;
using Third.Common;

namespace Cytaria.Contents.Database
{
    public abstract class Base : Tools.Global
    {
        protected bool IsInitialized
        {
            // CManager and Config.Config.Util must both report initialized; Builder's constructor
            // throws when this is false.
            get { return CManager.IsInitialized && Config.Config.Util.IsInitialized; }
        }

        public virtual event EventHandler Created;
        public virtual event EventHandler Created2;

        public virtual event EventHandler Deleted;

        public virtual event EventHandler Updated;
        /// <summary>
        /// Unlike the other events, this one is not virtual and passes a table, an event code and
        /// an id instead of a sender and EventArgs.
        /// </summary>
        public event DatabaseEventHandler DatabaseChanged;

        protected internal virtual void OnUpdated(object sender, EventArgs e)
        {
            if (CManager.CancellationToken.IsCancellationRequested) return;

            // Copying the delegate to a local means a subscriber that detaches on another thread
            // between the null check and the call cannot cause a null reference.
            var handler = Updated;
            if (handler == null) return;

            var wc = new System.Threading.WaitCallback(o =>
            {
                try
                {
                    handler(sender, e);
                }
                catch (Exception exception)
                {
                    // A throwing subscriber is logged and swallowed, so it never reaches the
                    // raiser, but any subscribers after it in the multicast list are skipped.
                    Logger.Process.Warn("Exception from Updated event handler.");
                    Logger.Trace.Process.Debug(exception);
                }
            });

            // Invoke runs the lambda synchronously on this thread rather than queuing it to the
            // thread pool, so the method returns only after the handlers finish.
            wc.Invoke(null);
        }

        protected virtual void OnCreated(object sender, EventArgs e)
        {
            if (CManager.CancellationToken.IsCancellationRequested) return;

            var handler = Created;
            if (handler == null) return;

            var wc = new System.Threading.WaitCallback(o =>
            {
                try
                {
                    handler(sender, e);
                }
                catch (Exception exception)
                {
                    Logger.Process.Warn("Exception from Created event handler.");
                    Logger.Trace.Process.Debug(exception);
                }
            });

            wc.Invoke(null);
        }

        protected virtual void OnCreated2(object sender, EventArgs e)
        {
            if (CManager.CancellationToken.IsCancellationRequested) return;

            var handler = Created2;
            if (handler == null) return;

            var wc = new System.Threading.WaitCallback(o =>
            {
                try
                {
                    handler(sender, e);
                }
                catch (Exception exception)
                {
                    Logger.Process.Warn("Exception from Created2 event handler.");
                    Logger.Trace.Process.Debug(exception);
                }
            });

            wc.Invoke(null);
        }

        protected virtual void OnDatabaseChanged(EventTable eventTable, EventCode eventCode, int id)
        {
            if (CManager.CancellationToken.IsCancellationRequested) return;

            var handler = DatabaseChanged;
            if (handler == null) return;

            var wc = new System.Threading.WaitCallback(o =>
            {
                try
                {
                    handler(eventTable, eventCode, id);
                }
                catch (Exception exception)
                {
                    Logger.Process.Warn("Exception from DatabaseChanged event handler.");
                    Logger.Trace.Process.Debug(exception);
                }
            });

            wc.Invoke(null);
        }

        protected virtual void OnDeleted(object sender, EventArgs e)
        {
            if (CManager.CancellationToken.IsCancellationRequested) return;

            var handler = Deleted;
            if (handler == null) return;

            var wc = new System.Threading.WaitCallback(o =>
            {
                try
                {
                    handler(sender, e);
                }
                catch (Exception exception)
                {
                    Logger.Process.Warn("Exception from Deleted event handler.");
                    Logger.Trace.Process.Debug(exception);
                }
            });

            wc.Invoke(null);
        }

        /// <summary>
        /// Being async void, this returns to the caller at the await, and the caller cannot observe
        /// completion; OnDeleted then runs on a pool thread and checks cancellation again.
        /// </summary>
        protected internal virtual async void OnDeletedAsync(object sender, EventArgs e)
        {
            if (CManager.CancellationToken.IsCancellationRequested) return;

            await System.Threading.Tasks.Task.Run(() => { OnDeleted(sender, e); });
        }

        /// <summary>
        ///   The default constructor.
        /// </summary>
        protected Base()
        {
        }

        #region Nested classes

        public delegate void ProgressCallback(int current, int total);

        #endregion
    }
}
