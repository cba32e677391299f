/*
 * Three scaling choices that the ScalingMethod settings parse their stored strings into.
 */
#pragma warning disable 1591

namespace Third.Config
{

    public enum ScalingMethod
    {
        Bars,
        Crop,
        Stretch,
    }

}
#pragma warning restore 1591
