/*
 * Counts steps and reports (current, total) to an optional callback; when a callback is set, Total
 * is raised to Current whenever the count outruns it, so the reported progress never exceeds the
 * total.
 */
namespace Cytaria.Contents.Database {
    using static Base;
    internal class Progress {
        private readonly ProgressCallback _callback;

        internal Progress(ProgressCallback callback) {
            this._callback = callback;
            this.Current = 0;
        }

        internal int Current {
            get;
            private set;
        }

        internal int Total {
            get;
            set;
        }

        /// <summary>
        /// Current advances even when no callback is set.
        /// </summary>
        internal void Execute() {
            this.Current++;
            if (null == this._callback) return;
            if (this.Current > this.Total) {
                this.Total = this.Current;
            }
            this._callback(this.Current, this.Total);
        }
    }
}
