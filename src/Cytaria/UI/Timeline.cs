/*
 * An ordered, mutable list of ClipData tied to one frame rate, which also carries two sequence
 * ranges. Add skips null. Clone and Concat build a new Timeline that shares the same ClipData
 * objects and copies both ranges. Update rebuilds only the dirty clips, using the stored frame
 * rate. pairedTimeline maps each clip to its paired clip in a fresh Timeline.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Cytaria.Contents.Database;
using Third.Common;

namespace Cytaria.UI
{
    /// <summary>Playlist.</summary>
    public class Timeline : IEnumerable<ClipData>
    {
        private readonly Fraction _frameRate;
        internal Range SeqPlayRange;
        internal Range SeqVideoRange;
        private List<ClipData> _clipDataList = new List<ClipData>();

        internal Timeline(Fraction rate)
        {
            _frameRate = rate;
        }

        internal Timeline(Fraction rate, Material m) : this(rate)
        {
            _clipDataList.Add(new ClipData(m, rate));
        }

        /// <summary>The clip count.</summary>
        public int Count { get { return _clipDataList.Count; } }

        public bool IsEmpty { get { return !_clipDataList.Any(); } }

        /// <summary>Timeline of the paired clip data.</summary>
        internal Timeline pairedTimeline
        {
            get
            {
                // Each read builds a new Timeline, and clips whose PairedClipData is null are
                // dropped by Add, so the result can hold fewer clips than this one.
                var temp = new Timeline(_frameRate) {SeqPlayRange = SeqPlayRange, SeqVideoRange = SeqVideoRange};
                foreach (ClipData _ in this) temp.Add(_.PairedClipData);
                return temp;
            }
        }


        public ClipData this[int index] { get { return this._clipDataList[index]; } }

        /// <summary>Used in ForEach statements </summary>
        /// <returns>IEnumerator of ClipData List</returns>
        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }

        /// <summary>Used in ForEach statements </summary>
        /// <returns>IEnumerator of ClipData List</returns>
        public IEnumerator<ClipData> GetEnumerator()
        {
            // Iteration reads the live list, so adding or removing clips during a foreach makes
            // the List enumerator throw.
            foreach (ClipData clipData in this._clipDataList) yield return clipData;
        }

        public void ForEach(Action<ClipData> action)
        {
            _clipDataList.ForEach(action);
        }

        public ClipData Find(Predicate<ClipData> match)
        {
            return _clipDataList.Find(match);
        }

        internal void Update(bool isSyncMaster)
        {
            var temp = new List<ClipData>();
            foreach (var clipData in this._clipDataList)
            {
                // Dirty clips are replaced by a new ClipData built from the old one, while clean
                // clips keep their identity. The list is swapped after the loop, because editing
                // it during enumeration would throw.
                temp.Add(clipData.IsDirty ? new ClipData(clipData, this._frameRate, isSyncMaster) : clipData);
            }
            _clipDataList = temp;
        }

        /// <summary>Combine Timeline </summary>
        /// <param name="second">Source Timeline </param>
        /// <returns>Result Timeline</returns>
        public Timeline Concat(Timeline second)
        {
            // Both inputs stay unchanged: the result is a clone of this with second's clips
            // appended, and the ranges come from this timeline only.
            var first = this.Clone();
            second.ForEach(cd => { first.Add(cd); });
            return first;
        }

        /// <summary>Add clipData. </summary>
        /// <param name="cd">ClipData </param>
        /// <returns>this pointer</returns>
        public Timeline Add(ClipData cd)
        {
            if (cd != null)
            {
                _clipDataList.Add(cd);
            }

            // Returning this lets calls chain, e.g. t.Add(a).Add(b).
            return this;
        }

        public void RemoveAll(Predicate<ClipData> match) { _clipDataList.RemoveAll(match); }

        /// <summary> Clear playlist .</summary>
        public void Clear()
        {
            _clipDataList.Clear();
        }

        /// <summary> Clone this pointer </summary>
        /// <returns>A new Playlist</returns>
        public Timeline Clone()
        {
            // The copy is shallow: the new list holds the same ClipData references, so a change to
            // a clip shows in both timelines.
            var clipDatas = new Timeline(_frameRate);
            foreach (var cd in this) clipDatas.Add(cd);
            clipDatas.SeqVideoRange = SeqVideoRange;
            clipDatas.SeqPlayRange = SeqPlayRange;

            return clipDatas;
        }
    }
}
