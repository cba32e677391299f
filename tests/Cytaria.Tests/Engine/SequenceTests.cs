/*
 * Checks ContentSequence and its items: entries keep copies of the items given, durations add up,
 * a copied sequence is independent of its source, and Entry and MovieItem.Markers refuse bad
 * arguments.
 */
using System;
using Third.Core;
using Xunit;

namespace Cytaria.Tests.Engine
{
    public class SequenceTests
    {
        [Fact]
        public void EntriesKeepTheirOwnItemsAndAddUpTheirDurations()
        {
            using (var sequence = new ContentSequence())
            {
                using (var movie = new MovieItem("a.mxf", "", "", false))
                using (var solid = new SolidFrameItem { FillYuyv = 0x80108010 })
                {
                    sequence.Add(new ContentSequence.Entry(movie, 30));
                    sequence.Add(new ContentSequence.Entry(solid, 5));
                }
                // The items given were disposed; the sequence holds copies.
                Assert.Equal(35, sequence.TotalDuration);
                // The uint indexer returns the stored entry, whose item is the sequence's own
                // copy.
                Assert.Equal(ContentItemType.Movie, sequence[0u].Item.ItemType);
                Assert.Equal(0x80108010u, ((SolidFrameItem)sequence[1u].Item).FillYuyv);

                using (var copy = new ContentSequence(sequence))
                {
                    // Clearing the source leaves the copy's two entries in place.
                    sequence.Clear();
                    Assert.Equal(0u, sequence.Count);
                    Assert.Equal(2u, copy.Count);
                    Assert.Equal("a.mxf", ((MovieItem)copy[0u].Item).MediaFilePath);

                    // Entry 1 of duration 5 is replaced by one of 7, so the total becomes 30 + 7 =
                    // 37.
                    copy[1] = new ContentSequence.Entry(copy[0u].Item, 7);
                    Assert.Equal(37, copy.TotalDuration);
                }
            }
        }

        [Fact]
        public void MovieItemKeepsItsMarkersWhenGivenThemBackOrNull()
        {
            using (var movie = new MovieItem("a.mxf", "", "", false))
            {
                movie.Markers = new[] { new Briteto.Common.MarkerData(10, 1, "a") };
                // Assigning the markers back to the same item keeps exactly one marker; a null
                // assignment throws and leaves that marker in place.
                movie.Markers = movie.Markers;
                Assert.Single(movie.Markers);
                Assert.Throws<ArgumentNullException>(() => movie.Markers = null);
                Assert.Single(movie.Markers);
            }
        }

        [Fact]
        public void EntryRefusesEmptyOrTooLongDurations()
        {
            using (var solid = new SolidFrameItem())
            {
                Assert.Throws<ArgumentOutOfRangeException>(() => new ContentSequence.Entry(solid, 0));
                // Durations of 0 and of int.MaxValue + 1 are both refused, as is a null item.
                Assert.Throws<ArgumentOutOfRangeException>(() => new ContentSequence.Entry(solid, (long)int.MaxValue + 1));
                Assert.Throws<ArgumentNullException>(() => new ContentSequence.Entry(null, 1));
            }
        }
    }
}
