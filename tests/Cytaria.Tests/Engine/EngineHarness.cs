/*
 * ActivePlayer creates a player through an engine configuration proxy, selects the first stream
 * and its first format, subscribes to its state and video events and activates it. Events arrive
 * from the engine and are queued in blocking collections; NextState and NextFrame take items until
 * one matches, throwing when 5 seconds pass without a new item. Items that do not match are
 * consumed, so a later call only sees later events. Dispose clears the proxy's players and
 * disposes the proxy.
 */
using System;
using System.Collections.Concurrent;
using System.Linq;
using System.Threading;
using Third.Common;
using Third.Core;

namespace Cytaria.Tests.Engine
{
    /// <summary>A player created by EngineConfiguration on the board, activated on its first stream and format.</summary>
    internal sealed class ActivePlayer : IDisposable
    {
        /// <summary>
        /// Each harness owns its own proxy, which Dispose clears and releases.
        /// </summary>
        private readonly EngineConfiguration.EngineConfigurationProxy _proxy = EngineConfiguration.CreateProxy();

        /// <summary>
        /// Event handlers add from the engine's side while the test thread takes, which the
        /// blocking collections allow without extra locking.
        /// </summary>
        public readonly BlockingCollection<PlayerState> States = new BlockingCollection<PlayerState>();
        public readonly BlockingCollection<VideoUpdateEventArgs> Frames = new BlockingCollection<VideoUpdateEventArgs>();

        public ActivePlayer()
        {
            _proxy.CreatePlayer(_proxy.PlayerNames.First());
            // The last entry is taken as the player just created.
            Player = _proxy.Players.Last();
            Player.CurrentStream = Player.SupportedStreams[0];
            Player.CurrentFormat = Player.SupportedStreams[0].SupportedFormats.First();
            // Handlers are attached before Activate so no state or frame raised from activation on
            // is missed.
            Player.StateChanged += (s, e) => States.Add(e.State);
            Player.VideoUpdated += (s, e) => Frames.Add(e);
            Player.Activate();
        }

        public ContentPlayer Player { get; }

        /// <summary>Loads a sequence of clips of the given lengths (frames).</summary>
        public void Load(params long[] durations)
        {
            using (var sequence = new ContentSequence())
            {
                foreach (var duration in durations)
                {
                    // Each clip is named after its length; for example Load(5, 10) gives clip5.mxf
                    // of 5 frames and clip10.mxf of 10 frames.
                    using (var item = new MovieItem("clip" + duration + ".mxf", string.Empty, string.Empty, false))
                    {
                        sequence.Add(new ContentSequence.Entry(item, duration));
                    }
                }
                Player.Sequence.ReplaceAll(sequence);
            }
            Player.ReloadSequence();
        }

        public PlayerState NextState(PlayerState wanted)
        {
            PlayerState state;
            // The 5000 ms wait applies to each take, not to the whole search: it keeps waiting as
            // long as states keep arriving.
            while (States.TryTake(out state, 5000))
            {
                if (state == wanted)
                    return state;
            }
            // Reached only after 5 seconds with no new state.
            throw new TimeoutException("No state " + wanted);
        }

        public VideoUpdateEventArgs NextFrame(Func<VideoUpdateEventArgs, bool> wanted)
        {
            VideoUpdateEventArgs frame;
            while (Frames.TryTake(out frame, 5000))
            {
                if (wanted(frame))
                    return frame;
            }
            throw new TimeoutException("No such frame");
        }

        public void Dispose()
        {
            _proxy.ClearPlayers();
            _proxy.Dispose();
        }
    }
}
