using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;

using Cytaria.Contents.Database;
using Cytaria.Contents.Transfer;
using Cytaria.UI.Internal;
using Third.Common;

using Range = Third.Common.Range;

namespace Cytaria.UI
{
    /// <summary>
    /// How the channels read the content database: positions, lengths and time codes of clips,
    /// playlists and their events at the frame rate a channel plays at, and the few updates a
    /// recorder makes to the clip it records into.
    /// <para>
    /// Positions are frames at the given rate. A clip's positions are its mark-in and play length
    /// within its media; a playlist starts at 0 and lasts the sum of its events; an event's are
    /// its mark-in and play length within its own material. A time code is counted drop-frame as
    /// General/DFMode says (when the rate can be).
    /// </para>
    /// </summary>
    public static class DatabaseExtension
    {
        #region kinds

        /// <summary>Clip (StillImage for a clip of one still image), Playlist, or Unknown.</summary>
        public static MaterialType GetMaterialType(this Material m)
        {
            switch (m)
            {
                case Clip c:
                    return c.IsStill ? MaterialType.StillImage : MaterialType.Clip;
                case Playlist _:
                    return MaterialType.Playlist;
                default:
                    return MaterialType.Unknown;
            }
        }

        /// <summary>The kind of the event's material (Unknown for an event with none).</summary>
        public static MaterialType GetMaterialType(this Event e) => e?.Material.GetMaterialType() ?? MaterialType.Unknown;

        public static bool IsClip(this Material m) => m is Clip;

        public static bool IsPlaylist(this Material m) => m is Playlist;

        /// <summary>
        /// A clip whose media is a set of files rather than one file: a P2, XDCAM, XDCAM EX,
        /// AVCHD or GF card clip.
        /// </summary>
        public static bool IsMultipleFileClip(this Material m) =>
            m is Clip c && c.Media != null &&
            (c.Media.MediaType == MediaType.P2 || c.Media.MediaType == MediaType.Xdcam || c.Media.MediaType == MediaType.XdcamEx
             || c.Media.MediaType == MediaType.Avchd || c.Media.MediaType == MediaType.Gf);

        /// <summary>Whether the event plays a playlist (a playlist within a playlist).</summary>
        public static bool IsPlaylist(this Event e) => e?.Material is Playlist;

        /// <summary>Whether the material is paired (fill and key) with another.</summary>
        public static bool IsPaired(this Material m) => m?.PairingMaterial != null;

        /// <summary>The clip itself, or the first clip a playlist plays (null when it has none).</summary>
        public static Clip GetFirstClip(this Material m) => m as Clip ?? (m as Playlist)?.FirstClip;

        /// <summary>The events of a playlist in play order; empty for a clip.</summary>
        public static List<Event> GetEvents(this Material m)
        {
            var list = (m as Playlist)?.EventList;
            return list == null ? new List<Event>() : list.ToList();
        }

        /// <summary>Whether the clip or any clip of the playlist carries an alpha channel (or a key file).</summary>
        public static bool HasAlpha(this Material m)
        {
            switch (m)
            {
                case Clip c:
                    return (c.Media?.Info?.HasAlpha ?? false) || File.Exists(c.KeyFilePath);
                case Playlist p:
                    return p.ContentList.Any(c => c.HasAlpha());
                default:
                    return false;
            }
        }

        #endregion

        #region frame rates and lengths

        /// <summary>The frame rate of the clip's media or the playlist (Zero when unknown).</summary>
        public static Fraction GetVideoRate(this Material m) => m == null ? Fraction.Zero : new Fraction(m.FrameRate);

        /// <summary>The frame rate of the event's material.</summary>
        public static Fraction GetVideoRate(this Event e) => e?.Material.GetVideoRate() ?? Fraction.Zero;

        /// <summary>The whole length of the clip's media (a playlist's play length), at its own rate.</summary>
        public static long GetVideoLength(this Material m) => m.GetVideoLength(m.GetVideoRate());

        /// <summary>The whole length of the clip's media (a playlist's play length) at the rate.</summary>
        public static long GetVideoLength(this Material m, Fraction rate)
        {
            switch (m)
            {
                case Clip c:
                    var length = Math.Max(0L, c.Media?.Info?.VideoLength ?? 0L);
                    return FrameRateConv.Convert(rate, c.GetVideoRate(), length);
                case Playlist p:
                    return Math.Max(0L, p.GetPlayLength(rate));
                default:
                    return 0L;
            }
        }

        /// <summary>The whole length of the event's material at the rate.</summary>
        public static long GetVideoLength(this Event e, Fraction rate) => e?.Material?.GetVideoLength(rate) ?? 0L;

        /// <summary>Where play starts in the material: a clip's mark-in, 0 for a playlist.</summary>
        public static long GetStartPosition(this Material m, Fraction rate) => m is Clip c ? c.GetMarkInFrame(rate) : 0L;

        /// <summary>Where the event starts in its material (its mark-in).</summary>
        public static long GetStartPosition(this Event e, Fraction rate) => e.GetMarkInFrame(rate);

        /// <summary>How long the material plays: a clip from mark-in to mark-out, a playlist all its events.</summary>
        public static long GetDuration(this Material m, Fraction rate)
        {
            switch (m)
            {
                case Clip _:
                case Playlist _:
                    return Math.Max(0L, m.GetPlayLength(rate));
                default:
                    return 0L;
            }
        }

        /// <summary>How long the event plays.</summary>
        public static long GetDuration(this Event e, Fraction rate) => Math.Max(0L, e.GetPlayLength(rate));

        /// <summary>The played part of the material: (start position, duration).</summary>
        public static Range GetPlayRange(this Material m, Fraction rate) => new Range(m.GetStartPosition(rate), m.GetDuration(rate));

        /// <summary>The played part of the event's material: (mark-in, play length).</summary>
        public static Range GetPlayRange(this Event e, Fraction rate) => new Range(e.GetStartPosition(rate), e.GetDuration(rate));

        /// <summary>The whole of the event's material: (0, its length).</summary>
        public static Range GetVideoRange(this Event e, Fraction rate) => new Range(0L, e.GetVideoLength(rate));

        #endregion

        #region time codes

        /// <summary>
        /// The time code of the first played frame: a clip's time code at its mark-in; a
        /// playlist's own start time code, or its first event's when it takes the time code from
        /// its source.
        /// </summary>
        public static TimeCode GetStartTimeCode(this Material m, Fraction rate)
        {
            var df = TimeCode.DFMode;
            switch (m)
            {
                case Clip c:
                    return new TimeCode(c.GetTimeCodeFrame(rate), df, rate);
                case Playlist p:
                    if (p.TimeCodeSource == TimeCodeSource.Source)
                    {
                        var first = p.GetEvents().FirstOrDefault();
                        if (first != null)
                            return first.GetStartTimeCode(rate);
                    }
                    return new TimeCode(p.GetTimeCodeFrame(rate, df), df, rate);
                default:
                    return null;
            }
        }

        /// <summary>
        /// The time code of the event's first played frame: its own (Direct), its nested
        /// playlist's (Derived), or its source clip's time code at the event's mark-in.
        /// </summary>
        public static TimeCode GetStartTimeCode(this Event e, Fraction rate)
        {
            var df = TimeCode.DFMode;
            switch (e.TimeCodeSource)
            {
                case TimeCodeSource.Direct:
                    return new TimeCode(e.GetTimeCodeFrame(rate, df), df, rate);
                case TimeCodeSource.Derived:
                    return e.Material?.GetStartTimeCode(rate) ?? new TimeCode(0L, df, rate).InvalidValue;
                default:
                    var material = e.Material;
                    if (material is Clip c)
                    {
                        // The clip's time code at media frame 0, moved to the event's mark-in.
                        var head = c.GetTimeCodeFrame(rate) - c.GetMarkInFrame(rate);
                        return new TimeCode(head + e.GetMarkInFrame(rate), df, rate).NormalizedValue;
                    }
                    if (material is Playlist)
                    {
                        return (material.GetStartTimeCode(rate) + e.GetMarkInFrame(rate)).NormalizedValue;
                    }
                    return new TimeCode(0L, df, rate).InvalidValue;
            }
        }

        /// <summary>
        /// The time code recorded in the clip's media for its frame 0, at the media's rate
        /// (invalid when the media carries none). A playlist answers for its first clip.
        /// </summary>
        public static TimeCode GetBaseTimecode(this Material m)
        {
            var clip = m.GetFirstClip();
            var rate = clip.GetVideoRate();
            var info = clip?.Media?.Info;
            var df = info?.DropFrame ?? TimeCode.DFMode;
            var recorded = info?.TimeCode;
            return recorded.HasValue ? new TimeCode(recorded.Value, df, rate) : new TimeCode(0L, df, rate).InvalidValue;
        }

        /// <summary>
        /// The time code of the material's frame 0 at the rate: the one its media recorded, or
        /// 00:00:00:00 when it recorded none.
        /// </summary>
        public static TimeCode GetBaseTimecode(this Material m, Fraction rate)
        {
            var recorded = m.GetBaseTimecode();
            var zero = new TimeCode(0L, TimeCode.DFMode, rate);
            return recorded.IsValid ? zero.New(recorded) : zero;
        }

        #endregion

        #region end effects and GPI outputs

        /// <summary>
        /// The end effects of a playlist's events: each at the end of its event in the playlist,
        /// looping over the event. A clip has none.
        /// </summary>
        internal static List<EventEnd> GetEndEffectList(this Material m, Fraction rate)
        {
            var list = new List<EventEnd>();
            var position = 0L;
            foreach (var e in m.GetEvents())
            {
                var length = e.GetDuration(rate);
                position += length;
                var effect = e.EndEffect();
                if (effect != EventEffect.None && effect != EventEffect.Unknown)
                {
                    list.Add(new EventEnd(position, effect, length));
                }
            }
            return list;
        }

        /// <summary>
        /// The GPI outputs of a playlist's events: position in the playlist and the output's bit
        /// (GPI output n is bit n-1). An output at the start fires its offset after the event
        /// starts, one at the end its offset before the event ends. A clip has none.
        /// </summary>
        public static IEnumerable<KeyValuePair<long, uint>> GetGpiList(this Material m, Fraction rate)
        {
            var position = 0L;
            foreach (var e in m.GetEvents())
            {
                var length = e.GetDuration(rate);
                var number = e.GPIOutNumber;
                if (number >= 1 && number <= 32)
                {
                    var offset = Math.Max(0, e.GetGPIOutOffset(rate));
                    var at = e.GPIOutTiming == GPIOutTimingType.START ? position + offset : position + length - offset;
                    yield return new KeyValuePair<long, uint>(at, 1u << (number - 1));
                }
                position += length;
            }
        }

        #endregion

        #region files

        /// <summary>The clip's media file (empty for a playlist or a clip without media).</summary>
        public static string GetMediaFilePath(this Material m) => (m as Clip)?.Media?.MediaPath ?? string.Empty;

        /// <summary>Whether the clip's media file is on disk; a playlist answers true (its clips play black where a file is missing).</summary>
        public static bool IsMediaFileExist(this Material m)
        {
            if (m is Clip)
            {
                var path = m.GetMediaFilePath();
                return !string.IsNullOrEmpty(path) && (path.Contains("://") || File.Exists(path));
            }
            return m != null;
        }

        /// <summary>Where the material is: a clip's media file, a playlist's bin folder and name.</summary>
        public static string GetFullPath(this Material m)
        {
            if (m == null)
                return string.Empty;
            var media = m.GetMediaFilePath();
            if (!string.IsNullOrEmpty(media))
                return media;
            var folder = m.Bin?.FolderPath ?? string.Empty;
            return string.IsNullOrEmpty(folder) ? m.MaterialName : Path.Combine(folder, m.MaterialName);
        }

        /// <summary>The video format as the operation log shows it, e.g. "1080/59.94i" or "720/50p".</summary>
        public static string GetFormatString(this Material m)
        {
            int height;
            Third.Common.Fraction rate;
            FieldOrder order;
            switch (m)
            {
                case Clip c when c.Media?.Info != null && c.Media.Info.HasVideo:
                    var info = c.Media.Info;
                    height = info.VideoHeight;
                    rate = new Third.Common.Fraction(info.FrameRateNumerator, info.FrameRateDenominator);
                    order = info.FieldOrder;
                    break;
                case Playlist p:
                    height = p.VideoHeight;
                    rate = new Third.Common.Fraction(p.VideoRate, p.VideoScale);
                    order = p.VideoInterlace;
                    break;
                default:
                    return string.Empty;
            }
            if (rate.D == 0)
                return height.ToString();
            var interlaced = order == FieldOrder.Upper || order == FieldOrder.Lower;
            // Interlaced formats are named by their field rate (59.94i), progressive by frame rate.
            var shown = (double)rate.N / rate.D * (interlaced ? 2 : 1);
            return string.Format("{0}/{1}{2}", height, Math.Round(shown, 2), interlaced ? "i" : "p");
        }

        /// <summary>Writes what is known of the material to the process log at debug level.</summary>
        public static void DebugInfo(this Material m)
        {
            if (m == null)
                return;
            Logger.Process.Debug("Material {0} ({1}) {2} {3} Rate:{4} MarkIn:{5} PlayLength:{6} TC:{7} Condition:{8}",
                m.MaterialName, m.MaterialID, m.GetMaterialType(), m.GetFullPath(), m.GetVideoRate(),
                m.MarkInFrame, m.PlayLength, m.TimeCodeFrame, m.Condition);
        }

        /// <summary>
        /// Queues the export of the material's media to a folder (a path ending in "\" or "/",
        /// also an FTP URL) or to a file path. Returns the queued item, or null when exports
        /// are not running.
        /// </summary>
        public static ExportItem ExportMediaFile(this Material m, string destination, TransferMode mode = TransferMode.Auto)
        {
            if (m == null || string.IsNullOrEmpty(destination) || Export.Engine == null)
                return null;
            var path = destination;
            if (destination.EndsWith("\\") || destination.EndsWith("/"))
            {
                var source = m.GetMediaFilePath();
                var name = string.IsNullOrEmpty(source) ? m.MaterialName : Path.GetFileName(source);
                path = destination + name;
            }
            var item = new ExportItem
            {
                MaterialHelper = m,
                DstFilePath = path,
                TransferMode = mode,
            };
            var status = Export.Engine.Execute(item);
            Logger.Process.Info("Export {0} to {1}: {2}", m.MaterialName, path, status);
            return item;
        }

        #endregion

        #region recording

        /// <summary>
        /// Sets the recorded length of the clip's media; the clip then plays from its mark-in to
        /// the end of what is recorded.
        /// </summary>
        public static void SetVideoLength(this Clip c, long frames)
        {
            if (c == null)
                return;
            frames = Math.Max(0L, frames);
            c.Media?.Info?.SetVideoLength(frames);
            c.PlayLength = Math.Max(0L, frames - c.MarkInFrame);
        }

        /// <summary>
        /// Sets the clip's mark-in and mark-out (exclusive): it then plays out - in frames from
        /// in. Positions are frames of the clip's media.
        /// </summary>
        public static bool MarkInOut(this Clip c, long inFrame, long outFrame)
        {
            if (c == null || outFrame < inFrame)
                return false;
            c.MarkInFrame = inFrame;
            c.PlayLength = outFrame - inFrame;
            Cytaria.Contents.Manager.Instance.Clip.OnUpdated(c, new SenderEventArgs(c.ClipID));
            return true;
        }

        #endregion
    }
}
