/*
 * Maps hierarchical configuration keys onto nested static classes, so callers reach each setting
 * through a type path instead of a string. Each leaf class holds a slash-separated key and sends
 * every read and write through Cytaria.Config.Config.Util, which owns the stored values. Group
 * classes hold the shared key prefix and a GroupAccessor whose properties hand out one Accessor<T>
 * per child, with the leaf class as the type argument. Nothing is cached here, so each Value, Item
 * or Group read and each SetValue call looks the key up again. The classes are partial, so a
 * group's full member set can span several declarations.
 */
namespace Third.Config
{
    using Cytaria.Config;
    using Third.Common;
    using global::System.Diagnostics;
    
    public partial class Static
    {
        public partial class ThumbnailFrameColor
        {
            public partial class _1
            {
                /// <summary>
                /// Typed view of the three channel entries under ThumbnailFrameColor._1; each
                /// property getter constructs a new Accessor&lt;T&gt;, so reading R twice gives two
                /// distinct objects, and the only thing that tells them apart is the leaf type
                /// passed as the type argument.
                /// </summary>
                public class GroupAccessor : GroupAccessor<_1>
                {
                    /// <summary>
                    /// The type argument ThumbnailFrameColor._1.R is what ties this accessor to the
                    /// leaf class and, through it, to that class's Key; no key string is passed
                    /// here.
                    /// </summary>
                    public Accessor<ThumbnailFrameColor._1.R> R { get { return new Accessor<ThumbnailFrameColor._1.R>(); } }

                    public Accessor<ThumbnailFrameColor._1.G> G { get { return new Accessor<ThumbnailFrameColor._1.G>(); } }

                    public Accessor<ThumbnailFrameColor._1.B> B { get { return new Accessor<ThumbnailFrameColor._1.B>(); } }
                }

                /// <summary>
                /// Leaf entry with only static members and no instance state; every read and write
                /// is a call into Cytaria.Config.Config.Util keyed by the Key field below, and R, G
                /// and B in every group repeat this exact shape with different key strings.
                /// </summary>
                public class R
                {
                    /// <summary>
                    /// Public, static and not readonly, and Value, Item and SetValue read it at
                    /// call time, so assigning another string here silently redirects all three;
                    /// the path follows the class nesting Static, ThumbnailFrameColor, _1, R, with
                    /// the segment written as "1" without the underscore.
                    /// </summary>
                    public static string Key = "Static/ThumbnailFrameColor/1/R";

                    /// <summary>
                    /// The same 100 is assigned to every leaf in this file, and no member shown
                    /// here reads it; a change takes effect only where other code consults it.
                    /// </summary>
                    public static int SettingLevel = 100;

                    /// <summary>
                    /// Returns the stored text as is, with no parsing, so a caller wanting a
                    /// channel number must convert it itself, for example "128" to 128; each read
                    /// repeats the GetValue lookup, so there is no stale local copy to refresh.
                    /// </summary>
                    public static string Value { get { return Cytaria.Config.Config.Util.GetValue(Key); } }

                    /// <summary>
                    /// Hides Item from debugger variable windows, so expanding this class while
                    /// debugging does not run the GetItem lookup in the getter.
                    /// </summary>
                    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                    public static Item Item { get { return Cytaria.Config.Config.Util.GetItem(Key); } }

                    /// <summary>
                    /// Converts the number with int.ToString and stores the text, so SetValue(200)
                    /// writes "200"; there is no range check here, so 300 or -5 are stored exactly
                    /// as given, and the Item getter performs a fresh lookup on every call.
                    /// </summary>
                    public static void SetValue(int value) { Item.Value = value.ToString(); }

                    /// <summary>
                    /// The null-conditional lets null pass through as null rather than throwing;
                    /// for any non-null string ToString returns that same string, and no validation
                    /// happens, so "abc" is stored even though the int overload exists for numeric
                    /// input.
                    /// </summary>
                    public static void SetValue(string value) { Item.Value = value?.ToString(); }

                    /// <summary>
                    /// Static route to the same kind of handle that GroupAccessor.R returns; each
                    /// call builds a new Accessor&lt;T&gt;, so callers can hold one or request
                    /// another at no shared state cost visible here.
                    /// </summary>
                    public static Accessor<ThumbnailFrameColor._1.R> GetAccessor() { return new Accessor<ThumbnailFrameColor._1.R>(); }
                }

                /// <summary>
                /// Same shape as R; only the Key string differs, so a change to R's pattern has to
                /// be copied here and to B by hand.
                /// </summary>
                public class G
                {
                    public static string Key = "Static/ThumbnailFrameColor/1/G";

                    public static int SettingLevel = 100;

                    public static string Value { get { return Cytaria.Config.Config.Util.GetValue(Key); } }

                    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                    public static Item Item { get { return Cytaria.Config.Config.Util.GetItem(Key); } }

                    public static void SetValue(int value) { Item.Value = value.ToString(); }

                    public static void SetValue(string value) { Item.Value = value?.ToString(); }

                    public static Accessor<ThumbnailFrameColor._1.G> GetAccessor() { return new Accessor<ThumbnailFrameColor._1.G>(); }
                }

                /// <summary>
                /// Third channel of group _1, matching R and G except for its key.
                /// </summary>
                public class B
                {
                    public static string Key = "Static/ThumbnailFrameColor/1/B";

                    public static int SettingLevel = 100;

                    public static string Value { get { return Cytaria.Config.Config.Util.GetValue(Key); } }

                    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                    public static Item Item { get { return Cytaria.Config.Config.Util.GetItem(Key); } }

                    public static void SetValue(int value) { Item.Value = value.ToString(); }

                    public static void SetValue(string value) { Item.Value = value?.ToString(); }

                    public static Accessor<ThumbnailFrameColor._1.B> GetAccessor() { return new Accessor<ThumbnailFrameColor._1.B>(); }
                }
            }

            /// <summary>
            /// Second numbered group; unlike the _1 declaration above, this one carries its own
            /// group Key, a Group lookup and a GetAccessor entry point alongside the three channel
            /// classes.
            /// </summary>
            public class _2
            {
                /// <summary>
                /// Prefix of the child keys below; the children spell out their full paths as
                /// separate literals, so editing this value does not move them and the two can
                /// drift apart.
                /// </summary>
                public static string Key = "Static/ThumbnailFrameColor/2";

                /// <summary>
                /// Fetches the group object for Key on every get; callers that read it repeatedly
                /// pay one lookup per read.
                /// </summary>
                public static Group Group { get { return Cytaria.Config.Config.Util.GetGroup(Key); } }

                /// <summary>
                /// Typed view over the three channels of _2, built the same way as the one for _1,
                /// with a new Accessor&lt;T&gt; per property read.
                /// </summary>
                public class GroupAccessor : GroupAccessor<_2>
                {
                    /// <summary>
                    /// Accessor typed on _2.R, so it resolves to "Static/ThumbnailFrameColor/2/R"
                    /// and not to the R of any other group.
                    /// </summary>
                    public Accessor<ThumbnailFrameColor._2.R> R { get { return new Accessor<ThumbnailFrameColor._2.R>(); } }

                    public Accessor<ThumbnailFrameColor._2.G> G { get { return new Accessor<ThumbnailFrameColor._2.G>(); } }

                    public Accessor<ThumbnailFrameColor._2.B> B { get { return new Accessor<ThumbnailFrameColor._2.B>(); } }
                }

                public class R
                {
                    /// <summary>
                    /// Full path for this channel; it repeats the group key
                    /// "Static/ThumbnailFrameColor/2" plus "/R" rather than composing it from that
                    /// field.
                    /// </summary>
                    public static string Key = "Static/ThumbnailFrameColor/2/R";

                    public static int SettingLevel = 100;

                    public static string Value { get { return Cytaria.Config.Config.Util.GetValue(Key); } }

                    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                    public static Item Item { get { return Cytaria.Config.Config.Util.GetItem(Key); } }

                    /// <summary>
                    /// For example SetValue(0) stores "0"; the Item lookup runs each time, so two
                    /// consecutive calls mean two lookups.
                    /// </summary>
                    public static void SetValue(int value) { Item.Value = value.ToString(); }

                    public static void SetValue(string value) { Item.Value = value?.ToString(); }

                    public static Accessor<ThumbnailFrameColor._2.R> GetAccessor() { return new Accessor<ThumbnailFrameColor._2.R>(); }
                }

                public class G
                {
                    public static string Key = "Static/ThumbnailFrameColor/2/G";

                    public static int SettingLevel = 100;

                    public static string Value { get { return Cytaria.Config.Config.Util.GetValue(Key); } }

                    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                    public static Item Item { get { return Cytaria.Config.Config.Util.GetItem(Key); } }

                    public static void SetValue(int value) { Item.Value = value.ToString(); }

                    public static void SetValue(string value) { Item.Value = value?.ToString(); }

                    public static Accessor<ThumbnailFrameColor._2.G> GetAccessor() { return new Accessor<ThumbnailFrameColor._2.G>(); }
                }

                public class B
                {
                    public static string Key = "Static/ThumbnailFrameColor/2/B";

                    public static int SettingLevel = 100;

                    public static string Value { get { return Cytaria.Config.Config.Util.GetValue(Key); } }

                    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                    public static Item Item { get { return Cytaria.Config.Config.Util.GetItem(Key); } }

                    public static void SetValue(int value) { Item.Value = value.ToString(); }

                    public static void SetValue(string value) { Item.Value = value?.ToString(); }

                    public static Accessor<ThumbnailFrameColor._2.B> GetAccessor() { return new Accessor<ThumbnailFrameColor._2.B>(); }
                }

                /// <summary>
                /// Entry point for the whole group: the returned GroupAccessor leads to the R, G
                /// and B accessors, and a new one is built per call.
                /// </summary>
                public static GroupAccessor GetAccessor() { return new GroupAccessor(); }
            }

            /// <summary>
            /// Third numbered group, identical in layout to _2 with "3" in every key.
            /// </summary>
            public class _3
            {
                /// <summary>
                /// Group path whose "/R", "/G" and "/B" children are declared below with their own
                /// literal keys.
                /// </summary>
                public static string Key = "Static/ThumbnailFrameColor/3";

                public static Group Group { get { return Cytaria.Config.Config.Util.GetGroup(Key); } }

                public class GroupAccessor : GroupAccessor<_3>
                {
                    public Accessor<ThumbnailFrameColor._3.R> R { get { return new Accessor<ThumbnailFrameColor._3.R>(); } }

                    public Accessor<ThumbnailFrameColor._3.G> G { get { return new Accessor<ThumbnailFrameColor._3.G>(); } }

                    public Accessor<ThumbnailFrameColor._3.B> B { get { return new Accessor<ThumbnailFrameColor._3.B>(); } }
                }

                public class R
                {
                    /// <summary>
                    /// Example of the nesting rule: Static, ThumbnailFrameColor, 3, R joined with
                    /// "/".
                    /// </summary>
                    public static string Key = "Static/ThumbnailFrameColor/3/R";

                    public static int SettingLevel = 100;

                    public static string Value { get { return Cytaria.Config.Config.Util.GetValue(Key); } }

                    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                    public static Item Item { get { return Cytaria.Config.Config.Util.GetItem(Key); } }

                    public static void SetValue(int value) { Item.Value = value.ToString(); }

                    public static void SetValue(string value) { Item.Value = value?.ToString(); }

                    public static Accessor<ThumbnailFrameColor._3.R> GetAccessor() { return new Accessor<ThumbnailFrameColor._3.R>(); }
                }

                public class G
                {
                    public static string Key = "Static/ThumbnailFrameColor/3/G";

                    public static int SettingLevel = 100;

                    public static string Value { get { return Cytaria.Config.Config.Util.GetValue(Key); } }

                    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                    public static Item Item { get { return Cytaria.Config.Config.Util.GetItem(Key); } }

                    public static void SetValue(int value) { Item.Value = value.ToString(); }

                    public static void SetValue(string value) { Item.Value = value?.ToString(); }

                    public static Accessor<ThumbnailFrameColor._3.G> GetAccessor() { return new Accessor<ThumbnailFrameColor._3.G>(); }
                }

                public class B
                {
                    public static string Key = "Static/ThumbnailFrameColor/3/B";

                    public static int SettingLevel = 100;

                    public static string Value { get { return Cytaria.Config.Config.Util.GetValue(Key); } }

                    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                    public static Item Item { get { return Cytaria.Config.Config.Util.GetItem(Key); } }

                    /// <summary>
                    /// Writes the decimal text of value through a fresh Item lookup; no clamping,
                    /// so any int is accepted.
                    /// </summary>
                    public static void SetValue(int value) { Item.Value = value.ToString(); }

                    public static void SetValue(string value) { Item.Value = value?.ToString(); }

                    public static Accessor<ThumbnailFrameColor._3.B> GetAccessor() { return new Accessor<ThumbnailFrameColor._3.B>(); }
                }

                /// <summary>
                /// Builds a new GroupAccessor for group _3 on each call.
                /// </summary>
                public static GroupAccessor GetAccessor() { return new GroupAccessor(); }
            }

            /// <summary>
            /// Fourth numbered group, with the same layout as _2 and _3 and "4" in every key.
            /// </summary>
            public class _4
            {
                /// <summary>
                /// Parent path of the three channel keys declared in this class.
                /// </summary>
                public static string Key = "Static/ThumbnailFrameColor/4";

                public static Group Group { get { return Cytaria.Config.Config.Util.GetGroup(Key); } }

                public class GroupAccessor : GroupAccessor<_4>
                {
                    public Accessor<ThumbnailFrameColor._4.R> R { get { return new Accessor<ThumbnailFrameColor._4.R>(); } }

                    public Accessor<ThumbnailFrameColor._4.G> G { get { return new Accessor<ThumbnailFrameColor._4.G>(); } }

                    public Accessor<ThumbnailFrameColor._4.B> B { get { return new Accessor<ThumbnailFrameColor._4.B>(); } }
                }

                public class R
                {
                    public static string Key = "Static/ThumbnailFrameColor/4/R";

                    public static int SettingLevel = 100;

                    public static string Value { get { return Cytaria.Config.Config.Util.GetValue(Key); } }

                    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                    public static Item Item { get { return Cytaria.Config.Config.Util.GetItem(Key); } }

                    /// <summary>
                    /// Same int-to-text conversion as the other channels, for example 64 becomes
                    /// "64".
                    /// </summary>
                    public static void SetValue(int value) { Item.Value = value.ToString(); }

                    public static void SetValue(string value) { Item.Value = value?.ToString(); }

                    public static Accessor<ThumbnailFrameColor._4.R> GetAccessor() { return new Accessor<ThumbnailFrameColor._4.R>(); }
                }

                public class G
                {
                    public static string Key = "Static/ThumbnailFrameColor/4/G";

                    public static int SettingLevel = 100;

                    public static string Value { get { return Cytaria.Config.Config.Util.GetValue(Key); } }

                    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                    public static Item Item { get { return Cytaria.Config.Config.Util.GetItem(Key); } }

                    public static void SetValue(int value) { Item.Value = value.ToString(); }

                    public static void SetValue(string value) { Item.Value = value?.ToString(); }

                    public static Accessor<ThumbnailFrameColor._4.G> GetAccessor() { return new Accessor<ThumbnailFrameColor._4.G>(); }
                }

                public class B
                {
                    public static string Key = "Static/ThumbnailFrameColor/4/B";

                    public static int SettingLevel = 100;

                    public static string Value { get { return Cytaria.Config.Config.Util.GetValue(Key); } }

                    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                    public static Item Item { get { return Cytaria.Config.Config.Util.GetItem(Key); } }

                    public static void SetValue(int value) { Item.Value = value.ToString(); }

                    public static void SetValue(string value) { Item.Value = value?.ToString(); }

                    public static Accessor<ThumbnailFrameColor._4.B> GetAccessor() { return new Accessor<ThumbnailFrameColor._4.B>(); }
                }

                /// <summary>
                /// Builds a new GroupAccessor for group _4 on each call.
                /// </summary>
                public static GroupAccessor GetAccessor() { return new GroupAccessor(); }
            }
        }

        /// <summary>
        /// Unnumbered red, green and blue triple under its own key
        /// "Static/EventThumbnailFrameColor"; it reuses the channel-class shape but sits directly
        /// under Static rather than inside ThumbnailFrameColor.
        /// </summary>
        public class EventThumbnailFrameColor
        {
            /// <summary>
            /// Typed view of the three channel entries of this group; each property builds a new
            /// accessor.
            /// </summary>
            public class GroupAccessor : GroupAccessor<EventThumbnailFrameColor>
            {
                public Accessor<EventThumbnailFrameColor.R> R { get { return new Accessor<EventThumbnailFrameColor.R>(); } }

                public Accessor<EventThumbnailFrameColor.G> G { get { return new Accessor<EventThumbnailFrameColor.G>(); } }

                public Accessor<EventThumbnailFrameColor.B> B { get { return new Accessor<EventThumbnailFrameColor.B>(); } }
            }

            public class R
            {
                /// <summary>
                /// Path has no numeric segment, just the group name followed by the channel letter.
                /// </summary>
                public static string Key = "Static/EventThumbnailFrameColor/R";

                public static int SettingLevel = 100;

                public static string Value { get { return Cytaria.Config.Config.Util.GetValue(Key); } }

                [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                public static Item Item { get { return Cytaria.Config.Config.Util.GetItem(Key); } }

                /// <summary>
                /// Stores the number as text, for example 255 becomes "255", with no check that it
                /// fits a colour channel.
                /// </summary>
                public static void SetValue(int value) { Item.Value = value.ToString(); }

                /// <summary>
                /// Null is forwarded as null; any other string is stored without validation.
                /// </summary>
                public static void SetValue(string value) { Item.Value = value?.ToString(); }

                public static Accessor<EventThumbnailFrameColor.R> GetAccessor() { return new Accessor<EventThumbnailFrameColor.R>(); }
            }

            public class G
            {
                public static string Key = "Static/EventThumbnailFrameColor/G";

                public static int SettingLevel = 100;

                public static string Value { get { return Cytaria.Config.Config.Util.GetValue(Key); } }

                [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                public static Item Item { get { return Cytaria.Config.Config.Util.GetItem(Key); } }

                public static void SetValue(int value) { Item.Value = value.ToString(); }

                public static void SetValue(string value) { Item.Value = value?.ToString(); }

                public static Accessor<EventThumbnailFrameColor.G> GetAccessor() { return new Accessor<EventThumbnailFrameColor.G>(); }
            }

            public class B
            {
                public static string Key = "Static/EventThumbnailFrameColor/B";

                public static int SettingLevel = 100;

                public static string Value { get { return Cytaria.Config.Config.Util.GetValue(Key); } }

                [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                public static Item Item { get { return Cytaria.Config.Config.Util.GetItem(Key); } }

                public static void SetValue(int value) { Item.Value = value.ToString(); }

                public static void SetValue(string value) { Item.Value = value?.ToString(); }

                public static Accessor<EventThumbnailFrameColor.B> GetAccessor() { return new Accessor<EventThumbnailFrameColor.B>(); }
            }

            /// <summary>
            /// Declared after the nested classes; placement does not matter, because C# resolves
            /// members by name, and this is the only static field in the class with an initializer.
            /// </summary>
            public static string Key = "Static/EventThumbnailFrameColor";

            /// <summary>
            /// One lookup per get of Group; nothing is cached.
            /// </summary>
            public static Group Group { get { return Cytaria.Config.Config.Util.GetGroup(Key); } }

            /// <summary>
            /// New GroupAccessor per call, giving typed access to R, G and B.
            /// </summary>
            public static GroupAccessor GetAccessor() { return new GroupAccessor(); }
        }

        /// <summary>
        /// Eleven path-type entries under "Static/Folder"; unlike the colour channels, each leaf
        /// offers only a string SetValue, so callers pass text exactly as it should be stored.
        /// </summary>
        public class Folder
        {
            /// <summary>
            /// Exposes one property per Folder leaf, eleven in all, each returning a new
            /// Accessor&lt;T&gt; typed on the matching nested class.
            /// </summary>
            public class GroupAccessor : GroupAccessor<Folder>
            {
                public Accessor<Folder.Media> Media { get { return new Accessor<Folder.Media>(); } }

                public Accessor<Folder.Thumbnail> Thumbnail { get { return new Accessor<Folder.Thumbnail>(); } }

                public Accessor<Folder.ClipThumbnail> ClipThumbnail { get { return new Accessor<Folder.ClipThumbnail>(); } }

                public Accessor<Folder.EventThumbnail> EventThumbnail { get { return new Accessor<Folder.EventThumbnail>(); } }

                public Accessor<Folder.Filmstrip> Filmstrip { get { return new Accessor<Folder.Filmstrip>(); } }

                public Accessor<Folder.ClipFilmstrip> ClipFilmstrip { get { return new Accessor<Folder.ClipFilmstrip>(); } }

                public Accessor<Folder.PlaylistFilmstrip> PlaylistFilmstrip { get { return new Accessor<Folder.PlaylistFilmstrip>(); } }

                public Accessor<Folder.Watch> Watch { get { return new Accessor<Folder.Watch>(); } }

                /// <summary>
                /// Qualified as Folder.Database so that, inside Folder, it names the nested leaf
                /// and not the Static.Database group declared later in this file.
                /// </summary>
                public Accessor<Folder.Database> Database { get { return new Accessor<Folder.Database>(); } }

                public Accessor<Folder.KeyboardCustomize> KeyboardCustomize { get { return new Accessor<Folder.KeyboardCustomize>(); } }

                public Accessor<Folder.MouseCustomize> MouseCustomize { get { return new Accessor<Folder.MouseCustomize>(); } }
            }

            /// <summary>
            /// String-only leaf; with no int overload here, all input goes through the
            /// null-propagating string setter.
            /// </summary>
            public class Media
            {
                /// <summary>
                /// Sits one level below "Static/Folder", which is also the group key declared at
                /// the end of this class.
                /// </summary>
                public static string Key = "Static/Folder/Media";

                public static int SettingLevel = 100;

                /// <summary>
                /// Returns the stored text unchanged; any path handling is left to the caller.
                /// </summary>
                public static string Value { get { return Cytaria.Config.Config.Util.GetValue(Key); } }

                [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                public static Item Item { get { return Cytaria.Config.Config.Util.GetItem(Key); } }

                /// <summary>
                /// Null stays null and any other string is stored as is, so an empty string or an
                /// unusual path is not rejected here.
                /// </summary>
                public static void SetValue(string value) { Item.Value = value?.ToString(); }

                public static Accessor<Folder.Media> GetAccessor() { return new Accessor<Folder.Media>(); }
            }

            public class Thumbnail
            {
                public static string Key = "Static/Folder/Thumbnail";

                public static int SettingLevel = 100;

                public static string Value { get { return Cytaria.Config.Config.Util.GetValue(Key); } }

                [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                public static Item Item { get { return Cytaria.Config.Config.Util.GetItem(Key); } }

                public static void SetValue(string value) { Item.Value = value?.ToString(); }

                public static Accessor<Folder.Thumbnail> GetAccessor() { return new Accessor<Folder.Thumbnail>(); }
            }

            public class ClipThumbnail
            {
                public static string Key = "Static/Folder/ClipThumbnail";

                public static int SettingLevel = 100;

                public static string Value { get { return Cytaria.Config.Config.Util.GetValue(Key); } }

                [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                public static Item Item { get { return Cytaria.Config.Config.Util.GetItem(Key); } }

                public static void SetValue(string value) { Item.Value = value?.ToString(); }

                public static Accessor<Folder.ClipThumbnail> GetAccessor() { return new Accessor<Folder.ClipThumbnail>(); }
            }

            public class EventThumbnail
            {
                public static string Key = "Static/Folder/EventThumbnail";

                public static int SettingLevel = 100;

                public static string Value { get { return Cytaria.Config.Config.Util.GetValue(Key); } }

                [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                public static Item Item { get { return Cytaria.Config.Config.Util.GetItem(Key); } }

                public static void SetValue(string value) { Item.Value = value?.ToString(); }

                public static Accessor<Folder.EventThumbnail> GetAccessor() { return new Accessor<Folder.EventThumbnail>(); }
            }

            /// <summary>
            /// Follows the same leaf pattern as Media, with its own key.
            /// </summary>
            public class Filmstrip
            {
                public static string Key = "Static/Folder/Filmstrip";

                public static int SettingLevel = 100;

                public static string Value { get { return Cytaria.Config.Config.Util.GetValue(Key); } }

                [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                public static Item Item { get { return Cytaria.Config.Config.Util.GetItem(Key); } }

                public static void SetValue(string value) { Item.Value = value?.ToString(); }

                public static Accessor<Folder.Filmstrip> GetAccessor() { return new Accessor<Folder.Filmstrip>(); }
            }

            public class ClipFilmstrip
            {
                public static string Key = "Static/Folder/ClipFilmstrip";

                public static int SettingLevel = 100;

                public static string Value { get { return Cytaria.Config.Config.Util.GetValue(Key); } }

                [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                public static Item Item { get { return Cytaria.Config.Config.Util.GetItem(Key); } }

                public static void SetValue(string value) { Item.Value = value?.ToString(); }

                public static Accessor<Folder.ClipFilmstrip> GetAccessor() { return new Accessor<Folder.ClipFilmstrip>(); }
            }

            public class PlaylistFilmstrip
            {
                public static string Key = "Static/Folder/PlaylistFilmstrip";

                public static int SettingLevel = 100;

                public static string Value { get { return Cytaria.Config.Config.Util.GetValue(Key); } }

                [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                public static Item Item { get { return Cytaria.Config.Config.Util.GetItem(Key); } }

                public static void SetValue(string value) { Item.Value = value?.ToString(); }

                public static Accessor<Folder.PlaylistFilmstrip> GetAccessor() { return new Accessor<Folder.PlaylistFilmstrip>(); }
            }

            public class Watch
            {
                public static string Key = "Static/Folder/Watch";

                public static int SettingLevel = 100;

                public static string Value { get { return Cytaria.Config.Config.Util.GetValue(Key); } }

                [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                public static Item Item { get { return Cytaria.Config.Config.Util.GetItem(Key); } }

                public static void SetValue(string value) { Item.Value = value?.ToString(); }

                public static Accessor<Folder.Watch> GetAccessor() { return new Accessor<Folder.Watch>(); }
            }

            /// <summary>
            /// Shares its simple name with the top-level Static.Database group; inside Folder the
            /// name Database means this leaf, which is why the Folder accessors qualify it as
            /// Folder.Database.
            /// </summary>
            public class Database
            {
                /// <summary>
                /// Key under the Folder group, separate from "Static/Database" used by the group
                /// declared later in this file.
                /// </summary>
                public static string Key = "Static/Folder/Database";

                public static int SettingLevel = 100;

                public static string Value { get { return Cytaria.Config.Config.Util.GetValue(Key); } }

                [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                public static Item Item { get { return Cytaria.Config.Config.Util.GetItem(Key); } }

                public static void SetValue(string value) { Item.Value = value?.ToString(); }

                public static Accessor<Folder.Database> GetAccessor() { return new Accessor<Folder.Database>(); }
            }

            public class KeyboardCustomize
            {
                public static string Key = "Static/Folder/KeyboardCustomize";

                public static int SettingLevel = 100;

                public static string Value { get { return Cytaria.Config.Config.Util.GetValue(Key); } }

                [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                public static Item Item { get { return Cytaria.Config.Config.Util.GetItem(Key); } }

                public static void SetValue(string value) { Item.Value = value?.ToString(); }

                public static Accessor<Folder.KeyboardCustomize> GetAccessor() { return new Accessor<Folder.KeyboardCustomize>(); }
            }

            /// <summary>
            /// Last of the eleven Folder leaves; the GroupAccessor above must list a property for
            /// every leaf that callers are meant to reach through it.
            /// </summary>
            public class MouseCustomize
            {
                public static string Key = "Static/Folder/MouseCustomize";

                public static int SettingLevel = 100;

                public static string Value { get { return Cytaria.Config.Config.Util.GetValue(Key); } }

                [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                public static Item Item { get { return Cytaria.Config.Config.Util.GetItem(Key); } }

                public static void SetValue(string value) { Item.Value = value?.ToString(); }

                public static Accessor<Folder.MouseCustomize> GetAccessor() { return new Accessor<Folder.MouseCustomize>(); }
            }

            /// <summary>
            /// Group prefix of the eleven leaf keys above, each of which repeats this text as its
            /// own literal.
            /// </summary>
            public static string Key = "Static/Folder";

            /// <summary>
            /// Group lookup repeated on each get, like every Group property here.
            /// </summary>
            public static Group Group { get { return Cytaria.Config.Config.Util.GetGroup(Key); } }

            /// <summary>
            /// New Folder GroupAccessor per call.
            /// </summary>
            public static GroupAccessor GetAccessor() { return new GroupAccessor(); }
        }

        /// <summary>
        /// Two-entry group, Source and Catalog, under "Static/Database"; inside this class the name
        /// Database resolves to this group, so Database.Source below means the nested Source class.
        /// </summary>
        public class Database
        {
            /// <summary>
            /// Typed view of the two entries of this group, building a new accessor on each
            /// property read.
            /// </summary>
            public class GroupAccessor : GroupAccessor<Database>
            {
                public Accessor<Database.Source> Source { get { return new Accessor<Database.Source>(); } }

                public Accessor<Database.Catalog> Catalog { get { return new Accessor<Database.Catalog>(); } }
            }

            /// <summary>
            /// String-only leaf holding its value under "Static/Database/Source".
            /// </summary>
            public class Source
            {
                public static string Key = "Static/Database/Source";

                public static int SettingLevel = 100;

                public static string Value { get { return Cytaria.Config.Config.Util.GetValue(Key); } }

                [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                public static Item Item { get { return Cytaria.Config.Config.Util.GetItem(Key); } }

                /// <summary>
                /// Forwards null as null and stores any other string unchanged.
                /// </summary>
                public static void SetValue(string value) { Item.Value = value?.ToString(); }

                public static Accessor<Database.Source> GetAccessor() { return new Accessor<Database.Source>(); }
            }

            /// <summary>
            /// Second leaf of this group, matching Source except for its key.
            /// </summary>
            public class Catalog
            {
                public static string Key = "Static/Database/Catalog";

                public static int SettingLevel = 100;

                public static string Value { get { return Cytaria.Config.Config.Util.GetValue(Key); } }

                [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                public static Item Item { get { return Cytaria.Config.Config.Util.GetItem(Key); } }

                /// <summary>
                /// No validation; any text, including an empty string, is written to the stored
                /// entry.
                /// </summary>
                public static void SetValue(string value) { Item.Value = value?.ToString(); }

                public static Accessor<Database.Catalog> GetAccessor() { return new Accessor<Database.Catalog>(); }
            }

            public static string Key = "Static/Database";

            public static Group Group { get { return Cytaria.Config.Config.Util.GetGroup(Key); } }

            public static GroupAccessor GetAccessor() { return new GroupAccessor(); }
        }

        public partial class HQNormalParam
        {
            public partial class GroupAccessor : GroupAccessor<HQNormalParam>
            {
                /// <summary>
                /// Typed handle whose type argument is the nested HQNormalParam._4096x2160_60p; a
                /// new instance is built on each get, as everywhere else in this file.
                /// </summary>
                public Accessor<HQNormalParam._4096x2160_60p> _4096x2160_60p { get { return new Accessor<HQNormalParam._4096x2160_60p>(); } }
            }

            /// <summary>
            /// Group prefix under Static for the HQNormalParam entries.
            /// </summary>
            public static string Key = "Static/HQNormalParam";

            /// <summary>
            /// Resolves the group object for Key anew on every read.
            /// </summary>
            public static Group Group { get { return Cytaria.Config.Config.Util.GetGroup(Key); } }

            /// <summary>
            /// Returns a new GroupAccessor, whose properties include the _4096x2160_60p accessor
            /// above.
            /// </summary>
            public static GroupAccessor GetAccessor() { return new GroupAccessor(); }
        }

    }
}
