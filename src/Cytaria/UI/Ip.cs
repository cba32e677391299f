/*
 * Builds per-terminal IP input and output setting objects from monitor-output terminal info, then
 * applies them. Each setting is saved, and when the IO terminal is the current one, NDI input is
 * switched on recorders and NDI output on players or recorders. Both directions skip terminals
 * whose value has any bit of the mask 0x1FE000000 set. The one-argument GetCurrentSettings fetches
 * terminal info from MonitorOutput and delegates. The four-argument SetCurrentSettings delegates
 * with no previous state, so nothing is stopped because of an older assignment.
 */
using System.Collections.Generic;
using Cytaria.UI;
using Third.Common;
using Third.Common.Application;
using Third.Config;
using Terminal = Third.Common.Application.ProductSpecification.Terminal;

namespace Cytaria.UI {
    public class Ip {
        public static (Dictionary<Terminal, IpSetting.Input> inputSettings, Dictionary<Terminal, IpSetting.Output> outputSettings) GetCurrentSettings(
            IoTerminal ioTerminal)
        {
            var terminalInfo = MonitorOutput.GetCurrentSettings(
                ioTerminal);

            return GetCurrentSettings(
                ioTerminal,
                terminalInfo);
        }

        /// <summary>
        /// Input settings are made only for input terminals, but output settings are made for every
        /// unmasked terminal. The output dictionary's keys therefore include every input key, which
        /// SetCurrentSettings relies on when it indexes newOutputSettings.
        /// </summary>
        public static (Dictionary<Terminal, IpSetting.Input> inputSettings, Dictionary<Terminal, IpSetting.Output> outputSettings) GetCurrentSettings(
            IoTerminal ioTerminal,
            Dictionary<Terminal, MonitorOutput.TerminalInfo> terminalInfo)
        {
            var inputSettings = new Dictionary<Terminal, IpSetting.Input>();
            var outputSettings = new Dictionary<Terminal, IpSetting.Output>();

            foreach (var (terminal, info) in terminalInfo) {
                if (((long)terminal & 0x1FE000000L) == 0L) {
                    // MonitorOutput でない
                    // => NDI Input/Output の設定 が有効

                    if (terminal.IsInputTerminal()) {
                        //
                        // IP入力設定
                        //
                        inputSettings.Add(
                            terminal,
                            new IpSetting.Input(
                                ioTerminal: ioTerminal,
                                channel: info.assigned_channel));
                    }

                    //
                    // IP出力設定
                    //
                    outputSettings.Add(
                        terminal,
                        new IpSetting.Output(
                            terminal: ioTerminal,
                            channel: info.assigned_channel,
                            monitorOutputChannel: info.MonitorOutputChannel));
                }
            }
            
            return (inputSettings, outputSettings);
        }

        /// <summary>
        /// Dict{Terminal, TerminalInfo}, Dict{Terminal, IpInputSetting}, Dict{Terminal, IpOutputSetting} を設定する
        /// </summary>
        public static void SetCurrentSettings(
            IoTerminal ioTerminal,
            Dictionary<Terminal, MonitorOutput.TerminalInfo> terminalInfo,
            Dictionary<Terminal, IpSetting.Input> inputSettings,
            Dictionary<Terminal, IpSetting.Output> outputSettings)
        {
            // With null old state, oldSourceName is always null, so only the new output is enabled
            // or disabled.
            SetCurrentSettings(
                ioTerminal,
                null,
                terminalInfo,
                null,
                inputSettings,
                null,
                outputSettings);
        }

        /// <summary>
        /// 前回と同じ出力を行うポートだった場合に、前回の出力モニタ設定を OFF にしないようにするため、
        /// 
        /// Dict{Terminal, TerminalInfo}, Dict{Terminal, IpInputSetting}, Dict{Terminal, IpOutputSetting} を設定する
        /// </summary>
        public static void SetCurrentSettings(
            IoTerminal ioTerminal,
            Dictionary<Terminal, MonitorOutput.TerminalInfo> oldTerminalInfo,
            Dictionary<Terminal, MonitorOutput.TerminalInfo> newTerminalInfo,
            Dictionary<Terminal, IpSetting.Input> oldInputSettings,
            Dictionary<Terminal, IpSetting.Input> newInputSettings,
            Dictionary<Terminal, IpSetting.Output> oldOutputSettings,
            Dictionary<Terminal, IpSetting.Output> newOutputSettings)
        {
            // An assignment of SelectedChannel is resolved through ChannelControl below rather
            // than used as a channel itself.
            bool IsSelectedChannel(ChannelType channel) =>
                    channel == ChannelType.SelectedChannel;

            foreach (var (terminal, info) in newTerminalInfo) {
                if (((long)terminal & 0x1FE000000L) == 0L) {
                    // MonitorOutput でない
                    // => NDI Input/Output の設定 が有効

                    if (newInputSettings.TryGetValue(terminal, out var inputSetting)) {
                        // Settings are saved for every unmasked terminal, even when ioTerminal is
                        // not current and no NDI state changes.
                        inputSetting.Save(false);
                    }

                    if (newOutputSettings.TryGetValue(terminal, out var outputSetting)) {
                        outputSetting.Save(false);
                    }

                    // Only the current IO terminal drives devices. Below, inputSetting is the out
                    // variable from TryGetValue; it is still in scope and is null when the
                    // terminal had no input entry, so its null check means the terminal has an
                    // input setting.
                    if (ioTerminal.IsCurrentIoTerminal()) {
                        //
                        // NDI Input/Output の有効・無効化処理
                        //

                        if (inputSetting != null) {
                            var recorder = Manager.Instance.GetRecorder(
                                info.assigned_channel);

                            // When NDI input is off, the channel's video InputType is first set
                            // back to the IO terminal's record stream. Only after that is NDI
                            // input disabled on the recorder.
                            if (inputSetting.Enable.IsOn()) {
                                recorder.EnableNdiInput();
                            } else {
                                inputSetting.Channel
                                    .GetConfigAccessor()
                                    .Video.InputType
                                    .SetValue(
                                        inputSetting.IoTerminal.GetRecordStream(inputSetting.Channel));

                                recorder.DisableNdiInput();
                            }
                        }

                        // SelectedChannel follows the current channel; any fixed assignment is
                        // used as is.
                        var channel = IsSelectedChannel(info.assigned_channel)
                            ? Manager.Instance.ChannelControl.CurrentChannel
                            : info.assigned_channel;

                        // These indexers require newOutputSettings, and oldOutputSettings when it
                        // is non-null, to contain this terminal; otherwise KeyNotFoundException is
                        // thrown. Dictionaries from GetCurrentSettings meet this for every
                        // unmasked terminal.
                        var enable = newOutputSettings[terminal].Enable;
                        var oldSourceName = oldOutputSettings?[terminal].SourceName;
                        var newSourceName = newOutputSettings[terminal].SourceName;

                        // Stopping on the old channel needs both old inputs, and oldTerminalInfo
                        // must then contain the terminal as well.
                        if (oldTerminalInfo != null
                            && oldSourceName != null) {
                            //
                            // 使われなくなったと思われる NdiOutput の停止処理
                            //

                            var oldChannel = IsSelectedChannel(oldTerminalInfo[terminal].assigned_channel)
                                ? IsSelectedChannel(info.assigned_channel)
                                    ? Manager.Instance.ChannelControl.PreviousChannel
                                    : Manager.Instance.ChannelControl.CurrentChannel
                                : oldTerminalInfo[terminal].assigned_channel;

                            // oldChannel is PreviousChannel when the terminal was and still is on
                            // SelectedChannel. It is CurrentChannel when the terminal moved from
                            // SelectedChannel to a fixed channel, and otherwise the old fixed
                            // channel. For example, both assignments SelectedChannel with previous
                            // 1 and current 2 give oldChannel 1 and channel 2, so channel 1 drops
                            // the old source name. When the two channels match, nothing is stopped
                            // here, and the branches below handle a changed name.
                            if (oldChannel != channel) {
                                if (oldChannel.IsPlayerChannel()) {
                                    var player = Manager.Instance.GetPlayer(
                                        oldChannel);

                                    player.DisableNdiOutput(oldSourceName);

                                } else if (oldChannel.IsRecorderChannel()) {
                                    var recorder = Manager.Instance.GetRecorder(
                                        oldChannel);

                                    recorder.DisableNdiOutput(oldSourceName);
                                }
                            }
                        }

                        // Channels that are neither player nor recorder get no NDI output change.
                        if (channel.IsPlayerChannel()) {
                            //
                            // Player の場合
                            //

                            var player = Manager.Instance.GetPlayer(
                                channel);

                            // The old name is disabled only when it differs, so an unchanged name
                            // is enabled again without first being disabled. Old "A" and new "B"
                            // disable A and then enable B, while old and new "A" only enable A.
                            // The second argument of EnableNdiOutput is true when
                            // MonitorOutputChannel is non-zero.
                            if (enable == ToggleState.On) {
                                //
                                // NdiOutput の停止
                                // (sourceName が変更され、使われなくなると思われる場合にも対処)
                                //

                                if (oldSourceName != null
                                    && oldSourceName != newSourceName) {
                                    player.DisableNdiOutput(oldSourceName);
                                }

                                //
                                // NdiOutput の開始
                                //

                                player.EnableNdiOutput(
                                    newSourceName,
                                    (uint)info.MonitorOutputChannel != 0);
                            } else {
                                //
                                // NdiOutput の停止
                                //

                                if (oldSourceName != null
                                    && oldSourceName != newSourceName) {
                                    player.DisableNdiOutput(oldSourceName);
                                }

                                // In the Off case, DisableNdiOutput is called for the new name
                                // every time, after the old name when the two differ.
                                player.DisableNdiOutput(
                                    newSourceName);
                            }

                        } else if (channel.IsRecorderChannel()) {
                            //
                            // Recorder の場合
                            //

                            var recorder = Manager.Instance.GetRecorder(
                                channel);

                            // Same steps as the player branch, but EnableNdiOutput on a recorder
                            // takes only the source name.
                            if (enable == ToggleState.On) {
                                //
                                // NdiOutput の停止
                                // (sourceName が変更され、使われなくなると思われる場合にも対処)
                                //

                                if (oldSourceName != null
                                    && oldSourceName != newSourceName) {
                                    recorder.DisableNdiOutput(oldSourceName);
                                }

                                //
                                // NdiOutput の開始
                                //

                                recorder.EnableNdiOutput(
                                    newSourceName);
                            } else {
                                //
                                // NdiOutput の停止
                                //

                                if (oldSourceName != null
                                    && oldSourceName != newSourceName) {
                                    recorder.DisableNdiOutput(oldSourceName);
                                }

                                // As for players, the new name is disabled in every Off case.
                                recorder.DisableNdiOutput(
                                    newSourceName);
                            }
                        }
                    }
                }
            }
        }
    }
}
