/*
 * Converts the monitor output channel setting between stored text and AudioMonitorOutputChannel.
 * _table lists eight channel pairs with their texts, TryParse maps text to the enum, and TypeValue
 * parses the current Value and throws InvalidOperationException on an unlisted string. The
 * SetValue overloads write either the enum or raw text through Item.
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
        public partial class Audio
        {
            public class MonitorOut
            {
                /// <summary>
                /// Texts must match exactly: "9+10" parses, while "9 + 10" or "9-10" do not.
                /// </summary>
                private static Dictionary<AudioMonitorOutputChannel, string> _table = new Dictionary<AudioMonitorOutputChannel, string>
                {
                    { AudioMonitorOutputChannel._1_2, "1+2" },
                    { AudioMonitorOutputChannel._3_4, "3+4" },
                    { AudioMonitorOutputChannel._5_6, "5+6" },
                    { AudioMonitorOutputChannel._7_8, "7+8" },
                    { AudioMonitorOutputChannel._9_10, "9+10" },
                    { AudioMonitorOutputChannel._11_12, "11+12" },
                    { AudioMonitorOutputChannel._13_14, "13+14" },
                    { AudioMonitorOutputChannel._15_16, "15+16" },
                };

                public static bool TryParse(string value, out AudioMonitorOutputChannel key)
                {
                    // Assigned before the check, so a failed parse returns false with _1_2 in key;
                    // null input also fails.
                    key = AudioMonitorOutputChannel._1_2;
                    if (!_table.ContainsValue(value))
                        return false;

                    // ContainsValue already found the text, so this scan cannot miss; "13+14"
                    // yields _13_14.
                    key = _table.FirstOrDefault(s => s.Value == value).Key;
                    return true;
                }

                public static AudioMonitorOutputChannel TypeValue
                {
                    get
                    {
                        AudioMonitorOutputChannel key;
                        // Value is read again to build the exception text, so a failing call reads
                        // the store twice.
                        if (!TryParse(Value, out key))
                            throw new InvalidOperationException("No typed value for " + Value);

                        return key;
                    }
                }

                public static string Key = @"R3/Audio/MonitorOut";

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

                public static void SetValue(AudioMonitorOutputChannel value)
                {
                    // Writes the ToAlias text; TypeValue can read it back only when that text
                    // appears in _table.
                    Item.Value = value.ToAlias();
                }

                public static void SetValue(string value)
                {
                    // No check against _table or Candidates is made before storing.
                    Item.Value = value;
                }

                public static Accessor<MonitorOut, AudioMonitorOutputChannel> GetAccessor()
                {
                    return new Accessor<MonitorOut, AudioMonitorOutputChannel>();
                }
            }
        }
    }
}
