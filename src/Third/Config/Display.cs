/*
 * Exposes the settings of the "Display" configuration group as static, typed entry points, each
 * tied to a slash-separated key path. Every setting class reads its raw string through
 * Config.Util.GetValue and writes by assigning to the Item that Config.Util.GetItem returns for
 * the same key. The nested GroupAccessor classes mirror the key hierarchy and hand out a new
 * Accessor instance on each property read. The view-mode setting adds a mapping between enum
 * members and stored strings, so a stored string can be read back as an enum value or rejected.
 */
using Cytaria.Config;
using System;
using System.Collections;
using System.Collections.Generic;

namespace Third.Config
{
    using global::System;
    using global::System.Linq;
    using global::System.Diagnostics;
    using global::System.Collections;
    using global::System.Collections.Generic;
    using Cytaria.Config;
    using Third.Common;
    
    
    public class Display
    {
        
        public static string Key = "Display";
        
        public static Cytaria.Config.Group Group
        {
            get
            {
                // The group is looked up by Key on every read of this property; nothing is stored
                // in this class.
                return Cytaria.Config.Config.Util.GetGroup(Key);
            }
        }
        
        /// <summary>
        /// Each call returns a new accessor, and nothing in this class keeps a reference to it.
        /// </summary>
        public static GroupAccessor GetAccessor()
        {
            return new GroupAccessor();
        }
        
        public class GroupAccessor : GroupAccessor<Display>
        {

            /// <summary>
            /// Gives access to the Display/DisplayAdapter subgroup, building a new accessor on
            /// every get.
            /// </summary>
            public Display.DisplayAdapter.GroupAccessor DisplayAdapter
            {
                get
                {
                    return new Display.DisplayAdapter.GroupAccessor();
                }
            }
            
            public Accessor<Display.ChannelBinSeparatorPosition> ChannelBinSeparatorPosition
            {
                get
                {
                    return new Accessor<Display.ChannelBinSeparatorPosition>();
                }
            }

            public Accessor<Display.BinContentsSeparatorPosition> BinContentsSeparatorPosition
            {
                get
                {
                    return new Accessor<Display.BinContentsSeparatorPosition>();
                }
            }

            /// <summary>
            /// The separator positions take one type argument, but this accessor also carries the
            /// enum Third.Config.DisplayViewMode, which matches the typed members that the
            /// DisplayViewMode class defines.
            /// </summary>
            public Accessor<Display.DisplayViewMode, Third.Config.DisplayViewMode> DisplayViewMode
            {
                get
                {
                    return new Accessor<Display.DisplayViewMode, Third.Config.DisplayViewMode>();
                }
            }
        }

        public class DisplayAdapter
        {
            
            /// <summary>
            /// The key extends the parent's "Display" key, and the item keys below extend it again,
            /// so keys form a path that follows the class nesting.
            /// </summary>
            public static string Key = "Display/DisplayAdapter";
            
            public static Cytaria.Config.Group Group
            {
                get
                {
                    return Cytaria.Config.Config.Util.GetGroup(Key);
                }
            }
            
            public static GroupAccessor GetAccessor()
            {
                return new GroupAccessor();
            }
            
            public class GroupAccessor : GroupAccessor<Display.DisplayAdapter>
            {

                public Accessor<Display.DisplayAdapter.Caption> Caption
                {
                    get
                    {
                        return new Accessor<Display.DisplayAdapter.Caption>();
                    }
                }
                
                public Accessor<Display.DisplayAdapter.Version> Version
                {
                    get
                    {
                        return new Accessor<Display.DisplayAdapter.Version>();
                    }
                }
            }
            
            public class Caption
            {
                
                public static string Key = "Display/DisplayAdapter/Caption";
                
                /// <summary>
                /// All items in this file declare the same level, 100.
                /// </summary>
                public static int SettingLevel = 100;
                
                public static string Value
                {
                    get
                    {
                        // Returns the stored text as is, with no parsing or validation.
                        return Cytaria.Config.Config.Util.GetValue(Key);
                    }
                }
                
                /// <summary>
                /// Hides this property from debugger variable windows, so inspecting the class does
                /// not run the GetItem lookup.
                /// </summary>
                [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
                public static Cytaria.Config.Item Item
                {
                    get
                    {
                        return Cytaria.Config.Config.Util.GetItem(Key);
                    }
                }
                
                public static void SetValue(String value)
                {
                    // ToString on a string gives back the same text, and the null check lets null
                    // be stored as null instead of throwing.
                    Item.Value = value != null ? value.ToString() : null;
                }
                
                public static Accessor<Display.DisplayAdapter.Caption> GetAccessor()
                {
                    return new Accessor<Display.DisplayAdapter.Caption>();
                }
            }
            
            public class Version
            {
                
                public static string Key = "Display/DisplayAdapter/Version";
                
                public static int SettingLevel = 100;
                
                public static string Value
                {
                    get
                    {
                        return Cytaria.Config.Config.Util.GetValue(Key);
                    }
                }
                
                [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
                public static Cytaria.Config.Item Item
                {
                    get
                    {
                        return Cytaria.Config.Config.Util.GetItem(Key);
                    }
                }
                
                public static void SetValue(String value)
                {
                    // Same null handling as Caption.SetValue: null is stored as null.
                    Item.Value = value != null ? value.ToString() : null;
                }
                
                public static Accessor<Display.DisplayAdapter.Version> GetAccessor()
                {
                    return new Accessor<Display.DisplayAdapter.Version>();
                }
            }
        }

        public class ChannelBinSeparatorPosition
        {
            
            public static string Key = "Display/ChannelBinSeparatorPosition";
            
            public static int SettingLevel = 100;
            
            public static string Value
            {
                get
                {
                    return Cytaria.Config.Config.Util.GetValue(Key);
                }
            }
            
            [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
            public static Cytaria.Config.Item Item
            {
                get
                {
                    return Cytaria.Config.Config.Util.GetItem(Key);
                }
            }
            
            public static void SetValue(Int32 value)
            {
                // The number is stored as its text, so 250 is written as "250", and Value later
                // returns that string, not an int.
                Item.Value = value.ToString();
            }
            
            public static void SetValue(String value)
            {
                // This overload lets callers store any text, including text that is not a number.
                Item.Value = value != null ? value.ToString() : null;
            }
            
            public static Accessor<Display.ChannelBinSeparatorPosition> GetAccessor()
            {
                return new Accessor<Display.ChannelBinSeparatorPosition>();
            }
        }

        public class BinContentsSeparatorPosition
        {
            
            public static string Key = "Display/BinContentsSeparatorPosition";
            
            public static int SettingLevel = 100;
            
            public static string Value
            {
                get
                {
                    return Cytaria.Config.Config.Util.GetValue(Key);
                }
            }
            
            [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
            public static Cytaria.Config.Item Item
            {
                get
                {
                    return Cytaria.Config.Config.Util.GetItem(Key);
                }
            }
            
            public static void SetValue(Int32 value)
            {
                // Same conversion as the other position setting: 12 is stored as "12".
                Item.Value = value.ToString();
            }
            
            public static void SetValue(String value)
            {
                Item.Value = value != null ? value.ToString() : null;
            }
            
            public static Accessor<Display.BinContentsSeparatorPosition> GetAccessor()
            {
                return new Accessor<Display.BinContentsSeparatorPosition>();
            }
        }

        public class DisplayViewMode
        {

            /// <summary>
            /// TryParse looks up an enum member by its string, and that reverse lookup depends on
            /// each string appearing only once in this table.
            /// </summary>
            private static Dictionary<Third.Config.DisplayViewMode, string> _table = new Dictionary<Third.Config.DisplayViewMode, string>()
            {
                { Third.Config.DisplayViewMode._2ch_R1_P1, "2ch(R1+P1)" },
                { Third.Config.DisplayViewMode._2ch_R1_P2, "2ch(R1+P2)" },
                { Third.Config.DisplayViewMode._2ch_P1_P2, "2ch(P1+P2)" },
                { Third.Config.DisplayViewMode._3ch, "3ch" }
            };
            
            public static string Key = "Display/DisplayViewMode";
            
            public static int SettingLevel = 100;
            
            public static string Value
            {
                get
                {
                    return Cytaria.Config.Config.Util.GetValue(Key);
                }
            }
            
            [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
            public static Cytaria.Config.Item Item
            {
                get
                {
                    return Cytaria.Config.Config.Util.GetItem(Key);
                }
            }

            /// <summary>
            /// 選択肢を列挙する
            /// </summary>
            public static IEnumerable<string> Candidates
            {
                get
                {
                    // The choices come from the config Item and not from _table, so the offered
                    // candidates and the strings TryParse accepts are held in two separate places.
                    return Item.Candidates;
                }
            }
            
            /// <summary>
            /// 指定されたvalueが変換できたか
            /// </summary>
            public static bool TryParse(string value, out Third.Config.DisplayViewMode key)
            {
                // The out parameter is set to _2ch_R1_P1 before any check, so a failed parse also
                // yields this member, and callers must rely on the return value.
                key = Third.Config.DisplayViewMode._2ch_R1_P1;
                
                // ContainsValue compares strings exactly and is case-sensitive, so "3CH" fails
                // while "3ch" passes, and a null value matches nothing and returns false.
                if (!_table.ContainsValue(value))
                {
                    return false;
                }

                // The table is scanned a second time to find the matching key; because
                // ContainsValue already succeeded, a pair is found. For example, "2ch(P1+P2)"
                // gives _2ch_P1_P2.
                key = _table.FirstOrDefault(s => s.Value == value).Key;
                return true;
            }
            
            /// <summary>
            /// 型変換した値を返す
            /// 変換できない場合は、InvalidOperationExceptionを投げる
            /// </summary>
            public static Third.Config.DisplayViewMode TypeValue
            {
                get
                {
                    Third.Config.DisplayViewMode value;
                    // Value is read again for the error message, and each read is a new lookup; a
                    // stored "4ch" throws "No typed value for 4ch".
                    if (!TryParse(Value, out value))
                    {
                        throw new InvalidOperationException("No typed value for " + Value);                        
                    }
                    return value;
                }
            }
            
            public static void SetValue(Third.Config.DisplayViewMode value)
            {
                // Writes the enum through ToAlias, so TypeValue can read it back only when ToAlias
                // produces the same strings as _table.
                Item.Value = value.ToAlias();
            }

            public static void SetValue(String value)
            {
                // Unlike the enum overload, this one stores any text, even text that TypeValue
                // will later reject.
                Item.Value = value != null ? value.ToString() : null;
            }
            
            public static Accessor<Display.DisplayViewMode, Third.Config.DisplayViewMode> GetAccessor()
            {
                // Returns a new two-type-argument accessor, the same kind that
                // Display.GroupAccessor.DisplayViewMode creates.
                return new Accessor<Display.DisplayViewMode, Third.Config.DisplayViewMode>();
            }
        }
    }
}
