/*
 * Maps the video format setting of the Long422 35 export profile between the string stored in the
 * configuration and VideoFormatHd. The seven strings in _table, each a frame size plus a rate such
 * as "1920x1080 50p", are the only ones TryParse and TypeValue accept. Value and Item resolve Key
 * through Cytaria.Config.Config.Util on every read, and both SetValue overloads write through
 * Item.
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
                public partial class MXF_XAVC_HD_Long422_35_
                {
                    public partial class Video
                    {
                        public partial class Format
                        {
                            /// <summary>
                            /// No caching: every read makes a new lookup by Key.
                            /// </summary>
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
                            /// Needs the whole string, with spacing and case intact: "1920x1080
                            /// 25p" gives _1920x1080_25p and true, while "1920x1080 25P" or
                            /// "1920x1080" gives false.
                            /// </summary>
                            public static bool TryParse(string value, out VideoFormatHd key)
                            {
                                // After a failure the out value stays at _1920x1080_59_dot_94p,
                                // the first table entry.
                                key = VideoFormatHd._1920x1080_59_dot_94p;

                                if (!_table.ContainsValue(value)) return false;

                                // ContainsValue has already proved a match, so this linear scan
                                // over seven entries runs only then and never returns the empty
                                // pair.
                                key = _table.FirstOrDefault(s => s.Value == value).Key;
                                return true;
                            }

                            /// <summary>
                            /// Throws InvalidOperationException, with the stored string in the
                            /// message, when that string is not in _table.
                            /// </summary>
                            public static VideoFormatHd TypeValue
                            {
                                get
                                {
                                    var alias = Value;

                                    VideoFormatHd key;
                                    if (!TryParse(alias, out key))
                                    {
                                        throw new InvalidOperationException("No typed value for " + alias);
                                    }

                                    return key;

                                }
                            }
                            /// <summary>
                            /// Stores ToAlias's text for the enum; TypeValue reads it back only if
                            /// that text equals the enum's entry in _table.
                            /// </summary>
                            public static void SetValue(VideoFormatHd value)
                            {
                                Item.Value = value.ToAlias();
                            }

                            /// <summary>
                            /// Accepts any string without checking it against _table.
                            /// </summary>
                            public static void SetValue(string value)
                            {
                                Item.Value = value;
                            }

                            public static Accessor<Format, VideoFormatHd> GetAccessor()
                            {
                                return new Accessor<Format, VideoFormatHd>();
                            }
                            public static string Key = "Transfer/Export/Avi/MXF(XAVC HD Long422 35)/Video/Format";
                            public static int SettingLevel = 100;
                            /// <summary>
                            /// Strings must stay unique, because TryParse takes the first pair
                            /// whose value matches and a repeated string would always map to the
                            /// earlier key.
                            /// </summary>
                            private static Dictionary<VideoFormatHd, string> _table = new Dictionary<VideoFormatHd, string>()
                            {
                                { VideoFormatHd._1920x1080_59_dot_94p, "1920x1080 59.94p" }, // default
                                { VideoFormatHd._1920x1080_50p, "1920x1080 50p" },
                                { VideoFormatHd._1920x1080_29_dot_97p, "1920x1080 29.97p" },
                                { VideoFormatHd._1920x1080_25p, "1920x1080 25p" },
                                { VideoFormatHd._1920x1080_23_dot_98p, "1920x1080 23.98p" },
                                { VideoFormatHd._1920x1080_59_dot_94i, "1920x1080 59.94i" },
                                { VideoFormatHd._1920x1080_50i, "1920x1080 50i" }


                            };
                        }
                    }
                }
            }
        }
    }
}
