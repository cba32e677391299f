using System.Drawing;

namespace Third.Common.Application
{
    using Third.Common;

    /// <summary>
    /// The setters are internal, so only this assembly can fill in the values.
    /// </summary>
    public class RawVideoProfile : IVideoProfile
    {
        public Size FrameSize { get; internal set; }
        public Fraction FrameRate { get; internal set; }
        public FieldOrder FieldOrder { get; internal set; }
    }
}
