/*
 * Exposes an object's markers of type T as a read-only collection.
 */
using System.Collections.ObjectModel;

namespace Cytaria.Contents.Marker
{
    interface IMarkerCollection<T>
    {
        ReadOnlyCollection<MarkerData<T>> Markers { get; }
    }
}
