/*
 * Binds the configuration entry "R1/Video/SDIQuadLink" to the two-member SdiQuadLinkType enum.
 * Value and Item fetch the entry through the config utility. TypeValue converts the stored text
 * with TryParse against _table, and the enum overload of SetValue writes the member's alias.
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
            public class SDIQuadLink {
                public static string Key = "R1/Video/SDIQuadLink";
                public static int SettingLevel = 100;


                public static string Value => Cytaria.Config.Config.Util.GetValue(Key);

                /// <summary>
                /// TryParse compares against these strings exactly and case-sensitively, so "sqd"
                /// fails to parse.
                /// </summary>
                static private Dictionary<SdiQuadLinkType, string> _table = new Dictionary<SdiQuadLinkType, string> {
                    {SdiQuadLinkType.SQD, "SQD"},
                    {SdiQuadLinkType._2SI, "2SI"},
                };

                [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
                public static Item Item => Cytaria.Config.Config.Util.GetItem(Key);

                public static IEnumerable<string> Candidates => Item.Candidates;

                public static bool TryParse(string value, out SdiQuadLinkType key) {
                    // The fallback is written before the check, so a failed parse still leaves key
                    // as SQD. Callers must test the return value.
                    key = SdiQuadLinkType.SQD;

                    if (!_table.ContainsValue(value))
                        return false;

                    key = _table.FirstOrDefault(s => s.Value == value).Key;
                    return true;
                }
                public static SdiQuadLinkType TypeValue => TryParse(Value, out var result) ? result : throw new InvalidOperationException("No typed value for " + Value);
        
                public static void SetValue(SdiQuadLinkType value) => Item.Value = value.ToAlias();
                /// <summary>
                /// Stores any text without checking it, so TypeValue throws afterwards unless the
                /// text is "SQD" or "2SI".
                /// </summary>
                public static void SetValue(string value) => Item.Value = value?.ToString();
                public static Accessor<SDIQuadLink, SdiQuadLinkType> GetAccessor() => new Accessor<SDIQuadLink, SdiQuadLinkType>();

            }
        }
    }
}
