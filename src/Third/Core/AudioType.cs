/*
 * Declares the option enums for a capture input: audio source, RGB range, YUV 4:2:2 filter,
 * hardware scaling, special formats, white-peak correction and component type. Every member has an
 * explicit number.
 */
namespace Third.Core
{
    public enum AudioType
    {
        Analog = 0,
        AESEBU = 1,
        /// <summary>Audio embedded in the SDI input, 16 channels.</summary>
        Embedded16 = 2,
        /// <summary>Audio embedded in the SDI input, 32 channels.</summary>
        Embedded32 = 3,
    }

    public enum RGBRange
    {
        Limited = 0,
        Full = 1
    }

    public enum YUV422Filter
    {
        Disable = 0,
        Enable = 1
    }

    public enum HardwareScaling
    {
        None = 0,
        ScaleAnyToVGA = 1,
        ScaleAnyToSVGA = 2,
        ScaleAnyToXGA = 3,
        ScaleAnyToSXGA = 4,
        Scale1080iTo1080p = 5
    }

    /// <summary>
    /// Each member pairs one fixed input format with one output size, while most HardwareScaling
    /// members take any input.
    /// </summary>
    public enum SpecialFormat
    {
        None = 0,
        Scale720pToVGA = 1,
        Scale720pToSVGA = 2,
        Scale1080iToXGA = 3,
        Scale1080iToSXGA = 4
    }

    public enum WhitePeakCorrect
    {
        Disable = 0,
        Enable = 1
    }

    /// <summary>
    /// Backed by uint, so values cast to and from unsigned integers without sign conversion.
    /// </summary>
    public enum ComponentType : uint
    {
        Component       = 0,
        RGB             = 1
    }
}
