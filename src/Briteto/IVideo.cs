/*
 * Exposes a clip's video stream properties as read-only values, including the frame size, frame
 * rate, field order, pixel depth and timecode.
 */
using Third.Common;
using System.Drawing;
using System.Runtime.InteropServices;

namespace Briteto
{
    #region IVideo interface
    public interface IVideo
    {
        bool HasVideo { [return: MarshalAs(UnmanagedType.U1)] get; }

        bool HasAlpha { [return: MarshalAs(UnmanagedType.U1)] get; }

        string VideoCodec { get; }

        FieldOrder VideoFieldOrder { get; }

        string VideoFormat { get; }

        /// <summary>
        /// Frame rate and pixel aspect are Fraction objects that hold a numerator and a
        /// denominator.
        /// </summary>
        Fraction VideoFrameRate { get; }

        Size VideoFrameSize { get; }

        int VideoLength { get; }

        Fraction VideoPixelAspect { get; }

        int VideoPixelDepth { get; }

        /// <summary>
        /// Read together with VideoTimeCodeFormat, which tells drop-frame timecode from
        /// non-drop-frame.
        /// </summary>
        int VideoTimeCode { get; }

        TrsTimeCodeFormat VideoTimeCodeFormat { get; }

        string VideoProfile { get; }

        int VideoYuvDepth { get; }
    }
    #endregion
}
