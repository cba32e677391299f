/*
 * Defines a 64-bit flags enum in which each member owns one bit, so a set of enabled product
 * features is stored as one long value and tested with bitwise operations. Each member also
 * carries an AliasAttribute string. The bits run from 0 to 40, no two members share a bit, and the
 * zero value means no feature is set.
 */
using System;

namespace Third.Common.Application
{
    /// <summary>
    /// Product Feature Identifier (Flags)
    /// </summary>
    [Flags]
    public enum ProductFeatureIdentifier : long
    {
        /// <summary>
        /// Zero sets no bit, so HasFlag(Default) is true for every value; to test for no features,
        /// compare the value with zero instead.
        /// </summary>
        [AliasAttribute("None")]
        Default                                 = 0,

        /// <summary>
        /// Members combine with |: Input_3GSdi | Output_3GSdi is 3, meaning both 3G-SDI directions
        /// are set.
        /// </summary>
        [AliasAttribute("3G-SDI (Input)")]
        Input_3GSdi                             = 1 << 0,

        [AliasAttribute("3G-SDI (Output)")]
        Output_3GSdi                            = 1 << 1,

        [AliasAttribute("Multi-Channel (Input)")]
        Input_MultiChannel                      = 1 << 2,

        [AliasAttribute("Multi-Channel (Output)")]
        Output_MultiChannel                     = 1 << 3,

        /// <summary>
        /// The IoMode_ members are separate bits as well, so nothing in the type stops two I/O
        /// modes being set at once.
        /// </summary>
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
        /// Declared ahead of bit 14, but the explicit values, not the declaration order, set each
        /// flag, so reordering members changes nothing.
        /// </summary>
        [AliasAttribute("4K 1 in 2 out")]
        IoMode_4K1In2Out                        = 1 << 15,

        [AliasAttribute("4K 2 in 1 out")]
        IoMode_4K2In1Out                        = 1 << 14,

        /// <summary>
        /// Bit 16 is the last of the I/O features; the enum is long so the features after it fit.
        /// </summary>
        [AliasAttribute("4K 3 in 0 out")]
        IoMode_4K3In0Out                        = 1 << 16,

        /// <summary>
        /// From here the shifts use 1L. An int shift goes wrong at bit 31 and above: 1 &lt;&lt; 31
        /// is negative and widens to a long with every high bit set, and 1 &lt;&lt; 32 wraps back
        /// to 1, clashing with Input_3GSdi.
        /// </summary>
        [AliasAttribute("HD-SDI Rec/Play")]
        HdSdiRecPlay                            = 1L << 17,

        [AliasAttribute("HD-SDI Rec")]
        HdSdiRec                                = 1L << 18,

        [AliasAttribute("HD-SDI Play")]
        HdSdiPlay                               = 1L << 19,

        [AliasAttribute("HD-SDI Play Formats")]
        HdSdiPlayFormat                         = 1L << 20,

        [AliasAttribute("Player")]
        Player                                  = 1L << 21,

        [AliasAttribute("Second Player")]
        SecondPlayer                            = 1L << 22,

        [AliasAttribute("Dual Player 1")]
        DualPlayer1                             = 1L << 23,

        [AliasAttribute("Dual Player 2")]
        DualPlayer2                             = 1L << 24,

        [AliasAttribute("Dual Player 3")]
        DualPlayer3                             = 1L << 25,

        [AliasAttribute("Dual View 2")]
        DualView2                               = 1L << 26,

        [AliasAttribute("AVC")]
        Avc                                     = 1L << 27,

        [AliasAttribute("H.264")]
        H264                                    = 1L << 28,

        [AliasAttribute("UHD-SDI")]
        UhdSdi                                  = 1L << 29,

        [AliasAttribute("DLUT Training")]
        DlutTraining                            = 1L << 30,

        [AliasAttribute("Aspect Convert")]
        AspectConvert                           = 1L << 31,

        /// <summary>
        /// First bit beyond the 32 an int holds. Values that include it need long storage, and
        /// casting such a value to int drops it.
        /// </summary>
        [AliasAttribute("Dual Capture")]
        DualCapture                             = 1L << 32,

        [AliasAttribute("Solo 2ch")]
        Solo_2Ch                                = 1L << 33,

        [AliasAttribute("Plus 2ch")]
        Plus_2Ch                                = 1L << 34,

        [AliasAttribute("Solo 1ch")]
        Solo_1Ch                                = 1L << 35,
        // Members of another version that 021 names; neither the licence nor the hardware reports them here.
        [AliasAttribute("RecordingVideoHqx")]
        RecordingVideoHqx = 1L << 36,
        [AliasAttribute("ExtendUtraEDSA")]
        ExtendUtraEDSA = 1L << 37,
        [AliasAttribute("ExtendEDSA")]
        ExtendEDSA = 1L << 38,
        [AliasAttribute("Functionality16BitOutput")]
        Functionality16BitOutput = 1L << 39,
        /// <summary>
        /// Bit 40 is the highest used. New members can take bits 41 to 62 with 1L shifts, since bit
        /// 63 is the sign bit of long.
        /// </summary>
        [AliasAttribute("IpIoModule")]
        IpIoModule = 1L << 40,
    }
}
