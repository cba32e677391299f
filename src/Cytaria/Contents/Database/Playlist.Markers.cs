/*
 * Builds a playlist's combined marker list from its entries, caches it, and rebuilds it lazily
 * after any marker change. Nested playlists contribute their markers shifted into this playlist's
 * frames. Other entries contribute only markers inside their played span. Each change handler
 * clears this cache and the caches of derived events' helpers, then raises the matching public
 * event on a thread-pool thread.
 */
namespace Cytaria.Contents.Database
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Threading.Tasks;
    using Cytaria.Contents.Marker;
    using Third.Common;

    public partial class Playlist : IMarkerCollection<Event>, IMarkerNotifier<Event>
    {
        /// <summary>
        /// Null means stale. InitializeMarkers rebuilds it on the next read of Markers.
        /// </summary>
        private List<MarkerData<Event>> markers_;

        /// <summary>
        /// Guards markers_ here, and the change handlers also take this lock on other playlists'
        /// helpers.
        /// </summary>
        private readonly object markerLock = new object();

        public System.Collections.ObjectModel.ReadOnlyCollection<MarkerData<Event>> Markers
        {
            get
            {
                lock (markerLock)
                {
                    // InitializeMarkers checks and assigns markers_ without locking, so it must
                    // run inside this lock.
                    InitializeMarkers();
                    // A rebuild creates a new list, so a collection returned earlier keeps its old
                    // contents.
                    return markers_.AsReadOnly();
                }
            }
        }

        public event EventHandler<MarkerEventArgs<Event>> MarkerAdded;
        public event EventHandler<MarkerEventArgs<Event>> MarkerRemoved;
        public event EventHandler<MarkerEventArgs<Event>> MarkerUpdated;

        private async void OnMarkerAdded(object sender, MarkerEventArgs<Event> e)
        {
            lock (markerLock)
            {
                markers_ = null;
            }

            // The cached list of each derived event's playlist helper is cleared too, so it
            // rebuilds on its next read.
            foreach (var d in DerivedEventList)
            {
                var h = d.PlaylistHelper;
                lock (h.markerLock)
                {
                    h.markers_ = null;
                }
            }

            var handler = MarkerAdded;
            if (handler != null)
            {
                // Subscribers run on a thread-pool thread after the caches are cleared, and the
                // caller is not held up waiting for them.
                await Task.Run(() => { handler(sender, e); });
            }
        }

        private async void OnMarkerRemoved(object sender, MarkerEventArgs<Event> e)
        {
            lock (markerLock)
            {
                markers_ = null;
            }

            foreach (var d in DerivedEventList)
            {
                var h = d.PlaylistHelper;
                lock (h.markerLock)
                {
                    h.markers_ = null;
                }
            }

            var handler = MarkerRemoved;
            if (handler != null)
            {
                await Task.Run(() => { handler(sender, e); });
            }
        }

        private async void OnMarkerUpdated(object sender, MarkerEventArgs<Event> e)
        {
            lock (markerLock)
            {
                markers_ = null;
            }

            foreach (var d in DerivedEventList)
            {
                var h = d.PlaylistHelper;
                lock (h.markerLock)
                {
                    h.markers_ = null;
                }
            }

            var handler = MarkerUpdated;
            if (handler != null)
            {
                await Task.Run(() => { handler(sender, e); });
            }
        }

        private void InitializeMarkers()
        {
            if (markers_ != null)
            {
                return;
            }

            // The frame rate is read once, so every converted position uses the same rate.
            var f = FrameRate;
            markers_ = new List<MarkerData<Event>>();

            foreach (var helper in this.EventList)
            {
                if (helper.Material is Playlist)
                {
                    // A child marker at frame 150, with mark-in 100 and cue-up 20, becomes 150 -
                    // 100 + 20 = 70 and is attached to this entry's helper.
                    markers_.AddRange((helper.Material as Playlist).Markers.Select(md =>
                        new MarkerData<Event>(
                            helper,
                            md.Type,
                            f,
                            md.GetFramePos(f) - md.DataSource.GetMarkInFrame(f) + md.DataSource.GetCueUpFrame(f),
                            md.Comment,
                            md.MarkerDataID)));
                }
                else
                {
                    // Keeps only markers whose position falls in the range starting at mark-in and
                    // spanning the play length.
                    markers_.AddRange(
                        helper.Markers.Where(md => new Range(md.DataSource.MarkInFrame, md.DataSource.PlayLength).Contains(md.GetFramePos(f))));
                }
            }
        }
    }
}
