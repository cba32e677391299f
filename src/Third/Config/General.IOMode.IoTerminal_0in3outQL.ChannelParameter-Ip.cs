/*
 * Exposes a tree of configuration settings as nested static classes, each holding a
 * slash-separated Key that follows its nesting path. Every Group, Item and Value read resolves
 * that key again through Cytaria.Config.Config.Util, and none of the results are cached here.
 * Group classes hand out GroupAccessor objects whose properties build a new accessor for each
 * child setting on every read. Leaf settings read their raw string through Value and write through
 * Item.Value. Enumerated settings convert between the enum and its stored string through a private
 * table: TryParse searches the table in reverse, and TypeValue throws when the stored string has
 * no entry.
 */
using System.Linq;
using Third.Common;

namespace Third.Config {
    public partial class General {
        public partial class IOMode {
            public partial class IoTerminal_0in3outQL {

//Generated Config

public partial class ChannelParameter{
	/// <summary>
	/// Resolved anew on each read from whatever Key holds at that moment, so the group is never
	/// held by this class.
	/// </summary>
	public static Cytaria.Config.Group Group {get{return Cytaria.Config.Config.Util.GetGroup(Key);}}
	/// <summary>
	/// Returns a new accessor per call, so callers never share an instance through this method.
	/// </summary>
	public static GroupAccessor GetAccessor(){
		return new GroupAccessor();
	}

	/// <summary>
	/// Child keys extend this path by one segment, e.g. the R1 key ends in .../ChannelParameter/R1.
	/// </summary>
	public static string Key = "General/IOMode/IoTerminal_0in3outQL/ChannelParameter";


	/// <summary>
	/// Each property constructs a new child accessor on every get, so reading R1 twice yields two
	/// separate objects.
	/// </summary>
	public class GroupAccessor : Third.Config.GroupAccessor<ChannelParameter>{
		public ChannelParameter.R1.GroupAccessor R1 {get {return new ChannelParameter.R1.GroupAccessor();}}
		public ChannelParameter.R2.GroupAccessor R2 {get {return new ChannelParameter.R2.GroupAccessor();}}
		public ChannelParameter.R3.GroupAccessor R3 {get {return new ChannelParameter.R3.GroupAccessor();}}
		public ChannelParameter.P1.GroupAccessor P1 {get {return new ChannelParameter.P1.GroupAccessor();}}
		public ChannelParameter.P2.GroupAccessor P2 {get {return new ChannelParameter.P2.GroupAccessor();}}
		public ChannelParameter.P3.GroupAccessor P3 {get {return new ChannelParameter.P3.GroupAccessor();}}

	}


	/// <summary>
	/// R1, R2 and R3 share one shape: a key one level below ChannelParameter and an accessor that
	/// adds no members to its base.
	/// </summary>
	public class R1{
		public static Cytaria.Config.Group Group {get{return Cytaria.Config.Config.Util.GetGroup(Key);}}
		public static GroupAccessor GetAccessor(){
			return new GroupAccessor();
		}

		public static string Key = "General/IOMode/IoTerminal_0in3outQL/ChannelParameter/R1";


		public class GroupAccessor : Third.Config.GroupAccessor<R1>{

		}

	}

	/// <summary>
	/// Same layout as R1; only the last key segment differs.
	/// </summary>
	public class R2{
		public static Cytaria.Config.Group Group {get{return Cytaria.Config.Config.Util.GetGroup(Key);}}
		public static GroupAccessor GetAccessor(){
			return new GroupAccessor();
		}

		public static string Key = "General/IOMode/IoTerminal_0in3outQL/ChannelParameter/R2";


		public class GroupAccessor : Third.Config.GroupAccessor<R2>{

		}

	}

	/// <summary>
	/// Same layout as R1, resolving under the R3 key.
	/// </summary>
	public class R3{
		public static Cytaria.Config.Group Group {get{return Cytaria.Config.Config.Util.GetGroup(Key);}}
		public static GroupAccessor GetAccessor(){
			return new GroupAccessor();
		}

		public static string Key = "General/IOMode/IoTerminal_0in3outQL/ChannelParameter/R3";


		public class GroupAccessor : Third.Config.GroupAccessor<R3>{

		}

	}

	public partial class P1{
		/// <summary>
		/// P1 differs from R1 to R3 in that its accessor also exposes a typed DisplayMode setting.
		/// </summary>
		public static Cytaria.Config.Group Group {get{return Cytaria.Config.Config.Util.GetGroup(Key);}}
		public static GroupAccessor GetAccessor(){
			return new GroupAccessor();
		}

		public static string Key = "General/IOMode/IoTerminal_0in3outQL/ChannelParameter/P1";


		public class GroupAccessor : Third.Config.GroupAccessor<P1>{
			/// <summary>
			/// Pairs the DisplayMode setting with the OutputDisplayMode enum, and is built anew on
			/// each read.
			/// </summary>
			public Accessor<DisplayMode, OutputDisplayMode> DisplayMode {get {return new Accessor<DisplayMode, OutputDisplayMode>();}}

		}

		public partial class DisplayMode{
			/// <summary>
			/// Raw stored string for the P1 display mode, fetched on each read with no conversion.
			/// </summary>
			public static string Value {get{return Cytaria.Config.Config.Util.GetValue(Key);}}
			/// <summary>
			/// Hides Item from debugger variable windows, so inspecting the class there does not
			/// trigger the lookup.
			/// </summary>
			[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
			public static Cytaria.Config.Item Item {get{return Cytaria.Config.Config.Util.GetItem(Key);}}

			/// <summary>
			/// Passes through the candidate list the config Item reports; the Item itself is
			/// fetched again on each call.
			/// </summary>
			public static global::System.Collections.Generic.IEnumerable<string> Candidates{ get{return Item.Candidates;}}

		}

	}
}
            public partial class Ip {
                public partial class Output {
                    /// <summary>
                    /// A numeric setting stored as text: Value returns a string, and callers parse
                    /// it themselves.
                    /// </summary>
                    public class AvailableCount{
	public static string Value {get{return Cytaria.Config.Config.Util.GetValue(Key);}}
	[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
	public static Cytaria.Config.Item Item {get{return Cytaria.Config.Config.Util.GetItem(Key);}}
	/// <summary>
	/// Stores the integer through int.ToString(), which uses the current culture; e.g. 3 is stored
	/// as "3", and Value later returns "3", not an int.
	/// </summary>
	public static void SetValue(int value) {Item.Value = value.ToString();}
	/// <summary>
	/// A null argument is stored as null. Any other string is stored as is, because string.ToString
	/// returns the same instance.
	/// </summary>
	public static void SetValue(string value) {Item.Value = value != null ? value.ToString() : null;}

	/// <summary>
	/// Accessor without a second type argument, since this setting has no enum conversion.
	/// </summary>
	public static Third.Config.Accessor<AvailableCount> GetAccessor(){
		return new Third.Config.Accessor<AvailableCount>();
	}

	public AvailableCount(){}
	public static string Key = "General/IOMode/IoTerminal_0in3outQL/Ip/Output/AvailableCount";
	/// <summary>
	/// Every setting in this document that declares a SettingLevel gives it the same value, 100.
	/// </summary>
	public static int SettingLevel = 100;

}

                    public partial class Ndi {
            public partial class M5{
	public partial class SourceName{
	/// <summary>
	/// Accessor for the M5 source name, built fresh per call like the others.
	/// </summary>
	public static Third.Config.Accessor<SourceName> GetAccessor(){
		return new Third.Config.Accessor<SourceName>();
	}

	public SourceName(){}
	/// <summary>
	/// Key places this setting under .../Ndi/M5, a sibling of the M6 to M8 groups below.
	/// </summary>
	public static string Key = "General/IOMode/IoTerminal_0in3outQL/Ip/Output/Ndi/M5/SourceName";
	public static int SettingLevel = 100;

}
}
            /// <summary>
            /// Groups the Enable, Format and SourceName settings of M6 under one key; M7 and M8
            /// repeat this layout with their own key segment.
            /// </summary>
            public class M6{
	public static Cytaria.Config.Group Group {get{return Cytaria.Config.Config.Util.GetGroup(Key);}}
	public static GroupAccessor GetAccessor(){
		return new GroupAccessor();
	}

	public M6(){}
	public static string Key = "General/IOMode/IoTerminal_0in3outQL/Ip/Output/Ndi/M6";


	public class GroupAccessor : Third.Config.GroupAccessor<M6>{
		/// <summary>
		/// Enable and Format get two-type accessors because each converts to an enum; SourceName
		/// stays a plain string.
		/// </summary>
		public Accessor<Enable, ToggleState> Enable {get {return new Accessor<Enable, ToggleState>();}}
		public Accessor<Format, IpOutputFormat> Format {get {return new Accessor<Format, IpOutputFormat>();}}
		public Accessor<SourceName> SourceName {get {return new Accessor<SourceName>();}}

	}

	/// <summary>
	/// On/Off setting whose stored strings are converted through _table.
	/// </summary>
	public class Enable{
	public static string Value {get{return Cytaria.Config.Config.Util.GetValue(Key);}}
	[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
	public static Cytaria.Config.Item Item {get{return Cytaria.Config.Config.Util.GetItem(Key);}}

	public static global::System.Collections.Generic.IEnumerable<string> Candidates{ get{return Item.Candidates;}}
	/// <summary>
	/// Searches _table in reverse: "Off" returns true with key Off, while "off" or null returns
	/// false, because matching is exact and case-sensitive.
	/// </summary>
	public static bool TryParse(string value, out ToggleState key){
		// Pre-set so the out parameter is assigned even on failure; after a false return, On is
		// only this placeholder, not a parsed result.
		key = ToggleState.On;
		// This check has to come first. On a miss, FirstOrDefault returns a default KeyValuePair
		// whose Key is default(ToggleState), so an unknown string would otherwise map silently to
		// that member.
		if (!_table.ContainsValue(value)) { return false; }
		key = _table.FirstOrDefault(s => s.Value == value).Key;
		return true;
	}
	/// <summary>
	/// Parses the stored string on each read. A value outside the table, such as "on", throws
	/// InvalidOperationException instead of falling back to a default.
	/// </summary>
	public static ToggleState TypeValue {
		get {

			ToggleState pk;
			if (!TryParse(Value, out pk)){
				throw new global::System.InvalidOperationException("No typed value for " + Value);
			}
			return pk;

		}
	}
	/// <summary>
	/// Writes through the ToAlias extension. For TypeValue to read the value back, that alias must
	/// equal the string _table pairs with the same member.
	/// </summary>
	public static void SetValue(ToggleState value) {Item.Value = value.ToAlias();}
	/// <summary>
	/// Accepts any string without checking it against _table, so a later TypeValue read throws if
	/// the string has no entry.
	/// </summary>
	public static void SetValue(string value) {Item.Value = value != null ? value.ToString() : null;}

	public static Third.Config.Accessor<Enable, ToggleState> GetAccessor(){
		return new Third.Config.Accessor<Enable, ToggleState>();
	}

	public Enable(){}
	public static string Key = "General/IOMode/IoTerminal_0in3outQL/Ip/Output/Ndi/M6/Enable";
	public static int SettingLevel = 100;

	/// <summary>
	/// _table is the only source of valid strings for TryParse. A ToggleState member missing here
	/// makes TypeValue throw for it. Each string must also be unique, because the reverse lookup
	/// takes the first match.
	/// </summary>
	private static global::System.Collections.Generic.Dictionary<ToggleState, string> _table = new global::System.Collections.Generic.Dictionary<ToggleState, string>()
	{
		{ToggleState.On, "On"},{ToggleState.Off, "Off"},
	};
}

	/// <summary>
	/// Format's table holds one entry, so only the exact string "NDI" parses, and the placeholder
	/// set in TryParse is that same sole member.
	/// </summary>
	public class Format{
	public static string Value {get{return Cytaria.Config.Config.Util.GetValue(Key);}}
	[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
	public static Cytaria.Config.Item Item {get{return Cytaria.Config.Config.Util.GetItem(Key);}}

	public static global::System.Collections.Generic.IEnumerable<string> Candidates{ get{return Item.Candidates;}}
	public static bool TryParse(string value, out IpOutputFormat key){
		key = IpOutputFormat.NDI;
		// As in Enable, this guards the reverse lookup. E.g. "ndi" returns false and leaves key at
		// NDI.
		if (!_table.ContainsValue(value)) { return false; }
		key = _table.FirstOrDefault(s => s.Value == value).Key;
		return true;
	}
	/// <summary>
	/// Throws for any stored string other than "NDI", so with the current table the only value it
	/// can return is NDI.
	/// </summary>
	public static IpOutputFormat TypeValue {
		get {

			IpOutputFormat pk;
			if (!TryParse(Value, out pk)){
				throw new global::System.InvalidOperationException("No typed value for " + Value);
			}
			return pk;

		}
	}
	/// <summary>
	/// The alias written here must be "NDI" for TypeValue to read it back without throwing.
	/// </summary>
	public static void SetValue(IpOutputFormat value) {Item.Value = value.ToAlias();}
	public static void SetValue(string value) {Item.Value = value != null ? value.ToString() : null;}

	public static Third.Config.Accessor<Format, IpOutputFormat> GetAccessor(){
		return new Third.Config.Accessor<Format, IpOutputFormat>();
	}

	public Format(){}
	public static string Key = "General/IOMode/IoTerminal_0in3outQL/Ip/Output/Ndi/M6/Format";
	public static int SettingLevel = 100;

	private static global::System.Collections.Generic.Dictionary<IpOutputFormat, string> _table = new global::System.Collections.Generic.Dictionary<IpOutputFormat, string>()
	{
		{IpOutputFormat.NDI, "NDI"},
	};
}

	/// <summary>
	/// Free-text setting: it has no table, TryParse or TypeValue, and any string, including null,
	/// is stored as given.
	/// </summary>
	public class SourceName{
	public static string Value {get{return Cytaria.Config.Config.Util.GetValue(Key);}}
	[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
	public static Cytaria.Config.Item Item {get{return Cytaria.Config.Config.Util.GetItem(Key);}}
	public static void SetValue(string value) {Item.Value = value != null ? value.ToString() : null;}

	public static Third.Config.Accessor<SourceName> GetAccessor(){
		return new Third.Config.Accessor<SourceName>();
	}

	public SourceName(){}
	public static string Key = "General/IOMode/IoTerminal_0in3outQL/Ip/Output/Ndi/M6/SourceName";
	public static int SettingLevel = 100;

}
}
            /// <summary>
            /// Same shape as M6; only the key segment differs, so all three settings resolve under
            /// .../Ndi/M7.
            /// </summary>
            public class M7{
	public static Cytaria.Config.Group Group {get{return Cytaria.Config.Config.Util.GetGroup(Key);}}
	public static GroupAccessor GetAccessor(){
		return new GroupAccessor();
	}

	public M7(){}
	public static string Key = "General/IOMode/IoTerminal_0in3outQL/Ip/Output/Ndi/M7";


	/// <summary>
	/// Each get returns a new accessor bound to M7's own Enable, Format and SourceName classes, not
	/// M6's.
	/// </summary>
	public class GroupAccessor : Third.Config.GroupAccessor<M7>{
		public Accessor<Enable, ToggleState> Enable {get {return new Accessor<Enable, ToggleState>();}}
		public Accessor<Format, IpOutputFormat> Format {get {return new Accessor<Format, IpOutputFormat>();}}
		public Accessor<SourceName> SourceName {get {return new Accessor<SourceName>();}}

	}

	public class Enable{
	public static string Value {get{return Cytaria.Config.Config.Util.GetValue(Key);}}
	[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
	public static Cytaria.Config.Item Item {get{return Cytaria.Config.Config.Util.GetItem(Key);}}

	public static global::System.Collections.Generic.IEnumerable<string> Candidates{ get{return Item.Candidates;}}
	/// <summary>
	/// Same rules as M6.Enable: exact, case-sensitive match against _table, with On as the
	/// placeholder on failure.
	/// </summary>
	public static bool TryParse(string value, out ToggleState key){
		key = ToggleState.On;
		if (!_table.ContainsValue(value)) { return false; }
		key = _table.FirstOrDefault(s => s.Value == value).Key;
		return true;
	}
	public static ToggleState TypeValue {
		get {

			ToggleState pk;
			if (!TryParse(Value, out pk)){
				throw new global::System.InvalidOperationException("No typed value for " + Value);
			}
			return pk;

		}
	}
	/// <summary>
	/// The ToAlias result must match this class's _table entry, or the value just written cannot be
	/// read back through TypeValue.
	/// </summary>
	public static void SetValue(ToggleState value) {Item.Value = value.ToAlias();}
	public static void SetValue(string value) {Item.Value = value != null ? value.ToString() : null;}

	public static Third.Config.Accessor<Enable, ToggleState> GetAccessor(){
		return new Third.Config.Accessor<Enable, ToggleState>();
	}

	public Enable(){}
	public static string Key = "General/IOMode/IoTerminal_0in3outQL/Ip/Output/Ndi/M7/Enable";
	public static int SettingLevel = 100;

	/// <summary>
	/// M7 keeps its own copy of the On/Off table; changing M6's table leaves this one untouched.
	/// </summary>
	private static global::System.Collections.Generic.Dictionary<ToggleState, string> _table = new global::System.Collections.Generic.Dictionary<ToggleState, string>()
	{
		{ToggleState.On, "On"},{ToggleState.Off, "Off"},
	};
}

	/// <summary>
	/// Only "NDI" parses, as in M6.Format.
	/// </summary>
	public class Format{
	public static string Value {get{return Cytaria.Config.Config.Util.GetValue(Key);}}
	[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
	public static Cytaria.Config.Item Item {get{return Cytaria.Config.Config.Util.GetItem(Key);}}

	public static global::System.Collections.Generic.IEnumerable<string> Candidates{ get{return Item.Candidates;}}
	public static bool TryParse(string value, out IpOutputFormat key){
		key = IpOutputFormat.NDI;
		if (!_table.ContainsValue(value)) { return false; }
		key = _table.FirstOrDefault(s => s.Value == value).Key;
		return true;
	}
	public static IpOutputFormat TypeValue {
		get {

			IpOutputFormat pk;
			if (!TryParse(Value, out pk)){
				throw new global::System.InvalidOperationException("No typed value for " + Value);
			}
			return pk;

		}
	}
	public static void SetValue(IpOutputFormat value) {Item.Value = value.ToAlias();}
	public static void SetValue(string value) {Item.Value = value != null ? value.ToString() : null;}

	public static Third.Config.Accessor<Format, IpOutputFormat> GetAccessor(){
		return new Third.Config.Accessor<Format, IpOutputFormat>();
	}

	public Format(){}
	public static string Key = "General/IOMode/IoTerminal_0in3outQL/Ip/Output/Ndi/M7/Format";
	public static int SettingLevel = 100;

	private static global::System.Collections.Generic.Dictionary<IpOutputFormat, string> _table = new global::System.Collections.Generic.Dictionary<IpOutputFormat, string>()
	{
		{IpOutputFormat.NDI, "NDI"},
	};
}

	/// <summary>
	/// Stored as given; a null argument is stored as null.
	/// </summary>
	public class SourceName{
	public static string Value {get{return Cytaria.Config.Config.Util.GetValue(Key);}}
	[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
	public static Cytaria.Config.Item Item {get{return Cytaria.Config.Config.Util.GetItem(Key);}}
	public static void SetValue(string value) {Item.Value = value != null ? value.ToString() : null;}

	public static Third.Config.Accessor<SourceName> GetAccessor(){
		return new Third.Config.Accessor<SourceName>();
	}

	public SourceName(){}
	public static string Key = "General/IOMode/IoTerminal_0in3outQL/Ip/Output/Ndi/M7/SourceName";
	public static int SettingLevel = 100;

}
}
            /// <summary>
            /// Third group of the same layout, resolving under .../Ndi/M8.
            /// </summary>
            public class M8{
	public static Cytaria.Config.Group Group {get{return Cytaria.Config.Config.Util.GetGroup(Key);}}
	public static GroupAccessor GetAccessor(){
		return new GroupAccessor();
	}

	public M8(){}
	public static string Key = "General/IOMode/IoTerminal_0in3outQL/Ip/Output/Ndi/M8";


	public class GroupAccessor : Third.Config.GroupAccessor<M8>{
		public Accessor<Enable, ToggleState> Enable {get {return new Accessor<Enable, ToggleState>();}}
		public Accessor<Format, IpOutputFormat> Format {get {return new Accessor<Format, IpOutputFormat>();}}
		public Accessor<SourceName> SourceName {get {return new Accessor<SourceName>();}}

	}

	public class Enable{
	public static string Value {get{return Cytaria.Config.Config.Util.GetValue(Key);}}
	[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
	public static Cytaria.Config.Item Item {get{return Cytaria.Config.Config.Util.GetItem(Key);}}

	public static global::System.Collections.Generic.IEnumerable<string> Candidates{ get{return Item.Candidates;}}
	/// <summary>
	/// E.g. "On" returns true with key On; any string absent from _table returns false.
	/// </summary>
	public static bool TryParse(string value, out ToggleState key){
		key = ToggleState.On;
		if (!_table.ContainsValue(value)) { return false; }
		key = _table.FirstOrDefault(s => s.Value == value).Key;
		return true;
	}
	public static ToggleState TypeValue {
		get {

			ToggleState pk;
			if (!TryParse(Value, out pk)){
				throw new global::System.InvalidOperationException("No typed value for " + Value);
			}
			return pk;

		}
	}
	public static void SetValue(ToggleState value) {Item.Value = value.ToAlias();}
	public static void SetValue(string value) {Item.Value = value != null ? value.ToString() : null;}

	public static Third.Config.Accessor<Enable, ToggleState> GetAccessor(){
		return new Third.Config.Accessor<Enable, ToggleState>();
	}

	public Enable(){}
	public static string Key = "General/IOMode/IoTerminal_0in3outQL/Ip/Output/Ndi/M8/Enable";
	public static int SettingLevel = 100;

	/// <summary>
	/// Adding a ToggleState member without an entry here makes TypeValue throw once that member's
	/// alias is stored.
	/// </summary>
	private static global::System.Collections.Generic.Dictionary<ToggleState, string> _table = new global::System.Collections.Generic.Dictionary<ToggleState, string>()
	{
		{ToggleState.On, "On"},{ToggleState.Off, "Off"},
	};
}

	public class Format{
	public static string Value {get{return Cytaria.Config.Config.Util.GetValue(Key);}}
	[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
	public static Cytaria.Config.Item Item {get{return Cytaria.Config.Config.Util.GetItem(Key);}}

	public static global::System.Collections.Generic.IEnumerable<string> Candidates{ get{return Item.Candidates;}}
	/// <summary>
	/// One-entry table: "NDI" returns true with key NDI, and everything else returns false.
	/// </summary>
	public static bool TryParse(string value, out IpOutputFormat key){
		key = IpOutputFormat.NDI;
		if (!_table.ContainsValue(value)) { return false; }
		key = _table.FirstOrDefault(s => s.Value == value).Key;
		return true;
	}
	public static IpOutputFormat TypeValue {
		get {

			IpOutputFormat pk;
			if (!TryParse(Value, out pk)){
				throw new global::System.InvalidOperationException("No typed value for " + Value);
			}
			return pk;

		}
	}
	public static void SetValue(IpOutputFormat value) {Item.Value = value.ToAlias();}
	public static void SetValue(string value) {Item.Value = value != null ? value.ToString() : null;}

	public static Third.Config.Accessor<Format, IpOutputFormat> GetAccessor(){
		return new Third.Config.Accessor<Format, IpOutputFormat>();
	}

	public Format(){}
	public static string Key = "General/IOMode/IoTerminal_0in3outQL/Ip/Output/Ndi/M8/Format";
	public static int SettingLevel = 100;

	/// <summary>
	/// The reverse lookup relies on this string being unique within the table.
	/// </summary>
	private static global::System.Collections.Generic.Dictionary<IpOutputFormat, string> _table = new global::System.Collections.Generic.Dictionary<IpOutputFormat, string>()
	{
		{IpOutputFormat.NDI, "NDI"},
	};
}

	public class SourceName{
	public static string Value {get{return Cytaria.Config.Config.Util.GetValue(Key);}}
	[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
	public static Cytaria.Config.Item Item {get{return Cytaria.Config.Config.Util.GetItem(Key);}}
	/// <summary>
	/// No validation: whatever string is passed becomes the stored value.
	/// </summary>
	public static void SetValue(string value) {Item.Value = value != null ? value.ToString() : null;}

	public static Third.Config.Accessor<SourceName> GetAccessor(){
		return new Third.Config.Accessor<SourceName>();
	}

	public SourceName(){}
	/// <summary>
	/// The last setting in the tree, with key .../Ndi/M8/SourceName.
	/// </summary>
	public static string Key = "General/IOMode/IoTerminal_0in3outQL/Ip/Output/Ndi/M8/SourceName";
	public static int SettingLevel = 100;

}
}
                    }
                }
            }
            }
        }
    }
}
