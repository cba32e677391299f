using System;

namespace Third.Common.Application
{
    /// <summary>
    /// Product Feature Identifier (Flags)
    /// </summary>
    [Flags]
    public enum ProductFeatureIdentifier
    {
        /// <summary>
        /// Zero means no feature; as a flag it is contained in every value, so test it by equality,
        /// not HasFlag.
        /// </summary>
        [AliasAttribute("None")]
        Default                                 = 0,

        [AliasAttribute("3G-SDI (Input)")]
        Input_3GSdi                             = 1 << 0,

        [AliasAttribute("3G-SDI (Output)")]
        Output_3GSdi                            = 1 << 1,

        [AliasAttribute("Multi-Channel (Input)")]
        Input_MultiChannel                      = 1 << 2,

        [AliasAttribute("Multi-Channel (Output)")]
        Output_MultiChannel                     = 1 << 3,

        [AliasAttribute("4K Input/Output")]
        IoMode_4KInOut                          = 1 << 4,

        [AliasAttribute("4K 2 Outputs")]
        IoMode_4K2Out                           = 1 << 5,

        [AliasAttribute("HD/SD 2 in 1 out")]
        IoMode_2In1OutSdi                       = 1 << 6,

        [AliasAttribute("XAVC 4K Intra/XAVC QFHD Intra/XAVC QFHD Long422")]
        AvailableFormat_Xavc4KIntraAndLong422   = 1 << 7,

        [AliasAttribute("YUV 10bit")]
        YuvBitDepth_10                          = 1 << 8,

        [AliasAttribute("Avid DNxHR")]
        AvailableFormat_Dnxhr                   = 1 << 9,

        [AliasAttribute("4K 3 Outputs")]
        IoMode_4K3Out                           = 1 << 10,

        [AliasAttribute("4K Muti-Channel 3G-SDI (Inputs/Outputs)")]
        MultiChannel_4K3GSdi                    = 1 << 11,

        [AliasAttribute("All Codecs")]
        AvailableAllCodecs                      = 1 << 12,

        [AliasAttribute("Selected-Channel Monitor Output")]
        AvailableMonitorOutputForSelectedChannel = 1 << 13,

        /// <summary>
        /// Bits 14 and 15 are listed out of order: 4K 1 in 2 out uses bit 15, 4K 2 in 1 out bit 14.
        /// Numeric value, not position, decides the flag, so keep each value unique when adding
        /// entries.
        /// </summary>
        [AliasAttribute("4K 1 in 2 out")]
        IoMode_4K1In2Out                        = 1 << 15,

        [AliasAttribute("4K 2 in 1 out")]
        IoMode_4K2In1Out                        = 1 << 14,

        /// <summary>
        /// Bit 16 is the highest used; new features need a free bit below 31 while the enum stays
        /// int.
        /// </summary>
        [AliasAttribute("4K 3 in 0 out")]
        IoMode_4K3In0Out                        = 1 << 16
    }
}
