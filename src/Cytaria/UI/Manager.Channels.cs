using System.Collections.Generic;
using System.Linq;

using Cytaria.Contents.Database;
using Cytaria.UI.Base;

using Third.Common;
using Third.Common.Application;
using Third.Config;

namespace Cytaria.UI
{
    /// <summary>What the screens ask of the channels as a whole.</summary>
    public sealed partial class Manager
    {
        private int _videoHShift;
        private int _videoVShift;

        /// <summary>The players playing in sync now (P1 first: the group's master format).</summary>
        public IEnumerable<ChannelType> SyncPlayout => _players.Values.Where(p => p.IsSyncPlay).Select(p => p.Channel).OrderBy(ch => ch).ToList();

        /// <summary>The players in use that can pass their input through to their output (EtoE).</summary>
        public IEnumerable<ChannelType> ValidEtoEChannels => GetCurrentPlayerChannels();

        /// <summary>The players this machine has, all of which can pass their input through (EtoE).</summary>
        public IEnumerable<ChannelType> ExistingEtoEChannels => ExistingPlayerChannels;

        /// <summary>Sets how the channel's time codes show at high frame rates (its TimecodeDisplay/Mode).</summary>
        public void SetHighRateMode(ChannelType ch, TimecodeDisplayMode mode)
        {
            Config.FindItemEx(ch.ToString(), "TimecodeDisplay/Mode").Value = mode.ToAlias();
        }

        /// <summary>The horizontal shift of the players' video output, given to every engine player.</summary>
        public int VideoHShift
        {
            get => _videoHShift;
            set
            {
                _videoHShift = value;
                foreach (var config in PlayerConfigurations())
                    config.VideoHShift = value;
            }
        }

        /// <summary>The vertical shift of the players' video output, given to every engine player.</summary>
        public int VideoVShift
        {
            get => _videoVShift;
            set
            {
                _videoVShift = value;
                foreach (var config in PlayerConfigurations())
                    config.VideoVShift = value;
            }
        }

        private IEnumerable<Third.Core.PlayerConfiguration> PlayerConfigurations() =>
            _players.Values.Select(p => p.ContentPlayerWrapper?.PlayerConfiguration).Where(c => c != null).ToList();

        /// <summary>The recorders recording now.</summary>
        public IEnumerable<Record> GetCurrentRecordingRecorders() => _recorders.Values.Where(r => r.CurrentDeviceState.IsRecording()).ToList();

        /// <summary>The clips being recorded now.</summary>
        public IEnumerable<Clip> GetRecordingClips() => GetCurrentRecordingRecorders().Select(r => r.Status.CurrentMaterial).OfType<Clip>().ToList();

        /// <summary>
        /// The NDI sources seen on the network, named "machine (source)". Finding them takes the
        /// NDI runtime, which the engine here does not have: none are found.
        /// </summary>
        public List<string> FindNdiSources() => new List<string>();

        private System.Threading.Thread _logRelay;

        /// <summary>
        /// Raised (on a thread of its own) for each warning or error the log queues for the screens
        /// (Cytaria.Log.Manager.WarningOrErrorLoggedEventQueue, at most one waiting per level); the
        /// arguments are the log's LoggerEventArgs.
        /// </summary>
        public event System.EventHandler WarningOrErrorLogged
        {
            add
            {
                _warningOrErrorLogged += value;
                lock (_players)
                {
                    if (_logRelay == null)
                    {
                        _logRelay = new System.Threading.Thread(() =>
                        {
                            foreach (var args in Cytaria.Log.Manager.WarningOrErrorLoggedEventQueue.GetConsumingEnumerable())
                                _warningOrErrorLogged?.Invoke(this, args);
                        }) { IsBackground = true, Name = "WarningOrErrorLogged" };
                        _logRelay.Start();
                    }
                }
            }
            remove { _warningOrErrorLogged -= value; }
        }

        private System.EventHandler _warningOrErrorLogged;

        /// <summary>Unloads what the channel (player or recorder) has loaded.</summary>
        public void Unload(ChannelType ch)
        {
            GetPlayer(ch)?.Unload();
            GetRecorder(ch)?.Unload();
        }

        /// <summary>Stops every player and, with unload, unloads every channel (before the screens close).</summary>
        public void ResetDevices(bool unload)
        {
            foreach (var player in _players.Values)
            {
                player.Stop();
                if (unload)
                    player.Unload();
            }
            if (unload)
            {
                foreach (var recorder in _recorders.Values.Where(r => !r.CurrentDeviceState.IsRecording()))
                    recorder.Unload();
            }
        }
    }
}
