/*
 * Binds Avi export settings in a configuration store to typed enum values. Each setting is
 * addressed by a slash-separated path key. Each leaf setting class passes its Key to
 * Cytaria.Config.Config.Util on every access and keeps no value of its own. Stored text becomes an
 * enum member through a reverse lookup in a private _table that pairs each member with its text,
 * and TypeValue throws when that lookup fails. Group classes expose the Group node for their key,
 * plus a GroupAccessor whose properties build Accessor objects for the child settings, so a caller
 * can walk from a profile to its Video or Audio group and on to a single setting. Every member is
 * static and reads Key when called, so no setup call has to come first.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Serialization;
using System.Xml.Schema;
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;
using Third.Common;


namespace Third
{
    namespace Config
    {
        public partial class Transfer
        {
            public partial class Export
            {
                public partial class Avi
                {
                    public partial class MOV_Apple_ProRes_422_LT_
                    {
                        public partial class Video
                        {
                            public partial class Format
                            {
                                /// <summary>
                                /// Slash-separated path of the LT video format setting. The
                                /// parenthesised segment keeps the spaces and brackets that the
                                /// class name turns into underscores, so the key text cannot be
                                /// derived from the type name and must be edited by hand.
                                /// </summary>
                                public static string Key = "Transfer/Export/Avi/MOV(Apple ProRes 422 LT)/Video/Format";
                                /// <summary>
                                /// Every class in this file that declares a SettingLevel sets it to
                                /// this same 100.
                                /// </summary>
                                public static int SettingLevel = 100;
                                /// <summary>
                                /// Pairs each of the 34 formats with its stored text: resolution, a
                                /// space, then frame rate with a p or i suffix. For example,
                                /// _1920x1080_5994i is paired with "1920x1080 59.94i". Entries run
                                /// from 4096x2160 down to 720x486. 3840x2160 has no 24p entry while
                                /// 4096x2160 has one. Keys and texts are both unique, so a reverse
                                /// lookup from text finds at most one member.
                                /// </summary>
                                private static Dictionary<VideoFormatMovProRes, string> _table
                                = new Dictionary<VideoFormatMovProRes, string>
                            {
                                { VideoFormatMovProRes._4096x2160_60p       , "4096x2160 60p"    },
                                { VideoFormatMovProRes._4096x2160_5994p     , "4096x2160 59.94p" },
                                { VideoFormatMovProRes._4096x2160_50p       , "4096x2160 50p"    },
                                { VideoFormatMovProRes._4096x2160_30p       , "4096x2160 30p"    },
                                { VideoFormatMovProRes._4096x2160_2997p     , "4096x2160 29.97p" },
                                { VideoFormatMovProRes._4096x2160_25p       , "4096x2160 25p"    },
                                { VideoFormatMovProRes._4096x2160_24p       , "4096x2160 24p"    },
                                { VideoFormatMovProRes._4096x2160_2398p     , "4096x2160 23.98p" },
                                { VideoFormatMovProRes._3840x2160_60p       , "3840x2160 60p"    },
                                { VideoFormatMovProRes._3840x2160_5994p     , "3840x2160 59.94p" },
                                { VideoFormatMovProRes._3840x2160_50p       , "3840x2160 50p"    },
                                { VideoFormatMovProRes._3840x2160_30p       , "3840x2160 30p"    },
                                { VideoFormatMovProRes._3840x2160_2997p     , "3840x2160 29.97p" },
                                { VideoFormatMovProRes._3840x2160_25p       , "3840x2160 25p"    },
                                { VideoFormatMovProRes._3840x2160_2398p     , "3840x2160 23.98p" },
                                { VideoFormatMovProRes._1920x1080_60p       , "1920x1080 60p"    },
                                { VideoFormatMovProRes._1920x1080_5994p     , "1920x1080 59.94p" },
                                { VideoFormatMovProRes._1920x1080_50p       , "1920x1080 50p"    },
                                { VideoFormatMovProRes._1920x1080_30p       , "1920x1080 30p"    },
                                { VideoFormatMovProRes._1920x1080_2997p     , "1920x1080 29.97p" },
                                { VideoFormatMovProRes._1920x1080_5994i     , "1920x1080 59.94i" },
                                { VideoFormatMovProRes._1920x1080_25p       , "1920x1080 25p"    },
                                { VideoFormatMovProRes._1920x1080_50i       , "1920x1080 50i"    },
                                { VideoFormatMovProRes._1920x1080_2398p     , "1920x1080 23.98p" },
                                { VideoFormatMovProRes._1440x1080_2997p     , "1440x1080 29.97p" },
                                { VideoFormatMovProRes._1440x1080_5994i     , "1440x1080 59.94i" },
                                { VideoFormatMovProRes._1440x1080_25p       , "1440x1080 25p"    },
                                { VideoFormatMovProRes._1440x1080_50i       , "1440x1080 50i"    },
                                { VideoFormatMovProRes._1440x1080_2398p     , "1440x1080 23.98p" },
                                { VideoFormatMovProRes._1280x720_60p        , "1280x720 60p"     },
                                { VideoFormatMovProRes._1280x720_5994p      , "1280x720 59.94p"  },
                                { VideoFormatMovProRes._1280x720_50p        , "1280x720 50p"     },
                                { VideoFormatMovProRes._720x576_50i         , "720x576 50i"      },
                                { VideoFormatMovProRes._720x486_5994i       , "720x486 59.94i"   },
                                };
                            }

                            /// <summary>
                            /// Typed binding for the LT video scaling setting. Inside this class
                            /// the bare name ScalingMethod means the class itself, so the enum it
                            /// parses to has to be written as Third.Config.ScalingMethod
                            /// throughout.
                            /// </summary>
                            public class ScalingMethod
                            {
                                /// <summary>
                                /// Raw stored text for this class's Key, fetched again on every
                                /// read. It may be text that TryParse rejects; TypeValue is the
                                /// checked form of this read.
                                /// </summary>
                                public static string Value
                                {
                                    get { return Cytaria.Config.Config.Util.GetValue(Key); }
                                }
                                /// <summary>
                                /// Hidden from debugger variable windows, so expanding the class
                                /// while debugging does not run the GetItem lookup.
                                /// </summary>
                                [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                                public static Cytaria.Config.Item Item
                                {
                                    // Asks Util for the item again on each read. Both setters and
                                    // Candidates go through this getter, so each of them costs one
                                    // lookup by Key.
                                    get { return Cytaria.Config.Config.Util.GetItem(Key); }
                                }
                                public static IEnumerable<string> Candidates
                                {
                                    // The choices come from the config item itself, not from
                                    // _table. Nothing here keeps the two lists in step, so a
                                    // listed candidate is only known to parse if it also appears
                                    // in _table.
                                    get { return Item.Candidates; }
                                }
                                /// <summary>
                                /// Reverse lookup from stored text to enum member. The out value is
                                /// set to Bars before any check, so a failed parse still leaves
                                /// Bars in it; callers must test the return value, not the out
                                /// value. Matching uses string ==, which is ordinal and
                                /// case-sensitive: "Crop" gives Crop and true, while "crop" gives
                                /// false and leaves Bars.
                                /// </summary>
                                public static bool TryParse(string value, out Third.Config.ScalingMethod key)
                                {
                                    key = Third.Config.ScalingMethod.Bars;
                                    // Null or unknown text leaves here. ContainsValue accepts null
                                    // and simply finds no match. This guard also keeps the next
                                    // line from running on a miss, where FirstOrDefault would
                                    // return a default pair whose Key is the enum's zero value.
                                    if (!_table.ContainsValue(value))
                                        return false;
                                    // A second linear pass, here over three entries, picks the
                                    // pair whose text matched. The texts are unique, so the first
                                    // match is the only one.
                                    key = _table.FirstOrDefault(s => s.Value == value).Key;
                                    return true;
                                }
                                /// <summary>
                                /// Checked typed read. It parses Value and throws
                                /// InvalidOperationException naming the text when that text is not
                                /// in _table; for example, a stored "Fit" gives "No typed value for
                                /// Fit". A null Value gives the message with nothing after "for ".
                                /// </summary>
                                public static Third.Config.ScalingMethod TypeValue
                                {
                                    get
                                    {
                                        Third.Config.ScalingMethod key;
                                        if (!TryParse(Value, out key))
                                            throw new InvalidOperationException("No typed value for " + Value);
                                        return key;
                                    }
                                }
                                /// <summary>
                                /// Writes the enum through ToAlias rather than through _table.
                                /// TypeValue reads it back only while ToAlias yields the same text
                                /// as the matching table entry.
                                /// </summary>
                                public static void SetValue(Third.Config.ScalingMethod value)
                                {
                                    Item.Value = value.ToAlias();
                                }
                                /// <summary>
                                /// Stores the text as given, with no check against _table or
                                /// Candidates; null stays null through the ?. call. A string
                                /// written here that is not in _table makes TypeValue throw on the
                                /// next read.
                                /// </summary>
                                public static void SetValue(string value)
                                {
                                    Item.Value = value?.ToString();
                                }
                                /// <summary>
                                /// Builds a fresh Accessor on every call, typed by this class and
                                /// the enum it parses to.
                                /// </summary>
                                public static Accessor<Transfer.Export.Avi.MOV_Apple_ProRes_422_LT_.Video.ScalingMethod, Third.Config.ScalingMethod> GetAccessor()
                                {
                                    return new Accessor<Transfer.Export.Avi.MOV_Apple_ProRes_422_LT_.Video.ScalingMethod, Third.Config.ScalingMethod>();
                                }
                                /// <summary>
                                /// Path of the LT video scaling setting. Value reads by it, and so
                                /// does Item, which in turn serves both setters and Candidates.
                                /// </summary>
                                public static string Key = "Transfer/Export/Avi/MOV(Apple ProRes 422 LT)/Video/ScalingMethod";

                                public static int SettingLevel = 100;
                                /// <summary>
                                /// Three entries, each member stored under its own name. Bars is
                                /// both the first entry and the fallback TryParse leaves in the out
                                /// value on failure.
                                /// </summary>
                                private static Dictionary<Third.Config.ScalingMethod, string> _table
                                = new Dictionary<Third.Config.ScalingMethod, string>
                            {
                                { Third.Config.ScalingMethod.Bars , "Bars"    },
                                { Third.Config.ScalingMethod.Crop     , "Crop" },
                                { Third.Config.ScalingMethod.Stretch       , "Stretch"    },
                                };
                            }
                        }
                        /// <summary>
                        /// LT audio group. It holds the group node for its own Key, a GroupAccessor
                        /// for its one child setting, and the Format class that binds the audio
                        /// format.
                        /// </summary>
                        public class Audio
                        {
                            /// <summary>
                            /// Fetches the group node on each read. Here Key is the Audio path,
                            /// because the Format class's Key is a separate field inside that
                            /// nested class.
                            /// </summary>
                            public static Cytaria.Config.Group Group
                            {
                                get { return Cytaria.Config.Config.Util.GetGroup(Key); }
                            }
                            /// <summary>
                            /// Returns a new GroupAccessor on each call; it is the entry point for
                            /// walking from this group to its Format setting.
                            /// </summary>
                            public static GroupAccessor GetAccessor()
                            {
                                return new GroupAccessor();
                            }
                            /// <summary>
                            /// Parent path of Format's Key. The child path repeats this whole text
                            /// plus /Format instead of building on this field, so renaming the
                            /// group means editing both strings.
                            /// </summary>
                            public static string Key = "Transfer/Export/Avi/MOV(Apple ProRes 422 LT)/Audio";
                            /// <summary>
                            /// Exposes the group's single child. Format creates a new Accessor on
                            /// every get, so two reads give two distinct objects.
                            /// </summary>
                            public class GroupAccessor : GroupAccessor<Transfer.Export.Avi.MOV_Apple_ProRes_422_LT_.Audio>
                            {
                                public Accessor<Transfer.Export.Avi.MOV_Apple_ProRes_422_LT_.Audio.Format, DefaultAudioFormat> Format { get { return new Accessor<Transfer.Export.Avi.MOV_Apple_ProRes_422_LT_.Audio.Format, DefaultAudioFormat>(); } }
                            }
                            /// <summary>
                            /// Typed binding for the LT audio format. It uses the same read, parse
                            /// and write pattern as the scaling class, but over DefaultAudioFormat.
                            /// </summary>
                            public class Format
                            {
                                /// <summary>
                                /// Raw stored text for the audio format path, with no parsing.
                                /// </summary>
                                public static string Value
                                {
                                    get { return Cytaria.Config.Config.Util.GetValue(Key); }
                                }
                                [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                                public static Cytaria.Config.Item Item
                                {
                                    get { return Cytaria.Config.Config.Util.GetItem(Key); }
                                }
                                public static IEnumerable<string> Candidates
                                {
                                    get { return Item.Candidates; }
                                }
                                /// <summary>
                                /// The out value starts as _24bit8ch, so a miss returns false while
                                /// the out value still reads as the first format. "24bit16ch"
                                /// parses to _24bit16ch; "24bit 16ch" with a space does not.
                                /// </summary>
                                public static bool TryParse(string value, out DefaultAudioFormat key)
                                {
                                    key = DefaultAudioFormat._24bit8ch;
                                    if (!_table.ContainsValue(value))
                                        return false;
                                    key = _table.FirstOrDefault(s => s.Value == value).Key;
                                    return true;
                                }
                                /// <summary>
                                /// Throws InvalidOperationException when the stored text is neither
                                /// of the two table strings, including when it is null.
                                /// </summary>
                                public static DefaultAudioFormat TypeValue
                                {
                                    get
                                    {
                                        DefaultAudioFormat key;
                                        if (!TryParse(Value, out key))
                                            throw new InvalidOperationException("No typed value for " + Value);
                                        return key;
                                    }
                                }
                                /// <summary>
                                /// Goes through ToAlias, not _table. Values written here parse back
                                /// only while ToAlias output equals "24bit8ch" or "24bit16ch".
                                /// </summary>
                                public static void SetValue(DefaultAudioFormat value)
                                {
                                    Item.Value = value.ToAlias();
                                }
                                /// <summary>
                                /// Raw write with no validation; an unknown string surfaces later
                                /// as a TypeValue exception.
                                /// </summary>
                                public static void SetValue(string value)
                                {
                                    Item.Value = value?.ToString();
                                }
                                /// <summary>
                                /// Same Accessor type that the Audio GroupAccessor's Format
                                /// property returns, so both routes reach this setting.
                                /// </summary>
                                public static Accessor<Transfer.Export.Avi.MOV_Apple_ProRes_422_LT_.Audio.Format, DefaultAudioFormat> GetAccessor()
                                {
                                    return new Accessor<Transfer.Export.Avi.MOV_Apple_ProRes_422_LT_.Audio.Format, DefaultAudioFormat>();
                                }
                                public static string Key = "Transfer/Export/Avi/MOV(Apple ProRes 422 LT)/Audio/Format";

                                public static int SettingLevel = 100;
                                /// <summary>
                                /// Only two formats. Each is stored as its member name without the
                                /// enum member's leading underscore.
                                /// </summary>
                                private static Dictionary<DefaultAudioFormat, string> _table
                                = new Dictionary<DefaultAudioFormat, string>
                            {
                                { DefaultAudioFormat._24bit8ch , "24bit8ch"    },
                                { DefaultAudioFormat._24bit16ch     , "24bit16ch" },
                                };
                            }
                        }
                    }
                    /// <summary>
                    /// Proxy export profile. Its accessor walks to Video and Audio groups that have
                    /// the same setting classes and tables as the LT profile, under the Proxy key
                    /// paths.
                    /// </summary>
                    public class MOV_Apple_ProRes_422_Proxy_
                    {
                        /// <summary>
                        /// Group node for the Proxy root path, looked up on each read.
                        /// </summary>
                        public static Cytaria.Config.Group Group
                        {
                            get { return Cytaria.Config.Config.Util.GetGroup(Key); }
                        }
                        /// <summary>
                        /// Entry point for chained access: GetAccessor().Video.Format yields the
                        /// Accessor for the Proxy video format.
                        /// </summary>
                        public static GroupAccessor GetAccessor()
                        {
                            return new GroupAccessor();
                        }
                        /// <summary>
                        /// Root path of the Proxy profile. The nested Video and Audio keys spell
                        /// this prefix out in full, so they do not follow a change made here.
                        /// </summary>
                        public static string Key = "Transfer/Export/Avi/MOV(Apple ProRes 422 Proxy)";
                        /// <summary>
                        /// Both child accessors are created afresh on every property read; none are
                        /// cached.
                        /// </summary>
                        public class GroupAccessor : GroupAccessor<Transfer.Export.Avi.MOV_Apple_ProRes_422_Proxy_>
                        {
                            public MOV_Apple_ProRes_422_Proxy_.Video.GroupAccessor Video { get { return new MOV_Apple_ProRes_422_Proxy_.Video.GroupAccessor(); } }
                            public MOV_Apple_ProRes_422_Proxy_.Audio.GroupAccessor Audio { get { return new MOV_Apple_ProRes_422_Proxy_.Audio.GroupAccessor(); } }
                        }
                        /// <summary>
                        /// Proxy video group. It holds the group node and accessor for its path,
                        /// and the Format and ScalingMethod bindings beneath it.
                        /// </summary>
                        public class Video
                        {
                            public static Cytaria.Config.Group Group
                            {
                                // Reads the Proxy video group node by this class's Key.
                                get { return Cytaria.Config.Config.Util.GetGroup(Key); }
                            }
                            public static GroupAccessor GetAccessor()
                            {
                                return new GroupAccessor();
                            }
                            public static string Key = "Transfer/Export/Avi/MOV(Apple ProRes 422 Proxy)/Video";
                            /// <summary>
                            /// Lists both video settings. ScalingMethod here is a property name,
                            /// and its type names the nested class and the enum separately.
                            /// </summary>
                            public class GroupAccessor : GroupAccessor<MOV_Apple_ProRes_422_Proxy_.Video>
                            {
                                /// <summary>
                                /// Accessor pairing the Proxy video Format class with
                                /// VideoFormatMovProRes.
                                /// </summary>
                                public Accessor<MOV_Apple_ProRes_422_Proxy_.Video.Format, VideoFormatMovProRes> Format { get { return new Accessor<MOV_Apple_ProRes_422_Proxy_.Video.Format, VideoFormatMovProRes>(); } }
                                public Accessor<MOV_Apple_ProRes_422_Proxy_.Video.ScalingMethod, Third.Config.ScalingMethod> ScalingMethod { get { return new Accessor<MOV_Apple_ProRes_422_Proxy_.Video.ScalingMethod, Third.Config.ScalingMethod>(); } }
                            }
                            /// <summary>
                            /// Proxy copy of the video format binding. Its _table holds the same 34
                            /// entries as the LT table but is a separate dictionary, so a new
                            /// format has to be added to both.
                            /// </summary>
                            public class Format
                            {
                                public static string Value
                                {
                                    // Raw stored text for the Proxy video format path.
                                    get { return Cytaria.Config.Config.Util.GetValue(Key); }
                                }
                                [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                                public static Cytaria.Config.Item Item
                                {
                                    get { return Cytaria.Config.Config.Util.GetItem(Key); }
                                }
                                public static IEnumerable<string> Candidates
                                {
                                    get { return Item.Candidates; }
                                }
                                /// <summary>
                                /// Falls back to _4096x2160_60p, the first table entry, on a miss.
                                /// "720x486 59.94i" parses to _720x486_5994i, but "720x486 59.94p"
                                /// fails because only the interlaced form exists for that size.
                                /// </summary>
                                public static bool TryParse(string value, out VideoFormatMovProRes key)
                                {
                                    key = VideoFormatMovProRes._4096x2160_60p;
                                    // ContainsValue scans the values before the lookup below scans
                                    // again, so a hit near the end of the 34 entries costs two
                                    // near-full passes.
                                    if (!_table.ContainsValue(value))
                                        return false;
                                    key = _table.FirstOrDefault(s => s.Value == value).Key;
                                    return true;
                                }
                                /// <summary>
                                /// Throws when the stored format text has no table entry. Code that
                                /// must tolerate unknown stored text should call TryParse on Value
                                /// instead.
                                /// </summary>
                                public static VideoFormatMovProRes TypeValue
                                {
                                    get
                                    {
                                        VideoFormatMovProRes key;
                                        if (!TryParse(Value, out key))
                                            throw new InvalidOperationException("No typed value for " + Value);
                                        return key;
                                    }
                                }
                                /// <summary>
                                /// The stored text comes from ToAlias, so it parses back only when
                                /// that text equals the table string for the member, such as
                                /// "1280x720 50p" for _1280x720_50p.
                                /// </summary>
                                public static void SetValue(VideoFormatMovProRes value)
                                {
                                    Item.Value = value.ToAlias();
                                }
                                /// <summary>
                                /// Stores any string, including one outside Candidates or _table.
                                /// </summary>
                                public static void SetValue(string value)
                                {
                                    Item.Value = value?.ToString();
                                }
                                /// <summary>
                                /// Same Accessor type that Video.GroupAccessor.Format returns.
                                /// </summary>
                                public static Accessor<MOV_Apple_ProRes_422_Proxy_.Video.Format, VideoFormatMovProRes> GetAccessor()
                                {
                                    return new Accessor<MOV_Apple_ProRes_422_Proxy_.Video.Format, VideoFormatMovProRes>();
                                }
                                /// <summary>
                                /// Full path of the Proxy video format. It repeats the Video
                                /// group's path text rather than reading that field.
                                /// </summary>
                                public static string Key = "Transfer/Export/Avi/MOV(Apple ProRes 422 Proxy)/Video/Format";

                                public static int SettingLevel = 100;
                                /// <summary>
                                /// Same 34 pairs as the LT format table, in the same order.
                                /// </summary>
                                private static Dictionary<VideoFormatMovProRes, string> _table
                                = new Dictionary<VideoFormatMovProRes, string>
                            {
                                { VideoFormatMovProRes._4096x2160_60p       , "4096x2160 60p"    },
                                { VideoFormatMovProRes._4096x2160_5994p     , "4096x2160 59.94p" },
                                { VideoFormatMovProRes._4096x2160_50p       , "4096x2160 50p"    },
                                { VideoFormatMovProRes._4096x2160_30p       , "4096x2160 30p"    },
                                { VideoFormatMovProRes._4096x2160_2997p     , "4096x2160 29.97p" },
                                { VideoFormatMovProRes._4096x2160_25p       , "4096x2160 25p"    },
                                { VideoFormatMovProRes._4096x2160_24p       , "4096x2160 24p"    },
                                { VideoFormatMovProRes._4096x2160_2398p     , "4096x2160 23.98p" },
                                { VideoFormatMovProRes._3840x2160_60p       , "3840x2160 60p"    },
                                { VideoFormatMovProRes._3840x2160_5994p     , "3840x2160 59.94p" },
                                { VideoFormatMovProRes._3840x2160_50p       , "3840x2160 50p"    },
                                { VideoFormatMovProRes._3840x2160_30p       , "3840x2160 30p"    },
                                { VideoFormatMovProRes._3840x2160_2997p     , "3840x2160 29.97p" },
                                { VideoFormatMovProRes._3840x2160_25p       , "3840x2160 25p"    },
                                { VideoFormatMovProRes._3840x2160_2398p     , "3840x2160 23.98p" },
                                { VideoFormatMovProRes._1920x1080_60p       , "1920x1080 60p"    },
                                { VideoFormatMovProRes._1920x1080_5994p     , "1920x1080 59.94p" },
                                { VideoFormatMovProRes._1920x1080_50p       , "1920x1080 50p"    },
                                { VideoFormatMovProRes._1920x1080_30p       , "1920x1080 30p"    },
                                { VideoFormatMovProRes._1920x1080_2997p     , "1920x1080 29.97p" },
                                { VideoFormatMovProRes._1920x1080_5994i     , "1920x1080 59.94i" },
                                { VideoFormatMovProRes._1920x1080_25p       , "1920x1080 25p"    },
                                { VideoFormatMovProRes._1920x1080_50i       , "1920x1080 50i"    },
                                { VideoFormatMovProRes._1920x1080_2398p     , "1920x1080 23.98p" },
                                { VideoFormatMovProRes._1440x1080_2997p     , "1440x1080 29.97p" },
                                { VideoFormatMovProRes._1440x1080_5994i     , "1440x1080 59.94i" },
                                { VideoFormatMovProRes._1440x1080_25p       , "1440x1080 25p"    },
                                { VideoFormatMovProRes._1440x1080_50i       , "1440x1080 50i"    },
                                { VideoFormatMovProRes._1440x1080_2398p     , "1440x1080 23.98p" },
                                { VideoFormatMovProRes._1280x720_60p        , "1280x720 60p"     },
                                { VideoFormatMovProRes._1280x720_5994p      , "1280x720 59.94p"  },
                                { VideoFormatMovProRes._1280x720_50p        , "1280x720 50p"     },
                                { VideoFormatMovProRes._720x576_50i         , "720x576 50i"      },
                                { VideoFormatMovProRes._720x486_5994i       , "720x486 59.94i"   },
                                };
                            }
                            /// <summary>
                            /// Proxy copy of the scaling binding. As in the LT copy, the enum must
                            /// be fully qualified because the bare name means this class.
                            /// </summary>
                            public class ScalingMethod
                            {
                                /// <summary>
                                /// Raw stored scaling text under the Proxy path.
                                /// </summary>
                                public static string Value
                                {
                                    get { return Cytaria.Config.Config.Util.GetValue(Key); }
                                }
                                [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                                public static Cytaria.Config.Item Item
                                {
                                    get { return Cytaria.Config.Config.Util.GetItem(Key); }
                                }
                                public static IEnumerable<string> Candidates
                                {
                                    get { return Item.Candidates; }
                                }
                                /// <summary>
                                /// Accepts only "Bars", "Crop" and "Stretch", matched exactly;
                                /// anything else returns false with Bars in the out value.
                                /// </summary>
                                public static bool TryParse(string value, out Third.Config.ScalingMethod key)
                                {
                                    key = Third.Config.ScalingMethod.Bars;
                                    if (!_table.ContainsValue(value))
                                        return false;
                                    key = _table.FirstOrDefault(s => s.Value == value).Key;
                                    return true;
                                }
                                /// <summary>
                                /// Throws InvalidOperationException for any stored text outside
                                /// those three.
                                /// </summary>
                                public static Third.Config.ScalingMethod TypeValue
                                {
                                    get
                                    {
                                        Third.Config.ScalingMethod key;
                                        if (!TryParse(Value, out key))
                                            throw new InvalidOperationException("No typed value for " + Value);
                                        return key;
                                    }
                                }
                                /// <summary>
                                /// Written text comes from ToAlias and parses back only if it is
                                /// one of the three table strings.
                                /// </summary>
                                public static void SetValue(Third.Config.ScalingMethod value)
                                {
                                    Item.Value = value.ToAlias();
                                }
                                /// <summary>
                                /// Raw write with no check; a bad string shows up later as a
                                /// TypeValue exception.
                                /// </summary>
                                public static void SetValue(string value)
                                {
                                    Item.Value = value?.ToString();
                                }
                                /// <summary>
                                /// Matches the type of the Video GroupAccessor's ScalingMethod
                                /// property.
                                /// </summary>
                                public static Accessor<MOV_Apple_ProRes_422_Proxy_.Video.ScalingMethod, Third.Config.ScalingMethod> GetAccessor()
                                {
                                    return new Accessor<MOV_Apple_ProRes_422_Proxy_.Video.ScalingMethod, Third.Config.ScalingMethod>();
                                }
                                /// <summary>
                                /// Path of the Proxy video scaling setting, used by every lookup in
                                /// this class.
                                /// </summary>
                                public static string Key = "Transfer/Export/Avi/MOV(Apple ProRes 422 Proxy)/Video/ScalingMethod";

                                public static int SettingLevel = 100;
                                /// <summary>
                                /// Three entries, each member stored under its own name.
                                /// </summary>
                                private static Dictionary<Third.Config.ScalingMethod, string> _table
                                = new Dictionary<Third.Config.ScalingMethod, string>
                            {
                                { Third.Config.ScalingMethod.Bars , "Bars"    },
                                { Third.Config.ScalingMethod.Crop     , "Crop" },
                                { Third.Config.ScalingMethod.Stretch       , "Stretch"    },
                                };
                            }
                        }
                        /// <summary>
                        /// Proxy audio group, mirroring the LT audio group under the Proxy path.
                        /// </summary>
                        public class Audio
                        {
                            public static Cytaria.Config.Group Group
                            {
                                // Group node for the Proxy audio path.
                                get { return Cytaria.Config.Config.Util.GetGroup(Key); }
                            }
                            public static GroupAccessor GetAccessor()
                            {
                                return new GroupAccessor();
                            }
                            public static string Key = "Transfer/Export/Avi/MOV(Apple ProRes 422 Proxy)/Audio";
                            /// <summary>
                            /// Single child accessor, rebuilt on each read of Format.
                            /// </summary>
                            public class GroupAccessor : GroupAccessor<MOV_Apple_ProRes_422_Proxy_.Audio>
                            {
                                public Accessor<MOV_Apple_ProRes_422_Proxy_.Audio.Format, DefaultAudioFormat> Format { get { return new Accessor<MOV_Apple_ProRes_422_Proxy_.Audio.Format, DefaultAudioFormat>(); } }
                            }
                            /// <summary>
                            /// Proxy audio format binding over the same two DefaultAudioFormat
                            /// members as the LT copy.
                            /// </summary>
                            public class Format
                            {
                                public static string Value
                                {
                                    get { return Cytaria.Config.Config.Util.GetValue(Key); }
                                }
                                [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                                public static Cytaria.Config.Item Item
                                {
                                    get { return Cytaria.Config.Config.Util.GetItem(Key); }
                                }
                                public static IEnumerable<string> Candidates
                                {
                                    get { return Item.Candidates; }
                                }
                                /// <summary>
                                /// A miss returns false and leaves _24bit8ch in the out value, so
                                /// callers must test the return value.
                                /// </summary>
                                public static bool TryParse(string value, out DefaultAudioFormat key)
                                {
                                    key = DefaultAudioFormat._24bit8ch;
                                    if (!_table.ContainsValue(value))
                                        return false;
                                    key = _table.FirstOrDefault(s => s.Value == value).Key;
                                    return true;
                                }
                                /// <summary>
                                /// Throws for stored text other than "24bit8ch" or "24bit16ch".
                                /// </summary>
                                public static DefaultAudioFormat TypeValue
                                {
                                    get
                                    {
                                        DefaultAudioFormat key;
                                        if (!TryParse(Value, out key))
                                            throw new InvalidOperationException("No typed value for " + Value);
                                        return key;
                                    }
                                }
                                /// <summary>
                                /// Stored through ToAlias; round-trips only if that text matches
                                /// the table.
                                /// </summary>
                                public static void SetValue(DefaultAudioFormat value)
                                {
                                    Item.Value = value.ToAlias();
                                }
                                public static void SetValue(string value)
                                {
                                    Item.Value = value?.ToString();
                                }
                                /// <summary>
                                /// Accessor typed by this class and DefaultAudioFormat.
                                /// </summary>
                                public static Accessor<MOV_Apple_ProRes_422_Proxy_.Audio.Format, DefaultAudioFormat> GetAccessor()
                                {
                                    return new Accessor<MOV_Apple_ProRes_422_Proxy_.Audio.Format, DefaultAudioFormat>();
                                }
                                /// <summary>
                                /// Full path of the Proxy audio format, written out rather than
                                /// built from the group's Key.
                                /// </summary>
                                public static string Key = "Transfer/Export/Avi/MOV(Apple ProRes 422 Proxy)/Audio/Format";

                                public static int SettingLevel = 100;
                                /// <summary>
                                /// Separate two-entry dictionary; it must change together with the
                                /// LT audio table if a format is added.
                                /// </summary>
                                private static Dictionary<DefaultAudioFormat, string> _table
                                = new Dictionary<DefaultAudioFormat, string>
                            {
                                { DefaultAudioFormat._24bit8ch , "24bit8ch"    },
                                { DefaultAudioFormat._24bit16ch     , "24bit16ch" },
                                };
                            }
                        }
                    }
                    /// <summary>
                    /// On/Off setting bound to ToggleState. It sits one level below the Avi path,
                    /// beside the MOV profile paths rather than inside them.
                    /// </summary>
                    public class Transcode
                    {
                        public static string Value
                        {
                            // Raw stored text for the Transcode path.
                            get { return Cytaria.Config.Config.Util.GetValue(Key); }
                        }
                        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                        public static Cytaria.Config.Item Item
                        {
                            get { return Cytaria.Config.Config.Util.GetItem(Key); }
                        }
                        public static IEnumerable<string> Candidates
                        {
                            get { return Item.Candidates; }
                        }
                        /// <summary>
                        /// The out value is preset to On, so parsing "off" in lower case returns
                        /// false with On in the out value. Only "On" and "Off" succeed.
                        /// </summary>
                        public static bool TryParse(string value, out ToggleState key)
                        {
                            key = ToggleState.On;
                            if (!_table.ContainsValue(value))
                                return false;
                            key = _table.FirstOrDefault(s => s.Value == value).Key;
                            return true;
                        }
                        /// <summary>
                        /// Throws unless the stored text is exactly "On" or "Off".
                        /// </summary>
                        public static ToggleState TypeValue
                        {
                            get
                            {
                                ToggleState key;
                                if (!TryParse(Value, out key))
                                    throw new InvalidOperationException("No typed value for " + Value);
                                return key;
                            }
                        }
                        /// <summary>
                        /// Writes ToAlias text; it reads back through TypeValue only if it is "On"
                        /// or "Off".
                        /// </summary>
                        public static void SetValue(ToggleState value)
                        {
                            Item.Value = value.ToAlias();
                        }
                        /// <summary>
                        /// Raw write with no check against the two accepted strings.
                        /// </summary>
                        public static void SetValue(string value)
                        {
                            Item.Value = value?.ToString();
                        }
                        /// <summary>
                        /// Accessor typed by this class and ToggleState.
                        /// </summary>
                        public static Accessor<Transfer.Export.Avi.Transcode, ToggleState> GetAccessor()
                        {
                            return new Accessor<Transfer.Export.Avi.Transcode, ToggleState>();
                        }
                        public static string Key = "Transfer/Export/Avi/Transcode";

                        public static int SettingLevel = 100;
                        /// <summary>
                        /// Two-entry table whose member names and stored text coincide.
                        /// </summary>
                        private static Dictionary<ToggleState, string> _table
                       = new Dictionary<ToggleState, string>
                        {
                    { ToggleState.On , "On"    },
                    { ToggleState.Off       , "Off" },
                        };
                    }

                    public partial class TranscodeType
                    {
                        /// <summary>
                        /// Reads stored text for this class's Key through Util on each access.
                        /// </summary>
                        public static string Value
                        {
                            get { return Cytaria.Config.Config.Util.GetValue(Key); }
                        }
                        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                        public static Cytaria.Config.Item Item
                        {
                            get { return Cytaria.Config.Config.Util.GetItem(Key); }
                        }
                        public static IEnumerable<string> Candidates
                        {
                            get { return Item.Candidates; }
                        }
                        /// <summary>
                        /// Starts the out value at MxfXdcamHd422, then resolves the text through
                        /// this class's _table with the same ContainsValue and FirstOrDefault pair
                        /// used above.
                        /// </summary>
                        public static bool TryParse(string value, out ConvertVideoFormat key)
                        {
                            key = ConvertVideoFormat.MxfXdcamHd422;
                            if (!_table.ContainsValue(value))
                                return false;
                            key = _table.FirstOrDefault(s => s.Value == value).Key;
                            return true;
                        }
                        /// <summary>
                        /// Throws InvalidOperationException when the stored text has no _table
                        /// entry.
                        /// </summary>
                        public static ConvertVideoFormat TypeValue
                        {
                            get
                            {
                                ConvertVideoFormat key;
                                if (!TryParse(Value, out key))
                                    throw new InvalidOperationException("No typed value for " + Value);
                                return key;
                            }
                        }
                        /// <summary>
                        /// Writes ToAlias text, which TypeValue can parse back only if it matches a
                        /// _table string.
                        /// </summary>
                        public static void SetValue(ConvertVideoFormat value)
                        {
                            Item.Value = value.ToAlias();
                        }
                        /// <summary>
                        /// Stores the string unchecked; null stays null.
                        /// </summary>
                        public static void SetValue(string value)
                        {
                            Item.Value = value?.ToString();
                        }
                        /// <summary>
                        /// Accessor typed by this class and ConvertVideoFormat, following the same
                        /// pattern as Transcode.
                        /// </summary>
                        public static Accessor<Transfer.Export.Avi.TranscodeType, ConvertVideoFormat> GetAccessor()
                        {
                            return new Accessor<Transfer.Export.Avi.TranscodeType, ConvertVideoFormat>();
                        }
                    }
                }
            }
        }
    }
}
