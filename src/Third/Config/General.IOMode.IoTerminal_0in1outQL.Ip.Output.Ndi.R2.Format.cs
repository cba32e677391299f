/*
 * Gives the R2 output Format class its lookup and conversion members: Value and Item find the
 * entry by Key, TryParse maps stored text to IpOutputFormat through _table, and TypeValue joins
 * them, throwing when the text has no mapping. The two SetValue overloads write either the enum's
 * ToAlias text or a raw string.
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
                                public partial class Format
                                {
                                    /// <summary>
                                    /// Reads by Key on every access; nothing is cached in the
                                    /// class.
                                    /// </summary>
                                    public static string Value => Cytaria.Config.Config.Util.GetValue(Key);

                                    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                                    public static Item Item => Cytaria.Config.Config.Util.GetItem(Key);

                                    public static IEnumerable<string> Candidates => Item.Candidates;

                                    /// <summary>
                                    /// Searches _table by its string side; a null or unlisted text
                                    /// returns false.
                                    /// </summary>
                                    public static bool TryParse(string value, out IpOutputFormat key)
                                    {
                                        // NDI stays in the out value after a failed parse, so only
                                        // the return value shows success.
                                        key = IpOutputFormat.NDI;
                                        if (!_table.ContainsValue(value)) return false;
                                        // Linear reverse lookup; the first pair whose text equals
                                        // the input gives the result.
                                        key = _table.FirstOrDefault(s => s.Value == value).Key;
                                        return true;
                                    }

                                    public static IpOutputFormat TypeValue
                                    {
                                        get
                                        {
                                            IpOutputFormat key;
                                            // Throws InvalidOperationException naming the stored
                                            // text instead of substituting a default.
                                            return TryParse(Value, out key) ? key : throw new global::System.InvalidOperationException("No typed value for " + Value);
                                        }
                                    }

                                    public static void SetValue(IpOutputFormat value)
                                    {
                                        // Reads back through TypeValue only if the ToAlias text
                                        // appears in _table.
                                        Item.Value = value.ToAlias();
                                    }

                                    public static void SetValue(string value)
                                    {
                                        // Written without checking _table, so TypeValue may later
                                        // throw for the same text.
                                        Item.Value = value == null ? null : (string)value;
                                    }

                                    public static Accessor<General.IOMode.IoTerminal_0in1outQL.Ip.Output.Ndi.R2.Format, IpOutputFormat> GetAccessor()
                                    {
                                        return new Accessor<General.IOMode.IoTerminal_0in1outQL.Ip.Output.Ndi.R2.Format, IpOutputFormat>();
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
