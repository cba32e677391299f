namespace Cytaria.Contents.Database
{
    using System;
    using System.Collections.Generic;
    using System.Diagnostics;
    using System.IO;
    using System.Linq;
    using Third.Common.Application;
    using Logger = Third.Common.Logger;

    /// <summary>
    /// Reading the media file of a clip again (while and after it is recorded) and removing its
    /// files.
    /// </summary>
    public partial class Clip
    {
        private RawMedia _updateNotifierMedia;

        /// <summary>
        /// What one media property update does: a recovery or a finished recording also makes the
        /// clip complete (Normal); the stopwatch times the update for the log.
        /// </summary>
        public class PropertyUpdateInfo
        {
            public Stopwatch Stopwatch { get; } = new Stopwatch();

            public bool IsRecorded { get; private set; }

            public static PropertyUpdateInfo CreatePropertyUpdateInfoForRecovery()
            {
                return new PropertyUpdateInfo { IsRecorded = true };
            }

            public static PropertyUpdateInfo CreatePropertyUpdateInfo(bool recordedFlag)
            {
                return new PropertyUpdateInfo { IsRecorded = recordedFlag };
            }
        }

        /// <summary>
        /// Reads the media file again and stores its length, size and dates; with recordedFlag
        /// the recording has ended and the clip becomes complete.
        /// </summary>
        public bool UpdateMediaProperty(bool recordedFlag)
        {
            var info = PropertyUpdateInfo.CreatePropertyUpdateInfo(recordedFlag);
            info.Stopwatch.Start();
            return UpdateMediaPropertySubr(info);
        }

        internal bool UpdateMediaPropertySubr(PropertyUpdateInfo info)
        {
            if (!CManager.IsInitialized || Media == null)
            {
                return false;
            }
            try
            {
                using (var rawMedia = MManager.GetMedia(Media.MediaPath, info.IsRecorded, !info.IsRecorded))
                {
                    if (rawMedia == null || !rawMedia.IsValid)
                    {
                        return false;
                    }
                    var mediaInfo = Media.Info;
                    if (mediaInfo == null)
                    {
                        var factory = MediaBuilder.SelectMediaFactory(Media.MediaPath, false, string.Empty, rawMedia);
                        if (factory == null || !factory.Complement(Media, out _) || Media.Info == null)
                        {
                            return false;
                        }
                        mediaInfo = Media.Info;
                    }
                    if (rawMedia.HasVideo)
                    {
                        mediaInfo.VideoLength = rawMedia.VideoLength;
                    }
                    if (rawMedia.HasAudio)
                    {
                        mediaInfo.AudioLength = rawMedia.AudioTotalSamples;
                    }
                    var file = new FileInfo(Media.MediaPath);
                    if (file.Exists)
                    {
                        Media.FileByteSize = file.Length;
                        Media.FileUpdateDate = file.LastWriteTime;
                    }
                    MaterialObject.PlayLength = rawMedia.ClipPlayLength;
                    MaterialObject.UpdateDate = DateTime.Now;
                    if (info.IsRecorded)
                    {
                        State = ClipState.Normal;
                        Media.MediaObject.CompatibleVersion = CManager.DatabaseVersion;
                    }
                    if (!DC.SubmitChanges())
                    {
                        return false;
                    }
                }
            }
            catch (Exception e)
            {
                Logger.Trace.Process.Warn(e);
                return false;
            }
            // The transfers paused when the recording clip was made go on once no clip records.
            if (info.IsRecorded && !CManager.Clip.Find(obj => obj.State == (int)ClipState.Recording).Any())
            {
                Transfer.Import.Engine.PauseFlag = false;
                Transfer.Export.Engine.PauseFlag = false;
            }
            info.Stopwatch.Stop();
            Logger.Trace.Process.Debug("Media property updated ({0}:{1}) {2}ms", ClipID, MaterialName, info.Stopwatch.ElapsedMilliseconds);
            OnUpdated(this, new SenderEventArgs(ClipID));
            return true;
        }

        /// <summary>
        /// Follows a growing media file: each update of the file updates the clip, and the clip
        /// is completed when the file stops growing.
        /// </summary>
        public void BeginFileUpdateNotifier()
        {
            if (!CManager.IsInitialized || Media == null || _updateNotifierMedia != null)
            {
                return;
            }
            var rawMedia = MManager.GetMedia(Media.MediaPath, false, true);
            if (rawMedia == null)
            {
                return;
            }
            _updateNotifierMedia = rawMedia;
            rawMedia.Updated += (sender, e) =>
            {
                var growing = rawMedia.IsGrowing;
                UpdateMediaProperty(!growing);
                if (!growing)
                {
                    EndFileUpdateNotifier();
                }
            };
        }

        internal void EndFileUpdateNotifier()
        {
            var rawMedia = _updateNotifierMedia;
            _updateNotifierMedia = null;
            rawMedia?.Dispose();
        }

        /// <summary>
        /// Removes the media file of the clip and the files beside it (still image, ancillary,
        /// key and seek information). False when one of them could not be removed.
        /// </summary>
        internal bool DeleteFiles()
        {
            if (Media == null)
            {
                return false;
            }
            EndFileUpdateNotifier();
            var files = new List<string> { Media.MediaPath, AncillaryFilePath, KeyFilePath, SeekInfoFilePath };
            if (Media.Prop is Media.PropAVI prop && prop.StillImageInfo != null)
            {
                files.Add(prop.StillImageInfo.MediaPath);
            }
            var result = true;
            foreach (var file in files.Where(f => !string.IsNullOrEmpty(f) && File.Exists(f)))
            {
                result &= PathUtil.ForceDelete(file);
            }
            return result;
        }
    }
}
