/*
 * Part of the static extension class ChannelTypeExtension, adding members that read a channel's
 * recording compression settings. GetBitrateClass pulls a bitrate class from the channel's
 * configuration through a dynamically bound accessor. It picks the HQX or MXF HQX settings branch
 * by the container codec it finds there. IsRecordBitrateFormat sorts a channel's codec by where it
 * falls in the RecordContainerCodec declaration order. A lookup table of codec and video format
 * pairs and a list of channel groups are static, built once when the class is first used and
 * shared by every part of the partial class.
 */
using System.Collections.Generic;
using Third.Config;
using Third.Common;
using Third.Common.Application;

namespace Third.Common.Application
{
    public static partial class ChannelTypeExtension
    {
        /// <summary>
        /// Each array in the list is one group of channels; the list starts with a single group
        /// holding P1 and P2. It is a public mutable static, so anything added at run time is seen
        /// by every caller in the process.
        /// </summary>
        public static List<ChannelType[]> SyncChannelMap = new List<ChannelType[]>()
        {
            new ChannelType[] { ChannelType.P1, ChannelType.P2 }
        };

        /// <summary>
        /// Returns the bitrate class stored under the settings branch that matches the channel's
        /// current container codec. Every other codec gets BitrateClass.NONE, as does a format
        /// value that is not a RecordContainerCodec at all. Because the accessor is dynamic, each
        /// member chain is resolved when the method runs, so a misspelled or absent property shows
        /// up as a RuntimeBinderException at call time, not as a compile error.
        /// </summary>
        public static BitrateClass GetBitrateClass(this ChannelType channel)
        {
            // With dynamic, the property paths below are bound against the runtime type of
            // whatever GetConfigAccessor returns, so that type must expose every path used here.
            dynamic accessor = GetConfigAccessor(channel);
            // Holding the value as object makes the is-pattern below a plain runtime type test: a
            // null or a value of any other type fails it and falls through to NONE.
            object compression = accessor.Compression.Format.TypeValue;
            if (compression is RecordContainerCodec codec)
            {
                // Only two cases are handled; any other codec leaves the switch without returning
                // and reaches the NONE fallback.
                switch (codec)
                {
                    case RecordContainerCodec.AviHqx:
                        // The dynamic result is converted to BitrateClass on return; if TypeValue
                        // holds something not convertible to it, the conversion throws at run time
                        // instead of yielding NONE.
                        return accessor.Compression.HQX.Video.BitrateClass.TypeValue;
                    case RecordContainerCodec.MxfHqx:
                        // Same read as the AviHqx case but under the MXF_HQX_ property, so the two
                        // codecs can report different classes for the same channel.
                        return accessor.Compression.MXF_HQX_.Video.BitrateClass.TypeValue;
                }
            }

            // Reached for every codec but AviHqx and MxfHqx, and when the format value is null or
            // not a RecordContainerCodec.
            return BitrateClass.NONE;
        }

        /// <summary>
        /// Outer key is the container codec, inner key the video format, value a double. Coverage
        /// is uneven: the four H264_CBR_MAX tables list the same 23 formats, MXF_AVID_DNX and
        /// MXF_AVID_DNX_HQX list 13 each (adding the two NTSC_p 180Mbps formats), MXF_AVID_DNX_36
        /// lists 8 and MXF_AVID_DNX_28 lists 9. Indexing a missing pair throws
        /// KeyNotFoundException, so a lookup that may miss needs TryGetValue at both levels.
        /// Example: H264_CBR_MAX_50M with PAL_1080_p_HQ_158Mbps_Setting gives 73. A duplicate key
        /// here throws during static initialization, breaking every member of ChannelTypeExtension.
        /// </summary>
        static readonly Dictionary<RecordContainerCodec, Dictionary<RecordVideoFormat, double>> CodecBitrateTable = 
            new Dictionary<RecordContainerCodec, Dictionary<RecordVideoFormat, double>>()
            {
                {RecordContainerCodec.H264_CBR_MAX_100M , new Dictionary<RecordVideoFormat, double>()
                    { {RecordVideoFormat.NTSC_445Mbps_Setting,           440},
                      {RecordVideoFormat.NTSC_1080_i_HQ_445Mbps_Setting, 440},
                      {RecordVideoFormat.NTSC_1080_i_SQ_371Mbps_Setting, 367},
                      {RecordVideoFormat.PAL_222Mbps_Setting,            220},
                      {RecordVideoFormat.PAL_1080_i_HQ_222Mbps_Setting,  220},
                      {RecordVideoFormat.PAL_720_p_220_Mbps_Setting,     220},
                      {RecordVideoFormat.NTSC_1080_i_HQ_185Mbps_Setting, 184},
                      {RecordVideoFormat.NTSC_1080_i_SQ_93Mbps_Setting,  184},
                      {RecordVideoFormat.NTSC_1080_p_HQ_176Mbps_Setting, 176},
                      {RecordVideoFormat.NTSC_1080_p_SQ_89Mbps_Setting,  176},
                      {RecordVideoFormat.PAL_1080_i_HQ_190Mbps_Setting,  189},
                      {RecordVideoFormat.PAL_1080_i_SQ_95Mbps_Setting,   189},
                      {RecordVideoFormat.PAL_1080_p_HQ_158Mbps_Setting,  157},
                      {RecordVideoFormat.PAL_1080_p_SQ_79Mbps_Setting,   157},
                      {RecordVideoFormat.PAL_1080_p25_HQ_152Mbps_Setting,151},
                      {RecordVideoFormat.PAL_1080_p25_SQ_76Mbps_Setting,151},
                      {RecordVideoFormat.PAL_1080_p50_HQ_152Mbps_Setting,151},
                      {RecordVideoFormat.PAL_1080_p50_SQ_76Mbps_Setting, 151},
                      {RecordVideoFormat.SD_NTSC_Setting,                220},
                      {RecordVideoFormat.SD_PAL_Setting,                 220},
                      {RecordVideoFormat.SD_NTSC_16_9_Setting,           184},
                      {RecordVideoFormat.NTSC_720_p_60_HQ_Setting,        61},
                      {RecordVideoFormat.NTSC_720_p_60_SQ_Setting,        63}
                     }
                },
                {RecordContainerCodec.H264_CBR_MAX_75M , new Dictionary<RecordVideoFormat, double>()
                    { {RecordVideoFormat.NTSC_445Mbps_Setting,           293},
                      {RecordVideoFormat.NTSC_1080_i_HQ_445Mbps_Setting, 293},
                      {RecordVideoFormat.NTSC_1080_i_SQ_371Mbps_Setting, 245},
                      {RecordVideoFormat.PAL_222Mbps_Setting,            147},
                      {RecordVideoFormat.PAL_1080_i_HQ_222Mbps_Setting,  147},
                      {RecordVideoFormat.PAL_720_p_220_Mbps_Setting,     147},
                      {RecordVideoFormat.NTSC_1080_i_HQ_185Mbps_Setting, 122},
                      {RecordVideoFormat.NTSC_1080_i_SQ_93Mbps_Setting,  122},
                      {RecordVideoFormat.NTSC_1080_p_HQ_176Mbps_Setting, 117},
                      {RecordVideoFormat.NTSC_1080_p_SQ_89Mbps_Setting,  117},
                      {RecordVideoFormat.PAL_1080_i_HQ_190Mbps_Setting,  126},
                      {RecordVideoFormat.PAL_1080_i_SQ_95Mbps_Setting,   126},
                      {RecordVideoFormat.PAL_1080_p_HQ_158Mbps_Setting,  105},
                      {RecordVideoFormat.PAL_1080_p_SQ_79Mbps_Setting,   105},
                      {RecordVideoFormat.PAL_1080_p25_HQ_152Mbps_Setting,101},
                      {RecordVideoFormat.PAL_1080_p25_SQ_76Mbps_Setting,101},
                      {RecordVideoFormat.PAL_1080_p50_HQ_152Mbps_Setting,101},
                      {RecordVideoFormat.PAL_1080_p50_SQ_76Mbps_Setting, 101},
                      {RecordVideoFormat.SD_NTSC_Setting,                147},
                      {RecordVideoFormat.SD_PAL_Setting,                 147},
                      {RecordVideoFormat.SD_NTSC_16_9_Setting,           122},
                      {RecordVideoFormat.NTSC_720_p_60_HQ_Setting,        41},
                      {RecordVideoFormat.NTSC_720_p_60_SQ_Setting,        42}
                     }
                },
                {RecordContainerCodec.H264_CBR_MAX_50M , new Dictionary<RecordVideoFormat, double>()
                    { {RecordVideoFormat.NTSC_445Mbps_Setting,           204},
                      {RecordVideoFormat.NTSC_1080_i_HQ_445Mbps_Setting, 204},
                      {RecordVideoFormat.NTSC_1080_i_SQ_371Mbps_Setting, 170},
                      {RecordVideoFormat.PAL_222Mbps_Setting,            102},
                      {RecordVideoFormat.PAL_1080_i_HQ_222Mbps_Setting,  102},
                      {RecordVideoFormat.PAL_720_p_220_Mbps_Setting,     102},
                      {RecordVideoFormat.NTSC_1080_i_HQ_185Mbps_Setting, 85},
                      {RecordVideoFormat.NTSC_1080_i_SQ_93Mbps_Setting,  85},
                      {RecordVideoFormat.NTSC_1080_p_HQ_176Mbps_Setting, 82},
                      {RecordVideoFormat.NTSC_1080_p_SQ_89Mbps_Setting,  82},
                      {RecordVideoFormat.PAL_1080_i_HQ_190Mbps_Setting,  87},
                      {RecordVideoFormat.PAL_1080_i_SQ_95Mbps_Setting,   87},
                      {RecordVideoFormat.PAL_1080_p_HQ_158Mbps_Setting,  73},
                      {RecordVideoFormat.PAL_1080_p_SQ_79Mbps_Setting,   73},
                      {RecordVideoFormat.PAL_1080_p25_HQ_152Mbps_Setting,70},
                      {RecordVideoFormat.PAL_1080_p25_SQ_76Mbps_Setting, 70},
                      {RecordVideoFormat.PAL_1080_p50_HQ_152Mbps_Setting,70},
                      {RecordVideoFormat.PAL_1080_p50_SQ_76Mbps_Setting, 70},
                      {RecordVideoFormat.SD_NTSC_Setting,                101},
                      {RecordVideoFormat.SD_PAL_Setting,                 101},
                      {RecordVideoFormat.SD_NTSC_16_9_Setting,            84},
                      {RecordVideoFormat.NTSC_720_p_60_HQ_Setting,        28},
                      {RecordVideoFormat.NTSC_720_p_60_SQ_Setting,        29}
                     }
                },
                {RecordContainerCodec.H264_CBR_MAX_25M , new Dictionary<RecordVideoFormat, double>()
                    { {RecordVideoFormat.NTSC_445Mbps_Setting,           91},
                      {RecordVideoFormat.NTSC_1080_i_HQ_445Mbps_Setting, 91},
                      {RecordVideoFormat.NTSC_1080_i_SQ_371Mbps_Setting, 76},
                      {RecordVideoFormat.PAL_222Mbps_Setting,            45 },
                      {RecordVideoFormat.PAL_1080_i_HQ_222Mbps_Setting,  45 },
                      {RecordVideoFormat.PAL_720_p_220_Mbps_Setting,     45 },
                      {RecordVideoFormat.NTSC_1080_i_HQ_185Mbps_Setting, 38 },
                      {RecordVideoFormat.NTSC_1080_i_SQ_93Mbps_Setting,  38 },
                      {RecordVideoFormat.NTSC_1080_p_HQ_176Mbps_Setting, 36 },
                      {RecordVideoFormat.NTSC_1080_p_SQ_89Mbps_Setting,  36 },
                      {RecordVideoFormat.PAL_1080_i_HQ_190Mbps_Setting,  38 },
                      {RecordVideoFormat.PAL_1080_i_SQ_95Mbps_Setting,   38 },
                      {RecordVideoFormat.PAL_1080_p_HQ_158Mbps_Setting,  32 },
                      {RecordVideoFormat.PAL_1080_p_SQ_79Mbps_Setting,   32 },
                      {RecordVideoFormat.PAL_1080_p25_HQ_152Mbps_Setting,31 },
                      {RecordVideoFormat.PAL_1080_p25_SQ_76Mbps_Setting, 31 },
                      {RecordVideoFormat.PAL_1080_p50_HQ_152Mbps_Setting,31 },
                      {RecordVideoFormat.PAL_1080_p50_SQ_76Mbps_Setting, 31 },
                      {RecordVideoFormat.SD_NTSC_Setting,                45 },
                      {RecordVideoFormat.SD_PAL_Setting,                 45 },
                      {RecordVideoFormat.SD_NTSC_16_9_Setting,           38 },
                      {RecordVideoFormat.NTSC_720_p_60_HQ_Setting,        12 },
                      {RecordVideoFormat.NTSC_720_p_60_SQ_Setting,        12 }
                     }
                },
                {RecordContainerCodec.MXF_AVID_DNX , new Dictionary<RecordVideoFormat, double>()
                    { {RecordVideoFormat.NTSC_445Mbps_Setting,           440},
                      {RecordVideoFormat.NTSC_1080_i_HQ_445Mbps_Setting, 440},
                      {RecordVideoFormat.NTSC_1080_i_SQ_371Mbps_Setting, 367},
                      {RecordVideoFormat.PAL_1080_i_HQ_222Mbps_Setting,  220},
                      {RecordVideoFormat.PAL_720_p_220_Mbps_Setting,     220},
                      {RecordVideoFormat.NTSC_1080_i_HQ_185Mbps_Setting, 184},
                      {RecordVideoFormat.NTSC_1080_i_SQ_93Mbps_Setting,  184},
                      {RecordVideoFormat.NTSC_1080_p_HQ_176Mbps_Setting, 176},
                      {RecordVideoFormat.NTSC_1080_p_SQ_89Mbps_Setting,  176},
                      {RecordVideoFormat.NTSC_p_23_98_180Mbps_Setting,   176},
                      {RecordVideoFormat.NTSC_p_29_97_180Mbps_Setting,   176},
                      {RecordVideoFormat.SD_PAL_Setting,                 220},
                      {RecordVideoFormat.SD_NTSC_16_9_Setting, 175}
                     }
                },
                {RecordContainerCodec.MXF_AVID_DNX_HQX , new Dictionary<RecordVideoFormat, double>()
                    { {RecordVideoFormat.NTSC_445Mbps_Setting,           291},
                      {RecordVideoFormat.NTSC_1080_i_HQ_445Mbps_Setting, 291},
                      {RecordVideoFormat.NTSC_1080_i_SQ_371Mbps_Setting, 242},
                      {RecordVideoFormat.PAL_1080_i_HQ_222Mbps_Setting,  145},
                      {RecordVideoFormat.PAL_720_p_220_Mbps_Setting,     145},
                      {RecordVideoFormat.NTSC_1080_i_HQ_185Mbps_Setting, 121},
                      {RecordVideoFormat.NTSC_1080_i_SQ_93Mbps_Setting,  121},
                      {RecordVideoFormat.NTSC_1080_p_HQ_176Mbps_Setting, 116},
                      {RecordVideoFormat.NTSC_1080_p_SQ_89Mbps_Setting,  116},
                      {RecordVideoFormat.NTSC_p_23_98_180Mbps_Setting,   116},
                      {RecordVideoFormat.NTSC_p_29_97_180Mbps_Setting,   116},
                      {RecordVideoFormat.SD_PAL_Setting,                 145},
                      {RecordVideoFormat.SD_NTSC_16_9_Setting, 115}
                     }
                },
                {RecordContainerCodec.MXF_AVID_DNX_36 , new Dictionary<RecordVideoFormat, double>()
                    { {RecordVideoFormat.PAL_1080_i_HQ_190Mbps_Setting,  100},
                      {RecordVideoFormat.PAL_1080_i_SQ_95Mbps_Setting,   100},
                      {RecordVideoFormat.PAL_1080_p_HQ_158Mbps_Setting,  84},
                      {RecordVideoFormat.PAL_1080_p_SQ_79Mbps_Setting,   84},
                      {RecordVideoFormat.PAL_1080_p25_HQ_152Mbps_Setting,80},
                      {RecordVideoFormat.PAL_1080_p25_SQ_76Mbps_Setting, 80},
                      {RecordVideoFormat.PAL_1080_p50_HQ_152Mbps_Setting,80},
                      {RecordVideoFormat.PAL_1080_p50_SQ_76Mbps_Setting, 80}
                     }
                },
                {RecordContainerCodec.MXF_AVID_DNX_28, new Dictionary<RecordVideoFormat, double>()
                    { {RecordVideoFormat.NTSC_445Mbps_Setting,           90},
                      {RecordVideoFormat.NTSC_1080_i_HQ_445Mbps_Setting, 90},
                      {RecordVideoFormat.NTSC_1080_i_SQ_371Mbps_Setting, 75},
                      {RecordVideoFormat.PAL_1080_i_HQ_222Mbps_Setting,  45},
                      {RecordVideoFormat.NTSC_1080_i_HQ_185Mbps_Setting, 36},
                      {RecordVideoFormat.NTSC_1080_p_HQ_176Mbps_Setting, 36},
                      {RecordVideoFormat.NTSC_1080_p_SQ_89Mbps_Setting,  36},
                      {RecordVideoFormat.NTSC_p_23_98_180Mbps_Setting,   36},
                      {RecordVideoFormat.NTSC_p_29_97_180Mbps_Setting,   36}
                     }
                }
            };

        /// <summary>
        /// Reports whether the channel's codec lies in one of two ranges of the
        /// RecordContainerCodec declaration order. The codec is handed back through the out
        /// parameter either way, so callers can use it even when the result is false.
        /// </summary>
        public static bool IsRecordBitrateFormat(this ChannelType ch, out RecordContainerCodec compression)
        {
            // Assigned before any test, which satisfies the out-parameter rule on both return
            // paths.
            compression = GetRecordCompressionFormat(ch);
            // The comparisons use the enum's underlying numbers, so the result depends on
            // declaration order. Values strictly greater than AviHqx and strictly less than MxfHqx
            // pass. Values strictly greater than MxfHqx up to and including H264_CBR_MAX_25M also
            // pass. MxfHqx itself never passes, and the first range excludes AviHqx by its strict
            // bound. Inserting or reordering enum members silently changes which codecs qualify.
            if ((compression > RecordContainerCodec.AviHqx && compression < RecordContainerCodec.MxfHqx)
                || (compression > RecordContainerCodec.MxfHqx && compression <= RecordContainerCodec.H264_CBR_MAX_25M))
            {
                return true;
            }
            // Reached for MxfHqx, for anything declared after H264_CBR_MAX_25M, and for any value
            // outside both ranges.
            return false;
        }
    }
}
