/*
 * Reads RAID volume and disk status from the XML status file written by an installed RAID tool.
 * The static constructor lists three candidate tools, keeps those whose executable and status file
 * exist and whose file version reaches the listed minimum, and picks the last survivor, or else a
 * Dummy whose queries return null. GetState and GetDeviceInfo forward through IRaidMonitor to that
 * tool, which reloads the status file on each call. GetState also stores its result, so
 * IsStateChanged and IsHealthy depend on the previous call.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using System.Xml;
using Third.Common;
using Logger = Third.Common.Logger;

namespace Cytaria.Contents.Common
{
	public static class RaidMonitor
	{
		/// <summary>
		/// Values are kept as the strings found in the status file; IrstV11 always puts "-" in
		/// PercentComplete.
		/// </summary>
		public class StateInfo
		{
			public string State { get; internal set; }
			public string PercentComplete { get; internal set; }
		}
		public class DeviceInfo
		{
			/// <summary>
			/// DeviceId is filled only by IrstV11, and DiskInfo is null there when no Disk row has
			/// the device's ID.
			/// </summary>
			public string DeviceId { get; internal set; }
			public string Model { get; internal set; }
			public string SerialNumber { get; internal set; }
			public DiskInfo DiskInfo { get; internal set; }
		}
		public class DiskInfo
		{
			public string TotalSize { get; internal set; }
			public string State { get; internal set; }
			public string Usage { get; internal set; }
		}

		/// <summary>
		/// 状態監視対象ツール一覧
		/// </summary>
		private static readonly RaidToolProperty[] Tools;
		
		#region inner classes
		
		/// <summary>
		/// RAIDアイコン振る舞いのインターフェイス
		/// </summary>
		private interface IRaidMonitor
		{
			StateInfo GetState();
			IEnumerable<DeviceInfo> GetDeviceInfo();
		}
		
		/// <summary>
		/// RAIDアイコン振る舞いのデータ格納クラス(実処理は無し)
		/// </summary>
		private class Dummy : RaidToolProperty, IRaidMonitor
		{
			/// <summary>
			/// Empty paths and no version; it is not in Tools, and is used only when no real tool
			/// qualifies or detection throws.
			/// </summary>
			public Dummy()
				: base(string.Empty, string.Empty, string.Empty)
			{ }
			StateInfo IRaidMonitor.GetState()
			{
				return null;
			}
			IEnumerable<DeviceInfo> IRaidMonitor.GetDeviceInfo()
			{
				return null;
			}
		}

		/// <summary>
		/// RAIDアイコン振る舞いのデータ格納クラス(IRSTv10が担当)
		/// </summary>
		private class IrstV10 : RaidToolProperty, IRaidMonitor
		{
			public IrstV10(string modulePath, string lowerVersion, string dataPath)
				: base(modulePath, lowerVersion, dataPath)
			{ }

			StateInfo IRaidMonitor.GetState()
			{
				return GetStateInfo(GetSystemDataElement(DataPath));
			}
			IEnumerable<DeviceInfo> IRaidMonitor.GetDeviceInfo()
			{
				// The file is loaded when this is called, but GetDeviceInfo below is an iterator,
				// so a missing element is only met while the result is enumerated.
				return GetDeviceInfo(GetSystemDataElement(DataPath));
			}

			private static XmlElement GetSystemDataElement(string path)
			{
				XmlDocument doc = new XmlDocument();
				doc.Load(path);
				return doc["SystemData"];
			}
			private static StateInfo GetStateInfo(XmlElement xmlElement)
			{
				if (xmlElement == null)
					return null;
				XmlElement volumes = xmlElement["Volumes"];
				if (volumes == null)
					return null;
				XmlElement volumeTable = volumes["VolumeTable"];
				if (volumeTable == null)
					return null;

				// Children of VolumeTable become name-to-text pairs, a later duplicate name
				// overwriting an earlier one; the indexer reads below throw KeyNotFoundException
				// if State or PercentComplete is absent.
				Dictionary<string, string> dic = new Dictionary<string, string>();
				foreach (XmlNode node in volumeTable.ChildNodes)
				{
					dic[node.Name] = node.InnerText;
				}

				StateInfo info = new StateInfo
				{
					State = dic["State"],
					PercentComplete = dic["PercentComplete"],
				};

				return info;
			}

			// Intel Rapid Storage Technology の記載と RaidMonitor.exe の Disk/DiskUsage 情報が逆なので注意！
			// http://www.intel.co.jp/content/www/jp/ja/support/memory-and-storage/000005350.html
			// RaidMonitor 11.0.n.nnnn 以降
			// usage  0 = rst, 1 = meta data region, 2 = inactive pool, 4 = rebuild target, 5 = spare, 255 = non-DDF
			// Status 0 = optimal/normal (online), 1 = cloned, 2 = predictive failure, 3 = failed (missing), 4 = deteriorated (device)
			// RST CLI 10.9.XXXX = 非DDF環境状態
			// 	"InUse"
			// 	"Spare"
			// 	"Unknown"

			private static IEnumerable<DeviceInfo> GetDeviceInfo(XmlElement xmlElement)
			{
				if (xmlElement == null)
					yield break;
				XmlElement disks = xmlElement["Disks"];
				if (disks == null)
					yield break;

				// Each child of Disks is one disk; TotalMB gets a unit suffix, so "476940" becomes
				// "476940MB".
				foreach (XmlNode node in disks)
				{
					Dictionary<string, string> dic = new Dictionary<string, string>();
					foreach (XmlNode node2 in node.ChildNodes)
					{
						dic[node2.Name] = node2.InnerText;
					}
					yield return new DeviceInfo
					{
						Model = dic["DiskModel"],
						SerialNumber = dic["SerialNo"],
						DiskInfo = new DiskInfo()
						{
							State = dic["State"],
							TotalSize = dic["TotalMB"] + "MB",
						}
					};
				}
			}

		}

		/// <summary>
		/// RAIDアイコン振る舞いのデータ格納クラス(IAStorDataMgrSvc.exeが担当)
		/// </summary>
		private class IrstV11 : RaidToolProperty, IRaidMonitor
		{
			public IrstV11(string modulePath, string lowerVersion, string dataPath)
				: base(modulePath, lowerVersion, dataPath)
			{ }

			StateInfo IRaidMonitor.GetState()
			{
				return GetStateInfo(GetDataSet(DataPath));
			}
			IEnumerable<DeviceInfo> IRaidMonitor.GetDeviceInfo()
			{
				return GetDeviceInfo(GetDataSet(DataPath));
			}

			private static DataSet GetDataSet(string path)
			{
				DataSet ds = new DataSet();
				// ReadXml infers tables from the element structure; the queries below expect
				// Volume, EndDevice and Disk tables.
				ds.ReadXml(path);
				return ds;
			}
			private static StateInfo GetStateInfo(DataSet ds)
			{
				// Only the first Volume row's State is used; with no rows, State is null.
				string state = (
					from row in ds.Tables["Volume"].AsEnumerable()
					select row["State"].ToString()
				).FirstOrDefault();

				StateInfo info = new StateInfo
				{
					State = state,
					PercentComplete = "-",
				};

				return info;
			}

			private static IEnumerable<DeviceInfo> GetDeviceInfo(DataSet ds)
			{
				// Each EndDevice row is matched to the first Disk row with the same DeviceID; the
				// query is deferred, so the tables are read when the result is enumerated.
				return from device in (
						   from row in ds.Tables["EndDevice"].AsEnumerable()
						   select new object[]
						   {
								row["DeviceID"],
								row["Model"].ToString().TrimEnd(),
								row["SerialNumber"],
						   }
					   )
					   let disk = ds.Tables["Disk"].AsEnumerable()
									 .Where(row => row["DeviceID"].Equals(device[0]))
									 .Select(row =>
									 {
										 // IAStorData/IAStorSvc から "Disk/Size" で取得できる文字列をMB単位に統一
										 long value;
										 // TotalSize is taken as bytes: 500107862016 / 1024 / 1024
										 // = 476940.02, truncated to "476940MB"; text that does
										 // not parse is kept with a "B" suffix.
										 string sizeString = (long.TryParse(row["TotalSize"].ToString(), out value))
											 ? string.Format("{0}MB", (int)(value / 1024.0 / 1024.0))
											 : string.Format("{0}B", row["TotalSize"]);
										 return new object[]
										 {
											 sizeString,
											 row["State"],
											 row["Usage"]
										 };
									 })
									 .FirstOrDefault()
					   select new DeviceInfo
					   {
						   DeviceId = device[0].ToString(),
						   Model = device[1].ToString(),
						   SerialNumber = device[2].ToString(),
						   DiskInfo = (disk == null) ? null : new DiskInfo
						   {
							   TotalSize = disk[0].ToString(),
							   State = disk[1].ToString(),
							   Usage = disk[2].ToString(),
						   }
					   };
			}

		}

		/// <summary>
		/// Four-part version compared field by field, built either from a file's version resource
		/// or from a dotted string.
		/// </summary>
		private class VersionInfo : IComparable<VersionInfo>
		{
			#region Version

			private VersionInfo(string major, string minor, string revision, string build)
			{
				Major = major.TryParse();
				Minor = minor.TryParse();
				Revision = revision.TryParse();
				Build = build.TryParse();
			}
			/// <summary>
			/// FileBuildPart fills Revision and FilePrivatePart fills Build, so comparison follows
			/// the file version's own four parts in order.
			/// </summary>
			public VersionInfo(FileVersionInfo info)
			{
				Major = info.FileMajorPart;
				Minor = info.FileMinorPart;
				Revision = info.FileBuildPart;
				Build = info.FilePrivatePart;
			}
			
			public int Major { get; private set; }
			public int Minor { get; private set; }
			public int Revision { get; private set; }
			public int Build { get; private set; }

			/// <summary>
			/// Null sorts below every instance. E.g. 11.6.0.1030 against 11.5.9.9999 is decided at
			/// Minor, 6 &gt; 5, so the result is positive.
			/// </summary>
			public int CompareTo(VersionInfo other)
			{
				if (ReferenceEquals(this, other))
					return 0;
				if (other == null)
					return 1;

				int comparison;
				comparison = Major.CompareTo(other.Major);
				if (comparison != 0)
					return comparison;
				comparison = Minor.CompareTo(other.Minor);
				if (comparison != 0)
					return comparison;
				comparison = Revision.CompareTo(other.Revision);
				if (comparison != 0)
					return comparison;
				return Build.CompareTo(other.Build);
			}

			public static VersionInfo TryParse(string version)
			{
				// Exactly four dot-separated digit groups: "10.8.0.1003" matches, while "10.8.0"
				// returns null.
				Regex r = new Regex(@"^(\d+)\.(\d+)\.(\d+)\.(\d+)$");
				Match m = r.Match(version);
				if (!m.Success)
					return null;
				return new VersionInfo(m.Groups[1].Value, m.Groups[2].Value, m.Groups[3].Value, m.Groups[4].Value);
			}
			
			public static bool operator <(VersionInfo left, VersionInfo right)
			{
				// Comparer<T>.Default orders null below any instance, so a null right operand
				// makes >= true.
				return Comparer<VersionInfo>.Default.Compare(left, right) < 0;
			}
			public static bool operator >(VersionInfo left, VersionInfo right)
			{
				return Comparer<VersionInfo>.Default.Compare(left, right) > 0;
			}
			public static bool operator <=(VersionInfo left, VersionInfo right)
			{
				return Comparer<VersionInfo>.Default.Compare(left, right) <= 0;
			}
			public static bool operator >=(VersionInfo left, VersionInfo right)
			{
				return Comparer<VersionInfo>.Default.Compare(left, right) >= 0;
			}

			#endregion
		}

		/// <summary>
		/// RAIDアイコンに関する振る舞い持ちデータクラス
		/// </summary>
		private class RaidToolProperty
		{
			public string ModulePath { get; private set; }	// 検査対象RAIDツール実行ファイルパス
			public string LowerVersion { get; private set; }	// 検査対象RAIDツールのバージョン
			public string DataPath { get; private set; }		// RAIDツールのステータス状態の出力パス

			protected RaidToolProperty(string modulePath, string lowerVersion, string dataPath)
			{
				ModulePath = modulePath;
				LowerVersion = lowerVersion;
				DataPath = dataPath;
			}
		}

		#endregion

		/// <summary>
		/// 状態監視対象ツール一覧を初期化
		/// </summary>
		static RaidMonitor()
		{
			// Order matters because the last qualifying entry wins; the third has no minimum
			// version, so it qualifies on file existence alone, and it shares its status file with
			// the second.
			Tools = new RaidToolProperty[]
			        {
				        new IrstV10(@"C:\Program Files (x86)\Intel\Intel(R) Rapid Storage Technology\IAStorUI.exe", "10.8.0.1003", @"C:\Program Files (x86)\Common Files\Intel Corporation\IAStorUtil\SystemData.xml"),
				        new IrstV11(@"C:\Program Files (x86)\Intel\Intel(R) Rapid Storage Technology\IAStorUI.exe", "11.6.0.1030", @"C:\Program Files (x86)\Common Files\Intel Corporation\PSI\SystemData.xml"),
				        new IrstV11(@"C:\Program Files\Intel\Intel(R) Rapid Storage Technology\IAStorUI.exe", null, @"C:\Program Files (x86)\Common Files\Intel Corporation\PSI\SystemData.xml"),
			        };
			try
			{
				// Any exception thrown while testing files or versions abandons the selection, and
				// the catch installs Dummy.
				RaidToolProperty[] tools = (
					from tool in Tools
					where File.Exists(tool.ModulePath) && File.Exists(tool.DataPath) &&
						  (
							  string.IsNullOrEmpty(tool.LowerVersion) ||
							  new VersionInfo(FileVersionInfo.GetVersionInfo(tool.ModulePath)) >= VersionInfo.TryParse(tool.LowerVersion)
						  )
					select tool).ToArray();
				// If the second and third entries both qualify, the third is used; with none,
				// Dummy answers every query with null.
				RaidTool = tools.Any() ? tools.Last() : new Dummy();
			}
			catch (Exception e)
			{
				Logger.Process.Warn(@"Caught an exception in RaidMonitor constructor. {0}", e.ToString());
				RaidTool = new Dummy();
			}
		}

		/// <summary>
		/// 使用する状態監視ツール
		/// </summary>
		private static RaidToolProperty RaidTool { get; set; }
		
		/// <summary>
		/// RAIDステータス状態の出力パス
		/// </summary>
		public static string SystemDataPath { get { return RaidTool.DataPath; } }

		/// <summary>
		/// Distinct status file paths of all three entries, which is two paths, whether or not any
		/// tool is installed.
		/// </summary>
		public static IEnumerable<string> DataPathCandidate { get { return Tools.Select(t => t.DataPath).Distinct(); } }


		public static IEnumerable<DeviceInfo> GetDeviceInfo()
		{
			// The cast holds because RaidTool is only ever set to a Tools entry or a Dummy, all of
			// which implement IRaidMonitor.
			return ((IRaidMonitor)RaidTool).GetDeviceInfo();
		}

		public static StateInfo GetState()
		{
			StateInfo info = ((IRaidMonitor)RaidTool).GetState();
			// True only when the new state is present, not Normal and differs from the stored one,
			// or none is stored. E.g. stored null then A gives true, A again false, Normal false,
			// then A after Normal true.
			IsStateChanged =
				info != null &&
				info.State != "Normal" &&
				(
					(_currentStateInfo != null && info.State != _currentStateInfo.State) ||
					(_currentStateInfo == null)
				);
			// Stored even when null, so a non-Normal state read after a null result counts as a
			// change.
			_currentStateInfo = info;
			return _currentStateInfo;
		}

		/// <summary>
		/// 標準操作可能かを示すプロパティ
		/// </summary>
		public static bool IsHealthy
		{
			// Reading this calls GetState, so it also updates IsStateChanged and the stored state;
			// a null state counts as unhealthy.
			get
			{
				StateInfo info = GetState();
				if (info == null)
					return false;
				return info.State == "Normal";
			}
		}

		public static bool IsStateChanged { get; private set; }
		private static StateInfo _currentStateInfo = null;
	}
}
