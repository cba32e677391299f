/*
 * Exposes configuration settings as static classes nested to mirror a slash-separated key path,
 * with one group class per output (M5 to M8) and one class per setting inside it. Each setting
 * reads its current string through Cytaria.Config.Config.Util by its Key and writes through the
 * returned Item, with no caching, so every read goes back to Util. Enable and Format settings also
 * turn the stored string into an enum through a private table, and TypeValue throws when the
 * string is not in that table. Group classes hand out GroupAccessor objects whose properties build
 * an Accessor for each setting.
 */
using Third.Config;
using Third;
using Third.Common;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Diagnostics;
using Cytaria.Config;
namespace Third.Config{
public partial class General{
public partial class IOMode{
public partial class IoTerminal_0in1outQL{
public partial class Ip{
public partial class Output{
public partial class Ndi{
public partial class M4{	public partial class Format{
		/// <summary>
		/// Every static member of this class finds its setting through this path. It is a public,
		/// non-readonly static field, so assigning it redirects all later reads and writes for the
		/// class.
		/// </summary>
		public static string Key = "General/IOMode/IoTerminal_0in1outQL/Ip/Output/Ndi/M4/Format";
		/// <summary>
		/// Every setting in this file carries the same level of 100.
		/// </summary>
		public static int SettingLevel = 100;
		
		/// <summary>
		/// Only one entry, so the only string that maps to an enum value here is exactly "NDI".
		/// </summary>
		private static Dictionary<IpOutputFormat, string> _table = new Dictionary<IpOutputFormat, string>(){
			{IpOutputFormat.NDI, "NDI"}
		};
	}
	/// <summary>
	/// Free-form text setting. Having no table, it offers no TryParse or TypeValue, and any string,
	/// including null, is stored as given.
	/// </summary>
	public class SourceName{
	public static string Value{
    	// Fetched through Util on every access, so a change made elsewhere shows up at the next
    	// read.
    	get { return Cytaria.Config.Config.Util.GetValue(Key); }
    }

    /// <summary>
    /// Hidden from debugger variable windows, so inspecting the class does not trigger an Item
    /// lookup through Util.
    /// </summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public static Cytaria.Config.Item Item{
    	get { return Cytaria.Config.Config.Util.GetItem(Key); }
    }
    
    /// <summary>
    /// For a string, ToString returns the same text. The null check lets null pass through to
    /// Item.Value instead of throwing NullReferenceException.
    /// </summary>
    public static void SetValue(string value){
    	Item.Value = value == null ? null : value.ToString();
    }

    /// <summary>
    /// The fully qualified type argument pins the Accessor to M4's SourceName rather than the class
    /// of the same name in M5 to M8.
    /// </summary>
    public static Accessor<General.IOMode.IoTerminal_0in1outQL.Ip.Output.Ndi.M4.SourceName> GetAccessor(){
    	return new Accessor<General.IOMode.IoTerminal_0in1outQL.Ip.Output.Ndi.M4.SourceName>(); 
    }

	public static string Key = "General/IOMode/IoTerminal_0in1outQL/Ip/Output/Ndi/M4/SourceName";
	public static int SettingLevel = 100;
	}
}
/// <summary>
/// Group node whose Key is the common prefix of the Enable, Format and SourceName keys below it.
/// </summary>
public class M5{	// Groups
	/// <summary>
	/// Looked up through Util on each access, like the setting values.
	/// </summary>
	public static Cytaria.Config.Group Group{
		get { return Cytaria.Config.Config.Util.GetGroup(Key); }
	}

	/// <summary>
	/// Returns a new accessor on each call; no instance is shared between callers.
	/// </summary>
	public static GroupAccessor GetAccessor(){
		return new GroupAccessor();
	}

	public static string Key = "General/IOMode/IoTerminal_0in1outQL/Ip/Output/Ndi/M5";

	/// <summary>
	/// The names Enable, Format and SourceName in the property types resolve to M5's own nested
	/// classes because GroupAccessor is nested in M5. SourceName gets no enum type argument because
	/// it has no typed value.
	/// </summary>
	public class GroupAccessor : Third.Config.GroupAccessor<M5>{
		public Accessor<Enable, ToggleState> Enable{
			get { return new Accessor<Enable, ToggleState>(); }
		}

		public Accessor<Format, IpOutputFormat> Format{
			get { return new Accessor<Format, IpOutputFormat>(); }
		}

		public Accessor<SourceName> SourceName{
			get { return new Accessor<SourceName>(); }
		}
	}
	

	/// <summary>
	/// Two-state setting stored as the strings "On" and "Off".
	/// </summary>
	public class Enable{
		public	 static string Value{
    		get { return Cytaria.Config.Config.Util.GetValue(Key); }
    	}
    	
    	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
    	public static Cytaria.Config.Item Item{
    		get { return Cytaria.Config.Config.Util.GetItem(Key); }
    	}

    	/// <summary>
    	/// Taken from the Item, not from _table, so the list offered to users is not checked
    	/// against the strings TryParse accepts.
    	/// </summary>
    	public static IEnumerable<string> Candidates{
    		get { return Item.Candidates; }
    	}
    	
    	/// <summary>
    	/// Reverse lookup from stored string to enum value. For example, "Off" finds the entry
    	/// ToggleState.Off, sets key to it and returns true, while "off" returns false with key
    	/// left at default(ToggleState).
    	/// </summary>
    	public static bool TryParse(string value, out ToggleState key){
    		key = default(ToggleState);
    		// ContainsValue compares with ordinal, case-sensitive string equality, and a null
    		// value returns false because the table holds no null.
    		if(!_table.ContainsValue(value)){ return false; }

    		// Linear scan over the table. A match is certain after the check above, so
    		// FirstOrDefault never falls back to its default pair.
    		key = _table.FirstOrDefault(s => s.Value == value).Key;
    		return true;
    	}

    	/// <summary>
    	/// Strict typed read: a stored string outside the table, or null, throws instead of
    	/// returning a default.
    	/// </summary>
    	public static ToggleState TypeValue{
    		get{
    			ToggleState tmp;
    			// Value is read twice on failure, once to parse and once for the message, so the
    			// message shows the second read.
    			if(!TryParse(Value, out tmp)){ throw new InvalidOperationException("No typed value for " + Value); }
    			return tmp;
    		}
    	}
    	
    	/// <summary>
    	/// Stores whatever ToAlias yields. TypeValue reads it back only if that text equals the
    	/// matching string in _table.
    	/// </summary>
    	public static void SetValue(ToggleState value){
    		Item.Value = value.ToAlias();
    	}

    	/// <summary>
    	/// Not checked against _table or Candidates, so an unknown string is stored and later makes
    	/// TypeValue throw.
    	/// </summary>
    	public static void SetValue(string value){
    		Item.Value = value == null ? null : value.ToString();
    	}

    	public static Accessor<Enable, ToggleState> GetAccessor(){
    		return new Accessor<Enable, ToggleState>(); 
    	}
		
    	public static string Key = "General/IOMode/IoTerminal_0in1outQL/Ip/Output/Ndi/M5/Enable";
    	public static int SettingLevel = 100;
    	
    	/// <summary>
    	/// Each enum value has a distinct string, which keeps the reverse lookup in TryParse
    	/// unambiguous.
    	/// </summary>
    	private static Dictionary<ToggleState, string> _table = new Dictionary<ToggleState, string>(){
    		{ToggleState.On, "On"},
    		{ToggleState.Off, "Off"}
    	};
    }

	/// <summary>
	/// Enum setting with a single allowed value, parsed like Enable but against IpOutputFormat.
	/// </summary>
	public class Format{
		public	 static string Value{
    		get { return Cytaria.Config.Config.Util.GetValue(Key); }
    	}
    	
    	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
    	public static Cytaria.Config.Item Item{
    		get { return Cytaria.Config.Config.Util.GetItem(Key); }
    	}

    	public static IEnumerable<string> Candidates{
    		get { return Item.Candidates; }
    	}
    	
    	/// <summary>
    	/// Only "NDI" succeeds; any other text, including null, returns false with key set to
    	/// default(IpOutputFormat).
    	/// </summary>
    	public static bool TryParse(string value, out IpOutputFormat key){
    		key = default(IpOutputFormat);
    		if(!_table.ContainsValue(value)){ return false; }

    		key = _table.FirstOrDefault(s => s.Value == value).Key;
    		return true;
    	}

    	public static IpOutputFormat TypeValue{
    		get{
    			IpOutputFormat tmp;
    			if(!TryParse(Value, out tmp)){ throw new InvalidOperationException("No typed value for " + Value); }
    			return tmp;
    		}
    	}
    	
    	/// <summary>
    	/// Round-trips through TypeValue only while ToAlias yields "NDI" for IpOutputFormat.NDI.
    	/// </summary>
    	public static void SetValue(IpOutputFormat value){
    		Item.Value = value.ToAlias();
    	}

    	public static void SetValue(string value){
    		Item.Value = value == null ? null : value.ToString();
    	}

    	public static Accessor<Format, IpOutputFormat> GetAccessor(){
    		return new Accessor<Format, IpOutputFormat>(); 
    	}
		
    	public static string Key = "General/IOMode/IoTerminal_0in1outQL/Ip/Output/Ndi/M5/Format";
    	public static int SettingLevel = 100;
    	
    	/// <summary>
    	/// Adding an IpOutputFormat value needs a new entry here before TryParse and TypeValue
    	/// accept its string.
    	/// </summary>
    	private static Dictionary<IpOutputFormat, string> _table = new Dictionary<IpOutputFormat, string>(){
    		{IpOutputFormat.NDI, "NDI"}
    	};
    }

	/// <summary>
	/// Text setting for M5 with the same pass-through null handling as M4's SourceName.
	/// </summary>
	public class SourceName{
	public static string Value{
    	get { return Cytaria.Config.Config.Util.GetValue(Key); }
    }

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public static Cytaria.Config.Item Item{
    	get { return Cytaria.Config.Config.Util.GetItem(Key); }
    }
    
    public static void SetValue(string value){
    	Item.Value = value == null ? null : value.ToString();
    }

    public static Accessor<General.IOMode.IoTerminal_0in1outQL.Ip.Output.Ndi.M5.SourceName> GetAccessor(){
    	return new Accessor<General.IOMode.IoTerminal_0in1outQL.Ip.Output.Ndi.M5.SourceName>(); 
    }

	public static string Key = "General/IOMode/IoTerminal_0in1outQL/Ip/Output/Ndi/M5/SourceName";
	public static int SettingLevel = 100;
	}
}
/// <summary>
/// Same layout as M5; only the key segment M6 differs.
/// </summary>
public class M6{	// Groups
	public static Cytaria.Config.Group Group{
		get { return Cytaria.Config.Config.Util.GetGroup(Key); }
	}

	public static GroupAccessor GetAccessor(){
		return new GroupAccessor();
	}

	public static string Key = "General/IOMode/IoTerminal_0in1outQL/Ip/Output/Ndi/M6";

	/// <summary>
	/// The property types resolve to M6's nested classes, so this accessor never reaches M5
	/// settings.
	/// </summary>
	public class GroupAccessor : Third.Config.GroupAccessor<M6>{
		public Accessor<Enable, ToggleState> Enable{
			get { return new Accessor<Enable, ToggleState>(); }
		}

		public Accessor<Format, IpOutputFormat> Format{
			get { return new Accessor<Format, IpOutputFormat>(); }
		}

		public Accessor<SourceName> SourceName{
			get { return new Accessor<SourceName>(); }
		}
	}
	

	public class Enable{
		public	 static string Value{
    		get { return Cytaria.Config.Config.Util.GetValue(Key); }
    	}
    	
    	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
    	public static Cytaria.Config.Item Item{
    		get { return Cytaria.Config.Config.Util.GetItem(Key); }
    	}

    	public static IEnumerable<string> Candidates{
    		get { return Item.Candidates; }
    	}
    	
    	/// <summary>
    	/// Same case-sensitive reverse lookup as M5's Enable, reading M6's own _table.
    	/// </summary>
    	public static bool TryParse(string value, out ToggleState key){
    		key = default(ToggleState);
    		if(!_table.ContainsValue(value)){ return false; }

    		key = _table.FirstOrDefault(s => s.Value == value).Key;
    		return true;
    	}

    	public static ToggleState TypeValue{
    		get{
    			ToggleState tmp;
    			// Throws InvalidOperationException when the stored text is not exactly "On" or
    			// "Off".
    			if(!TryParse(Value, out tmp)){ throw new InvalidOperationException("No typed value for " + Value); }
    			return tmp;
    		}
    	}
    	
    	public static void SetValue(ToggleState value){
    		Item.Value = value.ToAlias();
    	}

    	public static void SetValue(string value){
    		Item.Value = value == null ? null : value.ToString();
    	}

    	public static Accessor<Enable, ToggleState> GetAccessor(){
    		return new Accessor<Enable, ToggleState>(); 
    	}
		
    	public static string Key = "General/IOMode/IoTerminal_0in1outQL/Ip/Output/Ndi/M6/Enable";
    	public static int SettingLevel = 100;
    	
    	/// <summary>
    	/// Private per class, so each output keeps its own copy of the On/Off mapping.
    	/// </summary>
    	private static Dictionary<ToggleState, string> _table = new Dictionary<ToggleState, string>(){
    		{ToggleState.On, "On"},
    		{ToggleState.Off, "Off"}
    	};
    }

	public class Format{
		public	 static string Value{
    		get { return Cytaria.Config.Config.Util.GetValue(Key); }
    	}
    	
    	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
    	public static Cytaria.Config.Item Item{
    		get { return Cytaria.Config.Config.Util.GetItem(Key); }
    	}

    	public static IEnumerable<string> Candidates{
    		get { return Item.Candidates; }
    	}
    	
    	/// <summary>
    	/// Succeeds only for "NDI".
    	/// </summary>
    	public static bool TryParse(string value, out IpOutputFormat key){
    		key = default(IpOutputFormat);
    		if(!_table.ContainsValue(value)){ return false; }

    		key = _table.FirstOrDefault(s => s.Value == value).Key;
    		return true;
    	}

    	public static IpOutputFormat TypeValue{
    		get{
    			IpOutputFormat tmp;
    			if(!TryParse(Value, out tmp)){ throw new InvalidOperationException("No typed value for " + Value); }
    			return tmp;
    		}
    	}
    	
    	/// <summary>
    	/// Writes through the Item for M6's Format key.
    	/// </summary>
    	public static void SetValue(IpOutputFormat value){
    		Item.Value = value.ToAlias();
    	}

    	public static void SetValue(string value){
    		Item.Value = value == null ? null : value.ToString();
    	}

    	public static Accessor<Format, IpOutputFormat> GetAccessor(){
    		return new Accessor<Format, IpOutputFormat>(); 
    	}
		
    	public static string Key = "General/IOMode/IoTerminal_0in1outQL/Ip/Output/Ndi/M6/Format";
    	public static int SettingLevel = 100;
    	
    	private static Dictionary<IpOutputFormat, string> _table = new Dictionary<IpOutputFormat, string>(){
    		{IpOutputFormat.NDI, "NDI"}
    	};
    }

	public class SourceName{
	public static string Value{
    	get { return Cytaria.Config.Config.Util.GetValue(Key); }
    }

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public static Cytaria.Config.Item Item{
    	get { return Cytaria.Config.Config.Util.GetItem(Key); }
    }
    
    public static void SetValue(string value){
    	Item.Value = value == null ? null : value.ToString();
    }

    public static Accessor<General.IOMode.IoTerminal_0in1outQL.Ip.Output.Ndi.M6.SourceName> GetAccessor(){
    	return new Accessor<General.IOMode.IoTerminal_0in1outQL.Ip.Output.Ndi.M6.SourceName>(); 
    }

	public static string Key = "General/IOMode/IoTerminal_0in1outQL/Ip/Output/Ndi/M6/SourceName";
	public static int SettingLevel = 100;
	}
}
/// <summary>
/// Same layout as M5 and M6 under the key segment M7.
/// </summary>
public class M7{	// Groups
	public static Cytaria.Config.Group Group{
		get { return Cytaria.Config.Config.Util.GetGroup(Key); }
	}

	public static GroupAccessor GetAccessor(){
		return new GroupAccessor();
	}

	public static string Key = "General/IOMode/IoTerminal_0in1outQL/Ip/Output/Ndi/M7";

	/// <summary>
	/// Each property creates a fresh Accessor on every read.
	/// </summary>
	public class GroupAccessor : Third.Config.GroupAccessor<M7>{
		public Accessor<Enable, ToggleState> Enable{
			get { return new Accessor<Enable, ToggleState>(); }
		}

		public Accessor<Format, IpOutputFormat> Format{
			get { return new Accessor<Format, IpOutputFormat>(); }
		}

		public Accessor<SourceName> SourceName{
			get { return new Accessor<SourceName>(); }
		}
	}
	

	public class Enable{
		public	 static string Value{
    		get { return Cytaria.Config.Config.Util.GetValue(Key); }
    	}
    	
    	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
    	public static Cytaria.Config.Item Item{
    		get { return Cytaria.Config.Config.Util.GetItem(Key); }
    	}

    	public static IEnumerable<string> Candidates{
    		get { return Item.Candidates; }
    	}
    	
    	/// <summary>
    	/// For example, "On" yields ToggleState.On and true, while null yields false.
    	/// </summary>
    	public static bool TryParse(string value, out ToggleState key){
    		key = default(ToggleState);
    		if(!_table.ContainsValue(value)){ return false; }

    		key = _table.FirstOrDefault(s => s.Value == value).Key;
    		return true;
    	}

    	public static ToggleState TypeValue{
    		get{
    			ToggleState tmp;
    			// Callers wanting no exception on bad data should use TryParse on Value instead.
    			if(!TryParse(Value, out tmp)){ throw new InvalidOperationException("No typed value for " + Value); }
    			return tmp;
    		}
    	}
    	
    	public static void SetValue(ToggleState value){
    		Item.Value = value.ToAlias();
    	}

    	public static void SetValue(string value){
    		Item.Value = value == null ? null : value.ToString();
    	}

    	public static Accessor<Enable, ToggleState> GetAccessor(){
    		return new Accessor<Enable, ToggleState>(); 
    	}
		
    	public static string Key = "General/IOMode/IoTerminal_0in1outQL/Ip/Output/Ndi/M7/Enable";
    	public static int SettingLevel = 100;
    	
    	/// <summary>
    	/// Two entries, so Enable accepts exactly two stored strings.
    	/// </summary>
    	private static Dictionary<ToggleState, string> _table = new Dictionary<ToggleState, string>(){
    		{ToggleState.On, "On"},
    		{ToggleState.Off, "Off"}
    	};
    }

	public class Format{
		public	 static string Value{
    		get { return Cytaria.Config.Config.Util.GetValue(Key); }
    	}
    	
    	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
    	public static Cytaria.Config.Item Item{
    		get { return Cytaria.Config.Config.Util.GetItem(Key); }
    	}

    	public static IEnumerable<string> Candidates{
    		get { return Item.Candidates; }
    	}
    	
    	/// <summary>
    	/// Uses M7's own _table, which holds only "NDI".
    	/// </summary>
    	public static bool TryParse(string value, out IpOutputFormat key){
    		key = default(IpOutputFormat);
    		if(!_table.ContainsValue(value)){ return false; }

    		key = _table.FirstOrDefault(s => s.Value == value).Key;
    		return true;
    	}

    	public static IpOutputFormat TypeValue{
    		get{
    			IpOutputFormat tmp;
    			if(!TryParse(Value, out tmp)){ throw new InvalidOperationException("No typed value for " + Value); }
    			return tmp;
    		}
    	}
    	
    	public static void SetValue(IpOutputFormat value){
    		Item.Value = value.ToAlias();
    	}

    	public static void SetValue(string value){
    		Item.Value = value == null ? null : value.ToString();
    	}

    	public static Accessor<Format, IpOutputFormat> GetAccessor(){
    		return new Accessor<Format, IpOutputFormat>(); 
    	}
		
    	public static string Key = "General/IOMode/IoTerminal_0in1outQL/Ip/Output/Ndi/M7/Format";
    	public static int SettingLevel = 100;
    	
    	private static Dictionary<IpOutputFormat, string> _table = new Dictionary<IpOutputFormat, string>(){
    		{IpOutputFormat.NDI, "NDI"}
    	};
    }

	/// <summary>
	/// Free-form text for M7; null passes straight through to Item.Value.
	/// </summary>
	public class SourceName{
	public static string Value{
    	get { return Cytaria.Config.Config.Util.GetValue(Key); }
    }

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public static Cytaria.Config.Item Item{
    	get { return Cytaria.Config.Config.Util.GetItem(Key); }
    }
    
    public static void SetValue(string value){
    	Item.Value = value == null ? null : value.ToString();
    }

    /// <summary>
    /// The qualified type argument targets M7's SourceName.
    /// </summary>
    public static Accessor<General.IOMode.IoTerminal_0in1outQL.Ip.Output.Ndi.M7.SourceName> GetAccessor(){
    	return new Accessor<General.IOMode.IoTerminal_0in1outQL.Ip.Output.Ndi.M7.SourceName>(); 
    }

	public static string Key = "General/IOMode/IoTerminal_0in1outQL/Ip/Output/Ndi/M7/SourceName";
	public static int SettingLevel = 100;
	}
}
public partial class M8{	// Groups
	/// <summary>
	/// Resolves the M8 group through Util on each access.
	/// </summary>
	public static Cytaria.Config.Group Group{
		get { return Cytaria.Config.Config.Util.GetGroup(Key); }
	}

	public static GroupAccessor GetAccessor(){
		return new GroupAccessor();
	}

	/// <summary>
	/// Prefix of M8's setting keys, including Enable below.
	/// </summary>
	public static string Key = "General/IOMode/IoTerminal_0in1outQL/Ip/Output/Ndi/M8";

	/// <summary>
	/// The properties resolve to M8's nested Enable, Format and SourceName classes.
	/// </summary>
	public class GroupAccessor : Third.Config.GroupAccessor<M8>{
		public Accessor<Enable, ToggleState> Enable{
			get { return new Accessor<Enable, ToggleState>(); }
		}

		public Accessor<Format, IpOutputFormat> Format{
			get { return new Accessor<Format, IpOutputFormat>(); }
		}

		public Accessor<SourceName> SourceName{
			get { return new Accessor<SourceName>(); }
		}
	}
	

	public class Enable{
		public	 static string Value{
    		get { return Cytaria.Config.Config.Util.GetValue(Key); }
    	}
    	
    	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
    	public static Cytaria.Config.Item Item{
    		get { return Cytaria.Config.Config.Util.GetItem(Key); }
    	}

    	public static IEnumerable<string> Candidates{
    		get { return Item.Candidates; }
    	}
    	
    	/// <summary>
    	/// Same reverse lookup, against M8's On/Off table.
    	/// </summary>
    	public static bool TryParse(string value, out ToggleState key){
    		key = default(ToggleState);
    		if(!_table.ContainsValue(value)){ return false; }

    		key = _table.FirstOrDefault(s => s.Value == value).Key;
    		return true;
    	}

    	public static ToggleState TypeValue{
    		get{
    			ToggleState tmp;
    			// A stored value such as "ON" fails the case-sensitive match here and throws.
    			if(!TryParse(Value, out tmp)){ throw new InvalidOperationException("No typed value for " + Value); }
    			return tmp;
    		}
    	}
    	
    	/// <summary>
    	/// For TypeValue to read it back, ToAlias must yield "On" or "Off".
    	/// </summary>
    	public static void SetValue(ToggleState value){
    		Item.Value = value.ToAlias();
    	}

    	public static void SetValue(string value){
    		Item.Value = value == null ? null : value.ToString();
    	}

    	public static Accessor<Enable, ToggleState> GetAccessor(){
    		return new Accessor<Enable, ToggleState>(); 
    	}
		
    	public static string Key = "General/IOMode/IoTerminal_0in1outQL/Ip/Output/Ndi/M8/Enable";
    	public static int SettingLevel = 100;
    	
    	/// <summary>
    	/// The mapping that TryParse searches for M8's Enable.
    	/// </summary>
    	private static Dictionary<ToggleState, string> _table = new Dictionary<ToggleState, string>(){
    		{ToggleState.On, "On"},
    		{ToggleState.Off, "Off"}
    	};
    }

	public partial class Format{
		public	 static string Value{
    		get { return Cytaria.Config.Config.Util.GetValue(Key); }
    	}
    	
    	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
    	public static Cytaria.Config.Item Item{
    		get { return Cytaria.Config.Config.Util.GetItem(Key); }
    	}

    	public static IEnumerable<string> Candidates{
    		get { return Item.Candidates; }
    	}
    	
    	/// <summary>
    	/// Searches this class's _table and returns false for any string missing from it.
    	/// </summary>
    	public static bool TryParse(string value, out IpOutputFormat key){
    		key = default(IpOutputFormat);
    		if(!_table.ContainsValue(value)){ return false; }

    		key = _table.FirstOrDefault(s => s.Value == value).Key;
    		return true;
    	}

    	public static IpOutputFormat TypeValue{
    		get{
    			IpOutputFormat tmp;
    			// Reads Value through this class's Key and throws if the string has no entry in
    			// _table.
    			if(!TryParse(Value, out tmp)){ throw new InvalidOperationException("No typed value for " + Value); }
    			return tmp;
    		}
    	}
    	
    	public static void SetValue(IpOutputFormat value){
    		Item.Value = value.ToAlias();
    	}

    	/// <summary>
    	/// Null passes through unchanged; other strings are stored without validation.
    	/// </summary>
    	public static void SetValue(string value){
    		Item.Value = value == null ? null : value.ToString();
    	}

    	/// <summary>
    	/// Returns a new Accessor for M8's Format on each call.
    	/// </summary>
    	public static Accessor<Format, IpOutputFormat> GetAccessor(){
    		return new Accessor<Format, IpOutputFormat>(); 
    	}
    }
}
}
}}}}}
}
