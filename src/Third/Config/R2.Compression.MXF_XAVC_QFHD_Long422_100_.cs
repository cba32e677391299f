/*
 * Declares typed accessors for settings stored under the configuration path
 * "R2/Compression/MXF(XAVC QFHD Long422 100)": three video settings and an audio group with one
 * format setting. Each setting class holds its full path in Key and reads the raw string through
 * Cytaria.Config.Config.Util each time Value or Item is accessed. A private alias table converts
 * between that string and an enum. Reads flow from Value through TryParse to TypeValue, which
 * throws when the stored string is not in the table. Writes go through SetValue into Item.Value,
 * and the only state held here is the constant keys and the alias tables.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using Cytaria.Config;
using Third.Common;
using Third.Config;

namespace Third.Config
{
    public partial class R2
    {
        public partial class Compression
        {
            /// <summary>
            ///MXF(XAVC QFHD Long422 100)
            /// </summary>
            public partial class MXF_XAVC_QFHD_Long422_100_
            {
                public partial class Video
                {
                    /// <summary>
                    ///Scaling method
                    /// </summary>
                    public class ScalingMethod
                    {
                        /// <summary>
                        /// The full path is one literal rather than being built from a parent key,
                        /// so renaming the group means editing every Key in this class tree.
                        /// </summary>
                        public const string Key = "R2/Compression/MXF(XAVC QFHD Long422 100)/Video/ScalingMethod";
                        public const int SettingLevel = 100;
                        /// <summary>
                        /// An expression-bodied property calls GetValue on every read, so two reads
                        /// can return different strings if the stored setting changes in between.
                        /// </summary>
                        public static string Value => Cytaria.Config.Config.Util.GetValue(Key);

                        /// <summary>
                        /// Hidden from debugger variable windows. Candidates and both SetValue
                        /// overloads reach the store through this property, which calls
                        /// GetItem(Key) each time.
                        /// </summary>
                        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                        public static Item Item => Cytaria.Config.Config.Util.GetItem(Key);

                        public static IEnumerable<string> Candidates => Item.Candidates;

                        /// <summary>
                        /// Maps each enum member to the exact string kept in configuration.
                        /// TryParse searches by string, so every string here must be distinct; with
                        /// a duplicate, TryParse would return whichever pair enumeration reaches
                        /// first.
                        /// </summary>
                        private static Dictionary<Third.Config.ScalingMethod, string> _table = new Dictionary<Third.Config.ScalingMethod, string> {
                            {Third.Config.ScalingMethod.Bars, "Bars"},
{Third.Config.ScalingMethod.Crop, "Crop"},
{Third.Config.ScalingMethod.Stretch, "Stretch"},            };

                        public static bool TryParse(string value, out Third.Config.ScalingMethod key)
                        {
                            // The out value is set to the first table entry before the check, so
                            // on failure callers receive Bars rather than an unassigned value.
                            key = Third.Config.ScalingMethod.Bars;
                            // ContainsValue uses default string equality, which is ordinal and
                            // case-sensitive. "Crop" passes, while "crop", " Crop" and null fail.
                            if (!_table.ContainsValue(value)) { return false; }
                            // A linear scan finds the pair whose string matches; for example,
                            // "Stretch" yields ScalingMethod.Stretch and the method returns true.
                            // The check above guarantees a match, so the default pair from
                            // FirstOrDefault is not reached.
                            key = _table.FirstOrDefault(s => s.Value == value).Key;
                            return true;
                        }

                        public static Third.Config.ScalingMethod TypeValue
                        {
                            get
                            {
                                // On failure, Value is read a second time to build the message, so
                                // the message shows the string returned by that second read.
                                if (!TryParse(Value, out Third.Config.ScalingMethod p)) { throw new InvalidOperationException("No typed value for " + Value); }
                                return p;
                            }
                        }

                        /// <summary>
                        /// Stores whatever ToAlias returns for the member. TypeValue can read the
                        /// setting back only if that string equals the member's entry in _table.
                        /// </summary>
                        public static void SetValue(Third.Config.ScalingMethod value) => Item.Value = value.ToAlias();

                        /// <summary>
                        /// The string is stored without being checked against _table or Candidates.
                        /// A null argument stays null through ?., and an unlisted string stored
                        /// as-is makes a later TypeValue read throw.
                        /// </summary>
                        public static void SetValue(string value) => Item.Value = value?.ToString();

                        /// <summary>
                        /// Builds a new Accessor on each call, typed on this class and its enum;
                        /// nothing is cached.
                        /// </summary>
                        public static Accessor<ScalingMethod, Third.Config.ScalingMethod> GetAccessor() => new Accessor<ScalingMethod, Third.Config.ScalingMethod>();
                    }

                    /// <summary>
                    ///Quality
                    /// </summary>
                    public class Quality
                    {
                        public const string Key = "R2/Compression/MXF(XAVC QFHD Long422 100)/Video/Quality";
                        public const int SettingLevel = 100;
                        public static string Value => Cytaria.Config.Config.Util.GetValue(Key);

                        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                        public static Item Item => Cytaria.Config.Config.Util.GetItem(Key);

                        public static IEnumerable<string> Candidates => Item.Candidates;

                        /// <summary>
                        /// Uses the same alias scheme as the scaling setting: "HiSpeed", "Normal"
                        /// and "Fine" map to the matching XavcQuality members.
                        /// </summary>
                        private static Dictionary<XavcQuality, string> _table = new Dictionary<XavcQuality, string> {
                            {XavcQuality.HiSpeed, "HiSpeed"},
{XavcQuality.Normal, "Normal"},
{XavcQuality.Fine, "Fine"},            };

                        public static bool TryParse(string value, out XavcQuality key)
                        {
                            // XavcQuality.HiSpeed doubles as the failure result, so check the
                            // return value before trusting key.
                            key = XavcQuality.HiSpeed;
                            if (!_table.ContainsValue(value)) { return false; }
                            key = _table.FirstOrDefault(s => s.Value == value).Key;
                            return true;
                        }

                        public static XavcQuality TypeValue
                        {
                            get
                            {
                                // Throws InvalidOperationException for any stored string other
                                // than the three aliases, including empty and null; null produces
                                // a message ending after "for ".
                                if (!TryParse(Value, out XavcQuality p)) { throw new InvalidOperationException("No typed value for " + Value); }
                                return p;
                            }
                        }

                        /// <summary>
                        /// Round-trips only if ToAlias yields one of the three table strings for
                        /// the given member.
                        /// </summary>
                        public static void SetValue(XavcQuality value) => Item.Value = value.ToAlias();

                        public static void SetValue(string value) => Item.Value = value?.ToString();

                        public static Accessor<Quality, XavcQuality> GetAccessor() => new Accessor<Quality, XavcQuality>();
                    }

                    /// <summary>
                    ///Closed GOP
                    /// </summary>
                    public class ClosedGOP
                    {
                        public const string Key = "R2/Compression/MXF(XAVC QFHD Long422 100)/Video/ClosedGOP";
                        public const int SettingLevel = 100;
                        public static string Value => Cytaria.Config.Config.Util.GetValue(Key);

                        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                        public static Item Item => Cytaria.Config.Config.Util.GetItem(Key);

                        public static IEnumerable<string> Candidates => Item.Candidates;

                        /// <summary>
                        /// Only "On" and "Off" parse; a stored "on", "true" or "1" is rejected.
                        /// </summary>
                        private static Dictionary<ToggleState, string> _table = new Dictionary<ToggleState, string> {
                            {ToggleState.On, "On"},
{ToggleState.Off, "Off"},            };

                        public static bool TryParse(string value, out ToggleState key)
                        {
                            // On failure the out value is On, the same as a successful parse of
                            // "On", so the bool result is the only way to tell the two apart.
                            key = ToggleState.On;
                            if (!_table.ContainsValue(value)) { return false; }
                            key = _table.FirstOrDefault(s => s.Value == value).Key;
                            return true;
                        }

                        public static ToggleState TypeValue
                        {
                            get
                            {
                                if (!TryParse(Value, out ToggleState p)) { throw new InvalidOperationException("No typed value for " + Value); }
                                return p;
                            }
                        }

                        /// <summary>
                        /// The stored text comes from ToAlias, not from _table, so the two must
                        /// agree for TypeValue to succeed afterwards.
                        /// </summary>
                        public static void SetValue(ToggleState value) => Item.Value = value.ToAlias();

                        public static void SetValue(string value) => Item.Value = value?.ToString();

                        public static Accessor<ClosedGOP, ToggleState> GetAccessor() => new Accessor<ClosedGOP, ToggleState>();
                    }
                }

                /// <summary>
                /// A group node rather than a setting: it has a Key but no Value, and Group fetches
                /// the node by that key on each read.
                /// </summary>
                public class Audio
                {
                    public const string Key = "R2/Compression/MXF(XAVC QFHD Long422 100)/Audio";
                    
                    public static Group Group => Cytaria.Config.Config.Util.GetGroup(Key);

                    /// <summary>
                    /// Returns a fresh GroupAccessor on each call.
                    /// </summary>
                    public static GroupAccessor GetAccessor() => new GroupAccessor();

                    /// <summary>
                    /// Format builds a new Accessor on every get, so two reads return two distinct
                    /// objects.
                    /// </summary>
                    public class GroupAccessor : Third.Config.GroupAccessor<Audio>
                    {
                        /// <summary>
                        ///Format
                        /// </summary>
                        public Accessor<Audio.Format, DefaultAudioFormat> Format => new Accessor<Audio.Format, DefaultAudioFormat>();
                    }
                    

                    /// <summary>
                    ///Format
                    /// </summary>
                    public class Format
                    {
                        public const string Key = "R2/Compression/MXF(XAVC QFHD Long422 100)/Audio/Format";
                        public const int SettingLevel = 100;
                        public static string Value => Cytaria.Config.Config.Util.GetValue(Key);

                        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                        public static Item Item => Cytaria.Config.Config.Util.GetItem(Key);

                        public static IEnumerable<string> Candidates => Item.Candidates;

                        /// <summary>
                        /// "24bit8ch" and "24bit16ch" are the only strings accepted, compared
                        /// exactly.
                        /// </summary>
                        private static Dictionary<DefaultAudioFormat, string> _table = new Dictionary<DefaultAudioFormat, string> {
                            {DefaultAudioFormat._24bit8ch, "24bit8ch"},
{DefaultAudioFormat._24bit16ch, "24bit16ch"},            };

                        public static bool TryParse(string value, out DefaultAudioFormat key)
                        {
                            // The 8-channel member is the failure fallback.
                            key = DefaultAudioFormat._24bit8ch;
                            if (!_table.ContainsValue(value)) { return false; }
                            key = _table.FirstOrDefault(s => s.Value == value).Key;
                            return true;
                        }

                        public static DefaultAudioFormat TypeValue
                        {
                            get
                            {
                                // Strict read: any stored string outside the two aliases throws
                                // instead of falling back.
                                if (!TryParse(Value, out DefaultAudioFormat p)) { throw new InvalidOperationException("No typed value for " + Value); }
                                return p;
                            }
                        }

                        public static void SetValue(DefaultAudioFormat value) => Item.Value = value.ToAlias();

                        /// <summary>
                        /// Accepts any text, including values not in Candidates; validation happens
                        /// only when TypeValue parses it later.
                        /// </summary>
                        public static void SetValue(string value) => Item.Value = value?.ToString();

                        public static Accessor<Format, DefaultAudioFormat> GetAccessor() => new Accessor<Format, DefaultAudioFormat>();
                    }
                }
            }

        }
    }
}
