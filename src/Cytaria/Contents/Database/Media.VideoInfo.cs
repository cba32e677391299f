/*
 * Carries codec, format and container strings for a media item, built from a RawMedia or an
 * IContent, and adapts a Media object to the IContent, IMediaInfo, IVideo and IAudio interfaces.
 * Both VideoInfo constructors copy codec and format directly and take the container as reported,
 * except for the TmoPackFile plug-in, where a wrapper label is stripped. The derived classes
 * preset fixed codec, format and container values. ContentProvider holds no data of its own and
 * reads every value from the Media and its Info on each access.
 */
using System.Text.RegularExpressions;
using Briteto;
using Third.Common.Application;
using IMediaInfo = Briteto.IMediaInfo;

namespace Cytaria.Contents.Database
{
    public partial class Media
    {
        public class VideoInfo
        {
            public string ContainerFormat;
            public string VideoCodec;
            public string VideoFormat;

            /// <summary>
            /// Leaves all three fields null; the derived classes use it and fill them in
            /// themselves.
            /// </summary>
            internal VideoInfo()
            {
            }

            internal VideoInfo(RawMedia media)
            {
                VideoCodec = media.VideoCodec;
                VideoFormat = media.VideoFormat;

                if (media.PlugInName != TrsPlugInName.TmoPackFile)
                {
                    ContainerFormat = media.ContainerFormat;
                }
                else
                {
                    // 表記揺れ対応(ファイル名付きのコンテナ名部分をパース)
                    var packFormat = new Regex("^T2 Wrapped File \\((.+)\\)$");
                    // Example: "T2 Wrapped File (MXF)" yields "MXF". The group is greedy, so
                    // nested parentheses stay inside the result. A string that does not match is
                    // kept whole, and a null container makes Match throw.
                    var packMatch = packFormat.Match(media.ContainerFormat);
                    ContainerFormat = packMatch.Success ? packMatch.Groups[1].Value : media.ContainerFormat;
                }
            }

            /// <summary>
            /// Applies the same rules as the RawMedia constructor, reading the IContent members
            /// instead.
            /// </summary>
            internal VideoInfo(IContent info)
            {
                VideoCodec = info.VideoCodec;
                VideoFormat = info.VideoFormat;

                if (info.PlugInName != TrsPlugInName.TmoPackFile)
                {
                    ContainerFormat = info.ContainerFormat;
                }
                else
                {
                    // 表記揺れ対応(ファイル名付きのコンテナ名部分をパース)
                    var packFormat = new Regex("^T2 Wrapped File \\((.+)\\)$");
                    var packMatch = packFormat.Match(info.ContainerFormat);
                    ContainerFormat = packMatch.Success ? packMatch.Groups[1].Value : info.ContainerFormat;
                }
            }
        }

        public class VideoInfoHqxAvi : VideoInfo
        {
            internal VideoInfoHqxAvi()
            {
                VideoCodec = "CHQX";
                VideoFormat = "IxmeZo HQX";
                ContainerFormat = "AVI";
            }
        }

        public class VideoInfoMxfOp1a : VideoInfo
        {
            /// <summary>
            /// Forces the container to MXF whatever the source reports, while keeping its codec and
            /// format.
            /// </summary>
            internal VideoInfoMxfOp1a(RawMedia media)
            {
                VideoCodec = media.VideoCodec;
                VideoFormat = media.VideoFormat;
                ContainerFormat = "MXF";
            }

            internal VideoInfoMxfOp1a(IContent info)
            {
                VideoCodec = info.VideoCodec;
                VideoFormat = info.VideoFormat;
                ContainerFormat = "MXF";
            }
        }

        public class VideoInfoMxfHqx : VideoInfo
        {
            internal VideoInfoMxfHqx()
            {
                VideoCodec = "CHQX";
                VideoFormat = "IxmeZo HQX";
                ContainerFormat = "MXF";
            }
        }

        internal class ContentProvider : IContent, IMediaInfo, IVideo, IAudio
        {
            private readonly Media _helper;

            internal ContentProvider(Media helper)
            {
                _helper = helper;
            }

            public string ContainerFormat { get { return _helper.ContainerFormat; } }

            public string FilePath { get { return _helper.MediaPath; } }

            public TrsPlugInName PlugInName
            {
                get
                {
                    // Negative media types map to Undefined. Any other value is reinterpreted as a
                    // TrsPlugInName by its number.
                    if (_helper.MediaType < 0)
                        return TrsPlugInName.Undefined;
                    return (TrsPlugInName)_helper.MediaType;
                }
            }

            /// <summary>
            /// This and the other Info-based members dereference Info directly, so they throw when
            /// Info cannot be built and reads as null.
            /// </summary>
            public bool HasVideo { get { return _helper.Info.HasVideo; } }

            public bool HasAlpha { get { return _helper.Info.HasAlpha; } }

            public Third.Common.FieldOrder VideoFieldOrder { get { return _helper.Info.FieldOrder; } }

            /// <summary>
            /// The frame rate is numerator over denominator, for example 30000 and 1001. The pixel
            /// aspect below is built the same way.
            /// </summary>
            public Third.Common.Fraction VideoFrameRate { get { return new Third.Common.Fraction(_helper.Info.FrameRateNumerator, _helper.Info.FrameRateDenominator); } }

            public System.Drawing.Size VideoFrameSize { get { return new System.Drawing.Size(_helper.Info.VideoWidth, _helper.Info.VideoHeight); } }

            public Third.Common.Fraction VideoPixelAspect { get { return new Third.Common.Fraction(_helper.Info.PixelAspectNumerator, _helper.Info.PixelAspectDenominator); } }

            public string VideoFormat { get { return _helper.Info.VideoFormat; } }

            public string VideoCodec { get { return _helper.Info.VideoCodec; } }

            public int VideoLength
            {
                get
                {
                    // Narrows the stored long length to int.
                    return (int)_helper.Info.VideoLength;
                }
            }

            int IVideo.VideoLength { get { return VideoLength; } }

            public int VideoPixelDepth { get { return _helper.Info.PixelDepth; } }

            /// <summary>
            /// YUV depth, which is -1 when unset, and the profile come from the Media itself rather
            /// than from Info.
            /// </summary>
            public int VideoYuvDepth { get { return _helper.YUVDepth; } }

            public string VideoProfile { get { return _helper.Profile; } }

            /// <summary>
            /// A missing time code reads as 0.
            /// </summary>
            public int VideoTimeCode { get { return _helper.Info.TimeCode ?? 0; } }

            public TrsTimeCodeFormat VideoTimeCodeFormat
            {
                get
                {
                    if (!_helper.Info.DropFrame.HasValue)
                        return TrsTimeCodeFormat.Unspecified;
                    // Unspecified when the drop-frame flag is unknown; false gives NonDropFrame and
                    // true gives DropFrame.
                    return _helper.Info.DropFrame.Value == false ? TrsTimeCodeFormat.NonDropFrame : TrsTimeCodeFormat.DropFrame;
                }
            }

            public int AudioBitsPerSample { get { return _helper.Info.AudioBits; } }

            public int AudioChannels { get { return _helper.Info.AudioChannel; } }

            public int AudioSamplesPerSec { get { return _helper.Info.AudioSample; } }

            public string AudioFormat { get { return _helper.Info.AudioFormat; } }

            public long AudioTotalSamples { get { return _helper.Info.AudioLength; } }

            public bool HasAudio { get { return _helper.Info.HasAudio; } }
        }
    }
}
