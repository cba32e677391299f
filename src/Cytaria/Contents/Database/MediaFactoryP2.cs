/*
 * Catalogs P2 clips by writing a media row and a P2 property row read from the clip through the
 * media manager. Create needs SetMediaInfo to succeed, then builds the media and property inside
 * one transaction group and completes the group only after both exist. Complement repairs only
 * entries that have no info, building the info first and then the property that wraps it.
 * CreateProperty takes an audio path prefix from the first audio essence file and stores it with
 * the video path, the root folder and the clip chain names. The constructor's MediaType is the
 * type code Create passes to CreateMedia.
 */
using System;
using System.Linq;
using Cytaria.Contents.Tools;
using Logger = Third.Common.Logger;

namespace Cytaria.Contents.Database
{
    /// <summary>
    /// Catalogs P2 clips with their video path, audio path prefix and clip chain names.
    /// </summary>
    internal class MediaFactoryP2 : MediaFactoryMxf
    {
        internal MediaFactoryP2(string filePath, RawMedia rawMedia) : base(filePath, rawMedia) 
        {
            // Overwrites the base value 4, so media created here carry the P2 type code.
            MediaType = 6; // mtP2
        }

        /// <summary>
        /// Only entries with no info are completed; entries that have info are left unchanged.
        /// </summary>
        internal override bool Complement(Media mediaHelper, out bool isUpdated)
        {
            isUpdated = false;

            if (mediaHelper == null)
            {
                return false;
            }

            // An entry that already has info returns true with isUpdated false, even when its Prop
            // is missing or is a plain PropMediaInfo, since this override does not call the base
            // logic.
            if (mediaHelper.Info == null) // source only .mxf
            {
                try
                {
                    // Info is assigned first because CreateProperty hands mediaHelper.Info to the
                    // new PropP2.
                    mediaHelper.Info = this.CreateMediaInfo(mediaHelper);
                    if (mediaHelper.Info == null)
                    {
                        return false;
                    }

                    // If this fails, the Info assigned above stays on mediaHelper while the method
                    // still returns false.
                    mediaHelper.Prop = this.CreateProperty(mediaHelper);
                    if (mediaHelper.Prop == null)
                    {
                        return false;
                    }

                    // Set only when both info and property were created, so callers can tell a
                    // repaired entry from one left unchanged.
                    isUpdated = true;
                }
                catch (Exception e)
                {
                    // Exceptions from info or property creation are logged as warnings and
                    // reported as false.
                    Logger.Trace.Process.Warn(e);
                    return false;
                }
            }

            return true;
        }

        internal override Media Create()
        {
            if (false == this.SetMediaInfo())
            {
                return null;
            }

            Media media;
            using (Database.KTTransactionGroup group = new Database.KTTransactionGroup())
            {
                media = this.CreateMedia(this.MediaType);
                if (media == null)
                {
                    return null;
                }

                var prop = this.CreateProperty(media);
                // A null property returns before Complete, so the media row created above is not
                // committed with it.
                if (prop == null)
                {
                    return null;
                }

                media.Prop = prop;
                group.Complete();
            }

            return media;
        }

        protected override Media.Property CreateProperty(Media mediaHelper)
        {
            if (mediaHelper == null)
            {
                return null;
            }

            using (var rawMedia = Global.MManager.GetMedia(this.FilePath))
            {
                if (false == rawMedia.IsValid)
                {
                    return null;
                }

                // The first audio file name fixes the shared prefix of all channel files.
                System.Collections.Generic.List<string> listAudio = rawMedia.EssenceAudioFilePaths;
                string audioFilePathPrefix = string.Empty;
                // An empty audio list or an empty first path leaves the prefix empty, and the row
                // is still inserted.
                if (listAudio.Any() && false == string.IsNullOrEmpty(listAudio[0]))
                {
                    string folderPath = System.IO.Path.GetDirectoryName(listAudio[0]); // Path to Content/VIDEO/Audio.mxf
                    string fileName = System.IO.Path.GetFileNameWithoutExtension(listAudio[0]); // ...-01-[0-9].mxf
                    if (false == string.IsNullOrEmpty(folderPath))
                    {
                        audioFilePathPrefix = System.IO.Path.Combine(folderPath, fileName);
                        // Drops the last two characters of the name, e.g. "...\\AUDIO\\0001AB01"
                        // becomes "...\\AUDIO\\0001AB", so channel numbers can be appended.
                        audioFilePathPrefix = audioFilePathPrefix.Substring(0, audioFilePathPrefix.Length - 2); // [0-9].mxf
                    }
                }

                var p2 = new KT_PropP2
                {
                    MediaID = mediaHelper.MediaObject.MediaID,
                    RootFolderPath = rawMedia.FolderPath,
                    ClipName = rawMedia.ClipName,
                    VideoFilePath = rawMedia.EssenceVideoFilePath,
                    AudioFilePathPrefix = audioFilePathPrefix,
                    GlobalClipID = rawMedia.GlobalClipID,
                    TopClipName = rawMedia.TopClipName,
                    PrevClipName = rawMedia.PrevClipName,
                    CurrClipName = rawMedia.CurrClipName,
                    NextClipName = rawMedia.NextClipName
                };

                // A failed insert returns null, which makes Create drop the whole group and makes
                // Complement return false.
                if (false == Global.DC.Insert(ref p2))
                {
                    return null;
                }

                return new Media.PropP2(p2, mediaHelper.Info);
            }
        }
    }
}
