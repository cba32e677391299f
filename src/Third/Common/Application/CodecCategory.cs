/*
 * Enumerates codec families that a clip can be grouped into, with Unknown as the zero default.
 */
namespace Third.Common.Application
{
    public enum CodecCategory
    {
        Unknown,
        Yuy2,
        Hq,
        Hqx,
        ProRes422,
        ProRes4444,
        H264,
        Dnxhd,
        Dnxhr,
        AvcIntra50,
        AvcIntra100,
        DvDvcPro,
        Imx,
        Mpeg2,
        AvcIntra200,
        AvcIntra4K422,
        Xavc,
    }
}
