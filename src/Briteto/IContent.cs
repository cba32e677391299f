namespace Briteto
{
    /// <summary>
    /// An opened clip as the feature checks see it: its media description with its video and
    /// audio streams.
    /// </summary>
    public interface IContent : IMediaInfo, IVideo, IAudio
    {
    }
}
