/*
 * Declares typed handles onto string entries in the Cytaria.Config store, with one nested class
 * per video format under HQNormalParam and a group-level accessor for HQ150LimitParam. Each format
 * class holds a slash-separated Key. Its Value, Item and SetValue members pass that key to
 * Config.Util on every call, so these classes hold no setting data and each read reflects the
 * store at that moment. Writes go through the Item returned for the key. HQ150LimitParam's
 * GetAccessor returns a GroupAccessor that hands out one typed Accessor per format, and its Group
 * property resolves the whole group by the group key.
 */
using System.Diagnostics;
using Cytaria.Config;

namespace Third.Config
{
    public partial class Static
    {
        public partial class HQNormalParam
        {

            
            public partial class _1440x1080_59_94i
            {
                /// <summary>
                /// The key is the group path "Static/HQNormalParam", a slash, then a label built
                /// from the class name. The underscore after the frame size becomes a space, and
                /// the underscore inside the rate becomes a dot, so _1440x1080_59_94i gives
                /// "1440x1080 59.94i". The field is public, static and not readonly, so assigning
                /// it changes which entry Item and SetValue address, because both read it on each
                /// call.
                /// </summary>
                public static string Key="Static/HQNormalParam/1440x1080 59.94i";
                /// <summary>
                /// Hiding Item from the debugger's variable windows means that expanding this class
                /// while debugging does not run GetItem against the store.
                /// </summary>
                [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                public static Item Item { get { return Cytaria.Config.Config.Util.GetItem(Key); } }
                /// <summary>
                /// Looks the item up again on every call and then assigns its Value. If GetItem
                /// returns null for this key, the assignment throws NullReferenceException.
                /// </summary>
                public static void SetValue(string value) { Item.Value = value; }
                /// <summary>
                /// Every format class in this file sets its own SettingLevel to 100. The field is
                /// static and writable, so a change made through one caller is seen by all code
                /// that reads it afterwards.
                /// </summary>
                public static int SettingLevel = 100;
                /// <summary>
                /// Constructs a new Accessor on each call and passes no arguments, so the type
                /// argument is the only thing linking the accessor to this entry.
                /// </summary>
                public static Accessor<_1440x1080_59_94i> GetAccessor() { return new Accessor<_1440x1080_59_94i>(); }

                
            }

            
            /// <summary>
            /// Entry for "1440x1080 29.97p". The trailing p stays a letter in the key, and 29_97
            /// becomes "29.97" by the same rule as above.
            /// </summary>
            public class _1440x1080_29_97p
            {
                public static string Key="Static/HQNormalParam/1440x1080 29.97p";
                /// <summary>
                /// Value calls GetValue on every read instead of caching the result. Two reads can
                /// therefore return different strings if SetValue or other code changes the entry
                /// between them.
                /// </summary>
                public static string Value { get { return Cytaria.Config.Config.Util.GetValue(Key); } }
                [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                public static Item Item { get { return Cytaria.Config.Config.Util.GetItem(Key); } }
                /// <summary>
                /// SetValue and Value reach the entry by different Util calls, GetItem for writing
                /// and GetValue for reading, but both use the same Key. After a successful
                /// SetValue, a later Value read goes to that same key.
                /// </summary>
                public static void SetValue(string value) { Item.Value = value; }
                public static int SettingLevel = 100;
                public static Accessor<_1440x1080_29_97p> GetAccessor() { return new Accessor<_1440x1080_29_97p>(); }

                
            }

            
            /// <summary>
            /// Entry for "1440x1080 50i". The rate is a whole number, so the name has only one
            /// underscore after the size and the key has no dot.
            /// </summary>
            public class _1440x1080_50i
            {
                public static string Key="Static/HQNormalParam/1440x1080 50i";
                public static string Value { get { return Cytaria.Config.Config.Util.GetValue(Key); } }
                [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                public static Item Item { get { return Cytaria.Config.Config.Util.GetItem(Key); } }
                public static void SetValue(string value) { Item.Value = value; }
                public static int SettingLevel = 100;
                public static Accessor<_1440x1080_50i> GetAccessor() { return new Accessor<_1440x1080_50i>(); }

                
            }

            
            /// <summary>
            /// Entry for "1440x1080 25p". It uses the same key pattern as the 50i entry with a
            /// progressive suffix, and each class keeps its own static Key and SettingLevel.
            /// </summary>
            public class _1440x1080_25p
            {
                public static string Key="Static/HQNormalParam/1440x1080 25p";
                public static string Value { get { return Cytaria.Config.Config.Util.GetValue(Key); } }
                [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                public static Item Item { get { return Cytaria.Config.Config.Util.GetItem(Key); } }
                public static void SetValue(string value) { Item.Value = value; }
                public static int SettingLevel = 100;
                public static Accessor<_1440x1080_25p> GetAccessor() { return new Accessor<_1440x1080_25p>(); }

                
            }

            
            /// <summary>
            /// Entry for "1280x1080 59.94i". The frame-size segment keeps its x between width and
            /// height in both the class name and the key.
            /// </summary>
            public class _1280x1080_59_94i
            {
                public static string Key="Static/HQNormalParam/1280x1080 59.94i";
                public static string Value { get { return Cytaria.Config.Config.Util.GetValue(Key); } }
                [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                public static Item Item { get { return Cytaria.Config.Config.Util.GetItem(Key); } }
                public static void SetValue(string value) { Item.Value = value; }
                public static int SettingLevel = 100;
                public static Accessor<_1280x1080_59_94i> GetAccessor() { return new Accessor<_1280x1080_59_94i>(); }

                
            }

            
            /// <summary>
            /// Entry for "1920x1080 24PsF". The suffix keeps its capital letters in the key, so the
            /// label text must match "24PsF" exactly as written here.
            /// </summary>
            public class _1920x1080_24PsF
            {
                /// <summary>
                /// Because the key ends in "24PsF" and not "24p", this entry is distinct from any
                /// 1920x1080 24p entry.
                /// </summary>
                public static string Key="Static/HQNormalParam/1920x1080 24PsF";
                public static string Value { get { return Cytaria.Config.Config.Util.GetValue(Key); } }
                [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                public static Item Item { get { return Cytaria.Config.Config.Util.GetItem(Key); } }
                public static void SetValue(string value) { Item.Value = value; }
                public static int SettingLevel = 100;
                public static Accessor<_1920x1080_24PsF> GetAccessor() { return new Accessor<_1920x1080_24PsF>(); }

                
            }

            
            /// <summary>
            /// Entry for "1440x1080 24PsF". It is the 1440-wide counterpart of the class above and
            /// has its own independent key.
            /// </summary>
            public class _1440x1080_24PsF
            {
                public static string Key="Static/HQNormalParam/1440x1080 24PsF";
                public static string Value { get { return Cytaria.Config.Config.Util.GetValue(Key); } }
                [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                public static Item Item { get { return Cytaria.Config.Config.Util.GetItem(Key); } }
                public static void SetValue(string value) { Item.Value = value; }
                public static int SettingLevel = 100;
                public static Accessor<_1440x1080_24PsF> GetAccessor() { return new Accessor<_1440x1080_24PsF>(); }

                
            }

            
            /// <summary>
            /// Entry for "1920x1080 23.98PsF". The rate underscore becomes a dot while the PsF
            /// suffix is kept as is, giving "23.98PsF".
            /// </summary>
            public class _1920x1080_23_98PsF
            {
                public static string Key="Static/HQNormalParam/1920x1080 23.98PsF";
                public static string Value { get { return Cytaria.Config.Config.Util.GetValue(Key); } }
                [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                public static Item Item { get { return Cytaria.Config.Config.Util.GetItem(Key); } }
                public static void SetValue(string value) { Item.Value = value; }
                public static int SettingLevel = 100;
                public static Accessor<_1920x1080_23_98PsF> GetAccessor() { return new Accessor<_1920x1080_23_98PsF>(); }

                
            }

            
            /// <summary>
            /// Entry for "1440x1080 23.98PsF". It follows the same naming as the 1920-wide 23.98PsF
            /// class.
            /// </summary>
            public class _1440x1080_23_98PsF
            {
                public static string Key="Static/HQNormalParam/1440x1080 23.98PsF";
                public static string Value { get { return Cytaria.Config.Config.Util.GetValue(Key); } }
                [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                public static Item Item { get { return Cytaria.Config.Config.Util.GetItem(Key); } }
                public static void SetValue(string value) { Item.Value = value; }
                public static int SettingLevel = 100;
                public static Accessor<_1440x1080_23_98PsF> GetAccessor() { return new Accessor<_1440x1080_23_98PsF>(); }

                
            }

            
            /// <summary>
            /// Entry for "1440x1080 24p". Its key differs from the 24PsF entry for the same size
            /// only in the suffix.
            /// </summary>
            public class _1440x1080_24p
            {
                public static string Key="Static/HQNormalParam/1440x1080 24p";
                public static string Value { get { return Cytaria.Config.Config.Util.GetValue(Key); } }
                [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                public static Item Item { get { return Cytaria.Config.Config.Util.GetItem(Key); } }
                public static void SetValue(string value) { Item.Value = value; }
                public static int SettingLevel = 100;
                public static Accessor<_1440x1080_24p> GetAccessor() { return new Accessor<_1440x1080_24p>(); }

                
            }

            
            /// <summary>
            /// Entry for "1440x1080 23.98p". Calls to Value, Item and SetValue each start a fresh
            /// lookup, so nothing about this entry is held between calls.
            /// </summary>
            public class _1440x1080_23_98p
            {
                public static string Key="Static/HQNormalParam/1440x1080 23.98p";
                public static string Value { get { return Cytaria.Config.Config.Util.GetValue(Key); } }
                [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                public static Item Item { get { return Cytaria.Config.Config.Util.GetItem(Key); } }
                public static void SetValue(string value) { Item.Value = value; }
                public static int SettingLevel = 100;
                public static Accessor<_1440x1080_23_98p> GetAccessor() { return new Accessor<_1440x1080_23_98p>(); }

                
            }

            
            /// <summary>
            /// Entry for "1280x1080 23.98p". It pairs with the 59.94i entry of the same size
            /// earlier in this class group.
            /// </summary>
            public class _1280x1080_23_98p
            {
                public static string Key="Static/HQNormalParam/1280x1080 23.98p";
                public static string Value { get { return Cytaria.Config.Config.Util.GetValue(Key); } }
                [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                public static Item Item { get { return Cytaria.Config.Config.Util.GetItem(Key); } }
                public static void SetValue(string value) { Item.Value = value; }
                public static int SettingLevel = 100;
                public static Accessor<_1280x1080_23_98p> GetAccessor() { return new Accessor<_1280x1080_23_98p>(); }

                
            }

            
            /// <summary>
            /// Entry for "1280x720 60p". Its SettingLevel is separate from every other class's
            /// field even though all start at 100.
            /// </summary>
            public class _1280x720_60p
            {
                public static string Key="Static/HQNormalParam/1280x720 60p";
                public static string Value { get { return Cytaria.Config.Config.Util.GetValue(Key); } }
                [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                public static Item Item { get { return Cytaria.Config.Config.Util.GetItem(Key); } }
                public static void SetValue(string value) { Item.Value = value; }
                public static int SettingLevel = 100;
                public static Accessor<_1280x720_60p> GetAccessor() { return new Accessor<_1280x720_60p>(); }

                
            }

            
            /// <summary>
            /// Entry for "1280x720 59.94p". Its name gives "1280x720 59.94p" by the space-then-dot
            /// rule described on the first key.
            /// </summary>
            public class _1280x720_59_94p
            {
                public static string Key="Static/HQNormalParam/1280x720 59.94p";
                public static string Value { get { return Cytaria.Config.Config.Util.GetValue(Key); } }
                [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                public static Item Item { get { return Cytaria.Config.Config.Util.GetItem(Key); } }
                public static void SetValue(string value) { Item.Value = value; }
                public static int SettingLevel = 100;
                public static Accessor<_1280x720_59_94p> GetAccessor() { return new Accessor<_1280x720_59_94p>(); }

                
            }

            
            /// <summary>
            /// Entry for "1280x720 50p". Because Key is a field, GetAccessor and the members here
            /// all depend on its current value, not on the class name.
            /// </summary>
            public class _1280x720_50p
            {
                public static string Key="Static/HQNormalParam/1280x720 50p";
                public static string Value { get { return Cytaria.Config.Config.Util.GetValue(Key); } }
                [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                public static Item Item { get { return Cytaria.Config.Config.Util.GetItem(Key); } }
                public static void SetValue(string value) { Item.Value = value; }
                public static int SettingLevel = 100;
                public static Accessor<_1280x720_50p> GetAccessor() { return new Accessor<_1280x720_50p>(); }

                
            }

            
            /// <summary>
            /// Entry for "960x720 59.94p". The width has only three digits, but the key is built
            /// the same way.
            /// </summary>
            public class _960x720_59_94p
            {
                public static string Key="Static/HQNormalParam/960x720 59.94p";
                public static string Value { get { return Cytaria.Config.Config.Util.GetValue(Key); } }
                [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                public static Item Item { get { return Cytaria.Config.Config.Util.GetItem(Key); } }
                public static void SetValue(string value) { Item.Value = value; }
                public static int SettingLevel = 100;
                public static Accessor<_960x720_59_94p> GetAccessor() { return new Accessor<_960x720_59_94p>(); }

                
            }

            
            /// <summary>
            /// Entry for "960x720 50p", the whole-number-rate case for this frame size.
            /// </summary>
            public class _960x720_50p
            {
                public static string Key="Static/HQNormalParam/960x720 50p";
                public static string Value { get { return Cytaria.Config.Config.Util.GetValue(Key); } }
                [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                public static Item Item { get { return Cytaria.Config.Config.Util.GetItem(Key); } }
                public static void SetValue(string value) { Item.Value = value; }
                public static int SettingLevel = 100;
                public static Accessor<_960x720_50p> GetAccessor() { return new Accessor<_960x720_50p>(); }

                
            }

            
            /// <summary>
            /// Entry for "960x720 24p". The p suffix distinguishes it from any PsF variant.
            /// </summary>
            public class _960x720_24p
            {
                public static string Key="Static/HQNormalParam/960x720 24p";
                public static string Value { get { return Cytaria.Config.Config.Util.GetValue(Key); } }
                [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                public static Item Item { get { return Cytaria.Config.Config.Util.GetItem(Key); } }
                public static void SetValue(string value) { Item.Value = value; }
                public static int SettingLevel = 100;
                public static Accessor<_960x720_24p> GetAccessor() { return new Accessor<_960x720_24p>(); }

                
            }

            
            /// <summary>
            /// Entry for "1280x720 23.98p". It is placed after the 960-wide classes here, but the
            /// order of declaration has no effect on lookups, which go only by Key.
            /// </summary>
            public class _1280x720_23_98p
            {
                public static string Key="Static/HQNormalParam/1280x720 23.98p";
                public static string Value { get { return Cytaria.Config.Config.Util.GetValue(Key); } }
                [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                public static Item Item { get { return Cytaria.Config.Config.Util.GetItem(Key); } }
                public static void SetValue(string value) { Item.Value = value; }
                public static int SettingLevel = 100;
                public static Accessor<_1280x720_23_98p> GetAccessor() { return new Accessor<_1280x720_23_98p>(); }

                
            }

            
            /// <summary>
            /// Entry for "960x720 23.98p". Value returns whatever GetValue gives for this key at
            /// the time of the read.
            /// </summary>
            public class _960x720_23_98p
            {
                public static string Key="Static/HQNormalParam/960x720 23.98p";
                public static string Value { get { return Cytaria.Config.Config.Util.GetValue(Key); } }
                [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                public static Item Item { get { return Cytaria.Config.Config.Util.GetItem(Key); } }
                public static void SetValue(string value) { Item.Value = value; }
                public static int SettingLevel = 100;
                public static Accessor<_960x720_23_98p> GetAccessor() { return new Accessor<_960x720_23_98p>(); }

                
            }

            
            /// <summary>
            /// Entry for "720x486 59.94i". Its interlaced suffix is kept as a lower-case i in the
            /// key.
            /// </summary>
            public class _720x486_59_94i
            {
                public static string Key="Static/HQNormalParam/720x486 59.94i";
                public static string Value { get { return Cytaria.Config.Config.Util.GetValue(Key); } }
                [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                public static Item Item { get { return Cytaria.Config.Config.Util.GetItem(Key); } }
                public static void SetValue(string value) { Item.Value = value; }
                public static int SettingLevel = 100;
                public static Accessor<_720x486_59_94i> GetAccessor() { return new Accessor<_720x486_59_94i>(); }

                
            }

            
            /// <summary>
            /// Entry for "720x576 50i". It reads and writes its entry by key in the same way as the
            /// other format classes.
            /// </summary>
            public class _720x576_50i
            {
                public static string Key="Static/HQNormalParam/720x576 50i";
                public static string Value { get { return Cytaria.Config.Config.Util.GetValue(Key); } }
                [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                public static Item Item { get { return Cytaria.Config.Config.Util.GetItem(Key); } }
                public static void SetValue(string value) { Item.Value = value; }
                public static int SettingLevel = 100;
                public static Accessor<_720x576_50i> GetAccessor() { return new Accessor<_720x576_50i>(); }

                
            }

            
            /// <summary>
            /// Entry for "1024x768 60p". The key carries the resolution and rate verbatim after the
            /// group path.
            /// </summary>
            public class _1024x768_60p
            {
                public static string Key="Static/HQNormalParam/1024x768 60p";
                public static string Value { get { return Cytaria.Config.Config.Util.GetValue(Key); } }
                [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                public static Item Item { get { return Cytaria.Config.Config.Util.GetItem(Key); } }
                public static void SetValue(string value) { Item.Value = value; }
                public static int SettingLevel = 100;
                public static Accessor<_1024x768_60p> GetAccessor() { return new Accessor<_1024x768_60p>(); }

                
            }

            
            /// <summary>
            /// Entry for "800x600 60p". It follows the same pattern as the 1024x768 class.
            /// </summary>
            public class _800x600_60p
            {
                public static string Key="Static/HQNormalParam/800x600 60p";
                public static string Value { get { return Cytaria.Config.Config.Util.GetValue(Key); } }
                [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                public static Item Item { get { return Cytaria.Config.Config.Util.GetItem(Key); } }
                public static void SetValue(string value) { Item.Value = value; }
                public static int SettingLevel = 100;
                public static Accessor<_800x600_60p> GetAccessor() { return new Accessor<_800x600_60p>(); }

                
            }

            
            /// <summary>
            /// Entry for "640x480 60p". SetValue writes through Item.Value, so the stored text is
            /// whatever string is passed, without conversion in this class.
            /// </summary>
            public class _640x480_60p
            {
                public static string Key="Static/HQNormalParam/640x480 60p";
                public static string Value { get { return Cytaria.Config.Config.Util.GetValue(Key); } }
                [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                public static Item Item { get { return Cytaria.Config.Config.Util.GetItem(Key); } }
                public static void SetValue(string value) { Item.Value = value; }
                public static int SettingLevel = 100;
                public static Accessor<_640x480_60p> GetAccessor() { return new Accessor<_640x480_60p>(); }

                
            }

            
        }

        public partial class HQ150LimitParam
        {
            /// <summary>
            /// Exposes each HQ150LimitParam format as a property whose name matches the nested
            /// class it refers to. Each getter constructs a new Accessor typed on that class, so no
            /// accessor instance is shared between reads.
            /// </summary>
            public class GroupAccessor : GroupAccessor<HQ150LimitParam>
            {
                /// <summary>
                /// The 4096x2160 properties come first, one for each of eight rates from 60p down
                /// to 23.98p, and the 3840x2160 block follows in the same rate order.
                /// </summary>
                public Accessor<HQ150LimitParam._4096x2160_60p> _4096x2160_60p { get { return new Accessor<HQ150LimitParam._4096x2160_60p>(); } }
                public Accessor<HQ150LimitParam._4096x2160_59_94p> _4096x2160_59_94p { get { return new Accessor<HQ150LimitParam._4096x2160_59_94p>(); } }
                public Accessor<HQ150LimitParam._4096x2160_50p> _4096x2160_50p { get { return new Accessor<HQ150LimitParam._4096x2160_50p>(); } }
                public Accessor<HQ150LimitParam._4096x2160_30p> _4096x2160_30p { get { return new Accessor<HQ150LimitParam._4096x2160_30p>(); } }
                public Accessor<HQ150LimitParam._4096x2160_29_97p> _4096x2160_29_97p { get { return new Accessor<HQ150LimitParam._4096x2160_29_97p>(); } }
                public Accessor<HQ150LimitParam._4096x2160_25p> _4096x2160_25p { get { return new Accessor<HQ150LimitParam._4096x2160_25p>(); } }
                public Accessor<HQ150LimitParam._4096x2160_24p> _4096x2160_24p { get { return new Accessor<HQ150LimitParam._4096x2160_24p>(); } }
                public Accessor<HQ150LimitParam._4096x2160_23_98p> _4096x2160_23_98p { get { return new Accessor<HQ150LimitParam._4096x2160_23_98p>(); } }
                /// <summary>
                /// The 3840x2160 block mirrors the 4096x2160 block rate for rate, with property
                /// names matching the nested type names.
                /// </summary>
                public Accessor<HQ150LimitParam._3840x2160_60p> _3840x2160_60p { get { return new Accessor<HQ150LimitParam._3840x2160_60p>(); } }
                public Accessor<HQ150LimitParam._3840x2160_59_94p> _3840x2160_59_94p { get { return new Accessor<HQ150LimitParam._3840x2160_59_94p>(); } }
                public Accessor<HQ150LimitParam._3840x2160_50p> _3840x2160_50p { get { return new Accessor<HQ150LimitParam._3840x2160_50p>(); } }
                public Accessor<HQ150LimitParam._3840x2160_30p> _3840x2160_30p { get { return new Accessor<HQ150LimitParam._3840x2160_30p>(); } }
                public Accessor<HQ150LimitParam._3840x2160_29_97p> _3840x2160_29_97p { get { return new Accessor<HQ150LimitParam._3840x2160_29_97p>(); } }
                public Accessor<HQ150LimitParam._3840x2160_25p> _3840x2160_25p { get { return new Accessor<HQ150LimitParam._3840x2160_25p>(); } }
                public Accessor<HQ150LimitParam._3840x2160_24p> _3840x2160_24p { get { return new Accessor<HQ150LimitParam._3840x2160_24p>(); } }
                public Accessor<HQ150LimitParam._3840x2160_23_98p> _3840x2160_23_98p { get { return new Accessor<HQ150LimitParam._3840x2160_23_98p>(); } }
                /// <summary>
                /// The 1920x1080 properties list the progressive rates first and then the 59.94i
                /// and 50i interlaced entries.
                /// </summary>
                public Accessor<HQ150LimitParam._1920x1080_60p> _1920x1080_60p { get { return new Accessor<HQ150LimitParam._1920x1080_60p>(); } }
                public Accessor<HQ150LimitParam._1920x1080_59_94p> _1920x1080_59_94p { get { return new Accessor<HQ150LimitParam._1920x1080_59_94p>(); } }
                public Accessor<HQ150LimitParam._1920x1080_50p> _1920x1080_50p { get { return new Accessor<HQ150LimitParam._1920x1080_50p>(); } }
                public Accessor<HQ150LimitParam._1920x1080_30p> _1920x1080_30p { get { return new Accessor<HQ150LimitParam._1920x1080_30p>(); } }
                public Accessor<HQ150LimitParam._1920x1080_29_97p> _1920x1080_29_97p { get { return new Accessor<HQ150LimitParam._1920x1080_29_97p>(); } }
                public Accessor<HQ150LimitParam._1920x1080_25p> _1920x1080_25p { get { return new Accessor<HQ150LimitParam._1920x1080_25p>(); } }
                public Accessor<HQ150LimitParam._1920x1080_24p> _1920x1080_24p { get { return new Accessor<HQ150LimitParam._1920x1080_24p>(); } }
                public Accessor<HQ150LimitParam._1920x1080_23_98p> _1920x1080_23_98p { get { return new Accessor<HQ150LimitParam._1920x1080_23_98p>(); } }
                public Accessor<HQ150LimitParam._1920x1080_59_94i> _1920x1080_59_94i { get { return new Accessor<HQ150LimitParam._1920x1080_59_94i>(); } }
                public Accessor<HQ150LimitParam._1920x1080_50i> _1920x1080_50i { get { return new Accessor<HQ150LimitParam._1920x1080_50i>(); } }
                /// <summary>
                /// From here the list follows HQNormalParam's formats, with 1440x1080 variants,
                /// 1280x720, the 720-line SD entries and the PsF forms. Each property still targets
                /// HQ150LimitParam's own nested class of the same name.
                /// </summary>
                public Accessor<HQ150LimitParam._1440x1080_59_94i> _1440x1080_59_94i { get { return new Accessor<HQ150LimitParam._1440x1080_59_94i>(); } }
                public Accessor<HQ150LimitParam._1440x1080_29_97p> _1440x1080_29_97p { get { return new Accessor<HQ150LimitParam._1440x1080_29_97p>(); } }
                public Accessor<HQ150LimitParam._1440x1080_50i> _1440x1080_50i { get { return new Accessor<HQ150LimitParam._1440x1080_50i>(); } }
                public Accessor<HQ150LimitParam._1440x1080_25p> _1440x1080_25p { get { return new Accessor<HQ150LimitParam._1440x1080_25p>(); } }
                public Accessor<HQ150LimitParam._1440x1080_24p> _1440x1080_24p { get { return new Accessor<HQ150LimitParam._1440x1080_24p>(); } }
                public Accessor<HQ150LimitParam._1440x1080_23_98p> _1440x1080_23_98p { get { return new Accessor<HQ150LimitParam._1440x1080_23_98p>(); } }
                public Accessor<HQ150LimitParam._1280x720_60p> _1280x720_60p { get { return new Accessor<HQ150LimitParam._1280x720_60p>(); } }
                public Accessor<HQ150LimitParam._1280x720_59_94p> _1280x720_59_94p { get { return new Accessor<HQ150LimitParam._1280x720_59_94p>(); } }
                public Accessor<HQ150LimitParam._1280x720_50p> _1280x720_50p { get { return new Accessor<HQ150LimitParam._1280x720_50p>(); } }
                /// <summary>
                /// The SD entries 720x486 59.94i and 720x576 50i come between the 1280x720 block
                /// and the 1280x1080 interlaced entry.
                /// </summary>
                public Accessor<HQ150LimitParam._720x486_59_94i> _720x486_59_94i { get { return new Accessor<HQ150LimitParam._720x486_59_94i>(); } }
                public Accessor<HQ150LimitParam._720x576_50i> _720x576_50i { get { return new Accessor<HQ150LimitParam._720x576_50i>(); } }
                public Accessor<HQ150LimitParam._1280x1080_59_94i> _1280x1080_59_94i { get { return new Accessor<HQ150LimitParam._1280x1080_59_94i>(); } }
                /// <summary>
                /// The PsF properties go to HQ150LimitParam's PsF classes, which are distinct types
                /// from the p-suffixed ones of the same size.
                /// </summary>
                public Accessor<HQ150LimitParam._1920x1080_24PsF> _1920x1080_24PsF { get { return new Accessor<HQ150LimitParam._1920x1080_24PsF>(); } }
                public Accessor<HQ150LimitParam._1440x1080_24PsF> _1440x1080_24PsF { get { return new Accessor<HQ150LimitParam._1440x1080_24PsF>(); } }
                public Accessor<HQ150LimitParam._1920x1080_23_98PsF> _1920x1080_23_98PsF { get { return new Accessor<HQ150LimitParam._1920x1080_23_98PsF>(); } }
                public Accessor<HQ150LimitParam._1440x1080_23_98PsF> _1440x1080_23_98PsF { get { return new Accessor<HQ150LimitParam._1440x1080_23_98PsF>(); } }
                public Accessor<HQ150LimitParam._1280x1080_23_98p> _1280x1080_23_98p { get { return new Accessor<HQ150LimitParam._1280x1080_23_98p>(); } }
                /// <summary>
                /// The 960x720 properties here cover 59.94p, 50p, 24p and 23.98p, matching the
                /// 960x720 classes under HQNormalParam.
                /// </summary>
                public Accessor<HQ150LimitParam._960x720_59_94p> _960x720_59_94p { get { return new Accessor<HQ150LimitParam._960x720_59_94p>(); } }
                public Accessor<HQ150LimitParam._960x720_50p> _960x720_50p { get { return new Accessor<HQ150LimitParam._960x720_50p>(); } }
                public Accessor<HQ150LimitParam._960x720_24p> _960x720_24p { get { return new Accessor<HQ150LimitParam._960x720_24p>(); } }
                public Accessor<HQ150LimitParam._1280x720_23_98p> _1280x720_23_98p { get { return new Accessor<HQ150LimitParam._1280x720_23_98p>(); } }
                public Accessor<HQ150LimitParam._960x720_23_98p> _960x720_23_98p { get { return new Accessor<HQ150LimitParam._960x720_23_98p>(); } }
                /// <summary>
                /// The last three properties cover the 1024x768, 800x600 and 640x480
                /// computer-display formats, all at 60p.
                /// </summary>
                public Accessor<HQ150LimitParam._1024x768_60p> _1024x768_60p { get { return new Accessor<HQ150LimitParam._1024x768_60p>(); } }
                public Accessor<HQ150LimitParam._800x600_60p> _800x600_60p { get { return new Accessor<HQ150LimitParam._800x600_60p>(); } }
                public Accessor<HQ150LimitParam._640x480_60p> _640x480_60p { get { return new Accessor<HQ150LimitParam._640x480_60p>(); } }
            }
            /// <summary>
            /// Returns a new GroupAccessor on every call. Its properties create accessors when they
            /// are read, so calling this method performs no store lookup.
            /// </summary>
            public static GroupAccessor GetAccessor() { return new GroupAccessor(); }
            /// <summary>
            /// The group key has no format segment. Under HQNormalParam the pattern is group path,
            /// slash, then label, but this field is the group path alone.
            /// </summary>
            public static string Key="Static/HQ150LimitParam";
            /// <summary>
            /// Group is resolved through GetGroup on every read using the current Key. Reassigning
            /// Key therefore points later reads at a different group.
            /// </summary>
            public static Group Group { get { return Cytaria.Config.Config.Util.GetGroup(Key); } }
        }
    }
}
