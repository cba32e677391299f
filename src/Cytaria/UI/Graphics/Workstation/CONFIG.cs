/*
 * Answers config questions for the current workstation channels. It checks whether a config path
 * is one of a fixed set of video, compression and destination keys. It also reads each P channel's
 * timecode chase offset in frames and uses it to decide whether a given player offset counts as
 * synchronized.
 */
using System;
using System.Linq;


using Third.Common.Application;
using Third.Config;

namespace Cytaria.UI.Graphics.Workstation
{
    partial class AfxGetApp
    {
        public partial class Config
        {
            public static bool ContainsRecordHddRemainConfigPath(string path)
            {
                // If reading the config keys raises a RuntimeBinderException, the method returns
                // false instead of throwing.
                try
                {
                    // A non-recorder current channel falls back to R1's config.
                    var config = (AfxGetApp.Channel.CurrentChannel.IsRecorderChannel()
                        ? AfxGetApp.Channel.CurrentChannel
                        : ChannelType.R1).GetConfigAccessor();

                    var keys = new object[]
                    {
                        config.Video.InputFormat.Key,
                        config.Video.InputFormatUHD.Key,
                        config.Compression.HQX.Video.BitrateClass.Key,
                        config.Compression.MXF_HQX_.Video.BitrateClass.Key,
                        config.Destination.Mode.Key,
                    };

                    // True for an exact match with one of the five keys, or when the path is a
                    // prefix of the compression key.
                    return keys.Contains<object>(path) ||
                        config.Compression.Key.StartsWith(path);
                }
                catch (Microsoft.CSharp.RuntimeBinder.RuntimeBinderException) { return false; }
            }


            public static int GetTimecodeChaseOffsetFrame(ChannelType type)
            {
                // Mode On with text "12" yields 12; mode Off, or text that is not an integer,
                // yields 0.
                Func<ToggleState, string, int> isOffset = (mode, value) =>
                {
                    if (mode == ToggleState.On)
                    {
                        if (int.TryParse(value, out var offset))
                            return offset;
                    }
                    return 0;
                };

                switch (type)
                {
                    case ChannelType.P1: return isOffset(P1.TimecodeChase.Offset.Mode.TypeValue, P1.TimecodeChase.Offset.Frame.Value);
                    case ChannelType.P2: return isOffset(P2.TimecodeChase.Offset.Mode.TypeValue, P2.TimecodeChase.Offset.Frame.Value);
                    case ChannelType.P3: return isOffset(P3.TimecodeChase.Offset.Mode.TypeValue, P3.TimecodeChase.Offset.Frame.Value);
                    // Channels other than P1 to P3 have no chase offset.
                    default: break;
                }
                return 0;
            }

            public static bool IsSynchronizing(ChannelType type, int offset)
            {
                Func<bool, bool> get = (isRemote) =>
                {
                    var recOffset = GetTimecodeChaseOffsetFrame(type);

                    // A remote player using the timecode-chase protocol ignores the configured
                    // offset.
                    if (isRemote && GetRemoteControlTitle(type) == CONFIG_RemoteControl_Protocol_TimecodeChase)
                        return offset == 0;

                    // The offset must cancel the configured frames: a recOffset of 5 needs an
                    // offset of -5.
                    return offset + recOffset == 0;
                };

                var player = Manager.Instance.GetPlayer(type);

                // A missing player counts as not remote.
                return get(player?.IsRemote ?? false);
            }
        }
    }
}
