/*
 * Gives typed static access to video and audio settings held in a string-keyed configuration store
 * under "R2/...". Each setting class holds a slash-separated Key. It reads the stored string
 * through Config.Util.GetValue and writes by assigning the Value of the Item that
 * Config.Util.GetItem returns. Enum-backed settings keep a private table from enum members to the
 * exact stored strings: TryParse searches it in reverse, TypeValue reads and parses the string and
 * throws when no entry matches, and SetValue writes either a raw string or the member's alias.
 * Nothing is cached, so every read goes back to the store. The Audio and Gain groups hand out
 * GroupAccessor objects that bundle fresh per-setting Accessor instances.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using Cytaria.Config;
using Third.Common;

namespace Third.Config
{
    using Config = Cytaria.Config.Config;

    public partial class R2
    {
        #region - Video
        public partial class Video
        {
            #region - InputFormatUHD
            public partial class InputFormatUHD
            {
                /// <summary>
                /// Store path for this setting. The lookups in this class resolve it, so changing
                /// the text points the class at a different entry.
                /// </summary>
                public static string Key = "R2/Video/InputFormatUHD";
                /// <summary>
                /// Every setting in this file is given the same level, 100.
                /// </summary>
                public static int SettingLevel = 100;

                /// <summary>
                /// Fetches the Item again on each read and returns its Candidates. Nothing here
                /// checks that those strings agree with _table.
                /// </summary>
                public static IEnumerable<string> Candidates { get { return Item.Candidates; } }

                /// <summary>
                /// Holds sixteen entries, eight frame rates for each of two widths. The table maps
                /// members to stored text and is also what TryParse searches in reverse. A
                /// duplicate key would make Add throw inside the type initializer. The values are
                /// also distinct, so the reverse lookup finds exactly one member.
                /// </summary>
                static Dictionary<VideoFormat4K, string> _table = new Dictionary<VideoFormat4K, string>()
                {
                {VideoFormat4K._4096x2160_60p , "4096x2160 60p" },
                {VideoFormat4K._4096x2160_5994p , "4096x2160 59.94p" },
                {VideoFormat4K._4096x2160_50p , "4096x2160 50p" },
                {VideoFormat4K._4096x2160_30p , "4096x2160 30p" },
                {VideoFormat4K._4096x2160_2997p , "4096x2160 29.97p" },
                {VideoFormat4K._4096x2160_25p , "4096x2160 25p" },
                {VideoFormat4K._4096x2160_24p , "4096x2160 24p" },
                {VideoFormat4K._4096x2160_2398p , "4096x2160 23.98p" },
                {VideoFormat4K._3840x2160_60p , "3840x2160 60p" },
                {VideoFormat4K._3840x2160_5994p , "3840x2160 59.94p" },
                {VideoFormat4K._3840x2160_50p , "3840x2160 50p" },
                {VideoFormat4K._3840x2160_30p , "3840x2160 30p" },
                {VideoFormat4K._3840x2160_2997p , "3840x2160 29.97p" },
                {VideoFormat4K._3840x2160_25p , "3840x2160 25p" },
                {VideoFormat4K._3840x2160_24p , "3840x2160 24p" },
                {VideoFormat4K._3840x2160_2398p , "3840x2160 23.98p" },
                };

                /// <summary>
                /// Reverse lookup from stored text to member, using ordinal, case-sensitive string
                /// equality. For example, "3840x2160 29.97p" passes ContainsValue, and
                /// FirstOrDefault then returns the pair keyed _3840x2160_2997p. "3840x2160 29.97P"
                /// or null returns false.
                /// </summary>
                public static bool TryParse(string value, out VideoFormat4K key)
                {
                    // An out parameter must be assigned on every path, so the first table member
                    // is written as a placeholder. A failed parse and a real _4096x2160_60p leave
                    // the same key, so callers must test the return value.
                    key = VideoFormat4K._4096x2160_60p;

                    // ContainsValue scans the values one by one. A null argument is accepted and
                    // finds no match, because no table value is null.
                    if (!_table.ContainsValue(value))
                    {
                        return false;
                    }

                    // A second linear scan over the pairs. It cannot fall through to the default
                    // pair, because the check above guaranteed a match.
                    key = _table.FirstOrDefault(s => s.Value == value).Key;
                    return true;
                }

                /// <summary>
                /// Strict typed read: takes the current Value, parses it through the table, and
                /// throws rather than returning a default when the stored string matches no entry,
                /// such as an empty or hand-edited one.
                /// </summary>
                public static VideoFormat4K TypeValue
                {
                    get
                    {
                        VideoFormat4K result;
                        if (!TryParse(Value, out result))
                        {
                            // The message reads Value a second time, so it shows the store's
                            // contents at the moment of the throw.
                            throw new InvalidOperationException("No typed value for " + Value);
                        }
                        return result;
                    }
                }

                /// <summary>
                /// Writes the string that ToAlias produces for the member. A later TypeValue read
                /// succeeds only if that string is one of the _table values.
                /// </summary>
                public static void SetValue(VideoFormat4K value)
                {
                    Item.Value = value.ToAlias();
                }

                /// <summary>
                /// Stores the text unchecked. A string outside _table is accepted here and shows up
                /// only later, as an exception from TypeValue.
                /// </summary>
                public static void SetValue(string value)
                {
                    Item.Value = value;
                }

                /// <summary>
                /// Each call builds a new Accessor that pairs this setting class with its enum
                /// type.
                /// </summary>
                public static Accessor<InputFormatUHD, VideoFormat4K> GetAccessor()
                {
                    return new Accessor<InputFormatUHD, VideoFormat4K>();
                }
            }

            #endregion

            #region - SDIQuadLink
            /// <summary>
            /// Follows the same enum-to-string pattern, with its own Value and Item lookups and a
            /// two-entry table.
            /// </summary>
            public class SDIQuadLink
            {
                public static string Key = "R2/Video/SDIQuadLink";
                public static int SettingLevel = 100;

                /// <summary>
                /// Raw stored string, fetched from Config.Util on every access. Two reads in a row
                /// can differ if the store changes in between.
                /// </summary>
                public static string Value
                {
                    get { return Config.Util.GetValue(Key); }
                }

                /// <summary>
                /// Hidden from debugger variable windows, so inspecting the class does not trigger
                /// a GetItem call.
                /// </summary>
                [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                public static Item Item
                {
                    get { return Config.Util.GetItem(Key); }
                }

                /// <summary>
                /// Re-resolves the Item on every enumeration request.
                /// </summary>
                public static IEnumerable<string> Candidates { get { return Item.Candidates; } }

                /// <summary>
                /// The stored texts are "SQD" and "2SI". The member for the second needs a leading
                /// underscore because a C# identifier cannot start with a digit.
                /// </summary>
                static Dictionary<SdiQuadLinkType, string> _table = new Dictionary<SdiQuadLinkType, string>()
                {
                {SdiQuadLinkType.SQD , "SQD" },
                {SdiQuadLinkType._2SI , "2SI" },
                };

                /// <summary>
                /// Matching is exact, so "sqd" or "2si" returns false with key left at SQD.
                /// </summary>
                public static bool TryParse(string value, out SdiQuadLinkType key)
                {
                    key = SdiQuadLinkType.SQD;

                    if (!_table.ContainsValue(value))
                    {
                        return false;
                    }

                    key = _table.FirstOrDefault(s => s.Value == value).Key;
                    return true;
                }

                /// <summary>
                /// Throws for any stored value other than exactly "SQD" or "2SI".
                /// </summary>
                public static SdiQuadLinkType TypeValue
                {
                    get
                    {
                        SdiQuadLinkType result;
                        if (!TryParse(Value, out result))
                        {
                            throw new InvalidOperationException("No typed value for " + Value);
                        }
                        return result;
                    }
                }

                /// <summary>
                /// The alias written here must equal one of the two table strings for TypeValue to
                /// read it back.
                /// </summary>
                public static void SetValue(SdiQuadLinkType value)
                {
                    Item.Value = value.ToAlias();
                }

                /// <summary>
                /// No check against the table, so a misspelt value is stored as given.
                /// </summary>
                public static void SetValue(string value)
                {
                    Item.Value = value;
                }

                public static Accessor<SDIQuadLink, SdiQuadLinkType> GetAccessor()
                {
                    return new Accessor<SDIQuadLink, SdiQuadLinkType>();
                }
            }

            #endregion

            #region - Aspect
            /// <summary>
            /// Display aspect ratio, stored as the text "4:3" or "16:9".
            /// </summary>
            public class Aspect
            {
                public static string Key = "R2/Video/Aspect";
                public static int SettingLevel = 100;

                public static string Value
                {
                    get { return Config.Util.GetValue(Key); }
                }

                [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                public static Item Item
                {
                    get { return Config.Util.GetItem(Key); }
                }

                public static IEnumerable<string> Candidates { get { return Item.Candidates; } }

                /// <summary>
                /// Keys and values are each unique, so the mapping runs both ways without
                /// ambiguity.
                /// </summary>
                static Dictionary<DisplayAspect, string> _table = new Dictionary<DisplayAspect, string>()
                {
                {DisplayAspect._4_3 , "4:3" },
                {DisplayAspect._16_9 , "16:9" },
                };

                /// <summary>
                /// A false return leaves key at _4_3, so the member alone cannot tell a failed
                /// parse from a stored "4:3".
                /// </summary>
                public static bool TryParse(string value, out DisplayAspect key)
                {
                    key = DisplayAspect._4_3;

                    if (!_table.ContainsValue(value))
                    {
                        return false;
                    }

                    key = _table.FirstOrDefault(s => s.Value == value).Key;
                    return true;
                }

                /// <summary>
                /// For example, a stored "16:9" yields _16_9, while "16x9" or an empty string
                /// throws InvalidOperationException.
                /// </summary>
                public static DisplayAspect TypeValue
                {
                    get
                    {
                        DisplayAspect result;
                        if (!TryParse(Value, out result))
                        {
                            throw new InvalidOperationException("No typed value for " + Value);
                        }
                        return result;
                    }
                }

                /// <summary>
                /// The enum overload is the way to store a string that the table can parse,
                /// provided ToAlias produces one of the table values.
                /// </summary>
                public static void SetValue(DisplayAspect value)
                {
                    Item.Value = value.ToAlias();
                }

                public static void SetValue(string value)
                {
                    Item.Value = value;
                }

                /// <summary>
                /// Returns a new Accessor each time. Holding one adds no caching, because the store
                /// is still read on use.
                /// </summary>
                public static Accessor<Aspect, DisplayAspect> GetAccessor()
                {
                    return new Accessor<Aspect, DisplayAspect>();
                }
            }

            #endregion

        }

        #endregion

        #region - Audio
        public partial class Audio
        {
            /// <summary>
            /// Path of the audio group. The child keys begin with the same prefix, but they are
            /// separate literals, so editing this string does not move them.
            /// </summary>
            public static string Key = "R2/Audio";

            /// <summary>
            /// Resolves the group through Config.Util on every access. No Group instance is kept.
            /// </summary>
            public static Group Group { get { return Config.Util.GetGroup(Key); } }

            /// <summary>
            /// Bundles accessors for the audio settings. Every property getter constructs a new
            /// object, so two reads of the same property are different instances.
            /// </summary>
            public class GroupAccessor : GroupAccessor<Audio>
            {
                /// <summary>
                /// Gain is itself a group, so this property returns a nested group accessor rather
                /// than a single-setting Accessor.
                /// </summary>
                public Gain.GroupAccessor Gain { get { return new Gain.GroupAccessor(); } }
                /// <summary>
                /// The two type arguments tie the setting class to the enum its TryParse produces.
                /// </summary>
                public Accessor<InputType, RecordAudioInputType> InputType { get { return new Accessor<InputType, RecordAudioInputType>(); } }

                /// <summary>
                /// Built on demand, like the other properties, so storing the result in a field
                /// behaves the same as reading the property again.
                /// </summary>
                public Accessor<MonitorOut, AudioMonitorOutputChannel> MonitorOut
                {
                    get { return new Accessor<MonitorOut, AudioMonitorOutputChannel>(); }
                }

                public Accessor<DisplayScale, AudioMonitorDisplayScale> DisplayScale
                {
                    get { return new Accessor<DisplayScale, AudioMonitorDisplayScale>(); }
                }

                public Accessor<DisplayChannels, AudioMonitorDisplayChannels> DisplayChannels
                {
                    get { return new Accessor<DisplayChannels, AudioMonitorDisplayChannels>(); }
                }
            }

            /// <summary>
            /// Entry point for the whole audio subtree. Each call returns a new GroupAccessor.
            /// </summary>
            public static GroupAccessor GetAccessor()
            {
                return new GroupAccessor();
            }

            #region - Gain
            /// <summary>
            /// Sixteen numeric per-channel gain settings, keyed "R2/Audio/Gain/0" through
            /// "R2/Audio/Gain/15". They have no table, TryParse or TypeValue, so reads give only
            /// the raw string and parsing is left to the caller.
            /// </summary>
            public class Gain
            {
                public static string Key = "R2/Audio/Gain";

                /// <summary>
                /// Group path shared as a prefix by the sixteen child keys, each of which repeats
                /// it literally.
                /// </summary>
                public static Group Group { get { return Config.Util.GetGroup(Key); } }

                /// <summary>
                /// One property per channel. Accessor here takes a single type argument because
                /// these settings have no enum.
                /// </summary>
                public class GroupAccessor : GroupAccessor<Gain>
                {
                    public Accessor<_0> _0 { get { return new Accessor<_0>(); } }                 
                    public Accessor<_1> _1 { get { return new Accessor<_1>(); } }                 
                    public Accessor<_2> _2 { get { return new Accessor<_2>(); } }                 
                    public Accessor<_3> _3 { get { return new Accessor<_3>(); } }                 
                    public Accessor<_4> _4 { get { return new Accessor<_4>(); } }                 
                    public Accessor<_5> _5 { get { return new Accessor<_5>(); } }                 
                    public Accessor<_6> _6 { get { return new Accessor<_6>(); } }                 
                    public Accessor<_7> _7 { get { return new Accessor<_7>(); } }                 
                    public Accessor<_8> _8 { get { return new Accessor<_8>(); } }                 
                    public Accessor<_9> _9 { get { return new Accessor<_9>(); } }                 
                    public Accessor<_10> _10 { get { return new Accessor<_10>(); } }                 
                    public Accessor<_11> _11 { get { return new Accessor<_11>(); } }                 
                    public Accessor<_12> _12 { get { return new Accessor<_12>(); } }                 
                    public Accessor<_13> _13 { get { return new Accessor<_13>(); } }                 
                    public Accessor<_14> _14 { get { return new Accessor<_14>(); } }                 
                    public Accessor<_15> _15 { get { return new Accessor<_15>(); } }                 
                }           

                /// <summary>
                /// Returns a new accessor for the sixteen gain settings on every call.
                /// </summary>
                public static GroupAccessor GetAccessor()
                {
                    return new GroupAccessor();
                }

                #region - _0
                /// <summary>
                /// Siblings _1 to _15 repeat this class and differ only in the numeric suffix of
                /// Key. Any change to the pattern has to be made in all sixteen.
                /// </summary>
                public class _0
                {
                    /// <summary>
                    /// The index in the key suffix matches the digits in the class name.
                    /// </summary>
                    public static string Key = "R2/Audio/Gain/0";
                    public static int SettingLevel = 100;

                    public static string Value
                    {
                        // Returns the text exactly as stored, with no numeric conversion.
                        get { return Config.Util.GetValue(Key); }
                    }

                    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                    public static Item Item
                    {
                        get { return Config.Util.GetItem(Key); }
                    }

                    /// <summary>
                    /// int.ToString formats with the current culture, so a negative gain such as -6
                    /// is written with that culture's negative sign.
                    /// </summary>
                    public static void SetValue(int value)
                    {
                        Item.Value = value.ToString();
                    }

                    /// <summary>
                    /// Not validated, so non-numeric text is stored as given and a reader that
                    /// parses Value must handle the failure.
                    /// </summary>
                    public static void SetValue(string value)
                    {
                        Item.Value = value;
                    }

                    /// <summary>
                    /// Single-argument Accessor, matching the untyped gain settings.
                    /// </summary>
                    public static Accessor<_0> GetAccessor()
                    {
                        return new Accessor<_0>();
                    }
                }

                #endregion

                #region - _1
                public class _1
                {
                    public static string Key = "R2/Audio/Gain/1";
                    public static int SettingLevel = 100;

                    public static string Value
                    {
                        get { return Config.Util.GetValue(Key); }
                    }

                    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                    public static Item Item
                    {
                        get { return Config.Util.GetItem(Key); }
                    }

                    public static void SetValue(int value)
                    {
                        Item.Value = value.ToString();
                    }

                    public static void SetValue(string value)
                    {
                        Item.Value = value;
                    }

                    public static Accessor<_1> GetAccessor()
                    {
                        return new Accessor<_1>();
                    }
                }

                #endregion

                #region - _2
                public class _2
                {
                    public static string Key = "R2/Audio/Gain/2";
                    public static int SettingLevel = 100;

                    public static string Value
                    {
                        get { return Config.Util.GetValue(Key); }
                    }

                    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                    public static Item Item
                    {
                        get { return Config.Util.GetItem(Key); }
                    }

                    public static void SetValue(int value)
                    {
                        Item.Value = value.ToString();
                    }

                    public static void SetValue(string value)
                    {
                        Item.Value = value;
                    }

                    public static Accessor<_2> GetAccessor()
                    {
                        return new Accessor<_2>();
                    }
                }

                #endregion

                #region - _3
                public class _3
                {
                    public static string Key = "R2/Audio/Gain/3";
                    public static int SettingLevel = 100;

                    public static string Value
                    {
                        get { return Config.Util.GetValue(Key); }
                    }

                    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                    public static Item Item
                    {
                        get { return Config.Util.GetItem(Key); }
                    }

                    public static void SetValue(int value)
                    {
                        Item.Value = value.ToString();
                    }

                    public static void SetValue(string value)
                    {
                        Item.Value = value;
                    }

                    public static Accessor<_3> GetAccessor()
                    {
                        return new Accessor<_3>();
                    }
                }

                #endregion

                #region - _4
                public class _4
                {
                    public static string Key = "R2/Audio/Gain/4";
                    public static int SettingLevel = 100;

                    public static string Value
                    {
                        get { return Config.Util.GetValue(Key); }
                    }

                    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                    public static Item Item
                    {
                        get { return Config.Util.GetItem(Key); }
                    }

                    public static void SetValue(int value)
                    {
                        Item.Value = value.ToString();
                    }

                    public static void SetValue(string value)
                    {
                        Item.Value = value;
                    }

                    public static Accessor<_4> GetAccessor()
                    {
                        return new Accessor<_4>();
                    }
                }

                #endregion

                #region - _5
                public class _5
                {
                    public static string Key = "R2/Audio/Gain/5";
                    public static int SettingLevel = 100;

                    public static string Value
                    {
                        get { return Config.Util.GetValue(Key); }
                    }

                    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                    public static Item Item
                    {
                        get { return Config.Util.GetItem(Key); }
                    }

                    public static void SetValue(int value)
                    {
                        Item.Value = value.ToString();
                    }

                    public static void SetValue(string value)
                    {
                        Item.Value = value;
                    }

                    public static Accessor<_5> GetAccessor()
                    {
                        return new Accessor<_5>();
                    }
                }

                #endregion

                #region - _6
                public class _6
                {
                    public static string Key = "R2/Audio/Gain/6";
                    public static int SettingLevel = 100;

                    public static string Value
                    {
                        get { return Config.Util.GetValue(Key); }
                    }

                    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                    public static Item Item
                    {
                        get { return Config.Util.GetItem(Key); }
                    }

                    public static void SetValue(int value)
                    {
                        Item.Value = value.ToString();
                    }

                    public static void SetValue(string value)
                    {
                        Item.Value = value;
                    }

                    public static Accessor<_6> GetAccessor()
                    {
                        return new Accessor<_6>();
                    }
                }

                #endregion

                #region - _7
                public class _7
                {
                    /// <summary>
                    /// Eighth of the sixteen channels, index 7.
                    /// </summary>
                    public static string Key = "R2/Audio/Gain/7";
                    public static int SettingLevel = 100;

                    public static string Value
                    {
                        get { return Config.Util.GetValue(Key); }
                    }

                    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                    public static Item Item
                    {
                        get { return Config.Util.GetItem(Key); }
                    }

                    public static void SetValue(int value)
                    {
                        Item.Value = value.ToString();
                    }

                    public static void SetValue(string value)
                    {
                        Item.Value = value;
                    }

                    public static Accessor<_7> GetAccessor()
                    {
                        return new Accessor<_7>();
                    }
                }

                #endregion

                #region - _8
                public class _8
                {
                    public static string Key = "R2/Audio/Gain/8";
                    public static int SettingLevel = 100;

                    public static string Value
                    {
                        get { return Config.Util.GetValue(Key); }
                    }

                    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                    public static Item Item
                    {
                        get { return Config.Util.GetItem(Key); }
                    }

                    public static void SetValue(int value)
                    {
                        Item.Value = value.ToString();
                    }

                    public static void SetValue(string value)
                    {
                        Item.Value = value;
                    }

                    public static Accessor<_8> GetAccessor()
                    {
                        return new Accessor<_8>();
                    }
                }

                #endregion

                #region - _9
                public class _9
                {
                    public static string Key = "R2/Audio/Gain/9";
                    public static int SettingLevel = 100;

                    public static string Value
                    {
                        get { return Config.Util.GetValue(Key); }
                    }

                    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                    public static Item Item
                    {
                        get { return Config.Util.GetItem(Key); }
                    }

                    public static void SetValue(int value)
                    {
                        Item.Value = value.ToString();
                    }

                    public static void SetValue(string value)
                    {
                        Item.Value = value;
                    }

                    public static Accessor<_9> GetAccessor()
                    {
                        return new Accessor<_9>();
                    }
                }

                #endregion

                #region - _10
                public class _10
                {
                    public static string Key = "R2/Audio/Gain/10";
                    public static int SettingLevel = 100;

                    public static string Value
                    {
                        get { return Config.Util.GetValue(Key); }
                    }

                    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                    public static Item Item
                    {
                        get { return Config.Util.GetItem(Key); }
                    }

                    public static void SetValue(int value)
                    {
                        Item.Value = value.ToString();
                    }

                    public static void SetValue(string value)
                    {
                        Item.Value = value;
                    }

                    public static Accessor<_10> GetAccessor()
                    {
                        return new Accessor<_10>();
                    }
                }

                #endregion

                #region - _11
                public class _11
                {
                    /// <summary>
                    /// Index 11; the same read and write behaviour as _0.
                    /// </summary>
                    public static string Key = "R2/Audio/Gain/11";
                    public static int SettingLevel = 100;

                    public static string Value
                    {
                        get { return Config.Util.GetValue(Key); }
                    }

                    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                    public static Item Item
                    {
                        get { return Config.Util.GetItem(Key); }
                    }

                    public static void SetValue(int value)
                    {
                        Item.Value = value.ToString();
                    }

                    public static void SetValue(string value)
                    {
                        Item.Value = value;
                    }

                    public static Accessor<_11> GetAccessor()
                    {
                        return new Accessor<_11>();
                    }
                }

                #endregion

                #region - _12
                public class _12
                {
                    public static string Key = "R2/Audio/Gain/12";
                    public static int SettingLevel = 100;

                    public static string Value
                    {
                        get { return Config.Util.GetValue(Key); }
                    }

                    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                    public static Item Item
                    {
                        get { return Config.Util.GetItem(Key); }
                    }

                    public static void SetValue(int value)
                    {
                        Item.Value = value.ToString();
                    }

                    public static void SetValue(string value)
                    {
                        Item.Value = value;
                    }

                    public static Accessor<_12> GetAccessor()
                    {
                        return new Accessor<_12>();
                    }
                }

                #endregion

                #region - _13
                public class _13
                {
                    public static string Key = "R2/Audio/Gain/13";
                    public static int SettingLevel = 100;

                    public static string Value
                    {
                        get { return Config.Util.GetValue(Key); }
                    }

                    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                    public static Item Item
                    {
                        get { return Config.Util.GetItem(Key); }
                    }

                    public static void SetValue(int value)
                    {
                        Item.Value = value.ToString();
                    }

                    public static void SetValue(string value)
                    {
                        Item.Value = value;
                    }

                    public static Accessor<_13> GetAccessor()
                    {
                        return new Accessor<_13>();
                    }
                }

                #endregion

                #region - _14
                public class _14
                {
                    public static string Key = "R2/Audio/Gain/14";
                    public static int SettingLevel = 100;

                    public static string Value
                    {
                        get { return Config.Util.GetValue(Key); }
                    }

                    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                    public static Item Item
                    {
                        get { return Config.Util.GetItem(Key); }
                    }

                    public static void SetValue(int value)
                    {
                        Item.Value = value.ToString();
                    }

                    public static void SetValue(string value)
                    {
                        Item.Value = value;
                    }

                    public static Accessor<_14> GetAccessor()
                    {
                        return new Accessor<_14>();
                    }
                }

                #endregion

                #region - _15
                /// <summary>
                /// Last channel in the group. Both GroupAccessor and the class list stop at _15, so
                /// a further channel needs a new class and a new property.
                /// </summary>
                public class _15
                {
                    public static string Key = "R2/Audio/Gain/15";
                    public static int SettingLevel = 100;

                    public static string Value
                    {
                        get { return Config.Util.GetValue(Key); }
                    }

                    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                    public static Item Item
                    {
                        get { return Config.Util.GetItem(Key); }
                    }

                    public static void SetValue(int value)
                    {
                        Item.Value = value.ToString();
                    }

                    public static void SetValue(string value)
                    {
                        Item.Value = value;
                    }

                    public static Accessor<_15> GetAccessor()
                    {
                        return new Accessor<_15>();
                    }
                }

                #endregion

            }

            #endregion

            #region - InputType
            /// <summary>
            /// Selects the audio input source. The stored texts are descriptive labels, including
            /// spaces, such as "ASIO audio device".
            /// </summary>
            public class InputType
            {
                public static string Key = "R2/Audio/InputType";
                public static int SettingLevel = 100;

                public static string Value
                {
                    get { return Config.Util.GetValue(Key); }
                }

                [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                public static Item Item
                {
                    get { return Config.Util.GetItem(Key); }
                }

                public static IEnumerable<string> Candidates { get { return Item.Candidates; } }

                /// <summary>
                /// Three entries. The stored strings must match exactly, including spacing and
                /// capitals, for TryParse to succeed.
                /// </summary>
                static Dictionary<RecordAudioInputType, string> _table = new Dictionary<RecordAudioInputType, string>()
                {
                {RecordAudioInputType.SdiEmbedded , "SDI-Embedded" },
                {RecordAudioInputType.ASIO , "ASIO audio device" },
                {RecordAudioInputType.Ndi , "NDI Audio" },
                };

                public static bool TryParse(string value, out RecordAudioInputType key)
                {
                    // Placeholder on failure is SdiEmbedded, which is also a valid result, so only
                    // the return value shows whether the parse succeeded.
                    key = RecordAudioInputType.SdiEmbedded;

                    if (!_table.ContainsValue(value))
                    {
                        return false;
                    }

                    key = _table.FirstOrDefault(s => s.Value == value).Key;
                    return true;
                }

                /// <summary>
                /// Throws when the stored label is not one of the three table strings, for example
                /// "NDI audio" with a lowercase a.
                /// </summary>
                public static RecordAudioInputType TypeValue
                {
                    get
                    {
                        RecordAudioInputType result;
                        if (!TryParse(Value, out result))
                        {
                            throw new InvalidOperationException("No typed value for " + Value);
                        }
                        return result;
                    }
                }

                /// <summary>
                /// Writes the member's alias. Reading it back through TypeValue depends on that
                /// alias being one of the three labels.
                /// </summary>
                public static void SetValue(RecordAudioInputType value)
                {
                    Item.Value = value.ToAlias();
                }

                public static void SetValue(string value)
                {
                    Item.Value = value;
                }

                public static Accessor<InputType, RecordAudioInputType> GetAccessor()
                {
                    return new Accessor<InputType, RecordAudioInputType>();
                }
            }

            #endregion

            #region - MonitorOut
            /// <summary>
            /// Selects a channel pair for monitor output, stored as text such as "3+4".
            /// </summary>
            public class MonitorOut
            {
                public static string Key = "R2/Audio/MonitorOut";
                public static int SettingLevel = 100;

                public static string Value
                {
                    get { return Config.Util.GetValue(Key); }
                }

                [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                public static Item Item
                {
                    get { return Config.Util.GetItem(Key); }
                }

                public static IEnumerable<string> Candidates { get { return Item.Candidates; } }

                /// <summary>
                /// Eight pairs covering channels 1 to 16, two per entry. For example, _9_10 is
                /// stored as "9+10" and parses back to _9_10.
                /// </summary>
                static Dictionary<AudioMonitorOutputChannel, string> _table = new Dictionary<AudioMonitorOutputChannel, string>()
                {
                {AudioMonitorOutputChannel._1_2 , "1+2" },
                {AudioMonitorOutputChannel._3_4 , "3+4" },
                {AudioMonitorOutputChannel._5_6 , "5+6" },
                {AudioMonitorOutputChannel._7_8 , "7+8" },
                {AudioMonitorOutputChannel._9_10 , "9+10" },
                {AudioMonitorOutputChannel._11_12 , "11+12" },
                {AudioMonitorOutputChannel._13_14 , "13+14" },
                {AudioMonitorOutputChannel._15_16 , "15+16" },
                };

                public static bool TryParse(string value, out AudioMonitorOutputChannel key)
                {
                    // Default on failure is the first pair, _1_2.
                    key = AudioMonitorOutputChannel._1_2;

                    if (!_table.ContainsValue(value))
                    {
                        return false;
                    }

                    key = _table.FirstOrDefault(s => s.Value == value).Key;
                    return true;
                }

                /// <summary>
                /// A stored "17+18" or "1 + 2" has no table entry and makes this getter throw.
                /// </summary>
                public static AudioMonitorOutputChannel TypeValue
                {
                    get
                    {
                        AudioMonitorOutputChannel result;
                        if (!TryParse(Value, out result))
                        {
                            throw new InvalidOperationException("No typed value for " + Value);
                        }
                        return result;
                    }
                }

                /// <summary>
                /// Writes the alias string. It round-trips only if the alias is one of the eight
                /// "n+m" forms.
                /// </summary>
                public static void SetValue(AudioMonitorOutputChannel value)
                {
                    Item.Value = value.ToAlias();
                }

                public static void SetValue(string value)
                {
                    Item.Value = value;
                }

                /// <summary>
                /// New Accessor per call, the same type that Audio.GroupAccessor.MonitorOut builds.
                /// </summary>
                public static Accessor<MonitorOut, AudioMonitorOutputChannel> GetAccessor()
                {
                    return new Accessor<MonitorOut, AudioMonitorOutputChannel>();
                }
            }

            #endregion

            #region - DisplayScale
            public partial class DisplayScale
            {
                /// <summary>
                /// Reads the store through this class's Key each time, without caching.
                /// </summary>
                public static string Value
                {
                    get { return Config.Util.GetValue(Key); }
                }

                /// <summary>
                /// Hidden from the debugger so that viewing the class does not call GetItem.
                /// </summary>
                [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                public static Item Item
                {
                    get { return Config.Util.GetItem(Key); }
                }

                /// <summary>
                /// Fetches the Item again on each access before returning its Candidates.
                /// </summary>
                public static IEnumerable<string> Candidates { get { return Item.Candidates; } }
            }

            #endregion

        }

        #endregion
    }
}
