/*
 * Exposes the JogShuttle configuration group and its two settings, shuttle speed and VAR setting,
 * as static members that read and write config items by path key through
 * Cytaria.Config.Config.Util. Each setting class keeps a private table from enum member to stored
 * text. TryParse and TypeValue turn stored text back into an enum, while SetValue writes either an
 * enum through ToAlias or raw text. Every Value, Item and Group access repeats the lookup with the
 * current Key, so nothing is cached here.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using Cytaria.Config;
using Third.Common;

namespace Third.Config
{
    /// <summary>
    /// JogShuttleのConfigデータアクセスクラスです。
    /// </summary>
    public class JogShuttle
    {
        /// <summary>
        /// Each property access builds a new Accessor rather than returning a shared one.
        /// </summary>
        public class GroupAccessor : Third.Config.GroupAccessor<JogShuttle>
        {
            public Accessor<ShuttleSpeed, Third.Config.ShuttleSpeed> ShuttleSpeed => new Accessor<Config.JogShuttle.ShuttleSpeed, Third.Config.ShuttleSpeed>();
            public Accessor<VARSetting, Third.Config.VarSetting> VARSetting => new Accessor<Config.JogShuttle.VARSetting, Third.Config.VarSetting>();
        }
        public static Group Group => Cytaria.Config.Config.Util.GetGroup(Key);
        public static GroupAccessor GetAccessor() => new GroupAccessor();

        /// <summary>
        /// The child Key literals repeat this text as their prefix, so renaming it means changing
        /// them too.
        /// </summary>
        public static string Key = "JogShuttle";

        #region Record class of JogShuttle.ShuttleSpeed
        /// <summary>
        /// ShuttleSpeedのConfigデータアクセスクラスです。
        /// </summary>
        public class ShuttleSpeed
        {
            public static string Key = "JogShuttle/ShuttleSpeed";
            public static int SettingLevel = 100;
            public static string Value => Cytaria.Config.Config.Util.GetValue(Key);

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public static Item Item => Cytaria.Config.Config.Util.GetItem(Key);

            /// <summary>
            /// Maps each enum member to its exact stored text; TryParse searches by value, so each
            /// text must stay unique to one member.
            /// </summary>
            private static Dictionary<Third.Config.ShuttleSpeed, string> _table = new Dictionary<Third.Config.ShuttleSpeed, string>()
            {
                { Third.Config.ShuttleSpeed._16, @"16" },
                { Third.Config.ShuttleSpeed._32, @"32" },
            };

            /// <summary>
            /// Candidates come from the stored item, not from _table, so a listed candidate that is
            /// missing from the table still fails TryParse.
            /// </summary>
            public static IEnumerable<string> Candidates => Item.Candidates;

            public static bool TryParse(string value, out Third.Config.ShuttleSpeed key)
            {
                // On failure key is left at _16, which is also a valid result, so callers must
                // check the return value, not the out value.
                key = Third.Config.ShuttleSpeed._16;

                // Exact, case-sensitive match: "32" passes, while "32 ", "64" or null return
                // false.
                if (!_table.ContainsValue(value))
                {
                    return false;
                }

                // A linear reverse lookup; the check above guarantees a match, so FirstOrDefault
                // never falls back to its default pair here.
                key = _table.FirstOrDefault(s => s.Value == value).Key;

                return true;
            }

            public static Third.Config.ShuttleSpeed TypeValue
            {
                get
                {
                    Third.Config.ShuttleSpeed result;
                    // Value is read once for parsing and again for the message, each time through
                    // a fresh lookup.
                    if (!TryParse(Value, out result))
                    {
                        // Stored text outside the table, for example "64", makes this getter throw
                        // rather than return a default.
                        throw new InvalidOperationException($@"No typed value for {Value}");
                    }
                    return result;
                }
            }

            public static void SetValue(Third.Config.ShuttleSpeed value)
            {
                Item.Value = value.ToAlias();
            }
            public static void SetValue(string value)
            {
                // Null is written through as null; any other string is stored unchanged, with no
                // check against the table or Candidates.
                Item.Value = value == null ? null : value.ToString();
            }

            public static Accessor<ShuttleSpeed, Third.Config.ShuttleSpeed> GetAccessor() => new Accessor<Config.JogShuttle.ShuttleSpeed, Third.Config.ShuttleSpeed>();
        }
        #endregion

        #region Record class of JogShuttle.VARSetting
        /// <summary>
        /// VARSettingのConfigデータアクセスクラスです。
        /// </summary>
        public class VARSetting
        {
            public static string Key = "JogShuttle/VARSetting";
            public static int SettingLevel = 100;
            public static string Value => Cytaria.Config.Config.Util.GetValue(Key);

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public static Item Item => Cytaria.Config.Config.Util.GetItem(Key);

            private static Dictionary<Third.Config.VarSetting, string> _table = new Dictionary<Third.Config.VarSetting, string>()
            {
                { Third.Config.VarSetting.OneEighth, @"1/8" },
                { Third.Config.VarSetting.Quarter, @"1/4" },
                { Third.Config.VarSetting.Half, @"1/2" },
            };

            public static IEnumerable<string> Candidates => Item.Candidates;

            public static bool TryParse(string value, out Third.Config.VarSetting key)
            {
                // As with ShuttleSpeed, a failed parse leaves OneEighth: "1/2" gives Half and
                // true, while "0.5" gives OneEighth and false.
                key = Third.Config.VarSetting.OneEighth;

                if (!_table.ContainsValue(value))
                {
                    return false;
                }

                key = _table.FirstOrDefault(s => s.Value == value).Key;

                return true;
            }

            public static Third.Config.VarSetting TypeValue
            {
                get
                {
                    Third.Config.VarSetting result;
                    if (!TryParse(Value, out result))
                    {
                        throw new InvalidOperationException($@"No typed value for {Value}");
                    }
                    return result;
                }
            }

            public static void SetValue(Third.Config.VarSetting value)
            {
                Item.Value = value.ToAlias();
            }
            public static void SetValue(string value)
            {
                Item.Value = value == null ? null : value.ToString();
            }

            public static Accessor<VARSetting, Third.Config.VarSetting> GetAccessor() => new Accessor<Config.JogShuttle.VARSetting, Third.Config.VarSetting>();
        }
        #endregion
    }
}
