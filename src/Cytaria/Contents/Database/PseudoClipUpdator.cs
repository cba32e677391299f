using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Threading;

namespace Cytaria.Contents.Database
{
    /// <summary>
    /// Counts the items a long job has treated.
    /// </summary>
    public class CounterEventArgs : EventArgs
    {
        public CounterEventArgs(int current, int total)
        {
            Current = current;
            Total = total;
        }

        public int Current { get; }

        public int Total { get; }
    }

    /// <summary>
    /// The queue of temporary clips whose media records are still to be read from their files. One
    /// pass reads them one after the other; it can be suspended, resumed and cancelled. Files that
    /// another clip of the pass has already taken as a spanned part are noted in RelatedFiles.
    /// </summary>
    internal sealed class PseudoClipUpdator : IEnumerable<PseudoClip>, IDisposable
    {
        private readonly object _queueLock = new object();
        private readonly object _passLock = new object();
        private readonly List<PseudoClip> _queue = new List<PseudoClip>();
        private readonly ManualResetEvent _resumeEvent = new ManualResetEvent(true);
        private bool _cancelFlag;

        internal event EventHandler<CounterEventArgs> Updated;

        internal event EventHandler<CounterEventArgs> Finished;

        internal List<string> RelatedFiles { get; } = new List<string>();

        internal void Add(PseudoClip pseudoClip)
        {
            lock (_queueLock)
            {
                _queue.Add(pseudoClip);
            }
        }

        internal void AddRange(IEnumerable<PseudoClip> pseudoClips)
        {
            lock (_queueLock)
            {
                _queue.AddRange(pseudoClips);
            }
        }

        /// <summary>
        /// Reads the queued clips until the queue is empty or the pass is cancelled.
        /// </summary>
        internal void UpdatePseudoClips()
        {
            lock (_passLock)
            {
                _cancelFlag = false;
                RelatedFiles.Clear();
                var current = 0;
                var total = this.Count();
                while (!_cancelFlag)
                {
                    _resumeEvent.WaitOne();
                    PseudoClip pseudoClip;
                    lock (_queueLock)
                    {
                        if (_queue.Count == 0)
                        {
                            break;
                        }
                        pseudoClip = _queue[0];
                        _queue.RemoveAt(0);
                        total = System.Math.Max(total, current + 1 + _queue.Count);
                    }
                    pseudoClip.Update(this, ref _cancelFlag);
                    Updated?.Invoke(this, new CounterEventArgs(++current, total));
                }
                OnFinished(current, total);
            }
        }

        internal void OnFinished(int current, int total)
        {
            Finished?.Invoke(this, new CounterEventArgs(current, total));
        }

        internal void Cancel()
        {
            _cancelFlag = true;
            _resumeEvent.Set();
        }

        internal void Suspend()
        {
            _resumeEvent.Reset();
        }

        internal void Resume()
        {
            _resumeEvent.Set();
        }

        public void Dispose()
        {
            Cancel();
            lock (_passLock)
            {
                _resumeEvent.Dispose();
            }
        }

        public IEnumerator<PseudoClip> GetEnumerator()
        {
            lock (_queueLock)
            {
                return _queue.ToList().GetEnumerator();
            }
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }
    }
}
