/*
 * Resolves clip and event thumbnails to {id}.jpg files in folders read from configuration, and
 * reads them back as Bitmaps or JPEG bytes or deletes them. Every read and delete holds
 * SyncObject, and a file that ThumbnailManager is still queuing is treated as absent. Playlist
 * events have no thumbnail file of their own and borrow the path of a clip event inside the
 * playlist.
 */
using Event = Cytaria.Contents.Database.Event;
using System.Drawing;
using System.IO;
using Cytaria.Config;
using Cytaria.Contents.Database;
using Cytaria.Contents.Tools;
using Third.Common.Application;
using static Third.Common.Logger;
using System;

namespace Cytaria.Contents
{
    public class ThumbnailUtils : Global
    {
        /// <summary>
        /// Guards thumbnail reads and deletes; it is a different object from the filmstrip lock.
        /// </summary>
        public static readonly object SyncObject = new object();

        /// <summary>
        /// Returns an empty string when the manager is not initialized, the event is unknown, or a
        /// playlist holds no clip event, but null from FilePath when the thumbnail folder is unset
        /// or cannot be created.
        /// </summary>
        public static string EventThumbnailPath(int id)
        {
            if (!CManager.IsInitialized)
            {
                return string.Empty;
            }

            var eventHelper = CManager.Event.Get(id);

            if (eventHelper == null)
            {
                return string.Empty;
            }

            switch (eventHelper.EventType)
            {
                // These event types each map to a file named by the event id, whether or not that
                // file was ever written.
                case Event.Type.ClipEvent:
                case Event.Type.PlaceHolderEvent:
                case Event.Type.GapEvent:
                    return FilePath(Third.Config.Static.Folder.EventThumbnail.Key,
                                    id);

                // The borrowed path is the ThumbnailFilePath of the event FindClipEvent returns;
                // any other event type falls through to the empty string.
                case Event.Type.PlaylistEvent:
                    var helper = eventHelper.Material as Playlist;
                    if (helper != null)
                    {
                        var clipEventHelper = helper.EventList.FindClipEvent();
                        if (clipEventHelper != null)
                        {
                            return clipEventHelper.ThumbnailFilePath;
                        }
                    }

                    break;
            }
            return string.Empty;
        }

        /// <summary>
        /// Keyed by ClipID under a separate configuration key from event thumbnails.
        /// </summary>
        internal static Bitmap ClipThumbnail(Clip clipHelper)
        {
            return Thumbnail(Third.Config.Static.Folder.ClipThumbnail.Key,
                             clipHelper.ClipID);
        }

        internal static byte[] ClipThumbnailData(int id)
        {
            return ThumbnailData(Third.Config.Static.Folder.ClipThumbnail.Key,
                                 id);
        }

        internal static string ClipThumbnailPath(int id)
        {
            return FilePath(Third.Config.Static.Folder.ClipThumbnail.Key,
                            id);
        }

        internal static Bitmap EventThumbnail(Event eventHelper)
        {
            return Thumbnail(Third.Config.Static.Folder.EventThumbnail.Key,
                             eventHelper.EventID);
        }

        internal static byte[] EventThumbnailData(int id)
        {
            return ThumbnailData(Third.Config.Static.Folder.EventThumbnail.Key,
                                 id);
        }

        internal static void RemoveClipThumbnailFile(int id)
        {
            RemoveFile(Third.Config.Static.Folder.ClipThumbnail.Key,
                       id);
        }

        internal static void RemoveEventThumbnailFile(int id)
        {
            RemoveFile(Third.Config.Static.Folder.EventThumbnail.Key,
                       id);
        }

        /// <summary>
        /// Creates the folder if it is missing; returns null when the setting is empty or creation
        /// fails, otherwise, for example, id 42 gives 42.jpg inside that folder.
        /// </summary>
        private static string FilePath(string configKey,
                                       int id)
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

            var fileName = $@"{id}.jpg";

            return Path.Combine(folderPath,
                                fileName);
        }

        /// <summary>
        /// No-op without a usable folder; a deletion failure is logged at debug level and not
        /// rethrown.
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
                try
                {
                    PathUtil.ForceDelete(Path.Combine(folderPath,
                                                      $@"{id}.jpg"),
                                         true);
                }
                catch (Exception exception)
                {
                    Trace.Process.Debug(exception);
                }
            }
        }

        private static Bitmap Thumbnail(string configKey,
                                        int id)
        {
            // FilePath runs outside the lock here; a null path makes File.Exists false, so the
            // call returns null.
            return Thumbnail(FilePath(configKey,
                                      id));
        }

        private static Bitmap Thumbnail(string path)
        {
            lock (SyncObject)
            {
                // A path still queued in ThumbnailManager is skipped, returning null instead of
                // reading it.
                if (File.Exists(path) && !ThumbnailManager.Manager.IsQueuing(path))
                {
                    try
                    {
                        using (var stream = new FileStream(path,
                                                           FileMode.Open,
                                                           FileAccess.Read))
                        {
                            // The decoded image is copied into a new Bitmap so the returned image
                            // does not depend on the stream, which is disposed afterwards.
                            if (stream.Length == 0)
                            {
                                // A zero-length file returns null before the Bitmap constructor is
                                // reached.
                                return null;
                            }

                            using (var source = new Bitmap(stream))
                            {
                                return new Bitmap(source);
                            }
                        }
                    }
                    catch (Exception exception)
                    {
                        Trace.Process.Debug(exception);
                        return null;
                    }
                }

                return null;
            }
        }

        /// <summary>
        /// Unlike Thumbnail, resolves the path inside the lock, and returns the image re-encoded as
        /// JPEG rather than the file's own bytes; null for a missing, queued or unreadable file.
        /// </summary>
        private static byte[] ThumbnailData(string configKey,
                                            int id)
        {
            lock (SyncObject)
            {
                var path = FilePath(configKey,
                                    id);

                if (File.Exists(path) && !ThumbnailManager.Manager.IsQueuing(path))
                {
                    try
                    {
                        var memoryStream = new MemoryStream();

                        using (var stream = new FileStream(path,
                                                           FileMode.Open,
                                                           FileAccess.Read))
                        using (var source = Image.FromStream(stream))
                        {
                            source.Save(memoryStream,
                                        System.Drawing.Imaging.ImageFormat.Jpeg);
                            // ToArray copies the bytes written so far into a new array.
                            return memoryStream.ToArray();
                        }
                    }
                    catch (Exception exception)
                    {
                        Trace.Process.Debug(exception);
                        return null;
                    }
                }

                return null;
            }
        }
    }
}
