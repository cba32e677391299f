/*
 * Typed access to one stored string setting, the audio format of the CBG export. Value and Item
 * look the entry up in Cytaria.Config through Key on every access. TryParse and TypeValue turn the
 * stored text into a DefaultAudioFormat through the private _table. SetValue writes an enum alias
 * or raw text back through Item, and GetAccessor hands out an Accessor bound to this class and
 * enum.
 */
namespace Third.Config
{
    using global::System;
    using global::System.Collections.Generic;
    using global::System.Linq;
    using Cytaria.Config;
    using Third.Common;

    partial class Transfer
    {
        partial class Export
        {
            partial class Avi
            {
                partial class MXF_XAVC_QFHD_Intra_Class300_CBG_
                {
                    partial class Audio
                    {
                        public partial class Format
                        {
                            /// <summary>
                            /// The store path mirrors the class nesting but keeps the bracketed,
                            /// space-separated format name. It is a mutable field, and every member
                            /// below reads it at call time, so reassigning it redirects them all.
                            /// </summary>
                            public static string Key = "Transfer/Export/Avi/MXF(XAVC QFHD Intra Class300 CBG)/Audio/Format";
                            public static string Value {
                                get{
                                    return Cytaria.Config.Config.Util.GetValue(Key);
                                }
                            }
                            /// <summary>
                            /// Hidden from the debugger so that inspecting the class does not run a
                            /// store lookup.
                            /// </summary>
                            [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
                            public static Cytaria.Config.Item Item {
                                get{ return Cytaria.Config.Config.Util.GetItem(Key); }
                            }
                            /// <summary>
                            /// Fetches the item again on each read and returns its Candidates.
                            /// </summary>
                            public static IEnumerable<string> Candidates {
                                get { return Item.Candidates; }
                            }
                            public static int SettingLevel = 100;
                            /// <summary>
                            /// Only these two strings parse, so any other stored text makes
                            /// TypeValue throw.
                            /// </summary>
                            static Dictionary<DefaultAudioFormat, string> _table = new Dictionary<DefaultAudioFormat, string>() {
                                { DefaultAudioFormat._24bit8ch, "24bit8ch" },
                                { DefaultAudioFormat._24bit16ch, "24bit16ch" },
                            };
                            public static bool TryParse(string value, out DefaultAudioFormat key) {
                                // Callers see the enum's zero value whenever false is returned.
                                key = default(DefaultAudioFormat);
                                // The match is exact and case-sensitive: "24bit8ch" passes, while
                                // "24Bit8ch" or a null value returns false.
                                if(!_table.ContainsValue(value)) {
                                    return false;
                                }
                                // The check above guarantees a matching pair exists, so the
                                // default pair is never returned here.
                                key = _table.FirstOrDefault(s => s.Value == value).Key;
                                return true;
                            }
                            public static DefaultAudioFormat TypeValue {
                                get {
                                    DefaultAudioFormat result;
                                    // Throws rather than falling back, so an unrecognised stored
                                    // string surfaces here instead of as a default format.
                                    if(!TryParse(Value, out result)) {
                                        throw new InvalidOperationException("No typed value for " + Value);
                                    }
                                    return result;
                                }
                            }
                            /// <summary>
                            /// Stores whatever ToAlias returns. TypeValue reads it back only if
                            /// that text is one of the table's strings.
                            /// </summary>
                            public static void SetValue(DefaultAudioFormat value) {
                                Item.Value = value.ToAlias();
                            }
                            /// <summary>
                            /// Passes the text straight to Item without consulting _table.
                            /// </summary>
                            public static void SetValue(string value) {
                                Item.Value = value;
                            }
                            /// <summary>
                            /// Builds a new Accessor on each call.
                            /// </summary>
                            public static Accessor<
                                Transfer.Export.Avi.MXF_XAVC_QFHD_Intra_Class300_CBG_.Audio.Format,
                                DefaultAudioFormat> GetAccessor() {
                                return new Accessor<
                                    Transfer.Export.Avi.MXF_XAVC_QFHD_Intra_Class300_CBG_.Audio.Format,
                                    DefaultAudioFormat>();
                            }
                        }
                    }
                }
            }
        }
    }
}
