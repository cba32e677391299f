#pragma warning disable CS1591
using System.Linq;
using Third.Common;

namespace Third.Config {
	
	/// <summary>General/IOMode (General/IOMode) </summary>
	public partial class General {
		
		/// <summary>IOMode (General/IOMode/IOMode) </summary>
		public partial class IOMode {
			
			/// <summary>3inSDI_0outSDI (General/IOMode/IoTerminal_3in0outSDI) </summary>
			public partial class IoTerminal_3in0outSDI {
				
				/// <summary>Ip (General/IOMode/IoTerminal_3in0outSDI/Ip) </summary>
				public partial class Ip {
					
					/// <summary>Output (General/IOMode/IoTerminal_3in0outSDI/Ip/Output) </summary>
					public partial class Output {
						
						/// <summary>Ndi (General/IOMode/IoTerminal_3in0outSDI/Ip/Output/Ndi) </summary>
						public partial class Ndi {
							
							/// <summary>R2 (General/IOMode/IoTerminal_3in0outSDI/Ip/Output/Ndi/R2) </summary>
							public partial class R2 {
								
								/// <summary>Enable (General/IOMode/IoTerminal_3in0outSDI/Ip/Output/Ndi/R2/Enable)</summary>
								public partial class Enable {
									
									/// <summary>
									/// Full slash-separated path used as the lookup key into the
									/// config store; it must match the store's key exactly, since
									/// every accessor of this setting passes it straight to Util.
									/// </summary>
									public const string Key = "General/IOMode/IoTerminal_3in0outSDI/Ip/Output/Ndi/R2/Enable";
									
									/// <summary>
									/// Lookup table from ToggleState to its stored string; only
									/// these two strings, compared case-sensitively, convert to a
									/// typed value, so "on" or "ON" fail to parse even if the store
									/// accepts them.
									/// </summary>
									static global::System.Collections.Generic.Dictionary<ToggleState, string> _table = new global::System.Collections.Generic.Dictionary<ToggleState, string> {
											{ ToggleState.On, "On" },
											{ ToggleState.Off, "Off" }};
									
									/// <summary>Typed value (typed ToggleState) </summary>
									public static ToggleState TypeValue {
										// Reads the raw Value once for parsing and fails loudly
										// instead of returning a default, so callers never see a
										// made-up ToggleState for a string outside the table.
										get {
											ToggleState result;
											// TryParse leaves result at default(ToggleState) on
											// failure; that value is discarded here because the
											// exception path never returns it.
											if (!TryParse(Value, out result)) {
												throw new global::System.InvalidOperationException("No typed value for " + Value);
											}
											return result;
										}
									}
									
									/// <summary>
									/// Writes the enum's alias string, produced by ToAlias, into
									/// the store item; reading TypeValue back only succeeds if that
									/// alias is one of the table strings.
									/// </summary>
									public static void SetValue(ToggleState value) {
										Item.Value = value.ToAlias();
									}
									
									/// <summary>
									/// Writes the string as given with no check against the table
									/// or Candidates; storing e.g. "Enabled" makes a later
									/// TypeValue read throw InvalidOperationException.
									/// </summary>
									public static void SetValue(string value) {
										Item.Value = value;
									}
									
									/// <summary>
									/// Returns a fresh accessor each call; the type arguments tie
									/// it to this setting class and to ToggleState as its typed
									/// form.
									/// </summary>
									public static Accessor<Ndi.R2.Enable, ToggleState> GetAccessor() {
										return new Accessor<Ndi.R2.Enable, ToggleState>();
									}
								}
								
								/// <summary>Format (General/IOMode/IoTerminal_3in0outSDI/Ip/Output/Ndi/R2/Format)</summary>
								[UIModel.SettingLevel(100)]
								public partial class Format {
									
									/// <summary>
									/// Key for the R2 format setting; Value, Item and SetValue
									/// below all resolve through this exact string.
									/// </summary>
									public const string Key = "General/IOMode/IoTerminal_3in0outSDI/Ip/Output/Ndi/R2/Format";
									
									
									/// <summary>Raw value (raw string) </summary>
									public static string Value {
										get {
											// Fetches the current raw string from the store on
											// every read; two reads in a row can differ if the
											// store changes between them.
											return Cytaria.Config.Config.Util.GetValue(Key);
										}
									}
									
									/// <summary>
									/// The suppression only silences naming-style rule IDE1006 for
									/// this member, and DebuggerBrowsable Never hides Item from
									/// debugger variable windows, so inspect Value or Key when
									/// debugging instead.
									/// </summary>
									[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Style", "IDE1006:命名スタイル", Justification = "CSVにあわせて変えない")]
									[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
									public static Cytaria.Config.Item Item {
										get {
											return Cytaria.Config.Config.Util.GetItem(Key);
										}
									}
									
									/// <summary>
									/// Forwards the store item's own list of allowed strings;
									/// nothing here checks that this list and _table agree, so a
									/// candidate outside the table can be stored but will not
									/// parse.
									/// </summary>
									public static global::System.Collections.Generic.IEnumerable<string> Candidates {
										get {
											return Item.Candidates;
										}
									}
									
									/// <summary>
									/// Only one entry, so "NDI" is the single string that TryParse
									/// accepts for this setting; any other stored format string
									/// makes TypeValue throw.
									/// </summary>
									static global::System.Collections.Generic.Dictionary<IpOutputFormat, string> _table = new global::System.Collections.Generic.Dictionary<IpOutputFormat, string> {
											{ IpOutputFormat.NDI, "NDI" }};
									
									/// <summary>
									/// Reverse lookup from stored string to enum; on failure it
									/// returns false and leaves key at default(IpOutputFormat), so
									/// callers must test the result before using key.
									/// </summary>
									public static bool TryParse(string value, out IpOutputFormat key) {
										key = default(IpOutputFormat);
										// ContainsValue scans the table values with default string
										// equality, which is ordinal and case-sensitive; null
										// finds no match, so a null Value returns false here
										// instead of throwing.
										if (!_table.ContainsValue(value)) {
											return false;
										}
										// Because the earlier check proved a match exists,
										// FirstOrDefault never falls back to its default pair
										// here; e.g. "NDI" selects the pair (NDI, "NDI") and
										// yields IpOutputFormat.NDI.
										key = _table.FirstOrDefault(s => s.Value == value).Key;
										return true;
									}
									
									/// <summary>Typed value (typed IpOutputFormat) </summary>
									public static IpOutputFormat TypeValue {
										// Typed read: parses the raw Value through TryParse and
										// throws InvalidOperationException with the raw text in
										// the message when it is not in _table; a null Value gives
										// the message "No typed value for ".
										get {
											IpOutputFormat result;
											if (!TryParse(Value, out result)) {
												throw new global::System.InvalidOperationException("No typed value for " + Value);
											}
											return result;
										}
									}
									
									/// <summary>
									/// Stores the alias of the given enum; for IpOutputFormat.NDI
									/// to round-trip through TypeValue, its alias must be "NDI",
									/// the one string in _table.
									/// </summary>
									public static void SetValue(IpOutputFormat value) {
										Item.Value = value.ToAlias();
									}
									
									/// <summary>
									/// Raw write that bypasses the enum table; use the typed
									/// overload when the value must stay readable through
									/// TypeValue.
									/// </summary>
									public static void SetValue(string value) {
										Item.Value = value;
									}
									
									/// <summary>
									/// New accessor per call, typed by this Format class and
									/// IpOutputFormat.
									/// </summary>
									public static Accessor<Ndi.R2.Format, IpOutputFormat> GetAccessor() {
										return new Accessor<Ndi.R2.Format, IpOutputFormat>();
									}
								}
								
								/// <summary>SourceName (General/IOMode/IoTerminal_3in0outSDI/Ip/Output/Ndi/R2/SourceName)</summary>
								[UIModel.SettingLevel(100)]
								public partial class SourceName {
									
									/// <summary>
									/// Key for the free-text source name of R2; this setting has no
									/// table, TryParse or TypeValue, so it is only read and written
									/// as a string.
									/// </summary>
									public const string Key = "General/IOMode/IoTerminal_3in0outSDI/Ip/Output/Ndi/R2/SourceName";
									
									
									/// <summary>Raw value (raw string) </summary>
									public static string Value {
										get {
											return Cytaria.Config.Config.Util.GetValue(Key);
										}
									}
									
									[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Style", "IDE1006:命名スタイル", Justification = "CSVにあわせて変えない")]
									[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
									public static Cytaria.Config.Item Item {
										get {
											return Cytaria.Config.Config.Util.GetItem(Key);
										}
									}
									
									/// <summary>
									/// Stores the string unchanged; with no enum table there is no
									/// parse step that could reject it later.
									/// </summary>
									public static void SetValue(string value) {
										Item.Value = value;
									}
									
									/// <summary>
									/// The single-type-argument Accessor matches a string-only
									/// setting with no enum form.
									/// </summary>
									public static Accessor<Ndi.R2.SourceName> GetAccessor() {
										return new Accessor<Ndi.R2.SourceName>();
									}
								}
							}
							
							/// <summary>R3 (General/IOMode/IoTerminal_3in0outSDI/Ip/Output/Ndi/R3) </summary>
							public partial class R3 {
								
								/// <summary>
								/// Key of the R3 slot itself, one level above its Enable, Format
								/// and SourceName leaf keys, which extend it with "/Enable",
								/// "/Format" and "/SourceName".
								/// </summary>
								public const string Key = "General/IOMode/IoTerminal_3in0outSDI/Ip/Output/Ndi/R3";
								
								/// <summary>
								/// Looks up the slot's config group by the slot key on every read,
								/// the same way leaf Items are looked up by their own keys.
								/// </summary>
								public static Cytaria.Config.Group Group {
									get {
										return Cytaria.Config.Config.Util.GetGroup(Key);
									}
								}
								
								/// <summary>
								/// Creates a new GroupAccessor each call; it holds no state of its
								/// own in the code here, so instances are interchangeable.
								/// </summary>
								public static GroupAccessor GetAccessor() {
									return new GroupAccessor();
								}
								
								/// <summary>
								/// Bundles typed accessors for the three R3 leaves under one
								/// object; the base class is parameterised with the slot class
								/// Ndi.R3.
								/// </summary>
								public class GroupAccessor : Third.Config.GroupAccessor<Ndi.R3> {
									
									/// <summary>
									/// Each get builds a new accessor rather than caching one, so
									/// comparing two reads by reference gives different objects.
									/// </summary>
									public Accessor<Ndi.R3.Enable, ToggleState> Enable {
										get {
											return new Accessor<Ndi.R3.Enable, ToggleState>();
										}
									}
									
									public Accessor<Ndi.R3.Format, IpOutputFormat> Format {
										get {
											return new Accessor<Ndi.R3.Format, IpOutputFormat>();
										}
									}
									
									/// <summary>
									/// SourceName gets the one-argument Accessor because it has no
									/// enum form, unlike Enable and Format above.
									/// </summary>
									public Accessor<Ndi.R3.SourceName> SourceName {
										get {
											return new Accessor<Ndi.R3.SourceName>();
										}
									}
								}
								
								/// <summary>Enable (General/IOMode/IoTerminal_3in0outSDI/Ip/Output/Ndi/R3/Enable)</summary>
								[UIModel.SettingLevel(100)]
								public partial class Enable {
									
									/// <summary>
									/// Key for R3's on/off switch; the class repeats the R2 Enable
									/// pattern with its own path.
									/// </summary>
									public const string Key = "General/IOMode/IoTerminal_3in0outSDI/Ip/Output/Ndi/R3/Enable";
									
									
									/// <summary>Raw value (raw string) </summary>
									public static string Value {
										get {
											return Cytaria.Config.Config.Util.GetValue(Key);
										}
									}
									
									[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Style", "IDE1006:命名スタイル", Justification = "CSVにあわせて変えない")]
									[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
									public static Cytaria.Config.Item Item {
										get {
											return Cytaria.Config.Config.Util.GetItem(Key);
										}
									}
									
									public static global::System.Collections.Generic.IEnumerable<string> Candidates {
										get {
											return Item.Candidates;
										}
									}
									
									/// <summary>
									/// Same two-entry ToggleState table as the other Enable
									/// settings; any stored string other than exactly "On" or "Off"
									/// will not parse.
									/// </summary>
									static global::System.Collections.Generic.Dictionary<ToggleState, string> _table = new global::System.Collections.Generic.Dictionary<ToggleState, string> {
											{ ToggleState.On, "On" },
											{ ToggleState.Off, "Off" }};
									
									/// <summary>
									/// Example: "Off" passes the ContainsValue check, the
									/// FirstOrDefault search returns the pair (Off, "Off"), key
									/// becomes ToggleState.Off and the method returns true; "off"
									/// returns false with key at default(ToggleState).
									/// </summary>
									public static bool TryParse(string value, out ToggleState key) {
										key = default(ToggleState);
										// Guard before the search so key is only overwritten when
										// a matching string really exists.
										if (!_table.ContainsValue(value)) {
											return false;
										}
										// The table values are distinct, so exactly one pair
										// matches and its Key is the result.
										key = _table.FirstOrDefault(s => s.Value == value).Key;
										return true;
									}
									
									/// <summary>Typed value (typed ToggleState) </summary>
									public static ToggleState TypeValue {
										get {
											ToggleState result;
											// Throws instead of guessing when the stored string is
											// outside the table, for example after a raw
											// SetValue(string) wrote something else.
											if (!TryParse(Value, out result)) {
												throw new global::System.InvalidOperationException("No typed value for " + Value);
											}
											return result;
										}
									}
									
									/// <summary>
									/// Typed write via ToAlias; keeps stored values inside the
									/// table strings when the aliases match them.
									/// </summary>
									public static void SetValue(ToggleState value) {
										Item.Value = value.ToAlias();
									}
									
									/// <summary>
									/// Unchecked raw write, the counterpart of the Value getter.
									/// </summary>
									public static void SetValue(string value) {
										Item.Value = value;
									}
									
									/// <summary>
									/// Fresh typed accessor for R3.Enable on every call.
									/// </summary>
									public static Accessor<Ndi.R3.Enable, ToggleState> GetAccessor() {
										return new Accessor<Ndi.R3.Enable, ToggleState>();
									}
								}
								
								/// <summary>Format (General/IOMode/IoTerminal_3in0outSDI/Ip/Output/Ndi/R3/Format)</summary>
								[UIModel.SettingLevel(100)]
								public partial class Format {
									
									/// <summary>
									/// Key for R3's output format; same read, parse and write path
									/// as R2.Format.
									/// </summary>
									public const string Key = "General/IOMode/IoTerminal_3in0outSDI/Ip/Output/Ndi/R3/Format";
									
									
									/// <summary>Raw value (raw string) </summary>
									public static string Value {
										get {
											return Cytaria.Config.Config.Util.GetValue(Key);
										}
									}
									
									[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Style", "IDE1006:命名スタイル", Justification = "CSVにあわせて変えない")]
									[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
									public static Cytaria.Config.Item Item {
										get {
											return Cytaria.Config.Config.Util.GetItem(Key);
										}
									}
									
									public static global::System.Collections.Generic.IEnumerable<string> Candidates {
										get {
											return Item.Candidates;
										}
									}
									
									/// <summary>
									/// Single accepted string "NDI", case-sensitive, so a stored
									/// "ndi" makes TypeValue throw.
									/// </summary>
									static global::System.Collections.Generic.Dictionary<IpOutputFormat, string> _table = new global::System.Collections.Generic.Dictionary<IpOutputFormat, string> {
											{ IpOutputFormat.NDI, "NDI" }};
									
									/// <summary>
									/// Returns false and default(IpOutputFormat) for any string
									/// other than "NDI", including null.
									/// </summary>
									public static bool TryParse(string value, out IpOutputFormat key) {
										key = default(IpOutputFormat);
										if (!_table.ContainsValue(value)) {
											return false;
										}
										key = _table.FirstOrDefault(s => s.Value == value).Key;
										return true;
									}
									
									/// <summary>Typed value (typed IpOutputFormat) </summary>
									public static IpOutputFormat TypeValue {
										get {
											IpOutputFormat result;
											// Failing parse surfaces as InvalidOperationException
											// carrying the raw stored text.
											if (!TryParse(Value, out result)) {
												throw new global::System.InvalidOperationException("No typed value for " + Value);
											}
											return result;
										}
									}
									
									/// <summary>
									/// Writes the alias of the enum value into the store item for
									/// this key.
									/// </summary>
									public static void SetValue(IpOutputFormat value) {
										Item.Value = value.ToAlias();
									}
									
									public static void SetValue(string value) {
										Item.Value = value;
									}
									
									public static Accessor<Ndi.R3.Format, IpOutputFormat> GetAccessor() {
										return new Accessor<Ndi.R3.Format, IpOutputFormat>();
									}
								}
								
								/// <summary>SourceName (General/IOMode/IoTerminal_3in0outSDI/Ip/Output/Ndi/R3/SourceName)</summary>
								[UIModel.SettingLevel(100)]
								public partial class SourceName {
									
									/// <summary>
									/// Key for R3's source name, a plain string setting with no
									/// enum table.
									/// </summary>
									public const string Key = "General/IOMode/IoTerminal_3in0outSDI/Ip/Output/Ndi/R3/SourceName";
									
									
									/// <summary>Raw value (raw string) </summary>
									public static string Value {
										get {
											return Cytaria.Config.Config.Util.GetValue(Key);
										}
									}
									
									[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Style", "IDE1006:命名スタイル", Justification = "CSVにあわせて変えない")]
									[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
									public static Cytaria.Config.Item Item {
										get {
											return Cytaria.Config.Config.Util.GetItem(Key);
										}
									}
									
									/// <summary>
									/// Stores any string as is; there is no typed overload for this
									/// setting.
									/// </summary>
									public static void SetValue(string value) {
										Item.Value = value;
									}
									
									public static Accessor<Ndi.R3.SourceName> GetAccessor() {
										return new Accessor<Ndi.R3.SourceName>();
									}
								}
							}
							
							/// <summary>P1 (General/IOMode/IoTerminal_3in0outSDI/Ip/Output/Ndi/P1) </summary>
							public partial class P1 {
								
								/// <summary>
								/// Key of the P1 slot; its leaves append "/Enable", "/Format" and
								/// "/SourceName" to this path.
								/// </summary>
								public const string Key = "General/IOMode/IoTerminal_3in0outSDI/Ip/Output/Ndi/P1";
								
								public static Cytaria.Config.Group Group {
									get {
										return Cytaria.Config.Config.Util.GetGroup(Key);
									}
								}
								
								/// <summary>
								/// Returns a new P1 GroupAccessor; its properties expose P1's
								/// leaves only, not those of other slots.
								/// </summary>
								public static GroupAccessor GetAccessor() {
									return new GroupAccessor();
								}
								
								/// <summary>
								/// Groups P1's three leaf accessors; the generic base argument
								/// Ndi.P1 ties it to this slot.
								/// </summary>
								public class GroupAccessor : Third.Config.GroupAccessor<Ndi.P1> {
									
									public Accessor<Ndi.P1.Enable, ToggleState> Enable {
										get {
											return new Accessor<Ndi.P1.Enable, ToggleState>();
										}
									}
									
									public Accessor<Ndi.P1.Format, IpOutputFormat> Format {
										get {
											return new Accessor<Ndi.P1.Format, IpOutputFormat>();
										}
									}
									
									public Accessor<Ndi.P1.SourceName> SourceName {
										get {
											return new Accessor<Ndi.P1.SourceName>();
										}
									}
								}
								
								/// <summary>Enable (General/IOMode/IoTerminal_3in0outSDI/Ip/Output/Ndi/P1/Enable)</summary>
								[UIModel.SettingLevel(100)]
								public partial class Enable {
									
									public const string Key = "General/IOMode/IoTerminal_3in0outSDI/Ip/Output/Ndi/P1/Enable";
									
									
									/// <summary>Raw value (raw string) </summary>
									public static string Value {
										get {
											return Cytaria.Config.Config.Util.GetValue(Key);
										}
									}
									
									[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Style", "IDE1006:命名スタイル", Justification = "CSVにあわせて変えない")]
									[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
									public static Cytaria.Config.Item Item {
										get {
											return Cytaria.Config.Config.Util.GetItem(Key);
										}
									}
									
									public static global::System.Collections.Generic.IEnumerable<string> Candidates {
										get {
											return Item.Candidates;
										}
									}
									
									/// <summary>
									/// Same On/Off table as the R2 and R3 Enable settings; changes
									/// to accepted strings must be made in each of these tables
									/// separately.
									/// </summary>
									static global::System.Collections.Generic.Dictionary<ToggleState, string> _table = new global::System.Collections.Generic.Dictionary<ToggleState, string> {
											{ ToggleState.On, "On" },
											{ ToggleState.Off, "Off" }};
									
									/// <summary>
									/// String-to-ToggleState lookup; false leaves key at
									/// default(ToggleState), so that value must not be taken as a
									/// real stored state.
									/// </summary>
									public static bool TryParse(string value, out ToggleState key) {
										key = default(ToggleState);
										if (!_table.ContainsValue(value)) {
											return false;
										}
										key = _table.FirstOrDefault(s => s.Value == value).Key;
										return true;
									}
									
									/// <summary>Typed value (typed ToggleState) </summary>
									public static ToggleState TypeValue {
										get {
											ToggleState result;
											// Parsing reads the raw value from the store through
											// Value; an unparseable string stops here with an
											// exception.
											if (!TryParse(Value, out result)) {
												throw new global::System.InvalidOperationException("No typed value for " + Value);
											}
											return result;
										}
									}
									
									/// <summary>
									/// Typed write for P1's switch through ToAlias.
									/// </summary>
									public static void SetValue(ToggleState value) {
										Item.Value = value.ToAlias();
									}
									
									public static void SetValue(string value) {
										Item.Value = value;
									}
									
									public static Accessor<Ndi.P1.Enable, ToggleState> GetAccessor() {
										return new Accessor<Ndi.P1.Enable, ToggleState>();
									}
								}
								
								/// <summary>Format (General/IOMode/IoTerminal_3in0outSDI/Ip/Output/Ndi/P1/Format)</summary>
								[UIModel.SettingLevel(100)]
								public partial class Format {
									
									/// <summary>
									/// Key for P1's output format.
									/// </summary>
									public const string Key = "General/IOMode/IoTerminal_3in0outSDI/Ip/Output/Ndi/P1/Format";
									
									
									/// <summary>Raw value (raw string) </summary>
									public static string Value {
										get {
											return Cytaria.Config.Config.Util.GetValue(Key);
										}
									}
									
									[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Style", "IDE1006:命名スタイル", Justification = "CSVにあわせて変えない")]
									[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
									public static Cytaria.Config.Item Item {
										get {
											return Cytaria.Config.Config.Util.GetItem(Key);
										}
									}
									
									public static global::System.Collections.Generic.IEnumerable<string> Candidates {
										get {
											return Item.Candidates;
										}
									}
									
									/// <summary>
									/// One-entry table: only "NDI" maps back to IpOutputFormat.NDI.
									/// </summary>
									static global::System.Collections.Generic.Dictionary<IpOutputFormat, string> _table = new global::System.Collections.Generic.Dictionary<IpOutputFormat, string> {
											{ IpOutputFormat.NDI, "NDI" }};
									
									/// <summary>
									/// Linear search over a one-entry table; ContainsValue and
									/// FirstOrDefault each touch just that entry.
									/// </summary>
									public static bool TryParse(string value, out IpOutputFormat key) {
										key = default(IpOutputFormat);
										if (!_table.ContainsValue(value)) {
											return false;
										}
										key = _table.FirstOrDefault(s => s.Value == value).Key;
										return true;
									}
									
									/// <summary>Typed value (typed IpOutputFormat) </summary>
									public static IpOutputFormat TypeValue {
										get {
											IpOutputFormat result;
											if (!TryParse(Value, out result)) {
												throw new global::System.InvalidOperationException("No typed value for " + Value);
											}
											return result;
										}
									}
									
									public static void SetValue(IpOutputFormat value) {
										Item.Value = value.ToAlias();
									}
									
									/// <summary>
									/// Raw write with no table check; a later TypeValue read throws
									/// unless the text is exactly "NDI".
									/// </summary>
									public static void SetValue(string value) {
										Item.Value = value;
									}
									
									public static Accessor<Ndi.P1.Format, IpOutputFormat> GetAccessor() {
										return new Accessor<Ndi.P1.Format, IpOutputFormat>();
									}
								}
								
								/// <summary>SourceName (General/IOMode/IoTerminal_3in0outSDI/Ip/Output/Ndi/P1/SourceName)</summary>
								[UIModel.SettingLevel(100)]
								public partial class SourceName {
									
									/// <summary>
									/// Key for P1's source name string.
									/// </summary>
									public const string Key = "General/IOMode/IoTerminal_3in0outSDI/Ip/Output/Ndi/P1/SourceName";
									
									
									/// <summary>Raw value (raw string) </summary>
									public static string Value {
										get {
											return Cytaria.Config.Config.Util.GetValue(Key);
										}
									}
									
									[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Style", "IDE1006:命名スタイル", Justification = "CSVにあわせて変えない")]
									[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
									public static Cytaria.Config.Item Item {
										get {
											return Cytaria.Config.Config.Util.GetItem(Key);
										}
									}
									
									/// <summary>
									/// Plain string write for P1's source name.
									/// </summary>
									public static void SetValue(string value) {
										Item.Value = value;
									}
									
									public static Accessor<Ndi.P1.SourceName> GetAccessor() {
										return new Accessor<Ndi.P1.SourceName>();
									}
								}
							}
							
							/// <summary>P2 (General/IOMode/IoTerminal_3in0outSDI/Ip/Output/Ndi/P2) </summary>
							public partial class P2 {
								
								/// <summary>
								/// Key of the P2 slot, parent path of its three leaf keys.
								/// </summary>
								public const string Key = "General/IOMode/IoTerminal_3in0outSDI/Ip/Output/Ndi/P2";
								
								public static Cytaria.Config.Group Group {
									get {
										return Cytaria.Config.Config.Util.GetGroup(Key);
									}
								}
								
								public static GroupAccessor GetAccessor() {
									return new GroupAccessor();
								}
								
								/// <summary>
								/// Same shape as the R3 and P1 group accessors, bound to Ndi.P2 and
								/// its leaves.
								/// </summary>
								public class GroupAccessor : Third.Config.GroupAccessor<Ndi.P2> {
									
									public Accessor<Ndi.P2.Enable, ToggleState> Enable {
										get {
											return new Accessor<Ndi.P2.Enable, ToggleState>();
										}
									}
									
									public Accessor<Ndi.P2.Format, IpOutputFormat> Format {
										get {
											return new Accessor<Ndi.P2.Format, IpOutputFormat>();
										}
									}
									
									public Accessor<Ndi.P2.SourceName> SourceName {
										get {
											return new Accessor<Ndi.P2.SourceName>();
										}
									}
								}
								
								/// <summary>Enable (General/IOMode/IoTerminal_3in0outSDI/Ip/Output/Ndi/P2/Enable)</summary>
								[UIModel.SettingLevel(100)]
								public partial class Enable {
									
									public const string Key = "General/IOMode/IoTerminal_3in0outSDI/Ip/Output/Ndi/P2/Enable";
									
									
									/// <summary>Raw value (raw string) </summary>
									public static string Value {
										get {
											return Cytaria.Config.Config.Util.GetValue(Key);
										}
									}
									
									[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Style", "IDE1006:命名スタイル", Justification = "CSVにあわせて変えない")]
									[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
									public static Cytaria.Config.Item Item {
										get {
											return Cytaria.Config.Config.Util.GetItem(Key);
										}
									}
									
									public static global::System.Collections.Generic.IEnumerable<string> Candidates {
										get {
											return Item.Candidates;
										}
									}
									
									/// <summary>
									/// On/Off table for P2's switch; its two values must stay
									/// distinct so the reverse lookup in TryParse has one match.
									/// </summary>
									static global::System.Collections.Generic.Dictionary<ToggleState, string> _table = new global::System.Collections.Generic.Dictionary<ToggleState, string> {
											{ ToggleState.On, "On" },
											{ ToggleState.Off, "Off" }};
									
									/// <summary>
									/// Example: "On" gives true and ToggleState.On; an empty string
									/// gives false and default(ToggleState).
									/// </summary>
									public static bool TryParse(string value, out ToggleState key) {
										key = default(ToggleState);
										if (!_table.ContainsValue(value)) {
											return false;
										}
										key = _table.FirstOrDefault(s => s.Value == value).Key;
										return true;
									}
									
									/// <summary>Typed value (typed ToggleState) </summary>
									public static ToggleState TypeValue {
										get {
											ToggleState result;
											if (!TryParse(Value, out result)) {
												throw new global::System.InvalidOperationException("No typed value for " + Value);
											}
											return result;
										}
									}
									
									/// <summary>
									/// Stores the alias of the given toggle state under P2's Enable
									/// key.
									/// </summary>
									public static void SetValue(ToggleState value) {
										Item.Value = value.ToAlias();
									}
									
									public static void SetValue(string value) {
										Item.Value = value;
									}
									
									public static Accessor<Ndi.P2.Enable, ToggleState> GetAccessor() {
										return new Accessor<Ndi.P2.Enable, ToggleState>();
									}
								}
								
								/// <summary>Format (General/IOMode/IoTerminal_3in0outSDI/Ip/Output/Ndi/P2/Format)</summary>
								[UIModel.SettingLevel(100)]
								public partial class Format {
									
									/// <summary>
									/// Key for P2's output format.
									/// </summary>
									public const string Key = "General/IOMode/IoTerminal_3in0outSDI/Ip/Output/Ndi/P2/Format";
									
									
									/// <summary>Raw value (raw string) </summary>
									public static string Value {
										get {
											return Cytaria.Config.Config.Util.GetValue(Key);
										}
									}
									
									[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Style", "IDE1006:命名スタイル", Justification = "CSVにあわせて変えない")]
									[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
									public static Cytaria.Config.Item Item {
										get {
											return Cytaria.Config.Config.Util.GetItem(Key);
										}
									}
									
									public static global::System.Collections.Generic.IEnumerable<string> Candidates {
										get {
											return Item.Candidates;
										}
									}
									
									/// <summary>
									/// "NDI" is the only string that maps back to an enum value for
									/// P2's format.
									/// </summary>
									static global::System.Collections.Generic.Dictionary<IpOutputFormat, string> _table = new global::System.Collections.Generic.Dictionary<IpOutputFormat, string> {
											{ IpOutputFormat.NDI, "NDI" }};
									
									/// <summary>
									/// Case-sensitive reverse lookup; on a miss the out parameter
									/// stays default(IpOutputFormat).
									/// </summary>
									public static bool TryParse(string value, out IpOutputFormat key) {
										key = default(IpOutputFormat);
										if (!_table.ContainsValue(value)) {
											return false;
										}
										key = _table.FirstOrDefault(s => s.Value == value).Key;
										return true;
									}
									
									/// <summary>Typed value (typed IpOutputFormat) </summary>
									public static IpOutputFormat TypeValue {
										get {
											IpOutputFormat result;
											if (!TryParse(Value, out result)) {
												throw new global::System.InvalidOperationException("No typed value for " + Value);
											}
											return result;
										}
									}
									
									public static void SetValue(IpOutputFormat value) {
										Item.Value = value.ToAlias();
									}
									
									/// <summary>
									/// Unchecked raw write for P2's format.
									/// </summary>
									public static void SetValue(string value) {
										Item.Value = value;
									}
									
									public static Accessor<Ndi.P2.Format, IpOutputFormat> GetAccessor() {
										return new Accessor<Ndi.P2.Format, IpOutputFormat>();
									}
								}
								
								/// <summary>SourceName (General/IOMode/IoTerminal_3in0outSDI/Ip/Output/Ndi/P2/SourceName)</summary>
								[UIModel.SettingLevel(100)]
								public partial class SourceName {
									
									/// <summary>
									/// Key for P2's source name string.
									/// </summary>
									public const string Key = "General/IOMode/IoTerminal_3in0outSDI/Ip/Output/Ndi/P2/SourceName";
									
									
									/// <summary>Raw value (raw string) </summary>
									public static string Value {
										get {
											return Cytaria.Config.Config.Util.GetValue(Key);
										}
									}
									
									[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Style", "IDE1006:命名スタイル", Justification = "CSVにあわせて変えない")]
									[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
									public static Cytaria.Config.Item Item {
										get {
											return Cytaria.Config.Config.Util.GetItem(Key);
										}
									}
									
									/// <summary>
									/// Stores P2's source name exactly as given.
									/// </summary>
									public static void SetValue(string value) {
										Item.Value = value;
									}
									
									public static Accessor<Ndi.P2.SourceName> GetAccessor() {
										return new Accessor<Ndi.P2.SourceName>();
									}
								}
							}
							
							/// <summary>P3 (General/IOMode/IoTerminal_3in0outSDI/Ip/Output/Ndi/P3) </summary>
							public partial class P3 {
								
								/// <summary>
								/// Key of the P3 slot; Group and the leaf accessors below hang off
								/// this path.
								/// </summary>
								public const string Key = "General/IOMode/IoTerminal_3in0outSDI/Ip/Output/Ndi/P3";
								
								public static Cytaria.Config.Group Group {
									get {
										return Cytaria.Config.Config.Util.GetGroup(Key);
									}
								}
								
								/// <summary>
								/// Returns a new P3 GroupAccessor per call.
								/// </summary>
								public static GroupAccessor GetAccessor() {
									return new GroupAccessor();
								}
								
								/// <summary>
								/// Exposes P3's Enable, Format and SourceName accessors; each
								/// property get builds a new Accessor.
								/// </summary>
								public class GroupAccessor : Third.Config.GroupAccessor<Ndi.P3> {
									
									public Accessor<Ndi.P3.Enable, ToggleState> Enable {
										get {
											return new Accessor<Ndi.P3.Enable, ToggleState>();
										}
									}
									
									public Accessor<Ndi.P3.Format, IpOutputFormat> Format {
										get {
											return new Accessor<Ndi.P3.Format, IpOutputFormat>();
										}
									}
									
									public Accessor<Ndi.P3.SourceName> SourceName {
										get {
											return new Accessor<Ndi.P3.SourceName>();
										}
									}
								}
								
								/// <summary>Enable (General/IOMode/IoTerminal_3in0outSDI/Ip/Output/Ndi/P3/Enable)</summary>
								[UIModel.SettingLevel(100)]
								public partial class Enable {
									
									/// <summary>Raw value (raw string) </summary>
									public static string Value {
										// Reads P3's switch as a raw string through Key on every
										// access, with no parsing at this step.
										get {
											return Cytaria.Config.Config.Util.GetValue(Key);
										}
									}
									
									/// <summary>
									/// IDE1006 is suppressed for this member and it is hidden from
									/// debugger variable windows; read Value or Key while
									/// debugging.
									/// </summary>
									[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Style", "IDE1006:命名スタイル", Justification = "CSVにあわせて変えない")]
									[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
									public static Cytaria.Config.Item Item {
										get {
											return Cytaria.Config.Config.Util.GetItem(Key);
										}
									}
									
									/// <summary>
									/// Forwards the store item's allowed strings for P3's switch,
									/// fetched anew through Item on every read.
									/// </summary>
									public static global::System.Collections.Generic.IEnumerable<string> Candidates {
										get {
											return Item.Candidates;
										}
									}
								}
							}
						}
					}
				}
			}
		}
	}
}
#pragma warning restore CS1591
