/*
 * Serves VDCP requests for one channel port that manages clips and folders rather than playing
 * them. It resolves clip IDs against a current bin, pages clip name lists out to the controller,
 * copies, renames, deletes and protects clips, and answers system and port status requests. Action
 * commands reply ACK even when they fail: the failure is recorded as bits in a three-byte status 3
 * store, which the next port status request reads and clears. A material cache guarded by
 * materialListLock is filled lazily. OnClipChanged drops that cache when the server reports
 * changes, and records added and deleted names per folder for the ID lists and the port status 2
 * bits. Transport, record and local enable commands are refused with a wrong-port-type error.
 */
using Cytaria.Contents;
using Cytaria.Contents.Database;
using Cytaria.Contents.Tools;
using Cytaria.UI.Remote.Util;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Threading;
using Third.Common;
using Third.Common.Application;

namespace Cytaria.UI.Remote.VdcpServer
{
	using Manager = Cytaria.Contents.Manager;

	/// <summary>
	/// One VDCP port bound to a channel; each instance keeps its own current folder, cache, pending
	/// name lists and status 3 errors.
	/// </summary>
	internal class DeviceChl : Device
	{
		//----------------------------------------------------------------------
		// CONSTANT/STATIC

		[Flags]
		protected enum PortStatusBitmap : byte
		{
			/// <summary>
			/// Bits of the first data byte of a port status request. PortStatusRequest echoes that
			/// byte and appends one block per set bit, in this order. The two extended bits only
			/// add bytes to blocks 2 and 3 when those blocks are also requested.
			/// </summary>
			PortStatus1 = 0x01,
			PortStatus2 = 0x02,
			PortStatus3 = 0x04,
			PortStatus4 = 0x08,
			PortStatus5 = 0x10,
			ExtendedPs3 = 0x20,
			ExtendedPs2 = 0x40,
		}

		[Flags]
		protected enum PortStatus1 : byte
		{
			/// <summary>
			/// Block 1 value. GetStatus1 here returns Idle, and PortStatusRequest adds PortBusy
			/// while the Busy counter is above zero.
			/// </summary>
			Idle = 0x01,
			Cue = 0x02,
			PlayOrRecord = 0x04,
			Still = 0x08,
			Jog = 0x10,
			VariablePlay = 0x24,
			PortBusy = 0x40,
			CueDone = 0x80,
		}

		[Flags]
		protected enum PortStatus2 : byte
		{
			None = 0x00,
			PortDown = 0x01,
			IdsAdded = 0x02,
			IdsDeleted = 0x04,
			IdsAddedToArch = 0x08,
			NoRefInput = 0x10,
			NoVideoInput = 0x20,
			NoAudioInput = 0x40,
			AudioOverLoad = 0x80,
		}

		[Flags]
		protected enum ExPortStatus2 : byte
		{
			None = 0x00,
			NoTimeCodeInput = 0x01,
		}

		[Flags]
		protected enum PortStatus3_1 : byte
		{
			/// <summary>
			/// Byte 0 of the pending status 3 store; the 3_2 and 3_3 enums below are bytes 1 and 2.
			/// Each Set helper ORs one of these bits in until GetStatus3 reads and clears them.
			/// </summary>
			None = 0x00,
			SystemError = 0x01,
			IllegalValue = 0x02,
			InvalidPort = 0x04,
			WrongPortType = 0x08,
			CommandQueueFull = 0x10,
			DiskFull = 0x20,
			CmdWhileBusy = 0x40,
			NotSupported = 0x80,
		}

		[Flags]
		protected enum PortStatus3_2 : byte
		{
			None = 0x00,
			InvalidId = 0x01,
			IdNotFound = 0x02,
			IdAlreadyExists = 0x04,
			IdStillRecording = 0x08,
			IdStillPlaying = 0x10,
			IdNotTransferredFromArchive = 0x20,
			IdNotTransferredToArchive = 0x40,
			IdDeleteProtected = 0x80,
		}

		[Flags]
		protected enum PortStatus3_3 : byte
		{
			None = 0x00,
			NotInCueInitState = 0x01,
			CueNotDone = 0x02,
			PortNotIdle = 0x04,
			PortPlayingActive = 0x08,
			PortNotActive = 0x10,
			CueOrOperationFailed = 0x20,
			NetworkError = 0x40,
			SystemRebooted = 0x80,
		}

		[Flags]
		protected enum PortStatus4 : byte
		{
			None = 0x00,
			Off = 0x01,
			Composite = 0x02,
			SVideo = 0x04,
			Yuv = 0x08,
			D1 = 0x10,
		}

		[Flags]
		protected enum SystemStatusBitmap : byte
		{
			/// <summary>
			/// Bits of the first data byte of a system status request, handled by
			/// SystemStatusRequest in bit order. ExtendedSs1AndSs2 pads block 1 and widens block 2.
			/// </summary>
			SystemStatus1 = 0x01,
			SystemStatus2 = 0x02,
			SystemStatus3 = 0x04,
			SystemStatus4 = 0x08,
			SystemStatus5 = 0x10,
			SystemStatus6 = 0x20,
			ExtendedSs1AndSs2 = 0x40,
		}

		[Flags]
		protected enum SystemStatus3 : byte
		{
			/// <summary>
			/// Only DiskFull is set by SystemStatusRequest, from the threshold in
			/// _percentToSignalFull.
			/// </summary>
			DiskFull = 0x01,
			SystemDown = 0x02,
			DiskDown = 0x04,
			RemoteControlDisabled = 0x08,
		}

		[Flags]
		protected enum SystemStatus4 : byte
		{
			None = 0x00,
		}

		/// <summary>
		/// Each key maps to exactly eight names; empty strings are unnamed slots.
		/// </summary>
		private static readonly Dictionary<int, string[]> flagName = new Dictionary<int, string[]>()
		{
			[0] = new[] { "Local", "Remote+Local", "HardErr", "GeneralErr", "", "CasetteOut", "", "Busy" },
			[1] = new[] { "Play", "Rec", "FF", "Rew", "Eject", "Stop", "Release", "Standby" },
			[2] = new[] { "CueDone", "Still", "Dir", "Var", "Jog", "Shuttle", "", "Lock" },
			[3] = new[] { "InPreset", "OutPreset", "SpecifiedFolderExist", "InvalidFolderName", "FolderDeletionFail", "JogReject", "SourceMissing", "Auto" },
			[4] = new[] { "Preroll", "EventScheduleFail", "", "", "Mute", "Loop", "EEOn", "" },
			[9] = new[] { "PrevIn", "PrevOut", "FolderNotFound", "DiskOverflow", "MetadataNotFound", "ClipsDropped", "PresetErr", "OverwriteClipName" },
			[10] = new[] { "IDNotFound", "TimecodeNotFound", "TransIDComp", "TransIDAbortComp", "DeleteComp", "TransIDFail", "TransIDAbortFail", "DeleteFail" },
			[13] = new[] { "TimeOfDay", "Widescreen", "DropFrame", "VITC", "Timer", "LTC", "TapeEnd", "TapeTop" }
		};

		//----------------------------------------------------------------------
		// VARIABLE

		private int _busy;

		/// <summary>
		/// Set by SortMode when its data byte is 0. IDList then reorders the cached names with
		/// OrderBy instead of keeping the cache order; the choice takes effect at the next IDList.
		/// </summary>
		private bool _isAlphabeticSortMode;

		/// <summary>
		/// Pending port status 3 errors, one byte each for PortStatus3_1, 3_2 and 3_3. Bits only
		/// accumulate between reads; GetStatus3 returns a copy and zeroes the store, and SetStatus3
		/// overwrites it.
		/// </summary>
		private byte[] _portStatus3 = new byte[3];

		/// <summary>
		/// Disk-full threshold in percent of total size, kept within 0 to 100 by
		/// PercentToSignalFull. Example: with 10, a drive with 8 percent free reports DiskFull in
		/// system status 3.
		/// </summary>
		private int _percentToSignalFull = 10;

		/// <summary>
		/// Set from the channel in the constructor, which stores the same value in openedPortId;
		/// port status block 1 reports openedPortId.
		/// </summary>
		public readonly sbyte portId;

		/// <summary>
		/// Names still to be sent by Next, which removes each from the front as it writes it.
		/// IDsAddedList and IDsDeletedList assign the stored per-folder list itself, so paging
		/// through them empties those stored entries.
		/// </summary>
		protected List<string> clipList = new List<string>();

		/// <summary>
		/// Folder that plain clip names resolve to. It changes only through the CurrentFolderName
		/// setter, which refuses unknown folders.
		/// </summary>
		protected Bin CurrentBin;

		protected bool generalError;

		protected bool hardError;

		protected bool idNotFound;

		protected bool local;

		protected Cytaria.Config.Item localOperationItem;

		/// <summary>
		/// Cached materials of the current bin; null means stale. IDList and system status block 2
		/// rebuild it under materialListLock before use.
		/// </summary>
		protected List<Material> materialList;

		protected object materialListLock = new object();

		private bool overwiteClipName;

		protected bool remoteLocal;

		private Stopwatch swBusy;

		/// <summary>
		/// Maps a folder name to the clip names added since that folder's last IDList; access locks
		/// on the dictionary itself. Duplicates are kept, and a non-empty list for the current
		/// folder sets IdsAdded in port status 2.
		/// </summary>
		protected Dictionary<string, List<string>> AddedItems = new Dictionary<string, List<string>>();

		/// <summary>
		/// Same as AddedItems for deleted names; it drives IdsDeleted and IDsDeletedList.
		/// </summary>
		protected Dictionary<string, List<string>> DeletedItems = new Dictionary<string, List<string>>();

		private List<string> folderList = new List<string>();

		//----------------------------------------------------------------------
		// CONSTRUCTOR

		public DeviceChl(string name, ChannelType channel)
			: base(name, channel)
		{
			openedPortId = portId = channel.ToPortId();

			// Starts unsignalled; folder changes, moves, copies and deletes signal it.
			EnterBusy = new ManualResetEvent(false);

			TimecodeMode = 1;

			// Prefers the folder named Default. The setter leaves CurrentBin null when that folder
			// is missing, so the inner check falls back to the first name the query returns. With
			// no folders at all, CurrentBin stays null and CurrentFolderName returns null.
			if (CurrentBin == null)
			{
				CurrentFolderName = "Default";
				if (CurrentBin == null)
				{
					var ary = Query.GetBinFolderNameList().ToArray();
					if (ary.Any())
						CurrentFolderName = ary.First();
				}
			}

			// Keeps the cache and the added and deleted lists in step with changes reported by the
			// server.
			Server.Instance.OnClipChanged += OnClipChanged;
		}

		//----------------------------------------------------------------------
		// PROPERTY

		protected virtual int TimecodeMode { get; set; }

		/// <summary>
		/// Read by GetStatus3, which turns it into the DiskFull bit of status 3 byte 0 on each
		/// read.
		/// </summary>
		protected bool DiskOverflow => DataDrive.IsFull;

		protected bool LocalOperation
		{
			// Reads false when no config item is attached. The setter then does nothing; otherwise
			// it stores On or Off.
			get => localOperationItem != null && localOperationItem.ToBool();
			set
			{
				if (localOperationItem != null)
					localOperationItem.Value = value ? "On" : "Off";
			}
		}

		private string CurrentFolderName
		{
			get
			{
				if (CurrentBin != null)
					return CurrentBin.FolderName;

				Logging.Warning("Current folder is not set");
				return null;
			}
			set
			{
				// An unknown folder leaves CurrentBin and the cache as they were. A found one
				// replaces the bin and rebuilds the cache at once.
				Bin bin = Query.GetBin(value);
				if (bin != null)
				{
					CurrentBin = bin;
					UpdateClipCache();
				}
				else
					Logging.Warning("Folder not found: {0}", value);
			}
		}

		public override bool Busy
		{
			// Busy is a counter, not a flag: each true set increments it and restarts swBusy, and
			// each false set decrements it. Example: set true twice and false once, and the count
			// is 1, so the port still reports busy. Interlocked keeps concurrent sets from losing
			// counts.
			get => _busy > 0;
			set
			{
				if (value)
				{
					Interlocked.Increment(ref _busy);
					swBusy = Stopwatch.StartNew();
				}
				else
					Interlocked.Decrement(ref _busy);
			}
		}

		public override ManualResetEvent EnterBusy { get; set; }

		/// <summary>
		/// The port counts as disabled only in pure local mode; remote-and-local keeps it enabled.
		/// </summary>
		public override bool IsDisabled => local && !remoteLocal;

		//----------------------------------------------------------------------
		// RPC

		protected virtual bool canLoad(Material m) => true;

		/// <summary>
		/// Duration reported by IdSizeRequest; by default it is the timecode built from the
		/// material.
		/// </summary>
		protected virtual TimeCode GetDuration(Material m) => new TimeCode(m);

		/// <summary>
		/// Builds the start position as a timecode of the same kind as the material's own.
		/// </summary>
		protected virtual TimeCode GetStartPosition(Material m) => new TimeCode(m).New(m.GetStartPosition());

		/// <summary>
		/// The cache holds only clips that are not recycled, being recorded or hidden, ordered by name
		/// with string.CompareTo, which compares using the current culture.
		/// </summary>
		public override void UpdateClipCache()
		{
			// A closed port leaves materialList untouched, so it can still be null afterwards.
			if (!IsOpened)
				return;

			var sw = Stopwatch.StartNew();
			// The monitor is re-entrant, so IDList and SystemStatusRequest can call this while
			// they already hold materialListLock.
			lock (materialListLock)
			{
				Func<Material, bool> canLoad = m => m != null && !m.Recycled && m.Condition != MaterialCondition.Recording && m.Condition != MaterialCondition.Invisible;
				materialList = CurrentBin.MaterialList.Where(canLoad).ToList();
				materialList.Sort((x, y) => x.MaterialName.CompareTo(y.MaterialName));
			}
		}

		/// <summary>
		/// Runs on the thread that raises the server's change event. It drops the cache rather than
		/// rebuilding it, so the next IDList or status request rebuilds it once.
		/// </summary>
		private void OnClipChanged(Server.ChangedItem item)
		{
			try
			{
				lock (materialListLock)
				if (materialList != null)
					switch (item.ChangedType)
					{
					case Server.ChangedItem.Type.Add:
					case Server.ChangedItem.Type.Del:
					case Server.ChangedItem.Type.Rename:
						// Adds, deletes and renames matter to the cache only in the current
						// folder.
						if (item.FolderName == CurrentFolderName)
							materialList = null;
						break;
					case Server.ChangedItem.Type.Folder:
						// A folder change drops the cache when it names the current folder or when
						// the clip is in the cache, which covers a clip moved out of it.
						if (item.FolderName == CurrentFolderName || materialList.Any(m => m.MaterialName == item.ClipName))
							materialList = null;
						break;
					}

				// Adds and deletes are recorded for every folder, current or not, so they are
				// still there after a later change of working folder.
				switch (item.ChangedType)
				{
				case Server.ChangedItem.Type.Add:
					AddToAddedItems(item.FolderName, item.ClipName);
					break;
				case Server.ChangedItem.Type.Del:
					AddToDeletedItems(item.FolderName, item.ClipName);
					break;
				}
			}
			catch (Exception ex)
			{
				// Errors are logged and swallowed, so the handler never throws back into the
				// server's event.
				Logging.Error(ex);
			}
		}

		private void AddToDeletedItems(string folderName, string clipName)
		{
			lock (DeletedItems)
			if (DeletedItems.ContainsKey(folderName))
			{
				DeletedItems[folderName].Add(clipName);
			}
			else
			{
				DeletedItems.Add(folderName, new List<string>() { clipName });
			}
		}

		private void AddToAddedItems(string folderName, string clipName)
		{
			lock (AddedItems)
			if (AddedItems.ContainsKey(folderName))
			{
				AddedItems[folderName].Add(clipName);
			}
			else
			{
				AddedItems.Add(folderName, new List<string>() { clipName });
			}
		}

		//----------------------------------------------------------------------
		// VDCP command

		public override string LocalDisable(VdcpMsg msg)
		{
			// This port type refuses local enable and disable. Like the other refusals it still
			// answers ACK, and the error surfaces in the next port status 3.
			SetWrongPortType();
			return ACK;
		}

		public override string DeviceTypeRequest(VdcpMsg msg)
		{
			var hex = new HexStringBuilder(false);
			hex.Append(DeviceType);
			return msg.CreateStatusReturn(hex);
		}

		public override string LocalEnable(VdcpMsg msg)
		{
			SetWrongPortType();
			return ACK;
		}

		public override string SetWorkingFolder(VdcpMsg msg)
		{
			try
			{
				HexStreamReader rd = msg.Data.StreamReader.Position(0);
				// The ID format of the message decides how the name is read; any other format
				// gives an empty name and InvalidId.
				string name = msg.IsFixedCharacterId() ? rd.GetNameString() : msg.IsVariableLengthId() ? rd.GetByteLenString() : string.Empty;
				if (name.IsNullOrEmpty())
				{
					SetInvalidId();
					return ACK;
				}

				// The folder is looked up first, so an unknown name sets IdNotFound without
				// touching the current folder.
				Bin bin = Query.GetBin(name);
				if (bin != null)
				{
					CurrentFolderName = name;
					EnterBusy.Set();
				}
				else
					SetIdNotFound();
			}
			catch (Exception ex)
			{
				// A failure here is only logged; the reply is still ACK and no status bit is set.
				Third.Common.Logger.Process.Error("(VDCP) SetWorkingFolder failed.");
				Third.Common.Logger.Process.Debug(ex);
			}

			return ACK;
		}

		public override string GetWorkingFolder(VdcpMsg msg)
		{
			try
			{
				if (CurrentFolderName != null)
				{
					var hex = new HexStringBuilder(false);

					// The folder name goes back in the same ID format as the request; an unknown
					// format is answered with IllegalValue.
					if (msg.IsFixedCharacterId())
						hex.Append(HexString.ToNameFormat(CurrentFolderName));
					else if (msg.IsVariableLengthId())
						hex.AppendByteLenString(CurrentFolderName);
					else
					{
						SetIllegalValue();
						return ACK;
					}

					return msg.CreateStatusReturn(hex);
				}
			}
			catch (Exception ex)
			{
				Third.Common.Logger.Process.Error("(VDCP) GetWorkingFolder failed.");
				Third.Common.Logger.Process.Debug(ex);
			}

			SetIllegalValue();
			return ACK;
		}

		public override string IdSizeRequest(VdcpMsg msg)
		{
			HexStreamReader rd = msg.Data.StreamReader.Position(0);

			string clipId = msg.IsFixedCharacterId() ? rd.GetNameString() : msg.IsVariableLengthId() ? rd.GetByteLenString() : string.Empty;
			if (clipId.IsNullOrEmpty())
			{
				SetInvalidId();
				return ACK;
			}

			Material m = FindMaterial(clipId);

			var hex = new HexStringBuilder(false);

			// A missing clip still gets a reply: a zero duration, along with IdNotFound.
			idNotFound = m == null;
			TimeCode tcDuration = TimeCode.Zero;
			if (idNotFound)
			{
				SetIdNotFound();
				Logging.Warning("Clip not found: {0}", clipId);
			}
			else
				tcDuration = GetDuration(m);

			hex.Append(tcDuration);

			return msg.CreateStatusReturn(hex);
		}

		public override string IdRequest(VdcpMsg msg)
		{
			byte id1 = 0;
			byte id2 = 0;

			HexStreamReader rd = msg.Data.StreamReader.Position(0);

			string clipId = msg.IsFixedCharacterId() ? rd.GetNameString() : msg.IsVariableLengthId() ? rd.GetByteLenString() : string.Empty;
			if (clipId.IsNullOrEmpty())
			{
				SetInvalidId();
				return ACK;
			}

			Material m = FindMaterial(clipId);

			if (m != null)
			{
				// In reply byte 1, bit 0 means the ID exists and bit 3 that it is locked; bytes 2
				// and 3 stay zero. Example: a locked clip gives 09 00 00, and an unknown one gives
				// 00 00 00.
				id1 |= 0b00000001;
				if (m.Locked)
					id1 |= 0b00001000;
			}

			var hex = new HexStringBuilder(false);
			hex.Append(id1);
			hex.Append(id2);
			hex.Append((byte)0);

			return msg.CreateStatusReturn(hex);
		}

		/// <summary>
		/// Shared by the copy commands. The type selects a move ('M') or a copy with marks ('S');
		/// unknown types give IllegalValue.
		/// </summary>
		private string NewCopy(char type, string orgName, string newName, TimeCode markIn, TimeCode markOut)
		{
			// Checks run in order: a missing source gives IdNotFound, an existing target gives
			// IdAlreadyExists, then the marks are checked. Each failure returns ACK before
			// anything is changed.
			Material m = FindMaterial(orgName);
			idNotFound = m == null;
			overwiteClipName = FindMaterial(newName) != null;

			if (idNotFound)
			{
				SetIdNotFound();
				return ACK;
			}

			if (overwiteClipName)
			{
				SetIdAlreadyExists();
				return ACK;
			}

			if (markIn != null && markOut != null)
			{
				// The marks are rebuilt in the source's timecode kind and clamped to its video
				// length in frames. Example: with a length of 300, in 350 and out 400 become in 0
				// and out 300, a copy of the whole clip. In 200 and out 100 give IllegalValue.
				long videoLen = m.GetVideoLength();
				TimeCode tcDuration = new TimeCode(m);
				markIn = tcDuration.New(markIn);
				markOut = tcDuration.New(markOut);

				if (markIn.FrameCount > videoLen)
					markIn = tcDuration.NewZero();

				if (markOut.FrameCount > videoLen)
					markOut = tcDuration.New(videoLen);

				if ((long)markIn >= (long)markOut)
				{
					SetIllegalValue();
					return ACK;
				}
			}

			switch (type)
			{
			case 'D':
				DeepCopyMaterial(m, newName, markIn, markOut);
				break;
			case 'M':
				MoveMaterial(m, newName);
				break;
			case 'S':
				CopyMaterial(m, newName, markIn, markOut);
				break;
			default:
				SetIllegalValue();
				return ACK;
			}

			return ACK;
		}

		public override string Next(VdcpMsg msg)
		{
			var hex = new HexStringBuilder(false);

			// The count sent is the number of names left before this page, so the controller can
			// tell how many more Next calls it needs. Example: in fixed format, 25 names give
			// replies with counts 25, 15 and 5, carrying 10, 10 and 5 names.
			int count = clipList.Count;
			hex.Append((ushort)count);

			for (int i = 0; i < 10 && clipList.Count > 0; ++i)
			{
				string cid = clipList[0];
				if (msg.IsFixedCharacterId())
					hex.Append(HexString.ToNameFormat(cid));
				else if (msg.IsVariableLengthId())
				{
					HexString h = cid.ToHexString();
					// A variable-length name that would push the reply past 80 is not written; it
					// stays at the front for the next call.
					if (hex.Length + h.Length + 2 > 80)
						break;

					hex.AppendByteLenString(cid);
				}

				clipList.RemoveAt(0);
			}

			return msg.CreateStatusReturn(hex);
		}

		public override string IDList(VdcpMsg msg)
		{
			// The cache is rebuilt here when stale. The names are copied into a new clipList, so
			// later cache changes don't affect the paging.
			lock (materialListLock)
			{
				if (materialList == null)
					UpdateClipCache();

				clipList = _isAlphabeticSortMode
					? materialList.Select(m => m.MaterialName).OrderBy(s => s).ToList()
					: materialList.Select(m => m.MaterialName).ToList();
			}

			// A full list supersedes the current folder's pending added and deleted names.
			// Clearing them also drops IdsAdded and IdsDeleted from port status 2.
			lock (AddedItems)
			{
				if (AddedItems.ContainsKey(CurrentFolderName))
				{
					AddedItems[CurrentFolderName]?.Clear();
				}
			}
			
			lock (DeletedItems)
			{
				if (DeletedItems.ContainsKey(CurrentFolderName))
				{
					DeletedItems[CurrentFolderName]?.Clear();
				}
			}
			
			return Next(msg);
		}

		public override string IDsAddedList(VdcpMsg msg)
		{
			lock (AddedItems)
			{
				// clipList becomes the stored list itself, so names sent by Next are removed from
				// AddedItems too. A folder with no entry gets a fresh empty list and a reply count
				// of 0.
				clipList = AddedItems.ContainsKey(CurrentFolderName) ? AddedItems[CurrentFolderName] : new List<string>();
				return Next(msg);
			}
		}

		public override string IDsDeletedList(VdcpMsg msg)
		{
			lock (DeletedItems)
			{
				clipList = DeletedItems.ContainsKey(CurrentFolderName) ? DeletedItems[CurrentFolderName] : new List<string>();
				return Next(msg);
			}
		}

		public override string RenameID(VdcpMsg msg)
		{
			HexStreamReader rd = msg.Data.StreamReader.Position(0);

			string clipId = msg.IsFixedCharacterId() ? rd.GetNameString() : msg.IsVariableLengthId() ? rd.GetByteLenString() : string.Empty;
			// The second ID follows the first in the same data and is read in the same format.
			string clipId2 = msg.IsFixedCharacterId() ? rd.GetNameString() : msg.IsVariableLengthId() ? rd.GetByteLenString() : string.Empty;

			Material m = FindMaterial(clipId);

			idNotFound = m == null;
			overwiteClipName = FindMaterial(clipId2) != null;

			if (idNotFound)
			{
				SetIdNotFound();
				return ACK;
			}

			if (overwiteClipName)
			{
				SetIdAlreadyExists();
				return ACK;
			}

			// Moving to a plain name renames the clip within the current folder; a V:/folder/name
			// path also moves the clip.
			MoveMaterial(m, clipId2);

			// The rename is recorded as an added new name and a deleted old name under the current
			// folder. OnClipChanged records adds and deletes, but not renames.
			AddToAddedItems(CurrentFolderName, clipId2);
			AddToDeletedItems(CurrentFolderName, clipId);
			return ACK;
		}

		public override string DeleteID(VdcpMsg msg)
		{
			HexStreamReader rd = msg.Data.StreamReader.Position(0);

			string name = msg.IsFixedCharacterId() ? rd.GetNameString() : msg.IsVariableLengthId() ? rd.GetByteLenString() : string.Empty;
			if (name.IsNullOrEmpty())
			{
				SetInvalidId();
				return ACK;
			}

			EraseID(name);

			return ACK;
		}

		public override string NewCopy(VdcpMsg msg)
		{
			HexStreamReader rd = msg.Data.StreamReader.Position(0);

			string clipId1 = msg.IsFixedCharacterId() ? rd.GetNameString() : msg.IsVariableLengthId() ? rd.GetByteLenString() : string.Empty;
			string clipId2 = msg.IsFixedCharacterId() ? rd.GetNameString() : msg.IsVariableLengthId() ? rd.GetByteLenString() : string.Empty;
			TimeCode markIn = rd.GetTimeCode();
			TimeCode markOut = rd.GetTimeCode();

			// Empty IDs are reported before invalid timecodes.
			if (clipId1.IsNullOrEmpty() || clipId2.IsNullOrEmpty())
			{
				SetInvalidId();
				return ACK;
			}

			if (markIn == TimeCode.Invalid || markOut == TimeCode.Invalid)
			{
				SetIllegalValue();
				return ACK;
			}
			else
			{
				return NewCopy('S', clipId1, clipId2, markIn, markOut);
			}
		}

		public override string DeleteProtectId(VdcpMsg msg)
		{
			try
			{
				HexStreamReader rd = msg.Data.StreamReader.Position(0);

				string name = msg.IsFixedCharacterId() ? rd.GetNameString() : msg.IsVariableLengthId() ? rd.GetByteLenString() : string.Empty;
				if (name.IsNullOrEmpty())
				{
					SetInvalidId();
					return ACK;
				}
				
				Material m = FindMaterial(name);
				// Lock yields null only when the clip is missing, which sets IdNotFound. A failed
				// lock is only logged as a warning, with no status bit.
				bool? ret = m?.Lock();
				if (ret.HasValue)
					Logger.Process.Output(ret.Value ? Cytaria.Log.Diagnostics.LogLevel.Info : Cytaria.Log.Diagnostics.LogLevel.Warning, $"(VDCP) {(ret.Value ? "Lock" : "Cannot lock")} {m.Bin.FolderName}/{m.MaterialName}");
				else
				{
					SetIdNotFound();
					Logger.Process.Warn("(VDCP) No such clip or playlist " + name);
				}
			}
			catch (Exception ex)
			{
				Third.Common.Logger.Process.Error("(VDCP) DeleteProtectId failed.");
				Third.Common.Logger.Process.Debug(ex);
			}

			return ACK;
		}

		public override string UnDeleteProtectId(VdcpMsg msg)
		{
			try
			{
				HexStreamReader rd = msg.Data.StreamReader.Position(0);

				string name = msg.IsFixedCharacterId() ? rd.GetNameString() : msg.IsVariableLengthId() ? rd.GetByteLenString() : string.Empty;
				if (name.IsNullOrEmpty())
				{
					SetInvalidId();
					return ACK;
				}
				
				Material m = FindMaterial(name);
				bool? ret = m?.Unlock();
				if (ret.HasValue)
					Logger.Process.Output(ret.Value ? Cytaria.Log.Diagnostics.LogLevel.Info : Cytaria.Log.Diagnostics.LogLevel.Warning, $"(VDCP) {(ret.Value ? "Unlock" : "Cannot unlock")} {m.Bin.FolderName}/{m.MaterialName}");
				else
				{
					SetIdNotFound();
					Logger.Process.Warn("(VDCP) No such clip or playlist " + name);
				}
			}
			catch (Exception ex)
			{
				Third.Common.Logger.Process.Error("(VDCP) UndeleteProtectId failed.");
				Third.Common.Logger.Process.Debug(ex);
			}

			return ACK;
		}

		public override string SystemStatusRequest(VdcpMsg msg)
		{
			var hex = new HexStringBuilder(false);

			// The reply starts with the request's bitmap byte, followed by one block per set bit
			// in bit order.
			hex.Append(msg.Data[0]);
			SystemStatusBitmap ss = (SystemStatusBitmap)msg.Data[0];

			if (ss.HasFlag(SystemStatusBitmap.SystemStatus1))
			{
				//VDCP 4.4.1 TRemain: Returns the remaining recording time in timecode HH:MM:SS format.
				if (Utility.GetHddRemainTime(Channel, out var ts, out var minutesLeftForGivenUsageRate, out _, out _, out _))
				{
					// TimeCode holds a time of day and wraps at 24 hours, so the BCD bytes are written
					// here as it writes them: frames (0), seconds, minutes, hours (at most 99).
					Func<int, byte> bcd = v => (byte)((v / 10 << 4) | (v % 10));
					// Example: 30 hours, 5 minutes and 12 seconds left gives 00 12 05 30, and
					// TMinutes becomes 00 00 00 24; hours above 99 are capped at 99. When the
					// remaining time can't be obtained, the whole block is left out even though
					// its bit is echoed.
					HexString tc = new byte[] { 0, bcd(ts.Seconds), bcd(ts.Minutes), bcd(Math.Min((int)ts.TotalHours, 99)) };

					//VDCP 4.4.18 TMinutes: Returns the remaining recording time the same as TRemain, phrased as a range of (00:00:00:00 - 24:00:00:00).
					HexString tc24 = ts.TotalHours > 24
										? new byte[] { 0, 0, 0, 0x24 }
										: tc;

					// The extended form follows each of the two timecodes with two zero bytes.
					if (ss.HasFlag(SystemStatusBitmap.ExtendedSs1AndSs2))
					{
						hex.Append(tc);
						hex.Append((byte)0).Append((byte)0);
						hex.Append(tc24);
						hex.Append((byte)0).Append((byte)0);
					}
					else
					{
						hex.Append(tc);
						hex.Append(tc24);
					}
				}
			}

			if (ss.HasFlag(SystemStatusBitmap.SystemStatus2))
			{
				int count = 0;
				lock (materialListLock)
				{
					if (materialList == null)
						UpdateClipCache();

					// Counts the cached clips of the current folder, so recording, recycled and
					// hidden clips are not included.
					count = materialList.Count;
				}

				if (ss.HasFlag(SystemStatusBitmap.ExtendedSs1AndSs2))
				{
					/*
					 * If switch bit set to "0", return int16 as VDCP protocol
					 * else if bit set to "1", return long32 (VDCP implement this just for Cytaria)
					 */
					hex.Append(count);
				}
				else
				{
					hex.Append((short)count);
				}
			}

			if (ss.HasFlag(SystemStatusBitmap.SystemStatus3))
			{
				SystemStatus3 diskStatus = 0;
				// Free space is compared as a percentage in floating point. Example: 50 GB free of
				// 1000 GB is 5 percent, below the default 10, so DiskFull is set.
				if (DataDrive.RemainFreeSpace * 100.0 / DataDrive.TotalSize < _percentToSignalFull)
					diskStatus |= SystemStatus3.DiskFull;

				hex.Append((byte)diskStatus);
			}

			if (ss.HasFlag(SystemStatusBitmap.SystemStatus4))
			{
				// No system status 4 bits are set; the block is two zero bytes.
				SystemStatus4 dummy = SystemStatus4.None;

				hex.Append((byte)dummy);
				hex.Append((byte)0);
			}

			if (ss.HasFlag(SystemStatusBitmap.SystemStatus5))
			{
				DateTime dt = DateTime.Now;
				// Local time of day, with the frame field at zero.
				TimeCode tc = new TimeCode((uint)dt.Hour, (uint)dt.Minute, (uint)dt.Second, 0);

				hex.Append(tc);
			}

			if (ss.HasFlag(SystemStatusBitmap.SystemStatus6))
			{
				// Echoes the threshold last set by PercentToSignalFull, 10 by default.
				hex.Append((byte)_percentToSignalFull);
			}

			return msg.CreateStatusReturn(hex);
		}

		protected bool GetBinAndClipName(string fullPath, out Bin bin, out string name)
		{
			// bin starts as CurrentBin and keeps that value when parsing fails. MoveMaterial and
			// CopyMaterial use the out values without checking the result.
			bin = CurrentBin;
			name = null;

			if (string.IsNullOrEmpty(fullPath))
				return false;

			// A name without a slash is a clip in the current folder.
			if (!fullPath.Contains("/"))
			{
				name = fullPath;
				return true;
			}

			string[] array = fullPath.Split('/');
			// A path must have exactly three parts: V: in any case, a folder and a name. Example:
			// V:/News/clip1 gives bin News and name clip1, while News/clip1 and V:/a/b/c are
			// rejected.
			if (array[0].ToLower() != "v:")
				return false;

			if (array.Length != 3)
				return false;

			bin = Query.GetBin(array[1]);
			if (bin == null)
				return false;

			name = array[2];

			return true;
		}

		protected Material FindMaterial(string materialName)
		{
			Bin bin;
			string name;

			if (!GetBinAndClipName(materialName, out bin, out name))
				return null;

			// Returns null when the path is rejected; otherwise the material is looked up by bin
			// id and name.
			return Query.GetMaterial(bin.BinID, name);
		}

		private Material MoveMaterial(Material m, string path)
		{
			// Signals EnterBusy before the checks, so it is set even when nothing is moved.
			EnterBusy.Set();

			GetBinAndClipName(path, out Bin bin, out string name);

			// If the move is blocked by a lock or the rename check fails, the material comes back
			// unchanged with no status bit.
			if (bin != null && m.CanMove(bin) == CmResult.FailMaterialLocked)
				return m;
			if (name != null && Conversion.IsFail(m.CanRename(name)))
				return m;

			GuiTransaction.Exec(() =>
			{
				// The move is skipped when the target is the current folder, and the rename
				// happens after any move.
				if (bin != null && bin != CurrentBin)
					m.Move(bin.BinID);

				if (name != null)
					m.Rename(name);
			});

			return m;
		}

		private Material CopyMaterial(Material m, string newName, TimeCode markIn, TimeCode markOut)
		{
			EnterBusy.Set();

			GetBinAndClipName(newName, out Bin bin, out string name);

			Material nm = null;
			GuiTransaction.Exec(() =>
			{
				if (m is Clip c)
				{
					int clipId = c.ClipID;
					// Without marks both values are -1. With marks, the start is mark in and the
					// duration is out minus in. Example: in 100 and out 400 give start 100 and
					// duration 300.
					long stimecode = markIn != null ? markIn.FrameCount : -1;
					long duration = markOut != null ? markOut.FrameCount - stimecode : -1;

					Manager.Instance.Clip.Create(clipId, name, bin.BinID, stimecode, duration);
					nm = Manager.Instance.Clip.Get(clipId);
				}
				else if (m is Playlist)
				{
					// A playlist is copied into the target bin, then renamed through MoveMaterial
					// with the full target path.
					int clipId = m.Copy(bin.BinID);

					nm = Manager.Instance.Playlist.Get(clipId);
					if (nm != null)
						nm = MoveMaterial(nm, newName);
				}
			});

			// Any other material type leaves the result null.
			return nm;
		}

		private Material DeepCopyMaterial(Material m, string newName, TimeCode markIn, TimeCode markOut)
		{
			return null;
		}

		private static void DeleteMaterial(Material m)
		{
			// The erase mode is read on each delete, so a configuration change applies to the next
			// command.
			var eraseMode = Third.Config.VDCP.Command.DeleteId.EraseMode.GetAccessor();

			// A locked material is skipped silently; EraseID has already reported locks before
			// this runs.
			if (m.CanDelete() == CmResult.FailMaterialLocked)
				return;

			// In Recycle mode a plain Delete is used. Any other configured erase mode is passed to
			// DoDelete.
			bool result = eraseMode.TypeValue == Third.Config.VdcpDeleteIdMode.Recycle ? m.Delete() : m.DoDelete(eraseMode.Item);
			Logging.Debug($"Delete {m.Bin.FolderName}/{m.MaterialName} : {result}");
		}

		/// <summary>
		/// Always answers ACK; a refused delete is visible only through port status 3.
		/// </summary>
		protected string EraseID(string clipID)
		{
			Material m = FindMaterial(clipID);
			if (m == null)
			{
				SetIdNotFound();
				return ACK;
			}

			// The checks run in order: not found, then delete-protected, then loaded or locked.
			// Each reports its own status 3 error and deletes nothing.
			if (m.Locked)
			{
				SetIdDeleteProtected();
				return ACK;
			}
			CmResult result = m.CanDelete();
			if (result == CmResult.FailMaterialLoaded || result == CmResult.FailMaterialLocked)
			{
				SetIdStillPlaying();
				return ACK;
			}

			// The delete runs on the UI thread, which raises the clip change that takes the cache
			// lock, so the lock is not held here.
			EnterBusy.Set();
			GuiTransaction.Exec(() =>
			{
				DeleteMaterial(m);
			});

			return ACK;
		}

		/// <summary>
		/// Data byte 0 selects alphabetic order and 1 cache order. A missing byte or any other
		/// value gives IllegalValue and keeps the mode.
		/// </summary>
		public override string SortMode(VdcpMsg msg)
		{
			if (msg.Data.Length < 1)
			{
				SetIllegalValue();
				return ACK;
			}

			byte value = msg.Data[0];
			if (value > 1)
			{
				SetIllegalValue();
				return ACK;
			}

			_isAlphabeticSortMode = value == 0;

			return ACK;
		}

		public override string PercentToSignalFull(VdcpMsg msg)
		{
			// A missing byte or a value above 100 gives IllegalValue and keeps the current
			// threshold.
			if (msg.Data.Length < 1)
			{
				SetIllegalValue();
				return ACK;
			}

			byte value = msg.Data[0];
			if (value > 100)
			{
				SetIllegalValue();
				return ACK;
			}

			_percentToSignalFull = value;

			return ACK;
		}

		public override string Last(VdcpMsg msg)
		{
			var hex = new HexStringBuilder(false);

			// Replies with a zero value, whatever clipList still holds.
			hex.Append(0);

			return msg.CreateStatusReturn(hex);
		}

		protected virtual PortStatus1 GetStatus1()
		{
			// Virtual, so a derived port can report its own state; this class reports idle.
			return PortStatus1.Idle;
		}

		protected virtual PortStatus2 GetStatus2()
		{
			var status = PortStatus2.None;

			if (!IsEnabled)
				status |= PortStatus2.PortDown;
			lock (AddedItems)
			{
				if (AddedItems.ContainsKey(CurrentFolderName) && AddedItems[CurrentFolderName].Count > 0)
				{
					status |= PortStatus2.IdsAdded;
				}
			}
			lock (DeletedItems)
			{
				if (DeletedItems.ContainsKey(CurrentFolderName) && DeletedItems[CurrentFolderName].Count > 0)
				{
					status |= PortStatus2.IdsDeleted;
				}
			}

			return status;
		}

		protected virtual ExPortStatus2 GetExStatus2()
		{
			var status = ExPortStatus2.None;

			return status;
		}

		protected void SetBitToStatus3_1(PortStatus3_1 bits)
		{
			// Bits are ORed in, so several errors raised before the next read are all reported.
			_portStatus3[0] |= (byte)bits;
		}

		private void SetBitToStatus3_2(PortStatus3_2 bits)
		{
			_portStatus3[1] |= (byte)bits;
		}

		protected void SetBitToStatus3_3(PortStatus3_3 bits)
		{
			_portStatus3[2] |= (byte)bits;
		}

		internal override void SetIllegalValue()
		{
			SetBitToStatus3_1(PortStatus3_1.IllegalValue);
		}

		internal override void SetInvalidPort()
		{
			SetBitToStatus3_1(PortStatus3_1.InvalidPort);
		}

		private void SetWrongPortType()
		{
			SetBitToStatus3_1(PortStatus3_1.WrongPortType);
		}

		internal override void SetNotSupported()
		{
			SetBitToStatus3_1(PortStatus3_1.NotSupported);
		}

		protected void SetInvalidId()
		{
			SetBitToStatus3_2(PortStatus3_2.InvalidId);
		}

		protected void SetIdNotFound()
		{
			SetBitToStatus3_2(PortStatus3_2.IdNotFound);
		}

		protected void SetIdAlreadyExists()
		{
			SetBitToStatus3_2(PortStatus3_2.IdAlreadyExists);
		}

		protected void SetIdStillPlaying()
		{
			SetBitToStatus3_2(PortStatus3_2.IdStillPlaying);
		}

		protected void SetIdDeleteProtected()
		{
			SetBitToStatus3_2(PortStatus3_2.IdDeleteProtected);
		}

		internal override void SetSystemRebooted()
		{
			SetBitToStatus3_3(PortStatus3_3.SystemRebooted);
		}

		internal override byte[] GetStatus3()
		{
			// DiskFull is added at read time, so it is reported on every read while the drive
			// stays full.
			if (DiskOverflow)
				SetBitToStatus3_1(PortStatus3_1.DiskFull);

			// The copy is returned and the store zeroed, so each error is reported once. Example:
			// IllegalValue then IdNotFound before a read return 02 02 00, and the next read
			// returns 00 00 00 unless the disk is full.
			var dupl = new byte[_portStatus3.Length];
			_portStatus3.CopyTo(dupl, 0);

			/*
			 * Clear store
			 */
			_portStatus3[0] = 0;
			_portStatus3[1] = 0;
			_portStatus3[2] = 0;

			return dupl;
		}

		internal override void SetStatus3(byte[] status)
		{
			// Overwrites the pending bytes from the start of the store; CopyTo throws if the array
			// is longer than three bytes.
			status.CopyTo(_portStatus3, 0);
		}

		protected virtual byte[] GetExStatus3()
		{
			// Four zero bytes; PortStatusRequest fills byte 0 with status 3 byte 0.
			var exStatus3 = new byte[4];

			return exStatus3;
		}

		protected virtual PortStatus4 GetStatus4()
		{
			var status = PortStatus4.Off;

			return status;
		}

		public override string PortStatusRequest(VdcpMsg msg)
		{
			// A request without a bitmap byte gets IllegalValue and a plain ACK.
			if (msg.Data.Length < 1)
			{
				SetIllegalValue();
				return ACK;
			}

			var hex = new HexStringBuilder(false);

			hex.Append(msg.Data[0]);
			PortStatusBitmap ps = (PortStatusBitmap)msg.Data[0];

			if (ps.HasFlag(PortStatusBitmap.PortStatus1))
			{
				PortStatus1 ps1 = GetStatus1();
				if (Busy)
					ps1 |= PortStatus1.PortBusy;

				hex.Append((byte)ps1);
				// Block 1 is the status byte followed by the opened port id.
				hex.Append((byte)(openedPortId));
			}

			if (ps.HasFlag(PortStatusBitmap.PortStatus2))
			{
				PortStatus2 ps2 = GetStatus2();
				hex.Append((byte)ps2);

				if (ps.HasFlag(PortStatusBitmap.ExtendedPs2))
				{
					var ps2Ex = GetExStatus2();
					hex.Append((byte)ps2Ex);
				}
			}

			if (ps.HasFlag(PortStatusBitmap.PortStatus3))
			{
				// Reading block 3 clears the pending errors, so they go to whichever request asks
				// for it first.
				byte[] ps3 = GetStatus3();
				hex.Append((HexString)ps3);

				if (ps.HasFlag(PortStatusBitmap.ExtendedPs3))
				{
					var ps3Ex = GetExStatus3();
					// The extended block repeats status 3 byte 0 in its first position.
					ps3Ex[0] = ps3[0];
					hex.Append((HexString)ps3Ex);
				}
			}

			if (ps.HasFlag(PortStatusBitmap.PortStatus4))
			{
				var ps4 = GetStatus4();
				hex.Append((byte)ps4);
			}

			if (ps.HasFlag(PortStatusBitmap.PortStatus5))
			{
				var dummy = new byte[4];
				hex.Append((HexString)dummy);
			}

			return msg.CreateStatusReturn(hex);
		}

		/// <summary>
		/// Record, cue, play and the other transport commands are refused on this port with
		/// WrongPortType and a plain ACK.
		/// </summary>
		public override string Record(VdcpMsg msg)
		{
			SetWrongPortType();
			return ACK;
		}

		public override string RecordInit(VdcpMsg msg)
		{
			SetWrongPortType();
			return ACK;
		}

		public override string RecordInitWithData(VdcpMsg msg)
		{
			SetWrongPortType();
			return ACK;
		}

		public override string PlayCue(VdcpMsg msg)
		{
			SetWrongPortType();
			return ACK;
		}

		public override string CueWithData(VdcpMsg msg)
		{
			SetWrongPortType();
			return ACK;
		}

		public override string Play(VdcpMsg msg)
		{
			SetWrongPortType();
			return ACK;
		}

		public override string Still(VdcpMsg msg)
		{
			SetWrongPortType();
			return ACK;
		}

		public override string Step(VdcpMsg msg)
		{
			SetWrongPortType();
			return ACK;
		}

		public override string Continue(VdcpMsg msg)
		{
			SetWrongPortType();
			return ACK;
		}

		public override string Jog(VdcpMsg msg)
		{
			SetWrongPortType();
			return ACK;
		}

		public override string VariPlay(VdcpMsg msg)
		{
			SetWrongPortType();
			return ACK;
		}

		public override string Stop(VdcpMsg msg)
		{
			SetWrongPortType();
			return ACK;
		}

		/// <summary>
		/// Position and active ID requests are refused the same way, with no data in the reply.
		/// </summary>
		public override string PositionRequest(VdcpMsg msg)
		{
			SetWrongPortType();
			return ACK;
		}

		public override string ActiveIDRequest(VdcpMsg msg)
		{
			SetWrongPortType();
			return ACK;
		}

		public override string EEMode(VdcpMsg msg)
		{
			SetWrongPortType();
			return ACK;
		}

		public override string PreRoll(VdcpMsg msg)
		{
			SetWrongPortType();
			return ACK;
		}
	}
}
