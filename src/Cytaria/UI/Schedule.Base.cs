using System;
using System.Threading;
using System.Timers;

namespace Cytaria.UI
{
    /// <summary>
    /// A timed event: while enabled, Elapsed is raised once at the time a derived class sets in
    /// dateTime when Apply runs. Derived classes work out that time (the next run) and call
    /// Apply again from Elapsed.
    /// </summary>
    public class Schedule
    {
        private static int lastId;

        private readonly System.Timers.Timer timer = new System.Timers.Timer { AutoReset = false };
        private bool enabled;

        /// <summary>The time Elapsed is raised next.</summary>
        protected DateTime dateTime = DateTime.MinValue;

        public Schedule()
        {
            ID = Interlocked.Increment(ref lastId);
            timer.Elapsed += (s, e) =>
            {
                // A wait cut short by MaxIntervalMilliseconds arms the timer again on the clock
                // as it reads now (it may have been set or resynced meanwhile).
                if (enabled && DateTime.Now < dateTime)
                {
                    Apply();
                    return;
                }
                Elapsed?.Invoke(this, e);
            };
        }

        /// <summary>
        /// The longest the timer waits before reading the clock again (an hour while the clock
        /// is adjusted automatically, see DateTimeInfo).
        /// </summary>
        public static int MaxIntervalMilliseconds { get; set; } = int.MaxValue - 1;

        /// <summary>Sets the system clock (DateTime.MinValue: resync it now instead).</summary>
        public static bool SetDateTime(DateTime dateTime) => Internal.DateTimeInfo.SetDateTime(dateTime);

        /// <summary>Resyncs the system clock with the time server now; Resynced tells the result.</summary>
        public static bool AdjustDateTimeNow() => Internal.DateTimeInfo.SetDateTime(DateTime.MinValue);

        /// <summary>When the clock was last resynced with the time server (null: never).</summary>
        public static DateTime? GetLastResyncTime() => Internal.DateTimeInfo.GetLastResyncTime();

        /// <summary>Raised when a resync of the clock has run.</summary>
        public static event ResyncEventHandler Resynced
        {
            add { Internal.DateTimeInfo.Resynced += value; }
            remove { Internal.DateTimeInfo.Resynced -= value; }
        }

        public event ElapsedEventHandler Elapsed;

        public int ID { get; set; }

        public string Name { get; set; }

        public DateTime DateTime => dateTime;

        public bool Enabled
        {
            get { return enabled; }
            set
            {
                enabled = value;
                Apply();
            }
        }

        public void Apply() => Apply(DateTime.Now);

        /// <summary>
        /// Arms the timer for dateTime when enabled and dateTime is still ahead; otherwise the
        /// timer stays stopped.
        /// </summary>
        protected virtual void Apply(DateTime now)
        {
            timer.Stop();
            if (!enabled || dateTime <= now)
                return;
            timer.Interval = Math.Min((dateTime - now).TotalMilliseconds, MaxIntervalMilliseconds);
            timer.Start();
        }
    }
}
