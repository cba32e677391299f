/*
 * Tracks one media file, either on disk or on an FTP path, and turns it into a filled-in database
 * clip. Each instance keeps a snapshot of the file's size, creation time and last write time.
 * CanUpdate checks that snapshot against the file and against the clip's stored media record to
 * decide whether work is needed. Update then waits until the file can be read, probes it through
 * Global.MManager, and writes format-specific property rows and media details through the data
 * context. It moves the clip's State from Updating to Normal or Broken. The PseudoClipUpdator
 * passed to Update holds a RelatedFiles collection that is shared across clips, so the later files
 * of a spanned recording are hidden behind the first one.
 */
using Cytaria.Config;
using Cytaria.Contents.Common;
using Cytaria.Contents.Marker;
using Cytaria.Contents.Tools;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using System.Threading;
using Third.Common;
using Logging = Cytaria.UI.Logging;
using Third.Common.Application;

namespace Cytaria.Contents.Database
{
    /// <summary>
    /// Pairs a file path with an optional Clip (ClipHelper). It keeps its own copy of the file's
    /// size and timestamps, so later calls can tell whether the file changed since the last look.
    /// </summary>
    internal class PseudoClip : Global
    {
        #region Fields

        /// <summary>
        /// Milliseconds slept after each failed attempt to open the file while it is still locked,
        /// for example because a copy is still running.
        /// </summary>
        private const int FileOpenFallbackDelay = 500;
        /// <summary>
        /// Number of locked-file retries allowed before Update gives up. The counter is
        /// post-incremented and compared against this value, so the limit is hit on the 122nd
        /// consecutive failure, after roughly 122 × 500 ms ≈ 61 seconds of sleeping.
        /// </summary>
        private const int FileOpenFallbackTimeoutCount = 120;

        #endregion

        #region Constructors

        /// <summary>
        /// Creates new instance of <see cref="T:Cytaria.Contents.Database.PseudoClip"/>.
        /// </summary>
        /// <param name="path">A file path.</param>
        internal PseudoClip(string path)
            : base("PseudoClip")
        {
            // The snapshot taken here is the baseline that CanUpdate later compares with the file
            // on disk. Update also reads FileByteSize from it to reject empty files.
            FilePath = path;
            // An FTP path is not checked through FileInfo, so the snapshot is filled with the
            // current time and a size of zero.
            if (path.IsFtpPath())
            {
                FileCreateDate = DateTime.Now;
                FileUpdateDate = DateTime.Now;
                FileByteSize = 0;
            }
            else
            {
                // A missing local file gets the same placeholder snapshot as an FTP path. Its zero
                // size makes Update mark the clip Broken unless CanUpdate refreshes the snapshot
                // first.
                var info = new FileInfo(path);
                if (info.Exists)
                {
                    FileCreateDate = info.CreationTime;
                    FileUpdateDate = info.LastWriteTime;
                    FileByteSize = info.Length;
                }
                else
                {
                    FileCreateDate = DateTime.Now;
                    FileUpdateDate = DateTime.Now;
                    FileByteSize = 0;
                }
            }
        }
        /// <summary>
        /// Creates new instance of <see cref="T:Cytaria.Contents.Database.PseudoClip"/>.
        /// </summary>
        /// <param name="path">A file path.</param>
        /// <param name="fileByteSize">A file byte size.</param>
        /// <param name="fileCreateDate">A file create date.</param>
        /// <param name="fileUpdateDate">A file update date.</param>
        internal PseudoClip(string path, long fileByteSize, DateTime fileCreateDate, DateTime fileUpdateDate)
        {
            // Used when size and dates are already known, for example from stored records, so the
            // file system is not queried. Unlike the other constructor, this one does not pass a
            // name to the base class.
            FilePath = path;
            FileByteSize = fileByteSize;
            FileCreateDate = fileCreateDate;
            FileUpdateDate = fileUpdateDate;
        }

        #endregion

        #region Properties

        /// <summary>
        /// Raised through OnUpdated at the end of a successful Update that was not cancelled.
        /// CanUpdate subscribes the caller's handler only when no handler is attached yet.
        /// </summary>
        internal event EventHandler Updated;

        internal Bin BinHelper
        {
            get;
            set;
        }
        /// <summary>
        /// The database clip this file feeds. When it is null, CanUpdate returns true at once and
        /// Update returns null without doing anything.
        /// </summary>
        internal Clip ClipHelper
        {
            get;
            set;
        }
        internal int ClipID
        {
            get;
            set;
        }
        /// <summary>
        /// Snapshot of the file length. Only the constructors and CanUpdate set it. Update treats
        /// zero or less as an empty file.
        /// </summary>
        internal long FileByteSize
        {
            get;
            private set;
        }
        /// <summary>
        /// Snapshot of the file's creation time. CanUpdate compares it with a tolerance of one
        /// second.
        /// </summary>
        internal DateTime FileCreateDate
        {
            get;
            private set;
        }
        /// <summary>
        /// Read-only after construction. Every file check, lock check and FTP check in this class
        /// uses this path.
        /// </summary>
        internal string FilePath
        {
            get;
        }
        /// <summary>
        /// Snapshot of the file's last write time. CanUpdate compares it with the same one-second
        /// tolerance as the creation time.
        /// </summary>
        internal DateTime FileUpdateDate
        {
            get;
            private set;
        }

        #endregion

        #region Methods

        /// <summary>
        /// Decides whether Update should run for this file. It returns true when there is no clip
        /// yet, when the clip is still incomplete, or for FTP paths. It returns false when the
        /// local file is gone, or when the file, the snapshot and the clip's media record all
        /// agree. In every other case it refreshes the snapshot and the media record and returns
        /// true.
        /// </summary>
        internal bool CanUpdate(EventHandler handler)
        {
            // With no clip attached, the file is kept as a candidate, as the inline note says.
            if (ClipHelper == null)
            {
                // if this is from clip folder, remain for service note.
                return true;
            }
            // Should hold [this] instance when clip state is Recording or Updating because of service note.
            if (ClipHelper != null)
            {
                // At most one handler is attached, and only once a clip exists. A second caller's
                // handler is ignored while the first is still subscribed.
                if (Updated == null) { Updated += handler; }
                // A clip that is not yet completed, for example one still recording or being
                // updated, is always worth another pass.
                if (ClipHelper.IsCompleted == false) { return true; }
            }

            // FTP files cannot be examined through FileInfo, so they are always reported as
            // updatable.
            if (this.FilePath.IsFtpPath())
            {
                return true;
            }

            // Any missing local file returns false and is logged. The clip is left untouched.
            var info = new FileInfo(FilePath);
            if (info.Exists == false)
            {
                Logger.Process.Warn("[FAILED] Updating the temporary Clip (reason: file not found {0})", FilePath);
                return false;
            }

            // Two timestamps count as equal when they differ by less than one second. For example,
            // 10:00:00.4 and 10:00:01.2 differ by 0.8 s and match, while 10:00:00.0 and 10:00:01.0
            // differ by exactly 1 s and do not.
            Func<DateTime, DateTime, bool> isEqual = (d1, d2) => global::System.Math.Abs((d1 - d2).TotalSeconds) < 1;
            // Returns false only when the size and both timestamps match both this snapshot and
            // the clip's stored media record. A change in either one forces an update.
            if (FileByteSize == info.Length &&
                isEqual(FileCreateDate, info.CreationTime) &&
                isEqual(FileUpdateDate, info.LastWriteTime) &&
                ClipHelper != null &&
                ClipHelper.Media != null &&
                ClipHelper.Media.FileByteSize == info.Length &&
               isEqual(ClipHelper.Media.FileCreateDate, info.CreationTime) &&
               isEqual(ClipHelper.Media.FileUpdateDate, info.LastWriteTime))
                return false;

            // Refreshes the snapshot so that the next CanUpdate call compares against the file as
            // it is now.
            FileByteSize = info.Length;
            FileCreateDate = info.CreationTime;
            FileUpdateDate = info.LastWriteTime;
            // Copies the new values into the stored media record as well, so both sides agree on
            // the next comparison.
            if (ClipHelper != null && ClipHelper.Media != null)
            {
                ClipHelper.Media.FileByteSize = FileByteSize;
                ClipHelper.Media.FileCreateDate = FileCreateDate;
                ClipHelper.Media.FileUpdateDate = FileUpdateDate;
                // A failed save is only logged. The method still returns true, so Update runs
                // anyway.
                if (DC.SubmitChanges() == false)
                {
                    Logger.Process.Message("[FAILED] Update the media information.");
                }
            }
            return true;
        }
        /// <summary>
        /// Probes the file and fills the clip's media, format properties, markers and name in the
        /// database. It returns the clip on success, or null when skipped, cancelled, locked too
        /// long, unsupported or failed. The early returns before the try leave State alone. Every
        /// exit after the try starts goes through the finally block, which turns Updating into
        /// Normal or Broken. cancelFlag is passed by ref, so the lock-wait loop and the final event
        /// check read the caller's variable as it is at that moment.
        /// </summary>
        internal Clip Update(PseudoClipUpdator owner, ref bool cancelFlag)
        {
            if (ClipHelper == null) { return null; }
            if (string.IsNullOrEmpty(FilePath)) { return null; }
            // A clip that is still recording is not probed. It is left for a later pass.
            if (ClipHelper.State == ClipState.Recording) { return null; }

            try
            {
                // Marks the clip busy and saves before any slow work, so other listeners see the
                // Updating state. If the save fails, the finally block still resets the state.
                ClipHelper.State = ClipState.Updating;
                TraceInformation("Clip " + ClipHelper.MaterialName + " is updating...");

                if (DC.SubmitChanges() == false)
                {
                    return null;
                }
                ClipHelper.OnUpdated(ClipHelper, new SenderEventArgs(ClipHelper.ClipID));

                // Retry counter for the lock-wait loop below. It only grows when an IOException
                // other than FileNotFoundException is thrown.
                int fallbackCount = 0;
                while (true)
                {
                    // Checked before every open attempt, so a cancel stops the wait within about
                    // one 500 ms sleep.
                    if (cancelFlag)
                    {
                        return null;
                    }
                    // FTP paths skip the lock test and go straight to the FTP branch further down.
                    if (this.FilePath.IsFtpPath())
                    {
                        break;
                    }
                    try
                    {
                        // Opening for read while allowing others to read and write succeeds only
                        // once no other process holds an exclusive lock. The handle is closed at
                        // once, because this is just a probe.
                        using (File.Open(FilePath, FileMode.Open, FileAccess.Read, FileShare.ReadWrite))
                        {
                            break;
                        }
                    }
                    catch (FileNotFoundException fne)
                    {
                        // A missing file ends the wait. The File.Exists check that follows then
                        // marks the clip Broken.
                        Logger.Trace.Process.Info(fne);
                        break;
                    }
                    catch (IOException e)
                    {
                        Logger.Trace.Process.Debug("waiting to finish a file copy");
                        Logger.Trace.Process.Debug(e);
                        // A locked or otherwise failing file is retried after a sleep, up to the
                        // limit set by FileOpenFallbackTimeoutCount.
                        Thread.Sleep(FileOpenFallbackDelay);
                        if (fallbackCount++ > FileOpenFallbackTimeoutCount)
                        {
                            Logger.Process.Warn("{0} is locked. You should refresh browse folder after it's unlocked.", FilePath);
                            // Returning here leaves IsCompleted unset, so the finally block marks
                            // the clip Broken.
                            return null;
                        }
                        continue;
                    }
                }
                if (this.FilePath.IsFtpPath() == false)
                {
                    // The file may have vanished between the lock probe and this check.
                    if (File.Exists(FilePath) == false)
                    {
                        Logger.Trace.Process.Info("File {0} does not exist.", FilePath);
                        // A missing file marks the clip Broken but does not return. The code goes
                        // on to the thumbnail step and to IsCompleted = true, so the finally block
                        // sees the Broken state and leaves it as it is.
                        ClipHelper.State = ClipState.Broken;
                    }
                    else if (FileByteSize <= 0)
                    {
                        // for backward compatibility (v1.8.9)
                        Logger.Trace.Process.Info("File {0} is empty.", FilePath);
                        ClipHelper.State = ClipState.Broken;
                    }
                    else
                    {
                        // Retrieve.
                        using (var inputFile = Global.MManager.GetMedia(FilePath, false, false, ClipHelper.ThumbnailFilePath, ClipHelper.MaterialObject.ThumbnailFrame))
                        {
                            // A null probe result aborts. The finally block then marks the clip
                            // Broken through IsCompleted.
                            if (inputFile == null) { return null; }

                            // Only valid files with a video capability are accepted. Audio-only or
                            // unreadable files become Broken. Because State is no longer Updating,
                            // the finally block does not overwrite it.
                            if (inputFile.IsValid == false ||
                                (inputFile.Capabilities & CapabilityFlags.Video) != CapabilityFlags.Video)
                            {
                                Logger.Process.Info("Unsupported file {0}", FilePath);
                                ClipHelper.State = ClipState.Broken;
                                return null;
                            }

                            // A growing file is still being written. The clip is flagged as
                            // recording, its media properties are refreshed, change notification
                            // is started, and the stale thumbnail is deleted so that the thumbnail
                            // step below skips it.
                            if (inputFile.IsGrowing)
                            {
                                ClipHelper.Condition = MaterialCondition.Recording;
                                if (ClipHelper.UpdateMediaProperty(false) != true)
                                {
                                    Logging.Error("UpdateMediaProperty failed.");
                                }

                                ClipHelper.BeginFileUpdateNotifier();
                                PathUtil.ForceDelete(ClipHelper.ThumbnailFilePath, true);
                            }

                            // Collect spanned files.
                            var spannedFiles = inputFile.GetRelatedFiles().Where(file => FilePath != file && owner.RelatedFiles.Contains(file) == false);
                            foreach (var spannedFile in spannedFiles)
                            {
                                owner.RelatedFiles.Add(spannedFile);
                            }
                            // If an earlier clip already claimed this path as part of its span,
                            // this clip is made invisible and reported complete without any media
                            // rows. The finally block keeps the Invisible condition.
                            if (owner.RelatedFiles.Contains(FilePath))
                            {
                                ClipHelper.Condition = MaterialCondition.Invisible;
                                ClipHelper.Media.MediaObject.MediaType = (int)inputFile.PlugInName;
                                ClipHelper.IsCompleted = true;
                                Logger.Process.Info("Skip for spanned clip {0}", FilePath);
                                return ClipHelper;
                            }

                            // The finally block of this try releases the material name reserved
                            // for the clip on every exit path, including the early returns from
                            // the switch below.
                            try
                            {
                                KT_Media newMedia = ClipHelper.ClipObject.Media;
                                newMedia.Feature = (int)inputFile.Feature;

                                // Clip is the default origin. Only the FFMpeg case replaces it
                                // with the kind the probe reports.
                                ClipHelper.TemporaryOrigin = TemporaryOriginType.Clip;

                                // Each plugin writes its own property row tied to the media's ID
                                // and then attaches the matching Prop wrapper. A plugin not listed
                                // here adds no property row. Any failed insert returns null, which
                                // leads to Broken.
                                switch (inputFile.PlugInName)
                                {
                                    case Briteto.TrsPlugInName.Briteto_Mxf_Op1a:
                                        #region Mxf
                                        {
                                            // MXF OP1a stores generic AVI-style video properties.
                                            // The frame rate comes from the probe as N/D and is
                                            // stored as VideoRate/VideoScale.
                                            KT_PropAVI newAVI = new KT_PropAVI
                                            {
                                                MediaID = newMedia.MediaID,
                                                VideoCodec = inputFile.VideoCodec,
                                                VideoWidth = inputFile.VideoFrameSize.Width,
                                                VideoHeight = inputFile.VideoFrameSize.Height,
                                                VideoScale = inputFile.VideoFrameRate.D,
                                                VideoRate = inputFile.VideoFrameRate.N,
                                                VideoLength = inputFile.VideoLength,
                                                DropFrame = inputFile.VideoTimeCodeFormat.ToNullableByte(),   // Removed
                                                VideoInterlace = inputFile.VideoFieldOrder.ToDatabaseValue(),
                                                PixelAspectNumerator = inputFile.VideoPixelAspect.N,
                                                PixelAspectDenominator = inputFile.VideoPixelAspect.D,

                                                AudioCodec = 0,     // Removed
                                                AudioChannel = 0,   // Removed
                                                AudioSample = 0,    // Removed
                                                AudioBits = 0,      // Removed

                                                TimeCode = inputFile.VideoTimeCode,
                                                PixelDepth = inputFile.VideoPixelDepth
                                            };
                                            // Inserting by ref fills in the generated PropAviID,
                                            // which the still-image row below points to.
                                            if (DC.Insert(ref newAVI) == false)
                                            {
                                                return null;
                                            }

                                            // A single-frame still row that shares the media path
                                            // and frame size of the video.
                                            KT_PropStillImage psi = new KT_PropStillImage
                                            {
                                                PropAviID = newAVI.PropAviID,

                                                VideoWidth = inputFile.VideoFrameSize.Width,
                                                VideoHeight = inputFile.VideoFrameSize.Height,
                                                VideoLength = 1,
                                                MediaPath = newMedia.MediaPath,
                                                Format = inputFile.ContainerFormat
                                            };
                                            if (DC.Insert(ref psi) == false)
                                            {
                                                return null;
                                            }

                                            ClipHelper.Media.Prop = new Media.PropAVI(newAVI);
                                        }
                                        #endregion
                                        break;

                                    case Briteto.TrsPlugInName.Briteto_Xdcam_First:
                                        #region Xdcam
                                        {
                                            // An XDCAM file with audio and no video is marked
                                            // Broken, but the code goes on to store its properties
                                            // anyway.
                                            if (inputFile.HasAudio && !inputFile.HasVideo)
                                            {
                                                // MXF/OA File has video stream track that all images are black. 
                                                ClipHelper.State = ClipState.Broken;
                                            }
                                            uint bitRate = inputFile.BitRate;
                                            // A property row is written only for a positive bit
                                            // rate. With zero, the clip gets no XDCAM Prop.
                                            if (bitRate > 0)
                                            {
                                                KT_PropXdcam media = new KT_PropXdcam
                                                {
                                                    MediaID = newMedia.MediaID,
                                                    RootFolderPath = string.Empty,
                                                    ClipName = string.Empty,
                                                    MediaFilePath = string.Empty,
                                                    BitRate = bitRate,
                                                };
                                                if (DC.Insert(ref media) == false)
                                                {
                                                    return null;
                                                }
                                                ClipHelper.Media.Prop = new Media.PropXdcam(media, ClipHelper.Media.Info);
                                            }
                                        }
                                        #endregion
                                        break;

                                    case Briteto.TrsPlugInName.Briteto_Xdcam_Head:
                                        #region Xdcam Head
                                        {
                                            // XDCAM head files record the folder, the clip name
                                            // and the essence video file, so the clip can be found
                                            // again from its root folder.
                                            KT_PropXdcam media = new KT_PropXdcam
                                            {
                                                MediaID = newMedia.MediaID,
                                                RootFolderPath = inputFile.FolderPath,
                                                ClipName = inputFile.ClipName,
                                                MediaFilePath = inputFile.EssenceVideoFilePath,
                                                BitRate = inputFile.BitRate,
                                            };
                                            if (DC.Insert(ref media) == false)
                                            {
                                                return null;
                                            }
                                            ClipHelper.Media.Prop = new Media.PropXdcam(media, ClipHelper.Media.Info);
                                        }
                                        #endregion
                                        break;

                                    case Briteto.TrsPlugInName.Briteto_P2_mxf:
                                        #region P2
                                        {
                                            // For P2, the first audio essence path becomes a
                                            // prefix shared by all audio channel files. The
                                            // extension and the last two characters of the name
                                            // are cut off.
                                            List<string> audioFilePaths = inputFile.EssenceAudioFilePaths;
                                            string audioFilePathPrefix = string.Empty;
                                            if (audioFilePaths.Any() &&
                                                string.IsNullOrEmpty(audioFilePaths[0]) == false)
                                            {
                                                // HACK: (SPANNEDCLIP)
                                                // Get path without volume index and extension.
                                                string folderPath = Path.GetDirectoryName(audioFilePaths[0]);
                                                if (string.IsNullOrEmpty(folderPath))
                                                {
                                                    return null;
                                                }
                                                string fileName = Path.GetFileNameWithoutExtension(audioFilePaths[0]);
                                                if (string.IsNullOrEmpty(fileName))
                                                {
                                                    return null;
                                                }
                                                // Worked example: folder D:\A and name CLIP0100
                                                // combine to D:\A\CLIP0100, and removing two
                                                // characters gives D:\A\CLIP01.
                                                audioFilePathPrefix = Path.Combine(folderPath, fileName);
                                                audioFilePathPrefix = audioFilePathPrefix.Substring(0, audioFilePathPrefix.Length - 2);
                                            }

                                            // The P2 row also stores the global clip ID and the
                                            // top, previous, current and next clip names that link
                                            // the parts of a spanned recording.
                                            KT_PropP2 media = new KT_PropP2
                                            {
                                                MediaID = newMedia.MediaID,
                                                RootFolderPath = inputFile.FolderPath,
                                                ClipName = inputFile.ClipName,
                                                VideoFilePath = inputFile.EssenceVideoFilePath,
                                                AudioFilePathPrefix = audioFilePathPrefix,
                                                GlobalClipID = inputFile.GlobalClipID,
                                                TopClipName = inputFile.TopClipName,
                                                PrevClipName = inputFile.PrevClipName,
                                                CurrClipName = inputFile.CurrClipName,
                                                NextClipName = inputFile.NextClipName
                                            };
                                            if (DC.Insert(ref media) == false)
                                            {
                                                return null;
                                            }
                                            ClipHelper.Media.Prop = new Media.PropP2(media, ClipHelper.Media.Info);
                                        }
                                        #endregion
                                        break;

                                    case Briteto.TrsPlugInName.Briteto_VirtualMedia:
                                        #region VirtualMedia
                                        {
                                            // Virtual media reuses the XDCAM property table and
                                            // fills the same fields as the XDCAM head case.
                                            KT_PropXdcam media = new KT_PropXdcam
                                            {
                                                MediaID = newMedia.MediaID,
                                                RootFolderPath = inputFile.FolderPath,
                                                ClipName = inputFile.ClipName,
                                                MediaFilePath = inputFile.EssenceVideoFilePath,
                                                BitRate = inputFile.BitRate,
                                            };
                                            if (DC.Insert(ref media) == false)
                                            {
                                                return null;
                                            }
                                            ClipHelper.Media.Prop = new Media.PropXdcam(media, ClipHelper.Media.Info);
                                        }
                                        #endregion
                                        break;

                                    case Briteto.TrsPlugInName.Briteto_GF:
                                        #region GF
                                        {
                                            KT_PropGf media = new KT_PropGf
                                            {
                                                MediaID = newMedia.MediaID,
                                                RootFolderPath = Path.GetDirectoryName(inputFile.FolderPath),
                                                ClipName = inputFile.ClipName,
                                                ClipNumber = inputFile.ClipNumber,
                                                BitRate = inputFile.BitRate
                                            };
                                            if (DC.Insert(ref media) == false)
                                            {
                                                return null;
                                            }
                                            ClipHelper.Media.Prop = new Media.PropGf(media, ClipHelper.Media.Info);
                                        }
                                        #endregion
                                        break;

                                    case Briteto.TrsPlugInName.Briteto_FFMpeg:
                                        {
                                            // For FFMpeg, the origin comes from the probe's Kind.
                                            // A still image also gets AVI and still-image rows,
                                            // built from the still image's own size, path and
                                            // format.
                                            ClipHelper.TemporaryOrigin = inputFile.Kind;
                                            if (inputFile.Kind == TemporaryOriginType.Still)
                                            {
                                                #region Convert
                                                KT_PropAVI newAVI = new KT_PropAVI
                                                {
                                                    MediaID = newMedia.MediaID,
                                                    VideoCodec = inputFile.VideoCodec,
                                                    VideoWidth = inputFile.VideoFrameSize.Width,
                                                    VideoHeight = inputFile.VideoFrameSize.Height,
                                                    VideoScale = inputFile.VideoFrameRate.D,
                                                    VideoRate = inputFile.VideoFrameRate.N,
                                                    VideoLength = inputFile.VideoLength,
                                                    DropFrame = inputFile.VideoTimeCodeFormat.ToNullableByte(),   // Removed
                                                    VideoInterlace = inputFile.VideoFieldOrder.ToDatabaseValue(),
                                                    PixelAspectNumerator = inputFile.VideoPixelAspect.N,
                                                    PixelAspectDenominator = inputFile.VideoPixelAspect.D,

                                                    AudioCodec = 0,     // Removed
                                                    AudioChannel = 0,   // Removed
                                                    AudioSample = 0,    // Removed
                                                    AudioBits = 0,      // Removed

                                                    TimeCode = inputFile.VideoTimeCode,
                                                    PixelDepth = inputFile.VideoPixelDepth
                                                };
                                                if (DC.Insert(ref newAVI) == false)
                                                {
                                                    return null;
                                                }

                                                KT_PropStillImage psi = new KT_PropStillImage
                                                {
                                                    PropAviID = newAVI.PropAviID,

                                                    VideoWidth = inputFile.StillImageSize.Width,
                                                    VideoHeight = inputFile.StillImageSize.Height,
                                                    VideoLength = 1,
                                                    MediaPath = inputFile.StillImageMediaPath,
                                                    Format = inputFile.StillImageFormat
                                                };
                                                if (DC.Insert(ref psi) == false)
                                                {
                                                    return null;
                                                }
                                                ClipHelper.Media.Prop = new Media.PropAVI(newAVI);
                                                #endregion
                                            }

                                            // Replaces the clip's thumbnail with the one the probe
                                            // produced. A failed copy is only logged.
                                            if (File.Exists(inputFile.ThumbnailFilePath))
                                            {
                                                try
                                                {
                                                    PathUtil.ForceDelete(ClipHelper.ThumbnailFilePath, true);
                                                    File.Copy(inputFile.ThumbnailFilePath, ClipHelper.ThumbnailFilePath);
                                                }
                                                catch (Exception e)
                                                {
                                                    Logger.Trace.Process.Debug(e);
                                                }
                                            }

                                            var filmstripFilePaths = inputFile.FilmstripFilePaths;
                                            // Copies each existing filmstrip image into the clip
                                            // filmstrip folder under the clip's ID. A failure on
                                            // one file is logged and the loop moves on.
                                            foreach (string filePath in filmstripFilePaths.Where(File.Exists))
                                            {
                                                try
                                                {
                                                    string fileName = Path.GetFileName(filePath);
                                                    // An empty file name aborts the whole Update, not
                                                    // just this image. The reserved-name release and the
                                                    // outer finally still run.
                                                    if (string.IsNullOrEmpty(fileName))
                                                    {
                                                        return null;
                                                    }
                                                    // Keeps the underscore-and-number suffix of names
                                                    // such as abc_12.jpg, which gives group 1 =
                                                    // "_12.jpg". With ClipID 57 the copy is written as
                                                    // 57_12.jpg. Names with an underscore before the
                                                    // suffix, such as a_b_12.jpg, do not match and are
                                                    // skipped.
                                                    Regex regex = new Regex(@"^[^_]+(_\d+.jpg)$");
                                                    Match match = regex.Match(fileName);
                                                    if (match.Success && match.Groups.Count == 2 && match.Groups[1].Success)
                                                    {
                                                        string thumbnailFilePath = Path.Combine(Third.Config.Static.Folder.ClipFilmstrip.Value,
                                                                                                string.Format("{0}{1}", ClipHelper.ClipID, match.Groups[1].Value));
                                                        if (File.Exists(thumbnailFilePath))
                                                        {
                                                            PathUtil.ForceDelete(thumbnailFilePath, true);
                                                        }
                                                        File.Copy(filePath, thumbnailFilePath);
                                                    }
                                                }
                                                catch (Exception e)
                                                {
                                                    Logger.Trace.Process.Debug(e);
                                                }
                                            }
                                        }
                                        break;
                                }

                                KT_VideoInfo videoInfo = newMedia.VideoInfo;
                                KT_AudioInfo audioInfo = newMedia.AudioInfo;

                                // Update Media.
                                if (!string.IsNullOrEmpty(inputFile.ClipName))
                                {
                                    // Renames the clip after the clip name embedded in the file,
                                    // made unique within the bin by Naming.MaterialName.
                                    ClipHelper.MaterialName = Naming.MaterialName(inputFile.ClipName, ClipHelper.BinID);
                                }
                                newMedia.ContainerFormat = inputFile.ContainerFormat;
                                newMedia.Alpha = inputFile.HasAlpha.ToByte();
                                newMedia.Bitrate = inputFile.BitRate;
                                newMedia.YUVDepth = inputFile.YUVDepth;
                                newMedia.ColorDescription = inputFile.ColorDescription;

                                try
                                {
                                    // Stores the current size and timestamps on the media row, so
                                    // a later CanUpdate finds them equal and skips the file.
                                    FileInfo fileInfo = new FileInfo(FilePath);
                                    if (fileInfo.Exists)
                                    {
                                        newMedia.FileByteSize = fileInfo.Length;
                                        newMedia.FileCreateDate = fileInfo.CreationTime;
                                        newMedia.FileUpdateDate = fileInfo.LastWriteTime;
                                    }
                                }
                                catch (Exception e)
                                {
                                    Logger.Trace.Process.Debug(e);
                                }

                                if (inputFile.HasVideo)
                                {
                                    // A null corrected frame rate aborts the update. The video
                                    // info uses the corrected rate, while the format rows above
                                    // stored the raw probe rate.
                                    var fr = MediaFactory.CorrectFrameRate(inputFile);
                                    if (fr == null)
                                    {
                                        return null;
                                    }

                                    newMedia.VideoFormat = inputFile.VideoFormat;
                                    videoInfo.Codec = inputFile.VideoCodec;
                                    videoInfo.Width = inputFile.VideoFrameSize.Width;
                                    videoInfo.Height = inputFile.VideoFrameSize.Height;
                                    videoInfo.FrameRateNumerator = fr.Item1.N;
                                    videoInfo.FrameRateDenominator = fr.Item1.D;
                                    videoInfo.Length = inputFile.VideoLength;
                                    videoInfo.FieldOrder = inputFile.VideoFieldOrder.ToDatabaseValue();
                                    videoInfo.PixelAspectNumerator = inputFile.VideoPixelAspect.N;
                                    videoInfo.PixelAspectDenominator = inputFile.VideoPixelAspect.D;
                                    videoInfo.Format = inputFile.VideoFormat;
                                    videoInfo.PixelDepth = inputFile.VideoPixelDepth;
                                    videoInfo.TimeCode = inputFile.VideoTimeCode;
                                    videoInfo.Alpha = inputFile.HasAlpha.ToByte();
                                    videoInfo.DropFrame = inputFile.VideoTimeCodeFormat.ToNullableByte();
                                }
                                if (inputFile.HasAudio)
                                {
                                    newMedia.AudioFormat = inputFile.AudioFormat;
                                    audioInfo.Format = inputFile.AudioFormat;
                                    audioInfo.Channel = inputFile.AudioChannels;
                                    audioInfo.Sample = inputFile.AudioSamplesPerSec;
                                    audioInfo.Bits = inputFile.AudioBitsPerSample;
                                    audioInfo.Length = inputFile.AudioTotalSamples;
                                }
                                // A file with a sub-clip sets its own mark-in frame and play
                                // length. Otherwise the whole video length is played.
                                if (inputFile.HasSubClip)
                                {
                                    ClipHelper.ClipObject.MarkInFrame = inputFile.ClipMarkInFrame;
                                    ClipHelper.MaterialObject.PlayLength = inputFile.ClipPlayLength;
                                }
                                else
                                {
                                    ClipHelper.MaterialObject.PlayLength = videoInfo.Length;
                                }
                                ClipHelper.MaterialObject.Feature = newMedia.Feature;

                                // Reading Markers here loads the existing markers into memory
                                // before new system markers are created from the probe.
                                var markers = ClipHelper.Markers;   // HACK: Get all markers in the clip into memory.
                                var data = MarkerData<KT_Clip>.CreateDataAsync(DC, ClipHelper.ClipObject, inputFile, inputFile.VideoFrameRate, MarkerType.System);
                                // Blocks until the marker data has been created, then clears the
                                // clip's cached markers so they are reloaded.
                                data.Wait();
                                ClipHelper.ClearMarkers();

                                // The media type is set last, right before the single save of all
                                // the media changes made above. A failed save returns null.
                                newMedia.MediaType = (int)inputFile.PlugInName;
                                if (Global.CManager.Context.SubmitChanges() == false)
                                {
                                    return null;
                                }
                            }
                            finally
                            {
                                // Runs on every exit from the media block, including returns from
                                // the switch, so the reserved name never stays held.
                                Naming.RemoveReservedMaterialName(ClipHelper.BinID, ClipHelper.MaterialName);
                            }
                        }
                    }

                    // Retrieve thumbnail from media.
                    // HACK: Disabled thumbnail creation process from a 2 ch Radio. 
                    //       This Radio will be treated as an invalid media file after invalid check process.
                    if (ClipHelper.Condition != MaterialCondition.Broken &&
                        ClipHelper.Media.MediaType != MediaType.Twf &&
                        ClipHelper.Condition != MaterialCondition.Recording)
                    {
                        ClipHelper.CreateThumbnail();
                    }
                }
                else
                {
                    // An FTP file is not probed. It only gets an Undefined media type, and its
                    // reserved name is released in the same way.
                    try
                    {
                        ClipHelper.Media.MediaObject.MediaType = (int)Briteto.TrsPlugInName.Undefined;
                        if (Global.CManager.Context.SubmitChanges() == false)
                        {
                            return null;
                        }
                    }
                    finally
                    {
                        Naming.RemoveReservedMaterialName(ClipHelper.BinID, ClipHelper.MaterialName);
                    }
                }

                // Update Clip.
                ClipHelper.IsCompleted = true;
                if (cancelFlag == false)
                {
                    // Tells the listener registered through CanUpdate that this file's clip is
                    // ready, unless the caller cancelled in the meantime.
                    OnUpdated(this, new SenderEventArgs2(ClipHelper));
                }

                return ClipHelper;
            }
            catch (Exception e)
            {
                // Any unexpected exception is logged at debug level and turned into null. The
                // finally block then marks the clip Broken.
                Logger.Trace.Process.Debug(e);
                return null;
            }
            finally
            {
                // Settles the clip's final state only if nothing above already set it, for example
                // to Broken. A completed clip becomes Normal and an incomplete one becomes Broken.
                if (ClipHelper.State == ClipState.Updating)
                {
                    TraceInformation("Clip " + ClipHelper.MaterialName + " is updating...done.");
                    // The condition is captured before State is reassigned and written back
                    // afterwards when it is Invisible or Recording. This keeps spanned and growing
                    // clips in those conditions.
                    var condition = ClipHelper.Condition;
                    ClipHelper.State = ClipHelper.IsCompleted ? ClipState.Normal : ClipState.Broken;
                    TraceInformation(string.Format("Clip {0} is {1}", ClipHelper.MaterialName, ClipHelper.State));

                    if (condition == MaterialCondition.Invisible ||
                        condition == MaterialCondition.Recording)
                    {
                        ClipHelper.Condition = condition;
                    }
                    else if (condition == MaterialCondition.Recording)
                    {
                        ClipHelper.State = ClipState.Recording;
                    }
                    // The state change is saved through Global.DC, and listeners are told only
                    // when the save succeeds.
                    if (Global.DC.SubmitChanges())
                    {
                        ClipHelper.OnUpdated(ClipHelper, new SenderEventArgs(ClipHelper.ClipID));
                    }
                }

                // Raised for every local file once the try block has been entered, whether the
                // update succeeded or not, so waiting thumbnail consumers are released.
                if (this.FilePath.IsFtpPath() == false)
                {
                    ClipHelper.OnThumbnailCreated();
                }
            }
        }

        #endregion

        #region EventHandlers

        /// <summary>
        /// Forwards to the Updated subscribers. Nothing happens when no handler is attached.
        /// </summary>
        private void OnUpdated(object sender, EventArgs e)
        {
            Updated?.Invoke(sender, e);
        }

        #endregion
    }
}
