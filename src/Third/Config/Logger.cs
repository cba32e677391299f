/*
 * Maps a tree of configuration keys rooted at "Logger" onto nested static classes, so callers
 * reach settings through typed paths instead of raw key strings. Group classes hold a key and
 * fetch their Group from Cytaria.Config.Config.Util. Their GroupAccessor subclasses hand out fresh
 * accessors for the groups or items beneath them. Leaf classes each cover one item: Value and Item
 * are looked up through Util by key on every read, and SetValue writes into that Item's Value
 * property. The Level leaves add a fixed table between LogLevel members and their names, which
 * lets the stored text be read back as a LogLevel and throws when the text is not one of those
 * names.
 */
using System;
using System.Linq;
using Cytaria.Config;
using Third.Common;
using Third.Config;

namespace Third.Config
{
	/// <summary>
	/// Root group with four child groups: Operation, Process, Schedule and EventLog. The
	/// RotateFileWriter block repeats with identical members under Operation, Process and Schedule.
	/// The SyslogWriter block repeats under Operation, Process and EventLog. The copies differ only
	/// in key prefix, so a change to one writer's settings usually has to be made in every copy.
	/// </summary>
	public class Logger
	{
		/// <summary>
		/// Key is a public, non-readonly static field, and Group reads it on each access, so
		/// reassigning it redirects the lookup. Every key below follows the same rule: the parent
		/// key plus "/" plus the class name, e.g. "Logger" becomes "Logger/Operation" and then
		/// "Logger/Operation/RotateFileWriter".
		/// </summary>
		public static string Key = "Logger";
		/// <summary>
		/// Full qualification is needed because, inside namespace Third.Config, a bare "Config"
		/// binds to that namespace rather than to the Cytaria.Config.Config type. The group is
		/// looked up again on each read, and nothing is cached in this class.
		/// </summary>
		public static Group Group => Cytaria.Config.Config.Util.GetGroup(Key);
		/// <summary>
		/// The nested name GroupAccessor does not clash with the generic base
		/// GroupAccessor&lt;T&gt;, because the two differ in arity. Here T is the enclosing class,
		/// Logger. Every group class below repeats this pattern with itself as T.
		/// </summary>
		public class GroupAccessor : GroupAccessor<Logger>
		{
			/// <summary>
			/// Each property read constructs a new child accessor, so two reads of the same
			/// property return different instances. The subclasses declare no fields of their own.
			/// </summary>
			public Operation.GroupAccessor Operation => new Operation.GroupAccessor();
			public Process.GroupAccessor Process => new Process.GroupAccessor();
			public Schedule.GroupAccessor Schedule => new Schedule.GroupAccessor();
			public EventLog.GroupAccessor EventLog => new EventLog.GroupAccessor();
		}
		/// <summary>
		/// Same result as constructing the nested GroupAccessor directly. Every group class and
		/// leaf class below has a GetAccessor factory of the same shape.
		/// </summary>
		public static GroupAccessor GetAccessor()
		{
			return new GroupAccessor();
		}
		/// <summary>
		/// Operation group: one rotating-file writer and one syslog writer. Each has its own
		/// Writer, Level and Format items under its own key prefix.
		/// </summary>
		public class Operation
		{
			public static string Key = "Logger/Operation";
			public static Group Group => Cytaria.Config.Config.Util.GetGroup(Key);
			/// <summary>
			/// Exposes only the two writer groups, because this level has no items of its own.
			/// </summary>
			public class GroupAccessor : GroupAccessor<Operation>
			{
				/// <summary>
				/// The property shares its name with the nested class RotateFileWriter. C# resolves
				/// "RotateFileWriter.GroupAccessor" in the property's type to the nested class, not
				/// to the property.
				/// </summary>
				public RotateFileWriter.GroupAccessor RotateFileWriter => new RotateFileWriter.GroupAccessor();
				public SyslogWriter.GroupAccessor SyslogWriter => new SyslogWriter.GroupAccessor();
			}
			public static GroupAccessor GetAccessor()
			{
				return new GroupAccessor();
			}
			/// <summary>
			/// Eight settings for one rotating file writer. Only Level can be read back as a typed
			/// value. Only Generation and Interval also take an int in SetValue. Size and Period
			/// accept strings only, so callers must format those values themselves.
			/// </summary>
			public class RotateFileWriter
			{
				public static string Key = "Logger/Operation/RotateFileWriter";
				public static Group Group => Cytaria.Config.Config.Util.GetGroup(Key);
				/// <summary>
				/// Level is the only member exposed as Accessor&lt;Level,LogLevel&gt;, which
				/// carries the enum type as a second type argument. The other seven use the
				/// single-argument Accessor&lt;T&gt;.
				/// </summary>
				public class GroupAccessor : GroupAccessor<RotateFileWriter>
				{
					public Accessor<Writer> Writer => new Accessor<Writer>();
					/// <summary>
					/// This typed accessor pairs with the Level class's TryParse, TypeValue and
					/// SetValue(LogLevel). Those are the only enum-aware members in the writer
					/// group.
					/// </summary>
					public Accessor<Level,LogLevel> Level => new Accessor<Level,LogLevel>();
					public Accessor<Format> Format => new Accessor<Format>();
					public Accessor<FilePath> FilePath => new Accessor<FilePath>();
					public Accessor<Period> Period => new Accessor<Period>();
					public Accessor<Size> Size => new Accessor<Size>();
					public Accessor<Generation> Generation => new Accessor<Generation>();
					public Accessor<Interval> Interval => new Accessor<Interval>();
				}
				public static GroupAccessor GetAccessor()
				{
					return new GroupAccessor();
				}
				/// <summary>
				/// Plain leaf shape shared by every text-only setting: a key, a string read, the
				/// underlying Item, a SettingLevel and a string write. Neither side parses or
				/// validates anything, so what the string must contain is decided wherever the
				/// value is consumed.
				/// </summary>
				public class Writer
				{
					public static string Key = "Logger/Operation/RotateFileWriter/Writer";
					/// <summary>
					/// Calls Util.GetValue with the current Key on every read, and no copy is kept
					/// here. A value set through Item is therefore visible on the next read, as far
					/// as Util reflects it.
					/// </summary>
					public static string Value => Cytaria.Config.Config.Util.GetValue(Key);
					/// <summary>
					/// Hides Item from debugger variable windows, so only Key, Value and
					/// SettingLevel show up there.
					/// </summary>
					[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
					public static Item Item => Cytaria.Config.Config.Util.GetItem(Key);
					/// <summary>
					/// Public mutable static field, initialised to 100 in every leaf in this file.
					/// Since it is static, an assignment affects every reader of this class's field
					/// at once.
					/// </summary>
					public static int SettingLevel = 100;
					/// <summary>
					/// value?.ToString() on a string returns the same text. A null argument stays
					/// null rather than throwing, so SetValue(null) writes null into Item.Value.
					/// </summary>
					public static void SetValue(string value)
					{
						// Each call fetches the Item through GetItem again and then assigns its
						// Value, so no reference to the Item is held between calls.
						Item.Value = value?.ToString();
					}
					public static Accessor<Writer> GetAccessor()
					{
						return new Accessor<Writer>();
					}
				}
				/// <summary>
				/// Level leaf. The setting is stored as text, but this class also maps it to
				/// LogLevel: reads go Value to TryParse to LogLevel, and writes accept either an
				/// enum or raw text. The same class is repeated for each writer group, each copy
				/// with its own key and its own private table.
				/// </summary>
				public class Level
				{
					public static string Key = "Logger/Operation/RotateFileWriter/Level";
					public static string Value => Cytaria.Config.Config.Util.GetValue(Key);
					[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
					public static Item Item => Cytaria.Config.Config.Util.GetItem(Key);
					/// <summary>
					/// Candidates come from the Item, not from _table. These are two separate
					/// sources, and nothing in this class keeps them aligned.
					/// </summary>
					public static global::System.Collections.Generic.IEnumerable<string> Candidates => Item.Candidates;
					/// <summary>
					/// Eight rows, one for each LogLevel member listed, each paired with a name
					/// that matches its identifier. TryParse reads the table in reverse. Each name
					/// appears only once, so the reverse lookup can find at most one match. A
					/// stored name with no row here fails to parse.
					/// </summary>
					private static global::System.Collections.Generic.Dictionary<LogLevel,string> _table = new global::System.Collections.Generic.Dictionary<LogLevel,string>{{LogLevel.No,"No"},{LogLevel.Fatal,"Fatal"},{LogLevel.Error,"Error"},{LogLevel.Warn,"Warn"},{LogLevel.Info,"Info"},{LogLevel.Debug,"Debug"},{LogLevel.Trace,"Trace"},{LogLevel.All,"All"},};
					/// <summary>
					/// Matches exactly and case-sensitively against the table's names. For example,
					/// "Warn" yields LogLevel.Warn and returns true, while "warn", " Warn" or null
					/// return false. Both ContainsValue and string == compare ordinally.
					/// </summary>
					public static bool TryParse(string value,out LogLevel key)
					{
						// key is set to LogLevel.No before any check. A caller therefore sees No
						// both on failure and when the stored text really is "No", and only the
						// return value tells the two cases apart.
						key = LogLevel.No;
						// ContainsValue scans all eight values. For a null argument it returns
						// false instead of throwing, because no value in the table is null.
						if(!_table.ContainsValue(value))
							return false;
						// Second scan, this time to recover the key. The check above guarantees a
						// matching pair, so the default KeyValuePair from FirstOrDefault, whose
						// key is the enum's zero value, is not reached here.
						key = _table.FirstOrDefault(s=>s.Value==value).Key;
						return true;
					}
					/// <summary>
					/// Strict read: throws InvalidOperationException whenever the stored text is
					/// not one of the table's names, including when Value is null. Use TryParse on
					/// Value when a fallback is wanted instead of an exception.
					/// </summary>
					public static LogLevel TypeValue
					{
						get
						{
							// Value is fetched once for parsing and again for the message. The
							// message quotes the raw text, e.g. a stored "Verbose" gives "No typed
							// value for Verbose".
							if(!TryParse(Value,out LogLevel value))
								throw new InvalidOperationException("No typed value for "+Value);
							return value;
						}
					}
					public static int SettingLevel = 100;
					/// <summary>
					/// Stores value.ToAlias(). Reading it back through TypeValue succeeds only if
					/// that text equals one of the names in _table.
					/// </summary>
					public static void SetValue(LogLevel value)
					{
						Item.Value = value.ToAlias();
					}
					/// <summary>
					/// Raw-text overload, which checks nothing against _table. An unparseable
					/// string is stored as given, and the problem only shows up when TypeValue is
					/// read.
					/// </summary>
					public static void SetValue(string value)
					{
						Item.Value = value?.ToString();
					}
					public static Accessor<Level,LogLevel> GetAccessor()
					{
						return new Accessor<Level,LogLevel>();
					}
				}
				/// <summary>
				/// Plain text item. The expected format syntax is not checked here.
				/// </summary>
				public class Format
				{
					public static string Key = "Logger/Operation/RotateFileWriter/Format";
					public static string Value => Cytaria.Config.Config.Util.GetValue(Key);
					[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
					public static Item Item => Cytaria.Config.Config.Util.GetItem(Key);
					public static int SettingLevel = 100;
					public static void SetValue(string value)
					{
						Item.Value = value?.ToString();
					}
					public static Accessor<Format> GetAccessor()
					{
						return new Accessor<Format>();
					}
				}
				/// <summary>
				/// Plain text item. No path normalisation or existence check happens in this class.
				/// </summary>
				public class FilePath
				{
					public static string Key = "Logger/Operation/RotateFileWriter/FilePath";
					public static string Value => Cytaria.Config.Config.Util.GetValue(Key);
					[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
					public static Item Item => Cytaria.Config.Config.Util.GetItem(Key);
					public static int SettingLevel = 100;
					public static void SetValue(string value)
					{
						Item.Value = value?.ToString();
					}
					public static Accessor<FilePath> GetAccessor()
					{
						return new Accessor<FilePath>();
					}
				}
				/// <summary>
				/// Text-only setting. There is no int overload, so callers choose the textual form
				/// themselves.
				/// </summary>
				public class Period
				{
					public static string Key = "Logger/Operation/RotateFileWriter/Period";
					public static string Value => Cytaria.Config.Config.Util.GetValue(Key);
					[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
					public static Item Item => Cytaria.Config.Config.Util.GetItem(Key);
					public static int SettingLevel = 100;
					public static void SetValue(string value)
					{
						Item.Value = value?.ToString();
					}
					public static Accessor<Period> GetAccessor()
					{
						return new Accessor<Period>();
					}
				}
				/// <summary>
				/// Text-only, like Period, so callers must format any numeric size themselves.
				/// </summary>
				public class Size
				{
					public static string Key = "Logger/Operation/RotateFileWriter/Size";
					public static string Value => Cytaria.Config.Config.Util.GetValue(Key);
					[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
					public static Item Item => Cytaria.Config.Config.Util.GetItem(Key);
					public static int SettingLevel = 100;
					public static void SetValue(string value)
					{
						Item.Value = value?.ToString();
					}
					public static Accessor<Size> GetAccessor()
					{
						return new Accessor<Size>();
					}
				}
				public class Generation
				{
					public static string Key = "Logger/Operation/RotateFileWriter/Generation";
					public static string Value => Cytaria.Config.Config.Util.GetValue(Key);
					[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
					public static Item Item => Cytaria.Config.Config.Util.GetItem(Key);
					public static int SettingLevel = 100;
					/// <summary>
					/// The int overload writes value.ToString(), so 5 is stored as "5". The string
					/// overload below stores its text unchanged, and null stays null. No typed
					/// reader exists, so parsing back is up to the consumer.
					/// </summary>
					public static void SetValue(int value)
					{
						Item.Value = value.ToString();
					}
					public static void SetValue(string value)
					{
						Item.Value = value?.ToString();
					}
					public static Accessor<Generation> GetAccessor()
					{
						return new Accessor<Generation>();
					}
				}
				public class Interval
				{
					public static string Key = "Logger/Operation/RotateFileWriter/Interval";
					public static string Value => Cytaria.Config.Config.Util.GetValue(Key);
					[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
					public static Item Item => Cytaria.Config.Config.Util.GetItem(Key);
					public static int SettingLevel = 100;
					/// <summary>
					/// Same int-to-text conversion as Generation, e.g. 30 becomes "30". No unit is
					/// attached here, so the number means whatever the consumer of "Interval" takes
					/// it to mean.
					/// </summary>
					public static void SetValue(int value)
					{
						Item.Value = value.ToString();
					}
					public static void SetValue(string value)
					{
						Item.Value = value?.ToString();
					}
					public static Accessor<Interval> GetAccessor()
					{
						return new Accessor<Interval>();
					}
				}
			}
			/// <summary>
			/// Syslog writer group with four settings. Level is typed as under RotateFileWriter,
			/// while Writer, Syslog and Format are plain text.
			/// </summary>
			public class SyslogWriter
			{
				public static string Key = "Logger/Operation/SyslogWriter";
				public static Group Group => Cytaria.Config.Config.Util.GetGroup(Key);
				public class GroupAccessor : GroupAccessor<SyslogWriter>
				{
					public Accessor<Writer> Writer => new Accessor<Writer>();
					/// <summary>
					/// Syslog sits between Writer and Level in the accessor but is plain text like
					/// Writer. Only Level carries the LogLevel type argument.
					/// </summary>
					public Accessor<Syslog> Syslog => new Accessor<Syslog>();
					public Accessor<Level,LogLevel> Level => new Accessor<Level,LogLevel>();
					public Accessor<Format> Format => new Accessor<Format>();
				}
				public static GroupAccessor GetAccessor()
				{
					return new GroupAccessor();
				}
				public class Writer
				{
					public static string Key = "Logger/Operation/SyslogWriter/Writer";
					public static string Value => Cytaria.Config.Config.Util.GetValue(Key);
					[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
					public static Item Item => Cytaria.Config.Config.Util.GetItem(Key);
					public static int SettingLevel = 100;
					public static void SetValue(string value)
					{
						Item.Value = value?.ToString();
					}
					public static Accessor<Writer> GetAccessor()
					{
						return new Accessor<Writer>();
					}
				}
				/// <summary>
				/// Plain text item whose content is passed through unchecked. SetValue(null) stores
				/// null.
				/// </summary>
				public class Syslog
				{
					public static string Key = "Logger/Operation/SyslogWriter/Syslog";
					public static string Value => Cytaria.Config.Config.Util.GetValue(Key);
					[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
					public static Item Item => Cytaria.Config.Config.Util.GetItem(Key);
					public static int SettingLevel = 100;
					public static void SetValue(string value)
					{
						Item.Value = value?.ToString();
					}
					public static Accessor<Syslog> GetAccessor()
					{
						return new Accessor<Syslog>();
					}
				}
				/// <summary>
				/// Separate copy of the Level leaf with its own key and its own private _table.
				/// Editing one copy's table changes neither the others nor Candidates.
				/// </summary>
				public class Level
				{
					public static string Key = "Logger/Operation/SyslogWriter/Level";
					public static string Value => Cytaria.Config.Config.Util.GetValue(Key);
					[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
					public static Item Item => Cytaria.Config.Config.Util.GetItem(Key);
					public static global::System.Collections.Generic.IEnumerable<string> Candidates => Item.Candidates;
					private static global::System.Collections.Generic.Dictionary<LogLevel,string> _table = new global::System.Collections.Generic.Dictionary<LogLevel,string>{{LogLevel.No,"No"},{LogLevel.Fatal,"Fatal"},{LogLevel.Error,"Error"},{LogLevel.Warn,"Warn"},{LogLevel.Info,"Info"},{LogLevel.Debug,"Debug"},{LogLevel.Trace,"Trace"},{LogLevel.All,"All"},};
					public static bool TryParse(string value,out LogLevel key)
					{
						key = LogLevel.No;
						if(!_table.ContainsValue(value))
							return false;
						key = _table.FirstOrDefault(s=>s.Value==value).Key;
						return true;
					}
					public static LogLevel TypeValue
					{
						get
						{
							if(!TryParse(Value,out LogLevel value))
								throw new InvalidOperationException("No typed value for "+Value);
							return value;
						}
					}
					public static int SettingLevel = 100;
					/// <summary>
					/// Same round-trip condition as the other Level leaves: TypeValue can read back
					/// what this writes only if ToAlias output matches a table name.
					/// </summary>
					public static void SetValue(LogLevel value)
					{
						Item.Value = value.ToAlias();
					}
					public static void SetValue(string value)
					{
						Item.Value = value?.ToString();
					}
					public static Accessor<Level,LogLevel> GetAccessor()
					{
						return new Accessor<Level,LogLevel>();
					}
				}
				/// <summary>
				/// Plain text item. It is independent of the RotateFileWriter Format item, because
				/// the two keys differ.
				/// </summary>
				public class Format
				{
					public static string Key = "Logger/Operation/SyslogWriter/Format";
					public static string Value => Cytaria.Config.Config.Util.GetValue(Key);
					[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
					public static Item Item => Cytaria.Config.Config.Util.GetItem(Key);
					public static int SettingLevel = 100;
					public static void SetValue(string value)
					{
						Item.Value = value?.ToString();
					}
					public static Accessor<Format> GetAccessor()
					{
						return new Accessor<Format>();
					}
				}
			}
		}
		/// <summary>
		/// Process group, with the same two writer groups and the same members as Operation. Only
		/// the "Logger/Process" key prefix differs, so settings under the two groups never share
		/// storage.
		/// </summary>
		public class Process
		{
			public static string Key = "Logger/Process";
			public static Group Group => Cytaria.Config.Config.Util.GetGroup(Key);
			public class GroupAccessor : GroupAccessor<Process>
			{
				public RotateFileWriter.GroupAccessor RotateFileWriter => new RotateFileWriter.GroupAccessor();
				public SyslogWriter.GroupAccessor SyslogWriter => new SyslogWriter.GroupAccessor();
			}
			public static GroupAccessor GetAccessor()
			{
				return new GroupAccessor();
			}
			/// <summary>
			/// Leaf keys extend "Logger/Process/RotateFileWriter" with the class name, e.g.
			/// "Logger/Process/RotateFileWriter/Size".
			/// </summary>
			public class RotateFileWriter
			{
				public static string Key = "Logger/Process/RotateFileWriter";
				public static Group Group => Cytaria.Config.Config.Util.GetGroup(Key);
				public class GroupAccessor : GroupAccessor<RotateFileWriter>
				{
					public Accessor<Writer> Writer => new Accessor<Writer>();
					public Accessor<Level,LogLevel> Level => new Accessor<Level,LogLevel>();
					public Accessor<Format> Format => new Accessor<Format>();
					public Accessor<FilePath> FilePath => new Accessor<FilePath>();
					public Accessor<Period> Period => new Accessor<Period>();
					public Accessor<Size> Size => new Accessor<Size>();
					public Accessor<Generation> Generation => new Accessor<Generation>();
					public Accessor<Interval> Interval => new Accessor<Interval>();
				}
				public static GroupAccessor GetAccessor()
				{
					return new GroupAccessor();
				}
				public class Writer
				{
					public static string Key = "Logger/Process/RotateFileWriter/Writer";
					public static string Value => Cytaria.Config.Config.Util.GetValue(Key);
					[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
					public static Item Item => Cytaria.Config.Config.Util.GetItem(Key);
					public static int SettingLevel = 100;
					public static void SetValue(string value)
					{
						Item.Value = value?.ToString();
					}
					public static Accessor<Writer> GetAccessor()
					{
						return new Accessor<Writer>();
					}
				}
				/// <summary>
				/// Same parsing rules as the Operation copy: exact names only, with LogLevel.No
				/// returned whenever parsing fails.
				/// </summary>
				public class Level
				{
					public static string Key = "Logger/Process/RotateFileWriter/Level";
					public static string Value => Cytaria.Config.Config.Util.GetValue(Key);
					[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
					public static Item Item => Cytaria.Config.Config.Util.GetItem(Key);
					public static global::System.Collections.Generic.IEnumerable<string> Candidates => Item.Candidates;
					private static global::System.Collections.Generic.Dictionary<LogLevel,string> _table = new global::System.Collections.Generic.Dictionary<LogLevel,string>{{LogLevel.No,"No"},{LogLevel.Fatal,"Fatal"},{LogLevel.Error,"Error"},{LogLevel.Warn,"Warn"},{LogLevel.Info,"Info"},{LogLevel.Debug,"Debug"},{LogLevel.Trace,"Trace"},{LogLevel.All,"All"},};
					public static bool TryParse(string value,out LogLevel key)
					{
						key = LogLevel.No;
						if(!_table.ContainsValue(value))
							return false;
						key = _table.FirstOrDefault(s=>s.Value==value).Key;
						return true;
					}
					public static LogLevel TypeValue
					{
						get
						{
							// An unrecognised stored text throws here rather than falling back to
							// a default level.
							if(!TryParse(Value,out LogLevel value))
								throw new InvalidOperationException("No typed value for "+Value);
							return value;
						}
					}
					public static int SettingLevel = 100;
					public static void SetValue(LogLevel value)
					{
						Item.Value = value.ToAlias();
					}
					public static void SetValue(string value)
					{
						Item.Value = value?.ToString();
					}
					public static Accessor<Level,LogLevel> GetAccessor()
					{
						return new Accessor<Level,LogLevel>();
					}
				}
				public class Format
				{
					public static string Key = "Logger/Process/RotateFileWriter/Format";
					public static string Value => Cytaria.Config.Config.Util.GetValue(Key);
					[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
					public static Item Item => Cytaria.Config.Config.Util.GetItem(Key);
					public static int SettingLevel = 100;
					public static void SetValue(string value)
					{
						Item.Value = value?.ToString();
					}
					public static Accessor<Format> GetAccessor()
					{
						return new Accessor<Format>();
					}
				}
				public class FilePath
				{
					public static string Key = "Logger/Process/RotateFileWriter/FilePath";
					public static string Value => Cytaria.Config.Config.Util.GetValue(Key);
					[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
					public static Item Item => Cytaria.Config.Config.Util.GetItem(Key);
					public static int SettingLevel = 100;
					public static void SetValue(string value)
					{
						Item.Value = value?.ToString();
					}
					public static Accessor<FilePath> GetAccessor()
					{
						return new Accessor<FilePath>();
					}
				}
				public class Period
				{
					public static string Key = "Logger/Process/RotateFileWriter/Period";
					public static string Value => Cytaria.Config.Config.Util.GetValue(Key);
					[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
					public static Item Item => Cytaria.Config.Config.Util.GetItem(Key);
					public static int SettingLevel = 100;
					public static void SetValue(string value)
					{
						Item.Value = value?.ToString();
					}
					public static Accessor<Period> GetAccessor()
					{
						return new Accessor<Period>();
					}
				}
				public class Size
				{
					public static string Key = "Logger/Process/RotateFileWriter/Size";
					public static string Value => Cytaria.Config.Config.Util.GetValue(Key);
					[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
					public static Item Item => Cytaria.Config.Config.Util.GetItem(Key);
					public static int SettingLevel = 100;
					public static void SetValue(string value)
					{
						Item.Value = value?.ToString();
					}
					public static Accessor<Size> GetAccessor()
					{
						return new Accessor<Size>();
					}
				}
				public class Generation
				{
					public static string Key = "Logger/Process/RotateFileWriter/Generation";
					public static string Value => Cytaria.Config.Config.Util.GetValue(Key);
					[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
					public static Item Item => Cytaria.Config.Config.Util.GetItem(Key);
					public static int SettingLevel = 100;
					/// <summary>
					/// int overload. For example, 7 is stored as "7" under this group's own key,
					/// separate from the Operation and Schedule Generation items.
					/// </summary>
					public static void SetValue(int value)
					{
						Item.Value = value.ToString();
					}
					public static void SetValue(string value)
					{
						Item.Value = value?.ToString();
					}
					public static Accessor<Generation> GetAccessor()
					{
						return new Accessor<Generation>();
					}
				}
				public class Interval
				{
					public static string Key = "Logger/Process/RotateFileWriter/Interval";
					public static string Value => Cytaria.Config.Config.Util.GetValue(Key);
					[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
					public static Item Item => Cytaria.Config.Config.Util.GetItem(Key);
					public static int SettingLevel = 100;
					/// <summary>
					/// Same conversion as the other Interval leaves, but stored under
					/// "Logger/Process/RotateFileWriter/Interval".
					/// </summary>
					public static void SetValue(int value)
					{
						Item.Value = value.ToString();
					}
					public static void SetValue(string value)
					{
						Item.Value = value?.ToString();
					}
					public static Accessor<Interval> GetAccessor()
					{
						return new Accessor<Interval>();
					}
				}
			}
			/// <summary>
			/// Process copy of the syslog writer group. Its four leaves mirror the Operation copy
			/// under a different key prefix.
			/// </summary>
			public class SyslogWriter
			{
				public static string Key = "Logger/Process/SyslogWriter";
				public static Group Group => Cytaria.Config.Config.Util.GetGroup(Key);
				public class GroupAccessor : GroupAccessor<SyslogWriter>
				{
					public Accessor<Writer> Writer => new Accessor<Writer>();
					public Accessor<Syslog> Syslog => new Accessor<Syslog>();
					public Accessor<Level,LogLevel> Level => new Accessor<Level,LogLevel>();
					public Accessor<Format> Format => new Accessor<Format>();
				}
				public static GroupAccessor GetAccessor()
				{
					return new GroupAccessor();
				}
				public class Writer
				{
					public static string Key = "Logger/Process/SyslogWriter/Writer";
					public static string Value => Cytaria.Config.Config.Util.GetValue(Key);
					[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
					public static Item Item => Cytaria.Config.Config.Util.GetItem(Key);
					public static int SettingLevel = 100;
					public static void SetValue(string value)
					{
						Item.Value = value?.ToString();
					}
					public static Accessor<Writer> GetAccessor()
					{
						return new Accessor<Writer>();
					}
				}
				public class Syslog
				{
					public static string Key = "Logger/Process/SyslogWriter/Syslog";
					public static string Value => Cytaria.Config.Config.Util.GetValue(Key);
					[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
					public static Item Item => Cytaria.Config.Config.Util.GetItem(Key);
					public static int SettingLevel = 100;
					public static void SetValue(string value)
					{
						Item.Value = value?.ToString();
					}
					public static Accessor<Syslog> GetAccessor()
					{
						return new Accessor<Syslog>();
					}
				}
				/// <summary>
				/// Typed Level for the Process syslog writer. The read, parse and write behaviour
				/// matches the other Level leaves.
				/// </summary>
				public class Level
				{
					public static string Key = "Logger/Process/SyslogWriter/Level";
					public static string Value => Cytaria.Config.Config.Util.GetValue(Key);
					[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
					public static Item Item => Cytaria.Config.Config.Util.GetItem(Key);
					public static global::System.Collections.Generic.IEnumerable<string> Candidates => Item.Candidates;
					private static global::System.Collections.Generic.Dictionary<LogLevel,string> _table = new global::System.Collections.Generic.Dictionary<LogLevel,string>{{LogLevel.No,"No"},{LogLevel.Fatal,"Fatal"},{LogLevel.Error,"Error"},{LogLevel.Warn,"Warn"},{LogLevel.Info,"Info"},{LogLevel.Debug,"Debug"},{LogLevel.Trace,"Trace"},{LogLevel.All,"All"},};
					public static bool TryParse(string value,out LogLevel key)
					{
						key = LogLevel.No;
						if(!_table.ContainsValue(value))
							return false;
						key = _table.FirstOrDefault(s=>s.Value==value).Key;
						return true;
					}
					public static LogLevel TypeValue
					{
						get
						{
							if(!TryParse(Value,out LogLevel value))
								throw new InvalidOperationException("No typed value for "+Value);
							return value;
						}
					}
					public static int SettingLevel = 100;
					/// <summary>
					/// Writes ToAlias text for the enum, which TypeValue can read back only if the
					/// text is a name in _table.
					/// </summary>
					public static void SetValue(LogLevel value)
					{
						Item.Value = value.ToAlias();
					}
					public static void SetValue(string value)
					{
						Item.Value = value?.ToString();
					}
					public static Accessor<Level,LogLevel> GetAccessor()
					{
						return new Accessor<Level,LogLevel>();
					}
				}
				public class Format
				{
					public static string Key = "Logger/Process/SyslogWriter/Format";
					public static string Value => Cytaria.Config.Config.Util.GetValue(Key);
					[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
					public static Item Item => Cytaria.Config.Config.Util.GetItem(Key);
					public static int SettingLevel = 100;
					public static void SetValue(string value)
					{
						Item.Value = value?.ToString();
					}
					public static Accessor<Format> GetAccessor()
					{
						return new Accessor<Format>();
					}
				}
			}
		}
		/// <summary>
		/// Schedule group, which holds only a rotating file writer and no syslog writer. Its
		/// accessor therefore exposes a single property.
		/// </summary>
		public class Schedule
		{
			public static string Key = "Logger/Schedule";
			public static Group Group => Cytaria.Config.Config.Util.GetGroup(Key);
			public class GroupAccessor : GroupAccessor<Schedule>
			{
				public RotateFileWriter.GroupAccessor RotateFileWriter => new RotateFileWriter.GroupAccessor();
			}
			public static GroupAccessor GetAccessor()
			{
				return new GroupAccessor();
			}
			/// <summary>
			/// Third copy of the rotating-file writer layout. Its eight leaves work as in the
			/// Operation copy, under the "Logger/Schedule/RotateFileWriter" prefix.
			/// </summary>
			public class RotateFileWriter
			{
				public static string Key = "Logger/Schedule/RotateFileWriter";
				public static Group Group => Cytaria.Config.Config.Util.GetGroup(Key);
				public class GroupAccessor : GroupAccessor<RotateFileWriter>
				{
					public Accessor<Writer> Writer => new Accessor<Writer>();
					public Accessor<Level,LogLevel> Level => new Accessor<Level,LogLevel>();
					public Accessor<Format> Format => new Accessor<Format>();
					public Accessor<FilePath> FilePath => new Accessor<FilePath>();
					public Accessor<Period> Period => new Accessor<Period>();
					public Accessor<Size> Size => new Accessor<Size>();
					public Accessor<Generation> Generation => new Accessor<Generation>();
					public Accessor<Interval> Interval => new Accessor<Interval>();
				}
				public static GroupAccessor GetAccessor()
				{
					return new GroupAccessor();
				}
				public class Writer
				{
					public static string Key = "Logger/Schedule/RotateFileWriter/Writer";
					public static string Value => Cytaria.Config.Config.Util.GetValue(Key);
					[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
					public static Item Item => Cytaria.Config.Config.Util.GetItem(Key);
					public static int SettingLevel = 100;
					public static void SetValue(string value)
					{
						Item.Value = value?.ToString();
					}
					public static Accessor<Writer> GetAccessor()
					{
						return new Accessor<Writer>();
					}
				}
				/// <summary>
				/// Level for the schedule file writer. Reading TypeValue throws if the stored text
				/// is not an exact table name.
				/// </summary>
				public class Level
				{
					public static string Key = "Logger/Schedule/RotateFileWriter/Level";
					public static string Value => Cytaria.Config.Config.Util.GetValue(Key);
					[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
					public static Item Item => Cytaria.Config.Config.Util.GetItem(Key);
					public static global::System.Collections.Generic.IEnumerable<string> Candidates => Item.Candidates;
					private static global::System.Collections.Generic.Dictionary<LogLevel,string> _table = new global::System.Collections.Generic.Dictionary<LogLevel,string>{{LogLevel.No,"No"},{LogLevel.Fatal,"Fatal"},{LogLevel.Error,"Error"},{LogLevel.Warn,"Warn"},{LogLevel.Info,"Info"},{LogLevel.Debug,"Debug"},{LogLevel.Trace,"Trace"},{LogLevel.All,"All"},};
					public static bool TryParse(string value,out LogLevel key)
					{
						key = LogLevel.No;
						if(!_table.ContainsValue(value))
							return false;
						key = _table.FirstOrDefault(s=>s.Value==value).Key;
						return true;
					}
					public static LogLevel TypeValue
					{
						get
						{
							if(!TryParse(Value,out LogLevel value))
								throw new InvalidOperationException("No typed value for "+Value);
							return value;
						}
					}
					public static int SettingLevel = 100;
					/// <summary>
					/// Enum overload. Use it, or a table name passed to the string overload, to
					/// keep TypeValue readable.
					/// </summary>
					public static void SetValue(LogLevel value)
					{
						Item.Value = value.ToAlias();
					}
					public static void SetValue(string value)
					{
						Item.Value = value?.ToString();
					}
					public static Accessor<Level,LogLevel> GetAccessor()
					{
						return new Accessor<Level,LogLevel>();
					}
				}
				public class Format
				{
					public static string Key = "Logger/Schedule/RotateFileWriter/Format";
					public static string Value => Cytaria.Config.Config.Util.GetValue(Key);
					[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
					public static Item Item => Cytaria.Config.Config.Util.GetItem(Key);
					public static int SettingLevel = 100;
					public static void SetValue(string value)
					{
						Item.Value = value?.ToString();
					}
					public static Accessor<Format> GetAccessor()
					{
						return new Accessor<Format>();
					}
				}
				public class FilePath
				{
					public static string Key = "Logger/Schedule/RotateFileWriter/FilePath";
					public static string Value => Cytaria.Config.Config.Util.GetValue(Key);
					[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
					public static Item Item => Cytaria.Config.Config.Util.GetItem(Key);
					public static int SettingLevel = 100;
					public static void SetValue(string value)
					{
						Item.Value = value?.ToString();
					}
					public static Accessor<FilePath> GetAccessor()
					{
						return new Accessor<FilePath>();
					}
				}
				public class Period
				{
					public static string Key = "Logger/Schedule/RotateFileWriter/Period";
					public static string Value => Cytaria.Config.Config.Util.GetValue(Key);
					[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
					public static Item Item => Cytaria.Config.Config.Util.GetItem(Key);
					public static int SettingLevel = 100;
					public static void SetValue(string value)
					{
						Item.Value = value?.ToString();
					}
					public static Accessor<Period> GetAccessor()
					{
						return new Accessor<Period>();
					}
				}
				public class Size
				{
					public static string Key = "Logger/Schedule/RotateFileWriter/Size";
					public static string Value => Cytaria.Config.Config.Util.GetValue(Key);
					[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
					public static Item Item => Cytaria.Config.Config.Util.GetItem(Key);
					public static int SettingLevel = 100;
					public static void SetValue(string value)
					{
						Item.Value = value?.ToString();
					}
					public static Accessor<Size> GetAccessor()
					{
						return new Accessor<Size>();
					}
				}
				/// <summary>
				/// Generation with int and string overloads. Both end up as text in Item.Value.
				/// </summary>
				public class Generation
				{
					public static string Key = "Logger/Schedule/RotateFileWriter/Generation";
					public static string Value => Cytaria.Config.Config.Util.GetValue(Key);
					[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
					public static Item Item => Cytaria.Config.Config.Util.GetItem(Key);
					public static int SettingLevel = 100;
					public static void SetValue(int value)
					{
						Item.Value = value.ToString();
					}
					public static void SetValue(string value)
					{
						Item.Value = value?.ToString();
					}
					public static Accessor<Generation> GetAccessor()
					{
						return new Accessor<Generation>();
					}
				}
				/// <summary>
				/// Interval for the schedule file writer. Its int overload stores the decimal text
				/// of the number.
				/// </summary>
				public class Interval
				{
					public static string Key = "Logger/Schedule/RotateFileWriter/Interval";
					public static string Value => Cytaria.Config.Config.Util.GetValue(Key);
					[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
					public static Item Item => Cytaria.Config.Config.Util.GetItem(Key);
					public static int SettingLevel = 100;
					public static void SetValue(int value)
					{
						Item.Value = value.ToString();
					}
					public static void SetValue(string value)
					{
						Item.Value = value?.ToString();
					}
					public static Accessor<Interval> GetAccessor()
					{
						return new Accessor<Interval>();
					}
				}
			}
		}
		/// <summary>
		/// EventLog group, with an event-log writer and a syslog writer. This is the only group
		/// here whose first writer is not a RotateFileWriter.
		/// </summary>
		public class EventLog
		{
			public static string Key = "Logger/EventLog";
			public static Group Group => Cytaria.Config.Config.Util.GetGroup(Key);
			public class GroupAccessor : GroupAccessor<EventLog>
			{
				/// <summary>
				/// Returns a new EventLogWriter.GroupAccessor on each read, as the other group
				/// accessors do.
				/// </summary>
				public EventLogWriter.GroupAccessor EventLogWriter => new EventLogWriter.GroupAccessor();
				public SyslogWriter.GroupAccessor SyslogWriter => new SyslogWriter.GroupAccessor();
			}
			public static GroupAccessor GetAccessor()
			{
				return new GroupAccessor();
			}
			/// <summary>
			/// Six settings. Id is the only one with an int overload, and Level is the only one
			/// that can be read back typed. Level is listed last in the accessor, but its behaviour
			/// does not depend on that order.
			/// </summary>
			public class EventLogWriter
			{
				public static string Key = "Logger/EventLog/EventLogWriter";
				public static Group Group => Cytaria.Config.Config.Util.GetGroup(Key);
				public class GroupAccessor : GroupAccessor<EventLogWriter>
				{
					public Accessor<Writer> Writer => new Accessor<Writer>();
					/// <summary>
					/// Source and Log are plain text items. Neither is checked or formatted here
					/// before it is stored.
					/// </summary>
					public Accessor<Source> Source => new Accessor<Source>();
					public Accessor<Log> Log => new Accessor<Log>();
					public Accessor<Id> Id => new Accessor<Id>();
					public Accessor<Format> Format => new Accessor<Format>();
					public Accessor<Level,LogLevel> Level => new Accessor<Level,LogLevel>();
				}
				public static GroupAccessor GetAccessor()
				{
					return new GroupAccessor();
				}
				public class Writer
				{
					public static string Key = "Logger/EventLog/EventLogWriter/Writer";
					public static string Value => Cytaria.Config.Config.Util.GetValue(Key);
					[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
					public static Item Item => Cytaria.Config.Config.Util.GetItem(Key);
					public static int SettingLevel = 100;
					public static void SetValue(string value)
					{
						Item.Value = value?.ToString();
					}
					public static Accessor<Writer> GetAccessor()
					{
						return new Accessor<Writer>();
					}
				}
				public class Source
				{
					public static string Key = "Logger/EventLog/EventLogWriter/Source";
					public static string Value => Cytaria.Config.Config.Util.GetValue(Key);
					[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
					public static Item Item => Cytaria.Config.Config.Util.GetItem(Key);
					public static int SettingLevel = 100;
					public static void SetValue(string value)
					{
						Item.Value = value?.ToString();
					}
					public static Accessor<Source> GetAccessor()
					{
						return new Accessor<Source>();
					}
				}
				public class Log
				{
					public static string Key = "Logger/EventLog/EventLogWriter/Log";
					public static string Value => Cytaria.Config.Config.Util.GetValue(Key);
					[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
					public static Item Item => Cytaria.Config.Config.Util.GetItem(Key);
					public static int SettingLevel = 100;
					public static void SetValue(string value)
					{
						Item.Value = value?.ToString();
					}
					public static Accessor<Log> GetAccessor()
					{
						return new Accessor<Log>();
					}
				}
				/// <summary>
				/// Numeric-looking setting that is still stored as text. Value returns a string,
				/// and there is no typed reader for it in this class.
				/// </summary>
				public class Id
				{
					public static string Key = "Logger/EventLog/EventLogWriter/Id";
					public static string Value => Cytaria.Config.Config.Util.GetValue(Key);
					[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
					public static Item Item => Cytaria.Config.Config.Util.GetItem(Key);
					public static int SettingLevel = 100;
					/// <summary>
					/// Writes the decimal text of value, e.g. 1000 is stored as "1000". The string
					/// overload bypasses this, so non-numeric text can be stored as well.
					/// </summary>
					public static void SetValue(int value)
					{
						Item.Value = value.ToString();
					}
					public static void SetValue(string value)
					{
						Item.Value = value?.ToString();
					}
					public static Accessor<Id> GetAccessor()
					{
						return new Accessor<Id>();
					}
				}
				public class Format
				{
					public static string Key = "Logger/EventLog/EventLogWriter/Format";
					public static string Value => Cytaria.Config.Config.Util.GetValue(Key);
					[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
					public static Item Item => Cytaria.Config.Config.Util.GetItem(Key);
					public static int SettingLevel = 100;
					public static void SetValue(string value)
					{
						Item.Value = value?.ToString();
					}
					public static Accessor<Format> GetAccessor()
					{
						return new Accessor<Format>();
					}
				}
				/// <summary>
				/// Level for the event-log writer. Parsing and failure behaviour are identical to
				/// the other Level leaves.
				/// </summary>
				public class Level
				{
					public static string Key = "Logger/EventLog/EventLogWriter/Level";
					public static string Value => Cytaria.Config.Config.Util.GetValue(Key);
					[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
					public static Item Item => Cytaria.Config.Config.Util.GetItem(Key);
					public static global::System.Collections.Generic.IEnumerable<string> Candidates => Item.Candidates;
					private static global::System.Collections.Generic.Dictionary<LogLevel,string> _table = new global::System.Collections.Generic.Dictionary<LogLevel,string>{{LogLevel.No,"No"},{LogLevel.Fatal,"Fatal"},{LogLevel.Error,"Error"},{LogLevel.Warn,"Warn"},{LogLevel.Info,"Info"},{LogLevel.Debug,"Debug"},{LogLevel.Trace,"Trace"},{LogLevel.All,"All"},};
					public static bool TryParse(string value,out LogLevel key)
					{
						key = LogLevel.No;
						if(!_table.ContainsValue(value))
							return false;
						key = _table.FirstOrDefault(s=>s.Value==value).Key;
						return true;
					}
					public static LogLevel TypeValue
					{
						get
						{
							// Throws InvalidOperationException with the raw text in the message
							// when the text is not an exact table name.
							if(!TryParse(Value,out LogLevel value))
								throw new InvalidOperationException("No typed value for "+Value);
							return value;
						}
					}
					public static int SettingLevel = 100;
					public static void SetValue(LogLevel value)
					{
						Item.Value = value.ToAlias();
					}
					public static void SetValue(string value)
					{
						Item.Value = value?.ToString();
					}
					public static Accessor<Level,LogLevel> GetAccessor()
					{
						return new Accessor<Level,LogLevel>();
					}
				}
			}
			/// <summary>
			/// EventLog copy of the syslog writer group, with four leaves under
			/// "Logger/EventLog/SyslogWriter".
			/// </summary>
			public class SyslogWriter
			{
				public static string Key = "Logger/EventLog/SyslogWriter";
				public static Group Group => Cytaria.Config.Config.Util.GetGroup(Key);
				public class GroupAccessor : GroupAccessor<SyslogWriter>
				{
					public Accessor<Writer> Writer => new Accessor<Writer>();
					public Accessor<Syslog> Syslog => new Accessor<Syslog>();
					public Accessor<Level,LogLevel> Level => new Accessor<Level,LogLevel>();
					public Accessor<Format> Format => new Accessor<Format>();
				}
				public static GroupAccessor GetAccessor()
				{
					return new GroupAccessor();
				}
				public class Writer
				{
					public static string Key = "Logger/EventLog/SyslogWriter/Writer";
					public static string Value => Cytaria.Config.Config.Util.GetValue(Key);
					[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
					public static Item Item => Cytaria.Config.Config.Util.GetItem(Key);
					public static int SettingLevel = 100;
					public static void SetValue(string value)
					{
						Item.Value = value?.ToString();
					}
					public static Accessor<Writer> GetAccessor()
					{
						return new Accessor<Writer>();
					}
				}
				/// <summary>
				/// Plain text Syslog item for this group, stored separately from the Operation and
				/// Process Syslog items.
				/// </summary>
				public class Syslog
				{
					public static string Key = "Logger/EventLog/SyslogWriter/Syslog";
					public static string Value => Cytaria.Config.Config.Util.GetValue(Key);
					[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
					public static Item Item => Cytaria.Config.Config.Util.GetItem(Key);
					public static int SettingLevel = 100;
					public static void SetValue(string value)
					{
						Item.Value = value?.ToString();
					}
					public static Accessor<Syslog> GetAccessor()
					{
						return new Accessor<Syslog>();
					}
				}
				/// <summary>
				/// Last Level copy. It has its own _table and key, and the same exact-match parsing
				/// as the others.
				/// </summary>
				public class Level
				{
					public static string Key = "Logger/EventLog/SyslogWriter/Level";
					public static string Value => Cytaria.Config.Config.Util.GetValue(Key);
					[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
					public static Item Item => Cytaria.Config.Config.Util.GetItem(Key);
					public static global::System.Collections.Generic.IEnumerable<string> Candidates => Item.Candidates;
					private static global::System.Collections.Generic.Dictionary<LogLevel,string> _table = new global::System.Collections.Generic.Dictionary<LogLevel,string>{{LogLevel.No,"No"},{LogLevel.Fatal,"Fatal"},{LogLevel.Error,"Error"},{LogLevel.Warn,"Warn"},{LogLevel.Info,"Info"},{LogLevel.Debug,"Debug"},{LogLevel.Trace,"Trace"},{LogLevel.All,"All"},};
					public static bool TryParse(string value,out LogLevel key)
					{
						key = LogLevel.No;
						if(!_table.ContainsValue(value))
							return false;
						key = _table.FirstOrDefault(s=>s.Value==value).Key;
						return true;
					}
					public static LogLevel TypeValue
					{
						get
						{
							if(!TryParse(Value,out LogLevel value))
								throw new InvalidOperationException("No typed value for "+Value);
							return value;
						}
					}
					public static int SettingLevel = 100;
					public static void SetValue(LogLevel value)
					{
						// Enum overload. Its round trip through TypeValue depends on ToAlias
						// producing a name from _table.
						Item.Value = value.ToAlias();
					}
					public static void SetValue(string value)
					{
						Item.Value = value?.ToString();
					}
					public static Accessor<Level,LogLevel> GetAccessor()
					{
						return new Accessor<Level,LogLevel>();
					}
				}
				/// <summary>
				/// Plain text Format item for the event-log syslog writer.
				/// </summary>
				public class Format
				{
					public static string Key = "Logger/EventLog/SyslogWriter/Format";
					public static string Value => Cytaria.Config.Config.Util.GetValue(Key);
					[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
					public static Item Item => Cytaria.Config.Config.Util.GetItem(Key);
					public static int SettingLevel = 100;
					/// <summary>
					/// Null passes through as null, and any other text is stored unchanged.
					/// </summary>
					public static void SetValue(string value)
					{
						Item.Value = value?.ToString();
					}
					public static Accessor<Format> GetAccessor()
					{
						return new Accessor<Format>();
					}
				}
			}
		}
	}
}
