/*
 * Works out how many playout and record devices a piece of content may use, and which dynamic
 * capabilities it gets. Playout depends on the content's path, codec, frame size and rate, the
 * product feature flags and the configured I/O terminal. Record count depends only on product
 * features. The MOV and MP4 checks resolve the container differently for each plug-in.
 */
using System.IO;
using System.Drawing;
using Third.Common;
using Third.Common.Application;
using Third.Config;

namespace Briteto.License
{
    // Feature passes 035's IConcreteInfo; inside Briteto.License the bare name would bind to
    // Briteto.IConcreteInfo of the parent namespace.
    using IConcreteInfo = Third.Common.Application.IConcreteInfo;

    public partial class StandardFeature
    {
        private const uint DefaultPlayoutDeviceCount = 3;

        private const uint DefaultRecordDeviceCount = 3;

        public bool NoRestrictions => false;

        private bool HasDNxHDLicense(IConcreteInfo concreteInfo) => true;

        public uint GetPlayoutDeviceCount(IContent info, IConcreteInfo concreteInfo)
        {
            if (info.FilePath.IsFtpPath()) return 0;

            CapabilityFlags flags = GetCapabilities(info, concreteInfo);
            CompatibilityFlags compat = GetCompatibilities(info, concreteInfo);
            // Content under the data drive root needs Playback; content under any other root needs
            // MultiStoreRead.
            bool isDataDrive = Path.GetPathRoot(info.FilePath) == Static.DataDrive.Value;
            if (isDataDrive)
            {
                if (!flags.HasFlag(CapabilityFlags.Playback)) return 0;
            }
            else
            {
                if (!flags.HasFlag(CapabilityFlags.MultiStoreRead)) return 0;
            }

            CodecCategory category = info.VideoCodec.ToCodec().ToCategory();
            // Content is restricted when it is 1080 lines above 30 fps and either its codec is HQ
            // or ProRes422 without ProRes4KEx, or it is Hd10Pri or DNxHD.
            bool IsRestrictedContents()
            {
                bool IsRestrictedCodecHd()
                {
                    bool isHq = compat.HasFlag(CompatibilityFlags.Hq) || category == CodecCategory.ProRes422;
                    return isHq && !compat.HasFlag(CompatibilityFlags.ProRes4KEx);
                }
                bool IsRestrictedCodecUhd()
                {
                    bool isHd10Pri = compat.HasFlag(CompatibilityFlags.Hd10Pri) || category == CodecCategory.Dnxhd;
                    return isHd10Pri;
                }
                bool is1080 = info.VideoFrameSize.Height == 1080;
                bool is60fps = info.VideoFrameRate.AsDouble() > 30;
                return (IsRestrictedCodecHd() || IsRestrictedCodecUhd()) && is1080 && is60fps;
            }

            ProductSpecification spec = ProductSpecification.GetAccessor();
            uint count = spec.Features.HasFlag(ProductFeatureIdentifier.UhdSdi) ? DefaultPlayoutDeviceCount : 2;
            if (count > 0)
            {
                if (info.VideoFrameSize.Height >= 2160)
                {
                    // For 2160 lines and up, AvcIntra4K422 with DlutTraining keeps 3; otherwise
                    // AspectConvert gives 2, else 1. For example, a non-AvcIntra clip on a product
                    // with AspectConvert gets 2 before the terminal check.
                    count = spec.Features.HasFlag(ProductFeatureIdentifier.DlutTraining) &&
                            category == CodecCategory.AvcIntra4K422 ? DefaultPlayoutDeviceCount :
                            spec.Features.HasFlag(ProductFeatureIdentifier.AspectConvert) ? 2u : 1u;
                    IoTerminal terminal = General.IOMode.IOTerminal.TypeValue;
                    // Only these two terminals can keep more than one UHD device; every other
                    // terminal forces 1.
                    if (terminal == IoTerminal.MultiOutput || terminal == IoTerminal.UhdAndIpOutput)
                    {
                        // On these terminals the count drops to 1 unless the content has
                        // ProRes4KEx, or is AvcIntra4K422 without ProRes4K.
                        if ((category != CodecCategory.AvcIntra4K422 || compat.HasFlag(CompatibilityFlags.ProRes4K)) &&
                            !compat.HasFlag(CompatibilityFlags.ProRes4KEx))
                        {
                            count = 1;
                        }
                    }
                    else
                    {
                        count = 1;
                    }
                }
            }
            // Restriction needs exactly 1080 lines, so it never overlaps the 2160 branch and only
            // cuts the HD base count to 1. For example, 1080p at 59.94 fps DNxHD on a UhdSdi
            // product returns 1 instead of 3.
            return count > 0 && IsRestrictedContents() ? 1u : count;
        }

        public uint GetRecordDeviceCount(IContent info, IConcreteInfo concreteInfo)
        {
            ProductSpecification spec = ProductSpecification.GetAccessor();
            bool hasDualCapture = spec.Features.HasFlag(ProductFeatureIdentifier.DualCapture);
            // Ignores the content: DualCapture gives 3, otherwise 1.
            return hasDualCapture ? DefaultRecordDeviceCount : 1;
        }

        public DynamicCapabilityFlags GetDynamicCapabilities(IContent info, IConcreteInfo concreteInfo)
        {
            // HasDNxHDLicense returns true for every input, so this returns Emphasis for all
            // content.
            if (!HasDNxHDLicense(concreteInfo)) return DynamicCapabilityFlags.None;
            return DynamicCapabilityFlags.Emphasis;
        }

        /// <summary>
        /// Avid content is judged by its file extension, ignoring case, and a null extension gives
        /// false. MainConcept content is judged by an exact match of ContainerFormat to upper-case
        /// "MOV". Other plug-ins never count.
        /// </summary>
        private static bool IsMovFile(IContent info)
        {
            switch (info.PlugInName)
            {
                case TrsPlugInName.Avid:
                    {
                        string extension = Path.GetExtension(info.FilePath);
                        bool result = extension?.Equals(".MOV", System.StringComparison.InvariantCultureIgnoreCase) ?? false;
                        return result;
                    }
                case TrsPlugInName.MainConcept:
                    {
                        const string extension = "MOV";
                        return info.ContainerFormat == extension;
                    }
                default:
                    return false;
            }
        }

        /// <summary>
        /// Same rules as IsMovFile, with MP4 in place of MOV.
        /// </summary>
        private static bool IsMp4File(IContent info)
        {
            switch (info.PlugInName)
            {
                case TrsPlugInName.Avid:
                    {
                        string extension = Path.GetExtension(info.FilePath);
                        bool result = extension?.Equals(".MP4", System.StringComparison.InvariantCultureIgnoreCase) ?? false;
                        return result;
                    }
                case TrsPlugInName.MainConcept:
                    {
                        const string extension = "MP4";
                        return info.ContainerFormat == extension;
                    }
                default:
                    return false;
            }
        }
    }

#pragma warning disable IDE1006 // 命名スタイル
    public static class SizeExtensions
#pragma warning restore IDE1006 // 命名スタイル
    {
        /// <summary>
        /// True only when both dimensions match; for example, 3840x2160 matches (3840, 2160) but
        /// not (2160, 3840).
        /// </summary>
        public static bool IsEquals(this Size self, int width, int height) => self.Width == width && self.Height == height;
    }
}
