/*
 * Runs the receiving side of a backup synchronization. It hosts an FTP server rooted at a local
 * folder and answers control messages from the registered server machine. When an index file
 * (*.bsi) appears, it moves each listed file onto the data drive, restores a database backup and
 * refreshes clip and playlist conditions. The constructor wires a FileSystemWatcher to
 * OnWatcherChanged, which deserializes the index, waits for each upload in WaitTransferred,
 * relocates it with RestoreFilePosition and queues RestoreDatabase on a TaskDispatcher.
 * MessageReceived is subscribed to the message server's Received event and shares the _finished,
 * _isSkip and _isStopped flags and _skipWaitEvent with that loop, so Skip and Cancel messages
 * steer a run in progress. Enable must run before any transfer, and the FTP server, search thread
 * and watched-file list are static and shared by every instance.
 */
namespace Cytaria.Contents.Synchronize
{
    using System;
    using System.Collections.Generic;
    using System.Data;
    // The server is the SQL Server stand-in of this machine (stubs/SqlServer).
    using FtpSrvLib;
    using Stubs.SqlServer;
    using SqlConnectionStringBuilder = System.Data.SqlClient.SqlConnectionStringBuilder;
    using System.Globalization;
    using System.IO;
    using System.Linq;
    using System.Net;
    using System.Threading;
    using System.Threading.Tasks;
    using System.Xml.Serialization;

    using Cytaria.Contents.Database;
    using static Cytaria.Contents.Database.Media;
    using Cytaria.Contents.Tools;
    using Cytaria.Log.Util;


    using Third.Common;
    using Third.Common.Application;
    using static Third.Common.Logger;

    /// <summary>
    /// Receiving endpoint of backup sync; the constructor only prepares state, while Enable starts
    /// the FTP server, watcher and message server, and Disable or Stop tear them down.
    /// </summary>
    public sealed class Client : Global, ISynchronize, IDisposable
    {
        /// <summary>
        /// Fallback FTP port, used when the configured FtpPort value does not parse as a ushort.
        /// </summary>
        private const int DefaultFtpPort = 10021;
        /// <summary>
        /// Milliseconds to pause after the Initialize message re-enables a stopped client, before
        /// the handler returns.
        /// </summary>
        private const int FtpServerConnectTestWait = 1000;
        /// <summary>
        /// Number of attempts OnWatcherChanged makes to open a newly created file; with
        /// WatcherRetryDelay this bounds the wait to about ten half-second pauses.
        /// </summary>
        private const int WatcherRetryCount = 10;
        /// <summary>
        /// Pause in milliseconds between polls in OnWatcherChanged, WaitTransferred and
        /// FileOrDirectoryNotFound.
        /// </summary>
        private const int WatcherRetryDelay = 500;

        /// <summary>
        /// Port used when this client opens a connection back to the server to send Ack, Cancel or
        /// Complete.
        /// </summary>
        private static readonly int ClientToServerPort;
        private static readonly ushort FtpPort;
        /// <summary>
        /// Guards replacement and shutdown of the shared ftpServer instance.
        /// </summary>
        private static readonly object FtpServerSyncObject;
        /// <summary>
        /// Guards WatchingFiles, which watcher callbacks and the sync finally block both touch.
        /// </summary>
        private static readonly object LockObject;
        /// <summary>
        /// Shared background search thread, created once per process in the static constructor and
        /// started or stopped by Enable, Disable and Dispose.
        /// </summary>
        private static readonly SearchThread Searcher;
        private static readonly object SearcherSyncObject;
        /// <summary>
        /// Port on which the CommunicateServer created in Enable listens for messages from the
        /// server.
        /// </summary>
        private static readonly int ServerToClientPort;
        /// <summary>
        /// Full paths of index files already being handled, so repeated Created events for the same
        /// file are ignored until a run clears the list.
        /// </summary>
        private static readonly List<string> WatchingFiles;

        /// <summary>
        /// Local receive folder: the FTP user's root, the watcher's path and the base for every
        /// relative path in an index.
        /// </summary>
        private readonly string _folder;
        private readonly string _password;
        /// <summary>
        /// Auto-reset event that parks the message thread after a Skip message until the transfer
        /// loop, StopSelf or Disable signals it.
        /// </summary>
        private readonly AutoResetEvent _skipWaitEvent;
        /// <summary>
        /// Reused status payload; its flags are updated in place before each StatusChanged event.
        /// </summary>
        private readonly StatusEventArgs _statusEventArgs;
        private readonly string _userName;
        /// <summary>
        /// Runs RestoreDatabase off the watcher thread so files listed after the .bak entry can
        /// still be received while the restore waits.
        /// </summary>
        private readonly TaskDispatcher _dispatcher = new TaskDispatcher(nameof(Client));

        /// <summary>
        /// Static and replaceable: Enable builds a new instance each time, and Disable sets it to
        /// null after stopping it.
        /// </summary>
        private static FtpSrvCls ftpServer;

        /// <summary>
        /// Reported as TransferInfo.Client and refreshed on every Enable.
        /// </summary>
        private IPAddress _clientLocalAddress;
        private CommunicateClient _communicateClient;
        private CommunicateServer _communicateServer;
        /// <summary>
        /// Set by Disable or StopSelf to end the current run; while set, MessageReceived answers
        /// every message but Initialize with Cancel, and the transfer loops return early.
        /// </summary>
        private bool _finished;
        private readonly FileSystemWatcher _fsWatcher;
        /// <summary>
        /// Set when a Skip message arrives; the waiting loops clear it and signal _skipWaitEvent
        /// once they give up on the current file.
        /// </summary>
        private bool _isSkip;
        /// <summary>
        /// Set by StopSelf and cleared only by Enable, so Stop acts once per enable cycle and Ack
        /// or Exist replies turn into Cancel.
        /// </summary>
        private bool _isStopped;
        private bool _isWaitFiles;
        /// <summary>
        /// Created fresh for each sync run, before IsSynchronizing becomes true; StopSelf cancels
        /// it to abort the wait on the database restore.
        /// </summary>
        private CancellationTokenSource _cancellationTokenSource;

        private bool _disposed;

        /// <summary>
        /// Initializes the shared objects and reads the three ports from configuration, falling
        /// back to fixed defaults when a value is missing or does not parse.
        /// </summary>
        static Client()
        {
            FtpServerSyncObject = new object();
            LockObject = new object();
            SearcherSyncObject = new object();
            WatchingFiles = new List<string>();

            lock (SearcherSyncObject)
            {
                Searcher = new SearchThread();
            }

            lock (FtpServerSyncObject)
            {
                ftpServer = new FtpSrvCls();
            }

            // TryParse writes 0 to the out field on failure, so the default must be assigned
            // afterwards; it is not enough to rely on the field's initial value.
            if (!int.TryParse(Third.Config.BackupSync.CommunicationPort1.Value, out ServerToClientPort))
            {
                ServerToClientPort = 52290;
            }

            if (!int.TryParse(Third.Config.BackupSync.CommunicationPort2.Value, out ClientToServerPort))
            {
                ClientToServerPort = 52291;
            }

            // Values outside 0 to 65535 also fail ushort parsing and fall back to DefaultFtpPort.
            if (!ushort.TryParse(Third.Config.BackupSync.FtpPort.Value, out FtpPort))
            {
                FtpPort = DefaultFtpPort;
            }
        }

        /// <summary>
        /// Throws InvalidOperationException unless CManager is initialized; reads credentials and
        /// the receive folder from configuration, then prepares the watcher with raising left off
        /// until Enable turns it on.
        /// </summary>
        public Client()
        {
            if (!CManager.IsInitialized)
            {
                throw new InvalidOperationException();
            }

            this._clientLocalAddress = Utils.GetLocalAddress();

            this._userName = Third.Config.BackupSync.UserName.Value;
            this._password = Third.Config.BackupSync.Password.Value;
            this._folder = Third.Config.BackupSync.ClientFolder.Value;
            // A failed folder creation is only logged, so construction continues.
            if (!Directory.Exists(this._folder))
            {
                try
                {
                    Directory.CreateDirectory(this._folder);
                }
                catch (Exception e)
                {
                    Trace.Process.Warn("Create folder failed: {0}", this._folder);
                    Trace.Process.Debug(e);
                }
            }

            // Only *.bsi names are watched and only the Created event is handled, so rewriting an
            // existing index file does not trigger a sync.
            this._fsWatcher = new FileSystemWatcher
            {
                Path = this._folder,
                NotifyFilter = NotifyFilters.LastWrite | NotifyFilters.FileName,
                Filter = "*.bsi"
            };
            this._fsWatcher.Created += this.OnWatcherChanged;

            this.IsEnabled = false;
            this.IsSynchronizing = false;

            this._statusEventArgs = new StatusEventArgs();
            this.TransferInfo = new SyncInfo { Client = this._clientLocalAddress };

            this._skipWaitEvent = new AutoResetEvent(false);
            this._isSkip = false;

            // The static BackupSyncClient always points at the most recently constructed instance.
            BackupSyncClient = this;
        }

        /// <summary>
        /// Finalizer path: Dispose(false) still stops the shared searcher and waits for the
        /// dispatcher, but it leaves the managed members undisposed.
        /// </summary>
        ~Client()
        {
            this.Dispose(false);
        }

        public event EventHandler<SynchronizeEventArgs> Began;

        public event EventHandler<FileTransferEventArgs> FileTransferBegan;

        public event EventHandler<FileTransferEventArgs> FileTransferFinished;

        public event EventHandler<FileTransferEventArgs> FileTransferUpdated;

        public event EventHandler<SynchronizeEventArgs> Finished;

        public event EventHandler<StatusEventArgs> StatusChanged;

        public event EventHandler<SynchronizeEventArgs> Updated;

        /// <summary>
        /// Last constructed Client, set in the constructor.
        /// </summary>
        internal static Client BackupSyncClient { get; private set; }

        public bool IsEnabled { get; private set; }

        public bool IsSynchronizing { get; private set; }

        /// <summary>
        /// Address of the sending machine, set by a RegistServer message and cleared by
        /// UnregistServer or Disable; outgoing Ack, Cancel and Complete messages target it.
        /// </summary>
        public IPAddress Server { get; private set; }

        /// <summary>
        /// Progress and result of the current or last run: counters, queued, transferred and error
        /// file lists, and Status.
        /// </summary>
        public SyncInfo TransferInfo { get; private set; }

        /// <summary>
        /// Tears down in a set order: it stops the FTP server and the searcher, stops the watcher,
        /// ends any run in progress, closes the message server, and only then raises StatusChanged
        /// with IsEnabled false; it is a no-op while CManager is uninitialized.
        /// </summary>
        public void Disable()
        {
            if (!CManager.IsInitialized)
            {
                return;
            }

            Process.Debug("Synchronize.Client: Disable()");

            // The shared server is stopped and dropped only when it is listening; Enable creates a
            // new one in either case.
            if (ftpServer?.IsListening() ?? false)
            {
                lock (FtpServerSyncObject)
                {
                    ftpServer.StopListening();
                    ftpServer = null;
                }
            }

            lock (SearcherSyncObject)
            {
                if (Searcher.IsRunning)
                {
                    Searcher.Stop();
                }
            }

            // Setting _finished, releasing the skip event and cancelling the token together let a
            // running OnWatcherChanged, a parked Skip handler and a pending restore wait all
            // return.
            this._fsWatcher.EnableRaisingEvents = false;

            this._finished = true;
            this._skipWaitEvent.Set();
            this._cancellationTokenSource?.Cancel();

            if (this._communicateServer != null)
            {
                this._communicateServer.Close();
                this._communicateServer = null;
            }

            this.Server = null;

            Trace.Process.Message("BackupSync: The slave server is disabled.");

            this.IsEnabled = false;
            this._statusEventArgs.IsEnabled = this.IsEnabled;
            this.StatusChanged?.Invoke(this, this._statusEventArgs);
        }

        /// <summary>
        /// Starts the search thread, a fresh FTP server with one user, the watcher and the message
        /// server, then raises StatusChanged with IsEnabled true; it is a no-op while CManager is
        /// uninitialized.
        /// </summary>
        public void Enable()
        {
            if (!CManager.IsInitialized)
            {
                return;
            }

            Process.Debug("Synchronize.Client: Enable()");

            this._clientLocalAddress = Utils.GetLocalAddress();

            // Any running searcher is stopped first so Start always begins from a stopped thread.
            lock (SearcherSyncObject)
            {
                if (Searcher.IsRunning)
                {
                    Searcher.Stop();
                }

                Searcher.Start();
            }

            lock (FtpServerSyncObject)
            {
                ftpServer?.StopListening();

                ftpServer = new FtpSrvCls();
                // If AddUser returns null, Enable returns here, so the watcher, message server and
                // IsEnabled stay as they were and no status event is raised.
                FtpSrvCls.UserNode userNode = ftpServer.AddUser(this._userName, this._password, this._folder);
                if (userNode == null)
                {
                    return;
                }

                ftpServer.SetUserPriv(
                    userNode,
                    FtpSrvCls.UserPriv.DiskRead | FtpSrvCls.UserPriv.DiskWrite | FtpSrvCls.UserPriv.SyslogRead);
                // Only one FTP session for this user is accepted at a time.
                ftpServer.SetUserMaxClient(userNode, 1);
                ftpServer.StartListening(IPAddress.Any.ToString(), FtpPort);
                ftpServer.StartAccepting();
            }

            // Removes index files left from a previous session so they remain from no earlier run.
            string[] bsiFiles = Directory.GetFiles(this._folder, "*.bsi");
            foreach (string bsiFile in bsiFiles)
            {
                PathUtil.ForceDelete(bsiFile, true);
            }

            // Resets every run flag so a client that was stopped or cancelled can accept the next
            // index.
            this._finished = false;

            this._skipWaitEvent.Reset();
            this._isStopped = false;
            this._isSkip = false;
            this._isWaitFiles = false;

            // Lets an index path that was seen earlier trigger a new run.
            lock (LockObject)
            {
                WatchingFiles.Clear();
            }

            this._fsWatcher.EnableRaisingEvents = true;

            // A new message server is created on each Enable; Disable closes it and sets the field
            // to null.
            this._communicateServer = new CommunicateServer(ServerToClientPort);
            this._communicateServer.Received += this.MessageReceived;
            this._communicateServer.IsEnabled = true;

            Trace.Process.Message("BackupSync: The slave server is enabled.");

            this.IsEnabled = true;
            this._statusEventArgs.IsEnabled = this.IsEnabled;
            this.StatusChanged?.Invoke(this, this._statusEventArgs);
        }

        /// <summary>
        /// Stops the current run on request: if a server is registered and a sync is in progress it
        /// first tells that server Cancel, then runs StopSelf; repeated calls return early until
        /// Enable clears _isStopped.
        /// </summary>
        public void Stop()
        {
            if (CManager == null || !CManager.IsInitialized)
            {
                return;
            }

            Process.Debug("Synchronize.Client: Stop()");

            if (this._isStopped)
            {
                return;
            }

            if (this.Server != null && this.IsSynchronizing)
            {
                // A send failure is only logged; the local stop happens anyway.
                this._communicateClient = new CommunicateClient(this.Server, ClientToServerPort);
                if (this._communicateClient.IsInitialized
                    && !this._communicateClient.SendMessage(CommunicatorProtocol.Cancel))
                {
                    Trace.Process.Info(
                        "Failed to send cancel message to {0}.",
                        this._communicateClient.RemoteIpAddress.ToString());
                }

                this._communicateClient = null;
            }

            this.StopSelf();
        }

        /// <summary>
        /// Handles a missing upload while WaitTransferred polls. If a Skip is pending it reports
        /// the file as 100 percent finished, releases the parked Skip handler and returns true so
        /// the caller stops waiting. Otherwise it sends Ack to the server, stops the run if that
        /// send fails, sleeps WatcherRetryDelay and returns false so the caller polls again.
        /// </summary>
        private bool FileOrDirectoryNotFound(IOException ex, SyncInfo info)
        {
            if (this._isSkip)
            {
                this._isSkip = false;

                info.CurrentFileTransferred = 100;
                this.FileTransferFinished?.Invoke(
                    this,
                    new FileTransferEventArgs(true) { Progress = info });

                this._skipWaitEvent.Set();
                return true;
            }
            this._communicateClient = new CommunicateClient(this.Server, ClientToServerPort);
            if (this._communicateClient.IsInitialized
                && !this._communicateClient.SendMessage(CommunicatorProtocol.Ack))
            {
                Trace.Process.Info("Failed to connect to {0}.", this._communicateClient.RemoteIpAddress.ToString());
                this.StopSelf();
            }

            Trace.Process.Debug(ex);
            Trace.Process.Info("waiting to write a file");
            Thread.Sleep(WatcherRetryDelay);
            return false;
        }

        /// <summary>
        /// Dispatches one control message from the server; most cases reply through the same
        /// message server, and some also change Server or the stop state.
        /// </summary>
        private void MessageReceived(object sender, CommunicatorEventArgs e)
        {
            Trace.Process.Debug("{0}", e.RawData);

            // Initialize is exempt so a finished client can still be revived through Disable and
            // Enable below.
            if (this._finished && e.Protocol != CommunicatorProtocol.Initialize)
            {
                this._communicateServer.SendMessage(CommunicatorProtocol.Cancel);
                return;
            }

            switch (e.Protocol)
            {
                // Echoes Ack while the client is running, or answers Cancel once it has stopped.
                case CommunicatorProtocol.Ack:
                    this._communicateServer.SendMessage(
                        this._isStopped ? CommunicatorProtocol.Cancel : e.Protocol);
                    break;

                case CommunicatorProtocol.DiskSpace:
                    // Replies with the data drive's total size in bytes, formatted invariantly; if
                    // the drive is not ready nothing is sent and only an error is logged.
                    var driveInfo = new DriveInfo(Third.Config.Static.DataDrive.Value);
                    if (driveInfo.IsReady)
                    {
                        this._communicateServer.SendMessage(
                            e.Protocol,
                            driveInfo.TotalSize.ToString(CultureInfo.InvariantCulture));
                    }
                    else
                    {
                        Trace.Process.Error("The media drive is not ready.");
                    }

                    break;

                case CommunicatorProtocol.Cancel:
                    this.StopSelf();
                    break;

                // Replies with the byte length of a file under the data drive, or 0 when no path
                // is given, the file does not exist or the path resolves outside the drive; the
                // reply carries Cancel instead of Exist once stopped, but still includes the
                // length.
                case CommunicatorProtocol.Exist:
                    long length = 0;
                    CommunicatorProtocol protocol = this._isStopped
                                                        ? CommunicatorProtocol.Cancel
                                                        : e.Protocol;
                    if (e.Values != null && e.Values.Any() && !string.IsNullOrEmpty(e.Values.FirstOrDefault()))
                    {
                        string path = e.Values.FirstOrDefault();
                        if (!string.IsNullOrEmpty(path))
                        {
                            path = Path.Combine(Third.Config.Static.DataDrive.Value, path);
                            // The containment check keeps a relative path such as ..\other\x from
                            // probing files outside the data drive.
                            if (IsInsideFolder(Third.Config.Static.DataDrive.Value, path) && File.Exists(path))
                            {
                                var info = new FileInfo(path);
                                length = info.Length;
                            }
                        }
                    }

                    this._communicateServer.SendMessage(protocol, length.ToString(CultureInfo.InvariantCulture));
                    break;

                // Blocks this message thread until a waiting loop or StopSelf signals
                // _skipWaitEvent; no reply is sent here.
                case CommunicatorProtocol.Skip:
                    if (!this._finished)
                    {
                        this._isSkip = true;
                        this._skipWaitEvent.WaitOne();
                    }

                    break;

                // A parseable IP address is stored as Server with no reply; a missing or
                // unparseable value gets ConnectionError.
                case CommunicatorProtocol.RegistServer:
                    if (e.Values != null && e.Values.Any() && !string.IsNullOrEmpty(e.Values.FirstOrDefault()))
                    {
                        string s = e.Values.FirstOrDefault();
                        if (!string.IsNullOrEmpty(s) && IPAddress.TryParse(s, out IPAddress ip))
                        {
                            this.Server = ip;
                            break;
                        }
                    }

                    this._communicateServer.SendMessage(CommunicatorProtocol.ConnectionError);
                    break;

                case CommunicatorProtocol.UnregistServer:
                    this.Server = null;
                    break;

                // Checks the caller against the registered server. A different address gets
                // ConnectionError carrying the registered one, and a match gets no reply. With no
                // server registered or no value, ConnectionError is sent only while a sync is
                // running.
                case CommunicatorProtocol.Connection:
                    if (this.Server != null
                        && e.Values != null
                        && e.Values.Any()
                        && !string.IsNullOrEmpty(e.Values.FirstOrDefault()))
                    {
                        if (this.Server.ToString() != e.Values.FirstOrDefault())
                        {
                            this._communicateServer.SendMessage(
                                CommunicatorProtocol.ConnectionError,
                                this.Server.ToString());
                        }
                    }
                    else if (this.IsSynchronizing)
                    {
                        this._communicateServer.SendMessage(CommunicatorProtocol.ConnectionError);
                    }

                    break;

                // Re-arms a stopped client by running a full Disable and Enable, which builds new
                // FTP and message servers, then pauses FtpServerConnectTestWait milliseconds; a
                // client that has not stopped ignores it.
                case CommunicatorProtocol.Initialize:
                    if (this._isStopped)
                    {
                        this.Disable();
                        this.Enable();
                        Thread.Sleep(FtpServerConnectTestWait);
                    }

                    break;

                case CommunicatorProtocol.DatabaseVersion:
                    // Replies with CManager.DatabaseVersion so the server can compare database
                    // versions.
                    this._communicateServer.SendMessage(e.Protocol, CManager.DatabaseVersion);
                    break;

                // Bye and ConnectionError need no action, and other protocols fall through with no
                // reply.
                case CommunicatorProtocol.Bye:
                case CommunicatorProtocol.ConnectionError:
                    break;
            }
        }

        /// <summary>
        /// Runs one complete sync for a newly created index file. It confirms the file can be
        /// opened, prunes local files the index no longer lists, and receives each listed file or
        /// database backup. It then tells the server Complete, refreshes clip and playlist
        /// conditions and restores the idle state. All exceptions are logged and swallowed.
        /// </summary>
        private void OnWatcherChanged(object sender, FileSystemEventArgs e)
        {
            try
            {
                this._isWaitFiles = true;
                if (!this.IsEnabled)
                {
                    return;
                }

                if (e.ChangeType == WatcherChangeTypes.Created)
                {
                    // Duplicate Created events for the same path are dropped; the path stays
                    // listed until the finally block of a completed run clears the list.
                    lock (LockObject)
                    {
                        if (WatchingFiles.Any() && WatchingFiles.Find(f => f == e.FullPath) != null)
                        {
                            return;
                        }

                        WatchingFiles.Add(e.FullPath);
                    }

                    bool success = false;
                    // An IOException usually means the file is still being written, so the open is
                    // retried up to WatcherRetryCount times; a missing file or any other error
                    // ends the attempts at once.
                    for (var i = 0;
                         i < WatcherRetryCount;
                         i++)
                    {
                        try
                        {
                            using (File.Open(e.FullPath, FileMode.Open))
                            {
                            }

                            success = true;
                            break;
                        }
                        catch (FileNotFoundException ex)
                        {
                            Trace.Process.Debug(ex);
                            break;
                        }
                        catch (IOException ex)
                        {
                            Trace.Process.Debug("waiting to finish a file copy");
                            Trace.Process.Debug(ex);
                            Thread.Sleep(WatcherRetryDelay);
                        }
                        catch (Exception ex)
                        {
                            Trace.Process.Debug(ex);
                            break;
                        }
                    }

                    if (!success)
                    {
                        return;
                    }

                    // Exact, case-sensitive extension check, applied even though the watcher
                    // filter already matches *.bsi.
                    if (Path.GetExtension(e.FullPath) != ".bsi")
                    {
                        return;
                    }

                    // The watcher is turned off for the whole run so no second index can start a
                    // nested run; the finally block turns it back on.
                    this._fsWatcher.EnableRaisingEvents = false;
                    this._cancellationTokenSource = new CancellationTokenSource();

                    this.TransferInfo.ErrorFiles.Clear();
                    this.IsSynchronizing = true;
                    this._statusEventArgs.SetStatus(this.IsEnabled, this.IsSynchronizing);
                    this.StatusChanged?.Invoke(this, this._statusEventArgs);

                    try
                    {
                        // Each index entry holds Item1, the key used in the progress lists and for
                        // the media lookup, Item2, the path relative to both the receive folder
                        // and the data drive, and Item3, the expected size in bytes as text.
                        List<Tools.Utils.Tuple<string, string, string>> backupList;

                        XmlSerializer s = new XmlSerializer(typeof(List<Tools.Utils.Tuple<string, string, string>>));

                        using (FileStream fs = new FileStream(e.FullPath, FileMode.Open, FileAccess.Read))
                        {
                            backupList = (List<Tools.Utils.Tuple<string, string, string>>)s.Deserialize(fs);
                        }

                        // Deletes top-level files in the media, clip thumbnail, event thumbnail
                        // and two filmstrip folders that no index entry maps to, and deletes media
                        // subfolders in which no file is listed. A failure here is logged and the
                        // sync still continues.
                        try
                        {
                            var dataDrive = Third.Config.Static.DataDrive.Value;
                            var mediaFolder = Third.Config.Static.Folder.Media.Value;
                            var thumbnailFolder = Third.Config.Static.Folder.ClipThumbnail.Value;
                            var eventThumbnailFolder = Third.Config.Static.Folder.EventThumbnail.Value;
                            var clipFilmstripFolder = Third.Config.Static.Folder.ClipFilmstrip.Value;
                            var playlistFilmstripFolder = Third.Config.Static.Folder.PlaylistFilmstrip.Value;
                            // The match is an ordinal, case-sensitive comparison of
                            // Path.Combine(dataDrive, Item2) with the full path that
                            // Directory.GetFiles returns, so a difference in case or separators
                            // counts as unlisted and the file is deleted.
                            List<string> files = Directory.GetFiles(mediaFolder)
                                .Where(f => backupList.Find(obj => Path.Combine(dataDrive, obj.Item2) == f) == null)
                                .ToList();

                            files.AddRange(
                                Directory.GetFiles(thumbnailFolder)
                                    .Where(f => backupList.Find(obj => Path.Combine(dataDrive, obj.Item2) == f) == null));
                            files.AddRange(
                                Directory.GetFiles(eventThumbnailFolder)
                                    .Where(f => backupList.Find(obj => Path.Combine(dataDrive, obj.Item2) == f) == null));
                            files.AddRange(
                                Directory.GetFiles(clipFilmstripFolder)
                                    .Where(f => backupList.Find(obj => Path.Combine(dataDrive, obj.Item2) == f) == null));
                            files.AddRange(
                                Directory.GetFiles(playlistFilmstripFolder)
                                    .Where(f => backupList.Find(obj => Path.Combine(dataDrive, obj.Item2) == f) == null));

                            var dels = new List<string>();
                            foreach (var dir in Directory.GetDirectories(mediaFolder))
                            {
                                // All returns true for a folder with no files, so empty media
                                // subfolders are always removed.
                                if (Directory.GetFiles(dir, "*", SearchOption.AllDirectories)
                                    .All(
                                        f1 => backupList.Find(obj => Path.Combine(dataDrive, obj.Item2) == f1) == null)
                                    && !dels.Contains(dir))
                                {
                                    dels.Add(dir);
                                }
                            }

                            foreach (var del in dels)
                            {
                                try
                                {
                                    PathUtil.DeleteDirectory(del);
                                }
                                catch (Exception ex)
                                {
                                    Trace.Process.Debug(ex);
                                }
                            }

                            foreach (var file in files)
                            {
                                PathUtil.ForceDelete(file, true);
                            }
                        }
                        catch (Exception ex)
                        {
                            Trace.Process.Debug(ex);
                        }

                        // Starts the run with Current at 0, Total as the number of entries, and
                        // every Item1 queued; entries leave the queue as they succeed or fail.
                        this.TransferInfo.Server = this.Server;
                        this.TransferInfo.Status = Status.Synchronizing;
                        this.TransferInfo.Current = 0;
                        this.TransferInfo.Total = backupList.Count;
                        this.TransferInfo.Name = "Deserializing the backup index.";
                        this.TransferInfo.QueuingFiles.Clear();
                        foreach (var value in backupList)
                        {
                            this.TransferInfo.QueuingFiles.Add(value.Item1);
                        }

                        this.Began?.Invoke(this, new SynchronizeEventArgs(false) { Progress = this.TransferInfo });

                        // For an empty index the block is skipped entirely: no Complete message is
                        // sent, no conditions are refreshed and Finished is not raised.
                        if (backupList.Any())
                        {
                            try
                            {
                                string databaseFilePath = string.Empty;

                                Task<object> restoreDatabaseTask = null;

                                foreach (var t in backupList)
                                {
                                    this.TransferInfo.Name = t.Item2;
                                    this.Updated?.Invoke(this, new SynchronizeEventArgs(false) { Progress = this.TransferInfo });

                                    try
                                    {
                                        var path = t.Item2;
                                        if (string.IsNullOrEmpty(path))
                                        {
                                            continue;
                                        }

                                        // The uploaded copy is expected at the receive folder plus
                                        // Item2.
                                        path = Path.Combine(this._folder, path);

                                        // The entry must stay inside both the receive folder and
                                        // the data drive; for example, Item2 ..\x is logged, moved
                                        // to ErrorFiles and skipped.
                                        if (!IsInsideFolder(this._folder, path)
                                            || !IsInsideFolder(
                                                Third.Config.Static.DataDrive.Value,
                                                Path.Combine(Third.Config.Static.DataDrive.Value, t.Item2)))
                                        {
                                            Trace.Process.Warn("Invalid path in the backup index: {0}", t.Item2);
                                            this.TransferInfo.QueuingFiles.Remove(t.Item1);
                                            this.TransferInfo.ErrorFiles.Add(t.Item1);
                                            continue;
                                        }

                                        // A stop requested mid-run ends the loop with Status
                                        // Canceled; the return still runs the outer finally, which
                                        // sends Complete and raises Finished.
                                        if (this._finished)
                                        {
                                            if (this._isSkip)
                                            {
                                                this._isSkip = false;
                                                this._skipWaitEvent.Set();
                                            }

                                            this.TransferInfo.Status = Status.Canceled;
                                            return;
                                        }

                                        // A missing or non-numeric size becomes 0, so
                                        // WaitTransferred then accepts only an empty file.
                                        if (!long.TryParse(t.Item3, out var currentSize))
                                        {
                                            currentSize = 0;
                                        }

                                        var extension = Path.GetExtension(t.Item2);
                                        // A .bak entry is not waited for here; its restore, which
                                        // itself waits for the upload, is queued on the dispatcher
                                        // and the loop goes on. Only the last .bak entry's task
                                        // and Item1 are kept for the check after the loop.
                                        if (extension != null && extension.Equals(
                                                ".bak",
                                                StringComparison.CurrentCultureIgnoreCase))
                                        {
                                            this.TransferInfo.Name = "Restore the database.";
                                            databaseFilePath = t.Item1;
                                            // Copies the path into a local for the closure, since
                                            // the queued task runs after this iteration.
                                            var currentPath = path;
                                            restoreDatabaseTask = this._dispatcher.Add(
                                                () =>
                                                    {
                                                        object result = this.RestoreDatabase(currentPath, currentSize);
                                                        return result;
                                                    });
                                        }
                                        else
                                        {
                                            // The file is relocated only after it arrives with the
                                            // expected size. On failure the loop continues with
                                            // the next entry unless the run was stopped.
                                            if (!this.WaitTransferred(path, currentSize)
                                                || !this.RestoreFilePosition(t, path))
                                            {
                                                this.TransferInfo.Status = this._finished
                                                                                ? Status.Canceled
                                                                                : Status.AnErrorOccured;
                                                this.TransferInfo.QueuingFiles.Remove(t.Item1);
                                                this.TransferInfo.ErrorFiles.Add(t.Item1);
                                                if (this._finished)
                                                {
                                                    return;
                                                }

                                                this.StatusChanged?.Invoke(this, this._statusEventArgs);
                                            }
                                        }
                                    }
                                    finally
                                    {
                                        if (this.TransferInfo.Current > this.TransferInfo.Total)
                                        {
                                            Trace.Process.Debug(
                                                "Current ({0}) > Total ({1})",
                                                this.TransferInfo.Current,
                                                this.TransferInfo.Total);
                                        }
                                        else
                                        {
                                            this.TransferInfo.Current += 1;
                                        }
                                    }
                                }

                                if (restoreDatabaseTask != null)
                                {
                                    try
                                    {
                                        this.TransferInfo.Name = "Restore the database.";

                                        // The wait observes the run's token, so a StopSelf during
                                        // the restore throws OperationCanceledException and the
                                        // backup is recorded as an error with Status Canceled.
                                        if (!this._cancellationTokenSource.IsCancellationRequested)
                                        {
                                            restoreDatabaseTask.Wait(this._cancellationTokenSource.Token);
                                            // RestoreDatabase returns a bool boxed as object;
                                            // false marks the run Error and calls Stop, which
                                            // tells the server Cancel.
                                            if (!(bool)restoreDatabaseTask.Result)
                                            {
                                                this.TransferInfo.Status = Status.Error;
                                                this.TransferInfo.QueuingFiles.Remove(databaseFilePath);
                                                this.TransferInfo.ErrorFiles.Add(databaseFilePath);
                                                this.Stop();
                                            }
                                            else
                                            {
                                                this.TransferInfo.QueuingFiles.Remove(databaseFilePath);
                                                this.TransferInfo.TransferredFiles.Add(databaseFilePath);
                                            }
                                        }
                                        else
                                        {
                                            this.CancelRestore(this.TransferInfo, ref databaseFilePath);
                                        }
                                    }
                                    catch (OperationCanceledException)
                                    {
                                        this.CancelRestore(this.TransferInfo, ref databaseFilePath);
                                    }
                                }
                            }
                            catch (Exception ex)
                            {
                                Trace.Process.Debug(ex);
                                this.TransferInfo.Status = Status.Error;
                            }
                            finally
                            {
                                if (!this.TransferInfo.QueuingFiles.Any()
                                    && !this.TransferInfo.ErrorFiles.Any())
                                {
                                    this.TransferInfo.Status = Status.UpToDate;
                                }
                                else if (this.TransferInfo.Status == Status.Synchronizing)
                                {
                                    if (this.TransferInfo.QueuingFiles.Any()
                                        || this.TransferInfo.ErrorFiles.Any())
                                    {
                                        this.TransferInfo.Status = this._finished
                                                                        ? Status.Canceled
                                                                        : Status.AnErrorOccured;
                                    }
                                }

                                Temporary.Clear();
                                // Complete is sent to Server, and a failed send is only logged.
                                this._communicateClient = new CommunicateClient(this.Server, ClientToServerPort);
                                if (this._communicateClient.IsInitialized
                                    && !this._communicateClient.SendMessage(CommunicatorProtocol.Complete))
                                {
                                    Trace.Process.Info(
                                        "Failed to send complete message to {0}.",
                                        this._communicateClient.RemoteIpAddress.ToString());
                                }

                                this._communicateClient = null;

                                try
                                {
                                    // Lists each failed and each untransferred file in the log so
                                    // a partial run can be diagnosed.
                                    if (this.TransferInfo.ErrorFiles.Any())
                                    {
                                        Process.Warn($"There is file transfer error. Following files cannot be received.");
                                        foreach (var errorFile in this.TransferInfo.ErrorFiles)
                                        {
                                            Process.Warn("- {0}", errorFile);
                                        }
                                    }

                                    if (this.TransferInfo.QueuingFiles.Any())
                                    {
                                        Process.Message($"File transfer queue is not empty. Following files cannot be transferred.");
                                        foreach (var queuingFile in this.TransferInfo.QueuingFiles)
                                        {
                                            Process.Message("- {0}", queuingFile);
                                        }
                                    }

                                    // Update all bin instances.
                                    var binList = CManager.Bin.Data();
                                    foreach (var bin in binList)
                                    {
                                        bin.OnUpdated(bin, new SenderEventArgs(bin.BinID));
                                    }

                                    // Update all clip instances.
                                    var clips = CManager.Clip.Data();
                                    // Recomputes each clip's condition from the files on disk. An
                                    // offline clip becomes Normal if any check passes: its media
                                    // file exists, its Xdcam, P2 or Gf media is valid, or its
                                    // still image exists. A clip that is not offline becomes
                                    // Offline if any of these checks fails.
                                    foreach (var clip in clips)
                                    {
                                        if (clip.Condition == MaterialCondition.Offline)
                                        {
                                            if (File.Exists(clip.Media.MediaPath))
                                            {
                                                clip.Condition = MaterialCondition.Normal;
                                            }

                                            if (clip.Media.Prop is PropXdcam || clip.Media.Prop is PropP2 || clip.Media.Prop is PropGf)
                                            {
                                                using (RawMedia media = MManager.GetMedia(clip.Media.MediaPath))
                                                {
                                                    if (media?.IsValid ?? false)
                                                    {
                                                        clip.Condition = MaterialCondition.Normal;
                                                    }
                                                }
                                            }
                                            else if (clip.IsStill && File.Exists(((PropAVI)clip.Media.Prop).StillImageInfo.MediaPath))
                                            {
                                                clip.Condition = MaterialCondition.Normal;
                                            }
                                        }
                                        else
                                        {
                                            if (!File.Exists(clip.Media.MediaPath))
                                            {
                                                clip.Condition = MaterialCondition.Offline;
                                            }

                                            if (clip.Media.Prop is PropXdcam || clip.Media.Prop is PropP2 || clip.Media.Prop is PropGf)
                                            {
                                                using (RawMedia media = MManager.GetMedia(clip.Media.MediaPath))
                                                {
                                                    if (media == null || !media.IsValid)
                                                    {
                                                        clip.Condition = MaterialCondition.Offline;
                                                    }
                                                }
                                            }
                                            else if (clip.IsStill && !File.Exists(((PropAVI)clip.Media.Prop).StillImageInfo.MediaPath))
                                            {
                                                clip.Condition = MaterialCondition.Offline;
                                            }
                                        }

                                        // Changes are submitted after each clip; a false result is
                                        // only logged and the loop continues.
                                        if (!DC.SubmitChanges())
                                        {
                                            Trace.Process.Debug("database submit error.");
                                        }

                                        clip.OnUpdated(clip, new SenderEventArgs(clip.ClipID));
                                    }

                                    // Update all playlist instances.
                                    var playlists = CManager.Playlist.Data();
                                    // A playlist is Offline when any of its content is Offline, an
                                    // Offline playlist with no offline content returns to Normal,
                                    // and the old and new values are passed along in the change
                                    // event.
                                    foreach (var playlist in playlists)
                                    {
                                        var cph = new ChangedPropertyMaker<PlaylistProperty>(PlaylistProperty.Condition);
                                        cph[PlaylistProperty.Condition].OldValue = playlist.Condition;

                                        if (playlist.ContentList.Any(clipHelper => clipHelper.Condition == MaterialCondition.Offline))
                                        {
                                            playlist.Condition = MaterialCondition.Offline;
                                        }
                                        else if (playlist.Condition == MaterialCondition.Offline)
                                        {
                                            playlist.Condition = MaterialCondition.Normal;
                                        }

                                        if (!DC.SubmitChanges())
                                        {
                                            Trace.Process.Debug("database submit error.");
                                        }

                                        cph[PlaylistProperty.Condition].NewValue = playlist.Condition;

                                        playlist.OnChanged(playlist, new ChangedPlaylistEventArgs(playlist, MetaInfo.Condition, cph));
                                    }
                                }
                                catch (Exception ex)
                                {
                                    Trace.Process.Debug(ex);
                                }

                                // Finished carries the final TransferInfo with
                                // CurrentFileTransferred forced to 100, and it is raised only when
                                // a handler is attached.
                                if (this.Finished != null)
                                {
                                    this.TransferInfo.CurrentFileTransferred = 100;
                                    this.Finished(
                                        this,
                                        new SynchronizeEventArgs(true) { Progress = this.TransferInfo });
                                }
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        Trace.Process.Debug(ex);
                    }
                    finally
                    {
                        lock (LockObject)
                        {
                            WatchingFiles.Clear();
                        }

                        this._fsWatcher.EnableRaisingEvents = true;

                        this.IsSynchronizing = false;
                        this._statusEventArgs.IsSynchronizing = this.IsSynchronizing;
                        this.StatusChanged?.Invoke(this, this._statusEventArgs);

                        PathUtil.DeleteDirectoryContents(this._folder);
                    }
                }
            }
            catch (Exception ex)
            {
                Trace.Process.Debug(ex);
            }
            finally
            {
                this._isWaitFiles = false;
            }
        }

        /// <summary>
        /// Resolves both paths and compares them as a prefix, case-insensitively, after adding one
        /// trailing separator to the base. For example, base D:\Data becomes D:\Data\, so
        /// D:\DataX\a is rejected and D:\Data\..\Win\x, which resolves to D:\Win\x, is rejected
        /// too. An empty base means the current directory.
        /// </summary>
        private static bool IsInsideFolder(string baseFolder, string path)
        {
            var basePath = string.IsNullOrEmpty(baseFolder)
                               ? Directory.GetCurrentDirectory()
                               : Path.GetFullPath(baseFolder);
            basePath = basePath.TrimEnd(Path.DirectorySeparatorChar, Path.AltDirectorySeparatorChar)
                       + Path.DirectorySeparatorChar;
            var fullPath = Path.GetFullPath(path);
            return fullPath.StartsWith(basePath, StringComparison.OrdinalIgnoreCase);
        }

        /// <summary>
        /// Records the database backup as cancelled by moving its key from the queue to the error
        /// list.
        /// </summary>
        private void CancelRestore(SyncInfo info, ref string databaseFilePath)
        {
            info.Status = Status.Canceled;
            info.QueuingFiles.Remove(databaseFilePath);
            info.ErrorFiles.Add(databaseFilePath);
        }

        /// <summary>
        /// Runs on the dispatcher. It waits for the backup upload and drops cached database
        /// instances, then connects to master and ends every session on the catalog. It restores
        /// the backup over the catalog and re-initializes the database manager. Finally it
        /// force-deletes temporary bins. It returns false if the upload fails, the connection
        /// cannot open, sessions cannot be ended, the restore fails or temporary-bin enumeration
        /// throws.
        /// </summary>
        private bool RestoreDatabase(string databasePath, long length)
        {
            if (!this.WaitTransferred(databasePath, length))
            {
                return false;
            }

            try
            {
                SqlConnectionStringBuilder builder;

                Manager.Instance.ClearDatabaseInstances();

                SqlConnection conn = null;
                try
                {
                    builder = new SqlConnectionStringBuilder
                    {
                        DataSource = Manager.DefaultSource,
                        InitialCatalog = "master",
                        IntegratedSecurity = true
                    };
                    conn = new SqlConnection(builder.ConnectionString);
                    conn.Open();
                }
                catch (Exception ex)
                {
                    Trace.Process.Debug(ex);
                    return false;
                }

                try
                {
                    // ecid = 0 keeps one row per session, so each spid is ended once; a restore
                    // with REPLACE needs no other connection using the catalog.
                    var spid = new SqlCommand(
                        "select spid from master.dbo.sysprocesses where ecid = 0 and DB_NAME(dbid)=@catalog",
                        conn);
                    spid.Parameters.AddWithValue("@catalog", Manager.DefaultCatalog ?? string.Empty);
                    SqlDataReader reader = spid.ExecuteReader();
                    if (reader.HasRows)
                    {
                        var cmds = new List<string>();
                        while (reader.Read())
                        {
                            var kill = "kill " + reader["spid"];
                            cmds.Add(kill);
                        }

                        // The reader must be closed before any kill runs, because a connection
                        // cannot execute another command while a data reader is open on it.
                        reader.Close();
                        foreach (var command in cmds.Select(s => new SqlCommand(s, conn)))
                        {
                            command.ExecuteNonQuery();
                        }
                    }
                    else
                    {
                        reader.Close();
                    }
                }
                catch (Exception ex)
                {
                    Trace.Process.Debug(ex);
                    conn.Close();
                    return false;
                }

                // The catalog name cannot be passed as a parameter, so it is bracket-quoted with
                // any ] doubled, for example a]b becomes [a]]b]; the file path goes in as @path.
                var database = $"RESTORE DATABASE [{Manager.DefaultCatalog?.Replace("]", "]]")}] FROM DISK=@path WITH REPLACE";
                try
                {
                    SqlCommand commandRS = new SqlCommand(database, conn);
                    commandRS.Parameters.AddWithValue("@path", databasePath);
                    commandRS.ExecuteNonQuery();
                }
                catch (Exception ex)
                {
                    Trace.Process.Debug(ex);
                    return false;
                }
                finally
                {
                    // Pooled connections opened before the restore are discarded so later
                    // connections start fresh; the manager is re-initialized even when the restore
                    // failed.
                    SqlConnection.ClearAllPools();
                    conn.Close();

                    if (!Manager.Instance.Initialize())
                    {
                        Trace.Process.Warn("Failed to re-initialize the database manager.");
                    }
                }
            }
            catch (Exception ex)
            {
                Trace.Process.Debug(ex);
            }

            try
            {
                // 一時 bin フォルダの削除を行う
                foreach (var temporaryBin in Query.GetTemporaryBinListAll())
                {
                    if (!temporaryBin.ForceDeleteTemporary(null))
                    {
                        Process.Warn("error occured while deleting temporary bin. {0}", temporaryBin.FolderPath);
                    }
                }
            }
            catch (Exception ex)
            {
                Process.Debug(ex, "error occured while deleting temporary bins.");
                return false;
            }

            return true;
        }

        /// <summary>
        /// Moves a received file from the receive folder to the data drive at Item2, replacing any
        /// existing file, then rebases the matching media record's stored paths onto the data drive
        /// unless Item1 contains the configured media folder. On any exception it marks the run
        /// Error and returns false; the finally block runs in both cases.
        /// </summary>
        private bool RestoreFilePosition(Tools.Utils.Tuple<string, string, string> item, string path)
        {
            try
            {
                var dataDrive = Third.Config.Static.DataDrive.Value;
                var currentPath = Path.Combine(dataDrive, item.Item2);
                var currentDirectory = Path.GetDirectoryName(currentPath);

                // When the upload is absent the move is skipped, but the database paths are still
                // rewritten.
                if (File.Exists(path))
                {
                    this.TransferInfo.Name = currentPath;
                    if (!string.IsNullOrEmpty(currentDirectory) && !Directory.Exists(currentDirectory))
                    {
                        Directory.CreateDirectory(currentDirectory);
                    }

                    if (File.Exists(currentPath))
                    {
                        File.Delete(currentPath);
                    }

                    File.Move(path, currentPath);
                }

                // Plain substring test on Item1; entries whose key contains the media folder text
                // keep their stored database paths.
                if (!item.Item1.Contains(Third.Config.Static.Folder.Media.Value))
                {
                    var backTarget = Query.GetKTMedia(item.Item1);

                    if (backTarget != null)
                    {
                        // path2 is the part of Item1 before Item2: with Item1 E:\Src\Media\a.mxf
                        // and Item2 Media\a.mxf, path2 is E:\Src\, and a stored path
                        // E:\Src\Media\a.mxf becomes dataDrive combined with Media\a.mxf.
                        var path2 = item.Item1.Substring(0, item.Item1.Length - item.Item2.Length);
                        backTarget.MediaPath = currentPath;

                        if (backTarget.PropXdcam != null)
                        {
                            var m = backTarget.PropXdcam;

                            var p = m.MediaFilePath;
                            // Each stored path is rewritten only if it contains path2, and it is
                            // cut at path2's length from the start.
                            if (p.Contains(path2))
                            {
                                m.MediaFilePath = Path.Combine(dataDrive, p.Substring(path2.Length));
                            }

                            p = m.RootFolderPath;
                            if (p.Contains(path2))
                            {
                                m.RootFolderPath = Path.Combine(dataDrive, p.Substring(path2.Length));
                            }
                        }
                        else if (backTarget.PropP2 != null)
                        {
                            var m = backTarget.PropP2;

                            var p = m.AudioFilePathPrefix;
                            if (p.Contains(path2))
                            {
                                m.AudioFilePathPrefix = Path.Combine(dataDrive, p.Substring(path2.Length));
                            }

                            p = m.VideoFilePath;
                            if (p.Contains(path2))
                            {
                                m.VideoFilePath = Path.Combine(dataDrive, p.Substring(path2.Length));
                            }

                            p = m.RootFolderPath;
                            if (p.Contains(path2))
                            {
                                m.RootFolderPath = Path.Combine(dataDrive, p.Substring(path2.Length));
                            }
                        }
                        else if (backTarget.PropGf != null)
                        {
                            var m = backTarget.PropGf;
                            var p = m.RootFolderPath;
                            if (p.Contains(path2))
                            {
                                m.RootFolderPath = Path.Combine(dataDrive, p.Substring(path2.Length));
                            }
                        }
                        else if (backTarget.PropAvi != null)
                        {
                            var m = backTarget.PropAvi;
                            if (m.PropStillImage != null)
                            {
                                var si = m.PropStillImage;
                                var p = si.MediaPath;
                                if (p.Contains(path2))
                                {
                                    si.MediaPath = Path.Combine(dataDrive, p.Substring(path2.Length));
                                }
                            }
                        }

                        // A failed submit is only logged; the file still counts as relocated.
                        if (!DC.SubmitChanges())
                        {
                            Trace.Process.Info("Failed to overwrite MediaPath. ({0})", item.Item1);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                Trace.Process.Debug(ex);

                this.TransferInfo.Status = Status.Error;
                this.TransferInfo.QueuingFiles.Remove(item.Item1);
                this.TransferInfo.ErrorFiles.Add(item.Item1);

                return false;
            }
            finally
            {
                this.TransferInfo.QueuingFiles.Remove(item.Item1);
                this.TransferInfo.TransferredFiles.Add(item.Item1);
                this.TransferInfo.CurrentFileTransferred = 100;
            }

            return true;
        }

        /// <summary>
        /// Marks the client stopped and, if a run is active, stops the FTP listener, sets
        /// _finished, releases a parked Skip handler and cancels the restore wait; with no run
        /// active only the stopped flag changes. _cancellationTokenSource is already set whenever
        /// IsSynchronizing is true.
        /// </summary>
        private void StopSelf()
        {
            this._isStopped = true;

            if (!this.IsSynchronizing)
            {
                return;
            }

            // Stop ftp server first, to prevent from new file transfer.
            ftpServer?.StopListening();

            this._finished = true;
            if (this._isSkip)
            {
                this._skipWaitEvent.Set();
            }

            this._cancellationTokenSource.Cancel();
        }

        /// <summary>
        /// Polls until the upload at path can be opened, then requires its size to equal length; a
        /// mismatch deletes the file and returns false. A stop or skip also returns false, and
        /// after more than 300 not-found polls of about half a second each it gives up. It returns
        /// true once the sizes match or after a skip during a not-found poll. Any unexpected
        /// exception ends the loop and returns true.
        /// </summary>
        private bool WaitTransferred(string path, long length)
        {
            Trace.Process.Debug(
                "wait({0}/{1}): {2}",
                this.TransferInfo.Current,
                this.TransferInfo.Total,
                path);

            // A separate progress object carries per-file percentages so the events do not modify
            // TransferInfo.
            var progress = new SyncInfo
            {
                Name = this.TransferInfo.Name,
                Server = this.TransferInfo.Server,
                Client = this.TransferInfo.Client,
                Current = this.TransferInfo.Current,
                Total = this.TransferInfo.Total,
                CurrentFileTransferred = 0,
                Status = Status.Synchronizing
            };

            this.FileTransferBegan?.Invoke(this, new FileTransferEventArgs(false) { Progress = progress });

            // A run already stopped reports the file as finished only when a Skip is pending,
            // releasing the parked handler; either way it returns false.
            if (this._finished)
            {
                if (this._isSkip)
                {
                    this._isSkip = false;

                    progress.CurrentFileTransferred = 100;
                    this.FileTransferFinished?.Invoke(
                        this,
                        new FileTransferEventArgs(true) { Progress = progress });

                    this._skipWaitEvent.Set();
                    return false;
                }

                return false;
            }

            var same = 0;
            long beforeLength = 0;
            for (;;)
            {
                if (this._finished)
                {
                    if (this._isSkip)
                    {
                        this._isSkip = false;

                        progress.CurrentFileTransferred = 100;
                        this.FileTransferFinished?.Invoke(
                            this,
                            new FileTransferEventArgs(true) { Progress = progress });

                        this._skipWaitEvent.Set();
                        return false;
                    }

                    return false;
                }

                try
                {
                    // Opening with the default FileShare fails with IOException while the writer
                    // still holds the file, so a successful open means the upload has finished.
                    using (File.Open(path, FileMode.Open))
                    {
                    }

                    var currentSize = new FileInfo(path);
                    // Percent of the expected size, truncated: 1536 of 2048 bytes gives 75.
                    progress.CurrentFileTransferred = (int)(currentSize.Length / (float)length * 100d);

                    this.FileTransferFinished?.Invoke(
                        this,
                        new FileTransferEventArgs(true) { Progress = progress });

                    if (currentSize.Length != length)
                    {
                        Trace.Process.Debug("transfer error({0}/{1}): {2}", this.TransferInfo.Current, this.TransferInfo.Total, path);
                        PathUtil.ForceDelete(path, true);
                        return false;
                    }

                    Trace.Process.Debug("transferred({0}/{1}): {2}", this.TransferInfo.Current, this.TransferInfo.Total, path);
                    break;
                }
                catch (FileNotFoundException ex)
                {
                    Trace.Process.Debug("file not found({0}/{1}): {2}", this.TransferInfo.Current, this.TransferInfo.Total, path);
                    if (this.FileOrDirectoryNotFound(ex, progress))
                    {
                        break;
                    }

                    // same counts only not-found polls, so the 300-try limit does not apply to
                    // IOException waits.
                    if (++same > 300)
                    {
                        Trace.Process.Debug("transfer error({0}/{1}): {2}", this.TransferInfo.Current, this.TransferInfo.Total, path);
                        return false;
                    }
                }
                catch (DirectoryNotFoundException ex2)
                {
                    Trace.Process.Debug("directory not found({0}/{1}): {2}", this.TransferInfo.Current, this.TransferInfo.Total, path);
                    if (this.FileOrDirectoryNotFound(ex2, progress))
                    {
                        break;
                    }

                    if (++same > 300)
                    {
                        Trace.Process.Debug("transfer error({0}/{1}): {2}", this.TransferInfo.Current, this.TransferInfo.Total, path);
                        return false;
                    }
                }
                catch (IOException ex)
                {
                    // The file exists but is locked, so progress is reported from its current
                    // length.
                    if (File.Exists(path))
                    {
                        var currentSize = new FileInfo(path);
                        progress.CurrentFileTransferred = (int)(currentSize.Length / (float)length * 100d);

                        this.FileTransferUpdated?.Invoke(
                            this,
                            new FileTransferEventArgs(false) { Progress = progress });

                        // beforeLength starts at 0, so an empty first poll also sends an Ack;
                        // after that, an Ack goes out whenever the size has not grown since the
                        // previous poll, and a failed send stops the run.
                        if (beforeLength == currentSize.Length)
                        {
                            this._communicateClient = new CommunicateClient(this.Server, ClientToServerPort);
                            if (this._communicateClient.IsInitialized &&
                                !this._communicateClient.SendMessage(CommunicatorProtocol.Ack))
                            {
                                Trace.Process.Info(
                                    "Failed to connect to {0}.",
                                    this._communicateClient.RemoteIpAddress.ToString());
                                this.StopSelf();
                            }
                        }

                        beforeLength = currentSize.Length;
                    }

                    Trace.Process.Debug(ex);
                    Thread.Sleep(WatcherRetryDelay);
                }
                catch (Exception ex)
                {
                    Trace.Process.Warn("unknown error({0}/{1}): {2}", this.TransferInfo.Current, this.TransferInfo.Total, path);
                    Trace.Process.Debug(ex);
                    break;
                }
            }

            return true;
        }

        private void ReleaseUnmanagedResources()
        {
        }

        /// <summary>
        /// Disposal stops the shared searcher, so it affects every Client. The dispatcher is given
        /// up to 60 seconds to shut down on both the explicit and the finalizer paths. Managed
        /// members are disposed only on the explicit path.
        /// </summary>
        private void Dispose(bool disposing)
        {
            if (this._disposed)
            {
                return;
            }

            this.ReleaseUnmanagedResources();

            lock (SearcherSyncObject)
            {
                if (Searcher?.IsRunning ?? false)
                {
                    Searcher.Stop();
                }
            }

            // The watcher is managed and may be finalized already, so only an explicit Dispose
            // stops it.
            if (disposing && this._fsWatcher != null)
            {
                this._fsWatcher.EnableRaisingEvents = false;
            }

            this._dispatcher.Shutdown().Wait(60000);

            if (disposing)
            {
                this._communicateServer?.Dispose();

                this._communicateClient?.Dispose();

                this._fsWatcher?.Dispose();

                this._skipWaitEvent?.Dispose();

                this._cancellationTokenSource?.Dispose();
            }

            this._disposed = true;
        }

        /// <summary>
        /// Explicit disposal; suppressing finalization keeps the finalizer from running the
        /// teardown a second time.
        /// </summary>
        public void Dispose()
        {
            this.Dispose(true);
            GC.SuppressFinalize(this);
        }
        /// <summary>
        /// Runs a SearchClient's Start loop on a named background thread and can be restarted after
        /// it stops.
        /// </summary>
        internal class SearchThread
        {
            internal SearchThread()
            {
                this.Client = new SearchClient();
                this.Thread = new Thread(this.Client.Start)
                {
                    IsBackground = true,
                    Name = $"BackupSync::SearchThread[{this.Client.GetHashCode()}]"
                };
            }

            internal bool IsRunning
            {
                get
                {
                    // ThreadState is a flag set, so the thread counts as running when neither the
                    // Unstarted nor the Stopped bit is set; Running with Background, for example,
                    // gives true.
                    return (this.Thread.ThreadState & (ThreadState.Unstarted | ThreadState.Stopped)) == 0;
                }
            }

            private SearchClient Client { get; set; }

            private Thread Thread { get; set; }

            internal void Start()
            {
                // A thread that has finished cannot be started again, so a new Thread with the
                // same entry point and name replaces it.
                if (this.Thread.ThreadState == ThreadState.Stopped)
                {
                    this.Thread = null;
                    this.Thread = new Thread(this.Client.Start)
                    {
                        IsBackground = true,
                        Name = $"BackupSync::SearchThread[{this.Client.GetHashCode()}]"
                    };
                }

                this.Thread.Start();
                // Blocks until the search client signals that it is initialized, so Enable returns
                // only once detection is active.
                this.Client.IsInitialized.WaitOne();

                Trace.Process.Message("BackupSync: The auto detecting client is started.");
            }

            internal void Stop()
            {
                // Asks the client to end its loop and then joins, so the caller blocks until the
                // thread exits.
                this.Client.Stop();
                this.Thread.Join();

                Trace.Process.Message("BackupSync: The auto detecting client is stopped.");
            }
        }
    }
}
