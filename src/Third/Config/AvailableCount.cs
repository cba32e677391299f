/*
 * Exposes one configuration entry, named by a slash-separated path, as static members that read
 * and write its text through the shared configuration utility. Value and Item both look the entry
 * up by Key on every access, so nothing is cached in this class.
 */
using Cytaria.Config;
using System.Diagnostics;
using Third.Config;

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
                    partial class Input
                    {
                        public class AvailableCount
                        {
                            public static string Key = "General/IOMode/IoTerminal_0in1outQL/Ip/Input/AvailableCount";

                            public static int SettingLevel = 100;

                            public static string Value => Cytaria.Config.Config.Util.GetValue(Key);

                            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                            public static Item Item => Cytaria.Config.Config.Util.GetItem(Key);

                            /// <summary>
                            /// Stores the number as its ToString text, so 3 is written as "3".
                            /// </summary>
                            public static void SetValue(int value)
                            {
                                Item.Value = value.ToString();
                            }

                            public static void SetValue(string value)
                            {
                                // Null passes through as null, and the text is stored without any
                                // range or format check.
                                Item.Value = value == null ? null : (string)value;
                            }
                            /// <summary>
                            /// Returns a new accessor on every call.
                            /// </summary>
                            public static Accessor<General.IOMode.IoTerminal_0in1outQL.Ip.Input.AvailableCount> GetAccessor()
                            {
                                return new Accessor<General.IOMode.IoTerminal_0in1outQL.Ip.Input.AvailableCount>();
                            }

                        }
                    }
                }
            }
        }
    }
}
