/*
 * Pauses a player or recorder while its stream or format is changed and brings it back afterwards.
 * A ChangeStreamFormat is created first, and its constructor inactivates the device.
 * SetStreamFormat can then be called to pick a stream and format on a player. Dispose activates
 * the device again with a stream state chosen from the board's input/output counts, then raises
 * the static StreamFormatChanged event with the resulting channel, stream, format and state.
 * StreamFormatChangedEventArgs carries those four values.
 */
using System;
using System.Diagnostics;
using System.Linq;
using System.Text.RegularExpressions;
using Third.Common;
using Logger = Third.Common.Logger;
using Third.Common.Application;
using Third.Config;
using static Third.Config.General;
using Third.Core;

namespace Cytaria.UI.Internal
{
    public class StreamFormatChangedEventArgs : EventArgs
    {
        private static readonly TraceHelper Logger =
            new TraceHelper("StreamFormatChangedEventArgs");

        public ChannelType Channel { get; }
        public string Stream { get; }
        public string Format { get; }
        public StreamState State { get; }

        public StreamFormatChangedEventArgs(ChannelType channel, string stream, string format,
            StreamState state)
        {
            Channel = channel;
            Stream = stream;
            Format = format;
            State = state;
        }
    }

    /// <summary>
    ///     ストリーム切替名のログ
    /// </summary>
    internal class ChangeStreamFormat : IDisposable
    {
        private readonly ChannelType _ch;

        private readonly object _device;

        private readonly string _name;

        private readonly Stopwatch _sw = Stopwatch.StartNew();

        /// <summary>
        ///     変更イベント
        /// </summary>
        public static event EventHandler<StreamFormatChangedEventArgs> StreamFormatChanged;

        /// <summary>
        ///     コンストラクタ
        /// </summary>
        /// <param name="player">ストリーム切替があるデバイス</param>
        /// <param name="ch">シグナル切替を行うチャンネル</param>
        public ChangeStreamFormat(ContentPlayer player, ChannelType ch)
        {
            // With a null player the constructor returns before setting anything, so Dispose finds
            // no device and raises the event with the default channel, empty strings and state -1.
            if (player == null)
                return;
            _device = player;
            _name = player.Name;
            // A player is inactivated only when it is active, while the recorder constructor
            // always calls Inactivate.
            if (player.IsActivated)
                player.Inactivate();
            _ch = ch;
        }

        /// <summary>
        ///     コンストラクタ
        /// </summary>
        /// <param name="recorder">ストリーム切替があるデバイス</param>
        /// <param name="ch">シグナル切替を行うチャンネル</param>
        public ChangeStreamFormat(Cytaria.Engine.ContentRecorder recorder, ChannelType ch)
        {
            if (recorder == null)
                return;
            _device = recorder;
            _name = recorder.Name;
            recorder.Inactivate();
            _ch = ch;
        }

        /// <summary>
        ///     ストリーム切替名のログ
        /// </summary>
        public void Dispose()
        {
            try
            {
                var stream = string.Empty;
                var fmt = string.Empty;
                // -1 is kept when no device was reactivated, for example when there is no device
                // or no current format, so handlers can tell that case apart from a real state.
                var streamState = (StreamState)(-1);
                var player = _device as ContentPlayer;
                if (player != null)
                {
                    // A player with no format set is not reactivated, but the event is still
                    // raised with empty values.
                    if (player.CurrentFormat != null)
                    {
                        // The player channels the board's layout has outputs for (P1 up to its
                        // output count) open their stream as DVCPRO, the others as SD. (The
                        // other version listed its own layouts, SD1_SD3 to SDI_12G, one by one.)
                        var s = ActivationState(player.Channel, ParsedIoTerminal.Parse(General.IOMode.IOTerminal.Value).Out);
                        player.Activate(s);
                        stream = player.CurrentStream.ToString();
                        fmt = player.CurrentFormat.ToString();
                        streamState = player.DeviceStreamState;
                        Logger.Process.Debug(
                            $"PlayerActivation({s}) {player.Channel} {player.CurrentStream} {player.CurrentFormat} {player.DeviceStreamState}");
                    }
                }
                else
                {
                    var recorder = _device as Cytaria.Engine.ContentRecorder;
                    if (recorder != null && recorder.CurrentFormat != null)
                    {
                        // Likewise for the recorder channels the layout has inputs for (R1 up
                        // to its input count); the channel is the one given to the constructor.
                        var s = ActivationState(_ch, ParsedIoTerminal.Parse(General.IOMode.IOTerminal.Value).In);
                        recorder.Activate(s);
                        stream = recorder.CurrentStream.ToString();
                        fmt = recorder.CurrentFormat.ToString();
                        streamState = recorder.DeviceStreamState;
                        Logger.Process.Debug(
                            $"RecorderActivation({s}) {recorder.Name} {recorder.CurrentStream} {recorder.CurrentFormat} {recorder.DeviceStreamState}");
                    }
                }

                // The event is static, so each handler receives changes from every instance. It is
                // raised whether or not a device was reactivated, but not when an exception was
                // thrown above.
                StreamFormatChanged?.Invoke(this, new StreamFormatChangedEventArgs(_ch, stream, fmt, streamState));
            }
            catch (Exception e)
            {
                // Exceptions are caught and logged with the milliseconds since construction, so
                // Dispose never throws and the event is skipped for that change.
                Logging.Error("{0} Activated failed {1}ms {2}", _name, _sw.ElapsedMilliseconds, e.ToString());
            }
        }

        /// <summary>
        /// DVCPRO for the first <paramref name="count"/> channels of the kind (P1.. or R1..), SD
        /// for the rest.
        /// </summary>
        private static StreamState ActivationState(ChannelType channel, int count)
        {
            var players = new[] { ChannelType.P1, ChannelType.P2, ChannelType.P3 };
            var recorders = new[] { ChannelType.R1, ChannelType.R2, ChannelType.R3 };
            var index = Array.IndexOf(players, channel);
            if (index < 0)
                index = Array.IndexOf(recorders, channel);
            // Example: P2 with count 2 gives index 1, which is below 2, so DVCPRO. P3 with count 2
            // gives index 2, so SD. A channel in neither list, such as None, gives -1, so SD.
            return index >= 0 && index < count ? StreamState.DVCPRO : StreamState.SD;
        }

        public bool SetStreamFormat(string videoFormat, string videoAspect, int yuvDepth)
        {
            var player = _device as ContentPlayer;
            if (player == null)
                return false;
             
            // UHD capture without UHD playout is refused here, and the current stream and format
            // are left as they are.
            if (General.IOMode.IOTerminal.IsUhdCapture && !General.IOMode.IOTerminal.IsUhdPlayout)
            {
                return false;
            }

            var tp = ProductSpecification.GetAccessor().GetTerminalProperties(player.DeviceName);
            if (!tp.ContainsKey(General.IOMode.IOTerminal.TypeValue))
            {
                return false;
            }

            var t = tp[General.IOMode.IOTerminal.TypeValue];
            var result = false;
            // In sync mode only assignments with channel None are used, otherwise only those for
            // this instance's channel. The first stream that yields a matching format stops both
            // loops.
            foreach (var assignment in
                t.Where(x => x.Channel == (player.SyncMode ? ChannelType.None : _ch))
                    .Select(x => x))
            {
                // 必要なユースケースには「StreamInfo内にFormatの指定あり」だが、
                // とりあえず最速で、中の型名が "videoFormat StreamState videoAspect" になっていることに着目して決め打ち。
                foreach (var si in player.SupportedStreams.Where(x => x.ToString() == assignment.StreamInfoName)
                    .Select(x => x))
                {
                    result = StreamAndFormat(player, si, videoFormat, videoAspect, yuvDepth);
                    if (result)
                        break;
                }

                if (result)
                    break;
            }

            // If nothing matched, or the player still has no format, the stream named "Output" is
            // tried as a fallback.
            if (player.CurrentFormat == null || !result)
            {
                var outputStreamInfos = player.SupportedStreams.ToList().Where(si => si.ToString() == "Output")
                    .Select(si => si).ToArray();
                if (outputStreamInfos.Any())
                {
                    var outputStreamInfo = outputStreamInfos.First();
                    result = StreamAndFormat(player, outputStreamInfo, videoFormat, videoAspect, yuvDepth);

                    // If even Output has no matching format, its first supported format is forced
                    // so that the player does end up with a format.
                    if (player.CurrentFormat == null || !result)
                    {
                        player.CurrentStream = outputStreamInfo;
                        player.CurrentFormat = outputStreamInfo.SupportedFormats.First();
                    }
                }
            }

            // Every path that gets past the three checks above returns true, even when no format
            // matched and no Output stream exists.
            return true;
        }

        /// <summary>
        ///     指定のStreamの中から現在設定中のVideoFormatに適合するものを探してセットする。
        /// </summary>
        /// <param name="player">対象のプレイヤー</param>
        /// <param name="s">対象のStreamInfo</param>
        /// <param name="videoFormat">ビデオフォーマット</param>
        /// <param name="videoAspect">アスペクト比</param>
        /// <param name="yuvDepth">YUVビット深度</param>
        /// <returns>条件に合うFormatが見つかったか</returns>
        private static bool StreamAndFormat(ContentPlayer player, StreamInfo s, string videoFormat,
            string videoAspect, int yuvDepth)
        {
            foreach (var subFormat in s.SupportedFormats)
            {
                var str = subFormat.ToString();
                // This is a substring test, so "1080i" matches any format string that contains it;
                // an empty videoFormat passes every format.
                if (str.Contains(videoFormat) == false)
                    continue;
                // A format that names no aspect passes for any videoAspect; one that names 4:3 or
                // 16:9 must equal videoAspect exactly.
                if (str.Contains("4:3") && videoAspect != "4:3")
                    continue;
                if (str.Contains("16:9") && videoAspect != "16:9")
                    continue;
                var reg1 = new Regex(@"^\[(\d+)bit\]");
                var m1 = reg1.Match(str);
                // Example: "[10bit]..." with yuvDepth 8 is skipped, while a format with no
                // bracketed bit prefix passes for any depth.
                if (m1.Success && int.Parse(m1.Groups[1].Value) != yuvDepth)
                    continue;

                // 同じストリームを指定し、再生するファイルと違うとstreamStateが0になる
                // その場合はStreamとFormatを両方設定するとよい。
                if (player.CurrentStream == null || player.CurrentStream.Equals(s) == false ||
                    player.DeviceStreamState == StreamState.SD)
                {
                    player.CurrentStream = s;
                    player.CurrentFormat = subFormat;
                }
                else if (player.CurrentFormat == null || player.CurrentFormat.Equals(subFormat) == false)
                    player.CurrentFormat = subFormat;
                Logger.Process.Info($"{player.Channel} Stream {s} Format {subFormat}");
                // Formats are tried in SupportedFormats order and the first one that passes every
                // filter is applied.
                return true;
            }

            return false;
        }
    }
}
