/*
 * Maps the string settings under the General/IOMode/IoTerminal_3in0outSDI/Ip/Output/Ndi path to
 * static C# members for the nested classes M4 through M8. Each leaf class stores its path in Key
 * and resolves its Item or Value through Cytaria.Config.Config.Util on every access, so nothing is
 * cached here. Enable and Format convert between the stored string and an enum through a private
 * table. TryParse turns text into the enum, TypeValue applies that to the current value and throws
 * when nothing matches, and SetValue writes back either the enum's alias or a raw string. Group
 * classes expose their Group and a GroupAccessor whose properties build an Accessor for each child
 * entry.
 */
using System;
using System.Linq;
using System.Diagnostics;
using System.Collections.Generic;
using Cytaria.Config;
using Third.Common;

namespace Third.Config
{
    public partial class General
	{
        public partial class IOMode
		{
            public partial class IoTerminal_3in0outSDI
			{
			    public partial class Ip
				{
			        public partial class Output
					{
			            public partial class Ndi
						{
			                public partial class M4
							{
                                public partial class Enable
                                {
                                    /// <summary>
                                    /// Looks the item up by Key on every read and holds no
                                    /// reference, so Candidates and both SetValue overloads act on
                                    /// whatever the config store returns for this path at that
                                    /// moment. The attribute hides the property from debugger
                                    /// variable windows.
                                    /// </summary>
                                    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                                    public static Cytaria.Config.Item Item { get { return Cytaria.Config.Config.Util.GetItem(Key); } }

                                    /// <summary>
                                    /// Passes on the store's own list of allowed strings for this
                                    /// entry. That list is separate from _table below, and TryParse
                                    /// accepts only the strings that are in _table.
                                    /// </summary>
                                    public static IEnumerable<string> Candidates
                                    {
                                        get
                                        {
                                            return Item.Candidates;
                                        }
                                    }

                                    /// <summary>
                                    /// Source for both directions of conversion. Going from enum to
                                    /// text is a key lookup, while TryParse goes from text to enum
                                    /// by scanning the values. Each string appears only once, so
                                    /// the reverse lookup has one answer.
                                    /// </summary>
                                    static Dictionary<ToggleState, string> _table = new Dictionary<ToggleState,string>()
                                    { 
                                        { ToggleState.On, "On" },
                                        { ToggleState.Off, "Off" },
                                    };

                                    /// <summary>
                                    /// Converts stored text to a ToggleState by an exact,
                                    /// case-sensitive comparison. For example, "Off" gives Off and
                                    /// returns true, while "off" or " Off" returns false.
                                    /// </summary>
                                    public static bool TryParse(string value, out ToggleState key)
                                    {
                                        // C# requires the out parameter to be assigned on every
                                        // path, so it starts as On. After a false return, key
                                        // still reads On, so callers must test the returned bool
                                        // and not key.
                                        key = ToggleState.On;
                                        // Dictionary.ContainsValue accepts null and returns false
                                        // here because no entry holds a null value, so a null
                                        // input returns false and does not throw.
                                        if (!_table.ContainsValue(value)) return false;
                                        // The check above guarantees that a match exists, so
                                        // FirstOrDefault never falls back to the default pair. For
                                        // example, "On" finds the pair (On, "On") and key becomes
                                        // On.
                                        key = _table.FirstOrDefault(s => s.Value == value).Key;
                                        return true;
                                    }

                                    /// <summary>
                                    /// Strict typed read. Unlike TryParse, it has no failure
                                    /// result, so any stored string outside _table ends in an
                                    /// exception.
                                    /// </summary>
                                    public static ToggleState TypeValue
                                    {
                                        get
                                        {
                                            ToggleState v;
                                            // Value goes back to the store on each read, and it is
                                            // read a second time to build the message when parsing
                                            // fails.
                                            if ( !TryParse(Value, out v) )
                                                throw new InvalidOperationException("No typed value for " + Value);
                                            return v;
                                        }
                                    }

                                    /// <summary>
                                    /// Writes through a new Item lookup. The text stored is
                                    /// whatever ToAlias returns for the enum, not the entry in
                                    /// _table, so reading it back with TypeValue works only while
                                    /// the two agree.
                                    /// </summary>
                                    public static void SetValue(ToggleState value) { Item.Value = value.ToAlias(); }
                                    /// <summary>
                                    /// Stores the string exactly as given. Nothing in this class
                                    /// checks it against _table or Candidates, so an unknown string
                                    /// shows up only later, when TryParse fails or TypeValue
                                    /// throws.
                                    /// </summary>
                                    public static void SetValue(string value) { Item.Value = value; }

                                    /// <summary>
                                    /// Full slash-separated path ending in this class's name. Item
                                    /// reads this field on each call, so the field's current
                                    /// content decides which entry is touched.
                                    /// </summary>
                                    public static string Key = "General/IOMode/IoTerminal_3in0outSDI/Ip/Output/Ndi/M4/Enable";
                                    public static int SettingLevel = 100;

                                    /// <summary>
                                    /// Builds a new Accessor on every call, typed with this class
                                    /// and ToggleState. This method shares no instance between
                                    /// callers.
                                    /// </summary>
                                    public static Accessor<Enable, ToggleState> GetAccessor() { return new Accessor<Enable,ToggleState>(); }
                                }
                                /// <summary>
                                /// Format entry for M4. It follows the same read, parse and write
                                /// steps as Enable, with IpOutputFormat as the typed side.
                                /// </summary>
                                public class Format
                                {
                                    /// <summary>
                                    /// Raw string read through Util.GetValue by Key. It is fetched
                                    /// again on every access.
                                    /// </summary>
                                    public static string Value { get { return Cytaria.Config.Config.Util.GetValue(Key); } }

                                    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                                    public static Cytaria.Config.Item Item { get { return Cytaria.Config.Config.Util.GetItem(Key); } }

                                    public static IEnumerable<string> Candidates
                                    {
                                        get
                                        {
                                            return Item.Candidates;
                                        }
                                    }

                                    /// <summary>
                                    /// Holds a single pair, so NDI is the only format this class
                                    /// can parse or report. Any other stored string fails TryParse.
                                    /// </summary>
                                    static Dictionary<IpOutputFormat, string> _table = new Dictionary<IpOutputFormat,string>()
                                    { 
                                        { IpOutputFormat.NDI, "NDI" },
                                    };

                                    public static bool TryParse(string value, out IpOutputFormat key)
                                    {
                                        // Presetting NDI means a failed parse leaves key equal to
                                        // the only valid result. The returned bool is therefore
                                        // the only way to tell success from failure.
                                        key = IpOutputFormat.NDI;
                                        if (!_table.ContainsValue(value)) return false;
                                        key = _table.FirstOrDefault(s => s.Value == value).Key;
                                        return true;
                                    }

                                    /// <summary>
                                    /// Returns NDI when the stored text is exactly "NDI". For any
                                    /// other text, including null, it throws
                                    /// InvalidOperationException, and the message is the prefix
                                    /// followed by that text.
                                    /// </summary>
                                    public static IpOutputFormat TypeValue
                                    {
                                        get
                                        {
                                            IpOutputFormat v;
                                            if ( !TryParse(Value, out v) )
                                                throw new InvalidOperationException("No typed value for " + Value);
                                            return v;
                                        }
                                    }

                                    /// <summary>
                                    /// The write counterpart of TypeValue. The text comes from
                                    /// ToAlias, and this class does not check that text against
                                    /// _table.
                                    /// </summary>
                                    public static void SetValue(IpOutputFormat value) { Item.Value = value.ToAlias(); }
                                    public static void SetValue(string value) { Item.Value = value; }

                                    /// <summary>
                                    /// Path of the Format entry beside Enable under M4. It differs
                                    /// from Enable's Key only in the last segment.
                                    /// </summary>
                                    public static string Key = "General/IOMode/IoTerminal_3in0outSDI/Ip/Output/Ndi/M4/Format";
                                    public static int SettingLevel = 100;

                                    public static Accessor<Format, IpOutputFormat> GetAccessor() { return new Accessor<Format,IpOutputFormat>(); }
                                }
                                /// <summary>
                                /// Free-text entry. It has no enum, table, TryParse, TypeValue or
                                /// Candidates, so reads and writes are plain strings.
                                /// </summary>
                                public class SourceName
                                {
                                    public static string Value { get { return Cytaria.Config.Config.Util.GetValue(Key); } }

                                    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                                    public static Cytaria.Config.Item Item { get { return Cytaria.Config.Config.Util.GetItem(Key); } }

                                    /// <summary>
                                    /// Hands the string to Item.Value unchanged, after a new item
                                    /// lookup by Key.
                                    /// </summary>
                                    public static void SetValue(string value) { Item.Value = value; }

                                    public static string Key = "General/IOMode/IoTerminal_3in0outSDI/Ip/Output/Ndi/M4/SourceName";
                                    public static int SettingLevel = 100;

                                    /// <summary>
                                    /// Uses the single-argument Accessor because this entry has no
                                    /// enum type.
                                    /// </summary>
                                    public static Accessor<SourceName> GetAccessor() { return new Accessor<SourceName>(); }
                                }
    			            }
			                /// <summary>
			                /// Group for slot M5. It holds a Key for the group itself, a
			                /// GroupAccessor that bundles its children, and the leaf classes
			                /// Enable, Format and SourceName, each with its own full path.
			                /// </summary>
			                public class M5
							{
			                    /// <summary>
			                    /// Resolves the group object from Key on each access. The child
			                    /// classes do not go through it, because each looks up its own full
			                    /// path.
			                    /// </summary>
			                    public static Cytaria.Config.Group Group { get { return Cytaria.Config.Config.Util.GetGroup(Key); } }
                                /// <summary>
                                /// Returns a new GroupAccessor on every call. Its properties in
                                /// turn create new accessors, so no state builds up between calls.
                                /// </summary>
                                public static GroupAccessor GetAccessor() { return new GroupAccessor(); }
                                /// <summary>
                                /// Prefix of the three child keys below. For example, this path
                                /// plus "/Enable" is exactly M5.Enable.Key.
                                /// </summary>
                                public static string Key = "General/IOMode/IoTerminal_3in0outSDI/Ip/Output/Ndi/M5";
                                /// <summary>
                                /// Typed view of the group. The base GroupAccessor&lt;M5&gt; gets
                                /// this group class as its type argument, and each property below
                                /// builds an Accessor bound to one child.
                                /// </summary>
                                public class GroupAccessor : GroupAccessor<M5>
								{
                                    /// <summary>
                                    /// Gives the same type arguments as M5.Enable.GetAccessor(),
                                    /// and also builds a new instance on every get.
                                    /// </summary>
                                    public Accessor<M5.Enable, ToggleState> Enable { get { return new Accessor<M5.Enable, ToggleState>(); } }
                                    /// <summary>
                                    /// Mirrors M5.Format.GetAccessor(): Accessor&lt;M5.Format,
                                    /// IpOutputFormat&gt;, with a new instance on each read.
                                    /// </summary>
                                    public Accessor<M5.Format, IpOutputFormat> Format { get { return new Accessor<M5.Format, IpOutputFormat>(); } }
                                    /// <summary>
                                    /// Single-argument Accessor, since SourceName carries no enum
                                    /// type.
                                    /// </summary>
                                    public Accessor<M5.SourceName> SourceName { get { return new Accessor<M5.SourceName>(); } }
                                }
                                /// <summary>
                                /// The M5 toggle. Its members match the other slots' Enable classes
                                /// except for Key, so a change to parsing or writing has to be
                                /// repeated in each slot.
                                /// </summary>
                                public class Enable
                                {
                                    /// <summary>
                                    /// Returns the raw stored string as it is, including text that
                                    /// TypeValue would reject. It is the only read here that never
                                    /// throws on unknown text.
                                    /// </summary>
                                    public static string Value { get { return Cytaria.Config.Config.Util.GetValue(Key); } }

                                    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                                    public static Cytaria.Config.Item Item { get { return Cytaria.Config.Config.Util.GetItem(Key); } }

                                    /// <summary>
                                    /// The store's candidate list for the M5 toggle, reached
                                    /// through a new Item lookup on each access.
                                    /// </summary>
                                    public static IEnumerable<string> Candidates
                                    {
                                        get
                                        {
                                            return Item.Candidates;
                                        }
                                    }

                                    /// <summary>
                                    /// Private and static per class, so each slot has its own
                                    /// On/Off table. It is built once, when the class is first
                                    /// used.
                                    /// </summary>
                                    static Dictionary<ToggleState, string> _table = new Dictionary<ToggleState,string>()
                                    { 
                                        { ToggleState.On, "On" },
                                        { ToggleState.Off, "Off" },
                                    };

                                    /// <summary>
                                    /// Reverse lookup from text to enum. Both the ContainsValue
                                    /// check and the FirstOrDefault call scan the table, which
                                    /// holds two entries here.
                                    /// </summary>
                                    public static bool TryParse(string value, out ToggleState key)
                                    {
                                        key = ToggleState.On;
                                        // Worked case: for "On" the check passes and the next line
                                        // sets key to ToggleState.On before returning true. For
                                        // "ON" the check fails and the method returns false at
                                        // once, leaving key as On.
                                        if (!_table.ContainsValue(value)) return false;
                                        key = _table.FirstOrDefault(s => s.Value == value).Key;
                                        return true;
                                    }

                                    /// <summary>
                                    /// Throws instead of falling back to a default. To read an
                                    /// unset or unknown toggle without an exception, call TryParse
                                    /// on Value instead.
                                    /// </summary>
                                    public static ToggleState TypeValue
                                    {
                                        get
                                        {
                                            ToggleState v;
                                            if ( !TryParse(Value, out v) )
                                                throw new InvalidOperationException("No typed value for " + Value);
                                            return v;
                                        }
                                    }

                                    /// <summary>
                                    /// Enum overload. TypeValue can read the written alias back
                                    /// only if it is "On" or "Off".
                                    /// </summary>
                                    public static void SetValue(ToggleState value) { Item.Value = value.ToAlias(); }
                                    /// <summary>
                                    /// String overload. C# picks it for string arguments and the
                                    /// enum overload for ToggleState, so neither needs a cast.
                                    /// </summary>
                                    public static void SetValue(string value) { Item.Value = value; }

                                    /// <summary>
                                    /// Path of the M5 toggle. It begins with the M5 group Key
                                    /// declared above.
                                    /// </summary>
                                    public static string Key = "General/IOMode/IoTerminal_3in0outSDI/Ip/Output/Ndi/M5/Enable";
                                    public static int SettingLevel = 100;

                                    public static Accessor<Enable, ToggleState> GetAccessor() { return new Accessor<Enable,ToggleState>(); }
                                }
                                /// <summary>
                                /// Format entry for M5. Its Value, Item and Candidates lookups all
                                /// use the Key declared inside this class.
                                /// </summary>
                                public class Format
                                {
                                    public static string Value { get { return Cytaria.Config.Config.Util.GetValue(Key); } }

                                    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                                    public static Cytaria.Config.Item Item { get { return Cytaria.Config.Config.Util.GetItem(Key); } }

                                    public static IEnumerable<string> Candidates
                                    {
                                        get
                                        {
                                            return Item.Candidates;
                                        }
                                    }

                                    /// <summary>
                                    /// One-entry table. Adding a pair here is enough for TryParse
                                    /// and TypeValue to accept the new text, because both read only
                                    /// this table.
                                    /// </summary>
                                    static Dictionary<IpOutputFormat, string> _table = new Dictionary<IpOutputFormat,string>()
                                    { 
                                        { IpOutputFormat.NDI, "NDI" },
                                    };

                                    public static bool TryParse(string value, out IpOutputFormat key)
                                    {
                                        // The preset NDI is also the result when the text matches,
                                        // so on success the next two lines only confirm it.
                                        key = IpOutputFormat.NDI;
                                        if (!_table.ContainsValue(value)) return false;
                                        key = _table.FirstOrDefault(s => s.Value == value).Key;
                                        return true;
                                    }

                                    /// <summary>
                                    /// Reads and parses in one step, so each access reflects the
                                    /// store's current text for the M5 format.
                                    /// </summary>
                                    public static IpOutputFormat TypeValue
                                    {
                                        get
                                        {
                                            IpOutputFormat v;
                                            if ( !TryParse(Value, out v) )
                                                throw new InvalidOperationException("No typed value for " + Value);
                                            return v;
                                        }
                                    }

                                    /// <summary>
                                    /// The value written is ToAlias of the enum. The parsing side
                                    /// accepts only "NDI".
                                    /// </summary>
                                    public static void SetValue(IpOutputFormat value) { Item.Value = value.ToAlias(); }
                                    public static void SetValue(string value) { Item.Value = value; }

                                    public static string Key = "General/IOMode/IoTerminal_3in0outSDI/Ip/Output/Ndi/M5/Format";
                                    public static int SettingLevel = 100;

                                    public static Accessor<Format, IpOutputFormat> GetAccessor() { return new Accessor<Format,IpOutputFormat>(); }
                                }
                                /// <summary>
                                /// Free-text name entry for M5. It is read and written as a plain
                                /// string with no conversion.
                                /// </summary>
                                public class SourceName
                                {
                                    public static string Value { get { return Cytaria.Config.Config.Util.GetValue(Key); } }

                                    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                                    public static Cytaria.Config.Item Item { get { return Cytaria.Config.Config.Util.GetItem(Key); } }

                                    /// <summary>
                                    /// Goes straight to the item for this Key without any check or
                                    /// trimming in this class.
                                    /// </summary>
                                    public static void SetValue(string value) { Item.Value = value; }

                                    public static string Key = "General/IOMode/IoTerminal_3in0outSDI/Ip/Output/Ndi/M5/SourceName";
                                    public static int SettingLevel = 100;

                                    public static Accessor<SourceName> GetAccessor() { return new Accessor<SourceName>(); }
                                }
    			            }
			                /// <summary>
			                /// Group for slot M6. Its layout matches M5: a Key, a Group lookup, a
			                /// GroupAccessor and three child entries.
			                /// </summary>
			                public class M6
							{
			                    /// <summary>
			                    /// Each read looks the group up again through Util.GetGroup using
			                    /// the current Key.
			                    /// </summary>
			                    public static Cytaria.Config.Group Group { get { return Cytaria.Config.Config.Util.GetGroup(Key); } }
                                public static GroupAccessor GetAccessor() { return new GroupAccessor(); }
                                /// <summary>
                                /// Parent path of the M6 entries. Each child Key is this string
                                /// plus "/" and the child's class name.
                                /// </summary>
                                public static string Key = "General/IOMode/IoTerminal_3in0outSDI/Ip/Output/Ndi/M6";
                                /// <summary>
                                /// Bundles accessors for M6's three entries, and each property
                                /// returns a new Accessor on each read.
                                /// </summary>
                                public class GroupAccessor : GroupAccessor<M6>
								{
                                    /// <summary>
                                    /// Typed as ToggleState, so code that uses this accessor sees
                                    /// the same On/Off mapping as M6.Enable.
                                    /// </summary>
                                    public Accessor<M6.Enable, ToggleState> Enable { get { return new Accessor<M6.Enable, ToggleState>(); } }
                                    public Accessor<M6.Format, IpOutputFormat> Format { get { return new Accessor<M6.Format, IpOutputFormat>(); } }
                                    /// <summary>
                                    /// Untyped accessor for the M6 free-text name.
                                    /// </summary>
                                    public Accessor<M6.SourceName> SourceName { get { return new Accessor<M6.SourceName>(); } }
                                }
                                /// <summary>
                                /// The M6 toggle. Inside this class the unqualified names Value,
                                /// Item, _table and Key refer to M6's own members.
                                /// </summary>
                                public class Enable
                                {
                                    /// <summary>
                                    /// Lookup by the M6 Enable path on every read.
                                    /// </summary>
                                    public static string Value { get { return Cytaria.Config.Config.Util.GetValue(Key); } }

                                    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                                    public static Cytaria.Config.Item Item { get { return Cytaria.Config.Config.Util.GetItem(Key); } }

                                    public static IEnumerable<string> Candidates
                                    {
                                        get
                                        {
                                            return Item.Candidates;
                                        }
                                    }

                                    /// <summary>
                                    /// The same two pairs as the other toggles. Removing "Off" here
                                    /// would make TryParse reject stored "Off" and make TypeValue
                                    /// throw.
                                    /// </summary>
                                    static Dictionary<ToggleState, string> _table = new Dictionary<ToggleState,string>()
                                    { 
                                        { ToggleState.On, "On" },
                                        { ToggleState.Off, "Off" },
                                    };

                                    /// <summary>
                                    /// Returns true only for exactly "On" or "Off". A null input
                                    /// returns false without throwing.
                                    /// </summary>
                                    public static bool TryParse(string value, out ToggleState key)
                                    {
                                        key = ToggleState.On;
                                        if (!_table.ContainsValue(value)) return false;
                                        key = _table.FirstOrDefault(s => s.Value == value).Key;
                                        return true;
                                    }

                                    /// <summary>
                                    /// Parses the current stored text, and throws
                                    /// InvalidOperationException with that text when it is not in
                                    /// the table.
                                    /// </summary>
                                    public static ToggleState TypeValue
                                    {
                                        get
                                        {
                                            ToggleState v;
                                            if ( !TryParse(Value, out v) )
                                                throw new InvalidOperationException("No typed value for " + Value);
                                            return v;
                                        }
                                    }

                                    /// <summary>
                                    /// Writes the alias produced by ToAlias for the given state
                                    /// into the M6 toggle's item.
                                    /// </summary>
                                    public static void SetValue(ToggleState value) { Item.Value = value.ToAlias(); }
                                    public static void SetValue(string value) { Item.Value = value; }

                                    /// <summary>
                                    /// Key of the M6 toggle. It is one segment longer than the M6
                                    /// group Key.
                                    /// </summary>
                                    public static string Key = "General/IOMode/IoTerminal_3in0outSDI/Ip/Output/Ndi/M6/Enable";
                                    public static int SettingLevel = 100;

                                    public static Accessor<Enable, ToggleState> GetAccessor() { return new Accessor<Enable,ToggleState>(); }
                                }
                                /// <summary>
                                /// Format entry for M6, limited by its table to the single value
                                /// NDI.
                                /// </summary>
                                public class Format
                                {
                                    public static string Value { get { return Cytaria.Config.Config.Util.GetValue(Key); } }

                                    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                                    public static Cytaria.Config.Item Item { get { return Cytaria.Config.Config.Util.GetItem(Key); } }

                                    public static IEnumerable<string> Candidates
                                    {
                                        get
                                        {
                                            return Item.Candidates;
                                        }
                                    }

                                    static Dictionary<IpOutputFormat, string> _table = new Dictionary<IpOutputFormat,string>()
                                    { 
                                        { IpOutputFormat.NDI, "NDI" },
                                    };

                                    /// <summary>
                                    /// Checks for the text first, then recovers the enum with a
                                    /// second scan. A null or empty input returns false.
                                    /// </summary>
                                    public static bool TryParse(string value, out IpOutputFormat key)
                                    {
                                        key = IpOutputFormat.NDI;
                                        if (!_table.ContainsValue(value)) return false;
                                        key = _table.FirstOrDefault(s => s.Value == value).Key;
                                        return true;
                                    }

                                    /// <summary>
                                    /// Throws for any stored text other than "NDI".
                                    /// </summary>
                                    public static IpOutputFormat TypeValue
                                    {
                                        get
                                        {
                                            IpOutputFormat v;
                                            if ( !TryParse(Value, out v) )
                                                throw new InvalidOperationException("No typed value for " + Value);
                                            return v;
                                        }
                                    }

                                    public static void SetValue(IpOutputFormat value) { Item.Value = value.ToAlias(); }
                                    /// <summary>
                                    /// Raw write. Text other than "NDI" can be stored, but
                                    /// TypeValue will then throw.
                                    /// </summary>
                                    public static void SetValue(string value) { Item.Value = value; }

                                    public static string Key = "General/IOMode/IoTerminal_3in0outSDI/Ip/Output/Ndi/M6/Format";
                                    public static int SettingLevel = 100;

                                    public static Accessor<Format, IpOutputFormat> GetAccessor() { return new Accessor<Format,IpOutputFormat>(); }
                                }
                                /// <summary>
                                /// Free-text name entry for M6.
                                /// </summary>
                                public class SourceName
                                {
                                    public static string Value { get { return Cytaria.Config.Config.Util.GetValue(Key); } }

                                    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                                    public static Cytaria.Config.Item Item { get { return Cytaria.Config.Config.Util.GetItem(Key); } }

                                    public static void SetValue(string value) { Item.Value = value; }

                                    /// <summary>
                                    /// Key of the M6 name entry. The last segment matches the class
                                    /// name SourceName.
                                    /// </summary>
                                    public static string Key = "General/IOMode/IoTerminal_3in0outSDI/Ip/Output/Ndi/M6/SourceName";
                                    public static int SettingLevel = 100;

                                    public static Accessor<SourceName> GetAccessor() { return new Accessor<SourceName>(); }
                                }
    			            }
			                /// <summary>
			                /// Group for slot M7. Its members match M5 and M6, with its own Key
			                /// path.
			                /// </summary>
			                public class M7
							{
			                    /// <summary>
			                    /// New group lookup on each access, driven by the Key field below.
			                    /// </summary>
			                    public static Cytaria.Config.Group Group { get { return Cytaria.Config.Config.Util.GetGroup(Key); } }
                                public static GroupAccessor GetAccessor() { return new GroupAccessor(); }
                                public static string Key = "General/IOMode/IoTerminal_3in0outSDI/Ip/Output/Ndi/M7";
                                /// <summary>
                                /// Accessor bundle for M7. The base type is parameterised with M7
                                /// itself.
                                /// </summary>
                                public class GroupAccessor : GroupAccessor<M7>
								{
                                    /// <summary>
                                    /// Same binding as M7.Enable.GetAccessor().
                                    /// </summary>
                                    public Accessor<M7.Enable, ToggleState> Enable { get { return new Accessor<M7.Enable, ToggleState>(); } }
                                    public Accessor<M7.Format, IpOutputFormat> Format { get { return new Accessor<M7.Format, IpOutputFormat>(); } }
                                    public Accessor<M7.SourceName> SourceName { get { return new Accessor<M7.SourceName>(); } }
                                }
                                /// <summary>
                                /// The M7 toggle. Its On/Off table and parsing match the other
                                /// slots.
                                /// </summary>
                                public class Enable
                                {
                                    public static string Value { get { return Cytaria.Config.Config.Util.GetValue(Key); } }

                                    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                                    public static Cytaria.Config.Item Item { get { return Cytaria.Config.Config.Util.GetItem(Key); } }

                                    public static IEnumerable<string> Candidates
                                    {
                                        get
                                        {
                                            return Item.Candidates;
                                        }
                                    }

                                    /// <summary>
                                    /// A separate static table for the M7 toggle, built once when
                                    /// the class is first used.
                                    /// </summary>
                                    static Dictionary<ToggleState, string> _table = new Dictionary<ToggleState,string>()
                                    { 
                                        { ToggleState.On, "On" },
                                        { ToggleState.Off, "Off" },
                                    };

                                    /// <summary>
                                    /// Case-sensitive: "on" returns false and leaves key as On.
                                    /// </summary>
                                    public static bool TryParse(string value, out ToggleState key)
                                    {
                                        key = ToggleState.On;
                                        if (!_table.ContainsValue(value)) return false;
                                        key = _table.FirstOrDefault(s => s.Value == value).Key;
                                        return true;
                                    }

                                    /// <summary>
                                    /// Gives On or Off for a stored "On" or "Off", and throws for
                                    /// anything else.
                                    /// </summary>
                                    public static ToggleState TypeValue
                                    {
                                        get
                                        {
                                            ToggleState v;
                                            if ( !TryParse(Value, out v) )
                                                throw new InvalidOperationException("No typed value for " + Value);
                                            return v;
                                        }
                                    }

                                    /// <summary>
                                    /// Writes ToAlias of the state through a new Item lookup for
                                    /// the M7 path.
                                    /// </summary>
                                    public static void SetValue(ToggleState value) { Item.Value = value.ToAlias(); }
                                    public static void SetValue(string value) { Item.Value = value; }

                                    public static string Key = "General/IOMode/IoTerminal_3in0outSDI/Ip/Output/Ndi/M7/Enable";
                                    public static int SettingLevel = 100;

                                    public static Accessor<Enable, ToggleState> GetAccessor() { return new Accessor<Enable,ToggleState>(); }
                                }
                                /// <summary>
                                /// Format entry for M7. Only "NDI" parses.
                                /// </summary>
                                public class Format
                                {
                                    public static string Value { get { return Cytaria.Config.Config.Util.GetValue(Key); } }

                                    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                                    public static Cytaria.Config.Item Item { get { return Cytaria.Config.Config.Util.GetItem(Key); } }

                                    public static IEnumerable<string> Candidates
                                    {
                                        get
                                        {
                                            return Item.Candidates;
                                        }
                                    }

                                    static Dictionary<IpOutputFormat, string> _table = new Dictionary<IpOutputFormat,string>()
                                    { 
                                        { IpOutputFormat.NDI, "NDI" },
                                    };

                                    /// <summary>
                                    /// A false return still leaves key at NDI, so callers must
                                    /// check the bool.
                                    /// </summary>
                                    public static bool TryParse(string value, out IpOutputFormat key)
                                    {
                                        key = IpOutputFormat.NDI;
                                        if (!_table.ContainsValue(value)) return false;
                                        key = _table.FirstOrDefault(s => s.Value == value).Key;
                                        return true;
                                    }

                                    /// <summary>
                                    /// Typed read of the M7 format. It throws unless the stored
                                    /// text is exactly "NDI".
                                    /// </summary>
                                    public static IpOutputFormat TypeValue
                                    {
                                        get
                                        {
                                            IpOutputFormat v;
                                            if ( !TryParse(Value, out v) )
                                                throw new InvalidOperationException("No typed value for " + Value);
                                            return v;
                                        }
                                    }

                                    public static void SetValue(IpOutputFormat value) { Item.Value = value.ToAlias(); }
                                    public static void SetValue(string value) { Item.Value = value; }

                                    public static string Key = "General/IOMode/IoTerminal_3in0outSDI/Ip/Output/Ndi/M7/Format";
                                    public static int SettingLevel = 100;

                                    public static Accessor<Format, IpOutputFormat> GetAccessor() { return new Accessor<Format,IpOutputFormat>(); }
                                }
                                /// <summary>
                                /// Free-text name entry for M7, read and written as plain strings.
                                /// </summary>
                                public class SourceName
                                {
                                    public static string Value { get { return Cytaria.Config.Config.Util.GetValue(Key); } }

                                    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                                    public static Cytaria.Config.Item Item { get { return Cytaria.Config.Config.Util.GetItem(Key); } }

                                    public static void SetValue(string value) { Item.Value = value; }

                                    /// <summary>
                                    /// Path of the M7 name entry, under the M7 group Key.
                                    /// </summary>
                                    public static string Key = "General/IOMode/IoTerminal_3in0outSDI/Ip/Output/Ndi/M7/SourceName";
                                    public static int SettingLevel = 100;

                                    public static Accessor<SourceName> GetAccessor() { return new Accessor<SourceName>(); }
                                }
    			            }
			                public partial class M8
							{
			                    /// <summary>
			                    /// Group lookup for slot M8, resolved again from Key on each
			                    /// access.
			                    /// </summary>
			                    public static Cytaria.Config.Group Group { get { return Cytaria.Config.Config.Util.GetGroup(Key); } }
                                /// <summary>
                                /// Returns a new M8 GroupAccessor on each call.
                                /// </summary>
                                public static GroupAccessor GetAccessor() { return new GroupAccessor(); }
                                /// <summary>
                                /// Parent path for slot M8. It is the last slot declared in this
                                /// file.
                                /// </summary>
                                public static string Key = "General/IOMode/IoTerminal_3in0outSDI/Ip/Output/Ndi/M8";
                                /// <summary>
                                /// Accessor bundle for M8. Each of its properties names a child
                                /// class nested in M8.
                                /// </summary>
                                public class GroupAccessor : GroupAccessor<M8>
								{
                                    /// <summary>
                                    /// Binds the M8 toggle with ToggleState as its typed value.
                                    /// </summary>
                                    public Accessor<M8.Enable, ToggleState> Enable { get { return new Accessor<M8.Enable, ToggleState>(); } }
                                    /// <summary>
                                    /// Binds the M8 format with IpOutputFormat as its typed value.
                                    /// </summary>
                                    public Accessor<M8.Format, IpOutputFormat> Format { get { return new Accessor<M8.Format, IpOutputFormat>(); } }
                                    /// <summary>
                                    /// Untyped binding for the M8 free-text name entry.
                                    /// </summary>
                                    public Accessor<M8.SourceName> SourceName { get { return new Accessor<M8.SourceName>(); } }
                                }
    			            }
    			        }
    			    }
    			}
    		}
    	}
	}
}
