/*
 * Tests of the backup sync classes over loopback, sharing the "Contents" collection fixture, so
 * xUnit runs them one after another with the other tests of that collection. The end-to-end test
 * points the sync settings at free ports and at folders under the fixture, then adds a bin and a
 * clip. It enables a Client and a Server, takes the server through Connect, CheckClient,
 * CheckDiskSpace and Start, and waits for both Finished events. The other tests check
 * SyncInfoList's progress sums, that a disposed CommunicateServer frees its port, and that
 * CommunicateClient joins a reply sent in two writes.
 */
using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using Cytaria.Contents.Synchronize;
using Xunit;

namespace Cytaria.Tests.Contents
{
    /// <summary>
    /// The backup sync over loopback: this machine is master (Server) and slave (Client) at once,
    /// on ports of its own, so the slave already holds every file (each is skipped) and restores
    /// the database from the master's backup.
    /// </summary>
    [Collection("Contents")]
    public class BackupSyncTests
    {
        private readonly ContentsFixture _contents;

        public BackupSyncTests(ContentsFixture contents)
        {
            _contents = contents;
        }

        [Fact]
        public void MasterSynchronizesASlaveAndBothEndUpToDate()
        {
            // Three separate free ports, for the two message channels and for FTP, so the run does
            // not collide with listeners already on this machine.
            Set("BackupSync/CommunicationPort1", FreePort());
            Set("BackupSync/CommunicationPort2", FreePort());
            Set("BackupSync/FtpPort", FreePort());
            Set("BackupSync/UserName", "sync");
            Set("BackupSync/Password", "sync");
            Set("BackupSync/ClientFolder", Path.Combine(_contents.Folder, "SyncClient"));
            Set("BackupSync/ServerFolder", Path.Combine(_contents.Folder, "SyncServer"));
            var bin = _contents.Manager.Bin.CreateGet("Sync", false, false);
            var clip = _contents.NewClip(bin, "sync", 4);

            // The using blocks dispose the server first and the client last, the reverse of their
            // declaration order.
            using (var client = new Client())
            using (var server = new Server())
            {
                // Finished is raised apart from the test's own flow, so each event sets a
                // ManualResetEventSlim that the test waits on with a timeout.
                var serverFinished = new ManualResetEventSlim();
                var clientFinished = new ManualResetEventSlim();
                server.Finished += (s, e) => serverFinished.Set();
                client.Finished += (s, e) => clientFinished.Set();
                client.Enable();
                server.Enable();

                Assert.True(server.Connect(IPAddress.Loopback));
                Assert.True(server.CheckClient(IPAddress.Loopback));
                Assert.True(server.CheckDiskSpace());
                server.Start();

                // The waits run one after another, so the whole test can take up to 120 s plus 60
                // s before it fails.
                Assert.True(serverFinished.Wait(TimeSpan.FromSeconds(120)), "master");
                Assert.True(clientFinished.Wait(TimeSpan.FromSeconds(60)), "slave");
                Assert.Equal(Status.UpToDate, server.TransferInfo.Single().Status);
                Assert.Equal(Status.UpToDate, client.TransferInfo.Status);
                // The slave's transferred paths go through Path.GetFullPath before they are
                // compared with the clip's media path.
                Assert.Contains(clip.Media.MediaPath, client.TransferInfo.TransferredFiles.Select(Path.GetFullPath));
                Assert.Contains(_contents.Manager.Bin.Data(), b => b.FolderName == "Sync");

                server.Disable();
                client.Disable();
            }
        }

        /// <summary>
        /// The master's overall percentage sums the slaves' totals on each read: 0 before any,
        /// and a slave added later counts.
        /// </summary>
        [Fact]
        public void OverallProgressFollowsTheSlavesTotals()
        {
            var list = new SyncInfoList();
            Assert.Equal(0, list.Current);
            // One slave at 50 of 200 gives 50 / 200 × 100 = 25, against a Total of 100.
            list.Add(new SyncInfo { Status = Status.Synchronizing, Total = 200, Current = 50 });
            Assert.Equal(100, list.Total);
            Assert.Equal(25, list.Current);
            // With a second slave at 0 of 300, the figure becomes (50 + 0) / (200 + 300) × 100 =
            // 10.
            list.Add(new SyncInfo { Status = Status.Synchronizing, Total = 300 });
            Assert.Equal(10, list.Current);
        }

        /// <summary>
        /// A slave disposed while still enabled disposes its message server without Close; the
        /// port is free again afterwards.
        /// </summary>
        [Fact]
        public void DisposedMessageServerFreesItsPort()
        {
            var port = int.Parse(FreePort());
            var communicateServer = new CommunicateServer(port);
            Assert.True(communicateServer.IsInitialized);
            communicateServer.Dispose();

            // Start throws a SocketException if the port is still bound, which would fail the
            // test.
            var listener = new TcpListener(IPAddress.Any, port);
            listener.Start();
            listener.Stop();
        }

        /// <summary>
        /// A reply that arrives in two parts is read whole, up to the server's close.
        /// </summary>
        [Fact]
        public void MessageClientReadsAReplySentInParts()
        {
            var listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            // The peer reads the request in a single Read, writes "DiskSpace:", pauses 300 ms,
            // writes "1234" and then closes the connection when its using block ends.
            var server = new Thread(() =>
            {
                using (var peer = listener.AcceptTcpClient())
                {
                    var stream = peer.GetStream();
                    stream.Read(new byte[256], 0, 256);
                    stream.Write(Encoding.UTF8.GetBytes("DiskSpace:"), 0, 10);
                    Thread.Sleep(300);
                    stream.Write(Encoding.UTF8.GetBytes("1234"), 0, 4);
                }
            });
            server.Start();

            using (var client = new CommunicateClient(IPAddress.Loopback, ((IPEndPoint)listener.LocalEndpoint).Port))
            {
                Assert.True(client.SendMessage(CommunicatorProtocol.DiskSpace));
                // "1234" can only come out whole if the client keeps reading past the first part
                // until the peer closes.
                Assert.Equal("1234", client.Response.Values.Single());
            }

            server.Join();
            listener.Stop();
        }

        private static string FreePort()
        {
            // Port 0 lets the system choose a free port, which is released again before its number
            // is returned as text.
            var listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            var port = ((IPEndPoint)listener.LocalEndpoint).Port;
            listener.Stop();
            return port.ToString();
        }

        private static void Set(string key, string value)
        {
            Cytaria.Config.Config.Util.GetItem(key).Value = value;
        }
    }
}
