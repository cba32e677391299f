/*
 * Provides static, typed access to configuration settings stored under slash-separated keys
 * beneath R2, such as R2/Destination/Mode and R2/Ndi/Input/Bandwidth. Each setting class holds its
 * Key, reads the current text through Cytaria.Config.Config.Util.GetValue, and writes by assigning
 * to the Item fetched with GetItem. Settings backed by an enum add a _table from enum members to
 * stored strings; TryParse and TypeValue use it to turn stored text back into the enum. Group
 * classes and their GroupAccessor types nest accessor objects so a caller can walk the tree, for
 * example R2.Ndi.GetAccessor().Input.Bandwidth. None of these classes cache a value; every read
 * goes back to the config utility.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Cytaria.Config;
using Third.Common;

namespace Third.Config
{
    public partial class R2
    {
        /// <summary>
        /// Group accessor
        /// </summary>
        public partial class Destination
        {
            /// <summary>
            /// Group accessor
            /// </summary>
            public class GroupAccessor :Third.Config.GroupAccessor<R2.Destination> 
            {
                /// <summary>
                /// Accessor for R2/Destination/Mode
                /// </summary>
                public Accessor< R2.Destination.Mode, RecordDestinationMode > Mode
                { 
                    // Each get builds a new Accessor with no arguments, so the type arguments
                    // alone say which setting it serves: the Mode class and its
                    // RecordDestinationMode enum.
                    get { return new Accessor< R2.Destination.Mode, RecordDestinationMode >(); }
                } 
                /// <summary>
                /// Accessor for R2/Destination/WSBinSelectLink
                /// </summary>
                public Accessor< R2.Destination.WSBinSelectLink, ToggleState > WSBinSelectLink
                { 
                    // Pairs the WSBinSelectLink class with ToggleState, matching the On/Off table
                    // that class parses with.
                    get { return new Accessor< R2.Destination.WSBinSelectLink, ToggleState >(); }
                } 
                /// <summary>
                /// Accessor for R2/Destination/InternalBinID
                /// </summary>
                public Accessor< R2.Destination.InternalBinID > InternalBinID
                { 
                    // Has only one type argument because InternalBinID has no enum table; this
                    // accessor has no enum type to convert to.
                    get { return new Accessor< R2.Destination.InternalBinID >(); }
                } 
                /// <summary>
                /// Accessor for R2/Destination/ExternalBinID
                /// </summary>
                public Accessor< R2.Destination.ExternalBinID > ExternalBinID
                { 
                    // Same single-argument form as InternalBinID, since ExternalBinID also has
                    // only string getters and setters.
                    get { return new Accessor< R2.Destination.ExternalBinID >(); }
                } 
            }

            /// <summary>
            /// -
            /// </summary>
            public class Mode
            {
                /// <summary>
                /// The key.
                /// </summary>
                public static string Key = "R2/Destination/Mode";

                /// <summary>
                /// Gets current setting value.
                /// </summary>
                public static string Value{
                   // Looks the text up by Key on every read. Two reads in a row can differ if
                   // something sets the item in between.
                   get { return Cytaria.Config.Config.Util.GetValue(Key); } 
                }

                /// <summary>
                /// Keeps Item out of debugger variable windows, so expanding the class while
                /// debugging does not run a GetItem lookup.
                /// </summary>
                [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
                public static Cytaria.Config.Item Item{ 
                    // Fetches the item again on each access. SetValue, Candidates and the
                    // accessors all go through this property rather than through a stored
                    // reference.
                    get { return Cytaria.Config.Config.Util.GetItem(Key); } 
                }

                /// <summary>
                /// Maps each enum member to the exact text kept in config. The strings must stay
                /// distinct: TryParse searches by text, so a repeated string would leave only one
                /// of its members reachable.
                /// </summary>
                private static Dictionary<RecordDestinationMode , string> _table = new Dictionary<RecordDestinationMode , string>(){
                   { RecordDestinationMode.Internal, "Internal" },   { RecordDestinationMode.External, "External" } 
                };

                /// <summary>
                /// The candidate strings come from the config item, not from _table. Nothing here
                /// checks that they match what TryParse accepts.
                /// </summary>
                public static IEnumerable<string> Candidates => Item.Candidates;

                /// <summary>
                /// Reverse lookup from stored text to the enum. Matching uses string equality, so
                /// it is ordinal and case-sensitive. "External" gives External and true;
                /// "external", "" and null give false.
                /// </summary>
                public static bool TryParse(string value, out RecordDestinationMode key)
                {
                    // The out parameter must be set on every path. On failure the caller gets
                    // Internal, the first table entry, together with false.
                    key = RecordDestinationMode.Internal;

                    // Dictionary.ContainsValue accepts null and scans every value. An unset
                    // setting whose text is null therefore returns false here and does not throw.
                    if (!_table.ContainsValue(value))
                        return false;
	                    // The text is already known to be in the table, so FirstOrDefault always
	                    // finds a matching pair. The default pair is never used. "Internal" yields
	                    // RecordDestinationMode.Internal.
	                    key = _table.FirstOrDefault(s=> s.Value == value).Key;
                        return true;
                }

                /// <summary>
                /// Strict typed view of Value. It re-reads the config on each get and never falls
                /// back to a default.
                /// </summary>
                public static RecordDestinationMode TypeValue
                {
                    get
                    {
                        // Any text outside the table, null included, throws
                        // InvalidOperationException. The Internal fallback that TryParse leaves in
                        // key is discarded. The message reads Value a second time.
                        if (!TryParse(Value, out var key))
                            throw new InvalidOperationException($"No typed value for {Value}");
                        return key;
                    }
                }

                /// <summary>
                /// Change setting value.
                /// </summary>
                public static void SetValue(RecordDestinationMode value)
                {
                   // Stores whatever text the ToAlias extension returns. TypeValue can read it
                   // back only if that text is "Internal" or "External".
                   Item.Value = value.ToAlias();
                }

                /// <summary>
                /// This overload does not check the text against _table. Storing something like
                /// "Both" succeeds, but a later TypeValue call will throw.
                /// </summary>
                public static void SetValue(string value)
                {
                   // The null-conditional passes null straight through as the new value. For a
                   // non-null string, ToString returns the same string.
                   Item.Value = value?.ToString();
                }

                /// <summary>
                /// Gives the same kind of object as the Mode property on Destination.GroupAccessor;
                /// each call creates a new instance.
                /// </summary>
                public static Accessor<R2.Destination.Mode, RecordDestinationMode > GetAccessor()
                {
                    return new Accessor<R2.Destination.Mode, RecordDestinationMode >();
                }

                /// <summary>
                /// Setting Level
                /// </summary>
                public static int SettingLevel = 100;

            }

            /// <summary>
            /// -
            /// </summary>
            public class WSBinSelectLink
            {
                /// <summary>
                /// The key.
                /// </summary>
                public static string Key = "R2/Destination/WSBinSelectLink";

                /// <summary>
                /// Gets current setting value.
                /// </summary>
                public static string Value{
                   // Raw text of R2/Destination/WSBinSelectLink. It may hold text other than "On"
                   // or "Off"; only TypeValue enforces the table.
                   get { return Cytaria.Config.Config.Util.GetValue(Key); } 
                }

                [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
                public static Cytaria.Config.Item Item{ 
                    get { return Cytaria.Config.Config.Util.GetItem(Key); } 
                }

                /// <summary>
                /// The only two strings this setting's TryParse and TypeValue accept, with
                /// capitalisation exactly as written.
                /// </summary>
                private static Dictionary<ToggleState , string> _table = new Dictionary<ToggleState , string>(){
                   { ToggleState.On, "On" },   { ToggleState.Off, "Off" } 
                };

                public static IEnumerable<string> Candidates => Item.Candidates;

                /// <summary>
                /// Works like Mode.TryParse but over ToggleState. "Off" gives Off and true; "OFF"
                /// gives false.
                /// </summary>
                public static bool TryParse(string value, out ToggleState key)
                {
                    // A caller that ignores the return value gets On for unreadable text, not Off.
                    key = ToggleState.On;

                    if (!_table.ContainsValue(value))
                        return false;
	                    // The lookup cannot miss here because ContainsValue has just succeeded.
	                    key = _table.FirstOrDefault(s=> s.Value == value).Key;
                        return true;
                }

                public static ToggleState TypeValue
                {
                    get
                    {
                        // Throws for any stored text other than the two table strings. A missing
                        // or misspelt value fails loudly instead of reading as On.
                        if (!TryParse(Value, out var key))
                            throw new InvalidOperationException($"No typed value for {Value}");
                        return key;
                    }
                }

                /// <summary>
                /// Change setting value.
                /// </summary>
                public static void SetValue(ToggleState value)
                {
                   // Writes the ToAlias text for the member. It reads back through TypeValue only
                   // when that text is "On" or "Off".
                   Item.Value = value.ToAlias();
                }

                public static void SetValue(string value)
                {
                   // Stores the string unchecked, null included.
                   Item.Value = value?.ToString();
                }

                /// <summary>
                /// Static shortcut to the accessor that Destination.GroupAccessor.WSBinSelectLink
                /// also returns.
                /// </summary>
                public static Accessor<R2.Destination.WSBinSelectLink, ToggleState > GetAccessor()
                {
                    return new Accessor<R2.Destination.WSBinSelectLink, ToggleState >();
                }

                /// <summary>
                /// Setting Level
                /// </summary>
                public static int SettingLevel = 100;

            }

            /// <summary>
            /// -
            /// </summary>
            public class InternalBinID
            {
                /// <summary>
                /// The key.
                /// </summary>
                public static string Key = "R2/Destination/InternalBinID";

                /// <summary>
                /// Gets current setting value.
                /// </summary>
                public static string Value{
                   // The bin ID is kept and returned as text only. This class has no table,
                   // TryParse or TypeValue, so no format is enforced here.
                   get { return Cytaria.Config.Config.Util.GetValue(Key); } 
                }

                [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
                public static Cytaria.Config.Item Item{ 
                    // A fresh item lookup per access, like every other setting in this file.
                    get { return Cytaria.Config.Config.Util.GetItem(Key); } 
                }

                public static void SetValue(string value)
                {
                   // Any string is accepted, including null and empty.
                   Item.Value = value?.ToString();
                }

                public static Accessor<R2.Destination.InternalBinID > GetAccessor()
                {
                    // Single-type-argument accessor, matching the string-only nature of this
                    // setting.
                    return new Accessor<R2.Destination.InternalBinID >();
                }

                /// <summary>
                /// Setting Level
                /// </summary>
                public static int SettingLevel = 100;

            }

            /// <summary>
            /// -
            /// </summary>
            public class ExternalBinID
            {
                /// <summary>
                /// The key.
                /// </summary>
                public static string Key = "R2/Destination/ExternalBinID";

                /// <summary>
                /// Gets current setting value.
                /// </summary>
                public static string Value{
                   // Text of R2/Destination/ExternalBinID, read on demand. It has the same
                   // string-only shape as InternalBinID.
                   get { return Cytaria.Config.Config.Util.GetValue(Key); } 
                }

                [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
                public static Cytaria.Config.Item Item{ 
                    get { return Cytaria.Config.Config.Util.GetItem(Key); } 
                }

                public static void SetValue(string value)
                {
                   // Whatever is passed, null included, becomes the item's value unchanged.
                   Item.Value = value?.ToString();
                }

                public static Accessor<R2.Destination.ExternalBinID > GetAccessor()
                {
                    // Returns a new accessor each call; callers may keep or discard it freely.
                    return new Accessor<R2.Destination.ExternalBinID >();
                }

                /// <summary>
                /// Setting Level
                /// </summary>
                public static int SettingLevel = 100;

            }


        } 

        /// <summary>
        /// Group accessor
        /// </summary>
        public class Ndi
        {
            /// <summary>
            /// The group.
            /// </summary>
            public static Cytaria.Config.Group Group
            {
                // Unlike single settings, the group classes expose a Group looked up by their own
                // Key, here "R2/Ndi".
                get{
                    // Key is a static field initialised before the class's static members are
                    // first used, so it is set by the time GetGroup runs.
                    return Cytaria.Config.Config.Util.GetGroup(Key);
                }
            } 
            
            /// <summary>
            /// Entry point for walking the Ndi subtree. GetAccessor().Output.Preview yields the
            /// accessor for R2/Ndi/Output/Preview.
            /// </summary>
            public static R2.Ndi.GroupAccessor GetAccessor()
            {
                return new R2.Ndi.GroupAccessor();
            }

            /// <summary>
            /// The group key.
            /// </summary>
            public static string Key = "R2/Ndi";
            /// <summary>
            /// Group accessor
            /// </summary>
            public class GroupAccessor :Third.Config.GroupAccessor<R2.Ndi> 
            {
                /// <summary>
                /// Group accessor
                /// </summary>
                public R2.Ndi.Output.GroupAccessor Output
                { 
                    // Each get creates a new Output.GroupAccessor. The chain keeps no state, so
                    // repeated gets are interchangeable.
                    get { return new R2.Ndi.Output.GroupAccessor(); }
                }
                /// <summary>
                /// Group accessor
                /// </summary>
                public R2.Ndi.Input.GroupAccessor Input
                { 
                    // Leads to the Source and Bandwidth accessors under R2/Ndi/Input.
                    get { return new R2.Ndi.Input.GroupAccessor(); }
                }
            }

            /// <summary>
            /// Group accessor
            /// </summary>
            public class Output
            {
                /// <summary>
                /// The group.
                /// </summary>
                public static Cytaria.Config.Group Group
                {
                    // Looks up the "R2/Ndi/Output" group through the same utility used for single
                    // items.
                    get{
                        return Cytaria.Config.Config.Util.GetGroup(Key);
                    }
                } 
                
                /// <summary>
                /// Same object as the Output property on Ndi.GroupAccessor returns.
                /// </summary>
                public static R2.Ndi.Output.GroupAccessor GetAccessor()
                {
                    return new R2.Ndi.Output.GroupAccessor();
                }

                /// <summary>
                /// The group key.
                /// </summary>
                public static string Key = "R2/Ndi/Output";
                /// <summary>
                /// Group accessor
                /// </summary>
                public class GroupAccessor :Third.Config.GroupAccessor<R2.Ndi.Output> 
                {
                    /// <summary>
                    /// Accessor for R2/Ndi/Output/AvailableCount
                    /// </summary>
                    public Accessor< R2.Ndi.Output.AvailableCount > AvailableCount
                    { 
                        // Plain accessor even though the class also has an int setter. Reads still
                        // come back as text.
                        get { return new Accessor< R2.Ndi.Output.AvailableCount >(); }
                    } 
                    /// <summary>
                    /// Accessor for R2/Ndi/Output/Preview
                    /// </summary>
                    public Accessor< R2.Ndi.Output.Preview, ToggleState > Preview
                    { 
                        // Preview is an On/Off toggle, so its accessor carries ToggleState.
                        get { return new Accessor< R2.Ndi.Output.Preview, ToggleState >(); }
                    } 
                    /// <summary>
                    /// Accessor for R2/Ndi/Output/SourceName
                    /// </summary>
                    public Accessor< R2.Ndi.Output.SourceName > SourceName
                    { 
                        // SourceName is free text, so this accessor has no enum type.
                        get { return new Accessor< R2.Ndi.Output.SourceName >(); }
                    } 
                    /// <summary>
                    /// Accessor for R2/Ndi/Output/MonitorOutput
                    /// </summary>
                    public Accessor< R2.Ndi.Output.MonitorOutput, ToggleState > MonitorOutput
                    { 
                        // Another On/Off toggle, with the same table as Preview.
                        get { return new Accessor< R2.Ndi.Output.MonitorOutput, ToggleState >(); }
                    } 
                }

                /// <summary>
                /// -
                /// </summary>
                public class AvailableCount
                {
                    /// <summary>
                    /// The key.
                    /// </summary>
                    public static string Key = "R2/Ndi/Output/AvailableCount";

                    /// <summary>
                    /// Gets current setting value.
                    /// </summary>
                    public static string Value{
                       // Returns the count as stored text. Converting it to a number is left to
                       // the caller.
                       get { return Cytaria.Config.Config.Util.GetValue(Key); } 
                    }

                    [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
                    public static Cytaria.Config.Item Item{ 
                        // Item used by both SetValue overloads below.
                        get { return Cytaria.Config.Config.Util.GetItem(Key); } 
                    }

                    /// <summary>
                    /// int.ToString formats with the current culture; 4 is stored as "4". Value
                    /// hands back the stored text, not an int.
                    /// </summary>
                    public static void SetValue(int value)
                    {
                       Item.Value = value.ToString();
                    }

                    public static void SetValue(string value)
                    {
                       // Accepts any text, so a non-numeric string can be stored without
                       // complaint.
                       Item.Value = value?.ToString();
                    }

                    public static Accessor<R2.Ndi.Output.AvailableCount > GetAccessor()
                    {
                        // New accessor for R2/Ndi/Output/AvailableCount on each call.
                        return new Accessor<R2.Ndi.Output.AvailableCount >();
                    }

                    /// <summary>
                    /// Setting Level
                    /// </summary>
                    public static int SettingLevel = 100;

                }

                /// <summary>
                /// -
                /// </summary>
                public class Preview
                {
                    /// <summary>
                    /// The key.
                    /// </summary>
                    public static string Key = "R2/Ndi/Output/Preview";

                    /// <summary>
                    /// Gets current setting value.
                    /// </summary>
                    public static string Value{
                       // Raw text of the Preview toggle; it is not checked until TypeValue.
                       get { return Cytaria.Config.Config.Util.GetValue(Key); } 
                    }

                    [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
                    public static Cytaria.Config.Item Item{ 
                        // Fresh item lookup for R2/Ndi/Output/Preview.
                        get { return Cytaria.Config.Config.Util.GetItem(Key); } 
                    }

                    /// <summary>
                    /// Same two entries as the other toggles; "On" and "Off" are the only parseable
                    /// texts.
                    /// </summary>
                    private static Dictionary<ToggleState , string> _table = new Dictionary<ToggleState , string>(){
                       { ToggleState.On, "On" },   { ToggleState.Off, "Off" } 
                    };

                    public static IEnumerable<string> Candidates => Item.Candidates;

                    /// <summary>
                    /// True only for exactly "On" or "Off".
                    /// </summary>
                    public static bool TryParse(string value, out ToggleState key)
                    {
                        // The failure default is On.
                        key = ToggleState.On;

                        if (!_table.ContainsValue(value))
                            return false;
	                        // For "Off", finds the Off entry and returns Off.
	                        key = _table.FirstOrDefault(s=> s.Value == value).Key;
                            return true;
                    }

                    public static ToggleState TypeValue
                    {
                        get
                        {
                            // Throws on any text other than the two table entries, so a bad stored
                            // value stops the caller instead of defaulting.
                            if (!TryParse(Value, out var key))
                                throw new InvalidOperationException($"No typed value for {Value}");
                            return key;
                        }
                    }

                    /// <summary>
                    /// Change setting value.
                    /// </summary>
                    public static void SetValue(ToggleState value)
                    {
                       // Writes the ToAlias text of the member; it must be "On" or "Off" to parse
                       // back.
                       Item.Value = value.ToAlias();
                    }

                    public static void SetValue(string value)
                    {
                       // Unchecked string write, null allowed.
                       Item.Value = value?.ToString();
                    }

                    public static Accessor<R2.Ndi.Output.Preview, ToggleState > GetAccessor()
                    {
                        // Two-type-argument accessor pairing Preview with ToggleState.
                        return new Accessor<R2.Ndi.Output.Preview, ToggleState >();
                    }

                    /// <summary>
                    /// Setting Level
                    /// </summary>
                    public static int SettingLevel = 100;

                }

                /// <summary>
                /// -
                /// </summary>
                public class SourceName
                {
                    /// <summary>
                    /// The key.
                    /// </summary>
                    public static string Key = "R2/Ndi/Output/SourceName";

                    /// <summary>
                    /// Gets current setting value.
                    /// </summary>
                    public static string Value{
                       // Source name as stored text, read on each access.
                       get { return Cytaria.Config.Config.Util.GetValue(Key); } 
                    }

                    [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
                    public static Cytaria.Config.Item Item{ 
                        // Item looked up by the R2/Ndi/Output/SourceName key.
                        get { return Cytaria.Config.Config.Util.GetItem(Key); } 
                    }

                    public static void SetValue(string value)
                    {
                       // Any name string, or null, is stored as given.
                       Item.Value = value?.ToString();
                    }

                    public static Accessor<R2.Ndi.Output.SourceName > GetAccessor()
                    {
                        // String-only accessor for the source name.
                        return new Accessor<R2.Ndi.Output.SourceName >();
                    }

                    /// <summary>
                    /// Setting Level
                    /// </summary>
                    public static int SettingLevel = 100;

                }

                /// <summary>
                /// -
                /// </summary>
                public class MonitorOutput
                {
                    /// <summary>
                    /// The key.
                    /// </summary>
                    public static string Key = "R2/Ndi/Output/MonitorOutput";

                    /// <summary>
                    /// Gets current setting value.
                    /// </summary>
                    public static string Value{
                       // Raw text of MonitorOutput, possibly outside the On/Off table.
                       get { return Cytaria.Config.Config.Util.GetValue(Key); } 
                    }

                    [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
                    public static Cytaria.Config.Item Item{ 
                        // Item for R2/Ndi/Output/MonitorOutput, re-fetched each time.
                        get { return Cytaria.Config.Config.Util.GetItem(Key); } 
                    }

                    /// <summary>
                    /// Toggle table identical to Preview's; each class keeps its own copy.
                    /// </summary>
                    private static Dictionary<ToggleState , string> _table = new Dictionary<ToggleState , string>(){
                       { ToggleState.On, "On" },   { ToggleState.Off, "Off" } 
                    };

                    public static IEnumerable<string> Candidates => Item.Candidates;

                    /// <summary>
                    /// Parses "On" or "Off" exactly; anything else, null included, returns false.
                    /// </summary>
                    public static bool TryParse(string value, out ToggleState key)
                    {
                        // Unparseable text leaves key at On.
                        key = ToggleState.On;

                        if (!_table.ContainsValue(value))
                            return false;
	                        // Reached only after ContainsValue confirmed a match, so the lookup
	                        // always succeeds.
	                        key = _table.FirstOrDefault(s=> s.Value == value).Key;
                            return true;
                    }

                    public static ToggleState TypeValue
                    {
                        get
                        {
                            // Strict read: unknown text raises InvalidOperationException with the
                            // offending value in the message.
                            if (!TryParse(Value, out var key))
                                throw new InvalidOperationException($"No typed value for {Value}");
                            return key;
                        }
                    }

                    /// <summary>
                    /// Change setting value.
                    /// </summary>
                    public static void SetValue(ToggleState value)
                    {
                       // Enum write through ToAlias.
                       Item.Value = value.ToAlias();
                    }

                    public static void SetValue(string value)
                    {
                       // String write with no table check.
                       Item.Value = value?.ToString();
                    }

                    public static Accessor<R2.Ndi.Output.MonitorOutput, ToggleState > GetAccessor()
                    {
                        // New accessor tied to MonitorOutput and ToggleState.
                        return new Accessor<R2.Ndi.Output.MonitorOutput, ToggleState >();
                    }

                    /// <summary>
                    /// Setting Level
                    /// </summary>
                    public static int SettingLevel = 100;

                }


            } 

            /// <summary>
            /// Group accessor
            /// </summary>
            public class Input
            {
                /// <summary>
                /// The group.
                /// </summary>
                public static Cytaria.Config.Group Group
                {
                    get{
                        // Resolves the "R2/Ndi/Input" group from its Key.
                        return Cytaria.Config.Config.Util.GetGroup(Key);
                    }
                } 
                
                public static R2.Ndi.Input.GroupAccessor GetAccessor()
                {
                    // Same as Ndi.GroupAccessor.Input, returning a new instance each call.
                    return new R2.Ndi.Input.GroupAccessor();
                }

                /// <summary>
                /// The group key.
                /// </summary>
                public static string Key = "R2/Ndi/Input";
                /// <summary>
                /// Group accessor
                /// </summary>
                public class GroupAccessor :Third.Config.GroupAccessor<R2.Ndi.Input> 
                {
                    /// <summary>
                    /// Accessor for R2/Ndi/Input/Source
                    /// </summary>
                    public Accessor< R2.Ndi.Input.Source > Source
                    { 
                        // Source is string-only, so there is no enum type argument.
                        get { return new Accessor< R2.Ndi.Input.Source >(); }
                    } 
                    /// <summary>
                    /// Accessor for R2/Ndi/Input/Bandwidth
                    /// </summary>
                    public Accessor< R2.Ndi.Input.Bandwidth, NdiBandwidth > Bandwidth
                    { 
                        // Bandwidth carries NdiBandwidth, matching its two-entry table.
                        get { return new Accessor< R2.Ndi.Input.Bandwidth, NdiBandwidth >(); }
                    } 
                }

                /// <summary>
                /// -
                /// </summary>
                public class Source
                {
                    /// <summary>
                    /// The key.
                    /// </summary>
                    public static string Key = "R2/Ndi/Input/Source";

                    /// <summary>
                    /// Gets current setting value.
                    /// </summary>
                    public static string Value{
                       // Input source as stored text.
                       get { return Cytaria.Config.Config.Util.GetValue(Key); } 
                    }

                    [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
                    public static Cytaria.Config.Item Item{ 
                        get { return Cytaria.Config.Config.Util.GetItem(Key); } 
                    }

                    public static void SetValue(string value)
                    {
                       // Any text or null becomes the new source value.
                       Item.Value = value?.ToString();
                    }

                    public static Accessor<R2.Ndi.Input.Source > GetAccessor()
                    {
                        // String-only accessor for R2/Ndi/Input/Source.
                        return new Accessor<R2.Ndi.Input.Source >();
                    }

                    /// <summary>
                    /// Setting Level
                    /// </summary>
                    public static int SettingLevel = 100;

                }

                /// <summary>
                /// -
                /// </summary>
                public class Bandwidth
                {
                    /// <summary>
                    /// The key.
                    /// </summary>
                    public static string Key = "R2/Ndi/Input/Bandwidth";

                    /// <summary>
                    /// Gets current setting value.
                    /// </summary>
                    public static string Value{
                       // Raw bandwidth text; it parses only if it is "Highest" or "Lowest".
                       get { return Cytaria.Config.Config.Util.GetValue(Key); } 
                    }

                    [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
                    public static Cytaria.Config.Item Item{ 
                        get { return Cytaria.Config.Config.Util.GetItem(Key); } 
                    }

                    /// <summary>
                    /// Only two bandwidth levels map to text. Any other NdiBandwidth member has no
                    /// entry, so TryParse can never produce it.
                    /// </summary>
                    private static Dictionary<NdiBandwidth , string> _table = new Dictionary<NdiBandwidth , string>(){
                       { NdiBandwidth.Highest, "Highest" },   { NdiBandwidth.Lowest, "Lowest" } 
                    };

                    public static IEnumerable<string> Candidates => Item.Candidates;

                    /// <summary>
                    /// "Lowest" gives NdiBandwidth.Lowest and true; "lowest" or "Medium" give
                    /// false.
                    /// </summary>
                    public static bool TryParse(string value, out NdiBandwidth key)
                    {
                        // The failure default is Highest, the first table entry.
                        key = NdiBandwidth.Highest;

                        if (!_table.ContainsValue(value))
                            return false;
	                        // Matches the stored text against the two table strings and returns
	                        // the paired member.
	                        key = _table.FirstOrDefault(s=> s.Value == value).Key;
                            return true;
                    }

                    public static NdiBandwidth TypeValue
                    {
                        get
                        {
                            // Throws unless the stored text is exactly one of the two table
                            // strings.
                            if (!TryParse(Value, out var key))
                                throw new InvalidOperationException($"No typed value for {Value}");
                            return key;
                        }
                    }

                    /// <summary>
                    /// Change setting value.
                    /// </summary>
                    public static void SetValue(NdiBandwidth value)
                    {
                       // Writes the ToAlias text; it must equal "Highest" or "Lowest" to parse
                       // back.
                       Item.Value = value.ToAlias();
                    }

                    public static void SetValue(string value)
                    {
                       // Stores text unchecked; a later TypeValue will throw on anything outside
                       // the table.
                       Item.Value = value?.ToString();
                    }

                    public static Accessor<R2.Ndi.Input.Bandwidth, NdiBandwidth > GetAccessor()
                    {
                        // Accessor pairing Bandwidth with NdiBandwidth.
                        return new Accessor<R2.Ndi.Input.Bandwidth, NdiBandwidth >();
                    }

                    /// <summary>
                    /// Setting Level
                    /// </summary>
                    public static int SettingLevel = 100;

                }


            } 


        } 

        /// <summary>
        /// -
        /// </summary>
        public class ControlMode
        {
            /// <summary>
            /// The key.
            /// </summary>
            public static string Key = "R2/ControlMode";

            /// <summary>
            /// Gets current setting value.
            /// </summary>
            public static string Value{
               // Control mode as raw text.
               get { return Cytaria.Config.Config.Util.GetValue(Key); } 
            }

            [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
            public static Cytaria.Config.Item Item{ 
                // Item for R2/ControlMode.
                get { return Cytaria.Config.Config.Util.GetItem(Key); } 
            }

            /// <summary>
            /// The stored texts do not all equal the member names: Vtr is stored as "VTR" and
            /// VtrBatch as "VTRBatch". So "Vtr" fails to parse while "VTR" succeeds.
            /// </summary>
            private static Dictionary<RecordControlMode , string> _table = new Dictionary<RecordControlMode , string>(){
               { RecordControlMode.Live, "Live" },   { RecordControlMode.LiveSchedule, "LiveSchedule" },   { RecordControlMode.Vtr, "VTR" },   { RecordControlMode.VtrBatch, "VTRBatch" },   { RecordControlMode.Remote, "Remote" } 
            };

            /// <summary>
            /// Item-supplied list, independent of the five table strings.
            /// </summary>
            public static IEnumerable<string> Candidates => Item.Candidates;

            /// <summary>
            /// Five-way reverse lookup with case-sensitive matching. "LiveSchedule" gives
            /// LiveSchedule; "liveschedule" gives false.
            /// </summary>
            public static bool TryParse(string value, out RecordControlMode key)
            {
                // On failure key is Live, the first entry.
                key = RecordControlMode.Live;

                if (!_table.ContainsValue(value))
                    return false;
	                // "VTRBatch" resolves to RecordControlMode.VtrBatch here.
	                key = _table.FirstOrDefault(s=> s.Value == value).Key;
                    return true;
            }

            public static RecordControlMode TypeValue
            {
                get
                {
                    // Any text outside the five table strings throws rather than falling back to
                    // Live.
                    if (!TryParse(Value, out var key))
                        throw new InvalidOperationException($"No typed value for {Value}");
                    return key;
                }
            }

            /// <summary>
            /// Change setting value.
            /// </summary>
            public static void SetValue(RecordControlMode value)
            {
               // Writes the ToAlias text. For Vtr, TypeValue reads it back only if that text is
               // "VTR".
               Item.Value = value.ToAlias();
            }

            public static void SetValue(string value)
            {
               // No check against the five mode strings.
               Item.Value = value?.ToString();
            }

            public static Accessor<R2.ControlMode, RecordControlMode > GetAccessor()
            {
                // Accessor pairing ControlMode with RecordControlMode.
                return new Accessor<R2.ControlMode, RecordControlMode >();
            }

            /// <summary>
            /// Setting Level
            /// </summary>
            public static int SettingLevel = 100;

        }

        /// <summary>
        /// -
        /// </summary>
        public class SettingForm
        {
            /// <summary>
            /// The key.
            /// </summary>
            public static string Key = "R2/SettingForm";

            /// <summary>
            /// Gets current setting value.
            /// </summary>
            public static string Value{
               // Form setting as plain text; there is no table, parse or typed value for it.
               get { return Cytaria.Config.Config.Util.GetValue(Key); } 
            }

            [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
            public static Cytaria.Config.Item Item{ 
                get { return Cytaria.Config.Config.Util.GetItem(Key); } 
            }

            public static void SetValue(string value)
            {
               // Stored exactly as given, null included.
               Item.Value = value?.ToString();
            }

            public static Accessor<R2.SettingForm > GetAccessor()
            {
                // New string-only accessor each call.
                return new Accessor<R2.SettingForm >();
            }

            /// <summary>
            /// Setting Level
            /// </summary>
            public static int SettingLevel = 100;

        }

        /// <summary>
        /// -
        /// </summary>
        public class PrerollTime
        {
            /// <summary>
            /// The key.
            /// </summary>
            public static string Key = "R2/PrerollTime";

            /// <summary>
            /// Gets current setting value.
            /// </summary>
            public static string Value{
               // Preroll time kept as text. Nothing here parses it or checks any time format.
               get { return Cytaria.Config.Config.Util.GetValue(Key); } 
            }

            [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
            public static Cytaria.Config.Item Item{ 
                get { return Cytaria.Config.Config.Util.GetItem(Key); } 
            }

            public static void SetValue(string value)
            {
               // Any string is accepted, so the format is not checked at write time.
               Item.Value = value?.ToString();
            }

            public static Accessor<R2.PrerollTime > GetAccessor()
            {
                // String-only accessor for R2/PrerollTime.
                return new Accessor<R2.PrerollTime >();
            }

            /// <summary>
            /// Setting Level
            /// </summary>
            public static int SettingLevel = 100;

        }

        /// <summary>
        /// -
        /// </summary>
        public class CaptureMargin
        {
            /// <summary>
            /// The key.
            /// </summary>
            public static string Key = "R2/CaptureMargin";

            /// <summary>
            /// Gets current setting value.
            /// </summary>
            public static string Value{
               // Capture margin as stored text, read fresh on each access.
               get { return Cytaria.Config.Config.Util.GetValue(Key); } 
            }

            [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
            public static Cytaria.Config.Item Item{ 
                get { return Cytaria.Config.Config.Util.GetItem(Key); } 
            }

            public static void SetValue(string value)
            {
               // Unvalidated write of the margin text.
               Item.Value = value?.ToString();
            }

            public static Accessor<R2.CaptureMargin > GetAccessor()
            {
                // Accessor for R2/CaptureMargin.
                return new Accessor<R2.CaptureMargin >();
            }

            /// <summary>
            /// Setting Level
            /// </summary>
            public static int SettingLevel = 100;

        }

        /// <summary>
        /// -
        /// </summary>
        public class PreRecTime
        {
            /// <summary>
            /// The key.
            /// </summary>
            public static string Key = "R2/PreRecTime";

            /// <summary>
            /// Gets current setting value.
            /// </summary>
            public static string Value{
               // Pre-record time as text; there is no numeric conversion in this class.
               get { return Cytaria.Config.Config.Util.GetValue(Key); } 
            }

            [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
            public static Cytaria.Config.Item Item{ 
                get { return Cytaria.Config.Config.Util.GetItem(Key); } 
            }

            public static void SetValue(string value)
            {
               // Stores the given text unchanged.
               Item.Value = value?.ToString();
            }

            public static Accessor<R2.PreRecTime > GetAccessor()
            {
                // Accessor for R2/PreRecTime.
                return new Accessor<R2.PreRecTime >();
            }

            /// <summary>
            /// Setting Level
            /// </summary>
            public static int SettingLevel = 100;

        }

        /// <summary>
        /// -
        /// </summary>
        public class FixedLengthTime
        {
            /// <summary>
            /// The key.
            /// </summary>
            public static string Key = "R2/FixedLengthTime";

            /// <summary>
            /// Gets current setting value.
            /// </summary>
            public static string Value{
               // Fixed length time as stored text.
               get { return Cytaria.Config.Config.Util.GetValue(Key); } 
            }

            [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
            public static Cytaria.Config.Item Item{ 
                get { return Cytaria.Config.Config.Util.GetItem(Key); } 
            }

            public static void SetValue(string value)
            {
               // Writes any string, null included.
               Item.Value = value?.ToString();
            }

            public static Accessor<R2.FixedLengthTime > GetAccessor()
            {
                // Accessor for R2/FixedLengthTime.
                return new Accessor<R2.FixedLengthTime >();
            }

            /// <summary>
            /// Setting Level
            /// </summary>
            public static int SettingLevel = 100;

        }

        /// <summary>
        /// -
        /// </summary>
        public class Lock
        {
            /// <summary>
            /// The key.
            /// </summary>
            public static string Key = "R2/Lock";

            /// <summary>
            /// Gets current setting value.
            /// </summary>
            public static string Value{
               // Raw text of the lock toggle.
               get { return Cytaria.Config.Config.Util.GetValue(Key); } 
            }

            [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
            public static Cytaria.Config.Item Item{ 
                get { return Cytaria.Config.Config.Util.GetItem(Key); } 
            }

            /// <summary>
            /// Same On/Off table as the other toggles.
            /// </summary>
            private static Dictionary<ToggleState , string> _table = new Dictionary<ToggleState , string>(){
               { ToggleState.On, "On" },   { ToggleState.Off, "Off" } 
            };

            public static IEnumerable<string> Candidates => Item.Candidates;

            /// <summary>
            /// Exact-match parse of "On" or "Off".
            /// </summary>
            public static bool TryParse(string value, out ToggleState key)
            {
                // An unparseable lock value yields On alongside false.
                key = ToggleState.On;

                if (!_table.ContainsValue(value))
                    return false;
	                // Picks the table entry whose text matched.
	                key = _table.FirstOrDefault(s=> s.Value == value).Key;
                    return true;
            }

            public static ToggleState TypeValue
            {
                get
                {
                    // A lock value outside the table throws here rather than reading as On.
                    if (!TryParse(Value, out var key))
                        throw new InvalidOperationException($"No typed value for {Value}");
                    return key;
                }
            }

            /// <summary>
            /// Change setting value.
            /// </summary>
            public static void SetValue(ToggleState value)
            {
               // ToAlias text must be "On" or "Off" for TypeValue to read it back.
               Item.Value = value.ToAlias();
            }

            public static void SetValue(string value)
            {
               // Unchecked string write.
               Item.Value = value?.ToString();
            }

            public static Accessor<R2.Lock, ToggleState > GetAccessor()
            {
                // Accessor pairing Lock with ToggleState.
                return new Accessor<R2.Lock, ToggleState >();
            }

            /// <summary>
            /// Setting Level
            /// </summary>
            public static int SettingLevel = 100;

        }

        /// <summary>
        /// -
        /// </summary>
        public class NewClipNamingRule
        {
            /// <summary>
            /// The key.
            /// </summary>
            public static string Key = "R2/NewClipNamingRule";

            /// <summary>
            /// Gets current setting value.
            /// </summary>
            public static string Value{
               // The naming rule is returned exactly as stored. No pattern is interpreted in this
               // class.
               get { return Cytaria.Config.Config.Util.GetValue(Key); } 
            }

            [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
            public static Cytaria.Config.Item Item{ 
                get { return Cytaria.Config.Config.Util.GetItem(Key); } 
            }

            public static void SetValue(string value)
            {
               // Any rule string is stored unchanged.
               Item.Value = value?.ToString();
            }

            public static Accessor<R2.NewClipNamingRule > GetAccessor()
            {
                // String-only accessor for R2/NewClipNamingRule.
                return new Accessor<R2.NewClipNamingRule >();
            }

            /// <summary>
            /// Setting Level
            /// </summary>
            public static int SettingLevel = 100;

        }

        /// <summary>
        /// -
        /// </summary>
        public class RecAnc
        {
            /// <summary>
            /// The key.
            /// </summary>
            public static string Key = "R2/RecAnc";

            /// <summary>
            /// Gets current setting value.
            /// </summary>
            public static string Value{
               // Raw text of the RecAnc toggle.
               get { return Cytaria.Config.Config.Util.GetValue(Key); } 
            }

            [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
            public static Cytaria.Config.Item Item{ 
                get { return Cytaria.Config.Config.Util.GetItem(Key); } 
            }

            /// <summary>
            /// Two-entry toggle table; only "On" and "Off" parse.
            /// </summary>
            private static Dictionary<ToggleState , string> _table = new Dictionary<ToggleState , string>(){
               { ToggleState.On, "On" },   { ToggleState.Off, "Off" } 
            };

            public static IEnumerable<string> Candidates => Item.Candidates;

            /// <summary>
            /// Returns false for null, empty or differently cased text.
            /// </summary>
            public static bool TryParse(string value, out ToggleState key)
            {
                // The failure default is On.
                key = ToggleState.On;

                if (!_table.ContainsValue(value))
                    return false;
	                // Maps the matched text to its ToggleState.
	                key = _table.FirstOrDefault(s=> s.Value == value).Key;
                    return true;
            }

            public static ToggleState TypeValue
            {
                get
                {
                    // Throws on any text TryParse rejects.
                    if (!TryParse(Value, out var key))
                        throw new InvalidOperationException($"No typed value for {Value}");
                    return key;
                }
            }

            /// <summary>
            /// Change setting value.
            /// </summary>
            public static void SetValue(ToggleState value)
            {
               // Writes the ToAlias text of the member.
               Item.Value = value.ToAlias();
            }

            public static void SetValue(string value)
            {
               // No table check on this overload.
               Item.Value = value?.ToString();
            }

            public static Accessor<R2.RecAnc, ToggleState > GetAccessor()
            {
                // Accessor pairing RecAnc with ToggleState.
                return new Accessor<R2.RecAnc, ToggleState >();
            }

            /// <summary>
            /// Setting Level
            /// </summary>
            public static int SettingLevel = 100;

        }

        /// <summary>
        /// -
        /// </summary>
        public partial class SplitOnTimecodeBreak
        {
            /// <summary>
            /// Gets current setting value.
            /// </summary>
            public static string Value{
               // Reads this class's Key through the same utility, on every access.
               get { return Cytaria.Config.Config.Util.GetValue(Key); } 
            }

            [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
            public static Cytaria.Config.Item Item{ 
                // Item used by Candidates and both setters below.
                get { return Cytaria.Config.Config.Util.GetItem(Key); } 
            }

            /// <summary>
            /// The list comes from the item, not from _table.
            /// </summary>
            public static IEnumerable<string> Candidates => Item.Candidates;

            /// <summary>
            /// Searches this class's _table. Its keys must be ToggleState values, because the
            /// lookup result is assigned to a ToggleState.
            /// </summary>
            public static bool TryParse(string value, out ToggleState key)
            {
                // Text the table does not contain leaves key at On and returns false.
                key = ToggleState.On;

                if (!_table.ContainsValue(value))
                    return false;
	                // ContainsValue has already passed, so the matching pair always exists.
	                key = _table.FirstOrDefault(s=> s.Value == value).Key;
                    return true;
            }

            public static ToggleState TypeValue
            {
                get
                {
                    // Strict read: text outside _table throws InvalidOperationException.
                    if (!TryParse(Value, out var key))
                        throw new InvalidOperationException($"No typed value for {Value}");
                    return key;
                }
            }

            /// <summary>
            /// Change setting value.
            /// </summary>
            public static void SetValue(ToggleState value)
            {
               // Stores the ToAlias text. It parses back only if _table holds that exact string.
               Item.Value = value.ToAlias();
            }

            public static void SetValue(string value)
            {
               // Writes the string unchanged, null included, with no table check.
               Item.Value = value?.ToString();
            }
        }

    }
}
