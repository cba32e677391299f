/*
 * Gives read and write access to the UnderScan setting through Config.Util, using the class's Key
 * and its text-to-Bool table. Value returns the raw stored text. TypeValue converts it through
 * TryParse and throws on unknown text. The two SetValue overloads assign Item.Value, one from a
 * Bool and one from a raw string.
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
                    public sealed partial class P1
                    {
                        public sealed partial class Content
                        {
                            public sealed partial class UnderScan
                            {

                                public static string Value
                                {
                                    // Queries the store on every read, so two reads in a row
                                    // differ if the item is written between them.
                                    get { return Cytaria.Config.Config.Util.GetValue(Key); }
                                }

                                [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
                                public static Cytaria.Config.Item Item
                                {
                                    get { return Cytaria.Config.Config.Util.GetItem(Key); }
                                }

                                public static IEnumerable<string> Candidates
                                {
                                    // The candidates belong to the stored item and are not checked
                                    // against the table here.
                                    get { return Item.Candidates; }
                                }

                                /// <summary>
                                /// Empty or null text fails the ContainsValue check, which returns
                                /// false with key set to Bool.True.
                                /// </summary>
                                public static bool TryParse(string value, out Bool key)
                                {
                                    key = Bool.True;
                                    if (_table.ContainsValue(value) == false)
                                        return false;

                                    // The table's texts are unique, so at most one pair matches,
                                    // and its key becomes the result.
                                    key = _table.FirstOrDefault(s => s.Value == value).Key;

                                    return true;
                                }
                                public static Bool TypeValue
                                {
                                    get
                                    {
                                        Bool result;
                                        // For example, stored "True" returns Bool.True, and stored
                                        // "On" throws with the message "No typed value for On".
                                        if (TryParse(Value, out result) == false)
                                            throw new InvalidOperationException("No typed value for " + Value);

                                    	return result;
                                    }
                                }
                            
                                public static void SetValue(Bool value)
                                {
                                    Item.Value = value.ToAlias();
                                }

                                public static void SetValue(string value)
                                {
                                    // Stores the text as given, so text outside the table makes
                                    // later TypeValue reads throw.
                                    Item.Value = value;
                                }
                            }
                        }
                    }
                }
            }
        }
    }
}
