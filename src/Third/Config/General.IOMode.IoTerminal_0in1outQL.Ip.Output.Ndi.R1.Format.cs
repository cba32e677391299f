/*
 * Binds the Format entry of output R1 to the IpOutputFormat enum. Its table holds a single pair,
 * NDI and the text "NDI", so TryParse accepts only that exact string and TypeValue throws for any
 * other stored text. Writes take either the enum, stored as its ToAlias text, or a raw string
 * stored unchecked; Candidates passes through the item's own list.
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
                            partial class R1
                            {
                                public class Format
                                {
                                    /// <summary>
                                    /// Value, Item and Candidates resolve the entry through this
                                    /// field each time they run.
                                    /// </summary>
                                    public static string Key = "General/IOMode/IoTerminal_0in1outQL/Ip/Output/Ndi/R1/Format";

                                    public static int SettingLevel = 100;

                                    public static string Value => Cytaria.Config.Config.Util.GetValue(Key);

                                    /// <summary>
                                    /// Hidden from debugger variable windows so that inspecting the
                                    /// class does not trigger a lookup.
                                    /// </summary>
                                    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                                    public static Item Item => Cytaria.Config.Config.Util.GetItem(Key);

                                    public static IEnumerable<string> Candidates => Item.Candidates;

                                    /// <summary>
                                    /// One entry only; the comparison is ordinal, so "ndi" or "
                                    /// NDI" fails to parse.
                                    /// </summary>
                                    static Dictionary<IpOutputFormat, string> _table = new Dictionary<IpOutputFormat,string>
                                    {
                                        { IpOutputFormat.NDI, "NDI" },
                                    };

                                    public static bool TryParse(string value, out IpOutputFormat key)
                                    {
                                        // NDI is left in the out value even when parsing fails, so
                                        // the return value is the only sign of success.
                                        key = IpOutputFormat.NDI;
                                        // Null or any text other than "NDI" returns false here.
                                        if (!_table.ContainsValue(value)) return false;
                                        // With a single entry this yields IpOutputFormat.NDI
                                        // whenever the check above has passed.
                                        key = _table.FirstOrDefault(s => s.Value == value).Key;
                                        return true;
                                    }

                                    public static IpOutputFormat TypeValue
                                    {
                                        get
                                        {
                                            IpOutputFormat key;
                                            // A null or unmapped stored text raises
                                            // InvalidOperationException with the text in its
                                            // message.
                                            return TryParse(Value, out key) ? key : throw new global::System.InvalidOperationException("No typed value for " + Value);
                                        }
                                    }

                                    public static void SetValue(IpOutputFormat value)
                                    {
                                        // TypeValue reads this back only if ToAlias returns "NDI".
                                        Item.Value = value.ToAlias();
                                    }

                                    public static void SetValue(string value)
                                    {
                                        // No table check is made, so any text reaches Item as
                                        // given.
                                        Item.Value = value == null ? null : (string)value;
                                    }

                                    /// <summary>
                                    /// A new accessor typed by this class and IpOutputFormat is
                                    /// made per call.
                                    /// </summary>
                                    public static Accessor<General.IOMode.IoTerminal_0in1outQL.Ip.Output.Ndi.R1.Format, IpOutputFormat> GetAccessor()
                                    {
                                        return new Accessor<General.IOMode.IoTerminal_0in1outQL.Ip.Output.Ndi.R1.Format, IpOutputFormat>();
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
