/*
 * Exposes a tree of configuration settings under General/IOMode as nested static classes whose
 * nesting mirrors slash-separated store paths. Each group node holds a Key path and looks up its
 * Group through Cytaria.Config.Config.Util.GetGroup on every read. Each group also offers a
 * GroupAccessor whose properties build fresh accessors for child nodes, so a caller walks down
 * from IoTerminal_0in2outQL.GetAccessor() or from a node's own GetAccessor(). Leaf items under
 * OsdParameter/P1/Content read their raw text through Util.GetValue, reach the store item through
 * Util.GetItem, and convert between that text and the Bool enum with a two-entry table of their
 * own. Nothing is cached here; every read and write goes to the store at call time.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Diagnostics;
using Third.Common;

namespace Third.Config
{
    public partial class General
    {
        public partial class IOMode
        {
            public partial class IoTerminal_2in0outQL
            {
                public partial class ChannelParameter
                {
                    public partial class GroupAccessor : GroupAccessor<ChannelParameter>
                    {
                        /// <summary>
                        /// Each getter allocates a new, stateless accessor on every access, so two
                        /// reads of the same property give distinct objects that address the same
                        /// key.
                        /// </summary>
                        public R2.GroupAccessor R2 { get { return new R2.GroupAccessor(); } }
                        public R3.GroupAccessor R3 { get { return new R3.GroupAccessor(); } }
                        public P1.GroupAccessor P1 { get { return new P1.GroupAccessor(); } }
                        public P2.GroupAccessor P2 { get { return new P2.GroupAccessor(); } }
                        public P3.GroupAccessor P3 { get { return new P3.GroupAccessor(); } }
                    }
                    /// <summary>
                    /// Group node whose Key is the parent path plus "/R1"; its members are the same
                    /// as those of the sibling nodes R2, R3 and P1 to P3.
                    /// </summary>
                    public class R1
                    {
                        /// <summary>
                        /// The path segments match the class nesting. Group reads this field at
                        /// every call, so the lookup always uses whatever Key holds at that moment.
                        /// </summary>
                        public static string Key = @"General/IOMode/IoTerminal_2in0outQL/ChannelParameter/R1";
                        /// <summary>
                        /// Not cached: each read goes through Util.GetGroup with the current Key.
                        /// </summary>
                        public static Cytaria.Config.Group Group { get { return Cytaria.Config.Config.Util.GetGroup(Key); } }
                        /// <summary>
                        /// Has no members of its own; everything it offers comes from
                        /// GroupAccessor&lt;R1&gt;, and the type argument ties it to this node.
                        /// </summary>
                        public class GroupAccessor : GroupAccessor<R1>
                        {
                        }
                        /// <summary>
                        /// Returns a new instance per call, the same object the parent accessor
                        /// would build.
                        /// </summary>
                        public static GroupAccessor GetAccessor() { return new GroupAccessor(); }
                    }
                    /// <summary>
                    /// Same shape as R1 with the key ending in /R2; reachable as
                    /// ChannelParameter.GroupAccessor.R2 as well as through GetAccessor.
                    /// </summary>
                    public class R2
                    {
                        public static string Key = @"General/IOMode/IoTerminal_2in0outQL/ChannelParameter/R2";
                        public static Cytaria.Config.Group Group { get { return Cytaria.Config.Config.Util.GetGroup(Key); } }
                        public class GroupAccessor : GroupAccessor<R2>
                        {
                        }
                        public static GroupAccessor GetAccessor() { return new GroupAccessor(); }
                    }
                    /// <summary>
                    /// Same shape as R1 with the key ending in /R3.
                    /// </summary>
                    public class R3
                    {
                        public static string Key = @"General/IOMode/IoTerminal_2in0outQL/ChannelParameter/R3";
                        public static Cytaria.Config.Group Group { get { return Cytaria.Config.Config.Util.GetGroup(Key); } }
                        public class GroupAccessor : GroupAccessor<R3>
                        {
                        }
                        public static GroupAccessor GetAccessor() { return new GroupAccessor(); }
                    }
                    /// <summary>
                    /// This P1 sits under IoTerminal_2in0outQL/ChannelParameter and is a different
                    /// type from OsdParameter.P1 further down; the enclosing class keeps the two
                    /// names apart.
                    /// </summary>
                    public class P1
                    {
                        public static string Key = @"General/IOMode/IoTerminal_2in0outQL/ChannelParameter/P1";
                        public static Cytaria.Config.Group Group { get { return Cytaria.Config.Config.Util.GetGroup(Key); } }
                        public class GroupAccessor : GroupAccessor<P1>
                        {
                        }
                        public static GroupAccessor GetAccessor() { return new GroupAccessor(); }
                    }
                    /// <summary>
                    /// Same shape as R1 with the key ending in /P2.
                    /// </summary>
                    public class P2
                    {
                        public static string Key = @"General/IOMode/IoTerminal_2in0outQL/ChannelParameter/P2";
                        public static Cytaria.Config.Group Group { get { return Cytaria.Config.Config.Util.GetGroup(Key); } }
                        public class GroupAccessor : GroupAccessor<P2>
                        {
                        }
                        public static GroupAccessor GetAccessor() { return new GroupAccessor(); }
                    }
                    /// <summary>
                    /// Same shape as R1 with the key ending in /P3.
                    /// </summary>
                    public class P3
                    {
                        public static string Key = @"General/IOMode/IoTerminal_2in0outQL/ChannelParameter/P3";
                        public static Cytaria.Config.Group Group { get { return Cytaria.Config.Config.Util.GetGroup(Key); } }
                        public class GroupAccessor : GroupAccessor<P3>
                        {
                        }
                        public static GroupAccessor GetAccessor() { return new GroupAccessor(); }
                    }
                }
            }
            public partial class IoTerminal_0in2outQL
            {
                /// <summary>
                /// Root path for the second terminal mode; every key nested below this class
                /// extends it with one segment per nested class.
                /// </summary>
                public static string Key = @"General/IOMode/IoTerminal_0in2outQL";
                public static Cytaria.Config.Group Group { get { return Cytaria.Config.Config.Util.GetGroup(Key); } }
                /// <summary>
                /// Entry point for walking the tree. For example,
                /// IoTerminal_0in2outQL.GetAccessor().OsdParameter.P1.Content.CurrentTimeCode
                /// yields an Accessor bound to ".../OsdParameter/P1/Content/CurrentTimeCode". Each
                /// step creates a new object and holds no state.
                /// </summary>
                public class GroupAccessor : GroupAccessor<IoTerminal_0in2outQL>
                {
                    public OsdParameter.GroupAccessor OsdParameter { get { return new OsdParameter.GroupAccessor(); } }
                    public MonitorOutputParameter.GroupAccessor MonitorOutputParameter { get { return new MonitorOutputParameter.GroupAccessor(); } }
                    public Ip.GroupAccessor Ip { get { return new Ip.GroupAccessor(); } }
                    public ChannelParameter.GroupAccessor ChannelParameter { get { return new ChannelParameter.GroupAccessor(); } }
                }
                /// <summary>
                /// Static shortcut that returns the same kind of accessor a parent property would
                /// build.
                /// </summary>
                public static GroupAccessor GetAccessor() { return new GroupAccessor(); }
                public partial class OsdParameter
                {
                    /// <summary>
                    /// Key is ".../IoTerminal_0in2outQL/OsdParameter"; its children P1 and P2
                    /// append their own names.
                    /// </summary>
                    public static string Key = @"General/IOMode/IoTerminal_0in2outQL/OsdParameter";
                    public static Cytaria.Config.Group Group { get { return Cytaria.Config.Config.Util.GetGroup(Key); } }
                    /// <summary>
                    /// Exposes the P1 and P2 children only as group accessors; the items inside
                    /// them are reached one level further down.
                    /// </summary>
                    public class GroupAccessor : GroupAccessor<OsdParameter>
                    {
                        public P1.GroupAccessor P1 { get { return new P1.GroupAccessor(); } }
                        public P2.GroupAccessor P2 { get { return new P2.GroupAccessor(); } }
                    }
                    public static GroupAccessor GetAccessor() { return new GroupAccessor(); }
                    public partial class P1
                    {
                        public static string Key = @"General/IOMode/IoTerminal_0in2outQL/OsdParameter/P1";
                        public static Cytaria.Config.Group Group { get { return Cytaria.Config.Config.Util.GetGroup(Key); } }
                        /// <summary>
                        /// Mixes one sub-group, Content, with three typed item accessors. The
                        /// second type argument of each item accessor is the value type.
                        /// </summary>
                        public class GroupAccessor : GroupAccessor<P1>
                        {
                            public Content.GroupAccessor Content { get { return new Content.GroupAccessor(); } }
                            /// <summary>
                            /// The value type is written as Third.Config.OsdPosition because,
                            /// inside P1, the bare name OsdPosition refers to the nested item class
                            /// P1.OsdPosition. OsdTarget and OsdSize below follow the same rule.
                            /// </summary>
                            public Accessor<P1.OsdPosition, Third.Config.OsdPosition> OsdPosition { get { return new Accessor<P1.OsdPosition, Third.Config.OsdPosition>(); } }
                            public Accessor<P1.OsdTarget, Third.Config.OsdTarget> OsdTarget { get { return new Accessor<P1.OsdTarget, Third.Config.OsdTarget>(); } }
                            public Accessor<P1.OsdSize, Third.Config.OsdSize> OsdSize { get { return new Accessor<P1.OsdSize, Third.Config.OsdSize>(); } }
                        }
                        public static GroupAccessor GetAccessor() { return new GroupAccessor(); }
                        public partial class Content
                        {
                            /// <summary>
                            /// Key is one segment below P1; every leaf key in Content appends the
                            /// leaf class name to this path.
                            /// </summary>
                            public static string Key = @"General/IOMode/IoTerminal_0in2outQL/OsdParameter/P1/Content";
                            public static Cytaria.Config.Group Group { get { return Cytaria.Config.Config.Util.GetGroup(Key); } }
                            /// <summary>
                            /// Offers eight Bool item accessors, one for each leaf class below. The
                            /// first type argument selects the leaf class, and with it the leaf's
                            /// Key.
                            /// </summary>
                            public class GroupAccessor : GroupAccessor<Content>
                            {
                                public Accessor<Content.CurrentTimeCode, Bool> CurrentTimeCode { get { return new Accessor<Content.CurrentTimeCode, Bool>(); } }
                                public Accessor<Content.RemainTimeCode, Bool> RemainTimeCode { get { return new Accessor<Content.RemainTimeCode, Bool>(); } }
                                public Accessor<Content.AudioLevelMeter, Bool> AudioLevelMeter { get { return new Accessor<Content.AudioLevelMeter, Bool>(); } }
                                public Accessor<Content.UnderScan, Bool> UnderScan { get { return new Accessor<Content.UnderScan, Bool>(); } }
                                public Accessor<Content.Background, Bool> Background { get { return new Accessor<Content.Background, Bool>(); } }
                                public Accessor<Content.ContentName, Bool> ContentName { get { return new Accessor<Content.ContentName, Bool>(); } }
                                public Accessor<Content.ChannelIndicator, Bool> ChannelIndicator { get { return new Accessor<Content.ChannelIndicator, Bool>(); } }
                                public Accessor<Content.Preview, Bool> Preview { get { return new Accessor<Content.Preview, Bool>(); } }
                            }
                            public static GroupAccessor GetAccessor() { return new GroupAccessor(); }
                            /// <summary>
                            /// Leaf item stored as text and read as Bool. Value gives the raw
                            /// string, TypeValue parses it through _table, and the SetValue
                            /// overloads write through Item.
                            /// </summary>
                            public class CurrentTimeCode
                            {
                                public static string Key = @"General/IOMode/IoTerminal_0in2outQL/OsdParameter/P1/Content/CurrentTimeCode";
                                /// <summary>
                                /// Each leaf class in this group sets the value 100 here; it is a
                                /// public static field that the code shown here never reads.
                                /// </summary>
                                public static int SettingLevel = 100;
                                /// <summary>
                                /// Raw, unparsed text from the store; each read calls Util.GetValue
                                /// with the current Key.
                                /// </summary>
                                public static string Value { get { return Cytaria.Config.Config.Util.GetValue(Key); } }
                                /// <summary>
                                /// Hidden from debugger variable windows, so inspecting the class
                                /// there does not show or evaluate the store item.
                                /// </summary>
                                [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                                public static Cytaria.Config.Item Item { get { return Cytaria.Config.Config.Util.GetItem(Key); } }
                                /// <summary>
                                /// Goes through Item on each read, so it makes a fresh GetItem
                                /// lookup every time.
                                /// </summary>
                                public static IEnumerable<string> Candidates { get { return Item.Candidates; } }
                                /// <summary>
                                /// Exact-case mapping: only "True" and "False" parse, so "true" or
                                /// "TRUE" are rejected.
                                /// </summary>
                                private static Dictionary<Bool, string> _table = new Dictionary<Bool, string> { { Bool.True, "True" }, { Bool.False, "False" } };
                                /// <summary>
                                /// Trace for "False": ContainsValue finds it, FirstOrDefault
                                /// returns the pair {Bool.False, "False"}, key becomes Bool.False,
                                /// and the method returns true. Trace for "yes": ContainsValue
                                /// fails, so the method returns false and key keeps its preset
                                /// Bool.True, which means callers must check the return value and
                                /// not the out value.
                                /// </summary>
                                public static bool TryParse(string value, out Bool key) { key = Bool.True; if (!(_table.ContainsValue(value))) return false; key = _table.FirstOrDefault(s => s.Value == value).Key; return true; }
                                /// <summary>
                                /// Parses the current Value on each read. "True" gives Bool.True,
                                /// while a stored "yes" throws InvalidOperationException with the
                                /// message "No typed value for yes".
                                /// </summary>
                                public static Bool TypeValue { get { Bool d; if (!TryParse(Value, out d)) throw new InvalidOperationException("No typed value for " + Value); return d; } }
                                /// <summary>
                                /// Stores whatever Bool.ToAlias produces; TypeValue reads it back
                                /// only if that text matches an entry in _table.
                                /// </summary>
                                public static void SetValue(Bool value) { Item.Value = value.ToAlias(); }
                                /// <summary>
                                /// Writes the string as given, including null, with no check
                                /// against _table or Candidates. Storing "yes" succeeds, but a
                                /// later TypeValue read then throws.
                                /// </summary>
                                public static void SetValue(string value) { Item.Value = value != null ? value.ToString() : null; }
                                /// <summary>
                                /// Returns a new typed accessor for this leaf, the same one
                                /// Content.GroupAccessor.CurrentTimeCode builds.
                                /// </summary>
                                public static Accessor<Content.CurrentTimeCode, Bool> GetAccessor() { return new Accessor<Content.CurrentTimeCode, Bool>(); }
                            }
                            /// <summary>
                            /// Same members as CurrentTimeCode; only Key differs, and this class
                            /// keeps its own _table instance.
                            /// </summary>
                            public class RemainTimeCode
                            {
                                public static string Key = @"General/IOMode/IoTerminal_0in2outQL/OsdParameter/P1/Content/RemainTimeCode";
                                public static int SettingLevel = 100;
                                public static string Value { get { return Cytaria.Config.Config.Util.GetValue(Key); } }
                                [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                                public static Cytaria.Config.Item Item { get { return Cytaria.Config.Config.Util.GetItem(Key); } }
                                public static IEnumerable<string> Candidates { get { return Item.Candidates; } }
                                private static Dictionary<Bool, string> _table = new Dictionary<Bool, string> { { Bool.True, "True" }, { Bool.False, "False" } };
                                /// <summary>
                                /// A null Value makes ContainsValue return false, because the table
                                /// holds no null value, so TryParse reports failure instead of
                                /// throwing.
                                /// </summary>
                                public static bool TryParse(string value, out Bool key) { key = Bool.True; if (!(_table.ContainsValue(value))) return false; key = _table.FirstOrDefault(s => s.Value == value).Key; return true; }
                                public static Bool TypeValue { get { Bool d; if (!TryParse(Value, out d)) throw new InvalidOperationException("No typed value for " + Value); return d; } }
                                public static void SetValue(Bool value) { Item.Value = value.ToAlias(); }
                                public static void SetValue(string value) { Item.Value = value != null ? value.ToString() : null; }
                                public static Accessor<Content.RemainTimeCode, Bool> GetAccessor() { return new Accessor<Content.RemainTimeCode, Bool>(); }
                            }
                            /// <summary>
                            /// Same members and parsing rules as CurrentTimeCode, under the key
                            /// ending in /AudioLevelMeter.
                            /// </summary>
                            public class AudioLevelMeter
                            {
                                public static string Key = @"General/IOMode/IoTerminal_0in2outQL/OsdParameter/P1/Content/AudioLevelMeter";
                                public static int SettingLevel = 100;
                                public static string Value { get { return Cytaria.Config.Config.Util.GetValue(Key); } }
                                [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                                public static Cytaria.Config.Item Item { get { return Cytaria.Config.Config.Util.GetItem(Key); } }
                                public static IEnumerable<string> Candidates { get { return Item.Candidates; } }
                                private static Dictionary<Bool, string> _table = new Dictionary<Bool, string> { { Bool.True, "True" }, { Bool.False, "False" } };
                                /// <summary>
                                /// Once ContainsValue succeeds, FirstOrDefault always finds a pair,
                                /// because both checks use ordinal string equality; the default
                                /// pair is never taken.
                                /// </summary>
                                public static bool TryParse(string value, out Bool key) { key = Bool.True; if (!(_table.ContainsValue(value))) return false; key = _table.FirstOrDefault(s => s.Value == value).Key; return true; }
                                public static Bool TypeValue { get { Bool d; if (!TryParse(Value, out d)) throw new InvalidOperationException("No typed value for " + Value); return d; } }
                                public static void SetValue(Bool value) { Item.Value = value.ToAlias(); }
                                public static void SetValue(string value) { Item.Value = value != null ? value.ToString() : null; }
                                public static Accessor<Content.AudioLevelMeter, Bool> GetAccessor() { return new Accessor<Content.AudioLevelMeter, Bool>(); }
                            }
                            /// <summary>
                            /// Same members and parsing rules as CurrentTimeCode, under the key
                            /// ending in /UnderScan.
                            /// </summary>
                            public class UnderScan
                            {
                                public static string Key = @"General/IOMode/IoTerminal_0in2outQL/OsdParameter/P1/Content/UnderScan";
                                public static int SettingLevel = 100;
                                public static string Value { get { return Cytaria.Config.Config.Util.GetValue(Key); } }
                                [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                                public static Cytaria.Config.Item Item { get { return Cytaria.Config.Config.Util.GetItem(Key); } }
                                public static IEnumerable<string> Candidates { get { return Item.Candidates; } }
                                private static Dictionary<Bool, string> _table = new Dictionary<Bool, string> { { Bool.True, "True" }, { Bool.False, "False" } };
                                public static bool TryParse(string value, out Bool key) { key = Bool.True; if (!(_table.ContainsValue(value))) return false; key = _table.FirstOrDefault(s => s.Value == value).Key; return true; }
                                /// <summary>
                                /// Each read performs two store lookups when parsing fails: one for
                                /// the parse and one for Value in the exception message.
                                /// </summary>
                                public static Bool TypeValue { get { Bool d; if (!TryParse(Value, out d)) throw new InvalidOperationException("No typed value for " + Value); return d; } }
                                public static void SetValue(Bool value) { Item.Value = value.ToAlias(); }
                                public static void SetValue(string value) { Item.Value = value != null ? value.ToString() : null; }
                                public static Accessor<Content.UnderScan, Bool> GetAccessor() { return new Accessor<Content.UnderScan, Bool>(); }
                            }
                            /// <summary>
                            /// Same members and parsing rules as CurrentTimeCode, under the key
                            /// ending in /Background.
                            /// </summary>
                            public class Background
                            {
                                public static string Key = @"General/IOMode/IoTerminal_0in2outQL/OsdParameter/P1/Content/Background";
                                public static int SettingLevel = 100;
                                public static string Value { get { return Cytaria.Config.Config.Util.GetValue(Key); } }
                                [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                                public static Cytaria.Config.Item Item { get { return Cytaria.Config.Config.Util.GetItem(Key); } }
                                public static IEnumerable<string> Candidates { get { return Item.Candidates; } }
                                private static Dictionary<Bool, string> _table = new Dictionary<Bool, string> { { Bool.True, "True" }, { Bool.False, "False" } };
                                public static bool TryParse(string value, out Bool key) { key = Bool.True; if (!(_table.ContainsValue(value))) return false; key = _table.FirstOrDefault(s => s.Value == value).Key; return true; }
                                public static Bool TypeValue { get { Bool d; if (!TryParse(Value, out d)) throw new InvalidOperationException("No typed value for " + Value); return d; } }
                                /// <summary>
                                /// Goes through Item, so the write targets whichever store item the
                                /// current Key resolves to at call time.
                                /// </summary>
                                public static void SetValue(Bool value) { Item.Value = value.ToAlias(); }
                                public static void SetValue(string value) { Item.Value = value != null ? value.ToString() : null; }
                                public static Accessor<Content.Background, Bool> GetAccessor() { return new Accessor<Content.Background, Bool>(); }
                            }
                            /// <summary>
                            /// Same members and parsing rules as CurrentTimeCode, under the key
                            /// ending in /ContentName.
                            /// </summary>
                            public class ContentName
                            {
                                public static string Key = @"General/IOMode/IoTerminal_0in2outQL/OsdParameter/P1/Content/ContentName";
                                public static int SettingLevel = 100;
                                public static string Value { get { return Cytaria.Config.Config.Util.GetValue(Key); } }
                                [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                                public static Cytaria.Config.Item Item { get { return Cytaria.Config.Config.Util.GetItem(Key); } }
                                public static IEnumerable<string> Candidates { get { return Item.Candidates; } }
                                private static Dictionary<Bool, string> _table = new Dictionary<Bool, string> { { Bool.True, "True" }, { Bool.False, "False" } };
                                public static bool TryParse(string value, out Bool key) { key = Bool.True; if (!(_table.ContainsValue(value))) return false; key = _table.FirstOrDefault(s => s.Value == value).Key; return true; }
                                public static Bool TypeValue { get { Bool d; if (!TryParse(Value, out d)) throw new InvalidOperationException("No typed value for " + Value); return d; } }
                                public static void SetValue(Bool value) { Item.Value = value.ToAlias(); }
                                /// <summary>
                                /// On a string, ToString returns the same string, so this writes
                                /// value unchanged, or null when value is null.
                                /// </summary>
                                public static void SetValue(string value) { Item.Value = value != null ? value.ToString() : null; }
                                public static Accessor<Content.ContentName, Bool> GetAccessor() { return new Accessor<Content.ContentName, Bool>(); }
                            }
                            /// <summary>
                            /// Same members and parsing rules as CurrentTimeCode, under the key
                            /// ending in /ChannelIndicator.
                            /// </summary>
                            public class ChannelIndicator
                            {
                                public static string Key = @"General/IOMode/IoTerminal_0in2outQL/OsdParameter/P1/Content/ChannelIndicator";
                                public static int SettingLevel = 100;
                                public static string Value { get { return Cytaria.Config.Config.Util.GetValue(Key); } }
                                [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                                public static Cytaria.Config.Item Item { get { return Cytaria.Config.Config.Util.GetItem(Key); } }
                                public static IEnumerable<string> Candidates { get { return Item.Candidates; } }
                                private static Dictionary<Bool, string> _table = new Dictionary<Bool, string> { { Bool.True, "True" }, { Bool.False, "False" } };
                                public static bool TryParse(string value, out Bool key) { key = Bool.True; if (!(_table.ContainsValue(value))) return false; key = _table.FirstOrDefault(s => s.Value == value).Key; return true; }
                                public static Bool TypeValue { get { Bool d; if (!TryParse(Value, out d)) throw new InvalidOperationException("No typed value for " + Value); return d; } }
                                public static void SetValue(Bool value) { Item.Value = value.ToAlias(); }
                                public static void SetValue(string value) { Item.Value = value != null ? value.ToString() : null; }
                                /// <summary>
                                /// Binds the accessor to this leaf by its type argument, so Key is
                                /// taken from ChannelIndicator and not from a sibling.
                                /// </summary>
                                public static Accessor<Content.ChannelIndicator, Bool> GetAccessor() { return new Accessor<Content.ChannelIndicator, Bool>(); }
                            }
                            public partial class Preview
                            {
                                /// <summary>
                                /// Preview exposes only raw reads here: Value, Item and Candidates,
                                /// each resolved from Key on every call. Content.GroupAccessor
                                /// still types the item as Bool through
                                /// Accessor&lt;Content.Preview, Bool&gt;.
                                /// </summary>
                                public static string Value { get { return Cytaria.Config.Config.Util.GetValue(Key); } }
                                [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                                public static Cytaria.Config.Item Item { get { return Cytaria.Config.Config.Util.GetItem(Key); } }
                                /// <summary>
                                /// Like its siblings, this goes through Item and makes a fresh
                                /// GetItem lookup on each read.
                                /// </summary>
                                public static IEnumerable<string> Candidates { get { return Item.Candidates; } }
                            }
                        }
                    }
                }
            }
        }
    }
}
