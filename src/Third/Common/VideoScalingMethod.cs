/*
 * Lists five video scaling choices, numbered from zero starting at Bars.
 */
namespace Third.Common
{
    #region VideoScalingMethod enumeration
    public enum VideoScalingMethod
    {
        Bars,
        Cropping,
        Center,
        Fit,
        Stretch
    }
    #endregion
}
