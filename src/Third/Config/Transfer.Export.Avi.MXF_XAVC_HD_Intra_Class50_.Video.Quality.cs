/*
 * Handles the quality setting of the Intra Class50 export profile, mapping between stored strings
 * and XavcQuality through _table. TypeValue reads the string through Value and parses it with
 * TryParse, throwing if it is not one of the table's three strings. SetValue writes through Item,
 * which is looked up by Key on each access.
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
                    public partial class Video
                    {
                        public partial class Quality
                        {
                            /// <summary>
                            /// Hidden from the debugger's variable views; each read calls GetItem
                            /// with Key.
                            /// </summary>
                            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                            public static Item Item
                            {
                                get { return Cytaria.Config.Config.Util.GetItem(Key); }
                            }

                            public static IEnumerable<string> Candidates => Item.Candidates;

                            /// <summary>
                            /// Exact, case-sensitive reverse lookup: "Fine" gives XavcQuality.Fine
                            /// and true, while "fine" gives false and leaves key at HiSpeed.
                            /// </summary>
                            public static bool TryParse(string value, out XavcQuality key)
                            {
                                key = XavcQuality.HiSpeed;

                                // Tested first, so the search below runs only when a match exists.
                                if (!_table.ContainsValue(value)) return false;

                                key = _table.FirstOrDefault(s => s.Value == value).Key;
                                return true;
                            }

                            public static XavcQuality TypeValue
                            {
                                get
                                {
                                    var alias = Value;

                                    XavcQuality key;
                                    // Any string outside _table, including one stored through
                                    // SetValue(string), ends in an InvalidOperationException.
                                    if (!TryParse(alias, out key))
                                    {
                                        throw new InvalidOperationException("No typed value for " + alias);
                                    }

                                    return key;

                                }
                            }
                            /// <summary>
                            /// Writes ToAlias's string for the enum; it round-trips through
                            /// TypeValue only if it equals the matching entry in _table.
                            /// </summary>
                            public static void SetValue(XavcQuality value)
                            {
                                Item.Value = value.ToAlias();
                            }

                            public static void SetValue(string value)
                            {
                                Item.Value = value;
                            }

                            public static Accessor<Quality, XavcQuality> GetAccessor()
                            {
                                return new Accessor<Quality, XavcQuality>();
                            }
                            /// <summary>
                            /// Path that Item resolves for this setting.
                            /// </summary>
                            public static string Key = "Transfer/Export/Avi/MXF(XAVC HD Intra Class50)/Video/Quality";
                            public static int SettingLevel = 100;
                            /// <summary>
                            /// Three entries; TryParse scans them in order, and the first entry is
                            /// also the fallback key after a failed parse.
                            /// </summary>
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
