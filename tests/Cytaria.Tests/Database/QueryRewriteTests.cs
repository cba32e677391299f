/*
 * The Contents fixture creates one database that all tests of the class share, holding the bin
 * Default and two materials, "clip" and then "playlist", both with the same fixed CreateDate. Each
 * test runs a LINQ query whose SQL has to be rewritten and checks the result against those two
 * rows, so tests only read and must leave the data unchanged.
 */
using System;
using System.IO;
using System.Linq;
using Cytaria.Contents;
using Xunit;

namespace Cytaria.Tests.Database
{
    /// <summary>
    /// Queries whose T-SQL (2008 dialect of LINQ to SQL) the SQL Server stand-in rewrites for SQLite.
    /// </summary>
    public class QueryRewriteTests : IClassFixture<QueryRewriteTests.Contents>
    {
        private readonly KTDataContext _context;

        public QueryRewriteTests(Contents contents)
        {
            _context = contents.Context;
        }

        [Fact]
        public void TopBecomesLimit()
        {
            // Ordering by ID makes First the earliest insert, "clip"; Take(2) over two rows counts
            // 2.
            Assert.Equal("clip", _context.KT_Material.OrderBy(obj => obj.MaterialID).First().MaterialName);
            Assert.Equal(2, _context.KT_Material.Take(2).Count());
        }

        [Fact]
        public void PagingWithRowNumber()
        {
            // Skip(1).Take(1) after ordering by ID returns only the second row, "playlist".
            Assert.Equal(new[] { "playlist" }, _context.KT_Material.OrderBy(obj => obj.MaterialID).Skip(1).Take(1).Select(obj => obj.MaterialName).ToArray());
        }

        [Fact]
        public void ConvertBecomesCast()
        {
            // ToString is used both in the filter and in the projection; only ID 1 matches "1".
            Assert.Equal("1", _context.KT_Material.Where(obj => obj.MaterialID.ToString() == "1").Select(obj => obj.MaterialID.ToString()).Single());
        }

        [Fact]
        public void DatePartBecomesStrftime()
        {
            // Both materials share the fixture's CreateDate, so all four part comparisons match
            // both rows, and both dates lie before the current time.
            Assert.Equal(2, _context.KT_Material.Count(obj => obj.CreateDate.Year == 2024 && obj.CreateDate.Month == 2 && obj.CreateDate.Day == 29 && obj.CreateDate.Hour == 13));
            Assert.Equal(2, _context.KT_Material.Count(obj => obj.CreateDate < DateTime.Now));
        }

        [Fact]
        public void LenBecomesLength()
        {
            // "playlist" has 8 characters and "clip" 4, so exactly one row matches.
            Assert.Equal("playlist", _context.KT_Material.Single(obj => obj.MaterialName.Length == 8).MaterialName);
        }

        [Fact]
        public void TextPlusBecomesConcatenation()
        {
            // Text joined with the bin's name over a navigation and with the integer ID gives
            // "clip@Default#1"; PlayLength is never set by the fixture, so adding 3 yields 3.
            Assert.Equal("clip@Default#1", _context.KT_Material.Where(obj => obj.MaterialID == 1).Select(obj => obj.MaterialName + "@" + obj.Bin.FolderName + "#" + obj.MaterialID).Single());
            Assert.Equal(3L, _context.KT_Material.Where(obj => obj.MaterialID == 1).Select(obj => obj.PlayLength + 3).Single());
        }

        [Fact]
        public void TextComparesWithoutCaseAsSqlServerDoes()
        {
            // "CLIP" matches "clip" and "PLAY" matches the start of "playlist" only if text
            // compares without case, giving one row each.
            Assert.Equal(1, _context.KT_Material.Count(obj => obj.MaterialName == "CLIP"));
            Assert.Equal(1, _context.KT_Material.Count(obj => obj.MaterialName.StartsWith("PLAY")));
        }

        public sealed class Contents : IDisposable
        {
            /// <summary>
            /// Each fixture instance, one per test class, gets its own folder.
            /// </summary>
            private readonly string _folder = Path.Combine(Path.GetTempPath(), "kt-" + Guid.NewGuid().ToString("N"));

            public Contents()
            {
                Context = new KTDataContext("Data Source=" + _folder + ";Initial Catalog=KTDB");
                Context.CreateDatabase();
                // The bin is not inserted on its own; it is stored through the materials that
                // refer to it.
                var bin = new KT_Bin { FolderName = "Default" };
                foreach (var name in new[] { "clip", "playlist" })
                {
                    Context.KT_Material.InsertOnSubmit(new KT_Material { MaterialName = name, Bin = bin, CreateDate = new DateTime(2024, 2, 29, 13, 45, 0), UpdateDate = DateTime.Now });
                }
                Context.SubmitChanges();
            }

            public KTDataContext Context { get; }

            public void Dispose()
            {
                // The context is disposed before its folder is deleted.
                Context.Dispose();
                Directory.Delete(_folder, true);
            }
        }
    }
}
