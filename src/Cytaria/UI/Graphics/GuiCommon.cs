/*
 * Builds the display text and control setup shared by the configuration screens: labels for ASIO
 * devices, rows and columns of the I/O terminal detail list, and the contents of the OSD and
 * monitor-output combo boxes. CreateViewItem assembles a six-cell row from the MonitorOutput and
 * Osd text helpers, and InitDetailView lays out six columns that must match that order. Each
 * Init...ComboBox method fills a combo from a value-to-text dictionary. The paired Get or Selected
 * method reads SelectedValue back as that value type and returns a default when nothing of that
 * type is selected. The Ip helpers work out how many more IP inputs or outputs can be switched on
 * from the configured capacity and the settings already enabled.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using Third.Common.Application;
using Third.Config;
using Third.Core;
using static Cytaria.UI.MonitorOutput;
using static Third.Common.Application.ProductSpecification;
using OsdPosition = Third.Core.OsdPosition;
using OsdSize = Third.Core.OsdSize;
using OsdTarget = Third.Core.OsdTarget;

namespace Cytaria.UI.Graphics
{
    public class GuiCommon
    {
        /// <summary>
        /// Placeholder shown in any list cell or label that has no value for the current terminal
        /// or channel.
        /// </summary>
        public const string TX_NO_ASSIGNED = "---";

        public class AsioAudioDevice
        {
            /// <summary>
            /// ASIOデバイス情報
            /// </summary>
            public class DeviceInfo
            {
                /// <summary>
                /// May be null: ToString then shows the disabled label, and equality treats the
                /// wrapper like one with no device name.
                /// </summary>
                public AsioSetting.IAsioDevice info = null;

                public override int GetHashCode()
                {
                    return base.GetHashCode();
                }

                public override bool Equals(object obj)
                {
                    // The as cast turns an object of another type into null, so the operator below
                    // compares it like a missing DeviceInfo.
                    return this == obj as DeviceInfo;
                }

                public static bool operator ==(DeviceInfo lhs, DeviceInfo rhs)
                {
                    // Two wrappers are equal when their device names match, even if they hold
                    // different device objects. Null wrappers and wrappers with null info all
                    // compare equal to each other.
                    return lhs?.info?.Name == rhs?.info?.Name;
                }
                public static bool operator !=(DeviceInfo lhs, DeviceInfo rhs)
                {
                    return lhs?.info?.Name != rhs?.info?.Name;
                }
                public DeviceInfo(AsioSetting.IAsioDevice src)
                {
                    info = src;
                }
                /// <summary>
                /// 表示用(ListViewでの表示等)
                /// </summary>
                public override string ToString()
                {
                    if (this.info == null)
                    {
                        return $"<{Cytaria.Resource.Common.Resources.Str_Disabled}>";
                    }

                    // Each channel flagged IsInput counts as an input and every other channel
                    // counts as an output. For example, 12 channels with 4 inputs give "(4 in 8
                    // out)".
                    var nInCount = this.info.Channels.Where(p => p.IsInput).Count();
                    var nOutCount = this.info.Channels.Count() - nInCount;
                    var strChannel = $"({nInCount} in {nOutCount} out)";

                    return this.info?.Name + " " + strChannel;
                }
            }
        }

        public class IoModeSettingDetail
        {
            static public ListViewItem CreateViewItem(IoTerminal ioTerminal, TerminalInfo info, ToggleState ipInputEnable = ToggleState.Off, ToggleState ipOutputEnable = ToggleState.Off)
            {
                // The OSD cell is "---" when no channel is assigned or the channel is not a player
                // channel. Otherwise a monitor terminal shows On or Off from monitor_osd, and any
                // other terminal shows its OSD target text. A bare MonitorOutput here resolves to
                // the nested class below, so the outer class is written with its full name.
                var terminal = info.terminal;
                var ch = info.assigned_channel;

                // OSD対象
                var monitorOutputOsdOn = ch == ChannelType.None || !MonitorOutput.CanUseOsd(ioTerminal, ch) ? TX_NO_ASSIGNED :
                    (Cytaria.UI.MonitorOutput.IsMonitorTerminal(terminal)
                        ? MonitorOutput.GetMonitorOutputTargetText(info.monitor_osd)
                        : GuiCommon.Osd.GetOsdTargetText(info.osd_target));

                // IP input applies only to input terminals and IP output to any available
                // terminal. Both also need an assigned channel; otherwise the cell shows "---".
                var itemIpInputEnable = terminal.IsInputTerminal() && ch != ChannelType.None ? (ipInputEnable == ToggleState.On) ? Cytaria.Resource.Common.Resources.Str_On : Cytaria.Resource.Common.Resources.Str_Off : TX_NO_ASSIGNED;
                var itemIpOutputEnable = terminal.IsAvailableTerminal() && ch != ChannelType.None ? (ipOutputEnable == ToggleState.On) ? Cytaria.Resource.Common.Resources.Str_On : Cytaria.Resource.Common.Resources.Str_Off : TX_NO_ASSIGNED;
                
                // The six strings must stay in the order of the columns added by InitDetailView.
                // Tag keeps the Terminal so a selected row can be mapped back to it.
                return new ListViewItem(
                    new string[]
                    {
                        // Terminal
                        MonitorOutput.GetTerminalName(ioTerminal, terminal, ch, ipInputEnable == ToggleState.On, ipOutputEnable == ToggleState.On),
                        // Type
                        MonitorOutput.GetTerminalTypeText(info),
                        // channel
                        MonitorOutput.GetChannelAssignText(ch),
                        // IP input
                        itemIpInputEnable,
                        // IP output
                        itemIpOutputEnable,
                        // OSD
                        monitorOutputOsdOn
                    })
                { Tag = terminal };                
            }

            /// <summary>
            /// bWs picks the narrower set of widths. The method returns at once if the list already
            /// has columns, so calling it again adds no second set of columns and no second
            /// width-lock handler.
            /// </summary>
            static public void InitDetailView(ListView listView, bool bWs)
            {
                if(listView.Columns.Count > 0)
                {
                    return;
                }
                listView.View = View.Details;
                listView.FullRowSelect = true;
                listView.MultiSelect = false;
                listView.HideSelection = false;

                // Add columns
                var columnList = new ColumnHeader[]
                {
                    new ColumnHeader(){ Width = bWs ? 110 : 130, Text = Cytaria.Resource.Common.Resources.Str_Terminal },
                    new ColumnHeader(){ Width = bWs ?  100 : 140, Text = Cytaria.Resource.Common.Resources.Str_Type },
                    new ColumnHeader(){ Width = bWs ? 85 : 95, Text = Cytaria.Resource.Common.Resources.Str_Channel },
                    new ColumnHeader(){ Width = bWs ? 90 : 100, Text = Cytaria.Resource.Common.Resources.Str_Config_IpInput },
                    new ColumnHeader(){ Width = bWs ? 90 : 100, Text = Cytaria.Resource.Common.Resources.Str_Config_IpOutput },
                    new ColumnHeader(){ Width = bWs ? 90 : 100, Text = Cytaria.Resource.Common.Resources.Str_OSD },
                };
                listView.Columns.AddRange(columnList);

                // 列の幅をへんこうできないようにする
                listView.ColumnWidthChanging += (object s, ColumnWidthChangingEventArgs e) =>
                {
                    // The change is cancelled and NewWidth is set back to the column's current
                    // width, so every column keeps the width set here.
                    e.Cancel = true;
                    e.NewWidth = listView.Columns[e.ColumnIndex].Width;
                };
                // The last (OSD) column is then sized to its header text, which replaces the 90 or
                // 100 width given above.
                listView.AutoResizeColumn(listView.Columns.Count - 1, ColumnHeaderAutoResizeStyle.HeaderSize);
            }
        }

        public class MonitorOutput
        {
            public static void InitMonitorOutputTargetComboBox(ComboBox combo, bool osd_on)
            {
                // The keys are false and true, paired with the Off and On texts;
                // GetMonitorOutputTarget reads the chosen key back.
                Dictionary<bool, string> dic = new[] { false, true }.ToDictionary(
                    p => p, p => GetMonitorOutputTargetText(p));

                ComboBoxHelper.InitComboBox(combo, dic, osd_on);
            }

            public static bool GetMonitorOutputTarget(ComboBox combo)
            {
                // A null combo, or a selection that is not a bool, yields false.
                return combo?.SelectedValue is bool ? (bool)combo?.SelectedValue : false;
            }

            public static string GetMonitorOutputTargetText(bool osd_on)
            {
                return !osd_on ? Cytaria.Resource.Common.Resources.Str_Off
                    : Cytaria.Resource.Common.Resources.Str_On;
            }

            // USED
            public static string GetTerminalName(IoTerminal ioTerminal, Terminal terminal, ChannelType ch,
                bool isIpInputEnabled, bool isIpOutputEnabled)
            {
                // The terminal's text form is split at commas, and each part containing Sdi
                // followed by digits adds its number. A terminal printed as "Sdi1, Sdi2" becomes
                // "SDI 1/2", and parts without Sdi are skipped.
                var regxSdi = new Regex(@"Sdi(\d+)");
                var bodies = terminal.ToString().Split(',');
                var str = string.Empty;
                foreach(var body in bodies)
                {
                    var match = regxSdi.Match(body);
                    if (!match.Success)
                    {
                        continue;
                    }
                    
                    if (string.IsNullOrEmpty(str))
                    {
                        str = "SDI ";
                    }
                    else
                    {
                        str += "/";
                    }

                    str += match.Groups[1].Value;
                }
                // Only terminals that produced an SDI label get a rate prefix.
                if (!string.IsNullOrEmpty(str))
                {
                    double bitrate = -1;
                    // A terminal with no channel assigned has no board (IoBoard.Unknown): no rate.
                    var boardChannel = ch;
                    var ioBoard = Manager.Instance.GetIoBoard(boardChannel);
                    // Boards not listed leave the bitrate at -1, and then no "G-" prefix is added.
                    // 3G boards, and the 12G boards (12G in the 4K I/O modes).
                    switch (ioBoard)
                    {
                        case ProductSpecification.IoBoard.Corvid44:
                        case ProductSpecification.IoBoard.Corvid88:
                        case ProductSpecification.IoBoard.Storm3G:
                            bitrate = 3;
                            break;

                        case ProductSpecification.IoBoard.Storm4K:
                        case ProductSpecification.IoBoard.Corvid44_12G:
                        case ProductSpecification.IoBoard.KONA5:
                            if (GuiCommon.MonitorOutput.IsIoMode4K(ioTerminal))
                            {
                                bitrate = 12;
                            }
                            else
                            {
                                bitrate = 3;
                            }
                            break;
                    }
                    // For example, a 12G board in a 4K mode with the matching feature turns "SDI
                    // 1/2" into "12G-SDI 1/2".
                    if (bitrate > 0)
                    {
                        var exp = ProductSpecification.GetAccessor().Features;
                        // Player channels are checked against the output feature, and all other
                        // channels against the input feature.
                        var expFeature = boardChannel.IsPlayerChannel() ? ProductFeatureIdentifier.Output_3GSdi : ProductFeatureIdentifier.Input_3GSdi;
                        // Without the 3G-SDI feature that fits the channel's direction, the
                        // shown rate is halved. Example: 12 becomes "6G-SDI 1/2", and 3 becomes
                        // "1.5G".
                        if (!exp.HasFlag(expFeature))
                        {
                            bitrate /= 2;
                        }
                        str = $"{bitrate}G-{str}";
                    }
                }

                // The LAN suffix is added when IP input is on for an input terminal, or when IP
                // output is on for any terminal. It is appended even when no SDI text was built,
                // which gives just " / LAN".
                if ((terminal.IsInputTerminal() && isIpInputEnabled) || isIpOutputEnabled)
                {
                    str += " / LAN";
                }
                return str;
            }
            // USED
            public static string GetTerminalTypeText(TerminalInfo info)
            {
                var terminal = info.terminal;
                // The checks run in this order and the first match wins: recorder, player, monitor
                // output, then available terminals, which are shown as not available. Anything
                // else is "---".
                if(Cytaria.UI.MonitorOutput.IsRecorderTerminal(terminal))
                {
                    return Cytaria.Resource.Common.Resources.Str_Recorder;
                }
                else if (Cytaria.UI.MonitorOutput.IsPlayerTerminal(terminal))
                {
                    return Cytaria.Resource.Common.Resources.Str_Player;
                }
                else if (Cytaria.UI.MonitorOutput.IsMonitorTerminal(terminal))
                {
                    return Cytaria.Resource.Common.Resources.Str_MonitorOutput;
                }
                else if (Cytaria.UI.MonitorOutput.IsAvailableTerminal(terminal))
                {
                    return "(" + Cytaria.Resource.Common.Resources.Str_NotAvailable + ")";
                }

                return TX_NO_ASSIGNED;
            }

            // USED
            public static string GetChannelAssignText(ChannelType ch)
            {
                // None is never shown by name.
                return ch != ChannelType.None ? ch.ToString() : TX_NO_ASSIGNED;
            }

            public static bool CanUseOsd(IoTerminal ioTerminal, ChannelType ch)
            {
                // OSD is offered only for player channels.
                return ch.IsPlayerChannel();
            }

            /// <summary>
            /// Compares only the resolution part of the parsed I/O mode. GetTerminalName uses it to
            /// choose between 12G and 3G for boards that support both.
            /// </summary>
            public static bool IsIoMode4K(IoTerminal ioTerminal)
            {
                return ioTerminal.Parse().Resolution == ParsedIoTerminal.IoModeResolution._4K;
            }
        }

        public class Osd
        {
            public static void InitOsdTargetComboBox(ComboBox combo, OsdTarget init)
            {
                Dictionary<OsdTarget, string> dic = new[]
                {
                    OsdTarget.None,
                    OsdTarget.SdiOutputAndPreview,
                    OsdTarget.Preview
                }.ToDictionary(
                    p => p, p => GetOsdTargetText(p));

                // The mask keeps only the bits of SdiOutputAndPreview, so any other flags in the
                // stored target are dropped before it is matched to one of the three entries.
                ComboBoxHelper.InitComboBox(combo, dic, init & OsdTarget.SdiOutputAndPreview);
            }
            public static OsdTarget SelectedOsdTarget(ComboBox combo)
            {
                // A null combo, or no OsdTarget selected, gives None, which GetOsdTargetText shows
                // as Off.
                return combo?.SelectedValue is OsdTarget ? (OsdTarget)combo?.SelectedValue : OsdTarget.None;
            }
            public static string GetOsdTargetText(OsdTarget target)
            {
                // This uses the same mask as InitOsdTargetComboBox. A masked value that is none of
                // the three listed targets falls to default and is shown as Off.
                switch (target & OsdTarget.SdiOutputAndPreview)
                {
                    case OsdTarget.None:
                        return Cytaria.Resource.Common.Resources.Str_Off;

                    case OsdTarget.Preview:
                        return Cytaria.Resource.Common.Resources.Str_OSD_Preview;

                    case OsdTarget.SdiOutputAndPreview:
                        return Cytaria.Resource.Common.Resources.Str_OSD_SdiAndPreview;

                    default:
                        return Cytaria.Resource.Common.Resources.Str_Off;
                }
            }
            public static void InitOsdFontSizeComboBox(ComboBox combo, OsdSize init)
            {
                Dictionary<OsdSize, string> dic = new Dictionary<OsdSize, string>
                {
                    { OsdSize.Large, Cytaria.Resource.Common.Resources.Str_Large},
                    { OsdSize.Medium, Cytaria.Resource.Common.Resources.Str_Medium},
                    { OsdSize.Small, Cytaria.Resource.Common.Resources.Str_Small},
                };
                ComboBoxHelper.InitComboBox(combo, dic, init);
            }
            public static OsdSize SelectedOsdFontSize(ComboBox combo)
            {
                // With no OsdSize selected, Large is returned.
                return combo?.SelectedValue is OsdSize ? (OsdSize)combo?.SelectedValue : OsdSize.Large;
            }
            public static void InitOsdPositionComboBox(ComboBox cmbHorz, ComboBox cmbVert, OsdPosition init)
            {
                Dictionary<OsdPosition, string> dicHorz = new Dictionary<OsdPosition, string>
                {
                    { OsdPosition.UpperLeft, Cytaria.Resource.Common.Resources.Str_Left},
                    { OsdPosition.UpperCenter, Cytaria.Resource.Common.Resources.Str_Center},
                    { OsdPosition.UpperRight, Cytaria.Resource.Common.Resources.Str_Right},
                };
                // The code treats the position as a row start plus a column, with three columns
                // per row. The remainder by 3 is the column, and it matches the upper-row keys of
                // dicHorz. For example, a packed 5 gives column 2.
                var initHorz = (OsdPosition)((uint)init % 3u);
                ComboBoxHelper.InitComboBox(cmbHorz, dicHorz, initHorz);

                Dictionary<OsdPosition, string> dicVert = new Dictionary<OsdPosition, string>
                {
                    { OsdPosition.UpperLeft, Cytaria.Resource.Common.Resources.Str_Top},
                    { OsdPosition.MiddleLeft, Cytaria.Resource.Common.Resources.Str_Middle},
                    { OsdPosition.LowerLeft, Cytaria.Resource.Common.Resources.Str_Bottom},
                };
                // Rounding down to a multiple of 3 gives the row start, which matches the
                // left-column keys of dicVert. A packed 5 gives 3, and SelectedOsdPosition adds 2
                // and 3 back to 5.
                var initVert = (OsdPosition)((uint)init / 3u * 3u);
                ComboBoxHelper.InitComboBox(cmbVert, dicVert, initVert);
            }
            public static OsdPosition SelectedOsdPosition(ComboBox cmbHorz, ComboBox cmbVert)
            {
                // Rebuilds the packed position by adding the horizontal and row values, which is
                // the reverse of the split in InitOsdPositionComboBox. If either picker has no
                // OsdPosition selected, LowerRight is used.
                return cmbHorz.SelectedValue is OsdPosition && cmbVert.SelectedValue is OsdPosition
                    ? (OsdPosition)((int)(OsdPosition)cmbHorz.SelectedValue + (int)(OsdPosition)cmbVert.SelectedValue)
                    : OsdPosition.LowerRight;
            }
        }

        public class Ip
        {
            public static int GetCurrentAvailableIpInputCount(IoTerminal ioTerminal,
                Dictionary<Terminal, IpSetting.Input> ipInputSettings,
                Dictionary<Terminal, IpSetting.Output> ipOutputSettings)
            {
                // These local helpers count only settings whose Enable is On; the dictionary keys
                // play no part.
                int GetCurrentIpInputCount()
                {
                    return ipInputSettings.Values.Count(setting => setting.Enable == ToggleState.On);
                }

                int GetCurrentIpOutputCount()
                {
                    return ipOutputSettings.Values.Count(setting => setting.Enable == ToggleState.On);
                } 

                // Free input slots are the configured input capacity minus the enabled inputs. For
                // example, a capacity of 4 with 1 input enabled gives 3.
                var availableInputCount = ioTerminal.GetConfigAccessor().Ip.Input.AvailableCount.Item.ToInt32()
                    - GetCurrentIpInputCount();
                var availableOutputCount = ioTerminal.GetConfigAccessor().Ip.Output.AvailableCount.Item.ToInt32()
                    - GetCurrentIpOutputCount();

                // When the output figure is exactly zero, no input is offered either, whatever
                // inputs remain. A negative output figure does not trigger this.
                return availableOutputCount == 0
                    ? 0
                    : availableInputCount;
            }
            public static int GetCurrentAvailableIpOutputCount(IoTerminal ioTerminal,
                Dictionary<Terminal, IpSetting.Input> ipInputSettings,
                Dictionary<Terminal, IpSetting.Output> ipOutputSettings)
            {
                int GetCurrentIpInputCount()
                {
                    return ipInputSettings.Values.Count(setting => setting.Enable == ToggleState.On);
                }

                int GetCurrentIpOutputCount()
                {
                    return ipOutputSettings.Values.Count(setting => setting.Enable == ToggleState.On);
                }

                // Enabled inputs and enabled outputs are both taken from the output capacity. With
                // a capacity of 4 and one input plus two outputs on, 1 remains. The result is not
                // clamped and can go below zero.
                return ioTerminal.GetConfigAccessor().Ip.Output.AvailableCount.Item.ToInt32()
                    - GetCurrentIpInputCount()
                    - GetCurrentIpOutputCount();
            }
        }
    }
}
