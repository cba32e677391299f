/*
 * Maps configuration entries under the P2 and P3 OSD parameter paths to typed, static accessors.
 * Each setting class holds a slash-separated Key that mirrors its nesting. Value and Item look
 * that key up through Cytaria.Config.Config.Util on every access. TryParse turns stored text into
 * an enum through a private _table, and TypeValue joins the two, throwing when the text has no
 * mapping. SetValue writes text back through Item.Value. The P3 Group and GroupAccessor types hand
 * out a new Accessor per setting, and none of these classes caches a value between calls.
 */
using System.Linq;

namespace Third.Config
{
    public partial class General
    {
        public partial class IOMode
        {
            public partial class IoTerminal_0in3outSDI
            {
                public partial class OsdParameter
                {
                    public partial class P2
                    {
                        public partial class Content
                        {
                            public partial class RemainTimeCode
                            {
                                /// <summary>
                                /// Store path for this setting; Value, Item and Candidates all
                                /// resolve through it, and because it is a mutable public static
                                /// field, reassigning it redirects every later read and write of
                                /// this class to another entry.
                                /// </summary>
                                public static string Key = "General/IOMode/IoTerminal_0in3outSDI/OsdParameter/P2/Content/RemainTimeCode";
                                /// <summary>
                                /// Public static and not readonly, so an assignment anywhere
                                /// changes the level seen by every reader of this class; each
                                /// setting class in this document starts at 100.
                                /// </summary>
                                public static int SettingLevel = 100;
                                /// <summary>
                                /// Two-entry table pairing each Bool member with its exact stored
                                /// text; TryParse searches its values, so a stored string must
                                /// match "True" or "False" character for character, including case.
                                /// </summary>
                                private static global::System.Collections.Generic.Dictionary<Bool, string> _table = new global::System.Collections.Generic.Dictionary<Bool, string>
                                        {
                                            { Bool.True, "True" },
                                            { Bool.False, "False" }
                                        };
                                /// <summary>
                                /// Reverse lookup from stored text to enum, done by scanning the
                                /// table's values rather than by a keyed lookup, since the
                                /// dictionary is keyed by enum; with two entries the scan costs at
                                /// most two comparisons.
                                /// </summary>
                                public static bool TryParse(string value, out Bool key)
                                {
                                    // The out value is set before any check so it is assigned on
                                    // every path; on failure it is Bool.True, the same as a
                                    // successful parse of "True", so callers must rely on the
                                    // return value, not on key.
                                    key = Bool.True;
                                    // ContainsValue uses default string equality, so "true", "
                                    // True" or null all return false here and leave key at its
                                    // preset value.
                                    if (!_table.ContainsValue(value)) return false;
                                    // Safe to take the pair's Key because the check above
                                    // guarantees a match exists; for example "False" finds the
                                    // pair {Bool.False, "False"} and yields Bool.False.
                                    key = _table.FirstOrDefault(s => s.Value == value).Key;
                                    return true;
                                }
                                /// <summary>
                                /// Typed view of the current stored text: it reads Value, runs
                                /// TryParse and either returns the enum or throws, so it never
                                /// falls back to a default.
                                /// </summary>
                                public static Bool TypeValue
                                {
                                    get
                                    {
                                        // Value is read a second time to build the message, so the
                                        // exception text shows the stored string that failed to
                                        // map, for example "No typed value for yes".
                                        if (!TryParse(Value, out var result)) throw new global::System.InvalidOperationException("No typed value for " + Value);
                                        return result;
                                    }
                                }
                                /// <summary>
                                /// Writes the enum's alias text from
                                /// Third.Common.EnumExtensions.ToAlias into the config item;
                                /// TypeValue can read that value back only when the alias text
                                /// equals one of the _table strings.
                                /// </summary>
                                public static void SetValue(Bool value)
                                {
                                    Item.Value = Third.Common.EnumExtensions.ToAlias(value);
                                }
                                /// <summary>
                                /// Raw string path: the text goes to Item.Value unchanged, with no
                                /// check against _table or Candidates, so storing "yes" succeeds
                                /// here but makes TypeValue throw afterwards.
                                /// </summary>
                                public static void SetValue(string value)
                                {
                                    // For a string, ToString returns the same text, and the
                                    // null-conditional passes null through as null instead of
                                    // throwing.
                                    Item.Value = value?.ToString();
                                }
                                /// <summary>
                                /// Builds a new Accessor on every call, typed by this class and its
                                /// enum, so callers holding different accessors still read and
                                /// write the same underlying entry.
                                /// </summary>
                                public static Accessor<General.IOMode.IoTerminal_0in3outSDI.OsdParameter.P2.Content.RemainTimeCode, Bool> GetAccessor() => new Accessor<General.IOMode.IoTerminal_0in3outSDI.OsdParameter.P2.Content.RemainTimeCode, Bool>();

                            }
                            /// <summary>
                            /// Bool setting with the same members and behaviour as RemainTimeCode,
                            /// bound to the AudioLevelMeter path.
                            /// </summary>
                            public class AudioLevelMeter
                            {
                                public static string Key = "General/IOMode/IoTerminal_0in3outSDI/OsdParameter/P2/Content/AudioLevelMeter";
                                /// <summary>
                                /// Expression-bodied, so each read goes back to
                                /// Cytaria.Config.Config.Util.GetValue with the current Key; this
                                /// class keeps no copy between reads.
                                /// </summary>
                                public static string Value => Cytaria.Config.Config.Util.GetValue(Key);
                                public static int SettingLevel = 100;
                                /// <summary>
                                /// DebuggerBrowsableState.Never keeps Item out of debugger variable
                                /// windows, so inspecting this class does not trigger a GetItem
                                /// call.
                                /// </summary>
                                [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
                                public static Cytaria.Config.Item Item => Cytaria.Config.Config.Util.GetItem(Key);
                                /// <summary>
                                /// Passes through whatever Item reports as allowed values; nothing
                                /// in this class compares those candidates with the _table strings.
                                /// </summary>
                                public static global::System.Collections.Generic.IEnumerable<string> Candidates => Item.Candidates;
                                private static global::System.Collections.Generic.Dictionary<Bool, string> _table = new global::System.Collections.Generic.Dictionary<Bool, string>
                                        {
                                            { Bool.True, "True" },
                                            { Bool.False, "False" }
                                        };
                                /// <summary>
                                /// Same scan-then-select parse as RemainTimeCode.TryParse; a failed
                                /// parse leaves key at Bool.True.
                                /// </summary>
                                public static bool TryParse(string value, out Bool key)
                                {
                                    key = Bool.True;
                                    if (!_table.ContainsValue(value)) return false;
                                    key = _table.FirstOrDefault(s => s.Value == value).Key;
                                    return true;
                                }
                                public static Bool TypeValue
                                {
                                    get
                                    {
                                        // Throws InvalidOperationException whenever the stored
                                        // text is anything other than exactly "True" or "False".
                                        if (!TryParse(Value, out var result)) throw new global::System.InvalidOperationException("No typed value for " + Value);
                                        return result;
                                    }
                                }
                                public static void SetValue(Bool value)
                                {
                                    Item.Value = Third.Common.EnumExtensions.ToAlias(value);
                                }
                                public static void SetValue(string value)
                                {
                                    // Stores the string as given, with no validation.
                                    Item.Value = value?.ToString();
                                }
                                public static Accessor<General.IOMode.IoTerminal_0in3outSDI.OsdParameter.P2.Content.AudioLevelMeter, Bool> GetAccessor() => new Accessor<General.IOMode.IoTerminal_0in3outSDI.OsdParameter.P2.Content.AudioLevelMeter, Bool>();

                            }
                            /// <summary>
                            /// UnderScan is another Bool setting, using the same Key, Value, Item,
                            /// table, parse and write pattern under its own path.
                            /// </summary>
                            public class UnderScan
                            {
                                public static string Key = "General/IOMode/IoTerminal_0in3outSDI/OsdParameter/P2/Content/UnderScan";
                                public static string Value => Cytaria.Config.Config.Util.GetValue(Key);
                                public static int SettingLevel = 100;
                                [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
                                public static Cytaria.Config.Item Item => Cytaria.Config.Config.Util.GetItem(Key);
                                public static global::System.Collections.Generic.IEnumerable<string> Candidates => Item.Candidates;
                                private static global::System.Collections.Generic.Dictionary<Bool, string> _table = new global::System.Collections.Generic.Dictionary<Bool, string>
                                        {
                                            { Bool.True, "True" },
                                            { Bool.False, "False" }
                                        };
                                public static bool TryParse(string value, out Bool key)
                                {
                                    key = Bool.True;
                                    // A null or differently cased stored value fails here, and
                                    // TypeValue then throws.
                                    if (!_table.ContainsValue(value)) return false;
                                    key = _table.FirstOrDefault(s => s.Value == value).Key;
                                    return true;
                                }
                                public static Bool TypeValue
                                {
                                    get
                                    {
                                        // Throws, with the stored text in the message, when Value
                                        // holds no table string.
                                        if (!TryParse(Value, out var result)) throw new global::System.InvalidOperationException("No typed value for " + Value);
                                        return result;
                                    }
                                }
                                public static void SetValue(Bool value)
                                {
                                    // Round-trips through TypeValue only if ToAlias yields "True"
                                    // or "False" for the given member.
                                    Item.Value = Third.Common.EnumExtensions.ToAlias(value);
                                }
                                public static void SetValue(string value)
                                {
                                    Item.Value = value?.ToString();
                                }
                                public static Accessor<General.IOMode.IoTerminal_0in3outSDI.OsdParameter.P2.Content.UnderScan, Bool> GetAccessor() => new Accessor<General.IOMode.IoTerminal_0in3outSDI.OsdParameter.P2.Content.UnderScan, Bool>();

                            }
                            /// <summary>
                            /// Bool setting bound to the Background path, built the same way as the
                            /// other Content entries.
                            /// </summary>
                            public class Background
                            {
                                public static string Key = "General/IOMode/IoTerminal_0in3outSDI/OsdParameter/P2/Content/Background";
                                public static string Value => Cytaria.Config.Config.Util.GetValue(Key);
                                public static int SettingLevel = 100;
                                [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
                                public static Cytaria.Config.Item Item => Cytaria.Config.Config.Util.GetItem(Key);
                                public static global::System.Collections.Generic.IEnumerable<string> Candidates => Item.Candidates;
                                private static global::System.Collections.Generic.Dictionary<Bool, string> _table = new global::System.Collections.Generic.Dictionary<Bool, string>
                                        {
                                            { Bool.True, "True" },
                                            { Bool.False, "False" }
                                        };
                                public static bool TryParse(string value, out Bool key)
                                {
                                    key = Bool.True;
                                    // Exact, case-sensitive match against the two table strings.
                                    if (!_table.ContainsValue(value)) return false;
                                    key = _table.FirstOrDefault(s => s.Value == value).Key;
                                    return true;
                                }
                                public static Bool TypeValue
                                {
                                    get
                                    {
                                        if (!TryParse(Value, out var result)) throw new global::System.InvalidOperationException("No typed value for " + Value);
                                            return result;
                                    }
                                }
                                public static void SetValue(Bool value)
                                {
                                    // Writes the alias text of the Bool member into the store.
                                    Item.Value = Third.Common.EnumExtensions.ToAlias(value);
                                }
                                public static void SetValue(string value)
                                {
                                    Item.Value = value?.ToString();
                                }
                                public static Accessor<General.IOMode.IoTerminal_0in3outSDI.OsdParameter.P2.Content.Background, Bool> GetAccessor() => new Accessor<General.IOMode.IoTerminal_0in3outSDI.OsdParameter.P2.Content.Background, Bool>();

                            }
                            /// <summary>
                            /// Although the name suggests text, this setting is typed as Bool with
                            /// the same two-entry table, so only "True" and "False" parse.
                            /// </summary>
                            public class ContentName
                            {
                                public static string Key = "General/IOMode/IoTerminal_0in3outSDI/OsdParameter/P2/Content/ContentName";
                                public static string Value => Cytaria.Config.Config.Util.GetValue(Key);
                                public static int SettingLevel = 100;
                                [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
                                public static Cytaria.Config.Item Item => Cytaria.Config.Config.Util.GetItem(Key);
                                public static global::System.Collections.Generic.IEnumerable<string> Candidates => Item.Candidates;
                                private static global::System.Collections.Generic.Dictionary<Bool, string> _table = new global::System.Collections.Generic.Dictionary<Bool, string>
                                        {
                                            { Bool.True, "True" },
                                            { Bool.False, "False" }
                                        };
                                public static bool TryParse(string value, out Bool key)
                                {
                                    key = Bool.True;
                                    if (!_table.ContainsValue(value)) return false;
                                    // Reached only after ContainsValue succeeded, so
                                    // FirstOrDefault always finds a real pair here.
                                    key = _table.FirstOrDefault(s => s.Value == value).Key;
                                    return true;
                                }
                                public static Bool TypeValue
                                {
                                    get
                                    {
                                        if (!TryParse(Value, out var result)) throw new global::System.InvalidOperationException("No typed value for " + Value);
                                            return result;
                                    }
                                }
                                public static void SetValue(Bool value)
                                {
                                    Item.Value = Third.Common.EnumExtensions.ToAlias(value);
                                }
                                public static void SetValue(string value)
                                {
                                    // Any string, including null, is written through unchanged.
                                    Item.Value = value?.ToString();
                                }
                                public static Accessor<General.IOMode.IoTerminal_0in3outSDI.OsdParameter.P2.Content.ContentName, Bool> GetAccessor() => new Accessor<General.IOMode.IoTerminal_0in3outSDI.OsdParameter.P2.Content.ContentName, Bool>();

                            }
                            /// <summary>
                            /// Bool setting bound to the ChannelIndicator path, following the same
                            /// pattern as its sibling Content settings.
                            /// </summary>
                            public class ChannelIndicator
                            {
                                public static string Key = "General/IOMode/IoTerminal_0in3outSDI/OsdParameter/P2/Content/ChannelIndicator";
                                public static string Value => Cytaria.Config.Config.Util.GetValue(Key);
                                public static int SettingLevel = 100;
                                [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
                                public static Cytaria.Config.Item Item => Cytaria.Config.Config.Util.GetItem(Key);
                                public static global::System.Collections.Generic.IEnumerable<string> Candidates => Item.Candidates;
                                private static global::System.Collections.Generic.Dictionary<Bool, string> _table = new global::System.Collections.Generic.Dictionary<Bool, string>
                                        {
                                            { Bool.True, "True" },
                                            { Bool.False, "False" }
                                        };
                                public static bool TryParse(string value, out Bool key)
                                {
                                    key = Bool.True;
                                    if (!_table.ContainsValue(value)) return false;
                                    // For example, "True" yields Bool.True, and the method returns
                                    // true.
                                    key = _table.FirstOrDefault(s => s.Value == value).Key;
                                    return true;
                                }
                                public static Bool TypeValue
                                {
                                    get
                                    {
                                        // Read failure surfaces as an exception rather than a
                                        // default, so callers that can meet unexpected text should
                                        // call TryParse on Value instead.
                                        if (!TryParse(Value, out var result)) throw new global::System.InvalidOperationException("No typed value for " + Value);
                                            return result;
                                    }
                                }
                                public static void SetValue(Bool value)
                                {
                                    Item.Value = Third.Common.EnumExtensions.ToAlias(value);
                                }
                                public static void SetValue(string value)
                                {
                                    Item.Value = value?.ToString();
                                }
                                public static Accessor<General.IOMode.IoTerminal_0in3outSDI.OsdParameter.P2.Content.ChannelIndicator, Bool> GetAccessor() => new Accessor<General.IOMode.IoTerminal_0in3outSDI.OsdParameter.P2.Content.ChannelIndicator, Bool>();

                            }
                            /// <summary>
                            /// Bool setting bound to the Preview path; this class name also appears
                            /// as the OsdTarget member Preview, but the two are unrelated types.
                            /// </summary>
                            public class Preview
                            {
                                public static string Key = "General/IOMode/IoTerminal_0in3outSDI/OsdParameter/P2/Content/Preview";
                                public static string Value => Cytaria.Config.Config.Util.GetValue(Key);
                                public static int SettingLevel = 100;
                                [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
                                public static Cytaria.Config.Item Item => Cytaria.Config.Config.Util.GetItem(Key);
                                public static global::System.Collections.Generic.IEnumerable<string> Candidates => Item.Candidates;
                                private static global::System.Collections.Generic.Dictionary<Bool, string> _table = new global::System.Collections.Generic.Dictionary<Bool, string>
                                        {
                                            { Bool.True, "True" },
                                            { Bool.False, "False" }
                                        };
                                public static bool TryParse(string value, out Bool key)
                                {
                                    key = Bool.True;
                                    if (!_table.ContainsValue(value)) return false;
                                    // Selects the enum whose table string equals the stored text.
                                    key = _table.FirstOrDefault(s => s.Value == value).Key;
                                    return true;
                                }
                                public static Bool TypeValue
                                {
                                    get
                                    {
                                        // Throws InvalidOperationException when the stored text is
                                        // not exactly "True" or "False".
                                        if (!TryParse(Value, out var result)) throw new global::System.InvalidOperationException("No typed value for " + Value);
                                            return result;
                                    }
                                }
                                public static void SetValue(Bool value)
                                {
                                    Item.Value = Third.Common.EnumExtensions.ToAlias(value);
                                }
                                public static void SetValue(string value)
                                {
                                    Item.Value = value?.ToString();
                                }
                                /// <summary>
                                /// Each call creates a new accessor for this Bool setting.
                                /// </summary>
                                public static Accessor<General.IOMode.IoTerminal_0in3outSDI.OsdParameter.P2.Content.Preview, Bool> GetAccessor() => new Accessor<General.IOMode.IoTerminal_0in3outSDI.OsdParameter.P2.Content.Preview, Bool>();

                            }
                        }
                        /// <summary>
                        /// Nine-way position setting for P2; it follows the same pattern as the
                        /// Bool settings, but its table and default come from
                        /// Third.Config.OsdPosition.
                        /// </summary>
                        public class OsdPosition
                        {
                            public static string Key = "General/IOMode/IoTerminal_0in3outSDI/OsdParameter/P2/OsdPosition";
                            public static string Value => Cytaria.Config.Config.Util.GetValue(Key);
                            public static int SettingLevel = 100;
                            [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
                            public static Cytaria.Config.Item Item => Cytaria.Config.Config.Util.GetItem(Key);
                            public static global::System.Collections.Generic.IEnumerable<string> Candidates => Item.Candidates;
                            /// <summary>
                            /// Nine entries, a 3×3 grid of Upper, Middle and Lower rows by Left,
                            /// Center and Right columns; each stored string equals its member name.
                            /// </summary>
                            private static global::System.Collections.Generic.Dictionary<Third.Config.OsdPosition, string> _table = new global::System.Collections.Generic.Dictionary<Third.Config.OsdPosition, string>
                                    {
                                        { Third.Config.OsdPosition.UpperLeft, "UpperLeft" },
                                        { Third.Config.OsdPosition.UpperCenter, "UpperCenter" },
                                        { Third.Config.OsdPosition.UpperRight, "UpperRight" },
                                        { Third.Config.OsdPosition.MiddleLeft, "MiddleLeft" },
                                        { Third.Config.OsdPosition.MiddleCenter, "MiddleCenter" },
                                        { Third.Config.OsdPosition.MiddleRight, "MiddleRight" },
                                        { Third.Config.OsdPosition.LowerLeft, "LowerLeft" },
                                        { Third.Config.OsdPosition.LowerCenter, "LowerCenter" },
                                        { Third.Config.OsdPosition.LowerRight, "LowerRight" }
                                    };
                            /// <summary>
                            /// Scans up to nine values; for example "LowerRight" is the last entry
                            /// and takes all nine comparisons before it matches.
                            /// </summary>
                            public static bool TryParse(string value, out Third.Config.OsdPosition key)
                            {
                                // Preset to UpperLeft, the first table entry, and left unchanged
                                // when the text does not match.
                                key = Third.Config.OsdPosition.UpperLeft;
                                if (!_table.ContainsValue(value)) return false;
                                // For example, "MiddleCenter" passes the check and selects the
                                // pair {MiddleCenter, "MiddleCenter"}, while "middlecenter" fails
                                // earlier and leaves key at UpperLeft.
                                key = _table.FirstOrDefault(s => s.Value == value).Key;
                                return true;
                            }
                            public static Third.Config.OsdPosition TypeValue
                            {
                                get
                                {
                                    // Throws when the stored text is outside the nine table
                                    // strings.
                                    if (!TryParse(Value, out var result)) throw new global::System.InvalidOperationException("No typed value for " + Value);
                                        return result;
                                }
                            }
                            /// <summary>
                            /// The written alias must equal one of the nine table strings for
                            /// TypeValue to read it back.
                            /// </summary>
                            public static void SetValue(Third.Config.OsdPosition value)
                            {
                                Item.Value = Third.Common.EnumExtensions.ToAlias(value);
                            }
                            public static void SetValue(string value)
                            {
                                // Unvalidated write; a string outside the nine positions is stored
                                // and only fails later, on a TypeValue read.
                                Item.Value = value?.ToString();
                            }
                            public static Accessor<General.IOMode.IoTerminal_0in3outSDI.OsdParameter.P2.OsdPosition, Third.Config.OsdPosition> GetAccessor() => new Accessor<General.IOMode.IoTerminal_0in3outSDI.OsdParameter.P2.OsdPosition, Third.Config.OsdPosition>();

                        }
                        /// <summary>
                        /// Six-way setting choosing where the P2 OSD appears, parsed through its
                        /// own OsdTarget table.
                        /// </summary>
                        public class OsdTarget
                        {
                            public static string Key = "General/IOMode/IoTerminal_0in3outSDI/OsdParameter/P2/OsdTarget";
                            public static string Value => Cytaria.Config.Config.Util.GetValue(Key);
                            public static int SettingLevel = 100;
                            [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
                            public static Cytaria.Config.Item Item => Cytaria.Config.Config.Util.GetItem(Key);
                            public static global::System.Collections.Generic.IEnumerable<string> Candidates => Item.Candidates;
                            /// <summary>
                            /// Six entries, each stored under its member's exact name; combination
                            /// values such as "SdiOutputAndPreview" are single strings, not flags
                            /// to combine.
                            /// </summary>
                            private static global::System.Collections.Generic.Dictionary<Third.Config.OsdTarget, string> _table = new global::System.Collections.Generic.Dictionary<Third.Config.OsdTarget, string>
                                    {
                                        { Third.Config.OsdTarget.None, "None" },
                                        { Third.Config.OsdTarget.Preview, "Preview" },
                                        { Third.Config.OsdTarget.MonitorOutput, "MonitorOutput" },
                                        { Third.Config.OsdTarget.SdiOutputAndPreview, "SdiOutputAndPreview" },
                                        { Third.Config.OsdTarget.MonitorOutputAndPreview, "MonitorOutputAndPreview" },
                                        { Third.Config.OsdTarget.All, "All" }
                                    };
                            public static bool TryParse(string value, out Third.Config.OsdTarget key)
                            {
                                // Preset to None, the first table entry, so a failed parse is
                                // indistinguishable from "None" unless the return value is
                                // checked.
                                key = Third.Config.OsdTarget.None;
                                if (!_table.ContainsValue(value)) return false;
                                key = _table.FirstOrDefault(s => s.Value == value).Key;
                                return true;
                            }
                            public static Third.Config.OsdTarget TypeValue
                            {
                                get
                                {
                                    // Throws when the stored text matches none of the six target
                                    // strings.
                                    if (!TryParse(Value, out var result)) throw new global::System.InvalidOperationException("No typed value for " + Value);
                                        return result;
                                }
                            }
                            public static void SetValue(Third.Config.OsdTarget value)
                            {
                                // Writes the OsdTarget member's alias text.
                                Item.Value = Third.Common.EnumExtensions.ToAlias(value);
                            }
                            public static void SetValue(string value)
                            {
                                Item.Value = value?.ToString();
                            }
                            public static Accessor<General.IOMode.IoTerminal_0in3outSDI.OsdParameter.P2.OsdTarget, Third.Config.OsdTarget> GetAccessor() => new Accessor<General.IOMode.IoTerminal_0in3outSDI.OsdParameter.P2.OsdTarget, Third.Config.OsdTarget>();

                        }
                        /// <summary>
                        /// Three-way size setting for P2, with Large, Medium and Small.
                        /// </summary>
                        public class OsdSize
                        {
                            public static string Key = "General/IOMode/IoTerminal_0in3outSDI/OsdParameter/P2/OsdSize";
                            public static string Value => Cytaria.Config.Config.Util.GetValue(Key);
                            public static int SettingLevel = 100;
                            [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
                            public static Cytaria.Config.Item Item => Cytaria.Config.Config.Util.GetItem(Key);
                            public static global::System.Collections.Generic.IEnumerable<string> Candidates => Item.Candidates;
                            /// <summary>
                            /// Three entries, with Large first, which is also the failure default
                            /// in TryParse.
                            /// </summary>
                            private static global::System.Collections.Generic.Dictionary<Third.Config.OsdSize, string> _table = new global::System.Collections.Generic.Dictionary<Third.Config.OsdSize, string>
                                    {
                                        { Third.Config.OsdSize.Large, "Large" },
                                        { Third.Config.OsdSize.Medium, "Medium" },
                                        { Third.Config.OsdSize.Small, "Small" }
                                    };
                            public static bool TryParse(string value, out Third.Config.OsdSize key)
                            {
                                // Left as Large when the input is null, empty or an unlisted size.
                                key = Third.Config.OsdSize.Large;
                                if (!_table.ContainsValue(value)) return false;
                                key = _table.FirstOrDefault(s => s.Value == value).Key;
                                return true;
                            }
                            public static Third.Config.OsdSize TypeValue
                            {
                                get
                                {
                                    // Throws InvalidOperationException if the stored text is not
                                    // "Large", "Medium" or "Small".
                                    if (!TryParse(Value, out var result)) throw new global::System.InvalidOperationException("No typed value for " + Value);
                                        return result;
                                }
                            }
                            public static void SetValue(Third.Config.OsdSize value)
                            {
                                Item.Value = Third.Common.EnumExtensions.ToAlias(value);
                            }
                            public static void SetValue(string value)
                            {
                                // Writes the given text without checking it against the three
                                // sizes.
                                Item.Value = value?.ToString();
                            }
                            public static Accessor<General.IOMode.IoTerminal_0in3outSDI.OsdParameter.P2.OsdSize, Third.Config.OsdSize> GetAccessor() => new Accessor<General.IOMode.IoTerminal_0in3outSDI.OsdParameter.P2.OsdSize, Third.Config.OsdSize>();

                        }
                    }
                    public partial class P3
                    {
                        /// <summary>
                        /// Group path for the P3 parameter set; the nested settings' keys extend
                        /// this prefix.
                        /// </summary>
                        public static string Key = "General/IOMode/IoTerminal_0in3outSDI/OsdParameter/P3";
                        /// <summary>
                        /// Resolves the config group on every read; this class holds no group
                        /// reference.
                        /// </summary>
                        public static Cytaria.Config.Group Group => Cytaria.Config.Config.Util.GetGroup(Key);
                        /// <summary>
                        /// Typed entry point for P3: each property builds a new accessor, either a
                        /// nested group accessor or a per-setting Accessor, pairing a setting class
                        /// with its enum.
                        /// </summary>
                        public class GroupAccessor : Third.Config.GroupAccessor<General.IOMode.IoTerminal_0in3outSDI.OsdParameter.P3>
                        {
                            /// <summary>
                            /// Returns the Content sub-group's own GroupAccessor, so callers reach
                            /// the Content settings through one more level of nesting.
                            /// </summary>
                            public General.IOMode.IoTerminal_0in3outSDI.OsdParameter.P3.Content.GroupAccessor Content => new General.IOMode.IoTerminal_0in3outSDI.OsdParameter.P3.Content.GroupAccessor();
                            /// <summary>
                            /// Accessor types are keyed by the P3 setting classes, so reads and
                            /// writes go to P3 paths, not to the matching P2 settings.
                            /// </summary>
                            public Accessor<General.IOMode.IoTerminal_0in3outSDI.OsdParameter.P3.OsdPosition, Third.Config.OsdPosition> OsdPosition => new Accessor<General.IOMode.IoTerminal_0in3outSDI.OsdParameter.P3.OsdPosition, Third.Config.OsdPosition>();
                            /// <summary>
                            /// New accessor per property read; comparing two reads by reference
                            /// gives two different objects.
                            /// </summary>
                            public Accessor<General.IOMode.IoTerminal_0in3outSDI.OsdParameter.P3.OsdTarget, Third.Config.OsdTarget> OsdTarget => new Accessor<General.IOMode.IoTerminal_0in3outSDI.OsdParameter.P3.OsdTarget, Third.Config.OsdTarget>();
                            /// <summary>
                            /// Sized through Third.Config.OsdSize, the same enum used by P2's
                            /// OsdSize setting.
                            /// </summary>
                            public Accessor<General.IOMode.IoTerminal_0in3outSDI.OsdParameter.P3.OsdSize, Third.Config.OsdSize> OsdSize => new Accessor<General.IOMode.IoTerminal_0in3outSDI.OsdParameter.P3.OsdSize, Third.Config.OsdSize>();
                        }
                        /// <summary>
                        /// Creates a new P3 group accessor on each call.
                        /// </summary>
                        public static GroupAccessor GetAccessor() => new GroupAccessor();
                        public partial class Content
                        {
                            /// <summary>
                            /// Path of the P3 Content group; the eight Bool settings listed below
                            /// sit under it.
                            /// </summary>
                            public static string Key = "General/IOMode/IoTerminal_0in3outSDI/OsdParameter/P3/Content";
                            /// <summary>
                            /// Looked up through Cytaria.Config.Config.Util each time it is read.
                            /// </summary>
                            public static Cytaria.Config.Group Group => Cytaria.Config.Config.Util.GetGroup(Key);
                            /// <summary>
                            /// Exposes the eight P3 Content Bool settings, each as a new Accessor
                            /// typed with Bool.
                            /// </summary>
                            public class GroupAccessor : Third.Config.GroupAccessor<General.IOMode.IoTerminal_0in3outSDI.OsdParameter.P3.Content>
                            {
                                /// <summary>
                                /// CurrentTimeCode appears here, under P3, as one of the eight
                                /// Content settings.
                                /// </summary>
                                public Accessor<General.IOMode.IoTerminal_0in3outSDI.OsdParameter.P3.Content.CurrentTimeCode, Bool> CurrentTimeCode => new Accessor<General.IOMode.IoTerminal_0in3outSDI.OsdParameter.P3.Content.CurrentTimeCode, Bool>();
                                public Accessor<General.IOMode.IoTerminal_0in3outSDI.OsdParameter.P3.Content.RemainTimeCode, Bool> RemainTimeCode => new Accessor<General.IOMode.IoTerminal_0in3outSDI.OsdParameter.P3.Content.RemainTimeCode, Bool>();
                                public Accessor<General.IOMode.IoTerminal_0in3outSDI.OsdParameter.P3.Content.AudioLevelMeter, Bool> AudioLevelMeter => new Accessor<General.IOMode.IoTerminal_0in3outSDI.OsdParameter.P3.Content.AudioLevelMeter, Bool>();
                                public Accessor<General.IOMode.IoTerminal_0in3outSDI.OsdParameter.P3.Content.UnderScan, Bool> UnderScan => new Accessor<General.IOMode.IoTerminal_0in3outSDI.OsdParameter.P3.Content.UnderScan, Bool>();
                                public Accessor<General.IOMode.IoTerminal_0in3outSDI.OsdParameter.P3.Content.Background, Bool> Background => new Accessor<General.IOMode.IoTerminal_0in3outSDI.OsdParameter.P3.Content.Background, Bool>();
                                public Accessor<General.IOMode.IoTerminal_0in3outSDI.OsdParameter.P3.Content.ContentName, Bool> ContentName => new Accessor<General.IOMode.IoTerminal_0in3outSDI.OsdParameter.P3.Content.ContentName, Bool>();
                                public Accessor<General.IOMode.IoTerminal_0in3outSDI.OsdParameter.P3.Content.ChannelIndicator, Bool> ChannelIndicator => new Accessor<General.IOMode.IoTerminal_0in3outSDI.OsdParameter.P3.Content.ChannelIndicator, Bool>();
                                /// <summary>
                                /// Last of the eight Content accessors; each property getter
                                /// constructs its accessor anew.
                                /// </summary>
                                public Accessor<General.IOMode.IoTerminal_0in3outSDI.OsdParameter.P3.Content.Preview, Bool> Preview => new Accessor<General.IOMode.IoTerminal_0in3outSDI.OsdParameter.P3.Content.Preview, Bool>();
                            }
                            /// <summary>
                            /// Returns a new Content group accessor on each call.
                            /// </summary>
                            public static GroupAccessor GetAccessor() => new GroupAccessor();
                            public partial class CurrentTimeCode
                            {
                                /// <summary>
                                /// Reads this setting's text from the store using the class's own
                                /// Key, fetched again on every access.
                                /// </summary>
                                public static string Value => Cytaria.Config.Config.Util.GetValue(Key);
                                [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
                                public static Cytaria.Config.Item Item => Cytaria.Config.Config.Util.GetItem(Key);
                                /// <summary>
                                /// Forwards Item's candidate list, fetching Item again on each
                                /// read.
                                /// </summary>
                                public static global::System.Collections.Generic.IEnumerable<string> Candidates => Item.Candidates;
                            }
                        }
                    }
                }
            }
        }
    }
}
