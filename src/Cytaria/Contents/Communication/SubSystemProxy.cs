/*
 * Sends requests to a separate subsystem process over IPC remoting and waits for each reply. Each
 * request method tags its call with a Guid and subscribes a handler to the OnReceived event of the
 * locally hosted RemoteContents object. It then invokes the matching method on the remote
 * RemoteSubSystem and blocks until a reply carrying that Guid arrives. The handler passes results
 * and the reply's Report back through captured variables, and the finally block merges a report
 * built from any local exception with the reply's report. Shutdown sends a shutdown request and
 * drops both remoting endpoints.
 */
using System;
using System.Collections.Generic;
using System.Threading;

using Cytaria.Contents.Common;

namespace Cytaria.Contents.Communication
{
	/// <summary>
	/// Hosts RemoteContents on port SubsystemToContents, where replies arrive, and reaches
	/// RemoteSubSystem on port ContentsToSubsystem, where requests go, both under the base class's
	/// fixed object URI.
	/// </summary>
	public class SubSystemProxy
        : Communicator<RemoteContents, RemoteSubSystem>
    {

        /// <summary>
        /// Static, so every proxy instance, including ones sharing endpoints through Create(proxy),
        /// serializes the subscribe-then-send step; the wait happens outside the lock, so several
        /// requests can be outstanding at once.
        /// </summary>
        private static readonly object SyncObject = new object();

        private SubSystemProxy(string serverPort, string clientPort)
            : base(serverPort, clientPort)
        {
        }

        /// <summary>
        /// Reading proxy.Client creates a client if the proxy has none, and a null proxy.Server, as
        /// after Shutdown, makes the base constructor start a new server on the same port.
        /// </summary>
        private SubSystemProxy(string serverPort, string clientPort, SubSystemProxy proxy)
            : base(serverPort, clientPort, proxy.Server, proxy.Client)
        {
        }

        public Report Report { get; private set; }

        public RemoteContents Contents
        {
            // Null once Shutdown has cleared Server, so a request made after that fails on
            // subscribing, and the catch block turns the failure into the returned report.
            get { return Server != null ? Server.Data : null; }
        }

        public RemoteSubSystem SubSystem
        {
            // The base Client getter creates a new connection whenever its field is null, so this
            // still yields a remote object after Shutdown.
            get { return Client != null ? Client.Data : null; }
        }

		public static SubSystemProxy Create()
        {
            return new SubSystemProxy("SubsystemToContents", "ContentsToSubsystem");
        }

        public static SubSystemProxy Create(SubSystemProxy proxy)
        {
            return new SubSystemProxy("SubsystemToContents", "ContentsToSubsystem", proxy);
        }

        /// <summary>
        /// The reply is matched on the caller's own id, the same kind of value Cancel takes to
        /// target a request.
        /// </summary>
        public bool Convert(HqAviProfile profile, string filename, Guid id, out Report report)
        {
            report = null;
            var isSuccess = false;
            Report tmpReport = null;

            try
            {
                RemoteObject.RemoteEventHandler handler;
                try
                {
                    var waitEvent = new AutoResetEvent(false);
                    var tmpId = id;
                    // Runs on the thread that raises OnReceived; it ignores replies for other ids
                    // and, by requiring a non-null Property, also ignores the Property-less reply
                    // to a Cancel sent with the same id.
                    handler = e =>
                        {
                            if (e != null && (e is RemoteContents.ProxyEventArgs))
                            {
                                var proxyArgs = (RemoteContents.ProxyEventArgs)e;
                                if (proxyArgs.Property != null && proxyArgs.Id == tmpId)
                                {
                                    isSuccess = proxyArgs.Response;
                                    tmpReport = new Report(proxyArgs.ResponseReport);
                                    waitEvent.Set();
                                }
                            }
                        };
                    // Subscribing before sending means a reply that comes back at once is still
                    // seen by the handler.
                    lock (SyncObject)
                    {
                        Contents.OnReceived += handler;
                        SubSystem.Convert(id, filename, profile);
                    }

                    // No timeout: the method returns only after a matching reply has set the
                    // event.
                    waitEvent.WaitOne();

                    Contents.OnReceived -= handler;
                }
                catch (Exception exception)
                {
                    // A failure to subscribe or send, such as a null Contents or a
                    // RemotingException, becomes the returned report, and the method returns
                    // false.
                    report = new Report();
                    report.SetReport(exception);
                }
            }
            finally
            {
                // With an exception report present, the reply's report, null if no reply came, is
                // passed into it through SetReport; without one, the reply's report is returned as
                // it is.
                if (report != null)
                {
                    report.SetReport(tmpReport);
                }
                else
                {
                    report = tmpReport;
                }
            }

            return isSuccess;
        }

        public bool CreateThumbnail(string mediaPath, string thumbnailPath, long thumbnailFrame, out Report report)
        {
            report = null;
            var isSuccess = false;
            Report tmpReport = null;

            try
            {
                RemoteObject.RemoteEventHandler handler;
                try
                {
                    var waitEvent = new AutoResetEvent(false);
                    // A fresh Guid per call lets concurrent requests sharing the one OnReceived
                    // event each pick out only their own reply.
                    var id = Guid.NewGuid();
                    handler = e =>
                        {
                            if (e != null && (e is RemoteContents.ProxyEventArgs))
                            {
                                var proxyArgs = (RemoteContents.ProxyEventArgs)e;
                                if (proxyArgs.Property != null && proxyArgs.Id == id)
                                {
                                    isSuccess = proxyArgs.Response;
                                    tmpReport = new Report(proxyArgs.ResponseReport);
                                    waitEvent.Set();
                                }
                            }
                        };
                    lock (SyncObject)
                    {
                        Contents.OnReceived += handler;
                        SubSystem.CreateThumbnail(id, mediaPath, thumbnailPath, thumbnailFrame);
                    }

                    waitEvent.WaitOne();

                    Contents.OnReceived -= handler;
                }
                catch (Exception exception)
                {
                    report = new Report();
                    report.SetReport(exception);
                }
            }
            finally
            {
                // Same merge as in Convert, with the branches in the opposite order.
                if (report == null)
                {
                    report = tmpReport;
                }
                else
                {
                    report.SetReport(tmpReport);
                }
            }
            
            return isSuccess;
        }

        public List<string> GetSupportExtensions(out Report report)
        {
            report = null;
            Report tmpReport = null;
            List<string> result;

            try
            {
                RemoteObject.RemoteEventHandler handler;
                try
                {
                    var waitEvent = new AutoResetEvent(false);
                    var id = Guid.NewGuid();
                    // Set only by a reply whose Response is true.
                    MediaProperty property = null;
                    handler = e =>
                        {
                            if (e != null && (e is RemoteContents.ProxyEventArgs))
                            {
                                var proxyArgs = (RemoteContents.ProxyEventArgs)e;
                                if (proxyArgs.Property != null && proxyArgs.Id == id)
                                {
                                    if (proxyArgs.Response)
                                    {
                                        property = new MediaProperty(proxyArgs.Property);
                                    }
                                    tmpReport = new Report(proxyArgs.ResponseReport);
                                    waitEvent.Set();
                                }
                            }
                        };
                    lock (SyncObject)
                    {
                        Contents.OnReceived += handler;
                        SubSystem.GetSupportExtensions(id);
                    }

                    waitEvent.WaitOne();

                    Contents.OnReceived -= handler;

                    // A reply with Response false still sets tmpReport but leaves property null,
                    // so the caller gets an empty list and reads the cause from the report.
                    result = property != null ? property.SupportExtensions : new List<string>();
                }
                catch (Exception exception)
                {
                    report = new Report();
                    report.SetReport(exception);
                    // Keeps the result a list rather than null when the request could not be sent.
                    result = new List<string>();
                }
            }
            finally
            {
                if (report == null)
                {
                    report = tmpReport;
                }
                else
                {
                    report.SetReport(tmpReport);
                }
            }
            
            return result;
        }

        public MediaProperty GetProperties(string filename, out Report report)
        {
            report = null;
            MediaProperty property = null;
            Report tmpReport = null;

            try
            {
                RemoteObject.RemoteEventHandler handler;
                try
                {
                    var waitEvent = new AutoResetEvent(false);
                    var id = Guid.NewGuid();

                    handler = e =>
                        {
                            if (e != null && (e is RemoteContents.ProxyEventArgs))
                            {
                                var proxyArgs = (RemoteContents.ProxyEventArgs)e;
                                if (proxyArgs.Property != null 
                                    && proxyArgs.Id == id)
                                {
                                    if (proxyArgs.Response)
                                    {
                                        // Stays null on a failed reply, which is then the method's
                                        // return value, as it is after an exception.
                                        property = new MediaProperty(proxyArgs.Property);
                                    }
                                    tmpReport = new Report(proxyArgs.ResponseReport);
                                    waitEvent.Set();
                                }
                                
                            }
                        };
                    lock (SyncObject)
                    {
                        Contents.OnReceived += handler;
                        SubSystem.GetProperties(id, filename);
                    }

                    waitEvent.WaitOne();

                    Contents.OnReceived -= handler;
                }
                catch (Exception exception)
                {
                    report = new Report();
                    report.SetReport(exception);
                }
            }
            finally
            {
                if (report == null)
                {
                    report = tmpReport;
                }
                else
                {
                    report.SetReport(tmpReport);
                }
            }

            return property;
        }

        /// <summary>
        /// Fire-and-forget: no handler is subscribed and no reply is awaited.
        /// </summary>
        public bool Shutdown()
        {
            var result = false;
            try
            {
                var id = Guid.NewGuid();
                lock (SyncObject)
                {
                    SubSystem.Shutdown(id);
                    // Clearing both drops this proxy's endpoints; the finalizers of Server and
                    // Client release their channels later, and the next read of Client opens a new
                    // connection.
                    Client = null;
                    Server = null;
                }
            }
            catch (System.Runtime.Remoting.RemotingException exception)
            {
                // Returns true only when the write to the IPC port failed; a Shutdown that
                // completes without exception, or fails any other way, returns false, and in those
                // failure cases Client and Server are left as they were.
                if (exception.Message.Contains("Failed to write to an IPC Port"))
                {
                    result = true;
                }
            }
            catch (Exception) {}

            return result;
        }

        /// <summary>
        /// Sends the given id unchanged, so it addresses whichever request was started with that
        /// id, such as a Convert.
        /// </summary>
        public bool Cancel(Guid id, out Report report)
        {
            report = null;
            var isSuccess = false;
            Report tmpReport = null;

            try
            {
                RemoteObject.RemoteEventHandler handler;
                try
                {
                    var waitEvent = new AutoResetEvent(false);

                    handler = e =>
                        {
                            if (e != null && (e is RemoteContents.ProxyEventArgs))
                            {
                                var proxyArgs = (RemoteContents.ProxyEventArgs)e;
                                // Requires a null Property, unlike the other handlers; for
                                // example, Convert(X) and Cancel(X) both wait for replies with Id
                                // X, and only the Property value tells the two replies apart.
                                if (proxyArgs.Property == null && proxyArgs.Id == id)
                                {
                                    isSuccess = proxyArgs.Response;
                                    tmpReport = new Report(proxyArgs.ResponseReport);
                                    waitEvent.Set();
                                }
                            }
                        };
                    lock (SyncObject)
                    {
                        Contents.OnReceived += handler;
                        SubSystem.Cancel(id);
                    }

                    waitEvent.WaitOne();

                    Contents.OnReceived -= handler;
                }
                catch (Exception exception)
                {
                    report = new Report();
                    report.SetReport(exception);
                }
            }
            finally
            {
                if (report == null)
                {
                    report = tmpReport;
                }
                else
                {
                    report.SetReport(tmpReport);
                }
            }

            return isSuccess;
        }
    }
}
