/*
 * Maps named configuration entries under the path "Static/HQXParameter/M600" onto static classes,
 * one per video format, so callers can read and write them by type instead of by string. Each
 * format class holds its entry path in a static Key. Value reads the entry through
 * Config.Util.GetValue, Item fetches the entry object through Config.Util.GetItem, and SetValue
 * writes by going through Item. GetAccessor and the GroupAccessor properties both wrap a format
 * class in a new Accessor, so code can pass a format around as a type argument. Nothing is cached
 * here: each call looks the entry up again using Key as it stands at that moment.
 */
namespace Third.Config
{
    using Cytaria.Config;
    using Third.Config;
    public partial class Static
    {
        public partial class HQXParameter
        {
            public partial class M600
            {
                public partial class GroupAccessor : GroupAccessor<M600>
                {
                    /// <summary>
                    /// Every property in GroupAccessor follows one pattern. Its name equals the
                    /// format class it wraps, and each read constructs a new Accessor with that
                    /// class as the type argument. Repeated reads therefore return separate
                    /// objects, and the group holds no state of its own.
                    /// </summary>
                    public Accessor<_1920x1080_59_94p > _1920x1080_59_94p
                    {
                        get
                        {
                            // The wrapped class _1920x1080_59_94p carries the Key
                            // "Static/HQXParameter/M600/1920x1080 59.94p". The class name turns
                            // the key's space and dot into underscores and adds a leading
                            // underscore, because an identifier can neither start with a digit nor
                            // contain a dot.
                            return new  Accessor<_1920x1080_59_94p>();
                        }
                    }

                    public Accessor<_1920x1080_50p > _1920x1080_50p
                    {
                        get
                        {
                            // By the same mapping, _1920x1080_50p corresponds to the key ending
                            // "1920x1080 50p".
                            return new  Accessor<_1920x1080_50p>();
                        }
                    }

                    public Accessor<_1920x1080_30p > _1920x1080_30p
                    {
                        get
                        {
                            return new  Accessor<_1920x1080_30p>();
                        }
                    }

                    public Accessor<_1920x1080_29_97p > _1920x1080_29_97p
                    {
                        get
                        {
                            // The rate 29.97 appears as 29_97 in both the property name and the
                            // type name.
                            return new  Accessor<_1920x1080_29_97p>();
                        }
                    }

                    public Accessor<_1920x1080_25p > _1920x1080_25p
                    {
                        get
                        {
                            return new  Accessor<_1920x1080_25p>();
                        }
                    }

                    public Accessor<_1920x1080_24p > _1920x1080_24p
                    {
                        get
                        {
                            return new  Accessor<_1920x1080_24p>();
                        }
                    }

                    /// <summary>
                    /// 23.98 becomes 23_98 in the name; the key itself keeps the dot, as in
                    /// "1920x1080 23.98p".
                    /// </summary>
                    public Accessor<_1920x1080_23_98p > _1920x1080_23_98p
                    {
                        get
                        {
                            return new  Accessor<_1920x1080_23_98p>();
                        }
                    }

                    /// <summary>
                    /// The trailing i or p from the key stays as the last character of the name. So
                    /// _1920x1080_59_94i and _1920x1080_59_94p are different types that address
                    /// different entries.
                    /// </summary>
                    public Accessor<_1920x1080_59_94i > _1920x1080_59_94i
                    {
                        get
                        {
                            return new  Accessor<_1920x1080_59_94i>();
                        }
                    }

                    public Accessor<_1920x1080_50i > _1920x1080_50i
                    {
                        get
                        {
                            return new  Accessor<_1920x1080_50i>();
                        }
                    }

                    /// <summary>
                    /// PsF keeps its mixed case in both the name and the key, giving the key ending
                    /// "1920x1080 24PsF".
                    /// </summary>
                    public Accessor<_1920x1080_24PsF > _1920x1080_24PsF
                    {
                        get
                        {
                            return new  Accessor<_1920x1080_24PsF>();
                        }
                    }

                    public Accessor<_1920x1080_23_98PsF > _1920x1080_23_98PsF
                    {
                        get
                        {
                            return new  Accessor<_1920x1080_23_98PsF>();
                        }
                    }

                    /// <summary>
                    /// The 1440x1080 properties wrap classes whose key format part begins
                    /// "1440x1080". For example, _1440x1080_59_94i uses
                    /// "Static/HQXParameter/M600/1440x1080 59.94i".
                    /// </summary>
                    public Accessor<_1440x1080_59_94i > _1440x1080_59_94i
                    {
                        get
                        {
                            return new  Accessor<_1440x1080_59_94i>();
                        }
                    }

                    /// <summary>
                    /// Wraps _1440x1080_29_97p, which is declared as a partial class below. Its
                    /// Value, Item, SetValue and GetAccessor follow the same pattern as the other
                    /// classes.
                    /// </summary>
                    public Accessor<_1440x1080_29_97p > _1440x1080_29_97p
                    {
                        get
                        {
                            return new  Accessor<_1440x1080_29_97p>();
                        }
                    }

                    public Accessor<_1440x1080_50i > _1440x1080_50i
                    {
                        get
                        {
                            return new  Accessor<_1440x1080_50i>();
                        }
                    }

                    public Accessor<_1440x1080_25p > _1440x1080_25p
                    {
                        get
                        {
                            return new  Accessor<_1440x1080_25p>();
                        }
                    }

                    public Accessor<_1440x1080_24p > _1440x1080_24p
                    {
                        get
                        {
                            return new  Accessor<_1440x1080_24p>();
                        }
                    }

                    public Accessor<_1440x1080_23_98p > _1440x1080_23_98p
                    {
                        get
                        {
                            return new  Accessor<_1440x1080_23_98p>();
                        }
                    }

                    public Accessor<_1440x1080_24PsF > _1440x1080_24PsF
                    {
                        get
                        {
                            return new  Accessor<_1440x1080_24PsF>();
                        }
                    }

                    public Accessor<_1440x1080_23_98PsF > _1440x1080_23_98PsF
                    {
                        get
                        {
                            return new  Accessor<_1440x1080_23_98PsF>();
                        }
                    }

                    /// <summary>
                    /// The 1280x720 properties follow the same naming, with 60p, 59_94p and 50p as
                    /// the rate parts.
                    /// </summary>
                    public Accessor<_1280x720_60p > _1280x720_60p
                    {
                        get
                        {
                            return new  Accessor<_1280x720_60p>();
                        }
                    }

                    public Accessor<_1280x720_59_94p > _1280x720_59_94p
                    {
                        get
                        {
                            return new  Accessor<_1280x720_59_94p>();
                        }
                    }

                    public Accessor<_1280x720_50p > _1280x720_50p
                    {
                        get
                        {
                            return new  Accessor<_1280x720_50p>();
                        }
                    }

                    /// <summary>
                    /// _720x486_59_94i and _720x480_59_94i differ only in line count, so they are
                    /// separate types and separate properties. Choosing one addresses a different
                    /// entry name than the other.
                    /// </summary>
                    public Accessor<_720x486_59_94i > _720x486_59_94i
                    {
                        get
                        {
                            return new  Accessor<_720x486_59_94i>();
                        }
                    }

                    public Accessor<_720x480_59_94i > _720x480_59_94i
                    {
                        get
                        {
                            return new  Accessor<_720x480_59_94i>();
                        }
                    }

                    /// <summary>
                    /// _720x576_50i is the only 720-wide format in this group with a 50i rate.
                    /// </summary>
                    public Accessor<_720x576_50i > _720x576_50i
                    {
                        get
                        {
                            return new  Accessor<_720x576_50i>();
                        }
                    }
                }


                
/// <summary>
/// Each format class exposes only static members. Its Key and SettingLevel are therefore shared by
/// every caller in the process, and no instance is needed to read or write the entry.
/// </summary>
public class _4096x2160_60p
{

    /// <summary>
    /// Key is built from the nesting Static, HQXParameter and M600 joined by slashes, followed by
    /// the format, here "4096x2160 60p". It is a writable static field, and Value, Item and
    /// SetValue all read it at call time. Assigning a new string to it redirects every later read
    /// and write made through this class.
    /// </summary>
    public static string Key = @"Static/HQXParameter/M600/4096x2160 60p";
    /// <summary>
    /// SettingLevel is 100 in this class and in each sibling that declares it.
    /// </summary>
    public static int SettingLevel = 100;
    
    /// <summary>
    /// Value returns whatever Config.Util.GetValue gives for Key. The result is not stored here, so
    /// each read makes a fresh lookup.
    /// </summary>
    public static string Value
    {
        get
        {
            return Config.Util.GetValue(Key);
        }
    }

    /// <summary>
    /// DebuggerBrowsable Never keeps Item out of debugger variable windows. Expanding the class in
    /// the debugger therefore does not trigger a GetItem call.
    /// </summary>
    [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
    public static Item Item
    {
        get
        {
            return Config.Util.GetItem(Key);
        }
    }

    /// <summary>
    /// SetValue first reads Item, which runs GetItem for Key, then assigns Value on the object
    /// returned. The argument is already a string, so value?.ToString() returns that same string,
    /// and a null argument stays null instead of throwing at this call.
    /// </summary>
    public static void SetValue(string value)
    {
            Item.Value = value?.ToString();
    }

    /// <summary>
    /// Each call returns a new Accessor typed by this class; it is the static counterpart of the
    /// GroupAccessor properties.
    /// </summary>
    public static Accessor<_4096x2160_60p> GetAccessor()
    {
        return new Accessor<_4096x2160_60p>();
    }
}

/// <summary>
/// Same members as the 60p class, but the rate 59.94 becomes 59_94 in the class name because a dot
/// cannot appear in an identifier.
/// </summary>
public class _4096x2160_59_94p
{

    /// <summary>
    /// The key keeps the dot, so the format part reads "4096x2160 59.94p".
    /// </summary>
    public static string Key = @"Static/HQXParameter/M600/4096x2160 59.94p";
    public static int SettingLevel = 100;
    
    public static string Value
    {
        get
        {
            return Config.Util.GetValue(Key);
        }
    }

    [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
    public static Item Item
    {
        get
        {
            // Each get calls GetItem again, so two reads of Item in a row are two separate lookups
            // by Key.
            return Config.Util.GetItem(Key);
        }
    }

    public static void SetValue(string value)
    {
            Item.Value = value?.ToString();
    }

    /// <summary>
    /// Each call returns a fresh Accessor&lt;_4096x2160_59_94p&gt;, so callers receive separate
    /// objects every time.
    /// </summary>
    public static Accessor<_4096x2160_59_94p> GetAccessor()
    {
        return new Accessor<_4096x2160_59_94p>();
    }
}

/// <summary>
/// Same members as the 60p class; only Key differs, ending in "4096x2160 50p".
/// </summary>
public class _4096x2160_50p
{

    public static string Key = @"Static/HQXParameter/M600/4096x2160 50p";
    public static int SettingLevel = 100;
    
    public static string Value
    {
        get
        {
            return Config.Util.GetValue(Key);
        }
    }

    [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
    public static Item Item
    {
        get
        {
            return Config.Util.GetItem(Key);
        }
    }

    public static void SetValue(string value)
    {
            // Writes go through Item, so GetItem runs again for this class's Key on every SetValue
            // call.
            Item.Value = value?.ToString();
    }

    public static Accessor<_4096x2160_50p> GetAccessor()
    {
        return new Accessor<_4096x2160_50p>();
    }
}

/// <summary>
/// The 30p entry. Its Key suffix "4096x2160 30p" is the only thing that distinguishes it from the
/// other 4096x2160 classes.
/// </summary>
public class _4096x2160_30p
{

    public static string Key = @"Static/HQXParameter/M600/4096x2160 30p";
    public static int SettingLevel = 100;
    
    public static string Value
    {
        get
        {
            return Config.Util.GetValue(Key);
        }
    }

    [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
    public static Item Item
    {
        get
        {
            return Config.Util.GetItem(Key);
        }
    }

    public static void SetValue(string value)
    {
            // The ?. operator passes a null value through as null.
            Item.Value = value?.ToString();
    }

    public static Accessor<_4096x2160_30p> GetAccessor()
    {
        return new Accessor<_4096x2160_30p>();
    }
}

/// <summary>
/// 29.97 maps to 29_97 in the name and back to "29.97p" in the key.
/// </summary>
public class _4096x2160_29_97p
{

    public static string Key = @"Static/HQXParameter/M600/4096x2160 29.97p";
    public static int SettingLevel = 100;
    
    public static string Value
    {
        get
        {
            // Reads by Key at call time; a reassigned Key is honoured on the next read.
            return Config.Util.GetValue(Key);
        }
    }

    [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
    public static Item Item
    {
        get
        {
            return Config.Util.GetItem(Key);
        }
    }

    public static void SetValue(string value)
    {
            Item.Value = value?.ToString();
    }

    public static Accessor<_4096x2160_29_97p> GetAccessor()
    {
        return new Accessor<_4096x2160_29_97p>();
    }
}

/// <summary>
/// The 25p entry, with key ending "4096x2160 25p".
/// </summary>
public class _4096x2160_25p
{

    public static string Key = @"Static/HQXParameter/M600/4096x2160 25p";
    public static int SettingLevel = 100;
    
    public static string Value
    {
        get
        {
            return Config.Util.GetValue(Key);
        }
    }

    [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
    public static Item Item
    {
        get
        {
            return Config.Util.GetItem(Key);
        }
    }

    public static void SetValue(string value)
    {
            Item.Value = value?.ToString();
    }

    public static Accessor<_4096x2160_25p> GetAccessor()
    {
        return new Accessor<_4096x2160_25p>();
    }
}

/// <summary>
/// The key ends "4096x2160 24p". Since the rate has no dot, the name and the key differ only in the
/// leading underscore and the space.
/// </summary>
public class _4096x2160_24p
{

    public static string Key = @"Static/HQXParameter/M600/4096x2160 24p";
    public static int SettingLevel = 100;
    
    public static string Value
    {
        get
        {
            return Config.Util.GetValue(Key);
        }
    }

    [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
    public static Item Item
    {
        get
        {
            return Config.Util.GetItem(Key);
        }
    }

    public static void SetValue(string value)
    {
            // A null argument reaches Item.Value as null; any other string is assigned unchanged.
            Item.Value = value?.ToString();
    }

    public static Accessor<_4096x2160_24p> GetAccessor()
    {
        return new Accessor<_4096x2160_24p>();
    }
}

/// <summary>
/// 23.98 maps to 23_98, and the key ends "4096x2160 23.98p".
/// </summary>
public class _4096x2160_23_98p
{

    public static string Key = @"Static/HQXParameter/M600/4096x2160 23.98p";
    public static int SettingLevel = 100;
    
    public static string Value
    {
        get
        {
            return Config.Util.GetValue(Key);
        }
    }

    [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
    public static Item Item
    {
        get
        {
            return Config.Util.GetItem(Key);
        }
    }

    public static void SetValue(string value)
    {
            Item.Value = value?.ToString();
    }

    public static Accessor<_4096x2160_23_98p> GetAccessor()
    {
        // A new accessor is created on every call; no instance is kept in the class.
        return new Accessor<_4096x2160_23_98p>();
    }
}

/// <summary>
/// The 3840x2160 classes repeat the 4096x2160 set rate for rate. Within each pair, only the width
/// segment of Key differs, for example "3840x2160 60p" versus "4096x2160 60p".
/// </summary>
public class _3840x2160_60p
{

    public static string Key = @"Static/HQXParameter/M600/3840x2160 60p";
    public static int SettingLevel = 100;
    
    public static string Value
    {
        get
        {
            return Config.Util.GetValue(Key);
        }
    }

    [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
    public static Item Item
    {
        get
        {
            return Config.Util.GetItem(Key);
        }
    }

    public static void SetValue(string value)
    {
            Item.Value = value?.ToString();
    }

    public static Accessor<_3840x2160_60p> GetAccessor()
    {
        return new Accessor<_3840x2160_60p>();
    }
}

/// <summary>
/// 59.94 again becomes 59_94 in the name, with key ending "3840x2160 59.94p".
/// </summary>
public class _3840x2160_59_94p
{

    public static string Key = @"Static/HQXParameter/M600/3840x2160 59.94p";
    public static int SettingLevel = 100;
    
    public static string Value
    {
        get
        {
            return Config.Util.GetValue(Key);
        }
    }

    [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
    public static Item Item
    {
        get
        {
            // GetItem runs on each get; the returned object is what SetValue writes into.
            return Config.Util.GetItem(Key);
        }
    }

    public static void SetValue(string value)
    {
            Item.Value = value?.ToString();
    }

    public static Accessor<_3840x2160_59_94p> GetAccessor()
    {
        return new Accessor<_3840x2160_59_94p>();
    }
}

/// <summary>
/// The key ends "3840x2160 50p".
/// </summary>
public class _3840x2160_50p
{

    public static string Key = @"Static/HQXParameter/M600/3840x2160 50p";
    public static int SettingLevel = 100;
    
    public static string Value
    {
        get
        {
            return Config.Util.GetValue(Key);
        }
    }

    [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
    public static Item Item
    {
        get
        {
            return Config.Util.GetItem(Key);
        }
    }

    public static void SetValue(string value)
    {
            Item.Value = value?.ToString();
    }

    public static Accessor<_3840x2160_50p> GetAccessor()
    {
        return new Accessor<_3840x2160_50p>();
    }
}

/// <summary>
/// The key ends "3840x2160 30p".
/// </summary>
public class _3840x2160_30p
{

    public static string Key = @"Static/HQXParameter/M600/3840x2160 30p";
    public static int SettingLevel = 100;
    
    public static string Value
    {
        get
        {
            return Config.Util.GetValue(Key);
        }
    }

    [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
    public static Item Item
    {
        get
        {
            return Config.Util.GetItem(Key);
        }
    }

    public static void SetValue(string value)
    {
            // Null passes through the ?. unchanged; a string is returned as itself by ToString.
            Item.Value = value?.ToString();
    }

    public static Accessor<_3840x2160_30p> GetAccessor()
    {
        return new Accessor<_3840x2160_30p>();
    }
}

/// <summary>
/// The key ends "3840x2160 29.97p".
/// </summary>
public class _3840x2160_29_97p
{

    public static string Key = @"Static/HQXParameter/M600/3840x2160 29.97p";
    public static int SettingLevel = 100;
    
    public static string Value
    {
        get
        {
            return Config.Util.GetValue(Key);
        }
    }

    [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
    public static Item Item
    {
        get
        {
            return Config.Util.GetItem(Key);
        }
    }

    public static void SetValue(string value)
    {
            Item.Value = value?.ToString();
    }

    public static Accessor<_3840x2160_29_97p> GetAccessor()
    {
        return new Accessor<_3840x2160_29_97p>();
    }
}

/// <summary>
/// The key ends "3840x2160 25p".
/// </summary>
public class _3840x2160_25p
{

    public static string Key = @"Static/HQXParameter/M600/3840x2160 25p";
    public static int SettingLevel = 100;
    
    public static string Value
    {
        get
        {
            return Config.Util.GetValue(Key);
        }
    }

    [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
    public static Item Item
    {
        get
        {
            return Config.Util.GetItem(Key);
        }
    }

    public static void SetValue(string value)
    {
            Item.Value = value?.ToString();
    }

    public static Accessor<_3840x2160_25p> GetAccessor()
    {
        return new Accessor<_3840x2160_25p>();
    }
}

/// <summary>
/// The key ends "3840x2160 24p".
/// </summary>
public class _3840x2160_24p
{

    public static string Key = @"Static/HQXParameter/M600/3840x2160 24p";
    public static int SettingLevel = 100;
    
    public static string Value
    {
        get
        {
            return Config.Util.GetValue(Key);
        }
    }

    [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
    public static Item Item
    {
        get
        {
            return Config.Util.GetItem(Key);
        }
    }

    public static void SetValue(string value)
    {
            Item.Value = value?.ToString();
    }

    public static Accessor<_3840x2160_24p> GetAccessor()
    {
        return new Accessor<_3840x2160_24p>();
    }
}

/// <summary>
/// The key ends "3840x2160 23.98p", the last of the 3840x2160 rates.
/// </summary>
public class _3840x2160_23_98p
{

    public static string Key = @"Static/HQXParameter/M600/3840x2160 23.98p";
    public static int SettingLevel = 100;
    
    public static string Value
    {
        get
        {
            return Config.Util.GetValue(Key);
        }
    }

    [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
    public static Item Item
    {
        get
        {
            return Config.Util.GetItem(Key);
        }
    }

    public static void SetValue(string value)
    {
            Item.Value = value?.ToString();
    }

    public static Accessor<_3840x2160_23_98p> GetAccessor()
    {
        return new Accessor<_3840x2160_23_98p>();
    }
}

/// <summary>
/// Opens the 1920x1080 progressive set, with key ending "1920x1080 60p"; it is reached through
/// GetAccessor.
/// </summary>
public class _1920x1080_60p
{

    public static string Key = @"Static/HQXParameter/M600/1920x1080 60p";
    public static int SettingLevel = 100;
    
    public static string Value
    {
        get
        {
            return Config.Util.GetValue(Key);
        }
    }

    [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
    public static Item Item
    {
        get
        {
            return Config.Util.GetItem(Key);
        }
    }

    public static void SetValue(string value)
    {
            Item.Value = value?.ToString();
    }

    public static Accessor<_1920x1080_60p> GetAccessor()
    {
        return new Accessor<_1920x1080_60p>();
    }
}

/// <summary>
/// From here on, every class also has a GroupAccessor property of the same name. That property
/// returns the same kind of new Accessor as the class's GetAccessor.
/// </summary>
public class _1920x1080_59_94p
{

    public static string Key = @"Static/HQXParameter/M600/1920x1080 59.94p";
    public static int SettingLevel = 100;
    
    public static string Value
    {
        get
        {
            return Config.Util.GetValue(Key);
        }
    }

    [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
    public static Item Item
    {
        get
        {
            return Config.Util.GetItem(Key);
        }
    }

    public static void SetValue(string value)
    {
            Item.Value = value?.ToString();
    }

    public static Accessor<_1920x1080_59_94p> GetAccessor()
    {
        return new Accessor<_1920x1080_59_94p>();
    }
}

/// <summary>
/// The key ends "1920x1080 50p", matching GroupAccessor._1920x1080_50p.
/// </summary>
public class _1920x1080_50p
{

    public static string Key = @"Static/HQXParameter/M600/1920x1080 50p";
    public static int SettingLevel = 100;
    
    public static string Value
    {
        get
        {
            return Config.Util.GetValue(Key);
        }
    }

    [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
    public static Item Item
    {
        get
        {
            return Config.Util.GetItem(Key);
        }
    }

    public static void SetValue(string value)
    {
            Item.Value = value?.ToString();
    }

    public static Accessor<_1920x1080_50p> GetAccessor()
    {
        return new Accessor<_1920x1080_50p>();
    }
}

/// <summary>
/// The key ends "1920x1080 30p".
/// </summary>
public class _1920x1080_30p
{

    public static string Key = @"Static/HQXParameter/M600/1920x1080 30p";
    public static int SettingLevel = 100;
    
    public static string Value
    {
        get
        {
            return Config.Util.GetValue(Key);
        }
    }

    [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
    public static Item Item
    {
        get
        {
            return Config.Util.GetItem(Key);
        }
    }

    public static void SetValue(string value)
    {
            Item.Value = value?.ToString();
    }

    public static Accessor<_1920x1080_30p> GetAccessor()
    {
        return new Accessor<_1920x1080_30p>();
    }
}

/// <summary>
/// The key ends "1920x1080 29.97p"; the name maps the dot to an underscore.
/// </summary>
public class _1920x1080_29_97p
{

    public static string Key = @"Static/HQXParameter/M600/1920x1080 29.97p";
    public static int SettingLevel = 100;
    
    public static string Value
    {
        get
        {
            return Config.Util.GetValue(Key);
        }
    }

    [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
    public static Item Item
    {
        get
        {
            return Config.Util.GetItem(Key);
        }
    }

    public static void SetValue(string value)
    {
            Item.Value = value?.ToString();
    }

    public static Accessor<_1920x1080_29_97p> GetAccessor()
    {
        return new Accessor<_1920x1080_29_97p>();
    }
}

/// <summary>
/// The key ends "1920x1080 25p".
/// </summary>
public class _1920x1080_25p
{

    public static string Key = @"Static/HQXParameter/M600/1920x1080 25p";
    public static int SettingLevel = 100;
    
    public static string Value
    {
        get
        {
            return Config.Util.GetValue(Key);
        }
    }

    [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
    public static Item Item
    {
        get
        {
            return Config.Util.GetItem(Key);
        }
    }

    public static void SetValue(string value)
    {
            Item.Value = value?.ToString();
    }

    public static Accessor<_1920x1080_25p> GetAccessor()
    {
        return new Accessor<_1920x1080_25p>();
    }
}

/// <summary>
/// The key ends "1920x1080 24p". This is a different entry from the 24PsF class, even though both
/// use the same rate.
/// </summary>
public class _1920x1080_24p
{

    public static string Key = @"Static/HQXParameter/M600/1920x1080 24p";
    public static int SettingLevel = 100;
    
    public static string Value
    {
        get
        {
            return Config.Util.GetValue(Key);
        }
    }

    [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
    public static Item Item
    {
        get
        {
            return Config.Util.GetItem(Key);
        }
    }

    public static void SetValue(string value)
    {
            Item.Value = value?.ToString();
    }

    public static Accessor<_1920x1080_24p> GetAccessor()
    {
        return new Accessor<_1920x1080_24p>();
    }
}

/// <summary>
/// The key ends "1920x1080 23.98p".
/// </summary>
public class _1920x1080_23_98p
{

    public static string Key = @"Static/HQXParameter/M600/1920x1080 23.98p";
    public static int SettingLevel = 100;
    
    public static string Value
    {
        get
        {
            return Config.Util.GetValue(Key);
        }
    }

    [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
    public static Item Item
    {
        get
        {
            return Config.Util.GetItem(Key);
        }
    }

    public static void SetValue(string value)
    {
            Item.Value = value?.ToString();
    }

    public static Accessor<_1920x1080_23_98p> GetAccessor()
    {
        return new Accessor<_1920x1080_23_98p>();
    }
}

/// <summary>
/// Interlaced entries use the same members. Only the suffix changes to i, giving the key ending
/// "1920x1080 59.94i".
/// </summary>
public class _1920x1080_59_94i
{

    public static string Key = @"Static/HQXParameter/M600/1920x1080 59.94i";
    public static int SettingLevel = 100;
    
    public static string Value
    {
        get
        {
            return Config.Util.GetValue(Key);
        }
    }

    [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
    public static Item Item
    {
        get
        {
            return Config.Util.GetItem(Key);
        }
    }

    public static void SetValue(string value)
    {
            Item.Value = value?.ToString();
    }

    public static Accessor<_1920x1080_59_94i> GetAccessor()
    {
        return new Accessor<_1920x1080_59_94i>();
    }
}

/// <summary>
/// The key ends "1920x1080 50i".
/// </summary>
public class _1920x1080_50i
{

    public static string Key = @"Static/HQXParameter/M600/1920x1080 50i";
    public static int SettingLevel = 100;
    
    public static string Value
    {
        get
        {
            return Config.Util.GetValue(Key);
        }
    }

    [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
    public static Item Item
    {
        get
        {
            return Config.Util.GetItem(Key);
        }
    }

    public static void SetValue(string value)
    {
            Item.Value = value?.ToString();
    }

    public static Accessor<_1920x1080_50i> GetAccessor()
    {
        return new Accessor<_1920x1080_50i>();
    }
}

/// <summary>
/// The key ends "1920x1080 24PsF", with the case of PsF preserved exactly in both the name and the
/// key.
/// </summary>
public class _1920x1080_24PsF
{

    public static string Key = @"Static/HQXParameter/M600/1920x1080 24PsF";
    public static int SettingLevel = 100;
    
    public static string Value
    {
        get
        {
            return Config.Util.GetValue(Key);
        }
    }

    [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
    public static Item Item
    {
        get
        {
            return Config.Util.GetItem(Key);
        }
    }

    public static void SetValue(string value)
    {
            Item.Value = value?.ToString();
    }

    public static Accessor<_1920x1080_24PsF> GetAccessor()
    {
        return new Accessor<_1920x1080_24PsF>();
    }
}

/// <summary>
/// The key ends "1920x1080 23.98PsF". Its name combines the 23_98 mapping with the PsF suffix.
/// </summary>
public class _1920x1080_23_98PsF
{

    public static string Key = @"Static/HQXParameter/M600/1920x1080 23.98PsF";
    public static int SettingLevel = 100;
    
    public static string Value
    {
        get
        {
            return Config.Util.GetValue(Key);
        }
    }

    [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
    public static Item Item
    {
        get
        {
            return Config.Util.GetItem(Key);
        }
    }

    public static void SetValue(string value)
    {
            Item.Value = value?.ToString();
    }

    public static Accessor<_1920x1080_23_98PsF> GetAccessor()
    {
        return new Accessor<_1920x1080_23_98PsF>();
    }
}

/// <summary>
/// The key ends "1440x1080 59.94i", the first 1440x1080 class with these members.
/// </summary>
public class _1440x1080_59_94i
{

    public static string Key = @"Static/HQXParameter/M600/1440x1080 59.94i";
    public static int SettingLevel = 100;
    
    public static string Value
    {
        get
        {
            return Config.Util.GetValue(Key);
        }
    }

    [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
    public static Item Item
    {
        get
        {
            return Config.Util.GetItem(Key);
        }
    }

    public static void SetValue(string value)
    {
            Item.Value = value?.ToString();
    }

    public static Accessor<_1440x1080_59_94i> GetAccessor()
    {
        return new Accessor<_1440x1080_59_94i>();
    }
}

public partial class _1440x1080_29_97p
{

    /// <summary>
    /// Same read path as the other classes: each read looks Key up through Config.Util.GetValue.
    /// </summary>
    public static string Value
    {
        get
        {
            return Config.Util.GetValue(Key);
        }
    }

    /// <summary>
    /// Hidden from debugger variable windows like the other Item properties, so inspecting the
    /// class does not call GetItem.
    /// </summary>
    [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
    public static Item Item
    {
        get
        {
            return Config.Util.GetItem(Key);
        }
    }

    /// <summary>
    /// Writes through a fresh Item lookup; a null argument is passed on as null.
    /// </summary>
    public static void SetValue(string value)
    {
            Item.Value = value?.ToString();
    }

    /// <summary>
    /// Returns a new Accessor&lt;_1440x1080_29_97p&gt;, the same kind of object as
    /// GroupAccessor._1440x1080_29_97p produces.
    /// </summary>
    public static Accessor<_1440x1080_29_97p> GetAccessor()
    {
        return new Accessor<_1440x1080_29_97p>();
    }
}
            }
        }
    }
}
