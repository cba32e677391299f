/*
 * Builds the on-screen display settings for this playout channel from the OSD configuration stored
 * for one IO terminal. Placement comes from the config, display options are added one flag per
 * enabled content item, the timecode mode follows the channel's high-rate state, and the display
 * start channel is taken from the live content player only for the IO terminal type.
 */
using System.Runtime;
using System.Linq;
using Third.Config;
using Third.Core;
using Cytaria.UI.Base;
using static Third.Config.General;
using Cytaria.Log;
using Third.Common;
using Third.Common.Application;
using System.Collections.Concurrent;
using Third.Core.MiddleWare;
using OsdTarget = Third.Core.OsdTarget;
using OsdPosition = Third.Core.OsdPosition;
using OsdSize = Third.Core.OsdSize;

namespace Cytaria.UI
{
    public sealed partial class Playout : DeviceBase, IPlaybackSetting
    {
        #region IPlaybackSetting Members
        /// <param name="ioTerminal">IOMode</param>
        public OsdSetting GetOsdSetting(IoTerminal ioTerminal)
        {
            // Members are resolved at run time on a dynamic object, so a wrong path below throws
            // at run time instead of failing to compile.
            dynamic osdCfg = ioTerminal.GetConfigOsdParameterAccessor(Channel);

            // To is given All, LowerCenter and Large for target, position and size.
            OsdSetting osdSetting = new OsdSetting()
            {
                Target = osdCfg.OsdTarget.Item.To(OsdTarget.All),
                Position = osdCfg.OsdPosition.Item.To(OsdPosition.LowerCenter),
                Size = osdCfg.OsdSize.Item.To(OsdSize.Large),
            };

            // Each enabled item ORs one bit into Option, so the checks can run in any order.
            if (osdCfg.Content.CurrentTimeCode.Item.ToBool())
            {
                osdSetting.Option |= OsdOption.CurrentTimeCode;
            }

            if (osdCfg.Content.RemainTimeCode.Item.ToBool())
            {
                osdSetting.Option |= OsdOption.RemainTimeCode;
            }

            if (osdCfg.Content.AudioLevelMeter.Item.ToBool())
            {
                osdSetting.Option |= OsdOption.AudioLevelMeter;
            }

            if (osdCfg.Content.UnderScan.Item.ToBool())
            {
                osdSetting.Option |= OsdOption.UnderScan;
            }

            if (osdCfg.Content.Background.Item.ToBool())
            {
                osdSetting.Option |= OsdOption.Background;
            }

            // The config names differ from the flags: ContentName sets SourceFileName and Preview
            // sets PreviewTopbarItemName.
            if (osdCfg.Content.ContentName.Item.ToBool())
            {
                osdSetting.Option |= OsdOption.SourceFileName;
            }

            if (osdCfg.Content.ChannelIndicator.Item.ToBool())
            {
                osdSetting.Option |= OsdOption.ChannelIndicator;
            }

            if (osdCfg.Content.Preview.Item.ToBool())
            {
                osdSetting.Option |= OsdOption.PreviewTopbarItemName;
            }

            osdSetting.TcMode = Manager.IsHighRateMode(Channel)
                ? OsdTimecodeMode.HighRate
                : OsdTimecodeMode.ActualMediaFps;

            // Only this terminal type copies the player's current start channel; every other
            // terminal gets 0.
            if (ioTerminal == IOMode.IOTerminal.TypeValue)
            {
                osdSetting.DisplayStartChannel = ContentPlayerWrapper
                    .ContentPlayer.OsdSetting.DisplayStartChannel;
            }
            else
            {
                osdSetting.DisplayStartChannel = 0;
            }
            return osdSetting;
        }
        #endregion
    }
}
