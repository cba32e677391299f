using Cytaria.Config;
using System;
using System.Collections.Generic;
using System.Linq;
using Third.Common;

namespace Third.Config
{
    public partial class R2
    {

        /// <summary>
        /// <para><b>R2.Compression.cs</b></para>
        /// </summary>
        public partial class Compression
        {
            public partial class MXF_XAVC_QFHD_Long_100_
            {
                /// <summary>
                /// Gets the current settings to which this group corresponds.
                /// </summary>
                public static Group Group
                {
                    // The group is looked up by Key on every access, so a change to Key takes
                    // effect on the next read. Nothing is cached here.
                    get { return Cytaria.Config.Config.Util.GetGroup(Key); }
                }

                /// <summary>
                /// Gets the current settings to which this group corresponds as an accessor instance.
                /// </summary>
                /// <returns>NOT NULL</returns>
                public static GroupAccessor GetAccessor() { return new GroupAccessor(); }

                /// <summary>
                /// Typed view over the whole preset. Each property builds a new accessor on every
                /// access, so instances hold no state of their own.
                /// </summary>
                public class GroupAccessor : GroupAccessor<Compression.MXF_XAVC_QFHD_Long_100_>
                {
                    /// <summary>
                    /// Navigates to the Video sub-group of this preset.
                    /// </summary>
                    public Video.GroupAccessor Video { get { return new Video.GroupAccessor(); } }
                    public Audio.GroupAccessor Audio { get { return new Audio.GroupAccessor(); } }
                }


                /// <summary>
                /// This is the root path of the preset, and every Video and Audio key below starts
                /// with it. The parentheses and spaces are part of the stored name and must stay
                /// byte-for-byte identical.
                /// </summary>
                public static string Key = "R2/Compression/MXF(XAVC QFHD Long 100)";

                public partial class Video
                {
                    /// <summary>
                    /// Gets the current settings to which this group corresponds.
                    /// </summary>
                    public static Group Group
                    {
                        get { return Cytaria.Config.Config.Util.GetGroup(Key); }
                    }

                    /// <summary>
                    /// Gets the current settings to which this group corresponds as an accessor instance.
                    /// </summary>
                    /// <returns>NOT NULL</returns>
                    public static GroupAccessor GetAccessor() { return new GroupAccessor(); }

                    /// <summary>
                    /// Video sub-group path is the preset key plus "/Video". Item keys below extend
                    /// this prefix.
                    /// </summary>
                    public static string Key = "R2/Compression/MXF(XAVC QFHD Long 100)/Video";

                    /// <summary>
                    /// Exposes each video item as an Accessor pairing the item class with its enum
                    /// type. The enum type must match the one used by that item's TryParse and
                    /// _table.
                    /// </summary>
                    public class GroupAccessor : GroupAccessor<Compression.MXF_XAVC_QFHD_Long_100_.Video>
                    {
                        /// <summary>
                        /// Format uses the VideoFormatQfhdHfr choices in Format._table.
                        /// </summary>
                        public Accessor<Format, Third.Config.VideoFormatQfhdHfr> Format { get { return new Accessor<Format, Third.Config.VideoFormatQfhdHfr>(); } }
                        public Accessor<YUVDepth, Third.Config.YUVDepth> YUVDepth { get { return new Accessor<YUVDepth, Third.Config.YUVDepth>(); } }
                        public Accessor<ScalingMethod, Third.Config.ScalingMethod> ScalingMethod { get { return new Accessor<ScalingMethod, Third.Config.ScalingMethod>(); } }
                        public Accessor<Quality, Third.Config.XavcQuality> Quality { get { return new Accessor<Quality, Third.Config.XavcQuality>(); } }
                        /// <summary>
                        /// ClosedGOP is stored as "On" or "Off" text rather than as a boolean.
                        /// </summary>
                        public Accessor<ClosedGOP, Third.Config.ToggleState> ClosedGOP { get { return new Accessor<ClosedGOP, Third.Config.ToggleState>(); } }
                    }

                    public partial class Format
                    {
                        /// <summary>
                        /// Gets the value.
                        /// </summary>
                        public static string Value { get { return Cytaria.Config.Config.Util.GetValue(Key); } }


                        /// <summary>
                        /// Gets the current item to which this group corresponds.
                        /// </summary>
                        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
                        public static Item Item { get { return Cytaria.Config.Config.Util.GetItem(Key); } }

                        /// <summary>
                        /// Gets candidates.
                        /// </summary>
                        public static IEnumerable<string> Candidates { get { return Item.Candidates; } }

                        /// <summary>
                        /// Trys to convert the value to the corresponding instance.
                        /// </summary>
                        /// <param name="value">The target value.</param>
                        /// <param name="key">The instance.</param>
                        /// <returns>Returns true if it was able to convert the value.</returns>
                        public static bool TryParse(string value, out Third.Config.VideoFormatQfhdHfr key)
                        {
                            // The out value is set before the membership check so that callers
                            // always receive a defined enum value, even on failure. It is the
                            // first entry of _table, so a failed parse looks like the first choice
                            // unless the caller checks the bool result.
                            key = Third.Config.VideoFormatQfhdHfr._3840x2160_2997p;
                            // Matching is exact and case-sensitive (string equality), so
                            // "3840x2160 29.97P" or text with a trailing space is rejected.
                            // Dictionary.ContainsValue accepts null, and because no table value is
                            // null, a null input returns false here rather than throwing.
                            if (!_table.ContainsValue(value)) { return false; }
                            // The table is scanned a second time to find the key for the text.
                            // Every value in _table is distinct, so the first match is the only
                            // match. The search runs only after ContainsValue succeeded, so the
                            // default KeyValuePair from FirstOrDefault is never used. For example,
                            // "3840x2160 25p" yields _3840x2160_25p.
                            key = _table.FirstOrDefault(s => s.Value == value).Key;
                            return true;
                        }


                        /// <summary>
                        /// Reads the stored text and converts it through _table. Any stored text
                        /// that is not one of the table strings throws InvalidOperationException.
                        /// This includes null and text written through SetValue(string), such as
                        /// "3840x2160 50p". Callers that must tolerate such values should call
                        /// TryParse(Value, ...) instead.
                        /// </summary>
                        public static Third.Config.VideoFormatQfhdHfr TypeValue { get { if (!TryParse(Value, out var result)) { throw new InvalidOperationException("No typed value for " + Value); } return result; } }
                        /// <summary>
                        /// Sets value to the 'Value' of the 'Item'.
                        /// </summary>
                        public static void SetValue(Third.Config.VideoFormatQfhdHfr value) { Item.Value = value.ToAlias(); }

                        /// <summary>
                        /// Sets value to the 'Value' of the 'Item'.
                        /// </summary>
                        public static void SetValue(string value) { Item.Value = value == null ? (string)null : value.ToString(); }

            /// <summary>
            /// Gets accessor instance for this group.
            /// </summary>
            /// <returns>NOT NULL</returns>
            public static Accessor<Format, Third.Config.VideoFormatQfhdHfr> GetAccessor() { return new Accessor<Format, Third.Config.VideoFormatQfhdHfr>(); }


                        /// <summary>
                        /// Item path is the parent Video key plus "/Format". Changing this string
                        /// moves the item to a different stored location, and values saved under
                        /// the old path are no longer read.
                        /// </summary>
                        public static string Key = "R2/Compression/MXF(XAVC QFHD Long 100)/Video/Format";
                        /// <summary>
                        /// This level is the same for every item in this file.
                        /// </summary>
                        public static int SettingLevel = 100;
                        /// <summary>
                        /// This is the closed set of choices for this item. Each enum member maps
                        /// to the exact text held in the store, for example _3840x2160_2997p to
                        /// "3840x2160 29.97p". A member missing from this table cannot be read back
                        /// through TypeValue. SetValue(enum) writes through ToAlias rather than
                        /// this table, so both must yield the same text for a value to round-trip.
                        /// </summary>
                        private static global::System.Collections.Generic.Dictionary<Third.Config.VideoFormatQfhdHfr, string> _table = new global::System.Collections.Generic.Dictionary<Third.Config.VideoFormatQfhdHfr, string>() {
                            { Third.Config.VideoFormatQfhdHfr._3840x2160_2997p, "3840x2160 29.97p" },
                            { Third.Config.VideoFormatQfhdHfr._3840x2160_25p, "3840x2160 25p" },
                            { Third.Config.VideoFormatQfhdHfr._3840x2160_2398p, "3840x2160 23.98p" },
                        };
                    }

                    public partial class YUVDepth
                    {
                        /// <summary>
                        /// Gets the value.
                        /// </summary>
                        public static string Value { get { return Cytaria.Config.Config.Util.GetValue(Key); } }


                        /// <summary>
                        /// Gets the current item to which this group corresponds.
                        /// </summary>
                        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
                        public static Item Item { get { return Cytaria.Config.Config.Util.GetItem(Key); } }

                        /// <summary>
                        /// Gets candidates.
                        /// </summary>
                        public static IEnumerable<string> Candidates { get { return Item.Candidates; } }

                        /// <summary>
                        /// Trys to convert the value to the corresponding instance.
                        /// </summary>
                        /// <param name="value">The target value.</param>
                        /// <param name="key">The instance.</param>
                        /// <returns>Returns true if it was able to convert the value.</returns>
                        public static bool TryParse(string value, out Third.Config.YUVDepth key)
                        {
                            // Preset to the first table entry ("8"), so a failed parse leaves
                            // YUVDepth._8 in the out value.
                            key = Third.Config.YUVDepth._8;
                            // Depth is stored as text, so the number 10 must arrive as the string
                            // "10". " 10" and "010" are rejected.
                            if (!_table.ContainsValue(value)) { return false; }
                            // Values are unique, so this returns the single key for the matched
                            // text. For example, "10" yields YUVDepth._10.
                            key = _table.FirstOrDefault(s => s.Value == value).Key;
                            return true;
                        }


                        /// <summary>
                        /// Throws InvalidOperationException for any stored text outside "8" and
                        /// "10", including null.
                        /// </summary>
                        public static Third.Config.YUVDepth TypeValue { get { if (!TryParse(Value, out var result)) { throw new InvalidOperationException("No typed value for " + Value); } return result; } }
                        /// <summary>
                        /// Sets value to the 'Value' of the 'Item'.
                        /// </summary>
                        public static void SetValue(Third.Config.YUVDepth value) { Item.Value = value.ToAlias(); }

                        /// <summary>
                        /// Sets value to the 'Value' of the 'Item'.
                        /// </summary>
                        public static void SetValue(string value) { Item.Value = value == null ? (string)null : value.ToString(); }

            /// <summary>
            /// Gets accessor instance for this group.
            /// </summary>
            /// <returns>NOT NULL</returns>
            public static Accessor<YUVDepth, Third.Config.YUVDepth> GetAccessor() { return new Accessor<YUVDepth, Third.Config.YUVDepth>(); }


                        /// <summary>
                        /// Item path is the Video key plus "/YUVDepth".
                        /// </summary>
                        public static string Key = "R2/Compression/MXF(XAVC QFHD Long 100)/Video/YUVDepth";
                        public static int SettingLevel = 100;
                        /// <summary>
                        /// Only 8 and 10 bit depths are accepted for this preset.
                        /// </summary>
                        private static global::System.Collections.Generic.Dictionary<Third.Config.YUVDepth, string> _table = new global::System.Collections.Generic.Dictionary<Third.Config.YUVDepth, string>() {
                            { Third.Config.YUVDepth._8, "8" },
                            { Third.Config.YUVDepth._10, "10" },
                        };
                    }

                    public partial class ScalingMethod
                    {
                        /// <summary>
                        /// Gets the value.
                        /// </summary>
                        public static string Value { get { return Cytaria.Config.Config.Util.GetValue(Key); } }


                        /// <summary>
                        /// Gets the current item to which this group corresponds.
                        /// </summary>
                        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
                        public static Item Item { get { return Cytaria.Config.Config.Util.GetItem(Key); } }

                        /// <summary>
                        /// Gets candidates.
                        /// </summary>
                        public static IEnumerable<string> Candidates { get { return Item.Candidates; } }

                        /// <summary>
                        /// Trys to convert the value to the corresponding instance.
                        /// </summary>
                        /// <param name="value">The target value.</param>
                        /// <param name="key">The instance.</param>
                        /// <returns>Returns true if it was able to convert the value.</returns>
                        public static bool TryParse(string value, out Third.Config.ScalingMethod key)
                        {
                            // Preset to Bars, the first table entry, so that the out value is
                            // defined when parsing fails.
                            key = Third.Config.ScalingMethod.Bars;
                            // Matching is case-sensitive, so "crop" is rejected and only "Crop"
                            // matches.
                            if (!_table.ContainsValue(value)) { return false; }
                            key = _table.FirstOrDefault(s => s.Value == value).Key;
                            return true;
                        }


                        /// <summary>
                        /// Throws InvalidOperationException unless the stored text is exactly
                        /// "Bars", "Crop" or "Stretch".
                        /// </summary>
                        public static Third.Config.ScalingMethod TypeValue { get { if (!TryParse(Value, out var result)) { throw new InvalidOperationException("No typed value for " + Value); } return result; } }
                        /// <summary>
                        /// Sets value to the 'Value' of the 'Item'.
                        /// </summary>
                        public static void SetValue(Third.Config.ScalingMethod value) { Item.Value = value.ToAlias(); }

                        /// <summary>
                        /// Sets value to the 'Value' of the 'Item'.
                        /// </summary>
                        public static void SetValue(string value) { Item.Value = value == null ? (string)null : value.ToString(); }

            /// <summary>
            /// Gets accessor instance for this group.
            /// </summary>
            /// <returns>NOT NULL</returns>
            public static Accessor<ScalingMethod, Third.Config.ScalingMethod> GetAccessor() { return new Accessor<ScalingMethod, Third.Config.ScalingMethod>(); }


                        /// <summary>
                        /// Item path is the Video key plus "/ScalingMethod".
                        /// </summary>
                        public static string Key = "R2/Compression/MXF(XAVC QFHD Long 100)/Video/ScalingMethod";
                        public static int SettingLevel = 100;
                        /// <summary>
                        /// The stored text equals the enum member name here, but the lookup still
                        /// goes through this table. Renaming a member does not change the stored
                        /// text unless the entry is changed too.
                        /// </summary>
                        private static global::System.Collections.Generic.Dictionary<Third.Config.ScalingMethod, string> _table = new global::System.Collections.Generic.Dictionary<Third.Config.ScalingMethod, string>() {
                            { Third.Config.ScalingMethod.Bars, "Bars" },
                            { Third.Config.ScalingMethod.Crop, "Crop" },
                            { Third.Config.ScalingMethod.Stretch, "Stretch" },
                        };
                    }

                    public partial class Quality
                    {
                        /// <summary>
                        /// Gets the value.
                        /// </summary>
                        public static string Value { get { return Cytaria.Config.Config.Util.GetValue(Key); } }


                        /// <summary>
                        /// Gets the current item to which this group corresponds.
                        /// </summary>
                        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
                        public static Item Item { get { return Cytaria.Config.Config.Util.GetItem(Key); } }

                        /// <summary>
                        /// Gets candidates.
                        /// </summary>
                        public static IEnumerable<string> Candidates { get { return Item.Candidates; } }

                        /// <summary>
                        /// Trys to convert the value to the corresponding instance.
                        /// </summary>
                        /// <param name="value">The target value.</param>
                        /// <param name="key">The instance.</param>
                        /// <returns>Returns true if it was able to convert the value.</returns>
                        public static bool TryParse(string value, out Third.Config.XavcQuality key)
                        {
                            // Preset to HiSpeed, the first table entry, so that the out value is
                            // defined when parsing fails.
                            key = Third.Config.XavcQuality.HiSpeed;
                            // Only "HiSpeed", "Normal" or "Fine" pass, with exact case.
                            if (!_table.ContainsValue(value)) { return false; }
                            key = _table.FirstOrDefault(s => s.Value == value).Key;
                            return true;
                        }


                        /// <summary>
                        /// Throws InvalidOperationException when the stored quality text is not one
                        /// of the three table strings.
                        /// </summary>
                        public static Third.Config.XavcQuality TypeValue { get { if (!TryParse(Value, out var result)) { throw new InvalidOperationException("No typed value for " + Value); } return result; } }
                        /// <summary>
                        /// Sets value to the 'Value' of the 'Item'.
                        /// </summary>
                        public static void SetValue(Third.Config.XavcQuality value) { Item.Value = value.ToAlias(); }

                        /// <summary>
                        /// Sets value to the 'Value' of the 'Item'.
                        /// </summary>
                        public static void SetValue(string value) { Item.Value = value == null ? (string)null : value.ToString(); }

            /// <summary>
            /// Gets accessor instance for this group.
            /// </summary>
            /// <returns>NOT NULL</returns>
            public static Accessor<Quality, Third.Config.XavcQuality> GetAccessor() { return new Accessor<Quality, Third.Config.XavcQuality>(); }


                        /// <summary>
                        /// Item path is the Video key plus "/Quality".
                        /// </summary>
                        public static string Key = "R2/Compression/MXF(XAVC QFHD Long 100)/Video/Quality";
                        public static int SettingLevel = 100;
                        /// <summary>
                        /// The XAVC quality choices offered for this preset.
                        /// </summary>
                        private static global::System.Collections.Generic.Dictionary<Third.Config.XavcQuality, string> _table = new global::System.Collections.Generic.Dictionary<Third.Config.XavcQuality, string>() {
                            { Third.Config.XavcQuality.HiSpeed, "HiSpeed" },
                            { Third.Config.XavcQuality.Normal, "Normal" },
                            { Third.Config.XavcQuality.Fine, "Fine" },
                        };
                    }

                    public partial class ClosedGOP
                    {
                        /// <summary>
                        /// Gets the value.
                        /// </summary>
                        public static string Value { get { return Cytaria.Config.Config.Util.GetValue(Key); } }


                        /// <summary>
                        /// Gets the current item to which this group corresponds.
                        /// </summary>
                        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
                        public static Item Item { get { return Cytaria.Config.Config.Util.GetItem(Key); } }

                        /// <summary>
                        /// Gets candidates.
                        /// </summary>
                        public static IEnumerable<string> Candidates { get { return Item.Candidates; } }

                        /// <summary>
                        /// Trys to convert the value to the corresponding instance.
                        /// </summary>
                        /// <param name="value">The target value.</param>
                        /// <param name="key">The instance.</param>
                        /// <returns>Returns true if it was able to convert the value.</returns>
                        public static bool TryParse(string value, out Third.Config.ToggleState key)
                        {
                            // Preset to On, the first table entry. A failed parse therefore
                            // reports On in the out value, and callers must check the return value
                            // before trusting it.
                            key = Third.Config.ToggleState.On;
                            // Only the exact strings "On" and "Off" are accepted. "true", "1" and
                            // "off" are rejected.
                            if (!_table.ContainsValue(value)) { return false; }
                            key = _table.FirstOrDefault(s => s.Value == value).Key;
                            return true;
                        }


                        /// <summary>
                        /// Throws InvalidOperationException for any stored text other than "On" or
                        /// "Off".
                        /// </summary>
                        public static Third.Config.ToggleState TypeValue { get { if (!TryParse(Value, out var result)) { throw new InvalidOperationException("No typed value for " + Value); } return result; } }
                        /// <summary>
                        /// Sets value to the 'Value' of the 'Item'.
                        /// </summary>
                        public static void SetValue(Third.Config.ToggleState value) { Item.Value = value.ToAlias(); }

                        /// <summary>
                        /// Sets value to the 'Value' of the 'Item'.
                        /// </summary>
                        public static void SetValue(string value) { Item.Value = value == null ? (string)null : value.ToString(); }

            /// <summary>
            /// Gets accessor instance for this group.
            /// </summary>
            /// <returns>NOT NULL</returns>
            public static Accessor<ClosedGOP, Third.Config.ToggleState> GetAccessor() { return new Accessor<ClosedGOP, Third.Config.ToggleState>(); }


                        /// <summary>
                        /// Item path is the Video key plus "/ClosedGOP".
                        /// </summary>
                        public static string Key = "R2/Compression/MXF(XAVC QFHD Long 100)/Video/ClosedGOP";
                        public static int SettingLevel = 100;
                        /// <summary>
                        /// A two-state toggle kept as text in the store.
                        /// </summary>
                        private static global::System.Collections.Generic.Dictionary<Third.Config.ToggleState, string> _table = new global::System.Collections.Generic.Dictionary<Third.Config.ToggleState, string>() {
                            { Third.Config.ToggleState.On, "On" },
                            { Third.Config.ToggleState.Off, "Off" },
                        };
                    }

                }
                public partial class Audio
                {
                    /// <summary>
                    /// Gets the current settings to which this group corresponds.
                    /// </summary>
                    public static Group Group
                    {
                        // The Audio group is looked up by its own key on each access.
                        get { return Cytaria.Config.Config.Util.GetGroup(Key); }
                    }

                    /// <summary>
                    /// Gets the current settings to which this group corresponds as an accessor instance.
                    /// </summary>
                    /// <returns>NOT NULL</returns>
                    public static GroupAccessor GetAccessor() { return new GroupAccessor(); }

                    /// <summary>
                    /// Exposes the audio items of this preset. Each access creates a new accessor.
                    /// </summary>
                    public class GroupAccessor : GroupAccessor<Compression.MXF_XAVC_QFHD_Long_100_.Audio>
                    {
                        /// <summary>
                        /// Audio Format uses the DefaultAudioFormat choices in Audio.Format._table.
                        /// </summary>
                        public Accessor<Format, Third.Config.DefaultAudioFormat> Format { get { return new Accessor<Format, Third.Config.DefaultAudioFormat>(); } }
                    }

                    /// <summary>
                    /// Audio sub-group path is the preset key plus "/Audio", a sibling of the Video
                    /// path.
                    /// </summary>
                    public static string Key = "R2/Compression/MXF(XAVC QFHD Long 100)/Audio";

                    public partial class Format
                    {
                        /// <summary>
                        /// Gets the value.
                        /// </summary>
                        public static string Value { get { return Cytaria.Config.Config.Util.GetValue(Key); } }


                        /// <summary>
                        /// Gets the current item to which this group corresponds.
                        /// </summary>
                        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
                        public static Item Item { get { return Cytaria.Config.Config.Util.GetItem(Key); } }

                        /// <summary>
                        /// Gets candidates.
                        /// </summary>
                        public static IEnumerable<string> Candidates { get { return Item.Candidates; } }

                        /// <summary>
                        /// Trys to convert the value to the corresponding instance.
                        /// </summary>
                        /// <param name="value">The target value.</param>
                        /// <param name="key">The instance.</param>
                        /// <returns>Returns true if it was able to convert the value.</returns>
                        public static bool TryParse(string value, out Third.Config.DefaultAudioFormat key)
                        {
                            // Preset to _24bit8ch, the first table entry, so that the out value is
                            // defined when parsing fails.
                            key = Third.Config.DefaultAudioFormat._24bit8ch;
                            // Only "24bit8ch" and "24bit16ch" match. Text such as "24bit 8ch" is
                            // rejected.
                            if (!_table.ContainsValue(value)) { return false; }
                            // For example, "24bit16ch" yields DefaultAudioFormat._24bit16ch.
                            key = _table.FirstOrDefault(s => s.Value == value).Key;
                            return true;
                        }


                        /// <summary>
                        /// Throws InvalidOperationException when the stored audio text is not one
                        /// of the two table strings.
                        /// </summary>
                        public static Third.Config.DefaultAudioFormat TypeValue { get { if (!TryParse(Value, out var result)) { throw new InvalidOperationException("No typed value for " + Value); } return result; } }
                        /// <summary>
                        /// Sets value to the 'Value' of the 'Item'.
                        /// </summary>
                        public static void SetValue(Third.Config.DefaultAudioFormat value) { Item.Value = value.ToAlias(); }

                        /// <summary>
                        /// Sets value to the 'Value' of the 'Item'.
                        /// </summary>
                        public static void SetValue(string value) { Item.Value = value == null ? (string)null : value.ToString(); }

            /// <summary>
            /// Gets accessor instance for this group.
            /// </summary>
            /// <returns>NOT NULL</returns>
            public static Accessor<Format, Third.Config.DefaultAudioFormat> GetAccessor() { return new Accessor<Format, Third.Config.DefaultAudioFormat>(); }


                        /// <summary>
                        /// Item path is the Audio key plus "/Format". It shares the "Format" name
                        /// with the video item but is a separate stored value.
                        /// </summary>
                        public static string Key = "R2/Compression/MXF(XAVC QFHD Long 100)/Audio/Format";
                        public static int SettingLevel = 100;
                        /// <summary>
                        /// The audio choices: 8 or 16 channels, both at 24 bit.
                        /// </summary>
                        private static global::System.Collections.Generic.Dictionary<Third.Config.DefaultAudioFormat, string> _table = new global::System.Collections.Generic.Dictionary<Third.Config.DefaultAudioFormat, string>() {
                            { Third.Config.DefaultAudioFormat._24bit8ch, "24bit8ch" },
                            { Third.Config.DefaultAudioFormat._24bit16ch, "24bit16ch" },
                        };
                    }

                }
            }
            public partial class MXF_XAVC_QFHD_Long_60_
            {
                /// <summary>
                /// Gets the current settings to which this group corresponds.
                /// </summary>
                public static Group Group
                {
                    // The group is looked up by this preset's Key on every access.
                    get { return Cytaria.Config.Config.Util.GetGroup(Key); }
                }

                /// <summary>
                /// Gets the current settings to which this group corresponds as an accessor instance.
                /// </summary>
                /// <returns>NOT NULL</returns>
                public static GroupAccessor GetAccessor() { return new GroupAccessor(); }

                /// <summary>
                /// Typed view over the "Long 60" preset, with the same shape as the "Long 100"
                /// preset's accessor.
                /// </summary>
                public class GroupAccessor : GroupAccessor<Compression.MXF_XAVC_QFHD_Long_60_>
                {
                    public Video.GroupAccessor Video { get { return new Video.GroupAccessor(); } }
                    public Audio.GroupAccessor Audio { get { return new Audio.GroupAccessor(); } }
                }


                /// <summary>
                /// Root path of the "Long 60" preset. The "Long 100" preset's paths stay separate
                /// because this text differs.
                /// </summary>
                public static string Key = "R2/Compression/MXF(XAVC QFHD Long 60)";

                public partial class Video
                {
                    /// <summary>
                    /// Gets the current settings to which this group corresponds.
                    /// </summary>
                    public static Group Group
                    {
                        get { return Cytaria.Config.Config.Util.GetGroup(Key); }
                    }

                    /// <summary>
                    /// Gets the current settings to which this group corresponds as an accessor instance.
                    /// </summary>
                    /// <returns>NOT NULL</returns>
                    public static GroupAccessor GetAccessor() { return new GroupAccessor(); }

                    /// <summary>
                    /// Video sub-group path for the "Long 60" preset.
                    /// </summary>
                    public static string Key = "R2/Compression/MXF(XAVC QFHD Long 60)/Video";

                    /// <summary>
                    /// Item accessors for the "Long 60" video settings. Each enum type must match
                    /// that item's table.
                    /// </summary>
                    public class GroupAccessor : GroupAccessor<Compression.MXF_XAVC_QFHD_Long_60_.Video>
                    {
                        public Accessor<Format, Third.Config.VideoFormatQfhdHfr> Format { get { return new Accessor<Format, Third.Config.VideoFormatQfhdHfr>(); } }
                        public Accessor<YUVDepth, Third.Config.YUVDepth> YUVDepth { get { return new Accessor<YUVDepth, Third.Config.YUVDepth>(); } }
                        public Accessor<ScalingMethod, Third.Config.ScalingMethod> ScalingMethod { get { return new Accessor<ScalingMethod, Third.Config.ScalingMethod>(); } }
                        public Accessor<Quality, Third.Config.XavcQuality> Quality { get { return new Accessor<Quality, Third.Config.XavcQuality>(); } }
                        public Accessor<ClosedGOP, Third.Config.ToggleState> ClosedGOP { get { return new Accessor<ClosedGOP, Third.Config.ToggleState>(); } }
                    }

                    public partial class Format
                    {
                        /// <summary>
                        /// Gets the value.
                        /// </summary>
                        public static string Value { get { return Cytaria.Config.Config.Util.GetValue(Key); } }


                        /// <summary>
                        /// Gets the current item to which this group corresponds.
                        /// </summary>
                        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
                        public static Item Item { get { return Cytaria.Config.Config.Util.GetItem(Key); } }

                        /// <summary>
                        /// Gets candidates.
                        /// </summary>
                        public static IEnumerable<string> Candidates { get { return Item.Candidates; } }

                        /// <summary>
                        /// Trys to convert the value to the corresponding instance.
                        /// </summary>
                        /// <param name="value">The target value.</param>
                        /// <param name="key">The instance.</param>
                        /// <returns>Returns true if it was able to convert the value.</returns>
                        public static bool TryParse(string value, out Third.Config.VideoFormatQfhdHfr key)
                        {
                            // Preset to the first table entry, so that the out value is defined
                            // when parsing fails.
                            key = Third.Config.VideoFormatQfhdHfr._3840x2160_2997p;
                            // Exact, case-sensitive match against the "Long 60" format table. Null
                            // returns false.
                            if (!_table.ContainsValue(value)) { return false; }
                            key = _table.FirstOrDefault(s => s.Value == value).Key;
                            return true;
                        }


                        /// <summary>
                        /// Throws InvalidOperationException when the stored format text is not in
                        /// this preset's table.
                        /// </summary>
                        public static Third.Config.VideoFormatQfhdHfr TypeValue { get { if (!TryParse(Value, out var result)) { throw new InvalidOperationException("No typed value for " + Value); } return result; } }
                        /// <summary>
                        /// Sets value to the 'Value' of the 'Item'.
                        /// </summary>
                        public static void SetValue(Third.Config.VideoFormatQfhdHfr value) { Item.Value = value.ToAlias(); }

                        /// <summary>
                        /// Sets value to the 'Value' of the 'Item'.
                        /// </summary>
                        public static void SetValue(string value) { Item.Value = value == null ? (string)null : value.ToString(); }

            /// <summary>
            /// Gets accessor instance for this group.
            /// </summary>
            /// <returns>NOT NULL</returns>
            public static Accessor<Format, Third.Config.VideoFormatQfhdHfr> GetAccessor() { return new Accessor<Format, Third.Config.VideoFormatQfhdHfr>(); }


                        /// <summary>
                        /// Item path is the "Long 60" Video key plus "/Format".
                        /// </summary>
                        public static string Key = "R2/Compression/MXF(XAVC QFHD Long 60)/Video/Format";
                        public static int SettingLevel = 100;
                        /// <summary>
                        /// The "Long 60" preset offers the same three formats as "Long 100". Each
                        /// preset keeps its own table, so editing one does not change the other.
                        /// </summary>
                        private static global::System.Collections.Generic.Dictionary<Third.Config.VideoFormatQfhdHfr, string> _table = new global::System.Collections.Generic.Dictionary<Third.Config.VideoFormatQfhdHfr, string>() {
                            { Third.Config.VideoFormatQfhdHfr._3840x2160_2997p, "3840x2160 29.97p" },
                            { Third.Config.VideoFormatQfhdHfr._3840x2160_25p, "3840x2160 25p" },
                            { Third.Config.VideoFormatQfhdHfr._3840x2160_2398p, "3840x2160 23.98p" },
                        };
                    }

                    public partial class YUVDepth
                    {
                        /// <summary>
                        /// Gets the value.
                        /// </summary>
                        public static string Value { get { return Cytaria.Config.Config.Util.GetValue(Key); } }


                        /// <summary>
                        /// Gets the current item to which this group corresponds.
                        /// </summary>
                        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
                        public static Item Item { get { return Cytaria.Config.Config.Util.GetItem(Key); } }

                        /// <summary>
                        /// Gets candidates.
                        /// </summary>
                        public static IEnumerable<string> Candidates { get { return Item.Candidates; } }

                        /// <summary>
                        /// Trys to convert the value to the corresponding instance.
                        /// </summary>
                        /// <param name="value">The target value.</param>
                        /// <param name="key">The instance.</param>
                        /// <returns>Returns true if it was able to convert the value.</returns>
                        public static bool TryParse(string value, out Third.Config.YUVDepth key)
                        {
                            // Preset to YUVDepth._8, the first table entry, so that the out value
                            // is defined when parsing fails.
                            key = Third.Config.YUVDepth._8;
                            if (!_table.ContainsValue(value)) { return false; }
                            key = _table.FirstOrDefault(s => s.Value == value).Key;
                            return true;
                        }


                        /// <summary>
                        /// Throws InvalidOperationException unless the stored text is "8" or "10".
                        /// </summary>
                        public static Third.Config.YUVDepth TypeValue { get { if (!TryParse(Value, out var result)) { throw new InvalidOperationException("No typed value for " + Value); } return result; } }
                        /// <summary>
                        /// Sets value to the 'Value' of the 'Item'.
                        /// </summary>
                        public static void SetValue(Third.Config.YUVDepth value) { Item.Value = value.ToAlias(); }

                        /// <summary>
                        /// Sets value to the 'Value' of the 'Item'.
                        /// </summary>
                        public static void SetValue(string value) { Item.Value = value == null ? (string)null : value.ToString(); }

            /// <summary>
            /// Gets accessor instance for this group.
            /// </summary>
            /// <returns>NOT NULL</returns>
            public static Accessor<YUVDepth, Third.Config.YUVDepth> GetAccessor() { return new Accessor<YUVDepth, Third.Config.YUVDepth>(); }


                        public static string Key = "R2/Compression/MXF(XAVC QFHD Long 60)/Video/YUVDepth";
                        public static int SettingLevel = 100;
                        /// <summary>
                        /// The "Long 60" preset accepts the same two depths as "Long 100".
                        /// </summary>
                        private static global::System.Collections.Generic.Dictionary<Third.Config.YUVDepth, string> _table = new global::System.Collections.Generic.Dictionary<Third.Config.YUVDepth, string>() {
                            { Third.Config.YUVDepth._8, "8" },
                            { Third.Config.YUVDepth._10, "10" },
                        };
                    }

                    public partial class ScalingMethod
                    {
                        /// <summary>
                        /// Gets the value.
                        /// </summary>
                        public static string Value { get { return Cytaria.Config.Config.Util.GetValue(Key); } }


                        /// <summary>
                        /// Gets the current item to which this group corresponds.
                        /// </summary>
                        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
                        public static Item Item { get { return Cytaria.Config.Config.Util.GetItem(Key); } }

                        /// <summary>
                        /// Gets candidates.
                        /// </summary>
                        public static IEnumerable<string> Candidates { get { return Item.Candidates; } }

                        /// <summary>
                        /// Trys to convert the value to the corresponding instance.
                        /// </summary>
                        /// <param name="value">The target value.</param>
                        /// <param name="key">The instance.</param>
                        /// <returns>Returns true if it was able to convert the value.</returns>
                        public static bool TryParse(string value, out Third.Config.ScalingMethod key)
                        {
                            // Preset to Bars, the first table entry, so that the out value is
                            // defined when parsing fails.
                            key = Third.Config.ScalingMethod.Bars;
                            if (!_table.ContainsValue(value)) { return false; }
                            key = _table.FirstOrDefault(s => s.Value == value).Key;
                            return true;
                        }


                        /// <summary>
                        /// Throws InvalidOperationException unless the stored text is exactly
                        /// "Bars", "Crop" or "Stretch".
                        /// </summary>
                        public static Third.Config.ScalingMethod TypeValue { get { if (!TryParse(Value, out var result)) { throw new InvalidOperationException("No typed value for " + Value); } return result; } }
                        /// <summary>
                        /// Sets value to the 'Value' of the 'Item'.
                        /// </summary>
                        public static void SetValue(Third.Config.ScalingMethod value) { Item.Value = value.ToAlias(); }

                        /// <summary>
                        /// Sets value to the 'Value' of the 'Item'.
                        /// </summary>
                        public static void SetValue(string value) { Item.Value = value == null ? (string)null : value.ToString(); }

            /// <summary>
            /// Gets accessor instance for this group.
            /// </summary>
            /// <returns>NOT NULL</returns>
            public static Accessor<ScalingMethod, Third.Config.ScalingMethod> GetAccessor() { return new Accessor<ScalingMethod, Third.Config.ScalingMethod>(); }

                    }

                }
            }
        }
    }
}
