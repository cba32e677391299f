using System;
using System.IO;
using System.Text;
using Cytaria.Contents;
using Cytaria.Contents.Database;
using Xunit;

namespace Cytaria.Tests.Contents
{
    /// <summary>
    /// The content database of the test process: the settings point the data drive, the data
    /// folders and the database server (a folder for the SQL Server stand-in) into an empty
    /// temporary folder, and Manager.Instance (one per process, perhaps opened by another test
    /// before) opens the database there. Every contents test runs in this one collection.
    /// </summary>
    public sealed class ContentsFixture : IDisposable
    {
        public string Folder { get; } = Path.Combine(TestSettings.Folder, "contents");

        public ContentsFixture()
        {
            Set("Static/DataDrive", Folder);
            Set("Static/Database/Source", Path.Combine(Folder, "Database"));
            foreach (var name in new[] { "ClipFilmstrip", "ClipThumbnail", "EventThumbnail", "Filmstrip", "Media", "PlaylistFilmstrip", "Thumbnail", "Watch" })
            {
                Set("Static/Folder/" + name, Path.Combine(Folder, name));
            }
            Directory.CreateDirectory(Path.Combine(Folder, "Source"));
            Manager = Manager.Instance;
            Manager.ClearDatabaseInstances();
            Manager.Initialize();
        }

        public Manager Manager { get; }

        /// <summary>
        /// A clip of the bin over a new AVI of the media folder.
        /// </summary>
        public Clip NewClip(Bin bin, string name, int frames)
        {
            var media = Path.Combine(Folder, "Media", name + "-" + Guid.NewGuid().ToString("N") + ".avi");
            Directory.CreateDirectory(Path.GetDirectoryName(media));
            File.Move(WriteAvi(name + ".avi", frames), media);
            var clipID = Manager.Clip.Create(media, name, bin.BinID);
            Assert.True(clipID > 0, Manager.Message);
            WaitForThumbnails();
            return Manager.Clip.Get(clipID);
        }

        /// <summary>
        /// Returns once the thumbnail thread has made the thumbnails queued so far: it reads the
        /// database on the one data context that a test's next step reads too.
        /// </summary>
        public static void WaitForThumbnails()
        {
            Cytaria.Tests.UI.ChannelFixture.WaitFor(() => !ThumbnailManager.Manager.HasTasks, "the thumbnails");
            // The thread takes a thumbnail off the queue and makes it under this lock.
            lock (typeof(ThumbnailManager).GetField("SyncObject", System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.NonPublic).GetValue(null))
            {
            }
        }

        /// <summary>
        /// Writes an uncompressed (24-bit RGB) AVI of the given frames at 29.97 into the source
        /// folder, one colour per frame.
        /// </summary>
        public string WriteAvi(string name, int frames)
        {
            const int width = 64, height = 36, size = width * 3 * height;
            var movi = new MemoryStream();
            for (var f = 0; f < frames; f++)
            {
                var frame = new byte[size];
                for (var i = 0; i < size; i++)
                {
                    frame[i] = (byte)(f * 20 + i % 3);
                }
                Chunk(movi, "00db", frame);
            }
            var strl = new MemoryStream();
            var strh = new MemoryStream();
            var w = new BinaryWriter(strh);
            w.Write(Encoding.ASCII.GetBytes("vidsDIB "));
            foreach (var value in new[] { 0, 0, 0, 1001, 30000, 0, frames, size, -1, 0 })
            {
                w.Write(value);
            }
            w.Write(new byte[8]);
            Chunk(strl, "strh", strh.ToArray());
            var strf = new MemoryStream();
            w = new BinaryWriter(strf);
            foreach (var value in new[] { 40, width, height })
            {
                w.Write(value);
            }
            w.Write((short)1);
            w.Write((short)24);
            w.Write(new byte[24]);
            Chunk(strl, "strf", strf.ToArray());
            var avi = new MemoryStream();
            avi.Write(Encoding.ASCII.GetBytes("AVI "), 0, 4);
            List(avi, "hdrl", List(new MemoryStream(), "strl", strl.ToArray()).ToArray());
            List(avi, "movi", movi.ToArray());
            var path = Path.Combine(Folder, "Source", name);
            using (var file = File.Create(path))
            {
                Chunk(file, "RIFF", avi.ToArray());
            }
            return path;
        }

        private static Stream Chunk(Stream stream, string id, byte[] data)
        {
            var w = new BinaryWriter(stream);
            w.Write(Encoding.ASCII.GetBytes(id));
            w.Write(data.Length);
            w.Write(data);
            if (data.Length % 2 == 1)
            {
                w.Write((byte)0);
            }
            return stream;
        }

        private static MemoryStream List(MemoryStream stream, string type, byte[] data)
        {
            var body = new byte[data.Length + 4];
            Encoding.ASCII.GetBytes(type).CopyTo(body, 0);
            data.CopyTo(body, 4);
            Chunk(stream, "LIST", body);
            return stream;
        }

        private static void Set(string key, string value)
        {
            Cytaria.Config.Config.Util.GetItem(key).Value = value;
        }

        public void Dispose()
        {
            Manager.FinalizeContentsManager();
        }
    }

    // Alone: other tests change the settings the contents read (the folders) while they run.
    [CollectionDefinition("Contents", DisableParallelization = true)]
    public class ContentsCollection : ICollectionFixture<ContentsFixture>
    {
    }
}
