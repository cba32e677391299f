/*
 * Describes a video format by frame size, frame rate and field order.
 */
using System.Drawing;

namespace Third.Common.Application
{
    public interface IVideoProfile
    {
        Size FrameSize { get; }
        Fraction FrameRate { get; }
        FieldOrder FieldOrder { get; }
    }
}
