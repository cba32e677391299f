/*
 * Event argument types the UI raises for status, input settings, error and remote control notices,
 * plus DeviceState helpers. StatusChangedEventArgs carries a status string and a channel, and its
 * other properties can be set only by subclasses. InputSettingsChangedEventArgs builds the status
 * string from the settings' ToString and fixes Updated to InputSettings. ErrorEventArgs formats
 * its code and an optional message.
 */
using System;
using Third.Common;
using Third.Common.Application;

namespace Cytaria.UI
{
    /// <summary>Status event arguments.</summary>
    public class StatusChangedEventArgs : EventArgs
    {
        protected VideoUpdatedEventArgs EventArgs;
        internal string Status;

        internal StatusChangedEventArgs(string s, ChannelType channel)
        {
            this.Status = s;
            this.Channel = channel;
        }

        public ChannelType Channel { get; }

        /// <summary> Type of update</summary>
        public virtual UpdatedStatus Updated { get; protected set; }

        /// <summary> Device status.</summary>
        public DeviceState State { get; protected set; }

        /// <summary> Result.</summary>
        public ErrorCode Result { get; protected set; }

        /// <summary> Record Length. </summary>
        public TimeCode RecordLength { get; protected set; }

        /// <summary>Current material.</summary>
        public Contents.Database.Material CurrentMaterial { get; protected set; }

        /// <summary>EtoE flag.</summary>
        public bool EtoE { get; protected set; }

    }

    /// <summary>Input settings event arguments.</summary>
    public class InputSettingsChangedEventArgs : StatusChangedEventArgs
    {
        /// <summary>
        /// settings must not be null, because its ToString is called while the base constructor
        /// arguments are evaluated.
        /// </summary>
        internal InputSettingsChangedEventArgs(Record.InputSettings settings, ChannelType channel) : base(settings.ToString(), channel)
        {
            this.InputSettings = settings;
        }

        /// <summary> Type of update</summary>
        public override UpdatedStatus Updated { get { return UpdatedStatus.InputSettings; } }

        public Record.InputSettings InputSettings { get; internal set; }

    }


    /// <summary>Error event arguments.</summary>
    public class ErrorEventArgs : EventArgs
    {
        public readonly ErrorCode Error;

        public readonly string Message;

        internal ErrorEventArgs() : this(ErrorCode.Unknown, null) { }
        internal ErrorEventArgs(ErrorCode err, string message)
        {
            this.Error = err;
            this.Message = message;
        }

        /// <summary>
        /// Example: code Unknown with message "x" gives "Unknown x"; a null or empty message gives
        /// just the code name.
        /// </summary>
        public override string ToString()
        {
            var message = this.Error.ToString();
            if (!string.IsNullOrEmpty(this.Message))
            {
                message += " " + this.Message;
            }

            return message;
        }
    }

    public class RemoteControlEventArgs : EventArgs
    {
        public string Command;
        public string Args;
        public string Result;
        /// <summary>
        /// Args and args differ only by case, and only Args is set by the constructor.
        /// </summary>
        public object args;

        public RemoteControlEventArgs(string command, string args)
        {
            this.Command = command;
            this.Args = args;
        }
    }

    /// <summary>DeviceState Extensions </summary>
    public static class DeviceStateExtension
    {
        /// <summary>
        /// Each helper matches one exact value, so any other state returns false from all three.
        /// </summary>
        public static bool IsRecording(this DeviceState s) { return s == DeviceState.RECORD; }
        public static bool IsPlaying(this DeviceState s) { return s == DeviceState.PLAY; }
        public static bool IsStop(this DeviceState s) { return s == DeviceState.STOP; }
    }
}
