/*
 * Takes a snapshot of the per-format import transcode settings and maps a content item to a
 * TransferMode from it. Create builds an instance and calls Save, which copies each setting string
 * from Third.Config into the properties. Later changes to the configuration are not seen until
 * Save runs again. GetTransferMode(IContent) tests the content's compatibility flags in a fixed
 * order and takes the first branch that matches. The chosen setting string then goes through the
 * private overload to become a mode.
 */
using Briteto;

namespace Cytaria.Contents.Transfer
{
    internal class CurrentConfig
    {
        internal string Xdcam { get; private set; }
        internal string XdcamEx { get; private set; }
        internal string P2 { get; private set; }
        internal string Gf { get; private set; }
        internal string Avchd { get; private set; }
        internal string Mxf { get; private set; }
        internal string QuickTime { get; private set; }
        internal string Xavc { get; private set; }

        /// <summary>
        /// The match is exact and case-sensitive, so a value differing only in case or spacing
        /// counts as no match.
        /// </summary>
        private static bool IsTranscodeToHQ(string value) => value == "HQ";
        private static bool IsTranscodeToOP1a(string value) => value == "MXF(OP-1a)";
        private static bool IsTranscodeToMxfHqx(string value) => value == "MXF(HQX)";

        /// <summary>
        /// Any string that matches none of the three known values, including null, becomes Auto.
        /// </summary>
        private static TransferMode GetTransferMode(string key)
        {
            if (IsTranscodeToHQ(key))
            {
                return Transfer.TransferMode.AviHqx;
            }
            else if (IsTranscodeToOP1a(key))
            {
                return Transfer.TransferMode.MxfOp1a;
            }
            else if (IsTranscodeToMxfHqx(key))
            {
                return Transfer.TransferMode.MxfHqx;
            }
            return Transfer.TransferMode.Auto;
        }

        internal TransferMode GetTransferMode(IContent info)
        {
            // The content and product accessor produce a bit set of compatibility flags, which the
            // branches below test.
            var compatibilities = Third.Common.Application.Feature.Instance.GetCompatibilities(info, Third.Common.Application.ProductSpecification.GetAccessor());

            // Matches only when Xdcam is set and Mxf is not.
            if ((compatibilities & (Third.Common.Application.CompatibilityFlags.Xdcam | Third.Common.Application.CompatibilityFlags.Mxf)) == Third.Common.Application.CompatibilityFlags.Xdcam)
            {
                return GetTransferMode(Xdcam);
            }
            else if ((compatibilities & Third.Common.Application.CompatibilityFlags.XdcamEx) == Third.Common.Application.CompatibilityFlags.XdcamEx)
            {
                return GetTransferMode(XdcamEx);
            }
            else if ((compatibilities & Third.Common.Application.CompatibilityFlags.P2) != 0 &&
                     (compatibilities & Third.Common.Application.CompatibilityFlags.Mxf) == 0)
            {
                return GetTransferMode(P2);
            }
            else if ((compatibilities & Third.Common.Application.CompatibilityFlags.Avchd) == Third.Common.Application.CompatibilityFlags.Avchd)
            {
                return GetTransferMode(Avchd);
            }
            else if ((compatibilities & Third.Common.Application.CompatibilityFlags.Mxf) == Third.Common.Application.CompatibilityFlags.Mxf)
            {
                return GetTransferMode(Mxf);
            }
            else if ((compatibilities & (Third.Common.Application.CompatibilityFlags.QuickTime | Third.Common.Application.CompatibilityFlags.Xavc)) ==
                     Third.Common.Application.CompatibilityFlags.QuickTime)
            {
                return GetTransferMode(QuickTime);
            }
            else if ((compatibilities & (Third.Common.Application.CompatibilityFlags.Xavc | Third.Common.Application.CompatibilityFlags.Mxf)) == Third.Common.Application.CompatibilityFlags.Xavc)
            {
                return GetTransferMode(Xavc);
            }
            else if (info.PlugInName == TrsPlugInName.TwfParser)
            {
                return Transfer.TransferMode.Twf;
            }
            return Transfer.TransferMode.Auto;
        }

        /// <summary>
        /// Each call overwrites every stored value with the configuration read at that moment.
        /// </summary>
        internal void Save()
        {
            Xdcam = Third.Config.Transfer.Import.Xdcam.Transcode.Value;
            XdcamEx = Third.Config.Transfer.Import.XdcamEx.Transcode.Value;
            P2 = Third.Config.Transfer.Import.P2.Transcode.Value;
            Gf = Third.Config.Transfer.Import.GF.Transcode.Value;
            Avchd = Third.Config.Transfer.Import.AVCHD.Transcode.Value;
            Mxf = Third.Config.Transfer.Import.MXF.Transcode.Value;
            QuickTime = Third.Config.Transfer.Import.QuickTime.Transcode.Value;
            Xavc = Third.Config.Transfer.Import.Xavc.Transcode.Value;
        }

        /// <summary>
        /// Save runs before the instance is returned, so the properties are filled before any
        /// GetTransferMode call.
        /// </summary>
        internal static CurrentConfig Create()
        {
            var value = new CurrentConfig();
            value.Save();
            return value;
        }
    }
}
