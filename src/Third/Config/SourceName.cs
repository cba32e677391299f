/*
 * Exposes output R1's SourceName entry as free text: unlike the enum settings beside it, it has no
 * table, TryParse or TypeValue, so reads return the stored string as is and writes take any
 * string.
 */
using Cytaria.Config;
using System.Diagnostics;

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
                                public class SourceName
                                {
                                    /// <summary>
                                    /// Value and Item look the entry up by this field each time
                                    /// they are used.
                                    /// </summary>
                                    public static string Key = "General/IOMode/IoTerminal_0in1outQL/Ip/Output/Ndi/R1/SourceName";

                                    public static int SettingLevel = 100;

                                    public static string Value => Cytaria.Config.Config.Util.GetValue(Key);

                                    /// <summary>
                                    /// Kept out of debugger variable windows, so inspecting the
                                    /// class does not trigger a lookup.
                                    /// </summary>
                                    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                                    public static Item Item => Cytaria.Config.Config.Util.GetItem(Key);

                                    public static void SetValue(string value)
                                    {
                                        // Null is written as null, and no length or character
                                        // check is made.
                                        Item.Value = value == null ? null : (string)value;
                                    }
                                    /// <summary>
                                    /// Only this class is given as type argument, since there is no
                                    /// enum type to pair with it.
                                    /// </summary>
                                    public static Accessor<General.IOMode.IoTerminal_0in1outQL.Ip.Output.Ndi.R1.SourceName> GetAccessor()
                                    {
                                        return new Accessor<General.IOMode.IoTerminal_0in1outQL.Ip.Output.Ndi.R1.SourceName>();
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
