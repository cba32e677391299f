/*
 * Decides whether materials may be paired or unpaired, loads materials onto playout players, and
 * inserts materials or a placeholder event into the playlist a player has loaded. The pairing
 * checks ask the material database for the partner material, then scan every sync-play channel's
 * player for either material being loaded. Load resolves the material, shows a progress dialog for
 * long content, records the loaded channel in LoadChannelType, and may start playback on the sync
 * master. InsertToPlaylistEx builds playlist items, creates a playlist from the configured
 * template when none is loaded, and inserts the items. After creating a new playlist it loads that
 * playlist paused and sets m_flagWaitingNewPlaylistLoad, which blocks further inserts while it
 * stays set.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Cytaria.UI;
using Cytaria.UI.Base;
using Cytaria.UI.Graphics.Workstation.Forms;
using Cytaria.UI.Graphics.Workstation.Lib;
using Cytaria.Contents.Database;
using Cytaria.UI.Graphics.Workstation.Forms.Property;
using Third.Common.Application;
using System.Threading;

namespace Cytaria.UI.Graphics.Workstation
{
  /// <summary>
  /// AfxGetApplication 呼び出すクラス
  /// </summary>
  public sealed partial class AfxGetApp
  {
    #region クラス Cytaria.UI.Graphics.Workstation.AfxGetApp.Player

    /// <summary>
    /// Playlist と Player に関連する 自動 Play, 自動 Play List のチェックを行うメソッドをグループ化するクラス。
    /// </summary>
    public partial class Player
    {
      /// <summary>
      /// ペアリング解除可能かどうか
      /// </summary>
      public static bool IsCanPairingMaterial(int materialID1, int materialID2, bool isShowMessage)
      {
        // Despite its summary, this method checks whether two materials may be paired. It also
        // checks whether any existing pair they belong to may be broken. With isShowMessage false
        // it only reports the result and never shows a dialog.
        Material material1 = AfxGetApp.Database.GetMaterial(materialID1);
        Material material2 = AfxGetApp.Database.GetMaterial(materialID2);
        if ((material1 == null) || (material2 == null))
        {
          // A missing material is refused silently, even when isShowMessage is true.
          return false;
        }

        // Each refusal reason from CanPairing has its own message and caption, and every listed
        // reason returns false. Any other result falls through to the existing-pair checks below.
        Material.InhibitPairingReason result = material1.CanPairing(material2);
        if (result == Material.InhibitPairingReason.Locked)
        {
          if (isShowMessage)
          {
            string msg = Cytaria.Resource.Workstation.Resources.Str_BinFolder_Pairing_Lock_NG_Message;
            string caption = Cytaria.Resource.Workstation.Resources.Str_BinFolder_Pairing_Lock_NG_Caption;
            var msgDialog = new ObmeZo.CynodorMessageDialogWindow();
            msgDialog.Show(msg, caption,  MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
          }
          return false;
        }
        else if (result == Cytaria.Contents.Database.Material.InhibitPairingReason.Temporary)
        {
          if (isShowMessage)
          {
            string msg = Cytaria.Resource.FrontPanel.Resources.Str_Error_FailedToPairBecauseContentIsTemporary;
            string caption = Cytaria.Resource.Workstation.Resources.Str_BinFolder_Pairing_Alpha_NG_Caption;
            var msgDialog = new ObmeZo.CynodorMessageDialogWindow();
            msgDialog.Show(msg, caption, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
          }
          return false;
        }
        else if (result == Cytaria.Contents.Database.Material.InhibitPairingReason.HasAlpha)
        {
          if (isShowMessage)
          {
            string msg = Cytaria.Resource.Workstation.Resources.Str_BinFolder_Pairing_Alpha_NG_Message;
            string caption = Cytaria.Resource.Workstation.Resources.Str_BinFolder_Pairing_Alpha_NG_Caption;
            var msgDialog = new ObmeZo.CynodorMessageDialogWindow();
            msgDialog.Show(msg, caption, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
          }
          return false;
        }
        else if (result == Cytaria.Contents.Database.Material.InhibitPairingReason.OutputDeviceCount)
        {
          if (isShowMessage)
          {
            string msg = Cytaria.Resource.Workstation.Resources.Str_BinFolder_Pairing_Play1OutMaterial_NG_Message;
            string caption = Cytaria.Resource.Workstation.Resources.Str_BinFolder_Pairing_Play1OutMaterial_NG_Caption;
            var msgDialog = new ObmeZo.CynodorMessageDialogWindow();
            msgDialog.Show(msg, caption, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
          }
          return false;
        }
        else if (result == Cytaria.Contents.Database.Material.InhibitPairingReason.MaterialTypeMismatch)
        {
          if (isShowMessage)
          {
            string msg = Cytaria.Resource.Workstation.Resources.Str_BinFolder_Pairing_Check_NG_Message;
            string caption = Cytaria.Resource.Workstation.Resources.Str_BinFolder_Pairing_Check_NG_Caption;
            var msgDialog = new ObmeZo.CynodorMessageDialogWindow();
            msgDialog.Show(msg, caption, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
          }
          return false;
        }
  
        // 解除対象のコンテンツ
        Material exceptMaterial1 = AfxGetApp.Database.GetPairingMaterial(material1);
        Material exceptMaterial2 = AfxGetApp.Database.GetPairingMaterial(material2);
        // This block runs only when at least one of the two materials is already paired, because
        // pairing them again releases that pair.
        if ((exceptMaterial1 != null) || (exceptMaterial2 != null))
        {
          // 同期再生エラー
          foreach (Third.Common.Application.ChannelType[] group in AfxGetApp.Channel.SyncChannelMap.Values)
          {
            foreach (Third.Common.Application.ChannelType ch in group)
            {
              // Only channels in sync-play mode are checked. If the player on such a channel has
              // loaded either material or either current partner, the pairing is refused.
              if (AfxGetApp.Config.IsSyncPlayMode(ch))
              {
                Playout playout = AfxGetApp.Instance.UI.GetPlayer(ch);
                if (IsLoadedMaterial(playout, material1) ||
                    IsLoadedMaterial(playout, material2) ||
                    IsLoadedMaterial(playout, exceptMaterial1) ||
                    IsLoadedMaterial(playout, exceptMaterial2))
                {
                  if (isShowMessage)
                  {
                    string msg = Cytaria.Resource.Workstation.Resources.Str_BinFolder_Pairing_SyncLoaded_NG_Message;
                    string caption = Cytaria.Resource.Workstation.Resources.Str_BinFolder_Pairing_SyncLoaded_NG_Caption;
                    var msgDialog = new ObmeZo.CynodorMessageDialogWindow();
                    msgDialog.Show(msg, caption, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                  }
                  return false;
                }
              }
            }
          }

          // A confirmation is asked only when messages are shown. A silent call that reaches here
          // returns true without asking.
          if (isShowMessage)
          {
            string msg = Cytaria.Resource.Workstation.Resources.Str_BinFolder_Pairing_ReleasePair_Message;
            string caption = Cytaria.Resource.Workstation.Resources.Str_BinFolder_Pairing_ReleasePair_Caption;
            var msgDialog = new ObmeZo.CynodorMessageDialogWindow();
            // Any answer other than OK, including closing the dialog, cancels the pairing.
            if (msgDialog.Show(msg, caption,  MessageBoxButtons.OKCancel, MessageBoxIcon.Exclamation) != DialogResult.OK)
            {
              return false;
            }
          }
        }
        return true;
      }
      /// <summary>
      /// 自分以外のプレイヤがロックしているかどうか
      /// </summary>
      public static bool IsLockOtherPlayer(Playout exceptPlayer, bool isCheckLimitPlayer = false)
      {
        // A null player means there is nothing to compare against, so the method reports no lock.
        if (exceptPlayer == null)
        {
          return false;
        }
        // GetPlayerDeviceList is given exceptPlayer and supplies the players examined. Null
        // entries are skipped.
        foreach (Playout player in AfxGetApp.Channel.GetPlayerDeviceList(exceptPlayer))
        {
          if (player != null && AfxGetApp.Channel.IsLockDevice(player))
          {
            // With isCheckLimitPlayer true, a locked player counts only if the limit play-out
            // number of its current material is below NUM_PLAY_OUT_MAX. With it false, any locked
            // player counts.
            if (!isCheckLimitPlayer || AfxGetApp.Database.GetLimitPlayOutNum(player.Status.CurrentMaterial) < AfxGetApp.Database.NUM_PLAY_OUT_MAX)
            {
              return true;
            }
          }
        }
        return false;
      }
      /// <summary>
      /// 自分以外のプレイヤが Remote ON しているかどうか
      /// </summary>
      public static bool IsRemoteOtherPlayer(Playout exceptPlayer, bool isCheckLimitPlayer)
      {
        if (exceptPlayer == null)
        {
          return false;
        }
        // Works like IsLockOtherPlayer but tests the remote-on state. Entries are passed to
        // IsRemoteOn without a null check.
        foreach (Playout player in AfxGetApp.Channel.GetPlayerDeviceList(exceptPlayer))
        {
          if (AfxGetApp.Channel.IsRemoteOn(player))
          {
            // The same limit rule applies: under isCheckLimitPlayer, a remote player whose
            // material's limit reaches NUM_PLAY_OUT_MAX is ignored.
            if (!isCheckLimitPlayer || AfxGetApp.Database.GetLimitPlayOutNum(player.Status.CurrentMaterial) < AfxGetApp.Database.NUM_PLAY_OUT_MAX)
            {
              return true;
            }
          }
        }
        return false;
      } 

      /// <summary>
      /// コンテンツの削除キューイング前に、ペアリング解除される可能性があるか否かの確認
      /// ペアリング解除される場合は、削除対象のMaterialIDリストからペアのコンテンツを除去して、trueを返します。
      /// </summary>
      public static bool RemoveIDNotUnpairingMaterial(List<int> materialIDList)
      {
        // A null list is left alone and reported as unchanged.
        if (materialIDList == null)
        {
          return false;
        }

        bool returnValue = false;
        // The loop walks backwards so that RemoveAt(i) shifts only entries already visited. For
        // example, with IDs [5, 7, 9] where 7 cannot be unpaired, the result is [5, 9] and the
        // method returns true.
        for (int i = materialIDList.Count - 1; i >= 0; --i)
        {
          if (!AfxGetApp.Player.IsCanUnpairingMaterial(materialIDList[i]))
          {
            materialIDList.RemoveAt(i);
            returnValue = true;
          }
        }
        return returnValue;
      }

      //--------------
      // ペアリング解除可能かどうか
      public static bool IsCanUnpairingMaterial(int materialID)
      {
        // Resolves the ID and delegates to the Material overload. Any null from the lookup is
        // passed on unchanged.
        return IsCanUnpairingMaterial(AfxGetApp.Database.GetMaterial(materialID));
      }
      // ペアリング解除可能かどうか
      public static bool IsCanUnpairingMaterial(Material material)
      {
        // 解除対象のコンテンツ
        Material exceptMaterial = AfxGetApp.Database.GetPairingMaterial(material);
        // A lock on either the material or its partner prevents unpairing.
        if (AfxGetApp.Database.IsLock(material))
        {
          return false;
        }
        if (AfxGetApp.Database.IsLock(exceptMaterial))
        {
          return false;
        }

        // プレイ同期再生チェック
        foreach (Third.Common.Application.ChannelType[] group in AfxGetApp.Channel.SyncChannelMap.Values)
        {
          foreach (Third.Common.Application.ChannelType ch in group)
          {
            // Unpairing is refused while any sync-play channel's player has the material or its
            // partner loaded. Non-sync channels do not matter here.
            if (AfxGetApp.Config.IsSyncPlayMode(ch))
            {
              Playout playout = AfxGetApp.Instance.UI.GetPlayer(ch);
              if (IsLoadedMaterial(playout, material) || IsLoadedMaterial(playout, exceptMaterial))
              {
                return false;
              }
            }
          }
        }
        return true;
      }
      //--------------
      public static Cytaria.Contents.Database.Material GetLoadedMaterial(Third.Common.Application.ChannelType ch)
      {
        // Recorders are searched before players, so a recorder on the channel wins. The first
        // device on the channel decides the result, even if it has nothing loaded.
        foreach (Cytaria.UI.Record recoder in Cytaria.UI.Manager.Instance.GetAllRecorders())
        {
          if (recoder.Channel == ch)
          {
            return GetLoadedMaterial(recoder);
          }
        }
        foreach (Cytaria.UI.Playout playout in Cytaria.UI.Manager.Instance.GetAllPlayers())
        {
          if (playout.Channel == ch)
          {
            return GetLoadedMaterial(playout);
          }
        }
        return null;
      }
      public static Cytaria.Contents.Database.Material GetLoadedMaterial(DeviceBase device)
      {
        // Only Playout and Record devices carry a current material here. Any other device type
        // yields null.
        Cytaria.UI.Playout playout = device as Cytaria.UI.Playout;
        if (playout != null)
        {
          return playout.Status.CurrentMaterial;
        }
        Cytaria.UI.Record record = device as Cytaria.UI.Record;
        if (record != null)
        {
          return record.Status.CurrentMaterial;
        }
        return null;
      }

      /// <summary>
      /// Playout で素材をロードする
      /// </summary>
      public static void Load(Playout playout, int materialID,
                              LoadStartMode startMode = LoadStartMode.Config,
                              bool withFocusShift = false)
      {
        // LoadChannelType is cleared first, so every early return below leaves it at its default.
        // It is set only once a load has been issued.
        LoadChannelType = default(Third.Common.Application.ChannelType);
        if (playout == null)
        {
          return;
        }

        // Playout がロードできない場合は何もしない
        Cytaria.Contents.Database.Material playoutContents = AfxGetApp.Database.GetMaterial(materialID);
        if (playoutContents == null)
        {
          return;
        }
        bool lockedError = true;
        // A material that cannot be loaded on this channel stops the method before any focus,
        // cursor or playback change.
        if (!AfxGetApp.Channel.CanLoadChannel(playout, playoutContents, lockedError))
        {
          return;
        }

        if (withFocusShift)
        {
          // The player form, when it exists, gets focus before loading begins.
          AfxGetApp.Instance.AppForm.FormMain.GetPlayerForm(playout.Channel)?.SetFocusAtLoaded();
        }

        // The cursor is saved because playlists switch to a wait cursor. It is restored at the end
        // of the method.
        Cursor holdCursor = Cursor.Current;   

        if (playoutContents is Playlist)
        {
          Cursor.Current = Cursors.WaitCursor;
        }

        // The threshold is 108000 in the same units as the lengths compared with it. A clip length
        // of 50000 loads directly, while 200000 shows the marquee progress dialog during the load.
        long loadWaitLimit = 3600L * 30L;
        bool isLoadWait = true;
        // Clips are measured by their media video length; every other material is measured by its
        // PlayLength.
        if (playoutContents is Clip)
        {
          if (AfxGetApp.Database.GetMediaVideoLength(playoutContents as Clip) < loadWaitLimit)
          {
            isLoadWait = false;
          }
        }
        else
        {
          if (playoutContents.PlayLength < loadWaitLimit)
          {
            isLoadWait = false;
          }
        }

        if (!isLoadWait)
        {
          playout.Load(playoutContents);
        }
        else
        {
          // The progress dialog is placed over the main application window. The dialog and the
          // wait cursor are both released when the using blocks end.
          using (var dlg = new Forms.Tool.Common.ProgressMarqueeDialog())
          {
            using (new ScopedCursor(Cursors.WaitCursor))
            {
              var app = AfxGetApp.Instance.AppForm;
              var parentRect = new Rectangle(app.Location, app.Size);
              dlg.ParentWindowArea = parentRect;
              dlg.Show();
              playout.Load(playoutContents);
            }
          }
        }

        LoadChannelType = playout.Channel;

        // Under sync play, playback is started on the master channel's player, not on the channel
        // that loaded the material.
        Playout targetPlayer = playout;
        {
          Third.Common.Application.ChannelType ch = targetPlayer.Channel;
          if (AfxGetApp.Config.IsSyncPlayMode(ch))
          {
            Third.Common.Application.ChannelType master = AfxGetApp.Channel.GetMasterChannle(ch);
            targetPlayer = Cytaria.UI.Manager.Instance.GetPlayer(master);
          }
        }

        // Play always starts playback, Config starts it only when auto-play is configured for the
        // target player, and any other mode, such as Pause, leaves the player stopped.
        if ((startMode == LoadStartMode.Play) || (startMode == LoadStartMode.Config && AfxGetApp.Config.IsAutoPlayMode(targetPlayer)))
        {
          // The sync master lookup may return no player; in that case nothing is played.
          if (targetPlayer != null)
          {
            targetPlayer.Play();
          }
        }

        Cursor.Current = holdCursor;

      }

      /// <summary>
      /// Playout で素材をロードする
      /// </summary>
      public static void Load(Third.Common.Application.ChannelType ch, int materialID,
                              LoadStartMode startMode = LoadStartMode.Config,
                              bool withFocusShift = false)
      {
        // Resolves the channel to its player and applies the same rules. A channel without a
        // player ends in the null-player early return.
        Player.Load(AfxGetApp.Instance.UI.GetPlayer(ch), materialID, startMode, withFocusShift);
      }
      //--------------
      /// <summary>
      /// Playlist の最後にマテリアルを追加
      /// </summary>
      public static bool AddTailToPlaylist(List<int> sourceMaterialIDList, Playout playout)
      {
        // An insert index of -1 is outside 1..Count, so for a normal playlist the items are
        // appended at the end.
        return InsertToPlaylistEx(sourceMaterialIDList, playout, -1);
      }
      //----
      private static bool IsWaitingInsertPlaylistToEvent()
      {
        // This flag is set after a newly created playlist has been loaded. While it stays set,
        // every InsertToPlaylistEx call returns false.
        return m_flagWaitingNewPlaylistLoad;
      }

      public static bool InsertToPlaylistEx(List<int> sourceMaterialIDListArg, Playout playout, int insertIndex)
      {
        int outNewMaterialID = -1;
        // The new material ID is discarded; callers that need it use the overload with the out
        // parameter.
        return InsertToPlaylistEx(sourceMaterialIDListArg, playout, insertIndex, null, out outNewMaterialID);
      }
      /// <summary>
      /// プレイアウトに新規プレイリストを挿入するプレイリスト用プレースホルダーを作成
      /// </summary>
      public static bool InsertToPlaylistExAsPlaceholder(Playout playout, int insertIndex, out int argOutNewMaterialID)
      {
        // A null source list selects placeholder mode. The cancel check is performed by
        // IsCancelPlayPlayByEventUpdate.
        return InsertToPlaylistEx(null, playout, insertIndex, AfxGetApp.Channel.IsCancelPlayPlayByEventUpdate, out argOutNewMaterialID);
      }
      //----
      public static bool InsertToPlaylistEx(List<int> sourceMaterialIDListArg, Playout playout, int insertIndex, IsCancelInsertPlaylistJustBeforeDelegate delegateCancelJustBefore)
      {
        int outNewMaterialID = -1;
        return InsertToPlaylistEx(sourceMaterialIDListArg, playout, insertIndex, delegateCancelJustBefore, out outNewMaterialID);
      }
      /// <summary>
      /// ドラッグされたマテリアルをプレイリストに追加
      /// sourceMaterialIDListArg に NULLを指定した場合はプレースホルダーとして  プレイアウトに新規プレイリストを挿入するプレイリスト用プレースホルダーを作成
      /// </summary>
      /// <param name="argOutNewMaterialID">【INPUT:NULL許可】プレイリスト作成直後ロードした新規プレイリストのMaterialIDを出力（NULL可能）</param>
      public static bool InsertToPlaylistEx(List<int> sourceMaterialIDListArg, Playout playout, int insertIndex, IsCancelInsertPlaylistJustBeforeDelegate delegateCancelJustBefore, out int argOutNewMaterialID)
      {
        // The out value is set first, so every failure path reports -1.
        argOutNewMaterialID = -1;

        // プレイリストエディットモードでない場合は処理しない
        Forms.PlayerEditMode mode = AfxGetApp.Player.GetPlayerEditMode(playout);
        // Inserting is allowed only while the player shows its playlist view.
        if (mode != Forms.PlayerEditMode.PlaylistView)
        {
          return false;
        }

        if (!AfxGetApp.Channel.CanInsertToPlaylistChannel(playout, true))
        {
          return false;
        }

        if (IsWaitingInsertPlaylistToEvent())
        {
          return false;
        }

        // プレイリストを作成する
        Playlist playlist = null;
        {
          PlayoutHelper ph = AfxUtility.GetPlayoutHelper(playout);
          // The target is the playlist currently loaded on the player. If none is loaded, playlist
          // stays null and a new playlist is created further down.
          if ((ph != null) && ph.IsPlaylistLoad())
          {
            playlist = AfxGetApp.Database.GetPlaylist(ph.GetMaterialID());
          }
        }

        // ドラッグされた素材を取得
        bool isInsertNewPlaylistPh = false;
        if (sourceMaterialIDListArg == null)
        {
          isInsertNewPlaylistPh = true;
        }

        var copyPlaylistItemList = new List<PlaylistItem>();
        int count = 0;
        if (!isInsertNewPlaylistPh)
        {
          // Every material is checked before anything is changed. One refused or cancelled
          // material aborts the whole insert, and nothing is added.
          foreach (int materialID in sourceMaterialIDListArg)
          {
            if (!AfxGetApp.Channel.CanInsertMaterialToPlaylistChannel(playout, materialID, true))
            {
              return false;
            }

            bool cancel = false;
            PlaylistItem item = DecideInsertPlaylistItem(materialID, playlist, out cancel);
            if (cancel)
            {
              return false;
            }
            // A material that no longer exists yields a null item without cancelling. It is
            // skipped, so the list can end up shorter than the input.
            if (item != null)
            {
              copyPlaylistItemList.Add(item);
            }
          }
        }
        else
        {
          // Placeholder mode inserts a single placeholder event shaped by the configured event
          // template.
          var ph = new PlaylistItem();
          ph.Type = PlaylistItemType.PlaceHolder;
          AfxGetApp.Config.SetPlaylistEventTemplate(ph);
          copyPlaylistItemList.Add(ph);
        }
        count = copyPlaylistItemList.Count;

        // With nothing to insert, for example when every ID was skipped, the call reports success
        // without changing anything.
        if (count <= 0)
        {
          return true;
        }

        int nowEventCount = 0;
        if (playlist != null)
        {
          nowEventCount = playlist.EventList.Count();
        }
        // The existing events plus the new ones must stay below PLAYLIST_EVENT_MAX. A sum exactly
        // equal to the maximum is refused with a message.
        if ((nowEventCount + count) >= DefineData.PLAYLIST_EVENT_MAX)
        {
          string msg = Cytaria.Resource.Workstation.Resources.Str_Playlist_MaxOver_Message;
          string caption = Cytaria.Resource.Workstation.Resources.Str_Playlist_MaxOver_Caption;
          var msgDialog = new ObmeZo.CynodorMessageDialogWindow();
          msgDialog.Show(msg, caption, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
          return false;
        }

        bool isProcessNext = true;
        // A placeholder whose default duration is zero skips the cancel callback.
        if (isInsertNewPlaylistPh && AfxGetApp.Config.Placeholder.IsDefaultDurationZero())
        {
          isProcessNext = false;
        }

        if (isProcessNext && delegateCancelJustBefore != null)
        {
          // When the callback cancels, the method returns true as if handled, but no playlist is
          // created and no event is inserted.
          if (delegateCancelJustBefore(playout, insertIndex, new List<int> { insertIndex }, true))
          {
            return true;
          }
        }

        // プレイリスト生成
        if (copyPlaylistItemList != null)
        {
          int newPlaylistID = -1;

          // プレイリストを作成
          if (playlist == null)
          {
            // The new playlist goes into the current bin. Its info string joins the channel's
            // profile, aspect and scaling method with single spaces.
            string playlistName = AfxGetApp.Config.GetNewPlaylistName();
            string info = AfxGetApp.Config.GetChannelProfile(playout.Channel);
            info += " " + AfxGetApp.Config.GetChannelAspect(playout);
            info += " " + AfxGetApp.Config.GetChannelScalingMethod(playout);
            newPlaylistID = Cytaria.Contents.Database.PlaylistBuilder.Instance.Create(playlistName,
                                                                                    AfxGetApp.BinContents.CurrentBinID,
                                                                                    info);
            // A negative ID from the builder means creation failed.
            if (newPlaylistID < 0)
            {
              return false;
            }

            playlist = AfxGetApp.Database.GetPlaylistP(newPlaylistID);
            if ((playlist == null) || (playlist.MaterialObject == null))
            {
              return false;
            }

            // Reads the template type and its settings. Any exception while reading or applying
            // them force-deletes the playlist just created and returns false.
            try
            {
              Cytaria.Config.Group group = Cytaria.Config.Controller.Instance.FindGroup("Playlist").FindGroup("PlaylistTemplate");
              string type = group.FindItem("Type").Value;
              Cytaria.Config.Item timeCodeSource = group.FindGroup(type).FindItem("TimeCodeSource");

              Cytaria.Config.Item startTime = group.FindGroup(type).FindItem("StartTimeHMS");
              Cytaria.Config.Item duration = group.FindGroup(type).FindItem("DurationHMS");

              Cytaria.UI.TimeCode offset = AfxGetApp.Database.GetPlaylistTimeCodeDuration(playlist);
              DateTime t = DateTime.Parse(startTime.Value);
              // The start time comes from an H:M:S string and always starts at frame 0.
              Cytaria.UI.TimeCode startTimeCode = offset.New((uint)t.Hour, (uint)t.Minute, (uint)t.Second, 0);
              playlist.TimeCodeFrame = startTimeCode.FrameCount;

              switch (type)
              {
                case "Normal":
                {
                  // Normal playlists take their time code source from the template value, parsed
                  // as a TimeCodeSource enum name.
                  playlist.SetTimeCodeSource((Cytaria.Contents.Database.TimeCodeSource)Enum.Parse(typeof(Cytaria.Contents.Database.TimeCodeSource), timeCodeSource.Value));
                }
                break;
                case "Timeline":
                {
                  DateTime d = DateTime.Parse(duration.Value);
                  Cytaria.UI.TimeCode dtc = offset.New((uint)d.Hour, (uint)d.Minute, (uint)d.Second, 0);
                  (playlist as TimelinePlaylist).ToTimelinePlaylist(playlist.TimeCodeFrame, dtc.FrameCount);
                  // A timeline playlist is converted using the template start and duration, and
                  // insertion then targets index 1.
                  insertIndex = 1;
                }
                break;
              }
            }
            catch
            {
              playlist.ForceDelete();
              return false;
            }
          }

          Cursor.Current = Cursors.WaitCursor;
          bool eventInsert = false;
          if (playlist.PlaylistType == PlaylistType.Timeline)
          {
            // A timeline playlist accepts only a single material per insert, and that material
            // must not be a playlist.
            if (sourceMaterialIDListArg != null && sourceMaterialIDListArg.Count > 1)
            {
              var msgDialog = new ObmeZo.CynodorMessageDialogWindow();
              string msg = Cytaria.Resource.Workstation.Resources.Str_Property_MultipleInsertTimeline_Message;
              string caption = Cytaria.Resource.Workstation.Resources.Str_Property_TimelinePlaylist_Caption;
              msgDialog.Show(msg, caption, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
              return false;
            }
            if (sourceMaterialIDListArg != null && sourceMaterialIDListArg.Any(id => AfxGetApp.Database.GetMaterial(id).IsPlaylist()))
            {
              var msgDialog = new ObmeZo.CynodorMessageDialogWindow();
              string msg = Cytaria.Resource.Workstation.Resources.Str_Property_InsertTimeline_Message;
              string caption = Cytaria.Resource.Workstation.Resources.Str_Property_TimelinePlaylist_Caption;
              msgDialog.Show(msg, caption, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
              return false;
            }

            InsertEventOption option = InsertEventOption.Default;
            AfxGetApp.StatusBar.ProgressBar_Visible(false);
            // The event just before the insert position is passed to the dialog only when
            // insertIndex is within 1..Count; otherwise null is passed.
            var nextTimelineEvent = (insertIndex > 0 && insertIndex <= playlist.EventList.Count) ? playlist.EventList[insertIndex - 1] : null;

            var tc = GetPlayerTimeCode(playout);
            // The time code passed to the dialog follows the channel's high-rate mode.
            tc.HighRateMode = Cytaria.UI.Manager.Instance.IsHighRateMode(playout.Channel);
            var dialog = new PropertyEventStartTCInsertEventForm(tc, playlist, copyPlaylistItemList, nextTimelineEvent);
            if (dialog.ShowDialog() != DialogResult.OK)
            {
              // A positive newPlaylistID marks a playlist created by this call, so cancelling the
              // dialog deletes it. An existing playlist is left untouched.
              if (newPlaylistID > 0)
              {
                playlist.ForceDelete();
              }
              return false;
            }
            option = dialog.Option;
            AfxGetApp.StatusBar.ProgressBar_SetValue(1, 0, 2);
            // Timeline events are placed at the time code chosen in the dialog. insertIndex then
            // becomes the first inserted event's index.
            var items = (playlist as TimelinePlaylist).InsertEvent(option.TimeCodeFrame, option.TimelineOption, copyPlaylistItemList.ToArray());
            eventInsert = (items != null && items.Length > 0);
            if (eventInsert)
            {
              insertIndex = items[0].EventIndex;
            }
          }
          else if (insertIndex > 0 && insertIndex <= playlist.EventList.Count())
          {
            // A positive index within the event count inserts at that position. Every other index
            // appends, and insertIndex becomes the new event count.
            eventInsert = playlist.EventList.Insert(insertIndex, copyPlaylistItemList);
          }
          else
          {
            eventInsert = playlist.EventList.Add(copyPlaylistItemList);
            insertIndex = playlist.EventList.Count;
          }

          if (isInsertNewPlaylistPh)
          {
            // The placeholder is taken to sit at insertIndex - 1. After an append insertIndex
            // equals Count, so this addresses the last event.
            int phID = insertIndex - 1;
            if (phID >= 0 && phID < playlist.EventList.Count)
            {
              var phEvent = playlist.EventList[phID];
              if (phEvent != null && phEvent.EventType == Event.Type.PlaceHolderEvent)
              {
                Cytaria.UI.TimeCode tc = new Cytaria.UI.TimeCode(phEvent.PlaylistHelper);
                ObmeZo.CynodorTimeCodeCtrl ctrl = new ObmeZo.CynodorTimeCodeCtrl();
                AfxGetApp.General.SetTimeCodeCtrl(ctrl, tc);
                // The configured default H:M:S duration is given a ":00" frame field, so the
                // placeholder length is a whole number of seconds.
                ctrl.UpdateText = AfxGetApp.Config.Placeholder.GetDefaultDurationHMS() + ":00";
                Cytaria.UI.TimeCode newTC = tc.New((uint)ctrl.Hour, (uint)ctrl.Minute, (uint)ctrl.Second, (uint)ctrl.Frame);
                if (newTC != null && newTC.FrameCount >= 0)
                {
                  if (phEvent.IsTimelineEvent)
                  {
                    // Timeline events are resized through the timeline so neighbouring events are
                    // truncated; plain events get their PlayLength set directly.
                    TimelinePlaylist.SetPlayLength(phEvent, newTC.FrameCount, new TimelineOption() { Truncate = true });
                  }
                  else
                  {
                    phEvent.PlayLength = newTC.FrameCount;
                  }
                }
              }
            }
          }

          // イベント再表示
          onPlaylerPlaylistToMaterial_Insert?.Invoke(playout, new EventArgs());

          // 再生位置を先頭に変更
          if (eventInsert && newPlaylistID > 0)
          {
            // Load takes a material ID, so the new playlist ID is converted first. A non-positive
            // result is treated as failure.
            int playlistMaterialID = AfxGetApp.Database.ConvertPlaylistIDToMaterialID(newPlaylistID);
            if (playlistMaterialID > 0)
            {
              // プレイリスト作成直後ロードしたので、このフラグが立った後ロードされてきたプレイリストでまだフレームバッファにロードしていないものは解析を開始させない
              m_flagWaitingNewPlaylistLoad = true;
              // プレイリスト作成直後ロードした新規プレイリストのMaterialIDを返す
              argOutNewMaterialID = playlistMaterialID;
              // The new playlist is loaded paused, so it never starts playing on its own.
              Load(playout, playlistMaterialID, LoadStartMode.Pause, false);
            }
            else
            {
              // The cursor is reset here because this path returns before the reset further down.
              Cursor.Current = Cursors.Default;
              return false;
            }
          }

          Cursor.Current = Cursors.Default;
          // The result reflects only whether events were inserted. A playlist created on a failed
          // insert is left in place.
          return eventInsert;
        }
        return false;
      }

      /// <summary>
      /// The playlist item that inserts the material into the target playlist, with the event
      /// template applied; null (not cancelled) for a material that no longer exists.
      /// </summary>
      public static PlaylistItem DecideInsertPlaylistItem(Material sourceMaterial, Playlist targetPlaylist, out bool cancelFlag)
      {
        cancelFlag = false;
        if (sourceMaterial == null)
        {
          return null;
        }
        var item = new PlaylistItem { Type = PlaylistItemType.Material, Id = sourceMaterial.MaterialID };
        AfxGetApp.Config.SetPlaylistEventTemplate(item);
        return item;
      }

      public static PlaylistItem DecideInsertPlaylistItem(int sourceMaterialID, Playlist targetPlaylist, out bool cancelFlag)
      {
        // A missing material gives a null item with cancelFlag false, which the insert loop skips.
        return DecideInsertPlaylistItem(AfxGetApp.Database.GetMaterial(sourceMaterialID), targetPlaylist, out cancelFlag);
      }
    }

    #endregion
  }
}
