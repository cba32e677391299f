using System;
using System.Timers;

namespace Third.Common
{
    /// <summary>
    /// Timer executing handler with fixed interval, aligned to whole multiples of the interval
    /// </summary>
    public class RoundTimer : IDisposable
    {
        private readonly double _interval;
        private bool _isDisposed;
        private readonly System.Timers.Timer _timer = new System.Timers.Timer();

        /// <summary>
        /// Creates timer, e.g. for minute interval: new RoundTimer(60000).
        /// </summary>
        /// <param name="interval">Milliseconds</param>
        public RoundTimer(double interval)
        {
            _interval = interval;
            _timer.Elapsed += OnElapsed;
            // One-shot; each run is rescheduled through Start, so the timer stays aligned to the
            // clock instead of drifting.
            _timer.AutoReset = false;
        }

        public event ElapsedEventHandler Elapsed;

        public void Start()
        {
            // Wait until the next whole multiple of the interval on the local clock; for 60000 at
            // 12:00:45 this gives 15000 ms.
            _timer.Interval = _interval - new TimeSpan(DateTime.Now.Ticks).TotalMilliseconds % _interval;
            if (_timer.Interval < _interval / 10)
            {
                _timer.Interval += _interval;   // too close to the next tick, skip to the following one
            }
            _timer.Start();
        }

        private void OnElapsed(object o, ElapsedEventArgs e)
        {
            // Handler exceptions are swallowed so that rescheduling still happens.
            try
            {
                Elapsed?.Invoke(o, e);
            }
            catch (Exception)
            {
            }
            if (_isDisposed)
            {
                return;
            }
            Start();
        }

        public void Dispose()
        {
            _isDisposed = true;
            _timer.Elapsed -= OnElapsed;
            _timer?.Dispose();
        }
    }
}
