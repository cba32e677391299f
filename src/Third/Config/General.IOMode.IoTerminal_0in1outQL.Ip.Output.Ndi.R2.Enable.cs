/*
 * Binds the R2 output's on/off entry to ToggleState. TypeValue reads the stored text and converts
 * it through TryParse, whose table knows only "On" and "Off", throwing for anything else. The two
 * SetValue overloads store either the enum's ToAlias text or a given string unchanged.
 */
using Cytaria.Config;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using Third.Common;

namespace Third.Config
{
    partial class General
    {
        partial class IOMode
        {
            partial class IoTerminal_0in1outQL
            {
                partial class Ip
                {
                    partial class Output
                    {
                        partial class Ndi
                        {
                            partial class R2
                            {
                                public class Enable
                                {
                                    /// <summary>
                                    /// Used by Value, Item and Candidates at call time to find the
                                    /// entry.
                                    /// </summary>
                                    public static string Key = "General/IOMode/IoTerminal_0in1outQL/Ip/Output/Ndi/R2/Enable";

                                    public static int SettingLevel = 100;

                                    public static string Value => Cytaria.Config.Config.Util.GetValue(Key);

                                    /// <summary>
                                    /// Kept out of debugger variable windows so that inspecting the
                                    /// class does not call the utility.
                                    /// </summary>
                                    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                                    public static Item Item => Cytaria.Config.Config.Util.GetItem(Key);

                                    /// <summary>
                                    /// Taken from Item, not from the table below.
                                    /// </summary>
                                    public static IEnumerable<string> Candidates => Item.Candidates;

                                    /// <summary>
                                    /// Only these exact texts parse; the ordinal comparison rejects
                                    /// "off".
                                    /// </summary>
                                    static Dictionary<ToggleState, string> _table = new Dictionary<ToggleState,string>
                                    {
                                        { ToggleState.On, "On" }, { ToggleState.Off, "Off" },
                                    };

                                    public static bool TryParse(string value, out ToggleState key)
                                    {
                                        // On is preset, so a failed parse still leaves On in the
                                        // key; rely on the return value.
                                        key = ToggleState.On;
                                        // Null or unlisted text ends the parse with false.
                                        if (!_table.ContainsValue(value)) return false;
                                        // Scans the pairs for the matching text; "Off" gives
                                        // ToggleState.Off.
                                        key = _table.FirstOrDefault(s => s.Value == value).Key;
                                        return true;
                                    }

                                    public static ToggleState TypeValue
                                    {
                                        get
                                        {
                                            ToggleState key;
                                            // Throws InvalidOperationException with the stored
                                            // text when no mapping exists, instead of returning a
                                            // default.
                                            return TryParse(Value, out key) ? key : throw new global::System.InvalidOperationException("No typed value for " + Value);
                                        }
                                    }

                                    public static void SetValue(ToggleState value)
                                    {
                                        // Round-trips through TypeValue only while ToAlias
                                        // produces "On" or "Off".
                                        Item.Value = value.ToAlias();
                                    }

                                    public static void SetValue(string value)
                                    {
                                        // Written without a table check, so a text other than "On"
                                        // or "Off" makes TypeValue throw on read.
                                        Item.Value = value == null ? null : (string)value;
                                    }

                                    /// <summary>
                                    /// Each call creates a new accessor typed by this class and
                                    /// ToggleState.
                                    /// </summary>
                                    public static Accessor<General.IOMode.IoTerminal_0in1outQL.Ip.Output.Ndi.R2.Enable, ToggleState> GetAccessor()
                                    {
                                        return new Accessor<General.IOMode.IoTerminal_0in1outQL.Ip.Output.Ndi.R2.Enable, ToggleState>();
                                    }

                                }
                            }
                        }
                    }
                }
            }
        }
    }
}
