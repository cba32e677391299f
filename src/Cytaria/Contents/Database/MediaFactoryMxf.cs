/*
 * Turns a media file into database records: a media row, optional video and audio info rows read
 * from the file, and an optional KT_PropXdcam property row holding the bit rate and a BD root
 * folder. Create runs SetMediaInfo, then creates the media row and its property inside one
 * transaction group. Complement revisits an existing Media whose property is missing or exactly a
 * PropMediaInfo, and attaches a property when one can be built. Each read opens the file anew
 * through Global.MManager.GetMedia.
 */
using System;
using Cytaria.Contents.Tools;
using Logger = Third.Common.Logger;

namespace Cytaria.Contents.Database
{
    #region constructors, destructor

    internal class MediaFactoryMxf : MediaFactory
    {
        #region constructors, destructor

        internal MediaFactoryMxf(string filePath, RawMedia rawMedia) : base(filePath, rawMedia) 
        {
            MediaType = 4; // mtMxf
        }

        #endregion

        #region properties

        /// <summary>
        /// Media type code that Create passes to CreateMedia. Each constructor in the chain assigns
        /// it, so the value from the most derived constructor wins.
        /// </summary>
        protected int MediaType
        {
            get;
            set;
        }

        #endregion

        #region methods

        #region public methods

        /// <summary>
        /// Always returns true for a non-null helper, even when no property could be built. The
        /// exact type test leaves a subclass of PropMediaInfo untouched.
        /// </summary>
        internal override bool Complement(Media mediaHelper, out bool isUpdated)
        {
            isUpdated = false;

            if (mediaHelper == null)
            {
                return false;
            }

            if (mediaHelper.Prop == null || mediaHelper.Prop.GetType() == typeof(Media.PropMediaInfo))
            {
                Media.Property prop = this.CreateProperty(mediaHelper);
                // This is a reference comparison. When CreateProperty writes nothing, it hands
                // back the current Prop, so no update is recorded. When it returns null while Prop
                // was a PropMediaInfo, Prop is cleared and isUpdated is still set. When both Prop
                // and the result are null, they are equal and nothing changes.
                if (prop != mediaHelper.Prop) // if null (failed to create) or newly created
                {
                    mediaHelper.Prop = null;
                    mediaHelper.Prop = prop;
                    isUpdated = true;
                }
            }

            return true;
        }

        /// <summary>
        /// Returns null when SetMediaInfo fails or when CreateProperty yields no property.
        /// group.Complete runs only after both the media and its property exist.
        /// </summary>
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
                if (prop == null)
                {
                    return null;
                }

                media.Prop = prop;
                group.Complete();
            }

            return media;
        }

        #endregion

        #region protected methods

        /// <summary>
        /// Returns null when the file is missing or unreadable, when an insert or the submit fails,
        /// or when any exception is raised, which is logged as a warning. Video and audio rows are
        /// each optional: an audio-only file yields a MediaInfo whose video part is null.
        /// </summary>
        protected override MediaInfo CreateMediaInfo(Media mediaHelper)
        {
            if (false == System.IO.File.Exists(FilePath))
            {
                return null;
            }

            try
            {
                using (var rawMedia = Global.MManager.GetMedia(FilePath))
                {
                    if (false == rawMedia.IsValid)
                    {
                        return null;
                    }

                    KT_VideoInfo videoInfo = null;
                    KT_AudioInfo audioInfo = null;

                    #region video

                    if (rawMedia.HasVideo == true)
                    {

                        videoInfo = new KT_VideoInfo
                        {
                            MediaID = mediaHelper.MediaID,
                            Codec = rawMedia.VideoCodec,
                            Width = rawMedia.VideoFrameSize.Width,
                            Height = rawMedia.VideoFrameSize.Height,
                            FrameRateNumerator = rawMedia.VideoFrameRate.N,
                            FrameRateDenominator = rawMedia.VideoFrameRate.D,
                            Length = rawMedia.VideoLength,
                            FieldOrder = rawMedia.VideoFieldOrder.ToDatabaseValue(),
                            PixelAspectNumerator = rawMedia.VideoPixelAspect.N,
                            PixelAspectDenominator = rawMedia.VideoPixelAspect.D,
                            Format = rawMedia.VideoFormat,
                            PixelDepth = rawMedia.VideoPixelDepth,
                            TimeCode = rawMedia.VideoTimeCode,
                            Alpha = (byte)(rawMedia.HasAlpha ? 1 : 0),
                            DropFrame = rawMedia.VideoTimeCodeFormat.ToNullableByte()
                        };

                        if (false == Global.DC.Insert(ref videoInfo))
                        {
                            return null;
                        }

                        // These format fields change only on the in-memory media row; the
                        // SubmitChanges call below is what sends them.
                        mediaHelper.MediaObject.ContainerFormat = rawMedia.ContainerFormat;
                        mediaHelper.MediaObject.VideoFormat = rawMedia.VideoFormat;
                    }

                    #endregion video

                    #region audio

                    if (rawMedia.HasAudio == true)
                    {
                        audioInfo = new KT_AudioInfo
                        {
                            MediaID = mediaHelper.MediaID,
                            Format = rawMedia.AudioFormat,
                            Channel = rawMedia.AudioChannels,
                            Sample = rawMedia.AudioSamplesPerSec,
                            Bits = rawMedia.AudioBitsPerSample,
                            Length = rawMedia.AudioTotalSamples
                        };

                        if (false == Global.DC.Insert(ref audioInfo))
                        {
                            return null;
                        }

                        mediaHelper.MediaObject.AudioFormat = rawMedia.AudioFormat;
                    }

                    #endregion audio

                    // complement feature
                    mediaHelper.MediaObject.Feature = (int?)Media.GetFeature(rawMedia);

                    // The submit is skipped when the file has neither video nor audio. In that
                    // case the Feature value set above is not submitted here, and MediaInfo(null,
                    // null) is returned.
                    if ((rawMedia.HasVideo == true || rawMedia.HasAudio == true) &&
                        (false == Global.DC.SubmitChanges()))
                    {
                        return null;
                    }

                    return new MediaInfo(videoInfo, audioInfo);
                }
            }
            catch (Exception e)
            {
                Logger.Trace.Process.Warn(e);
                return null;
            }
        }

        /// <summary>
        /// Writes a KT_PropXdcam row only when there is something to record, either a positive bit
        /// rate or a BD root folder. Otherwise it returns the helper's existing Prop unchanged,
        /// which Complement treats as no update.
        /// </summary>
        protected override Media.Property CreateProperty(Media mediaHelper)
        {
            if (mediaHelper == null)
            {
                return null;
            }

            // cannot get property of an folder (recorded XML has been deleted)
            if (string.IsNullOrEmpty(System.IO.Path.GetExtension(this.FilePath)))
            {
                return null;
            }

            using (var rawMedia = Global.MManager.GetMedia(this.FilePath))
            {
                if (false == rawMedia.IsValid)
                {
                    return null;
                }

                uint bitRate = rawMedia.BitRate;
                string rootFolderPath = string.Empty;
                // Only media exposing IFileOperation with BD as the copy file type get a root
                // folder. The root is everything before the first BDMV, matched
                // case-insensitively, with trailing backslashes removed:
                // D:\Disc\BDMV\STREAM\00001.m2ts gives D:\Disc. A path without BDMV leaves the
                // root empty.
                if (rawMedia as Briteto.Engine.IFileOperation != null && ((Briteto.ICopyFileOperation)(rawMedia as Briteto.Engine.IFileOperation)).CopyFileType == Briteto.FileType.BD)
                {
                    int indexOfBdmv = FilePath.IndexOf("BDMV", StringComparison.OrdinalIgnoreCase);
                    if (indexOfBdmv >= 0)
                    {
                        rootFolderPath = FilePath.Substring(0, indexOfBdmv).TrimEnd('\\');
                    }
                }

                // For example, a non-BD file with bit rate 0 writes nothing, while a BD file with
                // bit rate 0 still gets a row because of its root folder.
                if (bitRate > 0 || false == string.IsNullOrWhiteSpace(rootFolderPath))
                {
                    var p2 = new KT_PropXdcam
                    {
                        MediaID = mediaHelper.MediaObject.MediaID,
                        RootFolderPath = rootFolderPath,
                        ClipName = string.Empty,
                        MediaFilePath = string.Empty,
                        BitRate = bitRate,
                    };

                    if (false == Global.DC.Insert(ref p2))
                    {
                        return null;
                    }

                    return new Media.PropXdcam(p2, mediaHelper.Info);
                }

                return mediaHelper.Prop;
            }
        }

        #endregion

        #endregion
    }

    #endregion
}
