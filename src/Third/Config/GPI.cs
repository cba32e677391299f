/*
 * Maps each GPI setting in the configuration store to a static class. The class's Key names the
 * setting's path, its Value and Item fetch from the store through Util on every access, and its
 * SetValue overloads write text back through Item.Value. The nesting runs from GPI to Input or
 * Output, then to a pin class _1 to _8, then to the leaf settings, and each group level offers a
 * GroupAccessor whose properties build new accessors for the level below. Enum-valued leaves keep
 * a private alias table: TryParse and TypeValue turn stored text into the enum by reverse lookup,
 * while the enum SetValue writes through ToAlias. Input pins carry four keyboard items and a
 * free-text channel; output pins carry a name and a channel-typed trigger and tally, and three
 * count and window settings sit once under Output.
 */
using Cytaria.Config;
using static Cytaria.Config.Config;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using Third.Common;

namespace Third.Config
{
    /// <summary>
    /// Typed access to every setting under the "GPI" key. All members are static and keyed by
    /// literal path strings, so the class nesting mirrors the key paths by convention only; nothing
    /// here derives one from the other.
    /// </summary>
    public class GPI
    {
        /// <summary>
        /// Resolved through Util on every read; this class holds no group object.
        /// </summary>
        public static Group Group => Util.GetGroup(Key);
        /// <summary>
        /// Each call builds a new GroupAccessor, so two calls never return the same instance, and
        /// reference comparison between them fails.
        /// </summary>
        public static GroupAccessor GetAccessor() => new GroupAccessor();
        /// <summary>
        /// Public and not readonly. Child classes spell out "GPI/..." in their own keys instead of
        /// reading this field, so reassigning it moves only this class's Group, not the settings
        /// below it.
        /// </summary>
        public static string Key = "GPI";

        /// <summary>
        /// Every property below constructs a new accessor on each read and caches nothing. Keeping
        /// one accessor and reusing it avoids repeated allocation and reads the same store.
        /// </summary>
        public class GroupAccessor : Third.Config.GroupAccessor<GPI>
        {
            /// <summary>
            /// The usual path to a setting runs GPI.GetAccessor(), then Input, then a pin property
            /// such as _3, then a leaf accessor such as TriggerAction, and each step allocates its
            /// own object along the way.
            /// </summary>
            public GPI.Input.GroupAccessor Input => new GPI.Input.GroupAccessor();
            /// <summary>
            /// Output leads to the eight output pins and also to AvailableCount, TriggerWindowMode
            /// and TriggerWindowMillisecond, which have no counterpart on the input side.
            /// </summary>
            public GPI.Output.GroupAccessor Output => new GPI.Output.GroupAccessor();
        }


        /// <summary>
        /// Container for the eight input pin groups under "GPI/Input". Unlike Output, it declares
        /// no settings directly under its own key, so everything below it belongs to one numbered
        /// pin.
        /// </summary>
        public class Input
        {
            /// <summary>
            /// Reads Input.Key at each call, so reassigning that field moves this Group, while the
            /// pin classes below keep their own literal keys and stay where they were.
            /// </summary>
            public static Group Group => Util.GetGroup(Key);
            /// <summary>
            /// Lets a caller start navigation at the input level directly, without going through
            /// GPI.GroupAccessor.Input first; the result is the same accessor type either way.
            /// </summary>
            public static GroupAccessor GetAccessor() => new GroupAccessor();
            /// <summary>
            /// Equal to GPI's key plus "/Input". That relation exists only in the literal text, so
            /// the two strings must be edited together if the store path changes.
            /// </summary>
            public static string Key = "GPI/Input";

            /// <summary>
            /// Passes GPI.Input as the base type argument, the same pattern each group level below
            /// repeats with its own class as the argument.
            /// </summary>
            public class GroupAccessor : Third.Config.GroupAccessor<GPI.Input>
            {
                /// <summary>
                /// One fixed property per pin, _1 to _8, with no indexer. A pin number known only
                /// at run time must be mapped to these properties by the caller, and a ninth pin
                /// would need a new nested class and a new property here.
                /// </summary>
                public GPI.Input._1.GroupAccessor _1 => new GPI.Input._1.GroupAccessor();
                /// <summary>
                /// Pin 2's group accessor, built afresh on every read exactly like the seven other
                /// pin properties, so holding one instance and reusing it costs nothing extra.
                /// </summary>
                public GPI.Input._2.GroupAccessor _2 => new GPI.Input._2.GroupAccessor();
                public GPI.Input._3.GroupAccessor _3 => new GPI.Input._3.GroupAccessor();
                public GPI.Input._4.GroupAccessor _4 => new GPI.Input._4.GroupAccessor();
                /// <summary>
                /// A C# identifier cannot start with a digit, so the pin number follows an
                /// underscore in the class name and appears as a plain digit in keys such as
                /// "GPI/Input/4".
                /// </summary>
                public GPI.Input._5.GroupAccessor _5 => new GPI.Input._5.GroupAccessor();
                public GPI.Input._6.GroupAccessor _6 => new GPI.Input._6.GroupAccessor();
                public GPI.Input._7.GroupAccessor _7 => new GPI.Input._7.GroupAccessor();
                /// <summary>
                /// Last pin property, matching the eight pin classes _1 to _8 declared below; the
                /// count of properties here and the count of classes must move together.
                /// </summary>
                public GPI.Input._8.GroupAccessor _8 => new GPI.Input._8.GroupAccessor();
            }


            /// <summary>
            /// Input pin 1, keyed "GPI/Input/1": a Keyboard subgroup plus TriggerChannel,
            /// TriggerAction and Active stored directly under the pin's own key.
            /// </summary>
            public class _1
            {
                /// <summary>
                /// Looks up "GPI/Input/1" through Util at each call; the class keeps no reference
                /// to the Group it hands back, so two calls can return different objects.
                /// </summary>
                public static Group Group => Util.GetGroup(Key);
                /// <summary>
                /// Returns pin 1's own GroupAccessor, the same type that Input.GroupAccessor._1
                /// builds, so both routes lead to identical navigation.
                /// </summary>
                public static GroupAccessor GetAccessor() => new GroupAccessor();
                /// <summary>
                /// Every leaf key under this pin starts with this text followed by a slash and the
                /// setting name, for example "GPI/Input/1/Active" for the level.
                /// </summary>
                public static string Key = "GPI/Input/1";

                /// <summary>
                /// Each pin declares its own GroupAccessor with a different base type argument, so
                /// the eight pin accessors are distinct types and cannot be swapped for one
                /// another.
                /// </summary>
                public class GroupAccessor : Third.Config.GroupAccessor<GPI.Input._1>
                {
                    /// <summary>
                    /// Keyboard is a subgroup rather than a single item, so this property returns a
                    /// GroupAccessor with four child accessors instead of an Accessor for one
                    /// value.
                    /// </summary>
                    public GPI.Input._1.Keyboard.GroupAccessor Keyboard => new GPI.Input._1.Keyboard.GroupAccessor();
                    /// <summary>
                    /// Uses the one-argument Accessor because the input channel has no enum and no
                    /// alias table; whatever text is stored is what the caller receives.
                    /// </summary>
                    public Accessor<GPI.Input._1.TriggerChannel> TriggerChannel => new Accessor<GPI.Input._1.TriggerChannel>();
                    /// <summary>
                    /// Accessors with two type arguments carry the enum that TypeValue parses to.
                    /// One-argument accessors, such as TriggerChannel above, expose only the stored
                    /// string.
                    /// </summary>
                    public Accessor<GPI.Input._1.TriggerAction, GpiInputTriggerAction> TriggerAction => new Accessor<GPI.Input._1.TriggerAction, GpiInputTriggerAction>();
                    /// <summary>
                    /// Pairs Active with GpiActiveState, the same enum that the output pins use for
                    /// their level, though each class parses with its own table.
                    /// </summary>
                    public Accessor<GPI.Input._1.Active, GpiActiveState> Active => new Accessor<GPI.Input._1.Active, GpiActiveState>();
                }

                /// <summary>
                /// Subgroup of four items under "GPI/Input/1/Keyboard". Each takes an int or a
                /// string, and none has a table, Candidates or TypeValue, so all four read back as
                /// plain text.
                /// </summary>
                public class Keyboard
                {
                    /// <summary>
                    /// Resolves the keyboard subgroup by its own Key, separately from pin 1's
                    /// Group; changing one key does not move the other.
                    /// </summary>
                    public static Group Group => Util.GetGroup(Key);
                    /// <summary>
                    /// Starts navigation directly at pin 1's keyboard subgroup, bypassing pin 1's
                    /// GroupAccessor.
                    /// </summary>
                    public static GroupAccessor GetAccessor() => new GroupAccessor();
                    /// <summary>
                    /// Every leaf key below spells this prefix out in full, so renaming this group
                    /// means editing all four leaf keys as well.
                    /// </summary>
                    public static string Key = "GPI/Input/1/Keyboard";

                    /// <summary>
                    /// Passes GPI.Input._1.Keyboard as the base type argument, so this accessor
                    /// type is bound to pin 1's keyboard class and no other.
                    /// </summary>
                    public class GroupAccessor : Third.Config.GroupAccessor<GPI.Input._1.Keyboard>
                    {
                        /// <summary>
                        /// Four separate items, one per part of the shortcut. Setting one never
                        /// changes the others.
                        /// </summary>
                        public Accessor<GPI.Input._1.Keyboard.code> code => new Accessor<GPI.Input._1.Keyboard.code>();
                        /// <summary>
                        /// shift, control and alt follow the same pattern as code: a separate item
                        /// each, with one int setter and one string setter.
                        /// </summary>
                        public Accessor<GPI.Input._1.Keyboard.shift> shift => new Accessor<GPI.Input._1.Keyboard.shift>();
                        public Accessor<GPI.Input._1.Keyboard.control> control => new Accessor<GPI.Input._1.Keyboard.control>();
                        public Accessor<GPI.Input._1.Keyboard.alt> alt => new Accessor<GPI.Input._1.Keyboard.alt>();
                    }

                    /// <summary>
                    /// Key-code item for pin 1's shortcut. It is written as an int or text but
                    /// always read back as text through Value.
                    /// </summary>
                    public class code
                    {
                        /// <summary>
                        /// Returns the stored text without conversion. A caller wanting the number
                        /// must parse it, and must cope with null or non-numeric text written
                        /// through the string overload.
                        /// </summary>
                        public static string Value => Util.GetValue(Key);

                        /// <summary>
                        /// Item is the handle both setters write through; each access fetches it
                        /// again by Key, so a reassigned Key takes effect on the very next write.
                        /// </summary>
                        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                        public static Item Item => Util.GetItem(Key);

                        /// <summary>
                        /// Stores the decimal text of the int, e.g. 65 becomes "65". Value returns
                        /// that string, so readers parse it themselves. The string overload below
                        /// accepts any text, numeric or not.
                        /// </summary>
                        public static void SetValue(int value) => Item.Value = value.ToString();

                        /// <summary>
                        /// Text is stored unchanged, so "65" and "A" are both accepted; Value may
                        /// therefore return either a number or a letter, depending on which
                        /// overload wrote last.
                        /// </summary>
                        public static void SetValue(string value) => Item.Value = value?.ToString();
                        /// <summary>
                        /// Inside this class, Accessor&lt;code&gt; names the class itself rather
                        /// than any type called code elsewhere; each call builds a new accessor.
                        /// </summary>
                        public static Accessor<code> GetAccessor() => new Accessor<code>();
                        /// <summary>
                        /// Literal path made of the Keyboard group's key plus "/code". This class
                        /// never checks it against the parent's Key.
                        /// </summary>
                        public static string Key = "GPI/Input/1/Keyboard/code";
                        public static int SettingLevel = 100;
                    } 

                    /// <summary>
                    /// Shift-modifier item, stored apart from code; nothing in this class combines
                    /// it with the other three keyboard parts.
                    /// </summary>
                    public class shift
                    {
                        /// <summary>
                        /// Read separately from code, control and alt, so reading a whole shortcut
                        /// takes four store reads, and a write landing between them can yield a mix
                        /// of old and new parts.
                        /// </summary>
                        public static string Value => Util.GetValue(Key);

                        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                        public static Item Item => Util.GetItem(Key);

                        /// <summary>
                        /// Any int is accepted and written as decimal text, e.g. 1 becomes "1" and
                        /// 2 becomes "2". Nothing here restricts shift to particular values.
                        /// </summary>
                        public static void SetValue(int value) => Item.Value = value.ToString();

                        /// <summary>
                        /// Text such as "true" is stored as given, while the int overload stores 1
                        /// as "1"; a reader of this item may meet either form.
                        /// </summary>
                        public static void SetValue(string value) => Item.Value = value?.ToString();
                        public static Accessor<shift> GetAccessor() => new Accessor<shift>();
                        /// <summary>
                        /// A full literal rather than Keyboard.Key plus "/shift", so the subgroup
                        /// key and this key can drift apart if only one of them is edited.
                        /// </summary>
                        public static string Key = "GPI/Input/1/Keyboard/shift";
                        public static int SettingLevel = 100;
                    } 

                    /// <summary>
                    /// Control-modifier item with the same two setters as shift and the same
                    /// text-only read path.
                    /// </summary>
                    public class control
                    {
                        public static string Value => Util.GetValue(Key);

                        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                        public static Item Item => Util.GetItem(Key);

                        /// <summary>
                        /// Any int is stored. int.ToString() formats with the current culture, so a
                        /// negative such as -1 gets that culture's negative sign in the stored
                        /// text.
                        /// </summary>
                        public static void SetValue(int value) => Item.Value = value.ToString();

                        public static void SetValue(string value) => Item.Value = value?.ToString();
                        public static Accessor<control> GetAccessor() => new Accessor<control>();
                        /// <summary>
                        /// The four keyboard leaf names are lowercase (code, shift, control, alt),
                        /// unlike the capitalised TriggerChannel, TriggerAction and Active beside
                        /// them; key text must be copied with this exact case.
                        /// </summary>
                        public static string Key = "GPI/Input/1/Keyboard/control";
                        public static int SettingLevel = 100;
                    } 

                    /// <summary>
                    /// Alt-modifier item, the last of the four keyboard parts for pin 1.
                    /// </summary>
                    public class alt
                    {
                        public static string Value => Util.GetValue(Key);

                        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                        public static Item Item => Util.GetItem(Key);

                        /// <summary>
                        /// Changing a whole shortcut takes up to four separate SetValue calls, one
                        /// per item. If a later call throws, the items already written keep their
                        /// new values.
                        /// </summary>
                        public static void SetValue(int value) => Item.Value = value.ToString();

                        /// <summary>
                        /// Null passes through as null, so the alt item can be cleared while code,
                        /// shift and control keep whatever they held.
                        /// </summary>
                        public static void SetValue(string value) => Item.Value = value?.ToString();
                        public static Accessor<alt> GetAccessor() => new Accessor<alt>();
                        /// <summary>
                        /// The keys under this subgroup end in "/code", "/shift", "/control" and
                        /// "/alt", each after the same "GPI/Input/1/Keyboard" prefix.
                        /// </summary>
                        public static string Key = "GPI/Input/1/Keyboard/alt";
                        public static int SettingLevel = 100;
                    } 
                }

                /// <summary>
                /// The only input setting kept as free text; it has no table, Candidates or
                /// TypeValue.
                /// </summary>
                public class TriggerChannel
                {
                    /// <summary>
                    /// Raw stored text. With no TypeValue or TryParse on this class, this property
                    /// is the only read path for the input channel.
                    /// </summary>
                    public static string Value => Util.GetValue(Key);

                    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                    public static Item Item => Util.GetItem(Key);

                    /// <summary>
                    /// Unlike the output TriggerChannel, this input setting has no table,
                    /// Candidates or TryParse. Any string, null included, is stored as given, and
                    /// Value returns it unparsed.
                    /// </summary>
                    public static void SetValue(string value) => Item.Value = value?.ToString();
                    /// <summary>
                    /// One-argument accessor, matching the TriggerChannel property on pin 1's
                    /// GroupAccessor; there is no enum type to attach.
                    /// </summary>
                    public static Accessor<TriggerChannel> GetAccessor() => new Accessor<TriggerChannel>();
                    /// <summary>
                    /// Same leaf name as each output's TriggerChannel, but under "GPI/Input/1", so
                    /// an input channel and an output channel never address the same item.
                    /// </summary>
                    public static string Key = "GPI/Input/1/TriggerChannel";
                    public static int SettingLevel = 100;
                }


                /// <summary>
                /// Action setting for input pin 1, parsed into GpiInputTriggerAction through the
                /// private alias table declared just below.
                /// </summary>
                public class TriggerAction
                {
                    /// <summary>
                    /// Stored strings are not the enum member names: VarPlay_Plus01 is kept as
                    /// "VARPlay+0.1" and Keyboard_Shortcut as "Keyboard Shortcut". Enum.Parse or
                    /// ToString() on the enum will not round-trip these, so reads must go through
                    /// this table. Each alias must be unique, because TryParse maps a string back
                    /// to the first key that holds it. Each of the eight inputs has its own copy of
                    /// this table, so an added action has to be added to all eight.
                    /// </summary>
                    static Dictionary<GpiInputTriggerAction, string> _table = new Dictionary<GpiInputTriggerAction, string>() {{ GpiInputTriggerAction.Stop,"Stop" },{ GpiInputTriggerAction.Play,"Play" },{ GpiInputTriggerAction.Record,"Record" },{ GpiInputTriggerAction.Rewind,"Rewind" },{ GpiInputTriggerAction.FastFwd,"FastFwd" },{ GpiInputTriggerAction.CueStart,"CueStart" },{ GpiInputTriggerAction.CueEnd,"CueEnd" },{ GpiInputTriggerAction.Eject,"Eject" },{ GpiInputTriggerAction.Preview,"Preview" },{ GpiInputTriggerAction.CueNextEvent,"CueNextEvent" },{ GpiInputTriggerAction.CuePrevEvent,"CuePrevEvent" },{ GpiInputTriggerAction.VARPlayback,"VARPlayback" },{ GpiInputTriggerAction.VarPlay_Plus01,"VARPlay+0.1" },{ GpiInputTriggerAction.VarPlay_Minus01,"VARPlay-0.1" },{ GpiInputTriggerAction.VarPlay_Plus001,"VARPlay+0.01" },{ GpiInputTriggerAction.VarPlay_Minus001,"VARPlay-0.01" },{ GpiInputTriggerAction.Keyboard_Shortcut,"Keyboard Shortcut" }};

                    /// <summary>
                    /// Read from the store on each access and never cached in this class. Two reads
                    /// may differ if another writer changes the item between them.
                    /// </summary>
                    public static string Value => Util.GetValue(Key);

                    /// <summary>
                    /// DebuggerBrowsable(Never) hides Item from debugger variable windows, so
                    /// expanding the class does not run a store lookup. Every access calls
                    /// Util.GetItem again, so each SetValue does its own lookup.
                    /// </summary>
                    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                    public static Item Item => Util.GetItem(Key);

                    /// <summary>
                    /// Candidates comes from the store's Item, not from _table. The two lists are
                    /// kept in step only by hand, so a candidate absent from _table would be
                    /// offered but would fail TypeValue.
                    /// </summary>
                    public static IEnumerable<string> Candidates => Item.Candidates;

                    /// <summary>
                    /// Maps a stored alias back to its action. For any string not in _table,
                    /// including null and the empty string, it returns false and sets key to Stop.
                    /// It never throws.
                    /// </summary>
                    public static bool TryParse(string value, out GpiInputTriggerAction key)
                    {
                        // The out parameter must be set on every path. The failure value, Stop, is
                        // also a real action, so callers must test the bool result rather than
                        // compare key with Stop to tell a stored "Stop" from unparsable text.
                        key = GpiInputTriggerAction.Stop;
                        // ContainsValue uses ordinal, case-sensitive string equality, so "play", "
                        // Play" or "Keyboard_Shortcut" all fail here; nothing is trimmed or
                        // case-folded. A null value also returns false, because no entry in the
                        // table holds null.
                        if (!_table.ContainsValue(value)) return false;
                        // This scan runs only after ContainsValue has found a match, so
                        // FirstOrDefault never falls back to a default KeyValuePair whose Key
                        // would be the enum's zero value, which need not be an entry in the table.
                        // Without the guard, an unknown string would come back as that zero value
                        // with a true result. Both calls walk all 17 entries, so each parse makes
                        // two linear scans.
                        key = _table.FirstOrDefault(s => s.Value == value).Key;
                        // key now holds the matched action. Example: "VARPlay-0.01" passes the
                        // guard, the scan finds VarPlay_Minus001, and the method returns true with
                        // that member.
                        return true;
                    }

                    /// <summary>
                    /// Parses Value on every read, so each read costs one store read plus two scans
                    /// of _table; nothing is cached between reads.
                    /// </summary>
                    public static GpiInputTriggerAction TypeValue 
                    {
                        // Example: a stored "Play" passes TryParse and returns Play; a stored
                        // "play" fails, and the exception message reads "No typed value for play".
                        get
                        {
                            // Any stored string outside the table throws here, including null, the
                            // empty string, or text written through SetValue(string). On failure
                            // Value is read from the store a second time to build the message, so
                            // a null value gives "No typed value for " with nothing after it.
                            if (!TryParse(Value, out var parsed)) throw new InvalidOperationException($"No typed value for {Value}");
                            // Reached only after a successful parse, so a Stop returned here means
                            // the item really holds "Stop" and is not the failure preset.
                            return parsed;
                        }
                    } 
                
                    /// <summary>
                    /// This writes through ToAlias(), not through _table. TypeValue can read the
                    /// value back only if ToAlias produces the exact string that _table holds for
                    /// that member, character for character.
                    /// </summary>
                    public static void SetValue(GpiInputTriggerAction value) => Item.Value = value.ToAlias();

                    /// <summary>
                    /// Stores the string as given, with no check against _table or Candidates.
                    /// value?.ToString() on a string returns the same text and passes null through.
                    /// A string outside the table makes the next TypeValue read throw.
                    /// </summary>
                    public static void SetValue(string value) => Item.Value = value?.ToString();
                    /// <summary>
                    /// Two-argument accessor carrying GpiInputTriggerAction, the same type the
                    /// TriggerAction property on pin 1's GroupAccessor returns.
                    /// </summary>
                    public static Accessor<TriggerAction, GpiInputTriggerAction> GetAccessor() => new Accessor<TriggerAction, GpiInputTriggerAction>();
                    /// <summary>
                    /// The key repeats the group path "GPI/Input/1" plus "/TriggerAction". It is a
                    /// plain literal, not built from the parent's Key, so changing the parent key
                    /// leaves this one unchanged. The field is public and not readonly, and
                    /// assigning it redirects Value, Item and SetValue for this class.
                    /// </summary>
                    public static string Key = "GPI/Input/1/TriggerAction";
                    /// <summary>
                    /// Every item in this file sets the same value, 100. The field is mutable, and
                    /// nothing in this file reads it.
                    /// </summary>
                    public static int SettingLevel = 100;
                }


                /// <summary>
                /// Level setting for input pin 1, parsed to GpiActiveState through its own
                /// two-entry table.
                /// </summary>
                public class Active
                {
                    /// <summary>
                    /// Two aliases only. Matching is case-sensitive, so "low" or "HIGH" do not
                    /// parse. Every input and output Active class holds its own copy of this table.
                    /// </summary>
                    static Dictionary<GpiActiveState, string> _table = new Dictionary<GpiActiveState, string>() {{ GpiActiveState.Low,"Low" },{ GpiActiveState.High,"High" }};

                    /// <summary>
                    /// Raw level text; TypeValue is the typed read that throws, and TryParse on
                    /// this value is the typed read that does not.
                    /// </summary>
                    public static string Value => Util.GetValue(Key);

                    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                    public static Item Item => Util.GetItem(Key);

                    /// <summary>
                    /// The offered choices come from the store's item, so a list built from here
                    /// can differ from the two strings this class is able to parse.
                    /// </summary>
                    public static IEnumerable<string> Candidates => Item.Candidates;

                    /// <summary>
                    /// Any string other than the two aliases, null included, returns false with key
                    /// left at Low.
                    /// </summary>
                    public static bool TryParse(string value, out GpiActiveState key)
                    {
                        // Low is both the failure value and a real level, so only the bool result
                        // separates them.
                        key = GpiActiveState.Low;
                        // Same guard as in TriggerAction. Without it, the scan below could return
                        // the default pair for an unknown string.
                        if (!_table.ContainsValue(value)) return false;
                        // With two entries, this finds Low for "Low" and High for "High"; no other
                        // input gets this far because of the guard above.
                        key = _table.FirstOrDefault(s => s.Value == value).Key;
                        return true;
                    }

                    /// <summary>
                    /// Example: a stored "High" returns High; a stored "1" or "true" throws
                    /// InvalidOperationException.
                    /// </summary>
                    public static GpiActiveState TypeValue 
                    {
                        get
                        {
                            // Throws InvalidOperationException when the stored level is anything
                            // other than exactly "Low" or "High".
                            if (!TryParse(Value, out var parsed)) throw new InvalidOperationException($"No typed value for {Value}");
                            // parsed can only be Low or High here, since both came from a table
                            // match.
                            return parsed;
                        }
                    } 
                
                    /// <summary>
                    /// Written through ToAlias(). Reading it back needs ToAlias to produce "Low" or
                    /// "High" exactly, with the same case.
                    /// </summary>
                    public static void SetValue(GpiActiveState value) => Item.Value = value.ToAlias();

                    /// <summary>
                    /// Writing "high" is accepted and stored, but the next TypeValue read throws
                    /// because the table holds "High" with a capital H.
                    /// </summary>
                    public static void SetValue(string value) => Item.Value = value?.ToString();
                    public static Accessor<Active, GpiActiveState> GetAccessor() => new Accessor<Active, GpiActiveState>();
                    /// <summary>
                    /// Literal key for pin 1's input level; output levels live under
                    /// "GPI/Output/&lt;n&gt;/Active" instead and are separate items.
                    /// </summary>
                    public static string Key = "GPI/Input/1/Active";
                    public static int SettingLevel = 100;
                }

            }

            /// <summary>
            /// Input pin 2, keyed "GPI/Input/2". It copies pin 1's classes in full, so any setting
            /// or alias added to pin 1 has to be added here as well.
            /// </summary>
            public class _2
            {
                /// <summary>
                /// Resolves "GPI/Input/2" on each call, the same way pin 1 resolves its own key.
                /// </summary>
                public static Group Group => Util.GetGroup(Key);
                /// <summary>
                /// Returns pin 2's GroupAccessor; it reaches only pin 2's items and not those of
                /// any other pin.
                /// </summary>
                public static GroupAccessor GetAccessor() => new GroupAccessor();
                /// <summary>
                /// Pin 2's own literal key. It shares no string with pin 1's, so editing one pin's
                /// key leaves every other pin untouched.
                /// </summary>
                public static string Key = "GPI/Input/2";

                /// <summary>
                /// The base type argument GPI.Input._2 distinguishes this accessor type from pin
                /// 1's, even though both classes are named GroupAccessor.
                /// </summary>
                public class GroupAccessor : Third.Config.GroupAccessor<GPI.Input._2>
                {
                    /// <summary>
                    /// Returns pin 2's keyboard subgroup accessor, not pin 1's, even though both
                    /// nested classes are called Keyboard.
                    /// </summary>
                    public GPI.Input._2.Keyboard.GroupAccessor Keyboard => new GPI.Input._2.Keyboard.GroupAccessor();
                    /// <summary>
                    /// Free-text channel accessor for pin 2, with no enum attached.
                    /// </summary>
                    public Accessor<GPI.Input._2.TriggerChannel> TriggerChannel => new Accessor<GPI.Input._2.TriggerChannel>();
                    /// <summary>
                    /// Typed action accessor; reads through it parse against pin 2's own copy of
                    /// the action table.
                    /// </summary>
                    public Accessor<GPI.Input._2.TriggerAction, GpiInputTriggerAction> TriggerAction => new Accessor<GPI.Input._2.TriggerAction, GpiInputTriggerAction>();
                    /// <summary>
                    /// Typed level accessor backed by pin 2's Active class and its own Low/High
                    /// table.
                    /// </summary>
                    public Accessor<GPI.Input._2.Active, GpiActiveState> Active => new Accessor<GPI.Input._2.Active, GpiActiveState>();
                }

                /// <summary>
                /// Pin 2's keyboard subgroup, with the same four items as pin 1's but under its own
                /// keys.
                /// </summary>
                public class Keyboard
                {
                    /// <summary>
                    /// Resolves pin 2's keyboard group by its Key at each call.
                    /// </summary>
                    public static Group Group => Util.GetGroup(Key);
                    public static GroupAccessor GetAccessor() => new GroupAccessor();
                    /// <summary>
                    /// The four keyboard leaves below repeat "GPI/Input/2/Keyboard" as literals, so
                    /// a change here does not carry over to them.
                    /// </summary>
                    public static string Key = "GPI/Input/2/Keyboard";

                    /// <summary>
                    /// Base type argument GPI.Input._2.Keyboard binds this accessor to pin 2's
                    /// keyboard class.
                    /// </summary>
                    public class GroupAccessor : Third.Config.GroupAccessor<GPI.Input._2.Keyboard>
                    {
                        /// <summary>
                        /// Each keyboard property builds a new accessor for its own item; none of
                        /// them is cached.
                        /// </summary>
                        public Accessor<GPI.Input._2.Keyboard.code> code => new Accessor<GPI.Input._2.Keyboard.code>();
                        public Accessor<GPI.Input._2.Keyboard.shift> shift => new Accessor<GPI.Input._2.Keyboard.shift>();
                        public Accessor<GPI.Input._2.Keyboard.control> control => new Accessor<GPI.Input._2.Keyboard.control>();
                        public Accessor<GPI.Input._2.Keyboard.alt> alt => new Accessor<GPI.Input._2.Keyboard.alt>();
                    }

                    /// <summary>
                    /// Key-code item for pin 2's shortcut.
                    /// </summary>
                    public class code
                    {
                        /// <summary>
                        /// Text read straight from the store; no number is parsed back in this
                        /// class, so "13" comes back as a string.
                        /// </summary>
                        public static string Value => Util.GetValue(Key);

                        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                        public static Item Item => Util.GetItem(Key);

                        /// <summary>
                        /// Same rule as pin 1: the int is stored as decimal text, e.g. 13 becomes
                        /// "13", and is never parsed back in this class.
                        /// </summary>
                        public static void SetValue(int value) => Item.Value = value.ToString();

                        /// <summary>
                        /// Non-numeric text is accepted here, and Value then returns it unchanged
                        /// to the caller.
                        /// </summary>
                        public static void SetValue(string value) => Item.Value = value?.ToString();
                        public static Accessor<code> GetAccessor() => new Accessor<code>();
                        /// <summary>
                        /// Full literal path; reassigning Keyboard.Key above does not move this
                        /// item.
                        /// </summary>
                        public static string Key = "GPI/Input/2/Keyboard/code";
                        public static int SettingLevel = 100;
                    } 

                    /// <summary>
                    /// Shift-modifier item for pin 2.
                    /// </summary>
                    public class shift
                    {
                        public static string Value => Util.GetValue(Key);

                        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                        public static Item Item => Util.GetItem(Key);

                        /// <summary>
                        /// Stores, for example, 1 as "1"; nothing limits shift to 0 or 1, so 5 is
                        /// stored as "5" just the same.
                        /// </summary>
                        public static void SetValue(int value) => Item.Value = value.ToString();

                        public static void SetValue(string value) => Item.Value = value?.ToString();
                        public static Accessor<shift> GetAccessor() => new Accessor<shift>();
                        public static string Key = "GPI/Input/2/Keyboard/shift";
                        public static int SettingLevel = 100;
                    } 

                    /// <summary>
                    /// Control-modifier item for pin 2.
                    /// </summary>
                    public class control
                    {
                        public static string Value => Util.GetValue(Key);

                        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                        public static Item Item => Util.GetItem(Key);

                        /// <summary>
                        /// Any int, negative included, becomes its decimal text; -3 is stored as
                        /// "-3" under the invariant-style minus of most cultures.
                        /// </summary>
                        public static void SetValue(int value) => Item.Value = value.ToString();

                        public static void SetValue(string value) => Item.Value = value?.ToString();
                        public static Accessor<control> GetAccessor() => new Accessor<control>();
                        public static string Key = "GPI/Input/2/Keyboard/control";
                        public static int SettingLevel = 100;
                    } 

                    /// <summary>
                    /// Alt-modifier item for pin 2.
                    /// </summary>
                    public class alt
                    {
                        public static string Value => Util.GetValue(Key);

                        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                        public static Item Item => Util.GetItem(Key);

                        public static void SetValue(int value) => Item.Value = value.ToString();

                        /// <summary>
                        /// A null clears alt only; the other three keyboard items keep their
                        /// values.
                        /// </summary>
                        public static void SetValue(string value) => Item.Value = value?.ToString();
                        public static Accessor<alt> GetAccessor() => new Accessor<alt>();
                        public static string Key = "GPI/Input/2/Keyboard/alt";
                        public static int SettingLevel = 100;
                    } 
                }

                /// <summary>
                /// Free-text channel setting for pin 2.
                /// </summary>
                public class TriggerChannel
                {
                    /// <summary>
                    /// Raw text read with no typed alternative on this class.
                    /// </summary>
                    public static string Value => Util.GetValue(Key);

                    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                    public static Item Item => Util.GetItem(Key);

                    /// <summary>
                    /// Stored as given. With no alias table, nothing is rejected, null included.
                    /// </summary>
                    public static void SetValue(string value) => Item.Value = value?.ToString();
                    /// <summary>
                    /// One-argument accessor, as for pin 1's channel.
                    /// </summary>
                    public static Accessor<TriggerChannel> GetAccessor() => new Accessor<TriggerChannel>();
                    /// <summary>
                    /// Literal key for pin 2's channel, independent of pin 2's Group key.
                    /// </summary>
                    public static string Key = "GPI/Input/2/TriggerChannel";
                    public static int SettingLevel = 100;
                }


                /// <summary>
                /// Action setting for input pin 2, parsed through its own alias table.
                /// </summary>
                public class TriggerAction
                {
                    /// <summary>
                    /// Pin 2's own copy of pin 1's alias table. The copies must match entry for
                    /// entry, or a value moved between pins would parse on one and throw on the
                    /// other.
                    /// </summary>
                    static Dictionary<GpiInputTriggerAction, string> _table = new Dictionary<GpiInputTriggerAction, string>() {{ GpiInputTriggerAction.Stop,"Stop" },{ GpiInputTriggerAction.Play,"Play" },{ GpiInputTriggerAction.Record,"Record" },{ GpiInputTriggerAction.Rewind,"Rewind" },{ GpiInputTriggerAction.FastFwd,"FastFwd" },{ GpiInputTriggerAction.CueStart,"CueStart" },{ GpiInputTriggerAction.CueEnd,"CueEnd" },{ GpiInputTriggerAction.Eject,"Eject" },{ GpiInputTriggerAction.Preview,"Preview" },{ GpiInputTriggerAction.CueNextEvent,"CueNextEvent" },{ GpiInputTriggerAction.CuePrevEvent,"CuePrevEvent" },{ GpiInputTriggerAction.VARPlayback,"VARPlayback" },{ GpiInputTriggerAction.VarPlay_Plus01,"VARPlay+0.1" },{ GpiInputTriggerAction.VarPlay_Minus01,"VARPlay-0.1" },{ GpiInputTriggerAction.VarPlay_Plus001,"VARPlay+0.01" },{ GpiInputTriggerAction.VarPlay_Minus001,"VARPlay-0.01" },{ GpiInputTriggerAction.Keyboard_Shortcut,"Keyboard Shortcut" }};

                    /// <summary>
                    /// Re-read from the store on each access; nothing in this class remembers the
                    /// last value.
                    /// </summary>
                    public static string Value => Util.GetValue(Key);

                    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                    public static Item Item => Util.GetItem(Key);

                    /// <summary>
                    /// Store-supplied choices, kept apart from pin 2's _table, so the two lists can
                    /// disagree.
                    /// </summary>
                    public static IEnumerable<string> Candidates => Item.Candidates;

                    /// <summary>
                    /// Reverse lookup from alias text to action, returning false rather than
                    /// throwing for any text the table lacks.
                    /// </summary>
                    public static bool TryParse(string value, out GpiInputTriggerAction key)
                    {
                        // Example: TryParse("Stop") and TryParse("stop") both leave key at Stop,
                        // but only the first returns true.
                        key = GpiInputTriggerAction.Stop;
                        // Case-sensitive exact match, as on pin 1. The guard keeps the scan below
                        // from ever returning the default pair.
                        if (!_table.ContainsValue(value)) return false;
                        // Example: "CueNextEvent" matches one entry, so key becomes CueNextEvent
                        // and the method returns true.
                        key = _table.FirstOrDefault(s => s.Value == value).Key;
                        return true;
                    }

                    /// <summary>
                    /// Typed read for pin 2's action, throwing when the stored text has no table
                    /// entry.
                    /// </summary>
                    public static GpiInputTriggerAction TypeValue 
                    {
                        get
                        {
                            // Throws for any stored string absent from this pin's table, null and
                            // empty included.
                            if (!TryParse(Value, out var parsed)) throw new InvalidOperationException($"No typed value for {Value}");
                            // Returns a value found in pin 2's table, never one invented by the
                            // parse.
                            return parsed;
                        }
                    } 
                
                    /// <summary>
                    /// Writes the ToAlias form. For Keyboard_Shortcut, TypeValue can read it back
                    /// only if ToAlias yields "Keyboard Shortcut" with the space.
                    /// </summary>
                    public static void SetValue(GpiInputTriggerAction value) => Item.Value = value.ToAlias();

                    /// <summary>
                    /// Stores text unchecked; "Keyboard_Shortcut" with an underscore is written
                    /// successfully but does not parse afterwards.
                    /// </summary>
                    public static void SetValue(string value) => Item.Value = value?.ToString();
                    public static Accessor<TriggerAction, GpiInputTriggerAction> GetAccessor() => new Accessor<TriggerAction, GpiInputTriggerAction>();
                    /// <summary>
                    /// Literal key for pin 2's action.
                    /// </summary>
                    public static string Key = "GPI/Input/2/TriggerAction";
                    public static int SettingLevel = 100;
                }


                /// <summary>
                /// Level setting for input pin 2.
                /// </summary>
                public class Active
                {
                    /// <summary>
                    /// Pin 2's own Low/High table. Edits to the level aliases must be repeated on
                    /// all sixteen Active classes.
                    /// </summary>
                    static Dictionary<GpiActiveState, string> _table = new Dictionary<GpiActiveState, string>() {{ GpiActiveState.Low,"Low" },{ GpiActiveState.High,"High" }};

                    public static string Value => Util.GetValue(Key);

                    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                    public static Item Item => Util.GetItem(Key);

                    /// <summary>
                    /// Choices from the store item, not from the Low/High table below.
                    /// </summary>
                    public static IEnumerable<string> Candidates => Item.Candidates;

                    /// <summary>
                    /// Non-throwing level parse for pin 2.
                    /// </summary>
                    public static bool TryParse(string value, out GpiActiveState key)
                    {
                        key = GpiActiveState.Low;
                        // Returns false, with Low in key, for "low", "HIGH" or any other spelling.
                        if (!_table.ContainsValue(value)) return false;
                        // Example: "High" yields High here after passing the guard.
                        key = _table.FirstOrDefault(s => s.Value == value).Key;
                        return true;
                    }

                    /// <summary>
                    /// Typed level read for pin 2; throws on any text other than exactly "Low" or
                    /// "High".
                    /// </summary>
                    public static GpiActiveState TypeValue 
                    {
                        get
                        {
                            // On failure the message re-reads Value, so a stored "HIGH" gives "No
                            // typed value for HIGH".
                            if (!TryParse(Value, out var parsed)) throw new InvalidOperationException($"No typed value for {Value}");
                            return parsed;
                        }
                    } 
                
                    /// <summary>
                    /// Writes through ToAlias; the read-back depends on that text being exactly
                    /// "Low" or "High".
                    /// </summary>
                    public static void SetValue(GpiActiveState value) => Item.Value = value.ToAlias();

                    /// <summary>
                    /// Stores any text; a later TypeValue read throws for anything outside the two
                    /// aliases.
                    /// </summary>
                    public static void SetValue(string value) => Item.Value = value?.ToString();
                    public static Accessor<Active, GpiActiveState> GetAccessor() => new Accessor<Active, GpiActiveState>();
                    /// <summary>
                    /// Literal key for pin 2's level.
                    /// </summary>
                    public static string Key = "GPI/Input/2/Active";
                    public static int SettingLevel = 100;
                }

            }

            /// <summary>
            /// Input pin 3, keyed "GPI/Input/3". Its layout, tables and failure defaults repeat
            /// pins 1 and 2 exactly.
            /// </summary>
            public class _3
            {
                /// <summary>
                /// Resolves "GPI/Input/3" per call, so the returned Group follows any change to
                /// this class's Key.
                /// </summary>
                public static Group Group => Util.GetGroup(Key);
                /// <summary>
                /// Pin 3's accessor, a new instance on each call.
                /// </summary>
                public static GroupAccessor GetAccessor() => new GroupAccessor();
                /// <summary>
                /// Prefix that every pin 3 leaf key repeats literally, e.g.
                /// "GPI/Input/3/TriggerAction".
                /// </summary>
                public static string Key = "GPI/Input/3";

                /// <summary>
                /// Base type argument GPI.Input._3.
                /// </summary>
                public class GroupAccessor : Third.Config.GroupAccessor<GPI.Input._3>
                {
                    /// <summary>
                    /// Pin 3's keyboard subgroup accessor.
                    /// </summary>
                    public GPI.Input._3.Keyboard.GroupAccessor Keyboard => new GPI.Input._3.Keyboard.GroupAccessor();
                    /// <summary>
                    /// One-argument channel accessor; the value stays text from write to read.
                    /// </summary>
                    public Accessor<GPI.Input._3.TriggerChannel> TriggerChannel => new Accessor<GPI.Input._3.TriggerChannel>();
                    /// <summary>
                    /// Two-argument action accessor over GpiInputTriggerAction.
                    /// </summary>
                    public Accessor<GPI.Input._3.TriggerAction, GpiInputTriggerAction> TriggerAction => new Accessor<GPI.Input._3.TriggerAction, GpiInputTriggerAction>();
                    /// <summary>
                    /// Two-argument level accessor over GpiActiveState.
                    /// </summary>
                    public Accessor<GPI.Input._3.Active, GpiActiveState> Active => new Accessor<GPI.Input._3.Active, GpiActiveState>();
                }

                /// <summary>
                /// Pin 3's keyboard subgroup with four independent items.
                /// </summary>
                public class Keyboard
                {
                    /// <summary>
                    /// Group lookup by the keyboard Key on each call.
                    /// </summary>
                    public static Group Group => Util.GetGroup(Key);
                    public static GroupAccessor GetAccessor() => new GroupAccessor();
                    /// <summary>
                    /// Prefix for pin 3's keyboard leaves, each of which repeats it as a literal
                    /// string.
                    /// </summary>
                    public static string Key = "GPI/Input/3/Keyboard";

                    /// <summary>
                    /// Base type argument GPI.Input._3.Keyboard.
                    /// </summary>
                    public class GroupAccessor : Third.Config.GroupAccessor<GPI.Input._3.Keyboard>
                    {
                        public Accessor<GPI.Input._3.Keyboard.code> code => new Accessor<GPI.Input._3.Keyboard.code>();
                        public Accessor<GPI.Input._3.Keyboard.shift> shift => new Accessor<GPI.Input._3.Keyboard.shift>();
                        public Accessor<GPI.Input._3.Keyboard.control> control => new Accessor<GPI.Input._3.Keyboard.control>();
                        public Accessor<GPI.Input._3.Keyboard.alt> alt => new Accessor<GPI.Input._3.Keyboard.alt>();
                    }

                    /// <summary>
                    /// Key-code item for pin 3.
                    /// </summary>
                    public class code
                    {
                        /// <summary>
                        /// A stored "-5" comes back as that text; any sign or range handling falls
                        /// to the caller.
                        /// </summary>
                        public static string Value => Util.GetValue(Key);

                        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                        public static Item Item => Util.GetItem(Key);

                        /// <summary>
                        /// Writes the decimal form of the int, e.g. 0 becomes "0". Negative values
                        /// are accepted and written with a minus sign.
                        /// </summary>
                        public static void SetValue(int value) => Item.Value = value.ToString();

                        /// <summary>
                        /// A null clears the item to null rather than to "0"; callers parsing Value
                        /// must allow for that.
                        /// </summary>
                        public static void SetValue(string value) => Item.Value = value?.ToString();
                        public static Accessor<code> GetAccessor() => new Accessor<code>();
                        public static string Key = "GPI/Input/3/Keyboard/code";
                        public static int SettingLevel = 100;
                    } 

                    /// <summary>
                    /// Shift-modifier item for pin 3.
                    /// </summary>
                    public class shift
                    {
                        public static string Value => Util.GetValue(Key);

                        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                        public static Item Item => Util.GetItem(Key);

                        /// <summary>
                        /// Example: 2 is written as "2"; there is no check that shift is a flag.
                        /// </summary>
                        public static void SetValue(int value) => Item.Value = value.ToString();

                        public static void SetValue(string value) => Item.Value = value?.ToString();
                        public static Accessor<shift> GetAccessor() => new Accessor<shift>();
                        public static string Key = "GPI/Input/3/Keyboard/shift";
                        public static int SettingLevel = 100;
                    } 

                    /// <summary>
                    /// Control-modifier item for pin 3.
                    /// </summary>
                    public class control
                    {
                        public static string Value => Util.GetValue(Key);

                        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                        public static Item Item => Util.GetItem(Key);

                        /// <summary>
                        /// The int is written in the current culture's decimal form.
                        /// </summary>
                        public static void SetValue(int value) => Item.Value = value.ToString();

                        public static void SetValue(string value) => Item.Value = value?.ToString();
                        public static Accessor<control> GetAccessor() => new Accessor<control>();
                        public static string Key = "GPI/Input/3/Keyboard/control";
                        public static int SettingLevel = 100;
                    } 

                    /// <summary>
                    /// Alt-modifier item for pin 3.
                    /// </summary>
                    public class alt
                    {
                        public static string Value => Util.GetValue(Key);

                        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                        public static Item Item => Util.GetItem(Key);

                        /// <summary>
                        /// Same int-to-text rule as the other three keyboard items, e.g. 0 becomes
                        /// "0".
                        /// </summary>
                        public static void SetValue(int value) => Item.Value = value.ToString();

                        public static void SetValue(string value) => Item.Value = value?.ToString();
                        public static Accessor<alt> GetAccessor() => new Accessor<alt>();
                        public static string Key = "GPI/Input/3/Keyboard/alt";
                        public static int SettingLevel = 100;
                    } 
                }

                /// <summary>
                /// Free-text channel setting for pin 3.
                /// </summary>
                public class TriggerChannel
                {
                    public static string Value => Util.GetValue(Key);

                    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                    public static Item Item => Util.GetItem(Key);

                    /// <summary>
                    /// Accepts any text; reading it back returns the same string with no parsing.
                    /// </summary>
                    public static void SetValue(string value) => Item.Value = value?.ToString();
                    /// <summary>
                    /// Text-only accessor for pin 3's channel.
                    /// </summary>
                    public static Accessor<TriggerChannel> GetAccessor() => new Accessor<TriggerChannel>();
                    public static string Key = "GPI/Input/3/TriggerChannel";
                    public static int SettingLevel = 100;
                }


                /// <summary>
                /// Action setting for input pin 3.
                /// </summary>
                public class TriggerAction
                {
                    /// <summary>
                    /// Third copy of the action aliases. "VARPlay+0.01" and "VARPlay-0.01" differ
                    /// from their enum names, so this table is the only mapping between them.
                    /// </summary>
                    static Dictionary<GpiInputTriggerAction, string> _table = new Dictionary<GpiInputTriggerAction, string>() {{ GpiInputTriggerAction.Stop,"Stop" },{ GpiInputTriggerAction.Play,"Play" },{ GpiInputTriggerAction.Record,"Record" },{ GpiInputTriggerAction.Rewind,"Rewind" },{ GpiInputTriggerAction.FastFwd,"FastFwd" },{ GpiInputTriggerAction.CueStart,"CueStart" },{ GpiInputTriggerAction.CueEnd,"CueEnd" },{ GpiInputTriggerAction.Eject,"Eject" },{ GpiInputTriggerAction.Preview,"Preview" },{ GpiInputTriggerAction.CueNextEvent,"CueNextEvent" },{ GpiInputTriggerAction.CuePrevEvent,"CuePrevEvent" },{ GpiInputTriggerAction.VARPlayback,"VARPlayback" },{ GpiInputTriggerAction.VarPlay_Plus01,"VARPlay+0.1" },{ GpiInputTriggerAction.VarPlay_Minus01,"VARPlay-0.1" },{ GpiInputTriggerAction.VarPlay_Plus001,"VARPlay+0.01" },{ GpiInputTriggerAction.VarPlay_Minus001,"VARPlay-0.01" },{ GpiInputTriggerAction.Keyboard_Shortcut,"Keyboard Shortcut" }};

                    /// <summary>
                    /// Value and TypeValue each trigger a store read; a failing TypeValue triggers
                    /// two.
                    /// </summary>
                    public static string Value => Util.GetValue(Key);

                    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                    public static Item Item => Util.GetItem(Key);

                    /// <summary>
                    /// Candidates may list strings this table does not hold, or omit ones it does.
                    /// </summary>
                    public static IEnumerable<string> Candidates => Item.Candidates;

                    public static bool TryParse(string value, out GpiInputTriggerAction key)
                    {
                        // Example: an empty string fails the guard below, returning false with key
                        // at Stop.
                        key = GpiInputTriggerAction.Stop;
                        // An unknown string leaves key at Stop and returns false, so callers must
                        // branch on the result.
                        if (!_table.ContainsValue(value)) return false;
                        // Example: "VARPlay+0.1" maps to VarPlay_Plus01 here, while "VARPlay+0.10"
                        // fails the guard.
                        key = _table.FirstOrDefault(s => s.Value == value).Key;
                        return true;
                    }

                    /// <summary>
                    /// Typed read for pin 3's action.
                    /// </summary>
                    public static GpiInputTriggerAction TypeValue 
                    {
                        get
                        {
                            // A stored "Keyboard_Shortcut" fails here; only "Keyboard Shortcut",
                            // with a space, parses.
                            if (!TryParse(Value, out var parsed)) throw new InvalidOperationException($"No typed value for {Value}");
                            return parsed;
                        }
                    } 
                
                    /// <summary>
                    /// The ToAlias output must equal this pin's table text for a write followed by
                    /// TypeValue to round-trip.
                    /// </summary>
                    public static void SetValue(GpiInputTriggerAction value) => Item.Value = value.ToAlias();

                    /// <summary>
                    /// Raw text written as given; null stays null.
                    /// </summary>
                    public static void SetValue(string value) => Item.Value = value?.ToString();
                    public static Accessor<TriggerAction, GpiInputTriggerAction> GetAccessor() => new Accessor<TriggerAction, GpiInputTriggerAction>();
                    public static string Key = "GPI/Input/3/TriggerAction";
                    public static int SettingLevel = 100;
                }


                /// <summary>
                /// Level setting for input pin 3.
                /// </summary>
                public class Active
                {
                    /// <summary>
                    /// Same two aliases as every other Active table, but nothing shares them
                    /// between classes.
                    /// </summary>
                    static Dictionary<GpiActiveState, string> _table = new Dictionary<GpiActiveState, string>() {{ GpiActiveState.Low,"Low" },{ GpiActiveState.High,"High" }};

                    public static string Value => Util.GetValue(Key);

                    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                    public static Item Item => Util.GetItem(Key);

                    public static IEnumerable<string> Candidates => Item.Candidates;

                    /// <summary>
                    /// Non-throwing parse for pin 3's level.
                    /// </summary>
                    public static bool TryParse(string value, out GpiActiveState key)
                    {
                        // Example: TryParse("Low") and TryParse("low") both leave Low in key; only
                        // the first returns true.
                        key = GpiActiveState.Low;
                        // ContainsValue(null) returns false here, since neither table value is
                        // null.
                        if (!_table.ContainsValue(value)) return false;
                        // Only two entries to scan, so the lookup cost is trivial.
                        key = _table.FirstOrDefault(s => s.Value == value).Key;
                        return true;
                    }

                    /// <summary>
                    /// Typed level read for pin 3.
                    /// </summary>
                    public static GpiActiveState TypeValue 
                    {
                        get
                        {
                            // Throws for stored "0", "1", null, or any spelling other than "Low"
                            // and "High".
                            if (!TryParse(Value, out var parsed)) throw new InvalidOperationException($"No typed value for {Value}");
                            return parsed;
                        }
                    } 
                
                    /// <summary>
                    /// Writes the alias of the level enum through ToAlias.
                    /// </summary>
                    public static void SetValue(GpiActiveState value) => Item.Value = value.ToAlias();

                    /// <summary>
                    /// Unchecked text write; the table is not consulted.
                    /// </summary>
                    public static void SetValue(string value) => Item.Value = value?.ToString();
                    public static Accessor<Active, GpiActiveState> GetAccessor() => new Accessor<Active, GpiActiveState>();
                    public static string Key = "GPI/Input/3/Active";
                    public static int SettingLevel = 100;
                }

            }

            /// <summary>
            /// Input pin 4, keyed "GPI/Input/4". Changing the pin count means adding or removing a
            /// whole nested class and its property on Input.GroupAccessor.
            /// </summary>
            public class _4
            {
                /// <summary>
                /// Resolves "GPI/Input/4" at each call.
                /// </summary>
                public static Group Group => Util.GetGroup(Key);
                /// <summary>
                /// Pin 4's accessor, built on each call.
                /// </summary>
                public static GroupAccessor GetAccessor() => new GroupAccessor();
                /// <summary>
                /// Pin 4's literal key, repeated as the prefix of its leaf keys.
                /// </summary>
                public static string Key = "GPI/Input/4";

                /// <summary>
                /// Base type argument GPI.Input._4.
                /// </summary>
                public class GroupAccessor : Third.Config.GroupAccessor<GPI.Input._4>
                {
                    /// <summary>
                    /// Pin 4's keyboard subgroup accessor.
                    /// </summary>
                    public GPI.Input._4.Keyboard.GroupAccessor Keyboard => new GPI.Input._4.Keyboard.GroupAccessor();
                    /// <summary>
                    /// Text-only channel accessor for pin 4.
                    /// </summary>
                    public Accessor<GPI.Input._4.TriggerChannel> TriggerChannel => new Accessor<GPI.Input._4.TriggerChannel>();
                    /// <summary>
                    /// Typed action accessor for pin 4.
                    /// </summary>
                    public Accessor<GPI.Input._4.TriggerAction, GpiInputTriggerAction> TriggerAction => new Accessor<GPI.Input._4.TriggerAction, GpiInputTriggerAction>();
                    /// <summary>
                    /// Typed level accessor for pin 4.
                    /// </summary>
                    public Accessor<GPI.Input._4.Active, GpiActiveState> Active => new Accessor<GPI.Input._4.Active, GpiActiveState>();
                }

                /// <summary>
                /// Pin 4's keyboard subgroup.
                /// </summary>
                public class Keyboard
                {
                    /// <summary>
                    /// Group lookup by the keyboard Key.
                    /// </summary>
                    public static Group Group => Util.GetGroup(Key);
                    public static GroupAccessor GetAccessor() => new GroupAccessor();
                    /// <summary>
                    /// Literal prefix for pin 4's keyboard leaves.
                    /// </summary>
                    public static string Key = "GPI/Input/4/Keyboard";

                    /// <summary>
                    /// Base type argument GPI.Input._4.Keyboard.
                    /// </summary>
                    public class GroupAccessor : Third.Config.GroupAccessor<GPI.Input._4.Keyboard>
                    {
                        public Accessor<GPI.Input._4.Keyboard.code> code => new Accessor<GPI.Input._4.Keyboard.code>();
                        public Accessor<GPI.Input._4.Keyboard.shift> shift => new Accessor<GPI.Input._4.Keyboard.shift>();
                        public Accessor<GPI.Input._4.Keyboard.control> control => new Accessor<GPI.Input._4.Keyboard.control>();
                        public Accessor<GPI.Input._4.Keyboard.alt> alt => new Accessor<GPI.Input._4.Keyboard.alt>();
                    }

                    /// <summary>
                    /// Key-code item for pin 4.
                    /// </summary>
                    public class code
                    {
                        /// <summary>
                        /// Returns text; "112" must be parsed by the caller to become a number.
                        /// </summary>
                        public static string Value => Util.GetValue(Key);

                        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                        public static Item Item => Util.GetItem(Key);

                        /// <summary>
                        /// Any int becomes its decimal text here, e.g. 112 is stored as "112".
                        /// </summary>
                        public static void SetValue(int value) => Item.Value = value.ToString();

                        /// <summary>
                        /// Text stored as given, numeric or not.
                        /// </summary>
                        public static void SetValue(string value) => Item.Value = value?.ToString();
                        public static Accessor<code> GetAccessor() => new Accessor<code>();
                        public static string Key = "GPI/Input/4/Keyboard/code";
                        public static int SettingLevel = 100;
                    } 

                    /// <summary>
                    /// Shift-modifier item for pin 4.
                    /// </summary>
                    public class shift
                    {
                        public static string Value => Util.GetValue(Key);

                        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                        public static Item Item => Util.GetItem(Key);

                        /// <summary>
                        /// Any int accepted and written as decimal text.
                        /// </summary>
                        public static void SetValue(int value) => Item.Value = value.ToString();

                        public static void SetValue(string value) => Item.Value = value?.ToString();
                        public static Accessor<shift> GetAccessor() => new Accessor<shift>();
                        public static string Key = "GPI/Input/4/Keyboard/shift";
                        public static int SettingLevel = 100;
                    } 

                    /// <summary>
                    /// Control-modifier item for pin 4.
                    /// </summary>
                    public class control
                    {
                        public static string Value => Util.GetValue(Key);

                        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                        public static Item Item => Util.GetItem(Key);

                        /// <summary>
                        /// Writes, e.g., 1 as "1".
                        /// </summary>
                        public static void SetValue(int value) => Item.Value = value.ToString();

                        public static void SetValue(string value) => Item.Value = value?.ToString();
                        public static Accessor<control> GetAccessor() => new Accessor<control>();
                        public static string Key = "GPI/Input/4/Keyboard/control";
                        public static int SettingLevel = 100;
                    } 

                    /// <summary>
                    /// Alt-modifier item for pin 4.
                    /// </summary>
                    public class alt
                    {
                        public static string Value => Util.GetValue(Key);

                        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                        public static Item Item => Util.GetItem(Key);

                        /// <summary>
                        /// Same int-to-text conversion as code, shift and control.
                        /// </summary>
                        public static void SetValue(int value) => Item.Value = value.ToString();

                        public static void SetValue(string value) => Item.Value = value?.ToString();
                        public static Accessor<alt> GetAccessor() => new Accessor<alt>();
                        public static string Key = "GPI/Input/4/Keyboard/alt";
                        public static int SettingLevel = 100;
                    } 
                }

                /// <summary>
                /// Free-text channel setting for pin 4.
                /// </summary>
                public class TriggerChannel
                {
                    /// <summary>
                    /// Raw channel text, read fresh from the store.
                    /// </summary>
                    public static string Value => Util.GetValue(Key);

                    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                    public static Item Item => Util.GetItem(Key);

                    /// <summary>
                    /// Free-text trigger channel for pin 4. Unlike on outputs, no GpiOutputChannel
                    /// parsing applies.
                    /// </summary>
                    public static void SetValue(string value) => Item.Value = value?.ToString();
                    /// <summary>
                    /// One-argument accessor, since the input channel has no enum.
                    /// </summary>
                    public static Accessor<TriggerChannel> GetAccessor() => new Accessor<TriggerChannel>();
                    public static string Key = "GPI/Input/4/TriggerChannel";
                    public static int SettingLevel = 100;
                }


                /// <summary>
                /// Action setting for input pin 4.
                /// </summary>
                public class TriggerAction
                {
                    /// <summary>
                    /// Pin 4's copy of the alias table. Entry order does not affect parsing, as
                    /// long as each alias stays unique.
                    /// </summary>
                    static Dictionary<GpiInputTriggerAction, string> _table = new Dictionary<GpiInputTriggerAction, string>() {{ GpiInputTriggerAction.Stop,"Stop" },{ GpiInputTriggerAction.Play,"Play" },{ GpiInputTriggerAction.Record,"Record" },{ GpiInputTriggerAction.Rewind,"Rewind" },{ GpiInputTriggerAction.FastFwd,"FastFwd" },{ GpiInputTriggerAction.CueStart,"CueStart" },{ GpiInputTriggerAction.CueEnd,"CueEnd" },{ GpiInputTriggerAction.Eject,"Eject" },{ GpiInputTriggerAction.Preview,"Preview" },{ GpiInputTriggerAction.CueNextEvent,"CueNextEvent" },{ GpiInputTriggerAction.CuePrevEvent,"CuePrevEvent" },{ GpiInputTriggerAction.VARPlayback,"VARPlayback" },{ GpiInputTriggerAction.VarPlay_Plus01,"VARPlay+0.1" },{ GpiInputTriggerAction.VarPlay_Minus01,"VARPlay-0.1" },{ GpiInputTriggerAction.VarPlay_Plus001,"VARPlay+0.01" },{ GpiInputTriggerAction.VarPlay_Minus001,"VARPlay-0.01" },{ GpiInputTriggerAction.Keyboard_Shortcut,"Keyboard Shortcut" }};

                    /// <summary>
                    /// Stored alias text, e.g. "FastFwd".
                    /// </summary>
                    public static string Value => Util.GetValue(Key);

                    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                    public static Item Item => Util.GetItem(Key);

                    /// <summary>
                    /// Store-supplied choices, not derived from the table.
                    /// </summary>
                    public static IEnumerable<string> Candidates => Item.Candidates;

                    public static bool TryParse(string value, out GpiInputTriggerAction key)
                    {
                        // Example: "FastFwd" passes the guard; "Fast Fwd" with a space fails and
                        // leaves key at Stop.
                        key = GpiInputTriggerAction.Stop;
                        // Each parse makes two linear scans over 17 entries, and every TypeValue
                        // read repeats both.
                        if (!_table.ContainsValue(value)) return false;
                        // Example: "Eject" yields Eject.
                        key = _table.FirstOrDefault(s => s.Value == value).Key;
                        return true;
                    }

                    /// <summary>
                    /// Typed read for pin 4's action.
                    /// </summary>
                    public static GpiInputTriggerAction TypeValue 
                    {
                        get
                        {
                            // The exception message includes the stored text, read again from the
                            // store.
                            if (!TryParse(Value, out var parsed)) throw new InvalidOperationException($"No typed value for {Value}");
                            return parsed;
                        }
                    } 
                
                    /// <summary>
                    /// Writes through ToAlias, not through this table.
                    /// </summary>
                    public static void SetValue(GpiInputTriggerAction value) => Item.Value = value.ToAlias();

                    /// <summary>
                    /// Raw text write, unchecked against the table.
                    /// </summary>
                    public static void SetValue(string value) => Item.Value = value?.ToString();
                    public static Accessor<TriggerAction, GpiInputTriggerAction> GetAccessor() => new Accessor<TriggerAction, GpiInputTriggerAction>();
                    public static string Key = "GPI/Input/4/TriggerAction";
                    public static int SettingLevel = 100;
                }


                /// <summary>
                /// Level setting for input pin 4.
                /// </summary>
                public class Active
                {
                    /// <summary>
                    /// Static initialization builds this table once for the class; no member here
                    /// changes it afterwards, so every call parses against the same two entries.
                    /// </summary>
                    static Dictionary<GpiActiveState, string> _table = new Dictionary<GpiActiveState, string>() {{ GpiActiveState.Low,"Low" },{ GpiActiveState.High,"High" }};

                    /// <summary>
                    /// Raw level text from the store.
                    /// </summary>
                    public static string Value => Util.GetValue(Key);

                    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                    public static Item Item => Util.GetItem(Key);

                    /// <summary>
                    /// Candidates come from the store item.
                    /// </summary>
                    public static IEnumerable<string> Candidates => Item.Candidates;

                    public static bool TryParse(string value, out GpiActiveState key)
                    {
                        // Preset to Low before the guard; a failed parse leaves it there.
                        key = GpiActiveState.Low;
                        // Anything other than exactly "Low" or "High" returns false.
                        if (!_table.ContainsValue(value)) return false;
                        // Finds the single entry whose text matches.
                        key = _table.FirstOrDefault(s => s.Value == value).Key;
                        return true;
                    }

                    /// <summary>
                    /// Typed level read for pin 4.
                    /// </summary>
                    public static GpiActiveState TypeValue 
                    {
                        get
                        {
                            // Throws for anything but the two exact aliases, with the stored text
                            // in the message.
                            if (!TryParse(Value, out var parsed)) throw new InvalidOperationException($"No typed value for {Value}");
                            return parsed;
                        }
                    } 
                
                    /// <summary>
                    /// Level written through ToAlias.
                    /// </summary>
                    public static void SetValue(GpiActiveState value) => Item.Value = value.ToAlias();

                    /// <summary>
                    /// Unchecked text write.
                    /// </summary>
                    public static void SetValue(string value) => Item.Value = value?.ToString();
                    public static Accessor<Active, GpiActiveState> GetAccessor() => new Accessor<Active, GpiActiveState>();
                    /// <summary>
                    /// Literal key for pin 4's level.
                    /// </summary>
                    public static string Key = "GPI/Input/4/Active";
                    public static int SettingLevel = 100;
                }

            }

            /// <summary>
            /// Input pin 5, keyed "GPI/Input/5", with the same shape as the other seven inputs.
            /// </summary>
            public class _5
            {
                /// <summary>
                /// Resolves "GPI/Input/5" at each call.
                /// </summary>
                public static Group Group => Util.GetGroup(Key);
                /// <summary>
                /// Pin 5's accessor, a new object per call.
                /// </summary>
                public static GroupAccessor GetAccessor() => new GroupAccessor();
                /// <summary>
                /// Pin 5's literal key; its leaves repeat it as a prefix.
                /// </summary>
                public static string Key = "GPI/Input/5";

                /// <summary>
                /// Base type argument GPI.Input._5.
                /// </summary>
                public class GroupAccessor : Third.Config.GroupAccessor<GPI.Input._5>
                {
                    /// <summary>
                    /// Pin 5's keyboard subgroup accessor.
                    /// </summary>
                    public GPI.Input._5.Keyboard.GroupAccessor Keyboard => new GPI.Input._5.Keyboard.GroupAccessor();
                    /// <summary>
                    /// Text-only channel accessor.
                    /// </summary>
                    public Accessor<GPI.Input._5.TriggerChannel> TriggerChannel => new Accessor<GPI.Input._5.TriggerChannel>();
                    /// <summary>
                    /// Action accessor typed over GpiInputTriggerAction.
                    /// </summary>
                    public Accessor<GPI.Input._5.TriggerAction, GpiInputTriggerAction> TriggerAction => new Accessor<GPI.Input._5.TriggerAction, GpiInputTriggerAction>();
                    /// <summary>
                    /// Level accessor typed over GpiActiveState.
                    /// </summary>
                    public Accessor<GPI.Input._5.Active, GpiActiveState> Active => new Accessor<GPI.Input._5.Active, GpiActiveState>();
                }

                /// <summary>
                /// Pin 5's keyboard subgroup.
                /// </summary>
                public class Keyboard
                {
                    /// <summary>
                    /// Group lookup by the keyboard Key.
                    /// </summary>
                    public static Group Group => Util.GetGroup(Key);
                    public static GroupAccessor GetAccessor() => new GroupAccessor();
                    /// <summary>
                    /// Each of pin 5's keyboard leaves repeats this prefix literally.
                    /// </summary>
                    public static string Key = "GPI/Input/5/Keyboard";

                    /// <summary>
                    /// Base type argument GPI.Input._5.Keyboard.
                    /// </summary>
                    public class GroupAccessor : Third.Config.GroupAccessor<GPI.Input._5.Keyboard>
                    {
                        public Accessor<GPI.Input._5.Keyboard.code> code => new Accessor<GPI.Input._5.Keyboard.code>();
                        public Accessor<GPI.Input._5.Keyboard.shift> shift => new Accessor<GPI.Input._5.Keyboard.shift>();
                        public Accessor<GPI.Input._5.Keyboard.control> control => new Accessor<GPI.Input._5.Keyboard.control>();
                        public Accessor<GPI.Input._5.Keyboard.alt> alt => new Accessor<GPI.Input._5.Keyboard.alt>();
                    }

                    /// <summary>
                    /// Key-code item for pin 5.
                    /// </summary>
                    public class code
                    {
                        /// <summary>
                        /// Text only; no int comes back from this property.
                        /// </summary>
                        public static string Value => Util.GetValue(Key);

                        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                        public static Item Item => Util.GetItem(Key);

                        /// <summary>
                        /// Converts the int to text only, e.g. 27 is stored as "27". Nothing checks
                        /// that the number names a real key.
                        /// </summary>
                        public static void SetValue(int value) => Item.Value = value.ToString();

                        /// <summary>
                        /// Any text, or null, is stored as given.
                        /// </summary>
                        public static void SetValue(string value) => Item.Value = value?.ToString();
                        public static Accessor<code> GetAccessor() => new Accessor<code>();
                        public static string Key = "GPI/Input/5/Keyboard/code";
                        public static int SettingLevel = 100;
                    } 

                    /// <summary>
                    /// Shift-modifier item for pin 5.
                    /// </summary>
                    public class shift
                    {
                        public static string Value => Util.GetValue(Key);

                        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                        public static Item Item => Util.GetItem(Key);

                        /// <summary>
                        /// Int stored as its decimal text.
                        /// </summary>
                        public static void SetValue(int value) => Item.Value = value.ToString();

                        public static void SetValue(string value) => Item.Value = value?.ToString();
                        public static Accessor<shift> GetAccessor() => new Accessor<shift>();
                        public static string Key = "GPI/Input/5/Keyboard/shift";
                        public static int SettingLevel = 100;
                    } 

                    /// <summary>
                    /// Control-modifier item for pin 5.
                    /// </summary>
                    public class control
                    {
                        public static string Value => Util.GetValue(Key);

                        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                        public static Item Item => Util.GetItem(Key);

                        /// <summary>
                        /// Example: 0 is stored as "0", not as an empty value.
                        /// </summary>
                        public static void SetValue(int value) => Item.Value = value.ToString();

                        public static void SetValue(string value) => Item.Value = value?.ToString();
                        public static Accessor<control> GetAccessor() => new Accessor<control>();
                        public static string Key = "GPI/Input/5/Keyboard/control";
                        public static int SettingLevel = 100;
                    } 

                    /// <summary>
                    /// Alt-modifier item for pin 5.
                    /// </summary>
                    public class alt
                    {
                        public static string Value => Util.GetValue(Key);

                        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                        public static Item Item => Util.GetItem(Key);

                        /// <summary>
                        /// Same int-to-text rule as the other keyboard items.
                        /// </summary>
                        public static void SetValue(int value) => Item.Value = value.ToString();

                        public static void SetValue(string value) => Item.Value = value?.ToString();
                        public static Accessor<alt> GetAccessor() => new Accessor<alt>();
                        public static string Key = "GPI/Input/5/Keyboard/alt";
                        public static int SettingLevel = 100;
                    } 
                }

                /// <summary>
                /// Free-text channel setting for pin 5.
                /// </summary>
                public class TriggerChannel
                {
                    /// <summary>
                    /// Raw text read, no typed alternative.
                    /// </summary>
                    public static string Value => Util.GetValue(Key);

                    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                    public static Item Item => Util.GetItem(Key);

                    /// <summary>
                    /// Stored verbatim; null is written as null.
                    /// </summary>
                    public static void SetValue(string value) => Item.Value = value?.ToString();
                    /// <summary>
                    /// One-argument accessor for the channel.
                    /// </summary>
                    public static Accessor<TriggerChannel> GetAccessor() => new Accessor<TriggerChannel>();
                    public static string Key = "GPI/Input/5/TriggerChannel";
                    public static int SettingLevel = 100;
                }


                /// <summary>
                /// Action setting for input pin 5.
                /// </summary>
                public class TriggerAction
                {
                    /// <summary>
                    /// Pin 5's alias table. "Keyboard Shortcut" is the only alias containing a
                    /// space, so text copied from the enum name will not match it.
                    /// </summary>
                    static Dictionary<GpiInputTriggerAction, string> _table = new Dictionary<GpiInputTriggerAction, string>() {{ GpiInputTriggerAction.Stop,"Stop" },{ GpiInputTriggerAction.Play,"Play" },{ GpiInputTriggerAction.Record,"Record" },{ GpiInputTriggerAction.Rewind,"Rewind" },{ GpiInputTriggerAction.FastFwd,"FastFwd" },{ GpiInputTriggerAction.CueStart,"CueStart" },{ GpiInputTriggerAction.CueEnd,"CueEnd" },{ GpiInputTriggerAction.Eject,"Eject" },{ GpiInputTriggerAction.Preview,"Preview" },{ GpiInputTriggerAction.CueNextEvent,"CueNextEvent" },{ GpiInputTriggerAction.CuePrevEvent,"CuePrevEvent" },{ GpiInputTriggerAction.VARPlayback,"VARPlayback" },{ GpiInputTriggerAction.VarPlay_Plus01,"VARPlay+0.1" },{ GpiInputTriggerAction.VarPlay_Minus01,"VARPlay-0.1" },{ GpiInputTriggerAction.VarPlay_Plus001,"VARPlay+0.01" },{ GpiInputTriggerAction.VarPlay_Minus001,"VARPlay-0.01" },{ GpiInputTriggerAction.Keyboard_Shortcut,"Keyboard Shortcut" }};

                    /// <summary>
                    /// Stored alias text, e.g. "Keyboard Shortcut" with its space.
                    /// </summary>
                    public static string Value => Util.GetValue(Key);

                    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                    public static Item Item => Util.GetItem(Key);

                    /// <summary>
                    /// Store-supplied choices, independent of the table.
                    /// </summary>
                    public static IEnumerable<string> Candidates => Item.Candidates;

                    public static bool TryParse(string value, out GpiInputTriggerAction key)
                    {
                        // Example: "Keyboard_Shortcut" fails the guard below and leaves key at
                        // Stop.
                        key = GpiInputTriggerAction.Stop;
                        // Guards against the default pair. Without it, an unknown alias would
                        // return true.
                        if (!_table.ContainsValue(value)) return false;
                        // Example: "Keyboard Shortcut" yields Keyboard_Shortcut.
                        key = _table.FirstOrDefault(s => s.Value == value).Key;
                        return true;
                    }

                    /// <summary>
                    /// Typed read for pin 5's action.
                    /// </summary>
                    public static GpiInputTriggerAction TypeValue 
                    {
                        get
                        {
                            // A null Value also reaches this throw, since null is never in the
                            // table.
                            if (!TryParse(Value, out var parsed)) throw new InvalidOperationException($"No typed value for {Value}");
                            return parsed;
                        }
                    } 
                
                    /// <summary>
                    /// Writes the ToAlias text of the action.
                    /// </summary>
                    public static void SetValue(GpiInputTriggerAction value) => Item.Value = value.ToAlias();

                    /// <summary>
                    /// Stores the text as given, without a table check.
                    /// </summary>
                    public static void SetValue(string value) => Item.Value = value?.ToString();
                    public static Accessor<TriggerAction, GpiInputTriggerAction> GetAccessor() => new Accessor<TriggerAction, GpiInputTriggerAction>();
                    public static string Key = "GPI/Input/5/TriggerAction";
                    public static int SettingLevel = 100;
                }


                /// <summary>
                /// Level setting for input pin 5.
                /// </summary>
                public class Active
                {
                    /// <summary>
                    /// Pin 5's level table; both entries must stay identical to the other Active
                    /// tables.
                    /// </summary>
                    static Dictionary<GpiActiveState, string> _table = new Dictionary<GpiActiveState, string>() {{ GpiActiveState.Low,"Low" },{ GpiActiveState.High,"High" }};

                    /// <summary>
                    /// Raw level text.
                    /// </summary>
                    public static string Value => Util.GetValue(Key);

                    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                    public static Item Item => Util.GetItem(Key);

                    /// <summary>
                    /// Choices from the store item.
                    /// </summary>
                    public static IEnumerable<string> Candidates => Item.Candidates;

                    public static bool TryParse(string value, out GpiActiveState key)
                    {
                        // Low is preset so the out parameter is set on the early return.
                        key = GpiActiveState.Low;
                        if (!_table.ContainsValue(value)) return false;
                        // Example: "Low" yields Low.
                        key = _table.FirstOrDefault(s => s.Value == value).Key;
                        return true;
                    }

                    /// <summary>
                    /// Typed level read for pin 5.
                    /// </summary>
                    public static GpiActiveState TypeValue 
                    {
                        get
                        {
                            // Example: stored "Low " with a trailing space throws, because nothing
                            // is trimmed.
                            if (!TryParse(Value, out var parsed)) throw new InvalidOperationException($"No typed value for {Value}");
                            return parsed;
                        }
                    } 
                
                    /// <summary>
                    /// Level written through ToAlias.
                    /// </summary>
                    public static void SetValue(GpiActiveState value) => Item.Value = value.ToAlias();

                    /// <summary>
                    /// Text write, unchecked.
                    /// </summary>
                    public static void SetValue(string value) => Item.Value = value?.ToString();
                    public static Accessor<Active, GpiActiveState> GetAccessor() => new Accessor<Active, GpiActiveState>();
                    public static string Key = "GPI/Input/5/Active";
                    public static int SettingLevel = 100;
                }

            }

            /// <summary>
            /// Input pin 6, keyed "GPI/Input/6".
            /// </summary>
            public class _6
            {
                /// <summary>
                /// Resolves "GPI/Input/6" at each call.
                /// </summary>
                public static Group Group => Util.GetGroup(Key);
                /// <summary>
                /// Pin 6's accessor, built fresh.
                /// </summary>
                public static GroupAccessor GetAccessor() => new GroupAccessor();
                /// <summary>
                /// Pin 6's literal key.
                /// </summary>
                public static string Key = "GPI/Input/6";

                /// <summary>
                /// Base type argument GPI.Input._6.
                /// </summary>
                public class GroupAccessor : Third.Config.GroupAccessor<GPI.Input._6>
                {
                    /// <summary>
                    /// Pin 6's keyboard subgroup accessor.
                    /// </summary>
                    public GPI.Input._6.Keyboard.GroupAccessor Keyboard => new GPI.Input._6.Keyboard.GroupAccessor();
                    /// <summary>
                    /// Text-only channel accessor.
                    /// </summary>
                    public Accessor<GPI.Input._6.TriggerChannel> TriggerChannel => new Accessor<GPI.Input._6.TriggerChannel>();
                    /// <summary>
                    /// Typed action accessor.
                    /// </summary>
                    public Accessor<GPI.Input._6.TriggerAction, GpiInputTriggerAction> TriggerAction => new Accessor<GPI.Input._6.TriggerAction, GpiInputTriggerAction>();
                    /// <summary>
                    /// Typed level accessor.
                    /// </summary>
                    public Accessor<GPI.Input._6.Active, GpiActiveState> Active => new Accessor<GPI.Input._6.Active, GpiActiveState>();
                }

                /// <summary>
                /// Pin 6's keyboard subgroup.
                /// </summary>
                public class Keyboard
                {
                    /// <summary>
                    /// Group lookup by the keyboard Key.
                    /// </summary>
                    public static Group Group => Util.GetGroup(Key);
                    public static GroupAccessor GetAccessor() => new GroupAccessor();
                    /// <summary>
                    /// Literal prefix shared by pin 6's four keyboard leaves.
                    /// </summary>
                    public static string Key = "GPI/Input/6/Keyboard";

                    /// <summary>
                    /// Base type argument GPI.Input._6.Keyboard.
                    /// </summary>
                    public class GroupAccessor : Third.Config.GroupAccessor<GPI.Input._6.Keyboard>
                    {
                        public Accessor<GPI.Input._6.Keyboard.code> code => new Accessor<GPI.Input._6.Keyboard.code>();
                        public Accessor<GPI.Input._6.Keyboard.shift> shift => new Accessor<GPI.Input._6.Keyboard.shift>();
                        public Accessor<GPI.Input._6.Keyboard.control> control => new Accessor<GPI.Input._6.Keyboard.control>();
                        public Accessor<GPI.Input._6.Keyboard.alt> alt => new Accessor<GPI.Input._6.Keyboard.alt>();
                    }

                    /// <summary>
                    /// Key-code item for pin 6.
                    /// </summary>
                    public class code
                    {
                        /// <summary>
                        /// Returns whatever text was last stored, e.g. "9".
                        /// </summary>
                        public static string Value => Util.GetValue(Key);

                        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                        public static Item Item => Util.GetItem(Key);

                        /// <summary>
                        /// The int overload writes e.g. 9 as "9"; the string overload below stores
                        /// text as given.
                        /// </summary>
                        public static void SetValue(int value) => Item.Value = value.ToString();

                        /// <summary>
                        /// Text stored unchanged.
                        /// </summary>
                        public static void SetValue(string value) => Item.Value = value?.ToString();
                        public static Accessor<code> GetAccessor() => new Accessor<code>();
                        public static string Key = "GPI/Input/6/Keyboard/code";
                        public static int SettingLevel = 100;
                    } 

                    /// <summary>
                    /// Shift-modifier item for pin 6.
                    /// </summary>
                    public class shift
                    {
                        public static string Value => Util.GetValue(Key);

                        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                        public static Item Item => Util.GetItem(Key);

                        /// <summary>
                        /// Int written as decimal text.
                        /// </summary>
                        public static void SetValue(int value) => Item.Value = value.ToString();

                        public static void SetValue(string value) => Item.Value = value?.ToString();
                        public static Accessor<shift> GetAccessor() => new Accessor<shift>();
                        public static string Key = "GPI/Input/6/Keyboard/shift";
                        public static int SettingLevel = 100;
                    } 

                    /// <summary>
                    /// Control-modifier item for pin 6.
                    /// </summary>
                    public class control
                    {
                        public static string Value => Util.GetValue(Key);

                        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                        public static Item Item => Util.GetItem(Key);

                        /// <summary>
                        /// Any int accepted, negative included.
                        /// </summary>
                        public static void SetValue(int value) => Item.Value = value.ToString();

                        public static void SetValue(string value) => Item.Value = value?.ToString();
                        public static Accessor<control> GetAccessor() => new Accessor<control>();
                        public static string Key = "GPI/Input/6/Keyboard/control";
                        public static int SettingLevel = 100;
                    } 

                    /// <summary>
                    /// Alt-modifier item for pin 6.
                    /// </summary>
                    public class alt
                    {
                        public static string Value => Util.GetValue(Key);

                        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                        public static Item Item => Util.GetItem(Key);

                        /// <summary>
                        /// Same int-to-text rule.
                        /// </summary>
                        public static void SetValue(int value) => Item.Value = value.ToString();

                        public static void SetValue(string value) => Item.Value = value?.ToString();
                        public static Accessor<alt> GetAccessor() => new Accessor<alt>();
                        public static string Key = "GPI/Input/6/Keyboard/alt";
                        public static int SettingLevel = 100;
                    } 
                }

                /// <summary>
                /// Free-text channel setting for pin 6.
                /// </summary>
                public class TriggerChannel
                {
                    /// <summary>
                    /// Raw channel text.
                    /// </summary>
                    public static string Value => Util.GetValue(Key);

                    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                    public static Item Item => Util.GetItem(Key);

                    /// <summary>
                    /// Any string is accepted for pin 6's channel; this class holds no list of
                    /// allowed values.
                    /// </summary>
                    public static void SetValue(string value) => Item.Value = value?.ToString();
                    /// <summary>
                    /// One-argument accessor.
                    /// </summary>
                    public static Accessor<TriggerChannel> GetAccessor() => new Accessor<TriggerChannel>();
                    public static string Key = "GPI/Input/6/TriggerChannel";
                    public static int SettingLevel = 100;
                }


                /// <summary>
                /// Action setting for input pin 6.
                /// </summary>
                public class TriggerAction
                {
                    /// <summary>
                    /// Pin 6's alias table. It must hold the same 17 entries as the other inputs.
                    /// </summary>
                    static Dictionary<GpiInputTriggerAction, string> _table = new Dictionary<GpiInputTriggerAction, string>() {{ GpiInputTriggerAction.Stop,"Stop" },{ GpiInputTriggerAction.Play,"Play" },{ GpiInputTriggerAction.Record,"Record" },{ GpiInputTriggerAction.Rewind,"Rewind" },{ GpiInputTriggerAction.FastFwd,"FastFwd" },{ GpiInputTriggerAction.CueStart,"CueStart" },{ GpiInputTriggerAction.CueEnd,"CueEnd" },{ GpiInputTriggerAction.Eject,"Eject" },{ GpiInputTriggerAction.Preview,"Preview" },{ GpiInputTriggerAction.CueNextEvent,"CueNextEvent" },{ GpiInputTriggerAction.CuePrevEvent,"CuePrevEvent" },{ GpiInputTriggerAction.VARPlayback,"VARPlayback" },{ GpiInputTriggerAction.VarPlay_Plus01,"VARPlay+0.1" },{ GpiInputTriggerAction.VarPlay_Minus01,"VARPlay-0.1" },{ GpiInputTriggerAction.VarPlay_Plus001,"VARPlay+0.01" },{ GpiInputTriggerAction.VarPlay_Minus001,"VARPlay-0.01" },{ GpiInputTriggerAction.Keyboard_Shortcut,"Keyboard Shortcut" }};

                    /// <summary>
                    /// Stored alias text, read fresh each time.
                    /// </summary>
                    public static string Value => Util.GetValue(Key);

                    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                    public static Item Item => Util.GetItem(Key);

                    /// <summary>
                    /// Choices from the store.
                    /// </summary>
                    public static IEnumerable<string> Candidates => Item.Candidates;

                    public static bool TryParse(string value, out GpiInputTriggerAction key)
                    {
                        // Example: "Play " fails the guard below and returns false with key at
                        // Stop.
                        key = GpiInputTriggerAction.Stop;
                        // Whitespace is not trimmed, so "Play " fails here.
                        if (!_table.ContainsValue(value)) return false;
                        // Example: "Preview" yields Preview.
                        key = _table.FirstOrDefault(s => s.Value == value).Key;
                        return true;
                    }

                    /// <summary>
                    /// Typed read for pin 6's action.
                    /// </summary>
                    public static GpiInputTriggerAction TypeValue 
                    {
                        get
                        {
                            // An item holding no known alias throws here; TryParse on Value gives
                            // a path that does not throw.
                            if (!TryParse(Value, out var parsed)) throw new InvalidOperationException($"No typed value for {Value}");
                            return parsed;
                        }
                    } 
                
                    /// <summary>
                    /// Writes through ToAlias.
                    /// </summary>
                    public static void SetValue(GpiInputTriggerAction value) => Item.Value = value.ToAlias();

                    /// <summary>
                    /// Text write without a table check.
                    /// </summary>
                    public static void SetValue(string value) => Item.Value = value?.ToString();
                    public static Accessor<TriggerAction, GpiInputTriggerAction> GetAccessor() => new Accessor<TriggerAction, GpiInputTriggerAction>();
                    public static string Key = "GPI/Input/6/TriggerAction";
                    public static int SettingLevel = 100;
                }


                /// <summary>
                /// Level setting for input pin 6.
                /// </summary>
                public class Active
                {
                    /// <summary>
                    /// Pin 6's copy of the Low/High table.
                    /// </summary>
                    static Dictionary<GpiActiveState, string> _table = new Dictionary<GpiActiveState, string>() {{ GpiActiveState.Low,"Low" },{ GpiActiveState.High,"High" }};

                    /// <summary>
                    /// Raw level text.
                    /// </summary>
                    public static string Value => Util.GetValue(Key);

                    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                    public static Item Item => Util.GetItem(Key);

                    /// <summary>
                    /// Choices from the store item.
                    /// </summary>
                    public static IEnumerable<string> Candidates => Item.Candidates;

                    public static bool TryParse(string value, out GpiActiveState key)
                    {
                        // Low preset, overwritten only on a match.
                        key = GpiActiveState.Low;
                        if (!_table.ContainsValue(value)) return false;
                        // Example: "High" yields High.
                        key = _table.FirstOrDefault(s => s.Value == value).Key;
                        return true;
                    }

                    /// <summary>
                    /// Typed level read for pin 6.
                    /// </summary>
                    public static GpiActiveState TypeValue 
                    {
                        get
                        {
                            // Throws unless the stored text is exactly "Low" or "High".
                            if (!TryParse(Value, out var parsed)) throw new InvalidOperationException($"No typed value for {Value}");
                            return parsed;
                        }
                    } 
                
                    /// <summary>
                    /// Level written through ToAlias.
                    /// </summary>
                    public static void SetValue(GpiActiveState value) => Item.Value = value.ToAlias();

                    /// <summary>
                    /// Unchecked text write.
                    /// </summary>
                    public static void SetValue(string value) => Item.Value = value?.ToString();
                    public static Accessor<Active, GpiActiveState> GetAccessor() => new Accessor<Active, GpiActiveState>();
                    public static string Key = "GPI/Input/6/Active";
                    public static int SettingLevel = 100;
                }

            }

            /// <summary>
            /// Input pin 7, keyed "GPI/Input/7".
            /// </summary>
            public class _7
            {
                /// <summary>
                /// Resolves "GPI/Input/7" at each call.
                /// </summary>
                public static Group Group => Util.GetGroup(Key);
                /// <summary>
                /// Pin 7's accessor, new each call.
                /// </summary>
                public static GroupAccessor GetAccessor() => new GroupAccessor();
                /// <summary>
                /// Pin 7's literal key.
                /// </summary>
                public static string Key = "GPI/Input/7";

                /// <summary>
                /// Base type argument GPI.Input._7.
                /// </summary>
                public class GroupAccessor : Third.Config.GroupAccessor<GPI.Input._7>
                {
                    /// <summary>
                    /// Pin 7's keyboard subgroup accessor.
                    /// </summary>
                    public GPI.Input._7.Keyboard.GroupAccessor Keyboard => new GPI.Input._7.Keyboard.GroupAccessor();
                    /// <summary>
                    /// Text-only channel accessor.
                    /// </summary>
                    public Accessor<GPI.Input._7.TriggerChannel> TriggerChannel => new Accessor<GPI.Input._7.TriggerChannel>();
                    /// <summary>
                    /// Typed action accessor.
                    /// </summary>
                    public Accessor<GPI.Input._7.TriggerAction, GpiInputTriggerAction> TriggerAction => new Accessor<GPI.Input._7.TriggerAction, GpiInputTriggerAction>();
                    /// <summary>
                    /// Typed level accessor.
                    /// </summary>
                    public Accessor<GPI.Input._7.Active, GpiActiveState> Active => new Accessor<GPI.Input._7.Active, GpiActiveState>();
                }

                /// <summary>
                /// Pin 7's keyboard subgroup.
                /// </summary>
                public class Keyboard
                {
                    /// <summary>
                    /// Group lookup by the keyboard Key.
                    /// </summary>
                    public static Group Group => Util.GetGroup(Key);
                    public static GroupAccessor GetAccessor() => new GroupAccessor();
                    /// <summary>
                    /// Prefix repeated literally in each of pin 7's keyboard leaf keys.
                    /// </summary>
                    public static string Key = "GPI/Input/7/Keyboard";

                    /// <summary>
                    /// Base type argument GPI.Input._7.Keyboard.
                    /// </summary>
                    public class GroupAccessor : Third.Config.GroupAccessor<GPI.Input._7.Keyboard>
                    {
                        public Accessor<GPI.Input._7.Keyboard.code> code => new Accessor<GPI.Input._7.Keyboard.code>();
                        public Accessor<GPI.Input._7.Keyboard.shift> shift => new Accessor<GPI.Input._7.Keyboard.shift>();
                        public Accessor<GPI.Input._7.Keyboard.control> control => new Accessor<GPI.Input._7.Keyboard.control>();
                        public Accessor<GPI.Input._7.Keyboard.alt> alt => new Accessor<GPI.Input._7.Keyboard.alt>();
                    }

                    /// <summary>
                    /// Key-code item for pin 7.
                    /// </summary>
                    public class code
                    {
                        /// <summary>
                        /// Text read; "122" stays a string here.
                        /// </summary>
                        public static string Value => Util.GetValue(Key);

                        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                        public static Item Item => Util.GetItem(Key);

                        /// <summary>
                        /// Writes decimal text only, e.g. 122 becomes "122".
                        /// </summary>
                        public static void SetValue(int value) => Item.Value = value.ToString();

                        /// <summary>
                        /// Any text, or null, stored as given.
                        /// </summary>
                        public static void SetValue(string value) => Item.Value = value?.ToString();
                        public static Accessor<code> GetAccessor() => new Accessor<code>();
                        public static string Key = "GPI/Input/7/Keyboard/code";
                        public static int SettingLevel = 100;
                    } 

                    /// <summary>
                    /// Shift-modifier item for pin 7.
                    /// </summary>
                    public class shift
                    {
                        public static string Value => Util.GetValue(Key);

                        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                        public static Item Item => Util.GetItem(Key);

                        /// <summary>
                        /// Int stored as decimal text.
                        /// </summary>
                        public static void SetValue(int value) => Item.Value = value.ToString();

                        public static void SetValue(string value) => Item.Value = value?.ToString();
                        public static Accessor<shift> GetAccessor() => new Accessor<shift>();
                        public static string Key = "GPI/Input/7/Keyboard/shift";
                        public static int SettingLevel = 100;
                    } 

                    /// <summary>
                    /// Control-modifier item for pin 7.
                    /// </summary>
                    public class control
                    {
                        public static string Value => Util.GetValue(Key);

                        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                        public static Item Item => Util.GetItem(Key);

                        /// <summary>
                        /// Int stored as decimal text, no range check.
                        /// </summary>
                        public static void SetValue(int value) => Item.Value = value.ToString();

                        public static void SetValue(string value) => Item.Value = value?.ToString();
                        public static Accessor<control> GetAccessor() => new Accessor<control>();
                        public static string Key = "GPI/Input/7/Keyboard/control";
                        public static int SettingLevel = 100;
                    } 

                    /// <summary>
                    /// Alt-modifier item for pin 7.
                    /// </summary>
                    public class alt
                    {
                        public static string Value => Util.GetValue(Key);

                        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                        public static Item Item => Util.GetItem(Key);

                        /// <summary>
                        /// Same int-to-text rule as the other three.
                        /// </summary>
                        public static void SetValue(int value) => Item.Value = value.ToString();

                        public static void SetValue(string value) => Item.Value = value?.ToString();
                        public static Accessor<alt> GetAccessor() => new Accessor<alt>();
                        public static string Key = "GPI/Input/7/Keyboard/alt";
                        public static int SettingLevel = 100;
                    } 
                }

                /// <summary>
                /// Free-text channel setting for pin 7.
                /// </summary>
                public class TriggerChannel
                {
                    /// <summary>
                    /// Raw channel text.
                    /// </summary>
                    public static string Value => Util.GetValue(Key);

                    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                    public static Item Item => Util.GetItem(Key);

                    /// <summary>
                    /// Pin 7's channel is free text.
                    /// </summary>
                    public static void SetValue(string value) => Item.Value = value?.ToString();
                    /// <summary>
                    /// One-argument accessor.
                    /// </summary>
                    public static Accessor<TriggerChannel> GetAccessor() => new Accessor<TriggerChannel>();
                    public static string Key = "GPI/Input/7/TriggerChannel";
                    public static int SettingLevel = 100;
                }


                /// <summary>
                /// Action setting for input pin 7.
                /// </summary>
                public class TriggerAction
                {
                    /// <summary>
                    /// Pin 7's alias table. Editing only this copy would make pin 7 accept actions
                    /// the other pins reject.
                    /// </summary>
                    static Dictionary<GpiInputTriggerAction, string> _table = new Dictionary<GpiInputTriggerAction, string>() {{ GpiInputTriggerAction.Stop,"Stop" },{ GpiInputTriggerAction.Play,"Play" },{ GpiInputTriggerAction.Record,"Record" },{ GpiInputTriggerAction.Rewind,"Rewind" },{ GpiInputTriggerAction.FastFwd,"FastFwd" },{ GpiInputTriggerAction.CueStart,"CueStart" },{ GpiInputTriggerAction.CueEnd,"CueEnd" },{ GpiInputTriggerAction.Eject,"Eject" },{ GpiInputTriggerAction.Preview,"Preview" },{ GpiInputTriggerAction.CueNextEvent,"CueNextEvent" },{ GpiInputTriggerAction.CuePrevEvent,"CuePrevEvent" },{ GpiInputTriggerAction.VARPlayback,"VARPlayback" },{ GpiInputTriggerAction.VarPlay_Plus01,"VARPlay+0.1" },{ GpiInputTriggerAction.VarPlay_Minus01,"VARPlay-0.1" },{ GpiInputTriggerAction.VarPlay_Plus001,"VARPlay+0.01" },{ GpiInputTriggerAction.VarPlay_Minus001,"VARPlay-0.01" },{ GpiInputTriggerAction.Keyboard_Shortcut,"Keyboard Shortcut" }};

                    /// <summary>
                    /// Stored alias text, e.g. "Rewind".
                    /// </summary>
                    public static string Value => Util.GetValue(Key);

                    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                    public static Item Item => Util.GetItem(Key);

                    /// <summary>
                    /// Choices from the store.
                    /// </summary>
                    public static IEnumerable<string> Candidates => Item.Candidates;

                    public static bool TryParse(string value, out GpiInputTriggerAction key)
                    {
                        // Stop preset, kept when the guard fails.
                        key = GpiInputTriggerAction.Stop;
                        // Exact ordinal match: "Rewind" parses, "rewind" does not.
                        if (!_table.ContainsValue(value)) return false;
                        // Example: "Rewind" yields Rewind.
                        key = _table.FirstOrDefault(s => s.Value == value).Key;
                        return true;
                    }

                    /// <summary>
                    /// Typed read for pin 7's action.
                    /// </summary>
                    public static GpiInputTriggerAction TypeValue 
                    {
                        get
                        {
                            // Any text outside the 17 aliases throws InvalidOperationException.
                            if (!TryParse(Value, out var parsed)) throw new InvalidOperationException($"No typed value for {Value}");
                            return parsed;
                        }
                    } 
                
                    /// <summary>
                    /// Writes through ToAlias.
                    /// </summary>
                    public static void SetValue(GpiInputTriggerAction value) => Item.Value = value.ToAlias();

                    /// <summary>
                    /// Text write, unchecked.
                    /// </summary>
                    public static void SetValue(string value) => Item.Value = value?.ToString();
                    public static Accessor<TriggerAction, GpiInputTriggerAction> GetAccessor() => new Accessor<TriggerAction, GpiInputTriggerAction>();
                    public static string Key = "GPI/Input/7/TriggerAction";
                    public static int SettingLevel = 100;
                }


                /// <summary>
                /// Level setting for input pin 7.
                /// </summary>
                public class Active
                {
                    /// <summary>
                    /// Pin 7's copy of the level aliases.
                    /// </summary>
                    static Dictionary<GpiActiveState, string> _table = new Dictionary<GpiActiveState, string>() {{ GpiActiveState.Low,"Low" },{ GpiActiveState.High,"High" }};

                    /// <summary>
                    /// Raw level text.
                    /// </summary>
                    public static string Value => Util.GetValue(Key);

                    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                    public static Item Item => Util.GetItem(Key);

                    /// <summary>
                    /// Choices from the store item.
                    /// </summary>
                    public static IEnumerable<string> Candidates => Item.Candidates;

                    public static bool TryParse(string value, out GpiActiveState key)
                    {
                        // Low preset, returned unchanged on failure.
                        key = GpiActiveState.Low;
                        if (!_table.ContainsValue(value)) return false;
                        // Example: "Low" yields Low.
                        key = _table.FirstOrDefault(s => s.Value == value).Key;
                        return true;
                    }

                    /// <summary>
                    /// Typed level read for pin 7.
                    /// </summary>
                    public static GpiActiveState TypeValue 
                    {
                        get
                        {
                            // Throws for any other text, including null.
                            if (!TryParse(Value, out var parsed)) throw new InvalidOperationException($"No typed value for {Value}");
                            return parsed;
                        }
                    } 
                
                    /// <summary>
                    /// Level written through ToAlias.
                    /// </summary>
                    public static void SetValue(GpiActiveState value) => Item.Value = value.ToAlias();

                    /// <summary>
                    /// Unchecked text write.
                    /// </summary>
                    public static void SetValue(string value) => Item.Value = value?.ToString();
                    public static Accessor<Active, GpiActiveState> GetAccessor() => new Accessor<Active, GpiActiveState>();
                    public static string Key = "GPI/Input/7/Active";
                    public static int SettingLevel = 100;
                }

            }

            /// <summary>
            /// Input pin 8, the last one, keyed "GPI/Input/8"; no "GPI/Input/9" class exists.
            /// </summary>
            public class _8
            {
                /// <summary>
                /// Resolves "GPI/Input/8" at each call.
                /// </summary>
                public static Group Group => Util.GetGroup(Key);
                /// <summary>
                /// Pin 8's accessor, new per call.
                /// </summary>
                public static GroupAccessor GetAccessor() => new GroupAccessor();
                /// <summary>
                /// Pin 8's literal key.
                /// </summary>
                public static string Key = "GPI/Input/8";

                /// <summary>
                /// Base type argument GPI.Input._8.
                /// </summary>
                public class GroupAccessor : Third.Config.GroupAccessor<GPI.Input._8>
                {
                    /// <summary>
                    /// Pin 8's keyboard subgroup accessor.
                    /// </summary>
                    public GPI.Input._8.Keyboard.GroupAccessor Keyboard => new GPI.Input._8.Keyboard.GroupAccessor();
                    /// <summary>
                    /// Text-only channel accessor.
                    /// </summary>
                    public Accessor<GPI.Input._8.TriggerChannel> TriggerChannel => new Accessor<GPI.Input._8.TriggerChannel>();
                    /// <summary>
                    /// Typed action accessor.
                    /// </summary>
                    public Accessor<GPI.Input._8.TriggerAction, GpiInputTriggerAction> TriggerAction => new Accessor<GPI.Input._8.TriggerAction, GpiInputTriggerAction>();
                    /// <summary>
                    /// Typed level accessor.
                    /// </summary>
                    public Accessor<GPI.Input._8.Active, GpiActiveState> Active => new Accessor<GPI.Input._8.Active, GpiActiveState>();
                }

                /// <summary>
                /// Pin 8's keyboard subgroup.
                /// </summary>
                public class Keyboard
                {
                    /// <summary>
                    /// Group lookup by the keyboard Key.
                    /// </summary>
                    public static Group Group => Util.GetGroup(Key);
                    public static GroupAccessor GetAccessor() => new GroupAccessor();
                    /// <summary>
                    /// Literal prefix for pin 8's keyboard leaves.
                    /// </summary>
                    public static string Key = "GPI/Input/8/Keyboard";

                    /// <summary>
                    /// Base type argument GPI.Input._8.Keyboard.
                    /// </summary>
                    public class GroupAccessor : Third.Config.GroupAccessor<GPI.Input._8.Keyboard>
                    {
                        public Accessor<GPI.Input._8.Keyboard.code> code => new Accessor<GPI.Input._8.Keyboard.code>();
                        public Accessor<GPI.Input._8.Keyboard.shift> shift => new Accessor<GPI.Input._8.Keyboard.shift>();
                        public Accessor<GPI.Input._8.Keyboard.control> control => new Accessor<GPI.Input._8.Keyboard.control>();
                        public Accessor<GPI.Input._8.Keyboard.alt> alt => new Accessor<GPI.Input._8.Keyboard.alt>();
                    }

                    /// <summary>
                    /// Key-code item for pin 8.
                    /// </summary>
                    public class code
                    {
                        /// <summary>
                        /// Raw text, e.g. "8".
                        /// </summary>
                        public static string Value => Util.GetValue(Key);

                        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                        public static Item Item => Util.GetItem(Key);

                        /// <summary>
                        /// Writes e.g. 8 as "8"; the value is not range-checked.
                        /// </summary>
                        public static void SetValue(int value) => Item.Value = value.ToString();

                        /// <summary>
                        /// Text stored unchanged.
                        /// </summary>
                        public static void SetValue(string value) => Item.Value = value?.ToString();
                        public static Accessor<code> GetAccessor() => new Accessor<code>();
                        public static string Key = "GPI/Input/8/Keyboard/code";
                        public static int SettingLevel = 100;
                    } 

                    /// <summary>
                    /// Shift-modifier item for pin 8.
                    /// </summary>
                    public class shift
                    {
                        public static string Value => Util.GetValue(Key);

                        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                        public static Item Item => Util.GetItem(Key);

                        /// <summary>
                        /// Int stored as decimal text.
                        /// </summary>
                        public static void SetValue(int value) => Item.Value = value.ToString();

                        public static void SetValue(string value) => Item.Value = value?.ToString();
                        public static Accessor<shift> GetAccessor() => new Accessor<shift>();
                        public static string Key = "GPI/Input/8/Keyboard/shift";
                        public static int SettingLevel = 100;
                    } 

                    /// <summary>
                    /// Control-modifier item for pin 8.
                    /// </summary>
                    public class control
                    {
                        public static string Value => Util.GetValue(Key);

                        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                        public static Item Item => Util.GetItem(Key);

                        /// <summary>
                        /// Int stored as decimal text.
                        /// </summary>
                        public static void SetValue(int value) => Item.Value = value.ToString();

                        public static void SetValue(string value) => Item.Value = value?.ToString();
                        public static Accessor<control> GetAccessor() => new Accessor<control>();
                        public static string Key = "GPI/Input/8/Keyboard/control";
                        public static int SettingLevel = 100;
                    } 

                    /// <summary>
                    /// Alt-modifier item for pin 8.
                    /// </summary>
                    public class alt
                    {
                        public static string Value => Util.GetValue(Key);

                        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                        public static Item Item => Util.GetItem(Key);

                        /// <summary>
                        /// Same int-to-text rule.
                        /// </summary>
                        public static void SetValue(int value) => Item.Value = value.ToString();

                        public static void SetValue(string value) => Item.Value = value?.ToString();
                        public static Accessor<alt> GetAccessor() => new Accessor<alt>();
                        public static string Key = "GPI/Input/8/Keyboard/alt";
                        public static int SettingLevel = 100;
                    } 
                }

                /// <summary>
                /// Free-text channel setting for pin 8.
                /// </summary>
                public class TriggerChannel
                {
                    /// <summary>
                    /// Raw channel text.
                    /// </summary>
                    public static string Value => Util.GetValue(Key);

                    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                    public static Item Item => Util.GetItem(Key);

                    /// <summary>
                    /// Free text for pin 8's channel.
                    /// </summary>
                    public static void SetValue(string value) => Item.Value = value?.ToString();
                    /// <summary>
                    /// One-argument accessor.
                    /// </summary>
                    public static Accessor<TriggerChannel> GetAccessor() => new Accessor<TriggerChannel>();
                    public static string Key = "GPI/Input/8/TriggerChannel";
                    public static int SettingLevel = 100;
                }


                /// <summary>
                /// Action setting for input pin 8.
                /// </summary>
                public class TriggerAction
                {
                    /// <summary>
                    /// Last of the eight identical action tables.
                    /// </summary>
                    static Dictionary<GpiInputTriggerAction, string> _table = new Dictionary<GpiInputTriggerAction, string>() {{ GpiInputTriggerAction.Stop,"Stop" },{ GpiInputTriggerAction.Play,"Play" },{ GpiInputTriggerAction.Record,"Record" },{ GpiInputTriggerAction.Rewind,"Rewind" },{ GpiInputTriggerAction.FastFwd,"FastFwd" },{ GpiInputTriggerAction.CueStart,"CueStart" },{ GpiInputTriggerAction.CueEnd,"CueEnd" },{ GpiInputTriggerAction.Eject,"Eject" },{ GpiInputTriggerAction.Preview,"Preview" },{ GpiInputTriggerAction.CueNextEvent,"CueNextEvent" },{ GpiInputTriggerAction.CuePrevEvent,"CuePrevEvent" },{ GpiInputTriggerAction.VARPlayback,"VARPlayback" },{ GpiInputTriggerAction.VarPlay_Plus01,"VARPlay+0.1" },{ GpiInputTriggerAction.VarPlay_Minus01,"VARPlay-0.1" },{ GpiInputTriggerAction.VarPlay_Plus001,"VARPlay+0.01" },{ GpiInputTriggerAction.VarPlay_Minus001,"VARPlay-0.01" },{ GpiInputTriggerAction.Keyboard_Shortcut,"Keyboard Shortcut" }};

                    /// <summary>
                    /// Stored alias text.
                    /// </summary>
                    public static string Value => Util.GetValue(Key);

                    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                    public static Item Item => Util.GetItem(Key);

                    /// <summary>
                    /// Choices from the store.
                    /// </summary>
                    public static IEnumerable<string> Candidates => Item.Candidates;

                    public static bool TryParse(string value, out GpiInputTriggerAction key)
                    {
                        // Stop preset on every call.
                        key = GpiInputTriggerAction.Stop;
                        // Unknown or null text returns false with key at Stop.
                        if (!_table.ContainsValue(value)) return false;
                        // Example: "CuePrevEvent" yields CuePrevEvent.
                        key = _table.FirstOrDefault(s => s.Value == value).Key;
                        return true;
                    }

                    /// <summary>
                    /// Typed read for pin 8's action.
                    /// </summary>
                    public static GpiInputTriggerAction TypeValue 
                    {
                        get
                        {
                            // Throws for anything not in pin 8's table.
                            if (!TryParse(Value, out var parsed)) throw new InvalidOperationException($"No typed value for {Value}");
                            return parsed;
                        }
                    } 
                
                    /// <summary>
                    /// Writes through ToAlias.
                    /// </summary>
                    public static void SetValue(GpiInputTriggerAction value) => Item.Value = value.ToAlias();

                    /// <summary>
                    /// Text write, unchecked.
                    /// </summary>
                    public static void SetValue(string value) => Item.Value = value?.ToString();
                    public static Accessor<TriggerAction, GpiInputTriggerAction> GetAccessor() => new Accessor<TriggerAction, GpiInputTriggerAction>();
                    public static string Key = "GPI/Input/8/TriggerAction";
                    public static int SettingLevel = 100;
                }


                /// <summary>
                /// Level setting for input pin 8.
                /// </summary>
                public class Active
                {
                    /// <summary>
                    /// Pin 8's copy of the level aliases.
                    /// </summary>
                    static Dictionary<GpiActiveState, string> _table = new Dictionary<GpiActiveState, string>() {{ GpiActiveState.Low,"Low" },{ GpiActiveState.High,"High" }};

                    /// <summary>
                    /// Raw level text.
                    /// </summary>
                    public static string Value => Util.GetValue(Key);

                    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                    public static Item Item => Util.GetItem(Key);

                    /// <summary>
                    /// Choices from the store item.
                    /// </summary>
                    public static IEnumerable<string> Candidates => Item.Candidates;

                    public static bool TryParse(string value, out GpiActiveState key)
                    {
                        // Low preset.
                        key = GpiActiveState.Low;
                        if (!_table.ContainsValue(value)) return false;
                        // Example: "High" yields High.
                        key = _table.FirstOrDefault(s => s.Value == value).Key;
                        return true;
                    }

                    /// <summary>
                    /// Typed level read for pin 8.
                    /// </summary>
                    public static GpiActiveState TypeValue 
                    {
                        get
                        {
                            // Throws for any text outside the two aliases.
                            if (!TryParse(Value, out var parsed)) throw new InvalidOperationException($"No typed value for {Value}");
                            return parsed;
                        }
                    } 
                
                    /// <summary>
                    /// Level written through ToAlias.
                    /// </summary>
                    public static void SetValue(GpiActiveState value) => Item.Value = value.ToAlias();

                    /// <summary>
                    /// Unchecked text write.
                    /// </summary>
                    public static void SetValue(string value) => Item.Value = value?.ToString();
                    public static Accessor<Active, GpiActiveState> GetAccessor() => new Accessor<Active, GpiActiveState>();
                    public static string Key = "GPI/Input/8/Active";
                    public static int SettingLevel = 100;
                }

            }
        }


        /// <summary>
        /// Holds the eight output pin groups plus three settings stored once directly under
        /// "GPI/Output".
        /// </summary>
        public class Output
        {
            /// <summary>
            /// Resolves "GPI/Output" at each call; reassigning Output.Key moves only this Group.
            /// </summary>
            public static Group Group => Util.GetGroup(Key);
            /// <summary>
            /// Starts navigation at the output level, bypassing GPI.GroupAccessor.Output.
            /// </summary>
            public static GroupAccessor GetAccessor() => new GroupAccessor();
            /// <summary>
            /// GPI's key plus "/Output", kept in step only by the literal text.
            /// </summary>
            public static string Key = "GPI/Output";

            /// <summary>
            /// Base type argument GPI.Output.
            /// </summary>
            public class GroupAccessor : Third.Config.GroupAccessor<GPI.Output>
            {
                /// <summary>
                /// Output pin accessors _1 to _8, each built on read.
                /// </summary>
                public GPI.Output._1.GroupAccessor _1 => new GPI.Output._1.GroupAccessor();
                public GPI.Output._2.GroupAccessor _2 => new GPI.Output._2.GroupAccessor();
                public GPI.Output._3.GroupAccessor _3 => new GPI.Output._3.GroupAccessor();
                public GPI.Output._4.GroupAccessor _4 => new GPI.Output._4.GroupAccessor();
                public GPI.Output._5.GroupAccessor _5 => new GPI.Output._5.GroupAccessor();
                public GPI.Output._6.GroupAccessor _6 => new GPI.Output._6.GroupAccessor();
                public GPI.Output._7.GroupAccessor _7 => new GPI.Output._7.GroupAccessor();
                /// <summary>
                /// Last output pin property; the number stored under AvailableCount is separate
                /// from how many of these properties exist.
                /// </summary>
                public GPI.Output._8.GroupAccessor _8 => new GPI.Output._8.GroupAccessor();
                /// <summary>
                /// AvailableCount and the two trigger-window settings sit directly under
                /// "GPI/Output" rather than under a numbered pin, so each is stored once for all
                /// outputs.
                /// </summary>
                public Accessor<GPI.Output.AvailableCount> AvailableCount => new Accessor<GPI.Output.AvailableCount>();
                /// <summary>
                /// Mode accessor typed over TriggerWindowModeState.
                /// </summary>
                public Accessor<GPI.Output.TriggerWindowMode, TriggerWindowModeState> TriggerWindowMode => new Accessor<GPI.Output.TriggerWindowMode, TriggerWindowModeState>();
                /// <summary>
                /// Millisecond accessor is one-argument, since the window length is text with no
                /// enum.
                /// </summary>
                public Accessor<GPI.Output.TriggerWindowMillisecond> TriggerWindowMillisecond => new Accessor<GPI.Output.TriggerWindowMillisecond>();
            }


            /// <summary>
            /// Output pin 1, keyed "GPI/Output/1". Each output has a trigger channel, a name, a
            /// level and a tally, and none has keyboard settings.
            /// </summary>
            public class _1
            {
                /// <summary>
                /// Resolves "GPI/Output/1" at each call.
                /// </summary>
                public static Group Group => Util.GetGroup(Key);
                /// <summary>
                /// Output pin 1's accessor, new per call.
                /// </summary>
                public static GroupAccessor GetAccessor() => new GroupAccessor();
                /// <summary>
                /// Prefix for output pin 1's four leaves.
                /// </summary>
                public static string Key = "GPI/Output/1";

                /// <summary>
                /// Base type argument GPI.Output._1.
                /// </summary>
                public class GroupAccessor : Third.Config.GroupAccessor<GPI.Output._1>
                {
                    /// <summary>
                    /// On outputs TriggerChannel is typed as GpiOutputChannel, while on inputs it
                    /// is a plain string. Code that handles both must not assume the same accessor
                    /// shape.
                    /// </summary>
                    public Accessor<GPI.Output._1.TriggerChannel, GpiOutputChannel> TriggerChannel => new Accessor<GPI.Output._1.TriggerChannel, GpiOutputChannel>();
                    /// <summary>
                    /// TriggerName is free text, so it gets the one-argument Accessor.
                    /// </summary>
                    public Accessor<GPI.Output._1.TriggerName> TriggerName => new Accessor<GPI.Output._1.TriggerName>();
                    /// <summary>
                    /// Level accessor over GpiActiveState, as on inputs.
                    /// </summary>
                    public Accessor<GPI.Output._1.Active, GpiActiveState> Active => new Accessor<GPI.Output._1.Active, GpiActiveState>();
                    /// <summary>
                    /// Tally is typed over GpiOutputChannel, the same enum as TriggerChannel.
                    /// </summary>
                    public Accessor<GPI.Output._1.Tally, GpiOutputChannel> Tally => new Accessor<GPI.Output._1.Tally, GpiOutputChannel>();
                }

                /// <summary>
                /// Channel setting for output pin 1, parsed to GpiOutputChannel.
                /// </summary>
                public class TriggerChannel
                {
                    /// <summary>
                    /// Seven channel aliases. Here the enum names and stored strings coincide, e.g.
                    /// R1 is stored as "R1". Tally holds an identical but separate table, so a
                    /// channel added to one must be added to the other on each of the eight
                    /// outputs.
                    /// </summary>
                    static Dictionary<GpiOutputChannel, string> _table = new Dictionary<GpiOutputChannel, string>() {{ GpiOutputChannel.None,"None" },{ GpiOutputChannel.R1,"R1" },{ GpiOutputChannel.R2,"R2" },{ GpiOutputChannel.R3,"R3" },{ GpiOutputChannel.P1,"P1" },{ GpiOutputChannel.P2,"P2" },{ GpiOutputChannel.P3,"P3" }};

                    /// <summary>
                    /// Raw channel text, e.g. "R2".
                    /// </summary>
                    public static string Value => Util.GetValue(Key);

                    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                    public static Item Item => Util.GetItem(Key);

                    /// <summary>
                    /// Store-supplied choices, separate from the channel table.
                    /// </summary>
                    public static IEnumerable<string> Candidates => Item.Candidates;

                    /// <summary>
                    /// Non-throwing parse for the output channel.
                    /// </summary>
                    public static bool TryParse(string value, out GpiOutputChannel key)
                    {
                        // None is both the failure value and a valid stored choice, "None". Only
                        // the bool result separates an unknown string from an explicit "None".
                        key = GpiOutputChannel.None;
                        // Same guard pattern as the input tables. It stops an unknown channel from
                        // coming back as the default pair's key.
                        if (!_table.ContainsValue(value)) return false;
                        // Example: "P3" yields P3, and "None" yields None with a true result.
                        key = _table.FirstOrDefault(s => s.Value == value).Key;
                        return true;
                    }

                    /// <summary>
                    /// Typed read for output pin 1's channel.
                    /// </summary>
                    public static GpiOutputChannel TypeValue 
                    {
                        get
                        {
                            // Example: a stored "R4" throws with the message "No typed value for
                            // R4".
                            if (!TryParse(Value, out var parsed)) throw new InvalidOperationException($"No typed value for {Value}");
                            return parsed;
                        }
                    } 
                
                    /// <summary>
                    /// Writes the ToAlias form; for these seven members the table strings match the
                    /// enum names.
                    /// </summary>
                    public static void SetValue(GpiOutputChannel value) => Item.Value = value.ToAlias();

                    /// <summary>
                    /// Text written unchecked against the table.
                    /// </summary>
                    public static void SetValue(string value) => Item.Value = value?.ToString();
                    public static Accessor<TriggerChannel, GpiOutputChannel> GetAccessor() => new Accessor<TriggerChannel, GpiOutputChannel>();
                    /// <summary>
                    /// Literal key for output pin 1's channel.
                    /// </summary>
                    public static string Key = "GPI/Output/1/TriggerChannel";
                    public static int SettingLevel = 100;
                }


                /// <summary>
                /// Name setting for output pin 1, kept as text.
                /// </summary>
                public class TriggerName
                {
                    /// <summary>
                    /// Raw name text, read fresh.
                    /// </summary>
                    public static string Value => Util.GetValue(Key);

                    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                    public static Item Item => Util.GetItem(Key);

                    /// <summary>
                    /// Free text with no length, character or uniqueness check, so two outputs may
                    /// carry the same name.
                    /// </summary>
                    public static void SetValue(string value) => Item.Value = value?.ToString();
                    /// <summary>
                    /// One-argument accessor for the name.
                    /// </summary>
                    public static Accessor<TriggerName> GetAccessor() => new Accessor<TriggerName>();
                    public static string Key = "GPI/Output/1/TriggerName";
                    public static int SettingLevel = 100;
                }


                /// <summary>
                /// Level setting for output pin 1.
                /// </summary>
                public class Active
                {
                    /// <summary>
                    /// Output levels use the same Low/High aliases as input levels, but from a
                    /// separate table.
                    /// </summary>
                    static Dictionary<GpiActiveState, string> _table = new Dictionary<GpiActiveState, string>() {{ GpiActiveState.Low,"Low" },{ GpiActiveState.High,"High" }};

                    /// <summary>
                    /// Raw level text.
                    /// </summary>
                    public static string Value => Util.GetValue(Key);

                    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                    public static Item Item => Util.GetItem(Key);

                    /// <summary>
                    /// Choices from the store item.
                    /// </summary>
                    public static IEnumerable<string> Candidates => Item.Candidates;

                    /// <summary>
                    /// Non-throwing level parse.
                    /// </summary>
                    public static bool TryParse(string value, out GpiActiveState key)
                    {
                        // Example: "Low" returns true with Low; "Lo" returns false with Low as
                        // well.
                        key = GpiActiveState.Low;
                        // Exact, case-sensitive match against the two aliases.
                        if (!_table.ContainsValue(value)) return false;
                        // Finds the matching entry's level.
                        key = _table.FirstOrDefault(s => s.Value == value).Key;
                        return true;
                    }

                    /// <summary>
                    /// Typed level read for output pin 1.
                    /// </summary>
                    public static GpiActiveState TypeValue 
                    {
                        get
                        {
                            // Throws for any text outside "Low" and "High".
                            if (!TryParse(Value, out var parsed)) throw new InvalidOperationException($"No typed value for {Value}");
                            return parsed;
                        }
                    } 
                
                    /// <summary>
                    /// Level written through ToAlias.
                    /// </summary>
                    public static void SetValue(GpiActiveState value) => Item.Value = value.ToAlias();

                    /// <summary>
                    /// Unchecked text write.
                    /// </summary>
                    public static void SetValue(string value) => Item.Value = value?.ToString();
                    public static Accessor<Active, GpiActiveState> GetAccessor() => new Accessor<Active, GpiActiveState>();
                    public static string Key = "GPI/Output/1/Active";
                    public static int SettingLevel = 100;
                }


                /// <summary>
                /// Tally setting for output pin 1, parsed to GpiOutputChannel.
                /// </summary>
                public class Tally
                {
                    /// <summary>
                    /// Same aliases as TriggerChannel's table above. Tally parses to and writes
                    /// from the same GpiOutputChannel type.
                    /// </summary>
                    static Dictionary<GpiOutputChannel, string> _table = new Dictionary<GpiOutputChannel, string>() {{ GpiOutputChannel.None,"None" },{ GpiOutputChannel.R1,"R1" },{ GpiOutputChannel.R2,"R2" },{ GpiOutputChannel.R3,"R3" },{ GpiOutputChannel.P1,"P1" },{ GpiOutputChannel.P2,"P2" },{ GpiOutputChannel.P3,"P3" }};

                    /// <summary>
                    /// Raw tally text.
                    /// </summary>
                    public static string Value => Util.GetValue(Key);

                    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                    public static Item Item => Util.GetItem(Key);

                    /// <summary>
                    /// Choices from the store item.
                    /// </summary>
                    public static IEnumerable<string> Candidates => Item.Candidates;

                    /// <summary>
                    /// Non-throwing parse for the tally channel.
                    /// </summary>
                    public static bool TryParse(string value, out GpiOutputChannel key)
                    {
                        // None preset, also the result for a stored "None" on success.
                        key = GpiOutputChannel.None;
                        // Null and unknown text fail here.
                        if (!_table.ContainsValue(value)) return false;
                        // Example: "R1" yields R1.
                        key = _table.FirstOrDefault(s => s.Value == value).Key;
                        return true;
                    }

                    /// <summary>
                    /// Typed read for output pin 1's tally.
                    /// </summary>
                    public static GpiOutputChannel TypeValue 
                    {
                        get
                        {
                            // Throws for anything outside the seven channel aliases, e.g. "R4" or
                            // "r1".
                            if (!TryParse(Value, out var parsed)) throw new InvalidOperationException($"No typed value for {Value}");
                            return parsed;
                        }
                    } 
                
                    /// <summary>
                    /// Tally written through ToAlias.
                    /// </summary>
                    public static void SetValue(GpiOutputChannel value) => Item.Value = value.ToAlias();

                    /// <summary>
                    /// Unchecked text write.
                    /// </summary>
                    public static void SetValue(string value) => Item.Value = value?.ToString();
                    public static Accessor<Tally, GpiOutputChannel> GetAccessor() => new Accessor<Tally, GpiOutputChannel>();
                    /// <summary>
                    /// Literal key for output pin 1's tally.
                    /// </summary>
                    public static string Key = "GPI/Output/1/Tally";
                    public static int SettingLevel = 100;
                }

            }

            /// <summary>
            /// Output pin 2, keyed "GPI/Output/2", with the same layout as output 1.
            /// </summary>
            public class _2
            {
                /// <summary>
                /// Resolves "GPI/Output/2" at each call.
                /// </summary>
                public static Group Group => Util.GetGroup(Key);
                /// <summary>
                /// Output pin 2's accessor.
                /// </summary>
                public static GroupAccessor GetAccessor() => new GroupAccessor();
                /// <summary>
                /// Prefix for output pin 2's leaves.
                /// </summary>
                public static string Key = "GPI/Output/2";

                /// <summary>
                /// Base type argument GPI.Output._2.
                /// </summary>
                public class GroupAccessor : Third.Config.GroupAccessor<GPI.Output._2>
                {
                    /// <summary>
                    /// Channel accessor over GpiOutputChannel.
                    /// </summary>
                    public Accessor<GPI.Output._2.TriggerChannel, GpiOutputChannel> TriggerChannel => new Accessor<GPI.Output._2.TriggerChannel, GpiOutputChannel>();
                    /// <summary>
                    /// Text-only name accessor.
                    /// </summary>
                    public Accessor<GPI.Output._2.TriggerName> TriggerName => new Accessor<GPI.Output._2.TriggerName>();
                    /// <summary>
                    /// Level accessor over GpiActiveState.
                    /// </summary>
                    public Accessor<GPI.Output._2.Active, GpiActiveState> Active => new Accessor<GPI.Output._2.Active, GpiActiveState>();
                    /// <summary>
                    /// Tally accessor over GpiOutputChannel.
                    /// </summary>
                    public Accessor<GPI.Output._2.Tally, GpiOutputChannel> Tally => new Accessor<GPI.Output._2.Tally, GpiOutputChannel>();
                }

                /// <summary>
                /// Channel setting for output pin 2.
                /// </summary>
                public class TriggerChannel
                {
                    /// <summary>
                    /// Pin 2's channel table. It must match the Tally table below and the other
                    /// outputs.
                    /// </summary>
                    static Dictionary<GpiOutputChannel, string> _table = new Dictionary<GpiOutputChannel, string>() {{ GpiOutputChannel.None,"None" },{ GpiOutputChannel.R1,"R1" },{ GpiOutputChannel.R2,"R2" },{ GpiOutputChannel.R3,"R3" },{ GpiOutputChannel.P1,"P1" },{ GpiOutputChannel.P2,"P2" },{ GpiOutputChannel.P3,"P3" }};

                    /// <summary>
                    /// Raw channel text.
                    /// </summary>
                    public static string Value => Util.GetValue(Key);

                    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                    public static Item Item => Util.GetItem(Key);

                    /// <summary>
                    /// Choices from the store item.
                    /// </summary>
                    public static IEnumerable<string> Candidates => Item.Candidates;

                    public static bool TryParse(string value, out GpiOutputChannel key)
                    {
                        // None preset.
                        key = GpiOutputChannel.None;
                        // "R1" parses; "r1" and " R1" do not.
                        if (!_table.ContainsValue(value)) return false;
                        // Example: "R3" yields R3.
                        key = _table.FirstOrDefault(s => s.Value == value).Key;
                        return true;
                    }

                    /// <summary>
                    /// Typed channel read for output pin 2.
                    /// </summary>
                    public static GpiOutputChannel TypeValue 
                    {
                        get
                        {
                            // Throws for any text outside the seven aliases.
                            if (!TryParse(Value, out var parsed)) throw new InvalidOperationException($"No typed value for {Value}");
                            return parsed;
                        }
                    } 
                
                    /// <summary>
                    /// Channel written through ToAlias.
                    /// </summary>
                    public static void SetValue(GpiOutputChannel value) => Item.Value = value.ToAlias();

                    /// <summary>
                    /// Unchecked text write.
                    /// </summary>
                    public static void SetValue(string value) => Item.Value = value?.ToString();
                    public static Accessor<TriggerChannel, GpiOutputChannel> GetAccessor() => new Accessor<TriggerChannel, GpiOutputChannel>();
                    public static string Key = "GPI/Output/2/TriggerChannel";
                    public static int SettingLevel = 100;
                }


                /// <summary>
                /// Name setting for output pin 2.
                /// </summary>
                public class TriggerName
                {
                    /// <summary>
                    /// Raw name text.
                    /// </summary>
                    public static string Value => Util.GetValue(Key);

                    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                    public static Item Item => Util.GetItem(Key);

                    /// <summary>
                    /// Any name is stored unchanged, null included.
                    /// </summary>
                    public static void SetValue(string value) => Item.Value = value?.ToString();
                    public static Accessor<TriggerName> GetAccessor() => new Accessor<TriggerName>();
                    public static string Key = "GPI/Output/2/TriggerName";
                    public static int SettingLevel = 100;
                }


                /// <summary>
                /// Level setting for output pin 2.
                /// </summary>
                public class Active
                {
                    /// <summary>
                    /// Built once by static initialization and not changed by any member here.
                    /// </summary>
                    static Dictionary<GpiActiveState, string> _table = new Dictionary<GpiActiveState, string>() {{ GpiActiveState.Low,"Low" },{ GpiActiveState.High,"High" }};

                    public static string Value => Util.GetValue(Key);

                    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                    public static Item Item => Util.GetItem(Key);

                    public static IEnumerable<string> Candidates => Item.Candidates;

                    /// <summary>
                    /// Non-throwing level parse.
                    /// </summary>
                    public static bool TryParse(string value, out GpiActiveState key)
                    {
                        // Low preset.
                        key = GpiActiveState.Low;
                        if (!_table.ContainsValue(value)) return false;
                        // Example: "High" yields High.
                        key = _table.FirstOrDefault(s => s.Value == value).Key;
                        return true;
                    }

                    public static GpiActiveState TypeValue 
                    {
                        get
                        {
                            // Throws for anything but "Low" or "High".
                            if (!TryParse(Value, out var parsed)) throw new InvalidOperationException($"No typed value for {Value}");
                            return parsed;
                        }
                    } 
                
                    /// <summary>
                    /// Level written through ToAlias.
                    /// </summary>
                    public static void SetValue(GpiActiveState value) => Item.Value = value.ToAlias();

                    public static void SetValue(string value) => Item.Value = value?.ToString();
                    public static Accessor<Active, GpiActiveState> GetAccessor() => new Accessor<Active, GpiActiveState>();
                    public static string Key = "GPI/Output/2/Active";
                    public static int SettingLevel = 100;
                }


                /// <summary>
                /// Tally setting for output pin 2.
                /// </summary>
                public class Tally
                {
                    /// <summary>
                    /// Pin 2's tally table, identical in content to its TriggerChannel table.
                    /// </summary>
                    static Dictionary<GpiOutputChannel, string> _table = new Dictionary<GpiOutputChannel, string>() {{ GpiOutputChannel.None,"None" },{ GpiOutputChannel.R1,"R1" },{ GpiOutputChannel.R2,"R2" },{ GpiOutputChannel.R3,"R3" },{ GpiOutputChannel.P1,"P1" },{ GpiOutputChannel.P2,"P2" },{ GpiOutputChannel.P3,"P3" }};

                    /// <summary>
                    /// Raw tally text.
                    /// </summary>
                    public static string Value => Util.GetValue(Key);

                    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                    public static Item Item => Util.GetItem(Key);

                    public static IEnumerable<string> Candidates => Item.Candidates;

                    /// <summary>
                    /// Non-throwing tally parse.
                    /// </summary>
                    public static bool TryParse(string value, out GpiOutputChannel key)
                    {
                        // None preset.
                        key = GpiOutputChannel.None;
                        if (!_table.ContainsValue(value)) return false;
                        // Example: "P1" yields P1.
                        key = _table.FirstOrDefault(s => s.Value == value).Key;
                        return true;
                    }

                    public static GpiOutputChannel TypeValue 
                    {
                        get
                        {
                            // Throws for any tally text outside the seven aliases.
                            if (!TryParse(Value, out var parsed)) throw new InvalidOperationException($"No typed value for {Value}");
                            return parsed;
                        }
                    } 
                
                    /// <summary>
                    /// Tally written through ToAlias.
                    /// </summary>
                    public static void SetValue(GpiOutputChannel value) => Item.Value = value.ToAlias();

                    /// <summary>
                    /// Unchecked text write.
                    /// </summary>
                    public static void SetValue(string value) => Item.Value = value?.ToString();
                    public static Accessor<Tally, GpiOutputChannel> GetAccessor() => new Accessor<Tally, GpiOutputChannel>();
                    public static string Key = "GPI/Output/2/Tally";
                    public static int SettingLevel = 100;
                }

            }

            /// <summary>
            /// Output pin 3, keyed "GPI/Output/3".
            /// </summary>
            public class _3
            {
                /// <summary>
                /// Resolves "GPI/Output/3" at each call.
                /// </summary>
                public static Group Group => Util.GetGroup(Key);
                /// <summary>
                /// Output pin 3's accessor.
                /// </summary>
                public static GroupAccessor GetAccessor() => new GroupAccessor();
                /// <summary>
                /// Prefix for output pin 3's leaves.
                /// </summary>
                public static string Key = "GPI/Output/3";

                /// <summary>
                /// Base type argument GPI.Output._3.
                /// </summary>
                public class GroupAccessor : Third.Config.GroupAccessor<GPI.Output._3>
                {
                    /// <summary>
                    /// Channel accessor over GpiOutputChannel.
                    /// </summary>
                    public Accessor<GPI.Output._3.TriggerChannel, GpiOutputChannel> TriggerChannel => new Accessor<GPI.Output._3.TriggerChannel, GpiOutputChannel>();
                    public Accessor<GPI.Output._3.TriggerName> TriggerName => new Accessor<GPI.Output._3.TriggerName>();
                    public Accessor<GPI.Output._3.Active, GpiActiveState> Active => new Accessor<GPI.Output._3.Active, GpiActiveState>();
                    public Accessor<GPI.Output._3.Tally, GpiOutputChannel> Tally => new Accessor<GPI.Output._3.Tally, GpiOutputChannel>();
                }

                /// <summary>
                /// Channel setting for output pin 3.
                /// </summary>
                public class TriggerChannel
                {
                    /// <summary>
                    /// Pin 3's channel aliases. Names and stored strings coincide, e.g. P2 is
                    /// stored as "P2".
                    /// </summary>
                    static Dictionary<GpiOutputChannel, string> _table = new Dictionary<GpiOutputChannel, string>() {{ GpiOutputChannel.None,"None" },{ GpiOutputChannel.R1,"R1" },{ GpiOutputChannel.R2,"R2" },{ GpiOutputChannel.R3,"R3" },{ GpiOutputChannel.P1,"P1" },{ GpiOutputChannel.P2,"P2" },{ GpiOutputChannel.P3,"P3" }};

                    /// <summary>
                    /// Raw channel text.
                    /// </summary>
                    public static string Value => Util.GetValue(Key);

                    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                    public static Item Item => Util.GetItem(Key);

                    public static IEnumerable<string> Candidates => Item.Candidates;

                    public static bool TryParse(string value, out GpiOutputChannel key)
                    {
                        // None preset.
                        key = GpiOutputChannel.None;
                        // Returns false, with None in key, when no alias matches.
                        if (!_table.ContainsValue(value)) return false;
                        // Example: "P2" yields P2.
                        key = _table.FirstOrDefault(s => s.Value == value).Key;
                        return true;
                    }

                    public static GpiOutputChannel TypeValue 
                    {
                        get
                        {
                            // Throws for any text outside the seven aliases.
                            if (!TryParse(Value, out var parsed)) throw new InvalidOperationException($"No typed value for {Value}");
                            return parsed;
                        }
                    } 
                
                    /// <summary>
                    /// Channel written through ToAlias.
                    /// </summary>
                    public static void SetValue(GpiOutputChannel value) => Item.Value = value.ToAlias();

                    public static void SetValue(string value) => Item.Value = value?.ToString();
                    public static Accessor<TriggerChannel, GpiOutputChannel> GetAccessor() => new Accessor<TriggerChannel, GpiOutputChannel>();
                    public static string Key = "GPI/Output/3/TriggerChannel";
                    public static int SettingLevel = 100;
                }


                /// <summary>
                /// Name setting for output pin 3.
                /// </summary>
                public class TriggerName
                {
                    public static string Value => Util.GetValue(Key);

                    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                    public static Item Item => Util.GetItem(Key);

                    /// <summary>
                    /// Free text, not checked against the names of other outputs.
                    /// </summary>
                    public static void SetValue(string value) => Item.Value = value?.ToString();
                    public static Accessor<TriggerName> GetAccessor() => new Accessor<TriggerName>();
                    public static string Key = "GPI/Output/3/TriggerName";
                    public static int SettingLevel = 100;
                }


                /// <summary>
                /// Level setting for output pin 3.
                /// </summary>
                public class Active
                {
                    /// <summary>
                    /// Private Low/High table for this class alone.
                    /// </summary>
                    static Dictionary<GpiActiveState, string> _table = new Dictionary<GpiActiveState, string>() {{ GpiActiveState.Low,"Low" },{ GpiActiveState.High,"High" }};

                    public static string Value => Util.GetValue(Key);

                    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                    public static Item Item => Util.GetItem(Key);

                    public static IEnumerable<string> Candidates => Item.Candidates;

                    public static bool TryParse(string value, out GpiActiveState key)
                    {
                        // Low preset.
                        key = GpiActiveState.Low;
                        if (!_table.ContainsValue(value)) return false;
                        // Example: "Low" yields Low.
                        key = _table.FirstOrDefault(s => s.Value == value).Key;
                        return true;
                    }

                    public static GpiActiveState TypeValue 
                    {
                        get
                        {
                            // Throws for any other level text.
                            if (!TryParse(Value, out var parsed)) throw new InvalidOperationException($"No typed value for {Value}");
                            return parsed;
                        }
                    } 
                
                    public static void SetValue(GpiActiveState value) => Item.Value = value.ToAlias();

                    public static void SetValue(string value) => Item.Value = value?.ToString();
                    public static Accessor<Active, GpiActiveState> GetAccessor() => new Accessor<Active, GpiActiveState>();
                    public static string Key = "GPI/Output/3/Active";
                    public static int SettingLevel = 100;
                }


                /// <summary>
                /// Tally setting for output pin 3.
                /// </summary>
                public class Tally
                {
                    /// <summary>
                    /// Pin 3's tally table.
                    /// </summary>
                    static Dictionary<GpiOutputChannel, string> _table = new Dictionary<GpiOutputChannel, string>() {{ GpiOutputChannel.None,"None" },{ GpiOutputChannel.R1,"R1" },{ GpiOutputChannel.R2,"R2" },{ GpiOutputChannel.R3,"R3" },{ GpiOutputChannel.P1,"P1" },{ GpiOutputChannel.P2,"P2" },{ GpiOutputChannel.P3,"P3" }};

                    public static string Value => Util.GetValue(Key);

                    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                    public static Item Item => Util.GetItem(Key);

                    public static IEnumerable<string> Candidates => Item.Candidates;

                    public static bool TryParse(string value, out GpiOutputChannel key)
                    {
                        // None preset.
                        key = GpiOutputChannel.None;
                        if (!_table.ContainsValue(value)) return false;
                        // Example: "R2" yields R2.
                        key = _table.FirstOrDefault(s => s.Value == value).Key;
                        return true;
                    }

                    public static GpiOutputChannel TypeValue 
                    {
                        get
                        {
                            // Throws InvalidOperationException for unknown tally text.
                            if (!TryParse(Value, out var parsed)) throw new InvalidOperationException($"No typed value for {Value}");
                            return parsed;
                        }
                    } 
                
                    /// <summary>
                    /// Tally written through ToAlias.
                    /// </summary>
                    public static void SetValue(GpiOutputChannel value) => Item.Value = value.ToAlias();

                    public static void SetValue(string value) => Item.Value = value?.ToString();
                    public static Accessor<Tally, GpiOutputChannel> GetAccessor() => new Accessor<Tally, GpiOutputChannel>();
                    public static string Key = "GPI/Output/3/Tally";
                    public static int SettingLevel = 100;
                }

            }

            /// <summary>
            /// Output pin 4, keyed "GPI/Output/4".
            /// </summary>
            public class _4
            {
                /// <summary>
                /// Resolves "GPI/Output/4" at each call.
                /// </summary>
                public static Group Group => Util.GetGroup(Key);
                /// <summary>
                /// Output pin 4's accessor.
                /// </summary>
                public static GroupAccessor GetAccessor() => new GroupAccessor();
                /// <summary>
                /// Prefix for output pin 4's leaves.
                /// </summary>
                public static string Key = "GPI/Output/4";

                /// <summary>
                /// Base type argument GPI.Output._4.
                /// </summary>
                public class GroupAccessor : Third.Config.GroupAccessor<GPI.Output._4>
                {
                    public Accessor<GPI.Output._4.TriggerChannel, GpiOutputChannel> TriggerChannel => new Accessor<GPI.Output._4.TriggerChannel, GpiOutputChannel>();
                    public Accessor<GPI.Output._4.TriggerName> TriggerName => new Accessor<GPI.Output._4.TriggerName>();
                    public Accessor<GPI.Output._4.Active, GpiActiveState> Active => new Accessor<GPI.Output._4.Active, GpiActiveState>();
                    public Accessor<GPI.Output._4.Tally, GpiOutputChannel> Tally => new Accessor<GPI.Output._4.Tally, GpiOutputChannel>();
                }

                /// <summary>
                /// Channel setting for output pin 4.
                /// </summary>
                public class TriggerChannel
                {
                    /// <summary>
                    /// Pin 4's channel table.
                    /// </summary>
                    static Dictionary<GpiOutputChannel, string> _table = new Dictionary<GpiOutputChannel, string>() {{ GpiOutputChannel.None,"None" },{ GpiOutputChannel.R1,"R1" },{ GpiOutputChannel.R2,"R2" },{ GpiOutputChannel.R3,"R3" },{ GpiOutputChannel.P1,"P1" },{ GpiOutputChannel.P2,"P2" },{ GpiOutputChannel.P3,"P3" }};

                    public static string Value => Util.GetValue(Key);

                    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                    public static Item Item => Util.GetItem(Key);

                    public static IEnumerable<string> Candidates => Item.Candidates;

                    public static bool TryParse(string value, out GpiOutputChannel key)
                    {
                        // None preset.
                        key = GpiOutputChannel.None;
                        // Null and empty strings fail this check.
                        if (!_table.ContainsValue(value)) return false;
                        // Example: "R1" yields R1.
                        key = _table.FirstOrDefault(s => s.Value == value).Key;
                        return true;
                    }

                    public static GpiOutputChannel TypeValue 
                    {
                        get
                        {
                            // Throws for unknown channel text.
                            if (!TryParse(Value, out var parsed)) throw new InvalidOperationException($"No typed value for {Value}");
                            return parsed;
                        }
                    } 
                
                    public static void SetValue(GpiOutputChannel value) => Item.Value = value.ToAlias();

                    public static void SetValue(string value) => Item.Value = value?.ToString();
                    public static Accessor<TriggerChannel, GpiOutputChannel> GetAccessor() => new Accessor<TriggerChannel, GpiOutputChannel>();
                    public static string Key = "GPI/Output/4/TriggerChannel";
                    public static int SettingLevel = 100;
                }


                /// <summary>
                /// Name setting for output pin 4.
                /// </summary>
                public class TriggerName
                {
                    public static string Value => Util.GetValue(Key);

                    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                    public static Item Item => Util.GetItem(Key);

                    /// <summary>
                    /// Stores the name verbatim.
                    /// </summary>
                    public static void SetValue(string value) => Item.Value = value?.ToString();
                    public static Accessor<TriggerName> GetAccessor() => new Accessor<TriggerName>();
                    public static string Key = "GPI/Output/4/TriggerName";
                    public static int SettingLevel = 100;
                }


                /// <summary>
                /// Level setting for output pin 4.
                /// </summary>
                public class Active
                {
                    /// <summary>
                    /// Private Low/High table.
                    /// </summary>
                    static Dictionary<GpiActiveState, string> _table = new Dictionary<GpiActiveState, string>() {{ GpiActiveState.Low,"Low" },{ GpiActiveState.High,"High" }};

                    public static string Value => Util.GetValue(Key);

                    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                    public static Item Item => Util.GetItem(Key);

                    public static IEnumerable<string> Candidates => Item.Candidates;

                    public static bool TryParse(string value, out GpiActiveState key)
                    {
                        // Low preset.
                        key = GpiActiveState.Low;
                        if (!_table.ContainsValue(value)) return false;
                        key = _table.FirstOrDefault(s => s.Value == value).Key;
                        return true;
                    }

                    public static GpiActiveState TypeValue 
                    {
                        get
                        {
                            // Throws for any other level text.
                            if (!TryParse(Value, out var parsed)) throw new InvalidOperationException($"No typed value for {Value}");
                            return parsed;
                        }
                    } 
                
                    public static void SetValue(GpiActiveState value) => Item.Value = value.ToAlias();

                    public static void SetValue(string value) => Item.Value = value?.ToString();
                    public static Accessor<Active, GpiActiveState> GetAccessor() => new Accessor<Active, GpiActiveState>();
                    public static string Key = "GPI/Output/4/Active";
                    public static int SettingLevel = 100;
                }


                /// <summary>
                /// Tally setting for output pin 4.
                /// </summary>
                public class Tally
                {
                    /// <summary>
                    /// Pin 4's tally table. A channel added here must also go into TriggerChannel.
                    /// </summary>
                    static Dictionary<GpiOutputChannel, string> _table = new Dictionary<GpiOutputChannel, string>() {{ GpiOutputChannel.None,"None" },{ GpiOutputChannel.R1,"R1" },{ GpiOutputChannel.R2,"R2" },{ GpiOutputChannel.R3,"R3" },{ GpiOutputChannel.P1,"P1" },{ GpiOutputChannel.P2,"P2" },{ GpiOutputChannel.P3,"P3" }};

                    public static string Value => Util.GetValue(Key);

                    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                    public static Item Item => Util.GetItem(Key);

                    public static IEnumerable<string> Candidates => Item.Candidates;

                    public static bool TryParse(string value, out GpiOutputChannel key)
                    {
                        // None preset.
                        key = GpiOutputChannel.None;
                        if (!_table.ContainsValue(value)) return false;
                        // Example: "P3" yields P3.
                        key = _table.FirstOrDefault(s => s.Value == value).Key;
                        return true;
                    }

                    public static GpiOutputChannel TypeValue 
                    {
                        get
                        {
                            // Throws rather than falling back to None.
                            if (!TryParse(Value, out var parsed)) throw new InvalidOperationException($"No typed value for {Value}");
                            return parsed;
                        }
                    } 
                
                    public static void SetValue(GpiOutputChannel value) => Item.Value = value.ToAlias();

                    public static void SetValue(string value) => Item.Value = value?.ToString();
                    public static Accessor<Tally, GpiOutputChannel> GetAccessor() => new Accessor<Tally, GpiOutputChannel>();
                    public static string Key = "GPI/Output/4/Tally";
                    public static int SettingLevel = 100;
                }

            }

            /// <summary>
            /// Output pin 5, keyed "GPI/Output/5".
            /// </summary>
            public class _5
            {
                /// <summary>
                /// Resolves "GPI/Output/5" at each call.
                /// </summary>
                public static Group Group => Util.GetGroup(Key);
                /// <summary>
                /// Output pin 5's accessor.
                /// </summary>
                public static GroupAccessor GetAccessor() => new GroupAccessor();
                /// <summary>
                /// Prefix for output pin 5's leaves.
                /// </summary>
                public static string Key = "GPI/Output/5";

                /// <summary>
                /// Base type argument GPI.Output._5.
                /// </summary>
                public class GroupAccessor : Third.Config.GroupAccessor<GPI.Output._5>
                {
                    public Accessor<GPI.Output._5.TriggerChannel, GpiOutputChannel> TriggerChannel => new Accessor<GPI.Output._5.TriggerChannel, GpiOutputChannel>();
                    public Accessor<GPI.Output._5.TriggerName> TriggerName => new Accessor<GPI.Output._5.TriggerName>();
                    public Accessor<GPI.Output._5.Active, GpiActiveState> Active => new Accessor<GPI.Output._5.Active, GpiActiveState>();
                    public Accessor<GPI.Output._5.Tally, GpiOutputChannel> Tally => new Accessor<GPI.Output._5.Tally, GpiOutputChannel>();
                }

                /// <summary>
                /// Channel setting for output pin 5.
                /// </summary>
                public class TriggerChannel
                {
                    /// <summary>
                    /// Pin 5's channel table.
                    /// </summary>
                    static Dictionary<GpiOutputChannel, string> _table = new Dictionary<GpiOutputChannel, string>() {{ GpiOutputChannel.None,"None" },{ GpiOutputChannel.R1,"R1" },{ GpiOutputChannel.R2,"R2" },{ GpiOutputChannel.R3,"R3" },{ GpiOutputChannel.P1,"P1" },{ GpiOutputChannel.P2,"P2" },{ GpiOutputChannel.P3,"P3" }};

                    public static string Value => Util.GetValue(Key);

                    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                    public static Item Item => Util.GetItem(Key);

                    public static IEnumerable<string> Candidates => Item.Candidates;

                    public static bool TryParse(string value, out GpiOutputChannel key)
                    {
                        // None preset.
                        key = GpiOutputChannel.None;
                        // Case-sensitive match against the seven aliases.
                        if (!_table.ContainsValue(value)) return false;
                        // Example: "R2" yields R2; "r2" never reaches this line.
                        key = _table.FirstOrDefault(s => s.Value == value).Key;
                        return true;
                    }

                    public static GpiOutputChannel TypeValue 
                    {
                        get
                        {
                            // Throws for unknown channel text.
                            if (!TryParse(Value, out var parsed)) throw new InvalidOperationException($"No typed value for {Value}");
                            return parsed;
                        }
                    } 
                
                    public static void SetValue(GpiOutputChannel value) => Item.Value = value.ToAlias();

                    public static void SetValue(string value) => Item.Value = value?.ToString();
                    public static Accessor<TriggerChannel, GpiOutputChannel> GetAccessor() => new Accessor<TriggerChannel, GpiOutputChannel>();
                    public static string Key = "GPI/Output/5/TriggerChannel";
                    public static int SettingLevel = 100;
                }


                /// <summary>
                /// Name setting for output pin 5.
                /// </summary>
                public class TriggerName
                {
                    public static string Value => Util.GetValue(Key);

                    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                    public static Item Item => Util.GetItem(Key);

                    /// <summary>
                    /// Any text is accepted as pin 5's name.
                    /// </summary>
                    public static void SetValue(string value) => Item.Value = value?.ToString();
                    public static Accessor<TriggerName> GetAccessor() => new Accessor<TriggerName>();
                    public static string Key = "GPI/Output/5/TriggerName";
                    public static int SettingLevel = 100;
                }


                /// <summary>
                /// Level setting for output pin 5.
                /// </summary>
                public class Active
                {
                    /// <summary>
                    /// Private Low/High table.
                    /// </summary>
                    static Dictionary<GpiActiveState, string> _table = new Dictionary<GpiActiveState, string>() {{ GpiActiveState.Low,"Low" },{ GpiActiveState.High,"High" }};

                    public static string Value => Util.GetValue(Key);

                    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                    public static Item Item => Util.GetItem(Key);

                    public static IEnumerable<string> Candidates => Item.Candidates;

                    public static bool TryParse(string value, out GpiActiveState key)
                    {
                        // Low preset.
                        key = GpiActiveState.Low;
                        if (!_table.ContainsValue(value)) return false;
                        key = _table.FirstOrDefault(s => s.Value == value).Key;
                        return true;
                    }

                    public static GpiActiveState TypeValue 
                    {
                        get
                        {
                            // Throws for any other level text.
                            if (!TryParse(Value, out var parsed)) throw new InvalidOperationException($"No typed value for {Value}");
                            return parsed;
                        }
                    } 
                
                    public static void SetValue(GpiActiveState value) => Item.Value = value.ToAlias();

                    public static void SetValue(string value) => Item.Value = value?.ToString();
                    public static Accessor<Active, GpiActiveState> GetAccessor() => new Accessor<Active, GpiActiveState>();
                    public static string Key = "GPI/Output/5/Active";
                    public static int SettingLevel = 100;
                }


                /// <summary>
                /// Tally setting for output pin 5.
                /// </summary>
                public class Tally
                {
                    /// <summary>
                    /// Pin 5's tally table.
                    /// </summary>
                    static Dictionary<GpiOutputChannel, string> _table = new Dictionary<GpiOutputChannel, string>() {{ GpiOutputChannel.None,"None" },{ GpiOutputChannel.R1,"R1" },{ GpiOutputChannel.R2,"R2" },{ GpiOutputChannel.R3,"R3" },{ GpiOutputChannel.P1,"P1" },{ GpiOutputChannel.P2,"P2" },{ GpiOutputChannel.P3,"P3" }};

                    public static string Value => Util.GetValue(Key);

                    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                    public static Item Item => Util.GetItem(Key);

                    public static IEnumerable<string> Candidates => Item.Candidates;

                    public static bool TryParse(string value, out GpiOutputChannel key)
                    {
                        // None preset.
                        key = GpiOutputChannel.None;
                        if (!_table.ContainsValue(value)) return false;
                        // Example: "None" yields None with true.
                        key = _table.FirstOrDefault(s => s.Value == value).Key;
                        return true;
                    }

                    public static GpiOutputChannel TypeValue 
                    {
                        get
                        {
                            // Throws for text outside the table.
                            if (!TryParse(Value, out var parsed)) throw new InvalidOperationException($"No typed value for {Value}");
                            return parsed;
                        }
                    } 
                
                    public static void SetValue(GpiOutputChannel value) => Item.Value = value.ToAlias();

                    public static void SetValue(string value) => Item.Value = value?.ToString();
                    public static Accessor<Tally, GpiOutputChannel> GetAccessor() => new Accessor<Tally, GpiOutputChannel>();
                    public static string Key = "GPI/Output/5/Tally";
                    public static int SettingLevel = 100;
                }

            }

            /// <summary>
            /// Output pin 6, keyed "GPI/Output/6".
            /// </summary>
            public class _6
            {
                /// <summary>
                /// Resolves "GPI/Output/6" at each call.
                /// </summary>
                public static Group Group => Util.GetGroup(Key);
                /// <summary>
                /// Output pin 6's accessor.
                /// </summary>
                public static GroupAccessor GetAccessor() => new GroupAccessor();
                /// <summary>
                /// Prefix for output pin 6's leaves.
                /// </summary>
                public static string Key = "GPI/Output/6";

                /// <summary>
                /// Base type argument GPI.Output._6.
                /// </summary>
                public class GroupAccessor : Third.Config.GroupAccessor<GPI.Output._6>
                {
                    public Accessor<GPI.Output._6.TriggerChannel, GpiOutputChannel> TriggerChannel => new Accessor<GPI.Output._6.TriggerChannel, GpiOutputChannel>();
                    public Accessor<GPI.Output._6.TriggerName> TriggerName => new Accessor<GPI.Output._6.TriggerName>();
                    public Accessor<GPI.Output._6.Active, GpiActiveState> Active => new Accessor<GPI.Output._6.Active, GpiActiveState>();
                    public Accessor<GPI.Output._6.Tally, GpiOutputChannel> Tally => new Accessor<GPI.Output._6.Tally, GpiOutputChannel>();
                }

                /// <summary>
                /// Channel setting for output pin 6.
                /// </summary>
                public class TriggerChannel
                {
                    /// <summary>
                    /// Pin 6's channel table; it must match every other TriggerChannel and Tally
                    /// table.
                    /// </summary>
                    static Dictionary<GpiOutputChannel, string> _table = new Dictionary<GpiOutputChannel, string>() {{ GpiOutputChannel.None,"None" },{ GpiOutputChannel.R1,"R1" },{ GpiOutputChannel.R2,"R2" },{ GpiOutputChannel.R3,"R3" },{ GpiOutputChannel.P1,"P1" },{ GpiOutputChannel.P2,"P2" },{ GpiOutputChannel.P3,"P3" }};

                    public static string Value => Util.GetValue(Key);

                    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                    public static Item Item => Util.GetItem(Key);

                    public static IEnumerable<string> Candidates => Item.Candidates;

                    public static bool TryParse(string value, out GpiOutputChannel key)
                    {
                        // None preset.
                        key = GpiOutputChannel.None;
                        // An unmatched string leaves key at None and returns false.
                        if (!_table.ContainsValue(value)) return false;
                        // Example: "P1" yields P1.
                        key = _table.FirstOrDefault(s => s.Value == value).Key;
                        return true;
                    }

                    public static GpiOutputChannel TypeValue 
                    {
                        get
                        {
                            // Throws for unknown channel text.
                            if (!TryParse(Value, out var parsed)) throw new InvalidOperationException($"No typed value for {Value}");
                            return parsed;
                        }
                    } 
                
                    public static void SetValue(GpiOutputChannel value) => Item.Value = value.ToAlias();

                    public static void SetValue(string value) => Item.Value = value?.ToString();
                    public static Accessor<TriggerChannel, GpiOutputChannel> GetAccessor() => new Accessor<TriggerChannel, GpiOutputChannel>();
                    public static string Key = "GPI/Output/6/TriggerChannel";
                    public static int SettingLevel = 100;
                }


                /// <summary>
                /// Name setting for output pin 6.
                /// </summary>
                public class TriggerName
                {
                    public static string Value => Util.GetValue(Key);

                    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                    public static Item Item => Util.GetItem(Key);

                    /// <summary>
                    /// Stores pin 6's name as given.
                    /// </summary>
                    public static void SetValue(string value) => Item.Value = value?.ToString();
                    public static Accessor<TriggerName> GetAccessor() => new Accessor<TriggerName>();
                    public static string Key = "GPI/Output/6/TriggerName";
                    public static int SettingLevel = 100;
                }


                /// <summary>
                /// Level setting for output pin 6.
                /// </summary>
                public class Active
                {
                    /// <summary>
                    /// Private Low/High table.
                    /// </summary>
                    static Dictionary<GpiActiveState, string> _table = new Dictionary<GpiActiveState, string>() {{ GpiActiveState.Low,"Low" },{ GpiActiveState.High,"High" }};

                    public static string Value => Util.GetValue(Key);

                    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                    public static Item Item => Util.GetItem(Key);

                    public static IEnumerable<string> Candidates => Item.Candidates;

                    public static bool TryParse(string value, out GpiActiveState key)
                    {
                        // Low preset.
                        key = GpiActiveState.Low;
                        if (!_table.ContainsValue(value)) return false;
                        key = _table.FirstOrDefault(s => s.Value == value).Key;
                        return true;
                    }

                    public static GpiActiveState TypeValue 
                    {
                        get
                        {
                            // Throws for any other level text.
                            if (!TryParse(Value, out var parsed)) throw new InvalidOperationException($"No typed value for {Value}");
                            return parsed;
                        }
                    } 
                
                    public static void SetValue(GpiActiveState value) => Item.Value = value.ToAlias();

                    public static void SetValue(string value) => Item.Value = value?.ToString();
                    public static Accessor<Active, GpiActiveState> GetAccessor() => new Accessor<Active, GpiActiveState>();
                    public static string Key = "GPI/Output/6/Active";
                    public static int SettingLevel = 100;
                }


                /// <summary>
                /// Tally setting for output pin 6.
                /// </summary>
                public class Tally
                {
                    /// <summary>
                    /// Pin 6's tally table.
                    /// </summary>
                    static Dictionary<GpiOutputChannel, string> _table = new Dictionary<GpiOutputChannel, string>() {{ GpiOutputChannel.None,"None" },{ GpiOutputChannel.R1,"R1" },{ GpiOutputChannel.R2,"R2" },{ GpiOutputChannel.R3,"R3" },{ GpiOutputChannel.P1,"P1" },{ GpiOutputChannel.P2,"P2" },{ GpiOutputChannel.P3,"P3" }};

                    public static string Value => Util.GetValue(Key);

                    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                    public static Item Item => Util.GetItem(Key);

                    public static IEnumerable<string> Candidates => Item.Candidates;

                    public static bool TryParse(string value, out GpiOutputChannel key)
                    {
                        // None preset.
                        key = GpiOutputChannel.None;
                        if (!_table.ContainsValue(value)) return false;
                        // Example: "R3" yields R3.
                        key = _table.FirstOrDefault(s => s.Value == value).Key;
                        return true;
                    }

                    public static GpiOutputChannel TypeValue 
                    {
                        get
                        {
                            // Throws InvalidOperationException for anything but the seven aliases.
                            if (!TryParse(Value, out var parsed)) throw new InvalidOperationException($"No typed value for {Value}");
                            return parsed;
                        }
                    } 
                
                    public static void SetValue(GpiOutputChannel value) => Item.Value = value.ToAlias();

                    public static void SetValue(string value) => Item.Value = value?.ToString();
                    public static Accessor<Tally, GpiOutputChannel> GetAccessor() => new Accessor<Tally, GpiOutputChannel>();
                    public static string Key = "GPI/Output/6/Tally";
                    public static int SettingLevel = 100;
                }

            }

            /// <summary>
            /// Output pin 7, keyed "GPI/Output/7".
            /// </summary>
            public class _7
            {
                /// <summary>
                /// Resolves "GPI/Output/7" at each call.
                /// </summary>
                public static Group Group => Util.GetGroup(Key);
                /// <summary>
                /// Output pin 7's accessor.
                /// </summary>
                public static GroupAccessor GetAccessor() => new GroupAccessor();
                /// <summary>
                /// Prefix for output pin 7's leaves.
                /// </summary>
                public static string Key = "GPI/Output/7";

                /// <summary>
                /// Base type argument GPI.Output._7.
                /// </summary>
                public class GroupAccessor : Third.Config.GroupAccessor<GPI.Output._7>
                {
                    public Accessor<GPI.Output._7.TriggerChannel, GpiOutputChannel> TriggerChannel => new Accessor<GPI.Output._7.TriggerChannel, GpiOutputChannel>();
                    public Accessor<GPI.Output._7.TriggerName> TriggerName => new Accessor<GPI.Output._7.TriggerName>();
                    public Accessor<GPI.Output._7.Active, GpiActiveState> Active => new Accessor<GPI.Output._7.Active, GpiActiveState>();
                    public Accessor<GPI.Output._7.Tally, GpiOutputChannel> Tally => new Accessor<GPI.Output._7.Tally, GpiOutputChannel>();
                }

                /// <summary>
                /// Channel setting for output pin 7.
                /// </summary>
                public class TriggerChannel
                {
                    /// <summary>
                    /// Pin 7's channel table.
                    /// </summary>
                    static Dictionary<GpiOutputChannel, string> _table = new Dictionary<GpiOutputChannel, string>() {{ GpiOutputChannel.None,"None" },{ GpiOutputChannel.R1,"R1" },{ GpiOutputChannel.R2,"R2" },{ GpiOutputChannel.R3,"R3" },{ GpiOutputChannel.P1,"P1" },{ GpiOutputChannel.P2,"P2" },{ GpiOutputChannel.P3,"P3" }};

                    public static string Value => Util.GetValue(Key);

                    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                    public static Item Item => Util.GetItem(Key);

                    public static IEnumerable<string> Candidates => Item.Candidates;

                    public static bool TryParse(string value, out GpiOutputChannel key)
                    {
                        // None preset.
                        key = GpiOutputChannel.None;
                        // Exact match only; " P3" with a leading space fails.
                        if (!_table.ContainsValue(value)) return false;
                        // Example: "P3" yields P3.
                        key = _table.FirstOrDefault(s => s.Value == value).Key;
                        return true;
                    }

                    public static GpiOutputChannel TypeValue 
                    {
                        get
                        {
                            // Throws for unknown channel text.
                            if (!TryParse(Value, out var parsed)) throw new InvalidOperationException($"No typed value for {Value}");
                            return parsed;
                        }
                    } 
                
                    public static void SetValue(GpiOutputChannel value) => Item.Value = value.ToAlias();

                    public static void SetValue(string value) => Item.Value = value?.ToString();
                    public static Accessor<TriggerChannel, GpiOutputChannel> GetAccessor() => new Accessor<TriggerChannel, GpiOutputChannel>();
                    public static string Key = "GPI/Output/7/TriggerChannel";
                    public static int SettingLevel = 100;
                }


                /// <summary>
                /// Name setting for output pin 7.
                /// </summary>
                public class TriggerName
                {
                    public static string Value => Util.GetValue(Key);

                    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                    public static Item Item => Util.GetItem(Key);

                    /// <summary>
                    /// Free text for pin 7's name.
                    /// </summary>
                    public static void SetValue(string value) => Item.Value = value?.ToString();
                    public static Accessor<TriggerName> GetAccessor() => new Accessor<TriggerName>();
                    public static string Key = "GPI/Output/7/TriggerName";
                    public static int SettingLevel = 100;
                }


                /// <summary>
                /// Level setting for output pin 7.
                /// </summary>
                public class Active
                {
                    /// <summary>
                    /// Private Low/High table.
                    /// </summary>
                    static Dictionary<GpiActiveState, string> _table = new Dictionary<GpiActiveState, string>() {{ GpiActiveState.Low,"Low" },{ GpiActiveState.High,"High" }};

                    public static string Value => Util.GetValue(Key);

                    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                    public static Item Item => Util.GetItem(Key);

                    public static IEnumerable<string> Candidates => Item.Candidates;

                    public static bool TryParse(string value, out GpiActiveState key)
                    {
                        // Low preset.
                        key = GpiActiveState.Low;
                        if (!_table.ContainsValue(value)) return false;
                        key = _table.FirstOrDefault(s => s.Value == value).Key;
                        return true;
                    }

                    public static GpiActiveState TypeValue 
                    {
                        get
                        {
                            // Throws for any other level text.
                            if (!TryParse(Value, out var parsed)) throw new InvalidOperationException($"No typed value for {Value}");
                            return parsed;
                        }
                    } 
                
                    public static void SetValue(GpiActiveState value) => Item.Value = value.ToAlias();

                    public static void SetValue(string value) => Item.Value = value?.ToString();
                    public static Accessor<Active, GpiActiveState> GetAccessor() => new Accessor<Active, GpiActiveState>();
                    public static string Key = "GPI/Output/7/Active";
                    public static int SettingLevel = 100;
                }


                /// <summary>
                /// Tally setting for output pin 7.
                /// </summary>
                public class Tally
                {
                    /// <summary>
                    /// Pin 7's tally table.
                    /// </summary>
                    static Dictionary<GpiOutputChannel, string> _table = new Dictionary<GpiOutputChannel, string>() {{ GpiOutputChannel.None,"None" },{ GpiOutputChannel.R1,"R1" },{ GpiOutputChannel.R2,"R2" },{ GpiOutputChannel.R3,"R3" },{ GpiOutputChannel.P1,"P1" },{ GpiOutputChannel.P2,"P2" },{ GpiOutputChannel.P3,"P3" }};

                    public static string Value => Util.GetValue(Key);

                    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                    public static Item Item => Util.GetItem(Key);

                    public static IEnumerable<string> Candidates => Item.Candidates;

                    public static bool TryParse(string value, out GpiOutputChannel key)
                    {
                        // None preset.
                        key = GpiOutputChannel.None;
                        if (!_table.ContainsValue(value)) return false;
                        // Example: "R1" yields R1.
                        key = _table.FirstOrDefault(s => s.Value == value).Key;
                        return true;
                    }

                    public static GpiOutputChannel TypeValue 
                    {
                        get
                        {
                            // Throws for unknown tally text, null included.
                            if (!TryParse(Value, out var parsed)) throw new InvalidOperationException($"No typed value for {Value}");
                            return parsed;
                        }
                    } 
                
                    public static void SetValue(GpiOutputChannel value) => Item.Value = value.ToAlias();

                    public static void SetValue(string value) => Item.Value = value?.ToString();
                    public static Accessor<Tally, GpiOutputChannel> GetAccessor() => new Accessor<Tally, GpiOutputChannel>();
                    public static string Key = "GPI/Output/7/Tally";
                    public static int SettingLevel = 100;
                }

            }

            /// <summary>
            /// Output pin 8, the last one, keyed "GPI/Output/8".
            /// </summary>
            public class _8
            {
                /// <summary>
                /// Resolves "GPI/Output/8" at each call.
                /// </summary>
                public static Group Group => Util.GetGroup(Key);
                /// <summary>
                /// Output pin 8's accessor.
                /// </summary>
                public static GroupAccessor GetAccessor() => new GroupAccessor();
                /// <summary>
                /// Prefix for output pin 8's leaves.
                /// </summary>
                public static string Key = "GPI/Output/8";

                /// <summary>
                /// Base type argument GPI.Output._8.
                /// </summary>
                public class GroupAccessor : Third.Config.GroupAccessor<GPI.Output._8>
                {
                    public Accessor<GPI.Output._8.TriggerChannel, GpiOutputChannel> TriggerChannel => new Accessor<GPI.Output._8.TriggerChannel, GpiOutputChannel>();
                    public Accessor<GPI.Output._8.TriggerName> TriggerName => new Accessor<GPI.Output._8.TriggerName>();
                    public Accessor<GPI.Output._8.Active, GpiActiveState> Active => new Accessor<GPI.Output._8.Active, GpiActiveState>();
                    public Accessor<GPI.Output._8.Tally, GpiOutputChannel> Tally => new Accessor<GPI.Output._8.Tally, GpiOutputChannel>();
                }

                /// <summary>
                /// Channel setting for output pin 8.
                /// </summary>
                public class TriggerChannel
                {
                    /// <summary>
                    /// Last of the eight output channel tables.
                    /// </summary>
                    static Dictionary<GpiOutputChannel, string> _table = new Dictionary<GpiOutputChannel, string>() {{ GpiOutputChannel.None,"None" },{ GpiOutputChannel.R1,"R1" },{ GpiOutputChannel.R2,"R2" },{ GpiOutputChannel.R3,"R3" },{ GpiOutputChannel.P1,"P1" },{ GpiOutputChannel.P2,"P2" },{ GpiOutputChannel.P3,"P3" }};

                    public static string Value => Util.GetValue(Key);

                    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                    public static Item Item => Util.GetItem(Key);

                    public static IEnumerable<string> Candidates => Item.Candidates;

                    public static bool TryParse(string value, out GpiOutputChannel key)
                    {
                        // None preset.
                        key = GpiOutputChannel.None;
                        // Returns false with key at None for any string outside the table.
                        if (!_table.ContainsValue(value)) return false;
                        // Example: "R2" yields R2.
                        key = _table.FirstOrDefault(s => s.Value == value).Key;
                        return true;
                    }

                    public static GpiOutputChannel TypeValue 
                    {
                        get
                        {
                            // Throws for unknown channel text.
                            if (!TryParse(Value, out var parsed)) throw new InvalidOperationException($"No typed value for {Value}");
                            return parsed;
                        }
                    } 
                
                    public static void SetValue(GpiOutputChannel value) => Item.Value = value.ToAlias();

                    public static void SetValue(string value) => Item.Value = value?.ToString();
                    public static Accessor<TriggerChannel, GpiOutputChannel> GetAccessor() => new Accessor<TriggerChannel, GpiOutputChannel>();
                    public static string Key = "GPI/Output/8/TriggerChannel";
                    public static int SettingLevel = 100;
                }


                /// <summary>
                /// Name setting for output pin 8.
                /// </summary>
                public class TriggerName
                {
                    public static string Value => Util.GetValue(Key);

                    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                    public static Item Item => Util.GetItem(Key);

                    /// <summary>
                    /// Stores pin 8's name unchanged.
                    /// </summary>
                    public static void SetValue(string value) => Item.Value = value?.ToString();
                    public static Accessor<TriggerName> GetAccessor() => new Accessor<TriggerName>();
                    public static string Key = "GPI/Output/8/TriggerName";
                    public static int SettingLevel = 100;
                }


                /// <summary>
                /// Level setting for output pin 8.
                /// </summary>
                public class Active
                {
                    /// <summary>
                    /// Private Low/High table.
                    /// </summary>
                    static Dictionary<GpiActiveState, string> _table = new Dictionary<GpiActiveState, string>() {{ GpiActiveState.Low,"Low" },{ GpiActiveState.High,"High" }};

                    public static string Value => Util.GetValue(Key);

                    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                    public static Item Item => Util.GetItem(Key);

                    public static IEnumerable<string> Candidates => Item.Candidates;

                    public static bool TryParse(string value, out GpiActiveState key)
                    {
                        // Low preset.
                        key = GpiActiveState.Low;
                        if (!_table.ContainsValue(value)) return false;
                        key = _table.FirstOrDefault(s => s.Value == value).Key;
                        return true;
                    }

                    public static GpiActiveState TypeValue 
                    {
                        get
                        {
                            // Throws for any other level text.
                            if (!TryParse(Value, out var parsed)) throw new InvalidOperationException($"No typed value for {Value}");
                            return parsed;
                        }
                    } 
                
                    public static void SetValue(GpiActiveState value) => Item.Value = value.ToAlias();

                    public static void SetValue(string value) => Item.Value = value?.ToString();
                    public static Accessor<Active, GpiActiveState> GetAccessor() => new Accessor<Active, GpiActiveState>();
                    public static string Key = "GPI/Output/8/Active";
                    public static int SettingLevel = 100;
                }


                /// <summary>
                /// Tally setting for output pin 8.
                /// </summary>
                public class Tally
                {
                    /// <summary>
                    /// Last of the eight output tally tables.
                    /// </summary>
                    static Dictionary<GpiOutputChannel, string> _table = new Dictionary<GpiOutputChannel, string>() {{ GpiOutputChannel.None,"None" },{ GpiOutputChannel.R1,"R1" },{ GpiOutputChannel.R2,"R2" },{ GpiOutputChannel.R3,"R3" },{ GpiOutputChannel.P1,"P1" },{ GpiOutputChannel.P2,"P2" },{ GpiOutputChannel.P3,"P3" }};

                    public static string Value => Util.GetValue(Key);

                    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                    public static Item Item => Util.GetItem(Key);

                    public static IEnumerable<string> Candidates => Item.Candidates;

                    public static bool TryParse(string value, out GpiOutputChannel key)
                    {
                        // None preset.
                        key = GpiOutputChannel.None;
                        if (!_table.ContainsValue(value)) return false;
                        // Example: "P2" yields P2.
                        key = _table.FirstOrDefault(s => s.Value == value).Key;
                        return true;
                    }

                    public static GpiOutputChannel TypeValue 
                    {
                        get
                        {
                            // Throws for any stored text the table does not hold.
                            if (!TryParse(Value, out var parsed)) throw new InvalidOperationException($"No typed value for {Value}");
                            return parsed;
                        }
                    } 
                
                    public static void SetValue(GpiOutputChannel value) => Item.Value = value.ToAlias();

                    public static void SetValue(string value) => Item.Value = value?.ToString();
                    public static Accessor<Tally, GpiOutputChannel> GetAccessor() => new Accessor<Tally, GpiOutputChannel>();
                    public static string Key = "GPI/Output/8/Tally";
                    public static int SettingLevel = 100;
                }

            }
            
            /// <summary>
            /// Output-wide count under "GPI/Output/AvailableCount", kept as text.
            /// </summary>
            public class AvailableCount
            {
                /// <summary>
                /// Read as text; the count becomes a number only after the caller parses it.
                /// </summary>
                public static string Value => Util.GetValue(Key);

                /// <summary>
                /// Item fetched by Key for each write.
                /// </summary>
                [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                public static Item Item => Util.GetItem(Key);

                /// <summary>
                /// No range check is made: 0, 9 or a negative count is stored as given, although
                /// this class defines only output groups _1 to _8.
                /// </summary>
                public static void SetValue(int value) => Item.Value = value.ToString();

                /// <summary>
                /// Accepts "8", "eight" or null alike.
                /// </summary>
                public static void SetValue(string value) => Item.Value = value?.ToString();
                /// <summary>
                /// One-argument accessor, since the count has no enum.
                /// </summary>
                public static Accessor<AvailableCount> GetAccessor() => new Accessor<AvailableCount>();
                /// <summary>
                /// Sits directly under "GPI/Output", beside the numbered pins.
                /// </summary>
                public static string Key = "GPI/Output/AvailableCount";
                public static int SettingLevel = 100;
            }


            /// <summary>
            /// Output-wide mode, parsed to TriggerWindowModeState.
            /// </summary>
            public class TriggerWindowMode
            {
                /// <summary>
                /// Only "Default" and "Custom" parse. TypeValue throws for anything else, including
                /// an empty or null value.
                /// </summary>
                static Dictionary<TriggerWindowModeState, string> _table = new Dictionary<TriggerWindowModeState, string>() {{ TriggerWindowModeState.Default,"Default" },{ TriggerWindowModeState.Custom,"Custom" }};

                /// <summary>
                /// Raw mode text.
                /// </summary>
                public static string Value => Util.GetValue(Key);

                /// <summary>
                /// Item fetched by Key for each write.
                /// </summary>
                [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                public static Item Item => Util.GetItem(Key);

                /// <summary>
                /// Comes from the store and is independent of the two aliases in _table.
                /// </summary>
                public static IEnumerable<string> Candidates => Item.Candidates;

                /// <summary>
                /// Non-throwing mode parse.
                /// </summary>
                public static bool TryParse(string value, out TriggerWindowModeState key)
                {
                    // Default is both the failure value and a valid mode, so only the bool result
                    // tells them apart.
                    key = TriggerWindowModeState.Default;
                    // Example: "Custom" passes; "custom" fails and leaves Default in key.
                    if (!_table.ContainsValue(value)) return false;
                    // Finds the matching mode.
                    key = _table.FirstOrDefault(s => s.Value == value).Key;
                    // Reached only after a match.
                    return true;
                }

                /// <summary>
                /// Typed mode read.
                /// </summary>
                public static TriggerWindowModeState TypeValue 
                {
                    get
                    {
                        // Example: a stored "Auto" throws with "No typed value for Auto".
                        if (!TryParse(Value, out var parsed)) throw new InvalidOperationException($"No typed value for {Value}");
                        // Either Default or Custom.
                        return parsed;
                    }
                } 
                
                /// <summary>
                /// Written through ToAlias(). Reading it back needs exactly "Default" or "Custom".
                /// </summary>
                public static void SetValue(TriggerWindowModeState value) => Item.Value = value.ToAlias();

                /// <summary>
                /// Unchecked text write.
                /// </summary>
                public static void SetValue(string value) => Item.Value = value?.ToString();
                /// <summary>
                /// Two-argument accessor over TriggerWindowModeState.
                /// </summary>
                public static Accessor<TriggerWindowMode, TriggerWindowModeState> GetAccessor() => new Accessor<TriggerWindowMode, TriggerWindowModeState>();
                /// <summary>
                /// One key for the whole output group; there is no per-pin window mode.
                /// </summary>
                public static string Key = "GPI/Output/TriggerWindowMode";
                public static int SettingLevel = 100;
            }


            /// <summary>
            /// Output-wide window length under "GPI/Output/TriggerWindowMillisecond".
            /// </summary>
            public class TriggerWindowMillisecond
            {
                /// <summary>
                /// Returned as stored text, e.g. "500"; this class never converts it to a number.
                /// </summary>
                public static string Value => Util.GetValue(Key);

                /// <summary>
                /// Item fetched by Key for each write.
                /// </summary>
                [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                public static Item Item => Util.GetItem(Key);

                /// <summary>
                /// int.ToString() writes the plain decimal form, e.g. 250 becomes "250" and -1
                /// becomes "-1". No range or sign check is made. Value returns the string, so
                /// readers must parse it back.
                /// </summary>
                public static void SetValue(int value) => Item.Value = value.ToString();

                /// <summary>
                /// Accepts any text, so a non-numeric window value is stored unchecked.
                /// </summary>
                public static void SetValue(string value) => Item.Value = value?.ToString();
                /// <summary>
                /// One-argument accessor.
                /// </summary>
                public static Accessor<TriggerWindowMillisecond> GetAccessor() => new Accessor<TriggerWindowMillisecond>();
                /// <summary>
                /// Key that sits directly under "GPI/Output".
                /// </summary>
                public static string Key = "GPI/Output/TriggerWindowMillisecond";
                public static int SettingLevel = 100;
            }

        }
    }
}
