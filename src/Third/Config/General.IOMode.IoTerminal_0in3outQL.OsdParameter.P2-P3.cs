/*
 * Exposes configuration settings as nested static classes, each tied to one slash-separated Key in
 * the store reached through Cytaria.Config.Config.Util. A setting class reads its raw text through
 * Value, gets the backing Item for writes and Candidates, and turns text into an enum (Bool,
 * OsdPosition, OsdTarget or OsdSize) by searching a private _table of enum-to-name pairs in
 * reverse in TryParse. TypeValue passes Value to TryParse and throws when the stored text is not a
 * table name. SetValue writes either an enum's ToAlias text or any string back to the Item. Group
 * classes such as P3 and P3.Content hold their own Key and hand out GroupAccessor objects whose
 * properties create a new Accessor for each child setting. Nothing is cached, so every Value,
 * Item, Candidates and Group read goes back to the store by Key.
 */
using System;
using System.Diagnostics;
using System.Collections.Generic;
using System.Linq;
using Third.Config;
using Third.Common;

namespace Third.Config {
	public partial class General {
	  public partial class IOMode {
		public partial class IoTerminal_0in3outQL {
		  public partial class OsdParameter {
			public partial class P2 {
			  public partial class Content {
				public partial class RemainTimeCode {
				  /// <summary>
				  /// Path of this setting in the config store. Value, Item and TypeValue look the
				  /// entry up by this string on every call, so it must match the store's path
				  /// exactly.
				  /// </summary>
				  public static string Key = "General/IOMode/IoTerminal_0in3outQL/OsdParameter/P2/Content/RemainTimeCode";
				  
				  /// <summary>
				  /// Maps each Bool member to the exact text stored for it. Only these two
				  /// spellings parse, and the comparison is case-sensitive, so "true" or "TRUE" is
				  /// rejected by TryParse.
				  /// </summary>
				  static Dictionary<Bool, string> _table = new Dictionary<Bool, string>() {
					{Bool.True, "True"},
					{Bool.False, "False"},
				  };
				  
				  /// <summary>
				  /// Public static field, not a constant, holding the same 100 as every other
				  /// setting in this file.
				  /// </summary>
				  public static int SettingLevel = 100;
				  
				  /// <summary>
				  /// Reverse lookup from stored text to Bool. It returns false and leaves key at
				  /// Bool.True when value is not one of the table's strings, null included, so
				  /// callers must check the result before using key.
				  /// </summary>
				  public static bool TryParse(string value, out Bool key) {
					// The out parameter must be assigned on every path, so a table member is
					// preset as the value left behind on failure.
					key = Bool.True;
					// ContainsValue scans the entries with default string equality. For example
					// "False" passes, while "false" or an empty string does not.
					if (!_table.ContainsValue(value)) {
					  return false;
					}
					
					// The check above guarantees a match, so FirstOrDefault never falls back to a
					// default pair. The two strings differ, so a single entry matches. For example
					// "False" gives Bool.False.
					key = _table.FirstOrDefault(s => s.Value == value).Key;
					return true;
				  }
				  
				  /// <summary>
				  /// Typed view of the stored setting. It parses Value with TryParse and throws
				  /// when the text is unknown, instead of returning the preset default.
				  /// </summary>
				  public static Bool TypeValue {
					get {
					  Bool value;
					  if (!TryParse(Value, out value)) {
						// The message embeds the raw text read again from Value. A null value
						// leaves only the fixed prefix.
						throw new InvalidOperationException("No typed value for " + Value);
					  }
					  
					  return value;
					}
				  }
				  
				  /// <summary>
				  /// Stores the enum's ToAlias text through the Item, so the change lands in the
				  /// config store and not in any field of this class.
				  /// </summary>
				  public static void SetValue(Bool value)
				  {
				    Item.Value = value.ToAlias();
				  }
				  
				  /// <summary>
				  /// Writes the string as given without checking it against _table. Text outside
				  /// the table is stored anyway and later makes TypeValue throw.
				  /// </summary>
				  public static void SetValue(string value)
				  {
				    // Null is passed through as null. For any other string, ToString returns the
				    // same text.
				    Item.Value = value == null?null:value.ToString();
				  }
				  
				  /// <summary>
				  /// Each call creates a new Accessor whose type arguments name this setting and
				  /// its Bool value type. No instance is kept.
				  /// </summary>
				  public static Accessor<RemainTimeCode, Bool> GetAccessor() {
					return new Accessor<RemainTimeCode, Bool>();
				  }
				  
				}
				/// <summary>
				/// Same read, parse and write pattern as RemainTimeCode for another Bool setting,
				/// with Value, Item and Candidates declared here. The Content classes that follow
				/// repeat it, changing only Key and the Accessor type argument.
				/// </summary>
				public class AudioLevelMeter {
				  public static string Key = "General/IOMode/IoTerminal_0in3outQL/OsdParameter/P2/Content/AudioLevelMeter";
				  
				  /// <summary>
				  /// Raw stored text, fetched from the store by Key on every read. It is the input
				  /// that TryParse and TypeValue interpret.
				  /// </summary>
				  public static string Value {
					get {
					  return Cytaria.Config.Config.Util.GetValue(Key);
					}
				  }
				  
				  static Dictionary<Bool, string> _table = new Dictionary<Bool, string>() {
					{Bool.True, "True"},
					{Bool.False, "False"},
				  };
				  
				  public static int SettingLevel = 100;
				  
				  /// <summary>
				  /// DebuggerBrowsable Never keeps debugger windows from listing this property, so
				  /// inspecting the class does not trigger a GetItem lookup. Both SetValue
				  /// overloads write through the Item returned here.
				  /// </summary>
				  [DebuggerBrowsable(DebuggerBrowsableState.Never)]
				  public static Cytaria.Config.Item Item {
					get {
					  return Cytaria.Config.Config.Util.GetItem(Key);
					}
				  }
				  
				  /// <summary>
				  /// Delegates to the Item, so the list comes from the store's entry for Key and
				  /// not from _table. The two lists are not compared here.
				  /// </summary>
				  public static IEnumerable<string> Candidates {
					get {
					  return Item.Candidates;
					}
				  }
				  
				  /// <summary>
				  /// Works like the other TryParse methods: "True" yields Bool.True, while "yes"
				  /// returns false with key preset to Bool.True.
				  /// </summary>
				  public static bool TryParse(string value, out Bool key) {
					key = Bool.True;
					if (!_table.ContainsValue(value)) {
					  return false;
					}
					
					key = _table.FirstOrDefault(s => s.Value == value).Key;
					return true;
				  }
				  
				  /// <summary>
				  /// Throws InvalidOperationException when the stored text is anything but exactly
				  /// "True" or "False", an empty string included.
				  /// </summary>
				  public static Bool TypeValue {
					get {
					  Bool value;
					  if (!TryParse(Value, out value)) {
						throw new InvalidOperationException("No typed value for " + Value);
					  }
					  
					  return value;
					}
				  }
				  
				  public static void SetValue(Bool value)
				  {
				    Item.Value = value.ToAlias();
				  }
				  
				  public static void SetValue(string value)
				  {
				    // A null argument stores null, which TryParse rejects, so a later TypeValue
				    // read throws.
				    Item.Value = value == null?null:value.ToString();
				  }
				  
				  public static Accessor<AudioLevelMeter, Bool> GetAccessor() {
					return new Accessor<AudioLevelMeter, Bool>();
				  }
				  
				}
				/// <summary>
				/// Another Bool setting under P2/Content with the same members. Only Key and the
				/// Accessor type argument differ.
				/// </summary>
				public class UnderScan {
				  public static string Key = "General/IOMode/IoTerminal_0in3outQL/OsdParameter/P2/Content/UnderScan";
				  
				  public static string Value {
					get {
					  return Cytaria.Config.Config.Util.GetValue(Key);
					}
				  }
				  
				  static Dictionary<Bool, string> _table = new Dictionary<Bool, string>() {
					{Bool.True, "True"},
					{Bool.False, "False"},
				  };
				  
				  public static int SettingLevel = 100;
				  
				  [DebuggerBrowsable(DebuggerBrowsableState.Never)]
				  public static Cytaria.Config.Item Item {
					get {
					  return Cytaria.Config.Config.Util.GetItem(Key);
					}
				  }
				  
				  public static IEnumerable<string> Candidates {
					get {
					  return Item.Candidates;
					}
				  }
				  
				  public static bool TryParse(string value, out Bool key) {
					key = Bool.True;
					if (!_table.ContainsValue(value)) {
					  return false;
					}
					
					key = _table.FirstOrDefault(s => s.Value == value).Key;
					return true;
				  }
				  
				  public static Bool TypeValue {
					get {
					  Bool value;
					  // Value is read twice when parsing fails: once to parse it and once for the
					  // message.
					  if (!TryParse(Value, out value)) {
						throw new InvalidOperationException("No typed value for " + Value);
					  }
					  
					  return value;
					}
				  }
				  
				  public static void SetValue(Bool value)
				  {
				    Item.Value = value.ToAlias();
				  }
				  
				  public static void SetValue(string value)
				  {
				    Item.Value = value == null?null:value.ToString();
				  }
				  
				  public static Accessor<UnderScan, Bool> GetAccessor() {
					return new Accessor<UnderScan, Bool>();
				  }
				  
				}
				/// <summary>
				/// Bool setting under P2/Content following the same Value, TryParse, TypeValue and
				/// SetValue path.
				/// </summary>
				public class Background {
				  public static string Key = "General/IOMode/IoTerminal_0in3outQL/OsdParameter/P2/Content/Background";
				  
				  public static string Value {
					get {
					  return Cytaria.Config.Config.Util.GetValue(Key);
					}
				  }
				  
				  static Dictionary<Bool, string> _table = new Dictionary<Bool, string>() {
					{Bool.True, "True"},
					{Bool.False, "False"},
				  };
				  
				  public static int SettingLevel = 100;
				  
				  [DebuggerBrowsable(DebuggerBrowsableState.Never)]
				  public static Cytaria.Config.Item Item {
					get {
					  return Cytaria.Config.Config.Util.GetItem(Key);
					}
				  }
				  
				  public static IEnumerable<string> Candidates {
					get {
					  return Item.Candidates;
					}
				  }
				  
				  public static bool TryParse(string value, out Bool key) {
					key = Bool.True;
					if (!_table.ContainsValue(value)) {
					  return false;
					}
					
					key = _table.FirstOrDefault(s => s.Value == value).Key;
					return true;
				  }
				  
				  public static Bool TypeValue {
					get {
					  Bool value;
					  if (!TryParse(Value, out value)) {
						throw new InvalidOperationException("No typed value for " + Value);
					  }
					  
					  return value;
					}
				  }
				  
				  public static void SetValue(Bool value)
				  {
				    Item.Value = value.ToAlias();
				  }
				  
				  public static void SetValue(string value)
				  {
				    Item.Value = value == null?null:value.ToString();
				  }
				  
				  public static Accessor<Background, Bool> GetAccessor() {
					return new Accessor<Background, Bool>();
				  }
				  
				}
				/// <summary>
				/// Bool setting under P2/Content. Its name does not change how the value is
				/// handled, which is still "True" or "False" text parsed through _table.
				/// </summary>
				public class ContentName {
				  public static string Key = "General/IOMode/IoTerminal_0in3outQL/OsdParameter/P2/Content/ContentName";
				  
				  public static string Value {
					get {
					  return Cytaria.Config.Config.Util.GetValue(Key);
					}
				  }
				  
				  static Dictionary<Bool, string> _table = new Dictionary<Bool, string>() {
					{Bool.True, "True"},
					{Bool.False, "False"},
				  };
				  
				  public static int SettingLevel = 100;
				  
				  [DebuggerBrowsable(DebuggerBrowsableState.Never)]
				  public static Cytaria.Config.Item Item {
					get {
					  return Cytaria.Config.Config.Util.GetItem(Key);
					}
				  }
				  
				  public static IEnumerable<string> Candidates {
					get {
					  return Item.Candidates;
					}
				  }
				  
				  public static bool TryParse(string value, out Bool key) {
					key = Bool.True;
					if (!_table.ContainsValue(value)) {
					  return false;
					}
					
					key = _table.FirstOrDefault(s => s.Value == value).Key;
					return true;
				  }
				  
				  public static Bool TypeValue {
					get {
					  Bool value;
					  if (!TryParse(Value, out value)) {
						throw new InvalidOperationException("No typed value for " + Value);
					  }
					  
					  return value;
					}
				  }
				  
				  public static void SetValue(Bool value)
				  {
				    Item.Value = value.ToAlias();
				  }
				  
				  public static void SetValue(string value)
				  {
				    Item.Value = value == null?null:value.ToString();
				  }
				  
				  public static Accessor<ContentName, Bool> GetAccessor() {
					return new Accessor<ContentName, Bool>();
				  }
				  
				}
				/// <summary>
				/// Bool setting under P2/Content with the identical parse and write members.
				/// </summary>
				public class ChannelIndicator {
				  public static string Key = "General/IOMode/IoTerminal_0in3outQL/OsdParameter/P2/Content/ChannelIndicator";
				  
				  public static string Value {
					get {
					  return Cytaria.Config.Config.Util.GetValue(Key);
					}
				  }
				  
				  static Dictionary<Bool, string> _table = new Dictionary<Bool, string>() {
					{Bool.True, "True"},
					{Bool.False, "False"},
				  };
				  
				  public static int SettingLevel = 100;
				  
				  [DebuggerBrowsable(DebuggerBrowsableState.Never)]
				  public static Cytaria.Config.Item Item {
					get {
					  return Cytaria.Config.Config.Util.GetItem(Key);
					}
				  }
				  
				  public static IEnumerable<string> Candidates {
					get {
					  return Item.Candidates;
					}
				  }
				  
				  public static bool TryParse(string value, out Bool key) {
					key = Bool.True;
					if (!_table.ContainsValue(value)) {
					  return false;
					}
					
					key = _table.FirstOrDefault(s => s.Value == value).Key;
					return true;
				  }
				  
				  public static Bool TypeValue {
					get {
					  Bool value;
					  if (!TryParse(Value, out value)) {
						throw new InvalidOperationException("No typed value for " + Value);
					  }
					  
					  return value;
					}
				  }
				  
				  public static void SetValue(Bool value)
				  {
				    Item.Value = value.ToAlias();
				  }
				  
				  public static void SetValue(string value)
				  {
				    Item.Value = value == null?null:value.ToString();
				  }
				  
				  public static Accessor<ChannelIndicator, Bool> GetAccessor() {
					return new Accessor<ChannelIndicator, Bool>();
				  }
				  
				}
				/// <summary>
				/// Last Bool setting under P2/Content. Its Key ends in Preview, which is distinct
				/// from the Preview member of the OsdTarget enum.
				/// </summary>
				public class Preview {
				  public static string Key = "General/IOMode/IoTerminal_0in3outQL/OsdParameter/P2/Content/Preview";
				  
				  public static string Value {
					get {
					  return Cytaria.Config.Config.Util.GetValue(Key);
					}
				  }
				  
				  static Dictionary<Bool, string> _table = new Dictionary<Bool, string>() {
					{Bool.True, "True"},
					{Bool.False, "False"},
				  };
				  
				  public static int SettingLevel = 100;
				  
				  [DebuggerBrowsable(DebuggerBrowsableState.Never)]
				  public static Cytaria.Config.Item Item {
					get {
					  return Cytaria.Config.Config.Util.GetItem(Key);
					}
				  }
				  
				  public static IEnumerable<string> Candidates {
					get {
					  return Item.Candidates;
					}
				  }
				  
				  public static bool TryParse(string value, out Bool key) {
					key = Bool.True;
					if (!_table.ContainsValue(value)) {
					  return false;
					}
					
					key = _table.FirstOrDefault(s => s.Value == value).Key;
					return true;
				  }
				  
				  public static Bool TypeValue {
					get {
					  Bool value;
					  if (!TryParse(Value, out value)) {
						throw new InvalidOperationException("No typed value for " + Value);
					  }
					  
					  return value;
					}
				  }
				  
				  public static void SetValue(Bool value)
				  {
				    Item.Value = value.ToAlias();
				  }
				  
				  public static void SetValue(string value)
				  {
				    Item.Value = value == null?null:value.ToString();
				  }
				  
				  public static Accessor<Preview, Bool> GetAccessor() {
					return new Accessor<Preview, Bool>();
				  }
				  
				}
			  }
			  /// <summary>
			  /// Enum-valued setting that sits directly under P2, not under Content. Text is
			  /// converted through a nine-entry table of Third.Config.OsdPosition names.
			  /// </summary>
			  public class OsdPosition {
				public static string Key = "General/IOMode/IoTerminal_0in3outQL/OsdParameter/P2/OsdPosition";
				
				public static string Value {
				  get {
					return Cytaria.Config.Config.Util.GetValue(Key);
				  }
				}
				
				/// <summary>
				/// The full type name separates the Third.Config.OsdPosition enum from this nested
				/// class of the same name. Each member's text equals its identifier.
				/// </summary>
				static Dictionary<Third.Config.OsdPosition, string> _table = new Dictionary<Third.Config.OsdPosition, string>() {
				  {Third.Config.OsdPosition.UpperLeft, "UpperLeft"},
				  {Third.Config.OsdPosition.UpperCenter, "UpperCenter"},
				  {Third.Config.OsdPosition.UpperRight, "UpperRight"},
				  {Third.Config.OsdPosition.MiddleLeft, "MiddleLeft"},
				  {Third.Config.OsdPosition.MiddleCenter, "MiddleCenter"},
				  {Third.Config.OsdPosition.MiddleRight, "MiddleRight"},
				  {Third.Config.OsdPosition.LowerLeft, "LowerLeft"},
				  {Third.Config.OsdPosition.LowerCenter, "LowerCenter"},
				  {Third.Config.OsdPosition.LowerRight, "LowerRight"},
				};
				
				public static int SettingLevel = 100;
				
				[DebuggerBrowsable(DebuggerBrowsableState.Never)]
				public static Cytaria.Config.Item Item {
				  get {
					return Cytaria.Config.Config.Util.GetItem(Key);
				  }
				}
				
				public static IEnumerable<string> Candidates {
				  get {
					return Item.Candidates;
				  }
				}
				
				public static bool TryParse(string value, out Third.Config.OsdPosition key) {
				  // A failed parse leaves key at UpperLeft, which is also a valid position, so the
				  // bool result is the only sign of failure. For example "Middle" returns false
				  // with UpperLeft.
				  key = Third.Config.OsdPosition.UpperLeft;
				  if (!_table.ContainsValue(value)) {
					return false;
				  }
				  
				  // Reverse search over the table. For example "LowerRight" maps to
				  // Third.Config.OsdPosition.LowerRight.
				  key = _table.FirstOrDefault(s => s.Value == value).Key;
				  return true;
				}
				
				/// <summary>
				/// Throws for any stored text outside the nine names, such as an empty string or
				/// "upperleft".
				/// </summary>
				public static Third.Config.OsdPosition TypeValue {
				  get {
					Third.Config.OsdPosition value;
					if (!TryParse(Value, out value)) {
					  throw new InvalidOperationException("No typed value for " + Value);
					}
					
					return value;
				  }
				}
				
				/// <summary>
				/// ToAlias turns the enum into the text written to the store. TypeValue can read it
				/// back only if that text is one of the table's strings.
				/// </summary>
				public static void SetValue(Third.Config.OsdPosition value)
				{
				  Item.Value = value.ToAlias();
				}
				
				public static void SetValue(string value)
				{
				  Item.Value = value == null?null:value.ToString();
				}
				
				/// <summary>
				/// Pairs this class with the Third.Config.OsdPosition enum, creating a new Accessor
				/// on every call.
				/// </summary>
				public static Accessor<OsdPosition, Third.Config.OsdPosition> GetAccessor() {
				  return new Accessor<OsdPosition, Third.Config.OsdPosition>();
				}
				
			  }
			  /// <summary>
			  /// Setting whose text maps onto Third.Config.OsdTarget, using the same read, parse
			  /// and write path as OsdPosition.
			  /// </summary>
			  public class OsdTarget {
				public static string Key = "General/IOMode/IoTerminal_0in3outQL/OsdParameter/P2/OsdTarget";
				
				public static string Value {
				  get {
					return Cytaria.Config.Config.Util.GetValue(Key);
				  }
				}
				
				/// <summary>
				/// Six accepted strings. None is also the value TryParse presets on failure.
				/// </summary>
				static Dictionary<Third.Config.OsdTarget, string> _table = new Dictionary<Third.Config.OsdTarget, string>() {
				  {Third.Config.OsdTarget.None, "None"},
				  {Third.Config.OsdTarget.Preview, "Preview"},
				  {Third.Config.OsdTarget.MonitorOutput, "MonitorOutput"},
				  {Third.Config.OsdTarget.SdiOutputAndPreview, "SdiOutputAndPreview"},
				  {Third.Config.OsdTarget.MonitorOutputAndPreview, "MonitorOutputAndPreview"},
				  {Third.Config.OsdTarget.All, "All"},
				};
				
				public static int SettingLevel = 100;
				
				[DebuggerBrowsable(DebuggerBrowsableState.Never)]
				public static Cytaria.Config.Item Item {
				  get {
					return Cytaria.Config.Config.Util.GetItem(Key);
				  }
				}
				
				public static IEnumerable<string> Candidates {
				  get {
					return Item.Candidates;
				  }
				}
				
				public static bool TryParse(string value, out Third.Config.OsdTarget key) {
				  // Unknown text returns false with key set to None, which is itself a valid
				  // target, so only the return value shows the failure.
				  key = Third.Config.OsdTarget.None;
				  if (!_table.ContainsValue(value)) {
					return false;
				  }
				  
				  key = _table.FirstOrDefault(s => s.Value == value).Key;
				  return true;
				}
				
				public static Third.Config.OsdTarget TypeValue {
				  get {
					Third.Config.OsdTarget value;
					if (!TryParse(Value, out value)) {
					  throw new InvalidOperationException("No typed value for " + Value);
					}
					
					return value;
				  }
				}
				
				public static void SetValue(Third.Config.OsdTarget value)
				{
				  Item.Value = value.ToAlias();
				}
				
				public static void SetValue(string value)
				{
				  Item.Value = value == null?null:value.ToString();
				}
				
				public static Accessor<OsdTarget, Third.Config.OsdTarget> GetAccessor() {
				  return new Accessor<OsdTarget, Third.Config.OsdTarget>();
				}
				
			  }
			  /// <summary>
			  /// Three-valued setting mapped onto Third.Config.OsdSize.
			  /// </summary>
			  public class OsdSize {
				public static string Key = "General/IOMode/IoTerminal_0in3outQL/OsdParameter/P2/OsdSize";
				
				public static string Value {
				  get {
					return Cytaria.Config.Config.Util.GetValue(Key);
				  }
				}
				
				/// <summary>
				/// "Medium" parses to OsdSize.Medium. Lowercase spellings or any other text fail.
				/// </summary>
				static Dictionary<Third.Config.OsdSize, string> _table = new Dictionary<Third.Config.OsdSize, string>() {
				  {Third.Config.OsdSize.Large, "Large"},
				  {Third.Config.OsdSize.Medium, "Medium"},
				  {Third.Config.OsdSize.Small, "Small"},
				};
				
				public static int SettingLevel = 100;
				
				[DebuggerBrowsable(DebuggerBrowsableState.Never)]
				public static Cytaria.Config.Item Item {
				  get {
					return Cytaria.Config.Config.Util.GetItem(Key);
				  }
				}
				
				public static IEnumerable<string> Candidates {
				  get {
					return Item.Candidates;
				  }
				}
				
				public static bool TryParse(string value, out Third.Config.OsdSize key) {
				  // Large is the failure default, so without the return value it cannot be told
				  // apart from a stored "Large".
				  key = Third.Config.OsdSize.Large;
				  if (!_table.ContainsValue(value)) {
					return false;
				  }
				  
				  key = _table.FirstOrDefault(s => s.Value == value).Key;
				  return true;
				}
				
				/// <summary>
				/// Throws InvalidOperationException unless the stored text is "Large", "Medium" or
				/// "Small".
				/// </summary>
				public static Third.Config.OsdSize TypeValue {
				  get {
					Third.Config.OsdSize value;
					if (!TryParse(Value, out value)) {
					  throw new InvalidOperationException("No typed value for " + Value);
					}
					
					return value;
				  }
				}
				
				public static void SetValue(Third.Config.OsdSize value)
				{
				  Item.Value = value.ToAlias();
				}
				
				public static void SetValue(string value)
				{
				  Item.Value = value == null?null:value.ToString();
				}
				
				public static Accessor<OsdSize, Third.Config.OsdSize> GetAccessor() {
				  return new Accessor<OsdSize, Third.Config.OsdSize>();
				}
				
			  }
			}
			public partial class P3 {
			  /// <summary>
			  /// Store path of the P3 group. The Group property below resolves it with GetGroup.
			  /// </summary>
			  public static string Key = "General/IOMode/IoTerminal_0in3outQL/OsdParameter/P3";
			  /// <summary>
			  /// Navigation object for P3. Each property read creates a new object: a nested
			  /// GroupAccessor for Content, and an Accessor for each of the three enum-valued
			  /// settings.
			  /// </summary>
			  public class GroupAccessor : GroupAccessor<P3> {
				public Content.GroupAccessor Content {
				  get {
					return new Content.GroupAccessor();
				  }
				}
				/// <summary>
				/// Type arguments pair the setting class with the Third.Config.OsdPosition enum it
				/// parses to.
				/// </summary>
				public Accessor<OsdPosition, Third.Config.OsdPosition> OsdPosition {
				  get {
					return new Accessor<OsdPosition, Third.Config.OsdPosition>();
				  }
				}
				public Accessor<OsdTarget, Third.Config.OsdTarget> OsdTarget {
				  get {
					return new Accessor<OsdTarget, Third.Config.OsdTarget>();
				  }
				}
				public Accessor<OsdSize, Third.Config.OsdSize> OsdSize {
				  get {
					return new Accessor<OsdSize, Third.Config.OsdSize>();
				  }
				}
			  };
			  public partial class Content {
				/// <summary>
				/// Store path of P3's Content group, used by the Group property below.
				/// </summary>
				public static string Key = "General/IOMode/IoTerminal_0in3outQL/OsdParameter/P3/Content";
				/// <summary>
				/// Exposes one Accessor for each Bool setting in P3's Content, each created new on
				/// every property read.
				/// </summary>
				public class GroupAccessor : GroupAccessor<Content> {
				  /// <summary>
				  /// The setting classes named here are the ones nested in P3.Content, not the P2
				  /// classes earlier in this file.
				  /// </summary>
				  public Accessor<CurrentTimeCode, Bool> CurrentTimeCode {
					get {
					  return new Accessor<CurrentTimeCode, Bool>();
					}
				  }
				  public Accessor<RemainTimeCode, Bool> RemainTimeCode {
					get {
					  return new Accessor<RemainTimeCode, Bool>();
					}
				  }
				  public Accessor<AudioLevelMeter, Bool> AudioLevelMeter {
					get {
					  return new Accessor<AudioLevelMeter, Bool>();
					}
				  }
				  public Accessor<UnderScan, Bool> UnderScan {
					get {
					  return new Accessor<UnderScan, Bool>();
					}
				  }
				  public Accessor<Background, Bool> Background {
					get {
					  return new Accessor<Background, Bool>();
					}
				  }
				  public Accessor<ContentName, Bool> ContentName {
					get {
					  return new Accessor<ContentName, Bool>();
					}
				  }
				  public Accessor<ChannelIndicator, Bool> ChannelIndicator {
					get {
					  return new Accessor<ChannelIndicator, Bool>();
					}
				  }
				  public Accessor<Preview, Bool> Preview {
					get {
					  return new Accessor<Preview, Bool>();
					}
				  }
				};
				public partial class CurrentTimeCode {
				  /// <summary>
				  /// Raw stored text for this setting, looked up by Key on every read.
				  /// </summary>
				  public static string Value {
					get {
					  return Cytaria.Config.Config.Util.GetValue(Key);
					}
				  }
				  /// <summary>
				  /// Hidden from debugger windows so that inspecting it does not trigger a GetItem
				  /// lookup.
				  /// </summary>
				  [DebuggerBrowsable(DebuggerBrowsableState.Never)]
				  public static Cytaria.Config.Item Item {
					get {
					  return Cytaria.Config.Config.Util.GetItem(Key);
					}
				  }
				  /// <summary>
				  /// Candidate strings come from the store's Item for this setting.
				  /// </summary>
				  public static IEnumerable<string> Candidates {
					get {
					  return Item.Candidates;
					}
				  }
				}
				/// <summary>
				/// Looks up the Content group by its Key on every read. Nothing is cached.
				/// </summary>
				public static Cytaria.Config.Group Group {
				  get {
					return Cytaria.Config.Config.Util.GetGroup(Key);
				  }
				}
				/// <summary>
				/// Starting point for navigating P3's Content. Returns a new GroupAccessor on each
				/// call.
				/// </summary>
				public static GroupAccessor GetAccessor() {
				  return new GroupAccessor();
				}
			  }
			  /// <summary>
			  /// Resolves the P3 group object from the store by Key each time it is read.
			  /// </summary>
			  public static Cytaria.Config.Group Group {
				get {
				  return Cytaria.Config.Config.Util.GetGroup(Key);
				}
			  }
			  /// <summary>
			  /// Returns a new GroupAccessor whose Content property leads on to the nested group's
			  /// accessor.
			  /// </summary>
			  public static GroupAccessor GetAccessor() {
				return new GroupAccessor();
			  }
			}
		  }
		}
	  }
	}
}
