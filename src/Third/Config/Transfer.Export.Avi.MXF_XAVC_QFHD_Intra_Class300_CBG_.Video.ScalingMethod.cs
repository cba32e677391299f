/*
 * Parsing half of the CBG video scaling setting. _table maps the three ScalingMethod enum members
 * to their stored names. TryParse and TypeValue turn the text returned by Value into an enum, and
 * the SetValue overloads write through Item. GetAccessor returns an Accessor typed by this class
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
                partial class MXF_XAVC_QFHD_Intra_Class300_CBG_
                {
                    public partial class Video
                    {
                        partial class ScalingMethod
                        {
                            /// <summary>
                            /// Keeps the bracketed format name in the path. The members below read
                            /// Key at call time, so changing it redirects them all.
                            /// </summary>
                            public static string Key = "Transfer/Export/Avi/MXF(XAVC QFHD Intra Class300 CBG)/Video/ScalingMethod";
                            public static int SettingLevel = 100;
                            /// <summary>
                            /// The enum is spelled Third.Config.ScalingMethod throughout because,
                            /// inside this nested class, the bare name ScalingMethod would resolve
                            /// to the class itself.
                            /// </summary>
                            static Dictionary<Third.Config.ScalingMethod, string> _table = new Dictionary<Third.Config.ScalingMethod, string>() {
                                { Third.Config.ScalingMethod.Bars, "Bars" },
                                { Third.Config.ScalingMethod.Crop, "Crop" },
                                { Third.Config.ScalingMethod.Stretch, "Stretch" },
                            };
                            public static bool TryParse(string value, out Third.Config.ScalingMethod key) {
                                key = default(Third.Config.ScalingMethod);
                                // "Crop" parses to Crop, while "crop", "None" or null fail,
                                // because the comparison is exact and ordinal.
                                if(!_table.ContainsValue(value)) {
                                    return false;
                                }
                                // Guaranteed to hit after ContainsValue, so this Key is the
                                // matched member.
                                key = _table.FirstOrDefault(s => s.Value == value).Key;
                                return true;
                            }
                            public static Third.Config.ScalingMethod TypeValue {
                                get {
                                    Third.Config.ScalingMethod result;
                                    // Throws rather than returning the zero value, so bad stored
                                    // text is reported here.
                                    if(!TryParse(Value, out result)) {
                                        throw new InvalidOperationException("No typed value for " + Value);
                                    }
                                    return result;
                                }
                            }
                            public static void SetValue(Third.Config.ScalingMethod value) {
                                // TypeValue can read the result back only if ToAlias produces
                                // "Bars", "Crop" or "Stretch".
                                Item.Value = value.ToAlias();
                            }
                            public static void SetValue(string value) {
                                // Raw text is handed to Item without consulting _table.
                                Item.Value = value;
                            }
                            public static Accessor<
                                Transfer.Export.Avi.MXF_XAVC_QFHD_Intra_Class300_CBG_.Video.ScalingMethod,
                                Third.Config.ScalingMethod> GetAccessor() {
                                return new Accessor<
                                    Transfer.Export.Avi.MXF_XAVC_QFHD_Intra_Class300_CBG_.Video.ScalingMethod,
                                    Third.Config.ScalingMethod>();
                            }
                        }
                    }
                }
            }
        }
    }
}
