/*
 * Lists which event supplies the thumbnail: FirstEvent or AnyEvent.
 */
using Third.Common;

namespace Third.Config
{
    public enum PlaylistThumbnailEvent
    {
        [Alias("FirstEvent")]
        FirstEvent,
        [Alias("AnyEvent")]
        AnyEvent,
    }
}
