/*
 * Answers discovery requests. Start blocks while it listens on the multicast group at the local
 * search port. When any datagram arrives, it waits two seconds, then connects by TCP to the
 * sender's address and source port, writes "OK", closes the connection and resumes listening. This
 * repeats until Stop is called. IsInitialized is set once listening begins, or when Start fails,
 * so a caller can wait on it before starting a search.
 */
using System;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using Cytaria.Contents.Tools;
using static Third.Common.Logger;
using Third.Config;

namespace Cytaria.Contents.Synchronize
{
    internal class SearchClient : Global, IDisposable
    {
        /// <summary>
        /// Port used when SearchClientPort does not parse; SearchServer uses the same number as its
        /// fallback destination.
        /// </summary>
        private const int DefaultLocalPort = 52293;
        /// <summary>
        /// Only the initial value of inquiryAddress; EndReceive replaces that endpoint with the
        /// sender's.
        /// </summary>
        private static readonly int ListenPort;
        private static readonly int LocalPort;
        /// <summary>
        /// The wait loop in Start checks this every 100 ms; Stop sets it from another thread.
        /// </summary>
        private bool _finished;

        static SearchClient()
        {
            if (!int.TryParse(BackupSync.SearchClientPort.Value, out LocalPort))
            {
                LocalPort = DefaultLocalPort;
            }

            if (!int.TryParse(BackupSync.SearchServerPort.Value, out ListenPort))
            {
                ListenPort = 52292;
            }
        }

        /// <summary>
        /// Set when listening starts, and also in the catch when Start fails, so a waiter is
        /// released either way.
        /// </summary>
        internal ManualResetEvent IsInitialized = new ManualResetEvent(false);

        public void Dispose()
        {
            IsInitialized.Dispose();
        }

        internal void Start()
        {
            _finished = false;
            try
            {
                Encoding encoding = Encoding.UTF8;
                UdpClient udpClient = new UdpClient(LocalPort, AddressFamily.InterNetwork);
                IPAddress address = IPAddress.Parse(BackupSync.MulticastAddress.Value);
                IPEndPoint inquiryAddress = new IPEndPoint(IPAddress.Any, ListenPort);
                TimeSpan restInterval = TimeSpan.FromMilliseconds(100);

                while (true)
                {
                    bool isReceived = false;
                    try
                    {
                        // The group is joined with a time-to-live of 50 at the start of each pass
                        // and dropped in the finally block.
                        udpClient.JoinMulticastGroup(address, 50);
                        IAsyncResult ar = udpClient.BeginReceive(null, null);

                        bool isQiut = false;
                        while (!isReceived)
                        {
                            if (_finished)
                            {
                                isQiut = true;
                                break;
                            }

                            IsInitialized.Set();

                            // Waiting in 100 ms slices keeps the loop responsive to Stop while no
                            // datagram arrives.
                            if (ar.AsyncWaitHandle.WaitOne(restInterval))
                            {
                                // Fills inquiryAddress with the sender's endpoint. The datagram's
                                // content is not examined, so any datagram sent to the group
                                // counts as an inquiry.
                                udpClient.EndReceive(ar, ref inquiryAddress);
                                isReceived = true;
                            }
                        }

                        if (isQiut)
                        {
                            break;
                        }
                    }
                    finally
                    {
                        udpClient.DropMulticastGroup(address);
                    }

                    // SearchServer starts its TCP listener 2 seconds after sending its inquiry,
                    // and this pause mirrors that wait.
                    Thread.Sleep(2000);
                    TcpClient tcpClient = new TcpClient(AddressFamily.InterNetwork);
                    NetworkStream networkStream = null;
                    try
                    {
                        // SearchServer sends its inquiry from the same port it then listens on for
                        // TCP, so connecting to the sender's source port reaches that listener.
                        tcpClient.Connect(inquiryAddress);
                        if (tcpClient.Connected)
                        {
                            byte[] message = encoding.GetBytes("OK");
                            networkStream = tcpClient.GetStream();
                            networkStream.Write(message, 0, message.Length);
                        }
                    }
                    catch (SocketException e)
                    {
                        // Connection failures are logged, and the outer loop goes back to
                        // listening.
                        Trace.Process.Debug(e);
                    }
                    finally
                    {
                        if (networkStream != null)
                            networkStream.Close();
                        tcpClient.Close();
                    }
                }

                // Reached only after Stop has ended the loop.
                udpClient.Close();
            }
            catch (Exception e)
            {
                Trace.Process.Debug(e);
                IsInitialized.Set();
            }
        }

        internal void Stop()
        {
            _finished = true;
        }
    }
}
