using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;
using System.Threading;
using Cytaria.Contents.Database;
using Third.Common;
using Third.Common.Application;
using static Third.Common.Logger;

namespace Cytaria.Contents
{
    /// <summary>
    /// The content database of this machine and its jobs. The one instance opens the database
    /// named by the settings Static/Database/Source (the server) and Static/Database/Catalog on
    /// first use, creating it when it is missing; the builders of bins, clips, materials,
    /// playlists and events work on it from then on.
    /// </summary>
    public sealed class Manager : TraceHelper
    {
        /// <summary>
        /// The database version this code writes into a new database, and the version media
        /// records are read for (a clip read by another version is read again).
        /// </summary>
        public static readonly string SupportVersion = typeof(Manager).Assembly.GetName().Version.ToString();

        private static readonly object SyncObject = new object();

        private readonly object _recorderSyncObject = new object();
        private CancellationTokenSource _cancellation = new CancellationTokenSource();
        private KtDataContext _context;

        static Manager()
        {
            // Instance is set before the database is opened: the builders reach the manager
            // through Tools.Global, which takes Manager.Instance once.
            Instance = new Manager();
            Instance.Initialize();
        }

        private Manager() : base("Cytaria.Contents.Manager")
        {
            ActiveContents = new Dictionary<ChannelType, Material>();
            DeviceStates = new ConcurrentDictionary<ChannelType, bool>();
        }

        public static Manager Instance { get; }

        /// <summary>
        /// The database server: a folder of this machine, with the SQL Server stand-in.
        /// </summary>
        public static string DefaultSource
        {
            get { return Third.Config.Static.Database.Source.Value; }
        }

        public static string DefaultCatalog
        {
            get { return Third.Config.Static.Database.Catalog.Value; }
        }

        /// <summary>
        /// The lock every read and write of the database context is taken under.
        /// </summary>
        public static object Lock
        {
            get { return KtDataContext.Lock; }
        }

        /// <summary>
        /// Held while a recording clip is made or a bin with a loaded recording is changed.
        /// </summary>
        public static object RecorderSyncObject
        {
            get { return Instance._recorderSyncObject; }
        }

        public bool IsInitialized { get; private set; }

        public KtDataContext Context
        {
            get { return _context; }
        }

        public KtDataContext DC
        {
            get { return _context; }
        }

        /// <summary>
        /// The version of the open database (its newest version row).
        /// </summary>
        public string DatabaseVersion { get; private set; }

        /// <summary>
        /// The material each channel has loaded.
        /// </summary>
        public Dictionary<ChannelType, Material> ActiveContents { get; }

        /// <summary>
        /// Whether each channel is playing or recording; transfers slow down while one is.
        /// </summary>
        public ConcurrentDictionary<ChannelType, bool> DeviceStates { get; }

        /// <summary>
        /// Set when the manager is finalized: no more database events are raised.
        /// </summary>
        public CancellationToken CancellationToken
        {
            get { return _cancellation.Token; }
        }

        /// <summary>
        /// The last message of the process log (what a failed database call wrote).
        /// </summary>
        public string Message
        {
            get { return Logger.Process.LastMessage; }
        }

        public BinBuilder Bin
        {
            get { return IsInitialized ? BinBuilder.Instance : null; }
        }

        public ClipBuilder Clip
        {
            get { return IsInitialized ? ClipBuilder.Instance : null; }
        }

        public MaterialBuilder Material
        {
            get { return IsInitialized ? MaterialBuilder.Instance : null; }
        }

        public PlaylistBuilder Playlist
        {
            get { return IsInitialized ? PlaylistBuilder.Instance : null; }
        }

        public EventBuilder Event
        {
            get { return IsInitialized ? EventBuilder.Instance : null; }
        }

        internal ThumbnailManager ThumbnailManager
        {
            get { return ThumbnailManager.Manager; }
        }

        /// <summary>
        /// Opens the database (creating it on first start). True when it is open.
        /// </summary>
        public bool Initialize()
        {
            lock (SyncObject)
            {
                if (IsInitialized)
                {
                    return true;
                }
                if (!Cytaria.Config.Config.Util.IsInitialized)
                {
                    Process.Warn("The settings are not loaded; the content database stays closed.");
                    return false;
                }

                var connection = new SqlConnectionStringBuilder
                {
                    DataSource = DefaultSource,
                    InitialCatalog = DefaultCatalog,
                    IntegratedSecurity = true
                }.ConnectionString;

                var context = new KtDataContext(connection);
                if (!context.IsInitialized)
                {
                    Process.Error("[FAILED] open the content database ({0})", connection);
                    return false;
                }

                var version = context.Version.OrderByDescending(obj => obj.Timestamp).FirstOrDefault();
                DatabaseVersion = version != null ? version.VersionStr : string.Empty;
                if (_cancellation.IsCancellationRequested)
                {
                    _cancellation = new CancellationTokenSource();
                }
                _context = context;
                IsInitialized = true;
                TraceInformation("Content database {0} (version {1})", connection, DatabaseVersion);
                return true;
            }
        }

        /// <summary>
        /// Opens the database; with recoverRecording, clips left recording by a stop of the
        /// program are put right.
        /// </summary>
        public bool InitializeContentsManager(bool recoverRecording)
        {
            if (!Initialize())
            {
                return false;
            }
            return !recoverRecording || Clip.RecoveryRecordStatus();
        }

        /// <summary>
        /// Ends the jobs and closes the database.
        /// </summary>
        public void FinalizeContentsManager()
        {
            if (!IsInitialized)
            {
                return;
            }
            _cancellation.Cancel();
            Cytaria.Contents.Transfer.Import.Engine?.Stop();
            Cytaria.Contents.Transfer.Export.Engine?.Stop();
            ClearDatabaseInstances();
        }

        /// <summary>
        /// Drops the open context and every helper made from it, so that the next Initialize reads
        /// the database afresh (after it was replaced by a restore).
        /// </summary>
        public void ClearDatabaseInstances()
        {
            lock (SyncObject)
            {
                if (!IsInitialized)
                {
                    return;
                }
                BinBuilder.Instance.Clear();
                ClipBuilder.Instance.Clear();
                MaterialBuilder.Instance.Clear();
                PlaylistBuilder.Instance.Clear();
                EventBuilder.Instance.Clear();
                IsInitialized = false;
                lock (KtDataContext.Lock)
                {
                    _context.Dispose();
                    _context = null;
                }
            }
        }
    }
}
