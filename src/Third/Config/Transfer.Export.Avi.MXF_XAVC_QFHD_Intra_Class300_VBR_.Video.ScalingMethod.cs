/*
 * Typed view of the VBR export's scaling setting in Cytaria.Config. Value and Item fetch the entry
 * under Key at each access, and Candidates passes on the item's list. TryParse and TypeValue turn
 * the stored text into the Third.Config.ScalingMethod enum through _table. SetValue writes back an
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
                        public partial class ScalingMethod
                        {
                            /// <summary>
                            /// Every member below reads this at call time, so reassigning it
                            /// redirects them all.
                            /// </summary>
                            public static string Key = "Transfer/Export/Avi/MXF(XAVC QFHD Intra Class300 VBR)/Video/ScalingMethod";
                            public static string Value {
                                get{
                                    return Cytaria.Config.Config.Util.GetValue(Key);
                                }
                            }
                            /// <summary>
                            /// Hidden in debugger views so that inspection does not run GetItem.
                            /// </summary>
                            [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
                            public static Cytaria.Config.Item Item {
                                get{ return Cytaria.Config.Config.Util.GetItem(Key); }
                            }
                            /// <summary>
                            /// Fetches the item again on each read and returns that item's
                            /// Candidates.
                            /// </summary>
                            public static IEnumerable<string> Candidates {
                                get { return Item.Candidates; }
                            }
                            public static int SettingLevel = 100;
                            /// <summary>
                            /// Written with the full name because, within this class, the plain
                            /// ScalingMethod would mean the nested class rather than the enum.
                            /// </summary>
                            static Dictionary<Third.Config.ScalingMethod, string> _table = new Dictionary<Third.Config.ScalingMethod, string>() {
                                { Third.Config.ScalingMethod.Bars, "Bars" },
                                { Third.Config.ScalingMethod.Crop, "Crop" },
                                { Third.Config.ScalingMethod.Stretch, "Stretch" },
                            };
                            public static bool TryParse(string value, out Third.Config.ScalingMethod key) {
                                key = default(Third.Config.ScalingMethod);
                                // Exact and case-sensitive: "Stretch" gives Stretch, while
                                // "stretch" or null returns false with key at the enum's zero
                                // value.
                                if(!_table.ContainsValue(value)) {
                                    return false;
                                }
                                // Always finds the pair, since the check above has passed.
                                key = _table.FirstOrDefault(s => s.Value == value).Key;
                                return true;
                            }
                            public static Third.Config.ScalingMethod TypeValue {
                                get {
                                    Third.Config.ScalingMethod result;
                                    // Unknown stored text throws here instead of defaulting.
                                    if(!TryParse(Value, out result)) {
                                        throw new InvalidOperationException("No typed value for " + Value);
                                    }
                                    return result;
                                }
                            }
                            public static void SetValue(Third.Config.ScalingMethod value) {
                                // TypeValue reads this back only if ToAlias yields "Bars", "Crop"
                                // or "Stretch".
                                Item.Value = value.ToAlias();
                            }
                            public static void SetValue(string value) {
                                // Bypasses _table, so any text reaches Item.
                                Item.Value = value;
                            }
                            public static Accessor<
                                Transfer.Export.Avi.MXF_XAVC_QFHD_Intra_Class300_VBR_.Video.ScalingMethod,
                                Third.Config.ScalingMethod> GetAccessor() {
                                return new Accessor<
                                    Transfer.Export.Avi.MXF_XAVC_QFHD_Intra_Class300_VBR_.Video.ScalingMethod,
                                    Third.Config.ScalingMethod>();
                            }
                        }
                    }
                }
            }
        }
    }
}
