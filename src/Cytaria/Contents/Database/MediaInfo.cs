using System;

using Cytaria.Contents.Tools;

using Third.Common;
using static Third.Common.Logger;

namespace Cytaria.Contents.Database {
    /// <summary>
    /// media-with-bitmap æä¾ç©é æ å±æ§ä¿¡æ¯.
    /// </summary>
    public class MediaInfo : Global {
        /// <summary>
        /// åå§åç±»çæ° VideoInfoObject å? AudioInfoObjectä¸ºnullå¼æåä¸ºç©ºå¼ææå¥å å¼´.
        /// </summary>
        /// <param name="videoInfoObject">VideoInfoObject</param>
        /// <exception cref="InvalidOperationException">BsEngineAccessorå°æªåå§å</exception>
        public MediaInfo (KT_VideoInfo videoInfoObject) {
            // Every constructor throws until CManager is initialized, so no instance exists before
            // the database layer is ready.
            if (!CManager.IsInitialized) {
                throw new InvalidOperationException();
            }

            // Either info object may be null. HasVideo and HasAudio report that absence, and the
            // getters return their fallback values.
            try {
                VideoInfoObject = videoInfoObject;
                AudioInfoObject = null;
            } catch (Exception e) {
                Trace.Process.Warn(e);
            }
        }

        /// <summary>
        /// åå§åç±»çæ° VideoInfoObject å? AudioInfoObjectä¸ºnullå¼æåä¸ºç©ºå¼ææå¥å å¼´.
        /// </summary>
        /// <param name="audioInfoObject">AudioInfoObject</param>
        /// <exception cref="InvalidOperationException">BsEngineAccessorå°æªåå§å</exception>
        public MediaInfo (KT_AudioInfo audioInfoObject) {
            // Audio-only media: VideoInfoObject stays null, so HasVideo is false and the video
            // getters return -1, empty or null.
            if (!CManager.IsInitialized) {
                throw new InvalidOperationException();
            }

            try {
                VideoInfoObject = null;
                AudioInfoObject = audioInfoObject;
            } catch (Exception e) {
                Trace.Process.Warn(e);
            }
        }

        /// <summary>
        /// åå§åç±»çæ° VideoInfoObject å? AudioInfoObjectä¸ºnullå¼æåä¸ºç©ºå¼ææå¥å å¼´.
        /// </summary>
        /// <param name="videoInfoObject">VideoInfoObject</param>
        /// <param name="audioInfoObject">AudioInfoObject</param>
        /// <exception cref="InvalidOperationException">BsEngineAccessorå°æªåå§å</exception>
        public MediaInfo (KT_VideoInfo videoInfoObject, KT_AudioInfo audioInfoObject) {
            // Used by MediaFactory.CreateMediaInfo. Either argument is null when RawMedia has no
            // stream of that kind.
            if (!CManager.IsInitialized) {
                throw new InvalidOperationException();
            }

            try {
                VideoInfoObject = videoInfoObject;
                AudioInfoObject = audioInfoObject;
            } catch (Exception e) {
                Trace.Process.Warn(e);
            }
        }

        #region åªè¯» ç¸å³å±æ§
        /// <summary>
        /// æ¯å¦ HasAudio å± audioç ç.
        /// </summary>
        /// <value>the nuber of bit of uncompressed audio sample</value>
        public int AudioBits {
            // Getters return -1 when CManager is not initialized or there is no audio row. Setters
            // have no such guard and write straight into AudioInfoObject.
            get => (CManager.IsInitialized) ?
                    (HasAudio) ?
                    AudioInfoObject.Bits : -1 : -1;
            internal set { AudioInfoObject.Bits = value; }
        }

        /// <summary>
        /// æ¯å¦ HasAudio å± audioé¢é.
        /// </summary>
        /// <value>number of audio channels</value>
        public int AudioChannel {
            get => (CManager.IsInitialized) ?
                    (HasAudio) ?
                    AudioInfoObject.Channel : -1 : -1;
            internal set { AudioInfoObject.Channel = value; }
        }

        /// <summary>
        /// æ¯å¦ HasAudio å± audio ç¼ç æ¹å¼.
        /// </summary>
        /// <value>audio compression type</value>
        public string AudioFormat {
            get => (CManager.IsInitialized) ?
                    (HasAudio) ?
                    AudioInfoObject.Format : string.Empty : string.Empty;
            internal set { AudioInfoObject.Format = value; }
        }

        /// <summary>
        /// æ¯å¦ HasAudio å± audioé¿åº¦.
        /// </summary>
        /// <value>total number of audio samples</value>
        public long AudioLength {
            get => (CManager.IsInitialized) ?
                    (HasAudio) ?
                    AudioInfoObject.Length : -1 : -1;
            internal set { AudioInfoObject.Length = value; }
        }

        /// <summary>
        /// æ¯å¦ HasAudio å± audio å·æ ·ç.
        /// </summary>
        /// <value>number of sampling per second or Sampling Rate (kHz)</value>
        public int AudioSample {
            get => (CManager.IsInitialized) ?
                    (HasAudio) ?
                    AudioInfoObject.Sample : -1 : -1;
            internal set { AudioInfoObject.Sample = value; }
        }


        /// <summary>
        /// è·å¾æå½è®¾å®ä¸¢å¸§è§é¢æ°æ® æ£æ¥æ¯å¦æ å¸§ä¿¡æ?.
        /// </summary>
        /// <value>true: drop video frame, false: not drop video frame</value>
        public bool? DropFrame {
            // Stored as a nullable byte: 1 means true, any other value means false, and null stays
            // null, as it does when there is no video.
            get => (CManager.IsInitialized) ?
                    (HasVideo && VideoInfoObject.DropFrame.HasValue) ?
                    (VideoInfoObject.DropFrame == 1) : (bool?)null : (bool?)null;
            // Maps true to 1, false to 0 and null to null, the same mapping the getter reads back.
            internal set { VideoInfoObject.DropFrame = value.HasValue ? (byte?) (value.Value ? 1 : 0) : null; }
        }


        /// <summary>
        /// è·å¾æå½è®¾å®è§é¢åºåé¢åº.
        /// </summary>
        /// <value>video field order</value>
        public FieldOrder FieldOrder {
            // Unknown covers three cases: CManager not initialized, no video row, or no
            // VideoInfoObject.
            get => (CManager.IsInitialized) ?
                    (HasVideo) ?
                    (VideoInfoObject != null) ?
                    VideoInfoObject.FieldOrder.ToFieldOrder() : FieldOrder.Unknown : FieldOrder.Unknown : FieldOrder.Unknown;
            internal set { VideoInfoObject.FieldOrder = value.ToDatabaseValue(); }
        }

        /// <summary>
        /// è·å¾æå½è®¾å®å¸§çå? هæ¯.
        /// </summary>
        /// <value>the frame rate denominator of video sequence</value>
        public int FrameRateDenominator {
            // Numerator and denominator hold the rate after MediaFactory.CorrectFrameRate has
            // snapped it, e.g. 30000/1001 for a measured 29.9 interlaced.
            get => (CManager.IsInitialized) ?
                    (HasVideo) ?
                    VideoInfoObject.FrameRateDenominator : -1 : -1;
            internal set { VideoInfoObject.FrameRateDenominator = value; }
        }

        /// <summary>
        /// è·å¾æå½è®¾å®å¸§ç? هæ¯.
        /// </summary>
        /// <value>frame rate numerator of video sequence</value>
        public int FrameRateNumerator {
            get => (CManager.IsInitialized) ?
                    (HasVideo) ?
                    VideoInfoObject.FrameRateNumerator : -1 : -1;
            internal set { VideoInfoObject.FrameRateNumerator = value; }
        }

        /// <summary>
        /// è·å¾æå½èªå®ä¹è§é¢æ¡æ°æ® æ£æ¥æ¯å¦æ Alphaéé.
        /// </summary>
        /// <value>true: has alpha channel, false: hasn't alpha channel</value>
        public bool HasAlpha {
            // Alpha is stored as a byte, and only the value 1 reads as true.
            get => (CManager.IsInitialized) ?
                    (HasVideo) ?
                    VideoInfoObject.Alpha == 1 : false : false;
            // Writes 1 or 0, matching the getter's test for 1.
            internal set { VideoInfoObject.Alpha = (byte) (value ? 1 : 0); }
        }

        /// <summary>
        /// è·å¾æå½èªå®ä¹æéæ°æ® æ£æ¥æ¯å¦æ ééæ°æ®
        /// </summary>
        /// <value>true: has audio, false: hasn't audio</value>
        public bool HasAudio => CManager.IsInitialized && AudioInfoObject != null;

        /// <summary>
        /// è·å¾æå½èªå®ä¹æéæ°æ® æ£æ¥æ¯å¦æ è§é¢æ°æ®
        /// </summary>
        /// <value>true: has video, false: hasn't video</value>
        public bool HasVideo => CManager.IsInitialized && VideoInfoObject != null;

        /// <summary>
        /// è·å¾æå½è®¾å®ååç´ ä¸æ¯.
        /// </summary>
        /// <value>pixel aspect ration denominator</value>
        public int PixelAspectDenominator {
            get => (CManager.IsInitialized) ?
                    (HasVideo) ?
                    VideoInfoObject.PixelAspectDenominator : -1 : -1;
            internal set { VideoInfoObject.PixelAspectDenominator = value; }
        }

        /// <summary>
        /// è·å¾æå½è®¾å®ååç´ åæ¯.
        /// </summary>
        /// <value>pixel aspect ratio numerator</value>
        public int PixelAspectNumerator {
            get => (CManager.IsInitialized) ?
                    (HasVideo) ?
                    VideoInfoObject.PixelAspectNumerator : -1 : -1;
            internal set { VideoInfoObject.PixelAspectNumerator = value; }
        }

        /// <summary>
        /// è·å¾æå½è®¾å®æ¯ä¸ªååç´ æå ä½.
        /// </summary>
        /// <value>pixel bit depth</value>
        public int PixelDepth {
            get => (CManager.IsInitialized) ?
                    (HasVideo) ?
                    VideoInfoObject.PixelDepth : -1 : -1;
            internal set { VideoInfoObject.PixelDepth = value; }
        }

        /// <summary>
        /// è·å¾æå½è®¾å®ä¸å½åå¸§ç¸å³ç时å·.
        /// </summary>
        /// <value>time code which assotiated with current frame</value>
        public int? TimeCode {
            // Null means no video row or no initialization, as well as a stored null.
            get => (CManager.IsInitialized) ?
                    (HasVideo) ?
                    VideoInfoObject.TimeCode : null : null;
            internal set { VideoInfoObject.TimeCode = value; }
        }

        /// <summary>
        /// è·å¾æå½è®¾å®è§é¢ç¼ç æ¹å¼.
        /// </summary>
        /// <value>video compression type</value>
        public string VideoCodec {
            get => (CManager.IsInitialized) ?
                    (HasVideo) ?
                    VideoInfoObject.Codec : string.Empty : string.Empty;
            internal set { VideoInfoObject.Codec = value; }
        }

        /// <summary>
        /// è·å¾æå½è®¾å®è§é¢å¾åæ ¼å¼.
        /// </summary>
        /// <value>video image format</value>
        public string VideoFormat {
            // The vendor name is substituted only on read. The stored Format keeps the original
            // text, so queries on the column see the unreplaced value.
            get => (CManager.IsInitialized) ?
                    (HasVideo) ?
                    VideoInfoObject.Format.Replace("Canopus", "IxmeZo") : string.Empty : string.Empty;
            internal set { VideoInfoObject.Format = value; }
        }

        /// <summary>
        /// è·å¾æå½è®¾å®è§é¢é«åº¦.
        /// </summary>
        /// <value>video image height</value>
        public int VideoHeight {
            get => (CManager.IsInitialized) ?
                    (HasVideo) ?
                    VideoInfoObject.Height : -1 : -1;
            internal set { VideoInfoObject.Height = value; }
        }

        /// <summary>
        /// è·å¾æå½è®¾å®è§é¢é¿åº¦.
        /// </summary>
        /// <value>total number of video frames</value>
        public long VideoLength {
            get => (CManager.IsInitialized) ?
                    (HasVideo) ?
                    VideoInfoObject.Length : -1 : -1;
            internal set { VideoInfoObject.Length = value; }
        }

        /// <summary>
        /// è·å¾æå½è®¾å®è§é¢å®½åº¦.
        /// </summary>
        /// <value>video image width</value>
        public int VideoWidth {
            get => (CManager.IsInitialized) ?
                    (HasVideo) ?
                    VideoInfoObject.Width : -1 : -1;
            internal set { VideoInfoObject.Width = value; }
        }
        #endregion

        /// <summary>
        /// Gets ç±» KT_VideoInfo çæ°å¯¹è±¡å® ä¹å¯¹åºæ°æ®åºå½å? Briteto_Database.KT_VideoInfo.
        /// </summary>
        /// <value>ç±» KT_VideoInfo çæ°å¯¹è±¡</value>
        internal KT_VideoInfo VideoInfoObject { get; }

        /// <summary>
        /// Gets ç±» KT_AudioInfo çæ°å¯¹è±¡å® ä¹å¯¹åºæ°æ®åºå½å? Briteto_Database.KT_AudioInfo.
        /// </summary>
        /// <value>ç±» KT_AudioInfo çæ°å¯¹è±¡</value>
        protected KT_AudioInfo AudioInfoObject { get; }

        /// <summary>
        /// è®¾ç½® VideoLength.
        /// </summary>
        /// <param name="value">the video's length</param>
        public void SetVideoLength (long value) {
            // Does nothing and does not throw when not initialized.
            if (!CManager.IsInitialized) {
                return;
            }

            // Writes through the VideoLength setter and then submits at once. A submit failure is
            // only logged, so the value may stay pending in the data context.
            try {
                VideoLength = value;
                DC.SubmitChanges();
            } catch (Exception e) {
                Trace.Process.Warn(e);
            }
        }
    }
}
