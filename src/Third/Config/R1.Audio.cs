/*
 * Exposes the "R1/Audio" configuration group as nested static classes, one per entry, each looking
 * up its slash-separated key through Cytaria.Config.Config.Util on every access. Nothing is
 * cached, so each read goes back to the store. Gain holds sixteen integer entries, _0 to _15,
 * written as decimal text. InputType and MonitorOut convert between stored strings and enums
 * through a private table. GroupAccessor instances gather typed accessors so callers can walk the
 * group entry by entry. The Group properties return the container for a whole key prefix.
 */
using System;
using System.Linq;
using Cytaria.Config;
using Third.Common;

#pragma warning disable 0419, 1591

namespace Third.Config {

    public partial class R1 {
        public partial class Audio {
            /// <summary>
            /// The child keys below are written out in full rather than built from this string, so
            /// changing it does not move them.
            /// </summary>
            public static string Key = "R1/Audio";

            /// <summary>
            /// Typed view over the audio group. Each property creates a new accessor on every get,
            /// so two reads of the same property return distinct objects.
            /// </summary>
            public class GroupAccessor : GroupAccessor<Audio> {


                /// <summary>
                /// Gain is itself a group, so this yields Gain's own GroupAccessor rather than a
                /// single-entry Accessor.
                /// </summary>
                public Gain.GroupAccessor Gain => new Gain.GroupAccessor();

                /// <summary>
                /// The two-parameter Accessor pairs the entry class with the enum that its
                /// TypeValue produces.
                /// </summary>
                public Accessor<InputType, RecordAudioInputType> InputType => new Accessor<InputType, RecordAudioInputType>();

                public Accessor<MonitorOut, AudioMonitorOutputChannel> MonitorOut => new Accessor<MonitorOut, AudioMonitorOutputChannel>();

                /// <summary>
                /// Pairs the DisplayScale entry with AudioMonitorDisplayScale as its value type, in
                /// the same way as InputType and MonitorOut above.
                /// </summary>
                public Accessor<DisplayScale, AudioMonitorDisplayScale> DisplayScale => new Accessor<DisplayScale, AudioMonitorDisplayScale>();

                public Accessor<DisplayChannels, AudioMonitorDisplayChannels> DisplayChannels => new Accessor<DisplayChannels, AudioMonitorDisplayChannels>();

            }

            /// <summary>
            /// Fetches the container for the "R1/Audio" prefix from the config utility on every
            /// read, not once per type.
            /// </summary>
            public static Group Group => Cytaria.Config.Config.Util.GetGroup(Key);
            /// <summary>
            /// Same result as constructing GroupAccessor directly. It is provided to match the
            /// GetAccessor pattern of the entry classes.
            /// </summary>
            public static GroupAccessor GetAccessor() => new GroupAccessor();
            public partial class Gain {
                /// <summary>
                /// Group key for the sixteen gain channels. Channel N uses "R1/Audio/Gain/N",
                /// counting from 0.
                /// </summary>
                public static string Key = "R1/Audio/Gain";
                /// <summary>
                /// Lists one accessor per channel, _0 through _15. Adding a channel means adding
                /// both its nested class and a property here.
                /// </summary>
                public class GroupAccessor : GroupAccessor<Gain> {


                    /// <summary>
                    /// Single-parameter Accessor: gain entries hold plain integer text and have no
                    /// enum table or TypeValue.
                    /// </summary>
                    public Accessor<_0> _0 => new Accessor<_0>();

                    public Accessor<_1> _1 => new Accessor<_1>();

                    public Accessor<_2> _2 => new Accessor<_2>();

                    public Accessor<_3> _3 => new Accessor<_3>();

                    public Accessor<_4> _4 => new Accessor<_4>();

                    public Accessor<_5> _5 => new Accessor<_5>();

                    public Accessor<_6> _6 => new Accessor<_6>();

                    public Accessor<_7> _7 => new Accessor<_7>();

                    public Accessor<_8> _8 => new Accessor<_8>();

                    /// <summary>
                    /// Property names mirror the class names, so _9 here always refers to the class
                    /// whose key ends in "/9".
                    /// </summary>
                    public Accessor<_9> _9 => new Accessor<_9>();

                    public Accessor<_10> _10 => new Accessor<_10>();

                    public Accessor<_11> _11 => new Accessor<_11>();

                    public Accessor<_12> _12 => new Accessor<_12>();

                    public Accessor<_13> _13 => new Accessor<_13>();

                    public Accessor<_14> _14 => new Accessor<_14>();

                    public Accessor<_15> _15 => new Accessor<_15>();

                }

                /// <summary>
                /// Container for the "R1/Audio/Gain" prefix, looked up fresh on each read.
                /// </summary>
                public static Group Group => Cytaria.Config.Config.Util.GetGroup(Key);
                public static GroupAccessor GetAccessor() => new GroupAccessor();
                public partial class _0 {
                    /// <summary>
                    /// Channel 0. The digit in the key matches the class name, so _0 reads
                    /// "R1/Audio/Gain/0".
                    /// </summary>
                    public static string Key = "R1/Audio/Gain/0";
            /// <summary>
            /// Same level, 100, as the other gain channels and the InputType and MonitorOut
            /// entries.
            /// </summary>
            public static int SettingLevel = 100;

                    /// <summary>
                    /// Raw stored text. No integer conversion is offered, so callers parse it
                    /// themselves and must handle text that is not a number.
                    /// </summary>
                    public static string Value => Cytaria.Config.Config.Util.GetValue(Key);
                    /// <summary>
                    /// Hidden from debugger variable views, so expanding the class while debugging
                    /// does not call GetItem.
                    /// </summary>
                    [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
                    public static Item Item => Cytaria.Config.Config.Util.GetItem(Key);
        
                    /// <summary>
                    /// Writes the integer as text using int.ToString, so -6 becomes "-6". No range
                    /// check is made, and the current culture supplies the minus sign.
                    /// </summary>
                    public static void SetValue(int value) => Item.Value = value.ToString();
                    /// <summary>
                    /// Writes the text as given, with no check that it parses as an integer. Null
                    /// is passed through as null.
                    /// </summary>
                    public static void SetValue(string value) => Item.Value = value?.ToString();
                    /// <summary>
                    /// Accessor typed by this channel class alone, matching the _0 property in
                    /// Gain.GroupAccessor.
                    /// </summary>
                    public static Accessor<_0> GetAccessor() => new Accessor<_0>();
                }

                public partial class _1 {
                    /// <summary>
                    /// Channel 1. Only Key differs between this class and the other fifteen channel
                    /// classes.
                    /// </summary>
                    public static string Key = "R1/Audio/Gain/1";
            public static int SettingLevel = 100;

                    public static string Value => Cytaria.Config.Config.Util.GetValue(Key);
                    [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
                    public static Item Item => Cytaria.Config.Config.Util.GetItem(Key);
        
                    /// <summary>
                    /// Same conversion as channel 0: 12 is stored as "12".
                    /// </summary>
                    public static void SetValue(int value) => Item.Value = value.ToString();
                    public static void SetValue(string value) => Item.Value = value?.ToString();
                    public static Accessor<_1> GetAccessor() => new Accessor<_1>();
                }

                public partial class _2 {
                    public static string Key = "R1/Audio/Gain/2";
            public static int SettingLevel = 100;

                    public static string Value => Cytaria.Config.Config.Util.GetValue(Key);
                    [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
                    public static Item Item => Cytaria.Config.Config.Util.GetItem(Key);
        
                    public static void SetValue(int value) => Item.Value = value.ToString();
                    public static void SetValue(string value) => Item.Value = value?.ToString();
                    public static Accessor<_2> GetAccessor() => new Accessor<_2>();
                }

                public partial class _3 {
                    /// <summary>
                    /// Keys are strings, not computed from the class name, so a typo in any of the
                    /// sixteen keys would make the channel read another entry.
                    /// </summary>
                    public static string Key = "R1/Audio/Gain/3";
            public static int SettingLevel = 100;

                    public static string Value => Cytaria.Config.Config.Util.GetValue(Key);
                    [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
                    public static Item Item => Cytaria.Config.Config.Util.GetItem(Key);
        
                    public static void SetValue(int value) => Item.Value = value.ToString();
                    public static void SetValue(string value) => Item.Value = value?.ToString();
                    public static Accessor<_3> GetAccessor() => new Accessor<_3>();
                }

                public partial class _4 {
                    public static string Key = "R1/Audio/Gain/4";
            public static int SettingLevel = 100;

                    public static string Value => Cytaria.Config.Config.Util.GetValue(Key);
                    [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
                    public static Item Item => Cytaria.Config.Config.Util.GetItem(Key);
        
                    public static void SetValue(int value) => Item.Value = value.ToString();
                    public static void SetValue(string value) => Item.Value = value?.ToString();
                    public static Accessor<_4> GetAccessor() => new Accessor<_4>();
                }

                public partial class _5 {
                    public static string Key = "R1/Audio/Gain/5";
            public static int SettingLevel = 100;

                    public static string Value => Cytaria.Config.Config.Util.GetValue(Key);
                    [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
                    public static Item Item => Cytaria.Config.Config.Util.GetItem(Key);
        
                    public static void SetValue(int value) => Item.Value = value.ToString();
                    public static void SetValue(string value) => Item.Value = value?.ToString();
                    public static Accessor<_5> GetAccessor() => new Accessor<_5>();
                }

                public partial class _6 {
                    /// <summary>
                    /// Channel 6, stored under "R1/Audio/Gain/6"; it is independent of every other
                    /// channel's value.
                    /// </summary>
                    public static string Key = "R1/Audio/Gain/6";
            public static int SettingLevel = 100;

                    public static string Value => Cytaria.Config.Config.Util.GetValue(Key);
                    [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
                    public static Item Item => Cytaria.Config.Config.Util.GetItem(Key);
        
                    public static void SetValue(int value) => Item.Value = value.ToString();
                    public static void SetValue(string value) => Item.Value = value?.ToString();
                    public static Accessor<_6> GetAccessor() => new Accessor<_6>();
                }

                public partial class _7 {
                    public static string Key = "R1/Audio/Gain/7";
            public static int SettingLevel = 100;

                    public static string Value => Cytaria.Config.Config.Util.GetValue(Key);
                    [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
                    public static Item Item => Cytaria.Config.Config.Util.GetItem(Key);
        
                    public static void SetValue(int value) => Item.Value = value.ToString();
                    public static void SetValue(string value) => Item.Value = value?.ToString();
                    public static Accessor<_7> GetAccessor() => new Accessor<_7>();
                }

                public partial class _8 {
                    public static string Key = "R1/Audio/Gain/8";
            public static int SettingLevel = 100;

                    public static string Value => Cytaria.Config.Config.Util.GetValue(Key);
                    [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
                    public static Item Item => Cytaria.Config.Config.Util.GetItem(Key);
        
                    public static void SetValue(int value) => Item.Value = value.ToString();
                    public static void SetValue(string value) => Item.Value = value?.ToString();
                    public static Accessor<_8> GetAccessor() => new Accessor<_8>();
                }

                public partial class _9 {
                    public static string Key = "R1/Audio/Gain/9";
            public static int SettingLevel = 100;

                    public static string Value => Cytaria.Config.Config.Util.GetValue(Key);
                    [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
                    public static Item Item => Cytaria.Config.Config.Util.GetItem(Key);
        
                    public static void SetValue(int value) => Item.Value = value.ToString();
                    public static void SetValue(string value) => Item.Value = value?.ToString();
                    public static Accessor<_9> GetAccessor() => new Accessor<_9>();
                }

                public partial class _10 {
                    /// <summary>
                    /// From index 10 on, the key ends in two digits, "R1/Audio/Gain/10", while the
                    /// class name keeps its underscore prefix.
                    /// </summary>
                    public static string Key = "R1/Audio/Gain/10";
            public static int SettingLevel = 100;

                    public static string Value => Cytaria.Config.Config.Util.GetValue(Key);
                    [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
                    public static Item Item => Cytaria.Config.Config.Util.GetItem(Key);
        
                    public static void SetValue(int value) => Item.Value = value.ToString();
                    public static void SetValue(string value) => Item.Value = value?.ToString();
                    public static Accessor<_10> GetAccessor() => new Accessor<_10>();
                }

                public partial class _11 {
                    public static string Key = "R1/Audio/Gain/11";
            public static int SettingLevel = 100;

                    public static string Value => Cytaria.Config.Config.Util.GetValue(Key);
                    [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
                    public static Item Item => Cytaria.Config.Config.Util.GetItem(Key);
        
                    public static void SetValue(int value) => Item.Value = value.ToString();
                    public static void SetValue(string value) => Item.Value = value?.ToString();
                    public static Accessor<_11> GetAccessor() => new Accessor<_11>();
                }

                public partial class _12 {
                    public static string Key = "R1/Audio/Gain/12";
            public static int SettingLevel = 100;

                    public static string Value => Cytaria.Config.Config.Util.GetValue(Key);
                    [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
                    public static Item Item => Cytaria.Config.Config.Util.GetItem(Key);
        
                    public static void SetValue(int value) => Item.Value = value.ToString();
                    public static void SetValue(string value) => Item.Value = value?.ToString();
                    public static Accessor<_12> GetAccessor() => new Accessor<_12>();
                }

                public partial class _13 {
                    public static string Key = "R1/Audio/Gain/13";
            public static int SettingLevel = 100;

                    public static string Value => Cytaria.Config.Config.Util.GetValue(Key);
                    [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
                    public static Item Item => Cytaria.Config.Config.Util.GetItem(Key);
        
                    public static void SetValue(int value) => Item.Value = value.ToString();
                    public static void SetValue(string value) => Item.Value = value?.ToString();
                    public static Accessor<_13> GetAccessor() => new Accessor<_13>();
                }

                public partial class _14 {
                    public static string Key = "R1/Audio/Gain/14";
            public static int SettingLevel = 100;

                    public static string Value => Cytaria.Config.Config.Util.GetValue(Key);
                    [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
                    public static Item Item => Cytaria.Config.Config.Util.GetItem(Key);
        
                    public static void SetValue(int value) => Item.Value = value.ToString();
                    public static void SetValue(string value) => Item.Value = value?.ToString();
                    public static Accessor<_14> GetAccessor() => new Accessor<_14>();
                }

                public partial class _15 {
                    /// <summary>
                    /// Last gain channel, index 15, giving sixteen in all.
                    /// </summary>
                    public static string Key = "R1/Audio/Gain/15";
            public static int SettingLevel = 100;

                    public static string Value => Cytaria.Config.Config.Util.GetValue(Key);
                    [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
                    public static Item Item => Cytaria.Config.Config.Util.GetItem(Key);
        
                    /// <summary>
                    /// As in every channel, any int is accepted, including int.MinValue, which is
                    /// written as its full decimal text.
                    /// </summary>
                    public static void SetValue(int value) => Item.Value = value.ToString();
                    public static void SetValue(string value) => Item.Value = value?.ToString();
                    public static Accessor<_15> GetAccessor() => new Accessor<_15>();
                }

            }
            public partial class InputType {
                /// <summary>
                /// Entry whose stored text is one of the three strings in _table, each mapped to a
                /// RecordAudioInputType member.
                /// </summary>
                public static string Key = "R1/Audio/InputType";
            public static int SettingLevel = 100;


                public static string Value => Cytaria.Config.Config.Util.GetValue(Key);

                /// <summary>
                /// TypeValue accepts only these strings, matched exactly. "ASIO audio device" and
                /// "NDI Audio" contain spaces, so stored text must keep them verbatim.
                /// </summary>
                static private global::System.Collections.Generic.Dictionary<RecordAudioInputType, string> _table = new global::System.Collections.Generic.Dictionary<RecordAudioInputType, string> {
                    {RecordAudioInputType.SdiEmbedded, "SDI-Embedded"},
                    {RecordAudioInputType.ASIO, "ASIO audio device"},
                    {RecordAudioInputType.Ndi, "NDI Audio"},
                };

                [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
                public static Item Item => Cytaria.Config.Config.Util.GetItem(Key);

                /// <summary>
                /// Candidates comes from the store's Item, not from _table, so nothing here keeps
                /// the two lists in step.
                /// </summary>
                public static global::System.Collections.Generic.IEnumerable<string> Candidates => Item.Candidates;

                /// <summary>
                /// Returns false for null or for any text not in _table, leaving key at
                /// SdiEmbedded. The out value alone cannot tell a failed parse from a real
                /// SdiEmbedded, so check the return value.
                /// </summary>
                public static bool TryParse(string value, out RecordAudioInputType key) {
                    key = RecordAudioInputType.SdiEmbedded;

                    if (!_table.ContainsValue(value))
                        return false;

                    key = _table.FirstOrDefault(s => s.Value == value).Key;
                    return true;
                }
                /// <summary>
                /// On failure, Value is read twice, once to parse and once for the exception
                /// message, so the message shows the second read.
                /// </summary>
                public static RecordAudioInputType TypeValue => TryParse(Value, out var result) ? result : throw new global::System.InvalidOperationException("No typed value for " + Value);

                /// <summary>
                /// TypeValue can read this back only if ToAlias returns the same string that _table
                /// holds for the member.
                /// </summary>
                public static void SetValue(RecordAudioInputType value) => Item.Value = value.ToAlias();
                /// <summary>
                /// Bypasses _table, so an unlisted string such as "SDI" is stored and TypeValue
                /// then throws.
                /// </summary>
                public static void SetValue(string value) => Item.Value = value?.ToString();
                public static Accessor<InputType, RecordAudioInputType> GetAccessor() => new Accessor<InputType, RecordAudioInputType>();

            }
            public partial class MonitorOut {
                /// <summary>
                /// Entry whose stored text names a channel pair such as "3+4", mapped to
                /// AudioMonitorOutputChannel.
                /// </summary>
                public static string Key = "R1/Audio/MonitorOut";
            public static int SettingLevel = 100;


                public static string Value => Cytaria.Config.Config.Util.GetValue(Key);

                /// <summary>
                /// Eight consecutive odd-even pairs, from "1+2" to "15+16". The stored form has no
                /// spaces, so "1 + 2" fails to parse.
                /// </summary>
                static private global::System.Collections.Generic.Dictionary<AudioMonitorOutputChannel, string> _table = new global::System.Collections.Generic.Dictionary<AudioMonitorOutputChannel, string> {
                    {AudioMonitorOutputChannel._1_2, "1+2"},
                    {AudioMonitorOutputChannel._3_4, "3+4"},
                    {AudioMonitorOutputChannel._5_6, "5+6"},
                    {AudioMonitorOutputChannel._7_8, "7+8"},
                    {AudioMonitorOutputChannel._9_10, "9+10"},
                    {AudioMonitorOutputChannel._11_12, "11+12"},
                    {AudioMonitorOutputChannel._13_14, "13+14"},
                    {AudioMonitorOutputChannel._15_16, "15+16"},
                };

                [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
                public static Item Item => Cytaria.Config.Config.Util.GetItem(Key);

                public static global::System.Collections.Generic.IEnumerable<string> Candidates => Item.Candidates;

                /// <summary>
                /// "9+10" passes ContainsValue, and FirstOrDefault then returns _9_10. "17+18"
                /// returns false with key at _1_2.
                /// </summary>
                public static bool TryParse(string value, out AudioMonitorOutputChannel key) {
                    key = AudioMonitorOutputChannel._1_2;

                    if (!_table.ContainsValue(value))
                        return false;

                    key = _table.FirstOrDefault(s => s.Value == value).Key;
                    return true;
                }
                /// <summary>
                /// Throws InvalidOperationException instead of falling back to _1_2 when the stored
                /// text is not in _table.
                /// </summary>
                public static AudioMonitorOutputChannel TypeValue => TryParse(Value, out var result) ? result : throw new global::System.InvalidOperationException("No typed value for " + Value);

                /// <summary>
                /// Same round-trip rule as InputType: reading back works only if ToAlias yields the
                /// table's string, for example "5+6" for _5_6.
                /// </summary>
                public static void SetValue(AudioMonitorOutputChannel value) => Item.Value = value.ToAlias();
                public static void SetValue(string value) => Item.Value = value?.ToString();
                public static Accessor<MonitorOut, AudioMonitorOutputChannel> GetAccessor() => new Accessor<MonitorOut, AudioMonitorOutputChannel>();

            }
            public partial class DisplayScale {
                /// <summary>
                /// Raw text of the DisplayScale entry, fetched by Key through the config utility on
                /// each read.
                /// </summary>
                public static string Value => Cytaria.Config.Config.Util.GetValue(Key);
                [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
                public static Item Item => Cytaria.Config.Config.Util.GetItem(Key);

                /// <summary>
                /// The allowed values as reported by the store's Item for this entry.
                /// </summary>
                public static global::System.Collections.Generic.IEnumerable<string> Candidates => Item.Candidates;
            }

        }

    }
}
