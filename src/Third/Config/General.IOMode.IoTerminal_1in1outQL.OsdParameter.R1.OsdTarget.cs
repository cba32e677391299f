/*
 * Maps the R1 OsdTarget item between its stored text and the Third.Config.OsdTarget enum through a
 * six-entry table. Value and Item query Config.Util on every access. TryParse checks the text
 * against the table and finds its enum value by reverse lookup, and TypeValue throws when that
 * fails. Writes go through Item, either from an enum value via ToAlias or from raw text.
 */
namespace Third.Config
{
    using global::System;
    using global::System.Collections.Generic;
    using global::System.Linq;
    using Third.Common;


    public sealed partial class General
    {
        public sealed partial class IOMode
        {
            public sealed partial class IoTerminal_1in1outQL
            {
                public sealed partial class OsdParameter
                {
                    public sealed partial class R1
                    {
                        public sealed partial class OsdTarget
                        {

                            /// <summary>
                            /// The path for the R1 target. The setting class and the enum share the
                            /// name OsdTarget, so the enum is written fully qualified throughout.
                            /// </summary>
                            public const string Key = "General/IOMode/IoTerminal_1in1outQL/OsdParameter/R1/OsdTarget";
                            public const int SettingLevel = 100;
                            /// <summary>
                            /// Six entries whose texts equal the enum member names, from "None"
                            /// through "All". TryParse accepts only these texts.
                            /// </summary>
                            private static Dictionary<Third.Config.OsdTarget, string> _table = new Dictionary<Third.Config.OsdTarget,string>()
                            {
                                {Third.Config.OsdTarget.None,"None" },
                            	{Third.Config.OsdTarget.Preview,"Preview" },
                            	{Third.Config.OsdTarget.MonitorOutput,"MonitorOutput" },
                            	{Third.Config.OsdTarget.SdiOutputAndPreview,"SdiOutputAndPreview" },
                            	{Third.Config.OsdTarget.MonitorOutputAndPreview,"MonitorOutputAndPreview" },
                            	{Third.Config.OsdTarget.All,"All" },
                            };

                            public static string Value
                            {
                                get { return Cytaria.Config.Config.Util.GetValue(Key); }
                            }

                            [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
                            public static Cytaria.Config.Item Item
                            {
                                get { return Cytaria.Config.Config.Util.GetItem(Key); }
                            }

                            /// <summary>
                            /// The candidates come from the store and are not filtered through this
                            /// table.
                            /// </summary>
                            public static IEnumerable<string> Candidates
                            {
                                get { return Item.Candidates; }
                            }

                            /// <summary>
                            /// For example, "MonitorOutputAndPreview" yields
                            /// OsdTarget.MonitorOutputAndPreview, while "monitoroutput" fails
                            /// because matching is case-sensitive.
                            /// </summary>
                            public static bool TryParse(string value, out Third.Config.OsdTarget key)
                            {
                                // On failure the out value stays OsdTarget.None, the same as after
                                // a successful parse of "None", so only the return value tells the
                                // two apart.
                                key = Third.Config.OsdTarget.None;
                                if (_table.ContainsValue(value) == false)
                                    return false;

                                // Scans the six pairs and returns the key of the one whose text
                                // matched.
                                key = _table.FirstOrDefault(s => s.Value == value).Key;

                                return true;
                            }
                            public static Third.Config.OsdTarget TypeValue
                            {
                                get
                                {
                                    Third.Config.OsdTarget result;
                                    // Any stored text outside the six names, null included, makes
                                    // this throw with that text in the message.
                                    if (TryParse(Value, out result) == false)
                                        throw new InvalidOperationException("No typed value for " + Value);

                                	return result;
                                }
                            }
                        
                            /// <summary>
                            /// Stores the ToAlias form of the enum. TypeValue reads it back only if
                            /// that form is one of the six table texts.
                            /// </summary>
                            public static void SetValue(Third.Config.OsdTarget value)
                            {
                                Item.Value = value.ToAlias();
                            }

                            public static void SetValue(string value)
                            {
                                Item.Value = value;
                            }

                            /// <summary>
                            /// Builds a fresh Accessor typed with this class and the OsdTarget
                            /// enum.
                            /// </summary>
                            public static Accessor<General.IOMode.IoTerminal_1in1outQL.OsdParameter.R1.OsdTarget, Third.Config.OsdTarget> GetAccessor()
                            {
                                return new Accessor<General.IOMode.IoTerminal_1in1outQL.OsdParameter.R1.OsdTarget, Third.Config.OsdTarget>();
                            }
                        }
                    }
                }
            }
        }
    }
}
