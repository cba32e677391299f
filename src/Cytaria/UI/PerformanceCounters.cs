/*
 * Caches performance counters by their path in the form "\Category(Instance)\Counter". GetCounter
 * parses a path, creates the counter, primes it with a first reading and stores it under the path
 * that GetCounterPath rebuilds. GetCounterValue takes a counter from that cache, or creates one,
 * and returns a new sample. Any failure is logged and becomes null or 0.
 */
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;

namespace Cytaria.UI
{
    public static class PerformanceCounterExt
    {
        public static string GetCounterPath(this PerformanceCounter pc)
        {
            // For example, Processor, "% Processor Time" and "_Total" give "\Processor(_Total)\%
            // Processor Time", while an empty instance gives "\Memory\Available MBytes".
            return string.Format(pc.InstanceName == "" ? @"\{0}\{1}" : @"\{0}({2})\{1}",
                pc.CategoryName, pc.CounterName, pc.InstanceName
            );
        }

        public static string GetName(this PerformanceCounter pc)
        {
            string name = "";
            name += pc.CategoryName[0].ToString();
            // Uses the last uppercase letter of the counter name, and throws if the name has none.
            // For example, Processor, "% Processor Time" and "_Total" give "PT_".
            name += pc.CounterName.ToCharArray().Last(char.IsUpper).ToString();
            if (pc.InstanceName != "") name += pc.InstanceName[0].ToString();
            return name;
        }
    } // class


    public class PerformanceCounters
    {
        readonly Dictionary<string, PerformanceCounter> _counters
            = new Dictionary<string, PerformanceCounter>();

        public PerformanceCounter GetCounter(string counterPath)
        {
            try
            {
                // Entries are keyed by the rebuilt path, so only a path written exactly in
                // GetCounterPath's form is found here.
                if (_counters.ContainsKey(counterPath))
                    return _counters[counterPath];

                // For example, "\Processor(_Total)\% Processor Time" splits into "",
                // "Processor(_Total)" and "% Processor Time". A path with fewer parts throws, and
                // the error is caught below.
                string[] splits = counterPath.Split('\\');
                string categoryName = splits[1];
                string counterName = splits[2];
                string instanceName = "";
                if (categoryName.Contains('('))
                {
                    // For example, "Processor(_Total)" splits into "Processor", "_Total" and "".
                    var catSplits = categoryName.Split(new char[] { '(', ')' });
                    categoryName = catSplits[0];
                    instanceName = catSplits[1];
                }
                var pc = new PerformanceCounter(categoryName, counterName, instanceName);
                // The first NextValue of a rate counter returns 0, so this reading primes the
                // counter and the next call gives a real value.
                pc.NextValue();
                _counters[pc.GetCounterPath()] = pc;
                return pc;
            }
            catch (System.Exception ex)
            {
                // Logged at Message level through the Process logger. Callers then receive null.
                Logging.Process.Message("Error: GetPerformanceCounter {0} {1}", counterPath, ex.Message);
                return null;
            }
        }

        public List<PerformanceCounter> GetCounters()
        {
            return _counters.Values.ToList();
        }

        public float GetCounterValue(string counterPath)
        {
            try
            {
                var pc = GetCounter(counterPath);
                // Returns 0 when the counter could not be created, so an unknown path reads as 0
                // rather than throwing.
                return pc?.NextValue() ?? 0.0f;
            }
            catch (System.Exception ex)
            {
                Logging.Process.Message("Error: GetCounterValue {0} {1}", counterPath, ex.Message);
                return 0.0f;
            }
        }
    } // class
} // namespace
