/*
 * Writes small batch capture lists into a temporary folder and checks what BatchCaptureListReader
 * makes of them: the format it detects, whether the list is valid, and the fields of each capture
 * item. xUnit builds a new instance for each test, so each test gets its own folder, created in
 * the constructor and deleted in Dispose. Most tests pass BatchListFormat.Unknown so that the
 * reader detects the format itself. The BVE-5000 and CMX lists are read with their format given.
 */
using System;
using System.IO;
using System.Linq;
using System.Text;
using Cytaria.UI;
using Xunit;

namespace Cytaria.Tests.UI
{
    /// <summary>The batch capture list readers, each on a small list of its format.</summary>
    public class BatchCaptureListTests : IDisposable
    {
        /// <summary>
        /// The "N" format gives 32 hex digits without hyphens, so each instance gets a distinct
        /// folder name.
        /// </summary>
        private readonly string _folder = Path.Combine(Path.GetTempPath(), "batch-" + Guid.NewGuid().ToString("N"));

        public BatchCaptureListTests()
        {
            Directory.CreateDirectory(_folder);
        }

        public void Dispose()
        {
            // The delete is recursive, so the list files the test wrote go with the folder.
            Directory.Delete(_folder, true);
        }

        private string Write(string name, string text)
        {
            var path = Path.Combine(_folder, name);
            // Without an encoding argument the text is written as UTF-8, which includes the
            // accented French headers of the Final Cut test.
            File.WriteAllText(path, text);
            return path;
        }

        /// <summary>An EDL line with each text at its 1-based column.</summary>
        private static string Line(params (int column, string text)[] fields)
        {
            // The 90-space buffer sets the widest line. A field ending past column 90 makes the
            // StringBuilder indexer throw.
            var line = new StringBuilder(new string(' ', 90));
            foreach (var (column, text) in fields)
            {
                // Columns are 1-based. For example, (6, "REEL1") fills indexes 5 to 9.
                for (var i = 0; i < text.Length; i++)
                    line[column - 1 + i] = text[i];
            }
            // Trailing padding is trimmed so that each line ends at its last field.
            return line.ToString().TrimEnd();
        }

        [Fact]
        public void EdiusListsInBothLayouts()
        {
            // The two '#' lines are skipped, and "short" has too few fields to give an item. The
            // five-field and twelve-field lines are the two layouts the reader names Mode1 and
            // Mode2.
            var path = Write("list.csv",
                "# EDIUS Batch capture list\n" +
                "# comment\n" +
                "TAPE1,30000/1001,01:00:00;00,01:00:10;00,clips/first.avi\n" +
                "TAPE2,30000/1001,DF,1,2,3,4,1,2,13,4,second\n" +
                "short\n");
            var reader = new BatchCaptureListReader(path, BatchListFormat.Unknown);
            Assert.True(reader.IsValid);
            Assert.Equal(BatchListFormat.Edius, reader.Format);
            Assert.Equal(2, reader.CaptureItemList.Count);
            var first = reader.CaptureItemList[0];
            // The name is taken from the path "clips/first.avi" without its folder or extension.
            Assert.Equal(("TAPE1", "first", "01:00:00;00", "01:00:10;00"), (first.Reel, first.Name, first.Start, first.End));
            Assert.Equal(new Fraction(30000, 1001), first.FrameRate);
            Assert.True(first.ContainsEnd);
            var second = reader.CaptureItemList[1];
            // The numeric fields 1,2,3,4 become the timecode 01:02:03;04, with the drop-frame
            // separator.
            Assert.Equal(("second", "01:02:03;04", "01:02:13;04"), (second.Name, second.Start, second.End));
            Assert.Contains("Mode1", reader.FormatName);
            Assert.Contains("Mode2", reader.FormatName);
        }

        [Fact]
        public void AvidLogExchangeTakesTheHeaderRateAndNamedColumns()
        {
            // The rate comes from the FPS line of the heading. The Column block names the fields
            // that the Data rows fill in order.
            var path = Write("list.ale",
                "Heading\nFIELD_DELIM\tTABS\nVIDEO_FORMAT\t1080\nFPS\t25\n\n" +
                "Column\nName\tTape\tStart\tEnd\tDuration\n\n" +
                "Data\nshot1\tR1\t10:00:00:00\t10:00:05:00\t00:00:05:00\nshot2\tR1\t10:01:00:00\t\t00:00:02:00\n");
            var reader = new BatchCaptureListReader(path, BatchListFormat.Unknown);
            Assert.Equal(BatchListFormat.ALE, reader.Format);
            Assert.Equal(new[] { "shot1", "shot2" }, reader.CaptureItemList.Select(i => i.Name));
            Assert.Equal(new Fraction(25), reader.CaptureItemList[0].FrameRate);
            // ALE ends are not inclusive, unlike the Edius list above.
            Assert.False(reader.CaptureItemList[0].ContainsEnd);
            // shot2 has an empty End field, but its Duration is still read.
            Assert.Equal("00:00:02:00", reader.CaptureItemList[1].Duration);
        }

        [Fact]
        public void AnAleRowWithoutItsLastFieldKeepsTheRowsAfterIt()
        {
            // shot2 stops after its End field, so it has no Duration field.
            var path = Write("short.ale",
                "Heading\nFIELD_DELIM\tTABS\nVIDEO_FORMAT\t720\nFPS\t50\n\n" +
                "Column\nName\tTape\tStart\tEnd\tDuration\n\n" +
                "Data\nshot1\tR1\t10:00:00:00\t10:00:05:00\t00:00:05:00\nshot2\tR1\t10:01:00:00\t10:01:02:00\n" +
                "shot3\tR1\t10:02:00:00\t10:02:01:00\t00:00:01:00\n");
            var reader = new BatchCaptureListReader(path, BatchListFormat.Unknown);
            Assert.Contains("shot3", reader.CaptureItemList.Select(i => i.Name));
            Assert.Equal(new Fraction(50), reader.CaptureItemList[0].FrameRate);
        }

        [Fact]
        public void FinalCutListsInAnyOfTheirLanguages()
        {
            // The headers are in French. The line starting with '*' gives no item.
            var path = Write("list.fcl",
                "Nom\tBande\tDébut des données\tFin des données\tDurée\n" +
                "*note\n" +
                "clipA\tT9\t00:00:01:00\t00:00:03:00\t00:00:02:00\n");
            var reader = new BatchCaptureListReader(path, BatchListFormat.Unknown);
            Assert.Equal(BatchListFormat.FCL, reader.Format);
            var item = reader.CaptureItemList.Single();
            Assert.Equal(("clipA", "T9", "00:00:01:00", "00:00:03:00"), (item.Name, item.Reel, item.Start, item.End));
        }

        [Fact]
        public void EditDecisionListsOfTheThreeLayouts()
        {
            // BVE-9100: found by its leading bytes.
            var bve9100 = "\0\0\r\n\x0F@TITLE\n" +
                Line((1, "0001"), (6, "REEL1"), (13, "V"), (33, "01:00:00:00"), (45, "01:00:04:00"), (57, "00:00:00:00")) + "\n" +
                Line((1, "0001"), (6, "REEL1"), (13, "A"), (33, "01:00:00:00"), (45, "01:00:04:00"), (57, "00:00:00:00")) + "\n" +
                Line((1, "0002"), (6, "REEL2"), (13, "A"), (33, "02:00:00:00"), (45, "02:00:04:00"), (57, "00:00:04:00")) + "\n";
            // Only the video event of reel 1 is kept.
            var reader = new BatchCaptureListReader(Write("a.edl", bve9100), BatchListFormat.Unknown);
            Assert.Equal(BatchListFormat.BVE9100, reader.Format);
            var item = reader.CaptureItemList.Single(); // the repeated event and the audio-only one are left out
            // The name joins the block (empty here), an underscore and the event number.
            Assert.Equal(("REEL1", "_0001", "01:00:00:00", "01:00:04:00", "00:00:00:00"), (item.Reel, item.Name, item.Start, item.End, item.RecStart));

            // With "BLOCK A" the block name leads the item name, giving "A_0003".
            var bve5000 = "TITLE\nBLOCK A\n" +
                Line((1, "0003"), (5, "R5"), (9, "V"), (30, "03:00:00:00"), (43, "03:00:01:00"), (56, "00:00:00:00")) + "\n";
            reader = new BatchCaptureListReader(Write("b.edl", bve5000), BatchListFormat.BVE5000);
            item = reader.CaptureItemList.Single();
            Assert.Equal(("R5", "A_0003", "03:00:00:00", "03:00:01:00"), (item.Reel, item.Name, item.Start, item.End));

            // In CMX the fields sit in other columns. The "AA/V" event includes video, so it is
            // kept as well.
            var cmx = "TITLE: x\n" +
                Line((1, "0004"), (6, "TP"), (11, "AA/V"), (17, "C"), (26, "04:00:00:00"), (39, "04:00:02:00"), (52, "00:00:00:00")) + "\n" +
                Line((1, "0005"), (6, "TP"), (11, "V"), (17, "C"), (26, "05:00:00:00"), (39, "05:00:02:00"), (52, "00:00:02:00")) + "\n";
            reader = new BatchCaptureListReader(Write("c.edl", cmx), BatchListFormat.CMX);
            Assert.Equal(new[] { "_0004", "_0005" }, reader.CaptureItemList.Select(i => i.Name));
            // End is the source out timecode, not the record timecode.
            Assert.Equal("05:00:02:00", reader.CaptureItemList[1].End);
        }

        [Fact]
        public void AnUnknownOrMissingListIsNotValid()
        {
            // Plain words match no format. A missing file gives an invalid reader rather than an
            // exception.
            Assert.False(new BatchCaptureListReader(Write("x.txt", "plain words\n"), BatchListFormat.Unknown).IsValid);
            Assert.False(new BatchCaptureListReader(Path.Combine(_folder, "none.csv"), BatchListFormat.Unknown).IsValid);
        }
    }
}
