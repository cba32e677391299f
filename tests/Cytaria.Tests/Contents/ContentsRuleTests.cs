/*
 * Pins down the rules that the content jobs rest on: name numbering, locking, recycling, emptying
 * the recycle bin, search, and which materials each list or lookup leaves out. Every test makes a
 * bin under a name of its own in the collection's shared database, creates clips with the
 * fixture's NewClip, and checks results through fresh reads from Manager or Query. Names are
 * compared without regard to case, and only within one bin.
 */
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Cytaria.Contents;
using Cytaria.Contents.Database;
using Cytaria.Contents.Transfer;
using Xunit;

namespace Cytaria.Tests.Contents
{
    /// <summary>
    /// The rules the content jobs rest on: unique names, the recycle bin, and what the lists and
    /// lookups leave out.
    /// </summary>
    [Collection("Contents")]
    public class ContentsRuleTests
    {
        /// <summary>
        /// Shared by the whole Contents collection.
        /// </summary>
        private readonly ContentsFixture _contents;

        public ContentsRuleTests(ContentsFixture contents)
        {
            _contents = contents;
        }

        private Manager Manager => _contents.Manager;

        [Fact]
        public void TakenNamesGetTheFirstFreeNumberWhateverTheirCase()
        {
            // "NAMES" clashes with "Names" when case is ignored, so the second bin gets the first
            // free number, "NAMES(1)".
            Assert.Equal("Names", Manager.Bin.CreateGet("Names", false, false).FolderName);
            var bin = Manager.Bin.CreateGet("NAMES", false, false);
            Assert.Equal("NAMES(1)", bin.FolderName);

            var take = _contents.NewClip(bin, "Take", 2);
            // "TAKE" clashes with "Take" in the same bin, so the second clip becomes "TAKE(1)".
            Assert.Equal("TAKE(1)", _contents.NewClip(bin, "TAKE", 2).MaterialName);
            // a name handed to a running import stays taken until it is released
            Assert.Equal("take(2)", Naming.MaterialName("take", bin.BinID));
            // "take(2)" was reserved by the call before, so the next free name is "take(3)";
            // releasing "take(2)" makes it the first free one again.
            Assert.Equal("take(3)", Naming.MaterialName("take", bin.BinID));
            Naming.RemoveReservedMaterialName(bin.BinID, "take(2)");
            Assert.Equal("take(2)", Naming.MaterialName("take", bin.BinID));

            // renaming to a taken name numbers it too; a change of case keeps the name
            Assert.True(take.Rename("take(1)"));
            // "take(1)" clashes with "TAKE(1)", so the renamed clip gets "take(1)(1)"; renaming to
            // "TAKE(1)(1)" differs only in case from its own name and is kept as given.
            Assert.Equal("take(1)(1)", Manager.Clip.Get(take.ClipID).MaterialName);
            Assert.True(take.Rename("TAKE(1)(1)"));
            Assert.Equal("TAKE(1)(1)", Manager.Clip.Get(take.ClipID).MaterialName);

            // in another bin the name is free
            Assert.Equal("Take", _contents.NewClip(Manager.Bin.CreateGet("Other names", false, false), "Take", 2).MaterialName);
        }

        [Fact]
        public void LockedMaterialIsNotRecycledAndRecyclingAClipTakesItsPlaylists()
        {
            var bin = Manager.Bin.CreateGet("Recycle rules", false, false);
            var clip = _contents.NewClip(bin, "used", 3);
            var playlist = Manager.Playlist.Get(Manager.Playlist.Create(new List<PlaylistItem> { new PlaylistItem { Type = PlaylistItemType.Clip, Id = clip.ClipID } }, "user", bin.BinID, "1920x1080 29.97p"));

            Assert.True(clip.Lock());
            // A locked clip is refused by Delete and stays out of the recycle bin.
            Assert.False(clip.Delete());
            Assert.False(Manager.Clip.Get(clip.ClipID).Recycled);

            Assert.True(clip.Unlock());
            Assert.True(clip.Delete());
            // Deleting a clip also recycles the playlist that uses it, and both show up in the
            // recycled lists of the bin.
            Assert.True(Manager.Playlist.Get(playlist.PlaylistID).Recycled);
            Assert.Equal(new[] { "used" }, Query.GetRecycledClipList(bin.BinID).Select(m => m.MaterialName));
            Assert.Contains(Query.GetRecycledPlaylistList(bin.BinID), p => p.PlaylistID == playlist.PlaylistID);
        }

        /// <summary>
        /// A clip that waits for its export is not recycled, and Delete says so; the check of
        /// another clip passes over its event that has no playlist yet.
        /// </summary>
        [Fact]
        public void ClipWaitingForItsExportIsNotDeleted()
        {
            var bin = Manager.Bin.CreateGet("Exporting", false, false);
            var exported = _contents.NewClip(bin, "exported", 2);
            var other = _contents.NewClip(bin, "other", 2);
            var export = new ExportItem { MaterialHelper = exported, DstFilePath = Path.Combine(_contents.Folder, "Source", "exported.twf"), TransferMode = TransferMode.Twf };
            var unplaced = new KT_Event();
            // PauseFlag keeps the export waiting in the engine's queue, so the clip stays in use
            // while the checks run.
            Export.Engine.PauseFlag = true;
            try
            {
                Assert.Equal(Item.Status.Done, Export.Engine.Execute(export));
                Assert.False(exported.Delete());
                Assert.False(Manager.Clip.Get(exported.ClipID).Recycled);

                // An event with no playlist is added to the other clip; CanDelete must pass over
                // it and still return Success.
                other.MaterialObject.Event.Add(unplaced);
                Assert.Equal(CmResult.Success, other.CanDelete());
            }
            finally
            {
                // Undone in finally: the event is taken off, the waiting export is deleted and the
                // engine resumes, so later tests find a running export engine.
                other.MaterialObject.Event.Remove(unplaced);
                export.InnerItem.Delete();
                Export.Engine.PauseFlag = false;
            }
        }

        [Fact]
        public void EmptyingTheRecycleBinRemovesTheRowsAndTheMediaFile()
        {
            var bin = Manager.Bin.CreateGet("Empty", false, false);
            var kept = _contents.NewClip(bin, "kept", 2);
            var gone = _contents.NewClip(bin, "gone", 2);
            // The copy shares the kept clip's Media row.
            var copy = Manager.Clip.Get(kept.Copy(bin.BinID));
            var goneFile = gone.Media.MediaPath;
            Assert.True(gone.Delete());
            Assert.True(copy.Delete());

            // Empty removes every recycled row of the database and the media files left unused.
            Manager.Bin.Empty();

            Assert.Null(Manager.Clip.Get(gone.ClipID));
            Assert.Null(Manager.Clip.Get(copy.ClipID));
            Assert.False(File.Exists(goneFile));
            // the copy shared the media of the kept clip
            Assert.True(File.Exists(kept.Media.MediaPath));
            Assert.Equal(new[] { "kept" }, bin.MaterialList.Select(m => m.MaterialName));
        }

        [Fact]
        public void SearchByNameAndByTag()
        {
            var bin = Manager.Bin.CreateGet("Search", false, false);
            _contents.NewClip(bin, "Morning News", 2).Tag("news;weather");
            _contents.NewClip(bin, "Evening Sports", 2).Tag("sports");

            // The lookup matches the whole name regardless of case; a prefix such as "Morning"
            // finds nothing.
            Assert.Equal("Morning News", Query.GetMaterial(bin.BinID, "MORNING news").MaterialName);
            Assert.Null(Query.GetMaterial(bin.BinID, "Morning"));
            // Tags are one string split on ";", so "news;weather" matches a search for "weather".
            Assert.Equal(new[] { "Morning News" }, bin.MaterialList.Where(m => m.Tag().Split(';').Contains("weather")).Select(m => m.MaterialName));
        }

        [Fact]
        public void ListsLeaveOutRecycledTemporaryAndInvisibleMaterials()
        {
            var bin = Manager.Bin.CreateGet("Filters", false, false);
            var shown = _contents.NewClip(bin, "shown", 2);
            _contents.NewClip(bin, "recycled", 2).Delete();
            var hidden = _contents.NewClip(bin, "hidden", 2);
            hidden.Condition = MaterialCondition.Invisible;

            // The clip list leaves out the recycled clip but keeps the invisible one, in creation
            // order.
            Assert.Equal(new[] { "shown", "hidden" }, Query.GetClipList(bin.BinID).Select(m => m.MaterialName));
            // Material.Find, unlike GetClipList, leaves out the invisible material.
            Assert.DoesNotContain(Manager.Material.Find(m => m.BinID == bin.BinID), m => m.MaterialName == "hidden");
            Assert.Empty(Query.GetTemporaryClipList(bin.BinID));
            Assert.Equal(shown.MaterialID, Query.GetMaterial(bin.BinID, "shown").MaterialID);
        }
    }
}
