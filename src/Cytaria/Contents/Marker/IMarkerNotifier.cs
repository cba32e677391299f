/*
 * Events raised when a marker of type T is added, removed or updated.
 */
using System;

namespace Cytaria.Contents.Marker
{
    interface IMarkerNotifier<T>
    {
        event EventHandler<MarkerEventArgs<T>> MarkerAdded;
        event EventHandler<MarkerEventArgs<T>> MarkerRemoved;
        event EventHandler<MarkerEventArgs<T>> MarkerUpdated;
    }
}
