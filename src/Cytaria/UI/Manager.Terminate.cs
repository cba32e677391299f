using Cytaria.UI.Internal;

namespace Cytaria.UI
{
    public sealed partial class Manager
    {
        /// <summary>
        /// Ends what Initialize started, at the program's end: the players and recorders, then
        /// the engine (its devices, whose notifier threads would otherwise keep the program
        /// running after its windows closed).
        /// </summary>
        public void Terminate()
        {
            if (!IsInitialized)
                return;
            foreach (var player in _players.Values)
                player.Dispose();
            foreach (var recorder in _recorders.Values)
                recorder.Dispose();
            // The contents' converters hold the engine too; it ends when both have let it go.
            Cytaria.Contents.MediaManager.Instance?.Dispose();
            UiEngine.Instance.Terminate();
        }
    }
}
