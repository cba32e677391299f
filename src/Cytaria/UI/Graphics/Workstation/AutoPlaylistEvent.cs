using System;
using System.Collections.Generic;
using System.Linq;
using Cytaria.Contents.Database;
using Third.Common.Application;

namespace Cytaria.UI.Graphics.Workstation
{
    /// <summary>
    /// Asks, just before events go into a playlist loaded on a player, whether the insertion must
    /// be given up (the player is playing the events that would move). True cancels.
    /// </summary>
    public delegate bool IsCancelInsertPlaylistJustBeforeDelegate(Playout targetPlayoutDev, int toIndex, List<int> fromIndexes, bool updateLength);

    /// <summary>
    /// "Add sub clips made on the recorder to the playlist" (R1/AutoPlaylistEvent, set per player
    /// channel on the player video config page): a sub clip cut from the clip R1 is recording is
    /// appended as an event to the playlist loaded on each player channel the setting names.
    /// </summary>
    public static class AutoPlaylistEvent
    {
        /// <summary>The player channels the setting names ("P1,P3" gives P1 and P3).</summary>
        public static List<ChannelType> GetConfiguredChannels(string value)
        {
            var result = new List<ChannelType>();
            foreach (var part in (value ?? string.Empty).Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries))
            {
                if (Enum.TryParse(part.Trim(), true, out ChannelType ch) && ch.IsPlayerChannel() && !result.Contains(ch))
                    result.Add(ch);
            }
            return result;
        }

        /// <summary>Whether the setting is on for the channel of a player.</summary>
        public static bool IsConfigEnabled(Playout playout)
        {
            if (playout == null)
                return false;
            return GetConfiguredChannels(Third.Config.R1.AutoPlaylistEvent.Value).Contains(playout.Channel);
        }

        /// <summary>
        /// Whether a sub clip was cut from the clip the recorder channel is recording now (both use
        /// the same media).
        /// </summary>
        public static bool IsCreatedSubClipOnRecorder(Clip subClip, ChannelType recorder)
        {
            var recording = AfxGetApp.Recorder.GetRecordingClip(recorder);
            if (subClip?.Media == null || recording?.Media == null)
                return false;
            return subClip.Media.MediaID == recording.Media.MediaID && subClip.MaterialID != recording.MaterialID;
        }

        /// <summary>
        /// Appends a sub clip as the last event of the playlist loaded on a player. Returns false
        /// when the player has no playlist in edit or the insertion was refused.
        /// </summary>
        public static bool Add(Playout playout, Clip subClip, Cytaria.Contents.Database.Bin bin)
        {
            if (playout == null || subClip == null)
                return false;
            return AfxGetApp.Player.InsertToPlaylistEx(new List<int> { subClip.MaterialID }, playout, int.MaxValue);
        }
    }
}
