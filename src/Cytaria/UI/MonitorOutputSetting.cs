/*
 * Routes a player or recorder channel to the monitor outputs M1 to M8 and keeps two records of
 * that routing in step: the live monitor output configuration, used only for the I/O terminal now
 * in use, and per-terminal stored parameters, which are written through dynamic accessors and then
 * saved through the controller. Reads follow the same split, so the current terminal is answered
 * from the live configuration and any other terminal from its stored parameters. Connecting a
 * player channel also recomputes whether the player's OSD is drawn on output. The constructor
 * subscribes to stream format changes, and each change disconnects and then reconnects the
 * affected channel's outputs.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;

using Cytaria.Config;
using Cytaria.UI.Internal;

using Third.Common;
using Logger = Third.Common.Logger;
using Third.Common.Application;
using static Third.Common.Application.ProductSpecification;
using IoBoard = Third.Common.Application.ProductSpecification.IoBoard;
using Terminal = Third.Common.Application.ProductSpecification.Terminal;
using OsdTarget = Third.Core.OsdTarget;
using Third.Config;
using Third.Core;

namespace Cytaria.UI
{
    /// <summary>
    /// Owns the live monitor output configuration and releases it through Dispose.
    /// </summary>
    public sealed class MonitorOutputSetting : IDisposable
    {
        /// <summary>
        /// Taken from the device configuration once in the constructor; every live connect,
        /// disconnect and query for the current I/O terminal goes through it.
        /// </summary>
        private readonly MonitorOutputConfiguration _configuration;

        /// <summary>
        /// Subscribes to the static StreamFormatChanged event, so every instance created handles
        /// each format change.
        /// </summary>
        internal MonitorOutputSetting()
        {
            _configuration = DeviceConfiguration.Instance.GetMonitorOutputConfiguration();

            ChangeStreamFormat.StreamFormatChanged += ChangeStreamFormat_StreamFormatChanged;

            // Aligns the HDMI output selection with the configured HDMI terminal at creation time:
            // the SDI terminal mirrored to HDMI, SDI 1 to 8 (the other version's terminals A to H).
            switch (General.IOMode.HDMIOutputTerminal.TypeValue)
            {
                // HDMI terminals other than SDI_1 to SDI_8 match no case and leave the stored
                // HDMIOutputSelect as it was.
                case HDMIOutputTerminal.SDI_1:
                    _configuration.HDMIOutputSelect = HDMIOutputSource.A;
                    break;
                case HDMIOutputTerminal.SDI_2:
                    _configuration.HDMIOutputSelect = HDMIOutputSource.B;
                    break;
                case HDMIOutputTerminal.SDI_3:
                    _configuration.HDMIOutputSelect = HDMIOutputSource.C;
                    break;
                case HDMIOutputTerminal.SDI_4:
                    _configuration.HDMIOutputSelect = HDMIOutputSource.D;
                    break;
                case HDMIOutputTerminal.SDI_5:
                    _configuration.HDMIOutputSelect = HDMIOutputSource.E;
                    break;
                case HDMIOutputTerminal.SDI_6:
                    _configuration.HDMIOutputSelect = HDMIOutputSource.F;
                    break;
                case HDMIOutputTerminal.SDI_7:
                    _configuration.HDMIOutputSelect = HDMIOutputSource.G;
                    break;
                case HDMIOutputTerminal.SDI_8:
                    _configuration.HDMIOutputSelect = HDMIOutputSource.H;
                    break;
            }
        }

        /// <summary>
        /// Rebuilds the routing of the channel whose format changed by removing every output
        /// connected to it and then connecting the same outputs again with their previous sources.
        /// </summary>
        private void ChangeStreamFormat_StreamFormatChanged(object sender, StreamFormatChangedEventArgs e)
        {
            var ioTerminal = General.IOMode.IOTerminal.TypeValue;

            // ToArray copies the pairs before any disconnect runs, so the reconnect loop still
            // sees the original outputs and sources after the live state has been cleared.
            var connectedChannels = GetMonitorOutputChannels(ioTerminal, e.Channel).ToArray();

            foreach (var (ch, _) in connectedChannels)
            {
                // A failed disconnect is only logged, and its output is still reconnected in the
                // second loop.
                if (!Disconnect(ioTerminal, e.Channel, ch))
                {
                    Logger.Process.Warn($"[FAILED] Disconnect {ch} - {e.Channel}");
                }
            }

            foreach (var (ch, source) in connectedChannels)
            {
                // Only a player channel whose current OSD target includes Output passes
                // isMonitorOutputWithOsd as true, and Connect reads that flag only for a Next
                // source. isConnectToSelectedChannel stays false, so the stored channel is the
                // concrete channel name.
                var isConnectToSelectedChannel = e.Channel.IsPlayerChannel() && Manager.Instance.GetPlayer(e.Channel).OsdSetting.Target.HasFlag(OsdTarget.Output);

                if (!Connect(ioTerminal, e.Channel, ch, source, isMonitorOutputWithOsd: isConnectToSelectedChannel))
                {
                    Logger.Process.Warn($"[FAILED] Connect {ch} - {e.Channel}");
                }
            }
        }

        /// <summary>
        /// The null-conditional call lets Dispose run even when no configuration was obtained.
        /// </summary>
        public void Dispose() => _configuration?.Dispose();

        /// <summary>
        /// Picks the member M1 to M8 of a terminal-level accessor that has the same name as the
        /// output. None gives null, and any value outside None to M8 throws.
        /// </summary>
        internal static dynamic GetConfigMonitorOutputParameterAccessor(dynamic parent, MonitorOutputChannel ch)
        {
            switch (ch)
            {
                case MonitorOutputChannel.None:
                    return null;
                case MonitorOutputChannel.M1:
                    return parent.M1;
                case MonitorOutputChannel.M2:
                    return parent.M2;
                case MonitorOutputChannel.M3:
                    return parent.M3;
                case MonitorOutputChannel.M4:
                    return parent.M4;
                case MonitorOutputChannel.M5:
                    return parent.M5;
                case MonitorOutputChannel.M6:
                    return parent.M6;
                case MonitorOutputChannel.M7:
                    return parent.M7;
                case MonitorOutputChannel.M8:
                    return parent.M8;
                default:
                    throw new ArgumentOutOfRangeException(nameof(ch), ch, null);
            }
        }

        /// <summary>
        /// Returns false for ChannelType.None, for a failed live connect on the current terminal,
        /// and when the terminal has no accessor. Otherwise it writes the stored parameters,
        /// updates the player's OSD, saves, and returns true even if the save fails. For a terminal
        /// that is not current, only the stored parameters change.
        /// </summary>
        public bool Connect(IoTerminal ioTerminal, ChannelType channel, MonitorOutputChannel monitorOutputChannel, MonitorOutputSource monitorOutputSource = MonitorOutputSource.None, bool isConnectToSelectedChannel = false, bool isMonitorOutputWithOsd = false)
        {
            if (channel == ChannelType.None)
            {
                return false;
            }

            IoBoard ioBoard = UiEngine.Instance.GetIoBoard(channel);

            // Text used only for logging. For example, a None source logs channel==output, any
            // source with Next logs NextPreview, and any other source logs channel!=output.
            string sourceDisplay = monitorOutputSource == MonitorOutputSource.None ?
                $"{channel}=={monitorOutputChannel}" :
                monitorOutputSource.HasFlag(MonitorOutputSource.Next) ?
                    "NextPreview" :
                    $"{channel}!={monitorOutputChannel}";

            Logger.Process.Info($"Connect MonitorOutput [{ioTerminal}] {channel} -> {monitorOutputChannel}:{sourceDisplay}");

            // NextFlag is added before the live call, so the configuration receives a Next source
            // as Next | NextFlag.
            if (monitorOutputSource.HasFlag(MonitorOutputSource.Next))
            {
                monitorOutputSource |= MonitorOutputSource.NextFlag;
            }

            // The && short-circuits, so the live configuration is touched only for the terminal
            // now in use.
            if (ioTerminal.IsCurrentIoTerminal() && !_configuration.ConnectMonitorOutput(ioBoard, ioTerminal, channel, monitorOutputChannel, monitorOutputSource))
            {
                Logger.Process.Error($"Connect MonitorOutput failed. {channel} -> {monitorOutputChannel}:{sourceDisplay}");

                return false;
            }

            // Logs the outputs now connected to the channel, so it runs only after the live
            // connect has succeeded.
            Logger.Process.Info($"Current MonitorOutput [{General.IOMode.IOTerminal.TypeValue}] {channel} -> {string.Join(", ", GetMonitorOutputChannels(ioTerminal, channel))}");

            // 產生 Configuration Accessor
            dynamic parameter = ioTerminal.GetConfigMonitorOutputParameterAccessor();

            if (parameter == null)
            {
                return false;
            }

            // Narrows the terminal-level accessor to the one output being connected.
            parameter = GetConfigMonitorOutputParameterAccessor(parameter, monitorOutputChannel);

            // With isConnectToSelectedChannel set, the stored channel is SelectedChannel rather
            // than the concrete channel.
            parameter.Channel.SetValue(isConnectToSelectedChannel ? ChannelType.SelectedChannel.ToString() : channel.ToString());

            // Only the bits the source shares with Reversed are stored, written as the enum's name
            // text.
            parameter.Source.SetValue((monitorOutputSource & MonitorOutputSource.Reversed).ToString());

            if (channel.IsPlayerChannel())
            {
                Playout player = Manager.Instance.GetPlayer(channel);

                OsdSetting osdSetting = player.GetOsdSetting(ioTerminal);

                // If any other output of this channel already carries Playout, the OSD is decided
                // as Playout. The output being connected is excluded by its key. For example, with
                // M1 already Playout, connecting M2 with a None source takes the Playout case.
                monitorOutputSource = GetMonitorOutputChannels(ioTerminal, channel).Where(x => x.Key != monitorOutputChannel).Select(x => x.Value).Any(x => x == MonitorOutputSource.Playout) ? MonitorOutputSource.Playout : monitorOutputSource & MonitorOutputSource.Reversed;

                // Sets the Output bit of the OSD target. None sets it to match the Input bit,
                // Playout sets it to the opposite of the Input bit, and Next sets it from
                // isMonitorOutputWithOsd. Any other value throws.
                switch (monitorOutputSource)
                {
                    case MonitorOutputSource.None:
                        if (osdSetting.Target.HasFlag(OsdTarget.Input))
                        {
                            osdSetting.Target |= OsdTarget.Output;
                        }
                        else
                        {
                            osdSetting.Target &= ~OsdTarget.Output;
                        }

                        break;
                    case MonitorOutputSource.Playout:
                        if (osdSetting.Target.HasFlag(OsdTarget.Input))
                        {
                            osdSetting.Target &= ~OsdTarget.Output;
                        }
                        else
                        {
                            osdSetting.Target |= OsdTarget.Output;
                        }

                        break;
                    case MonitorOutputSource.Next:
                        if (isMonitorOutputWithOsd)
                        {
                            osdSetting.Target |= OsdTarget.Output;
                        }
                        else
                        {
                            osdSetting.Target &= ~OsdTarget.Output;
                        }
                        
                        break;
                    default:
                        throw new ArgumentOutOfRangeException(nameof(monitorOutputSource), monitorOutputSource, null);
                }

                player.SetOsdSetting(ioTerminal, osdSetting);
            }

            // 儲存 Configuration
            if (!Controller.Instance.Save())
            {
                Logger.Process.Error("[FAILED] Save configuration.");
            }
            
            return true;
        }
        
        /// <summary>
        /// Rejects None and SelectedChannel. On the current terminal the stored channel is cleared
        /// only after the live disconnect succeeds, while other terminals have it cleared directly.
        /// Source and display mode are left as stored. Returns the result of the save.
        /// </summary>
        public bool Disconnect(IoTerminal ioTerminal, ChannelType channel, MonitorOutputChannel monitorOutputChannel)
        {
            if (channel == ChannelType.None || channel == ChannelType.SelectedChannel)
            {
                return false;
            }
            
            IoBoard ioBoard = UiEngine.Instance.GetIoBoard(channel);

            if (ioTerminal != General.IOMode.IOTerminal.TypeValue || _configuration.DisconnectMonitorOutput(ioBoard, ioTerminal, channel, monitorOutputChannel))
            {
                // 產生 Configuration Accessor
                var parameter = ioTerminal.GetConfigMonitorOutputParameterAccessor();
                
                if (parameter == null)
                {
                    return false;
                }

                parameter = GetConfigMonitorOutputParameterAccessor(parameter, monitorOutputChannel);

                parameter.Channel.SetValue(ChannelType.None.ToString());

                return Controller.Instance.Save(); 
            }

            return false;
        }

        /// <summary>
        /// Delegates to the live configuration only, so stored parameters are not cleared here.
        /// </summary>
        public bool DisconnectAll() => _configuration.DisconnectAll();

        /// <summary>
        /// The current terminal is answered from the live configuration, and any other terminal
        /// from the stored parameters, which may return null.
        /// </summary>
        public IReadOnlyCollection<KeyValuePair<MonitorOutputChannel, MonitorOutputSource>> GetMonitorOutputChannels(IoTerminal ioTerminal, ChannelType channel)
        {
            if (ioTerminal == General.IOMode.IOTerminal.TypeValue)
            {
                var ioBoard = UiEngine.Instance.GetIoBoard(channel);

                return _configuration.GetMonitorOutputChannels(ioBoard, ioTerminal, channel);
            }

            return GetMonitorOutputConfiguration(ioTerminal, channel);
        }

        /// <summary>
        /// Returns null when the terminal has no accessor. Otherwise it returns every output from
        /// M1 to M8 whose stored channel text equals the channel's name, so entries stored as
        /// SelectedChannel match only a SelectedChannel query.
        /// </summary>
        private IReadOnlyCollection<KeyValuePair<MonitorOutputChannel, MonitorOutputSource>> GetMonitorOutputConfiguration(IoTerminal ioTerminal, ChannelType channel)
        {
            // 產生 Configuration Accessor
            var parameter = ioTerminal.GetConfigMonitorOutputParameterAccessor();

            if (parameter == null)
            {
                return null;
            }

            var list = new List<KeyValuePair<MonitorOutputChannel, MonitorOutputSource>>();

            foreach (MonitorOutputChannel ch in Enum.GetValues(typeof(MonitorOutputChannel)))
            {
                if (ch == MonitorOutputChannel.None)
                {
                    continue;
                }
                
                var monitorOutputParameter = GetConfigMonitorOutputParameterAccessor(parameter, ch);
                
                if (monitorOutputParameter.Channel.Value != channel.ToString())
                {
                    continue;
                }

                var source = monitorOutputParameter.Source.Item.To(MonitorOutputSource.None);

                // Outputs that show the next preview (display mode Preview; the other version
                // named it ControllerOnly) are always reported as Next with NextFlag. For example,
                // a stored Reversed source becomes Next | NextFlag, while a stored Next keeps its
                // other bits and gains NextFlag.
                if (monitorOutputParameter.DisplayMode.TypeValue == OutputDisplayMode.Preview)
                {
                    if (!source.HasFlag(MonitorOutputSource.Next))
                    {
                        source = MonitorOutputSource.Next;
                    }

                    source |= MonitorOutputSource.NextFlag;
                }

                list.Add(new KeyValuePair<MonitorOutputChannel, MonitorOutputSource>(ch, source));
            }

            return list.AsReadOnly();
        }

        /// <summary>
        /// Returns null unless the channel is a player or a recorder. The Select is deferred, so
        /// ConvertToTerminal runs for each output only when the result is enumerated.
        /// </summary>
        public IEnumerable<(MonitorOutputChannel channel, Terminal terminal)> GetAvailableMonitorOutputChannels(IoTerminal ioTerminal, ChannelType channel)
        {
            if (!channel.IsPlayerChannel() && !channel.IsRecorderChannel())
            {
                return null;
            }
            
            var ioBoard = UiEngine.Instance.GetIoBoard(channel);

            return _configuration.GetAvailableMonitorOutputChannels(ioBoard, ioTerminal, channel).Select(ch => (ch, ConvertToTerminal(ioTerminal, channel, ch)));
        }

        /// <summary>
        /// Resolves the I/O board from the channel and asks the live configuration which terminal
        /// corresponds to the output.
        /// </summary>
        public Terminal ConvertToTerminal(IoTerminal ioTerminal, ChannelType channel, MonitorOutputChannel monitorOutputChannel)
        {
            var ioBoard = UiEngine.Instance.GetIoBoard(channel);
            
            // The terminal the board relates to the output. (The other version's boards, USG20
            // and USG21 aside, also added the preview or network terminals of its I/O terminals
            // A and B, which the boards of these settings do not have.)
            var terminal = _configuration.GetRelatedTerminal(ioBoard, ioTerminal, channel, monitorOutputChannel);

            return terminal;
        }
    }
}
