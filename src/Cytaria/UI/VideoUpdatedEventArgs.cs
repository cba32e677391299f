using System;
using System.Xml.Serialization;
using Cytaria.Contents.Database;
using Cytaria.UI.Base;
using Third.Common;

namespace Cytaria.UI
{
    /// <summary> Video event arguments.</summary>
    public class VideoUpdatedEventArgs : EventArgs
    {
        private readonly TimeCode _timecode;
        /// <summary> Device and display information. </summary>
        protected DeviceBase Device;
        /// <summary> Current position in Event. </summary>
        protected long FrameClipPosition;
        /// <summary> Clip start point  + Current position.</summary>
        protected long FrameMediaPosition;
        /// <summary> Current position in playlist. </summary>
        protected long FramePlayPosition;
        internal Material Material;
        internal Fraction SpeedRatio = Fraction.Zero;
        internal SpeedMode SpeedMode;
        internal DateTime UpdateDate;

        /// <summary>
        /// With a null device every duration is zero and every frame position stays 0; this is the
        /// state Empty and IsEmpty rely on.
        /// </summary>
        internal VideoUpdatedEventArgs(DeviceBase device)
        {
            this.Device = device;
            if (device == null)
            {
                this.Material = null;
                this.ClipDuration = TimeCode.Zero;
                this.MediaDuration = TimeCode.Zero;
                this.PlayDuration = TimeCode.Zero;
            }
            else
            {
                this.Material = device.Material;
                TimeCode time_ = device.NewTimeCode(0);
                // The raw timecode starts invalid; the Timecode property re-creates it through the
                // device, so the stored value is never returned as is.
                this._timecode = TimeCode.Invalid;
                // The clip length starts invalid while media and playlist lengths start at frame
                // 0, so an unset clip length can be told apart from a zero one.
                this.ClipDuration = time_.InvalidValue;
                this.MediaDuration = time_;
                this.PlayDuration = time_;
                // Positions start at long.MaxValue, not 0, so position properties stay far outside
                // any duration until a caller sets them.
                this.FrameClipPosition = long.MaxValue;
                this.FrameMediaPosition = long.MaxValue;
                this.FramePlayPosition = long.MaxValue;
            }
        }

        /// <summary> Initialize VideoUpdatedEventArgs with the TimeCode and Position. </summary>
        protected VideoUpdatedEventArgs(DeviceBase device, TimeCode timecode, long position)
            : this(device)
        {
            // Runs after the device constructor, so these values replace its invalid defaults.
            this._timecode = timecode;
            this.Position = position;
        }

        /// <summary> Empty when the device does not exist.</summary>
        public bool IsEmpty { get { return Device == null; } }

        /// <summary> Load flag.</summary>
        public bool IsLoad { get; internal set; }

        /// <summary> Reload flag.</summary>
        public bool IsReload { get; internal set; }

        /// <summary> TimeCode.</summary>
        public TimeCode Timecode { get { return Device != null ? Device.NewTimeCode(this._timecode) : TimeCode.Zero; } }

        /// <summary> Position. </summary>
        public long Position { get; internal set; }

        /// <summary> The start of the event</summary>
        public TimeCode ClipStart { get { return MediaPosition - ClipPosition; } }

        /// <summary> The current position in the Event. </summary>
        public TimeCode ClipPosition { get { return Device != null ? Device.MaterialDuration.New(this.FrameClipPosition) : TimeCode.Zero; } }

        /// <summary> The length of the event. </summary>
        public TimeCode ClipDuration { get; internal set; }

        /// <summary> Current position as seen from MediaDuration. </summary>
        public TimeCode MediaPosition { get { return Device != null ? Device.MaterialDuration.New(this.FrameMediaPosition) : TimeCode.Zero; } }

        /// <summary>Media Duration.</summary>
        public TimeCode MediaDuration { get; internal set; }

        /// <summary> Current position as seen from the playlist. </summary>
        public TimeCode PlayPosition { get { return Device != null ? Device.MaterialDuration.New(this.FramePlayPosition) : TimeCode.Zero; } }

        /// <summary> Playlist duration. </summary>
        public TimeCode PlayDuration { get; internal set; }

        /// <summary> The remain. </summary>
        public virtual TimeCode Remain { get { return Device != null ? this.Device.NewTimeCode(0) : TimeCode.Zero; } }

        /// <summary> The total remain. </summary>
        public TimeCode TotalRemain { get { return this.PlayDuration - this.PlayPosition - 1; } }

        /// <summary> The event remain. </summary>
        public TimeCode EventRemain { get { return this.ClipDuration - this.ClipPosition - 1; } }

        /// <summary>Current ClipData.</summary>
        public Event Event { get; internal set; }

        /// <summary>Current event index. </summary>
        public int EventIndex { get; internal set; }

        /// <summary>Current media region. </summary>
        public MediaRegion CurrentMediaRegion { get; internal set; }

        /// <summary> Engine state. </summary>
        public DeviceState EngineState { get; internal set; }

        /// <summary>
        /// Shared instance built with no device: all TimeCode properties return TimeCode.Zero and
        /// IsEmpty is true.
        /// </summary>
        internal static VideoUpdatedEventArgs Empty = new VideoUpdatedEventArgs(null) { };

    }
}
