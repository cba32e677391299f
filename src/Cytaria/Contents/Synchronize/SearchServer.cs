/*
 * Finds peers on the network. Start sends a multicast "inquiry" datagram from LocalPort, waits two
 * seconds, then listens for TCP connections on that same port and records each connecting peer's
 * address in _clients. The main loop keeps spawning Accept threads, each of which takes at most
 * one connection. An Accept thread that waits past its limit or fails sets _requestTimeouted,
 * which ends the main loop. The finally block then drains the queued threads and stops the
 * listener. No code in this class resets _requestTimeouted once it is set.
 */
using System;
using System.Collections.Generic;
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
    internal class SearchServer : Global, IDisposable
    {
        private const int DefaultLocalPort = 52292;
        /// <summary>
        /// Limits the number of 100 ms waits. An Accept thread waits four times, about 400 ms, for
        /// a peer; Receive waits four times for its read; and the join on Receive is tried four
        /// times.
        /// </summary>
        private const int LoopMax = 3;
        /// <summary>
        /// The main loop starts a new Accept thread while the queue holds 10 or fewer threads
        /// (Count &lt;= ThreadQueueMax), so up to 11 can be queued.
        /// </summary>
        private const int ThreadQueueMax = 10;
        private static readonly int ListenPort;
        private static readonly int LocalPort;

        /// <summary>
        /// Addresses of peers that connected, duplicates included; Start returns this same list.
        /// </summary>
        private readonly List<IPAddress> _clients = new List<IPAddress>();
        /// <summary>
        /// Any Accept thread can set this to end the main loop in Start.
        /// </summary>
        private readonly ManualResetEvent _requestTimeouted = new ManualResetEvent(false);

        static SearchServer()
        {
            if (!int.TryParse(BackupSync.SearchServerPort.Value, out LocalPort))
            {
                LocalPort = DefaultLocalPort;
            }

            // ListenPort is the SearchClient port that the inquiry is sent to.
            if (!int.TryParse(BackupSync.SearchClientPort.Value, out ListenPort))
            {
                ListenPort = 52293;
            }
        }

        public void Dispose()
        {
            _requestTimeouted.Dispose();
        }

        internal IEnumerable<IPAddress> Start()
        {
            try
            {
                // Throws if LocalPort cannot be bound or the multicast address does not parse; the
                // outer catch then logs the error and Start returns the empty list.
                MulticastInquiry();

                TimeSpan restInterval = TimeSpan.FromMilliseconds(100);

                TcpListener tcpListener = new TcpListener(IPAddress.Any, LocalPort);
                Queue<Thread> threadQueue = new Queue<Thread>(ThreadQueueMax);

                // Listening starts 2 seconds after the inquiry, the same delay SearchClient waits
                // before it connects back.
                Thread.Sleep(2000);
                tcpListener.Start();
                try
                {
                    while (true)
                    {
                        // Checked every 100 ms; this event is the loop's only normal exit.
                        if (_requestTimeouted.WaitOne(restInterval))
                        {
                            break;
                        }

                        // Each new thread starts its own BeginAcceptTcpClient on the shared
                        // listener, so several peers can be accepted at the same time.
                        if (threadQueue.Count <= ThreadQueueMax)
                        {
                            Thread thread = new Thread(Accept);
                            thread.Start(tcpListener);
                            threadQueue.Enqueue(thread);
                        }
                        else
                        {
                            Thread.Sleep(restInterval);
                        }

                        // Only the oldest thread is checked, so finished threads are removed in
                        // start order, at most one per pass.
                        if (0 < threadQueue.Count)
                        {
                            if (threadQueue.Peek().ThreadState == ThreadState.Stopped)
                            {
                                threadQueue.Dequeue();
                            }
                        }
                    }
                }
                finally
                {
                    // A thread is joined only if it reports Running at that moment. A thread
                    // blocked in a wait reports WaitSleepJoin and is dropped after a pause, so
                    // some Accept threads may still be running when the listener is stopped.
                    while (0 < threadQueue.Count)
                    {
                        Thread thread = threadQueue.Dequeue();
                        switch (thread.ThreadState)
                        {
                            case ThreadState.Running:
                                thread.Join();
                                break;
                            case ThreadState.Aborted:
                            case ThreadState.WaitSleepJoin:
                                Thread.Sleep(100);
                                break;
                        }

                        Thread.Sleep(100);
                    }

                    tcpListener.Stop();
                }
            }
            catch (Exception e)
            {
                Trace.Process.Debug(e);
            }

            return _clients;
        }

        /// <summary>
        /// Sends a single "inquiry" datagram from LocalPort to the multicast group at ListenPort.
        /// Connect fixes the destination so Send needs no endpoint, and the socket is closed as
        /// soon as the datagram is sent.
        /// </summary>
        private static void MulticastInquiry()
        {
            UdpClient udpClient = new UdpClient(LocalPort, AddressFamily.InterNetwork);
            IPAddress address = IPAddress.Parse(BackupSync.MulticastAddress.Value);
            IPEndPoint inquiryAddress = new IPEndPoint(address, ListenPort);
            try
            {
                udpClient.JoinMulticastGroup(address, 50);
                udpClient.Connect(inquiryAddress);

                byte[] inquiry = Encoding.UTF8.GetBytes("inquiry");
                udpClient.Send(inquiry, inquiry.Length);
            }
            finally
            {
                udpClient.DropMulticastGroup(address);
                udpClient.Close();
            }
        }

        /// <summary>
        /// Reads at most one chunk of up to 8096 bytes that the peer has already sent, and discards
        /// it. It waits at most four 100 ms slices for that read, then closes only the stream;
        /// Accept closes the client.
        /// </summary>
        private static void Receive(object param)
        {
            TcpClient tcpClient = (TcpClient)param;
            NetworkStream networkStream = null;
            int loopCount = 0;
            TimeSpan restInterval = TimeSpan.FromMilliseconds(100);
            byte[] buffer = new byte[8096];
            try
            {
                networkStream = tcpClient.GetStream();
                // Reads only when bytes are already buffered; otherwise it closes the stream and
                // returns at once.
                if (networkStream.DataAvailable)
                {
                    IAsyncResult ar = networkStream.BeginRead(buffer, 0, buffer.Length, null, null);
                    while (true)
                    {
                        if (ar.AsyncWaitHandle.WaitOne(restInterval))
                        {
                            break;
                        }
                        
                        if (LoopMax <= loopCount)
                        {
                            break;
                        }
                        
                        loopCount++;
                    }
                }
            }
            finally
            {
                if (networkStream != null)
                    networkStream.Close();
            }
        }

        /// <summary>
        /// Waits for one connection in 100 ms slices. It records the peer's address, runs Receive
        /// on a new thread, then closes the client. Giving up on the wait, a failed accept, an
        /// unbound listener or a Receive that takes too long each set _requestTimeouted and end the
        /// search.
        /// </summary>
        private void Accept(object param)
        {
            TcpListener tcpListener = (TcpListener)param;
            int timeOutCount = 0;
            TcpClient tcpClient = null;
            Thread thread = new Thread(Receive);
            TimeSpan restInterval = TimeSpan.FromMilliseconds(100);
            IAsyncResult ar = tcpListener.BeginAcceptTcpClient(null, null);
            while (true)
            {
                // Example: counts 0 through 3 each get a 100 ms wait, so after about 400 ms with
                // no peer the count reaches 4 and the search ends.
                if (LoopMax < timeOutCount)
                {
                    _requestTimeouted.Set();
                    break;
                }

                if (ar.AsyncWaitHandle.WaitOne(restInterval))
                {
                    // A completed accept on a listener that is no longer bound also ends the
                    // search, without reading a client.
                    if (tcpListener.Server.IsBound)
                    {
                        try
                        {
                            tcpClient = tcpListener.EndAcceptTcpClient(ar);
                        }
                        catch (Exception e) when (e is SocketException || e is ObjectDisposedException)
                        {
                            Trace.Process.Debug(e);
                            _requestTimeouted.Set();
                            break;
                        }

                        IPEndPoint remote = (IPEndPoint)tcpClient.Client.RemoteEndPoint;
                        // Several accept threads add here, so the list is locked.
                        lock (_clients)
                        {
                            _clients.Add(remote.Address);
                        }
                        // Reset so the join on Receive below gets its own count of attempts.
                        timeOutCount = 0;

                        thread.Start(tcpClient);
                        // Joins in 100 ms slices; after four misses the search ends, while Receive
                        // keeps running on its own thread.
                        while (!thread.Join(restInterval))
                        {
                            if (LoopMax <= timeOutCount)
                            {
                                _requestTimeouted.Set();
                                break;
                            }

                            timeOutCount++;
                        }
                    }
                    else
                    {
                        _requestTimeouted.Set();
                    }

                    // A completed accept always ends this thread; the main loop in Start starts
                    // replacement threads.
                    break;
                }

                timeOutCount++;
            }

            if (tcpClient != null)
            {
                tcpClient.Close();
            }
        }
    }
}
