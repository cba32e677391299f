/*
 * Builds log writers from a configuration group and sends formatted log lines to the console, a
 * file, a rotating set of files, the Windows event log or a syslog server over UDP. WriterBuilder
 * picks a subclass from the group's "Writer" item, and every subclass constructor first runs the
 * Writer constructor, which reads name, format and level from the group and only then turns output
 * on. Callers use Write, which filters by level and calls the virtual WriteLine(WriteInfo); by
 * default that formats the message and calls WriteLine(string), while the rotating, event log and
 * syslog writers override the WriteInfo overload. Most setters also write their value back into
 * the matching group item.
 */
using System;
using System.Diagnostics;
using System.Net;
using System.Net.Sockets;
using System.IO;
using System.Text.RegularExpressions;
using Microsoft.Win32;

using Cytaria.Config;
using Third.Common;
using Group = Cytaria.Config.Group;

namespace Cytaria.Log
{
	/// <summary>
	/// ライタオブジェクトを生成するクラスです。
	/// </summary>
	public class WriterBuilder
	{
		/// <summary>
		/// Private so the class is reached only through its static factory method.
		/// </summary>
		private WriterBuilder() {
		}

		/// <summary>
		/// ライタオブジェクトを生成します。
		/// </summary>
		/// <param name="group">ライタオブジェクト設定データが格納されているオブジェクト</param>
		/// <returns>生成されたライタオブジェクト</returns>
		public static Writer Writer(Group group) {
			if (group == null) {
				throw new ArgumentNullException();
			}

			Writer writer;

			// ライタの型を生成する
			string type = group.FindItem("Writer").Value;
			// The value must match a case exactly, letter case included; any other string, such as
			// "console", raises WriterException.
			switch (type) {
				case "Console":
					writer = new ConsoleWriter(group);
					break;

				case "File":
					writer = new FileWriter(group);
					break;

				case "RotateFile":
					writer = new RotateFileWriter(group);
					break;

				case "EventLog":
					writer = new EventLogWriter(group);
					break;

				case "Debug":
					// A "Debug" writer becomes a syslog sender when the group also has a non-empty
					// "Syslog" item, and a DebugWriter when that item is absent or empty.
					var t = group.FindItem("Syslog");
					if (t != null && t.Value != "") {
						writer = new SyslogWriter(group);
					}
					else {
						writer = new DebugWriter(group);
					}
					break;

				default:
					throw new WriterException( "Unknown writer type : " + type );
			}

			return writer;
		}
	}


	/// <summary>
	/// ログを任意の出力先に出力するライタクラスです。
	/// </summary>
	/// <remarks>
	/// このクラス単体では実用性はありませんが、制御を統一するために必要となるクラスです。
	/// </remarks>
	public class Writer
	{
		/// <summary>
		/// <see cref="Writer" /> クラスの新しいインスタンスを初期化します。
		/// </summary>
		/// <param name="group">ライタオブジェクト設定データが格納されているオブジェクト</param>
		public Writer(Group group) {
			// Output stays off until the Group setter has read format and level, so an exception
			// inside that setter leaves Enabled false.
			Enabled = false;
			Group = group ?? throw new ArgumentNullException();
		}

		#region プロパティ

		/// <summary>
		/// このライタが出力するフォーマットを設定、または取得します。
		/// </summary>
		public Format Format {
			get => _format;
			set {
				_format = value;
				// Writes the format string back into the group's "Format" item so the
				// configuration follows the change.
				_group.FindItem("Format").Value = value.FormatString;
			}
		}
		protected Format _format = new Format();

		/// <summary>
		/// このライタが出力するログのレベルを設定、または取得します。
		/// </summary>
		public Level Level {
			get => _level;
			set {
				// With no group set, neither the field nor the group is touched; the Group setter
				// assigns _group before it sets Level, so the write-back works during
				// construction.
				if( _group != null )
				{
					_level = value;
					_group.FindItem("Level").Value = value.ToString();
				}
			}
		}
		protected Level _level = null ;

		/// <summary>
		/// ライタの名前を取得します。
		/// </summary>
		public string Name {
			get => _name;
			private set {
				_name = value;
				// Renaming the writer also renames its group.
				_group.Name = value;
			}
		}
		private string _name;

		/// <summary>
		/// ライタオブジェクト設定データが格納されているグループオブジェクトを設定、または取得します。
		/// このプロパティに値を設定するときには設定値のチェックを行います。
		/// そのため、設定値が正しくない場合には、例外が発生します。
		/// なお、このプロパティには null を設定出来ません。
		/// </summary>
		public Group Group {
			get => _group;
			set {
				// The field is assigned first because the name, format and level steps below all
				// read or write through _group; a missing or empty "Format" item throws before the
				// level is read.
				_group = value;

				// 名前読み込み
				Name = _group.Name;

				// フォーマット読み込み
				if (string.IsNullOrEmpty(_group.FindItem("Format").Value))
				{
					throw new WriterException("ライタの出力フォーマットを指定する必要があります。");
				}
				// Copies the text into the existing Format object instead of replacing it, so the
				// Format setter and its write-back are not used here.
				Format.FormatString = _group.FindItem("Format").Value;

				// レベル読み込み
				Level = Level.Intern(_group.FindItem("Level"));

				Enabled = true;
			}
		}
		private Group _group;

		/// <summary>
		/// ライタの出力の有効／無効を設定、または取得します。
		/// このプロパティに設定された <b>true</b> は出力を有効にし、 <b>false</b>
		/// は出力を無効にします。既定値は <b>false</b> です。
		/// </summary>
		public bool Enabled { get; set; }
		#endregion

		#region public メソッド

		/// <summary>
		/// ログを出力します。
		/// </summary>
		/// <param name="writeInfo">出力情報</param>
		public void Write(Logger.WriteInfo writeInfo) {
			if (writeInfo == null) {
				throw new ArgumentNullException();
			}

			// ライタの出力が無効or Levelオブジェクト無しなら、何もしない。
			if (!Enabled || Level == null) {
				// Disabled writers and writers without a resolved level drop every message without
				// any error.
				return;
			}

			// レベルが有効ならば、メッセージ出力を呼び出す。
			if (Level.IsValid(writeInfo.Level))
			{
				// Level.IsValid decides from the message's level whether this writer passes it on.
				WriteLine(writeInfo);
			}
		}
		#endregion

		#region protected メソッド

		/// <summary>
		/// 書式が施された文字列を取得後、<see cref="WriteLine(String)" />メソッドを呼び出します。
		/// </summary>
		/// <param name="writeInfo">出力情報</param>
		protected virtual void WriteLine(Logger.WriteInfo writeInfo) {
			// Formatting happens here, so a subclass that overrides only WriteLine(string)
			// receives finished text.
			WriteLine(Format.Message(writeInfo));
		}

		/// <summary>
		/// メッセージを出力します。
		/// 各ライタクラスに応じて異なります。
		/// </summary>
		/// <param name="message">出力メッセージ</param>
		protected virtual void WriteLine(string message) {
		}
		#endregion
	}


	/// <summary>
	/// ログを標準出力に出力するライタクラスです。
	/// </summary>
	public class ConsoleWriter : Writer
	{
		/// <summary>
		/// <see cref="ConsoleWriter" /> クラスの新しいインスタンスを初期化します。
		/// </summary>
		/// <param name="group">ライタオブジェクト設定データが格納されているオブジェクト</param>
		public ConsoleWriter(Group group)
			: base(group) {
		}

		#region protected メソッド

		/// <summary>
		/// メッセージを標準出力に出力します。
		/// </summary>
		/// <param name="message">出力メッセージ</param>
		protected override void WriteLine(string message) {
			Console.WriteLine(message);
		}
		#endregion
	}


	/// <summary>
	/// ログをファイルに出力するライタクラスです。
	/// </summary>
	public class FileWriter : Writer
	{
		/// <summary>
		/// <see cref="FileWriter" /> クラスの新しいインスタンスを初期化します。
		/// </summary>
		/// <param name="group">ライタオブジェクト設定データが格納されているオブジェクト</param>
		public FileWriter(Group group)
			: base(group) {
			if (group == null) {
				throw new ArgumentNullException();
			}

			// 出力ファイルパス読み込み
			string filepath;
			try
			{
				// A failed lookup of "FilePath" is rethrown as WriterException with the original
				// as inner exception, while an empty value raises the same message without one.
				filepath = group.FindItem("FilePath").Value;
			}
			catch (Exception e)
			{
				throw new WriterException("File ライタには filepath プロパティの設定が必要です。", e);
			}
			if (filepath == string.Empty)
			{
				throw new WriterException("File ライタには filepath プロパティの設定が必要です。");
			}

			// ログ出力先フォルダの生成
			string folder = Path.GetDirectoryName(filepath);
			// Path.GetDirectoryName gives an empty string for a bare file name, which skips folder
			// creation and leaves the file relative to the current directory.
			if (!string.IsNullOrWhiteSpace(folder) && !Directory.Exists(folder))
			{
				Directory.CreateDirectory(folder);
			}

			// 出力先ログファイルの生成
			//   パス指定されていないときは exe の実行フォルダに生成される
			if (!File.Exists(filepath))
			{
				// Opening with OpenOrCreate and disposing at once leaves an empty file, so the
				// file exists before the first write and RotateFileWriter can read its timestamp.
				using (new FileStream(filepath, FileMode.OpenOrCreate))
				{
				}
			}

			// 出力先ログファイルパス登録（この中で config ダイアログのデータをセットする）
			FilePath = filepath;
		}

		/// <summary>
		/// 出力するログファイルのパスを設定、または取得します。
		/// </summary>
		public string FilePath {
			get => _filePath;
			set {
				_filePath = value;
				Group.FindItem("FilePath").Value = value;
			}
		}
		private string _filePath;

		/// <summary>
		/// ログファイルへの書き込み時に lock するオブジェクト
		/// </summary>
		public static object Lock => SyncObject;

		/// <summary>
		/// ログファイルへの書き込み時に lock するオブジェクト
		/// </summary>
		protected static object SyncObject = new object();

		#region protected メソッド

		/// <summary>
		/// メッセージをファイルに出力します。
		/// </summary>
		/// <param name="message">出力メッセージ</param>
		protected override void WriteLine(string message) {
			// The lock object is static, so all FileWriter and RotateFileWriter instances in the
			// process write one line at a time, even to different files; Lock hands the same
			// object to outside code.
			lock (SyncObject) {
				// Each line opens the file in append mode and closes it again, which recreates the
				// file after a rotation has renamed it.
				using (var sw = new StreamWriter(FilePath, true)) {
					sw.WriteLine(message);
				}
			}
		}
		#endregion
	}


	/// <summary>
	/// ログをローテートファイル機能付きのファイルに出力するライタクラスです。
	/// </summary>
	/// <remarks>
	/// <para>このライタが出力する書式設定です。</para>
	/// <list type="table">
	/// <listheader>
	/// <term>名前</term>
	/// <description>説明</description>
	/// </listheader>
	/// <item>
	/// <term>period</term>
	/// <description>ローテートファイルの切り替え周期を指定します。</description>
	/// </item>
	/// <item>
	/// <term>generation</term>
	/// <description>保存世代数を指定します。</description>
	/// </item>
	/// <item>
	/// <term>size</term>
	/// <description>一世代あたりのファイルサイズを指定します。</description>
	/// </item>
	/// <item>
	/// <term>interval</term>
	/// <description>一世代毎の周期に読み込むサイズの監視間隔を指定します。</description>
	/// </item>
	/// </list>
	/// </remarks>
	public class RotateFileWriter : FileWriter
	{
		//--------------------------------------------------------------
		#region 構造体

		private class RotateInfo
		{
			public RotateInfo()
			{
				Min			=false;
				Hour		=false;
				Day			=false;
				Period		=0;
				Size		=0;
			}
			public bool		Min {get; private set;}
			public bool		Hour {get; private set;}
			public bool		Day {get; private set;}
			public uint		Period {get; private set;}
			public uint		Size {get; private set;}

			/// <summary>
			/// Runs the pattern and, only on a match, passes the first capture group and the unit
			/// to func; func's result becomes the return value.
			/// </summary>
			private bool Match(string pattern, string value, uint unit, Func<string, uint, bool> func)
			{
				var reg = new Regex(pattern);
				var m = reg.Match(value);
				return m.Success && func(m.Groups[1].Value, unit);
			}

			public void Parse(string s)
			{
				if (s == null) {
					throw new ArgumentNullException();
				}

				// Clears all three time flags before storing the number, so the flag the caller
				// sets after the match is the only one left true; the unit argument is ignored.
				bool TimeFunc(string str, uint dummy) {
					Min = false;
					Hour = false;
					Day = false;
					Period = uint.Parse(str);
					return true;
				}

				bool SizeFunc(string str, uint unit) {
					// Example: "10 MB" matches the megabyte pattern with unit 1048576, so Size
					// becomes 10485760 bytes.
					Size = uint.Parse(str) * unit;
					return true;
				}

				// Patterns are tried in order, each anchored with surrounding whitespace allowed,
				// so " 30 min " sets Min with Period 30, while "30m" matches none and throws.
				if (Match( "^\\s*([0-9]+)\\s*[mM][iI][nN]\\s*$", s, 0, TimeFunc )) {
					Min = true;
				}
				else if (Match( "^\\s*([0-9]+)\\s*[hH][oO][uU][rR]\\s*$", s, 0, TimeFunc )) {
					Hour = true;
				}
				else if (Match( "^\\s*([0-9]+)\\s*[dD][aA][yY]\\s*$", s, 0, TimeFunc )) {
					Day = true;
				}
				else if( Match( @"^\s*([0-9]+)\s*[kK][bB]\s*$", s, 1024, SizeFunc ) )	{}
				else if( Match( @"^\s*([0-9]+)\s*[mM][bB]\s*$", s, 1024 * 1024, SizeFunc ) ){}
				else if (Match(@"^\s*([0-9]+)\s*[bB]\s*$", s, 1, SizeFunc)) { }
				else {
					// Text that fits none of the six forms raises a plain Exception with the input
					// in its message.
					throw new Exception("RotateFileWriter : Invalid format : " + s );
				}
			}
		}

		#endregion
		//--------------------------------------------------------------
		#region	変数/定数

		readonly TimeSpan		_rotateSpan		= TimeSpan.MaxValue; // ローテートファイルの切り替わり周期。
		/// <summary>
		/// Filled by both the "Period" and "Size" items, which go through the same Parse.
		/// </summary>
		readonly RotateInfo		_info;
		/// <summary>
		/// Stays DateTime.MaxValue when no time unit was parsed; otherwise it is rounded up to a
		/// whole multiple of _rotateSpan counted in ticks.
		/// </summary>
		DateTime				_nextRotateTime;		// 次回切り替え時間

		int						_generation;
		int						_interval;// [ms]
		/// <summary>
		/// Started when the writer is built, so the first size check comes once Interval
		/// milliseconds have passed.
		/// </summary>
		Stopwatch				_swRotate		= Stopwatch.StartNew();		// 切り替え監視タイマー

		#endregion
		//--------------------------------------------------------------
		#region	プロパティ

		/// <summary>
		/// ローテートファイルの世代を設定、または取得します。
		/// </summary>
		public int Generation {
			get => _generation;
			set {
				_generation = value;
				Group.FindItem("Generation").Value = value.ToString();
			}
		}

		/// <summary>
		/// ローテートファイルの監視間隔を設定、または取得します。
		/// </summary>
		public int Interval {
			get => _interval;
			set {
				_interval = value;
				Group.FindItem("Interval").Value = value.ToString();
			}
		}

		/// <summary>
		/// ローテートファイルの切り替え周期を設定します。
		/// </summary>
		public void Period(string s)
		{
			if (s == null) {
				throw new ArgumentNullException();
			}

			// Mirrors the text into the "Period" item only when that item exists, so on a group
			// without one only the writer changes.
			_info.Parse(s);
			if( Group.FindItem("Period") != null ) {
				Group.FindItem("Period").Value = s;
			}
		}

		/// <summary>
		/// ローテートファイルの切り替えサイズを設定します。
		/// </summary>
		public void Size(string s)
		{
			if (s == null) {
				throw new ArgumentNullException();
			}

			// Shares the parser with Period, so a time string given here sets the period and a
			// size string given to Period sets the size.
			_info.Parse(s);
			if( Group.FindItem("Size") != null ) {
				Group.FindItem("Size").Value = s;
			}
		}
		#endregion
		//--------------------------------------------------------------
		#region	コンストラクタ

		/// <summary>
		/// <see cref="RotateFileWriter" /> クラスの新しいインスタンスを初期化します。
		/// </summary>
		/// <param name="group">ライタオブジェクト設定データが格納されているオブジェクト</param>
		public RotateFileWriter(Group group)
			: base(group)
		{
			if (group == null) {
				throw new ArgumentNullException();
			}
			
			// Must exist before Period and Size are called below, since both parse into it.
			_info			= new RotateInfo();

			// 時間設定
			if( group.FindItem("Period") != null ) {
				Period( group.FindItem("Period").Value );
			}

			// サイズ設定
			if( group.FindItem("Size") != null ) {
				Size( group.FindItem("Size").Value  );
			}

			// 世代数設定
			string str;
			try 
			{
				// "Generation" and "Interval" are required: a failed lookup or an empty value
				// raises WriterException, and a non-numeric value makes int.Parse throw.
				str = group.FindItem("Generation").Value;
			}
			catch (Exception)
			{
				throw new WriterException("RotateFile ライタには generation プロパティの設定が必要です。");
			}
			if (str == string.Empty)
			{
				throw new WriterException("RotateFile ライタには generation プロパティの設定が必要です。");
			}
			Generation = int.Parse(str);

			// 監視間隔設定
			try
			{
				str = group.FindItem("Interval").Value;
			}
			catch (Exception)
			{
				throw new WriterException("RotateFile ライタには interval プロパティの設定が必要です。");
			}
			if (str == string.Empty)
			{
				throw new WriterException("RotateFile ライタには interval プロパティの設定が必要です。");
			}
			Interval = int.Parse(str);

			
			// --------------

			if(_info.Day)
			{
				// Parsing leaves at most one time flag true, so at most one of these three
				// assignments runs; "2 hour" gives a two-hour span.
				_rotateSpan = new System.TimeSpan((int)_info.Period, 0, 0, 0);
			}

			if(_info.Hour)
			{
				_rotateSpan = new System.TimeSpan(0, (int)_info.Period, 0, 0);
			}

			if(_info.Min)
			{
				_rotateSpan = new System.TimeSpan(0, 0, (int)_info.Period, 0);
			}

			System.DateTime dt = System.DateTime.Now;
			if(System.IO.File.Exists(FilePath))
			{
				System.IO.FileInfo fi = new System.IO.FileInfo(FilePath);
				// Starting from the file's last write time means a log left from an earlier period
				// is already due, so the first write after start-up rotates it.
				if(fi.LastWriteTime < dt)
				{
					dt = fi.LastWriteTime;
				}
				else
				{
					// A timestamp not earlier than now moves the start back one span, which puts
					// the computed boundary at or before now; with a one-hour span and now at
					// 10:25, dt becomes 9:25 and the boundary 10:00.
					dt = _rotateSpan == TimeSpan.MaxValue ? dt : System.DateTime.Now - _rotateSpan;
				}
			}

			// 切り替え時間を求める
			_nextRotateTime = _rotateSpan == TimeSpan.MaxValue ? DateTime.MaxValue : dt 
							+ _rotateSpan 
							- new System.TimeSpan(dt.Ticks%_rotateSpan.Ticks)
							; 

			// 時間が変更されたときイベントハンドラ
			SystemEvents.TimeChanged += new System.EventHandler(TimeChanged);
		}
		#endregion

		#region private メソッド

		/// <summary>
		/// ファイルをローテートさせます。
		/// </summary>
		private void RotateFile() {
			// Deletes the oldest numbered file, then walks from Generation-1 down to 0 moving each
			// existing file one number up, where dest names the existing file and src its new
			// name; with Generation 3, log.3 is deleted, log.2 becomes log.3, log.1 becomes log.2
			// and the live file becomes log.1.
			File.Delete(FilePath + "." + Generation);
			for (int gen = Generation - 1; gen >= 0; gen--)
			{
				string dest;
				if (gen == 0)
				{
					dest = FilePath;
				}
				else
				{
					dest = FilePath + "." + gen;
				}
				string src = FilePath + "." + (gen+1);
				// Absent generations are skipped, so gaps in the numbering do not stop the shift.
				if (File.Exists(dest))
				{
					File.Move(dest, src);
				}
			}
		}
		#endregion

		#region protected メソッド

		/// <summary>
		/// ログファイルを一行出力して、必要ならば、ローテートさせます。
		/// </summary>
		/// <param name="writeInfo">出力情報</param>
		protected override void WriteLine(Logger.WriteInfo writeInfo) {
			bool	rotate = false;

			// ファイルサイズで指定されている場合
			if (_swRotate.ElapsedMilliseconds >= Interval) {
				// The size is read at most once per Interval milliseconds, so the file can grow
				// past Size between checks; a Size of 0 turns size rotation off.
				_swRotate.Restart();

				if (File.Exists(FilePath)) {
					var fi = new FileInfo(FilePath);

					uint thisSize = _info.Size;
					if (thisSize > 0) {
						// Rotates once the length reaches Size; with Size 1024 a file of 1024
						// bytes already triggers it.
						if (thisSize <= fi.Length) {
							rotate = true;
						}
					}
				}
			}

			// 切り替え時間になったらローテート
			if (writeInfo.Time >= _nextRotateTime) {
				// 切り替え時間を求める
				System.DateTime dt = writeInfo.Time;
				// Rounds up from the message time rather than the clock: with a one-hour span and
				// a message at 10:25, the next boundary is 11:25 + 0 - 25 min = 11:00.
				_nextRotateTime	= dt 
								+ _rotateSpan 
								- new System.TimeSpan(dt.Ticks%_rotateSpan.Ticks)
								; 

				rotate = true;
			}

			// ローテート実行
			if (rotate) {
				// Rotation runs before the line is written, so the line that triggers it opens the
				// new file.
				RotateFile();
			}

			// ファイルに書き込む
			base.WriteLine(writeInfo);
		}
		#endregion

		/// <summary>
		/// Handles the system time-changed event by recomputing the boundary from the new clock
		/// reading instead of keeping one based on the old time.
		/// </summary>
		private void TimeChanged(object sender, System.EventArgs e)
		{
			// 切り替え時間を求める
			System.DateTime dt = System.DateTime.Now;
			_nextRotateTime = _rotateSpan == TimeSpan.MaxValue ? DateTime.MaxValue : dt 
							+ _rotateSpan 
							- new System.TimeSpan(dt.Ticks%_rotateSpan.Ticks)
							; 
		}
	}


	/// <summary>
	/// ログをイベントログに出力するライタクラスです。
	/// </summary>
	public sealed class EventLogWriter : Writer, IDisposable
	{

		/// <summary>
		/// <see cref="EventLogWriter" /> クラスの新しいインスタンスを初期化します。
		/// </summary>
		/// <param name="group">ライタオブジェクト設定データが格納されているオブジェクト</param>
		public EventLogWriter(Group group) : base(group) {
			if (group == null) {
				throw new ArgumentNullException();
			}

			// UnitTestのときは処理しない
			if( UnitTestHelper.IsRunningOnUnitTest )
				return;

			// source読み込み
			var source	= group.FindItem("Source").Value;
			// Under a unit test run the constructor returns before reading "Source" and "Id",
			// leaving Id at 0 and no event log opened.
			if (source == string.Empty)
			{
				throw new WriterException("EventLog ライタには source プロパティの設定が必要です。");
			}

			// 書き込み先ログと出力元を登録
			EventSource(source, group.FindItem("Log").Value);

			// id読み込み
			var id		= group.FindItem("Id").Value;
			if (id == string.Empty)
			{
				throw new WriterException("EventLog ライタには id プロパティの設定が必要です。");
			}
			Id			= int.Parse(id);
		}
		#region publicプロパティ

		/// <summary>
		/// イベント ID を設定、または取得します。
		/// </summary>
		public int Id {get; set;}
		#endregion

		/// <summary>
		/// ログの出力先を設定します。
		/// </summary>
		/// <param name="source">イベントログ過度の出力を識別するソース</param>
		/// <param name="logName">イベントログ出力先の名前</param>
		public void EventSource(string source, string logName) {
			// Any earlier event log handle is disposed before a new one is built, so calling this
			// again switches source and log.
			if (_isDisposed) {
				throw new ObjectDisposedException(ToString());
			}

			if (source == null || logName == null) {
				throw new ArgumentNullException();
			}

			// event sourceを登録
			_source		= source;
			Group.FindItem("Source").Value = source;

			// eventLog lognameを登録
			_logName	= logName;
			Group.FindItem("Log").Value = logName;

			// eventlogの出力を終了させる。
			if (_eventLog != null)
			{
				_eventLog.Dispose();
				_eventLog	= null;
			}

			// eventlogを生成
			try
			{
				// A source already registered to another log is deleted so it can be registered
				// again under _logName; a failed delete is ignored.
				if (System.Diagnostics.EventLog.SourceExists(_source, ".")
					&&
					System.Diagnostics.EventLog.LogNameFromSourceName(_source, ".") != _logName)
				{
					try {
						System.Diagnostics.EventLog.DeleteEventSource(_source);
					}
					catch (Exception ) {}
				}

				// Every failure in this block is swallowed, so _eventLog can remain null, and
				// WriteLine then skips the event log entry.
				_eventLog	= new System.Diagnostics.EventLog
				{
					MachineName	= ".",
					Log		= _logName,
					Source	= _source
				};
				if (!System.Diagnostics.EventLog.SourceExists(_eventLog.Source, _eventLog.MachineName))
				{
					System.Diagnostics.EventLog.CreateEventSource(new EventSourceCreationData( _eventLog.Source, _eventLog.Log ) { MachineName = _eventLog.MachineName });
				}

				if (_eventLog.OverflowAction != OverflowAction.OverwriteAsNeeded)
				{
					// Sets the log to overwrite old entries when full, and only when it does not
					// do so already.
					_eventLog.ModifyOverflowPolicy(OverflowAction.OverwriteAsNeeded, 0);
				}
			}
			catch (Exception ) {}
		}


		#region IDisposable メンバ

		/// <summary>
		/// これまでに使用されたすべてのリソースを解放します。
		/// </summary>
		public void Dispose() {
			_eventLog?.Dispose();
			_isDisposed = true;
		}
		#endregion


		#region protectedメソッド

		/// <summary>
		/// イベントログを一行出力します。
		/// </summary>
		/// <param name="writeInfo">出力情報</param>
		protected override void WriteLine(Logger.WriteInfo writeInfo) {
			// UnitTestのときは処理しない。
			if( UnitTestHelper.IsRunningOnUnitTest )
				return;
			
			// ログのレベルセット
			var level	= writeInfo.Level;

			// ログのイベントログ型を取得
			EventLogEntryType type = EventLogEntryType.Information;
			// Fatal and Error map to Error entries, Warn to Warning, and every other level to
			// Information.
			if (level is Fatal || level is Error) {
				type		= EventLogEntryType.Error;}
			else if (level is Warn) {
				type		= EventLogEntryType.Warning;}

			// イベントログを書く
			_eventLog?.WriteEntry(Format.Message(writeInfo), type, Id);
			// The message is formatted a second time for LoggerEventSource, which receives it even
			// when no event log is open.
			LoggerEventSource.Log.Informational(Format.Message(writeInfo));
		}
		#endregion


		#region private変数

		System.Diagnostics.EventLog	_eventLog;
		bool		_isDisposed;
		string		_logName;
		string		_source;
		#endregion
	}


	/// <summary>
	/// ログをデバッグ出力するライタクラスです。
	/// </summary>
	public class DebugWriter : Writer
	{
		/// <summary>
		/// <see cref="DebugWriter" /> クラスの新しいインスタンスを初期化します。
		/// </summary>
		/// <param name="group">ライタオブジェクト設定データが格納されているオブジェクト</param>
		public DebugWriter(Group group) : base(group) {
		}

		#region protected メソッド

		/// <summary>
		/// メッセージをデバッグ出力します。
		/// </summary>
		/// <param name="message">出力メッセージ</param>
		protected override void WriteLine(string message) {
		}
		#endregion
	}


	/// <summary>
	/// syslog にログを送信するライタクラスです。
	/// </summary>
	public sealed class SyslogWriter : Writer, IDisposable
	{
		/// <summary>
		/// <see cref="SyslogWriter" /> クラスの新しいインスタンスを初期化します。
		/// </summary>
		/// <param name="group">ライタオブジェクト設定データが格納されているオブジェクト</param>
		public SyslogWriter(Group group) : base(group) {
			if (group == null) {
				throw new ArgumentNullException();
			}

			// syslog設定読み込み
			var conf		= group.FindItem("Syslog");
			// The value is split on commas and colons, so "hostA:1514,20" gives host hostA, port
			// 1514 and facility 20; absent or empty parts keep localhost, 514 and the shared
			// facility counter.
			if (conf.Value == string.Empty)
			{
				throw new WriterException("SyslogWriter ライタには Syslog プロパティの設定が必要です。");
			}
			var items       = conf.Value.Split(new char[] { ',', ':' });
			for (int i = 0; i < items.Length; i++) {
				items[i]    = items[i].Trim();
			}

			// host name : port名 facility名　を連続で読み込む
			_host			= "localhost";
			_port			= 514;
			_facility		= _lastFacility;
			try
			{
				if (items.Length > 0 && items[0] != "") { _host = items[0]; }
				if (items.Length > 1 && items[1] != "") { _port = int.Parse(items[1]); }
				// The first part that fails to parse ends the reading, so the parts after it keep
				// their defaults too.
				if (items.Length > 2 && items[2] != "") { _facility = int.Parse(items[2]); }
			}
			catch (Exception) {}

			// 最後に使用したものと被っているならば、１つシフトさせる。
			if (_facility == _lastFacility) {
				// When the facility equals the static counter, the counter moves up one, so
				// writers without an explicit facility get 16, then 17 and so on; an explicit
				// facility equal to the counter also advances it.
				_lastFacility++;}

			// Hostを取得する
			_localHost = Dns.GetHostName();

			//ホストアドレスを取得し、使用するローカルポートを指定しUdpClientインスタンスを初期化
			try
			{
				// The UdpClient is static and shared by all instances; binding local port 514 is
				// tried first, and an unbound client is used if that throws.
				if (_client == null)
				{
					_client		= new UdpClient(514);
				}
			}
			catch (SocketException )
			{
				_client		= new UdpClient();
			}

			_stream = new MemoryStream();
			_writer = new StreamWriter(_stream);
		}

		#region IDisposableメンバ
		
		/// <summary>
		/// これまでに使用されたすべてのリソースを解放します。
		/// </summary>
		public void Dispose() {
			// Releases only this instance's buffer and writer; the static client stays open for
			// other instances.
			_stream.Dispose();
			_writer.Dispose();
		}
		#endregion

		#region protected メソッド

		/// <summary>
		/// syslog を一行送信します。
		/// </summary>
		/// <param name="writeInfo">出力情報</param>
		protected override void WriteLine(Logger.WriteInfo writeInfo) {
			// Every failure inside is swallowed, so a lookup or send error loses only the current
			// message.
			try {
				// リモートポートを取得
				if (_remoteEp == null)
				{
					// 前回の送信から一定時間が経過していなければ、スキップする。
					if (_lastWInfo != null) {
						// While no endpoint is known, a new lookup is skipped, and its message
						// dropped, when the previous attempt's message time is less than 10
						// seconds before now.
						var timeSpan = DateTime.Now - _lastWInfo.Time;
						if (0 <= timeSpan.TotalSeconds && timeSpan.TotalSeconds < 10.0) {
							return;}
					}
					_lastWInfo = writeInfo;
					var addrs	= Dns.GetHostAddresses(_host);
					if (addrs.Length > 0) {
						_remoteEp	= new IPEndPoint(addrs[0], _port);
						// Reuses the shared last endpoint object when address and port are the
						// same.
						if (_lastEp != null && _lastEp.ToString() == _remoteEp.ToString()) {
							_remoteEp	= _lastEp;
						}
					}
				}

				// 直前出力との重複を除去
				var line		= Format.Message(writeInfo);
				// The last line and endpoint are static, so a line identical to the previous one
				// sent to the same endpoint by any SyslogWriter is dropped.
				if (line == _lastLine && Equals(_lastEp, _remoteEp)) {
					return;}
				_lastEp			= _remoteEp;
				_lastLine		= line;
			
				// syslogを書く
				var header		= _facility * 8;
				switch (writeInfo.Level.ToType()) {
					case Level.LevelType.Error:  header += 3; break;
					case Level.LevelType.Warn:   header += 4; break;
					case Level.LevelType.Message:header += 5; break;
					case Level.LevelType.Info:   header += 6; break;
					case Level.LevelType.Debug:	 header += 7; break;
				}
				var dt			= writeInfo.Time;
				// Gives "<PRI>", month abbreviation, the day padded to two characters, the time,
				// the local host name, then the formatted message.
				var message		= string.Format("<{0}>{1:MMM} {2,2} {3:HH:mm:ss} {4} {5}",
												header, dt, dt.Day, dt, _localHost, line);
				_stream.SetLength(0);
				_writer.Write(message);
				_writer.Flush();
				// Buffers longer than 1024 bytes are cut to 1024 before sending, and the byte
				// count passed to Send is the stream position.
				if (_stream.Length > 1024)
				{
					_stream.SetLength(1024);
				}

				// クライアント送信
				_client.Send(_stream.ToArray(), (int)_stream.Position, _remoteEp);
			}
			catch(Exception ) {
			}
		}
		#endregion


		#region static変数
	
		private static UdpClient	_client;
		private static IPEndPoint	_lastEp;
		private static string		_lastLine;
		/// <summary>
		/// Shared by all instances and advanced each time a writer takes its current value.
		/// </summary>
		private static int			_lastFacility	= 16;
		#endregion

		#region private変数

		private readonly MemoryStream	_stream;
		private readonly StreamWriter	_writer;

		private readonly int			_facility;		// syslog Facility
		private readonly string			_host;			// syslog OutHost
		private readonly string			_localHost;		// syslog Header
		private readonly int			_port;			// syslog OutPort
			
		/// <summary>
		/// Holds the message whose time marks the last endpoint lookup attempt.
		/// </summary>
		private Logger.WriteInfo		_lastWInfo;
		private IPEndPoint				_remoteEp;
		#endregion
	}
}
