using Cytaria.Contents.Database;
using Third.Common;
using Third.Config;
using Third.Core;
using Cytaria.Contents.Common;

namespace Cytaria.Contents.Transfer
{
    /// <summary>
    /// The order sets the underlying values 0, 1, 2; values may be stored, so append new members
    /// only.
    /// </summary>
    public enum XdcamDefinition
    {
        /// <summary> HD, XDCAM SAVE */ </summary>
        HD,

        /// <summary> DV */ </summary>
        DV,

        /// <summary> IMX */ </summary>
        IMX
    }

    public enum Mpeg2Quality
    {
        HiSpeed,
        Normal,
        Fine,
        SuperFine,
        Unknown,

        /// <summary>
        /// Sits after Unknown, so it is not a quality level; keep it last when adding levels.
        /// </summary>
        QualityCode
    }

    public enum DisplayAspectT
    {
        /// <summary>
        /// Zero is the default, so an unset aspect reads as Unknown rather than a ratio.
        /// </summary>
        Unknown = 0,

        /// <summary> 4:3 </summary>
        Ratio4To3,

        /// <summary> 16:9 </summary>
        Ratio16To9
    }

    /// <summary>
    /// Both arguments are byte counts; sizeTransferred runs from 0 up to totalSizeToTransfer.
    /// </summary>
    internal delegate void ProgressRoutine(long totalSizeToTransfer, long sizeTransferred);
}
