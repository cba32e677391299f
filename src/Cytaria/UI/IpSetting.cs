/*
 * Reads one channel's IP output and IP input settings from a terminal's configuration into
 * editable objects and writes them back. Output holds an enable state, a format, the allowed
 * formats and a source name. Input holds only an enable state. Both compare by value, so an edited
 * object can be checked against a freshly loaded one. Save writes the values into the same
 * configuration accessor, and the whole configuration is persisted through the controller only
 * when asked.
 */
using System.Collections.Generic;
using Third.Common.Application;
using Cytaria.Config;
using Third.Config;
using Third.Core;

namespace Cytaria.UI
{
    public class IpSetting
    {
        public class Output : System.IEquatable<Output>
        {
            /// <summary>
            /// Kept so Save can fetch the same accessor again; the copy constructor passes them on
            /// unchanged.
            /// </summary>
            private readonly IoTerminal _terminal;
            private readonly ChannelType _channel;

            public ToggleState Enable { get; set; }
            public IpOutputFormat Format { get; }
            public List<IpOutputFormat> FormatCandidates { get; }
            public string SourceName { get; set; }

            public MonitorOutputChannel MonitorOutputChannel { get; }

            public Output(IoTerminal terminal, Third.Common.Application.ChannelType channel, MonitorOutputChannel monitorOutputChannel)
            {
                _terminal = terminal;
                _channel = channel;
                this.MonitorOutputChannel = monitorOutputChannel;
                // On is the default that remains when both channels are None. In that case Format
                // keeps its default and FormatCandidates and SourceName stay null.
                this.Enable = ToggleState.On;

                if (channel == ChannelType.None && monitorOutputChannel == MonitorOutputChannel.None)
                    return;

                var ipOutputAccessor = terminal.GetConfigIpOutputAccessor(channel, monitorOutputChannel.ToString());
                this.Enable = ipOutputAccessor.Enable.TypeValue;
                this.Format = ipOutputAccessor.Format.TypeValue;
                // Copies the candidates into a new list owned by this object.
                this.FormatCandidates = new List<IpOutputFormat>(ipOutputAccessor.Format.TypedCandidates);
                // A stored name that is null or "None" falls back to a channel name. The monitor
                // channel's name wins when it is set; otherwise the channel's name is used.
                // Example: with a stored "None" and MonitorOutputChannel.None, SourceName becomes
                // channel.ToString().
                this.SourceName = ipOutputAccessor.SourceName.Value == null || ipOutputAccessor.SourceName.Value == "None"
                    ? monitorOutputChannel != MonitorOutputChannel.None ? monitorOutputChannel.ToString() : channel.ToString()
                    : ipOutputAccessor.SourceName.Value;
            }

            public Output(Output outputSetting)
            {
                _terminal = outputSetting._terminal;
                _channel = outputSetting._channel;
                this.MonitorOutputChannel = outputSetting.MonitorOutputChannel;
                this.Enable = outputSetting.Enable;
                this.Format = outputSetting.Format;
                // A null list, as left by the None/None constructor path, stays null instead of
                // throwing.
                this.FormatCandidates = outputSetting.FormatCandidates != null ? new List<IpOutputFormat>(outputSetting.FormatCandidates) : null;
                this.SourceName = outputSetting.SourceName;
            }

            /// <summary>
            /// Only Enable, Format and SourceName count, so outputs for different channels, or with
            /// different candidate lists, compare equal when these three match.
            /// </summary>
            public bool Equals(Output other)
            {
                if (other == null)
                {
                    return false;
                }

                if (System.Object.ReferenceEquals(this, other))
                {
                    return true;
                }

                return this.Enable == other.Enable
                       && this.Format == other.Format
                       && this.SourceName == other.SourceName;
            }

            public override bool Equals(object obj)
            {
                if (obj == null)
                {
                    return false;
                }

                if (System.Object.ReferenceEquals(this, obj))
                {
                    return true;
                }

                // Requires the exact same runtime type, so an instance of a derived class never
                // equals a base instance.
                if (obj.GetType() != this.GetType())
                {
                    return false;
                }

                return Equals((Output)obj);
            }

            /// <summary>
            /// Combines the same three fields Equals uses: multiply by 397, then XOR in the next
            /// field. Unchecked lets the multiplication wrap on overflow instead of throwing.
            /// </summary>
            public override int GetHashCode()
            {
                unchecked
                {
                    var hashCode = (int)this.Enable;
                    hashCode = (hashCode * 397) ^ (int)this.Format;
                    hashCode = (hashCode * 397) ^ (this.SourceName != null ? this.SourceName.GetHashCode() : 0);
                    return hashCode;
                }
            }

            /// <summary>
            /// Writes only Enable and SourceName to the accessor; Format is not written.
            /// </summary>
            public void Save(bool isSaveConfig = false)
            {
                var ipOutputAccessor = _terminal.GetConfigIpOutputAccessor(_channel, MonitorOutputChannel.ToString());
                ipOutputAccessor.Enable.SetValue(this.Enable);
                ipOutputAccessor.SourceName.SetValue(this.SourceName);

                if (isSaveConfig)
                    Controller.Instance.Save();
            }
        }

        public class Input : System.IEquatable<Input>
        {
            public ToggleState Enable { get; set; }
            public IoTerminal IoTerminal { get; }
            public ChannelType Channel { get; }

            public Input(IoTerminal ioTerminal, ChannelType channel)
            {
                this.IoTerminal = ioTerminal;
                this.Channel = channel;
                this.Enable = ToggleState.On;

                // Only recorder channels read configuration; every other channel keeps Enable at
                // On.
                if (channel.IsRecorderChannel() == false)
                    return;

                var ipInputAccessor = ioTerminal.GetConfigIpInputAccessor(channel);
                this.Enable = ipInputAccessor.Enable.TypeValue;
            }

            public bool Equals(Input other)
            {
                if (other == null)
                {
                    return false;
                }

                if (System.Object.ReferenceEquals(this, other))
                {
                    return true;
                }

                // Channel and terminal are ignored, so inputs from different channels with the
                // same Enable are equal.
                return this.Enable == other.Enable;
            }

            public override bool Equals(object obj)
            {
                if (obj == null)
                {
                    return false;
                }

                if (System.Object.ReferenceEquals(this, obj))
                {
                    return true;
                }

                if (obj.GetType() != this.GetType())
                {
                    return false;
                }

                return Equals((Input)obj);
            }

            public override int GetHashCode()
            {
                unchecked
                {
                    // The hash is just Enable's integer value, matching the single field Equals
                    // compares.
                    var result = (int)Enable;
                    return result;
                }
            }

            /// <summary>
            /// Replaces any unsaved Enable edit with the stored value. Unlike the constructor, it
            /// does not check IsRecorderChannel first.
            /// </summary>
            public void Load()
            {
                var ipInputAccessor = this.IoTerminal.GetConfigIpInputAccessor(this.Channel);
                this.Enable = ipInputAccessor.Enable.TypeValue;
            }

            /// <summary>
            /// Stores Enable in the accessor; with isSaveConfig set, the controller then saves the
            /// configuration.
            /// </summary>
            public void Save(bool isSaveConfig = false)
            {
                var ipInputAccessor = this.IoTerminal.GetConfigIpInputAccessor(this.Channel);
                ipInputAccessor.Enable.SetValue(this.Enable);

                if (isSaveConfig)
                    Controller.Instance.Save();
            }
        }
    }
}
