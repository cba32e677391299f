/*
 * Holds the R1 ContentName setting's path and Bool mapping and turns them into static read and
 * write members. A typed read runs Value through TryParse, which checks the text against the table
 * before a reverse lookup finds its Bool. A write assigns Item.Value either from a Bool through
 * ToAlias or from raw text.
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
                        public sealed partial class Content
                        {
                            public sealed partial class ContentName
                            {

                                /// <summary>
                                /// Every lookup in this class uses this exact text, so it must
                                /// match the item's path in the store character for character.
                                /// </summary>
                                public const string Key = "General/IOMode/IoTerminal_1in1outQL/OsdParameter/R1/Content/ContentName";
                                public const int SettingLevel = 100;
                                /// <summary>
                                /// The keys are Bool values and the values are the stored texts.
                                /// The lookup in TryParse runs from value to key.
                                /// </summary>
                                private static Dictionary<Bool, string> _table = new Dictionary<Bool,string>()
                                {
                                    {Bool.True,"True" },
                                	{Bool.False,"False" },
                                };

                                public static string Value
                                {
                                    get { return Cytaria.Config.Config.Util.GetValue(Key); }
                                }

                                [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
                                public static Cytaria.Config.Item Item
                                {
                                    // A fresh Item is fetched on every access, so each SetValue
                                    // call performs one GetItem lookup.
                                    get { return Cytaria.Config.Config.Util.GetItem(Key); }
                                }

                                public static IEnumerable<string> Candidates
                                {
                                    get { return Item.Candidates; }
                                }

                                public static bool TryParse(string value, out Bool key)
                                {
                                    key = Bool.True;
                                    // ContainsValue returns false for null because no entry has a
                                    // null text, so null input ends here.
                                    if (_table.ContainsValue(value) == false)
                                        return false;

                                    // Given the check above, the pair is always found. With
                                    // "False" the key is Bool.False.
                                    key = _table.FirstOrDefault(s => s.Value == value).Key;

                                    return true;
                                }
                                public static Bool TypeValue
                                {
                                    get
                                    {
                                        Bool result;
                                        // For example, "False" returns Bool.False, and an empty
                                        // stored string throws "No typed value for ".
                                        if (TryParse(Value, out result) == false)
                                            throw new InvalidOperationException("No typed value for " + Value);

                                    	return result;
                                    }
                                }
                            
                                /// <summary>
                                /// Writes the alias string of the Bool. What TypeValue reads back
                                /// depends on that string being in the table.
                                /// </summary>
                                public static void SetValue(Bool value)
                                {
                                    Item.Value = value.ToAlias();
                                }

                                /// <summary>
                                /// Passes the text, null included, straight to Item.Value.
                                /// </summary>
                                public static void SetValue(string value)
                                {
                                    Item.Value = value;
                                }

                                public static Accessor<General.IOMode.IoTerminal_1in1outQL.OsdParameter.R1.Content.ContentName, Bool> GetAccessor()
                                {
                                    return new Accessor<General.IOMode.IoTerminal_1in1outQL.OsdParameter.R1.Content.ContentName, Bool>();
                                }
                            }
                        }
                    }
                }
            }
        }
    }
}
