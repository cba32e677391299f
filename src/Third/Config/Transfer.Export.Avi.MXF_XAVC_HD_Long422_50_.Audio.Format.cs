/*
 * Holds the audio format setting of the Long422 50 export profile, whose value lives in the
 * configuration as a string and is offered here also as DefaultAudioFormat. _table pairs each enum
 * member with its string. TryParse walks that table from string to enum, TypeValue applies it to
 * the stored string and throws on failure, and the two SetValue overloads write back through Item.
 * Value and Item look up Key anew each time they are read.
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
                public partial class MXF_XAVC_HD_Long422_50_
                {
                    public partial class Audio
                    {
                        public partial class Format
                        {
                            public static string Value
                            {
                                get
                                {
                                    return Cytaria.Config.Config.Util.GetValue(Key);
                                }
                            }

                            /// <summary>
                            /// Not shown in debugger variable windows; reading it performs a
                            /// GetItem lookup by Key.
                            /// </summary>
                            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                            public static Item Item
                            {
                                get { return Cytaria.Config.Config.Util.GetItem(Key); }
                            }

                            public static IEnumerable<string> Candidates => Item.Candidates;

                            /// <summary>
                            /// Returns true only for an exact match with one of the two table
                            /// strings: "24bit8ch" gives _24bit8ch, while "24bit8CH", "" or null
                            /// gives false.
                            /// </summary>
                            public static bool TryParse(string value, out DefaultAudioFormat key)
                            {
                                // Gives the out parameter a value on every path, so on failure it
                                // stays _24bit8ch.
                                key = DefaultAudioFormat._24bit8ch;

                                if (!_table.ContainsValue(value)) return false;

                                // Because of the earlier ContainsValue check, this search always
                                // finds its pair.
                                key = _table.FirstOrDefault(s => s.Value == value).Key;
                                return true;
                            }

                            public static DefaultAudioFormat TypeValue
                            {
                                get
                                {
                                    var alias = Value;

                                    DefaultAudioFormat key;
                                    // Failure here means the stored string is not in _table, for
                                    // example after SetValue(string) stored some other text.
                                    if (!TryParse(alias, out key))
                                    {
                                        throw new InvalidOperationException("No typed value for " + alias);
                                    }

                                    return key;

                                }
                            }
                            /// <summary>
                            /// The stored text comes from ToAlias, and TypeValue accepts it only if
                            /// it is "24bit8ch" or "24bit16ch".
                            /// </summary>
                            public static void SetValue(DefaultAudioFormat value)
                            {
                                Item.Value = value.ToAlias();
                            }

                            public static void SetValue(string value)
                            {
                                // Stored unchecked; it is not compared with _table.
                                Item.Value = value;
                            }

                            public static Accessor<Format, DefaultAudioFormat> GetAccessor()
                            {
                                return new Accessor<Format, DefaultAudioFormat>();
                            }
                            /// <summary>
                            /// Every lookup in this class uses this path.
                            /// </summary>
                            public static string Key = "Transfer/Export/Avi/MXF(XAVC HD Long422 50)/Audio/Format";
                            public static int SettingLevel = 100;
                            private static Dictionary<DefaultAudioFormat, string> _table = new Dictionary<DefaultAudioFormat, string>()
                            {
                                { DefaultAudioFormat._24bit8ch, "24bit8ch" }, // default
                                { DefaultAudioFormat._24bit16ch, "24bit16ch" }


                            };
                        }
                    }
                }
            }
        }
    }
}
