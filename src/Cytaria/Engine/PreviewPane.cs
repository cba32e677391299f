/*
 * Defines a preview pane that disposes two handles it holds, four event-argument classes that
 * carry values to subscribers, and a generic notifier that delivers those arguments on its own
 * background thread. Producers call Request, which queues an argument under a shared lock and sets
 * a put event. The worker thread wakes, takes one argument, copies the combined handler and
 * invokes it outside the lock. Shutdown or Dispose sets a shutdown event that the worker checks
 * before pending requests, so arguments still queued at that point are dropped.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using msclr.com;

namespace Cytaria.Engine {
    /// <summary>
    /// Representing a playback preview pane.
    /// </summary>
    public partial class PreviewPane : IDisposable {

        /// <summary>
        /// Disposed last in Dispose, after the container.
        /// </summary>
        private readonly dj m_spBody;
        private readonly PreviewContainerHandle m_spContainer;

        private void ReleaseUnmanaged() {
        }

        /// <summary>
        /// The nested try/finally blocks dispose the container and the body even if ReleaseManaged
        /// or the container's Dispose throws. The order is managed release, then container, then
        /// body.
        /// </summary>
        protected virtual void Dispose(bool disposing) {
            if (disposing) {
                try {
                    ReleaseManaged();
                } finally {
                    try {
                        m_spContainer.Dispose();
                    } finally {
                        m_spBody.Dispose();
                    }
                }
            }
            else {
                // Runs only when disposing is false, and on that path the held objects are not
                // touched.
                ReleaseUnmanaged();
            }
        }

        public void Dispose() {
            Dispose(true);
            GC.SuppressFinalize(this);
        }
    }

    /// <summary>
    /// Representing an event arguments on the video updated.
    /// </summary>
    public unsafe partial class VideoUpdateEventArgs : EventArgs, IDisposable {

        private ulong m_position;
        private Cytaria.Common.TimeCode m_timeCode;
        private uint m_fieldId;

        /// <summary>
        /// Every field starts at its type's maximum value. LoadPictureData and LoadPositionData run
        /// only when the matching Module1 check with argument 0 returns true, so when neither runs
        /// the properties report these maximums.
        /// </summary>
        internal VideoUpdateEventArgs(en* spPictureData, eo* spPositionData) {
            m_position = ulong.MaxValue;
            m_timeCode = new Cytaria.Common.TimeCode(uint.MaxValue);
            m_fieldId = uint.MaxValue;
            if (Module1.IsPictureNull(spPictureData, 0)) {
                LoadPictureData(spPictureData);
            }
            if (Module1.IsPositionNull(spPositionData, 0)) {
                LoadPositionData(spPositionData);
            }
        }

        private void ReleaseManaged() {
            ReleaseUnmanaged();
        }

        private void ReleaseUnmanaged() {
        }

        protected virtual void Dispose(bool disposing) {
            if (disposing) {
                ReleaseManaged();
            }
            else {
                ReleaseUnmanaged();
            }
        }

        public void Dispose() {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        public ulong Position {
            get {
                return m_position;
            }
        }

        public Cytaria.Common.TimeCode TimeCode {
            get {
                return m_timeCode;
            }
        }

        public uint FieldId {
            get {
                return m_fieldId;
            }
        }
    }

    /// <summary>
    /// Representing an event arguments on the video playback player's state changed.
    /// </summary>
    public class PlayerStateChangeEventArgs : EventArgs, IDisposable {

        private PlayerState m_state;

        internal PlayerStateChangeEventArgs(PlayerState state) {
            m_state = state;
        }

        private void ReleaseManaged() {
            ReleaseUnmanaged();
        }

        private void ReleaseUnmanaged() {
        }

        protected virtual void Dispose(bool disposing) {
            if (disposing) {
                ReleaseManaged();
            }
            else {
                ReleaseUnmanaged();
            }
        }

        public void Dispose() {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        public PlayerState State {
            get {
                return m_state;
            }
        }
    }

    /// <summary>
    /// Representing an event arguments on the video playback player's sync mode changed.
    /// </summary>
    public class SyncModeChangeEventArgs : EventArgs, IDisposable {

        private bool m_syncMode;

        internal SyncModeChangeEventArgs(bool syncMode) {
            m_syncMode = syncMode;
        }

        private void ReleaseManaged() {
            ReleaseUnmanaged();
        }

        private void ReleaseUnmanaged() {
        }

        protected virtual void Dispose(bool disposing) {
            if (disposing) {
                ReleaseManaged();
            }
            else {
                ReleaseUnmanaged();
            }
        }

        public void Dispose() {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        public bool SyncMode {
            get {
                return m_syncMode;
            }
        }
    }

    /// <summary>
    /// Representing an event arguments on an engine error occurred.
    /// </summary>
    public class ErrorEventArgs : EventArgs, IDisposable {

        private uint m_code;

        internal ErrorEventArgs(uint code) {
            m_code = code;
        }

        private void ReleaseManaged() {
            ReleaseUnmanaged();
        }

        private void ReleaseUnmanaged() {
        }

        protected virtual void Dispose(bool disposing) {
            if (disposing) {
                ReleaseManaged();
            }
            else {
                ReleaseUnmanaged();
            }
        }

        public void Dispose() {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        public uint Code {
            get {
                return m_code;
            }
        }
    }

    /// <summary>
    /// The event notifier.
    /// </summary>
    internal partial class EventNotifier<TEventArgs> : IDisposable where TEventArgs : EventArgs {

        private object m_gcSender;

        /// <summary>
        /// When false, Request discards anything still queued, so only the latest argument is
        /// delivered. For example, three requests made before the worker wakes give one delivery of
        /// the third. When true, the same three requests give three deliveries in request order.
        /// </summary>
        private bool m_notifyAll;

        private EventHandler<TEventArgs> m_gcEventHandler;

        /// <summary>
        /// Request and the worker read and change this only while holding m_gcLockObject.
        /// </summary>
        private readonly Queue<TEventArgs> m_requestQueue;

        private object m_gcLockObject;

        private ManualResetEvent m_gcShutdownEvent;

        /// <summary>
        /// Manual-reset, so it stays set until the worker resets it. The worker resets it under the
        /// lock once the queue is empty, which keeps it signaled while items remain.
        /// </summary>
        private ManualResetEvent m_gcPutEvent;

        private Thread m_gcThread;

        public EventNotifier(object gcSender, bool notifyAll) {
            m_requestQueue = new Queue<TEventArgs>();
            m_gcSender = gcSender;
            m_notifyAll = notifyAll;
            m_gcLockObject = new object();
            m_gcShutdownEvent = new ManualResetEvent(false);
            m_gcPutEvent = new ManualResetEvent(false);
            // The worker starts at once, so every notifier has a running thread from construction
            // until shutdown.
            m_gcThread = new Thread(new ThreadStart(DoNotifying));
            m_gcThread.Start();
        }

        private void ReleaseManaged() {
            m_gcShutdownEvent.Set();
            // Waits at most 5000 ms for the worker to leave its loop; disposal continues either
            // way, but the wait handles are disposed only once the worker has left.
            bool exited = m_gcThread.Join(5000);
            if (exited && m_gcPutEvent != null) {
                m_gcPutEvent.Dispose();
            }
            if (exited && m_gcShutdownEvent != null) {
                m_gcShutdownEvent.Dispose();
            }
            // Requests still queued here are dropped without being delivered.
            m_requestQueue.Clear();
            ReleaseUnmanaged();
        }

        private void ReleaseUnmanaged() {
        }

        private void DoNotifying() {
            // Shutdown sits at index 0 because WaitAny returns the lowest signaled index, so a
            // shutdown wins over pending requests.
            WaitHandle[] waitHandles = new WaitHandle[2];
            waitHandles[0] = m_gcShutdownEvent;
            waitHandles[1] = m_gcPutEvent;
            TEventArgs gcEventArgs = default(TEventArgs);
            EventHandler<TEventArgs> gcEventHandler = null;
            int signaled;
            // With no timeout, WaitAny blocks until an event is set. The loop repeats only while
            // the put event (index 1) woke it, and a result of 0 from the shutdown event ends the
            // thread.
            do {
                signaled = WaitHandle.WaitAny(waitHandles);
                if (signaled == 1) {
                    lock (m_gcLockObject) {
                        // The dequeue and reset share the lock with Request's enqueue and Set, so
                        // a Set cannot slip in between the count check and the Reset and be lost.
                        if (m_requestQueue.Count > 0) {
                            gcEventArgs = m_requestQueue.Dequeue();
                        }
                        if (m_requestQueue.Count == 0) {
                            m_gcPutEvent.Reset();
                        }
                        // The handler is copied under the lock and invoked after the lock is
                        // released. Because of this, Request, AddEventHandler and
                        // RemoveEventHandler are not blocked while a handler runs.
                        gcEventHandler = m_gcEventHandler;
                    }
                    if (gcEventArgs != null && gcEventHandler != null) {
                        InvokeEventHandler(gcEventHandler, gcEventArgs);
                    }
                }
            } while (signaled >= 1);
        }

        /// <summary>
        /// Only signals the worker. It does not wait for the thread or dispose the events;
        /// ReleaseManaged does both.
        /// </summary>
        public void Shutdown() {
            lock (m_gcLockObject) {
                m_gcShutdownEvent.Set();
            }
        }

        /// <summary>
        /// Enqueue and Set happen together under the lock, so the worker never sees the put event
        /// set while the queue is empty because of this call.
        /// </summary>
        public void Request(TEventArgs gcEventArgs) {
            lock (m_gcLockObject) {
                if (!m_notifyAll) {
                    m_requestQueue.Clear();
                }
                m_requestQueue.Enqueue(gcEventArgs);
                m_gcPutEvent.Set();
            }
        }

        public void AddEventHandler(EventHandler<TEventArgs> gcEventHandler) {
            lock (m_gcLockObject) {
                // Delegate.Combine returns the new handler when the current value is null, so the
                // first subscription needs no special case.
                m_gcEventHandler = (EventHandler<TEventArgs>)Delegate.Combine(m_gcEventHandler, gcEventHandler);
            }
        }

        public void RemoveEventHandler(EventHandler<TEventArgs> gcEventHandler) {
            lock (m_gcLockObject) {
                // Delegate.Remove returns null once the last handler is removed, and the worker
                // then skips invocation.
                m_gcEventHandler = (EventHandler<TEventArgs>)Delegate.Remove(m_gcEventHandler, gcEventHandler);
            }
        }

        /// <summary>
        /// Disposing stops the worker thread through ReleaseManaged; the finalizer path touches
        /// nothing.
        /// </summary>
        protected virtual void Dispose(bool disposing) {
            if (disposing) {
                ReleaseManaged();
            }
            else {
                ReleaseUnmanaged();
            }
        }

        public void Dispose() {
            Dispose(true);
            GC.SuppressFinalize(this);
        }
    }
}
