/*
 * Typed view of the VBR export's audio format, stored as a string in Cytaria.Config under Key.
 * Value and Item are looked up anew on every access. TryParse converts the text to
 * DefaultAudioFormat via _table, and TypeValue builds on it, throwing when no entry matches.
 * Writes go through Item, either as an enum alias from ToAlias or as raw text, and GetAccessor
 * returns an Accessor typed by this class and the enum.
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
                partial class MXF_XAVC_QFHD_Intra_Class300_VBR_
                {
                    partial class Audio
                    {
                        public partial class Format
                        {
                            /// <summary>
                            /// Same layout as the CBG key but with VBR in the bracketed name, so
                            /// the two formats keep separate stored values.
                            /// </summary>
                            public static string Key = "Transfer/Export/Avi/MXF(XAVC QFHD Intra Class300 VBR)/Audio/Format";
                            public static string Value {
                                get{
                                    return Cytaria.Config.Config.Util.GetValue(Key);
                                }
                            }
                            /// <summary>
                            /// Stops the debugger from evaluating Item, which would trigger a store
                            /// lookup.
                            /// </summary>
                            [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
                            public static Cytaria.Config.Item Item {
                                get{ return Cytaria.Config.Config.Util.GetItem(Key); }
                            }
                            public static IEnumerable<string> Candidates {
                                get { return Item.Candidates; }
                            }
                            public static int SettingLevel = 100;
                            /// <summary>
                            /// Accepts exactly "24bit8ch" and "24bit16ch". The strings must stay
                            /// distinct for the reverse lookup in TryParse to pick one member.
                            /// </summary>
                            static Dictionary<DefaultAudioFormat, string> _table = new Dictionary<DefaultAudioFormat, string>() {
                                { DefaultAudioFormat._24bit8ch, "24bit8ch" },
                                { DefaultAudioFormat._24bit16ch, "24bit16ch" },
                            };
                            public static bool TryParse(string value, out DefaultAudioFormat key) {
                                key = default(DefaultAudioFormat);
                                // A null, empty or differently cased string ends here with false
                                // and key at the enum's zero value.
                                if(!_table.ContainsValue(value)) {
                                    return false;
                                }
                                // Found for certain, since ContainsValue has just succeeded.
                                key = _table.FirstOrDefault(s => s.Value == value).Key;
                                return true;
                            }
                            public static DefaultAudioFormat TypeValue {
                                get {
                                    DefaultAudioFormat result;
                                    // No fallback: unrecognised stored text raises
                                    // InvalidOperationException naming that text.
                                    if(!TryParse(Value, out result)) {
                                        throw new InvalidOperationException("No typed value for " + Value);
                                    }
                                    return result;
                                }
                            }
                            public static void SetValue(DefaultAudioFormat value) {
                                // Readable back through TypeValue only if ToAlias yields one of
                                // the two table strings.
                                Item.Value = value.ToAlias();
                            }
                            public static void SetValue(string value) {
                                // Stores the text as given, without consulting _table.
                                Item.Value = value;
                            }
                            public static Accessor<
                                Transfer.Export.Avi.MXF_XAVC_QFHD_Intra_Class300_VBR_.Audio.Format,
                                DefaultAudioFormat> GetAccessor() {
                                return new Accessor<
                                    Transfer.Export.Avi.MXF_XAVC_QFHD_Intra_Class300_VBR_.Audio.Format,
                                    DefaultAudioFormat>();
                            }
                        }
                    }
                }
            }
        }
    }
}
