namespace Cytaria.Contents.Transfer
{
    using System;
    using System.Threading;

    /// <summary>
    /// Measures the processor time this process takes (an average over the last samples, in
    /// percent of all processors) and works out how fast a transfer may run: while a channel plays
    /// or records, a busy processor slows the transfers down so that the channels keep up.
    /// </summary>
    internal static class RateController
    {
        private const int SampleIntervalMilliseconds = 1000;
        private const int SampleCount = 5;
        private const uint MinimumRate = 10;
        private const uint MaximumRate = 100;
        private const uint RateStep = 10;
        private const double HighLoad = 80.0;
        private const double LowLoad = 60.0;

        private static readonly double[] Samples = new double[SampleCount];
        private static int _sampleIndex;
        private static int _sampleFilled;
        private static TimeSpan _lastProcessorTime;
        private static DateTime _lastTime;
        private static readonly Timer SampleTimer;

        internal class PerformanceEventArgs : EventArgs
        {
            internal PerformanceEventArgs(double average)
            {
                Average = average;
            }

            /// <summary>
            /// Processor time of this process in percent, averaged over the last samples.
            /// </summary>
            internal double Average { get; }
        }

        internal static event EventHandler<PerformanceEventArgs> ProcessorTimeUpdated;

        static RateController()
        {
            _lastProcessorTime = System.Diagnostics.Process.GetCurrentProcess().TotalProcessorTime;
            _lastTime = DateTime.UtcNow;
            SampleTimer = new Timer(Sample, null, SampleIntervalMilliseconds, SampleIntervalMilliseconds);
        }

        /// <summary>
        /// The rate (percent of full speed) a transfer may run at next: full speed while no channel
        /// is active, otherwise one step down while the processor is busy and one step up while it
        /// is not.
        /// </summary>
        internal static uint GetThrottleValue(uint currentRate, double average, bool isDeviceActive)
        {
            if (!isDeviceActive)
            {
                return MaximumRate;
            }
            if (average > HighLoad)
            {
                return currentRate > MinimumRate + RateStep ? currentRate - RateStep : MinimumRate;
            }
            if (average < LowLoad)
            {
                return Math.Min(MaximumRate, currentRate + RateStep);
            }
            return currentRate;
        }

        private static void Sample(object state)
        {
            var handler = ProcessorTimeUpdated;
            double average;
            lock (Samples)
            {
                var processorTime = System.Diagnostics.Process.GetCurrentProcess().TotalProcessorTime;
                var now = DateTime.UtcNow;
                var elapsed = (now - _lastTime).TotalMilliseconds * Environment.ProcessorCount;
                Samples[_sampleIndex] = elapsed > 0 ? (processorTime - _lastProcessorTime).TotalMilliseconds * 100.0 / elapsed : 0.0;
                _sampleIndex = (_sampleIndex + 1) % SampleCount;
                _sampleFilled = Math.Min(SampleCount, _sampleFilled + 1);
                _lastProcessorTime = processorTime;
                _lastTime = now;

                var sum = 0.0;
                for (var i = 0; i < _sampleFilled; ++i)
                {
                    sum += Samples[i];
                }
                average = sum / _sampleFilled;
            }
            handler?.Invoke(null, new PerformanceEventArgs(average));
        }
    }
}
