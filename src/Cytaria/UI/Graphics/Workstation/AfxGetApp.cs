/*
 * Static helpers for the workstation's content bins, saved searches and channels, grouped in
 * nested classes of a partial application class. BinContents keeps the ID of the bin selected in
 * the bin tree, copies that bin's folder name into the "Bin/Current" config item, and in
 * workstation mode makes it the internal record destination of linked recorder channels. It also
 * decides whether a bin may be edited or deleted by consulting the database, player, recorder and
 * schedules. Search holds saved search conditions under increasing IDs, and AddCondition refuses
 * to grow past SEARCH_MAX. Channel stores the current channel, builds sync pairs from the players
 * and passes channel events on to subscribers.
 */
using Cytaria.UI.Graphics.Workstation.Forms;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Cytaria.UI.Graphics.Workstation;
using Cytaria.UI.Graphics.Workstation.Properties;
using Third.Common.Application;
using Cytaria.Log.Util;
using ObmeZo;
using System.Data;
using Cytaria.Contents.Database;
using Cytaria.NetshUtil;
using Cytaria.Mainte.Utils;
using Third.Config;
using Cytaria.Resource.Workstation;
using Cytaria.Config;

namespace Cytaria.UI.Graphics.Workstation
{
    public sealed partial class AfxGetApp
    {
        //Alt+Shift+S
        //Alt+Shift+E
        //Alt+0 : LAN switch
        public class BinContents
        {
            /// <summary>
            /// Starts at -1 and changes only when OnCurrentBinID_Change receives a BinFolderItem
            /// selection. SaveConfigCurrentBinName and UpdateRecordBinByCurrentBin both read it, so
            /// it must be set before they run.
            /// </summary>
            private static int m_currentBinID = -1;

            public static int CurrentBinID { get { return m_currentBinID; } }

            public static int SelectedMaterialID
            {
                // Walks the form chain step by step and returns -1 as soon as the app form, the
                // bin main form or its detail form is null. Only when all three exist does it ask
                // the detail view for its selected material.
                get
                {
                    WorkstationAppForm workstationAppForm = Instance.AppForm;
                    if (workstationAppForm == null)
                    {
                        return -1;
                    }
                    if (workstationAppForm.FormBinMain == null)
                    {
                        return -1;
                    }
                    if (workstationAppForm.FormBinMain.FormBinDetail == null)
                    {
                        return -1;
                    }
                    return workstationAppForm.FormBinMain.FormBinDetail.GetSelectedMaterialId();
                }
            }

            /// <summary>
            /// Only BinFolderItem nodes move the current bin; any other folder type leaves
            /// m_currentBinID and the record settings as they were. The ID is stored first because
            /// the two calls below read it.
            /// </summary>
            public static void OnCurrentBinID_Change(object sender, BinFolderTreeEventArgs e)
            {
                if (e.BinType == BinFolderType.BinFolderItem)
                {
                    m_currentBinID = e.BinIDOrSearchID;
                    SaveConfigCurrentBinName();

                    // Recorder destinations follow the selected bin only in workstation mode; in
                    // any other mode the selection changes the config name alone.
                    if (AfxGetApp.General.IsWorkstationMode())
                    {
                        UpdateRecordBinByCurrentBin();
                    }
                }
            }

            /// <summary>
            /// Does nothing unless the "Bin/Current" item exists. It writes the bin's folder name
            /// into that item in place, and skips the write when the bin is missing, has no
            /// BinObject, has an empty name or already holds the same name.
            /// </summary>
            public static void SaveConfigCurrentBinName()
            {
                string bName = "";
                Cytaria.Config.Item item = null;
                if (AfxGetApp.Config.GetValue("Bin/Current", out bName, out item) && item != null)
                {
                    Cytaria.Contents.Database.Bin bin = AfxGetApp.Database.GetBin(m_currentBinID, false);
                    if (bin != null && bin.BinObject != null)
                    {
                        string _binName = bin.BinObject.FolderName;
                        if (_binName != "" && item.Value != _binName)
                        {
                            item.Value = _binName;
                        }
                    }
                }
            }

            /// <summary>
            /// A bin is editable only if the database returns it and it is not the bin named
            /// "default". IsDefaultBin looks the bin up a second time.
            /// </summary>
            public static bool IsBinEditable(int binID)
            {
                Cytaria.Contents.Database.Bin bin = AfxGetApp.Database.GetBin(binID);
                if (bin == null)
                    return false;
                if (IsDefaultBin(binID))
                {
                    return false;
                }
                return true;
            }

            public static bool IsBinTransferWaiting(int binID)
            {
                return AfxGetApp.Database.IsBinTransferWaiting(binID);
            }

            /// <summary>
            /// Scans the recorder channels known to the UI manager. A channel with no clip
            /// currently recording is skipped. The result is true as soon as one recording clip
            /// belongs to binID, so a bin that receives any live recording counts as in use.
            /// </summary>
            public static bool IsBinRecording(int binID)
            {
                return Cytaria.UI.Manager.Instance.GetCurrentRecorderChannels().Any(x =>
                {
                    Clip clip = AfxGetApp.Recorder.GetRecordingClip(x);
                    if (clip == null)
                        return false;
                    return clip.BinID == binID;
                });
            }

            /// <summary>
            ///  외부 Playout 저장시 선택됐던 bin
            /// </summary>
            public static bool IsExternalRecordTargetBin(int binID)
            {
                //Config
                if (ChannelTypeExtension.GetRecorderChannels()
                        .Select(x => new AfxGetApp.Config.RecordSaveSettingInfo(x)).Where(x => x.DestinationMode.IsExternal())
                        .Any(info => info.ExternalBin != null && info.ExternalBin.BinID == binID)
                   ) return true;

                //Schedule
                foreach (var recSchedule in RecSchedule.ScheduleList)
                {
                    // A schedule whose record bin is a search item is ignored even when its ID
                    // equals binID. Only real bin folders count as schedule targets.
                    if (recSchedule.RecordBin != null &&
                        recSchedule.RecordBin.BinID == binID &&
                        recSchedule.RecordBin.FolderType != Third.Common.Application.BinFolderType.SearchItem) return true;
                }

                // Reached when neither an external record setting nor any schedule points at the
                // bin.
                return false;
            }

            /// <summary>
            /// Returns false for an unknown bin. Otherwise both sides are lowered before comparing,
            /// so a folder named "Default" or "DEFAULT" becomes "default" and matches.
            /// </summary>
            public static bool IsDefaultBin(int binID)
            {
                Cytaria.Contents.Database.Bin bin = AfxGetApp.Database.GetBin(binID);
                if (bin == null)
                {
                    return false;
                }
                if (bin.BinObject.FolderName.ToLower() == "default".ToLower())
                {
                    return true;
                }
                return false;
            }

            /// <summary>
            /// A bin counts as internal when it exists and is not temporary. An unknown ID gives
            /// false, the same as a temporary bin.
            /// </summary>
            public static bool IsInternalBin(int binID)
            {
                Cytaria.Contents.Database.Bin bin = AfxGetApp.Database.GetBin(binID);
                if (bin == null)
                {
                    return false;
                }
                return !bin.IsTemporary; //내부 bin이면...
            }

            /// <summary>
            /// Runs the blocking checks in a fixed order, and the first one that hits returns
            /// false. The checks are: watch folder, playlist, pending transfer, locked material,
            /// recording, and shared file use. If a bin is both watched and recording, only the
            /// watch-folder message appears. The material list is fetched once and reused by the
            /// playlist and lock checks. A dialog is shown only when isShowConfirm is true.
            /// </summary>
            public static bool IsCanDeleteBin(int binID, bool isShowConfirm)
            {
                CynodorMessageDialogWindow dialog = new CynodorMessageDialogWindow();

                string mCaption = "";
                string mMessage = "";
                List<Material> materials = AfxGetApp.Database.GetMaterialList(binID, false);
                if (AfxGetApp.Database.IsWatchFolderBinEnable(binID))
                {
                    if (isShowConfirm)
                    {
                        mCaption = Cytaria.Resource.Workstation.Resources.Str_BinFolderTopView_BinDeleteNot_InUseWatchFolder_Caption;
                        mMessage = Cytaria.Resource.Workstation.Resources.Str_BinFolderTopView_BinDeleteNot_InUseWatchFolder_Message;
                        dialog.Show(mMessage, mCaption, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    }
                    return false;
                }
                else if (AfxGetApp.Player.IsLoadedMaterialWithInPlaylist(materials))
                {
                    if (isShowConfirm)
                    {
                        mCaption = Cytaria.Resource.Workstation.Resources.Str_BinFolderTopView_BinDeleteNot_Caption;
                        mMessage = Cytaria.Resource.Workstation.Resources.Str_BinFolderTopView_BinDeleteNot_Message;
                        dialog.Show(mMessage, mCaption, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    }
                    return false;
                }
                else if (IsBinTransferWaiting(binID))
                {
                    if (isShowConfirm)
                    {
                        mCaption = Cytaria.Resource.Workstation.Resources.Str_BinFolderTopView_BinDeleteNot_InUseTransfer_Caption;
                        mMessage = Cytaria.Resource.Workstation.Resources.Str_BinFolderTopView_BinDeleteNot_InUseTransfer_Message;
                        dialog.Show(mMessage, mCaption, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    }
                    return false;
                }
                else if (AfxGetApp.Database.IsLockContains(materials))
                {
                    if (isShowConfirm)
                    {
                        mCaption = Cytaria.Resource.Workstation.Resources.Str_BinFolderTopView_BinDeleteNot_LockMaterialContain_Caption;
                        mMessage = Cytaria.Resource.Workstation.Resources.Str_BinFolderTopView_BinDeleteNot_LockMaterialContain_Message;
                        dialog.Show(mMessage, mCaption, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    }
                    return false;
                }
                else if (IsBinRecording(binID))
                {
                    // The recording case reuses the same generic caption and message as the
                    // playlist case, so the user cannot tell the two apart from the dialog.
                    if (isShowConfirm)
                    {
                        mCaption = Cytaria.Resource.Workstation.Resources.Str_BinFolderTopView_BinDeleteNot_Caption;
                        mMessage = Cytaria.Resource.Workstation.Resources.Str_BinFolderTopView_BinDeleteNot_Message;
                        dialog.Show(mMessage, mCaption, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    }
                    return false;
                }
                else
                {
                    // This is the last check, on shared file use. If GetBin returns null the check
                    // is skipped and the method returns true, so an unknown bin passes every test.
                    Cytaria.Contents.Database.Bin bin = AfxGetApp.Database.GetBin(binID);

                    if (bin != null && bin.CanDelete() == CmResult.Fail)
                    {
                        if (isShowConfirm)
                        {
                            mCaption = Cytaria.Resource.Workstation.Resources.Str_BinFolderTopView_BinDeleteNot_Caption;
                            mMessage = Cytaria.Resource.Workstation.Resources.Str_Message_SharedFileUsed;
                            dialog.Show(mMessage, mCaption, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        }
                        return false;
                    }
                    return true;
                }
            }

            public static bool IsDragDropFromContents(DragEventArgs e)
            {
                // Only a DragDropDataGridView payload can qualify; any other drag data returns
                // false straight away.
                if (e.Data.GetDataPresent(typeof(DragDropDataGridView)))
                {
                    DragDropDataGridView dragdrop = (DragDropDataGridView)e.Data.GetData(typeof(DragDropDataGridView));
                    DragDropDataType eDragDropType = DragDropDataType.None;
                    // A null Type is treated as None, so such a payload is not taken as contents
                    // data.
                    if (dragdrop.Type != null)
                    {
                        eDragDropType = (DragDropDataType)dragdrop.Type;
                    }
                    if (eDragDropType == DragDropDataType.ContentsData)
                    {
                        return true;
                    }
                }
                return false;
            }

            public static void UpdateRecordBinByCurrentBin()
            {
                // Each recorder channel's save settings are rebuilt from config. Only channels
                // linked to the workstation's current bin, and not saving to an external
                // destination, get the current bin as InternalBin and are written back. The other
                // channels keep their configured destination.
                var channels = ChannelTypeExtension.GetRecorderChannels();

                foreach (ChannelType channel in channels)
                {
                    AfxGetApp.Config.RecordSaveSettingInfo savesettingInfo = new AfxGetApp.Config.RecordSaveSettingInfo(channel);

                    if (savesettingInfo.IsWorkstationCurrentBinSelectLink && !savesettingInfo.DestinationMode.IsExternal())
                    {
                        savesettingInfo.InternalBin = AfxGetApp.Database.GetBin(m_currentBinID);
                        savesettingInfo.SaveConfig();
                    }
                }
            }

            /// <summary>
            /// Whether the screens follow the database: once a way of working (workstation or
            /// front panel) has been chosen at the start.
            /// </summary>
            public static bool IsDBEventAvailable()
            {
                return GuiCommonRes.GetInstance().SelectMode != GuiSelectMode.NONE;
            }

            #region Search
            public class Search
            {
                /// <summary>
                /// Defines search condition added event.
                /// </summary>
                public static event SearchConditionEventHandler onSearchConditionAdded;

                /// <summary>
                /// Defines search condition added event args.
                /// </summary>
                public class SearchConditionEventArgs : EventArgs
                {
                    public int ID = -1;
                }

                public delegate void SearchConditionEventHandler(object sender, SearchConditionEventArgs e);

                /// <summary>
                /// Upper bound checked by IsMax. With 10 conditions stored, the next AddCondition
                /// returns -1 and stores nothing.
                /// </summary>
                private const int SEARCH_MAX = 10;

                /// <summary>
                /// Defines search condition removed event.
                /// </summary>
                public static event SearchConditionEventHandler onSearchConditionRemoved;

                /// <summary>
                /// Defines search condition updated event.
                /// </summary>
                public static event SearchConditionEventHandler onSearchConditionUpdated;

                public static event SearchConditionEventHandler onSearchConditionRenamed;

                #region Member Variables

                /// <summary>
                /// Next ID to hand out. It starts at 1 and only grows, so removed IDs are never
                /// reused. For example, add A gives 1, add B gives 2, remove 1, and then add C
                /// gives 3, not 1.
                /// </summary>
                private static int m_curConditionID = 1;

                /// <summary>
                /// A single static store shared by every method of Search. The reference is
                /// readonly, but its contents change through Add, Remove and index assignment.
                /// </summary>
                private static readonly Dictionary<int, ContentsSearchCondition> m_condition = new Dictionary<int, ContentsSearchCondition>();

                #endregion Member Variables

                public static bool IsMax()
                {
                    if (m_condition.Count >= SEARCH_MAX)
                    {
                        return true;
                    }
                    return false;
                }
                
                /// <summary>
                /// search 조건을 list에 추가한다.
                /// 단 10개 이상은 넘어 갈 수 없다.
                /// </summary>
                public static int AddCondition(ContentsSearchCondition condition)
                {
                    // The cap is tested before the null check; both cases return -1 with no event.
                    if (IsMax()) return -1;
                    
                    if (condition == null) return -1;

                    int id = m_curConditionID;

                    try
                    {
                        // The counter advances only after Add succeeds, so a failed Add leaves the
                        // next ID unchanged. It then returns -1, which the id > 0 test below keeps
                        // from raising an event.
                        m_condition.Add(id,condition);
                        m_curConditionID++;
                    }
                    catch (Exception)
                    {
                        id = -1;
                    }

                    if (id > 0 && onSearchConditionAdded != null)
                    {
                        SearchConditionEventArgs eventArgs = new SearchConditionEventArgs();

                        eventArgs.ID = id;
                        // Every Search event passes null as sender, so subscribers identify the
                        // condition only by eventArgs.ID.
                        onSearchConditionAdded(null, eventArgs);
                    }

                    return id;
                }

                /// <summary>
                /// 폴더 conditionList에서 검색 조건(ContentsSearchCondition)을 삭제한다.
                /// </summary>
                public static bool RemoveCondition(int id)
                {
                    // Dictionary.Remove returns false for an unknown ID; in that case no event is
                    // raised and the caller gets false.
                    if (m_condition.Remove(id))
                    {
                        if (onSearchConditionRemoved != null)
                        {
                            SearchConditionEventArgs eventArgs = new SearchConditionEventArgs();
                            eventArgs.ID = id;
                            onSearchConditionRemoved(null, eventArgs);
                        }
                        return true;
                    }
                    return false;
                }

                public static bool RenameConditionTitle(int id, string newTitle)
                {
                    // An empty title is refused. An unknown ID also returns false.
                    if (newTitle == "") return false;
                    if (!m_condition.ContainsKey(id)) return false;
                    // Setting the same title counts as success but raises no event, so rename
                    // subscribers hear only about real changes.
                    if (m_condition[id].ConditionTitle == newTitle) return true;
                    m_condition[id].ConditionTitle = newTitle;

                    if (onSearchConditionRenamed != null)
                    {
                        SearchConditionEventArgs eventArgs = new SearchConditionEventArgs();

                        eventArgs.ID = id;
                        onSearchConditionRenamed(null, eventArgs);
                    }

                    return true;
                }

                /// <summary>
                /// 폴더 conditionList에서 검색 조건(ContentsSearchCondition)을 수정한다.
                /// </summary>
                public static bool UpdateCondition(int id, ContentsSearchCondition condition)
                {
                    if (condition == null) return false;
                    if (!m_condition.ContainsKey(id)) return false;

                    // Replaces the whole condition object for an existing ID. Update never creates
                    // an entry; that is done only through AddCondition.
                    m_condition[id] = condition;

                    if (onSearchConditionUpdated != null)
                    {
                        SearchConditionEventArgs eventArgs = new SearchConditionEventArgs();

                        eventArgs.ID = id;
                        onSearchConditionUpdated(null, eventArgs);
                    }

                    return true;
                }

                /// <summary>The IDs of the saved conditions, oldest first.</summary>
                public static List<int> GetConditionIDs()
                {
                    // Sorted ascending. Since IDs only grow, this order matches the order in which
                    // the conditions were added.
                    return m_condition.Keys.OrderBy(id => id).ToList();
                }

                /// <summary>
                /// 폴더 conditionList에서 검색 조건(ContentsSearchCondition)을 가져온다.
                /// </summary>
                public static ContentsSearchCondition GetCondition(int id)
                {
                    // Returns null for an unknown ID instead of throwing.
                    if (!m_condition.ContainsKey(id)) return null;

                    return m_condition[id];
                }

                /// <summary>
                /// 폴더 conditionList에서 검색 조건(ContentsSearchCondition) List를 가져온다.
                /// </summary>
                public static Dictionary<int, ContentsSearchCondition> GetConditionList()
                {
                    // Returns the stored dictionary itself, not a copy. Changes made through it
                    // raise none of the Search events and are not held to SEARCH_MAX.
                    return m_condition;
                }
            }
            #endregion

            #region Backup
            /// <summary>
            /// Only relays a finished notification from whoever performs the sync backup to its
            /// subscribers.
            /// </summary>
            public class SyncBackup
            {
                /// <summary>
                /// Defines sync backup finished event.
                /// </summary>
                public static event SyncBackupEventHandler onSyncBackupFinished;

                public delegate void SyncBackupEventHandler(object sender, EventArgs e);

                /// <summary>
                /// Does nothing without subscribers; otherwise it raises the event with a null
                /// sender and empty args.
                /// </summary>
                public static void FireSyncBackupFinished()
                {
                    if (onSyncBackupFinished != null)
                    {
                        onSyncBackupFinished(null, new EventArgs());
                    }
                }
            }
            #endregion
        }



        public partial class Channel
        {
            /// <summary>
            /// Set only by OnCurrentChannnel_Change. Until then it holds the enum's default value.
            /// </summary>
            public static ChannelType CurrentChannel { get; private set; }

            public static Dictionary<ChannelType, ChannelType[]> SyncChannelMap
            {
                get
                {
                    // Rebuilt on every read, so it always reflects the players' current sync
                    // settings. Each player with a sync channel maps to the pair [own channel,
                    // sync channel]. If player A syncs with B and B with A, the result holds
                    // A→[A,B] and B→[B,A].
                    var ret = new Dictionary<ChannelType, ChannelType[]>();

                    foreach (var player in Instance.UI.GetAllPlayers())
                    {
                        var syncCh = player.Channel.GetSyncChannel();
                        if (syncCh != ChannelType.None)
                            ret[player.Channel] = new ChannelType[] { player.Channel, syncCh };
                    }

                    return ret;
                }
            }

            public static ChannelType GetMasterChannle(ChannelType ch)
            {
                // Reads ChannelTypeExtension.SyncChannelMap, not the property above. The first
                // pair containing ch decides, and its smallest channel value is the master. For a
                // pair {P2, P1}, if P1 is the lower enum value, both channels get P1. A channel in
                // no pair gets None.
                foreach (var syncPair in ChannelTypeExtension.SyncChannelMap)
                {
                    if (syncPair.Contains(ch))
                        return syncPair.Min();
                }

                return ChannelType.None;
            }

            public static bool IsSlave(ChannelType ch)
            {
                // A channel is a slave when the first pair containing it has it as the largest
                // value. With pair {P1, P2}, P2 is the slave and P1 is not. A channel in no pair
                // is never a slave.
                var syncPairs = ChannelTypeExtension.SyncChannelMap.Where(p => p.Contains(ch)).Select(p => p.Max());

                return syncPairs.Any() && syncPairs.First() == ch;
            }

            /// <summary>
            /// Defines current channel changed event.
            /// </summary>
            public static event EventHandler onCurrentChannelChanged;


            public static void OnCurrentChannnel_Change(object sender, ChannelEventArgs e)
            {
                // The channel is stored first and the channel control is updated next, so
                // subscribers notified afterwards read the new CurrentChannel.
                CurrentChannel = e.Channel;
                Cytaria.UI.Manager.Instance.ChannelControl.SelectCurrentChannel(CurrentChannel);

                onCurrentChannelChanged?.Invoke(sender, e);
            }


            public static event EventHandler onChannelViewChanged;

            /// <summary>
            /// Pure relay: forwards sender and args unchanged, and does nothing when no one
            /// subscribes. The lock and remote-mode handlers below work the same way.
            /// </summary>
            public static void OnChannelView_Changed(object sender, EventArgs e)
            {
                onChannelViewChanged?.Invoke(sender, e);
            }
 
            public static event ChannelLockChangedEventHandler onChannelLockChanged;

            public static void OnChannelLockChanged(object sender, ChannelLockChangedEventArgs e)
            {
                onChannelLockChanged?.Invoke(sender, e);
            }

            //Channel agent Remote Mode
            public static event ChannelRemoteModeEventHandler onChannelRemoteChanged;

            public static void OnChannelRemoteChanged(object sender, ChannelRemoteModeEventArgs e)
            {
                onChannelRemoteChanged?.Invoke(sender, e);
            }
            public static Cytaria.UI.Base.DeviceBase GetChannelDevice(ChannelType channel)
            {
                // Recorder status is tested first. A channel that is neither recorder nor player
                // gives null, and callers must accept that.
                if (channel.IsRecorderChannel())
                    return Instance.UI.GetRecorder(channel);
                if (channel.IsPlayerChannel())
                    return Instance.UI.GetPlayer(channel);

                return null;
            }

            public static List<Playout> GetPlayerDeviceList(Playout exceptDevice = null)
            {
                // ToList copies the players, so removing exceptDevice leaves the UI's own
                // collection untouched. When exceptDevice is not in the list, the full list is
                // returned.
                var rxPlayList = Instance.UI.GetAllPlayers().ToList();
                rxPlayList.Remove(exceptDevice);
                return rxPlayList;
            }


            public static bool CanPlayEngine(Clip clip)
            {
                // A null clip cannot play. A non-temporary clip always can. A temporary clip can
                // play only when its media reports CanPlayOnEngine as true.
                if (clip == null)
                    return false;

                if (clip.IsTemporary)
                    if (clip.Media.CanPlayOnEngine == false)
                        return false;

                return true;
            }


            public static bool CanLoadCurrentChannel(Material material)
            {
                // Uses the device of the current channel, which may be null when that channel is
                // neither a recorder nor a player, and passes false as the third argument.
                return CanLoadChannel(GetChannelDevice(CurrentChannel), material, false);
            }

            public static bool CanLoadChannel(Cytaria.UI.Base.DeviceBase device, int materialID)
            {
                // Looks the material up by ID and then defers to the three-argument overload with
                // false, the same as CanLoadCurrentChannel.
                Material material = AfxGetApp.Database.GetMaterial(materialID);

                return CanLoadChannel(device, material, false);
            }
        }
    }
}
