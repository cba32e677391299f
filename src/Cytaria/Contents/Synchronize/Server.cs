/*
 * Drives the master side of the backup sync: slaves are registered by address, checked for
 * reachability, database version and free space, then served one after another on a background
 * thread. Each run takes a fresh database backup and builds one file index, which every slave then
 * gets over its FTP server, preceded by the index itself. Control messages go out on
 * ServerToClientPort through short-lived CommunicateClient instances; slave reports arrive on
 * ClientToServerPort through MessageReceived. That handler and the run thread coordinate through
 * the cancellation token source, _ftpClient, _current and _completeEvent. Enable must come before
 * Start if the run is to hear Complete from the slaves.
 */
namespace Cytaria.Contents.Synchronize
{
    using System;
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using System.Globalization;
    using System.IO;
    using System.Linq;
    using System.Net;
    using System.Threading;
    using System.Xml.Serialization;

    using Stubs.SqlServer;
    using SqlConnectionStringBuilder = System.Data.SqlClient.SqlConnectionStringBuilder;

    using Cytaria.Contents.Tools;

    using Third.Common.Application;

    using static Third.Common.Logger;

    /// <summary>
    /// The master of the backup sync. Slaves (Synchronize.Client) are registered by address; a run
    /// sends each slave in turn the backup index (*.bsi: full path, path below the data drive and
    /// size of every file), then the database backup and the files of the data drive, over the FTP
    /// server of the slave. The slave reports back on the second communication port (Ack while it
    /// waits for a file, Cancel when it stopped, Complete when it is done).
    /// </summary>
    public sealed class Server : Global, ISynchronize, IDisposable
    {
        /// <summary>
        /// Fallback for FtpPort when the configured value does not parse as a ushort (for example
        /// an empty or out-of-range value).
        /// </summary>
        private const int DefaultFtpPort = 10021;
        private const string DatabaseBackupFileName = "Contents.bak";

        /// <summary>
        /// Port this master listens on (CommunicateServer in Enable) for Ack, Cancel and Complete
        /// from the slaves.
        /// </summary>
        private static readonly int ClientToServerPort;
        private static readonly ushort FtpPort;
        /// <summary>
        /// Port each slave is addressed on; every outgoing request opens a new CommunicateClient to
        /// it.
        /// </summary>
        private static readonly int ServerToClientPort;

        /// <summary>
        /// Guarded by _lockObject together with TransferInfo: Connect adds an address and its
        /// SyncInfo together, and Disconnect removes them together.
        /// </summary>
        private readonly List<IPAddress> _clients = new List<IPAddress>();
        private readonly object _lockObject = new object();
        /// <summary>
        /// Set by MessageReceived on Complete or Cancel and waited on at the end of Synchronize; it
        /// is reset before the index upload, so a report left over from an earlier slave cannot end
        /// the wait early.
        /// </summary>
        private readonly AutoResetEvent _completeEvent = new AutoResetEvent(false);
        /// <summary>
        /// One instance is reused for every StatusChanged event, so handlers see it updated by
        /// later calls rather than a separate copy per event.
        /// </summary>
        private readonly StatusEventArgs _statusEventArgs = new StatusEventArgs();

        /// <summary>
        /// Replaced on each Start; before the first Start it is null, which MessageReceived treats
        /// as cancelled.
        /// </summary>
        private CancellationTokenSource _cancellationTokenSource;
        private CommunicateServer _communicateServer;
        /// <summary>
        /// Non-null only while Synchronize runs for a slave, so that Stop and a Cancel from the
        /// slave can set IsCancel on the transfer in progress.
        /// </summary>
        private FtpClient _ftpClient;
        /// <summary>
        /// The slave being served, read by Stop to know where to send Cancel; null between slaves.
        /// </summary>
        private IPAddress _current;
        private bool _disposed;

        static Server()
        {
            // Each port falls back to its own default when the configuration value does not parse.
            if (!int.TryParse(Third.Config.BackupSync.CommunicationPort1.Value, out ServerToClientPort))
            {
                ServerToClientPort = 52290;
            }

            if (!int.TryParse(Third.Config.BackupSync.CommunicationPort2.Value, out ClientToServerPort))
            {
                ClientToServerPort = 52291;
            }

            if (!ushort.TryParse(Third.Config.BackupSync.FtpPort.Value, out FtpPort))
            {
                FtpPort = DefaultFtpPort;
            }
        }

        public Server()
        {
            if (!CManager.IsInitialized)
            {
                throw new InvalidOperationException();
            }

            this.TransferInfo = new SyncInfoList();
        }

        public event EventHandler<SynchronizeEventArgs> Began;

        public event EventHandler<FileTransferEventArgs> FileTransferBegan;

        public event EventHandler<FileTransferEventArgs> FileTransferFinished;

        public event EventHandler<FileTransferEventArgs> FileTransferUpdated;

        public event EventHandler<SynchronizeEventArgs> Finished;

        public event EventHandler<StatusEventArgs> StatusChanged;

        public event EventHandler<SynchronizeEventArgs> Updated;

        /// <summary>The registered slaves.</summary>
        public ReadOnlyCollection<IPAddress> Clients
        {
            get
            {
                lock (this._lockObject)
                {
                    // The list is copied under the lock, so Run and CheckDiskSpace iterate a
                    // snapshot that is unaffected by Connect or Disconnect during the loop.
                    return this._clients.ToList().AsReadOnly();
                }
            }
        }

        public bool IsEnabled { get; private set; }

        public bool IsSynchronizing { get; private set; }

        /// <summary>The state of each registered slave (its check result, then its run).</summary>
        public SyncInfoList TransferInfo { get; private set; }

        public void Enable()
        {
            // Without an initialised CManager the call does nothing, and IsEnabled and
            // StatusChanged are left unchanged.
            if (!CManager.IsInitialized)
            {
                return;
            }

            Process.Debug("Synchronize.Server: Enable()");

            this._communicateServer = new CommunicateServer(ClientToServerPort);
            this._communicateServer.Received += this.MessageReceived;
            this._communicateServer.IsEnabled = true;

            Trace.Process.Message("BackupSync: The master server is enabled.");

            this.IsEnabled = true;
            this._statusEventArgs.SetStatus(this.IsEnabled, this.IsSynchronizing);
            this.StatusChanged?.Invoke(this, this._statusEventArgs);
        }

        public void Disable()
        {
            Process.Debug("Synchronize.Server: Disable()");

            // The run is cancelled before the listener closes: Synchronize also waits on the
            // token, so it ends without needing a slave report that could no longer be received.
            this.Stop();

            if (this._communicateServer != null)
            {
                this._communicateServer.Close();
                this._communicateServer = null;
            }

            Trace.Process.Message("BackupSync: The master server is disabled.");

            this.IsEnabled = false;
            this._statusEventArgs.SetStatus(this.IsEnabled, this.IsSynchronizing);
            this.StatusChanged?.Invoke(this, this._statusEventArgs);
        }

        /// <summary>
        /// Registers this machine as the master of the slave; the slave is added to Clients.
        /// </summary>
        public bool Connect(IPAddress ip)
        {
            if (ip == null)
            {
                return false;
            }

            using (var communicateClient = new CommunicateClient(ip, ServerToClientPort))
            {
                // Registration fails when the channel could not be set up, the message could not
                // be sent, or the slave answers ConnectionError; the local address is sent so the
                // slave knows its master.
                if (!communicateClient.IsInitialized
                    || !communicateClient.SendMessage(CommunicatorProtocol.RegistServer, Utils.GetLocalAddress().ToString())
                    || communicateClient.Response.Protocol == CommunicatorProtocol.ConnectionError)
                {
                    Trace.Process.Info("BackupSync: {0} cannot be registered.", ip);
                    return false;
                }
            }

            lock (this._lockObject)
            {
                // Connecting an address twice still returns true but adds no second entry, so
                // Clients and TransferInfo stay one to one.
                if (!this._clients.Contains(ip))
                {
                    this._clients.Add(ip);
                    this.TransferInfo.Add(new SyncInfo { Client = ip, Server = Utils.GetLocalAddress(), Status = Status.Waiting });
                }
            }

            return true;
        }

        /// <summary>
        /// Takes the slave out of Clients and releases it (it need not answer).
        /// </summary>
        public void Disconnect(IPAddress ip)
        {
            if (ip == null)
            {
                return;
            }

            using (var communicateClient = new CommunicateClient(ip, ServerToClientPort))
            {
                // The slave is told only when the channel is up and its answer is ignored; the
                // address is removed locally in any case.
                if (communicateClient.IsInitialized)
                {
                    communicateClient.SendMessage(CommunicatorProtocol.UnregistServer);
                }
            }

            lock (this._lockObject)
            {
                this._clients.Remove(ip);
                this.TransferInfo.RemoveAll(info => ip.Equals(info.Client));
            }
        }

        /// <summary>
        /// Whether the slave answers, has no other master and runs the database version of this
        /// machine; the reason of a failure is left in its TransferInfo status.
        /// </summary>
        public bool CheckClient(IPAddress ip)
        {
            // Only registered slaves can be checked; an address never passed to Connect gives
            // false without touching the network.
            SyncInfo info = this.GetInfo(ip);
            if (info == null)
            {
                return false;
            }

            using (var communicateClient = new CommunicateClient(ip, ServerToClientPort))
            {
                if (!communicateClient.IsInitialized
                    || !communicateClient.SendMessage(CommunicatorProtocol.Connection, Utils.GetLocalAddress().ToString()))
                {
                    info.Status = Status.ConnectionError;
                    return false;
                }

                // The order matters: the Connection request must succeed before the version is
                // asked, and each failure leaves its own status.
                if (communicateClient.Response.Protocol == CommunicatorProtocol.ConnectionError)
                {
                    info.Status = Status.AlreadyConnectedError;
                    return false;
                }

                if (!communicateClient.SendMessage(CommunicatorProtocol.DatabaseVersion))
                {
                    info.Status = Status.ConnectionError;
                    return false;
                }

                // The first value of the response is compared to CManager.DatabaseVersion; a
                // missing value gives null and therefore a mismatch.
                if (communicateClient.Response.Values?.FirstOrDefault() != CManager.DatabaseVersion)
                {
                    info.Status = Status.MismatchDatabaseVersion;
                    return false;
                }
            }

            info.Status = Status.Waiting;
            return true;
        }

        /// <summary>
        /// Whether the media drive of every slave is large enough for the files of a run; slaves
        /// that are not are marked DiskSpaceError.
        /// </summary>
        public bool CheckDiskSpace()
        {
            // The index is built without the database backup, which does not exist yet, so only
            // the data drive files are counted. For example, files of 1000 and 2500 bytes require
            // 3500, and a slave reporting 3000 is marked DiskSpaceError.
            long required = this.CreateBackupList(null).Sum(item => long.Parse(item.Item3, CultureInfo.InvariantCulture));
            bool result = true;

            // Every slave is checked even after a failure, so each slave's status shows its own
            // result, while the return value is false if any slave failed.
            foreach (IPAddress ip in this.Clients)
            {
                SyncInfo info = this.GetInfo(ip);
                using (var communicateClient = new CommunicateClient(ip, ServerToClientPort))
                {
                    if (!communicateClient.IsInitialized || !communicateClient.SendMessage(CommunicatorProtocol.DiskSpace))
                    {
                        info.Status = Status.ConnectionError;
                        result = false;
                        continue;
                    }

                    if (long.Parse(communicateClient.Response.Values.First(), CultureInfo.InvariantCulture) < required)
                    {
                        info.Status = Status.DiskSpaceError;
                        result = false;
                    }
                }
            }

            return result;
        }

        /// <summary>
        /// Starts a run over all registered slaves in the background.
        /// </summary>
        public void Start()
        {
            // A second Start while a run is in progress returns here, because IsSynchronizing is
            // set before the thread starts.
            if (!CManager.IsInitialized || this.IsSynchronizing || !this.Clients.Any())
            {
                return;
            }

            Process.Debug("Synchronize.Server: Start()");

            this._cancellationTokenSource = new CancellationTokenSource();
            // All entries are reset to Queuing, so slaves the run never reaches (because of a
            // cancel or a failed backup) keep that status.
            foreach (SyncInfo info in this.TransferInfo)
            {
                info.Status = Status.Queuing;
                info.Current = 0;
                info.Total = 0;
            }

            this.IsSynchronizing = true;
            this._statusEventArgs.SetStatus(this.IsEnabled, this.IsSynchronizing);
            this.StatusChanged?.Invoke(this, this._statusEventArgs);

            // The thread is a background thread, so it does not keep the process alive;
            // IsSynchronizing is cleared by Run when it ends.
            new Thread(this.Run) { IsBackground = true, Name = "BackupSync::Server" }.Start();
        }

        public void Stop()
        {
            Process.Debug("Synchronize.Server: Stop()");

            // Stop only signals: it does not wait for Run, which ends on its own thread once it
            // sees the token.
            if (!this.IsSynchronizing)
            {
                return;
            }

            // The token ends the loops and waits in Run and Synchronize, IsCancel stops the
            // current FTP transfer, and the Cancel message tells the slave being served to stop.
            this._cancellationTokenSource?.Cancel();
            if (this._ftpClient != null)
            {
                this._ftpClient.IsCancel = true;
            }

            // _current is read once into a local, because the run thread may set it to null at any
            // moment.
            IPAddress current = this._current;
            if (current != null)
            {
                using (var communicateClient = new CommunicateClient(current, ServerToClientPort))
                {
                    if (communicateClient.IsInitialized && !communicateClient.SendMessage(CommunicatorProtocol.Cancel))
                    {
                        Trace.Process.Info("Failed to send cancel message to {0}.", current);
                    }
                }
            }
        }

        public void Dispose()
        {
            if (this._disposed)
            {
                return;
            }

            // The run is cancelled before the listener, event and token source are released.
            this.Stop();
            this._communicateServer?.Close();
            this._communicateServer?.Dispose();
            this._completeEvent.Dispose();
            this._cancellationTokenSource?.Dispose();
            this._disposed = true;
        }

        private SyncInfo GetInfo(IPAddress ip)
        {
            lock (this._lockObject)
            {
                // Entries without a Client are skipped, and an unknown address gives null.
                return this.TransferInfo.FirstOrDefault(info => info.Client != null && info.Client.Equals(ip));
            }
        }

        private void MessageReceived(object sender, CommunicatorEventArgs e)
        {
            Trace.Process.Debug("{0}", e.Protocol);

            switch (e.Protocol)
            {
                case CommunicatorProtocol.Ack:
                    // An Ack while no run is active (no token source yet) or after cancellation is
                    // answered with Cancel, so a waiting slave stops instead of waiting for files
                    // that will not come.
                    if (this._cancellationTokenSource?.IsCancellationRequested ?? true)
                    {
                        this._communicateServer.SendMessage(CommunicatorProtocol.Cancel);
                    }

                    break;

                case CommunicatorProtocol.Cancel:
                    // A Cancel from any slave cancels the whole run: the current transfer stops,
                    // the wait in Synchronize is released, and Run marks every remaining slave
                    // Canceled.
                    this._cancellationTokenSource?.Cancel();
                    if (this._ftpClient != null)
                    {
                        this._ftpClient.IsCancel = true;
                    }

                    this._completeEvent.Set();
                    break;

                case CommunicatorProtocol.Complete:
                    this._completeEvent.Set();
                    break;
            }
        }

        private void Run()
        {
            string backupPath = null;
            try
            {
                // The database backup and the index are made once and the same copy is sent to
                // every slave.
                backupPath = this.BackupDatabase();
                List<Utils.Tuple<string, string, string>> backupList = this.CreateBackupList(backupPath);

                foreach (IPAddress ip in this.Clients)
                {
                    SyncInfo info = this.GetInfo(ip);
                    if (info == null)
                    {
                        continue;
                    }

                    if (this._cancellationTokenSource.IsCancellationRequested)
                    {
                        info.Status = Status.Canceled;
                        continue;
                    }

                    this._current = ip;
                    // A failure with one slave marks only that slave Error; the loop goes on with
                    // the next, and Finished is still raised for it.
                    try
                    {
                        this.Synchronize(ip, info, backupList);
                    }
                    catch (Exception ex)
                    {
                        Trace.Process.Debug(ex);
                        info.Status = Status.Error;
                    }
                    finally
                    {
                        this._current = null;
                    }

                    this.Finished?.Invoke(this, new SynchronizeEventArgs(true) { Progress = info });
                }
            }
            catch (Exception ex)
            {
                // A failure here, such as a failed database backup, ends the run before any slave
                // is served; the slaves keep the Queuing status set by Start.
                Trace.Process.Debug(ex);
            }
            finally
            {
                // The backup file is deleted whether or not the run succeeded; the status is
                // cleared in this same finally so that a new Start is possible.
                if (backupPath != null)
                {
                    PathUtil.ForceDelete(backupPath, true);
                }

                this.IsSynchronizing = false;
                this._statusEventArgs.SetStatus(this.IsEnabled, this.IsSynchronizing);
                this.StatusChanged?.Invoke(this, this._statusEventArgs);
            }
        }

        private void Synchronize(IPAddress ip, SyncInfo info, List<Utils.Tuple<string, string, string>> backupList)
        {
            CancellationToken token = this._cancellationTokenSource.Token;

            info.Server = Utils.GetLocalAddress();
            info.Status = Status.Synchronizing;
            info.Current = 0;
            // The progress counts files: Current rises by one per index item, whether it was sent,
            // skipped or failed, up to Total.
            info.Total = backupList.Count;
            info.CurrentFileTransferred = 0;
            info.Name = ip.ToString();
            info.ErrorFiles.Clear();
            info.TransferredFiles.Clear();
            info.QueuingFiles.Clear();
            info.QueuingFiles.AddRange(backupList.Select(item => item.Item1));

            this.Began?.Invoke(this, new SynchronizeEventArgs(false) { Progress = info });

            using (var communicateClient = new CommunicateClient(ip, ServerToClientPort))
            using (this._ftpClient = new FtpClient())
            {
                // The slave is told to initialise before the FTP session opens; the result of that
                // message is not checked.
                communicateClient.SendMessage(CommunicatorProtocol.Initialize);

                if (!this._ftpClient.Open(ip + ":" + FtpPort, Third.Config.BackupSync.UserName.Value, Third.Config.BackupSync.Password.Value))
                {
                    info.Status = Status.FtpServerConnectionError;
                    return;
                }

                this._ftpClient.Updated += (s, e) =>
                    {
                        var transferred = (FtpClient.TransferredEventArgs)e;
                        // Percent of the current file: 512 of 2048 bytes gives 25; a total of 0
                        // counts as complete (100).
                        info.CurrentFileTransferred = transferred.Total > 0 ? (int)(transferred.Current * 100 / transferred.Total) : 100;
                        this.FileTransferUpdated?.Invoke(this, new FileTransferEventArgs(false) { Progress = info });
                    };

                // The index goes first: the slave starts its run when it arrives.
                string indexPath = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N") + ".bsi");
                // The index file gets a new random name each time, so files for different slaves
                // never collide, and it is deleted in the finally even when the upload fails.
                try
                {
                    var serializer = new XmlSerializer(typeof(List<Utils.Tuple<string, string, string>>));
                    using (var fs = new FileStream(indexPath, FileMode.Create, FileAccess.Write))
                    {
                        serializer.Serialize(fs, backupList);
                    }

                    // Reset comes right before the index upload, because the slave starts its run,
                    // and can report Complete, as soon as the index arrives.
                    this._completeEvent.Reset();
                    if (!this._ftpClient.PutFile(indexPath, "/" + Path.GetFileName(indexPath)))
                    {
                        info.Status = Status.FtpServerConnectionError;
                        return;
                    }
                }
                finally
                {
                    PathUtil.ForceDelete(indexPath, true);
                }

                foreach (var item in backupList)
                {
                    if (token.IsCancellationRequested)
                    {
                        break;
                    }

                    info.Name = item.Item1;
                    info.CurrentFileTransferred = 0;
                    this.Updated?.Invoke(this, new SynchronizeEventArgs(false) { Progress = info });
                    this.FileTransferBegan?.Invoke(this, new FileTransferEventArgs(false) { Progress = info });

                    // A file the slave already holds with the same size is skipped, except the
                    // database backup.
                    bool transferred;
                    // The comparison is between size strings in invariant form, exactly as they
                    // were written into the index; any other answer, or a failed Exist request,
                    // leads to an FTP upload.
                    if (!Path.GetExtension(item.Item2).Equals(".bak", StringComparison.OrdinalIgnoreCase)
                        && communicateClient.SendMessage(CommunicatorProtocol.Exist, item.Item2)
                        && communicateClient.Response.Values?.FirstOrDefault() == item.Item3)
                    {
                        transferred = communicateClient.SendMessage(CommunicatorProtocol.Skip);
                    }
                    else
                    {
                        transferred = this._ftpClient.PutFile(item.Item1, "/" + FtpClient.UnifiedPathSeparator(item.Item2));
                    }

                    // Every item leaves the queue once it has been tried, so after a full loop
                    // QueuingFiles is empty and only ErrorFiles decides the final status.
                    info.QueuingFiles.Remove(item.Item1);
                    if (transferred)
                    {
                        info.TransferredFiles.Add(item.Item1);
                    }
                    else
                    {
                        info.ErrorFiles.Add(item.Item1);
                    }

                    info.Current += 1;
                    info.CurrentFileTransferred = 100;
                    this.FileTransferFinished?.Invoke(this, new FileTransferEventArgs(true) { Progress = info });
                }

                // After a cancel the slave is not waited for, and any files still queued stay in
                // QueuingFiles.
                if (token.IsCancellationRequested)
                {
                    info.Status = Status.Canceled;
                    return;
                }

                // The slave reports Complete once it has placed the files and restored the
                // database.
                WaitHandle.WaitAny(new[] { this._completeEvent, token.WaitHandle });
                if (token.IsCancellationRequested)
                {
                    info.Status = Status.Canceled;
                }
                else
                {
                    // A run counts as UpToDate only when no file failed and none is left in the
                    // queue.
                    info.Status = info.ErrorFiles.Any() || info.QueuingFiles.Any() ? Status.AnErrorOccured : Status.UpToDate;
                }
            }

            this._ftpClient = null;
        }

        /// <summary>
        /// Writes a full backup of the content database into the server folder.
        /// </summary>
        private string BackupDatabase()
        {
            // The folder is created if it is missing; WITH INIT overwrites any earlier backup sets
            // in Contents.bak, so the file holds only this backup.
            string folder = Third.Config.BackupSync.ServerFolder.Value;
            Directory.CreateDirectory(folder);
            string path = Path.Combine(folder, DatabaseBackupFileName);

            // The connection goes to master with Windows authentication, since the content
            // database itself is the one being backed up.
            var builder = new SqlConnectionStringBuilder
            {
                DataSource = Manager.DefaultSource,
                InitialCatalog = "master",
                IntegratedSecurity = true
            };
            using (var conn = new SqlConnection(builder.ConnectionString))
            {
                conn.Open();
                // Doubling any ] keeps the catalog name inside the bracketed identifier, and the
                // target path is passed as a parameter rather than placed in the text.
                var command = new SqlCommand($"BACKUP DATABASE [{Manager.DefaultCatalog?.Replace("]", "]]")}] TO DISK=@path WITH INIT", conn);
                command.Parameters.AddWithValue("@path", path);
                command.ExecuteNonQuery();
            }

            return path;
        }

        /// <summary>
        /// The backup index: the database backup (when given), the files of the media folder and
        /// of the thumbnail and filmstrip folders, and media files of clips lying outside the data
        /// drive. Each item holds the full path, the path the slave puts it at (below its data
        /// drive) and the size.
        /// </summary>
        private List<Utils.Tuple<string, string, string>> CreateBackupList(string databaseBackupPath)
        {
            string dataDrive = Path.GetFullPath(Third.Config.Static.DataDrive.Value);
            var files = new List<string>();
            var list = new List<Utils.Tuple<string, string, string>>();

            Func<string, string, string, Utils.Tuple<string, string, string>> item = (path, relative, size) =>
                new Utils.Tuple<string, string, string>(path, relative, size);

            if (databaseBackupPath != null)
            {
                // The database backup is given only its file name as the target path, so the slave
                // receives it at the root of its data drive.
                list.Add(item(databaseBackupPath, Path.GetFileName(databaseBackupPath), new FileInfo(databaseBackupPath).Length.ToString(CultureInfo.InvariantCulture)));
            }

            string mediaFolder = Third.Config.Static.Folder.Media.Value;
            if (Directory.Exists(mediaFolder))
            {
                // The media folder is walked recursively, while the four thumbnail and filmstrip
                // folders below are read only at their top level; missing folders are skipped.
                files.AddRange(Directory.GetFiles(mediaFolder, "*", SearchOption.AllDirectories));
            }

            foreach (string folder in new[]
                                          {
                                              Third.Config.Static.Folder.ClipThumbnail.Value,
                                              Third.Config.Static.Folder.EventThumbnail.Value,
                                              Third.Config.Static.Folder.ClipFilmstrip.Value,
                                              Third.Config.Static.Folder.PlaylistFilmstrip.Value
                                          }.Where(Directory.Exists))
            {
                files.AddRange(Directory.GetFiles(folder));
            }

            // The trailing separator makes the prefix test match whole folder names: with a data
            // drive of E:\Data, E:\Data\Media\a.mxf gives Media\a.mxf, while E:\DataOld\a.mxf is
            // left out.
            string basePath = dataDrive.TrimEnd(Path.DirectorySeparatorChar, Path.AltDirectorySeparatorChar) + Path.DirectorySeparatorChar;
            // Distinct on full paths keeps a file that is reached through overlapping folders from
            // being sent twice; the comparison is case-sensitive.
            foreach (string file in files.Select(Path.GetFullPath).Distinct())
            {
                if (file.StartsWith(basePath, StringComparison.OrdinalIgnoreCase))
                {
                    list.Add(item(file, file.Substring(basePath.Length), new FileInfo(file).Length.ToString(CultureInfo.InvariantCulture)));
                }
            }

            // Files that do not exist or have no path are skipped, so the index never holds an
            // entry without a size.
            foreach (string mediaPath in DC.Media.Select(media => media.MediaPath).ToList())
            {
                if (string.IsNullOrEmpty(mediaPath) || !File.Exists(mediaPath))
                {
                    continue;
                }

                string file = Path.GetFullPath(mediaPath);
                // Only files outside the data drive are added here, and only when they are not
                // already in the list; their target path drops just the root, so F:\Share\clip.mxf
                // is placed at Share\clip.mxf below the data drive of the slave.
                if (!file.StartsWith(basePath, StringComparison.OrdinalIgnoreCase) && list.All(obj => obj.Item1 != file))
                {
                    list.Add(item(file, file.Substring(Path.GetPathRoot(file).Length), new FileInfo(file).Length.ToString(CultureInfo.InvariantCulture)));
                }
            }

            return list;
        }
    }
}
