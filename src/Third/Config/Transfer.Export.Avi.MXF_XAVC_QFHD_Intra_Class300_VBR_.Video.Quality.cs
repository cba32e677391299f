/*
 * Typed view of the VBR export's video quality, held in Cytaria.Config under Key. Value and Item
 * fetch from the store each time they are read. TryParse matches the stored text against _table to
 * get an XavcQuality, and TypeValue throws when that fails. The SetValue overloads write through
 * Item, and GetAccessor returns the matching typed Accessor.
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
                        public partial class Quality
                        {
                            /// <summary>
                            /// Separate from the CBG quality key, so the two formats can hold
                            /// different qualities.
                            /// </summary>
                            public static string Key = "Transfer/Export/Avi/MXF(XAVC QFHD Intra Class300 VBR)/Video/Quality";
                            public static string Value {
                                get{
                                    return Cytaria.Config.Config.Util.GetValue(Key);
                                }
                            }
                            /// <summary>
                            /// Keeps the debugger from calling GetItem while the class is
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
                            /// "HiSpeed", "Normal" and "Fine" are the only strings that parse.
                            /// </summary>
                            static Dictionary<XavcQuality, string> _table = new Dictionary<XavcQuality, string>() {
                                { XavcQuality.HiSpeed, "HiSpeed" },
                                { XavcQuality.Normal, "Normal" },
                                { XavcQuality.Fine, "Fine" },
                            };
                            public static bool TryParse(string value, out XavcQuality key) {
                                key = default(XavcQuality);
                                // Ordinal, exact test: "Normal" matches, but "normal", "Hi Speed"
                                // and null do not, leaving key at the enum's zero value.
                                if(!_table.ContainsValue(value)) {
                                    return false;
                                }
                                // Cannot fall through to the default pair, since the value is
                                // known to be present.
                                key = _table.FirstOrDefault(s => s.Value == value).Key;
                                return true;
                            }
                            public static XavcQuality TypeValue {
                                get {
                                    XavcQuality result;
                                    // Signals an unparseable stored value instead of guessing a
                                    // quality.
                                    if(!TryParse(Value, out result)) {
                                        throw new InvalidOperationException("No typed value for " + Value);
                                    }
                                    return result;
                                }
                            }
                            public static void SetValue(XavcQuality value) {
                                // Survives a TypeValue round trip only if ToAlias gives one of the
                                // three table strings.
                                Item.Value = value.ToAlias();
                            }
                            public static void SetValue(string value) {
                                // The text is stored as given, without a _table check.
                                Item.Value = value;
                            }
                            public static Accessor<
                                Transfer.Export.Avi.MXF_XAVC_QFHD_Intra_Class300_VBR_.Video.Quality,
                                XavcQuality> GetAccessor() {
                                return new Accessor<
                                    Transfer.Export.Avi.MXF_XAVC_QFHD_Intra_Class300_VBR_.Video.Quality,
                                    XavcQuality>();
                            }
                        }
                    }
                }
            }
        }
    }
}
