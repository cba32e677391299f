/*
 * Exposes one On/Off setting, held as a string in the Cytaria configuration, both as that raw
 * string and as a ToggleState. Every read resolves Key again through Cytaria.Config.Config.Util,
 * and nothing is cached in this class. _table pairs each ToggleState with its stored string;
 * TryParse searches it from string to enum, and TypeValue builds on TryParse. Writes go through
 * Item, either as an enum turned into its alias or as a raw string.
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
                        public partial class ClosedGOP
                        {
                            public static string Value
                            {
                                get
                                {
                                    return Cytaria.Config.Config.Util.GetValue(Key);
                                }
                            }

                            /// <summary>
                            /// Hidden from debugger variable views, so inspecting the class does
                            /// not run the GetItem lookup.
                            /// </summary>
                            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                            public static Item Item
                            {
                                get { return Cytaria.Config.Config.Util.GetItem(Key); }
                            }

                            public static IEnumerable<string> Candidates => Item.Candidates;

                            /// <summary>
                            /// Looks up _table in reverse, from string to ToggleState, with an
                            /// exact, case-sensitive match: "Off" gives ToggleState.Off and true,
                            /// while "off" gives false.
                            /// </summary>
                            public static bool TryParse(string value, out ToggleState key)
                            {
                                // Assigned before any check, so the out parameter holds On, the
                                // table's first entry, when false is returned.
                                key = ToggleState.On;

                                if (!_table.ContainsValue(value)) return false;

                                key = _table.FirstOrDefault(s => s.Value == value).Key;
                                return true;
                            }

                            public static ToggleState TypeValue
                            {
                                get
                                {
                                    var alias = Value;

                                    ToggleState key;
                                    // A stored string that is missing from _table ends here in an
                                    // InvalidOperationException naming that string.
                                    if (!TryParse(alias, out key))
                                    {
                                        throw new InvalidOperationException("No typed value for " + alias);
                                    }

                                    return key;

                                }
                            }
                            public static void SetValue(ToggleState value)
                            {
                                Item.Value = value.ToAlias();
                            }

                            /// <summary>
                            /// Writes the string as given, with no check against _table, so
                            /// TypeValue will throw on it later unless it is "On" or "Off".
                            /// </summary>
                            public static void SetValue(string value)
                            {
                                Item.Value = value;
                            }

                            public static Accessor<ClosedGOP, ToggleState> GetAccessor()
                            {
                                return new Accessor<ClosedGOP, ToggleState>();
                            }
                            /// <summary>
                            /// Value, Item, Candidates and both setters look up this path at call
                            /// time; its segments follow the class nesting.
                            /// </summary>
                            public static string Key = "Transfer/Export/Avi/MXF(XAVC HD Long422 50)/Video/ClosedGOP";
                            public static int SettingLevel = 100;
                            private static Dictionary<ToggleState, string> _table = new Dictionary<ToggleState, string>()
                            {
                                { ToggleState.On, "On" }, // default
                                { ToggleState.Off, "Off" }


                            };
                        }
                    }
                }
            }
        }
    }
}
