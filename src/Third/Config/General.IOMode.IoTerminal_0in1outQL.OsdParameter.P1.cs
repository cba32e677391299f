/*
 * Supplies the typed side of two OSD settings in the first OSD slot of the IoTerminal_0in1outQL
 * I/O mode: OsdTarget and OsdSize. Each setting keeps a private table from enum value to stored
 * text. TryParse scans that table in reverse to turn text into the enum, TypeValue applies
 * TryParse to the current value and throws on unknown text, and the enum SetValue writes the
 * ToAlias text back through the item. Item and Candidates look the item up by Key on every access,
 * so only the key, level and table are held in these classes.
 */
using Third.Common;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;

namespace Third.Config
{
    public partial class General
    {
        public partial class IOMode
        {
            public partial class IoTerminal_0in1outQL
            {
                public partial class OsdParameter
                {
                    public partial class P1
                    {
                        public partial class OsdTarget
                        {
                            /// <summary>
                            /// 設定項目を取得もしくは初期化します。
                            /// </summary>
                            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                            public static Cytaria.Config.Item Item => Cytaria.Config.Config.Util.GetItem(Key);

                            /// <summary>
                            /// 設定可能な値の一覧を取得します。
                            /// </summary>
                            public static IEnumerable<string> Candidates => Item.Candidates;


                            /// <summary>
                            /// 文字列から<see cref="OsdTarget"/>に変換可能かを試行し
                            /// 可能な場合は<see cref="OsdTarget"/>型に変換します。
                            /// </summary>
                            /// <param name="value">変換元の文字列</param>
                            /// <param name="key">変換結果(失敗時は未定義)</param>
                            /// <returns>変換可能な場合は true、不可能な場合は false</returns>
                            public static bool TryParse(string value, out Third.Config.OsdTarget key)
                            {
                                // On a false return the out value is None, which is also the
                                // result for the text "None". Only the return value separates a
                                // failed parse from a real None.
                                key = Third.Config.OsdTarget.None;
                                // Matching uses default string equality, so it is exact and
                                // case-sensitive. For example, "preview" returns false while
                                // "Preview" succeeds. Null returns false without throwing.
                                if (!_table.ContainsValue(value)) return false;
                                // Reverse lookup over the enum-keyed table: "MonitorOutput" finds
                                // the MonitorOutput pair. The check above guarantees a match, so
                                // the default pair is never returned here.
                                key = _table.FirstOrDefault(s => s.Value == value).Key;
                                // Reached only after a match, so key now holds the enum whose text
                                // equals the argument exactly.
                                return true;
                            }

                            /// <summary>
                            /// 現在の設定値を<see cref="OsdTarget"/>型に変換して取得します。
                            /// </summary>
                            public static Third.Config.OsdTarget TypeValue 
                            {
                                get 
                                {
                                    Third.Config.OsdTarget result;
                                    // Parses the current text each time it is read. On failure,
                                    // the exception message reads Value again.
                                    if (!TryParse(Value, out result))
                                        throw new InvalidOperationException( $"No typed value for {Value}");
                                    return result;
                                }
                            }

                            /// <summary>
                            /// 設定値を更新します。
                            /// </summary>
                            /// <param name="value">設定値</param>
                            public static void SetValue(Third.Config.OsdTarget value)
                            {
                                // Stores the ToAlias text of the enum. TypeValue can read it back
                                // only if that text equals the enum's entry in _table.
                                Item.Value = value.ToAlias();
                            }

                            /// <summary>
                            /// 設定値を更新します。
                            /// </summary>
                            /// <param name="value">設定値</param>
                            public static void SetValue(string value)
                            {
                                // Writes text without consulting _table. A value outside the table
                                // makes later TypeValue reads throw.
                                Item.Value = value?.ToString();
                            }

                            /// <summary>
                            /// Returns the typed accessor pairing this class with the OsdTarget
                            /// enum.
                            /// </summary>
                            public static Accessor<General.IOMode.IoTerminal_0in1outQL.OsdParameter.P1.OsdTarget, Third.Config.OsdTarget> GetAccessor()
                            {
                                return new Accessor<General.IOMode.IoTerminal_0in1outQL.OsdParameter.P1.OsdTarget, Third.Config.OsdTarget>();
                            }

                            /// <summary>
                            /// Key under the P1 OSD slot. Item and Candidates resolve through this
                            /// field on each access.
                            /// </summary>
                            public static string Key = "General/IOMode/IoTerminal_0in1outQL/OsdParameter/P1/OsdTarget";
                            public static int SettingLevel = 100;

                            /// <summary>
                            /// Each of the six enum values maps to a distinct text spelled like the
                            /// enum name, which TryParse's reverse lookup relies on. A new target
                            /// needs a pair here before it can be parsed.
                            /// </summary>
                            private static Dictionary<Third.Config.OsdTarget, string> _table = new Dictionary<Third.Config.OsdTarget, string>
                            {
                                {Third.Config.OsdTarget.None, "None"},
                                {Third.Config.OsdTarget.Preview, "Preview"},
                                {Third.Config.OsdTarget.MonitorOutput, "MonitorOutput"},
                                {Third.Config.OsdTarget.SdiOutputAndPreview, "SdiOutputAndPreview"},
                                {Third.Config.OsdTarget.MonitorOutputAndPreview, "MonitorOutputAndPreview"},
                                {Third.Config.OsdTarget.All, "All"},
                            };
                        }
                    
                        /// <summary>
                        /// Second OSD item of the slot. It follows the same pattern as OsdTarget
                        /// but adds its own Value property reading the stored text by key.
                        /// </summary>
                        public class OsdSize
                        {
                            /// <summary>
                            /// 現在の設定値を取得します。
                            /// </summary>
                            public static string Value => Cytaria.Config.Config.Util.GetValue(Key);

                            /// <summary>
                            /// 設定項目を取得もしくは初期化します。
                            /// </summary>
                            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                            public static Cytaria.Config.Item Item => Cytaria.Config.Config.Util.GetItem(Key);

                            /// <summary>
                            /// 設定可能な値の一覧を取得します。
                            /// </summary>
                            public static IEnumerable<string> Candidates => Item.Candidates;


                            /// <summary>
                            /// 文字列から<see cref="OsdSize"/>に変換可能かを試行し
                            /// 可能な場合は<see cref="OsdSize"/>型に変換します。
                            /// </summary>
                            /// <param name="value">変換元の文字列</param>
                            /// <param name="key">変換結果(失敗時は未定義)</param>
                            /// <returns>変換可能な場合は true、不可能な場合は false</returns>
                            public static bool TryParse(string value, out Third.Config.OsdSize key)
                            {
                                // The failure default is Large, which is also a valid parse
                                // result, so only the return value shows whether parsing
                                // succeeded.
                                key = Third.Config.OsdSize.Large;
                                // Exact, case-sensitive comparison against the three table texts.
                                // For example, "medium" fails, and so does null.
                                if (!_table.ContainsValue(value)) return false;
                                // For "Small" this returns OsdSize.Small. A match is certain here
                                // because of the check above.
                                key = _table.FirstOrDefault(s => s.Value == value).Key;
                                return true;
                            }

                            /// <summary>
                            /// 現在の設定値を<see cref="OsdSize"/>型に変換して取得します。
                            /// </summary>
                            public static Third.Config.OsdSize TypeValue 
                            {
                                get 
                                {
                                    Third.Config.OsdSize result;
                                    // Throws InvalidOperationException when the stored size text
                                    // is not "Large", "Medium" or "Small".
                                    if (!TryParse(Value, out result))
                                        throw new InvalidOperationException( $"No typed value for {Value}");
                                    return result;
                                }
                            }

                            /// <summary>
                            /// 設定値を更新します。
                            /// </summary>
                            /// <param name="value">設定値</param>
                            public static void SetValue(Third.Config.OsdSize value)
                            {
                                // Writes the ToAlias text of the size. A later TypeValue read
                                // succeeds only if that text is one of the table's three texts.
                                Item.Value = value.ToAlias();
                            }

                            /// <summary>
                            /// 設定値を更新します。
                            /// </summary>
                            /// <param name="value">設定値</param>
                            public static void SetValue(string value)
                            {
                                // Free-text write. Null is forwarded as null and is not checked
                                // against the table.
                                Item.Value = value?.ToString();
                            }

                            public static Accessor<General.IOMode.IoTerminal_0in1outQL.OsdParameter.P1.OsdSize, Third.Config.OsdSize> GetAccessor()
                            {
                                return new Accessor<General.IOMode.IoTerminal_0in1outQL.OsdParameter.P1.OsdSize, Third.Config.OsdSize>();
                            }

                            /// <summary>
                            /// Literal key for this item. Value, Item and Candidates all resolve
                            /// through it on every access.
                            /// </summary>
                            public static string Key = "General/IOMode/IoTerminal_0in1outQL/OsdParameter/P1/OsdSize";
                            public static int SettingLevel = 100;

                            /// <summary>
                            /// One distinct text per size, which TryParse's reverse lookup relies
                            /// on. A new size has to be added here before it can be parsed.
                            /// </summary>
                            private static Dictionary<Third.Config.OsdSize, string> _table = new Dictionary<Third.Config.OsdSize, string>
                            {
                                {Third.Config.OsdSize.Large, "Large"},
                                {Third.Config.OsdSize.Medium, "Medium"},
                                {Third.Config.OsdSize.Small, "Small"},
                            };
                        }
                    }
                }
            }
        }
    }
}
