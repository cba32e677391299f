using System;
using System.IO;
using System.Linq;
using System.Threading;

using Cytaria.Contents;
using Cytaria.Contents.Database;
using Cytaria.Contents.Transfer;
using Third.Common;
using Third.Common.IO;
using WatchFolderConfig = Third.Config.Bin.WatchFolder;

namespace Cytaria
{
    /// <summary>
    /// Stored in settings as "On" or "Off" through ToString, like ShareFolderMode; Legacy is the
    /// internal watch folder of the earlier generation (its share users are added at start).
    /// </summary>
    public enum WatchFolderMode
    {
        Off = 0,

        On = 1,

        Legacy = 2,
    }

    /// <summary>
    /// The watch folders (the Cytaria.WatchFolder module): files put into the internal folder
    /// (shared under InternalSharedName) are moved into the target bin; files put into the external
    /// folder are copied into it once, the copied ones kept in the transfer history. With
    /// Bin/WatchFolder/External/OfflineImport on, files the external folder got while the program
    /// was off are taken at start.
    /// </summary>
    public class WatchFolder
    {
        public static readonly WatchFolder Instance = new WatchFolder();

        private const int RetryCount = 20;
        private const int RetryDelay = 500;

        private readonly object _syncObject = new object();
        private FileSystemWatcher _internalWatcher;
        private FileSystemWatcher _externalWatcher;

        private WatchFolder()
        {
        }

        public string InternalSharedName => WatchFolderConfig.Internal.SharedName.Value;

        public WatchFolderMode InternalMode
        {
            get { return ParseMode(WatchFolderConfig.Internal.Mode.Value); }
            set { WatchFolderConfig.Internal.Mode.SetValue(value.ToString()); }
        }

        public WatchFolderMode ExternalMode
        {
            get { return ParseMode(WatchFolderConfig.External.Mode.Value); }
            set { WatchFolderConfig.External.Mode.SetValue(value.ToString()); }
        }

        public string ExternalPath
        {
            get { return WatchFolderConfig.External.Path.Value; }
            set { WatchFolderConfig.External.Path.SetValue(value); }
        }

        /// <summary>The bin the files go into, kept by its name (null: none set, or no such bin).</summary>
        public Bin TargetBin
        {
            get
            {
                string name = WatchFolderConfig.TargetBin.Value;
                if (string.IsNullOrEmpty(name) || BinBuilder.Instance == null)
                {
                    return null;
                }
                return BinBuilder.Instance.Find(ktbin => ktbin.FolderName == name && ktbin.RecycleFlag != 1).FirstOrDefault();
            }
            set { WatchFolderConfig.TargetBin.SetValue(value?.FolderName ?? string.Empty); }
        }

        /// <summary>
        /// Starts (again) watching the folders as the settings say.
        /// </summary>
        public void Initialize()
        {
            lock (_syncObject)
            {
                _internalWatcher?.Dispose();
                _internalWatcher = null;
                _externalWatcher?.Dispose();
                _externalWatcher = null;

                try
                {
                    if (InternalMode != WatchFolderMode.Off)
                    {
                        string path = WatchFolderConfig.Internal.Path.Value;
                        var user = new SharedFolder.ShareUser
                        {
                            AccountName = "Users",
                            ShareMode = SharedFolder.ShareMode.FILE_SHARE_READ | SharedFolder.ShareMode.FILE_SHARE_WRITE,
                        };
                        SharedFolder.Create(path, InternalSharedName, InternalSharedName, new[] { user });
                        _internalWatcher = Watch(path, false);
                    }

                    if (ExternalMode == WatchFolderMode.On && Directory.Exists(ExternalPath))
                    {
                        _externalWatcher = Watch(ExternalPath, true);
                        if (WatchFolderConfig.External.OfflineImport.Value == "On")
                        {
                            foreach (string file in Directory.GetFiles(ExternalPath))
                            {
                                ThreadPool.QueueUserWorkItem(_ => Import(file, true));
                            }
                        }
                    }
                }
                catch (Exception e)
                {
                    Logger.Process.Warn("WatchFolder: cannot watch the folders ({0})", e.Message);
                }
            }
        }

        private static WatchFolderMode ParseMode(string value)
        {
            WatchFolderMode mode;
            return Enum.TryParse(value, out mode) ? mode : WatchFolderMode.Off;
        }

        private FileSystemWatcher Watch(string folder, bool external)
        {
            Directory.CreateDirectory(folder);
            var watcher = new FileSystemWatcher(folder) { NotifyFilter = NotifyFilters.FileName | NotifyFilters.LastWrite };
            watcher.Created += (s, e) => ThreadPool.QueueUserWorkItem(_ => Import(e.FullPath, external));
            watcher.EnableRaisingEvents = true;
            return watcher;
        }

        /// <summary>
        /// Imports the file into the target bin (the default bin when none is set) once it is
        /// written completely.
        /// </summary>
        private void Import(string path, bool external)
        {
            try
            {
                for (int i = 0; ; i++)
                {
                    try
                    {
                        using (File.Open(path, FileMode.Open, FileAccess.Read, FileShare.None))
                        {
                        }
                        break;
                    }
                    catch (FileNotFoundException)
                    {
                        return;
                    }
                    catch (IOException) when (i < RetryCount)
                    {
                        Thread.Sleep(RetryDelay);
                    }
                }

                var history = new TransferHistory();
                if (external && history.Exists(path))
                {
                    return;
                }

                Bin bin = TargetBin ?? Query.GetBinList().FirstOrDefault(obj => obj.FolderName == "Default");
                if (bin == null || Cytaria.Contents.Transfer.Import.Engine == null)
                {
                    return;
                }

                var status = Cytaria.Contents.Transfer.Import.Engine.Execute(new SingleImportItem
                {
                    SrcFilePath = path,
                    BinHelper = bin,
                    SourceType = external ? Item.Source.Import : Item.Source.Ftp,
                });
                Logger.Process.Debug("WatchFolder: {0} to bin {1}: {2}", path, bin.BinID, status);
                if (external && status == Item.Status.Done)
                {
                    history.Add(path);
                }
            }
            catch (Exception e)
            {
                Logger.Trace.Process.Debug(e);
            }
        }
    }
}
