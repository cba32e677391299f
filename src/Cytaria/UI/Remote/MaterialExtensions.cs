using System.IO;
using Cytaria.Contents;
using Cytaria.Contents.Database;
using Cytaria.Contents.Transfer;

namespace Cytaria.UI.Remote
{
    /// <summary>
    /// What the AMP and VDCP devices ask of a clip or folder beyond the contents' own members.
    /// </summary>
    internal static class MaterialExtensions
    {
        /// <summary>
        /// The first frame played (a clip's mark-in) at the material's own rate.
        /// </summary>
        internal static long GetStartPosition(this Material m)
        {
            return m.GetStartPosition(m.GetVideoRate());
        }

        /// <summary>
        /// The media properties of a clip, or of a playlist's first clip.
        /// </summary>
        internal static MediaInfo GetMediaInfo(this Material m)
        {
            var clip = m as Clip ?? (m as Playlist)?.EventList.FindClipEvent()?.Material as Clip;
            return clip?.Media?.Info;
        }

        /// <summary>
        /// The JPEG of the material's thumbnail; with a frame (from the first frame played), a
        /// thumbnail made of that frame of the clip's media.
        /// </summary>
        internal static byte[] GetThumbnailData(this Material m, long frame)
        {
            var clip = m as Clip;
            if (frame < 0 || clip?.Media == null)
                return m.ThumbnailData();

            var file = Path.GetTempFileName();
            try
            {
                using (var media = MediaManager.Instance.GetMedia(clip.Media.MediaPath))
                {
                    if (media == null || !media.CreateThumbnail(file, m.GetStartPosition() + frame))
                        return null;
                }

                return File.ReadAllBytes(file);
            }
            finally
            {
                File.Delete(file);
            }
        }

        /// <summary>
        /// Deletes the material as the erase mode setting says: into the recycle bin ("Recycle")
        /// or for good ("Delete").
        /// </summary>
        internal static bool DoDelete(this Material m, Cytaria.Config.Item eraseMode)
        {
            return eraseMode.Value == "Delete" ? m.ForceDelete() : m.Delete();
        }

        /// <summary>
        /// Queues the import of a media file into the folder as a clip of that name. The item's
        /// Status is the import's answer: Done when it is queued.
        /// </summary>
        internal static ImportItem ImportMediaFile(this Bin bin, Item.Source source, string path, string clipName)
        {
            var item = new SingleImportItem
            {
                BinHelper = bin,
                ClipName = clipName,
                SourceType = source,
                SrcFilePath = path,
            };
            item.Status = Import.Engine.Execute(item);
            return item;
        }
    }
}
