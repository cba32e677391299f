/*
 * Exposes the quality setting of the Long422 50 export profile both as its stored string and as
 * XavcQuality. _table ties the three quality members to their strings: TryParse searches it by
 * string, and TypeValue parses the stored string and throws if that fails. SetValue writes either
 * an enum alias or a raw string through Item. Value, Item and Candidates each look up Key again on
 * every access.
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
                        public partial class Quality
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
                            /// Case-sensitive match: "Normal" gives XavcQuality.Normal and true,
                            /// while "normal" or null gives false and leaves key at HiSpeed.
                            /// </summary>
                            public static bool TryParse(string value, out XavcQuality key)
                            {
                                key = XavcQuality.HiSpeed;

                                if (!_table.ContainsValue(value)) return false;

                                // Reached only after ContainsValue found a match, so the returned
                                // pair is a real entry.
                                key = _table.FirstOrDefault(s => s.Value == value).Key;
                                return true;
                            }

                            public static XavcQuality TypeValue
                            {
                                get
                                {
                                    var alias = Value;

                                    XavcQuality key;
                                    // A stored string outside the table, such as one written
                                    // through SetValue(string), makes this throw.
                                    if (!TryParse(alias, out key))
                                    {
                                        throw new InvalidOperationException("No typed value for " + alias);
                                    }

                                    return key;

                                }
                            }
                            /// <summary>
                            /// Round-trips only when ToAlias's text for the enum is the same string
                            /// that _table holds for it.
                            /// </summary>
                            public static void SetValue(XavcQuality value)
                            {
                                Item.Value = value.ToAlias();
                            }

                            /// <summary>
                            /// Stored as given, without any check.
                            /// </summary>
                            public static void SetValue(string value)
                            {
                                Item.Value = value;
                            }

                            /// <summary>
                            /// Returns a new accessor per call, bound to this class and
                            /// XavcQuality.
                            /// </summary>
                            public static Accessor<Quality, XavcQuality> GetAccessor()
                            {
                                return new Accessor<Quality, XavcQuality>();
                            }
                            public static string Key = "Transfer/Export/Avi/MXF(XAVC HD Long422 50)/Video/Quality";
                            public static int SettingLevel = 100;
                            private static Dictionary<XavcQuality, string> _table = new Dictionary<XavcQuality, string>()
                            {
                                { XavcQuality.HiSpeed, "HiSpeed" }, // default
                                { XavcQuality.Normal, "Normal" },
                                { XavcQuality.Fine, "Fine" }


                            };
                        }
                    }
                }
            }
        }
    }
}
