/*
 * Turns stored configuration values into domain objects and maps enum values and output names onto
 * configuration sections. The parsing helpers return null or an empty array when a value does not
 * parse, instead of throwing. Most lookup methods work in two steps. A switch on IoTerminal picks
 * that terminal's section under IOMode and calls GetAccessor on it. A second switch on a
 * ChannelType or a monitor output name then reads one child member from that accessor. A null from
 * the first step ends the lookup before any member is read. Results are dynamic, and no state is
 * kept between calls.
 */
using Cytaria.Config;
using System;
using System.Collections.Generic;
using System.Linq;
using Third.Config;
using IOMode = Third.Config.General.IOMode;
using HQXParameter = Third.Config.Static.HQXParameter;
using Avi = Third.Config.Transfer.Export.Avi;

namespace Third.Common.Application
{
    /// <summary>
    /// IConfigItem的擴充類別
    /// </summary>
    public static class ConfigAccessorExtensions
    {
        #region Public Methods

        /// <summary>
        /// 將配置檔的Accessor轉換成AudioProfile物件
        /// </summary>
        /// <param name="accessor">IConfigItem 配置檔的Accessor</param>
        /// <returns>AudioProfile 物件</returns>
        public static AudioProfile ToAudioProfile(this Third.Config.Accessor<Third.Config.R1.Compression.HQX.Audio.Format, Third.Config.RecordAudioFormat> accessor)
        {
            // This is only the out target for TryParse. Its value is read only when TryParse
            // returns true, so whatever it holds after a failed parse never reaches the caller.
            AudioProfile result;
            // A value that does not parse gives null, not an exception, so callers must check the
            // result for null.
            return AudioProfile.TryParse(accessor.Value, out result) ? result : (AudioProfile)null;
        }

        /// <summary>
        /// 將配置檔的Accessor轉換成VideoProfile物件
        /// </summary>
        /// <param name="accessor">IConfigItem 配置檔的Accessor</param>
        /// <returns>VideoProfile 物件</returns>
        public static VideoProfile ToVideoProfile(this Third.Config.Accessor<Third.Config.R1.Video.InputFormat> accessor)
        {
            // The parser can yield several profiles for one stored value. Only the first is used.
            IEnumerable<VideoProfile> result;

            // 嘗試影像配置檔轉換
            if (!VideoProfile.TryParse(accessor.Value, out result))
            {
                // 回傳空值
                return null;
            }
            // 回傳成功轉換影像配置檔
            return result.First();
        }

        /// <summary>
        /// 將IConfigItem的值轉換成uint陣列
        /// </summary>
        /// <param name="item">IConfigItem</param>
        /// <param name="separator">ID間隔符號</param>
        /// <returns>uint陣列，若失敗則回傳空陣列</returns>
        public static uint[] ToUIntArray(this IConfigItem item, char separator)
        {
            // 判斷配置值不為空
            if (!string.IsNullOrEmpty(item.Value))
            {
                // 配置值轉換成uint陣列
                return ToUIntArray(item.Value, separator);
            }
            // 回傳空陣列
            return new List<uint>().ToArray();
        }

        /// <summary>
        /// 將IConfigItem的值轉換成uint陣列
        /// </summary>
        /// <param name="value">配置值</param>
        /// <param name="separator">值間隔符號</param>
        /// <returns>uint陣列，若失敗則回傳空陣列</returns>
        public static uint[] ToUIntArray(this string value, char separator)
        {
            // 準備回傳用的uunt陣列
            var result = new List<uint>();

            // 判斷配置值不為空
            if (string.IsNullOrEmpty(value))
            {
                // 回傳陣列
                return result.ToArray();
            }

            // 使用間格符號來分割uint值
            foreach (var it in value.Split(separator)) // 1,2,3,4
            {
                // This receives each parsed token. The plain uint.TryParse overload uses
                // NumberStyles.Integer, so surrounding spaces are allowed and "1, 2" gives {1, 2}.
                // Empty tokens fail, so "1,,2" and a trailing separator such as "1,2," both give
                // an empty array.
                uint id;
                // A single bad token discards the whole list. "1,2,x" gives an empty array, not
                // {1, 2}. Negative numbers such as "-1" and values above uint.MaxValue also fail.
                // Callers cannot tell a malformed value from an empty one.
                if (!uint.TryParse(it, out id))
                {
                    // 若分割出來的值無法轉為uint，視為錯誤
                    return new List<uint>().ToArray();
                }
                // Order and duplicates are kept as written. "3,1,3" gives {3, 1, 3}.
                result.Add(id);
            }

            // 成功，回傳陣列
            return result.ToArray();
        }

        /// <summary>
        /// 有指定的Profile
        /// </summary>
        /// <param name="bitrateClass">Class，例:Class20</param>
        /// <param name="profile">Profile，例:16</param>
        /// <returns>存在回傳true，不存返回傳false</returns>
        public static bool HasProfile(this BitrateClass bitrateClass, string profile)
        {
            // A profile counts as present only when its entry exists and its value is non-empty. A
            // key that is declared but blank is treated as missing.
            var item = HQXParameter.GetItem(bitrateClass, profile);
            // GetItem looks up the entry by bitrate class and profile key. Null here means the
            // class has no entry under that key.
            if (item == null)
            {
                // A missing entry is reported as false rather than as an error, so callers can
                // probe any key.
                return false;
            }
            // This second check catches an entry that exists but holds null or an empty string.
            if (string.IsNullOrEmpty(item.Value))
            {
                // Blank values are reported as absent, so an empty setting cannot be mistaken for
                // a usable profile.
                return false;
            }
            // This is reached only when the entry exists and its value has at least one character.
            return true;
        }

        /// <summary>
        /// 將Aleph Recoder的輸出格式轉為對應的IConfigAccessor
        /// </summary>
        /// <param name="format">ConvertVideoFormat</param>
        /// <returns>IConfigAccessor</returns>
        public static dynamic GetConfigAccessor(this Third.Config.ConvertVideoFormat format)
        {
            // Every listed case assigns this and breaks. The default case returns null directly
            // instead of going through this variable.
            dynamic result = null;
            // The result is dynamic, so members read from it are resolved only at run time. A name
            // mismatch surfaces there, not at compile time.
            switch (format)
            {
                // Each export format maps to the member of the same name on the Avi accessor. A
                // new ConvertVideoFormat value needs its own case here, or it falls to the
                // default.
                case Third.Config.ConvertVideoFormat.MxfXdcamHd422:
                    // For example, MxfXdcamHd422 reads Avi.GetAccessor() and returns its
                    // MXF_XDCAM_HD422_ member. Each call to this method fetches the Avi accessor
                    // once, in whichever case matches.
                    result = Avi.GetAccessor().MXF_XDCAM_HD422_;
                    break;
                case Third.Config.ConvertVideoFormat.MxfXdcamHd:
                    result = Avi.GetAccessor().MXF_XDCAM_HD_;
                    break;
                case Third.Config.ConvertVideoFormat.MxfXdcamImx:
                    result = Avi.GetAccessor().MXF_XDCAM_IMX_;
                    break;
                case Third.Config.ConvertVideoFormat.MxfXdcamDv:
                    result = Avi.GetAccessor().MXF_XDCAM_DV_;
                    break;
                // The DNxHD cases map one bitrate each: 220x, 220, 145, 100 and 36. The MOV cases
                // below mirror them with the MOV_ prefix.
                case Third.Config.ConvertVideoFormat.MxfDnxhd220x:
                    result = Avi.GetAccessor().MXF_DNxHD_220x_;
                    break;
                case Third.Config.ConvertVideoFormat.MxfDnxhd220:
                    result = Avi.GetAccessor().MXF_DNxHD_220_;
                    break;
                case Third.Config.ConvertVideoFormat.MxfDnxhd145:
                    result = Avi.GetAccessor().MXF_DNxHD_145_;
                    break;
                case Third.Config.ConvertVideoFormat.MxfDnxhd100:
                    result = Avi.GetAccessor().MXF_DNxHD_100_;
                    break;
                case Third.Config.ConvertVideoFormat.MxfDnxhd36:
                    result = Avi.GetAccessor().MXF_DNxHD_36_;
                    break;
                // The DNxHR HQ, SQ and LB variants exist in both MXF and MOV forms, each with its
                // own member.
                case Third.Config.ConvertVideoFormat.MxfDnxhrHq:
                    result = Avi.GetAccessor().MXF_DNxHR_HQ_;
                    break;
                case Third.Config.ConvertVideoFormat.MxfDnxhrSq:
                    result = Avi.GetAccessor().MXF_DNxHR_SQ_;
                    break;
                case Third.Config.ConvertVideoFormat.MxfDnxhrLb:
                    result = Avi.GetAccessor().MXF_DNxHR_LB_;
                    break;
                // These MOV cases read different members from the MXF ones above, so MovDnxhd145
                // and MxfDnxhd145 return separate sections.
                case Third.Config.ConvertVideoFormat.MovDnxhd220x:
                    result = Avi.GetAccessor().MOV_DNxHD_220x_;
                    break;
                case Third.Config.ConvertVideoFormat.MovDnxhd220:
                    result = Avi.GetAccessor().MOV_DNxHD_220_;
                    break;
                case Third.Config.ConvertVideoFormat.MovDnxhd145:
                    result = Avi.GetAccessor().MOV_DNxHD_145_;
                    break;
                case Third.Config.ConvertVideoFormat.MovDnxhd100:
                    result = Avi.GetAccessor().MOV_DNxHD_100_;
                    break;
                case Third.Config.ConvertVideoFormat.MovDnxhd36:
                    result = Avi.GetAccessor().MOV_DNxHD_36_;
                    break;
                case Third.Config.ConvertVideoFormat.MovDnxhrHq:
                    result = Avi.GetAccessor().MOV_DNxHR_HQ_;
                    break;
                case Third.Config.ConvertVideoFormat.MovDnxhrSq:
                    result = Avi.GetAccessor().MOV_DNxHR_SQ_;
                    break;
                case Third.Config.ConvertVideoFormat.MovDnxhrLb:
                    result = Avi.GetAccessor().MOV_DNxHR_LB_;
                    break;
                // In the XAVC Intra cases, an enum name ending in C maps to a member ending in
                // CBG_, and one ending in V maps to a member ending in VBR_. For example,
                // MxfXavcI4K300V gives MXF_XAVC_4K_Intra_Class300_VBR_.
                case Third.Config.ConvertVideoFormat.MxfXavcI4K480C:
                    result = Avi.GetAccessor().MXF_XAVC_4K_Intra_Class480_CBG_;
                    break;
                case Third.Config.ConvertVideoFormat.MxfXavcI4K480V:
                    result = Avi.GetAccessor().MXF_XAVC_4K_Intra_Class480_VBR_;
                    break;
                case Third.Config.ConvertVideoFormat.MxfXavcI4K300C:
                    result = Avi.GetAccessor().MXF_XAVC_4K_Intra_Class300_CBG_;
                    break;
                case Third.Config.ConvertVideoFormat.MxfXavcI4K300V:
                    result = Avi.GetAccessor().MXF_XAVC_4K_Intra_Class300_VBR_;
                    break;
                // The Qfhd Intra cases follow the same C/V pattern as the 4K ones, with QFHD in
                // the member name.
                case Third.Config.ConvertVideoFormat.MxfXavcIQfhd480C:
                    result = Avi.GetAccessor().MXF_XAVC_QFHD_Intra_Class480_CBG_;
                    break;
                case Third.Config.ConvertVideoFormat.MxfXavcIQfhd480V:
                    result = Avi.GetAccessor().MXF_XAVC_QFHD_Intra_Class480_VBR_;
                    break;
                case Third.Config.ConvertVideoFormat.MxfXavcIQfhd300C:
                    result = Avi.GetAccessor().MXF_XAVC_QFHD_Intra_Class300_CBG_;
                    break;
                case Third.Config.ConvertVideoFormat.MxfXavcIQfhd300V:
                    result = Avi.GetAccessor().MXF_XAVC_QFHD_Intra_Class300_VBR_;
                    break;
                // Enum names with L422 map to Long422 members, and those with only L map to Long
                // members. So MxfXavcLQfhd100 gives MXF_XAVC_QFHD_Long_100_, not the Long422 one.
                case Third.Config.ConvertVideoFormat.MxfXavcL422Qfhd200:
                    result = Avi.GetAccessor().MXF_XAVC_QFHD_Long422_200_;
                    break;
                case Third.Config.ConvertVideoFormat.MxfXavcL422Qfhd140:
                    result = Avi.GetAccessor().MXF_XAVC_QFHD_Long422_140_;
                    break;
                case Third.Config.ConvertVideoFormat.MxfXavcL422Qfhd100:
                    result = Avi.GetAccessor().MXF_XAVC_QFHD_Long422_100_;
                    break;
                case Third.Config.ConvertVideoFormat.MxfXavcLQfhd150:
                    result = Avi.GetAccessor().MXF_XAVC_QFHD_Long_150_;
                    break;
                case Third.Config.ConvertVideoFormat.MxfXavcLQfhd100:
                    result = Avi.GetAccessor().MXF_XAVC_QFHD_Long_100_;
                    break;
                case Third.Config.ConvertVideoFormat.MxfXavcLQfhd60:
                    result = Avi.GetAccessor().MXF_XAVC_QFHD_Long_60_;
                    break;
                // The HD Intra cases have no C/V split. Class100 and Class50 each map to a single
                // member.
                case Third.Config.ConvertVideoFormat.MxfXavcIHd100:
                    result = Avi.GetAccessor().MXF_XAVC_HD_Intra_Class100_;
                    break;
                case Third.Config.ConvertVideoFormat.MxfXavcIHd50:
                    result = Avi.GetAccessor().MXF_XAVC_HD_Intra_Class50_;
                    break;
                case Third.Config.ConvertVideoFormat.MxfXavcL422Hd50:
                    result = Avi.GetAccessor().MXF_XAVC_HD_Long422_50_;
                    break;
                case Third.Config.ConvertVideoFormat.MxfXavcL422Hd35:
                    result = Avi.GetAccessor().MXF_XAVC_HD_Long422_35_;
                    break;
                case Third.Config.ConvertVideoFormat.MxfXavcL422Hd25:
                    result = Avi.GetAccessor().MXF_XAVC_HD_Long422_25_;
                    break;
                // ProRes has four variants (HQ, standard, LT and Proxy) in MXF form here, and
                // again in MOV form below.
                case Third.Config.ConvertVideoFormat.MxfProRes422Hq:
                    result = Avi.GetAccessor().MXF_Apple_ProRes_422_HQ_;
                    break;
                case Third.Config.ConvertVideoFormat.MxfProRes422:
                    result = Avi.GetAccessor().MXF_Apple_ProRes_422_;
                    break;
                case Third.Config.ConvertVideoFormat.MxfProRes422Lt:
                    result = Avi.GetAccessor().MXF_Apple_ProRes_422_LT_;
                    break;
                case Third.Config.ConvertVideoFormat.MxfProRes422Proxy:
                    result = Avi.GetAccessor().MXF_Apple_ProRes_422_Proxy_;
                    break;
                case Third.Config.ConvertVideoFormat.MovProRes422Hq:
                    result = Avi.GetAccessor().MOV_Apple_ProRes_422_HQ_;
                    break;
                case Third.Config.ConvertVideoFormat.MovProRes422:
                    result = Avi.GetAccessor().MOV_Apple_ProRes_422_;
                    break;
                case Third.Config.ConvertVideoFormat.MovProRes422Lt:
                    result = Avi.GetAccessor().MOV_Apple_ProRes_422_LT_;
                    break;
                case Third.Config.ConvertVideoFormat.MovProRes422Proxy:
                    result = Avi.GetAccessor().MOV_Apple_ProRes_422_Proxy_;
                    break;
                // HQX has only an MXF form.
                case Third.Config.ConvertVideoFormat.MxfHqx:
                    result = Avi.GetAccessor().MXF_HQX_;
                    break;
                // Formats without a case give null, so callers must handle a missing section.
                default:
                    // This covers any enum value without a case above, so reading members from the
                    // result without a null check fails at run time.
                    return null;
            }
            // The result holds whichever section the matched case assigned.
            return result;
        }

        /// <summary>
        /// 將配置檔縮放方式的列舉轉換為Common的縮放方式的列舉
        /// </summary>
        /// <param name="value"><see cref="Third.Config.ScalingMethod"/></param>
        /// <returns><see cref="Third.Common.VideoScalingMethod"/></returns>
        public static VideoScalingMethod ToVideoScalingMethod(this Third.Config.ScalingMethod value)
        {
            // Only Discard and Shrink are mapped explicitly. Every other value, including ones
            // added later, becomes Default.
            switch (value)
            {
                // Crop maps to Cropping.
                case Third.Config.ScalingMethod.Crop:
                    return VideoScalingMethod.Cropping;
                // Stretch maps to Fit.
                case Third.Config.ScalingMethod.Stretch:
                    return VideoScalingMethod.Fit;
                // Every other value maps to Bars, including values added to ScalingMethod later. A
                // new value therefore shows bars unless a case is added here.
                default:
                    return VideoScalingMethod.Bars;
            }
        }

        /// <summary>
        /// 將IoTerminal的值轉為對應的IConfigAccessor
        /// </summary>
        /// <param name="ioTerminal">IoTerminal</param>
        /// <returns>IConfigAccessor or null</returns>
        public static dynamic GetConfigAccessor(this IoTerminal ioTerminal)
        {
            // The result stays null when no case matches, and the method returns it unchanged.
            dynamic result = null;
            // There is no default branch. An unlisted IoTerminal leaves the result null instead of
            // throwing.
            switch (ioTerminal)
            {
                // The nine QL terminals each map to the IOMode section of the same name. The same
                // list of thirteen terminals is repeated in each terminal lookup below, so a new
                // terminal needs a case in every one of them.
                case IoTerminal.IoTerminal_1in0outQL:
                    result = IOMode.IoTerminal_1in0outQL.GetAccessor();
                    break;
                case IoTerminal.IoTerminal_0in1outQL:
                    result = IOMode.IoTerminal_0in1outQL.GetAccessor();
                    break;
                case IoTerminal.IoTerminal_1in1outQL:
                    result = IOMode.IoTerminal_1in1outQL.GetAccessor();
                    break;
                case IoTerminal.IoTerminal_0in2outQL:
                    result = IOMode.IoTerminal_0in2outQL.GetAccessor();
                    break;
                case IoTerminal.IoTerminal_0in2outQL_Alpha:
                    result = IOMode.IoTerminal_0in2outQL_Alpha.GetAccessor();
                    break;
                case IoTerminal.IoTerminal_0in3outQL:
                    result = IOMode.IoTerminal_0in3outQL.GetAccessor();
                    break;
                case IoTerminal.IoTerminal_1in2outQL:
                    result = IOMode.IoTerminal_1in2outQL.GetAccessor();
                    break;
                case IoTerminal.IoTerminal_2in1outQL:
                    result = IOMode.IoTerminal_2in1outQL.GetAccessor();
                    break;
                case IoTerminal.IoTerminal_3in0outQL:
                    result = IOMode.IoTerminal_3in0outQL.GetAccessor();
                    break;

                // SDI
                case IoTerminal.IoTerminal_1in2outSDI:
                    // Only these four SDI terminals have sections. Any other SDI layout falls
                    // through and returns null.
                    result = IOMode.IoTerminal_1in2outSDI.GetAccessor();
                    break;
                case IoTerminal.IoTerminal_0in3outSDI:
                    result = IOMode.IoTerminal_0in3outSDI.GetAccessor();
                    break;
                case IoTerminal.IoTerminal_2in1outSDI:
                    result = IOMode.IoTerminal_2in1outSDI.GetAccessor();
                    break;
                case IoTerminal.IoTerminal_3in0outSDI:
                    result = IOMode.IoTerminal_3in0outSDI.GetAccessor();
                    break;
            }
            // This returns the terminal's root section, not a child such as OsdParameter. Callers
            // that need a sub-section use the dedicated methods below.
            return result;
        }

        /// <summary>
        /// 取得OSD配置檔值
        /// </summary>
        /// <param name="ioTerminal">IoTerminal</param>
        /// <param name="channel">ChannelType</param>
        /// <returns>IConfigAccessor or null</returns>
        public static dynamic GetConfigOsdParameterAccessor(this IoTerminal ioTerminal, ChannelType channel)
        {
            // This uses the same terminal-to-section mapping as GetConfigAccessor, but it descends
            // into OsdParameter.
            dynamic ioTerminalAccessor = null;
            // This is the same terminal list as above, but each case reads the OsdParameter child
            // before calling GetAccessor. So the result already sits one level below the terminal
            // section.
            switch (ioTerminal)
            {
                case IoTerminal.IoTerminal_1in0outQL:
                    ioTerminalAccessor = IOMode.IoTerminal_1in0outQL.OsdParameter.GetAccessor();
                    break;
                case IoTerminal.IoTerminal_0in1outQL:
                    ioTerminalAccessor = IOMode.IoTerminal_0in1outQL.OsdParameter.GetAccessor();
                    break;
                case IoTerminal.IoTerminal_1in1outQL:
                    ioTerminalAccessor = IOMode.IoTerminal_1in1outQL.OsdParameter.GetAccessor();
                    break;
                case IoTerminal.IoTerminal_0in2outQL:
                    ioTerminalAccessor = IOMode.IoTerminal_0in2outQL.OsdParameter.GetAccessor();
                    break;
                case IoTerminal.IoTerminal_0in2outQL_Alpha:
                    ioTerminalAccessor = IOMode.IoTerminal_0in2outQL_Alpha.OsdParameter.GetAccessor();
                    break;
                case IoTerminal.IoTerminal_0in3outQL:
                    ioTerminalAccessor = IOMode.IoTerminal_0in3outQL.OsdParameter.GetAccessor();
                    break;
                case IoTerminal.IoTerminal_1in2outQL:
                    ioTerminalAccessor = IOMode.IoTerminal_1in2outQL.OsdParameter.GetAccessor();
                    break;
                case IoTerminal.IoTerminal_2in1outQL:
                    ioTerminalAccessor = IOMode.IoTerminal_2in1outQL.OsdParameter.GetAccessor();
                    break;
                case IoTerminal.IoTerminal_3in0outQL:
                    ioTerminalAccessor = IOMode.IoTerminal_3in0outQL.OsdParameter.GetAccessor();
                    break;

                // SDI
                case IoTerminal.IoTerminal_1in2outSDI:
                    ioTerminalAccessor = IOMode.IoTerminal_1in2outSDI.OsdParameter.GetAccessor();
                    break;
                case IoTerminal.IoTerminal_0in3outSDI:
                    ioTerminalAccessor = IOMode.IoTerminal_0in3outSDI.OsdParameter.GetAccessor();
                    break;
                case IoTerminal.IoTerminal_2in1outSDI:
                    ioTerminalAccessor = IOMode.IoTerminal_2in1outSDI.OsdParameter.GetAccessor();
                    break;
                case IoTerminal.IoTerminal_3in0outSDI:
                    ioTerminalAccessor = IOMode.IoTerminal_3in0outSDI.OsdParameter.GetAccessor();
                    break;
            }

            // An unmapped terminal returns null before the channel is looked at, so an invalid
            // channel does not throw in that case.
            if (ioTerminalAccessor == null)
            {
                // Returning here is needed. Reading R1 or any other member from a null dynamic
                // value would throw a run-time binder error instead of giving null.
                return null;
            }

            // The channel picks one per-channel OSD child. For example, IoTerminal_1in1outQL with
            // P2 gives the P2 member of that terminal's OsdParameter.
            switch (channel)
            {
                // None is a valid "no channel" value and gives null. Only values outside the
                // listed ones throw.
                case ChannelType.None:
                    // Returning null for None keeps "no channel" distinct from an unknown value,
                    // which throws below.
                    return null;
                // The recorder channels R1 to R3 each have their own OSD section.
                case ChannelType.R1:
                    return ioTerminalAccessor.R1;
                case ChannelType.R2:
                    return ioTerminalAccessor.R2;
                case ChannelType.R3:
                    return ioTerminalAccessor.R3;
                // The player channels P1 to P3 are read the same way as the recorder channels.
                case ChannelType.P1:
                    return ioTerminalAccessor.P1;
                case ChannelType.P2:
                    return ioTerminalAccessor.P2;
                case ChannelType.P3:
                    return ioTerminalAccessor.P3;
                default:
                    // This throws for any other value, including ChannelType.SelectedChannel,
                    // which GetConfigChannelParameterAccessor handles as null.
                    throw new ArgumentOutOfRangeException("channel", channel, null);
            }
        }

        /// <summary>
        /// 取得輸出視窗配置檔值
        /// </summary>
        /// <param name="ioTerminal">IoTerminal</param>
        /// <returns>IConfigAccessor or null</returns>
        public static dynamic GetConfigMonitorOutputParameterAccessor(this IoTerminal ioTerminal)
        {
            // An unlisted terminal returns null here, which the string overload relies on.
            dynamic ioTerminalAccessor = null;
            // The same terminal list as in GetConfigAccessor, but each case reads the
            // MonitorOutputParameter child. The method returns that section without choosing an
            // output.
            switch (ioTerminal)
            {
                case IoTerminal.IoTerminal_1in0outQL:
                    ioTerminalAccessor = IOMode.IoTerminal_1in0outQL.MonitorOutputParameter.GetAccessor();
                    break;
                case IoTerminal.IoTerminal_0in1outQL:
                    ioTerminalAccessor = IOMode.IoTerminal_0in1outQL.MonitorOutputParameter.GetAccessor();
                    break;
                case IoTerminal.IoTerminal_1in1outQL:
                    ioTerminalAccessor = IOMode.IoTerminal_1in1outQL.MonitorOutputParameter.GetAccessor();
                    break;
                case IoTerminal.IoTerminal_0in2outQL:
                    ioTerminalAccessor = IOMode.IoTerminal_0in2outQL.MonitorOutputParameter.GetAccessor();
                    break;
                case IoTerminal.IoTerminal_0in2outQL_Alpha:
                    ioTerminalAccessor = IOMode.IoTerminal_0in2outQL_Alpha.MonitorOutputParameter.GetAccessor();
                    break;
                case IoTerminal.IoTerminal_0in3outQL:
                    ioTerminalAccessor = IOMode.IoTerminal_0in3outQL.MonitorOutputParameter.GetAccessor();
                    break;
                case IoTerminal.IoTerminal_1in2outQL:
                    ioTerminalAccessor = IOMode.IoTerminal_1in2outQL.MonitorOutputParameter.GetAccessor();
                    break;
                case IoTerminal.IoTerminal_2in1outQL:
                    ioTerminalAccessor = IOMode.IoTerminal_2in1outQL.MonitorOutputParameter.GetAccessor();
                    break;
                case IoTerminal.IoTerminal_3in0outQL:
                    ioTerminalAccessor = IOMode.IoTerminal_3in0outQL.MonitorOutputParameter.GetAccessor();
                    break;

                // SDI
                case IoTerminal.IoTerminal_1in2outSDI:
                    ioTerminalAccessor = IOMode.IoTerminal_1in2outSDI.MonitorOutputParameter.GetAccessor();
                    break;
                case IoTerminal.IoTerminal_0in3outSDI:
                    ioTerminalAccessor = IOMode.IoTerminal_0in3outSDI.MonitorOutputParameter.GetAccessor();
                    break;
                case IoTerminal.IoTerminal_2in1outSDI:
                    ioTerminalAccessor = IOMode.IoTerminal_2in1outSDI.MonitorOutputParameter.GetAccessor();
                    break;
                case IoTerminal.IoTerminal_3in0outSDI:
                    ioTerminalAccessor = IOMode.IoTerminal_3in0outSDI.MonitorOutputParameter.GetAccessor();
                    break;
            }

            // This may be null, and the string overload checks for that before reading M1 to M8.
            return ioTerminalAccessor;
        }

        /// <summary>
        /// 取得輸出視窗配置檔值
        /// </summary>
        /// <param name="ioTerminal">IoTerminal</param>
        /// <param name="monitorOutputChannel">monitorOutputChannel</param>
        /// <returns>IConfigAccessor or null</returns>
        public static dynamic GetConfigMonitorOutputParameterAccessor(this IoTerminal ioTerminal,
            string monitorOutputChannel)
        {
            // This reuses the terminal lookup, so both overloads stay consistent when a terminal
            // is added.
            dynamic monitorOutputParameterAccessor = ioTerminal.GetConfigMonitorOutputParameterAccessor();

            // This guard stops the member reads below from running on null, which would throw at
            // run time.
            if (monitorOutputParameterAccessor == null)
            {
                // An unmapped terminal gives null whatever output name is passed.
                return null;
            }

            // The match is exact and case-sensitive. "m1", a null string and anything outside M1
            // to M8 all give null.
            switch (monitorOutputChannel)
            {
                // Each name reads the member of the same name. For example, "M5" returns the M5
                // member of the terminal's MonitorOutputParameter section.
                case "M1":
                    return monitorOutputParameterAccessor.M1;
                case "M2":
                    return monitorOutputParameterAccessor.M2;
                case "M3":
                    return monitorOutputParameterAccessor.M3;
                case "M4":
                    return monitorOutputParameterAccessor.M4;
                case "M5":
                    return monitorOutputParameterAccessor.M5;
                case "M6":
                    return monitorOutputParameterAccessor.M6;
                case "M7":
                    return monitorOutputParameterAccessor.M7;
                case "M8":
                    return monitorOutputParameterAccessor.M8;
                default:
                    // Names outside M1 to M8 give null rather than throwing. This differs from the
                    // ChannelType lookups, which throw on unknown values.
                    return null;
            }
        }

        /// <summary>
        /// 取得EventJumpTransition配置檔值
        /// </summary>
        /// <param name="channel">ChannelType</param>
        /// <returns>IConfigAccessor or null</returns>
        public static dynamic GetConfigEventJumpTransitionParameterAccessor(this ChannelType channel)
        {
            // With no mode given, the mode is taken from the stored SettingMode setting.
            return channel.GetConfigEventJumpTransitionParameterAccessor(Third.Config.Playlist.EventJumpTransition.SettingMode.TypeValue);
        }

        /// <summary>
        /// 取得EventJumpTransition配置檔值
        /// </summary>
        /// <param name="channel">ChannelType</param>
        /// <param name="type">設定參數類型</param>
        /// <returns>IConfigAccessor or null</returns>
        public static dynamic GetConfigEventJumpTransitionParameterAccessor(this ChannelType channel,
            SettingMode type)
        {
            // Recorder channels have no event-jump transition and give null before the mode is
            // checked. An invalid mode therefore does not throw for them.
            if (channel.IsRecorderChannel())
            {
                // This early return means no configuration accessor is fetched for such channels.
                return null;
            }

            // The accessor is fetched only after the recorder check, and it is used for both the
            // mode choice and the channel choice.
            dynamic eventJumpTransitionAccessor = Third.Config.Playlist.EventJumpTransition.GetAccessor();

            // The mode decides which branch of the EventJumpTransition section is read. Bulk
            // returns at once, and Individual continues to the channel switch.
            switch (type)
            {
                // In Bulk mode one shared section serves every channel, so the channel is ignored.
                case SettingMode.Bulk:
                    // For example, P3 with Bulk returns the Bulk section, the same one P1 would
                    // get.
                    return eventJumpTransitionAccessor.Bulk;
                case SettingMode.Individual:
                    // The variable is reassigned to the Individual child so that the channel
                    // switch below reads P1 to P3 from inside it.
                    eventJumpTransitionAccessor = eventJumpTransitionAccessor.Individual;
                    break;
                default:
                    // This throws for any SettingMode other than Bulk or Individual, but only for
                    // channels that passed the recorder check.
                    throw new ArgumentOutOfRangeException("type", type, null);
            }

            // This runs only in Individual mode. For example, P2 with Individual returns
            // Individual.P2.
            switch (channel)
            {
                case ChannelType.P1:
                    return eventJumpTransitionAccessor.P1;
                case ChannelType.P2:
                    return eventJumpTransitionAccessor.P2;
                case ChannelType.P3:
                    return eventJumpTransitionAccessor.P3;
                // In Individual mode, None and the R channels fall back to the P1 section instead
                // of returning null.
                case ChannelType.None:
                case ChannelType.R1:
                case ChannelType.R2:
                case ChannelType.R3:
                    // None, R1, R2 and R3 all share the P1 section here, so a change to P1 affects
                    // every one of them.
                    return eventJumpTransitionAccessor.P1;
                default:
                    // Any other ChannelType, such as SelectedChannel, throws here.
                    throw new ArgumentOutOfRangeException("channel", channel, null);
            }
        }

        /// <summary>
        /// 取得輸入IP配置檔值
        /// </summary>
        /// <param name="ioTerminal">IoTerminal</param>
        /// <param name="channel">ChannelType</param>
        /// <returns>IConfigAccessor or null</returns>
        public static dynamic GetConfigIpInputAccessor(this IoTerminal ioTerminal, ChannelType channel)
        {
            // Stays null for an unlisted terminal, which the check below turns into a null return.
            dynamic ioTerminalAccessor = null;
            // Each case reads the Ip.Input.Ndi child of the terminal's IOMode section. The list of
            // terminals is the same thirteen as the other lookups.
            switch (ioTerminal)
            {
                case IoTerminal.IoTerminal_1in0outQL:
                    ioTerminalAccessor = IOMode.IoTerminal_1in0outQL.Ip.Input.Ndi.GetAccessor();
                    break;
                case IoTerminal.IoTerminal_0in1outQL:
                    ioTerminalAccessor = IOMode.IoTerminal_0in1outQL.Ip.Input.Ndi.GetAccessor();
                    break;
                case IoTerminal.IoTerminal_1in1outQL:
                    ioTerminalAccessor = IOMode.IoTerminal_1in1outQL.Ip.Input.Ndi.GetAccessor();
                    break;
                case IoTerminal.IoTerminal_0in2outQL:
                    ioTerminalAccessor = IOMode.IoTerminal_0in2outQL.Ip.Input.Ndi.GetAccessor();
                    break;
                case IoTerminal.IoTerminal_0in2outQL_Alpha:
                    ioTerminalAccessor = IOMode.IoTerminal_0in2outQL_Alpha.Ip.Input.Ndi.GetAccessor();
                    break;
                case IoTerminal.IoTerminal_0in3outQL:
                    ioTerminalAccessor = IOMode.IoTerminal_0in3outQL.Ip.Input.Ndi.GetAccessor();
                    break;
                case IoTerminal.IoTerminal_1in2outQL:
                    ioTerminalAccessor = IOMode.IoTerminal_1in2outQL.Ip.Input.Ndi.GetAccessor();
                    break;
                case IoTerminal.IoTerminal_2in1outQL:
                    ioTerminalAccessor = IOMode.IoTerminal_2in1outQL.Ip.Input.Ndi.GetAccessor();
                    break;
                case IoTerminal.IoTerminal_3in0outQL:
                    ioTerminalAccessor = IOMode.IoTerminal_3in0outQL.Ip.Input.Ndi.GetAccessor();
                    break;

                // SDI
                case IoTerminal.IoTerminal_1in2outSDI:
                    ioTerminalAccessor = IOMode.IoTerminal_1in2outSDI.Ip.Input.Ndi.GetAccessor();
                    break;
                case IoTerminal.IoTerminal_0in3outSDI:
                    ioTerminalAccessor = IOMode.IoTerminal_0in3outSDI.Ip.Input.Ndi.GetAccessor();
                    break;
                case IoTerminal.IoTerminal_2in1outSDI:
                    ioTerminalAccessor = IOMode.IoTerminal_2in1outSDI.Ip.Input.Ndi.GetAccessor();
                    break;
                case IoTerminal.IoTerminal_3in0outSDI:
                    ioTerminalAccessor = IOMode.IoTerminal_3in0outSDI.Ip.Input.Ndi.GetAccessor();
                    break;
            }

            // The null check must come before the channel switch, because reading R1 from a null
            // dynamic would throw.
            if (ioTerminalAccessor == null)
            {
                // An unmapped terminal gives null for every channel.
                return null;
            }

            // IP input exists only for recorder channels R1 to R3. Player channels and None give
            // null.
            switch (channel)
            {
                // For example, IoTerminal_2in1outSDI with R2 returns the R2 member of that
                // terminal's Ip.Input.Ndi section.
                case ChannelType.R1:
                    return ioTerminalAccessor.R1;
                case ChannelType.R2:
                    return ioTerminalAccessor.R2;
                case ChannelType.R3:
                    return ioTerminalAccessor.R3;
                // The player channels and None are listed explicitly only to document them. They
                // fall through with default and give null, like SelectedChannel.
                case ChannelType.None:
                case ChannelType.P1:
                case ChannelType.P2:
                case ChannelType.P3:
                default:
                    // Unlike the OSD lookup, an unknown channel here gives null instead of
                    // throwing.
                    return null;
            }
        }

        /// <summary>
        /// 取得輸出IP配置檔值
        /// </summary>
        /// <param name="ioTerminal">IoTerminal</param>
        /// <param name="channel">ChannelType</param>
        /// <param name="monitorOutputChannel">monitorOutputChannel</param>
        /// <returns>IConfigAccessor or null</returns>
        public static dynamic GetConfigIpOutputAccessor(this IoTerminal ioTerminal,
            ChannelType channel,
            string monitorOutputChannel)
        {
            // The cases here are in a different order from the other lookups, with
            // SDI_0Input3Output placed among the QL cases. The set of terminals covered is the
            // same.
            dynamic ioTerminalAccessor = null;
            // Each case reads the Ip.Output.Ndi child of the terminal's section. Case order does
            // not affect which case matches, because a switch matches by value.
            switch (ioTerminal)
            {
                case IoTerminal.IoTerminal_1in0outQL:
                    ioTerminalAccessor = IOMode.IoTerminal_1in0outQL.Ip.Output.Ndi.GetAccessor();
                    break;
                case IoTerminal.IoTerminal_0in1outQL:
                    ioTerminalAccessor = IOMode.IoTerminal_0in1outQL.Ip.Output.Ndi.GetAccessor();
                    break;
                case IoTerminal.IoTerminal_1in1outQL:
                    ioTerminalAccessor = IOMode.IoTerminal_1in1outQL.Ip.Output.Ndi.GetAccessor();
                    break;
                case IoTerminal.IoTerminal_0in2outQL:
                    ioTerminalAccessor = IOMode.IoTerminal_0in2outQL.Ip.Output.Ndi.GetAccessor();
                    break;
                case IoTerminal.IoTerminal_0in2outQL_Alpha:
                    ioTerminalAccessor = IOMode.IoTerminal_0in2outQL_Alpha.Ip.Output.Ndi.GetAccessor();
                    break;
                case IoTerminal.IoTerminal_0in3outQL:
                    ioTerminalAccessor = IOMode.IoTerminal_0in3outQL.Ip.Output.Ndi.GetAccessor();
                    break;
                case IoTerminal.IoTerminal_0in3outSDI:
                    ioTerminalAccessor = IOMode.IoTerminal_0in3outSDI.Ip.Output.Ndi.GetAccessor();
                    break;
                case IoTerminal.IoTerminal_1in2outQL:
                    ioTerminalAccessor = IOMode.IoTerminal_1in2outQL.Ip.Output.Ndi.GetAccessor();
                    break;
                case IoTerminal.IoTerminal_2in1outQL:
                    ioTerminalAccessor = IOMode.IoTerminal_2in1outQL.Ip.Output.Ndi.GetAccessor();
                    break;
                case IoTerminal.IoTerminal_3in0outQL:
                    ioTerminalAccessor = IOMode.IoTerminal_3in0outQL.Ip.Output.Ndi.GetAccessor();
                    break;

                // SDI
                case IoTerminal.IoTerminal_1in2outSDI:
                    ioTerminalAccessor = IOMode.IoTerminal_1in2outSDI.Ip.Output.Ndi.GetAccessor();
                    break;
                case IoTerminal.IoTerminal_2in1outSDI:
                    ioTerminalAccessor = IOMode.IoTerminal_2in1outSDI.Ip.Output.Ndi.GetAccessor();
                    break;
                case IoTerminal.IoTerminal_3in0outSDI:
                    ioTerminalAccessor = IOMode.IoTerminal_3in0outSDI.Ip.Output.Ndi.GetAccessor();
                    break;
            }

            // The guard has to run before the output name is checked, because every branch below
            // reads a member from this value.
            if (ioTerminalAccessor == null)
            {
                // An unmapped terminal gives null whatever channel and output name are passed.
                return null;
            }

            // A named monitor output M1 to M8 takes precedence, and the channel is ignored.
            switch (monitorOutputChannel)
            {
                // For example, "M3" returns the M3 member of the terminal's Ip.Output.Ndi section,
                // even when channel is R1.
                case "M1":
                    return ioTerminalAccessor.M1;
                case "M2":
                    return ioTerminalAccessor.M2;
                case "M3":
                    return ioTerminalAccessor.M3;
                case "M4":
                    return ioTerminalAccessor.M4;
                case "M5":
                    return ioTerminalAccessor.M5;
                case "M6":
                    return ioTerminalAccessor.M6;
                case "M7":
                    return ioTerminalAccessor.M7;
                case "M8":
                    return ioTerminalAccessor.M8;
                // Only the literal "None" falls through to the per-channel section. Any other
                // unknown name, including null, gives null.
                case "None":
                {
                    // This is reached only for the exact name "None". For example, "None" with P2
                    // returns the P2 member, while "None" with ChannelType.None gives null.
                    switch (channel)
                    {
                        case ChannelType.R1:
                            return ioTerminalAccessor.R1;
                        case ChannelType.R2:
                            return ioTerminalAccessor.R2;
                        case ChannelType.R3:
                            return ioTerminalAccessor.R3;
                        case ChannelType.P1:
                            return ioTerminalAccessor.P1;
                        case ChannelType.P2:
                            return ioTerminalAccessor.P2;
                        case ChannelType.P3:
                            return ioTerminalAccessor.P3;
                        default:
                            // Channels without their own section, such as None and
                            // SelectedChannel, give null rather than throwing.
                            return null;
                    }
                }
                // Names such as "M9", "m1" or an empty string give null. They do not fall back to
                // the channel section.
                default:
                    return null;
            }
        }

        /// <summary>
        /// 取得通道配置檔值
        /// </summary>
        /// <param name="ioTerminal">IoTerminal</param>
        /// <param name="channel">ChannelType</param>
        /// <returns>IConfigAccessor or null</returns>
        public static dynamic GetConfigChannelParameterAccessor(this IoTerminal ioTerminal,
            ChannelType channel)
        {
            // Stays null for an unlisted terminal. This keeps the return-null path below reachable
            // without a default case.
            dynamic ioTerminalAccessor = null;
            // Each case reads the terminal's ChannelParameter child. The list of terminals matches
            // the other lookups, so a new terminal must be added in all of them.
            switch (ioTerminal)
            {
                case IoTerminal.IoTerminal_1in0outQL:
                    ioTerminalAccessor = IOMode.IoTerminal_1in0outQL.ChannelParameter.GetAccessor();
                    break;
                case IoTerminal.IoTerminal_0in1outQL:
                    ioTerminalAccessor = IOMode.IoTerminal_0in1outQL.ChannelParameter.GetAccessor();
                    break;
                case IoTerminal.IoTerminal_1in1outQL:
                    ioTerminalAccessor = IOMode.IoTerminal_1in1outQL.ChannelParameter.GetAccessor();
                    break;
                case IoTerminal.IoTerminal_0in2outQL:
                    ioTerminalAccessor = IOMode.IoTerminal_0in2outQL.ChannelParameter.GetAccessor();
                    break;
                case IoTerminal.IoTerminal_0in2outQL_Alpha:
                    ioTerminalAccessor = IOMode.IoTerminal_0in2outQL_Alpha.ChannelParameter.GetAccessor();
                    break;
                case IoTerminal.IoTerminal_0in3outQL:
                    ioTerminalAccessor = IOMode.IoTerminal_0in3outQL.ChannelParameter.GetAccessor();
                    break;
                case IoTerminal.IoTerminal_1in2outQL:
                    ioTerminalAccessor = IOMode.IoTerminal_1in2outQL.ChannelParameter.GetAccessor();
                    break;
                case IoTerminal.IoTerminal_2in1outQL:
                    ioTerminalAccessor = IOMode.IoTerminal_2in1outQL.ChannelParameter.GetAccessor();
                    break;
                case IoTerminal.IoTerminal_3in0outQL:
                    ioTerminalAccessor = IOMode.IoTerminal_3in0outQL.ChannelParameter.GetAccessor();
                    break;

                // SDI
                case IoTerminal.IoTerminal_1in2outSDI:
                    ioTerminalAccessor = IOMode.IoTerminal_1in2outSDI.ChannelParameter.GetAccessor();
                    break;
                case IoTerminal.IoTerminal_0in3outSDI:
                    ioTerminalAccessor = IOMode.IoTerminal_0in3outSDI.ChannelParameter.GetAccessor();
                    break;
                case IoTerminal.IoTerminal_2in1outSDI:
                    ioTerminalAccessor = IOMode.IoTerminal_2in1outSDI.ChannelParameter.GetAccessor();
                    break;
                case IoTerminal.IoTerminal_3in0outSDI:
                    ioTerminalAccessor = IOMode.IoTerminal_3in0outSDI.ChannelParameter.GetAccessor();
                    break;
            }

            // This guard runs before any member is read, since a member read on a null dynamic
            // value throws at run time.
            if (ioTerminalAccessor == null)
            {
                // An unmapped terminal gives null for every channel.
                return null;
            }

            // SelectedChannel and None have no section of their own and give null.
            switch (channel)
            {
                // All six R and P channels map to members of the same name. For example,
                // IoTerminal_0in3outQL with P1 returns that terminal's ChannelParameter.P1.
                case ChannelType.R1:
                    return ioTerminalAccessor.R1;
                case ChannelType.R2:
                    return ioTerminalAccessor.R2;
                case ChannelType.R3:
                    return ioTerminalAccessor.R3;
                case ChannelType.P1:
                    return ioTerminalAccessor.P1;
                case ChannelType.P2:
                    return ioTerminalAccessor.P2;
                case ChannelType.P3:
                    return ioTerminalAccessor.P3;
                case ChannelType.None:
                case ChannelType.SelectedChannel:
                default:
                    // Unlike the OSD and event-jump lookups, every channel outside R1 to R3 and P1
                    // to P3 gives null here. Nothing in this method throws for an unknown
                    // ChannelType.
                    return null;
            }
        }
        #endregion Public Methods
    }
}
