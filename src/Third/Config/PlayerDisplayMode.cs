/*
 * Lists whether the player shows a Clip or a Playlist.
 */
using Third.Common;

namespace Third.Config
{
    public enum PlayerDisplayMode
    {
        [Alias("Clip")]
        Clip,
        [Alias("Playlist")]
        Playlist,
    }
}
