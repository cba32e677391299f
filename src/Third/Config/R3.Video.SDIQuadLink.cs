/*
 * Converts the SDI quad-link setting between stored text and SdiQuadLinkType. _table holds the two
 * accepted texts, TryParse maps text to the enum, and TypeValue parses the current Value and
 * throws InvalidOperationException if it is neither. SetValue writes an enum or raw text through
 * Item.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Cytaria.Config;
using Third.Common;

namespace Third.Config
{
    public partial class R3
    {
        public partial class Video
        {
            public class SDIQuadLink
            {
                /// <summary>
                /// Case matters: "2si" or "sqd" do not parse.
                /// </summary>
                private static Dictionary<SdiQuadLinkType, string> _table = new Dictionary<SdiQuadLinkType, string>
                {
                    { SdiQuadLinkType.SQD, "SQD" },
                    { SdiQuadLinkType._2SI, "2SI" },
                };

                public static bool TryParse(string value, out SdiQuadLinkType key)
                {
                    // Preset so key is SQD whenever false is returned, null input included.
                    key = SdiQuadLinkType.SQD;
                    if (!_table.ContainsValue(value))
                        return false;

                    // Reached only after a match is found, so "2SI" yields _2SI.
                    key = _table.FirstOrDefault(s => s.Value == value).Key;
                    return true;
                }

                public static SdiQuadLinkType TypeValue
                {
                    get
                    {
                        SdiQuadLinkType key;
                        // The store is read again for the message when parsing fails.
                        if (!TryParse(Value, out key))
                            throw new InvalidOperationException("No typed value for " + Value);

                        return key;
                    }
                }

                public static string Key = @"R3/Video/SDIQuadLink";

                public static string Value
                {
                    get { return Cytaria.Config.Config.Util.GetValue(Key); }
                }

                public static int SettingLevel = 100;

                [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
                public static Item Item
                {
                    get { return Cytaria.Config.Config.Util.GetItem(Key); }
                }

                public static IEnumerable<string> Candidates
                {
                    get { return Item.Candidates; }
                }

                public static void SetValue(SdiQuadLinkType value)
                {
                    // Stores the ToAlias text; TypeValue parses it back only when it is "SQD" or
                    // "2SI".
                    Item.Value = value.ToAlias();
                }

                public static void SetValue(string value)
                {
                    // Any string is accepted here; one outside _table makes TypeValue throw later.
                    Item.Value = value;
                }

                public static Accessor<SDIQuadLink, SdiQuadLinkType> GetAccessor()
                {
                    return new Accessor<SDIQuadLink, SdiQuadLinkType>();
                }
            }
        }
    }
}
