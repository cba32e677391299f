/*
 * Queues media files for import into a bin and runs each queued item through a chain of transfer
 * processes. Execute checks the request type, builds an inner Item with a reserved clip name and
 * the media folder as its destination, then either hands still clips to a lazily created
 * TransferWorker or puts the item on the task queue. Process is installed as the processing
 * callback. It picks a TransferOperation from the media's plug-in, capabilities and transfer mode,
 * derives the target file name, and runs the matching BasicProcess, passing pause and cancel
 * requests to it through OnControl. BasicProcess and its container subclasses share a
 * ProcessContext and wait on run and cancel events between steps. When they finish, they create
 * the clip, delete output from failed runs and remove sources that were moved.
 */
namespace Cytaria.Contents.Transfer
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Diagnostics;
    using System.Diagnostics.CodeAnalysis;
    using System.IO;
    using System.Linq;
    using System.Threading;
    using Cytaria.Contents.Common;
    using Cytaria.Contents.Database;
    using static Cytaria.Contents.Database.Media;
    using Cytaria.Contents.Marker;
    using Cytaria.Contents.Tools;
    using Third.Common;
    using Third.Common.Application;
    using Clip = Database.Clip;
    using Config = Third.Config;
    using Event = Database.Event;
    using Playlist = Database.Playlist;

    public sealed partial class Import : Framework, IDisposable
    {
        /// <summary>
        /// Background worker for still-clip imports. It is created on the first still-clip request,
        /// reused for later ones, and set back to null by Dispose, so a later still import creates
        /// a new one.
        /// </summary>
        private TransferWorker _worker;

        /// <summary>
        /// The constructor is private, so the only instance is the one EngineObject builds. It
        /// installs Process as ProcessFunc, the same method TransferWorker receives for still
        /// clips. It also runs Initialize once; Execute runs Initialize again whenever
        /// IsInitialized is false.
        /// </summary>
        private Import() 
        {
            ProcessFunc = Process;
            IsForceImport = false;
            _worker = null;
            Initialize();
        }

        /// <summary>
        /// Lazy&lt;T&gt; in its default mode builds the instance once, even when several threads
        /// read Engine at the same time, and only on the first read after CManager is initialized.
        /// </summary>
        private static readonly Lazy<Import> EngineObject = new Lazy<Import>(() => new Import());

        /// <summary>
        /// Hides the base Engine. It returns null while Global.CManager is not initialized, so
        /// callers must check for null before queuing anything.
        /// </summary>
        public static new Import Engine
        {
            get { return !Global.CManager.IsInitialized ? null : EngineObject.Value; }
        }

        /// <summary>
        /// When true, Execute stores a null CurrentConfig on each new item. SelectTransferOperation
        /// then skips its config-based rewrite and keeps the transfer mode already set on the
        /// import item.
        /// </summary>
        public bool IsForceImport { get; set; }

        #region LimitOnRecPlay

        /// <summary>
        /// Writes go to the base flag first. Log lines appear only when the limit-on-record/play
        /// mode is enabled and a task is active.
        /// </summary>
        internal override bool PauseFlag
        {
            get { return base.PauseFlag; }
            set
            {
                base.PauseFlag = value;
                if (base.PauseFlag)
                {
                    // Pausing touches no events. Work already running continues until its own
                    // pause handling checks the flag.
                    if (Config.Transfer.Common.LimitOnRecPlay.Mode.Item.ToBool() && HaveActiveTask())
                    {
                        Logger.Process.Info("Suspend importing");
                        return;
                    }
                }
                else
                {
                    if (Config.Transfer.Common.LimitOnRecPlay.Mode.Item.ToBool() && HaveActiveTask())
                    {
                        Logger.Process.Info("Resume importing");
                    }

                    // On resume, ProcessEvent and the current item's pause event are signalled so
                    // anything blocked on them continues. These calls do not depend on the logging
                    // condition above.
                    ProcessEvent.Set();
                    CurrentItem?.SetPauseEvent();
                }
            }
        }

        #endregion

        #region Import

        /// <summary>
        /// Chooses a VideoInfo subtype from the clip's capability flags and the requested mode.
        /// Example: flags Video|MultiAudio with mode MxfOp1a is neither an HQX mode nor Video
        /// alone, so it reaches the MxfOp1a check and returns VideoInfoMxfOp1a. Flags
        /// VideoCopy|MultiAudio with mode Auto fall through every check and get a plain VideoInfo.
        /// It returns null for a null clip, a clip still updating, no import capability, or any
        /// exception.
        /// </summary>
        public static VideoInfo CheckImportVideoInfo(Clip clipHelper, TransferMode mode)
        {
            try
            {
                if (clipHelper == null)
                {
                    return null;
                }

                // A clip that is both incomplete and in the Updating state is rejected. A
                // completed clip passes even if its state is Updating.
                if(!clipHelper.IsCompleted && clipHelper.State == ClipState.Updating)
                {
                    Logger.Process.Warn("Clip {0} is updating.", clipHelper.MaterialName);
                    return null;
                }

                CapabilityFlags flags = clipHelper.Media.Capabilities;
                // The same four-flag mask is used by SelectTransferOperation's Auto path. An empty
                // result there also means no import is possible.
                if ((flags & (CapabilityFlags.GrowingEssence | CapabilityFlags.VideoCopy | CapabilityFlags.MultiAudio | CapabilityFlags.Video)) == CapabilityFlags.None)
                {
                    Logger.Process.Info("No import capabilities {0}.", clipHelper.MaterialName);
                    return null;
                }

                // An explicit HQX mode wins over the capability rules below, provided the clip has
                // video.
                if (mode == TransferMode.AviHqx && (flags & CapabilityFlags.Video) == CapabilityFlags.Video)
                {
                    return new VideoInfoHqxAvi();
                }

                if (mode == TransferMode.MxfHqx && (flags & CapabilityFlags.Video) == CapabilityFlags.Video)
                {
                    return new VideoInfoMxfHqx();
                }

                // Video is the only one of the four flags set. The clip is rendered to AVI HQX
                // whatever mode was requested.
                if ((flags & (CapabilityFlags.GrowingEssence | CapabilityFlags.VideoCopy | CapabilityFlags.MultiAudio | CapabilityFlags.Video)) == CapabilityFlags.Video)
                {
                    return new VideoInfoHqxAvi();
                }

                if (mode == TransferMode.MxfOp1a && (flags & CapabilityFlags.MultiAudio) == CapabilityFlags.MultiAudio)
                {
                    return new VideoInfoMxfOp1a(clipHelper.Media.ContentProperty);
                }

                // MultiAudio without VideoCopy selects OP1a even when the mode is not MxfOp1a.
                // With VideoCopy also set, the generic VideoInfo is returned.
                if ((flags & (CapabilityFlags.VideoCopy | CapabilityFlags.MultiAudio)) == CapabilityFlags.MultiAudio)
                {
                    return new VideoInfoMxfOp1a(clipHelper.Media.ContentProperty);
                }

                return new VideoInfo(clipHelper.Media.ContentProperty);
            }
            catch (Exception e)
            {
                // Every failure becomes null, so callers cannot tell an exception from an
                // unsupported clip except through the log.
                Logger.Process.Error("[FAILED] while checking imported video info.");
                Logger.Trace.Process.Debug(e);
                return null;
            }
        }

        #endregion Import

        /// <summary>
        /// Shutdown runs before Dispose so the worker stops taking tasks before its resources are
        /// released. Calling this twice does nothing the second time because the field is null.
        /// </summary>
        public void Dispose()
        {
            if (_worker != null)
            {
                _worker.Shutdown();
                _worker.Dispose();

                _worker = null;
            }
        }

        /// <summary>
        /// True only for a clip that is recording, is an MXF media type and whose video codec
        /// string differs from the literal compared here. Execute uses it to refuse material that
        /// is still being written.
        /// </summary>
        public static bool IsRecordingMxf(Clip clip)
        {
            return clip?.State == ClipState.Recording && clip != null && clip.Media?.MediaType == MediaType.Mxf && clip?.Media?.Info?.VideoCodec != "CHQX";
        }

        /// <summary>
        /// Validates the request, reserves a clip name, wraps the request in a new inner Item and
        /// queues it. It returns Error if CManager is not ready, InitialValueError for missing
        /// input or a media folder that cannot be created, Aborted for duplicates or missing files,
        /// and Done once the item is queued. Processing happens later in Process.
        /// </summary>
        public new Item.Status Execute(ImportItem item)
        {
            if (!Global.CManager.IsInitialized)
            {
                return Item.Status.Error;
            }
            if (!IsInitialized)
            {
                Initialize();
            }

            string srcFilePath;
            MaterialImportItem materialImportItem = null;
            SingleImportItem singleImportItem = null;
            SequenceImportItem sequenceImportItem = null;
            WrappedImportItem importItem = null;

            // Each request type supplies the source differently. Material and single items use
            // SrcFilePath, sequences use the first path in their list, and wrapped items use the
            // media path of their clip. Any other type is rejected.
            if (item is MaterialImportItem)
            {
                materialImportItem = item as MaterialImportItem;
                if (string.IsNullOrEmpty(materialImportItem.SrcFilePath))
                {
                    return Item.Status.InitialValueError;
                }
                srcFilePath = materialImportItem.SrcFilePath;
                var clipHelper = materialImportItem.SrcMaterialHelper as Clip;
                // Only material requests are checked for recording MXF. The clip name and bin are
                // logged before the request is rejected.
                if (clipHelper != null && IsRecordingMxf(clipHelper))
                {
                    Logger.Process.Error("Cannot import recording MXF clip {0} (Bin:{1})", clipHelper.MaterialName, clipHelper.Bin.FolderName);
                    return Item.Status.InitialValueError;
                }
            }
            else if (item is SingleImportItem)
            {
                singleImportItem = item as SingleImportItem;
                if (string.IsNullOrEmpty(singleImportItem.SrcFilePath))
                {
                    return Item.Status.InitialValueError;
                }
                srcFilePath = singleImportItem.SrcFilePath;
            }
            else if (item is SequenceImportItem)
            {
                sequenceImportItem = item as SequenceImportItem;
                if (!sequenceImportItem.SrcFilePathList.Any())
                {
                    return Item.Status.InitialValueError;
                }
                // The first path names the whole sequence. The full list goes into the inner
                // item's SrcFilePaths, and SelectTransferOperation uses that list to tell a
                // sequence from a single still.
                srcFilePath = sequenceImportItem.SrcFilePathList[0];
            }
            else 
            {
                if (item is WrappedImportItem)
                {
                    importItem = (WrappedImportItem)item;
                    if (importItem.SrcMaterialHelper == null)
                    {
                        return Item.Status.InitialValueError;
                    }
                    var clip = importItem.SrcMaterialHelper as Clip;
                    if(clip != null)
                    {
                        srcFilePath = clip.Media.MediaPath;
                    }
                    else
                    {
                        return Item.Status.InitialValueError;
                    }
                }
                else
                {
                    return Item.Status.InitialValueError;
                }
            }

            // メディアフォルダが存在しない場合は作成する
            var dstDirectoryPath = Path.GetFullPath(Config.Static.Folder.Media.Value);
            // This runs before Queued is set, so a failure here returns without signalling
            // QueuedEvent.
            if (!Directory.Exists(dstDirectoryPath))
            {
                try
                {
                    Directory.CreateDirectory(dstDirectoryPath);
                }
                catch (Exception e)
                {
                    Logger.Trace.Process.Error(e);
                    return Item.Status.InitialValueError;
                }
            }

            // Stays Done unless a branch below assigns Aborted. Early returns inside the try
            // bypass it with their own status.
            var status = Item.Status.Done;

            try
            {
                // The finally below resets Queued and signals QueuedEvent on every path out of
                // this block, including the early FTP failures.
                Queued = true;

                string clipName = item.ClipName;
                // Name fallback order: the requested name, then the media's embedded clip name if
                // the media opens as valid, then the file name. Example: an empty name with an
                // invalid "C:\in\take01.mov" gives "take01".
                if (string.IsNullOrWhiteSpace(item.ClipName))
                {
                    using (var media = Global.MManager.GetMedia(srcFilePath))
                    {
                        clipName = (media.IsValid && !string.IsNullOrWhiteSpace(media.ClipName)) ? media.ClipName : Path.GetFileNameWithoutExtension(srcFilePath);
                    }
                }
                // The name returned here is released through Naming.RemoveReservedMaterialName on
                // the FTP failure paths below and in the finally of Process.
                item.ClipName = Naming.MaterialName(clipName, item.BinHelper.BinID);

                item.Id = Guid.NewGuid();
                // ItemMode is Sequence only for sequence requests and Copy otherwise. Still clips
                // are hidden through IsVisible. CurrentConfig captures the configuration at queue
                // time unless IsForceImport is set.
                item.InnerItem = new Item
                {
                    SrcFilePath = srcFilePath,
                    SrcFilePaths = sequenceImportItem?.SrcFilePathList,
                    DstDirectoryPath = dstDirectoryPath,
                    BinID = item.BinHelper.BinID,
                    StartTime = DateTime.Now,
                    CurrentStatus = Item.Status.Waiting,
                    SourceType = Item.Source.Import,
                    ItemMode = sequenceImportItem != null ? Item.Mode.Sequence : Item.Mode.Copy,
                    ClipName = item.ClipName,
                    ImportItem = item,
                    CurrentConfig = IsForceImport ? null : CurrentConfig.Create(),
                    IsVisible = !(item is StillClipImportItem)
                };

                // FTP requests are relabelled as WatchFolder items in Move mode, so the operation
                // chosen later is a Move variant and Cleanup removes the source afterwards.
                if (item.SourceType == Item.Source.Ftp)
                {
                    item.SourceType = Item.Source.WatchFolder;
                    item.InnerItem.SourceType = item.SourceType;
                    item.InnerItem.ItemMode = Item.Mode.Move;
                    using (var media = item.InnerItem.Media = Global.MManager.GetMedia(srcFilePath))
                    {
                        // Each failure in this block deletes the source file and releases the
                        // reserved name before returning.
                        if (!item.InnerItem.Media.IsValid)
                        {
                            item.ResultDetail = "[FAILED] open file or load properties for " + item.InnerItem.SrcFilePath + ".";
                            Logger.Process.Info(item.ResultDetail);
                            PathUtil.ForceDelete(srcFilePath);
                            Naming.RemoveReservedMaterialName(item.BinHelper.BinID, item.ClipName);
                            return Item.Status.Error;
                        }
                        // The transfer operation is chosen early here so unsupported FTP files are
                        // rejected before they are queued. Process chooses it again when the item
                        // runs.
                        if (CheckTransferMode(item.InnerItem) == TransferOperation.Unknown)
                        {
                            item.ResultDetail = "can't find suitable transfer module for " + item.InnerItem.SrcFilePath;
                            Logger.Process.Info(item.ResultDetail);
                            PathUtil.ForceDelete(srcFilePath);
                            Naming.RemoveReservedMaterialName(item.BinHelper.BinID, item.ClipName);
                            return Item.Status.Error;
                        }

                        // A missing file gives InitialValueError, not Error, and unlike the two
                        // checks above it writes nothing to the log.
                        if (!File.Exists(item.InnerItem.SrcFilePath))
                        {
                            item.ResultDetail = "missing source file " + item.InnerItem.SrcFilePath;
                            PathUtil.ForceDelete(srcFilePath);
                            Naming.RemoveReservedMaterialName(item.BinHelper.BinID, item.ClipName);
                            return Item.Status.InitialValueError;
                        }
                    }
                }

                // Still clips bypass the Task queue and its duplicate and pause checks. The worker
                // runs Process on them directly.
                if (item is StillClipImportItem)
                {
                    Logger.Process.Info("Queuing import task for {0}", item.InnerItem.SrcFilePath);

                    if (_worker == null)
                    {
                        // The worker is created lazily with Process as its callback and kept in
                        // _worker for later still clips.
                        _worker = new TransferWorker(Process);
                    }
                    _worker.RequestTask(item.InnerItem);
                }
                else if (materialImportItem != null || singleImportItem != null || importItem != null)
                {
                    // ファイルが実在しない場合アボート
                    if (!Third.Common.StringExtensions.IsFtpPath(srcFilePath) && !new FileInfo(srcFilePath).Exists)
                    {
                        // FTP paths skip the FileInfo existence check, since they are not local
                        // files.
                        status = Item.Status.Aborted;
                    }
                    // 実行リストにないものは実行リストに加える
                    if (Task.History.Find(obj => Equals(obj, item.InnerItem) && (obj.CurrentStatus == Item.Status.Waiting || obj.CurrentStatus == Item.Status.Processing)) == null)
                    {
                        // Handlers are attached only when the item is newly queued. A duplicate
                        // request leaves the existing entry untouched and ends as Aborted.
                        item.InnerItem.OnAborted += OnAborted;
                        item.InnerItem.OnTransferChanged += TransferChanged;
                        // 一時停止状態ならば複数個のアイテムを対象に一時停止状態にする
                        if (PauseFlag)
                        {
                            // While the import is paused, the new item starts as Paused only if no
                            // history entry is already paused or processing.
                            if (History.Find(obj => Equals(obj.CurrentStatus, Item.Status.Paused) || obj.CurrentStatus == Item.Status.Processing) == null)
                            {
                                item.InnerItem.CurrentStatus = Item.Status.Paused;
                            }
                        }

                        Logger.Process.Info("Queuing import task for {0}", item.InnerItem.SrcFilePath);
                        // After enqueueing, the item waits for the framework to call Process.
                        // Execute does not wait for the transfer itself.
                        Task.Enqueue(item.InnerItem);
                    }
                    else
                    {
                        // The same item is already waiting or processing in the task history, so
                        // nothing new is queued.
                        status = Item.Status.Aborted;
                    }
                }
                else
                {
                    // Sequence branch. hasExisted becomes true if at least one listed path exists
                    // while the item is not already waiting or processing. The item is then
                    // enqueued once after the loop. The list cannot be empty here because Execute
                    // rejected that earlier.
                    bool hasExisted = false;
                    foreach (var path in sequenceImportItem.SrcFilePathList)
                    {
                        if (new FileInfo(path).Exists)
                        {
                            if (Task.History.Find(obj => Equals(obj, item.InnerItem) && (obj.CurrentStatus == Item.Status.Waiting || obj.CurrentStatus == Item.Status.Processing)) == null)
                            {
                                if (PauseFlag)
                                {
                                    if (History.Find(obj => Equals(obj.CurrentStatus, Item.Status.Paused) || obj.CurrentStatus == Item.Status.Processing) == null)
                                    {
                                        item.InnerItem.CurrentStatus = Item.Status.Paused;
                                    }
                                }
                                hasExisted = true;
                            }
                        }
                    }
                    // 実行リストにないものは実行リストに加える
                    if (hasExisted)
                    {
                        item.InnerItem.OnAborted += OnAborted;
                        item.InnerItem.OnTransferChanged += TransferChanged;
                        Task.Enqueue(item.InnerItem);
                    }
                    else
                    {
                        // None of the sequence files exists, so nothing is queued and the result
                        // is Aborted.
                        status = Item.Status.Aborted;
                    }
                }

            }
            finally
            {
                // Clears the queued flag and wakes anything waiting on QueuedEvent for every
                // outcome of the block above.
                Queued = false;
                QueuedEvent.Set();
            }
            return status;
        }

        internal void Execute(string srcPath, int binId)
        {
            throw new InvalidOperationException();
        }

        /// <summary>
        /// Values SelectTransferOperation can return. Process maps each one to a target extension,
        /// and SelectTransferMethod maps it to a process class. Unknown means no suitable module
        /// and always ends the item with Error.
        /// </summary>
        internal enum TransferOperation
        {
            Unknown,
            AviHqx,
            AviCopy,
            AviMove,
            AlphaAviCopy,
            AlphaAviMove,
            Still,
            StillSequence,
            MxfCopy,
            MxfMove,
            XdcamCopy,
            P2Copy,
            XdcamExCopy,
            XdcamExMp4Copy,
            XdcamExMp4Move,
            AvchdCopy,
            AvchdMove,
            Twf,
            MxfOp1a,
            GfCopy,
            GxfRewrap,
            Copy,
            Move,
            AlphaCopy,
            AlphaMove,
            VideoProfileStillImage,
            MxfHqx,
            FtpDownload,
        }

        /// <summary>
        /// Wraps the selection with a log line. Execute calls it for FTP items, Process calls it
        /// when an item runs, and FactoryContainerProcess calls it before every step.
        /// </summary>
        private static TransferOperation CheckTransferMode(Item item)
        {
            TransferOperation transfermode = SelectTransferOperation(item);

            Logger.Process.Info("transfer operation: {0}", transfermode);
            return transfermode;
        }

        /// <summary>
        /// Decides in a fixed order. The media handler comes first (Pack gives Twf, anything but a
        /// plug-in gives Unknown). Next an optional config rewrite of the transfer mode, then still
        /// images, then the Auto rules by plug-in. Last come explicit modes, where video is
        /// required. Some branches also change item.ImportItem.TransferMode as a side effect.
        /// </summary>
        private static TransferOperation SelectTransferOperation(Item item)
        {
            var rawMdeia = item.Media;

            switch (rawMdeia.Handler)
            {
                case MediaManager.MediaHandler.PlugIn:
                    break;
                case MediaManager.MediaHandler.Pack:                    // TWF:
                    return TransferOperation.Twf;
                default:
                    return TransferOperation.Unknown;
            }

            // The mode is recomputed from the stored config only for sources outside the media
            // folder, with a config present, and with a plug-in other than Pack. A differing mode
            // is logged and written back to the import item, and all later checks use it.
            if (!item.SrcFilePath.Contains(Config.Static.Folder.Media.Value) && item.CurrentConfig != null && rawMdeia.PlugInName != Briteto.TrsPlugInName.Pack)       //T2(ほぼ素材)では上書き
            {
                TransferMode newMode = item.CurrentConfig.GetTransferMode(rawMdeia);
                if (item.ImportItem.TransferMode != newMode)
                {
                    Logger.Process.Message("transfer mode: {0} -> {1}", item.ImportItem.TransferMode, newMode);
                    item.ImportItem.TransferMode = newMode;
                }
                else
                {
                    Logger.Process.Message("transfer mode: {0}", item.ImportItem.TransferMode);
                }
            }

            var capability = rawMdeia.Capabilities;

            // FFMpeg media with video is always a still image, whatever the transfer mode. A
            // StillClipImportItem gives VideoProfileStillImage, no path list gives Still, and a
            // non-empty list gives StillSequence.
            if (rawMdeia.PlugInName == Briteto.TrsPlugInName.FFMpeg && (capability & CapabilityFlags.Video) == CapabilityFlags.Video)
            {
                if(item.ImportItem is StillClipImportItem)
                {
                    return TransferOperation.VideoProfileStillImage;
                }
                if (item.SrcFilePaths == null || !item.SrcFilePaths.Any())
                {
                    return TransferOperation.Still;
                }
                return TransferOperation.StillSequence;                                 // sequence
            }

            // Auto mode chooses the operation from capabilities and the plug-in alone.
            if (item.ImportItem.TransferMode == TransferMode.Auto)            //過去バージョン互換用
            {
                // FTP sources are downloaded before any capability check, so they never reach the
                // tests below.
                if (StringExtensions.IsFtpPath(item.SrcFilePath))
                {
                    return TransferOperation.FtpDownload;
                }
                if ((capability & (CapabilityFlags.GrowingEssence | CapabilityFlags.VideoCopy | CapabilityFlags.MultiAudio | CapabilityFlags.Video)) == CapabilityFlags.None)
                {
                    return TransferOperation.Unknown;
                }
                // Video without VideoCopy is rendered. For example, flags Video|MultiAudio give
                // AviHqx here, while Video|VideoCopy continue to the plug-in switch.
                if ((capability & (CapabilityFlags.VideoCopy | CapabilityFlags.Video)) == CapabilityFlags.Video)
                {
                    return TransferOperation.AviHqx;
                }
                
                switch (rawMdeia.PlugInName)
                {
                    case Briteto.TrsPlugInName.AVI:

                        // Growing AVI files are rendered instead of copied. Alpha AVI files choose
                        // between move and copy like the other cases.
                        if (rawMdeia.IsGrowing)
                        {
                            return TransferOperation.AviHqx;
                        }
                        if (rawMdeia.HasAlpha)
                        {
                            // The Move variant applies when the source is FTP or a watch folder,
                            // or the item is in Move mode. FTP items relabelled in Execute
                            // therefore always move.
                            return item.SourceType == Item.Source.Ftp || item.SourceType == Item.Source.WatchFolder || item.ItemMode == Item.Mode.Move ? TransferOperation.AlphaAviMove : TransferOperation.AlphaAviCopy;
                        }
                        return item.SourceType == Item.Source.Ftp || item.SourceType == Item.Source.WatchFolder || item.ItemMode == Item.Mode.Move ? TransferOperation.AviMove : TransferOperation.AviCopy;

                    case Briteto.TrsPlugInName.Mxf:

                        // MXF without video has no supported operation here.
                        if (!rawMdeia.HasVideo)
                        {
                            return TransferOperation.Unknown;
                        }
                        if (rawMdeia.IsGrowing)
                        {
                            // A growing MXF is always rendered through MxfHqx. The transfer mode
                            // on the import item records the codec family for later steps, and if
                            // no family matches, it keeps its earlier value.
                            var codec = rawMdeia.VideoCodec.ToCodec();
                            if (codec == Codec.FCC_CHQX)
                            {
                                item.ImportItem.TransferMode = TransferMode.MxfHqx;
                            }
                            else if (codec.ToCategory() == CodecCategory.ProRes422 || codec.ToCategory() == CodecCategory.ProRes4444)
                            {
                                item.ImportItem.TransferMode = TransferMode.MxfProRes;
                            }
                            else if (rawMdeia.Compatibilities.HasFlag(CompatibilityFlags.Dnxhd))
                            {
                                item.ImportItem.TransferMode = TransferMode.MxfDnxhd;
                            }
                            else if (rawMdeia.Compatibilities.HasFlag(CompatibilityFlags.Xdcam))
                            {
                                item.ImportItem.TransferMode = TransferMode.MxfXdcam;
                            }
                            else if (rawMdeia.Compatibilities.HasFlag(CompatibilityFlags.Xavc))
                            {
                                item.ImportItem.TransferMode = TransferMode.MxfXavc;
                            }
                            return TransferOperation.MxfHqx;
                        }
                        
                        return item.SourceType == Item.Source.Ftp || item.SourceType == Item.Source.WatchFolder || item.ItemMode == Item.Mode.Move ? TransferOperation.MxfMove : TransferOperation.MxfCopy;

                    case Briteto.TrsPlugInName.XDCAM:

                        return TransferOperation.XdcamCopy;

                    case Briteto.TrsPlugInName.MxfExCard:

                        // Card media with a .mp4 extension are copied or moved as a single file.
                        // Other card media use the card-folder copy.
                        if (rawMdeia.EqualsExtension(".mp4"))
                        {
                            return item.SourceType == Item.Source.Ftp || item.SourceType == Item.Source.WatchFolder || item.ItemMode == Item.Mode.Move ? TransferOperation.XdcamExMp4Move : TransferOperation.XdcamExMp4Copy;
                        }
                        return TransferOperation.XdcamExCopy;

                    case Briteto.TrsPlugInName.P2:

                        return TransferOperation.P2Copy;

                    case Briteto.TrsPlugInName.AVCHD:

                        return item.SourceType == Item.Source.Ftp || item.SourceType == Item.Source.WatchFolder || item.ItemMode == Item.Mode.Move ? TransferOperation.AvchdMove : TransferOperation.AvchdCopy;

                    case Briteto.TrsPlugInName.GF:

                        return TransferOperation.GfCopy;

                    case Briteto.TrsPlugInName.GXF:

                        return TransferOperation.GxfRewrap;

                    case Briteto.TrsPlugInName.Imf:

                        if(rawMdeia.HasAlpha)
                        {
                            return item.SourceType == Item.Source.Ftp || item.SourceType == Item.Source.WatchFolder || item.ItemMode == Item.Mode.Move ?
                                TransferOperation.AlphaMove : TransferOperation.AlphaCopy;
                        }
                        return item.SourceType == Item.Source.Ftp || item.SourceType == Item.Source.WatchFolder || item.ItemMode == Item.Mode.Move ?
                            TransferOperation.Move : TransferOperation.Copy;

                    case Briteto.TrsPlugInName.Pack:

                        return TransferOperation.Twf;

                    default:
                        // Unknown plug-ins are copied or moved when they allow a video copy, and
                        // rendered to AVI HQX otherwise.
                        if ((capability & CapabilityFlags.VideoCopy) == CapabilityFlags.VideoCopy)
                        {
                            return item.SourceType == Item.Source.Ftp || item.SourceType == Item.Source.WatchFolder || item.ItemMode == Item.Mode.Move ?
                                TransferOperation.Move : TransferOperation.Copy;
                        }

                        return TransferOperation.AviHqx;
                }
            }
            // With an explicit mode, P2 and GF media can be trimmed to OP1a, but only with MxfOp1a
            // mode and multi-audio capability.
            if (rawMdeia.PlugInName == Briteto.TrsPlugInName.P2 || rawMdeia.PlugInName == Briteto.TrsPlugInName.GF)
            {
                if(item.ImportItem.TransferMode == TransferMode.MxfOp1a && (capability & CapabilityFlags.MultiAudio) == CapabilityFlags.MultiAudio)
                {
                    return TransferOperation.MxfOp1a;
                }
            }

            // An explicit mode still needs video. Audio-only or empty media give Unknown.
            if ((capability & CapabilityFlags.Video) != CapabilityFlags.Video)
            {
                return TransferOperation.Unknown;
            }

            // Any explicit mode other than MxfHqx ends in AVI HQX. For example, mode MxfOp1a on
            // AVI media with video returns AviHqx.
            return item.ImportItem.TransferMode == TransferMode.MxfHqx ? TransferOperation.MxfHqx : TransferOperation.AviHqx;
        }

        /// <summary>
        /// Runs one queued item. It rejects missing or empty local sources, chooses the operation,
        /// renames the source extension to suit it, asks Naming.File for the target path, builds
        /// the process and runs it. Pause and cancel are passed on through OnControl. The process
        /// is always cleaned up and disposed, and the reserved clip name is always released.
        /// </summary>
        private new Item.Status Process(Item item)
        {
            try
            {
                // input sanity check
                if (!StringExtensions.IsFtpPath(item.SrcFilePath))
                {
                    var file = new FileInfo(item.SrcFilePath);
                    // Zero-length files are rejected as well as missing ones, with the reason
                    // written to ResultDetail.
                    if (!file.Exists || file.Length == 0)
                    {
                        item.ImportItem.ResultDetail = "A file " + item.SrcFilePath + " is not found, or its size is zero.";
                        return Item.Status.Error;
                    }
                }

                string srcPath = item.SrcFilePath;
                string dstPath = item.DstDirectoryPath;
                string filename = srcPath;
                if (filename == null)
                {
                    string debugMessage = "null filename: " + srcPath;
                    Logger.Trace.Process.Error(debugMessage);
                    item.ImportItem.ResultDetail = debugMessage;
                    return Item.Status.Error;
                }

                // The operation is chosen again at run time from the item's media and its current
                // transfer mode. Unknown ends the item with Error.
                var operationMode = CheckTransferMode(item);
                if (operationMode == TransferOperation.Unknown)
                {
                    string debugMessage = "A suitable transfer mode cannot be selected for " + srcPath + ".";
                    Logger.Trace.Process.Debug(debugMessage);
                    item.ImportItem.ResultDetail = debugMessage;
                    return Item.Status.Error;
                }

                string newExtension;
                // Copy-type operations and FTP downloads keep the source extension, the MXF family
                // gets .mxf, and card copies get no extension. The default case gives .avi to
                // AviHqx, the AVI copy and move operations and every still operation.
                switch (operationMode)
                {
                    case TransferOperation.Copy:
                    case TransferOperation.Move:
                    case TransferOperation.AlphaCopy:
                    case TransferOperation.AlphaMove:
                    case TransferOperation.FtpDownload:
                        newExtension = Path.GetExtension(filename);
                        break;
                    case TransferOperation.MxfMove:
                    case TransferOperation.MxfCopy:
                    case TransferOperation.MxfOp1a:
                    case TransferOperation.MxfHqx:
                        newExtension = ".mxf";
                        break;
                    case TransferOperation.XdcamCopy:
                    case TransferOperation.P2Copy:
                    case TransferOperation.XdcamExCopy:
                    case TransferOperation.GfCopy:
                        newExtension = string.Empty;
                        break;
                    case TransferOperation.XdcamExMp4Copy:
                    case TransferOperation.XdcamExMp4Move:
                        newExtension = ".mp4";
                        break;
                    case TransferOperation.AvchdCopy:
                    case TransferOperation.AvchdMove:
                        newExtension = ".m2ts";
                        break;
                    case TransferOperation.Twf:
                        newExtension = ".twf";
                        break;
                    case TransferOperation.GxfRewrap:
                        newExtension = ".mxf";
                        break;
				    default:
					    newExtension = ".avi";
                        break;
                }

                var oldExtension = Path.GetExtension(filename);
                // A source without an extension cannot be imported, even when the chosen operation
                // keeps or drops the extension.
                if (string.IsNullOrEmpty(oldExtension))
                {
                    item.ImportItem.ResultDetail = "Cannot determine an extension for " + filename;
                    return Item.Status.Error;
                }

                // Example: "C:\in\clip.mov" with AviHqx becomes "C:\in\clip.avi". With XdcamCopy
                // the new extension is empty, which never equals a non-empty extension, so the
                // result is "C:\in\clip".
                if (!oldExtension.Equals(newExtension, StringComparison.InvariantCultureIgnoreCase))
                {
                    var dirName = Path.GetDirectoryName(filename);
                    // A source with no directory part ends the item with Error, and no reason is
                    // recorded.
                    if (string.IsNullOrEmpty(dirName))
                    {
                        return Item.Status.Error;
                    }
                    filename = Path.Combine(dirName, Path.GetFileNameWithoutExtension(filename) + newExtension);
                }

                // Naming.File turns the renamed source and the destination folder into the target
                // path. Its Path replaces filename for the rest of the method.
                using (var naming = new Naming.File(filename, dstPath))
                {
                    filename = naming.Path;

                    if (filename == null)
                    {
                        string debugMessage = "null filename: " + srcPath;
                        Logger.Trace.Process.Error(debugMessage);
                        item.ImportItem.ResultDetail = debugMessage;
                        return Item.Status.Error;
                    }
                    // The default profile string is applied only when the request left the movie
                    // profile unset.
                    if (item.ImportItem.OutputProfileForMovie == null)
                    {
                        item.ImportItem.OutputProfileForMovie = "1920x1080 59.94i";    // default.
                    }
                    
                    var result = Item.Status.Unknown;

                    try
                    {
                        var process = SelectTransferMethod(item, operationMode, filename);
                        if (process == null)
                        {
                            item.ImportItem.ResultDetail = "Unsupported file. T2 doesn't have a suitable transfer module for " + srcPath;
                            return Item.Status.Error;
                        }
                        try
                        {
                            // The handler is attached before the cancel check and removed in the
                            // finally, so pause and cancel reach the process for its whole run. An
                            // item cancelled before it starts returns Done without transferring,
                            // but it is still cleaned up and disposed.
                            OnControl += process.OnControl;
                            if (CancelItems.Contains(item))
                            {
                                CancelItems.Remove(item);
                                return Item.Status.Done;
                            }
                            result = process.Process();
                        }
                        finally
                        {
                            OnControl -= process.OnControl;
                            // Cleanup receives the final result. If Process threw, result is still
                            // Unknown when Cleanup runs.
                            process.Cleanup(result);
                            process.Dispose();
                        }
                    }
                    catch (Exception e)
                    {
                        // Exceptions from building, running or cleaning up the process are turned
                        // into Error, and their message becomes ResultDetail.
                        Logger.Process.Error("Unexpected error occurred. {0}", e.Message);
                        Logger.Trace.Process.Debug(e);
                        item.ImportItem.ResultDetail = e.Message;
                        result = Item.Status.Error;
                    }

                    return result;
                }
            }
            finally
            {
                // The reserved clip name is released for every outcome, including the early error
                // returns above.
                Naming.RemoveReservedMaterialName(item.BinID, item.ClipName);
            }
        }

        /// <summary>
        /// Maps an operation to a container process that runs several steps. This method has a case
        /// for every operation except Unknown, which Process has already rejected.
        /// </summary>
        private BasicProcess SelectTransferMethod(Item item, TransferOperation op, string filename)
        {
            BasicProcess process = null;
            switch (op)
            {
                case TransferOperation.Copy:
                case TransferOperation.Move:
                case TransferOperation.AlphaCopy:
                case TransferOperation.AlphaMove:
                case TransferOperation.AviCopy:
                case TransferOperation.AviMove:
                case TransferOperation.AlphaAviCopy:
                case TransferOperation.AlphaAviMove:
                case TransferOperation.MxfCopy:
                case TransferOperation.MxfMove:
                case TransferOperation.XdcamExMp4Copy:
                case TransferOperation.XdcamExMp4Move:
                    process = new TransferMediaContainerProcess(item, filename, ProgressHandler);
                    break;
                case TransferOperation.GxfRewrap:
                    // A GXF rewrap is forced into Copy mode, so Cleanup no longer removes the
                    // source because of Move mode. A watch-folder source is still removed.
                    item.ItemMode = Item.Mode.Copy;
                    process = new TransferMediaContainerProcess(item, filename, ProgressHandler);
                    break;
                case TransferOperation.AviHqx:
                case TransferOperation.MxfHqx:
                    process = new BasicRenderContainerProcess(item, filename, ProgressHandler);
                    break;
                case TransferOperation.Still:
                case TransferOperation.VideoProfileStillImage:
                    // Profile-based still images are given no progress handler, so they report no
                    // progress.
                    process = new RenderStillImageContainerProcess(item, filename, op == TransferOperation.Still ? ProgressHandler : null);
                    break;
                case TransferOperation.StillSequence:
                    process = new RenderStillSequenceContainerProcess(item, filename, ProgressHandler);
                    break;
                case TransferOperation.XdcamCopy:
                    process = new CopyXdcamProcess(item, filename, ProgressHandler);
                    break;
                case TransferOperation.P2Copy:
                    process = new CopyP2Process(item, filename, ProgressHandler);
                    break;
                case TransferOperation.XdcamExCopy:
                    process = new CopyXdcamExProcess(item, filename, ProgressHandler);
                    break;
                case TransferOperation.MxfOp1a:
                    process = new TrimMediaProcess(item, filename, ProgressHandler);
                    break;
                case TransferOperation.Twf:
                    process = new ExtractPackFileProcess(item, filename, ProgressHandler);
                    break;
                case TransferOperation.GfCopy:
                    process = new CopyGfProcess(item, filename, ProgressHandler);
                    break;
                case TransferOperation.AvchdCopy:
                case TransferOperation.AvchdMove:
                    process = new TransferAvchdContainerProcess(item, filename, ProgressHandler);
                    break;
                case TransferOperation.FtpDownload:
                    process = new FtpDownloadContainerProcess(item, filename, ProgressHandler);
                    break;
            }
            return process;
        }

        /// <summary>
        /// Gives a single-step process that reports through the progress callback the caller
        /// supplies. Operations without a case, including FtpDownload, give null.
        /// </summary>
        internal static BasicProcess SelectTransferMethod(Item item, TransferOperation op, string filename, ProgressRoutine progress)
        {
            BasicProcess process = null;
            switch (op)
            {
                case TransferOperation.GxfRewrap:
                    process = new CopyFileProcess(item, filename, progress);
                    break;
                case TransferOperation.AviHqx:
                case TransferOperation.MxfHqx:
                    process = new RenderProcess(item, filename, progress);
                    break;
                case TransferOperation.Still:
                    process = new RenderAndCopyStillImageProcess(item, filename, progress);
                    break;
                case TransferOperation.Twf:
                    process = new ExtractPackFileProcess(item, filename, progress);
                    break;
                case TransferOperation.AvchdCopy:
                case TransferOperation.AvchdMove:
                    process = new CreateExtraInfoProcess(item, filename, progress);
                    break;
                case TransferOperation.FtpDownload:
                    break;
            }
            return process;
        }

        /// <summary>
        /// Runs a fixed list of child processes that share this container's ProcessContext, one
        /// after another. The container's own begin and end operations do nothing.
        /// </summary>
        internal abstract class BasicContainerProcess : BasicProcess
        {
            /// <summary>
            /// Holds the child that is running now. OnControl reads it, possibly from another
            /// thread, to forward control requests.
            /// </summary>
            private BasicProcess _factory;
            private readonly List<BasicProcess> _sequence;

            internal BasicContainerProcess(Item item, string filename, ProgressRoutine progress)
                : base(item, filename, progress)
            {
                _sequence = new List<BasicProcess>();
                Context = new ProcessContext();
            }

            /// <summary>
            /// The running child receives the pause or cancel request first. Then the container's
            /// own events are updated, so it also stops before the next child starts.
            /// </summary>
            public override void OnControl(object sender, ControlEventArgs e)
            {
                var current = default(BasicProcess);
                Interlocked.Exchange(ref current, _factory);
                if (current != null)
                {
                    current.OnControl(sender, e);
                }
                base.OnControl(sender, e);
            }

            /// <summary>
            /// Only the children are cleaned up. Deleting the target, removing the source and
            /// releasing the name all happen through each child's Cleanup.
            /// </summary>
            internal override void Cleanup(Item.Status status)
            {
                foreach (var process in _sequence)
                {
                    process.Cleanup(status);
                }
            }

            /// <summary>
            /// A child shares the container's Context, so all descriptions and working paths
            /// collect in one place. TotalProcessCount grows with each Add.
            /// </summary>
            protected void Add(BasicProcess process)
            {
                process.Context = Context;
                _sequence.Add(process);
                Item.TotalProcessCount = _sequence.Count;
            }

            protected override bool BeginOperation(Briteto.IOperation operation)
            {
                return true;                        //子プロセスがある場合には貼り付けは不要
            }

            /// <summary>
            /// Each child is given a fresh Context before the list is emptied, so it no longer
            /// writes into the container's shared one.
            /// </summary>
            protected void Clear()
            {
                foreach (var process in _sequence)
                {
                    process.Context = new ProcessContext();
                }
                _sequence.Clear();
            }

            [SuppressMessage("Microsoft.Design", "CA1063:ImplementIDisposableCorrectly")]
            protected override void Dispose(bool disposing)
            {
                lock (this)
                {
                    if (IsDisposed)
                    {
                        return;
                    }
                    foreach (var process in _sequence)
                    {
                        process.Dispose();
                    }
                    if (disposing)
                    {
                        _sequence.Clear();
                    }
                    base.Dispose(disposing);
                    IsDisposed = true;
                }
            }

            protected override bool EndOperation(Briteto.IOperation operation)
            {
                return true;
            }

            /// <summary>
            /// Sets the counters to 0 of n, then runs each child in order. Before each child it
            /// waits while paused, and a cancel returns Aborted. The first child result other than
            /// Done is returned at once. Processing is returned when all children pass, so
            /// BasicProcess.Process then runs PostValidate.
            /// </summary>
            protected override Item.Status ExecuteTransfer()
            {
                if (_sequence == null || !_sequence.Any())
                {
                    Context.Description.Add("A process sequence is empty.");
                    return Item.Status.Error;
                }
                Item.TotalProcessCount = _sequence.Count;
                Item.CurrentProcessCount = 0;
                foreach (var process in _sequence)
                {
                    try
                    {
                        Interlocked.Exchange(ref _factory, process);
                        // WaitAny blocks while RunEvent is reset by a suspend. An index of 1 means
                        // only CancelEvent was signalled.
                        if (WaitHandle.WaitAny(new WaitHandle[] { RunEvent, CancelEvent }) == 1)
                        {
                            return Item.Status.Aborted;
                        }
                        Item.CurrentProcessCount++;
                        // Once a child sets IsPostSkip in the shared Context, every remaining
                        // child is counted but not run.
                        if (Context.IsPostSkip)
                        {
                            continue;
                        }
                        var status = _factory.Process();
                        if (status != Item.Status.Done)
                        {
                            return status;
                        }
                    }
                    finally
                    {
                        Interlocked.Exchange(ref _factory, null);
                    }
                }
                return Item.Status.Processing;
            }

            protected override Briteto.IOperation GetOperation()
            {
                return null;
            }

            protected override Briteto.Engine.IUpdateNotifier GetUpdateNotifier()
            {
                return null;
            }
        }

        /// <summary>
        /// Like BasicContainerProcess, but each step is built by a factory just before it runs.
        /// Each factory receives the operation as it is chosen at that moment, so earlier steps can
        /// change what later steps get. The processes it creates are kept for Cleanup and Dispose.
        /// </summary>
        internal abstract class FactoryContainerProcess : BasicProcess
        {
            private BasicProcess _factory;
            private readonly List<Func<Item, TransferOperation, BasicProcess>> _factories;
            private readonly List<BasicProcess> _sequence;

            protected FactoryContainerProcess(Item item, string filename, ProgressRoutine progress)
                : base(item, filename, progress)
            {
                _factories = new List<Func<Item, TransferOperation, BasicProcess>>();
                _sequence = new List<BasicProcess>();
                Context = new ProcessContext();
            }

            public override void OnControl(object sender, ControlEventArgs e)
            {
                var current = default(BasicProcess);
                Interlocked.Exchange(ref current, _factory);
                if (current != null)
                {
                    current.OnControl(sender, e);
                }
                base.OnControl(sender, e);
            }

            internal override void Cleanup(Item.Status status)
            {
                foreach (var process in _sequence)
                {
                    process.Cleanup(status);
                }
            }

            protected void Add(Func<Item, TransferOperation, BasicProcess> factory)
            {
                _factories.Add(factory);
                // TotalProcessCount follows the number of factories, not the number of processes
                // actually created.
                Item.TotalProcessCount = _factories.Count;
            }

            protected override bool BeginOperation(Briteto.IOperation operation)
            {
                return true;
            }

            protected void Clear()
            {
                foreach (var process in _sequence)
                {
                    process.Context = new ProcessContext();
                }
                _sequence.Clear();
                _factories.Clear();
            }

            [SuppressMessage("Microsoft.Design", "CA1063:ImplementIDisposableCorrectly")]
            protected override void Dispose(bool disposing)
            {
                lock (this)
                {
                    if (IsDisposed)
                    {
                        return;
                    }
                    foreach (var process in _sequence)
                    {
                        process.Dispose();
                    }
                    if (disposing)
                    {
                        _sequence.Clear();
                        _factories.Clear();
                    }
                    base.Dispose(disposing);
                    IsDisposed = true;
                }
            }

            protected override bool EndOperation(Briteto.IOperation operation)
            {
                return true;
            }

            /// <summary>
            /// Example with three factories where the second returns null: the progress counters
            /// read 1/3, then 2/3 with nothing run, then 3/3. The first result other than Done
            /// stops the loop. IsPostSkip is not consulted here.
            /// </summary>
            protected override Item.Status ExecuteTransfer()
            {
                if (_factories == null || !_factories.Any())
                {
                    Context.Description.Add("A process factories are empty.");
                    return Item.Status.Error;
                }
                foreach(var factory in _factories.Select((v, i) => new { v, i }))
                {
                    try
                    {
                        // The operation is chosen again before each step. Any transfer mode an
                        // earlier step wrote to the item is taken into account.
                        var op = CheckTransferMode(Item);
                        var process = factory.v.Invoke(Item, op);
                        Item.TotalProcessCount = _factories.Count;
                        Item.CurrentProcessCount = factory.i + 1;
                        if (process == null) continue;
                        process.Context = Context;
                        // The process is recorded before it runs, so Cleanup and Dispose still
                        // reach it if it fails or is cancelled.
                        _sequence.Add(process);
                        Interlocked.Exchange(ref _factory, process);
                        if (WaitHandle.WaitAny(new WaitHandle[] { RunEvent, CancelEvent }) == 1)
                        {
                            return Item.Status.Aborted;
                        }
                        var status = _factory.Process();
                        if (status != Item.Status.Done)
                        {
                            return status;
                        }
                    }
                    finally
                    {
                        Interlocked.Exchange(ref _factory, null);
                    }
                }
                return Item.Status.Processing;
            }

            protected override Briteto.IOperation GetOperation()
            {
                return null;
            }

            protected override Briteto.Engine.IUpdateNotifier GetUpdateNotifier()
            {
                return null;
            }

            protected BasicProcess GetLastProcess()
            {
                // Returns the last process a factory created, or null if none has been created
                // yet.
                return _sequence.Any() ? _sequence.Last() : null;
            }
        }

        #region BasicProcess

        /// <summary>
        /// Base for one transfer step. Process runs PreValidate, then ExecuteTransfer, which must
        /// return Processing on success, then PostValidate. RunEvent and CancelEvent carry pause
        /// and cancel. OnControl and OnThrottle act on the operation that is live while
        /// ExecuteTransfer runs.
        /// </summary>
        internal abstract class BasicProcess : IDisposable, Framework.ITransferProcess
        {
            /// <summary>
            /// Set only while ExecuteTransfer runs. Readers go through Interlocked, so control and
            /// throttle calls see either the live operation or null.
            /// </summary>
            private Briteto.IOperation _operation;

            internal BasicProcess(Item item, string filename, ProgressRoutine callback)
            {
                Item = item;
                SourceFilePath = item.SrcFilePath;
                TargetFilePath = filename;
                BinId = item.BinID;

                //進捗率を100(max)0(min)に設定する
                Item.TotalProcessCount = 1;
                Item.CurrentProcessCount = 1;

                RunEvent = new ManualResetEvent(true);                       //事前に動いても良いイベントを使う
                // RunEvent is reset only by a suspend in OnControl. CancelEvent is set by a cancel
                // or by Dispose.
                CancelEvent = new ManualResetEvent(false);                   //シグナルが状態が貼られていない時はタスク継続

                ProgressCallback = callback;
                // Each progress report blocks while the step is suspended. This pauses the thread
                // raising the update. A cancel releases it, and a report with null arguments is
                // not forwarded.
                ProgressHandler = (owner, args) =>
                {
                    WaitHandle.WaitAny(new WaitHandle[] { RunEvent, CancelEvent });       // タスク継続するかチェック
                    if (args != null)
                    {
                        ProgressCallback?.Invoke(args.Total, args.Current);
                    }
                };

                IsDisposed = false;
                Context = new ProcessContext();

                // Subscribed until the object is disposed; Dispose removes the handler from the
                // static event.
                RateController.ProcessorTimeUpdated += OnThrottle;
            }

            ~BasicProcess()
            {
                // The finalizer uses the same release path with disposing false. It still
                // unsubscribes from the static event and signals and releases both events.
                Dispose(false);
            }

            protected internal ProcessContext Context { get; set; }
            protected int BinId { get; }
            protected ManualResetEvent CancelEvent { get; }
            protected bool IsDisposed { get; set; }
            protected Item Item { get; }
            protected string Name { get; set; }
            protected ProgressRoutine ProgressCallback { get; set; }
            protected EventHandler<Briteto.Engine.RenderUpdateEventArgs> ProgressHandler { get; }
            protected ManualResetEvent RunEvent { get; }
            protected string SourceFilePath { get; }
            internal string TargetFilePath { get; }

            protected abstract bool BeginOperation(Briteto.IOperation operation);
            protected abstract bool EndOperation(Briteto.IOperation operation);
            protected abstract string GetClipMediaPath();
            protected abstract Briteto.IOperation GetOperation();
            protected abstract string GetSourcePath();
            protected abstract string GetTargetPath();
            protected abstract Briteto.Engine.IUpdateNotifier GetUpdateNotifier();

            public void Dispose()
            {
                Dispose(disposing: true);
                GC.SuppressFinalize(this);
            }

            public virtual void OnControl(object sender, ControlEventArgs e)
            {
                // A cancel sets CancelEvent, and every request also sets or resets RunEvent
                // according to IsSuspend. This happens even when no operation is live.
                if (e.IsCancel && CancelEvent != null)
                {
                    CancelEvent.Set();
                }
                if (RunEvent != null)
                {
                    if (e.IsSuspend)
                    {
                        RunEvent.Reset();
                    }
                    else
                    {
                        RunEvent.Set();
                    }
                }
                var operation = default(Briteto.IOperation);
                // Takes a snapshot of the live operation. Outside ExecuteTransfer it is null, and
                // only the events above are changed.
                Interlocked.Exchange(ref operation, _operation);
                if (operation == null)
                {
                    return;
                }
                try
                {
                    // A cancel that is not also a suspend calls Cancel and then Resume on the
                    // operation.
                    if (e.IsCancel)
                    {
                        operation.Cancel();
                    }
                    if (e.IsSuspend)
                    {
                        operation.Suspend();
                    }
                    else
                    {
                        operation.Resume();
                    }
                }
                catch (Exception exception)
                {
                    // Errors from the operation are only logged at debug level, so a failed
                    // suspend or cancel does not reach the caller.
                    Logger.Process.Debug(exception, sender.GetType().ToString(), e.GetType().ToString());
                }
            }

            /// <summary>
            /// Called from the static rate controller event. The new rate comes from the current
            /// rate, the average processor time and whether any device state is true. Nothing
            /// happens while no operation is live.
            /// </summary>
            public virtual void OnThrottle(object sender, RateController.PerformanceEventArgs e)
            {
                if (e == null)
                {
                    return;
                }
                var operation = default(Briteto.IOperation);
                Interlocked.Exchange(ref operation, _operation);
                if (operation == null)
                {
                    return;
                }
                operation.Rate = RateController.GetThrottleValue(operation.Rate, e.Average, Global.CManager.DeviceStates.Any(x => x.Value));
            }

            /// <summary>
            /// Reports 0 of 100 first and 100 of 100 on success. It returns Error if PreValidate or
            /// PostValidate fails, passes on any ExecuteTransfer status other than Processing, and
            /// turns exceptions into Error with their message added to the context.
            /// </summary>
            public virtual Item.Status Process()
            {
                try
                {
                    ProgressCallback?.Invoke(100, 0);      //初期ステータスの送信 これがないと進捗ダイアログが先頭から飛ばない
                    if (!PreValidate())
                    {
                        return Item.Status.Error;
                    }
                    // Processing is the success signal from ExecuteTransfer. Done, Error or
                    // Aborted end the step here without PostValidate.
                    var status = ExecuteTransfer();
                    if (status != Item.Status.Processing)
                    {
                        return status;
                    }
                    if (!PostValidate())
                    {
                        return Item.Status.Error;
                    }
                    ProgressCallback?.Invoke(100, 100);      //最終ステータスの送信
                    return Item.Status.Done;
                }
                catch (Exception e)
                {
                    Logger.Trace.Process.Debug(e);
                    Context.Description.Add(e.Message);
                    return Item.Status.Error;
                }
                finally
                {
                    // ResultDetail is overwritten on every exit with all context descriptions
                    // joined by newline and tab. It becomes an empty string when the step recorded
                    // none.
                    Item.ImportItem.ResultDetail = string.Join("\r\n\t", Context.Description);
                }
            }

            /// <summary>
            /// Releases the clip name when this step produces a clip. It deletes the target and
            /// working paths after an error or abort, and removes the source for watch-folder or
            /// Move items, even after a failure.
            /// </summary>
            internal virtual void Cleanup(Item.Status status)
            {
                if (!string.IsNullOrWhiteSpace(GetClipMediaPath()))
                {
                    Naming.RemoveReservedMaterialName(BinId, Item.ClipName);
                }
                if (Item.IsErrorOrAbortStatus(status))
                {
                    // 異常終了ならば出力先削除
                    PathUtil.ForceDelete(GetTargetPath());
                    foreach(var path in Context.WorkingPaths)
                    {
                        PathUtil.ForceDelete(path);
                    }
                }
                // The folder to delete is chosen so that deletion never climbs above the top-level
                // folder under the media folder.
                if (Item.SourceType == Item.Source.WatchFolder || Item.ItemMode == Item.Mode.Move)
                {
                    // 監視フォルダ以下からのみ削除する
                    var srcFolder = Path.GetDirectoryName(SourceFilePath);
                    var delPath = SourceFilePath;

                    // 削除対象が一つ下のフォルダになるまで繰り返し
                    var mediaFolder = Config.Static.Folder.Media.Value.TrimEnd(Path.DirectorySeparatorChar, Path.AltDirectorySeparatorChar);
                    // Example with media folder "D:\Media" and source "D:\Media\A\B\x.avi": the
                    // loop stops at "D:\Media", leaving delPath as "D:\Media\A". A source directly
                    // in "D:\Media" or outside it fails the StartsWith test, so only the file
                    // itself is deleted.
                    if (srcFolder != null && srcFolder.StartsWith(mediaFolder + Path.DirectorySeparatorChar, StringComparison.OrdinalIgnoreCase))
                    {
                        while (!string.IsNullOrEmpty(srcFolder) &&
                               !string.Equals(srcFolder.TrimEnd(Path.DirectorySeparatorChar, Path.AltDirectorySeparatorChar), mediaFolder, StringComparison.OrdinalIgnoreCase))
                        {
                            delPath = srcFolder;
                            srcFolder = Path.GetDirectoryName(srcFolder);
                        }
                    }

                    if (!PathUtil.ForceDelete(delPath, false))
                    {
                        // The media object can hold the file open. It is disposed before the
                        // source file alone is deleted again.
                        if (delPath == Item.Media.FilePath)
                        {
                            //アクセスされているファイルがある可能性があるため削除できない
                            //一度開放してから再度削除する
                            Item.Media.Dispose();
                        }
                        PathUtil.ForceDelete(SourceFilePath);
                    }
                }
            }

            protected virtual bool CreateClip()
            {
                // FTP sources and internal media pass null instead of the item's media to clip
                // creation. A return value greater than 0 counts as success.
                var media = GetSourcePath().IsFtpPath() || Item.Media.IsInternal ? null : Item.Media;

                return Global.CManager.Clip.Create(GetClipMediaPath(), Item.ClipName, BinId, true, media) > 0;
            }

            [SuppressMessage("Microsoft.Design", "CA1063:ImplementIDisposableCorrectly")]
            protected virtual void Dispose(bool disposing)
            {
                lock (this)
                {
                    if (IsDisposed)
                    {
                        return;
                    }
                    IsDisposed = true;
                    RateController.ProcessorTimeUpdated -= OnThrottle;
                    RunEvent.Set();
                    CancelEvent.Set();
                    RunEvent.Dispose();
                    CancelEvent.Dispose();
                }
            }

            /// <summary>
            /// Publishes the live operation, subscribes to progress, waits while paused and calls
            /// BeginOperation. File-open, disk-full, cancel and other exceptions are mapped to
            /// statuses. EndOperation always runs, and the operation is then cleared. Processing is
            /// returned only when every stage succeeds.
            /// </summary>
            protected virtual Item.Status ExecuteTransfer()
            {
                string DiskFullMessage(Exception ex)
                {
                    return "[FAILED] " + ex.Message;
                }
                var status = Item.Status.Processing;
                string src = GetSourcePath();
                string dst = GetTargetPath();
                string message = Name + " " + src + (string.IsNullOrEmpty(dst) ? string.Empty : " -> " + dst);
                string debugMessage = "[FAILED] " + message;
                var notifier = GetUpdateNotifier();
                try
                {
                    Logger.Process.Message("begin {0}", message);
                    // After this call OnControl and OnThrottle can reach the operation from other
                    // threads.
                    Interlocked.Exchange(ref _operation, GetOperation());
                    if (notifier != null)
                    {
                        notifier.Updated += ProgressHandler;
                    }
                    // A cancel before the start returns Aborted. The finally still calls
                    // EndOperation and unsubscribes.
                    if (WaitHandle.WaitAny(new WaitHandle[] { RunEvent, CancelEvent }) == 1)
                    {
                        return Item.Status.Aborted;
                    }
                    if (!BeginOperation(_operation))
                    {
                        status = Item.Status.Error;
                        Context.Description.Add(debugMessage);
                    }
                }
                catch (Briteto.FileOpenException e)
                {
                    // File-open and disk-full failures both record "[FAILED] " followed by the
                    // exception message.
                    status = Item.Status.Error;
                    Context.Description.Add(DiskFullMessage(e));
                }
                catch (Briteto.DiskFullException e)
                {
                    status = Item.Status.Error;
                    Context.Description.Add(DiskFullMessage(e));
                }
                catch (Briteto.CancelException)
                {
                    status = Item.Status.Aborted;
                    Context.Description.Add("Canceled by user");
                }
                catch (Exception e)
                {
                    status = Item.Status.Error;
                    Context.Description.Add(e.Message);
                }
                finally
                {
                    // EndOperation runs even when BeginOperation failed or threw, and a false
                    // result turns the status into Error.
                    if (!EndOperation(_operation))
                    {
                        status = Item.Status.Error;
                        Context.Description.Add(debugMessage);
                    }
                    if (notifier != null)
                    {
                        notifier.Updated -= ProgressHandler;
                    }
                    Interlocked.Exchange(ref _operation, null);
                    // The status and progress percentage are appended to the finish log line only
                    // when the step did not succeed.
                    Logger.Process.Message("finish {0}{1}", message, (status == Item.Status.Processing) ? string.Empty : String.Format(" ({0}:{1}%)", status, Item.ProgressPercentage));
                }
                return status;
            }

            protected virtual bool PostValidate()
            {
                // Steps with no clip media path, such as folder-only steps, skip clip creation and
                // pass.
                if (!string.IsNullOrWhiteSpace(GetClipMediaPath()) && !CreateClip())        // folderのみならば対象外
                {
                    Logger.Trace.Process.Error("failed to create new clip ({0})", Item.ClipName);
                    return false;
                }
                return true;
            }

            protected virtual bool PreValidate()
            {
                string srcPath = GetSourcePath();
                // The source must be a non-blank existing file or directory. FTP paths skip the
                // existence check.
                if (string.IsNullOrWhiteSpace(srcPath) || (!srcPath.IsFtpPath() && !File.Exists(srcPath) && !Directory.Exists(srcPath)))
                {
                    return false;
                }

                // Free space is checked on the target's root. For example, "D:\Media\x.avi" is
                // checked on "D:\". Steps with no target path skip this check.
                if (!string.IsNullOrWhiteSpace(GetTargetPath()) && !DiskUtils.CheckFreeDiskSpace(Path.GetPathRoot(GetTargetPath())))
                {
                    Context.Description.Add("There is not enough space on the disk. " + Path.GetPathRoot(GetTargetPath()));
                    return false;
                }

                return true;
            }
        }
        #endregion
    }
}
