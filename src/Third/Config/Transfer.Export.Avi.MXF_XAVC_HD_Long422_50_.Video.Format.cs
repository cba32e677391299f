/*
 * Translates the video format setting of the Long422 50 export profile between its stored string
 * and VideoFormatHd720. _table holds nine pairs, seven at 1920x1080 and two at 1280x720, and only
 * those nine strings pass TryParse and TypeValue. Every read of Value or Item goes to
 * Cytaria.Config.Config.Util with Key, and both SetValue overloads write through Item.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using Cytaria.Config;
using Third.Common;

namespace Third.Config
{
    public partial class Transfer
    {
        public partial class Export
        {
            public partial class Avi
            {
                public partial class MXF_XAVC_HD_Long422_50_
                {
                    public partial class Video
                    {
                        public partial class Format
                        {
                            public static string Value
                            {
                                get
                                {
                                    return Cytaria.Config.Config.Util.GetValue(Key);
                                }
                            }

                            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                            public static Item Item
                            {
                                get { return Cytaria.Config.Config.Util.GetItem(Key); }
                            }

                            public static IEnumerable<string> Candidates => Item.Candidates;

                            /// <summary>
                            /// Exact string match against _table: "1280x720 50p" yields
                            /// _1280x720_50p and true, while "1280x720 50 p" yields false.
                            /// </summary>
                            public static bool TryParse(string value, out VideoFormatHd720 key)
                            {
                                // The fallback on failure is _1920x1080_5994p, the first table
                                // entry.
                                key = VideoFormatHd720._1920x1080_5994p;

                                if (!_table.ContainsValue(value)) return false;

                                // Makes the second linear pass over the nine entries, after
                                // ContainsValue's test, so fetching the key here cannot miss.
                                key = _table.FirstOrDefault(s => s.Value == value).Key;
                                return true;
                            }

                            /// <summary>
                            /// Throws InvalidOperationException naming the stored string when
                            /// TryParse rejects it, with no fallback to the default.
                            /// </summary>
                            public static VideoFormatHd720 TypeValue
                            {
                                get
                                {
                                    var alias = Value;

                                    VideoFormatHd720 key;
                                    if (!TryParse(alias, out key))
                                    {
                                        throw new InvalidOperationException("No typed value for " + alias);
                                    }

                                    return key;

                                }
                            }
                            /// <summary>
                            /// Stores ToAlias's text; it maps back through TypeValue only if it
                            /// matches the enum's string in _table.
                            /// </summary>
                            public static void SetValue(VideoFormatHd720 value)
                            {
                                Item.Value = value.ToAlias();
                            }

                            /// <summary>
                            /// No check here: any string is stored, and only the nine strings in
                            /// _table can be read back as an enum.
                            /// </summary>
                            public static void SetValue(string value)
                            {
                                Item.Value = value;
                            }

                            public static Accessor<Format, VideoFormatHd720> GetAccessor()
                            {
                                return new Accessor<Format, VideoFormatHd720>();
                            }
                            public static string Key = "Transfer/Export/Avi/MXF(XAVC HD Long422 50)/Video/Format";
                            public static int SettingLevel = 100;
                            /// <summary>
                            /// Every string must stay distinct, since TryParse returns the key of
                            /// the first matching value.
                            /// </summary>
                            private static Dictionary<VideoFormatHd720, string> _table = new Dictionary<VideoFormatHd720, string>()
                            {
                                { VideoFormatHd720._1920x1080_5994p, "1920x1080 59.94p" }, // default
                                { VideoFormatHd720._1920x1080_50p, "1920x1080 50p" },
                                { VideoFormatHd720._1920x1080_2997p, "1920x1080 29.97p" },
                                { VideoFormatHd720._1920x1080_25p, "1920x1080 25p" },
                                { VideoFormatHd720._1920x1080_2398p, "1920x1080 23.98p" },
                                { VideoFormatHd720._1920x1080_5994i, "1920x1080 59.94i" },
                                { VideoFormatHd720._1920x1080_50i, "1920x1080 50i" },
                                { VideoFormatHd720._1280x720_5994p, "1280x720 59.94p" },
                                { VideoFormatHd720._1280x720_50p, "1280x720 50p" }

                            };
                        }
                    }
                }
            }
        }
    }
}
