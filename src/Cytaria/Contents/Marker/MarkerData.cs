using System;
using System.Collections;
using System.Collections.Generic;
using System.Data.Linq;
using System.Linq;
using System.Threading.Tasks;
using Third.Common;

namespace Cytaria.Contents.Marker
{
    /// <summary>
    /// A marker of a clip or an event (the data source), at a frame position counted in the frame
    /// rate it was set in. As a static class over an entity type (KT_Clip, KT_Event) it writes the
    /// marker rows of that entity.
    /// </summary>
    public class MarkerData<T> : Briteto.IMarkerData
    {
        public MarkerData(T dataSource, MarkerType type, Fraction frameRate, long framePos, string comment, int markerDataID)
        {
            DataSource = dataSource;
            Type = type;
            FrameRate = frameRate;
            FramePos = framePos;
            Comment = comment;
            MarkerDataID = markerDataID;
        }

        public T DataSource { get; }

        public MarkerType Type { get; }

        public Fraction FrameRate { get; }

        public long FramePos { get; }

        public long Duration
        {
            get { return 0; }
        }

        public string Comment { get; }

        public int MarkerDataID { get; }

        /// <summary>
        /// The marker as a render carries it over into the file it makes.
        /// </summary>
        public Briteto.IMarkerData GetClipMarkerData()
        {
            return new Briteto.Common.MarkerData(FramePos, Duration, Comment);
        }

        /// <summary>
        /// The position in frames of another rate.
        /// </summary>
        public long GetFramePos(Fraction frameRate)
        {
            return Fraction.Convert(FrameRate, frameRate, FramePos);
        }

        public override string ToString()
        {
            return string.Format("Marker({0}) {1}@{2} \"{3}\"", MarkerDataID, FramePos, FrameRate, Comment);
        }

        /// <summary>
        /// Copies the marker rows of another entity to this one.
        /// </summary>
        internal static bool CopyData(KtDataContext dc, T entity, IEnumerable<KT_MarkerData> source)
        {
            return dc.InsertAll(CloneMarkerObject(entity, source).ToList());
        }

        /// <summary>
        /// Copies the marker rows of a clip to an event whose cue-up starts the given frames
        /// (counted in frameRate) before the clip: the markers move back by that much, and those
        /// that fall before the start are left out.
        /// </summary>
        internal static bool CopyData(KtDataContext dc, T entity, IEnumerable<KT_MarkerData> source, Fraction frameRate, long startOffset)
        {
            var list = new List<KT_MarkerData>();
            foreach (var marker in CloneMarkerObject(entity, source))
            {
                var rate = new Fraction(marker.FrameRateNumerator, marker.FrameRateDenominator);
                marker.Position -= Fraction.Convert(frameRate, rate, startOffset);
                if (marker.Position >= 0)
                {
                    list.Add(marker);
                }
            }
            return dc.InsertAll(list);
        }

        /// <summary>
        /// New marker rows for the entity, copies of the given ones.
        /// </summary>
        internal static IEnumerable<KT_MarkerData> CloneMarkerObject(T entity, IEnumerable<KT_MarkerData> source)
        {
            foreach (var marker in source)
            {
                var copy = new KT_MarkerData
                {
                    Type = marker.Type,
                    FrameRateNumerator = marker.FrameRateNumerator,
                    FrameRateDenominator = marker.FrameRateDenominator,
                    Position = marker.Position,
                    Duration = marker.Duration,
                    Comment = marker.Comment
                };
                Attach(entity, copy);
                yield return copy;
            }
        }

        /// <summary>
        /// Marker rows for the entity from the markers a media file carries.
        /// </summary>
        internal static bool CreateData(KtDataContext dc, T entity, Briteto.Engine.IMetaData metaData, Fraction frameRate, MarkerType type)
        {
            var list = new List<KT_MarkerData>();
            for (var i = 0; i < metaData.MarkerDataCount; ++i)
            {
                int position, duration;
                string comment;
                if (!metaData.GetMarkerData(i, out position, out duration, out comment))
                {
                    continue;
                }
                var marker = new KT_MarkerData
                {
                    Type = (byte)type,
                    FrameRateNumerator = frameRate.N,
                    FrameRateDenominator = frameRate.D,
                    Position = position,
                    Duration = duration,
                    Comment = comment
                };
                Attach(entity, marker);
                list.Add(marker);
            }
            return list.Count == 0 || dc.InsertAll(list);
        }

        internal static Task<bool> CreateDataAsync(KtDataContext dc, T entity, Briteto.Engine.IMetaData metaData, Fraction frameRate, MarkerType type)
        {
            return Task.Run(() => CreateData(dc, entity, metaData, frameRate, type));
        }

        private static void Attach(T entity, KT_MarkerData marker)
        {
            var clip = entity as KT_Clip;
            if (clip != null)
            {
                marker.Clip = clip;
                return;
            }
            var eventObject = entity as KT_Event;
            if (eventObject != null)
            {
                marker.Event = eventObject;
                return;
            }
            throw new ArgumentException("markers belong to a clip or an event", "entity");
        }
    }

    /// <summary>
    /// The markers of one data source, in order of position.
    /// </summary>
    public class MarkerCollection<T> : IEnumerable<MarkerData<T>>
    {
        private readonly List<MarkerData<T>> _list = new List<MarkerData<T>>();

        public int Count
        {
            get { return _list.Count; }
        }

        public MarkerData<T> Add(T dataSource, Fraction frameRate, long framePos, string comment, int markerDataID)
        {
            var marker = new MarkerData<T>(dataSource, MarkerType.User, frameRate, framePos, comment, markerDataID);
            var index = _list.FindIndex(obj => obj.FramePos > framePos);
            _list.Insert(index < 0 ? _list.Count : index, marker);
            return marker;
        }

        public bool Remove(MarkerData<T> marker)
        {
            // A marker is the same one when it has the same row.
            return _list.RemoveAll(obj => obj == marker || obj.MarkerDataID == marker.MarkerDataID) > 0;
        }

        public void Clear()
        {
            _list.Clear();
        }

        public IEnumerator<MarkerData<T>> GetEnumerator()
        {
            return _list.GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }
    }

    public class MarkerEventArgs<T> : EventArgs
    {
        public MarkerEventArgs(MarkerData<T> marker)
            : this(marker, null)
        {
        }

        public MarkerEventArgs(MarkerData<T> marker, object context)
        {
            Marker = marker;
            Context = context;
        }

        public MarkerData<T> Marker { get; }

        /// <summary>
        /// What the caller of the marker operation passed along (for example the window that made
        /// the change).
        /// </summary>
        public object Context { get; }
    }
}
