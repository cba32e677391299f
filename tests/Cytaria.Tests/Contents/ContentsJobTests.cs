/*
 * Runs the content database's jobs the way the screens call them, on the one database and Manager
 * that every class in the Contents collection shares. Each test makes a bin under a name of its
 * own and gets clips from the fixture's NewClip, which returns only after the clip's thumbnails
 * are made. Anything a test changes on the shared Manager, such as an event handler or a SQL
 * trigger, is undone in a finally block so later tests do not see it. Import and export go through
 * their engines: Execute returning Done is not the outcome, which Wait later reads from the
 * engine's History.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Threading;
using Cytaria.Contents;
using Cytaria.Contents.Database;
using Cytaria.Contents.Transfer;
using Xunit;

namespace Cytaria.Tests.Contents
{
    /// <summary>
    /// The jobs of the content database through Manager.Instance, as the screens call them.
    /// </summary>
    [Collection("Contents")]
    public class ContentsJobTests
    {
        /// <summary>
        /// One fixture instance serves every test class of the collection, so bins, clips and
        /// settings left here are seen by later tests.
        /// </summary>
        private readonly ContentsFixture _contents;

        /// <summary>
        /// xUnit makes a new instance of this class for each test but hands each one the same
        /// collection fixture.
        /// </summary>
        public ContentsJobTests(ContentsFixture contents)
        {
            _contents = contents;
        }

        private Manager Manager => _contents.Manager;

        /// <summary>
        /// Initialize in the fixture ran on an empty folder, so the file, the schema version and
        /// the Default bin seen here are what it created.
        /// </summary>
        [Fact]
        public void ManagerCreatesTheDatabaseOnAnEmptyFolder()
        {
            Assert.True(Manager.IsInitialized);
            Assert.True(File.Exists(Path.Combine(_contents.Folder, "Database", "Cytaria.db")));
            Assert.Equal(Manager.SupportVersion, Manager.DatabaseVersion);
            Assert.Contains(Manager.Bin.Data(), bin => bin.FolderName == "Default");
        }

        /// <summary>
        /// No feature is granted on this machine, so the import queue finds no transfer route for
        /// a movie file.
        /// </summary>
        [Fact]
        public void ImportIsRefusedByTheLicence()
        {
            // The bin names differ per test because the database is shared; a clashing name would
            // be numbered instead of reused.
            var bin = Manager.Bin.CreateGet("Import", false, false);
            var source = _contents.WriteAvi("import.avi", 10);
            var item = new SingleImportItem { SrcFilePath = source, BinHelper = bin };
            // Done here only means the engine accepted the item; the licence refusal shows up
            // afterwards as Error in the engine's History.
            Assert.Equal(Item.Status.Done, Import.Engine.Execute(item));
            Assert.Equal(Item.Status.Error, Wait(Import.Engine, item.ClipName));
            // The refused import leaves nothing in the bin.
            Assert.Empty(bin.MaterialList);
        }

        [Fact]
        public void ClipIsRenamedTaggedLockedAndCopied()
        {
            var bin = Manager.Bin.CreateGet("Edit", false, false);
            var clip = _contents.NewClip(bin, "edit", 4);

            // Rename, Tag and Lock return true on success; once locked, Rename returns false and
            // the name stays "renamed", as the fresh read at the end shows.
            Assert.True(clip.Rename("renamed"));
            Assert.True(clip.Tag("news;sports"));
            Assert.True(clip.Lock());
            Assert.False(clip.Rename("locked"));

            // Copy returns the new clip's ID. Copied into the same bin, its name clashes with
            // "renamed" and so gets "(1)"; the copy keeps the tag and points at the same Media
            // row, not a new file.
            var copy = Manager.Clip.Get(clip.Copy(bin.BinID));
            Assert.Equal("renamed(1)", copy.MaterialName);
            Assert.Equal("news;sports", copy.Tag());
            Assert.Equal(clip.Media.MediaID, copy.Media.MediaID);
            Assert.Equal("renamed", Manager.Clip.Get(clip.ClipID).MaterialName);
        }

        [Fact]
        public void PlaylistOfTwoEventsWithAFade()
        {
            var bin = Manager.Bin.CreateGet("Playlist", false, false);
            var first = _contents.NewClip(bin, "first", 6);
            var second = _contents.NewClip(bin, "second", 4);
            var items = new List<PlaylistItem>
            {
                new PlaylistItem { Type = PlaylistItemType.Clip, Id = first.ClipID },
                new PlaylistItem { Type = PlaylistItemType.Clip, Id = second.ClipID, FadeInSetting = new EventFadeProperty { Duration = 2, Color = EventFadeColor.Black } },
            };
            // The format string given here selects the playlist's video format.
            var playlist = Manager.Playlist.Get(Manager.Playlist.Create(items, "show", bin.BinID, "1920x1080 29.97p"));

            Assert.Equal(new[] { "first", "second" }, playlist.EventList.Select(e => e.Material.MaterialName));
            // 10 is the frame count of the two clips, 6 + 4; the 2-frame fade-in on the second
            // event does not shorten the playlist.
            Assert.Equal(10, playlist.PlayLength);
            var fade = playlist.EventList.Last().FadeIn();
            Assert.Equal(2, fade.Duration);
            Assert.Equal(EventFadeColor.Black, fade.Color);
        }

        /// <summary>
        /// An event copied into another playlist is announced for the playlist that received it.
        /// </summary>
        [Fact]
        public void EventCopiedIntoAnotherPlaylistIsAnnouncedForThatPlaylist()
        {
            var bin = Manager.Bin.CreateGet("Copy event", false, false);
            var clip = _contents.NewClip(bin, "copied", 3);
            var items = new List<PlaylistItem> { new PlaylistItem { Type = PlaylistItemType.Clip, Id = clip.ClipID } };
            // Both playlists are built from the same items list, so each holds one event over the
            // same clip.
            var source = Manager.Playlist.Get(Manager.Playlist.Create(items, "from", bin.BinID, "1920x1080 29.97p"));
            var target = Manager.Playlist.Get(Manager.Playlist.Create(items, "to", bin.BinID, "1920x1080 29.97p"));
            var announced = new List<int>();
            // SenderId carries the ID of the playlist the event was created in, which is what the
            // assertion below compares.
            EventHandler created = (sender, e) => announced.Add(((SubjectEventArgs)e).SenderId);

            Manager.Event.Created += created;
            try
            {
                // Copy returns a positive ID on success; otherwise Manager.Message holds the
                // reason, shown if the assertion fails.
                Assert.True(source.EventList.First().Copy(2, target) > 0, Manager.Message);
            }
            finally
            {
                // Removed in finally so the handler does not keep collecting on the shared Manager
                // after this test.
                Manager.Event.Created -= created;
            }

            // Exactly one Created notice is expected, and for the target, not for the source
            // playlist the event came from.
            Assert.Equal(new[] { target.PlaylistID }, announced);
        }

        /// <summary>
        /// A playlist made for a 30p player (its format, aspect and scaling, as the player's
        /// insert gives them) takes that rate and two clips.
        /// </summary>
        [Fact]
        public void PlaylistOfTwoClipsAtA30pPlayerFormat()
        {
            var bin = Manager.Bin.CreateGet("Playlist30p", false, false);
            var first = _contents.NewClip(bin, "first30", 3);
            var second = _contents.NewClip(bin, "second30", 3);
            // This overload makes an empty playlist from the format string alone; events are added
            // afterwards by material ID.
            var id = Manager.Playlist.Create("p30", bin.BinID, "1920x1080 30p 4:3 Bars");
            Assert.True(id > 0, "no playlist");
            var playlist = Manager.Playlist.Get(id);
            Assert.True(playlist.EventList.Add(new List<PlaylistItem>
            {
                new PlaylistItem { Type = PlaylistItemType.Material, Id = first.MaterialID },
                new PlaylistItem { Type = PlaylistItemType.Material, Id = second.MaterialID },
            }));
            // Read through a fresh Get so the order checked is the stored one, not the in-memory
            // list.
            Assert.Equal(new[] { "first30", "second30" }, Manager.Playlist.Get(id).EventList.Select(e => e.Material.MaterialName));
            // Rate over scale gives frames per second: 30 / 1 for the 30p format, where the AVIs
            // written by the fixture use 30000 / 1001.
            Assert.Equal(30, playlist.PlaylistObject.VideoRate);
            Assert.Equal(1, playlist.PlaylistObject.VideoScale);
        }

        /// <summary>
        /// An insert whose moving of the later events the database refuses reports failure.
        /// </summary>
        [Fact]
        public void InsertFailsWhenTheDatabaseRefusesToMoveTheLaterEvents()
        {
            var bin = Manager.Bin.CreateGet("Refused", false, false);
            var first = _contents.NewClip(bin, "later", 2);
            var second = _contents.NewClip(bin, "inserted", 2);
            var playlist = Manager.Playlist.Get(Manager.Playlist.Create(new List<PlaylistItem> { new PlaylistItem { Type = PlaylistItemType.Clip, Id = first.ClipID } }, "refused", bin.BinID, "1920x1080 29.97p"));
            // This is SQLite trigger syntax; RAISE(ABORT) makes any UPDATE of KT_Event.EventIndex
            // fail while the trigger exists.
            Manager.DC.ExecuteCommand("CREATE TRIGGER RefuseMove BEFORE UPDATE OF EventIndex ON KT_Event BEGIN SELECT RAISE(ABORT, 'refused'); END");
            try
            {
                // The aborted update must make Insert return false rather than throw.
                Assert.False(playlist.EventList.Insert(1, new PlaylistItem { Type = PlaylistItemType.Clip, Id = second.ClipID }));
            }
            finally
            {
                // Dropped in finally so later tests on the same database can move events again.
                Manager.DC.ExecuteCommand("DROP TRIGGER RefuseMove");
                Manager.DC.SubmitChanges();
            }
        }

        [Fact]
        public void PlaylistIsPackedAndUnpackedIntoAnotherBin()
        {
            var bin = Manager.Bin.CreateGet("Pack", false, false);
            var clip = _contents.NewClip(bin, "packed", 3);
            var playlist = Manager.Playlist.Get(Manager.Playlist.Create(new List<PlaylistItem> { new PlaylistItem { Type = PlaylistItemType.Clip, Id = clip.ClipID } }, "packlist", bin.BinID, "1920x1080 29.97p"));
            // Creating the playlist can queue thumbnails; waiting here lets their work finish
            // before the export reads the playlist.
            ContentsFixture.WaitForThumbnails();
            var twf = Path.Combine(_contents.Folder, "Source", "packlist.twf");

            // TransferMode.Twf packs the playlist into a single .twf file, which the assertion
            // below checks is a zip archive.
            var export = new ExportItem { MaterialHelper = playlist, DstFilePath = twf, TransferMode = TransferMode.Twf };
            Assert.Equal(Item.Status.Done, Export.Engine.Execute(export));
            // The export's history entry is found under the playlist's name.
            Assert.Equal(Item.Status.Done, Wait(Export.Engine, "packlist"));
            Assert.True(Ionic.Zip.ZipFile.IsZipFile(twf));

            var target = Manager.Bin.CreateGet("Unpack", false, false);
            var import = new SingleImportItem { SrcFilePath = twf, BinHelper = target };
            // Unlike the AVI in ImportIsRefusedByTheLicence, importing the .twf completes, and
            // unpacks a playlist into the target bin.
            Assert.Equal(Item.Status.Done, Import.Engine.Execute(import));
            Assert.Equal(Item.Status.Done, Wait(Import.Engine, import.ClipName));
            var unpacked = target.MaterialList.OfType<Playlist>().Single();
            Assert.Equal("packlist", unpacked.MaterialName);
            // The unpacked playlist brings its one event with the material it refers to.
            Assert.Equal("packed", unpacked.EventList.Single().Material.MaterialName);
        }

        [Fact]
        public void DeletedClipGoesToTheRecycleBinAndComesBack()
        {
            var bin = Manager.Bin.CreateGet("Recycle", false, false);
            var clip = _contents.NewClip(bin, "gone", 2);

            // Delete marks the clip as recycled rather than removing its row, so the bin still
            // lists it with Recycled set.
            Assert.True(clip.Delete());
            Assert.Empty(bin.MaterialList.Where(m => !m.Recycled));
            Assert.Contains(Query.GetRecycledClipList(bin.BinID), m => m.MaterialID == clip.MaterialID);

            // Restore is called on a fresh Get, as the object in hand still holds its state from
            // before the delete.
            Assert.True(Manager.Clip.Get(clip.ClipID).Restore());
            Assert.Equal(new[] { "gone" }, bin.MaterialList.Where(m => !m.Recycled).Select(m => m.MaterialName));
        }

        /// <summary>
        /// Polls the engine's History every 50 ms for up to 20 seconds, about 400 looks, until the
        /// newest item with this clip name leaves Waiting, Processing and Unknown. LastOrDefault
        /// makes a later item of the same name win over an older one. On timeout it returns
        /// Unknown, which fails any assertion that expects Done or Error.
        /// </summary>
        private static Item.Status Wait(Framework engine, string clipName)
        {
            var watch = Stopwatch.StartNew();
            while (watch.Elapsed < TimeSpan.FromSeconds(20))
            {
                var item = engine.History.LastOrDefault(obj => obj.ClipName == clipName);
                if (item != null && item.CurrentStatus != Item.Status.Waiting && item.CurrentStatus != Item.Status.Processing && item.CurrentStatus != Item.Status.Unknown)
                {
                    return item.CurrentStatus;
                }
                Thread.Sleep(50);
            }
            return Item.Status.Unknown;
        }
    }
}
