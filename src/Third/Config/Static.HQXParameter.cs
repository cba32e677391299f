/*
 * Exposes configuration entries as static classes, each bound to one slash-separated key string,
 * so callers reach an entry through a typed name instead of a raw path. In the classes that define
 * them, Value, Item and SetValue resolve the class's Key through Cytaria.Config.Config.Util at the
 * moment of each call, so nothing is cached and every read sees the store's current state.
 * GetAccessor wraps an entry class in a generic Accessor, letting callers pass an entry around as
 * an object whose type argument identifies it. M600 works one level up: it resolves a group key
 * and offers a GroupAccessor whose properties hand out an Accessor for each entry of that group.
 */
namespace Third.Config
{
    using global::System.Diagnostics;

    public partial class Static
    {
        public partial class HQXParameter
        {
            public partial class M1200
            {
                public partial class _3840x2160_50p
                {
                    /// <summary>
                    /// Key path built from the enclosing class names joined by slashes, with the
                    /// class name turned into the label "3840x2160 50p". The leading underscore is
                    /// dropped, the underscore after the resolution becomes a space, and any
                    /// underscore inside the rate becomes a dot; the siblings below follow the same
                    /// pattern.
                    /// </summary>
                    public static string Key = "Static/HQXParameter/M1200/3840x2160 50p";
                    /// <summary>
                    /// Every entry in M1200 sets SettingLevel to 100. It is a writable public
                    /// static field, so an assignment anywhere changes it for every reader of this
                    /// class.
                    /// </summary>
                    public static int SettingLevel = 100;
                }

                /// <summary>
                /// Typed handle to a single configuration entry. It has no instance state; all
                /// members are static and go through the Key field below.
                /// </summary>
                public class _3840x2160_30p
                {
                    /// <summary>
                    /// Looks the value up through the config utility on each access, using Key as
                    /// it stands at that moment, so an assignment to Key redirects later reads.
                    /// </summary>
                    public static string Value => Cytaria.Config.Config.Util.GetValue(Key);

                    /// <summary>
                    /// Hidden from debugger variable windows, so expanding this class while
                    /// debugging does not trigger a GetItem lookup.
                    /// </summary>
                    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                    public static Cytaria.Config.Item Item => Cytaria.Config.Config.Util.GetItem(Key);

                    /// <summary>
                    /// Writes through Item, so each call does a fresh GetItem lookup before
                    /// assigning. The parameter is already a string, so value?.ToString() yields
                    /// the same string, or null when value is null; null is passed on to Item.Value
                    /// as it is.
                    /// </summary>
                    public static void SetValue(string value) => Item.Value = value?.ToString();

                    /// <summary>
                    /// Returns a new Accessor on every call. The type argument, not any instance
                    /// data, ties the accessor to this entry, so separate instances for the same
                    /// class are interchangeable.
                    /// </summary>
                    public static Accessor<_3840x2160_30p> GetAccessor() => new Accessor<_3840x2160_30p>();

                    /// <summary>
                    /// Read by Value, Item and SetValue whenever they run. Static field
                    /// initialisers complete before the first access to a static field of the
                    /// class, so those members never see Key unset.
                    /// </summary>
                    public static string Key = "Static/HQXParameter/M1200/3840x2160 30p";
                    /// <summary>
                    /// Same level as the other entries in M1200. Nothing in this class reads it.
                    /// </summary>
                    public static int SettingLevel = 100;
                }

                /// <summary>
                /// Entry for the 29.97p rate at 3840x2160. Its members repeat the pattern above,
                /// with only Key differing.
                /// </summary>
                public class _3840x2160_29_97p
                {
                    public static string Value => Cytaria.Config.Config.Util.GetValue(Key);

                    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                    public static Cytaria.Config.Item Item => Cytaria.Config.Config.Util.GetItem(Key);

                    /// <summary>
                    /// Assigning Item.Value is the only write path for this entry; Value is
                    /// get-only.
                    /// </summary>
                    public static void SetValue(string value) => Item.Value = value?.ToString();

                    public static Accessor<_3840x2160_29_97p> GetAccessor() => new Accessor<_3840x2160_29_97p>();

                    /// <summary>
                    /// The underscore between 29 and 97 in the class name becomes a dot here,
                    /// giving "29.97p". Lookups use this string, not the class name, so renaming
                    /// the class alone leaves the stored entry unchanged.
                    /// </summary>
                    public static string Key = "Static/HQXParameter/M1200/3840x2160 29.97p";
                    public static int SettingLevel = 100;
                }

                /// <summary>
                /// Entry for 25p at 3840x2160. It reads and writes the stored entry under the key
                /// below.
                /// </summary>
                public class _3840x2160_25p
                {
                    public static string Value => Cytaria.Config.Config.Util.GetValue(Key);

                    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                    public static Cytaria.Config.Item Item => Cytaria.Config.Config.Util.GetItem(Key);

                    public static void SetValue(string value) => Item.Value = value?.ToString();

                    /// <summary>
                    /// A caller holding this Accessor reaches the entry purely through the generic
                    /// type.
                    /// </summary>
                    public static Accessor<_3840x2160_25p> GetAccessor() => new Accessor<_3840x2160_25p>();

                    public static string Key = "Static/HQXParameter/M1200/3840x2160 25p";
                    public static int SettingLevel = 100;
                }

                /// <summary>
                /// Entry for 24p at 3840x2160. Its key differs from the 23.98p entry that follows
                /// only in the rate segment.
                /// </summary>
                public class _3840x2160_24p
                {
                    public static string Value => Cytaria.Config.Config.Util.GetValue(Key);

                    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                    public static Cytaria.Config.Item Item => Cytaria.Config.Config.Util.GetItem(Key);

                    public static void SetValue(string value) => Item.Value = value?.ToString();

                    public static Accessor<_3840x2160_24p> GetAccessor() => new Accessor<_3840x2160_24p>();

                    public static string Key = "Static/HQXParameter/M1200/3840x2160 24p";
                    public static int SettingLevel = 100;
                }

                /// <summary>
                /// Entry for 23.98p at 3840x2160. This is the last of the 3840x2160 rates in M1200.
                /// </summary>
                public class _3840x2160_23_98p
                {
                    public static string Value => Cytaria.Config.Config.Util.GetValue(Key);

                    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                    public static Cytaria.Config.Item Item => Cytaria.Config.Config.Util.GetItem(Key);

                    public static void SetValue(string value) => Item.Value = value?.ToString();

                    public static Accessor<_3840x2160_23_98p> GetAccessor() => new Accessor<_3840x2160_23_98p>();

                    /// <summary>
                    /// Example of the name-to-key mapping: _3840x2160_23_98p becomes "3840x2160
                    /// 23.98p".
                    /// </summary>
                    public static string Key = "Static/HQXParameter/M1200/3840x2160 23.98p";
                    public static int SettingLevel = 100;
                }

                /// <summary>
                /// First 1920x1080 entry. Two classes that shared a key would read and write the
                /// same stored entry, so each new entry needs its own Key string.
                /// </summary>
                public class _1920x1080_60p
                {
                    public static string Value => Cytaria.Config.Config.Util.GetValue(Key);

                    /// <summary>
                    /// As in the other entries, Item is evaluated afresh on every access, so
                    /// holding the returned item keeps a reference to whatever the store gave at
                    /// that moment.
                    /// </summary>
                    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                    public static Cytaria.Config.Item Item => Cytaria.Config.Config.Util.GetItem(Key);

                    public static void SetValue(string value) => Item.Value = value?.ToString();

                    public static Accessor<_1920x1080_60p> GetAccessor() => new Accessor<_1920x1080_60p>();

                    /// <summary>
                    /// The key differs from the 3840x2160 entries only in the resolution segment.
                    /// </summary>
                    public static string Key = "Static/HQXParameter/M1200/1920x1080 60p";
                    public static int SettingLevel = 100;
                }

                /// <summary>
                /// Entry for 59.94p at 1920x1080. Its progressive key keeps it separate from the
                /// 59.94i entry further down.
                /// </summary>
                public class _1920x1080_59_94p
                {
                    public static string Value => Cytaria.Config.Config.Util.GetValue(Key);

                    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                    public static Cytaria.Config.Item Item => Cytaria.Config.Config.Util.GetItem(Key);

                    public static void SetValue(string value) => Item.Value = value?.ToString();

                    public static Accessor<_1920x1080_59_94p> GetAccessor() => new Accessor<_1920x1080_59_94p>();

                    /// <summary>
                    /// "59_94p" maps to "59.94p": one underscore becomes a dot, and the one after
                    /// the resolution becomes a space.
                    /// </summary>
                    public static string Key = "Static/HQXParameter/M1200/1920x1080 59.94p";
                    public static int SettingLevel = 100;
                }

                /// <summary>
                /// Entry for 50p at 1920x1080, separate from the 50i entry below.
                /// </summary>
                public class _1920x1080_50p
                {
                    public static string Value => Cytaria.Config.Config.Util.GetValue(Key);

                    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                    public static Cytaria.Config.Item Item => Cytaria.Config.Config.Util.GetItem(Key);

                    public static void SetValue(string value) => Item.Value = value?.ToString();

                    public static Accessor<_1920x1080_50p> GetAccessor() => new Accessor<_1920x1080_50p>();

                    public static string Key = "Static/HQXParameter/M1200/1920x1080 50p";
                    public static int SettingLevel = 100;
                }

                /// <summary>
                /// Entry for 30p at 1920x1080.
                /// </summary>
                public class _1920x1080_30p
                {
                    public static string Value => Cytaria.Config.Config.Util.GetValue(Key);

                    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                    public static Cytaria.Config.Item Item => Cytaria.Config.Config.Util.GetItem(Key);

                    /// <summary>
                    /// A null argument reaches Item.Value as null; no empty-string substitution
                    /// happens here.
                    /// </summary>
                    public static void SetValue(string value) => Item.Value = value?.ToString();

                    public static Accessor<_1920x1080_30p> GetAccessor() => new Accessor<_1920x1080_30p>();

                    public static string Key = "Static/HQXParameter/M1200/1920x1080 30p";
                    public static int SettingLevel = 100;
                }

                /// <summary>
                /// Entry for 29.97p at 1920x1080.
                /// </summary>
                public class _1920x1080_29_97p
                {
                    public static string Value => Cytaria.Config.Config.Util.GetValue(Key);

                    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                    public static Cytaria.Config.Item Item => Cytaria.Config.Config.Util.GetItem(Key);

                    public static void SetValue(string value) => Item.Value = value?.ToString();

                    public static Accessor<_1920x1080_29_97p> GetAccessor() => new Accessor<_1920x1080_29_97p>();

                    /// <summary>
                    /// Same rate label as the 3840x2160 29.97p entry, but a different resolution
                    /// segment, so it reaches a distinct stored entry.
                    /// </summary>
                    public static string Key = "Static/HQXParameter/M1200/1920x1080 29.97p";
                    public static int SettingLevel = 100;
                }

                /// <summary>
                /// Entry for 25p at 1920x1080.
                /// </summary>
                public class _1920x1080_25p
                {
                    public static string Value => Cytaria.Config.Config.Util.GetValue(Key);

                    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                    public static Cytaria.Config.Item Item => Cytaria.Config.Config.Util.GetItem(Key);

                    public static void SetValue(string value) => Item.Value = value?.ToString();

                    public static Accessor<_1920x1080_25p> GetAccessor() => new Accessor<_1920x1080_25p>();

                    public static string Key = "Static/HQXParameter/M1200/1920x1080 25p";
                    public static int SettingLevel = 100;
                }

                /// <summary>
                /// Entry for 24p at 1920x1080, separate from the 24PsF entry below.
                /// </summary>
                public class _1920x1080_24p
                {
                    public static string Value => Cytaria.Config.Config.Util.GetValue(Key);

                    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                    public static Cytaria.Config.Item Item => Cytaria.Config.Config.Util.GetItem(Key);

                    public static void SetValue(string value) => Item.Value = value?.ToString();

                    public static Accessor<_1920x1080_24p> GetAccessor() => new Accessor<_1920x1080_24p>();

                    public static string Key = "Static/HQXParameter/M1200/1920x1080 24p";
                    public static int SettingLevel = 100;
                }

                /// <summary>
                /// Entry for 23.98p at 1920x1080.
                /// </summary>
                public class _1920x1080_23_98p
                {
                    public static string Value => Cytaria.Config.Config.Util.GetValue(Key);

                    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                    public static Cytaria.Config.Item Item => Cytaria.Config.Config.Util.GetItem(Key);

                    public static void SetValue(string value) => Item.Value = value?.ToString();

                    public static Accessor<_1920x1080_23_98p> GetAccessor() => new Accessor<_1920x1080_23_98p>();

                    /// <summary>
                    /// _1920x1080_23_98p maps to "1920x1080 23.98p".
                    /// </summary>
                    public static string Key = "Static/HQXParameter/M1200/1920x1080 23.98p";
                    public static int SettingLevel = 100;
                }

                /// <summary>
                /// Interlaced entry. The key keeps the trailing letter from the class name, so
                /// "59.94i" here and "59.94p" above name two distinct entries.
                /// </summary>
                public class _1920x1080_59_94i
                {
                    public static string Value => Cytaria.Config.Config.Util.GetValue(Key);

                    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                    public static Cytaria.Config.Item Item => Cytaria.Config.Config.Util.GetItem(Key);

                    public static void SetValue(string value) => Item.Value = value?.ToString();

                    public static Accessor<_1920x1080_59_94i> GetAccessor() => new Accessor<_1920x1080_59_94i>();

                    /// <summary>
                    /// Ends in "i", unlike the progressive 59.94p key for the same resolution.
                    /// </summary>
                    public static string Key = "Static/HQXParameter/M1200/1920x1080 59.94i";
                    public static int SettingLevel = 100;
                }

                /// <summary>
                /// Entry for 50i at 1920x1080. Its key differs from the 50p entry only in the final
                /// letter.
                /// </summary>
                public class _1920x1080_50i
                {
                    public static string Value => Cytaria.Config.Config.Util.GetValue(Key);

                    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                    public static Cytaria.Config.Item Item => Cytaria.Config.Config.Util.GetItem(Key);

                    public static void SetValue(string value) => Item.Value = value?.ToString();

                    public static Accessor<_1920x1080_50i> GetAccessor() => new Accessor<_1920x1080_50i>();

                    public static string Key = "Static/HQXParameter/M1200/1920x1080 50i";
                    public static int SettingLevel = 100;
                }

                /// <summary>
                /// The key keeps the class name's mixed case, ending in "24PsF" after the leading
                /// underscore is dropped.
                /// </summary>
                public class _1920x1080_24PsF
                {
                    public static string Value => Cytaria.Config.Config.Util.GetValue(Key);

                    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                    public static Cytaria.Config.Item Item => Cytaria.Config.Config.Util.GetItem(Key);

                    public static void SetValue(string value) => Item.Value = value?.ToString();

                    public static Accessor<_1920x1080_24PsF> GetAccessor() => new Accessor<_1920x1080_24PsF>();

                    /// <summary>
                    /// Differs from the 1920x1080 24p key only in the suffix after the rate, so the
                    /// two entries are stored separately.
                    /// </summary>
                    public static string Key = "Static/HQXParameter/M1200/1920x1080 24PsF";
                    public static int SettingLevel = 100;
                }

                /// <summary>
                /// "23_98PsF" becomes "23.98PsF": the underscore inside the rate turns into a dot
                /// and the suffix stays as written.
                /// </summary>
                public class _1920x1080_23_98PsF
                {
                    public static string Value => Cytaria.Config.Config.Util.GetValue(Key);

                    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                    public static Cytaria.Config.Item Item => Cytaria.Config.Config.Util.GetItem(Key);

                    public static void SetValue(string value) => Item.Value = value?.ToString();

                    public static Accessor<_1920x1080_23_98PsF> GetAccessor() => new Accessor<_1920x1080_23_98PsF>();

                    /// <summary>
                    /// Full example: _1920x1080_23_98PsF maps to "1920x1080 23.98PsF".
                    /// </summary>
                    public static string Key = "Static/HQXParameter/M1200/1920x1080 23.98PsF";
                    public static int SettingLevel = 100;
                }

                /// <summary>
                /// First 1440x1080 entry. The resolution segment of the key changes, while the rate
                /// labels reuse the same spellings as the 1920x1080 entries.
                /// </summary>
                public class _1440x1080_59_94i
                {
                    public static string Value => Cytaria.Config.Config.Util.GetValue(Key);

                    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                    public static Cytaria.Config.Item Item => Cytaria.Config.Config.Util.GetItem(Key);

                    public static void SetValue(string value) => Item.Value = value?.ToString();

                    public static Accessor<_1440x1080_59_94i> GetAccessor() => new Accessor<_1440x1080_59_94i>();

                    /// <summary>
                    /// Compared with "1920x1080 59.94i", only the width digits differ.
                    /// </summary>
                    public static string Key = "Static/HQXParameter/M1200/1440x1080 59.94i";
                    public static int SettingLevel = 100;
                }

                /// <summary>
                /// Entry for 29.97p at 1440x1080.
                /// </summary>
                public class _1440x1080_29_97p
                {
                    public static string Value => Cytaria.Config.Config.Util.GetValue(Key);

                    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                    public static Cytaria.Config.Item Item => Cytaria.Config.Config.Util.GetItem(Key);

                    public static void SetValue(string value) => Item.Value = value?.ToString();

                    public static Accessor<_1440x1080_29_97p> GetAccessor() => new Accessor<_1440x1080_29_97p>();

                    public static string Key = "Static/HQXParameter/M1200/1440x1080 29.97p";
                    public static int SettingLevel = 100;
                }

                /// <summary>
                /// Entry for 50i at 1440x1080.
                /// </summary>
                public class _1440x1080_50i
                {
                    public static string Value => Cytaria.Config.Config.Util.GetValue(Key);

                    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                    public static Cytaria.Config.Item Item => Cytaria.Config.Config.Util.GetItem(Key);

                    public static void SetValue(string value) => Item.Value = value?.ToString();

                    public static Accessor<_1440x1080_50i> GetAccessor() => new Accessor<_1440x1080_50i>();

                    public static string Key = "Static/HQXParameter/M1200/1440x1080 50i";
                    public static int SettingLevel = 100;
                }

                /// <summary>
                /// Entry for 25p at 1440x1080.
                /// </summary>
                public class _1440x1080_25p
                {
                    public static string Value => Cytaria.Config.Config.Util.GetValue(Key);

                    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                    public static Cytaria.Config.Item Item => Cytaria.Config.Config.Util.GetItem(Key);

                    public static void SetValue(string value) => Item.Value = value?.ToString();

                    public static Accessor<_1440x1080_25p> GetAccessor() => new Accessor<_1440x1080_25p>();

                    public static string Key = "Static/HQXParameter/M1200/1440x1080 25p";
                    public static int SettingLevel = 100;
                }

                /// <summary>
                /// Entry for 24p at 1440x1080.
                /// </summary>
                public class _1440x1080_24p
                {
                    public static string Value => Cytaria.Config.Config.Util.GetValue(Key);

                    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                    public static Cytaria.Config.Item Item => Cytaria.Config.Config.Util.GetItem(Key);

                    public static void SetValue(string value) => Item.Value = value?.ToString();

                    public static Accessor<_1440x1080_24p> GetAccessor() => new Accessor<_1440x1080_24p>();

                    public static string Key = "Static/HQXParameter/M1200/1440x1080 24p";
                    public static int SettingLevel = 100;
                }

                /// <summary>
                /// Entry for 23.98p at 1440x1080.
                /// </summary>
                public class _1440x1080_23_98p
                {
                    public static string Value => Cytaria.Config.Config.Util.GetValue(Key);

                    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                    public static Cytaria.Config.Item Item => Cytaria.Config.Config.Util.GetItem(Key);

                    public static void SetValue(string value) => Item.Value = value?.ToString();

                    public static Accessor<_1440x1080_23_98p> GetAccessor() => new Accessor<_1440x1080_23_98p>();

                    public static string Key = "Static/HQXParameter/M1200/1440x1080 23.98p";
                    public static int SettingLevel = 100;
                }

                /// <summary>
                /// Entry for 24PsF at 1440x1080.
                /// </summary>
                public class _1440x1080_24PsF
                {
                    public static string Value => Cytaria.Config.Config.Util.GetValue(Key);

                    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                    public static Cytaria.Config.Item Item => Cytaria.Config.Config.Util.GetItem(Key);

                    public static void SetValue(string value) => Item.Value = value?.ToString();

                    public static Accessor<_1440x1080_24PsF> GetAccessor() => new Accessor<_1440x1080_24PsF>();

                    /// <summary>
                    /// The key keeps the "PsF" suffix exactly as in the class name.
                    /// </summary>
                    public static string Key = "Static/HQXParameter/M1200/1440x1080 24PsF";
                    public static int SettingLevel = 100;
                }

                /// <summary>
                /// Entry for 23.98PsF at 1440x1080, the last 1440x1080 class.
                /// </summary>
                public class _1440x1080_23_98PsF
                {
                    public static string Value => Cytaria.Config.Config.Util.GetValue(Key);

                    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                    public static Cytaria.Config.Item Item => Cytaria.Config.Config.Util.GetItem(Key);

                    public static void SetValue(string value) => Item.Value = value?.ToString();

                    public static Accessor<_1440x1080_23_98PsF> GetAccessor() => new Accessor<_1440x1080_23_98PsF>();

                    public static string Key = "Static/HQXParameter/M1200/1440x1080 23.98PsF";
                    public static int SettingLevel = 100;
                }

                /// <summary>
                /// First 1280x720 entry. Only progressive rates appear at this resolution in M1200.
                /// </summary>
                public class _1280x720_60p
                {
                    public static string Value => Cytaria.Config.Config.Util.GetValue(Key);

                    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                    public static Cytaria.Config.Item Item => Cytaria.Config.Config.Util.GetItem(Key);

                    public static void SetValue(string value) => Item.Value = value?.ToString();

                    public static Accessor<_1280x720_60p> GetAccessor() => new Accessor<_1280x720_60p>();

                    /// <summary>
                    /// _1280x720_60p maps to "1280x720 60p"; there is no rate underscore to turn
                    /// into a dot.
                    /// </summary>
                    public static string Key = "Static/HQXParameter/M1200/1280x720 60p";
                    public static int SettingLevel = 100;
                }

                /// <summary>
                /// Entry for 59.94p at 1280x720.
                /// </summary>
                public class _1280x720_59_94p
                {
                    public static string Value => Cytaria.Config.Config.Util.GetValue(Key);

                    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                    public static Cytaria.Config.Item Item => Cytaria.Config.Config.Util.GetItem(Key);

                    public static void SetValue(string value) => Item.Value = value?.ToString();

                    public static Accessor<_1280x720_59_94p> GetAccessor() => new Accessor<_1280x720_59_94p>();

                    public static string Key = "Static/HQXParameter/M1200/1280x720 59.94p";
                    public static int SettingLevel = 100;
                }

                /// <summary>
                /// Entry for 50p at 1280x720.
                /// </summary>
                public class _1280x720_50p
                {
                    public static string Value => Cytaria.Config.Config.Util.GetValue(Key);

                    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                    public static Cytaria.Config.Item Item => Cytaria.Config.Config.Util.GetItem(Key);

                    public static void SetValue(string value) => Item.Value = value?.ToString();

                    public static Accessor<_1280x720_50p> GetAccessor() => new Accessor<_1280x720_50p>();

                    public static string Key = "Static/HQXParameter/M1200/1280x720 50p";
                    public static int SettingLevel = 100;
                }

                /// <summary>
                /// The 720x486 and 720x480 entries differ only in line count, and their keys differ
                /// the same way, so each reaches its own stored entry.
                /// </summary>
                public class _720x486_59_94i
                {
                    public static string Value => Cytaria.Config.Config.Util.GetValue(Key);

                    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                    public static Cytaria.Config.Item Item => Cytaria.Config.Config.Util.GetItem(Key);

                    public static void SetValue(string value) => Item.Value = value?.ToString();

                    public static Accessor<_720x486_59_94i> GetAccessor() => new Accessor<_720x486_59_94i>();

                    /// <summary>
                    /// Example: _720x486_59_94i maps to "720x486 59.94i".
                    /// </summary>
                    public static string Key = "Static/HQXParameter/M1200/720x486 59.94i";
                    public static int SettingLevel = 100;
                }

                /// <summary>
                /// Entry for 720x480 at 59.94i.
                /// </summary>
                public class _720x480_59_94i
                {
                    public static string Value => Cytaria.Config.Config.Util.GetValue(Key);

                    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                    public static Cytaria.Config.Item Item => Cytaria.Config.Config.Util.GetItem(Key);

                    public static void SetValue(string value) => Item.Value = value?.ToString();

                    public static Accessor<_720x480_59_94i> GetAccessor() => new Accessor<_720x480_59_94i>();

                    public static string Key = "Static/HQXParameter/M1200/720x480 59.94i";
                    public static int SettingLevel = 100;
                }

                /// <summary>
                /// Entry for 720x576 at 50i, the last class in M1200.
                /// </summary>
                public class _720x576_50i
                {
                    public static string Value => Cytaria.Config.Config.Util.GetValue(Key);

                    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                    public static Cytaria.Config.Item Item => Cytaria.Config.Config.Util.GetItem(Key);

                    public static void SetValue(string value) => Item.Value = value?.ToString();

                    public static Accessor<_720x576_50i> GetAccessor() => new Accessor<_720x576_50i>();

                    /// <summary>
                    /// The last key in M1200, built by the same mapping as the others: "720x576
                    /// 50i".
                    /// </summary>
                    public static string Key = "Static/HQXParameter/M1200/720x576 50i";
                    public static int SettingLevel = 100;
                }
            }

            public partial class M600
            {
                /// <summary>
                /// Group key for M600. It stops one level above the entry keys and carries no
                /// format label; Group below passes it to GetGroup.
                /// </summary>
                public static string Key = "Static/HQXParameter/M600";

                public partial class GroupAccessor : Third.Config.GroupAccessor<M600>
                {
                    /// <summary>
                    /// Each property builds a new Accessor on every read, so two reads give two
                    /// distinct objects that name the same entry through their type argument.
                    /// </summary>
                    public Accessor<_4096x2160_60p> _4096x2160_60p => new Accessor<_4096x2160_60p>();

                    public Accessor<_4096x2160_59_94p> _4096x2160_59_94p => new Accessor<_4096x2160_59_94p>();

                    public Accessor<_4096x2160_50p> _4096x2160_50p => new Accessor<_4096x2160_50p>();

                    public Accessor<_4096x2160_30p> _4096x2160_30p => new Accessor<_4096x2160_30p>();

                    public Accessor<_4096x2160_29_97p> _4096x2160_29_97p => new Accessor<_4096x2160_29_97p>();

                    public Accessor<_4096x2160_25p> _4096x2160_25p => new Accessor<_4096x2160_25p>();

                    public Accessor<_4096x2160_24p> _4096x2160_24p => new Accessor<_4096x2160_24p>();

                    public Accessor<_4096x2160_23_98p> _4096x2160_23_98p => new Accessor<_4096x2160_23_98p>();

                    /// <summary>
                    /// The 3840x2160 rates follow, ordered from 60p down to 23.98p like the
                    /// 4096x2160 ones above.
                    /// </summary>
                    public Accessor<_3840x2160_60p> _3840x2160_60p => new Accessor<_3840x2160_60p>();

                    public Accessor<_3840x2160_59_94p> _3840x2160_59_94p => new Accessor<_3840x2160_59_94p>();

                    public Accessor<_3840x2160_50p> _3840x2160_50p => new Accessor<_3840x2160_50p>();

                    public Accessor<_3840x2160_30p> _3840x2160_30p => new Accessor<_3840x2160_30p>();

                    public Accessor<_3840x2160_29_97p> _3840x2160_29_97p => new Accessor<_3840x2160_29_97p>();

                    public Accessor<_3840x2160_25p> _3840x2160_25p => new Accessor<_3840x2160_25p>();

                    public Accessor<_3840x2160_24p> _3840x2160_24p => new Accessor<_3840x2160_24p>();

                    public Accessor<_3840x2160_23_98p> _3840x2160_23_98p => new Accessor<_3840x2160_23_98p>();

                    /// <summary>
                    /// The property list ends with a single 1920x1080 entry, after the two 4K
                    /// resolutions.
                    /// </summary>
                    public Accessor<_1920x1080_60p> _1920x1080_60p => new Accessor<_1920x1080_60p>();
                }

                /// <summary>
                /// Looked up through the config utility on every access with the current Key, so
                /// nothing about the group is cached in this class.
                /// </summary>
                public static Cytaria.Config.Group Group => Cytaria.Config.Config.Util.GetGroup(Key);
                /// <summary>
                /// Returns a fresh GroupAccessor on each call. Its properties hold no data beyond
                /// their types, so separate instances behave the same.
                /// </summary>
                public static GroupAccessor GetAccessor() => new GroupAccessor();
            }
        }
    }
}
