/*
 * Backs the audio format setting of the Intra Class50 export profile, held in the configuration as
 * a string under Key and offered here also as a DefaultAudioFormat. _table pairs each enum member
 * with its string: TryParse and TypeValue turn the stored string into the enum, and SetValue
 * writes either form back through Item. Each property call resolves Key through
 * Cytaria.Config.Config.Util again, and nothing is cached in this class.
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
                public partial class MXF_XAVC_HD_Intra_Class50_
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

                            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                            public static Item Item
                            {
                                get { return Cytaria.Config.Config.Util.GetItem(Key); }
                            }

                            /// <summary>
                            /// Taken from the configuration item, not from _table.
                            /// </summary>
                            public static IEnumerable<string> Candidates => Item.Candidates;

                            /// <summary>
                            /// Matches value exactly against the table's strings: "24bit16ch"
                            /// yields _24bit16ch and true, while "24Bit16ch" or null yields false.
                            /// </summary>
                            public static bool TryParse(string value, out DefaultAudioFormat key)
                            {
                                // Pre-set to _24bit8ch so that a failed parse still leaves the out
                                // parameter holding the first table entry.
                                key = DefaultAudioFormat._24bit8ch;

                                if (!_table.ContainsValue(value)) return false;

                                // Reached only after ContainsValue has succeeded, so
                                // FirstOrDefault always finds a real pair here and never returns
                                // the empty default pair.
                                key = _table.FirstOrDefault(s => s.Value == value).Key;
                                return true;
                            }

                            /// <summary>
                            /// Strict form of TryParse over the stored string: it throws
                            /// InvalidOperationException rather than fall back to _24bit8ch.
                            /// </summary>
                            public static DefaultAudioFormat TypeValue
                            {
                                get
                                {
                                    var alias = Value;

                                    DefaultAudioFormat key;
                                    if (!TryParse(alias, out key))
                                    {
                                        throw new InvalidOperationException("No typed value for " + alias);
                                    }

                                    return key;

                                }
                            }
                            /// <summary>
                            /// Stores the alias that ToAlias gives for the enum; TypeValue can read
                            /// it back only if that alias is one of the strings in _table.
                            /// </summary>
                            public static void SetValue(DefaultAudioFormat value)
                            {
                                Item.Value = value.ToAlias();
                            }

                            /// <summary>
                            /// Stored verbatim, so a string outside _table is accepted here but
                            /// makes TypeValue throw.
                            /// </summary>
                            public static void SetValue(string value)
                            {
                                Item.Value = value;
                            }

                            /// <summary>
                            /// Returns a new accessor, typed by this class and its enum, on each
                            /// call.
                            /// </summary>
                            public static Accessor<Format, DefaultAudioFormat> GetAccessor()
                            {
                                return new Accessor<Format, DefaultAudioFormat>();
                            }
                            public static string Key = "Transfer/Export/Avi/MXF(XAVC HD Intra Class50)/Audio/Format";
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
