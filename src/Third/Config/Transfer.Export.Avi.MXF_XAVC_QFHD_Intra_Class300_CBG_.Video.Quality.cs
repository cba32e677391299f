/*
 * Typed access to the CBG video quality setting. Value and Item look the entry up in
 * Cytaria.Config under Key on every access. TryParse maps the stored text onto XavcQuality through
 * _table, so TypeValue can return an enum or throw. SetValue writes back an enum alias or raw text
 * through Item, and GetAccessor returns an Accessor typed by this class and XavcQuality.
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
                    partial class Video
                    {
                        public partial class Quality
                        {
                            /// <summary>
                            /// Uses the bracketed, spaced form of the format name rather than the
                            /// class identifier, so renaming the class leaves the stored path
                            /// unchanged.
                            /// </summary>
                            public static string Key = "Transfer/Export/Avi/MXF(XAVC QFHD Intra Class300 CBG)/Video/Quality";
                            public static string Value {
                                get{
                                    return Cytaria.Config.Config.Util.GetValue(Key);
                                }
                            }
                            /// <summary>
                            /// Keeps debugger views from calling GetItem when the class is
                            /// inspected.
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
                            /// Three accepted strings, each spelled like its enum member.
                            /// </summary>
                            static Dictionary<XavcQuality, string> _table = new Dictionary<XavcQuality, string>() {
                                { XavcQuality.HiSpeed, "HiSpeed" },
                                { XavcQuality.Normal, "Normal" },
                                { XavcQuality.Fine, "Fine" },
                            };
                            public static bool TryParse(string value, out XavcQuality key) {
                                key = default(XavcQuality);
                                // The test is exact and case-sensitive: "Fine" maps to
                                // XavcQuality.Fine, while "fine" or null returns false with key
                                // left at the enum's zero value.
                                if(!_table.ContainsValue(value)) {
                                    return false;
                                }
                                // This cannot miss after the check above, so the found pair's Key
                                // is the match.
                                key = _table.FirstOrDefault(s => s.Value == value).Key;
                                return true;
                            }
                            public static XavcQuality TypeValue {
                                get {
                                    XavcQuality result;
                                    // An unrecognised stored string is treated as an error here,
                                    // not replaced with a silent default.
                                    if(!TryParse(Value, out result)) {
                                        throw new InvalidOperationException("No typed value for " + Value);
                                    }
                                    return result;
                                }
                            }
                            public static void SetValue(XavcQuality value) {
                                // Round-trips through TypeValue only when ToAlias yields one of
                                // the three table strings.
                                Item.Value = value.ToAlias();
                            }
                            public static void SetValue(string value) {
                                // Bypasses _table, so any text reaches Item. TypeValue later
                                // accepts it only if it is in the table.
                                Item.Value = value;
                            }
                            public static Accessor<
                                Transfer.Export.Avi.MXF_XAVC_QFHD_Intra_Class300_CBG_.Video.Quality,
                                XavcQuality> GetAccessor() {
                                return new Accessor<
                                    Transfer.Export.Avi.MXF_XAVC_QFHD_Intra_Class300_CBG_.Video.Quality,
                                    XavcQuality>();
                            }
                        }
                    }
                }
            }
        }
    }
}
