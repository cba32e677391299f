/*
 * Builds a read-only view of one media clip by joining its Media row with its PropAvi row on
 * MediaID, then exposes the stored fields and a few derived values. The constructor runs the query
 * and keeps the first matching pair. Every property reads those two rows on each access, so they
 * must have been found before any property is read. Codec and scan values are mapped from raw
 * column values into the nested enums, and the resolution and frame rate are formatted into
 * display strings. GetClipList links the clip back to the material clips that reference the same
 * MediaID.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Text;
using Cytaria.Contents;

namespace Cytaria.UI.Graphics
{
    // The contents database manager, not the UI core's Cytaria.UI.Manager of the enclosing namespace.
    using Manager = Cytaria.Contents.Manager;

    public class ClipPropertyObject
    {
        public enum VideoCodecType
        {
            VideoCodec_Unknown = 0,
            VideoCodec_CanopusHQ = 1,
            VideoCodec_CanopusHD,
            VideoCodec_CanopusDV
        };

        public enum ScanMethodType
        {
            ScanMethod_Invalid = 0,
            ScanMethod_Progressive = 1,
            ScanMethod_InterlaceTopFirst,
            ScanMethod_InterlaceBottomFirst
        };

        public enum AudioCodecType
        {
            AudioCodec_Unknown = 0,
            AudioCodec_PCM = 1
        };

        /// <summary>
        /// One shared database manager instance serves all objects of this class; its Context
        /// supplies the Media and PropAvi tables.
        /// </summary>
        private static readonly Manager m_dbMan = Manager.Instance;
        private readonly KT_Media m_KT_Media;
        private readonly KT_PropAVI m_KT_PropAVI;

        public ClipPropertyObject(int mediaID)
        {
            try
            {
                // Pairs every Media row with every PropAvi row and keeps only pairs where both
                // carry the requested mediaID. The query is deferred, so Any and each First call
                // below evaluate it again.
                var tmp = from mRow in m_dbMan.Context.Media.Cast<KT_Media>()
                          from aRow in m_dbMan.Context.PropAvi.Cast<KT_PropAVI>()
                          where (mRow.MediaID == aRow.MediaID
                                 && mRow.MediaID == mediaID)
                          select new { mRow, aRow };

                // When no pair matches, both fields stay null, and any property that reads them
                // throws NullReferenceException.
                if (tmp.Any())
                {
                    m_KT_Media = tmp.First().mRow;
                    m_KT_PropAVI = tmp.First().aRow;

                }
            }
            catch (Exception e)
            {
                // A failure is only logged by its message; fields not yet assigned stay null.
                Console.WriteLine(e.Message);
            }
        }

        public int MediaID => m_KT_Media.MediaID;

        public int PropAviID => m_KT_PropAVI.PropAviID;

        public string MediaPath => m_KT_Media.MediaPath;

        public int? RefCount => m_KT_Media.RefCount;

        public long? FileByteSize => m_KT_Media.FileByteSize;

        public DateTime FileCreateTime => m_KT_Media.FileCreateDate;

        public DateTime FileUpdateTime => m_KT_Media.FileUpdateDate;

        public VideoCodecType VideoCodec
        {
            get
            {
                // Matching is exact and case-sensitive; any other code, including null, gives
                // VideoCodec_Unknown.
                if (m_KT_PropAVI.VideoCodec == "CVUC")
                {
                    return VideoCodecType.VideoCodec_CanopusHQ;
                }
                else if (m_KT_PropAVI.VideoCodec == "CDVH")
                {
                    return VideoCodecType.VideoCodec_CanopusHD;
                }
                else if (m_KT_PropAVI.VideoCodec == "CDVC")
                {
                    return VideoCodecType.VideoCodec_CanopusDV;
                }
                else
                {
                    return VideoCodecType.VideoCodec_Unknown;
                }
            }
        }

        public int? VideoWidth => m_KT_PropAVI.VideoWidth;

        public int? VideoHeight => m_KT_PropAVI.VideoHeight;

        public int? VideoScale => m_KT_PropAVI.VideoScale;

        public int? VideoRate => m_KT_PropAVI.VideoRate;

        public ScanMethodType ScanMethod
        {
            get
            {
                // A null VideoInterlace falls to the default branch, as does any value other than
                // 1, 2 or 3.
                switch (m_KT_PropAVI.VideoInterlace)
                {
                    case 1:
                        return ScanMethodType.ScanMethod_Progressive;

                    case 2:
                        return ScanMethodType.ScanMethod_InterlaceTopFirst;

                    case 3:
                        return ScanMethodType.ScanMethod_InterlaceBottomFirst;

                    default:
                        return ScanMethodType.ScanMethod_Invalid;
                }
            }
        }

        public long? VideoLength => m_KT_PropAVI.VideoLength;

        public byte? DropFrame => m_KT_PropAVI.DropFrame;

        public int? PixelAspectNumerator => m_KT_PropAVI.PixelAspectNumerator;

        public int? PixelAspectDenominator => m_KT_PropAVI.PixelAspectDenominator;

        public string Resolution
        {
            get
            {
                StringBuilder sb = new StringBuilder();
                // A null width or height formats as empty text, so 1920 with no height gives
                // "1920x".
                sb.AppendFormat("{0}x{1}", VideoWidth, VideoHeight);
                return sb.ToString();
            }
        }

        public string FrameFieldRate
        {
            get
            {
                StringBuilder sb = new StringBuilder();

                // When either value is null or VideoScale is 0, no rate is written and only the
                // scan letter follows.
                if (VideoRate == null || VideoScale.GetValueOrDefault() == 0)
                {
                }
                else if ((VideoRate % VideoScale) == 0)
                {
                    // Both values are known here and the scale divides the rate, so integer
                    // division is exact: 50 over 1 gives "50".
                    sb.AppendFormat("{0}", (VideoRate / VideoScale));
                }
                else
                {
                    // Otherwise the quotient is rounded to two decimals with a culture-independent
                    // point: 30000 over 1001 gives "29.97".
                    sb.AppendFormat("{0}", ((double)VideoRate / (double)VideoScale).ToString("F2", CultureInfo.InvariantCulture));
                }

                // Every scan method other than progressive, including ScanMethod_Invalid, gets the
                // "i" suffix, so 25 over 1 interlaced reads "25i".
                if (ScanMethod == ScanMethodType.ScanMethod_Progressive)
                {
                    sb.Append("p");
                }
                else
                {
                    sb.Append("i");
                }

                return sb.ToString();
            }
        }

        public AudioCodecType AudioCodec
        {
            get
            {
                // Only the stored value 1 maps to PCM; null or any other number gives
                // AudioCodec_Unknown.
                if (m_KT_PropAVI.AudioCodec == 1)
                {
                    return AudioCodecType.AudioCodec_PCM;
                }
                else
                {
                    return AudioCodecType.AudioCodec_Unknown;
                }
            }
        }

        public int? AudioChannel => m_KT_PropAVI.AudioChannel;

        public int? AudioSample => m_KT_PropAVI.AudioSample;

        public int? AudioBits => m_KT_PropAVI.AudioBits;

        public List<MaterialClipObject> GetClipList(bool recycleFlag)
        {
            List<MaterialClipObject> list = new List<MaterialClipObject>();
            // Fetches the whole clip list for the given recycleFlag and keeps the clips whose
            // MediaID equals this clip's. The result is a new list and is empty when none match.
            var tmp = MaterialManager.GetClipList(recycleFlag);

            foreach (MaterialClipObject obj in tmp)
            {
                if (obj.MediaID == MediaID)
                {
                    list.Add(obj);
                }
            }

            return list;
        }
    }
}
