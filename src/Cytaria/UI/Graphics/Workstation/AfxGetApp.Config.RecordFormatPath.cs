/*
 * Builds the list of configuration keys tied to a channel's record format: video input, timecode
 * and compression keys from that channel's accessor, plus two general IO mode keys.
 */
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using Third.Common.Application;

namespace Cytaria.UI.Graphics.Workstation
{
    public sealed partial class AfxGetApp
    {
        public partial class Config
        {
            public static List<string> GetRecordFormatConfigPath(ChannelType channel)
            {

                // Because the accessor is dynamic, each member path below is resolved at runtime,
                // and a path the object lacks fails at that call.
                dynamic config = channel.GetConfigAccessor();

                var keys = new List<string>();

                keys.Add(config.Video.InputType.Key);
                keys.Add(config.Video.InputFormat.Key);
                keys.Add(config.Timecode.SelTC.Key);
                keys.Add(config.Timecode.RecTC.Key);

                keys.Add(config.Compression.Format.Key);

                // These two keys come from general settings rather than the channel accessor, so
                // they are the same for every channel.
                keys.Add(Third.Config.General.IOMode.IOTerminal.Key);
                keys.Add(Third.Config.General.IOMode.CommonFrameRate.Key);

                keys.Add(config.Video.InputFormatUHD.Key);

                return keys;
            }
        }
    }
}
