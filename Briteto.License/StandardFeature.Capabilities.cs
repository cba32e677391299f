using System.Drawing;
using Third.Common.Application;

namespace Briteto.License
{
    using IConcreteInfo = Third.Common.Application.IConcreteInfo;

    public partial class StandardFeature
    {
        /// <summary>
        /// A clip may be played out (from the data drive: Playback, from another store:
        /// MultiStoreRead) only when the product has the Player feature and its codec family is
        /// one the product's features cover. Nothing else is granted.
        /// </summary>
        public CapabilityFlags GetCapabilities(IContent info, IConcreteInfo concreteInfo)
        {
            ProductFeatureIdentifier features = ProductSpecification.GetAccessor().Features;
            if (!info.HasVideo || !features.HasFlag(ProductFeatureIdentifier.Player))
            {
                return CapabilityFlags.None;
            }

            return HasCodecFeature(info.VideoCodec.ToCodec().ToCategory(), info.VideoFrameSize, features)
                ? CapabilityFlags.Playback | CapabilityFlags.MultiStoreRead
                : CapabilityFlags.None;
        }

        /// <summary>
        /// The formats the clip is in, read from its container and codec.
        /// </summary>
        public CompatibilityFlags GetCompatibilities(IContent info, IConcreteInfo concreteInfo)
        {
            CompatibilityFlags flags = CompatibilityFlags.None;
            switch (info.PlugInName)
            {
                case TrsPlugInName.Avi: flags |= CompatibilityFlags.Avi; break;
                case TrsPlugInName.Mxf: flags |= CompatibilityFlags.Mxf; break;
                case TrsPlugInName.Xdcam: flags |= CompatibilityFlags.Xdcam; break;
                case TrsPlugInName.XdcamEx: flags |= CompatibilityFlags.XdcamEx; break;
                case TrsPlugInName.P2: flags |= CompatibilityFlags.P2; break;
                case TrsPlugInName.Avchd: flags |= CompatibilityFlags.Avchd; break;
                case TrsPlugInName.Gf: flags |= CompatibilityFlags.Gf; break;
            }
            if (IsMovFile(info))
            {
                flags |= CompatibilityFlags.QuickTime;
            }

            if (!info.HasVideo)
            {
                return flags;
            }
            switch (info.VideoCodec.ToCodec().ToCategory())
            {
                case CodecCategory.Hq:
                    flags |= CompatibilityFlags.Hq;
                    break;
                case CodecCategory.Dnxhd:
                    flags |= CompatibilityFlags.Dnxhd;
                    break;
                case CodecCategory.Dnxhr:
                    flags |= CompatibilityFlags.Dnxhr;
                    break;
                case CodecCategory.Xavc:
                    // XAVC S is XAVC in an MP4 file.
                    flags |= IsMp4File(info) ? CompatibilityFlags.XavcS : CompatibilityFlags.Xavc;
                    break;
                case CodecCategory.ProRes422:
                case CodecCategory.ProRes4444:
                    if (info.VideoFrameSize.Height >= 2160)
                    {
                        flags |= CompatibilityFlags.ProRes4K;
                    }
                    break;
            }
            return flags;
        }

        /// <summary>
        /// Codec families that the product licenses by their own feature need it (or All Codecs);
        /// an unknown codec is never covered.
        /// </summary>
        private static bool HasCodecFeature(CodecCategory category, Size frameSize, ProductFeatureIdentifier features)
        {
            if (category == CodecCategory.Unknown)
            {
                return false;
            }
            if (features.HasFlag(ProductFeatureIdentifier.AvailableAllCodecs))
            {
                return true;
            }
            switch (category)
            {
                case CodecCategory.AvcIntra50:
                case CodecCategory.AvcIntra100:
                case CodecCategory.AvcIntra200:
                case CodecCategory.AvcIntra4K422:
                    return features.HasFlag(ProductFeatureIdentifier.Avc);
                case CodecCategory.H264:
                    return features.HasFlag(ProductFeatureIdentifier.H264);
                case CodecCategory.Dnxhr:
                    return features.HasFlag(ProductFeatureIdentifier.AvailableFormat_Dnxhr);
                case CodecCategory.Xavc:
                    return frameSize.Height < 2160 || features.HasFlag(ProductFeatureIdentifier.AvailableFormat_Xavc4KIntraAndLong422);
                default:
                    return true;
            }
        }
    }
}
