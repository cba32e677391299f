namespace Third.Common.Application
{
    using System.Collections.Generic;
    using System.Linq;

    /// <summary>
    /// Two lookup tables: four-character code to Codec, then Codec to CodecCategory. Keys in Codecs
    /// use the default ordinal, case-sensitive comparer, so "ACI5" and "aci5" are distinct codes
    /// with distinct codecs. A code only matches in a listed letter case, which is why "ap4h" and
    /// "ap4H" are both present. Each ProRes code is also listed with its characters reversed
    /// ("hcpa" for "apch"), so either byte order resolves to the same codec. Every Codec that a
    /// code maps to must also have an entry in Categories, or ToCategory will report Unknown for
    /// it. Several codecs share one category: all XAVC-L and XAVC codes fall into Xavc, and ACIX
    /// sits with the PI2x codes in AvcIntra4K422. Adding a duplicate key to either initializer
    /// throws when the static constructor runs, and that makes every member of this class unusable.
    /// </summary>
    public static class CodecExtensions
    {
        /// <summary>
        /// The Cytaria codec mapping
        /// </summary>
        private static readonly Dictionary<string, Codec> Codecs =
            new Dictionary<string, Codec>
            {
                { "YUY2", Codec.FCC_YUY2 },    // YUV 4:2:2 uncompressed (VFW = native, qt = yuv 8 normal, qt_yuv10 = yuv 10 uncompressed)
                { "CUVC", Codec.FCC_CUVC },    // Apple QuickTime YUV 8 (compression=HQ-I-SA, resolution = true)
                { "CHQX", Codec.FCC_CHQX },    // Apple QuickTime YUV 10 (compression=HQX_-I-SA, resolution = true)

                // PHQ
                { "hcpa", Codec.FCC_apch },    // apch
                { "apch", Codec.FCC_apch },    // apch
                { "ncpa", Codec.FCC_apcn },    // apcn
                { "apcn", Codec.FCC_apcn },    // apcn
                { "scpa", Codec.FCC_apcs },    // apcs
                { "apcs", Codec.FCC_apcs },    // apcs
                { "ocpa", Codec.FCC_apco },    // apco
                { "apco", Codec.FCC_apco },    // apco
                { "h4pa", Codec.FCC_ap4h },    // ap4h
                { "ap4h", Codec.FCC_ap4h },    // ap4h
                { "ap4H", Codec.FCC_ap4h },    // ap4h

                // AVCHD
                { "AHES", Codec.FCC_AHES },    // AVC ('AHES' = QT, VFW = disabled)
                { "AVdn", Codec.FCC_AVdn },    // Advanced Video DNxHD family ('AVdn' = QT)
                { "AVdh", Codec.FCC_AVdh },    // Advanced Video DNxHR family ('AVdh' = QT)

                // AVC-INTRA CLASS 50
                { "ACI5", Codec.FCC_ACI5 },    // (compression=AVC-Intra 50 I Frame, resolution = 1080 single, 16:9, QT = ACI5, VFW = disabled)
                { "aci5", Codec.FCC_aci5 },    // (compression=AVC-Intra 50 I Frame, resolution = 1080 single, 4:3, QT = aci5, VFW = disabled)
                { "AI5P", Codec.FCC_AI5P },    // (compression=AVC-Intra 50 I Frame CBG, resolution = 1080 double, 16:9, QT = AI5p, VFW = disabled)
                { "ai5p", Codec.FCC_ai5p },    // (compression=AVC-Intra 50 I Frame CBG, resolution = 1080 double, 4:3, QT = ai5p, VFW = disabled)

                // AVC-INTRA CLASS 100
                { "acih", Codec.FCC_acih },    // (compression=AVC-Intra 100 I Frame CBG, resolution = 1080 single, 4:3, QT = acih, VFW = disabled)
                { "ACIH", Codec.FCC_ACIH },    // (compression=AVC-Intra 100 I Frame CBG, resolution = 1080 single, 16:9, QT = ACIH, VFW = disabled)
                { "aihp", Codec.FCC_aihp },    // (compression=AVC-Intra 100 I Frame CBG 422P RGB, resolution = 1080 RGB double 10-bit, 4:3, QT = aihp, VFW = disabled)
                { "AIHP", Codec.FCC_AIHP },    // (compression=AVC-Intra 100 I Frame CBG 422P RGB, resolution = 1080 RGB double 10-bit, 16:9, QT = AIHP, VFW = disabled)

                // DVCPROHD
                { "CDVC", Codec.FCC_CDVC },    // (compression=DVCPRO HD I Frame (dvc6), resolution = 720 wide, 4:3, QT = CDVC, VFW = disabled)
                { "CDVP", Codec.FCC_CDVP },    // (compression=DVCPRO HD I Frame (dvp6), resolution = 720 wide, 16:9, QT = CDVP, VFW = disabled)
                { "CDV5", Codec.FCC_CDV5 },    // (compression=DVCPRO HD I Frame (dvc5), resolution = 1080 single, 4:3, QT = CDV5, VFW = disabled)
                { "cdvh", Codec.FCC_cdvh },    // (compression=DVCPRO HD I Frame (dvh6), resolution = 720 wide, 16:9, QT = CDVH, VFW = disabled)
                { "CDVH", Codec.FCC_CDVH },    // (compression=DVCPRO HD I Frame (dvh5), resolution = 1080 single, 16:9, QT = CDVH, VFW = disabled)

                // Sony IMX MPEG2 (Sony prefers not to overwrite this codec even though it is QT the spec mislabels it)
                { "CIX3", Codec.FCC_CIX3 },    // (compression=IMX MPEG2 720p IMX30 I Frame, resolution = 1080 single, 16:9, QT = mx3p, VFW = disabled)
                { "CIX4", Codec.FCC_CIX4 },    // (compression=IMX MPEG2 1080i IMX40 I Frame, resolution = 1080 single, 16:9, QT = mx4p, VFW = disabled)
                { "CIX5", Codec.FCC_CIX5 },    // (compression=IMX MPEG2 1080i IMX50 I Frame, resolution = 1080 single, 16:9, QT = mx5p, VFW = disabled)

                // MPEG2
                { "M2ES", Codec.FCC_M2ES },    // (compression=MPEG-2 Essence, resolution = 1080 single, 16:9)

                // AVC-INTRA CLASS 200
                { "ACI2", Codec.FCC_ACI2 },    //(compression=AVC-Intra 200 1080 CBG+, resolution = 1080 single, 16:9, QT = ACI2, VFW = disabled)
                { "aci2", Codec.FCC_aci2 },    //(compression=AVC-Intra 200 1080 CBG+, resolution = 1080 single, 4:3, QT = aci2, VFW = disabled)
                { "AI2P", Codec.FCC_AI2P },    //(compression=AVC-Intra 200 1080 CBG+ 422P RGB, resolution = 1080, RGB single 10-bit, 16:9)
                { "ai2p", Codec.FCC_ai2p },    //(compression=AVC-Intra 200 1080 CBG+ 422P RGB, resolution = 1080, RGB single 10-bit, 4:3)

                //AVC-INTRA 4K 422 High Bit Rate
                { "PI2c", Codec.FCC_PI2c },    //(compression=AVC-Intra 200 UHD CBG+, resolution = 2160 single, 16:9, QT = PI2c, VFW = disabled)
                { "PI2d", Codec.FCC_PI2d },    //(compression=AVC-Intra 200 UHD CBG+, resolution = 2160 single, 17:9, QT = PI2d, VFW = disabled)
                { "PI2e", Codec.FCC_PI2e },    //(compression=AVC-Intra 200 UHD CBG+, resolution = 2160 single, QT = PI2e, VFW = disabled)
                { "PI2f", Codec.FCC_PI2f },    //(compression=AVC-Intra 200 UHD CBG+, resolution = 2160 single, QT = PI2f, VFW = disabled)
                { "PI2g", Codec.FCC_PI2g },    //(compression=AVC-Intra 200 UHD CBG+ 422P RGB, resolution = 2160 single, 16:9, QT = PI2g, VFW = disabled)
                { "PI2h", Codec.FCC_PI2h },    //(compression=AVC-Intra 200 UHD CBG+ 422P RGB, resolution = 2160 single, QT = PI2h, VFW = disabled)

                // XAVC-L (50Mbps)
                { "XIaL", Codec.FCC_XIaL },    //(compression=XAVC-L 50Mbps video+proxy Track 720p Track, resolution = 1280, 16:9, QT = XIaL)
                { "XIbL", Codec.FCC_XIbL },    //(compression=XAVC-L 50Mbps video+proxy Track SD, resolution = 1920, 16:9, QT = XIbL)
                { "XIcL", Codec.FCC_XIcL },    //(compression=XAVC-L 50Mbps video+proxy Track 3840 wide, resolution = 3840, 16:9, QT = XIcL)
                { "XIdL", Codec.FCC_XIdL },    //(compression=XAVC-L 50Mbps video+proxy Track 1440 wide, resolution = 1440, 16:9, QT = XIdL)
                { "XIeL", Codec.FCC_XIeL },    //(compression=XAVC-L 50Mbps video+proxy Track 1920 wide, resolution = 1920, 16:9, QT = XIeL)
                { "XIfL", Codec.FCC_XIfL },    //(compression=XAVC-L 50Mbps video+proxy Track 848 wide, resolution = 848, 16:9, QT = XIfL)
                { "XIgL", Codec.FCC_XIgL },    //(compression=XAVC-L 50Mbps video+proxy Track 1280 wide, resolution = 1280, 16:9, QT = XIgL)
                { "XIhL", Codec.FCC_XIhL },    //(compression=XAVC-L 50Mbps video+proxy Track 1280 wide, resolution = 1280, 16:9, QT = XIhL)

                // XAVC-L (100Mbps)
                { "XIaH", Codec.FCC_XIaH },    //(compression=XAVC-L 100Mbps video+proxy Track 1280 wide, resolution = 1280, 16:9, QT = XIaH)
                { "XIbH", Codec.FCC_XIbH },    //(compression=XAVC-L 100Mbps video+proxy Track 1920 wide, resolution = 1920, 16:9, QT = XIbH)
                { "XIcH", Codec.FCC_XIcH },    //(compression=XAVC-L 100Mbps video+proxy Track 3840 wide, resolution = 3840, 16:9, QT = XIcH)
                { "XIdH", Codec.FCC_XIdH },    //(compression=XAVC-L 100Mbps video+proxy Track 1440 wide, resolution = 1440, 16:9, QT = XIdH)
                { "XIeH", Codec.FCC_XIeH },    //(compression=XAVC-L 100Mbps video+proxy Track 1920 wide, resolution = 1920, 16:9, QT = XIeH)
                { "XIfH", Codec.FCC_XIfH },    //(compression=XAVC-L 100Mbps video+proxy Track 848 wide, resolution = 848, 16:9, QT = XIfH)
                { "XIgH", Codec.FCC_XIgH },    //(compression=XAVC-L 100Mbps video+proxy Track 1280 wide, resolution = 1280, 16:9, QT = XIgH)
                { "XIhH", Codec.FCC_XIhH },    //(compression=XAVC-L 100Mbps video+proxy Track 1280 wide, resolution = 1280, 16:9, QT = XIhH)

                // XAVC-L (150/300/360Mbps)
                { "XIcl", Codec.FCC_XIcl },    //(compression=XAVC-L 150/300/360Mbps video+proxy Track 3840 wide, resolution = 3840, 16:9, QT = XIcl)
                { "XIdl", Codec.FCC_XIdl },    //(compression=XAVC-L 150/300/360Mbps video+proxy Track 1440 wide, resolution = 1440, 16:9, QT = XIdl)
                { "XIel", Codec.FCC_XIel },    //(compression=XAVC-L 150/300/360Mbps video+proxy Track 1920 wide, resolution = 1920, 16:9, QT = XIel)
                { "XIfl", Codec.FCC_XIfl },    //(compression=XAVC-L 150/300/360Mbps video+proxy Track 848 wide, resolution = 848, 16:9, QT = XIfl)
                { "XIgl", Codec.FCC_XIgl },    //(compression=XAVC-L 150/300/360Mbps video+proxy Track 1280 wide, resolution = 1280, 16:9, QT = XIgl)
                { "XIhl", Codec.FCC_XIhl },    //(compression=XAVC-L 150/300/360Mbps video+proxy Track 1280 wide, resolution = 1280, 16:9, QT = XIhl)

                // XAVC (150/300/360Mbps)
                { "XIch", Codec.FCC_XIch },    //(compression=XAVC 150/300/360Mbps video+proxy Track 3840 wide, resolution = 3840, 16:9, QT = XIch)
                { "XIdh", Codec.FCC_XIdh },    //(compression=XAVC 150/300/360Mbps video+proxy Track 1440 wide, resolution = 1440, 16:9, QT = XIdh)
                { "XIeh", Codec.FCC_XIeh },    //(compression=XAVC 150/300/360Mbps video+proxy Track 1920 wide, resolution = 1920, 16:9, QT = XIeh)
                { "XIfh", Codec.FCC_XIfh },    //(compression=XAVC 150/300/360Mbps video+proxy Track 848 wide, resolution = 848, 16:9, QT = XIfh)
                { "XIgh", Codec.FCC_XIgh },    //(compression=XAVC 150/300/360Mbps video+proxy Track 1280 wide, resolution = 1280, 16:9, QT = XIgh)
                { "XIhh", Codec.FCC_XIhh },    //(compression=XAVC 150/300/360Mbps video+proxy Track 1920 wide, resolution = 1920, 16:9, QT = XIhh)

                // AVC-INTRA 4K 422 Long GOP
                { "ACIX", Codec.FCC_ACIX },    //(compression=AVC 4k 422, resolution = 3840, 16:9, QT = ACIX)
            };

        /// <summary>
        /// Codecs belong to a category that this maps those categories
        /// </summary>
        private static readonly Dictionary<Codec, CodecCategory> Categories =
            new Dictionary<Codec, CodecCategory>
            {
                { Codec.FCC_YUY2, CodecCategory.Yuy2 },    // YUV 4:2:2 uncompressed (VFW = native, qt = yuv 8 normal, qt_yuv10 = yuv 10 uncompressed)
                { Codec.FCC_CUVC, CodecCategory.Hq },    // Apple QuickTime YUV 8 (compression=HQ-I-SA, resolution = true)
                { Codec.FCC_CHQX, CodecCategory.Hqx },    // Apple QuickTime YUV 10 (compression=HQX_-I-SA, resolution = true)
                { Codec.FCC_apch, CodecCategory.ProRes422 },    // apch
                { Codec.FCC_apcn, CodecCategory.ProRes422 },    // apcn
                { Codec.FCC_apcs, CodecCategory.ProRes422 },    // apcs
                { Codec.FCC_apco, CodecCategory.ProRes422 },    // apco
                { Codec.FCC_ap4h, CodecCategory.ProRes4444 },    // ap4h
                { Codec.FCC_AHES, CodecCategory.H264 },    // AVC ('AHES' = QT, VFW = disabled)
                { Codec.FCC_AVdn, CodecCategory.Dnxhd },    // Advanced Video DNxHD family ('AVdn' = QT)
                { Codec.FCC_AVdh, CodecCategory.Dnxhr },    // Advanced Video DNxHR family ('AVdh' = QT)
                { Codec.FCC_ACI5, CodecCategory.AvcIntra50 },    // (compression=AVC-Intra 50 I Frame, resolution = 1080 single, 16:9, QT = ACI5, VFW = disabled)
                { Codec.FCC_aci5, CodecCategory.AvcIntra50 },    // (compression=AVC-Intra 50 I Frame, resolution = 1080 single, 4:3, QT = aci5, VFW = disabled)
                { Codec.FCC_AI5P, CodecCategory.AvcIntra50 },    // (compression=AVC-Intra 50 I Frame CBG, resolution = 1080 double, 16:9, QT = AI5p, VFW = disabled)
                { Codec.FCC_ai5p, CodecCategory.AvcIntra50 },    // (compression=AVC-Intra 50 I Frame CBG, resolution = 1080 double, 4:3, QT = ai5p, VFW = disabled)
                { Codec.FCC_acih, CodecCategory.AvcIntra100 },    // (compression=AVC-Intra 100 I Frame CBG, resolution = 1080 single, 4:3, QT = acih, VFW = disabled)
                { Codec.FCC_ACIH, CodecCategory.AvcIntra100 },    // (compression=AVC-Intra 100 I Frame CBG, resolution = 1080 single, 16:9, QT = ACIH, VFW = disabled)
                { Codec.FCC_aihp, CodecCategory.AvcIntra100 },    // (compression=AVC-Intra 100 I Frame CBG 422P RGB, resolution = 1080 RGB double 10-bit, 4:3, QT = aihp, VFW = disabled)
                { Codec.FCC_AIHP, CodecCategory.AvcIntra100 },    // (compression=AVC-Intra 100 I Frame CBG 422P RGB, resolution = 1080 RGB double 10-bit, 16:9, QT = AIHP, VFW = disabled)
                { Codec.FCC_CDVC, CodecCategory.DvDvcPro },    // (compression=DVCPRO HD I Frame (dvc6), resolution = 720 wide, 4:3, QT = CDVC, VFW = disabled)
                { Codec.FCC_CDVP, CodecCategory.DvDvcPro },    // (compression=DVCPRO HD I Frame (dvp6), resolution = 720 wide, 16:9, QT = CDVP, VFW = disabled)
                { Codec.FCC_CDV5, CodecCategory.DvDvcPro },    // (compression=DVCPRO HD I Frame (dvc5), resolution = 1080 single, 4:3, QT = CDV5, VFW = disabled)
                { Codec.FCC_cdvh, CodecCategory.DvDvcPro },    // (compression=DVCPRO HD I Frame (dvh6), resolution = 720 wide, 16:9, QT = CDVH, VFW = disabled)
                { Codec.FCC_CDVH, CodecCategory.DvDvcPro },    // (compression=DVCPRO HD I Frame (dvh5), resolution = 1080 single, 16:9, QT = CDVH, VFW = disabled)
                { Codec.FCC_CIX3, CodecCategory.Imx },    // (compression=IMX MPEG2 720p IMX30 I Frame, resolution = 1080 single, 16:9, QT = mx3p, VFW = disabled)
                { Codec.FCC_CIX4, CodecCategory.Imx },    // (compression=IMX MPEG2 1080i IMX40 I Frame, resolution = 1080 single, 16:9, QT = mx4p, VFW = disabled)
                { Codec.FCC_CIX5, CodecCategory.Imx },    // (compression=IMX MPEG2 1080i IMX50 I Frame, resolution = 1080 single, 16:9, QT = mx5p, VFW = disabled)
                { Codec.FCC_M2ES, CodecCategory.Mpeg2 },    // (compression=MPEG-2 Essence, resolution = 1080 single, 16:9)
                { Codec.FCC_ACI2, CodecCategory.AvcIntra200 },    //(compression=AVC-Intra 200 1080 CBG+, resolution = 1080 single, 16:9, QT = ACI2, VFW = disabled)
                { Codec.FCC_aci2, CodecCategory.AvcIntra200 },    //(compression=AVC-Intra 200 1080 CBG+, resolution = 1080 single, 4:3, QT = aci2, VFW = disabled)
                { Codec.FCC_ai2p, CodecCategory.AvcIntra200 },    //(compression=AVC-Intra 200 1080 CBG+ 422P RGB, resolution = 1080, RGB single 10-bit, 4:3)
                { Codec.FCC_AI2P, CodecCategory.AvcIntra200 },    //(compression=AVC-Intra 200 1080 CBG+ 422P RGB, resolution = 1080, RGB single 10-bit, 16:9)
                { Codec.FCC_PI2c, CodecCategory.AvcIntra4K422 },    //(compression=AVC-Intra 200 UHD CBG+, resolution = 2160 single, 16:9, QT = PI2c, VFW = disabled)
                { Codec.FCC_PI2d, CodecCategory.AvcIntra4K422 },    //(compression=AVC-Intra 200 UHD CBG+, resolution = 2160 single, 17:9, QT = PI2d, VFW = disabled)
                { Codec.FCC_PI2e, CodecCategory.AvcIntra4K422 },    //(compression=AVC-Intra 200 UHD CBG+, resolution = 2160 single, QT = PI2e, VFW = disabled)
                { Codec.FCC_PI2f, CodecCategory.AvcIntra4K422 },    //(compression=AVC-Intra 200 UHD CBG+, resolution = 2160 single, QT = PI2f, VFW = disabled)
                { Codec.FCC_PI2g, CodecCategory.AvcIntra4K422 },    //(compression=AVC-Intra 200 UHD CBG+ 422P RGB, resolution = 2160 single, 16:9, QT = PI2g, VFW = disabled)
                { Codec.FCC_PI2h, CodecCategory.AvcIntra4K422 },    //(compression=AVC-Intra 200 UHD CBG+ 422P RGB, resolution = 2160 single, QT = PI2h, VFW = disabled)
                { Codec.FCC_ACIX, CodecCategory.AvcIntra4K422 },    //(compression=AVC 4k 422, resolution = 3840, 16:9, QT = ACIX)
                { Codec.FCC_XIaL, CodecCategory.Xavc },    //(compression=XAVC-L 50Mbps video+proxy Track 720p Track, resolution = 1280, 16:9, QT = XIaL)
                { Codec.FCC_XIbL, CodecCategory.Xavc },    //(compression=XAVC-L 50Mbps video+proxy Track SD, resolution = 1920, 16:9, QT = XIbL)
                { Codec.FCC_XIcL, CodecCategory.Xavc },    //(compression=XAVC-L 50Mbps video+proxy Track 3840 wide, resolution = 3840, 16:9, QT = XIcL)
                { Codec.FCC_XIdL, CodecCategory.Xavc },    //(compression=XAVC-L 50Mbps video+proxy Track 1440 wide, resolution = 1440, 16:9, QT = XIdL)
                { Codec.FCC_XIeL, CodecCategory.Xavc },    //(compression=XAVC-L 50Mbps video+proxy Track 1920 wide, resolution = 1920, 16:9, QT = XIeL)
                { Codec.FCC_XIfL, CodecCategory.Xavc },    //(compression=XAVC-L 50Mbps video+proxy Track 848 wide, resolution = 848, 16:9, QT = XIfL)
                { Codec.FCC_XIgL, CodecCategory.Xavc },    //(compression=XAVC-L 50Mbps video+proxy Track 1280 wide, resolution = 1280, 16:9, QT = XIgL)
                { Codec.FCC_XIhL, CodecCategory.Xavc },    //(compression=XAVC-L 50Mbps video+proxy Track 1280 wide, resolution = 1280, 16:9, QT = XIhL)
                { Codec.FCC_XIaH, CodecCategory.Xavc },    //(compression=XAVC-L 100Mbps video+proxy Track 1280 wide, resolution = 1280, 16:9, QT = XIaH)
                { Codec.FCC_XIbH, CodecCategory.Xavc },    //(compression=XAVC-L 100Mbps video+proxy Track 1920 wide, resolution = 1920, 16:9, QT = XIbH)
                { Codec.FCC_XIcH, CodecCategory.Xavc },    //(compression=XAVC-L 100Mbps video+proxy Track 3840 wide, resolution = 3840, 16:9, QT = XIcH)
                { Codec.FCC_XIdH, CodecCategory.Xavc },    //(compression=XAVC-L 100Mbps video+proxy Track 1440 wide, resolution = 1440, 16:9, QT = XIdH)
                { Codec.FCC_XIeH, CodecCategory.Xavc },    //(compression=XAVC-L 100Mbps video+proxy Track 1920 wide, resolution = 1920, 16:9, QT = XIeH)
                { Codec.FCC_XIfH, CodecCategory.Xavc },    //(compression=XAVC-L 100Mbps video+proxy Track 848 wide, resolution = 848, 16:9, QT = XIfH)
                { Codec.FCC_XIgH, CodecCategory.Xavc },    //(compression=XAVC-L 100Mbps video+proxy Track 1280 wide, resolution = 1280, 16:9, QT = XIgH)
                { Codec.FCC_XIhH, CodecCategory.Xavc },    //(compression=XAVC-L 100Mbps video+proxy Track 1280 wide, resolution = 1280, 16:9, QT = XIhH)
                { Codec.FCC_XIcl, CodecCategory.Xavc },    //(compression=XAVC-L 150/300/360Mbps video+proxy Track 3840 wide, resolution = 3840, 16:9, QT = XIcl)
                { Codec.FCC_XIdl, CodecCategory.Xavc },    //(compression=XAVC-L 150/300/360Mbps video+proxy Track 1440 wide, resolution = 1440, 16:9, QT = XIdl)
                { Codec.FCC_XIel, CodecCategory.Xavc },    //(compression=XAVC-L 150/300/360Mbps video+proxy Track 1920 wide, resolution = 1920, 16:9, QT = XIel)
                { Codec.FCC_XIfl, CodecCategory.Xavc },    //(compression=XAVC-L 150/300/360Mbps video+proxy Track 848 wide, resolution = 848, 16:9, QT = XIfl)
                { Codec.FCC_XIgl, CodecCategory.Xavc },    //(compression=XAVC-L 150/300/360Mbps video+proxy Track 1280 wide, resolution = 1280, 16:9, QT = XIgl)
                { Codec.FCC_XIhl, CodecCategory.Xavc },    //(compression=XAVC-L 150/300/360Mbps video+proxy Track 1280 wide, resolution = 1280, 16:9, QT = XIhl)
                { Codec.FCC_XIch, CodecCategory.Xavc },    //(compression=XAVC 150/300/360Mbps video+proxy Track 3840 wide, resolution = 3840, 16:9, QT = XIch)
                { Codec.FCC_XIdh, CodecCategory.Xavc },    //(compression=XAVC 150/300/360Mbps video+proxy Track 1440 wide, resolution = 1440, 16:9, QT = XIdh)
                { Codec.FCC_XIeh, CodecCategory.Xavc },    //(compression=XAVC 150/300/360Mbps video+proxy Track 1920 wide, resolution = 1920, 16:9, QT = XIeh)
                { Codec.FCC_XIfh, CodecCategory.Xavc },    //(compression=XAVC 150/300/360Mbps video+proxy Track 848 wide, resolution = 848, 16:9, QT = XIfh)
                { Codec.FCC_XIgh, CodecCategory.Xavc },    //(compression=XAVC 150/300/360Mbps video+proxy Track 1280 wide, resolution = 1280, 16:9, QT = XIgh)
                { Codec.FCC_XIhh, CodecCategory.Xavc },    //(compression=XAVC 150/300/360Mbps video+proxy Track 1920 wide, resolution = 1920, 16:9, QT = XIhh)
            };

        /// <summary>
        /// To the codec.
        /// </summary>
        /// <param name="fcc">The FCC.</param>
        /// <returns></returns>
        public static Codec ToCodec(this string fcc)
        {
            // A null fcc makes ContainsKey throw ArgumentNullException. An empty or unlisted code
            // falls through to Unknown. Lookup is exact: "APCH" does not match "apch".
            if (Codecs.ContainsKey(fcc))
            {
                return Codecs[fcc];
            }

            // Unknown is the answer for any code not in the table, never an exception.
            return Codec.Unknown;
        }

        /// <summary>
        /// To the category.
        /// </summary>
        /// <param name="fcc">The FCC.</param>
        /// <returns></returns>
        public static CodecCategory ToCategory(this Codec fcc)
        {
            // Codec.Unknown, and any codec missing from Categories, ends at CodecCategory.Unknown.
            if (Categories.ContainsKey(fcc))
            {
                return Categories[fcc];
            }

            return CodecCategory.Unknown;
        }

        /// <summary>
        /// Determinds if this value is one of the specified values in the params
        /// </summary>
        /// <param name="self"></param>
        /// <param name="values"></param>
        /// <returns></returns>
        public static bool Any(this Codec self, params Codec[] values)
        {
            // Returns false when no values are passed, for example x.Any() with no arguments. An
            // explicit null array throws.
            return values.Any(x => x == self);
        }
    }
}
