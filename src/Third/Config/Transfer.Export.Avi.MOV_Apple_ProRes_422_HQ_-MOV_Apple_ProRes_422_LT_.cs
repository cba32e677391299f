/*
 * Exposes typed, string-keyed export settings for three MOV ProRes variants (422 HQ, 422 and 422
 * LT) as nested static classes, each tied to one slash-separated path in
 * Cytaria.Config.Config.Util. Leaf setting classes keep a private table from an enum member to the
 * exact string stored for it. Reads go from the path through Util to the stored string, and
 * TypeValue turns that string back into the enum through the table. Writes go through Item. Group
 * classes hand out GroupAccessor objects whose properties build a fresh Accessor for each child
 * setting on every access, so nothing is cached or shared between calls.
 */
using System;
using System.Linq;
using System.Collections.Generic;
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
                public partial class MOV_Apple_ProRes_422_HQ_
                {
                    public partial class Video
                    {
                        public partial class Format
                        {
                            /// <summary>
                            /// Path of the HQ video format setting; the other members of this
                            /// partial class use it when they call Util.
                            /// </summary>
                            public static string Key = "Transfer/Export/Avi/MOV(Apple ProRes 422 HQ)/Video/Format";
                            /// <summary>
                            /// Every leaf setting in this file uses the same level, 100; nothing
                            /// here compares or reads it.
                            /// </summary>
                            public static int SettingLevel = 100;
                            /// <summary>
                            /// The table pairs each frame format with the exact text stored for it:
                            /// the frame size, then the rate, with p for progressive and i for
                            /// interlaced. For example, _1920x1080_5994i maps to "1920x1080
                            /// 59.94i". There are 34 entries and every string is unique, so a
                            /// reverse lookup from string to member always finds at most one match.
                            /// </summary>
                            private static Dictionary<VideoFormatMovProRes, string> _table = new Dictionary<VideoFormatMovProRes, string>()
                            {
                                { VideoFormatMovProRes._4096x2160_60p, "4096x2160 60p"},
                                { VideoFormatMovProRes._4096x2160_5994p, "4096x2160 59.94p"},
                                { VideoFormatMovProRes._4096x2160_50p, "4096x2160 50p"},
                                { VideoFormatMovProRes._4096x2160_30p, "4096x2160 30p"},
                                { VideoFormatMovProRes._4096x2160_2997p, "4096x2160 29.97p"},
                                { VideoFormatMovProRes._4096x2160_25p, "4096x2160 25p"},
                                { VideoFormatMovProRes._4096x2160_24p, "4096x2160 24p"},
                                { VideoFormatMovProRes._4096x2160_2398p, "4096x2160 23.98p"},
                                { VideoFormatMovProRes._3840x2160_60p, "3840x2160 60p"},
                                { VideoFormatMovProRes._3840x2160_5994p, "3840x2160 59.94p"},
                                { VideoFormatMovProRes._3840x2160_50p, "3840x2160 50p"},
                                { VideoFormatMovProRes._3840x2160_30p, "3840x2160 30p"},
                                { VideoFormatMovProRes._3840x2160_2997p, "3840x2160 29.97p"},
                                { VideoFormatMovProRes._3840x2160_25p, "3840x2160 25p"},
                                { VideoFormatMovProRes._3840x2160_2398p, "3840x2160 23.98p"},
                                { VideoFormatMovProRes._1920x1080_60p, "1920x1080 60p"},
                                { VideoFormatMovProRes._1920x1080_5994p, "1920x1080 59.94p"},
                                { VideoFormatMovProRes._1920x1080_50p, "1920x1080 50p"},
                                { VideoFormatMovProRes._1920x1080_30p, "1920x1080 30p"},
                                { VideoFormatMovProRes._1920x1080_2997p, "1920x1080 29.97p"},
                                { VideoFormatMovProRes._1920x1080_5994i, "1920x1080 59.94i"},
                                { VideoFormatMovProRes._1920x1080_25p, "1920x1080 25p"},
                                { VideoFormatMovProRes._1920x1080_50i, "1920x1080 50i"},
                                { VideoFormatMovProRes._1920x1080_2398p, "1920x1080 23.98p"},
                                { VideoFormatMovProRes._1440x1080_2997p, "1440x1080 29.97p"},
                                { VideoFormatMovProRes._1440x1080_5994i, "1440x1080 59.94i"},
                                { VideoFormatMovProRes._1440x1080_25p, "1440x1080 25p"},
                                { VideoFormatMovProRes._1440x1080_50i, "1440x1080 50i"},
                                { VideoFormatMovProRes._1440x1080_2398p, "1440x1080 23.98p"},
                                { VideoFormatMovProRes._1280x720_60p, "1280x720 60p"},
                                { VideoFormatMovProRes._1280x720_5994p, "1280x720 59.94p"},
                                { VideoFormatMovProRes._1280x720_50p, "1280x720 50p"},
                                { VideoFormatMovProRes._720x576_50i, "720x576 50i"},
                                { VideoFormatMovProRes._720x486_5994i, "720x486 59.94i"},
                            };
                        }
                        /// <summary>
                        /// Holds the HQ video scaling setting. The nested class has the same simple
                        /// name as the Third.Config.ScalingMethod enum, so inside it the enum must
                        /// be written fully qualified, or the name would bind to this class.
                        /// </summary>
                        public class ScalingMethod
                        {
                            /// <summary>
                            /// Path of the HQ scaling setting; every static member below reads or
                            /// writes through it.
                            /// </summary>
                            public static string Key = "Transfer/Export/Avi/MOV(Apple ProRes 422 HQ)/Video/ScalingMethod";
                            public static int SettingLevel = 100;
                            /// <summary>
                            /// Three entries, Bars, Crop and Stretch, each stored as the member's
                            /// own name. TryParse can only succeed for these three strings.
                            /// </summary>
                            private static Dictionary<Third.Config.ScalingMethod, string> _table = new Dictionary<Third.Config.ScalingMethod, string>()
                            {
                                { Third.Config.ScalingMethod.Bars, "Bars"},
                                { Third.Config.ScalingMethod.Crop, "Crop"},
                                { Third.Config.ScalingMethod.Stretch, "Stretch"},
                            };
                            /// <summary>
                            /// Asks Util for the stored string on every access, so a change made
                            /// through Item shows up on the next read without any refresh.
                            /// </summary>
                            public static string Value { get { return Cytaria.Config.Config.Util.GetValue(Key); } }
                            /// <summary>
                            /// Keeps the debugger from listing Item, so expanding the class while
                            /// debugging does not trigger a GetItem call.
                            /// </summary>
                            [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
                            public static Item Item { get { return Cytaria.Config.Config.Util.GetItem(Key); } }
                            /// <summary>
                            /// Forwards to the item's candidate list. That list comes from the
                            /// configuration, not from _table, so the two are not tied together by
                            /// this code.
                            /// </summary>
                            public static IEnumerable<string> Candidates { get { return Item.Candidates; } }
                            /// <summary>
                            /// Turns a stored string back into the enum by searching the table's
                            /// values. For example, "Crop" returns true with Crop, while "crop",
                            /// null or "" return false with Bars, because dictionary value
                            /// comparison is ordinal and case-sensitive.
                            /// </summary>
                            public static bool TryParse(string value, out Third.Config.ScalingMethod key)
                            {
                                // The out parameter must be set on every path, so the failure
                                // result is assigned first. Callers should check the return value,
                                // because Bars also comes back for a real "Bars".
                                key = Third.Config.ScalingMethod.Bars;
                                // The membership test has to come first. On no match,
                                // FirstOrDefault yields a default pair whose Key is the enum's
                                // zero value, and that cannot be told apart from a real entry.
                                if (!_table.ContainsValue(value)) { return false; }
                                // Takes the first pair whose value matches. With unique values the
                                // order does not matter; if a duplicate string were ever added,
                                // whichever pair enumeration reached first would win.
                                key = _table.FirstOrDefault(s => s.Value == value).Key;
                                return true;
                            }
                            /// <summary>
                            /// Strict typed read, for callers that need a valid enum. It fetches
                            /// Value twice when it fails: once to parse and once for the message.
                            /// </summary>
                            public static Third.Config.ScalingMethod TypeValue
                            {
                                get
                                {
                                    Third.Config.ScalingMethod value;
                                    // A stored string missing from _table, including null, raises
                                    // InvalidOperationException instead of quietly falling back to
                                    // Bars as TryParse does.
                                    if (!TryParse(Value, out value)) { throw new InvalidOperationException("No typed value for " + Value); }
                                    return value;
                                }
                            }
                            /// <summary>
                            /// Stores whatever text ToAlias produces for the member. TypeValue can
                            /// read it back only if that text appears in _table.
                            /// </summary>
                            public static void SetValue(Third.Config.ScalingMethod value) { Item.Value = value.ToAlias(); }
                            /// <summary>
                            /// Stores the string as given, and null stays null through
                            /// ?.ToString(). This overload does no check against _table, so a later
                            /// TypeValue read throws for any string outside it.
                            /// </summary>
                            public static void SetValue(string value) { Item.Value = value?.ToString(); }
                            /// <summary>
                            /// Returns a new typed accessor bound to this class and the enum on
                            /// each call. Nothing is cached.
                            /// </summary>
                            public static Accessor<ScalingMethod, Third.Config.ScalingMethod> GetAccessor() { return new Accessor<ScalingMethod, Third.Config.ScalingMethod>(); }
                        }
                    }
                    /// <summary>
                    /// Group for the HQ variant's audio settings. It has one child setting, Format.
                    /// </summary>
                    public class Audio
                    {
                        /// <summary>
                        /// Group path. The child Format path below adds "/Format" to it.
                        /// </summary>
                        public static string Key = "Transfer/Export/Avi/MOV(Apple ProRes 422 HQ)/Audio";
                        /// <summary>
                        /// Looks up the group object from Util on each access; nothing is held in a
                        /// field.
                        /// </summary>
                        public static Group Group { get { return Cytaria.Config.Config.Util.GetGroup(Key); } }
                        /// <summary>
                        /// Entry point for the group: a new GroupAccessor every time.
                        /// </summary>
                        public static GroupAccessor GetAccessor() { return new GroupAccessor(); }
                        /// <summary>
                        /// Gives Audio's children as accessor properties, so callers can reach them
                        /// through an instance instead of the static classes.
                        /// </summary>
                        public class GroupAccessor : GroupAccessor<Audio>
                        {
                            /// <summary>
                            /// Builds a new Accessor on each property read, the same object
                            /// GetAccessor on Format would return.
                            /// </summary>
                            public Accessor<Format, DefaultAudioFormat> Format { get { return new Accessor<Format, DefaultAudioFormat>(); } }
                        }
                        /// <summary>
                        /// HQ audio format setting. It follows the same read, parse and write
                        /// pattern as the scaling setting above, with DefaultAudioFormat as the
                        /// enum.
                        /// </summary>
                        public class Format
                        {
                            public static string Key = "Transfer/Export/Avi/MOV(Apple ProRes 422 HQ)/Audio/Format";
                            public static int SettingLevel = 100;
                            /// <summary>
                            /// Only two stored strings are accepted: "24bit8ch" and "24bit16ch".
                            /// </summary>
                            private static Dictionary<DefaultAudioFormat, string> _table = new Dictionary<DefaultAudioFormat, string>()
                            {
                                { DefaultAudioFormat._24bit8ch, "24bit8ch"},
                                { DefaultAudioFormat._24bit16ch, "24bit16ch"},
                            };
                            /// <summary>
                            /// Returns the current stored string for the audio format path, fetched
                            /// fresh from Util on each read.
                            /// </summary>
                            public static string Value { get { return Cytaria.Config.Config.Util.GetValue(Key); } }
                            [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
                            public static Item Item { get { return Cytaria.Config.Config.Util.GetItem(Key); } }
                            /// <summary>
                            /// Candidate strings come from the configuration item, not from _table.
                            /// </summary>
                            public static IEnumerable<string> Candidates { get { return Item.Candidates; } }
                            /// <summary>
                            /// Reverse lookup from string to enum. For example, "24bit16ch" gives
                            /// true with _24bit16ch, and "24bit 16ch" gives false with _24bit8ch.
                            /// </summary>
                            public static bool TryParse(string value, out DefaultAudioFormat key)
                            {
                                // The failure default is _24bit8ch, which is also a valid parse
                                // result, so only the bool shows whether parsing succeeded.
                                key = DefaultAudioFormat._24bit8ch;
                                // Checks membership before searching, so a miss never returns the
                                // enum's zero value as if it were a match.
                                if (!_table.ContainsValue(value)) { return false; }
                                key = _table.FirstOrDefault(s => s.Value == value).Key;
                                return true;
                            }
                            /// <summary>
                            /// Typed audio format read; it throws rather than return a default.
                            /// </summary>
                            public static DefaultAudioFormat TypeValue
                            {
                                get
                                {
                                    DefaultAudioFormat value;
                                    // Throws when the stored string is null or not one of the two
                                    // table strings.
                                    if (!TryParse(Value, out value)) { throw new InvalidOperationException("No typed value for " + Value); }
                                    return value;
                                }
                            }
                            /// <summary>
                            /// Writes the alias text of the member through Item.
                            /// </summary>
                            public static void SetValue(DefaultAudioFormat value) { Item.Value = value.ToAlias(); }
                            /// <summary>
                            /// Raw string write. Nothing here checks it against the two table
                            /// strings.
                            /// </summary>
                            public static void SetValue(string value) { Item.Value = value?.ToString(); }
                            /// <summary>
                            /// Each call gives a new accessor for this audio setting.
                            /// </summary>
                            public static Accessor<Format, DefaultAudioFormat> GetAccessor() { return new Accessor<Format, DefaultAudioFormat>(); }
                        }
                    }
                }
                /// <summary>
                /// Setting tree for the plain ProRes 422 variant. It repeats the HQ layout, but its
                /// groups and accessors are all declared in this one class.
                /// </summary>
                public class MOV_Apple_ProRes_422_
                {
                    /// <summary>
                    /// Root path for this variant; every nested Key below starts with it. Note that
                    /// it has no "HQ" or "LT" suffix.
                    /// </summary>
                    public static string Key = "Transfer/Export/Avi/MOV(Apple ProRes 422)";
                    /// <summary>
                    /// Group lookup goes through Util on each access.
                    /// </summary>
                    public static Group Group { get { return Cytaria.Config.Config.Util.GetGroup(Key); } }
                    /// <summary>
                    /// Top-level accessor for the variant. Each call gives a new tree of accessors.
                    /// </summary>
                    public static GroupAccessor GetAccessor() { return new GroupAccessor(); }
                    /// <summary>
                    /// Gives the Video and Audio sub-accessors. Each property read builds a new
                    /// one.
                    /// </summary>
                    public class GroupAccessor : GroupAccessor<MOV_Apple_ProRes_422_>
                    {
                        /// <summary>
                        /// A new video GroupAccessor on every read; it holds no state of its own.
                        /// </summary>
                        public Video.GroupAccessor Video { get { return new Video.GroupAccessor(); } }
                        /// <summary>
                        /// Same for audio: a fresh accessor on each access.
                        /// </summary>
                        public Audio.GroupAccessor Audio { get { return new Audio.GroupAccessor(); } }
                    }
                    /// <summary>
                    /// Video group for the plain 422 variant. It holds the Format and ScalingMethod
                    /// settings.
                    /// </summary>
                    public class Video
                    {
                        /// <summary>
                        /// Video group path under the plain 422 root.
                        /// </summary>
                        public static string Key = "Transfer/Export/Avi/MOV(Apple ProRes 422)/Video";
                        public static Group Group { get { return Cytaria.Config.Config.Util.GetGroup(Key); } }
                        public static GroupAccessor GetAccessor() { return new GroupAccessor(); }
                        /// <summary>
                        /// Gives typed accessors for the two video settings.
                        /// </summary>
                        public class GroupAccessor : GroupAccessor<Video>
                        {
                            /// <summary>
                            /// The type arguments must match the Format class and its enum, as
                            /// GetAccessor inside Format does.
                            /// </summary>
                            public Accessor<Format, VideoFormatMovProRes> Format { get { return new Accessor<Format, VideoFormatMovProRes>(); } }
                            /// <summary>
                            /// The property is named ScalingMethod while the nested class of that
                            /// name is in scope. The enum is written fully qualified so the second
                            /// type argument means the enum, not the class.
                            /// </summary>
                            public Accessor<ScalingMethod, Third.Config.ScalingMethod> ScalingMethod { get { return new Accessor<ScalingMethod, Third.Config.ScalingMethod>(); } }
                        }
                        /// <summary>
                        /// Video format setting for the plain 422 variant.
                        /// </summary>
                        public class Format
                        {
                            /// <summary>
                            /// Format path under the plain 422 video group.
                            /// </summary>
                            public static string Key = "Transfer/Export/Avi/MOV(Apple ProRes 422)/Video/Format";
                            public static int SettingLevel = 100;
                            /// <summary>
                            /// Holds the same 34 format strings as the HQ table, but as a separate
                            /// copy, so editing one does not change the other.
                            /// </summary>
                            private static Dictionary<VideoFormatMovProRes, string> _table = new Dictionary<VideoFormatMovProRes, string>()
                            {
                                { VideoFormatMovProRes._4096x2160_60p, "4096x2160 60p"},
                                { VideoFormatMovProRes._4096x2160_5994p, "4096x2160 59.94p"},
                                { VideoFormatMovProRes._4096x2160_50p, "4096x2160 50p"},
                                { VideoFormatMovProRes._4096x2160_30p, "4096x2160 30p"},
                                { VideoFormatMovProRes._4096x2160_2997p, "4096x2160 29.97p"},
                                { VideoFormatMovProRes._4096x2160_25p, "4096x2160 25p"},
                                { VideoFormatMovProRes._4096x2160_24p, "4096x2160 24p"},
                                { VideoFormatMovProRes._4096x2160_2398p, "4096x2160 23.98p"},
                                { VideoFormatMovProRes._3840x2160_60p, "3840x2160 60p"},
                                { VideoFormatMovProRes._3840x2160_5994p, "3840x2160 59.94p"},
                                { VideoFormatMovProRes._3840x2160_50p, "3840x2160 50p"},
                                { VideoFormatMovProRes._3840x2160_30p, "3840x2160 30p"},
                                { VideoFormatMovProRes._3840x2160_2997p, "3840x2160 29.97p"},
                                { VideoFormatMovProRes._3840x2160_25p, "3840x2160 25p"},
                                { VideoFormatMovProRes._3840x2160_2398p, "3840x2160 23.98p"},
                                { VideoFormatMovProRes._1920x1080_60p, "1920x1080 60p"},
                                { VideoFormatMovProRes._1920x1080_5994p, "1920x1080 59.94p"},
                                { VideoFormatMovProRes._1920x1080_50p, "1920x1080 50p"},
                                { VideoFormatMovProRes._1920x1080_30p, "1920x1080 30p"},
                                { VideoFormatMovProRes._1920x1080_2997p, "1920x1080 29.97p"},
                                { VideoFormatMovProRes._1920x1080_5994i, "1920x1080 59.94i"},
                                { VideoFormatMovProRes._1920x1080_25p, "1920x1080 25p"},
                                { VideoFormatMovProRes._1920x1080_50i, "1920x1080 50i"},
                                { VideoFormatMovProRes._1920x1080_2398p, "1920x1080 23.98p"},
                                { VideoFormatMovProRes._1440x1080_2997p, "1440x1080 29.97p"},
                                { VideoFormatMovProRes._1440x1080_5994i, "1440x1080 59.94i"},
                                { VideoFormatMovProRes._1440x1080_25p, "1440x1080 25p"},
                                { VideoFormatMovProRes._1440x1080_50i, "1440x1080 50i"},
                                { VideoFormatMovProRes._1440x1080_2398p, "1440x1080 23.98p"},
                                { VideoFormatMovProRes._1280x720_60p, "1280x720 60p"},
                                { VideoFormatMovProRes._1280x720_5994p, "1280x720 59.94p"},
                                { VideoFormatMovProRes._1280x720_50p, "1280x720 50p"},
                                { VideoFormatMovProRes._720x576_50i, "720x576 50i"},
                                { VideoFormatMovProRes._720x486_5994i, "720x486 59.94i"},
                            };
                            /// <summary>
                            /// Reads the stored format string through Util on each access.
                            /// </summary>
                            public static string Value { get { return Cytaria.Config.Config.Util.GetValue(Key); } }
                            /// <summary>
                            /// Hides Item from debugger displays, so inspecting the class does not
                            /// call Util.
                            /// </summary>
                            [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
                            public static Item Item { get { return Cytaria.Config.Config.Util.GetItem(Key); } }
                            /// <summary>
                            /// Candidate values come from the item rather than from _table.
                            /// </summary>
                            public static IEnumerable<string> Candidates { get { return Item.Candidates; } }
                            /// <summary>
                            /// Parses a stored format string. For example, "3840x2160 29.97p" gives
                            /// _3840x2160_2997p, while "3840x2160 24p" fails because the table
                            /// lists no such string.
                            /// </summary>
                            public static bool TryParse(string value, out VideoFormatMovProRes key)
                            {
                                // The failure value is the first table member, _4096x2160_60p. It
                                // is assigned first because C# requires out parameters to be set
                                // on every return path.
                                key = VideoFormatMovProRes._4096x2160_60p;
                                // Guards the search below, since a miss there would return the
                                // enum's default value as if it were valid.
                                if (!_table.ContainsValue(value)) { return false; }
                                key = _table.FirstOrDefault(s => s.Value == value).Key;
                                return true;
                            }
                            /// <summary>
                            /// Converts the live stored string to the enum and fails loudly on
                            /// unknown text.
                            /// </summary>
                            public static VideoFormatMovProRes TypeValue
                            {
                                get
                                {
                                    VideoFormatMovProRes value;
                                    // InvalidOperationException carries the stored text. If the
                                    // stored value is null, the message ends right after "for ".
                                    if (!TryParse(Value, out value)) { throw new InvalidOperationException("No typed value for " + Value); }
                                    return value;
                                }
                            }
                            /// <summary>
                            /// Enum write. Whether the written text parses back depends on ToAlias
                            /// producing a string that appears in _table.
                            /// </summary>
                            public static void SetValue(VideoFormatMovProRes value) { Item.Value = value.ToAlias(); }
                            /// <summary>
                            /// Writes the text unchanged, with null passed through. There is no
                            /// validation here.
                            /// </summary>
                            public static void SetValue(string value) { Item.Value = value?.ToString(); }
                            /// <summary>
                            /// A new accessor per call, typed to this class and the format enum.
                            /// </summary>
                            public static Accessor<Format, VideoFormatMovProRes> GetAccessor() { return new Accessor<Format, VideoFormatMovProRes>(); }
                        }
                        /// <summary>
                        /// Scaling setting for the plain 422 variant. It has its own table copy but
                        /// the same three values as the HQ one.
                        /// </summary>
                        public class ScalingMethod
                        {
                            /// <summary>
                            /// Scaling path under the plain 422 video group.
                            /// </summary>
                            public static string Key = "Transfer/Export/Avi/MOV(Apple ProRes 422)/Video/ScalingMethod";
                            public static int SettingLevel = 100;
                            private static Dictionary<Third.Config.ScalingMethod, string> _table = new Dictionary<Third.Config.ScalingMethod, string>()
                            {
                                { Third.Config.ScalingMethod.Bars, "Bars"},
                                { Third.Config.ScalingMethod.Crop, "Crop"},
                                { Third.Config.ScalingMethod.Stretch, "Stretch"},
                            };
                            public static string Value { get { return Cytaria.Config.Config.Util.GetValue(Key); } }
                            [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
                            public static Item Item { get { return Cytaria.Config.Config.Util.GetItem(Key); } }
                            public static IEnumerable<string> Candidates { get { return Item.Candidates; } }
                            /// <summary>
                            /// Same reverse lookup as the HQ scaling parse: "Stretch" gives Stretch
                            /// and true, and anything else gives Bars and false.
                            /// </summary>
                            public static bool TryParse(string value, out Third.Config.ScalingMethod key)
                            {
                                key = Third.Config.ScalingMethod.Bars;
                                if (!_table.ContainsValue(value)) { return false; }
                                key = _table.FirstOrDefault(s => s.Value == value).Key;
                                return true;
                            }
                            /// <summary>
                            /// Throws when the stored scaling text does not match one of the three
                            /// table strings exactly.
                            /// </summary>
                            public static Third.Config.ScalingMethod TypeValue
                            {
                                get
                                {
                                    Third.Config.ScalingMethod value;
                                    if (!TryParse(Value, out value)) { throw new InvalidOperationException("No typed value for " + Value); }
                                    return value;
                                }
                            }
                            /// <summary>
                            /// Enum write for scaling, through ToAlias.
                            /// </summary>
                            public static void SetValue(Third.Config.ScalingMethod value) { Item.Value = value.ToAlias(); }
                            /// <summary>
                            /// Raw scaling write. TypeValue rejects text outside the three table
                            /// strings.
                            /// </summary>
                            public static void SetValue(string value) { Item.Value = value?.ToString(); }
                            public static Accessor<ScalingMethod, Third.Config.ScalingMethod> GetAccessor() { return new Accessor<ScalingMethod, Third.Config.ScalingMethod>(); }
                        }
                    }
                    /// <summary>
                    /// Audio group for the plain 422 variant. It has one Format child, just like
                    /// the HQ audio group.
                    /// </summary>
                    public class Audio
                    {
                        /// <summary>
                        /// Audio group path under the plain 422 root.
                        /// </summary>
                        public static string Key = "Transfer/Export/Avi/MOV(Apple ProRes 422)/Audio";
                        public static Group Group { get { return Cytaria.Config.Config.Util.GetGroup(Key); } }
                        public static GroupAccessor GetAccessor() { return new GroupAccessor(); }
                        /// <summary>
                        /// Gives a new accessor for the audio format child on each property read.
                        /// </summary>
                        public class GroupAccessor : GroupAccessor<Audio>
                        {
                            public Accessor<Format, DefaultAudioFormat> Format { get { return new Accessor<Format, DefaultAudioFormat>(); } }
                        }
                        public class Format
                        {
                            /// <summary>
                            /// Audio format path for the plain 422 variant.
                            /// </summary>
                            public static string Key = "Transfer/Export/Avi/MOV(Apple ProRes 422)/Audio/Format";
                            public static int SettingLevel = 100;
                            /// <summary>
                            /// The same two audio strings as the HQ table, held as a separate copy.
                            /// </summary>
                            private static Dictionary<DefaultAudioFormat, string> _table = new Dictionary<DefaultAudioFormat, string>()
                            {
                                { DefaultAudioFormat._24bit8ch, "24bit8ch"},
                                { DefaultAudioFormat._24bit16ch, "24bit16ch"},
                            };
                            public static string Value { get { return Cytaria.Config.Config.Util.GetValue(Key); } }
                            [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
                            public static Item Item { get { return Cytaria.Config.Config.Util.GetItem(Key); } }
                            public static IEnumerable<string> Candidates { get { return Item.Candidates; } }
                            /// <summary>
                            /// Maps "24bit8ch" or "24bit16ch" to the enum. Any other text, null
                            /// included, returns false with _24bit8ch.
                            /// </summary>
                            public static bool TryParse(string value, out DefaultAudioFormat key)
                            {
                                key = DefaultAudioFormat._24bit8ch;
                                if (!_table.ContainsValue(value)) { return false; }
                                key = _table.FirstOrDefault(s => s.Value == value).Key;
                                return true;
                            }
                            /// <summary>
                            /// Strict audio read that throws InvalidOperationException on unknown
                            /// text.
                            /// </summary>
                            public static DefaultAudioFormat TypeValue
                            {
                                get
                                {
                                    DefaultAudioFormat value;
                                    if (!TryParse(Value, out value)) { throw new InvalidOperationException("No typed value for " + Value); }
                                    return value;
                                }
                            }
                            /// <summary>
                            /// Stores the alias text for the audio member.
                            /// </summary>
                            public static void SetValue(DefaultAudioFormat value) { Item.Value = value.ToAlias(); }
                            /// <summary>
                            /// Stores the given string, or null, as is.
                            /// </summary>
                            public static void SetValue(string value) { Item.Value = value?.ToString(); }
                            /// <summary>
                            /// New accessor on every call.
                            /// </summary>
                            public static Accessor<Format, DefaultAudioFormat> GetAccessor() { return new Accessor<Format, DefaultAudioFormat>(); }
                        }
                    }
                }
                public partial class MOV_Apple_ProRes_422_LT_
                {
                    /// <summary>
                    /// Root path of the LT variant. Its Video and Format children below read their
                    /// own Key fields through Util.
                    /// </summary>
                    public static string Key = "Transfer/Export/Avi/MOV(Apple ProRes 422 LT)";
                    /// <summary>
                    /// Group object for the LT root, fetched on each access.
                    /// </summary>
                    public static Group Group { get { return Cytaria.Config.Config.Util.GetGroup(Key); } }
                    /// <summary>
                    /// Each call gives a fresh LT GroupAccessor.
                    /// </summary>
                    public static GroupAccessor GetAccessor() { return new GroupAccessor(); }
                    /// <summary>
                    /// Gives LT's Video and Audio sub-accessors, each built anew on every read.
                    /// </summary>
                    public class GroupAccessor : GroupAccessor<MOV_Apple_ProRes_422_LT_>
                    {
                        /// <summary>
                        /// A new video accessor for the LT variant on each access.
                        /// </summary>
                        public Video.GroupAccessor Video { get { return new Video.GroupAccessor(); } }
                        /// <summary>
                        /// A new audio accessor for the LT variant on each access.
                        /// </summary>
                        public Audio.GroupAccessor Audio { get { return new Audio.GroupAccessor(); } }
                    }
                    public partial class Video
                    {
                        /// <summary>
                        /// Video group path for the LT variant.
                        /// </summary>
                        public static string Key = "Transfer/Export/Avi/MOV(Apple ProRes 422 LT)/Video";
                        /// <summary>
                        /// Looks up the LT video group through Util on each access.
                        /// </summary>
                        public static Group Group { get { return Cytaria.Config.Config.Util.GetGroup(Key); } }
                        public static GroupAccessor GetAccessor() { return new GroupAccessor(); }
                        /// <summary>
                        /// Typed accessors for the LT video settings, built fresh on every property
                        /// read.
                        /// </summary>
                        public class GroupAccessor : GroupAccessor<Video>
                        {
                            /// <summary>
                            /// Type arguments pair the LT Format class with VideoFormatMovProRes.
                            /// </summary>
                            public Accessor<Format, VideoFormatMovProRes> Format { get { return new Accessor<Format, VideoFormatMovProRes>(); } }
                            /// <summary>
                            /// Fully qualified so the enum, not the nested class of the same name,
                            /// is the value type.
                            /// </summary>
                            public Accessor<ScalingMethod, Third.Config.ScalingMethod> ScalingMethod { get { return new Accessor<ScalingMethod, Third.Config.ScalingMethod>(); } }
                        }
                        public partial class Format
                        {
                            /// <summary>
                            /// Reads the LT format string through this class's Key, which is
                            /// resolved when this member runs.
                            /// </summary>
                            public static string Value { get { return Cytaria.Config.Config.Util.GetValue(Key); } }
                            [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
                            public static Item Item { get { return Cytaria.Config.Config.Util.GetItem(Key); } }
                            /// <summary>
                            /// Candidates come from the configuration item for the LT format path.
                            /// </summary>
                            public static IEnumerable<string> Candidates { get { return Item.Candidates; } }
                            /// <summary>
                            /// Parses against this class's own _table, so it accepts exactly the
                            /// strings that table lists, compared ordinally and case-sensitively.
                            /// </summary>
                            public static bool TryParse(string value, out VideoFormatMovProRes key)
                            {
                                // Failure default for the LT parse. It is indistinguishable from a
                                // real _4096x2160_60p match without the bool.
                                key = VideoFormatMovProRes._4096x2160_60p;
                                // Membership is checked first so a miss cannot pass off the enum's
                                // zero value as a match.
                                if (!_table.ContainsValue(value)) { return false; }
                                key = _table.FirstOrDefault(s => s.Value == value).Key;
                                return true;
                            }
                            /// <summary>
                            /// Typed LT format read.
                            /// </summary>
                            public static VideoFormatMovProRes TypeValue
                            {
                                get
                                {
                                    VideoFormatMovProRes value;
                                    // Unknown or null stored text ends in
                                    // InvalidOperationException, not a default.
                                    if (!TryParse(Value, out value)) { throw new InvalidOperationException("No typed value for " + Value); }
                                    return value;
                                }
                            }
                            /// <summary>
                            /// Enum write for the LT format; it round-trips only if the ToAlias
                            /// text is in _table.
                            /// </summary>
                            public static void SetValue(VideoFormatMovProRes value) { Item.Value = value.ToAlias(); }
                            /// <summary>
                            /// Raw LT format write with no check against _table.
                            /// </summary>
                            public static void SetValue(string value) { Item.Value = value?.ToString(); }
                            /// <summary>
                            /// Returns a new typed accessor for the LT format on every call.
                            /// </summary>
                            public static Accessor<Format, VideoFormatMovProRes> GetAccessor() { return new Accessor<Format, VideoFormatMovProRes>(); }
                        }
                    }
                }
            }
        }
    }
}
