/*
 * Serves one playout channel over the AMP remote protocol. Each override takes a parsed AmpMsg,
 * resolves clip IDs against the content database, where bins act as folders and materials as
 * clips, and returns the reply as a hex string or ACK/NAK. A name-sorted snapshot of the current
 * bin's usable materials is cached under materialListLock. Server clip-change events drop that
 * snapshot, and the next listing request rebuilds it. List commands hand out names from cursor
 * lists that a First command fills and later Next commands drain. Commands that fail softly set
 * boolean flags that SetStatusFlags packs into status bytes for StatusSense, while content changes
 * go through GuiTransaction.Exec.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using Cytaria.Config;
using Cytaria.Contents;
using Cytaria.Contents.Database;
using Cytaria.Contents.Tools;
using Cytaria.Contents.Transfer;
using Cytaria.UI;
using Cytaria.UI.Remote.Util;
using Third.Common;
using Third.Common.Application;
using Third.Config;
using Bin = Cytaria.Contents.Database.Bin;
using Item = Cytaria.Contents.Transfer.Item;
using Material = Cytaria.Contents.Database.Material;
using Playlist = Cytaria.Contents.Database.Playlist;

namespace Cytaria.UI.Remote.AMPServer
{
    using Manager = Cytaria.UI.Manager;

    #region Device

    /// <summary>
    /// Holds the state of one channel: the current bin, listing cursors, recorded transfers, track
    /// labels and result flags. A flag keeps its value after the command that set it, until another
    /// command resets it.
    /// </summary>
    internal class DeviceChl : Device
    {
        #region Transfer item

        /// <summary>
        /// Records an export or import started by ExtendedTransferID; only the field matching the
        /// constructor used is assigned, and the other stays null.
        /// </summary>
        private class TxItem
        {
            private readonly ExportItem exportItem;
            private readonly ImportItem importItem;

            public TxItem(ExportItem item)
            {
                exportItem = item;
            }

            public TxItem(ImportItem item)
            {
                importItem = item;
            }

            /// <summary>
            /// Looks up the live transfer entry, searching the export engine's history first and
            /// then the import engine's, so status and progress come from the engine's current
            /// entry.
            /// </summary>
            public Item TransferItem =>
                Export.Engine.History.FirstOrDefault(i => i.ExportItem == exportItem) ??
                Import.Engine.History.FirstOrDefault(i => i.ImportItem == importItem);
        }

        #endregion

        #region Track Labels

        /// <summary>
        /// Audio track labels kept in memory for one clip; they are not written to the material
        /// itself.
        /// </summary>
        private class TrackLabel
        {
            public Clip Clip;
            /// <summary>
            /// Indexed by track number; SetAudioTrackLabels drops tracks 8 and above.
            /// </summary>
            public readonly string[] Labels = new string[8];
        }

        #endregion

        #region Status Flags

        /// <summary>
        /// Bit names for each status byte, used only to build the readable text in StatusSense. The
        /// key is the status byte index and the array index is the bit number, least significant
        /// first; empty strings mark bits with no name. For example, status byte 3 holding 0x48 has
        /// bits 3 and 6 set and reads "InvalidFolderName SourceMissing".
        /// </summary>
        private static readonly Dictionary<int, string[]> flagName = new Dictionary<int, string[]>
        {
            {0, new[] {"Local", "Remote+Local", "HardErr", "GeneralErr", "", "CasetteOut", "", "Busy"}},
            {1, new[] {"Play", "Rec", "FF", "Rew", "Eject", "Stop", "Release", "Standby"}},
            {2, new[] {"CueDone", "Still", "Dir", "Var", "Jog", "Shuttle", "", "Lock"}},
            {
                3,
                new[]
                {
                    "InPreset", "OutPreset", "SpecifiedFolderExist", "InvalidFolderName", "FolderDeletionFail",
                    "JogReject", "SourceMissing", "Auto"
                }
            },
            {4, new[] {"Preroll", "EventScheduleFail", "", "", "Mute", "Loop", "EEOn", ""}},
            {
                9,
                new[]
                {
                    "PrevIn", "PrevOut", "FolderNotFound", "DiskOverflow", "MetadataNotFound", "ClipsDropped",
                    "PresetErr", "OverwriteClipName"
                }
            },
            {
                10,
                new[]
                {
                    "IDNotFound", "TimecodeNotFound", "TransIDComp", "TransIDAbortComp", "DeleteComp", "TransIDFail",
                    "TransIDAbortFail", "DeleteFail"
                }
            },
            {13, new[] {"TimeOfDay", "Widescreen", "DropFrame", "VITC", "Timer", "LTC", "TapeEnd", "TapeTop"}}
        };

        #endregion

        /// <summary>
        /// One entry per clip that has received labels, found by clip in SetAudioTrackLabels and
        /// GetAudioTrackLabels.
        /// </summary>
        private readonly List<TrackLabel> audioTrackLabels = new List<TrackLabel>();
        /// <summary>
        /// Transfers accepted by ExtendedTransferID, keyed by destination path. Entries are only
        /// appended, and status or abort requests use the last entry or the last one whose key
        /// matches a path, so a newer transfer to the same path shadows an older one.
        /// </summary>
        private readonly List<KeyValuePair<string, TxItem>> transferIdList = new List<KeyValuePair<string, TxItem>>();
        /// <summary>
        /// Nesting count behind Busy, changed with Interlocked so that concurrent handlers can each
        /// enter and leave.
        /// </summary>
        private int _busy;
        /// <summary>
        /// Bin that plain clip names resolve against and whose contents fill materialList; it is
        /// replaced only through the CurrentFolderName setter.
        /// </summary>
        protected Bin CurrentBin;
        private HexString deviceId;
        /// <summary>
        /// The flags from here on are reported in status bytes 3, 9 and 10 by SetStatusFlags; each
        /// stays set until a later command overwrites it.
        /// </summary>
        private bool folderAlreadyExist;
        private bool folderDeletionFail;
        private bool folderNotFound;
        protected bool generalError;
        protected bool hardError;
        protected bool idNotFound;
        private bool invalidFolderName;
        protected bool local;
        protected Cytaria.Config.Item localOperationItem;
        /// <summary>
        /// Cached, name-sorted snapshot of the current bin. Null means stale, and readers rebuild
        /// it under materialListLock.
        /// </summary>
        protected List<Material> materialList;
        private bool networkDeleteComplete;
        private bool networkDeleteFail;
        private bool overwiteClipName;
        protected bool remoteLocal;
        private bool sourceMissing;
        private Stopwatch swBusy;
        private bool transferIDAbortComplete;
        private bool transferIDAbortFailed;
        private bool transferIDComplete;
        private bool transferIDFailed;

        /// <summary>
        /// Starts in timecode mode 1 and selects the folder named "Default". When no such bin
        /// exists, it falls back to the first bin folder name; with no bins at all, CurrentBin
        /// stays null.
        /// </summary>
        public DeviceChl(string name, ChannelType channel) : base(name, channel)
        {
            EnterBusy = new ManualResetEvent(false);

            TimecodeMode = 1;

            if (CurrentBin == null)
            {
                CurrentFolderName = "Default";

                // Set 1st folder NameCh
                if (CurrentBin == null)
                {
                    var fld = Query.GetBinFolderNameList().ToArray();
                    if (fld.Any()) CurrentFolderName = fld.First();
                }
            }

            // The handler is attached to the shared Server.Instance, which therefore keeps a
            // reference to this device.
            Server.Instance.OnClipChanged += OnClipChanged;
        }

        protected virtual int TimecodeMode { get; set; }

        /// <summary>
        /// Reported as the DiskOverflow bit of status byte 9.
        /// </summary>
        private bool diskOverflow => DataDrive.IsFull;

        /// <summary>
        /// True once 100 or more changes are pending, which is also the most IDsChangedListRequest
        /// sends. Reported as the ClipsDropped bit of status byte 9.
        /// </summary>
        private bool clipsDropped => Server.Instance.ChangedList.Count >= 100;

        /// <summary>
        /// Mirrors local operation into a configuration item as "On" or "Off". Without an item, it
        /// reads false and ignores writes.
        /// </summary>
        protected bool LocalOperation
        {
            get => localOperationItem != null && localOperationItem.ToBool();
            set
            {
                if (localOperationItem != null)
                    localOperationItem.Value = value ? "On" : "Off";
            }
        }

        /// <summary>
        /// Reading logs a warning and returns null when no bin is selected. Setting selects the bin
        /// by name and rebuilds the cache; an unknown name is only logged, and the previous bin
        /// stays.
        /// </summary>
        private string CurrentFolderName
        {
            get
            {
                if (CurrentBin != null) return CurrentBin.FolderName;
                Logging.Warning("Current folder is not set");
                return null;
            }
            set
            {
                var bin = Query.GetBin(value);
                if (bin != null)
                {
                    CurrentBin = bin;
                    UpdateClipCache();
                }
                else
                    Logging.Warning("Folder not found: {0}", value);
            }
        }

        /// <summary>
        /// True while the nesting count is positive, so every true assignment needs a matching
        /// false. The stopwatch restarts on each entry.
        /// </summary>
        public override bool Busy
        {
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
        /// The channel refuses remote control while in local mode, unless remote+local was also
        /// granted.
        /// </summary>
        public override bool IsDisabled => local && !remoteLocal;

        protected object materialListLock = new object();

        protected virtual bool canLoad(Material m)
        {
            return true;
        }

        protected virtual TimeCode GetDuration(Material m)
        {
            return new TimeCode(m);
        }

        protected virtual TimeCode GetStartPosition(Material m)
        {
            return new TimeCode(m).New(m.GetStartPosition());
        }

        /// <summary>
        /// Rebuilds materialList from the current bin. When no client is connected, it returns
        /// early and leaves the cache as it was.
        /// </summary>
        public override void UpdateClipCache()
        {
            if (!ConnectedClient.Any()) return;
            Stopwatch.StartNew();

            lock (materialListLock)
            {
                // Keeps materials that are present, not recycled, and neither invisible nor
                // offline.
                Func<Material, bool> filter = m => m != null && !m.Recycled &&
                                                   m.Condition != MaterialCondition.Invisible &&
                                                   !(m.Condition == MaterialCondition.Offline);

                materialList =
                    CurrentBin.MaterialList
                        .Where(filter)
                        .ToList();
                // string.CompareTo compares by the current culture, so the listing order follows
                // culture rules rather than ordinal order.
                materialList.Sort((x, y) => x.MaterialName.CompareTo(y.MaterialName));
            }
        }

        /// <summary>
        /// Runs on the server's change notification. It only nulls the cache under the lock and
        /// leaves the rebuild to the next reader.
        /// </summary>
        private void OnClipChanged(Server.ChangedItem item)
        {
            try
            {
                lock (materialListLock)
                if (materialList != null)
                switch (item.ChangedType)
                {
                    case Server.ChangedItem.Type.Create:
                    case Server.ChangedItem.Type.Delete:
                        if (item.FolderName == CurrentFolderName) materialList = null;
                        break;
                    // A folder change also invalidates the cache when the changed clip's name
                    // matches a cached clip, even if the change names another folder.
                    case Server.ChangedItem.Type.Folder:
                        if (item.FolderName == CurrentFolderName || materialList.Any(m => m.MaterialName == item.ClipName))
                            materialList = null;
                        break;
                    case Server.ChangedItem.Type.Rename:
                        if (item.FolderName == CurrentFolderName) materialList = null;
                        break;
                }
            }
            catch (Exception ex)
            {
                Logging.Error(ex);
            }
        }

        /// <summary>
        /// Data byte 0 selects off (0) or on (1) for the global drop-frame setting; any other value
        /// leaves the setting unchanged and is still acknowledged.
        /// </summary>
        public override string SetDropframeMode(AmpMsg msg)
        {
            var dfMode = Third.Config.General.DFMode.Item;

            switch (msg.Data[0])
            {
                case 0:
                    dfMode.Value = "Off";
                    break;
                case 1:
                    dfMode.Value = "On";
                    break;
            }

            return ACK;
        }

        /// <summary>
        /// Clears both local flags and switches the configured local operation off.
        /// </summary>
        public override string LocalDisable(AmpMsg msg)
        {
            local = false;
            remoteLocal = false;
            LocalOperation = false;
            return ACK;
        }

        public override string DeviceTypeRequest(AmpMsg msg)
        {
            return "12112050";
        }

        /// <summary>
        /// With no data, enables local control only. With two bytes, the 16-bit value at offset 0
        /// picks the mode: 0 is local only, 1 sets remote+local from byte 2, and 2 sets
        /// remote+local from byte 2 and local from byte 3. Other sizes or modes get NAK.
        /// </summary>
        public override string LocalEnable(AmpMsg msg)
        {
            switch (msg.ByteCount)
            {
                case "0":
                    local = true;
                    remoteLocal = false;
                    LocalOperation = local;
                    return ACK;
                case "2":
                    switch (msg.Data.ToUInt16(0))
                    {
                        case 0:
                            local = true;
                            remoteLocal = false;
                            LocalOperation = local;
                            return ACK;
                        case 1:
                            remoteLocal = msg.Data[2] != 0;
                            return ACK;
                        case 2:
                            remoteLocal = msg.Data[2] != 0;
                            local = msg.Data[3] != 0;
                            LocalOperation = local;
                            return ACK;
                    }

                    break;
            }

            return NAK;
        }

        /// <summary>
        /// Modes 0 to 3 are stored and decide which bit of status byte 13 SetStatusFlags sets;
        /// larger values are refused.
        /// </summary>
        public override string TimecodeModePreset(AmpMsg msg)
        {
            if (msg.Data[0] <= 3)
            {
                TimecodeMode = msg.Data[0];
                return ACK;
            }

            return NAK;
        }

        /// <summary>
        /// The gain is a single-precision value at data offset 2 and the clip ID an extended string
        /// at offset 6. An unknown clip sets idNotFound and gets NAK.
        /// </summary>
        public override string SetAudioGain(AmpMsg msg)
        {
            var level = msg.Data.ToSingle(2);
            var clipID = msg.Data.GetExtString(6);

            var material = FindMaterial(clipID);
            idNotFound = material == null;

            if (!idNotFound)
            {
                material.DetailedAudioLevel = level;
                return ACK;
            }

            return NAK;
        }

        /// <summary>
        /// Replies with the stored detailed level after 841f, or with 801f when the clip is
        /// unknown.
        /// </summary>
        public override string GetAudioGain(AmpMsg msg)
        {
            var clipID = msg.Data.GetExtString(2);

            var material = FindMaterial(clipID);
            idNotFound = material == null;

            if (!idNotFound)
            {
                var level = material.DetailedAudioLevel;
                return "841f" + (HexString) level;
            }

            return "801f";
        }

        /// <summary>
        /// Ganging data is kept as raw bytes and echoed back unchanged; empty means none has been
        /// set.
        /// </summary>
        private HexString gangInfo = (HexString) "";

        public override string GetGangingInformation(AmpMsg msg)
        {
            if (gangInfo.Length != 0)
                return "8235" + gangInfo;
            return "8035";
        }

        public override string SetGangingInformation(AmpMsg msg)
        {
            gangInfo = msg.Data;
            return ACK;
        }

        public override string CurrentTimeSense(AmpMsg msg)
        {
            // Recorder channels read their own recorder; every other channel reads the R1
            // recorder.
            ChannelType GetChannel()
            {
                if (!Channel.IsRecorderChannel())
                    return ChannelType.R1;
                return Channel;
            }

            // Bits 0x40, 0x80, 0x08 and 0x04 win in that order: the first one set replaces kind
            // with that single bit, so the later tests fail. For example, 0x0C becomes 0x08 and
            // 0xC0 becomes 0x40, while 0x11 has none of them and reaches case 17 unchanged.
            var kind = msg.Data[0];

            if ((kind & 0x40) != 0) kind = 0x40;
            if ((kind & 0x80) != 0) kind = 0x80;
            if ((kind & 0x08) != 0) kind = 0x08;
            if ((kind & 0x04) != 0) kind = 0x04;

            switch (kind)
            {
                case 1:
                case 3:
                    return "740400000000";

                case 2:
                    return "740600000000";

                case 16:
                case 48:
                    return "740500000000";

                case 32:
                    return "740700000000";

                case 17:
                case 51:
                    return "78040000000000000000";

                case 34:
                    return "78060000000000000000";

                case 4:
                    return "740000000000";

                // Time of day is written as frames, seconds, minutes and hours, two decimal digits
                // each, so the hex text reads as BCD. Frames scale the current millisecond by the
                // recorder's frame rate: at 30 fps and 500 ms this gives 15, and 10:05:30 then
                // yields 740a15300510.
                case 8:
                    var dt = System.DateTime.Now;
                    var subFrame = (int) (
                        Manager.Instance.GetRecorder(GetChannel()).Status.CurrentTimecode.FrameRate * dt.Millisecond /
                        1000d);
                    return $"740a{subFrame:00}{dt.Second:00}{dt.Minute:00}{dt.Hour:00}";

                // Requests 0x40 and 0x80 both return the recorder's current timecode and differ
                // only in the reply command byte.
                case 64:
                    var time = Manager.Instance.GetRecorder(GetChannel()).Status.CurrentTimecode;
                    return "740b" + time.ToHexString();

                case 128:
                    var rtcTime = Manager.Instance.GetRecorder(GetChannel()).Status.CurrentTimecode;
                    return "740c" + rtcTime.ToHexString();
            }

            return "700d"; // Other
        }

        /// <summary>
        /// The request byte holds the first status byte index in its high nibble and the byte count
        /// in its low nibble; the range is cut to end before byte 15. For example, 0x4C asks for
        /// bytes 4 to 15 and is cut to 11 bytes (4 to 14), so the reply starts 7b20.
        /// </summary>
        public override string StatusSense(AmpMsg msg)
        {
            var st = msg.Data;
            var id = st[0] >> 4;
            var count = st[0] & 0xF;
            if (id + count >= 16) count = 15 - id;

            // Refreshes the status bytes from the current flags before they are copied.
            SetStatusFlags();

            var flags = new StringBuilder();
            // Builds the readable text stored in ResultMessage. Byte 0 is always described when it
            // is in range; other bytes are described only when nonzero and named in flagName.
            for (var i = id; i < id + count; i++)
                if (i == 0 || statusFlag[i] != 0)
                    if (flagName.ContainsKey(i))
                    {
                        flags.AppendFormat("[{0:x}] ", i);
                        int flag = statusFlag[i];
                        if (i == 0)
                        {
                            // The two low bits of byte 0 are shown as a remote/local mode. They
                            // are then masked off, so the bit loop names only bits 2 to 7.
                            switch (flag & 3)
                            {
                                case 0: flags.Append("Rem "); break;
                                case 1: flags.Append("Local "); break;
                                case 2: flags.Append("Rem+Local "); break;
                                case 3: flags.Append("Rem+Local "); break;
                            }

                            flag = flag & ~3;
                        }

                        for (var j = 0; j < 8; j++)
                            if ((flag & (1 << j)) != 0)
                                flags.AppendFormat("{0} ", flagName[i][j]);
                    }

            if (flags.Length > 0) flags.Insert(0, ": ");
            msg.ResultMessage = flags.ToString().TrimEnd();
            // The second hex digit of the reply carries the byte count, which fits one digit
            // because the count is at most 15.
            return "7" + count.ToString("x1") + "20" +
                   (HexString) statusFlag.Skip(id).Take(count).ToArray();
        }

        public override string SetClipData(AmpMsg msg)
        {
            var sr = msg.Data.StreamReader.Position(2);
            var materialName = sr.GetExtString();
            var material = FindMaterial(materialName);

            // An unknown clip gets the reply 8008.
            if (material == null) return "8008";

            sr.GetByteLenString();
            sr.GetExtString();
            if (sr.Remain > 0)
            {
                sr.GetByteLenString();
                sr.GetByteLenString();
                sr.GetByteLenString();
            }

            return ACK;
        }


        /// <summary>
        /// An optional 16-bit frame number may follow the clip ID; without it, -1 is passed. The
        /// thumbnail is read on the UI thread.
        /// </summary>
        public override string GetThumbnail(AmpMsg msg)
        {
            try
            {
                var sr = msg.Data.StreamReader.Position(2);
                var materialName = sr.GetExtString();
                long frame = sr.Remain > 0 ? sr.GetUInt16() : -1;
                var material = FindMaterial(materialName);
                var jpegData = material == null
                    ? null
                    : GuiTransaction.Exec(() => material.GetThumbnailData(frame));
                if (jpegData != null)
                {
                    var datalen = jpegData.Length;
                    // The 4-digit length counts the JPEG plus three bytes, followed by a zero
                    // byte, the JPEG length and the data; a 1000-byte image begins 820903eb0003e8.
                    // Failures are logged and answered with 8009.
                    return "8209" + (datalen + 3).ToString("x4") + "00" + datalen.ToString("x4") +
                           (HexString) jpegData;
                }
            }
            catch (Exception exception)
            {
                Logging.Error(exception);
            }

            return "8009";
        }

        /// <summary>
        /// ".." is accepted without changing folder. An unknown folder only sets folderNotFound for
        /// status byte 9, and the reply is ACK either way, so clients must read the status to see
        /// the failure.
        /// </summary>
        public override string SetWorkingFolder(AmpMsg msg)
        {
            var folderName = msg.Data.GetExtString(2);
            if (folderName != "..")
            {
                var result = Query.GetBin(folderName);
                if (result != null)
                {
                    folderNotFound = false;
                    EnterBusy.Set();
                    CurrentFolderName = folderName;
                }
                else
                    folderNotFound = true;
            }

            return ACK;
        }

        /// <summary>
        /// Replies 820f plus the folder name, or NAK when no bin is selected.
        /// </summary>
        public override string GetWorkingFolder(AmpMsg msg)
        {
            if (CurrentFolderName != null)
            {
                var strResult = new HexStringBuilder(true);
                strResult.Append(CurrentFolderName);
                return "820f" + strResult;
            }

            return NAK;
        }

        /// <summary>
        /// Byte count 0 erases every material the content manager finds that is neither recycled
        /// nor locked. Byte count 8 takes a name-format ID and A an extended ID.
        /// </summary>
        public override string EraseID(AmpMsg msg)
        {
            switch (msg.ByteCount)
            {
                case "0":
                    return EraseID();
                case "8":
                    return EraseID(msg.Data.GetNameString(0));
                case "A":
                    return EraseID(msg.Data.GetExtString(2));
            }

            return NAK;
        }

        public override string EraseSegment(AmpMsg msg)
        {
            return NAK;
        }

        /// <summary>
        /// Sends the newest 100 pending changes at most, then clears the server's list. Consecutive
        /// entries in the same folder form one group: "v:", the folder name, a count byte, then the
        /// change type and clip name of each entry. Changes in folders A, A, B give two groups;
        /// changes in A, B, A give three.
        /// </summary>
        public override string IDsChangedListRequest(AmpMsg msg)
        {
            var list = Server.Instance.ChangedList;
            if (list.Count == 0)
                return "82130000";

            if (list.Count > 100)
                list = list.Skip(list.Count - 100).ToList();

            var strResult = new HexStringBuilder(true);
            string prev = null;
            var items = new List<Server.ChangedItem>();
            // The trailing null acts as a sentinel, so the loop flushes the last group.
            list.Add(null);

            foreach (var item in list)
            {
                if (item == null || prev != item.FolderName)
                {
                    if (items.Count > 0)
                    {
                        strResult.Append("v:");
                        strResult.Append(prev);
                        strResult.Append((byte) items.Count);

                        foreach (var i in items)
                        {
                            strResult.Append((int) i.ChangedType);
                            strResult.Append(i.ClipName);
                        }

                        items.Clear();
                    }

                    prev = item == null ? null : item.FolderName;
                }

                if (item != null)
                    items.Add(item);
            }

            Server.Instance.ChangedList.Clear();
            return "8213" + strResult;
        }

        /// <summary>
        /// Data byte 2 is the information type letter, and the clip ID follows at offset 3. Only
        /// type C gets data; other types get NAK, and an unknown clip gets 8013.
        /// </summary>
        public override string ClipDataRequest(AmpMsg msg)
        {
            var infoType = (char) msg.Data[2];
            var clipId = msg.Data.GetExtString(3);

            var material = FindMaterial(clipId);
            idNotFound = material == null;

            if (idNotFound)
                return "8013";

            var sb = new StringBuilder();
            switch (infoType)
            {
                case 'C':
                    var duration = GetDuration(material);
                    sb.Append("8a130020");
                    // Creation and update times as Windows file times, reversed from
                    // BitConverter's order so that the most significant byte comes first on a
                    // little-endian host.
                    sb.Append((HexString) Enumerable.Reverse(BitConverter.GetBytes(material.CreateDate.ToFileTime())).ToArray());
                    sb.Append((HexString) Enumerable.Reverse(BitConverter.GetBytes(material.UpdateDate.ToFileTime())).ToArray());
                    sb.Append(duration.ToHexString());
                    sb.Append("ffff"); // in/out/status are supported
                    sb.Append("01"); // status: online
                    // The audio channel count as two decimal digits, followed by a byte telling
                    // whether an ancillary file path is set.
                    sb.AppendFormat("{0:00}", material.GetMediaInfo().AudioChannel);
                    sb.Append(material.AncillaryFilePath == string.Empty ? "00" : "01");
                    sb.Append("01"); // media available
                    // Status word bits: 1 always, 8 when the clip is locked, 16 when the duration
                    // is drop-frame, so a locked drop-frame clip gives 0x19.
                    var ssw = 1;
                    if (material.Locked) ssw |= 8;
                    if (duration.IsDropFrame) ssw |= 16;
                    sb.AppendFormat("000000{0:x2}", ssw);
                    sb.Append("0000");
                    return sb.ToString();
                case 'E':
                    return NAK;
                case 'T':
                    return NAK;
            }

            return NAK;
        }

        public override string ListFirstID(AmpMsg msg)
        {
            switch (msg.ByteCount)
            {
                case "0":
                    return ListFirstID();
                case "2":
                    return ListFirstIDExt();
            }

            return NAK;
        }

        /// <summary>
        /// Takes a fresh name snapshot, rebuilding a stale cache, then returns and removes the
        /// first name; ListNextID continues from the rest. Replies 8014 when the bin is empty.
        /// </summary>
        private string ListFirstID()
        {
            lock (materialListLock)
            {
                if (materialList == null)
                    UpdateClipCache();

                clipList = materialList.Select(m => m.MaterialName).ToList();
            }

            if (clipList.Count > 0)
            {
                var result = clipList[0];
                clipList.RemoveAt(0);
                return "8814" + HexString.ToNameFormat(result);
            }

            return "8014"; //End of ID list.
        }

        /// <summary>
        /// The extended form: one length-prefixed name after 8a14, with the rest left in the
        /// cursor.
        /// </summary>
        private string ListFirstIDExt()
        {
            lock (materialListLock)
            {
                if (materialList == null)
                    UpdateClipCache();

                clipList = materialList.Select(m => m.MaterialName).ToList();
            }

            return GetExtNameList(clipList, 1, "8014", "8a14");
        }

        /// <summary>
        /// Listing cursor shared by the first/next ID commands; each reply removes the names it
        /// sends.
        /// </summary>
        private List<string> clipList = new List<string>();

        public override string ListNextID(AmpMsg msg)
        {
            switch (msg.ByteCount)
            {
                case "0":
                    return ListNextID();
                case "1":
                    return ListNextIDExt(msg);
            }

            return NAK;
        }

        private string ListNextID()
        {
            if (clipList.Count > 0)
            {
                var result = clipList[0];
                clipList.RemoveAt(0);
                return "8814" + HexString.ToNameFormat(result);
            }

            return "8014"; //End of ID list.
        }

        /// <summary>
        /// Returns up to the count in data byte 0 from the remaining cursor.
        /// </summary>
        private string ListNextIDExt(AmpMsg msg)
        {
            var num = msg.Data[0];
            return GetExtNameList(clipList, num, "8014", "8a14");
        }

        public override string IDDurationRequest(AmpMsg msg)
        {
            var clipID = msg.Data.GetExtString(2);

            var material = FindMaterial(clipID);
            idNotFound = material == null;

            if (idNotFound)
            {
                Logging.Warning("Clip not found: {0}", clipID);
                return "8017";
            }

            // Duration comes from GetDuration, which subclasses may override.
            return "8417" + GetDuration(material).ToHexString();
        }

        /// <summary>
        /// Report ID status.
        /// </summary>
        public override string IDStatusRequest(AmpMsg msg)
        {
            switch (msg.ByteCount)
            {
                case "8":
                    return IDStatusRequest(msg.Data.GetNameString(0));
                case "A":
                    return IDStatusRequest(msg.Data.GetExtString(2));
            }

            return NAK;
        }

        #region NewCopy variants...

        /// <summary>
        /// Refuses with NAK when the source is missing (idNotFound) or the new name already exists
        /// (the OverwriteClipName bit). When both marks are given, they are converted to the
        /// material's timecode and clamped: with 100 video frames, in 120 and out 150 become 0 and
        /// 99. If mark-in is not before mark-out after clamping, the copy is refused.
        /// </summary>
        private string NewCopy(char type, string orgName, string newName, TimeCode markIn, TimeCode markOut)
        {
            var material = FindMaterial(orgName);
            idNotFound = material == null;
            overwiteClipName = FindMaterial(newName) != null;
            if (idNotFound || overwiteClipName)
                return NAK;

            if (markIn != null && markOut != null)
            {
                var videoLength = material.GetVideoLength();
                var matTc = new TimeCode(material);
                markIn = matTc.New(markIn);
                markOut = matTc.New(markOut);

                if (markIn.FrameCount > videoLength)
                    markIn = matTc.NewZero();

                if (markOut.FrameCount > videoLength)
                    markOut = matTc.New(videoLength - 1);

                if (markIn >= markOut)
                    return NAK;
            }

            // 'M' moves or renames and 'S' creates a copy through CopyMaterial. Any other letter
            // gets NAK; the reply does not depend on whether the operation changed anything.
            switch (type)
            {
                case 'D':
                    DeepCopyMaterial(material, newName, markIn, markOut);
                    break;
                case 'M':
                    MoveMaterial(material, newName);
                    break;
                case 'S':
                    CopyMaterial(material, newName, markIn, markOut);
                    break;
                default:
                    return NAK;
            }

            return ACK;
        }

        /// <summary>
        /// Byte count A carries only the new name; E adds mark-in and mark-out timecodes before it.
        /// Other sizes get NAK.
        /// </summary>
        public override string NewCopy(AmpMsg msg)
        {
            var sr = msg.Data.StreamReader.Position(2);
            var copyType = sr.GetChar();
            var orgName = sr.GetExtString();
            string newName;
            TimeCode markIn = null, markOut = null;
            switch (msg.ByteCount)
            {
                default:
                    return NAK;
                case "A":
                    newName = sr.GetExtString();
                    break;
                case "E":
                    markIn = sr.GetTimeCode();
                    markOut = sr.GetTimeCode();
                    newName = sr.GetExtString();
                    break;
            }

            return NewCopy(copyType, orgName, newName, markIn, markOut);
        }

        #endregion

        public override string GetAspectRatioConversionOverride(AmpMsg msg)
        {
            return NAK;
        }

        public override string SetAspectRatioConversionOverride(AmpMsg msg)
        {
            return NAK;
        }

        /// <summary>
        /// Byte count 0 returns the remaining recording time. Byte count 1 selects a sub-query from
        /// data byte 0: 0 is free space and 1 total size, both in MiB as 16 hex digits, and 2 is
        /// the remaining time.
        /// </summary>
        public override string TotalAvailableStorageRequest(AmpMsg msg)
        {
            var rt = TimeSpan.Zero;
            string rs;
            switch (msg.ByteCount)
            {
                case "0":
                    if (!Utility.GetHddRemainTime(Channel, out rt, out var rres, out _, out _,
                            out _)) return NAK;
                    break;
                case "1":
                    rs = "0000000000000000";
                    switch (msg.Data[0])
                    {
                        case 0:
                            rs = (DataDrive.RemainFreeSpace / 1048576).ToString("x16");
                            break;
                        case 1:
                            rs = (DataDrive.TotalSize / 1048576).ToString("x16");
                            break;
                        case 2:
                            if (!Utility.GetHddRemainTime(Channel, out rt, out _, out var rdrop, out _, out _))
                                return NAK;
                            // These fields are hexadecimal: hours in 10 digits, then two digits
                            // each for minutes and seconds, then a zero byte. For example, 2 h 5
                            // min 30 s gives 0000000002051e00.
                            rs = $"{(long) rt.TotalHours:x10}{rt.Minutes:x2}{rt.Seconds:x2}00";
                            break;
                        default:
                            return NAK;
                    }

                    return "881c" + rs;
                default:
                    return NAK;
            }

            // Clamped to 99:59:59 so that hours fit two decimal digits. The reply orders zero
            // frames, seconds, minutes and hours, so 2 h 5 min 30 s gives 841c00300502.
            var rlimit = new TimeSpan(99, 59, 59);
            if (rt > rlimit) rt = rlimit;
            return "841c" + $"00{rt.Seconds:00}{rt.Minutes:00}{(long) rt.TotalHours:00}";
        }

        /// <summary>
        /// Returns the stored 8-byte ID, or 16 zero digits before one is set.
        /// </summary>
        public override string DeviceIDRequest(AmpMsg msg)
        {
            return "8821" + (deviceId == null ? "0000000000000000" : deviceId.ToString());
        }

        /// <summary>
        /// An ID that is not exactly 8 bytes is ignored but still acknowledged.
        /// </summary>
        public override string SetDeviceID(AmpMsg msg)
        {
            if (msg.Data.Length == 8) deviceId = msg.Data;
            return ACK;
        }

        /// <summary>
        /// The start time is expressed in the common I/O frame rate and the global drop-frame
        /// setting, so it can differ from the clip's own timecode. An unknown clip gets 8025.
        /// </summary>
        public override string IDStartTimeRequest(AmpMsg msg)
        {
            var clipId = msg.Data.GetExtString(2);
            var material = FindMaterial(clipId);
            idNotFound = material == null;
            if (idNotFound)
            {
                Logging.Warning("Clip not found: {0}", clipId);
                return "8025";
            }

            //Start time on Common frame rate
            var msd = material.GetStartTimeInTargetFrameRate(
                Third.Config.General.IOMode.CommonFrameRate.TypeValue.ToNonHFRFraction(),
                Third.Config.General.DFMode.Item.ToBool());

            return "8425" + msd.ToHexString();
        }

        /// <summary>
        /// Rebuilds a stale cache before counting; the count covers only the filtered current bin.
        /// </summary>
        public override string IDCountRequest(AmpMsg msg)
        {
            lock (materialListLock)
            {
                if (materialList == null)
                    UpdateClipCache();

                return "82260002" + (HexString) materialList.Count;
            }
        }

        #region Folder related commads

        /// <summary>
        /// Returns up to 0xFE folder names from a fresh list each time, without touching the folder
        /// cursor.
        /// </summary>
        public override string GetAllFoldersRequest(AmpMsg msg)
        {
            var list = Query.GetBinFolderNameList().ToList();
            return GetExtNameList(list, 0xFE, "8027", "8227");
        }

        /// <summary>
        /// Rename a selected folder.
        /// </summary>
        public override string RenameFolder(AmpMsg msg)
        {
            // The result flags are cleared first, so the status reflects only this rename. The
            // reply is always ACK; SourceMissing, SpecifiedFolderExist or InvalidFolderName in
            // status byte 3 report the outcome.
            sourceMissing = false;
            folderAlreadyExist = false;
            invalidFolderName = false;
            var sr = msg.Data.StreamReader.Position(2);
            var orgFolderName = sr.GetExtString();
            var newFolderName = sr.GetExtString();

            if (string.IsNullOrEmpty(orgFolderName) || string.IsNullOrEmpty(newFolderName))
            {
                invalidFolderName = true;
            }
            else
            {
                var orgBin = Query.GetBin(orgFolderName);
                if (orgBin == null)
                {
                    sourceMissing = true;
                }
                else if (Query.GetBin(newFolderName) != null)
                {
                    folderAlreadyExist = true;
                }
                else if (!RenameBin(orgBin, newFolderName))
                {
                    invalidFolderName = true;
                }
            }

            return ACK;
        }

        /// <summary>
        /// Delete a selected folder.
        /// </summary>
        public override string DeleteFolder(AmpMsg msg)
        {
            // A missing or unknown folder sets InvalidFolderName, and a bin that cannot be deleted
            // sets FolderDeletionFail. The reply is always ACK.
            invalidFolderName = false;
            folderDeletionFail = false;
            var folderName = msg.Data.GetExtString(2);
            if (string.IsNullOrEmpty(folderName))
            {
                invalidFolderName = true;
            }
            else
            {
                var folder = Query.GetBin(folderName);
                if (folder == null)
                    invalidFolderName = true;
                else if (!DeleteBin(folder))
                    folderDeletionFail = true;
            }

            return ACK;
        }

        private List<string> folderList = new List<string>();

        public override string ListFirstFolder(AmpMsg msg)
        {
            // Resets the folder cursor and returns one name; ListNextFolder then drains up to 0xFE
            // names per call.
            folderList = Query.GetBinFolderNameList().ToList();
            return GetExtNameList(folderList, 1, "802a", "822a");
        }

        public override string ListNextFolder(AmpMsg msg)
        {
            return GetExtNameList(folderList, 0xFE, "802b", "822b");
        }

        #endregion

        /// <summary>
        /// Reports the host's DNS name as a byte-length-prefixed string.
        /// </summary>
        public override string DeviceNameRequest(AmpMsg msg)
        {
            var strName = Dns.GetHostName();
            var strResult = new HexStringBuilder(true);
            strResult.AppendByteLenString(strName);
            return "822c" + strResult;
        }

        /// <summary>
        /// An existing name sets SpecifiedFolderExist, and an empty name or a negative creation
        /// result sets InvalidFolderName. The reply is always ACK.
        /// </summary>
        public override string CreateFolder(AmpMsg msg)
        {
            folderAlreadyExist = false;
            invalidFolderName = false;
            var folderName = msg.Data.GetExtString(2);

            if (Query.GetBin(folderName) != null)
                folderAlreadyExist = true;
            else if (string.IsNullOrEmpty(folderName) || CreateBin(folderName) < 0)
                invalidFolderName = true;

            return ACK;
        }

        /// <summary>
        /// Tries an export first: the source must be a known clip, and the destination must have at
        /// least three '/'-separated parts. If no export is accepted, the destination is treated as
        /// a clip location and the source as a local file to import. Replies d12500 when a transfer
        /// is recorded and d12502 otherwise.
        /// </summary>
        public override string ExtendedTransferID(AmpMsg msg)
        {
            var sr = msg.Data.StreamReader.Position(2);
            sr.GetByte(); // mode AMP option
            var srcId = sr.GetExtString(); // source clip ID
            sr.GetTimeCode();
            sr.GetTimeCode();
            var destMode = sr.GetByte();
            var destPath = sr.GetExtString();

            var mat = FindMaterial(srcId);
            if (mat != null)
            {
                var fld = destPath.Split('/');
                if (fld.Length >= 3)
                {
                    // The first segment is dropped, unless it contains a volume separator; in that
                    // case the whole path is kept.
                    var idx = destPath.IndexOf('/');
                    var drv = fld[0];
                    if (drv.Contains(Path.VolumeSeparatorChar)) idx = -1;
                    var ftp = destPath.Substring(idx + 1);
                    var root = Path.GetPathRoot(ftp).ToUpper();
                    if (!DriveList.ExportableDrives.Exists(di => di.Name == root))
                    {
                        idx = ftp.IndexOf('/');
                        ftp = ftp.Substring(idx);
                        ftp = $"ftp://{drv}{ftp}";
                    }

                    var expItem = mat.ExportMediaFile(ftp);
                    // Only an export still waiting in the queue counts as accepted.
                    if (expItem != null && expItem.Status == Item.Status.Waiting)
                    {
                        transferIdList.Add(new KeyValuePair<string, TxItem>(destPath, new TxItem(expItem)));
                        return "d12500"; // accepted
                    }
                }
            }

            // The source gets the same prefix handling: a leading segment without a volume
            // separator is removed, and the file must exist on this machine.
            if (GetBinAndClipName(destPath, out var bin, out var newClipName))
            {
                var idx = srcId.IndexOf('/');
                if (idx < 0 || srcId.Substring(0, idx).Contains(Path.VolumeSeparatorChar)) idx = -1;
                srcId = srcId.Substring(idx + 1);
                if (File.Exists(srcId))
                {
                    srcId = Path.GetFullPath(srcId);
                    var impItem = bin.ImportMediaFile(Item.Source.Import, srcId, newClipName);

                    // The import counts only if it has already finished and the import history
                    // holds an entry for the same full source path.
                    if (impItem.Status == Item.Status.Done)
                    {
                        if (Import.Engine.History.Exists(itm => itm.SrcFilePath == srcId))
                        {
                            transferIdList.Add(new KeyValuePair<string, TxItem>(destPath, new TxItem(impItem)));
                            return "d12500"; // accepted
                        }
                    }
                }
            }

            return "d12502"; // cannot
        }

        /// <summary>
        /// The reply and the TransIDFail bit report setup failure. For mode 0, the source lookup
        /// also updates idNotFound, and parse errors are ignored.
        /// </summary>
        public override string TransferID(AmpMsg msg)
        {
            try
            {
                var sr = msg.Data.StreamReader.Position(2);
                var mode = sr.GetByte();
                var srcId = sr.GetExtString();
                idNotFound = mode == 0 && FindMaterial(srcId) == null;
            }
            catch
            {
                // ignored
            }

            transferIDFailed = true;
            return "d12600"; // setup failed
        }

        public override string TransferIDStatusRequest(AmpMsg msg)
        {
            // Defaults to the most recent transfer; byte count 2 picks the latest transfer to the
            // given destination path.
            TxItem lastItem = transferIdList.LastOrDefault().Value;
            var type = 0;

            switch (msg.ByteCount)
            {
                case "1":
                    type = msg.Data[0];
                    break;
                case "2":
                    var sr = msg.Data.StreamReader.Position(2);
                    type = sr.GetByte();
                    var destPath = sr.GetExtString();
                    lastItem = transferIdList.LastOrDefault(p => p.Key == destPath).Value;
                    break;
            }

            var transferItem = lastItem?.TransferItem;
            if (transferItem == null)
                return NO_TRANSFER;

            // Type 0 maps the live status to a code: processing 00, paused or aborted 01, done 03,
            // error 04, and anything else 02.
            switch (type)
            {
                case 0: // Status
                    switch (transferItem.CurrentStatus)
                    {
                        case Item.Status.Processing:
                            return "d12700"; // processing
                        case Item.Status.Paused:
                        case Item.Status.Aborted:
                            return "d12701"; // not processing
                        case Item.Status.Done:
                            return "d12703"; // not processing
                        case Item.Status.Error:
                            return "d12704"; // not processing
                        default:
                            return "d12702";
                    }

                case 1: // Progress
                    // Progress as two hex digits, so 75% gives d1274b.
                    return "d127" + transferItem.ProgressPercentage.ToString("x2");
                case 2: // Size
                    // Bytes transferred as 16 hex digits.
                    return "d827" + transferItem.TotalBytesTransferred.ToString("x16");
            }

            return NO_TRANSFER;
        }

        /// <summary>
        /// Only a paused transfer can be aborted. It is deleted on the UI thread and
        /// TransIDAbortComp is set; otherwise TransIDAbortFail is set. The reply is ACK in every
        /// case, and byte count 2 selects the transfer by destination path.
        /// </summary>
        public override string AbortTransferID(AmpMsg msg)
        {
            transferIDAbortComplete = false;
            transferIDAbortFailed = false;
            TxItem lastItem = transferIdList.LastOrDefault().Value;

            switch (msg.ByteCount)
            {
                case "0":
                    break;
                case "2":
                    var sr = msg.Data.StreamReader.Position(2);
                    var destPath = sr.GetExtString();
                    lastItem = transferIdList.LastOrDefault(p => p.Key == destPath).Value;
                    break;
            }

            var txitem = lastItem?.TransferItem;
            if (txitem == null)
                transferIDAbortFailed = true;
            else if (txitem.CurrentStatus != Item.Status.Paused)
                transferIDAbortFailed = true;
            else
            {
                GuiTransaction.Exec(() => { txitem.Delete(); });
                transferIDAbortComplete = true;
            }

            return ACK;
        }

        #region Not supported:

        public override string NetworkDelete(AmpMsg msg)
        {
            networkDeleteFail = true;
            return "d12900"; // network delete failed
        }

        #endregion

        #region Timecode access

        /// <summary>
        /// Only byte count A is accepted: the timecode is at offset 2 and the clip ID at offset 6.
        /// </summary>
        public override string StripeTimecode(AmpMsg msg)
        {
            if (msg.ByteCount == "A")
            {
                var data = msg.Data;
                var tc = data.GetTimeCode(2);
                var clipId = data.GetExtString(6);
                var material = FindMaterial(clipId);
                idNotFound = material == null;
                return StripeTimecode(material, tc);
            }

            return NAK;
        }

        /// <summary>
        /// Byte count A sets mark-in to zero, and E takes it from the timecode at offset 2. The
        /// existing mark-out is kept.
        /// </summary>
        public override string SetMarkIn(AmpMsg msg)
        {
            var dat = msg.Data;
            var tc = TimeCode.Zero;
            string clipId;
            switch (msg.ByteCount)
            {
                case "A":
                    clipId = dat.GetExtString(2);
                    break;
                case "E":
                    tc = dat.GetTimeCode(2);
                    clipId = dat.GetExtString(6);
                    break;
                default:
                    return NAK;
            }

            var clip = FindMaterial(clipId);
            idNotFound = clip == null;
            return SetMarkIn(clip, tc);
        }

        /// <summary>
        /// Byte count A sets mark-out to the end of the video, and E takes it from the timecode.
        /// </summary>
        public override string SetMarkOut(AmpMsg msg)
        {
            var dat = msg.Data;
            TimeCode tc = null;
            string clipId;
            switch (msg.ByteCount)
            {
                case "A":
                    clipId = dat.GetExtString(2);
                    break;
                case "E":
                    tc = dat.GetTimeCode(2);
                    clipId = dat.GetExtString(6);
                    break;
                default:
                    return NAK;
            }

            var clip = FindMaterial(clipId);
            idNotFound = clip == null;
            return SetMarkOut(clip, tc);
        }

        #endregion

        #region Track Labels

        /// <summary>
        /// After the clip ID, the data repeats a track byte and an extended string until it runs
        /// out; a later pair for the same track overwrites an earlier one. An unknown clip still
        /// gets ACK, with only idNotFound set.
        /// </summary>
        public override string SetAudioTrackLabels(AmpMsg msg)
        {
            Material material;
            if (msg.ByteCount == "A")
            {
                var sr = msg.Data.StreamReader.Position(2);
                var clip = sr.GetExtString();
                material = FindMaterial(clip);
                idNotFound = material == null;
                if (!idNotFound)
                {
                    var labels = audioTrackLabels.Find(t => t.Clip == material);
                    if (labels == null)
                    {
                        labels = new TrackLabel();
                        labels.Clip = material as Clip;
                        audioTrackLabels.Add(labels);
                    }

                    while (sr.Remain > 0)
                    {
                        var trac = sr.GetByte();
                        var text = sr.GetExtString();
                        if (trac < labels.Labels.Length)
                            labels.Labels[trac] = text;
                    }
                }

                return ACK;
            }

            return NAK;
        }

        /// <summary>
        /// Replies 8a22 followed by each set label preceded by its track number, or 8022 when the
        /// clip has no labels.
        /// </summary>
        public override string GetAudioTrackLabels(AmpMsg msg)
        {
            Material material;
            if (msg.ByteCount == "A")
            {
                var clip = msg.Data.GetExtString(2);
                material = FindMaterial(clip);
                idNotFound = material == null;
                if (audioTrackLabels.Exists(t => t.Clip == material))
                {
                    var labels = audioTrackLabels.Find(t => t.Clip == material);
                    var strResult = new HexStringBuilder(true);
                    for (var i = 0; i < labels.Labels.Length; i++)
                        if (labels.Labels[i] != null)
                        {
                            strResult.Append((byte) i);
                            strResult.Append(labels.Labels[i]);
                        }

                    return "8a22" + strResult;
                }

                return "8022";
            }

            return NAK;
        }

        #endregion

        /// <summary>
        /// Reply bits: 1 when the ID exists, 4 always with it, and 8 when a current recorder or
        /// player has the material loaded. A loaded clip gives 81180d and an unknown one 811800.
        /// </summary>
        protected virtual string IDStatusRequest(string clipId)
        {
            var temp = 0;
            var material = FindMaterial(clipId);
            if (material != null)
            {
                temp |= 1; // is ID Avalable.
                temp |= 4; // set Upgrade/Downgrade flag to keep
                var currentList = new List<Material>();
                currentList.AddRange(Manager.Instance.GetCurrentRecorders().Select(x => x.Status.CurrentMaterial));
                currentList.AddRange(Manager.Instance.GetCurrentPlayers().Select(x => x.Status.CurrentMaterial));
                if (currentList.Any(x => x == material)) temp |= 8;
            }

            return $"8118{temp:x2}";
        }

        /// <summary>
        /// Packs the flags into the status bytes read by StatusSense. Byte 0 carries local (bit 0),
        /// remote+local (bit 1), hard error (bit 2), general error (bit 3) and busy (bit 7); bytes
        /// 1 and 2 are fixed at 0x80.
        /// </summary>
        protected override void SetStatusFlags()
        {
            statusFlag[0] = (byte) ((local ? 1 : 0) | (remoteLocal ? 2 : 0) | (hardError ? 4 : 0) |
                                    (generalError ? 8 : 0) | (Busy ? 0x80 : 0));
            statusFlag[1] = 0x80;
            statusFlag[2] = 0x80;
            statusFlag[3] = (byte) ((folderAlreadyExist ? 4 : 0) |
                                    (invalidFolderName ? 8 : 0) | (folderDeletionFail ? 16 : 0) |
                                    (sourceMissing ? 64 : 0));
            statusFlag[4] = 0;
            statusFlag[9] = (byte) ((folderNotFound ? 4 : 0) | (diskOverflow ? 8 : 0) |
                                    (clipsDropped ? 32 : 0) | (overwiteClipName ? 128 : 0));
            statusFlag[10] = (byte) ((idNotFound ? 1 : 0) | (transferIDComplete ? 4 : 0) |
                                     (transferIDAbortComplete ? 8 : 0) | (networkDeleteComplete ? 16 : 0) |
                                     (transferIDFailed ? 32 : 0) | (transferIDAbortFailed ? 64 : 0) |
                                     (networkDeleteFail ? 128 : 0));
            // Mode 0 sets bit 5 of byte 13, mode 1 bit 4, mode 2 bit 3 and mode 3 bit 0; any other
            // mode leaves the byte as it was.
            switch (TimecodeMode)
            {
                case 0: // real time clock display
                    statusFlag[13] = 0x20;
                    break;
                case 1: // time of day counter display
                    statusFlag[13] = 0x10;
                    break;
                case 2: // internal mode
                    statusFlag[13] = 0x08;
                    break;
                case 3: // program edit mode.
                    statusFlag[13] = 0x01;
                    break;
            }
        }

        #region Utilities

        /// <summary>
        /// A name without '/' belongs to the current bin, and "v:/folder/clip" (v in either case)
        /// to the named bin; anything else returns false. For example, V:/News/a1 gives bin News
        /// and name a1, while v:/News/sub/a1 fails because it has four parts. On failure, bin may
        /// still hold CurrentBin or be null.
        /// </summary>
        protected bool GetBinAndClipName(string fullPath, out Bin bin, out string name)
        {
            bin = CurrentBin;
            name = null;
            if (string.IsNullOrEmpty(fullPath)) return false;

            if (!fullPath.Contains("/"))
            {
                name = fullPath;
                return true;
            }

            var frm = fullPath.Split('/');
            if (frm[0].ToLower() != "v:") return false;
            if (frm.Length != 3) return false;
            bin = Query.GetBin(frm[1]);
            if (bin == null) return false;
            name = frm[2];
            return true;
        }

        /// <summary>
        /// Returns null when the path does not resolve or the bin has no material of that name.
        /// </summary>
        protected Material FindMaterial(string materialName)
        {
            if (!GetBinAndClipName(materialName, out var bin, out var name))
                return null;

            return Query.GetMaterial(bin.BinID, name);
        }

        /// <summary>
        /// Works on the UI thread: a plain name renames in place, and a path into another bin moves
        /// the material and renames it. A loaded material or a refused name returns it untouched,
        /// and a path that does not resolve leads to no change.
        /// </summary>
        private Material MoveMaterial(Material m, string path)
        {
            Bin bin;
            string name;
            EnterBusy.Set();
            GetBinAndClipName(path, out bin, out name);

            if (bin != null && m.CanMove(bin) == CmResult.FailMaterialLoaded) return m;
            if (name != null && m.CanRename(name).IsFail()) return m;

            GuiTransaction.Exec(() =>
            {
                if (bin != null && bin != CurrentBin) m.Move(bin.BinID);
                if (name != null) m.Rename(name);
            });
            return m;
        }

        /// <summary>
        /// A clip is copied by creating a new clip from the source clip's ID in the target bin,
        /// with the mark-in frame and a length of out minus in: in 10 and out 50 give 10 and 40,
        /// and -1 is passed for both without marks. A playlist is copied into the target bin, then
        /// renamed through MoveMaterial. Returns the new material or null.
        /// </summary>
        private Material CopyMaterial(Material m, string newName, TimeCode markIn, TimeCode markOut)
        {
            string name;
            Bin bin;
            EnterBusy.Set();
            GetBinAndClipName(newName, out bin, out name);
            Material newClip = null;
            GuiTransaction.Exec(() =>
            {
                if (m is Clip clip)
                {
                    var ret = clip.ClipID;
                    var mi = markIn != null ? markIn.FrameCount : -1;
                    var mo = markOut != null ? (markOut.FrameCount - mi) : -1;
                    Cytaria.Contents.Manager.Instance.Clip.Create(ret, name, bin.BinID, mi, mo);
                    newClip = Cytaria.Contents.Manager.Instance.Clip.Get(ret);
                }
                else if (m is Playlist)
                {
                    var ret = m.Copy(bin.BinID);
                    newClip = Cytaria.Contents.Manager.Instance.Playlist.Get(ret);
                    if (newClip != null) newClip = MoveMaterial(newClip, newName);
                }
            });
            return newClip;
        }

        private Material DeepCopyMaterial(Material m, string newName, TimeCode markIn, TimeCode markOut)
        {
            return null;
        }

        /// <summary>
        /// Returns the creation result; CreateFolder treats a negative value as failure.
        /// </summary>
        private int CreateBin(string folder)
        {
            EnterBusy.Set();
            return GuiTransaction.Exec(() => Cytaria.Contents.Manager.Instance.Bin.Create(folder));
        }

        /// <summary>
        /// Deletes only when CanDelete succeeds and returns false otherwise.
        /// </summary>
        private bool DeleteBin(Bin bin)
        {
            EnterBusy.Set();
            return GuiTransaction.Exec(() => bin.CanDelete().IsSuccess() && bin.Delete());
        }

        /// <summary>
        /// Renames only when CanRename succeeds and returns false otherwise.
        /// </summary>
        private bool RenameBin(Bin bin, string name)
        {
            EnterBusy.Set();
            return GuiTransaction.Exec(() => bin.CanRename(name).IsSuccess() && bin.Rename(name));
        }

        /// <summary>
        /// Converts the timecode to a frame count in the material's own rate and stores it as a
        /// directly set timecode. Replies NAK for an unknown clip.
        /// </summary>
        protected string StripeTimecode(Material m, TimeCode tc)
        {
            if (m == null)
                return NAK;

            var f = new TimeCode(m).New(tc).FrameCount;
            GuiTransaction.Exec(() =>
            {
                m.TimecodeFrame = f;
                m.SetTimeCodeSource(TimeCodeSource.Direct);
            });
            return ACK;
        }

        /// <summary>
        /// Only clips are changed. Marks past the video length, or with mark-in not before
        /// mark-out, are ignored without error, so callers still reply ACK.
        /// </summary>
        private void SetMarkInOut(Material m, long markin, long markout)
        {
            if (m is Clip clip)
            {
                EnterBusy.Set();
                var dur = m.GetVideoLength();
                if (markin <= dur && markout <= dur && markin < markout)
                    GuiTransaction.Exec(() =>
                    {
                        clip.MarkInOut(markin, markout);
                    });
            }
        }

        protected string SetMarkIn(Material m, TimeCode tc)
        {
            if (m is Clip clip)
            {
                var markin = (long) new TimeCode(m).New(tc);
                // Keeps the current mark-out, taken as mark-in plus play length. With mark-in 10
                // and length 40, mark-out stays 50, so a new mark-in of 60 fails the order check
                // and nothing changes.
                var markout = clip.MarkInFrame + clip.PlayLength;
                SetMarkInOut(m, markin, markout);
            }

            return ACK;
        }

        protected string SetMarkOut(Material m, TimeCode tc)
        {
            if (m is Clip clip)
            {
                var markin = clip.MarkInFrame;
                // Without a timecode, mark-out is set to the end of the video.
                var markout = tc == null ? m.GetVideoLength() : (long) new TimeCode(m).New(tc);
                SetMarkInOut(m, markin, markout);
            }

            return ACK;
        }

        /// <summary>
        /// Skips loaded materials. Depending on the configured erase mode, the material goes to the
        /// recycle bin through Delete or is removed through DoDelete.
        /// </summary>
        private static void DeleteMaterial(Material m)
        {
            var erace = Third.Config.AMP.Command.EraseID.EraseMode.GetAccessor();
            if (m.CanDelete() == CmResult.FailMaterialLoaded) return;
            var result = erace.TypeValue == AmpEraseIdMode.Recycle ? m.Delete() : m.DoDelete(erace.Item);
            Logging.Debug($"Delete {m.Bin.FolderName}/{m.MaterialName} : {result}");
        }

        private string EraseID()
        {
            // The delete runs on the UI thread, which raises the clip change that takes the cache
            // lock, so the lock is not held here.
            EnterBusy.Set();
            var materials =
                Cytaria.Contents.Manager.Instance.Material.Find(m => m.RecycleFlag != 1 && m.Lock != 1).ToList();
            GuiTransaction.Exec(() =>
            {
                foreach (var m in materials) DeleteMaterial(m);
            });

            return ACK;
        }

        /// <summary>
        /// Locked clips and unknown IDs are skipped; the reply is ACK in all cases.
        /// </summary>
        private string EraseID(string clipID)
        {
            var clip = FindMaterial(clipID);
            if (clip != null && clip.Locked == false)
            {
                EnterBusy.Set();
                GuiTransaction.Exec(() =>
                {
                    DeleteMaterial(clip);
                });
            }

            return ACK;
        }

        /// <summary>
        /// Moves up to num names from the front of the list into one reply, each hex-encoded and
        /// preceded by its length. An empty list gives dataEnd. Callers that keep the list between
        /// calls continue where the last reply stopped.
        /// </summary>
        private string GetExtNameList(List<string> list, int num, string dataEnd, string prefix)
        {
            if (list.Count == 0)
                return dataEnd; //End of ID list.
            var strResult = new HexStringBuilder(true);

            // Build Message, up to 'num' name list.
            for (var i = 0; i < num; i++)
            {
                if (list.Count == 0) break;
                var name = list.First().ToHexString();
                // The first name is always taken; each later name is added only while the reply
                // stays within 254 characters.
                if (i > 0 && strResult.Length + name.Length > 254) break;
                list.RemoveAt(0);
                strResult.Append(name.Length).Append(name);
            }

            return prefix + strResult;
        }

        #endregion
    }

    #endregion
}
