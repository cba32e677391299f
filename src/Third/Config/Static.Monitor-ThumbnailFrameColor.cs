/*
 * Gives typed static wrappers over a hierarchical configuration store in which every setting is
 * addressed by a slash-separated path string. Each leaf class holds one such path in Key and sends
 * every read through Cytaria.Config.Config.Util.GetValue, and every write through GetItem followed
 * by assignment to Item.Value, so no value is cached in these classes and the store holds all
 * shared state. Group classes pair a path with a Group lookup and a GetAccessor factory.
 * GroupAccessor objects hand out a new Accessor for each child whenever a property is read. No
 * call order is required beyond the store answering for the key at the time of the call.
 */
using System;
using System.Diagnostics;
using Third.Common;
using Third.Config;

namespace Third.Config {
   public partial class Static {
      public partial class Monitor {
         public partial class _3 {
            public partial class GroupAccessor : Third.Config.GroupAccessor<Monitor._3> {
               /// <summary>
               /// Every getter builds a new Accessor, so two reads of the same property give two
               /// distinct objects. The base class is closed over Monitor._3, which links this
               /// accessor to its group class. The properties run from Counter to Reset.
               /// </summary>
               public Accessor<Counter> Counter { get => new Accessor<Counter>(); }
               public Accessor<Enable> Enable { get => new Accessor<Enable>(); }
               public Accessor<Interval> Interval { get => new Accessor<Interval>(); }
               public Accessor<Mode> Mode { get => new Accessor<Mode>(); }
               public Accessor<Limit> Limit { get => new Accessor<Limit>(); }
               public Accessor<Period> Period { get => new Accessor<Period>(); }
               /// <summary>
               /// Inside _3, Action means the nested _3.Action class and not System.Action. A
               /// nested type in scope takes precedence over a name imported by the using
               /// directive.
               /// </summary>
               public Accessor<Action> Action { get => new Accessor<Action>(); }
               public Accessor<Reset> Reset { get => new Accessor<Reset>(); }
            }
            /// <summary>
            /// Leaf setting for "Static/Monitor/3/Name". Its Key, SettingLevel, Value, Item,
            /// SetValue and GetAccessor members follow the same shape as every other leaf in this
            /// file.
            /// </summary>
            public class Name {
               /// <summary>
               /// Value and Item read this field on every access. It is the only link between the
               /// class and its store entry, and because it is a writable static field, assigning
               /// it sends all later reads and writes to a different entry.
               /// </summary>
               public static string Key = "Static/Monitor/3/Name";
               /// <summary>
               /// Every leaf in this file sets this to 100. Nothing in this file reads it.
               /// </summary>
               public static int SettingLevel = 100;
               /// <summary>
               /// Calls the store on every read and returns the raw string. Converting it to a
               /// number or flag is left to the caller.
               /// </summary>
               public static string Value => Cytaria.Config.Config.Util.GetValue(Key);
               /// <summary>
               /// Hides Item from debugger variable windows, so inspecting the class in the
               /// debugger does not run a store lookup.
               /// </summary>
               [DebuggerBrowsable (DebuggerBrowsableState.Never)]
               public static Cytaria.Config.Item Item => Cytaria.Config.Config.Util.GetItem(Key);
               /// <summary>
               /// Looks up the item through GetItem and then assigns to it. A null argument is
               /// stored as null because the ?. operator short-circuits before ToString. Any other
               /// string is stored unchanged, since ToString on a string returns the same text.
               /// </summary>
               public static void SetValue (String value) => Item.Value = value?.ToString();
               /// <summary>
               /// Returns a new Accessor&lt;Name&gt; on each call, the same kind of object a group
               /// accessor property creates.
               /// </summary>
               public static Accessor<Name> GetAccessor () => new Accessor<Name>();
            }
            /// <summary>
            /// Counter keeps its value as text under ".../3/Counter". Any numeric meaning comes
            /// from the caller parsing Value.
            /// </summary>
            public class Counter {
               public static string Key = "Static/Monitor/3/Counter";
               public static int SettingLevel = 100;
               public static string Value => Cytaria.Config.Config.Util.GetValue(Key);
               [DebuggerBrowsable (DebuggerBrowsableState.Never)]
               public static Cytaria.Config.Item Item => Cytaria.Config.Config.Util.GetItem(Key);
               /// <summary>
               /// A null string is stored as null, and text such as "12" is stored unchanged. No
               /// parsing or range check happens here.
               /// </summary>
               public static void SetValue (String value) => Item.Value = value?.ToString();
               public static Accessor<Counter> GetAccessor () => new Accessor<Counter>();
            }
            public class Enable {
               public static string Key = "Static/Monitor/3/Enable";
               public static int SettingLevel = 100;
               public static string Value => Cytaria.Config.Config.Util.GetValue(Key);
               [DebuggerBrowsable (DebuggerBrowsableState.Never)]
               public static Cytaria.Config.Item Item => Cytaria.Config.Config.Util.GetItem(Key);
               public static void SetValue (String value) => Item.Value = value?.ToString();
               public static Accessor<Enable> GetAccessor () => new Accessor<Enable>();
            }
            /// <summary>
            /// Interval follows the leaf pattern under ".../3/Interval". Every read returns
            /// whatever text the store holds at that moment.
            /// </summary>
            public class Interval {
               public static string Key = "Static/Monitor/3/Interval";
               public static int SettingLevel = 100;
               public static string Value => Cytaria.Config.Config.Util.GetValue(Key);
               [DebuggerBrowsable (DebuggerBrowsableState.Never)]
               public static Cytaria.Config.Item Item => Cytaria.Config.Config.Util.GetItem(Key);
               public static void SetValue (String value) => Item.Value = value?.ToString();
               public static Accessor<Interval> GetAccessor () => new Accessor<Interval>();
            }
            public class Mode {
               public static string Key = "Static/Monitor/3/Mode";
               public static int SettingLevel = 100;
               public static string Value => Cytaria.Config.Config.Util.GetValue(Key);
               [DebuggerBrowsable (DebuggerBrowsableState.Never)]
               public static Cytaria.Config.Item Item => Cytaria.Config.Config.Util.GetItem(Key);
               public static void SetValue (String value) => Item.Value = value?.ToString();
               public static Accessor<Mode> GetAccessor () => new Accessor<Mode>();
            }
            public class Limit {
               public static string Key = "Static/Monitor/3/Limit";
               public static int SettingLevel = 100;
               public static string Value => Cytaria.Config.Config.Util.GetValue(Key);
               [DebuggerBrowsable (DebuggerBrowsableState.Never)]
               public static Cytaria.Config.Item Item => Cytaria.Config.Config.Util.GetItem(Key);
               public static void SetValue (String value) => Item.Value = value?.ToString();
               public static Accessor<Limit> GetAccessor () => new Accessor<Limit>();
            }
            public class Period {
               public static string Key = "Static/Monitor/3/Period";
               public static int SettingLevel = 100;
               public static string Value => Cytaria.Config.Config.Util.GetValue(Key);
               [DebuggerBrowsable (DebuggerBrowsableState.Never)]
               public static Cytaria.Config.Item Item => Cytaria.Config.Config.Util.GetItem(Key);
               public static void SetValue (String value) => Item.Value = value?.ToString();
               public static Accessor<Period> GetAccessor () => new Accessor<Period>();
            }
            /// <summary>
            /// Another Action that hides System.Action for all code written inside _3.
            /// </summary>
            public class Action {
               public static string Key = "Static/Monitor/3/Action";
               public static int SettingLevel = 100;
               public static string Value => Cytaria.Config.Config.Util.GetValue(Key);
               [DebuggerBrowsable (DebuggerBrowsableState.Never)]
               public static Cytaria.Config.Item Item => Cytaria.Config.Config.Util.GetItem(Key);
               public static void SetValue (String value) => Item.Value = value?.ToString();
               public static Accessor<Action> GetAccessor () => new Accessor<Action>();
            }
            /// <summary>
            /// Reset is the last leaf of group 3, and its key ends in "/Reset".
            /// </summary>
            public class Reset {
               public static string Key = "Static/Monitor/3/Reset";
               public static int SettingLevel = 100;
               public static string Value => Cytaria.Config.Config.Util.GetValue(Key);
               [DebuggerBrowsable (DebuggerBrowsableState.Never)]
               public static Cytaria.Config.Item Item => Cytaria.Config.Config.Util.GetItem(Key);
               public static void SetValue (String value) => Item.Value = value?.ToString();
               public static Accessor<Reset> GetAccessor () => new Accessor<Reset>();
            }
         }
         /// <summary>
         /// Group 4 declares all of its members here: its accessor, Key, Group, GetAccessor and
         /// nine leaves.
         /// </summary>
         public class _4 {
            /// <summary>
            /// Exposes Name plus the eight other leaves. Each read of a property creates a new
            /// Accessor.
            /// </summary>
            public class GroupAccessor : Third.Config.GroupAccessor<Monitor._4> {
               /// <summary>
               /// Names the property and its type both Name. In the type argument the name resolves
               /// to the nested class, which C# allows when a property and its type share a name.
               /// </summary>
               public Accessor<Name> Name { get => new Accessor<Name>(); }
               public Accessor<Counter> Counter { get => new Accessor<Counter>(); }
               public Accessor<Enable> Enable { get => new Accessor<Enable>(); }
               public Accessor<Interval> Interval { get => new Accessor<Interval>(); }
               public Accessor<Mode> Mode { get => new Accessor<Mode>(); }
               public Accessor<Limit> Limit { get => new Accessor<Limit>(); }
               public Accessor<Period> Period { get => new Accessor<Period>(); }
               public Accessor<Action> Action { get => new Accessor<Action>(); }
               public Accessor<Reset> Reset { get => new Accessor<Reset>(); }
            }
            /// <summary>
            /// Each child key repeats this prefix as its own literal, for example
            /// "Static/Monitor/4/Name". Editing this string does not change any child key.
            /// </summary>
            public static string Key = "Static/Monitor/4";
            /// <summary>
            /// Looks up the group in the store on every access, and nothing here caches it.
            /// </summary>
            public static Cytaria.Config.Group Group => Cytaria.Config.Config.Util.GetGroup(Key);
            /// <summary>
            /// In this scope GroupAccessor resolves to _4.GroupAccessor, not to any outer class of
            /// the same name.
            /// </summary>
            public static GroupAccessor GetAccessor() => new GroupAccessor ();
            /// <summary>
            /// Name under group 4. It follows the same read path as group 3's Name but uses a
            /// different key.
            /// </summary>
            public class Name {
               public static string Key = "Static/Monitor/4/Name";
               public static int SettingLevel = 100;
               public static string Value => Cytaria.Config.Config.Util.GetValue(Key);
               [DebuggerBrowsable (DebuggerBrowsableState.Never)]
               public static Cytaria.Config.Item Item => Cytaria.Config.Config.Util.GetItem(Key);
               /// <summary>
               /// Null goes through as null, and any other string is stored as given.
               /// </summary>
               public static void SetValue (String value) => Item.Value = value?.ToString();
               public static Accessor<Name> GetAccessor () => new Accessor<Name>();
            }
            public class Counter {
               public static string Key = "Static/Monitor/4/Counter";
               public static int SettingLevel = 100;
               public static string Value => Cytaria.Config.Config.Util.GetValue(Key);
               [DebuggerBrowsable (DebuggerBrowsableState.Never)]
               public static Cytaria.Config.Item Item => Cytaria.Config.Config.Util.GetItem(Key);
               public static void SetValue (String value) => Item.Value = value?.ToString();
               public static Accessor<Counter> GetAccessor () => new Accessor<Counter>();
            }
            /// <summary>
            /// Enable stays a string value, so the caller decides how text such as "true" or "1" is
            /// read.
            /// </summary>
            public class Enable {
               public static string Key = "Static/Monitor/4/Enable";
               public static int SettingLevel = 100;
               public static string Value => Cytaria.Config.Config.Util.GetValue(Key);
               [DebuggerBrowsable (DebuggerBrowsableState.Never)]
               public static Cytaria.Config.Item Item => Cytaria.Config.Config.Util.GetItem(Key);
               public static void SetValue (String value) => Item.Value = value?.ToString();
               public static Accessor<Enable> GetAccessor () => new Accessor<Enable>();
            }
            public class Interval {
               public static string Key = "Static/Monitor/4/Interval";
               public static int SettingLevel = 100;
               public static string Value => Cytaria.Config.Config.Util.GetValue(Key);
               [DebuggerBrowsable (DebuggerBrowsableState.Never)]
               public static Cytaria.Config.Item Item => Cytaria.Config.Config.Util.GetItem(Key);
               public static void SetValue (String value) => Item.Value = value?.ToString();
               public static Accessor<Interval> GetAccessor () => new Accessor<Interval>();
            }
            public class Mode {
               public static string Key = "Static/Monitor/4/Mode";
               public static int SettingLevel = 100;
               public static string Value => Cytaria.Config.Config.Util.GetValue(Key);
               [DebuggerBrowsable (DebuggerBrowsableState.Never)]
               public static Cytaria.Config.Item Item => Cytaria.Config.Config.Util.GetItem(Key);
               public static void SetValue (String value) => Item.Value = value?.ToString();
               public static Accessor<Mode> GetAccessor () => new Accessor<Mode>();
            }
            public class Limit {
               public static string Key = "Static/Monitor/4/Limit";
               public static int SettingLevel = 100;
               public static string Value => Cytaria.Config.Config.Util.GetValue(Key);
               [DebuggerBrowsable (DebuggerBrowsableState.Never)]
               public static Cytaria.Config.Item Item => Cytaria.Config.Config.Util.GetItem(Key);
               public static void SetValue (String value) => Item.Value = value?.ToString();
               public static Accessor<Limit> GetAccessor () => new Accessor<Limit>();
            }
            public class Period {
               public static string Key = "Static/Monitor/4/Period";
               public static int SettingLevel = 100;
               public static string Value => Cytaria.Config.Config.Util.GetValue(Key);
               [DebuggerBrowsable (DebuggerBrowsableState.Never)]
               public static Cytaria.Config.Item Item => Cytaria.Config.Config.Util.GetItem(Key);
               public static void SetValue (String value) => Item.Value = value?.ToString();
               public static Accessor<Period> GetAccessor () => new Accessor<Period>();
            }
            /// <summary>
            /// Within _4, Action again refers to this nested class and not to System.Action.
            /// </summary>
            public class Action {
               public static string Key = "Static/Monitor/4/Action";
               public static int SettingLevel = 100;
               public static string Value => Cytaria.Config.Config.Util.GetValue(Key);
               [DebuggerBrowsable (DebuggerBrowsableState.Never)]
               public static Cytaria.Config.Item Item => Cytaria.Config.Config.Util.GetItem(Key);
               public static void SetValue (String value) => Item.Value = value?.ToString();
               public static Accessor<Action> GetAccessor () => new Accessor<Action>();
            }
            /// <summary>
            /// Last leaf of group 4, at "Static/Monitor/4/Reset".
            /// </summary>
            public class Reset {
               public static string Key = "Static/Monitor/4/Reset";
               public static int SettingLevel = 100;
               public static string Value => Cytaria.Config.Config.Util.GetValue(Key);
               [DebuggerBrowsable (DebuggerBrowsableState.Never)]
               public static Cytaria.Config.Item Item => Cytaria.Config.Config.Util.GetItem(Key);
               public static void SetValue (String value) => Item.Value = value?.ToString();
               public static Accessor<Reset> GetAccessor () => new Accessor<Reset>();
            }
         }
         /// <summary>
         /// Group 5 matches group 4 with "5" in each path. Because the paths are literals,
         /// renumbering this group means editing ten strings: the group key and nine leaf keys.
         /// </summary>
         public class _5 {
            /// <summary>
            /// Creates a new Accessor for each of the nine leaves every time a property is read.
            /// </summary>
            public class GroupAccessor : Third.Config.GroupAccessor<Monitor._5> {
               public Accessor<Name> Name { get => new Accessor<Name>(); }
               public Accessor<Counter> Counter { get => new Accessor<Counter>(); }
               public Accessor<Enable> Enable { get => new Accessor<Enable>(); }
               public Accessor<Interval> Interval { get => new Accessor<Interval>(); }
               public Accessor<Mode> Mode { get => new Accessor<Mode>(); }
               public Accessor<Limit> Limit { get => new Accessor<Limit>(); }
               public Accessor<Period> Period { get => new Accessor<Period>(); }
               public Accessor<Action> Action { get => new Accessor<Action>(); }
               public Accessor<Reset> Reset { get => new Accessor<Reset>(); }
            }
            /// <summary>
            /// Prefix shared by the nine leaf keys below.
            /// </summary>
            public static string Key = "Static/Monitor/5";
            /// <summary>
            /// Looks up the store group on every access.
            /// </summary>
            public static Cytaria.Config.Group Group => Cytaria.Config.Config.Util.GetGroup(Key);
            /// <summary>
            /// Returns a new _5.GroupAccessor on each call.
            /// </summary>
            public static GroupAccessor GetAccessor() => new GroupAccessor ();
            /// <summary>
            /// Name for group 5, at "Static/Monitor/5/Name".
            /// </summary>
            public class Name {
               public static string Key = "Static/Monitor/5/Name";
               public static int SettingLevel = 100;
               public static string Value => Cytaria.Config.Config.Util.GetValue(Key);
               [DebuggerBrowsable (DebuggerBrowsableState.Never)]
               public static Cytaria.Config.Item Item => Cytaria.Config.Config.Util.GetItem(Key);
               public static void SetValue (String value) => Item.Value = value?.ToString();
               public static Accessor<Name> GetAccessor () => new Accessor<Name>();
            }
            public class Counter {
               public static string Key = "Static/Monitor/5/Counter";
               public static int SettingLevel = 100;
               public static string Value => Cytaria.Config.Config.Util.GetValue(Key);
               [DebuggerBrowsable (DebuggerBrowsableState.Never)]
               public static Cytaria.Config.Item Item => Cytaria.Config.Config.Util.GetItem(Key);
               public static void SetValue (String value) => Item.Value = value?.ToString();
               public static Accessor<Counter> GetAccessor () => new Accessor<Counter>();
            }
            public class Enable {
               public static string Key = "Static/Monitor/5/Enable";
               public static int SettingLevel = 100;
               public static string Value => Cytaria.Config.Config.Util.GetValue(Key);
               [DebuggerBrowsable (DebuggerBrowsableState.Never)]
               public static Cytaria.Config.Item Item => Cytaria.Config.Config.Util.GetItem(Key);
               public static void SetValue (String value) => Item.Value = value?.ToString();
               public static Accessor<Enable> GetAccessor () => new Accessor<Enable>();
            }
            public class Interval {
               public static string Key = "Static/Monitor/5/Interval";
               public static int SettingLevel = 100;
               public static string Value => Cytaria.Config.Config.Util.GetValue(Key);
               [DebuggerBrowsable (DebuggerBrowsableState.Never)]
               public static Cytaria.Config.Item Item => Cytaria.Config.Config.Util.GetItem(Key);
               public static void SetValue (String value) => Item.Value = value?.ToString();
               public static Accessor<Interval> GetAccessor () => new Accessor<Interval>();
            }
            /// <summary>
            /// Mode is stored as raw text, and any choice between modes is made by the code that
            /// reads Value.
            /// </summary>
            public class Mode {
               public static string Key = "Static/Monitor/5/Mode";
               public static int SettingLevel = 100;
               public static string Value => Cytaria.Config.Config.Util.GetValue(Key);
               [DebuggerBrowsable (DebuggerBrowsableState.Never)]
               public static Cytaria.Config.Item Item => Cytaria.Config.Config.Util.GetItem(Key);
               public static void SetValue (String value) => Item.Value = value?.ToString();
               public static Accessor<Mode> GetAccessor () => new Accessor<Mode>();
            }
            public class Limit {
               public static string Key = "Static/Monitor/5/Limit";
               public static int SettingLevel = 100;
               public static string Value => Cytaria.Config.Config.Util.GetValue(Key);
               [DebuggerBrowsable (DebuggerBrowsableState.Never)]
               public static Cytaria.Config.Item Item => Cytaria.Config.Config.Util.GetItem(Key);
               public static void SetValue (String value) => Item.Value = value?.ToString();
               public static Accessor<Limit> GetAccessor () => new Accessor<Limit>();
            }
            public class Period {
               public static string Key = "Static/Monitor/5/Period";
               public static int SettingLevel = 100;
               public static string Value => Cytaria.Config.Config.Util.GetValue(Key);
               [DebuggerBrowsable (DebuggerBrowsableState.Never)]
               public static Cytaria.Config.Item Item => Cytaria.Config.Config.Util.GetItem(Key);
               public static void SetValue (String value) => Item.Value = value?.ToString();
               public static Accessor<Period> GetAccessor () => new Accessor<Period>();
            }
            public class Action {
               public static string Key = "Static/Monitor/5/Action";
               public static int SettingLevel = 100;
               public static string Value => Cytaria.Config.Config.Util.GetValue(Key);
               [DebuggerBrowsable (DebuggerBrowsableState.Never)]
               public static Cytaria.Config.Item Item => Cytaria.Config.Config.Util.GetItem(Key);
               public static void SetValue (String value) => Item.Value = value?.ToString();
               public static Accessor<Action> GetAccessor () => new Accessor<Action>();
            }
            /// <summary>
            /// Final leaf of the Monitor groups in this file.
            /// </summary>
            public class Reset {
               public static string Key = "Static/Monitor/5/Reset";
               public static int SettingLevel = 100;
               public static string Value => Cytaria.Config.Config.Util.GetValue(Key);
               [DebuggerBrowsable (DebuggerBrowsableState.Never)]
               public static Cytaria.Config.Item Item => Cytaria.Config.Config.Util.GetItem(Key);
               public static void SetValue (String value) => Item.Value = value?.ToString();
               public static Accessor<Reset> GetAccessor () => new Accessor<Reset>();
            }
         }
      }
      public partial class ThumbnailFrameColor {
         /// <summary>
         /// Root accessor for the frame colour groups. It has five properties, _0 to _4, and each
         /// read builds a new child GroupAccessor.
         /// </summary>
         public class GroupAccessor : Third.Config.GroupAccessor<ThumbnailFrameColor> {
            /// <summary>
            /// In a type position such as `new _0.GroupAccessor()`, `_0` resolves to the nested
            /// class and not to the property of the same name, because type-name lookup ignores
            /// properties.
            /// </summary>
            public _0.GroupAccessor _0 { get => new _0.GroupAccessor(); }
            public _1.GroupAccessor _1 { get => new _1.GroupAccessor(); }
            public _2.GroupAccessor _2 { get => new _2.GroupAccessor(); }
            public _3.GroupAccessor _3 { get => new _3.GroupAccessor(); }
            public _4.GroupAccessor _4 { get => new _4.GroupAccessor(); }
         }
         /// <summary>
         /// Root path that each colour group key below repeats as a literal.
         /// </summary>
         public static string Key = "Static/ThumbnailFrameColor";
         /// <summary>
         /// Looks up the root group in the store on every access.
         /// </summary>
         public static Cytaria.Config.Group Group => Cytaria.Config.Config.Util.GetGroup(Key);
         public static GroupAccessor GetAccessor() => new GroupAccessor ();
         /// <summary>
         /// Colour group 0 holds three leaves, R, G and B, each a separate store entry under
         /// "Static/ThumbnailFrameColor/0".
         /// </summary>
         public class _0 {
            /// <summary>
            /// Each read of R, G or B creates a new Accessor for that channel.
            /// </summary>
            public class GroupAccessor : Third.Config.GroupAccessor<ThumbnailFrameColor._0> {
               public Accessor<R> R { get => new Accessor<R>(); }
               public Accessor<G> G { get => new Accessor<G>(); }
               public Accessor<B> B { get => new Accessor<B>(); }
            }
            public static string Key = "Static/ThumbnailFrameColor/0";
            public static Cytaria.Config.Group Group => Cytaria.Config.Config.Util.GetGroup(Key);
            public static GroupAccessor GetAccessor() => new GroupAccessor ();
            /// <summary>
            /// One colour channel. Unlike the Monitor leaves, it adds an Int32 setter next to the
            /// string one.
            /// </summary>
            public class R {
               public static string Key = "Static/ThumbnailFrameColor/0/R";
               public static int SettingLevel = 100;
               public static string Value => Cytaria.Config.Config.Util.GetValue(Key);
               [DebuggerBrowsable (DebuggerBrowsableState.Never)]
               public static Cytaria.Config.Item Item => Cytaria.Config.Config.Util.GetItem(Key);
               /// <summary>
               /// Stores the integer as decimal text, so SetValue(128) stores "128". There is no
               /// range check, so 300 is stored as "300".
               /// </summary>
               public static void SetValue (Int32 value) => Item.Value = value.ToString();
               /// <summary>
               /// Takes strings and null. A null literal can only bind here, since Int32 cannot be
               /// null. Text is stored without any check, so "abc" is accepted.
               /// </summary>
               public static void SetValue (String value) => Item.Value = value?.ToString();
               /// <summary>
               /// Returns a new Accessor&lt;R&gt; on each call.
               /// </summary>
               public static Accessor<R> GetAccessor () => new Accessor<R>();
            }
            /// <summary>
            /// Green channel, handled the same way as R under ".../0/G".
            /// </summary>
            public class G {
               public static string Key = "Static/ThumbnailFrameColor/0/G";
               public static int SettingLevel = 100;
               public static string Value => Cytaria.Config.Config.Util.GetValue(Key);
               [DebuggerBrowsable (DebuggerBrowsableState.Never)]
               public static Cytaria.Config.Item Item => Cytaria.Config.Config.Util.GetItem(Key);
               /// <summary>
               /// SetValue(64) stores "64", and no bounds are enforced.
               /// </summary>
               public static void SetValue (Int32 value) => Item.Value = value.ToString();
               public static void SetValue (String value) => Item.Value = value?.ToString();
               public static Accessor<G> GetAccessor () => new Accessor<G>();
            }
            /// <summary>
            /// Blue channel at ".../0/B", the third entry of group 0.
            /// </summary>
            public class B {
               public static string Key = "Static/ThumbnailFrameColor/0/B";
               public static int SettingLevel = 100;
               public static string Value => Cytaria.Config.Config.Util.GetValue(Key);
               [DebuggerBrowsable (DebuggerBrowsableState.Never)]
               public static Cytaria.Config.Item Item => Cytaria.Config.Config.Util.GetItem(Key);
               /// <summary>
               /// Stores decimal text with no range limit, for example 255 becomes "255".
               /// </summary>
               public static void SetValue (Int32 value) => Item.Value = value.ToString();
               public static void SetValue (String value) => Item.Value = value?.ToString();
               public static Accessor<B> GetAccessor () => new Accessor<B>();
            }
         }
         public partial class _1 {
            /// <summary>
            /// Path of colour group 1, which the child keys of that group use as their prefix.
            /// </summary>
            public static string Key = "Static/ThumbnailFrameColor/1";
            /// <summary>
            /// Looks up the group in the store on every access.
            /// </summary>
            public static Cytaria.Config.Group Group => Cytaria.Config.Config.Util.GetGroup(Key);
            /// <summary>
            /// GroupAccessor here resolves to _1's own nested type, the same type that
            /// ThumbnailFrameColor.GroupAccessor builds in its _1 property.
            /// </summary>
            public static GroupAccessor GetAccessor() => new GroupAccessor ();
         }
      }
   }
}
