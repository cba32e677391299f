#pragma warning disable 1591

namespace Third.Config
{
    
    
    public partial class Static
    {
        
        public partial class HQ150LimitParam
        {
            
            /// <summary>
            /// Each nested class maps one stored setting to a set of static members. The class name
            /// is the key's last segment with a leading underscore and with the space turned into
            /// an underscore, because a C# identifier cannot begin with a digit or contain a space:
            /// "4096x2160 60p" becomes _4096x2160_60p. Renaming the class does not change which
            /// setting is looked up. Only the Key text does that.
            /// </summary>
            public class _4096x2160_60p
            {
                
                /// <summary>
                /// Key is a writable static field, not a constant. Value, Item and SetValue all
                /// read it at call time, so assigning another string here points all three at a
                /// different stored setting. The part after the last slash pairs the frame size
                /// with the rate and its scan letter: "4096x2160 60p".
                /// </summary>
                public static string Key = "Static/HQ150LimitParam/4096x2160 60p";
                
                /// <summary>
                /// The value as a string.
                /// </summary>
                public static string Value
                {
                    get
                    {
                        // The store is asked on every read, and nothing is cached in this class.
                        // The result is the raw string, and callers that need a number must
                        // convert it themselves.
                        return Cytaria.Config.Config.Util.GetValue(Key); 
                    }
                }
                
                /// <summary>
                /// The Config.Item to enable more advanced queries via LINQ.
                /// </summary>
                [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1721:PropertyNamesShouldNotMatchGetMethods", Justification="For Settings.Item.Item.")]
                [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
                public static Cytaria.Config.Item Item
                {
                    get
                    {
                        // A fresh lookup by Key runs on each access. SetValue also goes through
                        // this property, so every write performs one lookup as well. The
                        // DebuggerBrowsable attribute keeps this property out of debugger variable
                        // windows, so inspecting the class there does not trigger the lookup.
                        return Cytaria.Config.Config.Util.GetItem(Key);
                    }
                }
                
                /// <summary>
                /// SettingLevel is a writable static int, set to 100 in every entry of this group.
                /// Assigning it changes the value for every reader of this entry and leaves the
                /// other entries at 100.
                /// </summary>
                public static int SettingLevel = 100;
                
                /// <summary>
                /// Set the value.  No type or range checking will be performed, and the value cannot be validated.
                /// "Set" the value sets the value. It does not persist it.  You must call Option.Save to write it to disk.
                /// </summary>
                /// <param name="value">The value to write into the configuration option. ToString should return a single valid value for the option.</param>
                /// <exception cref="System.InvalidOperationException">If the item is not found.</exception>
                public static void SetValue(string value)
                {
                    // A null argument is stored as null instead of reaching ToString, which would
                    // throw NullReferenceException on a null receiver. For a non-null string,
                    // String.ToString returns the same instance, so the text passes to Item.Value
                    // unchanged. Nothing in this method trims, parses or range-checks it, so any
                    // string at all is handed on.
                    Item.Value = (null == value) ? null : value.ToString(); 
                }
                
                /// <summary>
                /// Each call builds a new Accessor whose type argument is this class itself, so two
                /// calls never return the same object.
                /// </summary>
                public static Accessor<_4096x2160_60p> GetAccessor()
                {
                    return new Accessor<_4096x2160_60p>();
                }
            }
            
            /// <summary>
            /// This entry follows the same pattern for key "4096x2160 59.94p". The dot in 59.94
            /// becomes an underscore in the class name, since '.' cannot appear inside an
            /// identifier. The key itself keeps the dot.
            /// </summary>
            public class _4096x2160_59_94p
            {
                
                /// <summary>
                /// 59.94p and 60p are distinct keys, so each has its own value. Writing one leaves
                /// the other as it was.
                /// </summary>
                public static string Key = "Static/HQ150LimitParam/4096x2160 59.94p";
                
                /// <summary>
                /// The value as a string.
                /// </summary>
                public static string Value
                {
                    get
                    {
                        // The stored text is returned on each read, with no conversion or caching.
                        return Cytaria.Config.Config.Util.GetValue(Key); 
                    }
                }
                
                /// <summary>
                /// The Config.Item to enable more advanced queries via LINQ.
                /// </summary>
                [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1721:PropertyNamesShouldNotMatchGetMethods", Justification="For Settings.Item.Item.")]
                [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
                public static Cytaria.Config.Item Item
                {
                    get
                    {
                        return Cytaria.Config.Config.Util.GetItem(Key);
                    }
                }
                
                public static int SettingLevel = 100;
                
                /// <summary>
                /// Set the value.  No type or range checking will be performed, and the value cannot be validated.
                /// "Set" the value sets the value. It does not persist it.  You must call Option.Save to write it to disk.
                /// </summary>
                /// <param name="value">The value to write into the configuration option. ToString should return a single valid value for the option.</param>
                /// <exception cref="System.InvalidOperationException">If the item is not found.</exception>
                public static void SetValue(string value)
                {
                    // Null stays null, and any other string is stored exactly as given.
                    Item.Value = (null == value) ? null : value.ToString(); 
                }
                
                public static Accessor<_4096x2160_59_94p> GetAccessor()
                {
                    // A new Accessor is created on each call, typed on this class.
                    return new Accessor<_4096x2160_59_94p>();
                }
            }
            
            /// <summary>
            /// This entry is for key "4096x2160 50p". With a whole-number rate, the class name only
            /// gains the leading underscore and swaps the space for an underscore.
            /// </summary>
            public class _4096x2160_50p
            {
                
                /// <summary>
                /// The key text, not the class name, is what GetValue and GetItem receive.
                /// </summary>
                public static string Key = "Static/HQ150LimitParam/4096x2160 50p";
                
                /// <summary>
                /// The value as a string.
                /// </summary>
                public static string Value
                {
                    get
                    {
                        // This reads through Key on every access, so a reassigned Key takes effect
                        // on the next read.
                        return Cytaria.Config.Config.Util.GetValue(Key); 
                    }
                }
                
                /// <summary>
                /// The Config.Item to enable more advanced queries via LINQ.
                /// </summary>
                [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1721:PropertyNamesShouldNotMatchGetMethods", Justification="For Settings.Item.Item.")]
                [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
                public static Cytaria.Config.Item Item
                {
                    get
                    {
                        return Cytaria.Config.Config.Util.GetItem(Key);
                    }
                }
                
                public static int SettingLevel = 100;
                
                /// <summary>
                /// Set the value.  No type or range checking will be performed, and the value cannot be validated.
                /// "Set" the value sets the value. It does not persist it.  You must call Option.Save to write it to disk.
                /// </summary>
                /// <param name="value">The value to write into the configuration option. ToString should return a single valid value for the option.</param>
                /// <exception cref="System.InvalidOperationException">If the item is not found.</exception>
                public static void SetValue(string value)
                {
                    // Writing goes through Item, which looks the setting up again by Key before
                    // the value is assigned.
                    Item.Value = (null == value) ? null : value.ToString(); 
                }
                
                public static Accessor<_4096x2160_50p> GetAccessor()
                {
                    // Each call returns a fresh Accessor instance.
                    return new Accessor<_4096x2160_50p>();
                }
            }
            
            /// <summary>
            /// This entry is for key "4096x2160 30p", named _4096x2160_30p by the same rule as its
            /// neighbours.
            /// </summary>
            public class _4096x2160_30p
            {
                
                /// <summary>
                /// The 30p key is separate from the 29.97p key below, so each rate needs its own
                /// stored value.
                /// </summary>
                public static string Key = "Static/HQ150LimitParam/4096x2160 30p";
                
                /// <summary>
                /// The value as a string.
                /// </summary>
                public static string Value
                {
                    get
                    {
                        // The text is returned as stored, with no parsing, so an empty or
                        // non-numeric value reaches the caller unchanged.
                        return Cytaria.Config.Config.Util.GetValue(Key); 
                    }
                }
                
                /// <summary>
                /// The Config.Item to enable more advanced queries via LINQ.
                /// </summary>
                [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1721:PropertyNamesShouldNotMatchGetMethods", Justification="For Settings.Item.Item.")]
                [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
                public static Cytaria.Config.Item Item
                {
                    get
                    {
                        return Cytaria.Config.Config.Util.GetItem(Key);
                    }
                }
                
                public static int SettingLevel = 100;
                
                /// <summary>
                /// Set the value.  No type or range checking will be performed, and the value cannot be validated.
                /// "Set" the value sets the value. It does not persist it.  You must call Option.Save to write it to disk.
                /// </summary>
                /// <param name="value">The value to write into the configuration option. ToString should return a single valid value for the option.</param>
                /// <exception cref="System.InvalidOperationException">If the item is not found.</exception>
                public static void SetValue(string value)
                {
                    // Only null is special-cased. Every other string, including an empty one, is
                    // passed to Item.Value as it is.
                    Item.Value = (null == value) ? null : value.ToString(); 
                }
                
                public static Accessor<_4096x2160_30p> GetAccessor()
                {
                    // The type argument ties the accessor to this class rather than to the key
                    // string.
                    return new Accessor<_4096x2160_30p>();
                }
            }
            
            /// <summary>
            /// This entry is for key "4096x2160 29.97p". "29.97" becomes "29_97" in the class name,
            /// because '.' cannot appear in an identifier.
            /// </summary>
            public class _4096x2160_29_97p
            {
                
                /// <summary>
                /// The dot stays in the key. Only the class name swaps it for an underscore.
                /// </summary>
                public static string Key = "Static/HQ150LimitParam/4096x2160 29.97p";
                
                /// <summary>
                /// The value as a string.
                /// </summary>
                public static string Value
                {
                    get
                    {
                        // Each read queries the store by the current Key, and nothing is kept
                        // between calls.
                        return Cytaria.Config.Config.Util.GetValue(Key); 
                    }
                }
                
                /// <summary>
                /// The Config.Item to enable more advanced queries via LINQ.
                /// </summary>
                [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1721:PropertyNamesShouldNotMatchGetMethods", Justification="For Settings.Item.Item.")]
                [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
                public static Cytaria.Config.Item Item
                {
                    get
                    {
                        return Cytaria.Config.Config.Util.GetItem(Key);
                    }
                }
                
                public static int SettingLevel = 100;
                
                /// <summary>
                /// Set the value.  No type or range checking will be performed, and the value cannot be validated.
                /// "Set" the value sets the value. It does not persist it.  You must call Option.Save to write it to disk.
                /// </summary>
                /// <param name="value">The value to write into the configuration option. ToString should return a single valid value for the option.</param>
                /// <exception cref="System.InvalidOperationException">If the item is not found.</exception>
                public static void SetValue(string value)
                {
                    // A null argument is stored as null and does not reach ToString. Non-null text
                    // is stored unchanged.
                    Item.Value = (null == value) ? null : value.ToString(); 
                }
                
                public static Accessor<_4096x2160_29_97p> GetAccessor()
                {
                    // Every call allocates a new Accessor.
                    return new Accessor<_4096x2160_29_97p>();
                }
            }
            
            /// <summary>
            /// This entry is for key "4096x2160 25p".
            /// </summary>
            public class _4096x2160_25p
            {
                
                /// <summary>
                /// This key names the 25p rate at the 4096x2160 frame size. Changing the text here
                /// makes every member of this class use a different stored setting.
                /// </summary>
                public static string Key = "Static/HQ150LimitParam/4096x2160 25p";
                
                /// <summary>
                /// The value as a string.
                /// </summary>
                public static string Value
                {
                    get
                    {
                        // The value comes back as a string, and callers convert it if they need a
                        // number.
                        return Cytaria.Config.Config.Util.GetValue(Key); 
                    }
                }
                
                /// <summary>
                /// The Config.Item to enable more advanced queries via LINQ.
                /// </summary>
                [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1721:PropertyNamesShouldNotMatchGetMethods", Justification="For Settings.Item.Item.")]
                [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
                public static Cytaria.Config.Item Item
                {
                    get
                    {
                        return Cytaria.Config.Config.Util.GetItem(Key);
                    }
                }
                
                public static int SettingLevel = 100;
                
                /// <summary>
                /// Set the value.  No type or range checking will be performed, and the value cannot be validated.
                /// "Set" the value sets the value. It does not persist it.  You must call Option.Save to write it to disk.
                /// </summary>
                /// <param name="value">The value to write into the configuration option. ToString should return a single valid value for the option.</param>
                /// <exception cref="System.InvalidOperationException">If the item is not found.</exception>
                public static void SetValue(string value)
                {
                    // Nothing in this method checks the string's content, so any text is handed
                    // on.
                    Item.Value = (null == value) ? null : value.ToString(); 
                }
                
                public static Accessor<_4096x2160_25p> GetAccessor()
                {
                    // This returns a new Accessor typed on this class on every call.
                    return new Accessor<_4096x2160_25p>();
                }
            }
            
            /// <summary>
            /// This entry is for key "4096x2160 24p".
            /// </summary>
            public class _4096x2160_24p
            {
                
                /// <summary>
                /// 24p and 23.98p are separate keys, each with its own stored value.
                /// </summary>
                public static string Key = "Static/HQ150LimitParam/4096x2160 24p";
                
                /// <summary>
                /// The value as a string.
                /// </summary>
                public static string Value
                {
                    get
                    {
                        // There is one store lookup per read and no caching here.
                        return Cytaria.Config.Config.Util.GetValue(Key); 
                    }
                }
                
                /// <summary>
                /// The Config.Item to enable more advanced queries via LINQ.
                /// </summary>
                [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1721:PropertyNamesShouldNotMatchGetMethods", Justification="For Settings.Item.Item.")]
                [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
                public static Cytaria.Config.Item Item
                {
                    get
                    {
                        return Cytaria.Config.Config.Util.GetItem(Key);
                    }
                }
                
                public static int SettingLevel = 100;
                
                /// <summary>
                /// Set the value.  No type or range checking will be performed, and the value cannot be validated.
                /// "Set" the value sets the value. It does not persist it.  You must call Option.Save to write it to disk.
                /// </summary>
                /// <param name="value">The value to write into the configuration option. ToString should return a single valid value for the option.</param>
                /// <exception cref="System.InvalidOperationException">If the item is not found.</exception>
                public static void SetValue(string value)
                {
                    // Null stays null. Other strings are stored as given.
                    Item.Value = (null == value) ? null : value.ToString(); 
                }
                
                public static Accessor<_4096x2160_24p> GetAccessor()
                {
                    // A fresh Accessor is returned on each call.
                    return new Accessor<_4096x2160_24p>();
                }
            }
            
            /// <summary>
            /// This entry is for key "4096x2160 23.98p". "23.98" becomes "23_98" in the class name,
            /// since '.' cannot appear in an identifier.
            /// </summary>
            public class _4096x2160_23_98p
            {
                
                /// <summary>
                /// The key keeps the dot, and it is this text that selects the stored setting.
                /// </summary>
                public static string Key = "Static/HQ150LimitParam/4096x2160 23.98p";
                
                /// <summary>
                /// The value as a string.
                /// </summary>
                public static string Value
                {
                    get
                    {
                        // Each read asks the store for the current Key's value.
                        return Cytaria.Config.Config.Util.GetValue(Key); 
                    }
                }
                
                /// <summary>
                /// The Config.Item to enable more advanced queries via LINQ.
                /// </summary>
                [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1721:PropertyNamesShouldNotMatchGetMethods", Justification="For Settings.Item.Item.")]
                [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
                public static Cytaria.Config.Item Item
                {
                    get
                    {
                        return Cytaria.Config.Config.Util.GetItem(Key);
                    }
                }
                
                public static int SettingLevel = 100;
                
                /// <summary>
                /// Set the value.  No type or range checking will be performed, and the value cannot be validated.
                /// "Set" the value sets the value. It does not persist it.  You must call Option.Save to write it to disk.
                /// </summary>
                /// <param name="value">The value to write into the configuration option. ToString should return a single valid value for the option.</param>
                /// <exception cref="System.InvalidOperationException">If the item is not found.</exception>
                public static void SetValue(string value)
                {
                    // The null check only keeps ToString from being called on null. Content is not
                    // validated.
                    Item.Value = (null == value) ? null : value.ToString(); 
                }
                
                public static Accessor<_4096x2160_23_98p> GetAccessor()
                {
                    // The accessor's type argument is this class.
                    return new Accessor<_4096x2160_23_98p>();
                }
            }
            
            /// <summary>
            /// This is the first entry for the 3840x2160 frame size, with key "3840x2160 60p".
            /// Entries are grouped by frame size, and each size lists its rates from highest to
            /// lowest.
            /// </summary>
            public class _3840x2160_60p
            {
                
                /// <summary>
                /// This is a separate key from "4096x2160 60p". The two frame sizes never share a
                /// stored value.
                /// </summary>
                public static string Key = "Static/HQ150LimitParam/3840x2160 60p";
                
                /// <summary>
                /// The value as a string.
                /// </summary>
                public static string Value
                {
                    get
                    {
                        // The stored string is returned on every read without caching.
                        return Cytaria.Config.Config.Util.GetValue(Key); 
                    }
                }
                
                /// <summary>
                /// The Config.Item to enable more advanced queries via LINQ.
                /// </summary>
                [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1721:PropertyNamesShouldNotMatchGetMethods", Justification="For Settings.Item.Item.")]
                [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
                public static Cytaria.Config.Item Item
                {
                    get
                    {
                        return Cytaria.Config.Config.Util.GetItem(Key);
                    }
                }
                
                public static int SettingLevel = 100;
                
                /// <summary>
                /// Set the value.  No type or range checking will be performed, and the value cannot be validated.
                /// "Set" the value sets the value. It does not persist it.  You must call Option.Save to write it to disk.
                /// </summary>
                /// <param name="value">The value to write into the configuration option. ToString should return a single valid value for the option.</param>
                /// <exception cref="System.InvalidOperationException">If the item is not found.</exception>
                public static void SetValue(string value)
                {
                    // Null is stored as null. Any other string is passed on as it is.
                    Item.Value = (null == value) ? null : value.ToString(); 
                }
                
                public static Accessor<_3840x2160_60p> GetAccessor()
                {
                    // A new Accessor is created per call.
                    return new Accessor<_3840x2160_60p>();
                }
            }
            
            /// <summary>
            /// This entry is for key "3840x2160 59.94p", and the dot becomes an underscore in the
            /// class name.
            /// </summary>
            public class _3840x2160_59_94p
            {
                
                /// <summary>
                /// The dot stays in the key. Only the class name replaces it.
                /// </summary>
                public static string Key = "Static/HQ150LimitParam/3840x2160 59.94p";
                
                /// <summary>
                /// The value as a string.
                /// </summary>
                public static string Value
                {
                    get
                    {
                        // Each read goes to the store through the current Key.
                        return Cytaria.Config.Config.Util.GetValue(Key); 
                    }
                }
                
                /// <summary>
                /// The Config.Item to enable more advanced queries via LINQ.
                /// </summary>
                [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1721:PropertyNamesShouldNotMatchGetMethods", Justification="For Settings.Item.Item.")]
                [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
                public static Cytaria.Config.Item Item
                {
                    get
                    {
                        return Cytaria.Config.Config.Util.GetItem(Key);
                    }
                }
                
                public static int SettingLevel = 100;
                
                /// <summary>
                /// Set the value.  No type or range checking will be performed, and the value cannot be validated.
                /// "Set" the value sets the value. It does not persist it.  You must call Option.Save to write it to disk.
                /// </summary>
                /// <param name="value">The value to write into the configuration option. ToString should return a single valid value for the option.</param>
                /// <exception cref="System.InvalidOperationException">If the item is not found.</exception>
                public static void SetValue(string value)
                {
                    // The text is stored unchanged, and no range or type check happens here.
                    Item.Value = (null == value) ? null : value.ToString(); 
                }
                
                public static Accessor<_3840x2160_59_94p> GetAccessor()
                {
                    // Each call returns a fresh Accessor typed on this class.
                    return new Accessor<_3840x2160_59_94p>();
                }
            }
            
            /// <summary>
            /// This entry is for key "3840x2160 50p".
            /// </summary>
            public class _3840x2160_50p
            {
                
                /// <summary>
                /// The key text after the last slash is what identifies this entry's stored
                /// setting.
                /// </summary>
                public static string Key = "Static/HQ150LimitParam/3840x2160 50p";
                
                /// <summary>
                /// The value as a string.
                /// </summary>
                public static string Value
                {
                    get
                    {
                        // This returns the raw string, and conversion is left to the caller.
                        return Cytaria.Config.Config.Util.GetValue(Key); 
                    }
                }
                
                /// <summary>
                /// The Config.Item to enable more advanced queries via LINQ.
                /// </summary>
                [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1721:PropertyNamesShouldNotMatchGetMethods", Justification="For Settings.Item.Item.")]
                [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
                public static Cytaria.Config.Item Item
                {
                    get
                    {
                        return Cytaria.Config.Config.Util.GetItem(Key);
                    }
                }
                
                public static int SettingLevel = 100;
                
                /// <summary>
                /// Set the value.  No type or range checking will be performed, and the value cannot be validated.
                /// "Set" the value sets the value. It does not persist it.  You must call Option.Save to write it to disk.
                /// </summary>
                /// <param name="value">The value to write into the configuration option. ToString should return a single valid value for the option.</param>
                /// <exception cref="System.InvalidOperationException">If the item is not found.</exception>
                public static void SetValue(string value)
                {
                    // Null is kept as null. Non-null text is written as given.
                    Item.Value = (null == value) ? null : value.ToString(); 
                }
                
                public static Accessor<_3840x2160_50p> GetAccessor()
                {
                    // This builds a new Accessor on every call.
                    return new Accessor<_3840x2160_50p>();
                }
            }
            
            /// <summary>
            /// This entry is for key "3840x2160 30p".
            /// </summary>
            public class _3840x2160_30p
            {
                
                /// <summary>
                /// This key is distinct from the 29.97p entry that follows.
                /// </summary>
                public static string Key = "Static/HQ150LimitParam/3840x2160 30p";
                
                /// <summary>
                /// The value as a string.
                /// </summary>
                public static string Value
                {
                    get
                    {
                        // The store is queried on each read.
                        return Cytaria.Config.Config.Util.GetValue(Key); 
                    }
                }
                
                /// <summary>
                /// The Config.Item to enable more advanced queries via LINQ.
                /// </summary>
                [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1721:PropertyNamesShouldNotMatchGetMethods", Justification="For Settings.Item.Item.")]
                [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
                public static Cytaria.Config.Item Item
                {
                    get
                    {
                        return Cytaria.Config.Config.Util.GetItem(Key);
                    }
                }
                
                public static int SettingLevel = 100;
                
                /// <summary>
                /// Set the value.  No type or range checking will be performed, and the value cannot be validated.
                /// "Set" the value sets the value. It does not persist it.  You must call Option.Save to write it to disk.
                /// </summary>
                /// <param name="value">The value to write into the configuration option. ToString should return a single valid value for the option.</param>
                /// <exception cref="System.InvalidOperationException">If the item is not found.</exception>
                public static void SetValue(string value)
                {
                    // Only null is special-cased before the value is assigned.
                    Item.Value = (null == value) ? null : value.ToString(); 
                }
                
                public static Accessor<_3840x2160_30p> GetAccessor()
                {
                    // Every call returns a new Accessor.
                    return new Accessor<_3840x2160_30p>();
                }
            }
            
            /// <summary>
            /// This entry is for key "3840x2160 29.97p", and "29.97" is written "29_97" in the
            /// class name.
            /// </summary>
            public class _3840x2160_29_97p
            {
                
                /// <summary>
                /// The key keeps the dot that the class name cannot contain.
                /// </summary>
                public static string Key = "Static/HQ150LimitParam/3840x2160 29.97p";
                
                /// <summary>
                /// The value as a string.
                /// </summary>
                public static string Value
                {
                    get
                    {
                        // The stored text is returned without parsing.
                        return Cytaria.Config.Config.Util.GetValue(Key); 
                    }
                }
                
                /// <summary>
                /// The Config.Item to enable more advanced queries via LINQ.
                /// </summary>
                [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1721:PropertyNamesShouldNotMatchGetMethods", Justification="For Settings.Item.Item.")]
                [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
                public static Cytaria.Config.Item Item
                {
                    get
                    {
                        return Cytaria.Config.Config.Util.GetItem(Key);
                    }
                }
                
                public static int SettingLevel = 100;
                
                /// <summary>
                /// Set the value.  No type or range checking will be performed, and the value cannot be validated.
                /// "Set" the value sets the value. It does not persist it.  You must call Option.Save to write it to disk.
                /// </summary>
                /// <param name="value">The value to write into the configuration option. ToString should return a single valid value for the option.</param>
                /// <exception cref="System.InvalidOperationException">If the item is not found.</exception>
                public static void SetValue(string value)
                {
                    // Any non-null string, including an empty one, is stored unchanged.
                    Item.Value = (null == value) ? null : value.ToString(); 
                }
                
                public static Accessor<_3840x2160_29_97p> GetAccessor()
                {
                    // A fresh Accessor typed on this class is returned.
                    return new Accessor<_3840x2160_29_97p>();
                }
            }
            
            /// <summary>
            /// This entry is for key "3840x2160 25p".
            /// </summary>
            public class _3840x2160_25p
            {
                
                /// <summary>
                /// Reassigning this field redirects Value, Item and SetValue of this class
                /// together.
                /// </summary>
                public static string Key = "Static/HQ150LimitParam/3840x2160 25p";
                
                /// <summary>
                /// The value as a string.
                /// </summary>
                public static string Value
                {
                    get
                    {
                        // Each read reflects what GetValue returns for the current Key.
                        return Cytaria.Config.Config.Util.GetValue(Key); 
                    }
                }
                
                /// <summary>
                /// The Config.Item to enable more advanced queries via LINQ.
                /// </summary>
                [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1721:PropertyNamesShouldNotMatchGetMethods", Justification="For Settings.Item.Item.")]
                [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
                public static Cytaria.Config.Item Item
                {
                    get
                    {
                        return Cytaria.Config.Config.Util.GetItem(Key);
                    }
                }
                
                public static int SettingLevel = 100;
                
                /// <summary>
                /// Set the value.  No type or range checking will be performed, and the value cannot be validated.
                /// "Set" the value sets the value. It does not persist it.  You must call Option.Save to write it to disk.
                /// </summary>
                /// <param name="value">The value to write into the configuration option. ToString should return a single valid value for the option.</param>
                /// <exception cref="System.InvalidOperationException">If the item is not found.</exception>
                public static void SetValue(string value)
                {
                    // A write looks the item up again by Key before assigning.
                    Item.Value = (null == value) ? null : value.ToString(); 
                }
                
                public static Accessor<_3840x2160_25p> GetAccessor()
                {
                    // A new Accessor is created on each call.
                    return new Accessor<_3840x2160_25p>();
                }
            }
            
            /// <summary>
            /// This entry is for key "3840x2160 24p".
            /// </summary>
            public class _3840x2160_24p
            {
                
                /// <summary>
                /// 24p is stored apart from 23.98p, so each must be set on its own.
                /// </summary>
                public static string Key = "Static/HQ150LimitParam/3840x2160 24p";
                
                /// <summary>
                /// The value as a string.
                /// </summary>
                public static string Value
                {
                    get
                    {
                        // This reads the store on each access and keeps no copy.
                        return Cytaria.Config.Config.Util.GetValue(Key); 
                    }
                }
                
                /// <summary>
                /// The Config.Item to enable more advanced queries via LINQ.
                /// </summary>
                [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1721:PropertyNamesShouldNotMatchGetMethods", Justification="For Settings.Item.Item.")]
                [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
                public static Cytaria.Config.Item Item
                {
                    get
                    {
                        return Cytaria.Config.Config.Util.GetItem(Key);
                    }
                }
                
                public static int SettingLevel = 100;
                
                /// <summary>
                /// Set the value.  No type or range checking will be performed, and the value cannot be validated.
                /// "Set" the value sets the value. It does not persist it.  You must call Option.Save to write it to disk.
                /// </summary>
                /// <param name="value">The value to write into the configuration option. ToString should return a single valid value for the option.</param>
                /// <exception cref="System.InvalidOperationException">If the item is not found.</exception>
                public static void SetValue(string value)
                {
                    // Null stays null, and other text is stored as given.
                    Item.Value = (null == value) ? null : value.ToString(); 
                }
                
                public static Accessor<_3840x2160_24p> GetAccessor()
                {
                    // This returns a new Accessor per call.
                    return new Accessor<_3840x2160_24p>();
                }
            }
            
            /// <summary>
            /// This entry is for key "3840x2160 23.98p", and the class name writes the rate as
            /// "23_98".
            /// </summary>
            public class _3840x2160_23_98p
            {
                
                /// <summary>
                /// The dot is kept in the key.
                /// </summary>
                public static string Key = "Static/HQ150LimitParam/3840x2160 23.98p";
                
                /// <summary>
                /// The value as a string.
                /// </summary>
                public static string Value
                {
                    get
                    {
                        // The value comes back as the raw stored string.
                        return Cytaria.Config.Config.Util.GetValue(Key); 
                    }
                }
                
                /// <summary>
                /// The Config.Item to enable more advanced queries via LINQ.
                /// </summary>
                [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1721:PropertyNamesShouldNotMatchGetMethods", Justification="For Settings.Item.Item.")]
                [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
                public static Cytaria.Config.Item Item
                {
                    get
                    {
                        return Cytaria.Config.Config.Util.GetItem(Key);
                    }
                }
                
                public static int SettingLevel = 100;
                
                /// <summary>
                /// Set the value.  No type or range checking will be performed, and the value cannot be validated.
                /// "Set" the value sets the value. It does not persist it.  You must call Option.Save to write it to disk.
                /// </summary>
                /// <param name="value">The value to write into the configuration option. ToString should return a single valid value for the option.</param>
                /// <exception cref="System.InvalidOperationException">If the item is not found.</exception>
                public static void SetValue(string value)
                {
                    // Content is not checked here, so any text is passed to Item.Value.
                    Item.Value = (null == value) ? null : value.ToString(); 
                }
                
                public static Accessor<_3840x2160_23_98p> GetAccessor()
                {
                    // Each call builds a fresh Accessor.
                    return new Accessor<_3840x2160_23_98p>();
                }
            }
            
            /// <summary>
            /// This is the first entry for the 1920x1080 frame size, with key "1920x1080 60p". This
            /// size also lists interlaced rates after its progressive ones.
            /// </summary>
            public class _1920x1080_60p
            {
                
                /// <summary>
                /// This key is distinct from the 3840x2160 and 4096x2160 keys with the same rate.
                /// </summary>
                public static string Key = "Static/HQ150LimitParam/1920x1080 60p";
                
                /// <summary>
                /// The value as a string.
                /// </summary>
                public static string Value
                {
                    get
                    {
                        // The store is queried on every read.
                        return Cytaria.Config.Config.Util.GetValue(Key); 
                    }
                }
                
                /// <summary>
                /// The Config.Item to enable more advanced queries via LINQ.
                /// </summary>
                [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1721:PropertyNamesShouldNotMatchGetMethods", Justification="For Settings.Item.Item.")]
                [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
                public static Cytaria.Config.Item Item
                {
                    get
                    {
                        return Cytaria.Config.Config.Util.GetItem(Key);
                    }
                }
                
                public static int SettingLevel = 100;
                
                /// <summary>
                /// Set the value.  No type or range checking will be performed, and the value cannot be validated.
                /// "Set" the value sets the value. It does not persist it.  You must call Option.Save to write it to disk.
                /// </summary>
                /// <param name="value">The value to write into the configuration option. ToString should return a single valid value for the option.</param>
                /// <exception cref="System.InvalidOperationException">If the item is not found.</exception>
                public static void SetValue(string value)
                {
                    // Null is stored as null, and other strings are stored unchanged.
                    Item.Value = (null == value) ? null : value.ToString(); 
                }
                
                public static Accessor<_1920x1080_60p> GetAccessor()
                {
                    // A new Accessor is returned on each call.
                    return new Accessor<_1920x1080_60p>();
                }
            }
            
            /// <summary>
            /// This entry is for key "1920x1080 59.94p".
            /// </summary>
            public class _1920x1080_59_94p
            {
                
                /// <summary>
                /// The trailing "p" is part of the key, so this entry and the 59.94i entry below
                /// are separate stored settings.
                /// </summary>
                public static string Key = "Static/HQ150LimitParam/1920x1080 59.94p";
                
                /// <summary>
                /// The value as a string.
                /// </summary>
                public static string Value
                {
                    get
                    {
                        // The raw string is returned, with no caching or conversion.
                        return Cytaria.Config.Config.Util.GetValue(Key); 
                    }
                }
                
                /// <summary>
                /// The Config.Item to enable more advanced queries via LINQ.
                /// </summary>
                [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1721:PropertyNamesShouldNotMatchGetMethods", Justification="For Settings.Item.Item.")]
                [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
                public static Cytaria.Config.Item Item
                {
                    get
                    {
                        return Cytaria.Config.Config.Util.GetItem(Key);
                    }
                }
                
                public static int SettingLevel = 100;
                
                /// <summary>
                /// Set the value.  No type or range checking will be performed, and the value cannot be validated.
                /// "Set" the value sets the value. It does not persist it.  You must call Option.Save to write it to disk.
                /// </summary>
                /// <param name="value">The value to write into the configuration option. ToString should return a single valid value for the option.</param>
                /// <exception cref="System.InvalidOperationException">If the item is not found.</exception>
                public static void SetValue(string value)
                {
                    // Non-null text is written as given, with no validation.
                    Item.Value = (null == value) ? null : value.ToString(); 
                }
                
                public static Accessor<_1920x1080_59_94p> GetAccessor()
                {
                    // Every call allocates a new Accessor.
                    return new Accessor<_1920x1080_59_94p>();
                }
            }
            
            /// <summary>
            /// This entry is for key "1920x1080 50p".
            /// </summary>
            public class _1920x1080_50p
            {
                
                /// <summary>
                /// 50p here and 50i below are different keys with separate values.
                /// </summary>
                public static string Key = "Static/HQ150LimitParam/1920x1080 50p";
                
                /// <summary>
                /// The value as a string.
                /// </summary>
                public static string Value
                {
                    get
                    {
                        // Each read goes to the store through the current Key.
                        return Cytaria.Config.Config.Util.GetValue(Key); 
                    }
                }
                
                /// <summary>
                /// The Config.Item to enable more advanced queries via LINQ.
                /// </summary>
                [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1721:PropertyNamesShouldNotMatchGetMethods", Justification="For Settings.Item.Item.")]
                [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
                public static Cytaria.Config.Item Item
                {
                    get
                    {
                        return Cytaria.Config.Config.Util.GetItem(Key);
                    }
                }
                
                public static int SettingLevel = 100;
                
                /// <summary>
                /// Set the value.  No type or range checking will be performed, and the value cannot be validated.
                /// "Set" the value sets the value. It does not persist it.  You must call Option.Save to write it to disk.
                /// </summary>
                /// <param name="value">The value to write into the configuration option. ToString should return a single valid value for the option.</param>
                /// <exception cref="System.InvalidOperationException">If the item is not found.</exception>
                public static void SetValue(string value)
                {
                    // The null check only keeps ToString from being called on null.
                    Item.Value = (null == value) ? null : value.ToString(); 
                }
                
                public static Accessor<_1920x1080_50p> GetAccessor()
                {
                    // This returns a fresh Accessor typed on this class.
                    return new Accessor<_1920x1080_50p>();
                }
            }
            
            /// <summary>
            /// This entry is for key "1920x1080 30p".
            /// </summary>
            public class _1920x1080_30p
            {
                
                /// <summary>
                /// The key text selects the setting, and the class name plays no part in the
                /// lookup.
                /// </summary>
                public static string Key = "Static/HQ150LimitParam/1920x1080 30p";
                
                /// <summary>
                /// The value as a string.
                /// </summary>
                public static string Value
                {
                    get
                    {
                        // The stored text is returned unparsed.
                        return Cytaria.Config.Config.Util.GetValue(Key); 
                    }
                }
                
                /// <summary>
                /// The Config.Item to enable more advanced queries via LINQ.
                /// </summary>
                [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1721:PropertyNamesShouldNotMatchGetMethods", Justification="For Settings.Item.Item.")]
                [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
                public static Cytaria.Config.Item Item
                {
                    get
                    {
                        return Cytaria.Config.Config.Util.GetItem(Key);
                    }
                }
                
                public static int SettingLevel = 100;
                
                /// <summary>
                /// Set the value.  No type or range checking will be performed, and the value cannot be validated.
                /// "Set" the value sets the value. It does not persist it.  You must call Option.Save to write it to disk.
                /// </summary>
                /// <param name="value">The value to write into the configuration option. ToString should return a single valid value for the option.</param>
                /// <exception cref="System.InvalidOperationException">If the item is not found.</exception>
                public static void SetValue(string value)
                {
                    // Any non-null string is stored unchanged.
                    Item.Value = (null == value) ? null : value.ToString(); 
                }
                
                public static Accessor<_1920x1080_30p> GetAccessor()
                {
                    // A new Accessor is created per call.
                    return new Accessor<_1920x1080_30p>();
                }
            }
            
            /// <summary>
            /// This entry is for key "1920x1080 29.97p", and "29.97" becomes "29_97" in the class
            /// name.
            /// </summary>
            public class _1920x1080_29_97p
            {
                
                /// <summary>
                /// The key keeps the dot.
                /// </summary>
                public static string Key = "Static/HQ150LimitParam/1920x1080 29.97p";
                
                /// <summary>
                /// The value as a string.
                /// </summary>
                public static string Value
                {
                    get
                    {
                        // The store is asked on each read.
                        return Cytaria.Config.Config.Util.GetValue(Key); 
                    }
                }
                
                /// <summary>
                /// The Config.Item to enable more advanced queries via LINQ.
                /// </summary>
                [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1721:PropertyNamesShouldNotMatchGetMethods", Justification="For Settings.Item.Item.")]
                [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
                public static Cytaria.Config.Item Item
                {
                    get
                    {
                        return Cytaria.Config.Config.Util.GetItem(Key);
                    }
                }
                
                public static int SettingLevel = 100;
                
                /// <summary>
                /// Set the value.  No type or range checking will be performed, and the value cannot be validated.
                /// "Set" the value sets the value. It does not persist it.  You must call Option.Save to write it to disk.
                /// </summary>
                /// <param name="value">The value to write into the configuration option. ToString should return a single valid value for the option.</param>
                /// <exception cref="System.InvalidOperationException">If the item is not found.</exception>
                public static void SetValue(string value)
                {
                    // Null stays null, and other text is passed on as given.
                    Item.Value = (null == value) ? null : value.ToString(); 
                }
                
                public static Accessor<_1920x1080_29_97p> GetAccessor()
                {
                    // Each call returns a new Accessor.
                    return new Accessor<_1920x1080_29_97p>();
                }
            }
            
            /// <summary>
            /// This entry is for key "1920x1080 25p".
            /// </summary>
            public class _1920x1080_25p
            {
                
                /// <summary>
                /// Reassigning Key redirects every member of this class at once.
                /// </summary>
                public static string Key = "Static/HQ150LimitParam/1920x1080 25p";
                
                /// <summary>
                /// The value as a string.
                /// </summary>
                public static string Value
                {
                    get
                    {
                        // This returns the raw stored string.
                        return Cytaria.Config.Config.Util.GetValue(Key); 
                    }
                }
                
                /// <summary>
                /// The Config.Item to enable more advanced queries via LINQ.
                /// </summary>
                [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1721:PropertyNamesShouldNotMatchGetMethods", Justification="For Settings.Item.Item.")]
                [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
                public static Cytaria.Config.Item Item
                {
                    get
                    {
                        return Cytaria.Config.Config.Util.GetItem(Key);
                    }
                }
                
                public static int SettingLevel = 100;
                
                /// <summary>
                /// Set the value.  No type or range checking will be performed, and the value cannot be validated.
                /// "Set" the value sets the value. It does not persist it.  You must call Option.Save to write it to disk.
                /// </summary>
                /// <param name="value">The value to write into the configuration option. ToString should return a single valid value for the option.</param>
                /// <exception cref="System.InvalidOperationException">If the item is not found.</exception>
                public static void SetValue(string value)
                {
                    // A write performs a fresh lookup through Item first.
                    Item.Value = (null == value) ? null : value.ToString(); 
                }
                
                public static Accessor<_1920x1080_25p> GetAccessor()
                {
                    // A fresh Accessor is returned per call.
                    return new Accessor<_1920x1080_25p>();
                }
            }
            
            /// <summary>
            /// This entry is for key "1920x1080 24p".
            /// </summary>
            public class _1920x1080_24p
            {
                
                /// <summary>
                /// This key is stored apart from the 23.98p key.
                /// </summary>
                public static string Key = "Static/HQ150LimitParam/1920x1080 24p";
                
                /// <summary>
                /// The value as a string.
                /// </summary>
                public static string Value
                {
                    get
                    {
                        // There is no caching, and each read queries the store.
                        return Cytaria.Config.Config.Util.GetValue(Key); 
                    }
                }
                
                /// <summary>
                /// The Config.Item to enable more advanced queries via LINQ.
                /// </summary>
                [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1721:PropertyNamesShouldNotMatchGetMethods", Justification="For Settings.Item.Item.")]
                [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
                public static Cytaria.Config.Item Item
                {
                    get
                    {
                        return Cytaria.Config.Config.Util.GetItem(Key);
                    }
                }
                
                public static int SettingLevel = 100;
                
                /// <summary>
                /// Set the value.  No type or range checking will be performed, and the value cannot be validated.
                /// "Set" the value sets the value. It does not persist it.  You must call Option.Save to write it to disk.
                /// </summary>
                /// <param name="value">The value to write into the configuration option. ToString should return a single valid value for the option.</param>
                /// <exception cref="System.InvalidOperationException">If the item is not found.</exception>
                public static void SetValue(string value)
                {
                    // Content is not checked before it is stored.
                    Item.Value = (null == value) ? null : value.ToString(); 
                }
                
                public static Accessor<_1920x1080_24p> GetAccessor()
                {
                    // This builds a new Accessor on each call.
                    return new Accessor<_1920x1080_24p>();
                }
            }
            
            /// <summary>
            /// This entry is for key "1920x1080 23.98p", written "23_98" in the class name.
            /// </summary>
            public class _1920x1080_23_98p
            {
                
                /// <summary>
                /// The dot stays in the key text.
                /// </summary>
                public static string Key = "Static/HQ150LimitParam/1920x1080 23.98p";
                
                /// <summary>
                /// The value as a string.
                /// </summary>
                public static string Value
                {
                    get
                    {
                        // The string is returned as stored.
                        return Cytaria.Config.Config.Util.GetValue(Key); 
                    }
                }
                
                /// <summary>
                /// The Config.Item to enable more advanced queries via LINQ.
                /// </summary>
                [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1721:PropertyNamesShouldNotMatchGetMethods", Justification="For Settings.Item.Item.")]
                [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
                public static Cytaria.Config.Item Item
                {
                    get
                    {
                        return Cytaria.Config.Config.Util.GetItem(Key);
                    }
                }
                
                public static int SettingLevel = 100;
                
                /// <summary>
                /// Set the value.  No type or range checking will be performed, and the value cannot be validated.
                /// "Set" the value sets the value. It does not persist it.  You must call Option.Save to write it to disk.
                /// </summary>
                /// <param name="value">The value to write into the configuration option. ToString should return a single valid value for the option.</param>
                /// <exception cref="System.InvalidOperationException">If the item is not found.</exception>
                public static void SetValue(string value)
                {
                    // Null is stored as null. Other strings are stored unchanged.
                    Item.Value = (null == value) ? null : value.ToString(); 
                }
                
                public static Accessor<_1920x1080_23_98p> GetAccessor()
                {
                    // Each call returns a new Accessor typed on this class.
                    return new Accessor<_1920x1080_23_98p>();
                }
            }
            
            /// <summary>
            /// This entry is for key "1920x1080 59.94i". The trailing "i" keeps it separate from
            /// "1920x1080 59.94p", and the class name ends in "i" to match.
            /// </summary>
            public class _1920x1080_59_94i
            {
                
                /// <summary>
                /// This key differs from the 59.94p key only in its last letter, so a mistyped
                /// letter reads the other entry's value.
                /// </summary>
                public static string Key = "Static/HQ150LimitParam/1920x1080 59.94i";
                
                /// <summary>
                /// The value as a string.
                /// </summary>
                public static string Value
                {
                    get
                    {
                        // Each read queries the store by the current Key.
                        return Cytaria.Config.Config.Util.GetValue(Key); 
                    }
                }
                
                /// <summary>
                /// The Config.Item to enable more advanced queries via LINQ.
                /// </summary>
                [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1721:PropertyNamesShouldNotMatchGetMethods", Justification="For Settings.Item.Item.")]
                [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
                public static Cytaria.Config.Item Item
                {
                    get
                    {
                        return Cytaria.Config.Config.Util.GetItem(Key);
                    }
                }
                
                public static int SettingLevel = 100;
                
                /// <summary>
                /// Set the value.  No type or range checking will be performed, and the value cannot be validated.
                /// "Set" the value sets the value. It does not persist it.  You must call Option.Save to write it to disk.
                /// </summary>
                /// <param name="value">The value to write into the configuration option. ToString should return a single valid value for the option.</param>
                /// <exception cref="System.InvalidOperationException">If the item is not found.</exception>
                public static void SetValue(string value)
                {
                    // Non-null text is written as given, with no validation.
                    Item.Value = (null == value) ? null : value.ToString(); 
                }
                
                public static Accessor<_1920x1080_59_94i> GetAccessor()
                {
                    // A new Accessor is created on each call.
                    return new Accessor<_1920x1080_59_94i>();
                }
            }
            
            /// <summary>
            /// This entry is for key "1920x1080 50i", which is separate from the 50p entry.
            /// </summary>
            public class _1920x1080_50i
            {
                
                /// <summary>
                /// The "i" suffix is part of the key text.
                /// </summary>
                public static string Key = "Static/HQ150LimitParam/1920x1080 50i";
                
                /// <summary>
                /// The value as a string.
                /// </summary>
                public static string Value
                {
                    get
                    {
                        // This returns the raw string and does not cache it.
                        return Cytaria.Config.Config.Util.GetValue(Key); 
                    }
                }
                
                /// <summary>
                /// The Config.Item to enable more advanced queries via LINQ.
                /// </summary>
                [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1721:PropertyNamesShouldNotMatchGetMethods", Justification="For Settings.Item.Item.")]
                [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
                public static Cytaria.Config.Item Item
                {
                    get
                    {
                        return Cytaria.Config.Config.Util.GetItem(Key);
                    }
                }
                
                public static int SettingLevel = 100;
                
                /// <summary>
                /// Set the value.  No type or range checking will be performed, and the value cannot be validated.
                /// "Set" the value sets the value. It does not persist it.  You must call Option.Save to write it to disk.
                /// </summary>
                /// <param name="value">The value to write into the configuration option. ToString should return a single valid value for the option.</param>
                /// <exception cref="System.InvalidOperationException">If the item is not found.</exception>
                public static void SetValue(string value)
                {
                    // The null check only keeps ToString from being called on null.
                    Item.Value = (null == value) ? null : value.ToString(); 
                }
                
                public static Accessor<_1920x1080_50i> GetAccessor()
                {
                    // This returns a fresh Accessor.
                    return new Accessor<_1920x1080_50i>();
                }
            }
            
            public partial class _1280x1080_59_94i
            {
                
                /// <summary>
                /// The value as a string.
                /// </summary>
                public static string Value
                {
                    get
                    {
                        // This reads through this class's Key on every access, the same way as the
                        // neighbouring entries.
                        return Cytaria.Config.Config.Util.GetValue(Key); 
                    }
                }
                
                /// <summary>
                /// The Config.Item to enable more advanced queries via LINQ.
                /// </summary>
                [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1721:PropertyNamesShouldNotMatchGetMethods", Justification="For Settings.Item.Item.")]
                [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
                public static Cytaria.Config.Item Item
                {
                    get
                    {
                        // Each access looks the item up again by Key, and SetValue below relies on
                        // this.
                        return Cytaria.Config.Config.Util.GetItem(Key);
                    }
                }
                
                /// <summary>
                /// Set the value.  No type or range checking will be performed, and the value cannot be validated.
                /// "Set" the value sets the value. It does not persist it.  You must call Option.Save to write it to disk.
                /// </summary>
                /// <param name="value">The value to write into the configuration option. ToString should return a single valid value for the option.</param>
                /// <exception cref="System.InvalidOperationException">If the item is not found.</exception>
                public static void SetValue(string value)
                {
                    // Null is stored as null, and any other string is stored unchanged, with no
                    // content check.
                    Item.Value = (null == value) ? null : value.ToString(); 
                }
            }
            
            /// <summary>
            /// This entry is for key "1440x1080 59.94i". The 1440x1080 frame size has its own set
            /// of rates, which are not the same set listed for 1920x1080.
            /// </summary>
            public class _1440x1080_59_94i
            {
                
                /// <summary>
                /// This key is distinct from "1920x1080 59.94i" even though the rate matches.
                /// </summary>
                public static string Key = "Static/HQ150LimitParam/1440x1080 59.94i";
                
                /// <summary>
                /// The value as a string.
                /// </summary>
                public static string Value
                {
                    get
                    {
                        // The store is queried on each read.
                        return Cytaria.Config.Config.Util.GetValue(Key); 
                    }
                }
                
                /// <summary>
                /// The Config.Item to enable more advanced queries via LINQ.
                /// </summary>
                [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1721:PropertyNamesShouldNotMatchGetMethods", Justification="For Settings.Item.Item.")]
                [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
                public static Cytaria.Config.Item Item
                {
                    get
                    {
                        return Cytaria.Config.Config.Util.GetItem(Key);
                    }
                }
                
                public static int SettingLevel = 100;
                
                /// <summary>
                /// Set the value.  No type or range checking will be performed, and the value cannot be validated.
                /// "Set" the value sets the value. It does not persist it.  You must call Option.Save to write it to disk.
                /// </summary>
                /// <param name="value">The value to write into the configuration option. ToString should return a single valid value for the option.</param>
                /// <exception cref="System.InvalidOperationException">If the item is not found.</exception>
                public static void SetValue(string value)
                {
                    // Non-null text is passed to Item.Value as given.
                    Item.Value = (null == value) ? null : value.ToString(); 
                }
                
                public static Accessor<_1440x1080_59_94i> GetAccessor()
                {
                    // Each call returns a new Accessor.
                    return new Accessor<_1440x1080_59_94i>();
                }
            }
            
            /// <summary>
            /// This entry is for key "1440x1080 29.97p", written "29_97" in the class name.
            /// </summary>
            public class _1440x1080_29_97p
            {
                
                /// <summary>
                /// The dot stays in the key.
                /// </summary>
                public static string Key = "Static/HQ150LimitParam/1440x1080 29.97p";
                
                /// <summary>
                /// The value as a string.
                /// </summary>
                public static string Value
                {
                    get
                    {
                        // The raw stored string is returned.
                        return Cytaria.Config.Config.Util.GetValue(Key); 
                    }
                }
                
                /// <summary>
                /// The Config.Item to enable more advanced queries via LINQ.
                /// </summary>
                [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1721:PropertyNamesShouldNotMatchGetMethods", Justification="For Settings.Item.Item.")]
                [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
                public static Cytaria.Config.Item Item
                {
                    get
                    {
                        return Cytaria.Config.Config.Util.GetItem(Key);
                    }
                }
                
                public static int SettingLevel = 100;
                
                /// <summary>
                /// Set the value.  No type or range checking will be performed, and the value cannot be validated.
                /// "Set" the value sets the value. It does not persist it.  You must call Option.Save to write it to disk.
                /// </summary>
                /// <param name="value">The value to write into the configuration option. ToString should return a single valid value for the option.</param>
                /// <exception cref="System.InvalidOperationException">If the item is not found.</exception>
                public static void SetValue(string value)
                {
                    // Null stays null, and other strings are stored unchanged.
                    Item.Value = (null == value) ? null : value.ToString(); 
                }
                
                public static Accessor<_1440x1080_29_97p> GetAccessor()
                {
                    // A new Accessor is created per call.
                    return new Accessor<_1440x1080_29_97p>();
                }
            }
            
            /// <summary>
            /// This entry is for key "1440x1080 50i".
            /// </summary>
            public class _1440x1080_50i
            {
                
                /// <summary>
                /// The "i" suffix is part of the key text.
                /// </summary>
                public static string Key = "Static/HQ150LimitParam/1440x1080 50i";
                
                /// <summary>
                /// The value as a string.
                /// </summary>
                public static string Value
                {
                    get
                    {
                        // Each read asks the store for the current Key.
                        return Cytaria.Config.Config.Util.GetValue(Key); 
                    }
                }
                
                /// <summary>
                /// The Config.Item to enable more advanced queries via LINQ.
                /// </summary>
                [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1721:PropertyNamesShouldNotMatchGetMethods", Justification="For Settings.Item.Item.")]
                [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
                public static Cytaria.Config.Item Item
                {
                    get
                    {
                        return Cytaria.Config.Config.Util.GetItem(Key);
                    }
                }
                
                public static int SettingLevel = 100;
                
                /// <summary>
                /// Set the value.  No type or range checking will be performed, and the value cannot be validated.
                /// "Set" the value sets the value. It does not persist it.  You must call Option.Save to write it to disk.
                /// </summary>
                /// <param name="value">The value to write into the configuration option. ToString should return a single valid value for the option.</param>
                /// <exception cref="System.InvalidOperationException">If the item is not found.</exception>
                public static void SetValue(string value)
                {
                    // Content is not validated here.
                    Item.Value = (null == value) ? null : value.ToString(); 
                }
                
                public static Accessor<_1440x1080_50i> GetAccessor()
                {
                    // This returns a fresh Accessor typed on this class.
                    return new Accessor<_1440x1080_50i>();
                }
            }
            
            /// <summary>
            /// This entry is for key "1440x1080 25p".
            /// </summary>
            public class _1440x1080_25p
            {
                
                /// <summary>
                /// The key text alone selects the stored setting.
                /// </summary>
                public static string Key = "Static/HQ150LimitParam/1440x1080 25p";
                
                /// <summary>
                /// The value as a string.
                /// </summary>
                public static string Value
                {
                    get
                    {
                        // The string is returned unparsed.
                        return Cytaria.Config.Config.Util.GetValue(Key); 
                    }
                }
                
                /// <summary>
                /// The Config.Item to enable more advanced queries via LINQ.
                /// </summary>
                [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1721:PropertyNamesShouldNotMatchGetMethods", Justification="For Settings.Item.Item.")]
                [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
                public static Cytaria.Config.Item Item
                {
                    get
                    {
                        return Cytaria.Config.Config.Util.GetItem(Key);
                    }
                }
                
                public static int SettingLevel = 100;
                
                /// <summary>
                /// Set the value.  No type or range checking will be performed, and the value cannot be validated.
                /// "Set" the value sets the value. It does not persist it.  You must call Option.Save to write it to disk.
                /// </summary>
                /// <param name="value">The value to write into the configuration option. ToString should return a single valid value for the option.</param>
                /// <exception cref="System.InvalidOperationException">If the item is not found.</exception>
                public static void SetValue(string value)
                {
                    // A write looks the item up again through Item.
                    Item.Value = (null == value) ? null : value.ToString(); 
                }
                
                public static Accessor<_1440x1080_25p> GetAccessor()
                {
                    // This builds a new Accessor on each call.
                    return new Accessor<_1440x1080_25p>();
                }
            }
            
            /// <summary>
            /// This entry is for key "1440x1080 24p".
            /// </summary>
            public class _1440x1080_24p
            {
                
                /// <summary>
                /// This key is stored apart from 23.98p.
                /// </summary>
                public static string Key = "Static/HQ150LimitParam/1440x1080 24p";
                
                /// <summary>
                /// The value as a string.
                /// </summary>
                public static string Value
                {
                    get
                    {
                        // There is no caching, and each read queries the store.
                        return Cytaria.Config.Config.Util.GetValue(Key); 
                    }
                }
                
                /// <summary>
                /// The Config.Item to enable more advanced queries via LINQ.
                /// </summary>
                [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1721:PropertyNamesShouldNotMatchGetMethods", Justification="For Settings.Item.Item.")]
                [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
                public static Cytaria.Config.Item Item
                {
                    get
                    {
                        return Cytaria.Config.Config.Util.GetItem(Key);
                    }
                }
                
                public static int SettingLevel = 100;
                
                /// <summary>
                /// Set the value.  No type or range checking will be performed, and the value cannot be validated.
                /// "Set" the value sets the value. It does not persist it.  You must call Option.Save to write it to disk.
                /// </summary>
                /// <param name="value">The value to write into the configuration option. ToString should return a single valid value for the option.</param>
                /// <exception cref="System.InvalidOperationException">If the item is not found.</exception>
                public static void SetValue(string value)
                {
                    // Null is stored as null, and other text is stored as given.
                    Item.Value = (null == value) ? null : value.ToString(); 
                }
                
                public static Accessor<_1440x1080_24p> GetAccessor()
                {
                    // Each call returns a new Accessor.
                    return new Accessor<_1440x1080_24p>();
                }
            }
            
            /// <summary>
            /// This entry is for key "1440x1080 23.98p", written "23_98" in the class name.
            /// </summary>
            public class _1440x1080_23_98p
            {
                
                /// <summary>
                /// The dot is kept in the key.
                /// </summary>
                public static string Key = "Static/HQ150LimitParam/1440x1080 23.98p";
                
                /// <summary>
                /// The value as a string.
                /// </summary>
                public static string Value
                {
                    get
                    {
                        // This returns the raw stored text.
                        return Cytaria.Config.Config.Util.GetValue(Key); 
                    }
                }
                
                /// <summary>
                /// The Config.Item to enable more advanced queries via LINQ.
                /// </summary>
                [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1721:PropertyNamesShouldNotMatchGetMethods", Justification="For Settings.Item.Item.")]
                [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
                public static Cytaria.Config.Item Item
                {
                    get
                    {
                        return Cytaria.Config.Config.Util.GetItem(Key);
                    }
                }
                
                public static int SettingLevel = 100;
                
                /// <summary>
                /// Set the value.  No type or range checking will be performed, and the value cannot be validated.
                /// "Set" the value sets the value. It does not persist it.  You must call Option.Save to write it to disk.
                /// </summary>
                /// <param name="value">The value to write into the configuration option. ToString should return a single valid value for the option.</param>
                /// <exception cref="System.InvalidOperationException">If the item is not found.</exception>
                public static void SetValue(string value)
                {
                    // Any non-null string is stored unchanged.
                    Item.Value = (null == value) ? null : value.ToString(); 
                }
                
                public static Accessor<_1440x1080_23_98p> GetAccessor()
                {
                    // A new Accessor is created per call.
                    return new Accessor<_1440x1080_23_98p>();
                }
            }
            
            /// <summary>
            /// This is the first entry for the 1280x720 frame size, with key "1280x720 60p". Only
            /// progressive rates are listed for this size.
            /// </summary>
            public class _1280x720_60p
            {
                
                /// <summary>
                /// This key is distinct from the other frame sizes' 60p keys.
                /// </summary>
                public static string Key = "Static/HQ150LimitParam/1280x720 60p";
                
                /// <summary>
                /// The value as a string.
                /// </summary>
                public static string Value
                {
                    get
                    {
                        // The store is queried on each read.
                        return Cytaria.Config.Config.Util.GetValue(Key); 
                    }
                }
                
                /// <summary>
                /// The Config.Item to enable more advanced queries via LINQ.
                /// </summary>
                [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1721:PropertyNamesShouldNotMatchGetMethods", Justification="For Settings.Item.Item.")]
                [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
                public static Cytaria.Config.Item Item
                {
                    get
                    {
                        return Cytaria.Config.Config.Util.GetItem(Key);
                    }
                }
                
                public static int SettingLevel = 100;
                
                /// <summary>
                /// Set the value.  No type or range checking will be performed, and the value cannot be validated.
                /// "Set" the value sets the value. It does not persist it.  You must call Option.Save to write it to disk.
                /// </summary>
                /// <param name="value">The value to write into the configuration option. ToString should return a single valid value for the option.</param>
                /// <exception cref="System.InvalidOperationException">If the item is not found.</exception>
                public static void SetValue(string value)
                {
                    // The null check only keeps ToString from being called on null.
                    Item.Value = (null == value) ? null : value.ToString(); 
                }
                
                public static Accessor<_1280x720_60p> GetAccessor()
                {
                    // This returns a fresh Accessor.
                    return new Accessor<_1280x720_60p>();
                }
            }
            
            /// <summary>
            /// This entry is for key "1280x720 59.94p", written "59_94" in the class name.
            /// </summary>
            public class _1280x720_59_94p
            {
                
                /// <summary>
                /// The dot stays in the key text.
                /// </summary>
                public static string Key = "Static/HQ150LimitParam/1280x720 59.94p";
                
                /// <summary>
                /// The value as a string.
                /// </summary>
                public static string Value
                {
                    get
                    {
                        // The string is returned as stored.
                        return Cytaria.Config.Config.Util.GetValue(Key); 
                    }
                }
                
                /// <summary>
                /// The Config.Item to enable more advanced queries via LINQ.
                /// </summary>
                [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1721:PropertyNamesShouldNotMatchGetMethods", Justification="For Settings.Item.Item.")]
                [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
                public static Cytaria.Config.Item Item
                {
                    get
                    {
                        return Cytaria.Config.Config.Util.GetItem(Key);
                    }
                }
                
                public static int SettingLevel = 100;
                
                /// <summary>
                /// Set the value.  No type or range checking will be performed, and the value cannot be validated.
                /// "Set" the value sets the value. It does not persist it.  You must call Option.Save to write it to disk.
                /// </summary>
                /// <param name="value">The value to write into the configuration option. ToString should return a single valid value for the option.</param>
                /// <exception cref="System.InvalidOperationException">If the item is not found.</exception>
                public static void SetValue(string value)
                {
                    // Non-null text is written without validation.
                    Item.Value = (null == value) ? null : value.ToString(); 
                }
                
                public static Accessor<_1280x720_59_94p> GetAccessor()
                {
                    // Each call returns a new Accessor typed on this class.
                    return new Accessor<_1280x720_59_94p>();
                }
            }
            
            /// <summary>
            /// This entry is for key "1280x720 50p".
            /// </summary>
            public class _1280x720_50p
            {
                
                /// <summary>
                /// Reassigning this field redirects all members of this class.
                /// </summary>
                public static string Key = "Static/HQ150LimitParam/1280x720 50p";
                
                /// <summary>
                /// The value as a string.
                /// </summary>
                public static string Value
                {
                    get
                    {
                        // Each read reflects GetValue for the current Key.
                        return Cytaria.Config.Config.Util.GetValue(Key); 
                    }
                }
                
                /// <summary>
                /// The Config.Item to enable more advanced queries via LINQ.
                /// </summary>
                [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1721:PropertyNamesShouldNotMatchGetMethods", Justification="For Settings.Item.Item.")]
                [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
                public static Cytaria.Config.Item Item
                {
                    get
                    {
                        return Cytaria.Config.Config.Util.GetItem(Key);
                    }
                }
                
                public static int SettingLevel = 100;
                
                /// <summary>
                /// Set the value.  No type or range checking will be performed, and the value cannot be validated.
                /// "Set" the value sets the value. It does not persist it.  You must call Option.Save to write it to disk.
                /// </summary>
                /// <param name="value">The value to write into the configuration option. ToString should return a single valid value for the option.</param>
                /// <exception cref="System.InvalidOperationException">If the item is not found.</exception>
                public static void SetValue(string value)
                {
                    // Null stays null, and other strings are stored unchanged.
                    Item.Value = (null == value) ? null : value.ToString(); 
                }
                
                public static Accessor<_1280x720_50p> GetAccessor()
                {
                    // This builds a new Accessor per call.
                    return new Accessor<_1280x720_50p>();
                }
            }
            
            /// <summary>
            /// This entry is for key "720x486 59.94i". It is the only 720x486 entry, and its class
            /// name ends in "i" to match the key.
            /// </summary>
            public class _720x486_59_94i
            {
                
                /// <summary>
                /// The key keeps the dot and the "i" suffix that the class name renders as
                /// "59_94i".
                /// </summary>
                public static string Key = "Static/HQ150LimitParam/720x486 59.94i";
                
                /// <summary>
                /// The value as a string.
                /// </summary>
                public static string Value
                {
                    get
                    {
                        // The raw stored string is returned on each read.
                        return Cytaria.Config.Config.Util.GetValue(Key); 
                    }
                }
                
                /// <summary>
                /// The Config.Item to enable more advanced queries via LINQ.
                /// </summary>
                [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1721:PropertyNamesShouldNotMatchGetMethods", Justification="For Settings.Item.Item.")]
                [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
                public static Cytaria.Config.Item Item
                {
                    get
                    {
                        return Cytaria.Config.Config.Util.GetItem(Key);
                    }
                }
                
                public static int SettingLevel = 100;
                
                /// <summary>
                /// Set the value.  No type or range checking will be performed, and the value cannot be validated.
                /// "Set" the value sets the value. It does not persist it.  You must call Option.Save to write it to disk.
                /// </summary>
                /// <param name="value">The value to write into the configuration option. ToString should return a single valid value for the option.</param>
                /// <exception cref="System.InvalidOperationException">If the item is not found.</exception>
                public static void SetValue(string value)
                {
                    // Content is not checked, so any non-null text is stored as given.
                    Item.Value = (null == value) ? null : value.ToString(); 
                }
                
                public static Accessor<_720x486_59_94i> GetAccessor()
                {
                    // A new Accessor is returned on each call.
                    return new Accessor<_720x486_59_94i>();
                }
            }
            
            /// <summary>
            /// This entry is for key "720x576 50i", the last entry in this group and the only one
            /// for the 720x576 frame size.
            /// </summary>
            public class _720x576_50i
            {
                
                /// <summary>
                /// The "i" suffix is part of the key, so this entry cannot be read through a "50p"
                /// spelling.
                /// </summary>
                public static string Key = "Static/HQ150LimitParam/720x576 50i";
                
                /// <summary>
                /// The value as a string.
                /// </summary>
                public static string Value
                {
                    get
                    {
                        // Each read queries the store, and nothing is cached.
                        return Cytaria.Config.Config.Util.GetValue(Key); 
                    }
                }
                
                /// <summary>
                /// The Config.Item to enable more advanced queries via LINQ.
                /// </summary>
                [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1721:PropertyNamesShouldNotMatchGetMethods", Justification="For Settings.Item.Item.")]
                [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
                public static Cytaria.Config.Item Item
                {
                    get
                    {
                        return Cytaria.Config.Config.Util.GetItem(Key);
                    }
                }
                
                public static int SettingLevel = 100;
                
                /// <summary>
                /// Set the value.  No type or range checking will be performed, and the value cannot be validated.
                /// "Set" the value sets the value. It does not persist it.  You must call Option.Save to write it to disk.
                /// </summary>
                /// <param name="value">The value to write into the configuration option. ToString should return a single valid value for the option.</param>
                /// <exception cref="System.InvalidOperationException">If the item is not found.</exception>
                public static void SetValue(string value)
                {
                    // Null is stored as null, and any other string is stored unchanged.
                    Item.Value = (null == value) ? null : value.ToString(); 
                }
                
                public static Accessor<_720x576_50i> GetAccessor()
                {
                    // Each call returns a fresh Accessor typed on this class.
                    return new Accessor<_720x576_50i>();
                }
            }
        }
    }
}

#pragma warning restore 1591
