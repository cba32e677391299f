/*
 * Reads and writes, for one IO terminal, which recorder or player channel feeds each output
 * terminal, with its OSD target, display mode and monitor output connection. GetCurrentSettings
 * builds TerminalInfo entries from three sources: the IO board's terminal assignments, the monitor
 * output channels each channel can reach, and the channels currently connected. SetCurrentSettings
 * takes such a dictionary back. It then connects, disconnects and stores each entry through
 * Manager.Instance's recorders, players and the config accessors. SetOsdTarget changes only the
 * channel-masked bits of a player's OSD target and can reconnect that player's monitor outputs so
 * what they show follows the change. GetMonitorOutputSource and IsMonitorOutputOsd convert between
 * an OSD on/off flag and a monitor output source, in opposite directions.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using static Third.Common.Application.ChannelTypeExtension;
using static Third.Common.Application.ProductSpecification;
using static Third.Common.KeyValuePairExtensions;
using static Third.Config.DefaultConfigExtensions;
using static Third.Config.TerminalExtensions;

namespace Cytaria.UI
{
    /// <summary>
    /// Has only static members and keeps no state of its own: every call reads or changes the state
    /// held by Manager.Instance and the config accessors.
    /// </summary>
    public class MonitorOutput
    {
        public static bool IsRecorderTerminal(Terminal t)
        {
            // True when any bit in mask 0x00FF is set. A combined value can pass more than one of
            // these four tests.
            return (t & (Terminal)0x00FF) != 0;
        }

        public static bool IsPlayerTerminal(Terminal t)
        {
            // True when any bit in mask 0xFF00 is set. IsRecorderTerminal and IsPlayerTerminal
            // together cover the 0xFFFF mask that GetCurrentSettings uses to pick video bits.
            return (t & (Terminal)0xFF00) != 0;
        }

        public static bool IsMonitorTerminal(Terminal t)
        {
            // True when any bit in mask 0xFF0000 is set. SetCurrentSettings routes these terminals
            // to monitor output connect or disconnect.
            return (t & (Terminal)0xFF0000) != 0;
        }

        public static bool IsAvailableTerminal(Terminal t)
        {
            // True when any bit in mask 0x1FE000000 is set. GetCurrentSettings gives each such bit
            // its own entry.
            return (t & (Terminal)0x1FE000000) != 0;
        }

        private static Third.Common.Application.ProductSpecification.TerminalAssignment[] GetTerminalAssignment(Third.Config.IoTerminal ioTerminal)
        {
            // Takes the board of the first valid channel, so First() throws when Manager has no
            // valid channels. A missing entry for ioTerminal returns null, which
            // GetCurrentSettings treats as no assignments.
            Third.Common.Application.ProductSpecification.IoBoard board = Manager.Instance.GetIoBoard(Manager.Instance.ValidChannels.First());
            if(Third.Common.Application.ProductSpecification.GetAccessor().GetTerminalProperties(board).TryGetValue(ioTerminal, out Third.Common.Application.ProductSpecification.TerminalAssignment[] ta))
            {
                return ta;
            }
            
            return null;
        }

        public static Dictionary<Terminal, TerminalInfo> GetCurrentSettings(Third.Config.IoTerminal ioTerminal)
        {
            // SortTerminal puts SDI-numbered terminals first, in number order. Two terminals whose
            // names carry the same SDI number compare as 0, so this dictionary keeps them under
            // one key.
            SortedDictionary<Terminal, TerminalInfo> ret = new SortedDictionary<Terminal, TerminalInfo>(new SortTerminal());

            Third.Common.Application.ProductSpecification.TerminalAssignment[] assignments = GetTerminalAssignment(ioTerminal);
            foreach (var i in assignments ?? new Third.Common.Application.ProductSpecification.TerminalAssignment[0])
            {
                var ch = i.Channel;
                if (ch.IsRecorderChannel() || ch.IsPlayerChannel())
                {
                    // These are the bits that IsAvailableTerminal tests. Each set bit becomes its
                    // own None-only entry (the other version's Undefined), and an existing entry
                    // is never replaced, so the first assignment to mention an audio terminal wins.
                    var audio = i.Terminal & (Third.Common.Application.ProductSpecification.Terminal)0x1FE000000;
                    foreach (Third.Common.Application.ProductSpecification.Terminal t in Enum.GetValues(typeof(Third.Common.Application.ProductSpecification.Terminal)))
                    {
                        if (IsAvailableTerminal(t) && audio.HasFlag(t) && !ret.ContainsKey(t))
                        {
                            ret[t] = new TerminalInfo()
                            {
                                terminal = t,
                                channel_candidates = new HashSet<Third.Common.Application.ChannelType>() { Third.Common.Application.ChannelType.None }
                            };
                        }
                    }

                    // Keeps the recorder and player bits. Unlike the audio entries, ret[video]
                    // overwrites, so a later assignment for the same terminal value replaces the
                    // earlier one.
                    var video = i.Terminal & (Third.Common.Application.ProductSpecification.Terminal)0xFFFF;
                    // GetOsdTarget gives default for recorder channels, so their entries get an
                    // empty osd_target and monitor_osd false.
                    Third.Core.OsdTarget osdTarget = GetOsdTarget(ioTerminal, ch);
                    // Read from the full target before masking, because the masked osd_target
                    // stored below keeps only ChannelMask bits.
                    bool monitor_osd = osdTarget.HasFlag(Third.Core.OsdTarget.MonitorOutput);
                    osdTarget &= Third.Core.OsdTarget.ChannelMask;

                    ret[video] = new TerminalInfo()
                                 {
                                     terminal = video,
                                     assigned_channel = ch,
                                     channel_candidates = new HashSet<Third.Common.Application.ChannelType>() { ch },
                                     // OSD
                                     osd_target = osdTarget,
                                     DisplayMode = GetDisplayMode(ioTerminal, ch)
                                 };

                    // Pairs of monitor output channel and the terminal it drives for this channel.
                    // ToArray keeps the query from running twice.
                    var monitorOutputChannel2Terminal = Manager.Instance.MonitorOutputSetting.GetAvailableMonitorOutputChannels(ioTerminal, ch).ToArray();
                    if (monitorOutputChannel2Terminal.Any())
                    {
                        foreach ((Third.Core.MonitorOutputChannel channel, Third.Common.Application.ProductSpecification.Terminal terminal) in monitorOutputChannel2Terminal)
                        {
                            // The first channel that reaches a monitor terminal creates its entry
                            // with None. Later channels only add themselves as candidates.
                            if (!ret.TryGetValue(terminal, out TerminalInfo ti))
                            {
                                // Looked up by the monitor output channel's name. An entry made
                                // here takes its DisplayMode from that stored config, not from the
                                // channel's config.
                                dynamic monitorOutputConfig = Third.Common.Application.ConfigAccessorExtensions.GetConfigMonitorOutputParameterAccessor(ioTerminal, channel.ToString());

                                ti = new TerminalInfo()
                                {
                                    terminal = terminal,
                                    channel_candidates = new HashSet<Third.Common.Application.ChannelType>() { Third.Common.Application.ChannelType.None },

                                    // Monitor Output
                                    MonitorOutputChannel = channel,

                                    DisplayMode = monitorOutputConfig.DisplayMode.TypeValue
                                };
                                // (The other version also offered a Multi channel when the
                                // product had the MultiChannelMonitorOutput feature, which the
                                // product specification of this version does not have.)
                            }
                            // TerminalInfo is a struct, so ti is a copy. The HashSet is a shared
                            // reference, so Add reaches an existing entry directly, but a newly
                            // built ti only exists in ret after the write below.
                            ti.channel_candidates.Add(ch);
                            ret[terminal] = ti;
                        }
                    }

                    // MonitorOutputSetting
                    IEnumerable<(Third.Core.MonitorOutputChannel channel, Third.Core.MonitorOutputSource source, Third.Common.Application.ProductSpecification.Terminal terminal)> monitorOutputChannels = null;
                    // Each recorder or player reports the outputs it is connected to now, as
                    // channel, source and terminal triples.
                    if (ch.IsRecorderChannel())
                    {
                        monitorOutputChannels = Manager.Instance.GetRecorder(ch).GetMonitorOutputChannels(ioTerminal);
                    }
                    else if (ch.IsPlayerChannel())
                    {
                        monitorOutputChannels = Manager.Instance.GetPlayer(ch).GetMonitorOutputChannels(ioTerminal);
                    }

                    if (monitorOutputChannels != null && monitorOutputChannels.Count() > 0)
                    {
                        foreach ((Third.Core.MonitorOutputChannel channel, Third.Core.MonitorOutputSource source, Third.Common.Application.ProductSpecification.Terminal terminal) in monitorOutputChannels)
                        {
                            // A connected terminal with no entry built above is skipped.
                            if (ret.TryGetValue(terminal, out TerminalInfo terminfo))
                            {
                                // Example: for a NonRescale entry whose player target lacks
                                // VideoMonitor, a Stream source gives monitor_osd true. For
                                // Rescale, the MonitorOutput flag of the player's unmasked target
                                // decides instead.
                                terminfo.monitor_osd = (terminfo.DisplayMode == Third.Config.OutputDisplayMode.NonRescale) ? IsMonitorOutputOsd(osdTarget, source) : monitor_osd;

                                // The terminal shows the channel currently being walked. (The
                                // other version showed Multi when the stored config said so and
                                // the product had the MultiChannelMonitorOutput feature.)
                                terminfo.assigned_channel = ch;

                                // Writes the modified struct copy back; without this, monitor_osd
                                // and assigned_channel would be lost.
                                ret[terminal] = terminfo;
                            }
                        }
                    }
                }                                
            }

            // Copied into a plain Dictionary, the type SetCurrentSettings takes back.
            return ret.ToDictionary(p => p.Key, p => p.Value);
        }

        /// <summary>
        /// Inverse of GetMonitorOutputSource outside the player-Rescale case. Without VideoMonitor
        /// in target, a Stream source means OSD is shown. With it, an Osd source does.
        /// </summary>
        private static bool IsMonitorOutputOsd(Third.Core.OsdTarget target, Third.Core.MonitorOutputSource source)
        {
            if (!target.HasFlag(Third.Core.OsdTarget.VideoMonitor))
            {
                return source == Third.Core.MonitorOutputSource.Stream;
            }
            return source == Third.Core.MonitorOutputSource.Osd;
        }

        private static Third.Core.MonitorOutputSource GetMonitorOutputSource(bool isOsd, 
                                                                             Third.Core.OsdTarget target, 
                                                                             Third.Config.OutputDisplayMode displayMode, 
                                                                             Third.Common.Application.ChannelType channel)
        {
            // A player in Rescale gets StreamMulti whatever isOsd and target say. Recorder
            // channels never take this branch.
            if (channel.IsPlayerChannel() && displayMode == Third.Config.OutputDisplayMode.Rescale)
            {
                // RescaleしたらMultiしか出力は作らない
                return Third.Core.MonitorOutputSource.StreamMulti;
            }

            // Example: isOsd true and VideoMonitor absent gives true != false, so Stream. isOsd
            // true and VideoMonitor present gives Osd. In both cases IsMonitorOutputOsd(target,
            // result) returns isOsd again.
            if (isOsd != target.HasFlag(Third.Core.OsdTarget.VideoMonitor))
            {
                return Third.Core.MonitorOutputSource.Stream;
            }
            return Third.Core.MonitorOutputSource.Osd;
        }

        private static Third.Core.MonitorOutputChannel GetMonitorOutputChannelAssignment(Third.Config.IoTerminal ioTerminal, Third.Common.Application.ProductSpecification.Terminal terminal, Third.Common.Application.ChannelType ch)
        {
            // Picks the first monitor output channel that ch can route to terminal. It gives
            // Undefined when there is none, and callers pass Undefined on to connect or Disconnect
            // as is.
            var monitorOutputChannels = Manager.Instance.MonitorOutputSetting.GetAvailableMonitorOutputChannels(ioTerminal, ch);
            if (monitorOutputChannels == null)
            {
                return Third.Core.MonitorOutputChannel.Undefined;
            }

            Third.Core.MonitorOutputChannel[] channels = monitorOutputChannels.Where(p => p.terminal == terminal)
                                                                              .Select(p => p.channel)
                                                                              .ToArray();
            if (!channels.Any())
            {
                return Third.Core.MonitorOutputChannel.Undefined;
            }

            return channels.First();
        }

        public static void SetCurrentSettings(Third.Config.IoTerminal ioTerminal, Dictionary<Third.Common.Application.ProductSpecification.Terminal, TerminalInfo> dicTerminalInfo)
        {
            // Collects monitor terminals whose assigned channel is neither a recorder nor a player
            // (for example None). They are disconnected after the loop.
            var audioTermialSetting = new HashSet<Third.Common.Application.ProductSpecification.Terminal>();

            // 検索高速化のための作業用コレクション
            Dictionary<Third.Common.Application.ChannelType, Third.Core.OsdTarget> osdTargets =
                dicTerminalInfo.Values.Where(p => IsPlayerTerminal(p.terminal) || IsRecorderTerminal(p.terminal))
                                      .ToDictionary(p => p.assigned_channel, p => p.osd_target);

            // The lookup above holds each recorder or player terminal entry's OSD target by
            // assigned channel. Two such entries with the same channel make ToDictionary throw
            // before anything is changed.
            foreach ((Third.Common.Application.ProductSpecification.Terminal terminal, TerminalInfo terminfo) in dicTerminalInfo)
            {
                // No terminal is assigned to several channels at once here (the other version's
                // Multi channel, applied through the selected channel, needs a product feature
                // this version does not have).
                var isMultichannel = false;
                var ch = terminfo.assigned_channel;

                // Only monitor terminals connect here. Every other entry, audio None entries
                // included, goes to SetOsdTarget.
                if (IsMonitorTerminal(terminal))
                {
                    var flags = GetMonitorOutputChannelAssignment(ioTerminal, terminal, ch);
                    // Osd stays as the source when the channel has no recorder or player entry in
                    // the lookup.
                    Third.Core.MonitorOutputSource source = Third.Core.MonitorOutputSource.Osd;
                    if (osdTargets.TryGetValue(ch, out Third.Core.OsdTarget osdTarget))
                    {
                        source = GetMonitorOutputSource(terminfo.monitor_osd, osdTarget, terminfo.DisplayMode, terminfo.assigned_channel);
                    }

                    if (ch.IsRecorderChannel())
                    {
                        // A channel with no recorder object is skipped without error.
                        Manager.Instance.GetRecorder(ch)?.ConnectMonitorOutputChannel(ioTerminal, flags, source, isMultichannel);
                    }
                    else if (ch.IsPlayerChannel())
                    {
                        var player = Manager.Instance.GetPlayer(ch);

                        // Checks every entry, not just this one: true when any monitor output
                        // terminal fed by this player is in Rescale. The OsdImage preview is then
                        // set or cleared for the whole channel.
                        var isAnyEnableMonitorOsd = dicTerminalInfo.Any(x => x.Key.IsMonitorOutputTerminal() &&
                                                                             x.Value.assigned_channel == ch &&
                                                                             x.Value.DisplayMode == Third.Config.OutputDisplayMode.Rescale);

                        if (player.ConnectMonitorOutputChannel(ioTerminal, flags, source, isMultichannel, terminfo.monitor_osd))
                        {
                            // Only the current IO terminal changes the player's preview.
                            if (ioTerminal.IsCurrentIoTerminal())
                            {
                                SetNextPreview(ch, Third.Core.NextPreviewTarget.OsdImage, isAnyEnableMonitorOsd);
                            }
                        }

                        // Stored under the monitor output channel's name, the same key
                        // GetCurrentSettings reads DisplayMode from. The null check covers names
                        // with no config, which may include Undefined.
                        dynamic monitorOutputConfig = Third.Common.Application.ConfigAccessorExtensions.GetConfigMonitorOutputParameterAccessor(ioTerminal, flags.ToString());
                        if (monitorOutputConfig != null)
                        {
                            monitorOutputConfig.DisplayMode.SetValue(terminfo.DisplayMode);
                        }
                    }
                    else
                    {
                        audioTermialSetting.Add(terminal);
                    }
                }
                else
                {
                    // update_monitor_output is false because monitor outputs are connected by the
                    // monitor branch of this same loop.
                    SetOsdTarget(ioTerminal, ch, terminfo.osd_target, isMultichannel, false);
                }
            }

            // AudioOut
            if (audioTermialSetting.Any())
            {
                // For each collected terminal and each valid channel of this IO terminal,
                // disconnects the monitor output channel that channel reaches for it. The terminal
                // is then released whichever channel had it.
                foreach (var ch in Manager.Instance.GetValidChannels(ioTerminal))
                {
                    foreach (var monitorOutputChannel in audioTermialSetting.Select
                                                       (terminal => GetMonitorOutputChannelAssignment(ioTerminal, terminal, ch)))
                    {
                        Manager.Instance.MonitorOutputSetting.Disconnect(ioTerminal, ch, monitorOutputChannel);
                    }
                }
            }
        }

        public static bool SetOsdTarget(Third.Config.IoTerminal ioTerminal, Third.Common.Application.ChannelType ch, Third.Core.OsdTarget target, bool isConnectToSelectedChannel = false, bool update_monitor_output = true)
        {
            // Returns false with no change when there is no player. Otherwise it returns true,
            // even if reconnecting fails.
            var player = Manager.Instance.GetPlayer(ch);
            if (player == null)
            {
                return false;
            }

            // VideoMonitor/Preview* Osd/Stream(Osd/Table)だけ変える
            var osdSetting = player.GetOsdSetting(ioTerminal);
            // The pre-change target decides what each output was showing, so that display can be
            // kept after the change.
            var originalTarget = osdSetting.Target;
            // Clears the ChannelMask bits and then takes only ChannelMask bits from target. Every
            // other bit of the stored target is kept as it was.
            osdSetting.Target &= ~Third.Core.OsdTarget.ChannelMask;
            osdSetting.Target |= (target & Third.Core.OsdTarget.ChannelMask);

            // Playerには保存
            player.SetOsdSetting(ioTerminal, osdSetting);

            // SetCurrentSettings passes false here because it connects monitor outputs itself.
            if(update_monitor_output)
            {
                // また、仕様上、変えた方が良いモニター出力(とりあえずSdi出力とMonitor出力)
                var monitorOutputChannel2ImageType = player.GetMonitorOutputChannels(ioTerminal).ToArray();
                // 変えた方が良い
                if (monitorOutputChannel2ImageType.Any())
                {
                    // True when any connected output uses a StreamMulti source.
                    bool isEnableMonitorOsd = monitorOutputChannel2ImageType.Any(x => IsMonitorOutputAndRescale(x.Source));

                    foreach ((Third.Core.MonitorOutputChannel channel, Third.Core.MonitorOutputSource source, Third.Common.Application.ProductSpecification.Terminal terminal) in monitorOutputChannel2ImageType)
                    {
                        // Example: the old target lacks VideoMonitor and the source is Stream, so
                        // this is true. If the new target has VideoMonitor, GetMonitorOutputSource
                        // then returns Osd, and the output keeps showing OSD.
                        var isMonitorOutputOsd = IsMonitorOutputOsd(originalTarget, source) || (osdSetting.Target.HasFlag(Third.Core.OsdTarget.MonitorOutput) && IsMonitorOutputAndRescale(source));
                        // The display mode is inferred from the current source, not read from
                        // config.
                        var displayMode2 = IsMonitorOutputAndRescale(source) ? Third.Config.OutputDisplayMode.Rescale : Third.Config.OutputDisplayMode.NonRescale;
                        var display = GetMonitorOutputSource(isMonitorOutputOsd, target, displayMode2, ch);

                        if (player.ConnectMonitorOutputChannel(ioTerminal, 
                                                               channel, 
                                                               display,
                                                               isConnectToSelectedChannel,
                                                               isMonitorOutputOsd))
                        {
                            // Only sets OsdImage and never clears it, unlike SetNextPreview.
                            if (isEnableMonitorOsd && ioTerminal.IsCurrentIoTerminal())
                            {
                                var content_player = player.ContentPlayerWrapper.ContentPlayer;
                                content_player.NextPreview |= Third.Core.NextPreviewTarget.OsdImage;
                            }
                        }
                    }
                }
            }
            return true;
        }

        internal static void SetNextPreview(Third.Common.Application.ChannelType channel, Third.Core.NextPreviewTarget target, bool isEnabled)
        {
            // The GetPlayer result is used without a null check, so channel must have a player.
            var content_player = Manager.Instance.GetPlayer(channel).ContentPlayerWrapper.ContentPlayer;
            if (isEnabled)
            {
                content_player.NextPreview |= target;
            }
            else
            {
                content_player.NextPreview &= ~target;
            }
        }

        internal static bool IsMonitorOutputAndRescale(Third.Core.MonitorOutputSource source)
        {
            // True when source includes every bit of StreamMulti, the value GetMonitorOutputSource
            // gives rescaled player outputs.
            return (source.HasFlag(Third.Core.MonitorOutputSource.StreamMulti));
        }

        public static Third.Core.OsdTarget GetOsdTarget(Third.Config.IoTerminal ioTerminal, Third.Common.Application.ChannelType ch)
        {
            // Non-player channels get the enum's zero value, with no flags.
            if (!ch.IsPlayerChannel())
            {
                return default(Third.Core.OsdTarget);
            }

            return Manager.Instance.GetPlayer(ch).GetOsdSetting(ioTerminal).Target;
        }

        private static Third.Config.OutputDisplayMode GetDisplayMode(Third.Config.IoTerminal iot, Third.Common.Application.ChannelType channel)
        {
            // The channel config is fetched for every channel, but DisplayMode is read only for
            // players. Everything else is NonRescale.
            dynamic chConfig = Third.Common.Application.ConfigAccessorExtensions.GetConfigChannelParameterAccessor(iot, channel);

            return !channel.IsPlayerChannel() ? Third.Config.OutputDisplayMode.NonRescale
                                              : chConfig.DisplayMode.TypeValue;
        }

        /// <summary>
        /// Orders terminals by the number after "_Sdi" in their enum name. Names with such a number
        /// come before names without one, and the rest fall back to enum value order.
        /// </summary>
        public sealed class SortTerminal : IComparer<Terminal>
        {
            /// <summary>
            /// SDIのチャンネル番号を表す正規表現
            /// </summary>
            private static readonly Regex SdiTerminalPattern = new Regex("_Sdi(\\d+)");

            /// <summary>
            /// SDIでの大きさ比較
            /// </summary>
            /// <param name="lhs">比較対象１</param>
            /// <param name="rhs">比較対象２</param>
            /// <returns>-1: lhs &lt; rhs, 0: lhs == rhs, 1: lhs &gt; rhs</returns>
            public int Compare(Terminal lhs, Terminal rhs)
            {
                // For a combined flags value, ToString joins several names, and Match takes the
                // first _Sdi number it finds.
                var left = SdiTerminalPattern.Match(lhs.ToString());
                var right = SdiTerminalPattern.Match(rhs.ToString());

                if (left.Success && right.Success)
                {
                    // Compared as numbers, so _Sdi10 sorts after _Sdi2, where a string comparison
                    // would put it before.
                    var l = ulong.Parse(left.Groups[1].Value);
                    var r = ulong.Parse(right.Groups[1].Value);
                    if (l > r)
                    {
                        return 1;
                    }
                    else if (l == r)
                    {
                        // Different terminals with the same SDI number are equal here.
                        return 0;
                    }
                    else
                    {
                        return -1;
                    }
                }
                // Only lhs has an SDI number, so it sorts first.
                if (left.Success)
                {
                    return -1;
                }
                if (right.Success)
                {
                    return 1;
                }
                // Neither name has an SDI number, so the enum's underlying values decide.
                return lhs.CompareTo(rhs);
            }
        }

        /// <summary>
        /// A value type: reading it from a dictionary gives a copy, so changes must be stored back.
        /// channel_candidates is the exception, since it is a shared reference.
        /// </summary>
        public struct TerminalInfo
        {
            // ターミナル
            public Third.Common.Application.ProductSpecification.Terminal terminal;    

            // チャンネル  
            public Third.Common.Application.ChannelType assigned_channel;              // 対応しているチャンネル
            /// <summary>
            /// Set only for entries created from reachable monitor output channels.
            /// </summary>
            public Third.Core.MonitorOutputChannel MonitorOutputChannel;
            /// <summary>
            /// Holds None plus every channel able to drive this terminal. It is None alone for
            /// audio entries and the assigned channel alone for video entries.
            /// </summary>
            public HashSet<Third.Common.Application.ChannelType> channel_candidates;   // 対応可能なチャンネルたち

            // OSD
            public Third.Core.OsdTarget osd_target;
            /// <summary>
            /// Whether the monitor output shows OSD. Filled only for terminals currently connected,
            /// and SetCurrentSettings turns it back into a source.
            /// </summary>
            public bool monitor_osd;

            /// <summary>
            /// Comes from the player channel config for video entries and from the monitor output
            /// config for monitor entries. Recorder channels are always NonRescale.
            /// </summary>
            public Third.Config.OutputDisplayMode DisplayMode;
        }
    }
}
