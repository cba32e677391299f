/*
 * Reads a batch capture list file of at most 1 MiB and turns its rows into BatchCaptureItem
 * objects collected in CaptureItemList. The constructor takes the format from its argument. When
 * that is Unknown, it decides from the file extension, then from the first line, then from the
 * first six bytes. It then builds the matching nested Selector subclass around the same
 * StreamReader. Each selector's constructor sets the separator, frame rate and column indexes,
 * reading any header lines it needs, so parsing resumes at the data rows. The constructor then
 * calls NextLine until it returns false, keeps only items whose IsValid is true, and sets IsValid
 * when at least one item was kept.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Third.Common;

namespace Cytaria.UI
{
    public class BatchCaptureListReader
    {
        /// <summary>
        /// Base row parser holding the per-format settings that subclasses fill in; it copies the
        /// indexed, trimmed columns of one row into the current Item.
        /// </summary>
        private class Selector
        {
            public BatchListFormat Format;
            public string FormatName;
            public Fraction FrameRate;
            public char Separator;
            public bool IsValid;
            public BatchCaptureItem Item;

            /// <summary>
            /// Column positions of each field in a row; -1 means the field is not read at all.
            /// </summary>
            protected int idxReel = -1, idxName = -1, idxStart = -1, idxEnd = -1, idxDuration = -1, idxRecStart = -1;
            /// <summary>
            /// Highest column index a row must contain before any field is copied.
            /// </summary>
            protected int idxMax;

            protected string[] column;
            /// <summary>
            /// Copied into every item; true for Edius and FCL, false for ALE and the EDL layouts.
            /// </summary>
            protected bool ContainsEnd;
            /// <summary>
            /// Shared with the outer constructor, whose using block disposes it; header reading in
            /// subclass constructors advances this same reader.
            /// </summary>
            protected readonly StreamReader reader;

            protected Selector(StreamReader r)
            {
                reader = r;
            }

            /// <summary>
            /// A new Item is created before each read so fields from the previous row never carry
            /// over. Returns false at end of stream and also when reading or parsing throws, so one
            /// bad row ends reading. Skipped lines return true and leave the Item unfilled for the
            /// caller's IsValid check.
            /// </summary>
            public bool NextLine()
            {
                try
                {
                    Item = new BatchCaptureItem();
                    return SetColumn(reader.ReadLine());
                }
                catch
                {
                    return false;
                }
            }

            /// <summary>
            /// A null line means end of input and stops the loop.
            /// </summary>
            public virtual bool SetColumn(string line)
            {
                if (line == null)
                {
                    return false;
                }

                // With Separator '\0' (the EDL layouts) column keeps the array the subclass
                // already built from fixed-width fields.
                if (Separator != '\0')
                {
                    column = line.Split(Separator);
                }

                // Rows shorter than idxMax leave Item's fields unset, but FrameRate and
                // ContainsEnd are still copied. The comparison is >, so a row must hold
                // column[idxMax] for its fields to be read.
                if (column.Length > idxMax)
                {
                    if (idxReel >= 0)
                    {
                        Item.Reel = column[idxReel].Trim();
                    }

                    if (idxName >= 0)
                    {
                        Item.Name = column[idxName].Trim();
                    }

                    if (idxStart >= 0)
                    {
                        Item.Start = column[idxStart].Trim();
                    }

                    if (idxEnd >= 0)
                    {
                        Item.End = column[idxEnd].Trim();
                    }

                    if (idxDuration >= 0)
                    {
                        Item.Duration = column[idxDuration].Trim();
                    }

                    if (idxRecStart >= 0)
                    {
                        Item.RecStart = column[idxRecStart].Trim();
                    }
                }

                // These two are copied even when the row was too short for its fields to be read.
                Item.FrameRate = this.FrameRate;
                Item.ContainsEnd = this.ContainsEnd;

                return true;
            }
        }

        /// <summary>
        /// Parses comma-separated Edius lists. The mode is chosen per row from column 2, and
        /// FormatName gains " Mode1" or " Mode2" at most once each.
        /// </summary>
        private class SelectorEdius : Selector
        {
            public SelectorEdius(StreamReader reader) : base(reader)
            {
                Format = BatchListFormat.Edius;
                FormatName = "Edius";

                Separator = ',';

                ContainsEnd = true;

                idxReel = 0;
                idxDuration = -1; // Edius has no duration

                IsValid = true;
            }

            /// <summary>
            /// Lines starting with '#' and rows with fewer than two columns are skipped. A row with
            /// exactly two columns makes column[2] below throw, which NextLine turns into the end
            /// of reading.
            /// </summary>
            public override bool SetColumn(string line)
            {
                if (line == null)
                {
                    return false;
                }

                if (line.StartsWith("#"))
                {
                    return true;
                }

                column = line.Split(Separator);
                if (column.Length < 2)
                {
                    return true;
                }

                // A value such as "30000/1001" sets FrameRate to Fraction(30000, 1001); rows
                // without '/' keep the rate from an earlier row.
                if (column[1].Contains('/'))
                {
                    var frameRate = column[1].Trim().Split('/');
                    FrameRate = new Fraction(int.Parse(frameRate[0]), int.Parse(frameRate[1]));
                }

                var type1 = column[2].Trim();
                // DF or NDF in column 2 selects the layout with split timecodes in columns 3 to 10
                // and the name in column 11.
                if (type1 == "DF" || type1 == "NDF")
                {
                    // Mode2
                    if (!FormatName.Contains("Mode2"))
                    {
                        FormatName += " Mode2";
                    }

                    // Mode2 needs the name in column 11, so the row must have at least 12 columns.
                    // The Length >= 11 test lets an 11-column row through, and base.SetColumn then
                    // skips the fields because 11 > 11 is false, so Name stays null.
                    if (column.Length >= 11)
                    {
                        // Start and End indexes are cleared so base.SetColumn does not read them;
                        // they are rebuilt from the split parts below.
                        idxStart = -1;
                        idxEnd = -1;
                        idxName = 11;
                        idxMax = 11;
                        base.SetColumn(line);

                        var drop = column[2].Trim() == "DF";
                        // uint.Parse throws on a non-numeric part, which ends reading through
                        // NextLine.
                        var inhour = uint.Parse(column[3].Trim());
                        var inmin = uint.Parse(column[4].Trim());
                        var insec = uint.Parse(column[5].Trim());
                        var inframe = uint.Parse(column[6].Trim());
                        var outhour = uint.Parse(column[7].Trim());
                        var outmin = uint.Parse(column[8].Trim());
                        var outsec = uint.Parse(column[9].Trim());
                        var outframe = uint.Parse(column[10].Trim());

                        // Example: DF with parts 1, 2, 3, 4 gives "01:02:03;04", while NDF gives
                        // "01:02:03:04".
                        Item.Start = $"{inhour:00}:{inmin:00}:{insec:00}{(drop ? ';' : ':')}{inframe:00}";
                        Item.End = $"{outhour:00}:{outmin:00}:{outsec:00}{(drop ? ';' : ':')}{outframe:00}";
                    }
                }
                else
                {
                    //Mode1
                    if (!FormatName.Contains("Mode1"))
                    {
                        FormatName += " Mode1";
                    }
                    // Indexes are reset on every row because the mode may change from one row to
                    // the next.
                    idxStart = 2;
                    idxEnd = 3;
                    idxName = 4;
                    idxMax = 4;
                    base.SetColumn(line);
                }

                // Reduces the name to a file name without folder or extension, e.g.
                // "clips/take1.mxf" becomes "take1".
                if (Item.Name != null)
                {
                    Item.Name = Path.GetFileNameWithoutExtension(Item.Name);
                }

                return true;
            }
        }

        /// <summary>
        /// Reads the Avid Log Exchange header in its constructor so the reader is left at the first
        /// data row.
        /// </summary>
        private class SelectorALE : Selector
        {
            public SelectorALE(StreamReader reader) : base(reader)
            {
                Format = BatchListFormat.ALE;
                FormatName = "Avid Log Exchange";

                Separator = '\t';

                ContainsEnd = false;

                string line = "";
                string videoformat = "";
                // Scans to the "Column" line, collecting the VIDEO_FORMAT and FPS values on the
                // way; the catch absorbs lines without a tab, where index [1] throws.
                while (!line.Equals("column", StringComparison.CurrentCultureIgnoreCase))
                {
                    line = reader.ReadLine();
                    try
                    {
                        if (line.StartsWith("VIDEO_FORMAT"))
                        {
                            // VIDEO_FORMAT is prepended and FPS appended after a space, so either
                            // order in the header gives the same key, e.g. "1080" and "29.97" give
                            // "1080 29.97".
                            videoformat = line.Split('\t')[1] + videoformat;
                        }

                        if (line.StartsWith("FPS"))
                        {
                            videoformat = videoformat + " " + line.Split('\t')[1];
                        }
                    }
                    catch
                    {

                    }
                }

                // A combination not listed here leaves FrameRate at its default value.
                switch (videoformat)
                {
                    case "NTSC 24":
                    case "NTSC 29.97":
                    case "1080 23.976":
                    case "1080 29.97":
                        FrameRate = new Fraction(30000, 1001);
                        break;
                    case "720 23.976":
                    case "720 29.97":
                    case "720 59.94":
                        FrameRate = new Fraction(60000, 1001);
                        break;
                    case "PAL 24":
                    case "PAL 25":
                    case "1080 25":
                        FrameRate = new Fraction(25);
                        break;
                    case "720 50":
                        FrameRate = new Fraction(50);
                        break;
                    case "1080 24":
                        FrameRate = new Fraction(30);
                        break;
                }

                // The line right after "Column" holds the tab-separated column names.
                var columnLine = reader.ReadLine();

                // Lines between the column names and "Data" are ignored.
                while (!line.Equals("data", StringComparison.CurrentCultureIgnoreCase))
                {
                    line = reader.ReadLine();
                }

                var column = columnLine.Split(Separator);

                // Names must match exactly, including case; "Reel #" is tried only when there is
                // no "Tape" column.
                idxReel = Array.IndexOf(column, "Tape");
                idxName = Array.IndexOf(column, "Name");
                idxStart = Array.IndexOf(column, "Start");
                idxEnd = Array.IndexOf(column, "End");
                idxDuration = Array.IndexOf(column, "Duration");
                if (idxReel < 0)
                {
                    idxReel = Array.IndexOf(column, "Reel #");
                }

                // Missing columns are -1, so they never raise idxMax.
                idxMax = new[] { idxReel, idxName, idxStart, idxEnd, idxDuration }.Max();

                // Requires Name and Start, plus End or Duration.
                this.IsValid = idxName >= 0 && idxStart >= 0 && (idxEnd >= 0 || idxDuration >= 0);
            }
        }

        private class SelectorFCL : Selector
        {
            /// <summary>
            /// Header name sets in several languages, each in the order reel, name, start, end,
            /// duration.
            /// </summary>
            private readonly string[][] columnNameList =
            {
                new[] { "Reel", "Name", "Media Start", "Media End", "Duration" },
                new[] { "Band", "Name", "Medien-Start", "Medienende", "Dauer" },
                new[] { "Bande", "Nom", "Début des données", "Fin des données", "Durée" },
                new[] { "リール", "名前", "メディアの開始", "メディアの終了", "継続時間" },
                new[] { "卷", "名称", "媒体开始", "媒体结束", "时间长度" },
            };

            /// <summary>
            /// columnNames is the first line, already read by the outer constructor; the reader now
            /// stands at the second line.
            /// </summary>
            public SelectorFCL(StreamReader reader, string columnNames) : base(reader)
            {
                Format = BatchListFormat.FCL;
                FormatName = "Final Cut Pro";

                Separator = '\t';

                ContainsEnd = true;

                var column = columnNames.Split(Separator);
                // The first set that has name, start and end wins. If none does, the indexes left
                // are those of the last set tried, and idxMax keeps its default of 0.
                foreach (var columnName in columnNameList)
                {
                    idxReel = Array.IndexOf(column, columnName[0]);
                    idxName = Array.IndexOf(column, columnName[1]);
                    idxStart = Array.IndexOf(column, columnName[2]);
                    idxEnd = Array.IndexOf(column, columnName[3]);
                    idxDuration = Array.IndexOf(column, columnName[4]);

                    if (idxName >= 0 && idxStart >= 0 && idxEnd >= 0)
                    {
                        idxMax = new[] { idxReel, idxName, idxStart, idxEnd, idxDuration }.Max();
                        break;
                    }
                }

                this.IsValid = idxName >= 0 && idxStart >= 0 && (idxEnd >= 0 || idxDuration >= 0);
            }

            /// <summary>
            /// Lines starting with '*' are skipped.
            /// </summary>
            public override bool SetColumn(string line)
            {
                if (line != null && line.StartsWith("*"))
                {
                    return true;
                }
                return base.SetColumn(line);
            }
        }

        /// <summary>
        /// Parses fixed-width EDL event lines. Separator stays '\0', so base.SetColumn reads the
        /// column array built here from fieldStart.
        /// </summary>
        private class SelectorEDL : Selector
        {
            /// <summary>
            /// 1-based start column of each field; the last entry only marks where the previous
            /// field ends.
            /// </summary>
            protected int[] fieldStart;

            public SelectorEDL(StreamReader reader) : base(reader)
            {
                FormatName = "EDL";
                ContainsEnd = false;
            }

            /// <summary>
            /// Text after the most recent "BLOCK" line, used as the prefix of every item name that
            /// follows.
            /// </summary>
            private string block;
            /// <summary>
            /// Lets only the first line of each event number produce an item; later lines with the
            /// same number are skipped.
            /// </summary>
            private string lastEditNo;

            public override bool SetColumn(string line)
            {
                // Passing null on to the base returns false and ends reading.
                if (line == null)
                {
                    return base.SetColumn(line);
                }

                // Leading 0x0F characters are removed before any position is measured.
                line = line.TrimStart('\x0F');

                if (line.Length > 5 && line.StartsWith("BLOCK"))
                {
                    block = line.Substring(5).Trim();
                    return true;
                }

                // Lines shorter than 55 characters, and those whose first four characters are not
                // all digits, are skipped, as are events 0000 and 9999.
                if (line.Length < 55)
                {
                    return true;
                }

                var editNo = line.Substring(0, 4);

                if (!editNo.ToCharArray().All(c => char.IsDigit(c)))
                {
                    return true;
                }

                if (editNo == "0000")
                {
                    return true;
                }

                if (editNo == "9999")
                {
                    return true;
                }

                if (editNo == lastEditNo)
                {
                    return true;
                }

                lastEditNo = editNo;

                // Example with the CMX starts {1, 6, 11, ...}: field 0 is Substring(0) cut to 5
                // characters, and field 1 starts at character 6. Fields beginning past the end of
                // the line stay null.
                column = new string[fieldStart.Length - 1];
                for (int i = 0; i < column.Length; i++)
                {
                    if (line.Length > (fieldStart[i] - 1))
                    {
                        var clipLength = fieldStart[i + 1] - fieldStart[i];
                        var value = line.Substring(fieldStart[i] - 1);

                        if (value.Length > clipLength)
                        {
                            value = value.Substring(0, clipLength);
                        }

                        column[i] = value.Trim();
                    }
                }

                // Only rows whose column 2 contains 'V' or equals "ASMBL" produce an item; other
                // rows keep an unfilled Item.
                var transitionType = column[2].ToUpper();
                if (transitionType.Contains('V') || transitionType == "ASMBL") //v or asmbl
                {
                    base.SetColumn(line);
                    // E.g. block "A" and event 0012 give "A_0012"; with no BLOCK line seen, the
                    // name is "_0012".
                    Item.Name = string.Format("{0}_{1}", block, editNo).Trim();
                }

                return true;
            }
        }

        private class SelectorBVE9100 : SelectorEDL
        {
            public SelectorBVE9100(StreamReader reader) : base(reader)
            {
                Format = BatchListFormat.BVE9100;
                FormatName += "(BVE-9100)";
                IsValid = true;

                // 11 starts give 10 fields: reel in characters 6-12, start 33-44, end 45-56,
                // record start 57-68.
                fieldStart = new[] { 1, 6, 13, 19, 23, 26, 33, 45, 57, 69, 85 };
                //  EDN          SRC       SRCEDEC                                                                  RECEDEC
                idxReel = 1;
                idxStart = 6;
                idxEnd = 7;
                idxRecStart = 8;
                idxMax = 8;
            }
        }

        private class SelectorBVE5000 : SelectorEDL
        {
            public SelectorBVE5000(StreamReader reader) : base(reader)
            {
                Format = BatchListFormat.BVE5000;
                FormatName += "(BVE-5000)";
                IsValid = true;

                // 12 starts give 11 fields: reel in characters 5-8, start 30-42, end 43-55, record
                // start 56-68.
                fieldStart = new[] { 1, 5, 9, 15, 18, 20, 23, 30, 43, 56, 69, 86 };
                //  EDN        SRC       SRCEDEC                                                                    RECEDEC
                idxReel = 1;
                idxStart = 7;
                idxEnd = 8;
                idxRecStart = 9;
                idxMax = 9;
            }
        }

        private class SelectorCMX : SelectorEDL
        {
            public SelectorCMX(StreamReader reader) : base(reader)
            {
                Format = BatchListFormat.CMX;
                FormatName += "(CMX-340)";
                IsValid = true;

                // 10 starts give 9 fields: reel in characters 6-10, start 26-38, end 39-51, record
                // start 52-64.
                fieldStart = new[] { 1, 6, 11, 17, 22, 26, 39, 52, 65, 78 };
                //  event    src       src timecode                                                              rec timecode
                idxReel = 1;
                idxStart = 5;
                idxEnd = 6;
                idxRecStart = 7;
                idxMax = 7;
            }
        }

        /// <summary>
        /// Set only after the read loop finishes without an exception; otherwise they keep their
        /// default values.
        /// </summary>
        public readonly BatchListFormat Format;
        public readonly string FormatName;
        public readonly bool IsValid;
        public List<BatchCaptureItem> CaptureItemList = new List<BatchCaptureItem>();

        public BatchCaptureListReader(string filepath, BatchListFormat format)
        {
            try
            {
                Logger.Operation.Info("Read batch capture list: {0}", filepath);
                using (StreamReader reader = new StreamReader(filepath))
                {
                    // Files over 1,048,576 bytes are rejected, leaving the list empty and IsValid
                    // false.
                    if (reader.BaseStream.Length > 1024 * 1024)
                    {
                        Logger.Operation.Error("Batch capture list too large: {0}byte", reader.BaseStream.Length);
                        return;
                    }

                    // This first line drives detection and is the FCL header. The other selectors
                    // start reading from the second line.
                    var line = reader.ReadLine();

                    //to determine batch type

                    if (format == BatchListFormat.Unknown)
                    {
                        // An empty file gives a null line, so the content tests below throw and
                        // the outer catch logs it.
                        var ext = Path.GetExtension(filepath).ToLower();

                        switch (ext)
                        {
                            case ".csv":
                                format = BatchListFormat.Edius;
                                break;
                            case ".fcl":
                                format = BatchListFormat.FCL;
                                break;
                            case ".ale":
                                format = BatchListFormat.ALE;
                                break;
                            case ".edl":
                            default:

                                // Matched case-insensitively; a match wins even for an unlisted
                                // extension.
                                if (line.Equals("# EDIUS Batch capture list", StringComparison.CurrentCultureIgnoreCase))
                                {
                                    format = BatchListFormat.Edius;
                                    break;
                                }

                                if (line.Equals("heading", StringComparison.CurrentCultureIgnoreCase))
                                {
                                    format = BatchListFormat.ALE;
                                }
                                else if (line.Contains('\t'))
                                {
                                    // Any tab in the first line selects FCL.
                                    format = BatchListFormat.FCL;
                                }
                                else
                                {
                                    // Only the BVE-9100 layout is detected from raw bytes. The
                                    // stream is rewound past the StreamReader's buffer, so the
                                    // buffer is dropped and the first line read again: the
                                    // selector then goes on from the second line, each line read
                                    // once. BVE5000 and CMX are used only when asked for
                                    // explicitly.
                                    byte[] b = new byte[6];
                                    reader.BaseStream.Seek(0, System.IO.SeekOrigin.Begin);
                                    reader.BaseStream.Read(b, 0, 6);
                                    reader.BaseStream.Seek(0, System.IO.SeekOrigin.Begin);
                                    reader.DiscardBufferedData();
                                    reader.ReadLine();
                                    var bom = new byte[] { 0x00, 0x00, 0x0D, 0x0A, 0x0F, 0x40 };

                                    if (b.SequenceEqual(bom))
                                    {
                                        // When the bytes differ, format stays Unknown, no selector
                                        // is built and the error below is logged.
                                        format = BatchListFormat.BVE9100;
                                    }
                                    break;
                                }
                                break;
                        }
                    }
                    Selector selector = null;

                    // Unknown or any unlisted value leaves selector null.
                    switch (format)
                    {
                        case BatchListFormat.Edius:
                            selector = new SelectorEdius(reader);
                            break;
                        case BatchListFormat.ALE:
                            selector = new SelectorALE(reader);
                            break;
                        case BatchListFormat.FCL:
                            selector = new SelectorFCL(reader, line);
                            break;
                        case BatchListFormat.BVE9100:
                            selector = new SelectorBVE9100(reader);
                            break;
                        case BatchListFormat.BVE5000:
                            selector = new SelectorBVE5000(reader);
                            break;
                        case BatchListFormat.CMX:
                            selector = new SelectorCMX(reader);
                            break;
                    }

                    if (selector == null || !selector.IsValid)
                    {
                        Logger.Operation.Error("Unknown batch capture list format");

                        // Reads the rest of the stream to its end before returning with an empty
                        // list.
                        while (line != null)
                        {
                            line = reader.ReadLine();
                        }
                        return;
                    }

                    try
                    {
                        // Items whose IsValid is false, including skipped lines, are discarded.
                        while (selector.NextLine())
                        {
                            var item = selector.Item;
                            if (item.IsValid)
                            {
                                CaptureItemList.Add(item);
                                Logger.Process.Debug("{0:00}: {1}", CaptureItemList.Count, item);
                            }
                        }
                        this.Format = selector.Format;
                        this.FormatName = selector.FormatName;

                        Logger.Process.Info("BatchCaptureList: {0}({1} {2}) {3} clips", filepath, this.FormatName, selector.FrameRate, CaptureItemList.Count);

                    }
                    catch (Exception ex)
                    {
                        // An exception here keeps the items already collected, but Format and
                        // FormatName stay at their defaults.
                        Logging.Error(ex);
                    }
                }
                // True only when at least one item was kept.
                this.IsValid = CaptureItemList.Any();
            }
            catch (FileNotFoundException ex)
            {
                // A missing file logs only its message; the list stays empty and IsValid false.
                Logging.Error(ex.Message);
            }
            catch (Exception ex)
            {
                Logging.Error(ex);
            }
        }
    }
}
