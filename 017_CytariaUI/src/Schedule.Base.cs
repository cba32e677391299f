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
            timer.Elapsed += (s, e) => Elapsed?.Invoke(this, e);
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
            timer.Interval = Math.Min((dateTime - now).TotalMilliseconds, int.MaxValue);
            timer.Start();
        }
    }
}
