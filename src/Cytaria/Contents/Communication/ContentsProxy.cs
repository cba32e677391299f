/*
 * Links this process to its counterpart in both directions over .NET Remoting: it hosts a
 * RemoteSubSystem on the ContentsToSubsystem port and reaches a RemoteContents on the
 * SubsystemToContents port. NotifyInitialize and NotifyFinalize send a request tagged with a fresh
 * Guid through the RemoteContents proxy, then block until a ProxyEventArgs carrying that Guid is
 * raised on the hosted RemoteSubSystem. One static lock orders subscribing, sending and SendData.
 * All exceptions are swallowed, so callers get no failure signal.
 */
using System;
using System.Threading;

using Cytaria.Contents.Common;

namespace Cytaria.Contents.Communication
{
	public class ContentsProxy 
        : Communicator<RemoteSubSystem, RemoteContents>
    {
        /// <summary>
        /// Static, so the lock also spans separate ContentsProxy instances in the same process.
        /// </summary>
        private static readonly object SyncObject = new object();
        
        private ContentsProxy(string serverPort, string clientPort)
            : base(serverPort, clientPort)
        {
        }

		public static ContentsProxy Create()
        {
            // The server part listens on the first port name and the client part connects to the
            // second.
            return new ContentsProxy("ContentsToSubsystem", "SubsystemToContents");
        }

        public void NotifyFinalize()
        {
            try
            {
                var waitEvent = new AutoResetEvent(false);
                var id = Guid.NewGuid();
                RemoteObject.RemoteEventHandler handler = e =>
                    {
                        if (e != null && (e is RemoteSubSystem.ProxyEventArgs))
                        {
                            var proxyArgs = (RemoteSubSystem.ProxyEventArgs)e;
                            if (proxyArgs.Id == id)
                            {
                                waitEvent.Set();
                            }
                        }
                    };
                // Subscribing before the request goes out means a reply raised the moment
                // NotifyFinalize reaches the other side cannot be missed.
                lock (SyncObject)
                {
                    SubSystem.OnReceived += handler;
                    Contents.NotifyFinalize(id);
                }

                // No timeout: the call blocks until a matching reply arrives.
                waitEvent.WaitOne();
                
                SubSystem.OnReceived -= handler;
            }
            catch (Exception) {}
        }

        /// <summary>
        /// Fire and forget: no reply is awaited and no lock is taken, unlike the other calls.
        /// </summary>
        public void NotifyImportProgress(ProgressEventArgs e)
        {
            try
            {
                Contents.NotifyImportProgress(e);
            }
            catch (Exception) {}
        }

        public void NotifyInitialize()
        {
            try
            {
                var waitEvent = new AutoResetEvent(false);
                var id = Guid.NewGuid();

                RemoteObject.RemoteEventHandler handler = e =>
                    {
                        if (e != null && (e is RemoteSubSystem.ProxyEventArgs))
                        {
                            var proxyArgs = (RemoteSubSystem.ProxyEventArgs)e;
                            // Args raised by RemoteSubSystem.SendCommand always carry a Property,
                            // since it fills in a copy when none is set.
                            if (proxyArgs.Property != null && proxyArgs.Id == id)
                            {
                                waitEvent.Set();
                            }
                        }
                    };
                lock (SyncObject)
                {
                    SubSystem.OnReceived += handler;
                    Contents.NotifyInitialize(id);
                }

                waitEvent.WaitOne();

                SubSystem.OnReceived -= handler;
            }
            catch (Exception) {}
        }

        public void SendData(Guid id, bool response, MediaProperty property, Report report)
        {
            try
            {
                lock (SyncObject)
                {
                    Contents.SendData(id, response, property, report);
                }
            }
            catch (Exception) {}
        }

        public RemoteContents Contents
        {
            // Client is created on demand by the base class getter if none exists yet.
            get { return Client != null ? Client.Data : null; }
        }

        public RemoteSubSystem SubSystem
        {
            get { return Server != null ? Server.Data : null; }
        }
    }
}
