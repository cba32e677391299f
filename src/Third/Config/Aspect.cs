/*
 * Binds the configuration entry "R1/Video/Aspect" to the DisplayAspect enum. Value and Item look
 * the entry up through Cytaria.Config.Config.Util on every access. TypeValue turns the stored text
 * back into an enum member through _table, and the enum overload of SetValue writes the member's
 * alias.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Cytaria.Config;
using Third.Common;

#pragma warning disable 0419, 1591

namespace Third.Config {

    public partial class R1 {
        public partial class Video {
            public class Aspect {
                public static string Key = "R1/Video/Aspect";
                public static int SettingLevel = 100;


                public static string Value => Cytaria.Config.Config.Util.GetValue(Key);

                /// <summary>
                /// Lookup table for TryParse. If an enum key is listed twice, the collection
                /// initializer throws when the type first loads.
                /// </summary>
                static private Dictionary<DisplayAspect, string> _table = new Dictionary<DisplayAspect, string> {
                    {DisplayAspect._4_3, "4:3"},
                    {DisplayAspect._16_9, "16:9"},
                };

                [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
                public static Item Item => Cytaria.Config.Config.Util.GetItem(Key);

                public static IEnumerable<string> Candidates => Item.Candidates;

                /// <summary>
                /// Matching is exact and case-sensitive. "16:9" yields _16_9, while " 16:9",
                /// "16:10" or null return false and leave key at _4_3.
                /// </summary>
                public static bool TryParse(string value, out DisplayAspect key) {
                    key = DisplayAspect._4_3;

                    if (!_table.ContainsValue(value))
                        return false;

                    key = _table.FirstOrDefault(s => s.Value == value).Key;
                    return true;
                }
                public static DisplayAspect TypeValue => TryParse(Value, out var result) ? result : throw new InvalidOperationException("No typed value for " + Value);
        
                public static void SetValue(DisplayAspect value) => Item.Value = value.ToAlias();
                public static void SetValue(string value) => Item.Value = value?.ToString();
                public static Accessor<Aspect, DisplayAspect> GetAccessor() => new Accessor<Aspect, DisplayAspect>();

            }
        }
    }
}
