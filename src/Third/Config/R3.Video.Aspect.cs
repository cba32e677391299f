/*
 * Converts the display aspect setting between stored text and DisplayAspect. TryParse looks the
 * text up in _table, TypeValue parses the current Value and throws if no entry matches, and
 * SetValue writes either an enum or raw text through Item.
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
            public class Aspect
            {
                /// <summary>
                /// Only these two texts parse; "16:10" or "16/9" make TryParse return false.
                /// </summary>
                private static Dictionary<DisplayAspect, string> _table = new Dictionary<DisplayAspect, string>
                {
                    { DisplayAspect._4_3,  "4:3" },
                    { DisplayAspect._16_9, "16:9" },
                };

                public static bool TryParse(string value, out DisplayAspect key)
                {
                    // Preset so key holds _4_3 whenever false is returned, including for null
                    // input.
                    key = DisplayAspect._4_3;
                    if (!_table.ContainsValue(value))
                        return false;

                    // The text is known to be present, so the search finds it; "16:9" gives _16_9.
                    key = _table.FirstOrDefault(s => s.Value == value).Key;
                    return true;
                }

                public static DisplayAspect TypeValue
                {
                    get
                    {
                        DisplayAspect key;
                        // On failure, Value is read again for the exception message.
                        if (!TryParse(Value, out key))
                            throw new InvalidOperationException("No typed value for " + Value);

                        return key;
                    }
                }

                public static string Key = @"R3/Video/Aspect";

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

                public static void SetValue(DisplayAspect value)
                {
                    // Stores the ToAlias text, which TypeValue parses back only when it is "4:3"
                    // or "16:9".
                    Item.Value = value.ToAlias();
                }

                public static void SetValue(string value)
                {
                    // Unchecked, so any other string is stored and TypeValue then throws
                    // InvalidOperationException.
                    Item.Value = value;
                }

                public static Accessor<Aspect, DisplayAspect> GetAccessor()
                {
                    return new Accessor<Aspect, DisplayAspect>();
                }
            }
        }
    }
}
