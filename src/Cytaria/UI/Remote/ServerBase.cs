/*
 * Provides the base for remote-control servers that hook into the singleton UI manager. Start runs
 * the subclass's Initialize first, then subscribes the remote-control handler and both IO-mode
 * handlers. Stop unsubscribes them. The shared blocking event is set while the IO mode is changing
 * and reset once the change completes, so subclasses can wait on it. Dispose releases that event
 * and nulls the field.
 */
using System;
using System.Threading;

namespace Cytaria.UI.Remote
{
    public abstract class ServerBase : IDisposable
    {
        protected ManualResetEventSlim CommandBlockingEvent;
        
        protected ServerBase()
        {
            CommandBlockingEvent = new ManualResetEventSlim();
        }

        protected Cytaria.UI.Manager UiManager => Cytaria.UI.Manager.Instance;

        internal void Start()
        {
            Initialize();

            // Removing before adding keeps a repeated Start from registering each handler twice,
            // since removing an absent delegate does nothing.
            Cytaria.UI.Manager.Instance.RemoteControlEvent -= RemoteControlEventHandler;
            Cytaria.UI.Manager.Instance.RemoteControlEvent += RemoteControlEventHandler;

            Cytaria.UI.Manager.Instance.IoModeChanging -= InstanceOnIoModeChanging;
            Cytaria.UI.Manager.Instance.IoModeChanging += InstanceOnIoModeChanging;
            Cytaria.UI.Manager.Instance.IoModeChanged -= InstanceOnIoModeChanged;
            Cytaria.UI.Manager.Instance.IoModeChanged += InstanceOnIoModeChanged;
        }

        private void InstanceOnIoModeChanging(object sender, IoModeChangedEventArgs e)
        {
            // The null-conditional call covers events that arrive after Dispose has nulled the
            // field.
            CommandBlockingEvent?.Set();
        }

        private void InstanceOnIoModeChanged(object sender, IoModeChangedEventArgs e)
        {
            CommandBlockingEvent?.Reset();
        }

        /// <summary>
        /// Virtual so subclasses can add their own teardown. It leaves the blocking event alive;
        /// only Dispose releases it.
        /// </summary>
        internal virtual void Stop()
        {
            Cytaria.UI.Manager.Instance.RemoteControlEvent -= RemoteControlEventHandler;

            Cytaria.UI.Manager.Instance.IoModeChanging -= InstanceOnIoModeChanging;
            Cytaria.UI.Manager.Instance.IoModeChanged -= InstanceOnIoModeChanged;
        }

        protected abstract void Initialize();
        protected abstract void RemoteControlEventHandler(object sender, RemoteControlEventArgs e);
        
        public void Dispose()
        {
            CommandBlockingEvent?.Dispose();
            CommandBlockingEvent = null;
        }
    }
}
