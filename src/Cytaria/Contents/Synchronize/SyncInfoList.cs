using System.Collections.Generic;
using System.Linq;

namespace Cytaria.Contents.Synchronize
{
    /// <summary>
    /// List of per-peer progress that reports overall progress as a percentage.
    /// </summary>
    public class SyncInfoList : List<SyncInfo>
    {
        private const int TotalPercentage = 100;
        private int _total;
        public SyncInfoList()
        {
            _total = 0;
        }

        /// <summary>
        /// Percentage of the summed totals already done; entries still Queuing are left out.
        /// Example: totals 200 and 300, done 50 and 0, gives 50 / 500 * 100 = 10. The totals are
        /// summed anew on each read; with none yet the result is 0.
        /// </summary>
        public int Current
        {
            get
            {
                _total = this.Sum(info => info.Total);
                return _total == 0 ? 0 : (int)((float)this.Where(info => info.Status != Status.Queuing).Sum(info => info.Current) / _total * 100d);
            }
        }

        /// <summary>
        /// Always returns 100, the scale of Current, which sums the real totals itself.
        /// </summary>
        public int Total
        {
            get
            {
                if (_total == 0)
                {
                    foreach (SyncInfo info in this)
                    {
                        _total += info.Total;
                    }
                }

                return TotalPercentage;
            }
        }
    }
}
