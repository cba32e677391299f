/*
 * Abstract contract for the format-specific helpers returned by Media.Prop: frame size, interlace,
 * length, frame rate as rate and scale, and whether the media is folder-based.
 */
using Cytaria.Contents.Common;
using Third.Common;

namespace Cytaria.Contents.Database
{
    public partial class Media
    {
        /// <summary>
        /// プロパティのラッパー
        /// </summary>
        public abstract class Property
        {
            public abstract int VideoHeight { get; }

            public abstract FieldOrder VideoInterlace { get; }

            public abstract long VideoLength { get; }

            public abstract int VideoRate { get; }

            public abstract int VideoScale { get; }

            public abstract int VideoWidth { get; }

            internal abstract bool IsFolder { get; }
        }
    }
}
