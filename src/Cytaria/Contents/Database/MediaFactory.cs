/*
 * Base for the per-format media factories, which build a Media database record with its video and
 * audio info rows from a file path and a RawMedia probe result. CreateMedia inserts the media row
 * inside a transaction group and then calls CreateMediaInfo, which inserts the info rows and
 * submits them together. SetMediaInfo, if run before CreateMedia, replaces the construction-time
 * defaults for size and dates with the file's own values. CorrectFrameRate snaps the probed frame
 * rate to the nearest standard rate before it is stored. Complement adds the info to a Media that
 * lacks it.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;


using Third.Common;
using static Third.Common.Logger;

namespace Cytaria.Contents.Database {
    using static Cytaria.Contents.Tools.Utils;
    using Cytaria.Contents.Tools;

    /// <summary>
    /// Holds the per-file state that the protected methods read: the path, the probe result, and
    /// the size and dates written into the media row.
    /// </summary>
    internal abstract class MediaFactory : Global {
        protected MediaFactory (string filePath, RawMedia rawMedia) {
            FilePath = filePath;
            // Both dates start as the construction time and the size as zero; only SetMediaInfo
            // replaces them with the file's values.
            FileCreateDate = DateTime.Now;
            FileUpdateDate = DateTime.Now;
            RawMedia = rawMedia;
        }

        protected long FileByteSize { get; set; }

        protected DateTime FileCreateDate { get; set; }

        protected string FilePath { get; set; }

        protected DateTime FileUpdateDate { get; set; }

        protected RawMedia RawMedia { get; set; }

        internal abstract Media Create ();

        /// <summary>
        /// Returns null only when the media has no video; otherwise it always returns a rate,
        /// either a table entry or the measured one.
        /// </summary>
        internal static Pair<Fraction, string> CorrectFrameRate (RawMedia media) {
            if (!media.HasVideo) {
                return null;
            }

            // Candidate rates for interlaced video, sorted ascending; the order matters because
            // the range boundaries below are midpoints between neighbouring entries.
            List<Tuple<double, Fraction, string>> interlace = new List<Tuple<double, Fraction, string>>
                {
                    new Tuple<double, Fraction, string> (1, new Fraction(1, 1), "1"),
                    new Tuple<double, Fraction, string> (2, new Fraction(2, 1), "2"),
                    new Tuple<double, Fraction, string> (3, new Fraction(3, 1), "3"),
                    new Tuple<double, Fraction, string> (4, new Fraction(4, 1), "4"),
                    new Tuple<double, Fraction, string> (5, new Fraction(5, 1), "5"),
                    new Tuple<double, Fraction, string> (6, new Fraction(6, 1), "6"),
                    new Tuple<double, Fraction, string> (10, new Fraction(10, 1), "10"),
                    new Tuple<double, Fraction, string> (12, new Fraction(12, 1), "12"),
                    new Tuple<double, Fraction, string> (12.5, new Fraction(25, 2), "12.5"),
                    new Tuple<double, Fraction, string> (14.985, new Fraction(15000, 1001), "14.985"),
                    new Tuple<double, Fraction, string> (15, new Fraction(15, 1), "15"),
                    new Tuple<double, Fraction, string> (23.98, new Fraction(24000, 1001), "23.98"),
                    new Tuple<double, Fraction, string> (24, new Fraction(24, 1), "24"),
                    new Tuple<double, Fraction, string> (25, new Fraction(25, 1), "25"),
                    new Tuple<double, Fraction, string> (29.97, new Fraction(30000, 1001), "29.97"),
                    new Tuple<double, Fraction, string> (30, new Fraction(30, 1), "30"),
                    new Tuple<double, Fraction, string> (50, new Fraction(50, 1), "50"),
                    new Tuple<double, Fraction, string> (59.94, new Fraction(60000, 1001), "59.94"),
                    new Tuple<double, Fraction, string> (60, new Fraction(60, 1), "60")
                };

            // Progressive video snaps only to these seven rates, so a progressive 15 fps clip
            // falls below the first boundary of 24.49 and becomes 23.98.
            List<Tuple<double, Fraction, string>> progressive = new List<Tuple<double, Fraction, string>>
                {
                    new Tuple<double, Fraction, string> (23.98, new Fraction(24000, 1001), "23.98"),
                    new Tuple<double, Fraction, string> (25, new Fraction(25, 1), "25"),
                    new Tuple<double, Fraction, string> (29.97, new Fraction(30000, 1001), "29.97"),
                    new Tuple<double, Fraction, string> (30, new Fraction(30, 1), "30"),
                    new Tuple<double, Fraction, string> (50, new Fraction(50, 1), "50"),
                    new Tuple<double, Fraction, string> (59.94, new Fraction(60000, 1001), "59.94"),
                    new Tuple<double, Fraction, string> (60, new Fraction(60, 1), "60")
                };

            // Each entry i owns the range from the previous midpoint, exclusive, to the midpoint
            // with entry i+1, inclusive. The first range starts above zero, and the last entry
            // takes everything above its lower boundary. For progressive input 29.5, the
            // boundaries 24.49, 27.485 and 29.985 place it with 29.97, giving 30000/1001.
            Func<Fraction, List<Tuple<double, Fraction, string>>, Pair<Fraction, string>> correct = delegate (Fraction fr, List<Tuple<double, Fraction, string>> frameRates) {
                double v = (double) fr.N / fr.D;
                double min = 0;
                for (int i = 0, j = 1; i < frameRates.Count; ++i, ++j) {
                    if (j < frameRates.Count) {
                        // åè½®æ­¥è¿
                        double max = frameRates[i].Item1 + ((frameRates[j].Item1 - frameRates[i].Item1) / 2);
                        if (v > min && v <= max) {
                            return new Pair<Fraction, string>(frameRates[i].Item2, frameRates[i].Item3);
                        }

                        min = max;
                    } else {
                        // æåä¸ä¸ªåçå¸§çå¼
                        if (v > min) {
                            return new Pair<Fraction, string>(frameRates[i].Item2, frameRates[i].Item3);
                        }
                    }
                }

                // Reached only when no range contains the rate, which happens when it is not above
                // zero.
                return null;
            };

            Pair<Fraction, string> corrected = null;
            // Field orders that are neither interlaced nor progressive skip correction entirely.
            if (Third.Common.Application.FieldOrderExtensions.IsInterlace(media.VideoFieldOrder)) {
                corrected = correct(media.VideoFrameRate, interlace);
            } else if (media.VideoFieldOrder == FieldOrder.Progressive) {
                corrected = correct(media.VideoFrameRate, progressive);
            }

            // Without a match the measured rate is kept, and its text is written in invariant
            // culture so the decimal separator is always a dot.
            if (corrected == null) {
                corrected = new Pair<Fraction, string>(media.VideoFrameRate, ((double) media.VideoFrameRate.N / media.VideoFrameRate.D).ToString(CultureInfo.InvariantCulture));
            }

            // Any correction is logged with both the measured and the chosen rate.
            if (corrected.Item1 != media.VideoFrameRate) {
                string origin = ((double) media.VideoFrameRate.N / media.VideoFrameRate.D).ToString(CultureInfo.InvariantCulture);
                Process.Warn("Corrected to the standard frame rate {0} ({1}/{2}) -> {3} ({4}/{5})", origin, media.VideoFrameRate.N, media.VideoFrameRate.D, corrected.Item2, corrected.Item1.N, corrected.Item1.D);
            }

            return corrected;
        }

        /// <summary>
        /// Returns false only for a null Media or when building the info throws. isUpdated is true
        /// only when Info was empty and got assigned, even if CreateMediaInfo returned null.
        /// </summary>
        internal virtual bool Complement (Media mediaHelper, out bool isUpdated) {
            isUpdated = false;

            if (mediaHelper == null) {
                return false;
            }

            if (mediaHelper.Info == null) {
                try {
                    mediaHelper.Info = CreateMediaInfo(mediaHelper);
                    isUpdated = true;
                } catch (Exception e) {
                    Trace.Process.Warn(e);
                    return false;
                }
            }

            // A Media that already has Info is left untouched and reported as complete.
            return true;
        }

        /// <summary>
        /// Builds the media row from the fields as they stand, so size and dates are zero and the
        /// construction time unless SetMediaInfo ran first. The RawMedia-derived columns are null
        /// when there is no probe result.
        /// </summary>
        protected virtual Media CreateMedia (int mediaType) {
            Media media = null;
            using (KTTransactionGroup ts = new KTTransactionGroup()) {
                // å¤çç¨åºçä¸è´æ§é®é¢
                KT_Media objMedia = new KT_Media {
                        MediaPath = FilePath,
                        MediaType = mediaType,
                        RefCount = 0,
                        FileByteSize = FileByteSize,
                        FileCreateDate = FileCreateDate,
                        FileUpdateDate = FileUpdateDate,
                        CompatibleVersion = CManager.DatabaseVersion,
                        Bitrate = this.RawMedia?.BitRate,
                        YUVDepth = this.RawMedia?.YUVDepth,
                        ColorDescription = this.RawMedia?.ColorDescription
                    };

                // æå¥æ°æ® è®° mediaObject è³mediaHelper
                if (!DC.Insert(ref objMedia)) {
                    // A failed insert returns before Complete is called on the transaction group.
                    return null;
                }

                // Errors while wrapping the row or building its info are only logged, and the
                // group is still completed. The caller then gets a Media without Info, or null if
                // the Media constructor itself threw.
                try {
                    // ä»AVMedia Media æä»¶æ±æ»è·å 媒ä½äº§åç³»ç»å¯ä»¥å¤çç已ç¥çåªä½ç±»è?? Media Helper object
                    media = new Media(objMedia);

                    // å¤æ­æ¯å¦æ¯å¯ä»¥é¢è§çåªä½æ ¼å¼ä»¥å³å®æ¯å¦æ¯æ·è´åªä½. ä»¥åè¿è¡æä½
                    media.Info = CreateMediaInfo(media);
                } catch (Exception e) {
                    Trace.Process.Warn(e);
                }

                ts.Complete();
            }

            return media;
        }

        /// <summary>
        /// Returns null, with no rows written, when the file is missing, the probe is absent or
        /// invalid, or the video length is zero. The length check applies even when the probe
        /// reports only audio.
        /// </summary>
        protected virtual MediaInfo CreateMediaInfo (Media mediaHelper) {
            if (!File.Exists(FilePath)) {
                return null;
            }

            try {
                if (RawMedia == null || !RawMedia.IsValid) {
                    return null;
                }

                if (RawMedia.VideoLength == 0) {
                    return null;
                }

                KT_VideoInfo videoInfoObject = null;
                KT_AudioInfo audioInfoObject = null;

                // æ£æ¥æ¯å¦æ¯æé¢
                if (RawMedia.HasVideo) {
                    // The stored frame rate is the corrected one, not the probed one, so the row
                    // holds standard values such as 30000/1001.
                    Pair<Fraction, string> corrected = CorrectFrameRate(RawMedia);
                    if (corrected == null) {
                        return null;
                    }

                    // åå»ºä¸ä¸ªæ°ç KT_VideoInfo å¯¹è±¡å?
                    videoInfoObject = new KT_VideoInfo
                        {
                                MediaID = mediaHelper.MediaID,
                                Codec = RawMedia.VideoCodec,
                                Width = RawMedia.VideoFrameSize.Width,
                                Height = RawMedia.VideoFrameSize.Height,
                                FrameRateNumerator = corrected.Item1.N,
                                FrameRateDenominator = corrected.Item1.D,
                                Length = RawMedia.VideoLength,
                                FieldOrder = RawMedia.VideoFieldOrder.ToDatabaseValue(),
                                PixelAspectNumerator = RawMedia.VideoPixelAspect.N,
                                PixelAspectDenominator = RawMedia.VideoPixelAspect.D,
                                Format = RawMedia.VideoFormat,
                                PixelDepth = RawMedia.VideoPixelDepth,
                                TimeCode = RawMedia.VideoTimeCode,
                                Alpha = RawMedia.HasAlpha.ToByte(),
                                DropFrame = RawMedia.VideoTimeCodeFormat.ToNullableByte()
                            };

                    // æå¥æ°æ® è®° objVideoInfo è³é¨å±æ°æ®åº
                    if (!DC.Insert(ref videoInfoObject)) {
                        // Any failed insert returns null; rows inserted before it are not removed
                        // here.
                        return null;
                    }

                    // Format fields are copied onto the media row only after its video info row
                    // was inserted.
                    mediaHelper.MediaObject.ContainerFormat = RawMedia.ContainerFormat;
                    mediaHelper.MediaObject.VideoFormat = RawMedia.VideoFormat;
                }

                // æ£æ¥æ¯å¦æ¯ææ
                if (RawMedia.HasAudio) {
                    audioInfoObject = new KT_AudioInfo
                        {
                                MediaID = mediaHelper.MediaID,
                                Format = RawMedia.AudioFormat,
                                Channel = RawMedia.AudioChannels,
                                Sample = RawMedia.AudioSamplesPerSec,
                                Bits = RawMedia.AudioBitsPerSample,
                                Length = RawMedia.AudioTotalSamples
                            };

                    // æå¥æ°æ® è®° objAudioInfo è³é¨å±æ°æ®åº
                    if (!DC.Insert(ref audioInfoObject)) {
                        return null;
                    }

                    mediaHelper.MediaObject.AudioFormat = RawMedia.AudioFormat;
                }

                // åªä½ç±»ä¸­çé¢è§åé³è§ä¿¡æ?
                if (RawMedia.HasVideo || RawMedia.HasAudio) {
                    // One SubmitChanges covers the video and audio inserts and the media-row
                    // format changes; it is skipped when there is neither video nor audio.
                    if (!DC.SubmitChanges()) {
                        return null;
                    }
                }

                // Either info object is null here when its stream is missing. MediaInfo's
                // constructor throws when CManager is not initialized, and the catch below turns
                // that into null.
                return new MediaInfo(videoInfoObject, audioInfoObject);
            } catch (Exception e) {
                Trace.Process.Warn(e);
            }

            return null;
        }

        /// <summary>
        /// Default for factories that have no extra properties.
        /// </summary>
        protected virtual Media.Property CreateProperty (Media mediaHelper) {
            return null;
        }

        /// <summary>
        /// Returns false and keeps the constructor defaults when the file does not exist. Otherwise
        /// the size, creation time and last-write time come from the file system, in local time.
        /// </summary>
        protected virtual bool SetMediaInfo () {
            FileInfo fileInfo = new FileInfo(FilePath);
            if (fileInfo.Exists) {
                FileByteSize = fileInfo.Length;
                FileCreateDate = fileInfo.CreationTime;
                FileUpdateDate = fileInfo.LastWriteTime;

                return true;
            }

            return false;
        }
    }
}
