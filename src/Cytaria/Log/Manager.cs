/*
 * Builds one shared log manager that reads logger and log-retention settings from the
 * configuration controller, owns the resulting loggers and file-pruning watchers, and sends every
 * static logging call to all registered loggers. The first use of Instance runs the private
 * constructor through a Lazy factory. The constructor refuses to start unless the controller is
 * initialized, then Parse builds loggers from "Logger" groups and directory watchers from "Log"
 * groups. Loggers named "Process" are hooked so that Warn and Error events land in a static
 * blocking queue, with at most one queued entry per level at a time, for other code to drain. The
 * static level methods reject null reference arguments before touching Instance, then call the
 * matching method on each logger in registration order.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Diagnostics.Tracing;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using Cytaria.Config;
using Third.Common;

// ReSharper disable once CheckNamespace
namespace Cytaria.Log
{
	/// <summary>
	/// ログ管理クラス
	/// </summary>
	public sealed class Manager : TraceHelper, IDisposable
	{
		/// <summary>
		/// Lazy&lt;T&gt; with a factory runs the constructor once, even under concurrent first
		/// access. If that constructor throws (uninitialized config, WriterException,
		/// UnknownException), Lazy caches the exception and rethrows it on every later Instance
		/// access. A failed start therefore stays failed for the life of the process.
		/// </summary>
		private static readonly Lazy<Manager> ManagerObject = new Lazy<Manager>(
			() => new Manager());

		/// <summary>
		/// Level.Warn,Level.ErrorのLogger.LoggerEventArgsを受け取る BlockingCollection
		/// Loggerが"Process"の場合であり，処理中に他処理を阻害するとなると直接の情報受取は不適なため
		/// </summary>
		public static BlockingCollection<Logger.LoggerEventArgs> WarningOrErrorLoggedEventQueue;

		/// <summary>
		/// コンストラクタ
		/// </summary>
		static Manager()
		{
			// The static constructor creates the queue before any static member can be used,
			// independently of the Lazy instance. Code can therefore hold or wait on the queue
			// even if building the manager itself later fails.
			WarningOrErrorLoggedEventQueue = new BlockingCollection<Logger.LoggerEventArgs>();
		}

		/// <summary>
		/// Every static logging, lookup and level method goes through this property. Whichever of
		/// them runs first pays for construction, including Parse and the first synchronous pruning
		/// pass of every retention rule.
		/// </summary>
		internal static Manager Instance
		{
			get { return ManagerObject.Value; }
		}

		/// <summary>
		/// Instance field initializers run before the base constructor call, so the controller
		/// reference is already set when the constructor body checks IsInitialized.
		/// </summary>
		private readonly Controller _config = Controller.Instance;
		/// <summary>
		/// Holds loggers in the order Parse and SetLogger added them; this order is the order every
		/// static fan-out method uses. Names are not unique: several config groups or SetLogger
		/// calls can add loggers with the same name, which is what Loggers(name) can return.
		/// </summary>
		private readonly List<Logger> _loggerList = new List<Logger>();
		/// <summary>
		/// Keeps each retention watcher referenced so it keeps raising Created events, and so
		/// Dispose can release them all.
		/// </summary>
		private readonly List<FileSystemWatcher> _watcherList = new List<FileSystemWatcher>();

		/// <summary>
		/// コンストラクタ
		/// </summary>
		/// <exception cref="WriterException">ログライタの異常</exception>
		/// <exception cref="UnknownException">不明な例外</exception>
		private Manager() : base("Cytaria.Log")
		{
			// Because this runs inside the Lazy factory, this exception surfaces from Instance on
			// the first static call, with the controller's own message as text.
			if (!_config.IsInitialized)
			{
				throw new Exception(_config.Message);
			}

			// WriterException (a "Logger" group with no writer children) is rethrown unchanged.
			// Any other failure from Parse or the subscription is wrapped in UnknownException,
			// keeping only the original message text appended to the prefix.
			try
			{
				Parse();
				// The == comparison is ordinal and case-sensitive, so only loggers named exactly
				// "Process" are hooked. This runs once, so a "Process" logger registered later
				// through SetLogger is never subscribed.
				foreach (var logger in _loggerList.Where(x => x.Name == "Process").Select(x => x))
				{
					logger.Logged += ProcessLoggerOnLogged;
				}
			}
			catch (WriterException)
			{
				throw;
			}
			catch (Exception ex)
			{
				throw new UnknownException("不明な例外が発生しました。" + ex.Message);
			}
		}

		/// <summary>
		/// Runs for every Logged event raised by a subscribed "Process" logger. It filters by level
		/// and deduplicates before queueing, so consumers see at most one pending Warn and one
		/// pending Error.
		/// </summary>
		private void ProcessLoggerOnLogged(object sender, EventArgs e)
		{
			var args = e as Logger.LoggerEventArgs;
			if (args == null)
			{
				return;
			}

			// The level is compared by type, not by reference. The event's level name goes through
			// Level.Intern and ToType, and queued items are mapped the same way in the check
			// below.
			var levelType = Cytaria.Log.Level.Intern(args.Level.Name).ToType();
			// Only Error and Warn pass. Fatal, Info, Debug, Trace and All events return here and
			// never reach the queue.
			if (!levelType.Equals(Cytaria.Log.Level.LevelType.Error) &&
				!levelType.Equals(Cytaria.Log.Level.LevelType.Warn))
			{
				return;
			}

			// Scans the items still in the queue and adds the new event only when none has the
			// same level type. Example: the queue holds one Warn that no consumer has taken yet. A
			// second Warn is dropped, while a first Error is added, leaving two items. Once a
			// consumer takes the Warn, the next Warn is queued again.
			if (WarningOrErrorLoggedEventQueue.All(x => !Cytaria.Log.Level.Intern(x.Level.Name).ToType().Equals(levelType)))
			{
				WarningOrErrorLoggedEventQueue.Add(args);
			}
		}

		/// <summary>
		/// Touches Instance, so calling this first still builds the manager. Entries already in the
		/// queue remain; only future Warn and Error events from "Process" loggers stop arriving.
		/// </summary>
		public static void DisconnectProcessLoggerHandler()
		{
			foreach (var logger in Instance._loggerList.Where(x => x.Name == "Process").Select(x => x))
			{
				// A method-group delegate compares equal when target and method match, so this
				// removes the delegate added in the constructor for the same instance.
				logger.Logged -= Instance.ProcessLoggerOnLogged;
			}
		}

		/// <summary>
		/// デストラクタ
		/// </summary>
		~Manager()
		{
			// The static Lazy keeps the instance reachable, so this finalizer does not run while
			// the process can still reach the manager.
			Dispose();
		}

		/// <summary>
		/// オブジェクトが所有するリソース全てを解放します。
		/// </summary>
		public void Dispose()
		{
			// Watchers are disposed first, which stops further Created events and pruning passes.
			// Neither list is cleared, so static logging calls made after Dispose still iterate
			// the disposed loggers.
			foreach (var watcher in _watcherList)
			{
				watcher.Dispose();
			}

			foreach (var logger in _loggerList)
			{
				logger.Dispose();
			}
		}

		/// <summary>
		/// ログの構成を解析してログ管理クラスの構造を決定します。
		/// </summary>
		/// <exception cref="WriterException">ログライタの異常</exception>
		/// <exception cref="UnknownException">不明な例外</exception>
		private void Parse()
		{
			// First pass: each child of every "Logger" group becomes one Logger named after that
			// child, and the child's own children are its writer definitions, taken in config
			// order.
			foreach (var g in _config.FindGroupAll("Logger"))
			{
				foreach (var lGroup in g.Groups)
				{
					// A logger group with no writer children aborts the whole Parse, and with it
					// construction. The constructor rethrows this WriterException as is.
					if (!lGroup.Groups.Any())
					{
						throw new WriterException("ライタの指定がありません。");
					}
					var logger = new Logger(lGroup.Name);
					foreach (var wGroup in lGroup.Groups)
					{
						// A writer that fails to build is skipped on its own. The logger is still
						// registered even if every writer failed, so a config-built logger can
						// have zero writers, which SetLogger would refuse.
						try
						{
							logger.AddWriter(WriterBuilder.Writer(wGroup));
						}
						catch
						{
							// ignored
						}
					}
					_loggerList.Add(logger);
				}
			}

			// Second pass: each child of every "Log" group is one retention rule, made of
			// FilterPath (directory plus file pattern) and optional Size and Period. Any exception
			// inside a rule, for example a missing FilterPath or a watcher that cannot be created,
			// skips only that rule, and the loop moves on.
			foreach (var g in _config.FindGroupAll("Log"))
			{
				foreach (var lGroup in g.Groups)
				{
					try
					{
						// Example: FilterPath "D:\logs\app*.log" gives root "D:\", file pattern
						// "app*.log" and directory "D:\logs" in the lines below.
						var path = lGroup.FindItem("FilterPath").Value;
						// Only the path root is checked, so a rule on an absent drive is skipped
						// quietly. A missing subdirectory under an existing root instead fails
						// when the watcher is constructed, and that failure is caught at the end
						// of the rule.
						if (!Directory.Exists(Path.GetPathRoot(path)))
						{
							continue;
						}

						// Traces the rule name with its key:value pairs. This happens before any
						// parsing, so the trace shows the raw configured text even if Size or
						// Period is later ignored.
						TraceInformation("{0} {1}", lGroup.Name, string.Join(" ", lGroup.Items.ConvertAll<string>(item => item.Key + ":" + item.Value).ToArray()));
						var name = Path.GetFileName(path);
						var directory = Path.GetDirectoryName(path);

						// Group name, size limit and period are copied into locals that the
						// handler closure below captures. Each rule's handler therefore keeps its
						// own values.
						var group = lGroup.Name;
						// long.MaxValue means no size cap. It stays in effect when Size is absent,
						// does not match any pattern (e.g. "10 TB" or "1.5 B"), or fails to parse.
						var sizeLimit = long.MaxValue;
						try
						{
							var s = lGroup.FindItem("Size").Value;
							// Four anchored, case-insensitive patterns are tried in turn, and
							// their unit suffixes exclude each other, so at most one sets the
							// limit. Plain bytes require an integer. Example: "4096 b" gives 4096,
							// and a bytes value too large for long throws inside the try, so the
							// cap stays at long.MaxValue.
							var size = Regex.Match(s, @"^\s*([0-9]+)\s*[bB]\s*$");
							if (size.Success)
							{
								sizeLimit = long.Parse(size.Groups[1].Value);
							}
							// The KB, MB and GB forms accept decimals and truncate when cast to
							// long. Examples: "10kb" gives 10240, "1.5 MB" gives 1.5*1024*1024 =
							// 1572864, and "2 GB" gives 2147483648.
							size = Regex.Match(s, @"^\s*([0-9.]+)\s*[kK][bB]\s*$");
							if (size.Success)
							{
								sizeLimit = (long)(double.Parse(size.Groups[1].Value) * 1024);
							}
							size = Regex.Match(s, @"^\s*([0-9.]+)\s*[mM][bB]\s*$");
							if (size.Success)
							{
								sizeLimit = (long)(double.Parse(size.Groups[1].Value) * 1024 * 1024);
							}
							size = Regex.Match(s, @"^\s*([0-9.]+)\s*[gG][bB]\s*$");
							if (size.Success)
							{
								sizeLimit = (long)(double.Parse(size.Groups[1].Value) * 1024 * 1024 * 1024);
							}
						}
						catch
						{
							// ignored
						}

						// The default sets no age limit. The cutoff in the handler is DateTime.Now
						// minus this period, so the clamp below matters.
						var period = TimeSpan.MaxValue;
						try
						{
							var p = lGroup.FindItem("Period").Value;
							// Units must be the exact singular words min, hour, day or week, in
							// any letter case, with optional spaces. Examples: "90 min" gives 90
							// minutes, "1.5 hour" gives 90 minutes, "2 day" gives 48 hours and "1
							// week" gives 7 days. "2 days" matches nothing because the pattern
							// must end right after "day".
							var span = Regex.Match(p, @"^\s*([0-9.]+)\s*[mM][iI][nN]\s*$");
							if (span.Success)
							{
								period = TimeSpan.FromMinutes(double.Parse(span.Groups[1].Value));
							}
							span = Regex.Match(p, @"^\s*([0-9.]+)\s*[hH][oO][uU][rR]\s*$");
							if (span.Success)
							{
								period = TimeSpan.FromHours(double.Parse(span.Groups[1].Value));
							}
							span = Regex.Match(p, @"^\s*([0-9.]+)\s*[dD][aA][yY]\s*$");
							if (span.Success)
							{
								period = TimeSpan.FromDays(double.Parse(span.Groups[1].Value));
							}
							span = Regex.Match(p, @"^\s*([0-9.]+)\s*[wW][eE][eE][kK]\s*$");
							if (span.Success)
							{
								period = TimeSpan.FromDays(double.Parse(span.Groups[1].Value) * 7);
							}
							// Caps the period at the time elapsed since DateTime.MinValue, so Now
							// minus period in the handler cannot fall below MinValue and throw.
							// Example: an unmatched value such as "forever" leaves
							// TimeSpan.MaxValue, which is clamped here. The handler's cutoff then
							// sits near MinValue, so no file counts as too old.
							if (period > DateTime.Now - DateTime.MinValue)
							{
								period = DateTime.Now - DateTime.MinValue;
							}
						}
						catch
						{
							// ignored
						}

						// Pruning pass for one rule. It runs once right away and then on every
						// Created event in the watched directory. The sender must be the
						// FileSystemWatcher, because the directory and pattern are read back from
						// it.
						FileSystemEventHandler handler = (s, e) =>
						{
							var watcher = (FileSystemWatcher)s;
							// The cutoff is computed anew on every call. Example: with period 7
							// days, a pass at noon on some day deletes files last written before
							// noon seven days earlier.
							var lastWriteTime = DateTime.Now - period;

							TraceInformation("{0} {1} {2} {3} {4} {5} {6} {7}", group, sizeLimit, period, lastWriteTime, watcher.Path, watcher.Filter, e.ChangeType, e.FullPath);

							// Lists only the top directory that matches the watcher's filter
							// pattern, without recursion. Each file becomes a FileInfo snapshot,
							// so sizes and times are those at listing time.
							var list = Directory.GetFiles(watcher.Path, watcher.Filter).ToList().ConvertAll(file => new FileInfo(file));
							// Sorts newest creation time first. The size budget below is then
							// spent on the newest files, and the oldest ones are removed once it
							// runs out.
							list.Sort((f1, f2) => f2.CreationTime.CompareTo(f1.CreationTime));
							// Running total of bytes kept so far, in newest-first order.
							var size = 0L;
							foreach (var f in list)
							{
								// Short-circuit matters here. A file already older than the cutoff
								// is deleted without adding to the size total. A file inside the
								// age window adds its length first and is deleted if the total now
								// exceeds the limit. Example: limit 10 MB and newest-first files
								// of 4, 4, 4 and 1 MB give totals 4, 8, 12 and 13. The last two
								// are deleted, because the total never drops once it passes the
								// limit.
								if (f.LastWriteTime < lastWriteTime || (size += f.Length) > sizeLimit)
								{
									// 指定さた条件を満たしていないファイルは削除します。
									if (f.Exists)
									{
										// A failed delete, such as a file still held open, is
										// reported and the loop continues. One undeletable file
										// does not stop the rest of the pass.
										try
										{
											File.Delete(f.FullName);
											TraceInformation("Delete {0} {1} {2}", f.FullName, f.LastWriteTime, f.Length);
										}
										catch (Exception exception)
										{
											// The last-write time is formatted with the invariant
											// culture, so the message text does not depend on the
											// machine's locale.
											var s2 = $"Delete Failed {f.FullName} {f.LastWriteTime.ToString(CultureInfo.InvariantCulture)} {f.Length} {exception}";

											// The failure is sent both to the event source and to
											// this class's own trace output, and is never rethrown
											// to the watcher.
											LoggerEventSource.Log.Error(s2);

											TraceError(s2);
										}
									}
								}
							}
						};

						// Throws if the directory does not exist. The catch below then skips the
						// rule without registering anything.
						var w = new FileSystemWatcher(directory, name);
						// Runs one pass synchronously with a synthetic Created event, so existing
						// files obey the rule at startup without waiting for a new file. If this
						// pass throws, the watcher is neither subscribed nor kept in the list.
						handler(w, new FileSystemEventArgs(WatcherChangeTypes.Created, directory, name));
						// Only creation of a new file triggers pruning; growth of existing files
						// does not. FileSystemWatcher raises these events on thread-pool threads,
						// so passes can run alongside logging.
						w.Created += handler;
						w.EnableRaisingEvents = true;
						// Stored only after it is running, so Dispose releases exactly the
						// watchers of rules that started.
						_watcherList.Add(w);
					}
					catch
					{
						// ignored
					}
				}
			}
		}

		/// <summary>
		/// 指定したLoggerをロガー管理クラスに登録します。
		/// </summary>
		/// <param name="logger"></param>
		/// <returns>成否</returns>
		public bool SetLogger(Logger logger)
		{
			// Refuses null and loggers without any writer, returning false rather than throwing.
			// Names are not checked for duplicates. A logger named "Process" added here is not
			// hooked to the Warn/Error queue.
			if (logger == null || !logger.Writers().Any())
			{
				return false;
			}
			try
			{
				// The new logger goes to the end of the list, so it receives fan-out calls after
				// every config-built logger.
				_loggerList.Add(logger);
			}
			catch (Exception)
			{
				return false;
			}
			return true;
		}

		/// <summary>
		/// 設定ファイルを更新します。
		/// </summary>
		/// <returns>成否</returns>
		public bool Save()
		{
			// Passes the call through to the configuration controller and returns its result
			// unchanged; no logger or watcher state is rebuilt.
			return _config.Save();
		}

		/// <summary>
		/// 指定したログ関数グループ名のログ関数を返します。
		/// </summary>
		/// <param name="name"></param>
		/// <returns>ログ関数</returns>
		public static Logger Logger(string name)
		{
			// The null check comes before Instance, so a null name throws without building the
			// manager.
			if (name == null)
			{
				throw new ArgumentNullException();
			}
			// Returns the earliest registered match, which is config order first and then
			// SetLogger order. Returns null, not an exception, when no logger has the name.
			var src = Instance._loggerList.Where(e => e.Name == name).ToArray();
			return !src.Any() ? null : src.First();
		}

		/// <summary>
		/// 指定したログ関数グループ名のログ関数を返します。
		/// </summary>
		/// <param name="name"></param>
		/// <returns>ログ関数</returns>
		public static Logger[] Loggers(string name)
		{
			if (name == null)
			{
				throw new ArgumentNullException();
			}
			// Same lookup as Logger(name), but returns every match as a new array.
			var src = Instance._loggerList.Where(e => e.Name == name).ToArray();
			// No match yields null rather than an empty array, so callers must check for null
			// before iterating.
			return !src.Any() ? null : src.ToArray();
		}

		/// <summary>
		/// 全てのログ関数のログの重要度の閾値を指定します。
		/// </summary>
		/// <param name="level"></param>
		public static void Level(Level level)
		{
			// Rejected before Instance is touched.
			if (level == null)
			{
				throw new ArgumentNullException();
			}
			// Applies the threshold to each logger registered at this moment. Loggers added
			// afterwards through SetLogger keep their own threshold.
			foreach (var logger in Instance._loggerList)
			{
				logger.Level(level);
			}
		}

		/// <summary>
		/// 全てのログ関数のALLレベルのログを記録します。
		/// </summary>
		public static void All()
		{
			// Every fan-out method walks the list in registration order. If one logger throws, the
			// exception leaves the loop, and later loggers do not receive that entry.
			foreach (var logger in Instance._loggerList)
			{
				logger.All();
			}
		}

		/// <summary>
		/// 全てのログ関数のALLレベルのログを記録します。
		/// </summary>
		/// <param name="value">記録する値</param>
		public static void All(bool value)
		{
			// Value-type overloads need no null check and go straight to the loggers.
			foreach (var logger in Instance._loggerList)
			{
				logger.All(value);
			}
		}

		/// <summary>
		/// 全てのログ関数のALLレベルのログを記録します。
		/// </summary>
		/// <param name="value">記録する値</param>
		public static void All(char value)
		{
			foreach (var logger in Instance._loggerList)
			{
				logger.All(value);
			}
		}

		/// <summary>
		/// 全てのログ関数のALLレベルのログを記録します。
		/// </summary>
		/// <param name="buffer">記録するデータの配列</param>
		public static void All(char[] buffer)
		{
			// A null buffer is refused here before any logger is called.
			if (buffer == null)
			{
				throw new ArgumentNullException();
			}
			foreach (var logger in Instance._loggerList)
			{
				logger.All(buffer);
			}
		}

		/// <summary>
		/// 全てのログ関数のALLレベルのログを記録します。
		/// </summary>
		/// <param name="value">記録する値</param>
		public static void All(decimal value)
		{
			foreach (var logger in Instance._loggerList)
			{
				logger.All(value);
			}
		}

		/// <summary>
		/// 全てのログ関数のALLレベルのログを記録します。
		/// </summary>
		/// <param name="value">記録する値</param>
		public static void All(double value)
		{
			foreach (var logger in Instance._loggerList)
			{
				logger.All(value);
			}
		}

		/// <summary>
		/// 全てのログ関数のALLレベルのログを記録します。
		/// </summary>
		/// <param name="value">記録する値</param>
		public static void All(float value)
		{
			foreach (var logger in Instance._loggerList)
			{
				logger.All(value);
			}
		}

		/// <summary>
		/// 全てのログ関数のALLレベルのログを記録します。
		/// </summary>
		/// <param name="value">記録する値</param>
		public static void All(int value)
		{
			foreach (var logger in Instance._loggerList)
			{
				logger.All(value);
			}
		}

		/// <summary>
		/// 全てのログ関数のALLレベルのログを記録します。
		/// </summary>
		/// <param name="value">記録する値</param>
		public static void All(long value)
		{
			foreach (var logger in Instance._loggerList)
			{
				logger.All(value);
			}
		}

		/// <summary>
		/// 全てのログ関数のALLレベルのログを記録します。
		/// </summary>
		/// <param name="value">記録する値</param>
		public static void All(object value)
		{
			// A null object throws here. Overload resolution picks All(string) for string
			// arguments, so this overload receives only non-string references.
			if (value == null)
			{
				throw new ArgumentNullException();
			}
			foreach (var logger in Instance._loggerList)
			{
				logger.All(value);
			}
		}

		/// <summary>
		/// 全てのログ関数のALLレベルのログを記録します。
		/// </summary>
		/// <param name="value">記録する値</param>
		public static void All(string value)
		{
			if (value == null)
			{
				throw new ArgumentNullException();
			}
			foreach (var logger in Instance._loggerList)
			{
				logger.All(value);
			}
		}

		/// <summary>
		/// 全てのログ関数のALLレベルのログを記録します。
		/// </summary>
		/// <param name="value">記録する値</param>
		public static void All(uint value)
		{
			foreach (var logger in Instance._loggerList)
			{
				logger.All(value);
			}
		}

		/// <summary>
		/// 全てのログ関数のALLレベルのログを記録します。
		/// </summary>
		/// <param name="value">記録する値</param>
		public static void All(ulong value)
		{
			foreach (var logger in Instance._loggerList)
			{
				logger.All(value);
			}
		}

		/// <summary>
		/// 全てのログ関数のALLレベルのログを記録します。
		/// </summary>
		/// <param name="format">フォーマット</param>
		/// <param name="arg0">オブジェクト</param>
		public static void All(string format, object arg0)
		{
			// Both the format and the single argument must be non-null. A call such as All("{0}",
			// (object)null) throws here, and no logger receives anything.
			if (format == null || arg0 == null)
			{
				throw new ArgumentNullException();
			}
			foreach (var logger in Instance._loggerList)
			{
				logger.All(format, arg0);
			}
		}

		/// <summary>
		/// 全てのログ関数のALLレベルのログを記録します。
		/// </summary>
		/// <param name="format">フォーマット</param>
		/// <param name="arg">オブジェクト</param>
		public static void All(string format, params object[] arg)
		{
			// Only the format and the array itself are checked, not its elements. Example: a call
			// with five format arguments, one of them null, binds here and reaches the loggers,
			// while the four-argument overload would throw.
			if (format == null || arg == null)
			{
				throw new ArgumentNullException();
			}
			foreach (var logger in Instance._loggerList)
			{
				logger.All(format, arg);
			}
		}

		/// <summary>
		/// 全てのログ関数のALLレベルのログを記録します。
		/// </summary>
		/// <param name="buffer">記録するデータの配列</param>
		/// <param name="index">記録するデータの配列中の最初の読み取り位置</param>
		/// <param name="count">buffer から読み取るバイト数</param>
		public static void All(char[] buffer, int index, int count)
		{
			// Only the buffer is checked; index and count are passed to each logger without range
			// checks here.
			if (buffer == null)
			{
				throw new ArgumentNullException();
			}
			foreach (var logger in Instance._loggerList)
			{
				logger.All(buffer, index, count);
			}
		}

		/// <summary>
		/// 全てのログ関数のALLレベルのログを記録します。
		/// </summary>
		/// <param name="format">フォーマット</param>
		/// <param name="arg0">オブジェクト</param>
		/// <param name="arg1">オブジェクト</param>
		public static void All(string format, object arg0, object arg1)
		{
			if (format == null || arg0 == null || arg1 == null)
			{
				throw new ArgumentNullException();
			}
			foreach (var logger in Instance._loggerList)
			{
				logger.All(format, arg0, arg1);
			}
		}

		/// <summary>
		/// 全てのログ関数のALLレベルのログを記録します。
		/// </summary>
		/// <param name="format">フォーマット</param>
		/// <param name="arg0">オブジェクト</param>
		/// <param name="arg1">オブジェクト</param>
		/// <param name="arg2">オブジェクト</param>
		public static void All(string format, object arg0, object arg1, object arg2)
		{
			if (format == null || arg0 == null || arg1 == null || arg2 == null)
			{
				throw new ArgumentNullException();
			}
			foreach (var logger in Instance._loggerList)
			{
				logger.All(format, arg0, arg1, arg2);
			}
		}

		/// <summary>
		/// 全てのログ関数のALLレベルのログを記録します。
		/// </summary>
		/// <param name="format">フォーマット</param>
		/// <param name="arg0">オブジェクト</param>
		/// <param name="arg1">オブジェクト</param>
		/// <param name="arg2">オブジェクト</param>
		/// <param name="arg3">オブジェクト</param>
		public static void All(string format, object arg0, object arg1, object arg2, object arg3)
		{
			if (format == null || arg0 == null || arg1 == null || arg2 == null || arg3 == null)
			{
				throw new ArgumentNullException();
			}
			foreach (var logger in Instance._loggerList)
			{
				logger.All(format, arg0, arg1, arg2, arg3);
			}
		}

		/// <summary>
		/// 全てのログ関数のTraceレベルのログを記録します。
		/// </summary>
		public static void Trace()
		{
			// The Trace overloads mirror All overload by overload, including which reference
			// arguments are refused as null, and call each logger's Trace method instead.
			foreach (var logger in Instance._loggerList)
			{
				logger.Trace();
			}
		}

		/// <summary>
		/// 全てのログ関数のTraceレベルのログを記録します。
		/// </summary>
		/// <param name="value">記録する値</param>
		public static void Trace(bool value)
		{
			foreach (var logger in Instance._loggerList)
			{
				logger.Trace(value);
			}
		}

		/// <summary>
		/// 全てのログ関数のTraceレベルのログを記録します。
		/// </summary>
		/// <param name="value">記録する値</param>
		public static void Trace(char value)
		{
			foreach (var logger in Instance._loggerList)
			{
				logger.Trace(value);
			}
		}

		/// <summary>
		/// 全てのログ関数のTraceレベルのログを記録します。
		/// </summary>
		/// <param name="buffer">記録するデータの配列</param>
		public static void Trace(char[] buffer)
		{
			// Same refusal of a null buffer as in All, before the manager is even built.
			if (buffer == null)
			{
				throw new ArgumentNullException();
			}
			foreach (var logger in Instance._loggerList)
			{
				logger.Trace(buffer);
			}
		}

		/// <summary>
		/// 全てのログ関数のTraceレベルのログを記録します。
		/// </summary>
		/// <param name="value">記録する値</param>
		public static void Trace(decimal value)
		{
			foreach (var logger in Instance._loggerList)
			{
				logger.Trace(value);
			}
		}

		/// <summary>
		/// 全てのログ関数のTraceレベルのログを記録します。
		/// </summary>
		/// <param name="value">記録する値</param>
		public static void Trace(double value)
		{
			foreach (var logger in Instance._loggerList)
			{
				logger.Trace(value);
			}
		}

		/// <summary>
		/// 全てのログ関数のTraceレベルのログを記録します。
		/// </summary>
		/// <param name="value">記録する値</param>
		public static void Trace(float value)
		{
			foreach (var logger in Instance._loggerList)
			{
				logger.Trace(value);
			}
		}

		/// <summary>
		/// 全てのログ関数のTraceレベルのログを記録します。
		/// </summary>
		/// <param name="value">記録する値</param>
		public static void Trace(int value)
		{
			foreach (var logger in Instance._loggerList)
			{
				logger.Trace(value);
			}
		}

		/// <summary>
		/// 全てのログ関数のTraceレベルのログを記録します。
		/// </summary>
		/// <param name="value">記録する値</param>
		public static void Trace(long value)
		{
			foreach (var logger in Instance._loggerList)
			{
				logger.Trace(value);
			}
		}

		/// <summary>
		/// 全てのログ関数のTraceレベルのログを記録します。
		/// </summary>
		/// <param name="value">記録する値</param>
		public static void Trace(object value)
		{
			if (value == null)
			{
				throw new ArgumentNullException();
			}
			foreach (var logger in Instance._loggerList)
			{
				logger.Trace(value);
			}
		}

		/// <summary>
		/// 全てのログ関数のTraceレベルのログを記録します。
		/// </summary>
		/// <param name="value">記録する値</param>
		public static void Trace(string value)
		{
			if (value == null)
			{
				throw new ArgumentNullException();
			}
			foreach (var logger in Instance._loggerList)
			{
				logger.Trace(value);
			}
		}

		/// <summary>
		/// 全てのログ関数のTraceレベルのログを記録します。
		/// </summary>
		/// <param name="value">記録する値</param>
		public static void Trace(uint value)
		{
			foreach (var logger in Instance._loggerList)
			{
				logger.Trace(value);
			}
		}

		/// <summary>
		/// 全てのログ関数のTraceレベルのログを記録します。
		/// </summary>
		/// <param name="value">記録する値</param>
		public static void Trace(ulong value)
		{
			foreach (var logger in Instance._loggerList)
			{
				logger.Trace(value);
			}
		}

		/// <summary>
		/// 全てのログ関数のTraceレベルのログを記録します。
		/// </summary>
		/// <param name="format">フォーマット</param>
		/// <param name="arg0">オブジェクト</param>
		public static void Trace(string format, object arg0)
		{
			if (format == null || arg0 == null)
			{
				throw new ArgumentNullException();
			}
			foreach (var logger in Instance._loggerList)
			{
				logger.Trace(format, arg0);
			}
		}

		/// <summary>
		/// 全てのログ関数のTraceレベルのログを記録します。
		/// </summary>
		/// <param name="format">フォーマット</param>
		/// <param name="arg">オブジェクト</param>
		public static void Trace(string format, params object[] arg)
		{
			// For the params form, only the format and the array are checked, as in All.
			if (format == null || arg == null)
			{
				throw new ArgumentNullException();
			}
			foreach (var logger in Instance._loggerList)
			{
				logger.Trace(format, arg);
			}
		}

		/// <summary>
		/// 全てのログ関数のTraceレベルのログを記録します。
		/// </summary>
		/// <param name="buffer">記録するデータの配列</param>
		/// <param name="index">記録するデータの配列中の最初の読み取り位置</param>
		/// <param name="count">buffer から読み取るバイト数</param>
		public static void Trace(char[] buffer, int index, int count)
		{
			// index and count are not validated here; each logger receives them as given.
			if (buffer == null)
			{
				throw new ArgumentNullException();
			}
			foreach (var logger in Instance._loggerList)
			{
				logger.Trace(buffer, index, count);
			}
		}

		/// <summary>
		/// 全てのログ関数のTraceレベルのログを記録します。
		/// </summary>
		/// <param name="format">フォーマット</param>
		/// <param name="arg0">オブジェクト</param>
		/// <param name="arg1">オブジェクト</param>
		public static void Trace(string format, object arg0, object arg1)
		{
			if (format == null || arg0 == null || arg1 == null)
			{
				throw new ArgumentNullException();
			}
			foreach (var logger in Instance._loggerList)
			{
				logger.Trace(format, arg0, arg1);
			}
		}

		/// <summary>
		/// 全てのログ関数のTraceレベルのログを記録します。
		/// </summary>
		/// <param name="format">フォーマット</param>
		/// <param name="arg0">オブジェクト</param>
		/// <param name="arg1">オブジェクト</param>
		/// <param name="arg2">オブジェクト</param>
		public static void Trace(string format, object arg0, object arg1, object arg2)
		{
			if (format == null || arg0 == null || arg1 == null || arg2 == null)
			{
				throw new ArgumentNullException();
			}
			foreach (var logger in Instance._loggerList)
			{
				logger.Trace(format, arg0, arg1, arg2);
			}
		}

		/// <summary>
		/// 全てのログ関数のTraceレベルのログを記録します。
		/// </summary>
		/// <param name="format">フォーマット</param>
		/// <param name="arg0">オブジェクト</param>
		/// <param name="arg1">オブジェクト</param>
		/// <param name="arg2">オブジェクト</param>
		/// <param name="arg3">オブジェクト</param>
		public static void Trace(string format, object arg0, object arg1, object arg2, object arg3)
		{
			if (format == null || arg0 == null || arg1 == null || arg2 == null || arg3 == null)
			{
				throw new ArgumentNullException();
			}
			foreach (var logger in Instance._loggerList)
			{
				logger.Trace(format, arg0, arg1, arg2, arg3);
			}
		}

		/// <summary>
		/// 全てのログ関数のDebugレベルのログを記録します。
		/// </summary>
		public static void Debug()
		{
			// The Debug overloads repeat the same pattern: null reference arguments are refused up
			// front, and value types go straight to every logger in list order.
			foreach (var logger in Instance._loggerList)
			{
				logger.Debug();
			}
		}

		/// <summary>
		/// 全てのログ関数のDebugレベルのログを記録します。
		/// </summary>
		/// <param name="value">記録する値</param>
		public static void Debug(bool value)
		{
			foreach (var logger in Instance._loggerList)
			{
				logger.Debug(value);
			}
		}

		/// <summary>
		/// 全てのログ関数のDebugレベルのログを記録します。
		/// </summary>
		/// <param name="value">記録する値</param>
		public static void Debug(char value)
		{
			foreach (var logger in Instance._loggerList)
			{
				logger.Debug(value);
			}
		}

		/// <summary>
		/// 全てのログ関数のDebugレベルのログを記録します。
		/// </summary>
		/// <param name="buffer">記録するデータの配列</param>
		public static void Debug(char[] buffer)
		{
			if (buffer == null)
			{
				throw new ArgumentNullException();
			}
			foreach (var logger in Instance._loggerList)
			{
				logger.Debug(buffer);
			}
		}

		/// <summary>
		/// 全てのログ関数のDebugレベルのログを記録します。
		/// </summary>
		/// <param name="value">記録する値</param>
		public static void Debug(decimal value)
		{
			foreach (var logger in Instance._loggerList)
			{
				logger.Debug(value);
			}
		}

		/// <summary>
		/// 全てのログ関数のDebugレベルのログを記録します。
		/// </summary>
		/// <param name="value">記録する値</param>
		public static void Debug(double value)
		{
			foreach (var logger in Instance._loggerList)
			{
				logger.Debug(value);
			}
		}

		/// <summary>
		/// 全てのログ関数のDebugレベルのログを記録します。
		/// </summary>
		/// <param name="value">記録する値</param>
		public static void Debug(float value)
		{
			foreach (var logger in Instance._loggerList)
			{
				logger.Debug(value);
			}
		}

		/// <summary>
		/// 全てのログ関数のDebugレベルのログを記録します。
		/// </summary>
		/// <param name="value">記録する値</param>
		public static void Debug(int value)
		{
			foreach (var logger in Instance._loggerList)
			{
				logger.Debug(value);
			}
		}

		/// <summary>
		/// 全てのログ関数のDebugレベルのログを記録します。
		/// </summary>
		/// <param name="value">記録する値</param>
		public static void Debug(long value)
		{
			foreach (var logger in Instance._loggerList)
			{
				logger.Debug(value);
			}
		}

		/// <summary>
		/// 全てのログ関数のDebugレベルのログを記録します。
		/// </summary>
		/// <param name="value">記録する値</param>
		public static void Debug(object value)
		{
			if (value == null)
			{
				throw new ArgumentNullException();
			}
			foreach (var logger in Instance._loggerList)
			{
				logger.Debug(value);
			}
		}

		/// <summary>
		/// 全てのログ関数のDebugレベルのログを記録します。
		/// </summary>
		/// <param name="value">記録する値</param>
		public static void Debug(string value)
		{
			if (value == null)
			{
				throw new ArgumentNullException();
			}
			foreach (var logger in Instance._loggerList)
			{
				logger.Debug(value);
			}
		}

		/// <summary>
		/// 全てのログ関数のDebugレベルのログを記録します。
		/// </summary>
		/// <param name="value">記録する値</param>
		public static void Debug(uint value)
		{
			foreach (var logger in Instance._loggerList)
			{
				logger.Debug(value);
			}
		}

		/// <summary>
		/// 全てのログ関数のDebugレベルのログを記録します。
		/// </summary>
		/// <param name="value">記録する値</param>
		public static void Debug(ulong value)
		{
			foreach (var logger in Instance._loggerList)
			{
				logger.Debug(value);
			}
		}

		/// <summary>
		/// 全てのログ関数のDebugレベルのログを記録します。
		/// </summary>
		/// <param name="format">フォーマット</param>
		/// <param name="arg0">オブジェクト</param>
		public static void Debug(string format, object arg0)
		{
			if (format == null || arg0 == null)
			{
				throw new ArgumentNullException();
			}
			foreach (var logger in Instance._loggerList)
			{
				logger.Debug(format, arg0);
			}
		}

		/// <summary>
		/// 全てのログ関数のDebugレベルのログを記録します。
		/// </summary>
		/// <param name="format">フォーマット</param>
		/// <param name="arg">オブジェクト</param>
		public static void Debug(string format, params object[] arg)
		{
			// The elements of the params array may be null here, unlike the fixed one- to
			// four-argument overloads.
			if (format == null || arg == null)
			{
				throw new ArgumentNullException();
			}
			foreach (var logger in Instance._loggerList)
			{
				logger.Debug(format, arg);
			}
		}

		/// <summary>
		/// 全てのログ関数のDebugレベルのログを記録します。
		/// </summary>
		/// <param name="buffer">記録するデータの配列</param>
		/// <param name="index">記録するデータの配列中の最初の読み取り位置</param>
		/// <param name="count">buffer から読み取るバイト数</param>
		public static void Debug(char[] buffer, int index, int count)
		{
			if (buffer == null)
			{
				throw new ArgumentNullException();
			}
			foreach (var logger in Instance._loggerList)
			{
				logger.Debug(buffer, index, count);
			}
		}

		/// <summary>
		/// 全てのログ関数のDebugレベルのログを記録します。
		/// </summary>
		/// <param name="format">フォーマット</param>
		/// <param name="arg0">オブジェクト</param>
		/// <param name="arg1">オブジェクト</param>
		public static void Debug(string format, object arg0, object arg1)
		{
			if (format == null || arg0 == null || arg1 == null)
			{
				throw new ArgumentNullException();
			}
			foreach (var logger in Instance._loggerList)
			{
				logger.Debug(format, arg0, arg1);
			}
		}

		/// <summary>
		/// 全てのログ関数のDebugレベルのログを記録します。
		/// </summary>
		/// <param name="format">フォーマット</param>
		/// <param name="arg0">オブジェクト</param>
		/// <param name="arg1">オブジェクト</param>
		/// <param name="arg2">オブジェクト</param>
		public static void Debug(string format, object arg0, object arg1, object arg2)
		{
			if (format == null || arg0 == null || arg1 == null || arg2 == null)
			{
				throw new ArgumentNullException();
			}
			foreach (var logger in Instance._loggerList)
			{
				logger.Debug(format, arg0, arg1, arg2);
			}
		}

		/// <summary>
		/// 全てのログ関数のDebugレベルのログを記録します。
		/// </summary>
		/// <param name="format">フォーマット</param>
		/// <param name="arg0">オブジェクト</param>
		/// <param name="arg1">オブジェクト</param>
		/// <param name="arg2">オブジェクト</param>
		/// <param name="arg3">オブジェクト</param>
		public static void Debug(string format, object arg0, object arg1, object arg2, object arg3)
		{
			if (format == null || arg0 == null || arg1 == null || arg2 == null || arg3 == null)
			{
				throw new ArgumentNullException();
			}
			foreach (var logger in Instance._loggerList)
			{
				logger.Debug(format, arg0, arg1, arg2, arg3);
			}
		}

		/// <summary>
		/// 全てのログ関数のInfoレベルのログを記録します。
		/// </summary>
		public static void Info()
		{
			// The Info overloads follow the same pattern. Info events from a "Process" logger are
			// ignored by the queue handler, so nothing reaches the queue.
			foreach (var logger in Instance._loggerList)
			{
				logger.Info();
			}
		}

		/// <summary>
		/// 全てのログ関数のInfoレベルのログを記録します。
		/// </summary>
		/// <param name="value">記録する値</param>
		public static void Info(bool value)
		{
			foreach (var logger in Instance._loggerList)
			{
				logger.Info(value);
			}
		}

		/// <summary>
		/// 全てのログ関数のInfoレベルのログを記録します。
		/// </summary>
		/// <param name="value">記録する値</param>
		public static void Info(char value)
		{
			foreach (var logger in Instance._loggerList)
			{
				logger.Info(value);
			}
		}

		/// <summary>
		/// 全てのログ関数のInfoレベルのログを記録します。
		/// </summary>
		/// <param name="buffer">記録するデータの配列</param>
		public static void Info(char[] buffer)
		{
			if (buffer == null)
			{
				throw new ArgumentNullException();
			}
			foreach (var logger in Instance._loggerList)
			{
				logger.Info(buffer);
			}
		}

		/// <summary>
		/// 全てのログ関数のInfoレベルのログを記録します。
		/// </summary>
		/// <param name="value">記録する値</param>
		public static void Info(decimal value)
		{
			foreach (var logger in Instance._loggerList)
			{
				logger.Info(value);
			}
		}

		/// <summary>
		/// 全てのログ関数のInfoレベルのログを記録します。
		/// </summary>
		/// <param name="value">記録する値</param>
		public static void Info(double value)
		{
			foreach (var logger in Instance._loggerList)
			{
				logger.Info(value);
			}
		}

		/// <summary>
		/// 全てのログ関数のInfoレベルのログを記録します。
		/// </summary>
		/// <param name="value">記録する値</param>
		public static void Info(float value)
		{
			foreach (var logger in Instance._loggerList)
			{
				logger.Info(value);
			}
		}

		/// <summary>
		/// 全てのログ関数のInfoレベルのログを記録します。
		/// </summary>
		/// <param name="value">記録する値</param>
		public static void Info(int value)
		{
			foreach (var logger in Instance._loggerList)
			{
				logger.Info(value);
			}
		}

		/// <summary>
		/// 全てのログ関数のInfoレベルのログを記録します。
		/// </summary>
		/// <param name="value">記録する値</param>
		public static void Info(long value)
		{
			foreach (var logger in Instance._loggerList)
			{
				logger.Info(value);
			}
		}

		/// <summary>
		/// 全てのログ関数のInfoレベルのログを記録します。
		/// </summary>
		/// <param name="value">記録する値</param>
		public static void Info(object value)
		{
			if (value == null)
			{
				throw new ArgumentNullException();
			}
			foreach (var logger in Instance._loggerList)
			{
				logger.Info(value);
			}
		}

		/// <summary>
		/// 全てのログ関数のInfoレベルのログを記録します。
		/// </summary>
		/// <param name="value">記録する値</param>
		public static void Info(string value)
		{
			if (value == null)
			{
				throw new ArgumentNullException();
			}
			foreach (var logger in Instance._loggerList)
			{
				logger.Info(value);
			}
		}

		/// <summary>
		/// 全てのログ関数のInfoレベルのログを記録します。
		/// </summary>
		/// <param name="value">記録する値</param>
		public static void Info(uint value)
		{
			foreach (var logger in Instance._loggerList)
			{
				logger.Info(value);
			}
		}

		/// <summary>
		/// 全てのログ関数のInfoレベルのログを記録します。
		/// </summary>
		/// <param name="value">記録する値</param>
		public static void Info(ulong value)
		{
			foreach (var logger in Instance._loggerList)
			{
				logger.Info(value);
			}
		}

		/// <summary>
		/// 全てのログ関数のInfoレベルのログを記録します。
		/// </summary>
		/// <param name="format">フォーマット</param>
		/// <param name="arg0">オブジェクト</param>
		public static void Info(string format, object arg0)
		{
			if (format == null || arg0 == null)
			{
				throw new ArgumentNullException();
			}
			foreach (var logger in Instance._loggerList)
			{
				logger.Info(format, arg0);
			}
		}

		/// <summary>
		/// 全てのログ関数のInfoレベルのログを記録します。
		/// </summary>
		/// <param name="format">フォーマット</param>
		/// <param name="arg">オブジェクト</param>
		public static void Info(string format, params object[] arg)
		{
			// Only the format and array references are checked before the fan-out.
			if (format == null || arg == null)
			{
				throw new ArgumentNullException();
			}
			foreach (var logger in Instance._loggerList)
			{
				logger.Info(format, arg);
			}
		}

		/// <summary>
		/// 全てのログ関数のInfoレベルのログを記録します。
		/// </summary>
		/// <param name="buffer">記録するデータの配列</param>
		/// <param name="index">記録するデータの配列中の最初の読み取り位置</param>
		/// <param name="count">buffer から読み取るバイト数</param>
		public static void Info(char[] buffer, int index, int count)
		{
			if (buffer == null)
			{
				throw new ArgumentNullException();
			}
			foreach (var logger in Instance._loggerList)
			{
				logger.Info(buffer, index, count);
			}
		}

		/// <summary>
		/// 全てのログ関数のInfoレベルのログを記録します。
		/// </summary>
		/// <param name="format">フォーマット</param>
		/// <param name="arg0">オブジェクト</param>
		/// <param name="arg1">オブジェクト</param>
		public static void Info(string format, object arg0, object arg1)
		{
			if (format == null || arg0 == null || arg1 == null)
			{
				throw new ArgumentNullException();
			}
			foreach (var logger in Instance._loggerList)
			{
				logger.Info(format, arg0, arg1);
			}
		}

		/// <summary>
		/// 全てのログ関数のInfoレベルのログを記録します。
		/// </summary>
		/// <param name="format">フォーマット</param>
		/// <param name="arg0">オブジェクト</param>
		/// <param name="arg1">オブジェクト</param>
		/// <param name="arg2">オブジェクト</param>
		public static void Info(string format, object arg0, object arg1, object arg2)
		{
			if (format == null || arg0 == null || arg1 == null || arg2 == null)
			{
				throw new ArgumentNullException();
			}
			foreach (var logger in Instance._loggerList)
			{
				logger.Info(format, arg0, arg1, arg2);
			}
		}

		/// <summary>
		/// 全てのログ関数のInfoレベルのログを記録します。
		/// </summary>
		/// <param name="format">フォーマット</param>
		/// <param name="arg0">オブジェクト</param>
		/// <param name="arg1">オブジェクト</param>
		/// <param name="arg2">オブジェクト</param>
		/// <param name="arg3">オブジェクト</param>
		public static void Info(string format, object arg0, object arg1, object arg2, object arg3)
		{
			if (format == null || arg0 == null || arg1 == null || arg2 == null || arg3 == null)
			{
				throw new ArgumentNullException();
			}
			foreach (var logger in Instance._loggerList)
			{
				logger.Info(format, arg0, arg1, arg2, arg3);
			}
		}

		/// <summary>
		/// 全てのログ関数のWarnレベルのログを記録します。
		/// </summary>
		public static void Warn()
		{
			// The Warn overloads reach every logger, including any hooked "Process" logger. If
			// that logger raises Logged, the event can enter the shared queue, subject to the
			// one-pending-Warn rule.
			foreach (var logger in Instance._loggerList)
			{
				logger.Warn();
			}
		}

		/// <summary>
		/// 全てのログ関数のWarnレベルのログを記録します。
		/// </summary>
		/// <param name="value">記録する値</param>
		public static void Warn(bool value)
		{
			foreach (var logger in Instance._loggerList)
			{
				logger.Warn(value);
			}
		}

		/// <summary>
		/// 全てのログ関数のWarnレベルのログを記録します。
		/// </summary>
		/// <param name="value">記録する値</param>
		public static void Warn(char value)
		{
			foreach (var logger in Instance._loggerList)
			{
				logger.Warn(value);
			}
		}

		/// <summary>
		/// 全てのログ関数のWarnレベルのログを記録します。
		/// </summary>
		/// <param name="buffer">記録するデータの配列</param>
		public static void Warn(char[] buffer)
		{
			if (buffer == null)
			{
				throw new ArgumentNullException();
			}
			foreach (var logger in Instance._loggerList)
			{
				logger.Warn(buffer);
			}
		}

		/// <summary>
		/// 全てのログ関数のWarnレベルのログを記録します。
		/// </summary>
		/// <param name="value">記録する値</param>
		public static void Warn(decimal value)
		{
			foreach (var logger in Instance._loggerList)
			{
				logger.Warn(value);
			}
		}

		/// <summary>
		/// 全てのログ関数のWarnレベルのログを記録します。
		/// </summary>
		/// <param name="value">記録する値</param>
		public static void Warn(double value)
		{
			foreach (var logger in Instance._loggerList)
			{
				logger.Warn(value);
			}
		}

		/// <summary>
		/// 全てのログ関数のWarnレベルのログを記録します。
		/// </summary>
		/// <param name="value">記録する値</param>
		public static void Warn(float value)
		{
			foreach (var logger in Instance._loggerList)
			{
				logger.Warn(value);
			}
		}

		/// <summary>
		/// 全てのログ関数のWarnレベルのログを記録します。
		/// </summary>
		/// <param name="value">記録する値</param>
		public static void Warn(int value)
		{
			foreach (var logger in Instance._loggerList)
			{
				logger.Warn(value);
			}
		}

		/// <summary>
		/// 全てのログ関数のWarnレベルのログを記録します。
		/// </summary>
		/// <param name="value">記録する値</param>
		public static void Warn(long value)
		{
			foreach (var logger in Instance._loggerList)
			{
				logger.Warn(value);
			}
		}

		/// <summary>
		/// 全てのログ関数のWarnレベルのログを記録します。
		/// </summary>
		/// <param name="value">記録する値</param>
		public static void Warn(object value)
		{
			if (value == null)
			{
				throw new ArgumentNullException();
			}
			foreach (var logger in Instance._loggerList)
			{
				logger.Warn(value);
			}
		}

		/// <summary>
		/// 全てのログ関数のWarnレベルのログを記録します。
		/// </summary>
		/// <param name="value">記録する値</param>
		public static void Warn(string value)
		{
			if (value == null)
			{
				throw new ArgumentNullException();
			}
			foreach (var logger in Instance._loggerList)
			{
				logger.Warn(value);
			}
		}

		/// <summary>
		/// 全てのログ関数のWarnレベルのログを記録します。
		/// </summary>
		/// <param name="value">記録する値</param>
		public static void Warn(uint value)
		{
			foreach (var logger in Instance._loggerList)
			{
				logger.Warn(value);
			}
		}

		/// <summary>
		/// 全てのログ関数のWarnレベルのログを記録します。
		/// </summary>
		/// <param name="value">記録する値</param>
		public static void Warn(ulong value)
		{
			foreach (var logger in Instance._loggerList)
			{
				logger.Warn(value);
			}
		}

		/// <summary>
		/// 全てのログ関数のWarnレベルのログを記録します。
		/// </summary>
		/// <param name="format">フォーマット</param>
		/// <param name="arg0">オブジェクト</param>
		public static void Warn(string format, object arg0)
		{
			if (format == null || arg0 == null)
			{
				throw new ArgumentNullException();
			}
			foreach (var logger in Instance._loggerList)
			{
				logger.Warn(format, arg0);
			}
		}

		/// <summary>
		/// 全てのログ関数のWarnレベルのログを記録します。
		/// </summary>
		/// <param name="format">フォーマット</param>
		/// <param name="arg">オブジェクト</param>
		public static void Warn(string format, params object[] arg)
		{
			// The params variant accepts null elements; only the format and the array must be
			// non-null.
			if (format == null || arg == null)
			{
				throw new ArgumentNullException();
			}
			foreach (var logger in Instance._loggerList)
			{
				logger.Warn(format, arg);
			}
		}

		/// <summary>
		/// 全てのログ関数のWarnレベルのログを記録します。
		/// </summary>
		/// <param name="buffer">記録するデータの配列</param>
		/// <param name="index">記録するデータの配列中の最初の読み取り位置</param>
		/// <param name="count">buffer から読み取るバイト数</param>
		public static void Warn(char[] buffer, int index, int count)
		{
			if (buffer == null)
			{
				throw new ArgumentNullException();
			}
			foreach (var logger in Instance._loggerList)
			{
				logger.Warn(buffer, index, count);
			}
		}

		/// <summary>
		/// 全てのログ関数のWarnレベルのログを記録します。
		/// </summary>
		/// <param name="format">フォーマット</param>
		/// <param name="arg0">オブジェクト</param>
		/// <param name="arg1">オブジェクト</param>
		public static void Warn(string format, object arg0, object arg1)
		{
			if (format == null || arg0 == null || arg1 == null)
			{
				throw new ArgumentNullException();
			}
			foreach (var logger in Instance._loggerList)
			{
				logger.Warn(format, arg0, arg1);
			}
		}

		/// <summary>
		/// 全てのログ関数のWarnレベルのログを記録します。
		/// </summary>
		/// <param name="format">フォーマット</param>
		/// <param name="arg0">オブジェクト</param>
		/// <param name="arg1">オブジェクト</param>
		/// <param name="arg2">オブジェクト</param>
		public static void Warn(string format, object arg0, object arg1, object arg2)
		{
			if (format == null || arg0 == null || arg1 == null || arg2 == null)
			{
				throw new ArgumentNullException();
			}
			foreach (var logger in Instance._loggerList)
			{
				logger.Warn(format, arg0, arg1, arg2);
			}
		}

		/// <summary>
		/// 全てのログ関数のWarnレベルのログを記録します。
		/// </summary>
		/// <param name="format">フォーマット</param>
		/// <param name="arg0">オブジェクト</param>
		/// <param name="arg1">オブジェクト</param>
		/// <param name="arg2">オブジェクト</param>
		/// <param name="arg3">オブジェクト</param>
		public static void Warn(string format, object arg0, object arg1, object arg2, object arg3)
		{
			if (format == null || arg0 == null || arg1 == null || arg2 == null || arg3 == null)
			{
				throw new ArgumentNullException();
			}
			foreach (var logger in Instance._loggerList)
			{
				logger.Warn(format, arg0, arg1, arg2, arg3);
			}
		}

		/// <summary>
		/// 全てのログ関数のErrorレベルのログを記録します。
		/// </summary>
		public static void Error()
		{
			// The Error overloads behave like Warn. An Error raised through a hooked "Process"
			// logger is queued only when no Error is already waiting there.
			foreach (var logger in Instance._loggerList)
			{
				logger.Error();
			}
		}

		/// <summary>
		/// 全てのログ関数のErrorレベルのログを記録します。
		/// </summary>
		/// <param name="value">記録する値</param>
		public static void Error(bool value)
		{
			foreach (var logger in Instance._loggerList)
			{
				logger.Error(value);
			}
		}

		/// <summary>
		/// 全てのログ関数のErrorレベルのログを記録します。
		/// </summary>
		/// <param name="value">記録する値</param>
		public static void Error(char value)
		{
			foreach (var logger in Instance._loggerList)
			{
				logger.Error(value);
			}
		}

		/// <summary>
		/// 全てのログ関数のErrorレベルのログを記録します。
		/// </summary>
		/// <param name="buffer">記録するデータの配列</param>
		public static void Error(char[] buffer)
		{
			if (buffer == null)
			{
				throw new ArgumentNullException();
			}
			foreach (var logger in Instance._loggerList)
			{
				logger.Error(buffer);
			}
		}

		/// <summary>
		/// 全てのログ関数のErrorレベルのログを記録します。
		/// </summary>
		/// <param name="value">記録する値</param>
		public static void Error(decimal value)
		{
			foreach (var logger in Instance._loggerList)
			{
				logger.Error(value);
			}
		}

		/// <summary>
		/// 全てのログ関数のErrorレベルのログを記録します。
		/// </summary>
		/// <param name="value">記録する値</param>
		public static void Error(double value)
		{
			foreach (var logger in Instance._loggerList)
			{
				logger.Error(value);
			}
		}

		/// <summary>
		/// 全てのログ関数のErrorレベルのログを記録します。
		/// </summary>
		/// <param name="value">記録する値</param>
		public static void Error(float value)
		{
			foreach (var logger in Instance._loggerList)
			{
				logger.Error(value);
			}
		}

		/// <summary>
		/// 全てのログ関数のErrorレベルのログを記録します。
		/// </summary>
		/// <param name="value">記録する値</param>
		public static void Error(int value)
		{
			foreach (var logger in Instance._loggerList)
			{
				logger.Error(value);
			}
		}

		/// <summary>
		/// 全てのログ関数のErrorレベルのログを記録します。
		/// </summary>
		/// <param name="value">記録する値</param>
		public static void Error(long value)
		{
			foreach (var logger in Instance._loggerList)
			{
				logger.Error(value);
			}
		}

		/// <summary>
		/// 全てのログ関数のErrorレベルのログを記録します。
		/// </summary>
		/// <param name="value">記録する値</param>
		public static void Error(object value)
		{
			if (value == null)
			{
				throw new ArgumentNullException();
			}
			foreach (var logger in Instance._loggerList)
			{
				logger.Error(value);
			}
		}

		/// <summary>
		/// 全てのログ関数のErrorレベルのログを記録します。
		/// </summary>
		/// <param name="value">記録する値</param>
		public static void Error(string value)
		{
			if (value == null)
			{
				throw new ArgumentNullException();
			}
			foreach (var logger in Instance._loggerList)
			{
				logger.Error(value);
			}
		}

		/// <summary>
		/// 全てのログ関数のErrorレベルのログを記録します。
		/// </summary>
		/// <param name="value">記録する値</param>
		public static void Error(uint value)
		{
			foreach (var logger in Instance._loggerList)
			{
				logger.Error(value);
			}
		}

		/// <summary>
		/// 全てのログ関数のErrorレベルのログを記録します。
		/// </summary>
		/// <param name="value">記録する値</param>
		public static void Error(ulong value)
		{
			foreach (var logger in Instance._loggerList)
			{
				logger.Error(value);
			}
		}

		/// <summary>
		/// 全てのログ関数のErrorレベルのログを記録します。
		/// </summary>
		/// <param name="format">フォーマット</param>
		/// <param name="arg0">オブジェクト</param>
		public static void Error(string format, object arg0)
		{
			if (format == null || arg0 == null)
			{
				throw new ArgumentNullException();
			}
			foreach (var logger in Instance._loggerList)
			{
				logger.Error(format, arg0);
			}
		}

		/// <summary>
		/// 全てのログ関数のErrorレベルのログを記録します。
		/// </summary>
		/// <param name="format">フォーマット</param>
		/// <param name="arg">オブジェクト</param>
		public static void Error(string format, params object[] arg)
		{
			// Checks only the format and the array reference, then calls each logger in turn.
			if (format == null || arg == null)
			{
				throw new ArgumentNullException();
			}
			foreach (var logger in Instance._loggerList)
			{
				logger.Error(format, arg);
			}
		}

		/// <summary>
		/// 全てのログ関数のErrorレベルのログを記録します。
		/// </summary>
		/// <param name="buffer">記録するデータの配列</param>
		/// <param name="index">記録するデータの配列中の最初の読み取り位置</param>
		/// <param name="count">buffer から読み取るバイト数</param>
		public static void Error(char[] buffer, int index, int count)
		{
			if (buffer == null)
			{
				throw new ArgumentNullException();
			}
			foreach (var logger in Instance._loggerList)
			{
				logger.Error(buffer, index, count);
			}
		}

		/// <summary>
		/// 全てのログ関数のErrorレベルのログを記録します。
		/// </summary>
		/// <param name="format">フォーマット</param>
		/// <param name="arg0">オブジェクト</param>
		/// <param name="arg1">オブジェクト</param>
		public static void Error(string format, object arg0, object arg1)
		{
			if (format == null || arg0 == null || arg1 == null)
			{
				throw new ArgumentNullException();
			}
			foreach (var logger in Instance._loggerList)
			{
				logger.Error(format, arg0, arg1);
			}
		}

		/// <summary>
		/// 全てのログ関数のErrorレベルのログを記録します。
		/// </summary>
		/// <param name="format">フォーマット</param>
		/// <param name="arg0">オブジェクト</param>
		/// <param name="arg1">オブジェクト</param>
		/// <param name="arg2">オブジェクト</param>
		public static void Error(string format, object arg0, object arg1, object arg2)
		{
			if (format == null || arg0 == null || arg1 == null || arg2 == null)
			{
				throw new ArgumentNullException();
			}
			foreach (var logger in Instance._loggerList)
			{
				logger.Error(format, arg0, arg1, arg2);
			}
		}

		/// <summary>
		/// 全てのログ関数のErrorレベルのログを記録します。
		/// </summary>
		/// <param name="format">フォーマット</param>
		/// <param name="arg0">オブジェクト</param>
		/// <param name="arg1">オブジェクト</param>
		/// <param name="arg2">オブジェクト</param>
		/// <param name="arg3">オブジェクト</param>
		public static void Error(string format, object arg0, object arg1, object arg2, object arg3)
		{
			if (format == null || arg0 == null || arg1 == null || arg2 == null || arg3 == null)
			{
				throw new ArgumentNullException();
			}
			foreach (var logger in Instance._loggerList)
			{
				logger.Error(format, arg0, arg1, arg2, arg3);
			}
		}

		/// <summary>
		/// 全てのログ関数のFatalレベルのログを記録します。
		/// </summary>
		public static void Fatal()
		{
			// The Fatal overloads fan out the same way. The queue handler drops Fatal events, so
			// they never appear in the Warn/Error queue even from a "Process" logger.
			foreach (var logger in Instance._loggerList)
			{
				logger.Fatal();
			}
		}

		/// <summary>
		/// 全てのログ関数のFatalレベルのログを記録します。
		/// </summary>
		/// <param name="value">記録する値</param>
		public static void Fatal(bool value)
		{
			foreach (var logger in Instance._loggerList)
			{
				logger.Fatal(value);
			}
		}

		/// <summary>
		/// 全てのログ関数のFatalレベルのログを記録します。
		/// </summary>
		/// <param name="value">記録する値</param>
		public static void Fatal(char value)
		{
			foreach (var logger in Instance._loggerList)
			{
				logger.Fatal(value);
			}
		}

		/// <summary>
		/// 全てのログ関数のFatalレベルのログを記録します。
		/// </summary>
		/// <param name="buffer">記録するデータの配列</param>
		public static void Fatal(char[] buffer)
		{
			if (buffer == null)
			{
				throw new ArgumentNullException();
			}
			foreach (var logger in Instance._loggerList)
			{
				logger.Fatal(buffer);
			}
		}

		/// <summary>
		/// 全てのログ関数のFatalレベルのログを記録します。
		/// </summary>
		/// <param name="value">記録する値</param>
		public static void Fatal(decimal value)
		{
			foreach (var logger in Instance._loggerList)
			{
				logger.Fatal(value);
			}
		}

		/// <summary>
		/// 全てのログ関数のFatalレベルのログを記録します。
		/// </summary>
		/// <param name="value">記録する値</param>
		public static void Fatal(double value)
		{
			foreach (var logger in Instance._loggerList)
			{
				logger.Fatal(value);
			}
		}

		/// <summary>
		/// 全てのログ関数のFatalレベルのログを記録します。
		/// </summary>
		/// <param name="value">記録する値</param>
		public static void Fatal(float value)
		{
			foreach (var logger in Instance._loggerList)
			{
				logger.Fatal(value);
			}
		}

		/// <summary>
		/// 全てのログ関数のFatalレベルのログを記録します。
		/// </summary>
		/// <param name="value">記録する値</param>
		public static void Fatal(int value)
		{
			foreach (var logger in Instance._loggerList)
			{
				logger.Fatal(value);
			}
		}

		/// <summary>
		/// 全てのログ関数のFatalレベルのログを記録します。
		/// </summary>
		/// <param name="value">記録する値</param>
		public static void Fatal(long value)
		{
			foreach (var logger in Instance._loggerList)
			{
				logger.Fatal(value);
			}
		}

		/// <summary>
		/// 全てのログ関数のFatalレベルのログを記録します。
		/// </summary>
		/// <param name="value">記録する値</param>
		public static void Fatal(object value)
		{
			if (value == null)
			{
				throw new ArgumentNullException();
			}
			foreach (var logger in Instance._loggerList)
			{
				logger.Fatal(value);
			}
		}

		/// <summary>
		/// 全てのログ関数のFatalレベルのログを記録します。
		/// </summary>
		/// <param name="value">記録する値</param>
		public static void Fatal(string value)
		{
			if (value == null)
			{
				throw new ArgumentNullException();
			}
			foreach (var logger in Instance._loggerList)
			{
				logger.Fatal(value);
			}
		}

		/// <summary>
		/// 全てのログ関数のFatalレベルのログを記録します。
		/// </summary>
		/// <param name="value">記録する値</param>
		public static void Fatal(uint value)
		{
			foreach (var logger in Instance._loggerList)
			{
				logger.Fatal(value);
			}
		}

		/// <summary>
		/// 全てのログ関数のFatalレベルのログを記録します。
		/// </summary>
		/// <param name="value">記録する値</param>
		public static void Fatal(ulong value)
		{
			foreach (var logger in Instance._loggerList)
			{
				logger.Fatal(value);
			}
		}

		/// <summary>
		/// 全てのログ関数のFatalレベルのログを記録します。
		/// </summary>
		/// <param name="format">フォーマット</param>
		/// <param name="arg0">オブジェクト</param>
		public static void Fatal(string format, object arg0)
		{
			if (format == null || arg0 == null)
			{
				throw new ArgumentNullException();
			}
			foreach (var logger in Instance._loggerList)
			{
				logger.Fatal(format, arg0);
			}
		}

		/// <summary>
		/// 全てのログ関数のFatalレベルのログを記録します。
		/// </summary>
		/// <param name="format">フォーマット</param>
		/// <param name="arg">オブジェクト</param>
		public static void Fatal(string format, params object[] arg)
		{
			// Only the format and array are checked; null elements inside the array reach the
			// loggers.
			if (format == null || arg == null)
			{
				throw new ArgumentNullException();
			}
			foreach (var logger in Instance._loggerList)
			{
				logger.Fatal(format, arg);
			}
		}

		/// <summary>
		/// 全てのログ関数のFatalレベルのログを記録します。
		/// </summary>
		/// <param name="buffer">記録するデータの配列</param>
		/// <param name="index">記録するデータの配列中の最初の読み取り位置</param>
		/// <param name="count">buffer から読み取るバイト数</param>
		public static void Fatal(char[] buffer, int index, int count)
		{
			if (buffer == null)
			{
				throw new ArgumentNullException();
			}
			foreach (var logger in Instance._loggerList)
			{
				logger.Fatal(buffer, index, count);
			}
		}

		/// <summary>
		/// 全てのログ関数のFatalレベルのログを記録します。
		/// </summary>
		/// <param name="format">フォーマット</param>
		/// <param name="arg0">オブジェクト</param>
		/// <param name="arg1">オブジェクト</param>
		public static void Fatal(string format, object arg0, object arg1)
		{
			if (format == null || arg0 == null || arg1 == null)
			{
				throw new ArgumentNullException();
			}
			foreach (var logger in Instance._loggerList)
			{
				logger.Fatal(format, arg0, arg1);
			}
		}

		/// <summary>
		/// 全てのログ関数のFatalレベルのログを記録します。
		/// </summary>
		/// <param name="format">フォーマット</param>
		/// <param name="arg0">オブジェクト</param>
		/// <param name="arg1">オブジェクト</param>
		/// <param name="arg2">オブジェクト</param>
		public static void Fatal(string format, object arg0, object arg1, object arg2)
		{
			if (format == null || arg0 == null || arg1 == null || arg2 == null)
			{
				throw new ArgumentNullException();
			}
			foreach (var logger in Instance._loggerList)
			{
				logger.Fatal(format, arg0, arg1, arg2);
			}
		}

		/// <summary>
		/// 全てのログ関数のFatalレベルのログを記録します。
		/// </summary>
		/// <param name="format">フォーマット</param>
		/// <param name="arg0">オブジェクト</param>
		/// <param name="arg1">オブジェクト</param>
		/// <param name="arg2">オブジェクト</param>
		/// <param name="arg3">オブジェクト</param>
		public static void Fatal(string format, object arg0, object arg1, object arg2, object arg3)
		{
			// As with every fixed-argument format overload, any single null among the five
			// arguments throws before the first logger is called.
			if (format == null || arg0 == null || arg1 == null || arg2 == null || arg3 == null)
			{
				throw new ArgumentNullException();
			}
			foreach (var logger in Instance._loggerList)
			{
				logger.Fatal(format, arg0, arg1, arg2, arg3);
			}
		}
	}
}
