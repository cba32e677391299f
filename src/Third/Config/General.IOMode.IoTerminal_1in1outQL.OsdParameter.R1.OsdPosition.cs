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
                        public sealed partial class OsdPosition
                        {

                            /// <summary>
                            /// Full path of this setting in the configuration store. Value, Item
                            /// and SetValue all resolve through it.
                            /// </summary>
                            public const string Key = "General/IOMode/IoTerminal_1in1outQL/OsdParameter/R1/OsdPosition";
                            public const int SettingLevel = 100;
                            /// <summary>
                            /// Nine positions, each stored as its enum member name in exact,
                            /// case-sensitive text. A new enum member stays unparseable until it is
                            /// added here.
                            /// </summary>
                            private static Dictionary<Third.Config.OsdPosition, string> _table = new Dictionary<Third.Config.OsdPosition,string>()
                            {
                                {Third.Config.OsdPosition.UpperLeft,"UpperLeft" },
                            	{Third.Config.OsdPosition.UpperCenter,"UpperCenter" },
                            	{Third.Config.OsdPosition.UpperRight,"UpperRight" },
                            	{Third.Config.OsdPosition.MiddleLeft,"MiddleLeft" },
                            	{Third.Config.OsdPosition.MiddleCenter,"MiddleCenter" },
                            	{Third.Config.OsdPosition.MiddleRight,"MiddleRight" },
                            	{Third.Config.OsdPosition.LowerLeft,"LowerLeft" },
                            	{Third.Config.OsdPosition.LowerCenter,"LowerCenter" },
                            	{Third.Config.OsdPosition.LowerRight,"LowerRight" },
                            };

                            /// <summary>
                            /// Raw stored text, read again from the store on each access.
                            /// </summary>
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
                            /// Allowed choices as the store's item reports them. This list can
                            /// differ from the nine entries in _table.
                            /// </summary>
                            public static IEnumerable<string> Candidates
                            {
                                get { return Item.Candidates; }
                            }

                            /// <summary>
                            /// Returns false for any unknown text or null; key is then left at
                            /// UpperLeft. A false result must not be read as UpperLeft.
                            /// </summary>
                            public static bool TryParse(string value, out Third.Config.OsdPosition key)
                            {
                                key = Third.Config.OsdPosition.UpperLeft;
                                if (_table.ContainsValue(value) == false)
                                    return false;

                                // The ContainsValue check ensures a match exists. The table
                                // strings are distinct, so the match is unique.
                                key = _table.FirstOrDefault(s => s.Value == value).Key;

                                return true;
                            }
                            /// <summary>
                            /// Throws InvalidOperationException for any stored text outside the
                            /// nine table strings.
                            /// </summary>
                            public static Third.Config.OsdPosition TypeValue
                            {
                                get
                                {
                                    Third.Config.OsdPosition result;
                                    // Value is read a second time for the error message, so the
                                    // message may show different text from what failed to parse.
                                    if (TryParse(Value, out result) == false)
                                        throw new InvalidOperationException("No typed value for " + Value);

                                	return result;
                                }
                            }
                        
                            /// <summary>
                            /// Round-trips through TryParse only if ToAlias returns the same text
                            /// as _table for every position.
                            /// </summary>
                            public static void SetValue(Third.Config.OsdPosition value)
                            {
                                Item.Value = value.ToAlias();
                            }

                            /// <summary>
                            /// Stores the text without checking it. Text outside the table makes
                            /// TypeValue throw afterwards.
                            /// </summary>
                            public static void SetValue(string value)
                            {
                                Item.Value = value;
                            }

                            public static Accessor<General.IOMode.IoTerminal_1in1outQL.OsdParameter.R1.OsdPosition, Third.Config.OsdPosition> GetAccessor()
                            {
                                return new Accessor<General.IOMode.IoTerminal_1in1outQL.OsdParameter.R1.OsdPosition, Third.Config.OsdPosition>();
                            }
                        }
                    }
                }
            }
        }
    }
}
