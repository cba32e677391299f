/*
 * Its in and out setters both turn a timecode into a frame-count Duration and mark the out point
 * as set, because MarkIn simply forwards to MarkOut.
 */
using Cytaria.Contents.Database;
using Third.Common;

namespace Cytaria.UI
{
    /// <summary>Synchronize</summary>
    internal class PseudoClipData : ClipData
    {
        public PseudoClipData(Material m, Fraction rate) : base(m, rate, 0, 1)
        {
        }

        public override TimeCode MarkIn { set { MarkOut = value; } }

        public override TimeCode MarkOut
        {
            set
            {
                this.Duration = BaseTimecode.New(value).FrameCount;
                this.MarkOutIsSet = true;
            }
        }
    }
}
