/*
 * Reads and writes string settings whose store paths begin with Static/HQNormalParam, through the
 * Cytaria configuration store. Each nested setting class keeps its store path in a static Key
 * field. Its Value, Item and SetValue members pass that Key to Config.Util on every call, so no
 * setting text is held in these classes. GroupAccessor offers properties that each build a new
 * Third.Config.Accessor typed by one setting class, and the setting classes here build the same
 * kind of accessor from GetAccessor. No call order is needed, because nothing here is set up
 * beyond the initial values of static fields.
 */
namespace Third.Config
{
    public partial class Static
    {
        public partial class HQNormalParam
        {
            public partial class GroupAccessor : global::Third.Config.GroupAccessor<global::Third.Config.Static.HQNormalParam>
            {
                /// <summary>
                /// Each getter builds a new Accessor on every read and keeps no field, so the group
                /// caches nothing. The accessor gets no key or value as an argument. All it can
                /// learn about the setting comes from its type argument, here the nested class
                /// _4096x2160_59_94p, whose static Key names the entry 4096x2160 59.94p under
                /// Static/HQNormalParam.
                /// </summary>
                public global::Third.Config.Accessor<global::Third.Config.Static.HQNormalParam._4096x2160_59_94p> _4096x2160_59_94p
                { get { return new global::Third.Config.Accessor<global::Third.Config.Static.HQNormalParam._4096x2160_59_94p>(); } }
                /// <summary>
                /// The type argument alone selects the setting. This property and
                /// _4096x2160_50p.GetAccessor() therefore build accessors of one and the same
                /// closed type.
                /// </summary>
                public global::Third.Config.Accessor<global::Third.Config.Static.HQNormalParam._4096x2160_50p> _4096x2160_50p
                { get { return new global::Third.Config.Accessor<global::Third.Config.Static.HQNormalParam._4096x2160_50p>(); } }
                /// <summary>
                /// The declared property type and the new expression both name the setting class.
                /// If one is renamed and the other is not, the getter no longer compiles, because
                /// Accessor of one class does not convert to Accessor of another.
                /// </summary>
                public global::Third.Config.Accessor<global::Third.Config.Static.HQNormalParam._4096x2160_30p> _4096x2160_30p
                { get { return new global::Third.Config.Accessor<global::Third.Config.Static.HQNormalParam._4096x2160_30p>(); } }
                public global::Third.Config.Accessor<global::Third.Config.Static.HQNormalParam._4096x2160_29_97p> _4096x2160_29_97p
                { get { return new global::Third.Config.Accessor<global::Third.Config.Static.HQNormalParam._4096x2160_29_97p>(); } }
                public global::Third.Config.Accessor<global::Third.Config.Static.HQNormalParam._4096x2160_25p> _4096x2160_25p
                { get { return new global::Third.Config.Accessor<global::Third.Config.Static.HQNormalParam._4096x2160_25p>(); } }
                public global::Third.Config.Accessor<global::Third.Config.Static.HQNormalParam._4096x2160_24p> _4096x2160_24p
                { get { return new global::Third.Config.Accessor<global::Third.Config.Static.HQNormalParam._4096x2160_24p>(); } }
                public global::Third.Config.Accessor<global::Third.Config.Static.HQNormalParam._4096x2160_23_98p> _4096x2160_23_98p
                { get { return new global::Third.Config.Accessor<global::Third.Config.Static.HQNormalParam._4096x2160_23_98p>(); } }
                /// <summary>
                /// The properties from here to _3840x2160_23_98p follow the 3840x2160 setting
                /// classes below in the same order, from 60p down to 23.98p.
                /// </summary>
                public global::Third.Config.Accessor<global::Third.Config.Static.HQNormalParam._3840x2160_60p> _3840x2160_60p
                { get { return new global::Third.Config.Accessor<global::Third.Config.Static.HQNormalParam._3840x2160_60p>(); } }
                public global::Third.Config.Accessor<global::Third.Config.Static.HQNormalParam._3840x2160_59_94p> _3840x2160_59_94p
                { get { return new global::Third.Config.Accessor<global::Third.Config.Static.HQNormalParam._3840x2160_59_94p>(); } }
                public global::Third.Config.Accessor<global::Third.Config.Static.HQNormalParam._3840x2160_50p> _3840x2160_50p
                { get { return new global::Third.Config.Accessor<global::Third.Config.Static.HQNormalParam._3840x2160_50p>(); } }
                public global::Third.Config.Accessor<global::Third.Config.Static.HQNormalParam._3840x2160_30p> _3840x2160_30p
                { get { return new global::Third.Config.Accessor<global::Third.Config.Static.HQNormalParam._3840x2160_30p>(); } }
                public global::Third.Config.Accessor<global::Third.Config.Static.HQNormalParam._3840x2160_29_97p> _3840x2160_29_97p
                { get { return new global::Third.Config.Accessor<global::Third.Config.Static.HQNormalParam._3840x2160_29_97p>(); } }
                public global::Third.Config.Accessor<global::Third.Config.Static.HQNormalParam._3840x2160_25p> _3840x2160_25p
                { get { return new global::Third.Config.Accessor<global::Third.Config.Static.HQNormalParam._3840x2160_25p>(); } }
                public global::Third.Config.Accessor<global::Third.Config.Static.HQNormalParam._3840x2160_24p> _3840x2160_24p
                { get { return new global::Third.Config.Accessor<global::Third.Config.Static.HQNormalParam._3840x2160_24p>(); } }
                public global::Third.Config.Accessor<global::Third.Config.Static.HQNormalParam._3840x2160_23_98p> _3840x2160_23_98p
                { get { return new global::Third.Config.Accessor<global::Third.Config.Static.HQNormalParam._3840x2160_23_98p>(); } }
                /// <summary>
                /// The 1920x1080 properties run through eight progressive rates from 60p to 23.98p,
                /// then the two interlaced names at 56 and 58.
                /// </summary>
                public global::Third.Config.Accessor<global::Third.Config.Static.HQNormalParam._1920x1080_60p> _1920x1080_60p
                { get { return new global::Third.Config.Accessor<global::Third.Config.Static.HQNormalParam._1920x1080_60p>(); } }
                public global::Third.Config.Accessor<global::Third.Config.Static.HQNormalParam._1920x1080_59_94p> _1920x1080_59_94p
                { get { return new global::Third.Config.Accessor<global::Third.Config.Static.HQNormalParam._1920x1080_59_94p>(); } }
                public global::Third.Config.Accessor<global::Third.Config.Static.HQNormalParam._1920x1080_50p> _1920x1080_50p
                { get { return new global::Third.Config.Accessor<global::Third.Config.Static.HQNormalParam._1920x1080_50p>(); } }
                public global::Third.Config.Accessor<global::Third.Config.Static.HQNormalParam._1920x1080_30p> _1920x1080_30p
                { get { return new global::Third.Config.Accessor<global::Third.Config.Static.HQNormalParam._1920x1080_30p>(); } }
                public global::Third.Config.Accessor<global::Third.Config.Static.HQNormalParam._1920x1080_29_97p> _1920x1080_29_97p
                { get { return new global::Third.Config.Accessor<global::Third.Config.Static.HQNormalParam._1920x1080_29_97p>(); } }
                public global::Third.Config.Accessor<global::Third.Config.Static.HQNormalParam._1920x1080_25p> _1920x1080_25p
                { get { return new global::Third.Config.Accessor<global::Third.Config.Static.HQNormalParam._1920x1080_25p>(); } }
                public global::Third.Config.Accessor<global::Third.Config.Static.HQNormalParam._1920x1080_24p> _1920x1080_24p
                { get { return new global::Third.Config.Accessor<global::Third.Config.Static.HQNormalParam._1920x1080_24p>(); } }
                public global::Third.Config.Accessor<global::Third.Config.Static.HQNormalParam._1920x1080_23_98p> _1920x1080_23_98p
                { get { return new global::Third.Config.Accessor<global::Third.Config.Static.HQNormalParam._1920x1080_23_98p>(); } }
                /// <summary>
                /// The trailing i is part of the type name, so _1920x1080_59_94i and
                /// _1920x1080_59_94p are separate types and give accessors to separate settings.
                /// </summary>
                public global::Third.Config.Accessor<global::Third.Config.Static.HQNormalParam._1920x1080_59_94i> _1920x1080_59_94i
                { get { return new global::Third.Config.Accessor<global::Third.Config.Static.HQNormalParam._1920x1080_59_94i>(); } }
                public global::Third.Config.Accessor<global::Third.Config.Static.HQNormalParam._1920x1080_50i> _1920x1080_50i
                { get { return new global::Third.Config.Accessor<global::Third.Config.Static.HQNormalParam._1920x1080_50i>(); } }
                /// <summary>
                /// The 1440x1080 entries are not grouped by rate: 59.94i, 29.97p, 50i and 25p come
                /// here, and 24PsF, 23.98PsF, 24p and 23.98p come later. Each getter still resolves
                /// only its own type argument.
                /// </summary>
                public global::Third.Config.Accessor<global::Third.Config.Static.HQNormalParam._1440x1080_59_94i> _1440x1080_59_94i
                { get { return new global::Third.Config.Accessor<global::Third.Config.Static.HQNormalParam._1440x1080_59_94i>(); } }
                public global::Third.Config.Accessor<global::Third.Config.Static.HQNormalParam._1440x1080_29_97p> _1440x1080_29_97p
                { get { return new global::Third.Config.Accessor<global::Third.Config.Static.HQNormalParam._1440x1080_29_97p>(); } }
                public global::Third.Config.Accessor<global::Third.Config.Static.HQNormalParam._1440x1080_50i> _1440x1080_50i
                { get { return new global::Third.Config.Accessor<global::Third.Config.Static.HQNormalParam._1440x1080_50i>(); } }
                public global::Third.Config.Accessor<global::Third.Config.Static.HQNormalParam._1440x1080_25p> _1440x1080_25p
                { get { return new global::Third.Config.Accessor<global::Third.Config.Static.HQNormalParam._1440x1080_25p>(); } }
                public global::Third.Config.Accessor<global::Third.Config.Static.HQNormalParam._1280x1080_59_94i> _1280x1080_59_94i
                { get { return new global::Third.Config.Accessor<global::Third.Config.Static.HQNormalParam._1280x1080_59_94i>(); } }
                /// <summary>
                /// PsF keeps its mixed case in both the type and the property name. C# identifiers
                /// are case-sensitive, so a lower-case spelling would name a different member.
                /// </summary>
                public global::Third.Config.Accessor<global::Third.Config.Static.HQNormalParam._1920x1080_24PsF> _1920x1080_24PsF
                { get { return new global::Third.Config.Accessor<global::Third.Config.Static.HQNormalParam._1920x1080_24PsF>(); } }
                public global::Third.Config.Accessor<global::Third.Config.Static.HQNormalParam._1440x1080_24PsF> _1440x1080_24PsF
                { get { return new global::Third.Config.Accessor<global::Third.Config.Static.HQNormalParam._1440x1080_24PsF>(); } }
                public global::Third.Config.Accessor<global::Third.Config.Static.HQNormalParam._1920x1080_23_98PsF> _1920x1080_23_98PsF
                { get { return new global::Third.Config.Accessor<global::Third.Config.Static.HQNormalParam._1920x1080_23_98PsF>(); } }
                public global::Third.Config.Accessor<global::Third.Config.Static.HQNormalParam._1440x1080_23_98PsF> _1440x1080_23_98PsF
                { get { return new global::Third.Config.Accessor<global::Third.Config.Static.HQNormalParam._1440x1080_23_98PsF>(); } }
                public global::Third.Config.Accessor<global::Third.Config.Static.HQNormalParam._1440x1080_24p> _1440x1080_24p
                { get { return new global::Third.Config.Accessor<global::Third.Config.Static.HQNormalParam._1440x1080_24p>(); } }
                public global::Third.Config.Accessor<global::Third.Config.Static.HQNormalParam._1440x1080_23_98p> _1440x1080_23_98p
                { get { return new global::Third.Config.Accessor<global::Third.Config.Static.HQNormalParam._1440x1080_23_98p>(); } }
                public global::Third.Config.Accessor<global::Third.Config.Static.HQNormalParam._1280x1080_23_98p> _1280x1080_23_98p
                { get { return new global::Third.Config.Accessor<global::Third.Config.Static.HQNormalParam._1280x1080_23_98p>(); } }
                /// <summary>
                /// The 1280x720 properties cover 60p, 59.94p and 50p here, and 23.98p further down
                /// at 96.
                /// </summary>
                public global::Third.Config.Accessor<global::Third.Config.Static.HQNormalParam._1280x720_60p> _1280x720_60p
                { get { return new global::Third.Config.Accessor<global::Third.Config.Static.HQNormalParam._1280x720_60p>(); } }
                public global::Third.Config.Accessor<global::Third.Config.Static.HQNormalParam._1280x720_59_94p> _1280x720_59_94p
                { get { return new global::Third.Config.Accessor<global::Third.Config.Static.HQNormalParam._1280x720_59_94p>(); } }
                public global::Third.Config.Accessor<global::Third.Config.Static.HQNormalParam._1280x720_50p> _1280x720_50p
                { get { return new global::Third.Config.Accessor<global::Third.Config.Static.HQNormalParam._1280x720_50p>(); } }
                /// <summary>
                /// The 960x720 rates here are 59.94p, 50p and 24p, with 23.98p at 98.
                /// </summary>
                public global::Third.Config.Accessor<global::Third.Config.Static.HQNormalParam._960x720_59_94p> _960x720_59_94p
                { get { return new global::Third.Config.Accessor<global::Third.Config.Static.HQNormalParam._960x720_59_94p>(); } }
                public global::Third.Config.Accessor<global::Third.Config.Static.HQNormalParam._960x720_50p> _960x720_50p
                { get { return new global::Third.Config.Accessor<global::Third.Config.Static.HQNormalParam._960x720_50p>(); } }
                public global::Third.Config.Accessor<global::Third.Config.Static.HQNormalParam._960x720_24p> _960x720_24p
                { get { return new global::Third.Config.Accessor<global::Third.Config.Static.HQNormalParam._960x720_24p>(); } }
                public global::Third.Config.Accessor<global::Third.Config.Static.HQNormalParam._1280x720_23_98p> _1280x720_23_98p
                { get { return new global::Third.Config.Accessor<global::Third.Config.Static.HQNormalParam._1280x720_23_98p>(); } }
                public global::Third.Config.Accessor<global::Third.Config.Static.HQNormalParam._960x720_23_98p> _960x720_23_98p
                { get { return new global::Third.Config.Accessor<global::Third.Config.Static.HQNormalParam._960x720_23_98p>(); } }
                /// <summary>
                /// The last properties name settings at smaller sizes. Each follows the same
                /// build-on-read pattern as every getter above.
                /// </summary>
                public global::Third.Config.Accessor<global::Third.Config.Static.HQNormalParam._720x486_59_94i> _720x486_59_94i
                { get { return new global::Third.Config.Accessor<global::Third.Config.Static.HQNormalParam._720x486_59_94i>(); } }
                public global::Third.Config.Accessor<global::Third.Config.Static.HQNormalParam._720x576_50i> _720x576_50i
                { get { return new global::Third.Config.Accessor<global::Third.Config.Static.HQNormalParam._720x576_50i>(); } }
                public global::Third.Config.Accessor<global::Third.Config.Static.HQNormalParam._1024x768_60p> _1024x768_60p
                { get { return new global::Third.Config.Accessor<global::Third.Config.Static.HQNormalParam._1024x768_60p>(); } }
                public global::Third.Config.Accessor<global::Third.Config.Static.HQNormalParam._800x600_60p> _800x600_60p
                { get { return new global::Third.Config.Accessor<global::Third.Config.Static.HQNormalParam._800x600_60p>(); } }
                /// <summary>
                /// The 640x480 60p property closes the group. Adding a setting means adding a
                /// property like this one, whose type argument and property type both name the new
                /// class.
                /// </summary>
                public global::Third.Config.Accessor<global::Third.Config.Static.HQNormalParam._640x480_60p> _640x480_60p
                { get { return new global::Third.Config.Accessor<global::Third.Config.Static.HQNormalParam._640x480_60p>(); } }
            }

            /// <summary>
            /// A setting is represented by a class with only static members, so it is not
            /// instantiated for use. The class itself serves as the handle and is passed as the
            /// type argument of Accessor.
            /// </summary>
            public class _4096x2160_60p
            {
                /// <summary>
                /// Key is the full store path: the Static and HQNormalParam levels of the nesting,
                /// then the class name. In the class name the leading underscore is dropped and the
                /// underscore after the resolution becomes a space, so _4096x2160_60p becomes
                /// 4096x2160 60p. The field is static and not readonly. Value, Item and SetValue
                /// read it on each call, so assigning it redirects all three at once.
                /// </summary>
                public static string Key = "Static/HQNormalParam/4096x2160 60p";
                /// <summary>
                /// The property is expression-bodied, so every read calls Config.Util.GetValue
                /// again with the current Key. Nothing is cached in this class.
                /// </summary>
                public static string Value => global::Cytaria.Config.Config.Util.GetValue(Key);
                /// <summary>
                /// DebuggerBrowsableState.Never hides Item from the debugger's variable windows, so
                /// looking at this class in a debugger does not evaluate GetItem. Value stays
                /// visible.
                /// </summary>
                [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
                public static global::Cytaria.Config.Item Item => global::Cytaria.Config.Config.Util.GetItem(Key);
                /// <summary>
                /// The null-conditional ?. passes a null argument on as null instead of throwing.
                /// ToString on a non-null string returns that same text, so the argument reaches
                /// Item.Value unchanged. Item is fetched anew for this single assignment.
                /// </summary>
                public static void SetValue(string value) { Item.Value = value?.ToString(); }
                /// <summary>
                /// SettingLevel is a plain static field set to 100, and nothing in this class reads
                /// it. It is neither const nor readonly, so it can be reassigned at run time, and
                /// the new value is seen by all code using this class.
                /// </summary>
                public static int SettingLevel = 100;
                /// <summary>
                /// Returns a new accessor on each call. No instance of the setting class is needed,
                /// because the type argument carries everything the accessor can know.
                /// </summary>
                public static global::Third.Config.Accessor<global::Third.Config.Static.HQNormalParam._4096x2160_60p> GetAccessor() { return new global::Third.Config.Accessor<global::Third.Config.Static.HQNormalParam._4096x2160_60p>(); }
            }
            public class _4096x2160_59_94p
            {
                /// <summary>
                /// The rate part 59_94 of the class name appears as 59.94 in the key, because a dot
                /// cannot occur in a C# identifier. This class therefore maps to 4096x2160 59.94p.
                /// </summary>
                public static string Key = "Static/HQNormalParam/4096x2160 59.94p";
                /// <summary>
                /// Value reads through the Key line above, so a store entry renamed in the key
                /// string is picked up here without touching the property.
                /// </summary>
                public static string Value => global::Cytaria.Config.Config.Util.GetValue(Key);
                [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
                public static global::Cytaria.Config.Item Item => global::Cytaria.Config.Config.Util.GetItem(Key);
                public static void SetValue(string value) { Item.Value = value?.ToString(); }
                public static int SettingLevel = 100;
                public static global::Third.Config.Accessor<global::Third.Config.Static.HQNormalParam._4096x2160_59_94p> GetAccessor() { return new global::Third.Config.Accessor<global::Third.Config.Static.HQNormalParam._4096x2160_59_94p>(); }
            }
            public class _4096x2160_50p
            {
                /// <summary>
                /// The class name and this string are tied only by the naming pattern. Editing the
                /// string points the class at a different store entry while every type and property
                /// name stays the same.
                /// </summary>
                public static string Key = "Static/HQNormalParam/4096x2160 50p";
                public static string Value => global::Cytaria.Config.Config.Util.GetValue(Key);
                [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
                public static global::Cytaria.Config.Item Item => global::Cytaria.Config.Config.Util.GetItem(Key);
                /// <summary>
                /// SetValue calls Item and then assigns, so each call makes one GetItem lookup with
                /// the current Key for 4096x2160 50p.
                /// </summary>
                public static void SetValue(string value) { Item.Value = value?.ToString(); }
                public static int SettingLevel = 100;
                public static global::Third.Config.Accessor<global::Third.Config.Static.HQNormalParam._4096x2160_50p> GetAccessor() { return new global::Third.Config.Accessor<global::Third.Config.Static.HQNormalParam._4096x2160_50p>(); }
            }
            public class _4096x2160_30p
            {
                /// <summary>
                /// 30p has no fractional part, so only the underscore-to-space change applies:
                /// _4096x2160_30p becomes 4096x2160 30p.
                /// </summary>
                public static string Key = "Static/HQNormalParam/4096x2160 30p";
                public static string Value => global::Cytaria.Config.Config.Util.GetValue(Key);
                [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
                public static global::Cytaria.Config.Item Item => global::Cytaria.Config.Config.Util.GetItem(Key);
                public static void SetValue(string value) { Item.Value = value?.ToString(); }
                public static int SettingLevel = 100;
                public static global::Third.Config.Accessor<global::Third.Config.Static.HQNormalParam._4096x2160_30p> GetAccessor() { return new global::Third.Config.Accessor<global::Third.Config.Static.HQNormalParam._4096x2160_30p>(); }
            }
            public class _4096x2160_29_97p
            {
                /// <summary>
                /// 29_97 becomes 29.97, giving 4096x2160 29.97p. This entry and the 30p entry above
                /// are separate keys even though their rates are close.
                /// </summary>
                public static string Key = "Static/HQNormalParam/4096x2160 29.97p";
                public static string Value => global::Cytaria.Config.Config.Util.GetValue(Key);
                [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
                public static global::Cytaria.Config.Item Item => global::Cytaria.Config.Config.Util.GetItem(Key);
                /// <summary>
                /// SetValue(null) assigns null to Item.Value. SetValue with any other string
                /// assigns that exact text, with nothing trimmed or converted.
                /// </summary>
                public static void SetValue(string value) { Item.Value = value?.ToString(); }
                public static int SettingLevel = 100;
                public static global::Third.Config.Accessor<global::Third.Config.Static.HQNormalParam._4096x2160_29_97p> GetAccessor() { return new global::Third.Config.Accessor<global::Third.Config.Static.HQNormalParam._4096x2160_29_97p>(); }
            }
            public class _4096x2160_25p
            {
                /// <summary>
                /// 25p maps to 4096x2160 25p. Like 30p it has no dot, so it shows the plain pattern
                /// of resolution, space, rate.
                /// </summary>
                public static string Key = "Static/HQNormalParam/4096x2160 25p";
                public static string Value => global::Cytaria.Config.Config.Util.GetValue(Key);
                [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
                public static global::Cytaria.Config.Item Item => global::Cytaria.Config.Config.Util.GetItem(Key);
                public static void SetValue(string value) { Item.Value = value?.ToString(); }
                public static int SettingLevel = 100;
                public static global::Third.Config.Accessor<global::Third.Config.Static.HQNormalParam._4096x2160_25p> GetAccessor() { return new global::Third.Config.Accessor<global::Third.Config.Static.HQNormalParam._4096x2160_25p>(); }
            }
            public class _4096x2160_24p
            {
                public static string Key = "Static/HQNormalParam/4096x2160 24p";
                /// <summary>
                /// Each read is a separate GetValue call. A caller that needs one consistent value
                /// across several uses should read it once into a local.
                /// </summary>
                public static string Value => global::Cytaria.Config.Config.Util.GetValue(Key);
                [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
                public static global::Cytaria.Config.Item Item => global::Cytaria.Config.Config.Util.GetItem(Key);
                public static void SetValue(string value) { Item.Value = value?.ToString(); }
                public static int SettingLevel = 100;
                public static global::Third.Config.Accessor<global::Third.Config.Static.HQNormalParam._4096x2160_24p> GetAccessor() { return new global::Third.Config.Accessor<global::Third.Config.Static.HQNormalParam._4096x2160_24p>(); }
            }
            public class _4096x2160_23_98p
            {
                /// <summary>
                /// 23_98 becomes 23.98, giving 4096x2160 23.98p, the last of the eight 4096x2160
                /// rates declared from 60p down.
                /// </summary>
                public static string Key = "Static/HQNormalParam/4096x2160 23.98p";
                public static string Value => global::Cytaria.Config.Config.Util.GetValue(Key);
                [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
                public static global::Cytaria.Config.Item Item => global::Cytaria.Config.Config.Util.GetItem(Key);
                public static void SetValue(string value) { Item.Value = value?.ToString(); }
                public static int SettingLevel = 100;
                public static global::Third.Config.Accessor<global::Third.Config.Static.HQNormalParam._4096x2160_23_98p> GetAccessor() { return new global::Third.Config.Accessor<global::Third.Config.Static.HQNormalParam._4096x2160_23_98p>(); }
            }
            public class _3840x2160_60p
            {
                /// <summary>
                /// The 3840x2160 classes repeat the same eight rates as the 4096x2160 ones. In
                /// their keys only the resolution text differs, here 3840x2160 60p.
                /// </summary>
                public static string Key = "Static/HQNormalParam/3840x2160 60p";
                public static string Value => global::Cytaria.Config.Config.Util.GetValue(Key);
                [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
                public static global::Cytaria.Config.Item Item => global::Cytaria.Config.Config.Util.GetItem(Key);
                public static void SetValue(string value) { Item.Value = value?.ToString(); }
                public static int SettingLevel = 100;
                /// <summary>
                /// The accessor built here has the same type as the one returned by
                /// GroupAccessor._3840x2160_60p, so either route reaches this class.
                /// </summary>
                public static global::Third.Config.Accessor<global::Third.Config.Static.HQNormalParam._3840x2160_60p> GetAccessor() { return new global::Third.Config.Accessor<global::Third.Config.Static.HQNormalParam._3840x2160_60p>(); }
            }
            public class _3840x2160_59_94p
            {
                /// <summary>
                /// _3840x2160_59_94p maps to 3840x2160 59.94p, the underscore in the rate becoming
                /// a dot as in the 4096x2160 group.
                /// </summary>
                public static string Key = "Static/HQNormalParam/3840x2160 59.94p";
                public static string Value => global::Cytaria.Config.Config.Util.GetValue(Key);
                [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
                public static global::Cytaria.Config.Item Item => global::Cytaria.Config.Config.Util.GetItem(Key);
                public static void SetValue(string value) { Item.Value = value?.ToString(); }
                /// <summary>
                /// Each setting class declares its own SettingLevel. Reassigning this one leaves
                /// the 100 of every other class here unchanged.
                /// </summary>
                public static int SettingLevel = 100;
                public static global::Third.Config.Accessor<global::Third.Config.Static.HQNormalParam._3840x2160_59_94p> GetAccessor() { return new global::Third.Config.Accessor<global::Third.Config.Static.HQNormalParam._3840x2160_59_94p>(); }
            }
            public class _3840x2160_50p
            {
                /// <summary>
                /// 3840x2160 50p is a separate entry from 4096x2160 50p. The two keys differ only
                /// in the resolution text, so a typo there would silently target the other setting.
                /// </summary>
                public static string Key = "Static/HQNormalParam/3840x2160 50p";
                public static string Value => global::Cytaria.Config.Config.Util.GetValue(Key);
                [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
                public static global::Cytaria.Config.Item Item => global::Cytaria.Config.Config.Util.GetItem(Key);
                /// <summary>
                /// Item is looked up with Key again for this call. A Key reassigned before the call
                /// therefore makes the read go to the new path.
                /// </summary>
                public static void SetValue(string value) { Item.Value = value?.ToString(); }
                public static int SettingLevel = 100;
                public static global::Third.Config.Accessor<global::Third.Config.Static.HQNormalParam._3840x2160_50p> GetAccessor() { return new global::Third.Config.Accessor<global::Third.Config.Static.HQNormalParam._3840x2160_50p>(); }
            }
            public class _3840x2160_30p
            {
                /// <summary>
                /// 3840x2160 30p has no fractional rate, so the key differs from the class name
                /// only in the leading underscore and the space.
                /// </summary>
                public static string Key = "Static/HQNormalParam/3840x2160 30p";
                public static string Value => global::Cytaria.Config.Config.Util.GetValue(Key);
                [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
                public static global::Cytaria.Config.Item Item => global::Cytaria.Config.Config.Util.GetItem(Key);
                public static void SetValue(string value) { Item.Value = value?.ToString(); }
                public static int SettingLevel = 100;
                public static global::Third.Config.Accessor<global::Third.Config.Static.HQNormalParam._3840x2160_30p> GetAccessor() { return new global::Third.Config.Accessor<global::Third.Config.Static.HQNormalParam._3840x2160_30p>(); }
            }
            public class _3840x2160_29_97p
            {
                /// <summary>
                /// _3840x2160_29_97p becomes 3840x2160 29.97p.
                /// </summary>
                public static string Key = "Static/HQNormalParam/3840x2160 29.97p";
                public static string Value => global::Cytaria.Config.Config.Util.GetValue(Key);
                [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
                public static global::Cytaria.Config.Item Item => global::Cytaria.Config.Config.Util.GetItem(Key);
                public static void SetValue(string value) { Item.Value = value?.ToString(); }
                public static int SettingLevel = 100;
                public static global::Third.Config.Accessor<global::Third.Config.Static.HQNormalParam._3840x2160_29_97p> GetAccessor() { return new global::Third.Config.Accessor<global::Third.Config.Static.HQNormalParam._3840x2160_29_97p>(); }
            }
            public class _3840x2160_25p
            {
                /// <summary>
                /// _3840x2160_25p becomes 3840x2160 25p.
                /// </summary>
                public static string Key = "Static/HQNormalParam/3840x2160 25p";
                public static string Value => global::Cytaria.Config.Config.Util.GetValue(Key);
                [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
                public static global::Cytaria.Config.Item Item => global::Cytaria.Config.Config.Util.GetItem(Key);
                public static void SetValue(string value) { Item.Value = value?.ToString(); }
                public static int SettingLevel = 100;
                public static global::Third.Config.Accessor<global::Third.Config.Static.HQNormalParam._3840x2160_25p> GetAccessor() { return new global::Third.Config.Accessor<global::Third.Config.Static.HQNormalParam._3840x2160_25p>(); }
            }
            public class _3840x2160_24p
            {
                /// <summary>
                /// _3840x2160_24p becomes 3840x2160 24p. The 23.98p class just below is a different
                /// entry.
                /// </summary>
                public static string Key = "Static/HQNormalParam/3840x2160 24p";
                public static string Value => global::Cytaria.Config.Config.Util.GetValue(Key);
                [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
                public static global::Cytaria.Config.Item Item => global::Cytaria.Config.Config.Util.GetItem(Key);
                public static void SetValue(string value) { Item.Value = value?.ToString(); }
                public static int SettingLevel = 100;
                public static global::Third.Config.Accessor<global::Third.Config.Static.HQNormalParam._3840x2160_24p> GetAccessor() { return new global::Third.Config.Accessor<global::Third.Config.Static.HQNormalParam._3840x2160_24p>(); }
            }
            public class _3840x2160_23_98p
            {
                /// <summary>
                /// 23_98 becomes 23.98 in 3840x2160 23.98p, which ends the 3840x2160 group.
                /// </summary>
                public static string Key = "Static/HQNormalParam/3840x2160 23.98p";
                public static string Value => global::Cytaria.Config.Config.Util.GetValue(Key);
                [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
                public static global::Cytaria.Config.Item Item => global::Cytaria.Config.Config.Util.GetItem(Key);
                public static void SetValue(string value) { Item.Value = value?.ToString(); }
                public static int SettingLevel = 100;
                public static global::Third.Config.Accessor<global::Third.Config.Static.HQNormalParam._3840x2160_23_98p> GetAccessor() { return new global::Third.Config.Accessor<global::Third.Config.Static.HQNormalParam._3840x2160_23_98p>(); }
            }
            public class _1920x1080_60p
            {
                /// <summary>
                /// The 1920x1080 classes start here with 60p, so the key is 1920x1080 60p. The
                /// group holds the same eight progressive rates as the larger sizes, followed by
                /// two interlaced ones.
                /// </summary>
                public static string Key = "Static/HQNormalParam/1920x1080 60p";
                public static string Value => global::Cytaria.Config.Config.Util.GetValue(Key);
                [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
                public static global::Cytaria.Config.Item Item => global::Cytaria.Config.Config.Util.GetItem(Key);
                public static void SetValue(string value) { Item.Value = value?.ToString(); }
                public static int SettingLevel = 100;
                public static global::Third.Config.Accessor<global::Third.Config.Static.HQNormalParam._1920x1080_60p> GetAccessor() { return new global::Third.Config.Accessor<global::Third.Config.Static.HQNormalParam._1920x1080_60p>(); }
            }
            public class _1920x1080_59_94p
            {
                /// <summary>
                /// _1920x1080_59_94p maps to 1920x1080 59.94p.
                /// </summary>
                public static string Key = "Static/HQNormalParam/1920x1080 59.94p";
                public static string Value => global::Cytaria.Config.Config.Util.GetValue(Key);
                [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
                public static global::Cytaria.Config.Item Item => global::Cytaria.Config.Config.Util.GetItem(Key);
                public static void SetValue(string value) { Item.Value = value?.ToString(); }
                public static int SettingLevel = 100;
                public static global::Third.Config.Accessor<global::Third.Config.Static.HQNormalParam._1920x1080_59_94p> GetAccessor() { return new global::Third.Config.Accessor<global::Third.Config.Static.HQNormalParam._1920x1080_59_94p>(); }
            }
            public class _1920x1080_50p
            {
                /// <summary>
                /// _1920x1080_50p maps to 1920x1080 50p.
                /// </summary>
                public static string Key = "Static/HQNormalParam/1920x1080 50p";
                public static string Value => global::Cytaria.Config.Config.Util.GetValue(Key);
                [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
                public static global::Cytaria.Config.Item Item => global::Cytaria.Config.Config.Util.GetItem(Key);
                /// <summary>
                /// Item.Value receives exactly what the caller passes. Any check on the text must
                /// happen before SetValue or inside the store, since none is made here.
                /// </summary>
                public static void SetValue(string value) { Item.Value = value?.ToString(); }
                public static int SettingLevel = 100;
                public static global::Third.Config.Accessor<global::Third.Config.Static.HQNormalParam._1920x1080_50p> GetAccessor() { return new global::Third.Config.Accessor<global::Third.Config.Static.HQNormalParam._1920x1080_50p>(); }
            }
            public class _1920x1080_30p
            {
                /// <summary>
                /// _1920x1080_30p maps to 1920x1080 30p.
                /// </summary>
                public static string Key = "Static/HQNormalParam/1920x1080 30p";
                public static string Value => global::Cytaria.Config.Config.Util.GetValue(Key);
                [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
                public static global::Cytaria.Config.Item Item => global::Cytaria.Config.Config.Util.GetItem(Key);
                public static void SetValue(string value) { Item.Value = value?.ToString(); }
                public static int SettingLevel = 100;
                public static global::Third.Config.Accessor<global::Third.Config.Static.HQNormalParam._1920x1080_30p> GetAccessor() { return new global::Third.Config.Accessor<global::Third.Config.Static.HQNormalParam._1920x1080_30p>(); }
            }
            public class _1920x1080_29_97p
            {
                /// <summary>
                /// 29_97 becomes 29.97, giving 1920x1080 29.97p.
                /// </summary>
                public static string Key = "Static/HQNormalParam/1920x1080 29.97p";
                public static string Value => global::Cytaria.Config.Config.Util.GetValue(Key);
                [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
                public static global::Cytaria.Config.Item Item => global::Cytaria.Config.Config.Util.GetItem(Key);
                public static void SetValue(string value) { Item.Value = value?.ToString(); }
                public static int SettingLevel = 100;
                public static global::Third.Config.Accessor<global::Third.Config.Static.HQNormalParam._1920x1080_29_97p> GetAccessor() { return new global::Third.Config.Accessor<global::Third.Config.Static.HQNormalParam._1920x1080_29_97p>(); }
            }
            public class _1920x1080_25p
            {
                /// <summary>
                /// _1920x1080_25p maps to 1920x1080 25p.
                /// </summary>
                public static string Key = "Static/HQNormalParam/1920x1080 25p";
                public static string Value => global::Cytaria.Config.Config.Util.GetValue(Key);
                [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
                public static global::Cytaria.Config.Item Item => global::Cytaria.Config.Config.Util.GetItem(Key);
                public static void SetValue(string value) { Item.Value = value?.ToString(); }
                public static int SettingLevel = 100;
                public static global::Third.Config.Accessor<global::Third.Config.Static.HQNormalParam._1920x1080_25p> GetAccessor() { return new global::Third.Config.Accessor<global::Third.Config.Static.HQNormalParam._1920x1080_25p>(); }
            }
            public class _1920x1080_24p
            {
                /// <summary>
                /// _1920x1080_24p maps to 1920x1080 24p.
                /// </summary>
                public static string Key = "Static/HQNormalParam/1920x1080 24p";
                public static string Value => global::Cytaria.Config.Config.Util.GetValue(Key);
                [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
                public static global::Cytaria.Config.Item Item => global::Cytaria.Config.Config.Util.GetItem(Key);
                public static void SetValue(string value) { Item.Value = value?.ToString(); }
                public static int SettingLevel = 100;
                public static global::Third.Config.Accessor<global::Third.Config.Static.HQNormalParam._1920x1080_24p> GetAccessor() { return new global::Third.Config.Accessor<global::Third.Config.Static.HQNormalParam._1920x1080_24p>(); }
            }
            public class _1920x1080_23_98p
            {
                /// <summary>
                /// 23_98 becomes 23.98, giving 1920x1080 23.98p, the last progressive 1920x1080
                /// entry.
                /// </summary>
                public static string Key = "Static/HQNormalParam/1920x1080 23.98p";
                public static string Value => global::Cytaria.Config.Config.Util.GetValue(Key);
                [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
                public static global::Cytaria.Config.Item Item => global::Cytaria.Config.Config.Util.GetItem(Key);
                public static void SetValue(string value) { Item.Value = value?.ToString(); }
                public static int SettingLevel = 100;
                public static global::Third.Config.Accessor<global::Third.Config.Static.HQNormalParam._1920x1080_23_98p> GetAccessor() { return new global::Third.Config.Accessor<global::Third.Config.Static.HQNormalParam._1920x1080_23_98p>(); }
            }
            public class _1920x1080_59_94i
            {
                /// <summary>
                /// The trailing i is kept from the class name as it stands, so _1920x1080_59_94i
                /// maps to 1920x1080 59.94i, a separate entry from the 59.94p key above.
                /// </summary>
                public static string Key = "Static/HQNormalParam/1920x1080 59.94i";
                public static string Value => global::Cytaria.Config.Config.Util.GetValue(Key);
                [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
                public static global::Cytaria.Config.Item Item => global::Cytaria.Config.Config.Util.GetItem(Key);
                public static void SetValue(string value) { Item.Value = value?.ToString(); }
                public static int SettingLevel = 100;
                /// <summary>
                /// GroupAccessor._1920x1080_59_94i builds an accessor of this same type, so the two
                /// routes are interchangeable.
                /// </summary>
                public static global::Third.Config.Accessor<global::Third.Config.Static.HQNormalParam._1920x1080_59_94i> GetAccessor() { return new global::Third.Config.Accessor<global::Third.Config.Static.HQNormalParam._1920x1080_59_94i>(); }
            }
            public class _1920x1080_50i
            {
                /// <summary>
                /// _1920x1080_50i maps to 1920x1080 50i. It is the only 50 entry at this size with
                /// an i suffix, alongside 50p.
                /// </summary>
                public static string Key = "Static/HQNormalParam/1920x1080 50i";
                public static string Value => global::Cytaria.Config.Config.Util.GetValue(Key);
                [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
                public static global::Cytaria.Config.Item Item => global::Cytaria.Config.Config.Util.GetItem(Key);
                public static void SetValue(string value) { Item.Value = value?.ToString(); }
                /// <summary>
                /// As in every setting class shown here, SettingLevel starts at 100 and nothing in
                /// this file reads it.
                /// </summary>
                public static int SettingLevel = 100;
                public static global::Third.Config.Accessor<global::Third.Config.Static.HQNormalParam._1920x1080_50i> GetAccessor() { return new global::Third.Config.Accessor<global::Third.Config.Static.HQNormalParam._1920x1080_50i>(); }
            }
            public partial class _1440x1080_59_94i
            {
                /// <summary>
                /// Value resolves Key from the enclosing class _1440x1080_59_94i and calls GetValue
                /// on each read, in the same way as the complete setting classes above.
                /// </summary>
                public static string Value => global::Cytaria.Config.Config.Util.GetValue(Key);
            }
        }
    }

}
