/*
 * Maps the scaling method setting of the Long422 50 export profile between its stored string and
 * the Third.Config.ScalingMethod enum. _table pairs Bars, Crop and Stretch with their strings.
 * TryParse and TypeValue read from string to enum, and the SetValue overloads write back through
 * Item. The enum is named together with its namespace wherever it is used here, because inside
 * this class the bare name ScalingMethod means the class itself.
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
                    public partial class Video
                    {
                        public partial class ScalingMethod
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

                            public static IEnumerable<string> Candidates => Item.Candidates;

                            /// <summary>
                            /// global:: plus the full name reaches the enum rather than this nested
                            /// class, which shares its name.
                            /// </summary>
                            public static bool TryParse(string value, out global::Third.Config.ScalingMethod key)
                            {
                                // A failed parse leaves Bars, the first table entry, in the out
                                // parameter.
                                key = global::Third.Config.ScalingMethod.Bars;

                                // "Crop" passes this test, and the next line yields
                                // ScalingMethod.Crop; "crop" or "Fit" stops here with false.
                                if (!_table.ContainsValue(value)) return false;

                                key = _table.FirstOrDefault(s => s.Value == value).Key;
                                return true;
                            }

                            /// <summary>
                            /// Throws InvalidOperationException, with the stored string in the
                            /// message, when TryParse rejects it.
                            /// </summary>
                            public static global::Third.Config.ScalingMethod TypeValue
                            {
                                get
                                {
                                    var alias = Value;

                                    global::Third.Config.ScalingMethod key;
                                    if (!TryParse(alias, out key))
                                    {
                                        throw new InvalidOperationException("No typed value for " + alias);
                                    }

                                    return key;

                                }
                            }
                            /// <summary>
                            /// Writes the enum's ToAlias text; TypeValue reads it back only if it
                            /// equals that member's string in _table.
                            /// </summary>
                            public static void SetValue(global::Third.Config.ScalingMethod value)
                            {
                                Item.Value = value.ToAlias();
                            }

                            /// <summary>
                            /// Any string is stored unchecked, and only the three strings in _table
                            /// parse back.
                            /// </summary>
                            public static void SetValue(string value)
                            {
                                Item.Value = value;
                            }

                            /// <summary>
                            /// In the type arguments, ScalingMethod is this class and
                            /// Third.Config.ScalingMethod is the enum.
                            /// </summary>
                            public static Accessor<ScalingMethod, Third.Config.ScalingMethod> GetAccessor()
                            {
                                return new Accessor<ScalingMethod, Third.Config.ScalingMethod>();
                            }
                            public static string Key = "Transfer/Export/Avi/MXF(XAVC HD Long422 50)/Video/ScalingMethod";
                            public static int SettingLevel = 100;
                            private static Dictionary<Third.Config.ScalingMethod, string> _table = new Dictionary<Third.Config.ScalingMethod, string>()
                            {
                                { Third.Config.ScalingMethod.Bars, "Bars" }, // default
                                { Third.Config.ScalingMethod.Crop, "Crop" },
                                { Third.Config.ScalingMethod.Stretch, "Stretch" }


                            };
                        }
                    }
                }
            }
        }
    }
}
