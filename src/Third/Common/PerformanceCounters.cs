using System.Collections.Generic;
using System.Diagnostics;

namespace Third.Common
{
    /// <summary>
    /// Performance counters looked up by path ("\Category(Instance)\Counter"), created once and kept.
    /// </summary>
    public class PerformanceCounters
    {
        private readonly Dictionary<string, PerformanceCounter> _counters = new Dictionary<string, PerformanceCounter>();

        /// <summary>
        /// The counter of the path, or null when it does not exist on this machine.
        /// </summary>
        public PerformanceCounter GetCounter(string counterPath)
        {
            try
            {
                if (_counters.ContainsKey(counterPath))
                {
                    return _counters[counterPath];
                }

                string[] splits = counterPath.Split('\\');
                string categoryName = splits[1];
                string counterName = splits[2];
                string instanceName = "";
                if (categoryName.Contains("("))
                {
                    var catSplits = categoryName.Split('(', ')');
                    categoryName = catSplits[0];
                    instanceName = catSplits[1];
                }
                var pc = new PerformanceCounter(categoryName, counterName, instanceName);
                // The first sample of a rate counter is always 0; taking it here makes the next
                // read meaningful.
                pc.NextValue();
                _counters[counterPath] = pc;
                return pc;
            }
            catch (System.Exception ex)
            {
                Logger.Process.Message("Error: GetPerformanceCounter {0} {1}", counterPath, ex.Message);
                return null;
            }
        }

        public float GetCounterValue(string counterPath)
        {
            try
            {
                return GetCounter(counterPath)?.NextValue() ?? 0.0f;
            }
            catch (System.Exception ex)
            {
                Logger.Process.Message("Error: GetCounterValue {0} {1}", counterPath, ex.Message);
                return 0.0f;
            }
        }
    }
}
