/*
 * Holds where an event ends, its EventEffect, and a length used to work out a loop range ending at
 * that position.
 */
using Third.Common;
using Cytaria.Contents.Database;

namespace Cytaria.UI.Internal
{
    /// <summary>
    /// イベント終了時のオフセット情報
    /// </summary>
    internal class EventEnd
    {
        public long Position;

        /// <summary>
        /// Copies every field, the private length included, so the copy has the same LoopRange.
        /// </summary>
        public EventEnd(EventEnd ee)
        {
            this.Position = ee.Position;
            this.Effect = ee.Effect;
            this._length = ee._length;
        }
        public EventEnd(long p, EventEffect e, long l)
        {
            this.Position = p;
            this.Effect = e;
            this._length = l;
        }

        public EventEffect Effect { get; private set; }

        public Range LoopRange
        {
            // Example: Position 300 and length 60 give Range(240, 60), the 60 frames before the
            // end.
            get { return new Range(this.Position - this._length, this._length); }
        }

        private readonly long _length;
    }
}
