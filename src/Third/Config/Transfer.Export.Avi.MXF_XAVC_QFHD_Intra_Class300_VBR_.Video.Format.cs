/*
 * Typed view of the VBR export's video format, a string setting in Cytaria.Config under Key. Value
 * and Item query the store on every access. TryParse maps the stored text to a VideoFormatQfhd
 * member through _table, and TypeValue either returns that member or throws. SetValue writes an
 * enum alias or raw text through Item, and GetAccessor returns the Accessor typed by this class
 * and the enum.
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
                    partial class Video
                    {
                        public partial class Format
                        {
                            /// <summary>
                            /// Keeps the bracketed, spaced format name. This key and its parent
                            /// group's key share the prefix up to "/Video".
                            /// </summary>
                            public static string Key = "Transfer/Export/Avi/MXF(XAVC QFHD Intra Class300 VBR)/Video/Format";
                            public static string Value {
                                get{
                                    return Cytaria.Config.Config.Util.GetValue(Key);
                                }
                            }
                            /// <summary>
                            /// Hidden so that debugger inspection does not trigger GetItem.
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
                            /// Five accepted strings, each a resolution and frame rate separated by
                            /// a single space. The enum names drop the dot from the rate.
                            /// </summary>
                            static Dictionary<VideoFormatQfhd, string> _table = new Dictionary<VideoFormatQfhd, string>() {
                                { VideoFormatQfhd._3840x2160_5994p, "3840x2160 59.94p" },
                                { VideoFormatQfhd._3840x2160_50p, "3840x2160 50p" },
                                { VideoFormatQfhd._3840x2160_2997p, "3840x2160 29.97p" },
                                { VideoFormatQfhd._3840x2160_25p, "3840x2160 25p" },
                                { VideoFormatQfhd._3840x2160_2398p, "3840x2160 23.98p" },
                            };
                            public static bool TryParse(string value, out VideoFormatQfhd key) {
                                key = default(VideoFormatQfhd);
                                // The match is exact and ordinal: "3840x2160 29.97p" passes, while
                                // "3840x2160 29.97P", the same text with two spaces, or null
                                // returns false.
                                if(!_table.ContainsValue(value)) {
                                    return false;
                                }
                                // ContainsValue has already succeeded, so this finds the one pair
                                // with that string; for example, "3840x2160 25p" gives
                                // _3840x2160_25p.
                                key = _table.FirstOrDefault(s => s.Value == value).Key;
                                return true;
                            }
                            public static VideoFormatQfhd TypeValue {
                                get {
                                    VideoFormatQfhd result;
                                    // Unknown stored text is an error, and no default format is
                                    // substituted.
                                    if(!TryParse(Value, out result)) {
                                        throw new InvalidOperationException("No typed value for " + Value);
                                    }
                                    return result;
                                }
                            }
                            public static void SetValue(VideoFormatQfhd value) {
                                // TypeValue reads this back only if ToAlias yields one of the five
                                // strings above, including the space and the dot.
                                Item.Value = value.ToAlias();
                            }
                            public static void SetValue(string value) {
                                // Goes to Item without checking _table.
                                Item.Value = value;
                            }
                            public static Accessor<
                                Transfer.Export.Avi.MXF_XAVC_QFHD_Intra_Class300_VBR_.Video.Format,
                                VideoFormatQfhd> GetAccessor() {
                                return new Accessor<
                                    Transfer.Export.Avi.MXF_XAVC_QFHD_Intra_Class300_VBR_.Video.Format,
                                    VideoFormatQfhd>();
                            }
                        }
                    }
                }
            }
        }
    }
}
