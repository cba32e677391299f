/*
 * Presents a render target as an IVideo. Only the profile string and the alpha flag carry
 * information, taken from the RenderParam and the constructor; every other member returns a fixed
 * zero, empty or invalid value.
 */
using System.Drawing;
using System.Linq;
using Third.Common;
using Third.Common.Application;
using Briteto;
using Briteto.Engine;

namespace Cytaria.Contents.Transfer
{
    class ContentProvider : IVideo
    {
        private readonly RenderParam _param;
        
        internal ContentProvider(RenderParam param, bool hasAlpha)
        {
            _param = param;
            HasAlpha = hasAlpha;
        }

        /// <summary>
        /// Estimates candidate profiles from the target's frame size, frame rate, pixel aspect and
        /// field order, with a zero fraction and an empty string as the last two arguments; returns
        /// the first estimate as text, or an empty string when Estimate yields nothing.
        /// </summary>
        public string VideoProfile =>
            new VideoProfile(_param.TargetVideoInfo.FrameSize, _param.TargetVideoInfo.FrameRate,
                _param.TargetVideoInfo.PixelAspect, _param.TargetVideoInfo.FieldOrder, Fraction.Zero, string.Empty)
                .Estimate().ToArray() is var profiles && profiles.Any() ? profiles.First().ToString() : string.Empty;
        public bool HasVideo => true;
        public TrsTimeCodeFormat VideoTimeCodeFormat => TrsTimeCodeFormat.DropFrame;
        public int VideoTimeCode => 0;
        public int VideoPixelDepth => 0;
        public Fraction VideoPixelAspect => Fraction.Zero;
        public int VideoLength => 0;
        public Size VideoFrameSize => Size.Empty;
        public Fraction VideoFrameRate => Fraction.Zero;
        public string VideoFormat => string.Empty;
        public FieldOrder VideoFieldOrder => FieldOrder.FieldInvalid;
        public string VideoCodec => string.Empty;
        public int VideoYuvDepth => 0;
        public bool HasAlpha { get; }

        /// <summary>
        /// The explicit interface member forwards to the public VideoLength, so both return 0.
        /// </summary>
        int IVideo.VideoLength => VideoLength;
    }
}
