/*
 * Sends one request to a peer over TCP and waits for its reply. Each SendMessage call formats the
 * protocol and its values as colon-joined text through CommunicatorResponse. It opens a new
 * TcpClient to RemoteIpAddress on the configured port and writes the text as UTF-8. It then reads
 * until the server closes the connection and parses the reply into Response. A connect timeout, a
 * refused connection, a closed stream or any other failure sets IsEnabled to false, and
 * SendMessage refuses to send until a caller sets IsEnabled back to true.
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
    internal sealed class CommunicateClient : Global, IDisposable
    {
        /// <summary>
        /// Port used when the configured CommunicationPort1 value does not parse as an integer.
        /// </summary>
        internal const int DefaultPort = 52290;
        /// <summary>
        /// Milliseconds; it bounds both the wait for the connect callback and each blocking read of
        /// the reply.
        /// </summary>
        private const int ConnectionWaitTime = 10000;
        private readonly int _defaultPort;
        private Encoding _encoder;
        private bool _isEnabled;
        private NetworkStream _networkStream;
        /// <summary>
        /// The IsEnabled setter sets this event when enabling and resets it when disabling; no code
        /// in this class waits on it.
        /// </summary>
        private ManualResetEvent _receiverWaitEvent;
        private TcpClient _tcpClient;

        internal EventHandler<CommunicatorEventArgs> Received;

        internal CommunicateClient(IPAddress ipAddress)
        {
            string value = BackupSync.CommunicationPort1.Value;
            int port;
            // Example: a configured value of "5000" gives port 5000, while an empty value or "abc"
            // falls back to DefaultPort.
            _defaultPort = int.TryParse(value, out port) ? port : DefaultPort;
            IsInitialized = Initialize(ipAddress);
        }

        internal CommunicateClient(IPAddress ipAddress, int port)
        {
            _defaultPort = port;
            IsInitialized = Initialize(ipAddress);
        }

        public void Dispose()
        {
            if (_tcpClient != null)
            {
                _tcpClient.Dispose();
            }

            _receiverWaitEvent.Dispose();
        }

        internal bool IsCanceled { get; private set; }

        /// <summary>
        /// Setting this also sets IsCanceled to the opposite value and sets or resets the wait
        /// event to match, so all three change together.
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

        internal IPAddress RemoteIpAddress { get; private set; }

        internal CommunicatorResponse Response { get; private set; }

        internal bool SendMessage(CommunicatorProtocol sendProtocol, params string[] values)
        {
            if (!IsEnabled)
            {
                Trace.Process.Info("The communicator is not enabled.");
                return false;
            }

            // Rejects integers cast to the enum that match no defined member, and also rejects
            // Unknown, which Extract uses to mark text it could not parse.
            if (!((CommunicatorProtocol[])Enum.GetValues(typeof(CommunicatorProtocol))).Contains(sendProtocol) ||
                sendProtocol == CommunicatorProtocol.Unknown)
            {
                Trace.Process.Info("unknown protcol {0}", sendProtocol);
                return false;
            }

            CommunicatorResponse communicatorResponse = new CommunicatorResponse
            {
                Protocol = sendProtocol,
                Values = values
            };
            // The result is true only when the reply parses to a protocol this client accepts; the
            // private overload below decides that.
            return SendMessage(communicatorResponse.Join());
        }

        /// <summary>
        /// Returns false for a null address and leaves everything else unset. Otherwise it sets
        /// UTF-8 encoding, creates the wait event and enables the communicator.
        /// </summary>
        private bool Initialize(IPAddress ipAddress)
        {
            if (ipAddress == null)
            {
                return false;
            }

            try
            {
                RemoteIpAddress = ipAddress;

                _encoder = Encoding.UTF8;
                _receiverWaitEvent = new ManualResetEvent(false);

                // The wait event must exist before this line, because the IsEnabled setter calls
                // Set on it.
                IsEnabled = true;
                IsCanceled = false;
            }
            catch (Exception e)
            {
                Trace.Process.Debug(e);
                return false;
            }

            return true;
        }

        /// <summary>
        /// Runs one full exchange: connect, write the message, read the reply to end of stream,
        /// close, then judge the parsed reply. A false result can come from a failed connection, in
        /// which case IsEnabled is also cleared, or from a reply this client does not accept.
        /// </summary>
        private bool SendMessage(string message)
        {
            try
            {
                // A new client is created for each message, because the connection is closed once
                // the reply has been read.
                _tcpClient = new TcpClient();

                AutoResetEvent connectionWait = new AutoResetEvent(false);
                // The connect is started asynchronously so the wait for it can be bounded. The
                // callback finishes the connect and logs any failure, then signals connectionWait
                // whether or not the connect succeeded.
                _tcpClient.BeginConnect(RemoteIpAddress, _defaultPort, ar =>
                {
                    if (_tcpClient != null)
                    {
                        try
                        {
                            _tcpClient.EndConnect(ar);
                        }
                        catch (Exception ex)
                        {
                            Trace.Process.Debug(ex);
                        }
                    }
                    connectionWait.Set();
                }, _tcpClient);

                // No callback arrived within 10 seconds, so the attempt is dropped and the
                // communicator is disabled.
                if (!connectionWait.WaitOne(ConnectionWaitTime))
                {
                    Trace.Process.Info("The server is close.");
                    _tcpClient = null;
                    IsEnabled = false;
                    return false;
                }

                // The callback did run, but EndConnect failed (for example, the connection was
                // refused), so the client never connected.
                if (!_tcpClient.Connected)
                {
                    _tcpClient = null;
                    IsEnabled = false;
                    return false;
                }


                _networkStream = _tcpClient.GetStream();
                // A read that blocks longer than 10 seconds throws an IOException, and the inner
                // catch below treats that as a closed server.
                _networkStream.ReadTimeout = ConnectionWaitTime;
                string receivedRawMessage;
                try
                {
                    byte[] buffer = _encoder.GetBytes(message);
                    _networkStream.Write(buffer, 0, buffer.Length);

                    MemoryStream outputStream = new MemoryStream();
                    byte[] inputBuffer = new byte[256];
                    int length;
                    // Reads in 256-byte chunks until a read returns 0. Example: a 300-byte reply
                    // arrives as 256 bytes, then 44 bytes, then a 0 that ends the loop.
                    do
                    {
                        try
                        {
                            // The server closes the connection once it has replied, so the reply
                            // ends at zero bytes; zero bytes first means it closed without replying.
                            length = _networkStream.Read(inputBuffer, 0, inputBuffer.Length);
                            if (length == 0 && outputStream.Length == 0)
                            {
                                Trace.Process.Info("The server is closed.");
                                IsEnabled = false;
                                return false;
                            }

                            outputStream.Write(inputBuffer, 0, length);
                        }
                        catch (IOException ex)
                        {
                            Trace.Process.Debug(ex);
                            Trace.Process.Info("The server is closed.");
                            IsEnabled = false;
                            return false;
                        }
                    }
                    while (length > 0);

                    receivedRawMessage = _encoder.GetString(outputStream.ToArray());
                    outputStream.Close();
                }
                finally
                {
                    // The finally block also runs on the early returns inside the read loop, so
                    // the stream and the socket are closed on every path.
                    if (_networkStream != null)
                    {
                        _networkStream.Close();
                        _networkStream = null;
                    }

                    _tcpClient.Close();
                }

                bool isValide = false;
                // Extract returns Protocol Unknown for empty text or text it cannot parse, so
                // Response is always set once a reply has been read.
                Response = CommunicatorMessage.Extract(receivedRawMessage);

                // DiskSpace succeeds only if its first value parses as a long: "DiskSpace:1024"
                // succeeds, but "DiskSpace:" or "DiskSpace:x" fails. Unknown and Cancel fail, and
                // Cancel is logged. Every other protocol, including the server's "Ack", succeeds.
                switch (Response.Protocol)
                {
                    case CommunicatorProtocol.DiskSpace:
                        long value;
                        if (long.TryParse(Response.Values.FirstOrDefault(), out value))
                        {
                            isValide = true;
                        }

                        break;
                    case CommunicatorProtocol.Unknown:
                        break;
                    case CommunicatorProtocol.Cancel:
                        Trace.Process.Info("Received {0} <- {1}", Response.Protocol.ToString(), RemoteIpAddress.ToString());
                        break;
                    default:
                        isValide = true;
                        Trace.Process.Info("Received {0} <- {1}", Response.Protocol.ToString(), RemoteIpAddress.ToString());
                        break;
                }

                if (isValide)
                {
                    return true;
                }
            }
            catch (Exception e)
            {
                // Any other failure, such as a failed GetStream or Write, is logged and disables
                // the communicator.
                Trace.Process.Debug(e);
                IsEnabled = false;
                return false;
            }

            return false;
        }
    }
}
