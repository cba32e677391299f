/*
 * Computes six evenly spaced frame positions for a clip or playlist, names a JPEG per position as
 * {id}_{pos}.jpg in a folder read from configuration, and loads or deletes those files. FilePath
 * and MediaPath(Clip) share the same step arithmetic, so a file name's position matches the frame
 * MediaPath reports for it. Filmstrip and RemoveFile both lock SyncObject; Filmstrip calls
 * RemoveFile while holding it, which works because a Monitor lock is reentrant on the same thread.
 * MediaPathSubr resolves a playlist offset to the clip and source frame under it, descending into
 * nested playlists.
 */
using Event = Cytaria.Contents.Database.Event;
using System;
using System.IO;
using System.Linq;
using Cytaria.Config;
using Cytaria.Contents.Database;
using Cytaria.Contents.Tools;
using Third.Common;
using Third.Common.Application;
using static Third.Common.Logger;

namespace Cytaria.Contents
{
    internal class FilmstripUtils : Global
    {
        internal const int DivisionNumber = 6;
        /// <summary>
        /// Serializes reading and deleting filmstrip files; it is internal, so code outside this
        /// class can take the same lock.
        /// </summary>
        internal static readonly object SyncObject = new object();

        /// <summary>
        /// Loads the clip's filmstrip images for positions starting at markInFrame; returns null
        /// when the folder is unusable or none of the six files exists.
        /// </summary>
        internal static System.Drawing.Bitmap[] ClipFilmstrip(int id,
                                                              long markInFrame,
                                                              long playLength)
        {
            return Filmstrip(Third.Config.Static.Folder.ClipFilmstrip.Key,
                             id,
                             markInFrame,
                             playLength);
        }

        /// <summary>
        /// Returns the six file paths without loading them; creates the configured folder if
        /// missing, and returns null when it is unset or cannot be created.
        /// </summary>
        internal static string[] ClipFilmstripPath(int id,
                                                   long markInFrame,
                                                   long playLength)
        {
            return FilePath(Third.Config.Static.Folder.ClipFilmstrip.Key,
                            id,
                            markInFrame,
                            playLength);
        }

        /// <summary>
        /// The step is (PlayLength - 1) / 5, so the first and sixth samples span the clip from
        /// MarkInFrame to its last frame; for example MarkInFrame 100 and PlayLength 51 give step
        /// 10 and positions 100, 110, ..., 150.
        /// </summary>
        internal static FileInfo[] MediaPath(Clip clipHelper)
        {
            var length = (clipHelper.PlayLength - 1) / 5.0;
            var result = new FileInfo[6];
            var pos = clipHelper.MarkInFrame;
            for (var i = 0; i < result.Length; i++)
            {
                result[i] = new FileInfo
                {
                    Path = clipHelper.Media.MediaPath,
                    Pos = pos
                };
                // Truncation happens at each step and accumulates: with PlayLength 12 the step is
                // 2.2 and the positions from 100 are 100, 102, 104, 106, 108, 110.
                pos = (long)(pos + length);
            }

            return result;
        }

        internal static FileInfo[] MediaPath(Playlist playlistHelper)
        {
            var length = (playlistHelper.PlayLength - 1) / 5.0;
            // An empty playlist gives a step of -0.2; clamping to 0 puts all six samples at offset
            // 0 instead of negative offsets.
            if (length < 0)
            {
                length = 0;
            }

            var result = new FileInfo[6];
            var eventList = playlistHelper.EventList;
            for (var i = 0; i < 6; i++)
            {
                // Offsets are i * step truncated, measured from the playlist start, and each
                // search starts again at the first event with a running total of 0; PlayLength 12
                // gives offsets 0, 2, 4, 6, 8, 11.
                result[i] = MediaPathSubr(eventList,
                                          (long)(i * length),
                                          0,
                                          playlistHelper.FrameRate);
            }

            return result;
        }

        internal static System.Drawing.Bitmap[] PlaylistFilmstrip(int id,
                                                                  long playLength)
        {
            return Filmstrip(Third.Config.Static.Folder.PlaylistFilmstrip.Key,
                             id,
                             0,
                             playLength);
        }

        internal static string[] PlaylistFilmstripPath(int id,
                                                       long playLength)
        {
            return FilePath(Third.Config.Static.Folder.PlaylistFilmstrip.Key,
                            id,
                            0,
                            playLength);
        }

        internal static void RemoveClipFilmstripFile(int id)
        {
            RemoveFile(Third.Config.Static.Folder.ClipFilmstrip.Key,
                       id);
        }

        internal static void RemovePlaylistFilmstripFile(int id)
        {
            RemoveFile(Third.Config.Static.Folder.PlaylistFilmstrip.Key,
                       id);
        }

        /// <summary>
        /// Returns null when the configured folder is empty or cannot be created, otherwise six
        /// paths; creating the folder is a side effect even for callers that only want names.
        /// </summary>
        private static string[] FilePath(string configKey,
                                         int id,
                                         long markInFrame,
                                         long playLength)
        {
            var folderPath = Controller.Instance.GetItem(configKey).Value;

            if (string.IsNullOrEmpty(folderPath))
            {
                return null;
            }

            if (!Directory.Exists(folderPath))
            {
                try
                {
                    Directory.CreateDirectory(folderPath);
                }
                catch (Exception exception)
                {
                    Trace.Process.Error(exception);
                    return null;
                }
            }

            // Same arithmetic as MediaPath(Clip). Example: id 7, markInFrame 100, playLength 51
            // give 7_100.jpg through 7_150.jpg; a playLength of 1 to 5 gives a step below 1, so
            // all six paths are the same file.
            var length = (playLength - 1) / 5.0;
            var pos = markInFrame;
            var result = new[]
            {
                string.Empty,
                string.Empty,
                string.Empty,
                string.Empty,
                string.Empty,
                string.Empty
            };

            for (var i = 0; i < 6; i++)
            {
                result[i] = Path.Combine(folderPath,
                                         $@"{id}_{pos}.jpg");
                pos = (long)(pos + length);
            }

            return result;
        }

        /// <summary>
        /// Holds SyncObject for the whole load so deletions through RemoveFile cannot interleave
        /// with it; each image keeps the index of its path, with null slots for missing files.
        /// </summary>
        private static System.Drawing.Bitmap[] Filmstrip(string configKey,
                                                         int id,
                                                         long markInFrame,
                                                         long playLength)
        {
            lock (SyncObject)
            {
                var paths = FilePath(configKey,
                                     id,
                                     markInFrame,
                                     playLength);

                if (paths == null)
                {
                    Trace.Process.Error("filmstrip path is null");
                    return null;
                }

                var images = new System.Drawing.Bitmap[paths.Count()];
                var damaged = false;

                var folderPath = Controller.Instance.GetItem(configKey).Value;

                if (string.IsNullOrEmpty(folderPath) || !Directory.Exists(folderPath))
                {
                    return null;
                }

                var filter = $@"{id}_*.jpg";

                // When exactly six {id}_*.jpg files exist but at least one expected path is
                // missing, some of them carry other positions; all are deleted, so the loop below
                // loads nothing and the method returns null. With any other count, non-matching
                // files are left in place.
                if (Directory.GetFiles(folderPath,
                                       filter).Length == 6)
                {
                    if (paths.Any(obj => !File.Exists(obj)))
                    {
                        damaged = true;
                    }

                    if (damaged)
                    {
                        RemoveFile(configKey,
                                   id);
                    }
                }

                var i = 0;
                var isExists = false;

                // i advances for missing files as well as loaded ones, keeping each image at its
                // path's index.
                foreach (var path in paths)
                {
                    if (!File.Exists(path))
                    {
                        i++;
                        continue;
                    }

                    try
                    {
                        using (var stream = new FileStream(path,
                                                           FileMode.Open,
                                                           FileAccess.Read))
                        {
                            // Copying into a new Bitmap lets both the loaded image and the file
                            // stream be disposed here while the copy stays usable.
                            using (var loaded = new System.Drawing.Bitmap(stream))
                            {
                                images[i++] = new System.Drawing.Bitmap(loaded);
                            }
                            isExists = true;
                        }
                    }
                    catch (Exception exception)
                    {
                        Trace.Process.Debug(exception);
                        // A failed open or decode returns the array filled so far, not null, so
                        // later slots stay empty even if their files exist.
                        return images;
                    }
                }

                // null only when no file at all was loaded.
                return isExists ? images : null;
            }
        }

        /// <summary>
        /// Walks eventList adding each event's play length at the playlist frame rate and stops at
        /// the first clip event whose running end reaches limit; the position is limit minus
        /// earlier events' length plus that event's mark-in. Example: events of 30 and 40 frames
        /// with limit 45 skip the first (end 30) and pick the second (end 70) at 15 past its
        /// mark-in. Other event kinds at the limit are passed over, and a limit past the end
        /// returns a FileInfo with null Path and Pos 0.
        /// </summary>
        private static FileInfo MediaPathSubr(System.Collections.Generic.IEnumerable<Event> eventList,
                                              long limit,
                                              long totalEventPlayLength,
                                              Fraction frameRate)
        {
            var info = new FileInfo();
            var prevPlayLength = totalEventPlayLength;

            foreach (var eventHelper in eventList)
            {
                var newPlayLength = prevPlayLength + eventHelper.GetPlayLength(frameRate);

                if (newPlayLength >= limit)
                {
                    if (eventHelper.Material is Clip)
                    {
                        var clip = eventHelper.Material as Clip;
                        if (clip != null)
                        {
                            info.Path = clip.Media.MediaPath;
                            // The offset within the event is passed with the playlist and clip
                            // frame rates to Fraction.Convert to get a frame number for the clip's
                            // media.
                            info.Pos = Fraction.Convert(frameRate,
                                                        clip.FrameRate,
                                                        limit - totalEventPlayLength + eventHelper.GetMarkInFrame(frameRate));
                            return info;
                        }

                        return null;
                    }

                    if (eventHelper.EventType == Event.Type.PlaylistEvent)
                    {
                        var playlist = eventHelper.Material as Playlist;
                        if (playlist != null)
                        {
                            // The nested search carries the running total as its starting offset,
                            // so limit stays measured from the outer playlist start, and the outer
                            // frame rate is kept; its result is returned even when it found no
                            // clip.
                            return MediaPathSubr(playlist.EventList,
                                                 limit,
                                                 totalEventPlayLength,
                                                 frameRate);
                        }
                    }
                }

                totalEventPlayLength += eventHelper.GetPlayLength(frameRate);
                prevPlayLength = newPlayLength;
            }

            return info;
        }

        /// <summary>
        /// Does nothing when the folder is unset or absent; otherwise deletes all {id}_*.jpg files
        /// under SyncObject, so when called from Filmstrip the lock is simply re-entered.
        /// </summary>
        private static void RemoveFile(string configKey,
                                       int id)
        {
            var folderPath = Controller.Instance.GetItem(configKey).Value;

            if (string.IsNullOrEmpty(folderPath) || !Directory.Exists(folderPath))
            {
                return;
            }

            lock (SyncObject)
            {
                var filter = $@"{id}_*.jpg";
                foreach (var deletePath in Directory.GetFiles(folderPath,
                                                              filter))
                {
                    PathUtil.ForceDelete(deletePath,
                                         true);
                }
            }
        }

        /// <summary>
        /// Source file and frame position pair with value equality on both fields; inside
        /// FilmstripUtils this name refers to this type rather than System.IO.FileInfo.
        /// </summary>
        internal class FileInfo : IEquatable<FileInfo>
        {
            internal string Path { get; set; }
            internal long Pos { get; set; }

            public bool Equals(FileInfo other)
            {
                if (ReferenceEquals(null,
                                    other))
                {
                    return false;
                }

                if (ReferenceEquals(this,
                                    other))
                {
                    return true;
                }

                return string.Equals(Path,
                                     other.Path) && Pos == other.Pos;
            }

            public override bool Equals(object obj)
            {
                if (ReferenceEquals(null,
                                    obj))
                {
                    return false;
                }

                if (ReferenceEquals(this,
                                    obj))
                {
                    return true;
                }

                // Exact type check, so an instance of a subclass never equals a FileInfo even with
                // the same fields.
                if (obj.GetType() != GetType())
                {
                    return false;
                }

                return Equals((FileInfo)obj);
            }

            public override int GetHashCode()
            {
                unchecked
                {
                    // Unchecked multiplication lets the hash wrap on overflow instead of throwing;
                    // a null Path contributes 0.
                    return ((Path != null ? Path.GetHashCode() : 0) * 397) ^ Pos.GetHashCode();
                }
            }
        }

        internal class StatusObject
        {
            internal StatusObject(Material materialHelper,
                                  int pos)
            {
                MaterialHelper = materialHelper;
                Pos = pos;
            }

            internal Material MaterialHelper { get; }
            internal int Pos { get; }
        }
    }
}
