/*
 * Asynchronous marker editing: adding, removing and updating, each with a caller context object;
 * positions are frame numbers paired with a frame rate.
 */
using System.Threading.Tasks;
using Third.Common;

namespace Cytaria.Contents.Marker
{
    interface IMarkerOperation<T>
    {
        Task<MarkerData<T>> AddMarkerAsync(Fraction frameRate, long framePos, string comment, object context);
        Task RemoveMarkerAsync(MarkerData<T> marker, object context);
        Task<MarkerData<T>> UpdateMarkerAsync(MarkerData<T> marker, Fraction frameRate, long framePos, object context);
        Task<MarkerData<T>> UpdateMarkerAsync(MarkerData<T> marker, string comment, object context);
    }
}
