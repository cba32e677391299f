/*
 * Serves the requests that CommunicateClient sends. It listens on every interface at the
 * configured port, and a thread-pool loop accepts one connection at a time and reads the request.
 * The loop raises Received with the parsed protocol and values. Unless the handler already
 * answered through SendMessage, it writes back "Ack" for a recognized protocol or "Unknown"
 * otherwise, then closes the connection. IsEnabled pauses or resumes the loop through
 * _receiverWaitEvent. Dispose and the finalizer cancel the loop, stop the listener and block until
 * the loop sets _receiverJoinEvent.
 */
using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using Cytaria.Contents.Tools;
using static Third.Common.Logger;
using Third.Config;

namespace Cytaria.Contents.Synchronize
{
    internal sealed class CommunicateServer : Global, IDisposable
    {
        internal const int DefaultPort = 52290;
        /// <summary>
        /// Milliseconds the loop pauses after each connection, and after any read that returns no
        /// bytes.
        /// </summary>
        private const int ReceiverWait = 500;

        private readonly int _defaultPort;
        private Encoding _encoder;
        private bool _isEnabled;
        private TcpListener _listener;
        private NetworkStream _networkStream;
        private ManualResetEvent _receiverJoinEvent;
        private ManualResetEvent _receiverWaitEvent;
        private TcpClient _tcpClient;

        internal EventHandler<CommunicatorEventArgs>
            Received;


        /// <summary>
        /// SendMessage sets this when the Received handler answers on its own, so the loop skips
        /// its default reply.
        /// </summary>
        private bool _isResponseSended;

        internal CommunicateServer()
        {
            string value = BackupSync.CommunicationPort1.Value;
            int port;
            _defaultPort = int.TryParse(value, out port) ? port : DefaultPort;
            IsInitialized = Initialize();
        }

        internal CommunicateServer(int port)
        {
            _defaultPort = port;
            IsInitialized = Initialize();
        }

        /// <summary>
        /// Performs the same shutdown as Dispose, which suppresses this finalizer once it has run.
        /// </summary>
        ~CommunicateServer()
        {
            if (!IsInitialized)
            {
                return;
            }

            IsCanceled = true;
            // Stopping the listener makes a blocked AcceptTcpClient throw, so the loop gets past
            // the accept and reaches its IsCanceled check.
            _listener.Stop();
            // Releases the loop if it is parked on the wait event while disabled; otherwise it
            // could never exit, and the wait below would block.
            _receiverWaitEvent.Set();
            // Blocks until ReceiveMessage leaves its loop and sets the join event.
            _receiverJoinEvent.WaitOne();
        }

        public void Dispose()
        {
            if (IsInitialized)
            {
                // Cleared first so that a second Dispose call skips the shutdown and only disposes
                // the events.
                IsInitialized = false;
                IsCanceled = true;
                _listener.Stop();
                _receiverWaitEvent.Set();
                _receiverJoinEvent.WaitOne();
            }

            _receiverJoinEvent.Dispose();
            _receiverWaitEvent.Dispose();
            GC.SuppressFinalize(this);
        }

        internal bool IsCanceled { get; private set; }

        /// <summary>
        /// The setter pauses the receive loop at the top of its next pass when disabling, and
        /// releases it when enabling.
        /// </summary>
        internal bool IsEnabled
        {
            get { return _isEnabled; }
            set
            {
                _isEnabled = value;
                IsCanceled = !value;
                if (value)
                {
                    _receiverWaitEvent.Set();
                }
                else
                {
                    _receiverWaitEvent.Reset();
                }
            }
        }

        internal bool IsInitialized { get; private set; }

        /// <summary>
        /// Disables the server and stops the listener without waiting for the loop: the pending
        /// accept fails, IsCanceled is now true, and the loop ends on its next check.
        /// </summary>
        internal void Close()
        {
            IsEnabled = false;
            _listener.Stop();
            // Closed, the loop runs out by itself and the finalizer has nothing left to do (under
            // Mono the loop's thread may be aborted at unload, before it sets its join event).
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// Intended to be called from inside a Received handler while the current connection is
        /// still open. It writes the reply itself and closes that connection.
        /// </summary>
        internal bool SendMessage(CommunicatorProtocol protocol, params string[] values)
        {
            CommunicatorResponse response = new CommunicatorResponse
            {
                Protocol = protocol,
                Values = values
            };
            return SendMessage(response.Join());
        }

        private bool Initialize()
        {
            try
            {
                _encoder = Encoding.UTF8;
                _receiverWaitEvent = new ManualResetEvent(false);
                _receiverJoinEvent = new ManualResetEvent(false);

                IsEnabled = true;
                IsCanceled = false;
                // IPAddress.Any accepts connections on every local interface. If the port is
                // already in use, Start throws, the catch runs, and IsInitialized becomes false.
                _listener = new TcpListener(IPAddress.Any, _defaultPort);
                _listener.Start();
            }
            catch (Exception e)
            {
                Trace.Process.Debug(e);
                return false;
            }

            // Initialization succeeds only if the receive loop could be queued on the thread pool.
            return Receiver();
        }

        private void ReceiveMessage(object state)
        {
            // Handles one connection per pass and checks for cancellation only at the top of each
            // pass.
            while (!IsCanceled)
            {
                // Blocks here while the communicator is disabled, because the event is reset then.
                _receiverWaitEvent.WaitOne();
                try
                {
                    _tcpClient = _listener.AcceptTcpClient();
                    _networkStream = _tcpClient.GetStream();
                    try
                    {
                        MemoryStream buffer = new MemoryStream();
                        byte[] temporary = new byte[256];
                        int byteLength;

                        // Collects the bytes already buffered: the loop continues while
                        // DataAvailable is true, and a read that returns nothing pauses for
                        // ReceiverWait before the next check.
                        do
                        {
                            byteLength = _networkStream.Read(temporary, 0, temporary.Length);
                            if (byteLength == 0)
                            {
                                Thread.Sleep(ReceiverWait);
                            }
                            else
                            {
                                buffer.Write(temporary, 0, byteLength);
                            }
                        }
                        while (_networkStream.DataAvailable);

                        string rawMessage = _encoder.GetString(buffer.ToArray());
                        buffer.Close();

                        // The default reply is Unknown; any request that parses to a protocol is
                        // answered with Ack instead.
                        CommunicatorProtocol responseProtocol = CommunicatorProtocol.Unknown;
                        CommunicatorResponse response = CommunicatorMessage.Extract(rawMessage);
                        if (response.Protocol != CommunicatorProtocol.Unknown)
                        {
                            responseProtocol = CommunicatorProtocol.Ack;
                            Trace.Process.Debug("Received {0} <- {1}", response.Protocol.ToString(), _tcpClient.Client.RemoteEndPoint.ToString());
                        }

                        _isResponseSended = false;
                        if (responseProtocol != CommunicatorProtocol.Bye)
                        {
                            if (!string.IsNullOrEmpty(rawMessage) || response.Protocol != CommunicatorProtocol.Bye)
                            {
                                if (Received != null)
                                {
                                    // Exceptions thrown by the handler are logged and swallowed,
                                    // so the default reply and the cleanup below still run.
                                    try
                                    {
                                        Received.Invoke(this, new CommunicatorEventArgs
                                        {
                                            Protocol = response.Protocol,
                                            Values = response.Values.ToList()
                                        });
                                    }
                                    catch (Exception ex)
                                    {
                                        Trace.Process.Debug(ex);
                                        Trace.Process.Info("caught exception in Received event handler.");
                                    }
                                }
                            }
                        }

                        // When the handler already answered through SendMessage, the stream has
                        // been written to and closed, so no second reply is sent.
                        if (!_isResponseSended)
                        {
                            string respond = responseProtocol.ToString();
                            byte[] respond_buf = _encoder.GetBytes(respond);
                            _networkStream.Write(respond_buf, 0, respond_buf.Length);
                        }
                    }
                    finally
                    {
                        // The stream and the client are closed after every connection, whether or
                        // not a reply was written.
                        if (_networkStream != null)
                        {
                            _networkStream.Close();
                            _networkStream = null;
                        }

                        _tcpClient.Close();
                    }
                }
                catch (Exception e)
                {
                    // Errors from accept, read or write are logged, and the loop moves on to its
                    // next pass. This includes the exception a stopped listener raises during
                    // shutdown.
                    Trace.Process.Debug(e);
                    Trace.Process.Info("The receiver cannot be received.");
                }

                Thread.Sleep(ReceiverWait);
            }

            // Lets Dispose or the finalizer, which are blocked on this event, return.
            _receiverJoinEvent.Set();
        }

        private bool Receiver()
        {
            try
            {
                // Runs the loop on a pool thread so the constructor can return while the loop
                // blocks in accept.
                ThreadPool.QueueUserWorkItem(ReceiveMessage);
            }
            catch (Exception e)
            {
                Trace.Process.Debug(e);
                Trace.Process.Info("The receiver thread cannot run.");
                return false;
            }

            return true;
        }

        /// <summary>
        /// Writes the message on the connection currently being handled and marks the reply as
        /// sent. It closes the stream and the client whether or not the write succeeded. It returns
        /// false when there is no current stream or the write throws.
        /// </summary>
        private bool SendMessage(string message)
        {
            if (!IsEnabled)
            {
                Trace.Process.Info("The communicator is not enabled.");
            }

            if (!_tcpClient.Connected || _networkStream == null)
            {
                return false;
            }

            try
            {
                byte[] buffer = _encoder.GetBytes(message);
                _networkStream.Write(buffer, 0, buffer.Length);
                _isResponseSended = true;
            }
            catch (Exception e)
            {
                Trace.Process.Debug(e);
                return false;
            }
            finally
            {
                if (_networkStream != null)
                {
                    _networkStream.Close();
                }

                _tcpClient.Close();
            }

            return true;
        }
    }
}
