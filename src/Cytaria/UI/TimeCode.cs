using System;
using System.Text.RegularExpressions;

using Cytaria.Contents.Database;

namespace Cytaria.UI
{
    /// <summary>
    /// A time code as the channels and screens show it: a frame count at a frame rate, counted
    /// drop-frame or not. New(...) makes another time code of the same rate and counting; the
    /// text form is HH:MM:SS:FF (";" before the frames when drop-frame). At 50 fps and above the
    /// frames run 0 to 59 in high-rate mode; otherwise they run at half rate and an odd frame is
    /// marked with "." (or "," when drop-frame) and Field.
    /// </summary>
    public class TimeCode : IComparable<TimeCode>, IEquatable<TimeCode>
    {
        private const long InvalidFrames = long.MinValue;

        /// <summary>Drop-frame counting as set in General/DFMode.</summary>
        public static bool DFMode => Third.Config.General.DFMode.Value == "On";

        public static TimeCode Zero => new TimeCode(0L);

        public static TimeCode Invalid => new TimeCode(InvalidFrames);

        public TimeCode(long frameCount) : this(frameCount, false, new Fraction(30))
        {
        }

        public TimeCode(long frameCount, bool dropFrame, Fraction frameRate)
        {
            FrameCount = frameCount;
            FrameRate = frameRate;
            IsDropFrame = dropFrame && CanDropFrame(frameRate);
        }

        /// <summary>
        /// The duration of a clip or playlist at its own frame rate, counted drop-frame when
        /// General/DFMode is on.
        /// </summary>
        public TimeCode(Material material) : this(material, material.GetVideoRate())
        {
        }

        public TimeCode(Material material, Fraction frameRate)
            : this(material.GetVideoLength(frameRate), DFMode, frameRate)
        {
        }

        /// <summary>The whole length of an event's material (what trimming the event can reach).</summary>
        public TimeCode(Event ev, Fraction frameRate)
            : this(ev.GetVideoLength(frameRate), DFMode, frameRate)
        {
        }

        /// <summary>A frame count at the given frame rate, counted as time codes of the material are.</summary>
        public TimeCode(Material material, Fraction frameRate, long frameCount) : this(frameCount, DFMode, frameRate)
        {
        }

        /// <summary>Hours, minutes, seconds and frames at the frame rate of Zero.</summary>
        public TimeCode(uint hours, uint minutes, uint seconds, uint frames)
            : this(Zero.New(hours, minutes, seconds, frames))
        {
        }

        /// <summary>Parses "HH:MM:SS:FF" at 30 fps, drop-frame when written with ";".</summary>
        public TimeCode(string text) : this(Zero.Parse(text))
        {
        }

        private TimeCode(TimeCode tc) : this(tc.FrameCount, tc.IsDropFrame, tc.FrameRate)
        {
            HighRateMode = tc.HighRateMode;
        }

        public long FrameCount { get; }

        public bool IsDropFrame { get; }

        public Fraction FrameRate { get; }

        /// <summary>At 50 fps and above, whether the frames are shown 0 to 59 (true) or at half rate with a field mark.</summary>
        public bool HighRateMode { get; set; } = true;

        public bool IsValid => FrameCount != InvalidFrames;

        public bool IsNoinfo => !IsValid;

        public TimeCode InvalidValue => New(InvalidFrames);

        public TimeCode MaxValue => New(long.MaxValue);

        public TimeCode OneDay => New(FramesPerDay(FrameRate, IsDropFrame));

        /// <summary>The same time of day within 00:00:00:00 to 23:59:59:xx (negative counts wrap back from midnight).</summary>
        public TimeCode NormalizedValue
        {
            get
            {
                if (!IsValid)
                    return New();
                var day = FramesPerDay(FrameRate, IsDropFrame);
                return day == 0 ? New() : New((FrameCount % day + day) % day);
            }
        }

        /// <summary>
        /// The engine's form: hours, minutes, seconds and frames; at 50 fps and above the frames
        /// at half rate with the field flag marking the odd frame.
        /// </summary>
        public Third.Common.TimeCode CommonTC
        {
            get
            {
                if (!IsValid)
                    return Third.Common.TimeCode.Invalid;
                var (h, m, s, f) = Digits();
                var high = IsHighRate(FrameRate);
                return new Third.Common.TimeCode(FrameRate, h, m, s, high ? f / 2 : f, high && f % 2 == 1, IsDropFrame);
            }
        }

        public static bool CanDropFrame(Fraction frameRate) => frameRate.D != 0 && frameRate.N % frameRate.D != 0 && (RoundedRate(frameRate) == 30 || RoundedRate(frameRate) == 60);

        public TimeCode New() => new TimeCode(this);

        public TimeCode New(long frameCount) => new TimeCode(frameCount, IsDropFrame, FrameRate) { HighRateMode = HighRateMode };

        public TimeCode NewZero() => New(0L);

        /// <summary>The same frame count, counted with another drop-frame mode and frame rate.</summary>
        public TimeCode New(bool dropFrame, Fraction frameRate) => new TimeCode(FrameCount, dropFrame, frameRate) { HighRateMode = HighRateMode };

        /// <summary>Another time code brought to this rate: the same point in time, in this counting.</summary>
        public TimeCode New(TimeCode tc)
        {
            if (tc == null || !tc.IsValid)
                return InvalidValue;
            if (tc.FrameRate == FrameRate || tc.FrameRate.N == 0 || FrameRate.N == 0)
                return New(tc.FrameCount);
            return New(tc.FrameCount * (FrameRate / tc.FrameRate));
        }

        /// <summary>An engine time code (hours, minutes, seconds, frames and field) in this counting.</summary>
        public TimeCode New(Third.Common.TimeCode etc)
        {
            if (etc == Third.Common.TimeCode.Invalid)
                return InvalidValue;
            var frames = IsHighRate(FrameRate) ? etc.Frames * 2 + (etc.Field ? 1u : 0u) : etc.Frames;
            return New(ToFrameCount(etc.Hours, etc.Minutes, etc.Seconds, frames, etc.DropFrame && CanDropFrame(FrameRate), FrameRate));
        }

        public TimeCode New(uint hours, uint minutes, uint seconds, uint frames) =>
            New(ToFrameCount(hours, minutes, seconds, frames, IsDropFrame, FrameRate));

        public TimeCode Parse(string text)
        {
            var m = Regex.Match(text ?? "", @"^\s*(\d+)[:.](\d+)[:.](\d+)([:;.,])(\d+)\s*$");
            if (!m.Success)
                return InvalidValue;
            var separator = m.Groups[4].Value;
            var dropFrame = separator == ";" || separator == "," ? CanDropFrame(FrameRate) : separator == ":" || separator == "." ? false : IsDropFrame;
            var frames = uint.Parse(m.Groups[5].Value);
            // A half-rate frame count (high rate shown with a field mark) is doubled back, the
            // "." or "," mark adding the odd frame.
            if (IsHighRate(FrameRate) && !HighRateMode)
                frames = frames * 2 + (separator == "." || separator == "," ? 1u : 0u);
            var count = ToFrameCount(uint.Parse(m.Groups[1].Value), uint.Parse(m.Groups[2].Value), uint.Parse(m.Groups[3].Value), frames, dropFrame, FrameRate);
            return new TimeCode(count, dropFrame, FrameRate) { HighRateMode = HighRateMode };
        }

        public uint Hour => Digits().h;

        public uint Min => Digits().m;

        public uint Sec => Digits().s;

        /// <summary>The frame digits as shown: half rate when a high rate is shown with a field mark.</summary>
        public uint Frame => IsHighRate(FrameRate) && !HighRateMode ? Digits().f / 2 : Digits().f;

        /// <summary>At 50 fps and above, an odd frame.</summary>
        public bool Field => IsHighRate(FrameRate) && Digits().f % 2 == 1;

        public override string ToString()
        {
            if (!IsValid)
                return IsDropFrame ? "--:--:--;--" : "--:--:--:--";
            var (h, m, s, f) = Digits();
            var halfRate = IsHighRate(FrameRate) && !HighRateMode;
            var odd = halfRate && f % 2 == 1;
            var separator = IsDropFrame ? (odd ? "," : ";") : (odd ? "." : ":");
            return $"{h:00}:{m:00}:{s:00}{separator}{(halfRate ? f / 2 : f):00}";
        }

        public int CompareTo(TimeCode other) => other == null ? 1 : FrameCount.CompareTo(other.FrameCount);

        public bool Equals(TimeCode other) => !ReferenceEquals(other, null) && FrameCount == other.FrameCount;

        public override bool Equals(object obj) => Equals(obj as TimeCode);

        public override int GetHashCode() => FrameCount.GetHashCode();

        public static bool operator ==(TimeCode a, TimeCode b) => ReferenceEquals(a, null) ? ReferenceEquals(b, null) : a.Equals(b);
        public static bool operator !=(TimeCode a, TimeCode b) => !(a == b);
        public static bool operator <(TimeCode a, TimeCode b) => a.CompareTo(b) < 0;
        public static bool operator >(TimeCode a, TimeCode b) => a.CompareTo(b) > 0;
        public static bool operator <=(TimeCode a, TimeCode b) => a.CompareTo(b) <= 0;
        public static bool operator >=(TimeCode a, TimeCode b) => a.CompareTo(b) >= 0;

        public static TimeCode operator +(TimeCode tc, long frames) => tc.New(tc.FrameCount + frames);
        public static TimeCode operator -(TimeCode tc, long frames) => tc.New(tc.FrameCount - frames);
        public static TimeCode operator +(TimeCode a, TimeCode b) => a.New(a.FrameCount + a.New(b).FrameCount);
        public static TimeCode operator -(TimeCode a, TimeCode b) => a.New(a.FrameCount - a.New(b).FrameCount);

        public static implicit operator long(TimeCode tc) => tc.FrameCount;

        public static explicit operator string(TimeCode tc) => tc?.ToString();

        /// <summary>An engine time code at its own frame rate (30 fps when it has none).</summary>
        public static implicit operator TimeCode(Third.Common.TimeCode etc)
        {
            var rate = etc.FrameRate.D == 0 ? new Fraction(30) : new Fraction(etc.FrameRate);
            return new TimeCode(0L, etc.DropFrame, rate).New(etc);
        }

        private static int RoundedRate(Fraction rate) => rate.D == 0 ? 0 : (rate.N + rate.D / 2) / rate.D;

        private static bool IsHighRate(Fraction rate) => RoundedRate(rate) >= 50;

        /// <summary>
        /// Frames in 24 hours. Drop-frame leaves out 2 frames (4 at 60) every minute except each
        /// tenth, so 29.97 drop-frame counts 2589408 frames a day.
        /// </summary>
        private static long FramesPerDay(Fraction rate, bool dropFrame)
        {
            long fps = RoundedRate(rate);
            var perDay = fps * 86400;
            return dropFrame ? perDay - 24 * 54 * (fps / 15) : perDay;
        }

        private static long ToFrameCount(uint h, uint m, uint s, uint f, bool dropFrame, Fraction rate)
        {
            long fps = RoundedRate(rate);
            long totalMinutes = h * 60L + m;
            var count = (totalMinutes * 60 + s) * fps + f;
            if (dropFrame)
                count -= (fps / 15) * (totalMinutes - totalMinutes / 10);
            return count;
        }

        private (uint h, uint m, uint s, uint f) Digits()
        {
            long fps = RoundedRate(FrameRate);
            if (fps == 0)
                return (0, 0, 0, 0);
            var day = FramesPerDay(FrameRate, IsDropFrame);
            var frames = FrameCount % day;
            if (frames < 0)
                frames += day;
            if (IsDropFrame)
            {
                // Adds back the dropped labels: each ten minutes hold 9 minutes that drop
                // fps/15 labels at their start.
                var drop = fps / 15;
                var per10Minutes = fps * 600 - drop * 9;
                var perMinute = fps * 60 - drop;
                var tens = frames / per10Minutes;
                var rest = frames % per10Minutes;
                frames += 9 * drop * tens + (rest > drop ? drop * ((rest - drop) / perMinute) : 0);
            }
            var f = frames % fps;
            var totalSeconds = frames / fps;
            return ((uint)(totalSeconds / 3600), (uint)(totalSeconds / 60 % 60), (uint)(totalSeconds % 60), (uint)f);
        }
    }
}
