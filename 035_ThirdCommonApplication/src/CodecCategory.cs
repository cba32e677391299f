namespace Third.Common.Application
{
    /// <summary>
    /// Codec family, coarser than Codec.
    /// </summary>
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

        /// <summary>
        /// Apple ProRes 422: the name the feature plug-in uses.
        /// </summary>
        AppleProRes = ProRes422,

        /// <summary>
        /// AVC-Intra 4K 422, the UHD codec of P2 (MXF) clips: the name the feature plug-in uses.
        /// </summary>
        P2WrapUhd = AvcIntra4K422,
    }
}
