/*
 * Shows and edits the properties of one playlist, identified by material ID, in a three-tab
 * dialog: general info with name, lock and playlist type, the source of the start timecode, and
 * bulk start and end effects applied to every event. OnLoad first sets defaults for the effect
 * controls and the timeline duration, then SetLoadValue reads the playlist from the database into
 * the controls and clears the change state. Control handlers call ModifiedFlagOn, whose enabled
 * Apply button acts as the dirty flag, while a separate field records whether anything besides the
 * lock box changed. OK and Apply call SetSaveValue, which writes lock, name, timecode, effects and
 * type back while the playlist builder is suspended.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Third.Common;
using ObmeZo;
using Cytaria.Contents.Database;
using Cytaria.UI;
using Cytaria.Resource.Workstation;

namespace Cytaria.UI.Graphics.Workstation.Forms.Property
{
    public partial class PropertyPlaylistMainForm : CynodorDialogWindow
    {
        #region メンバー変数

        /// <summary>
        /// Set by ModifiedFlagOn(true) for every edit except the lock box, and cleared by
        /// ModifiedFlagOff. SetSaveValue reads it only when the playlist is locked. False means
        /// only the lock changed, so the save succeeds. True means other edits were made, and these
        /// are refused with a warning.
        /// </summary>
        private bool m_modifiedExceptLockCtrl = false;          // プロパティ変更の状態
        /// <summary>
        /// When true, UpdateEnableCtrlsByExternal disables every editable control on all three
        /// tabs. When false, it leaves their enabled state as the other update methods set it.
        /// </summary>
        private readonly bool m_isLoadedMaterialAtSyncPlayMode; // 同期再生モードでロード中か否か
        /// <summary>
        /// Only the ID is kept. The playlist, its event list and its bin are looked up again from
        /// the database in every load, save and handler that needs them, so each step works on the
        /// record as currently stored.
        /// </summary>
        private readonly int m_targetMaterialID = -1;           // 対象マテリアルID
        /// <summary>
        /// Pending playlist type. SetLoadValue takes it from the stored playlist, and the Change
        /// dialog may replace it. UpdatePlaylistTypeCtrl shows the controls for it, and
        /// SetSaveValue converts the playlist to it on every save.
        /// </summary>
        private PlaylistType m_playlistType;                    // プレイリストタイプ

        #endregion

        #region 公開プロパティ

        /// <summary>
        /// Reports the tab currently shown, as an index of the same kind the constructor accepts
        /// for selectedTabIndex.
        /// </summary>
        public int SelectedTabIndex
        {
            get { return this.tabCtrl.SelectedIndex; }
        }

        #endregion 

        #region コンストラクタ

        /// <summary>
        /// Builds the controls, replaces the captions with localized resource strings, wires the
        /// change-tracking handlers and selects the requested tab. No playlist data is read here;
        /// OnLoad does that.
        /// </summary>
        public PropertyPlaylistMainForm(int targetMaterialID, bool isLoadedMaterialAtSyncPlayMode, int selectedTabIndex)
        {
            // Must run first, because every statement below sets properties on controls it
            // creates.
            this.InitializeComponent();

            this.m_targetMaterialID                  = targetMaterialID;
            this.m_isLoadedMaterialAtSyncPlayMode    = isLoadedMaterialAtSyncPlayMode;
            this.tabPagePlaylistInfo.Text            = Resources.Str_PropertyPlaylistMainForm_TabPagePlaylistInfo;
            this.tabPageTimecode.Text                = Resources.Str_PropertyPlaylistMainForm_TabPageTimecode;
            this.tabPageAllEvents.Text               = Resources.Str_PropertyPlaylistMainForm_TabPageAllEvents;
            this.labelPlaylistName.Text              = Resources.Str_PropertyPlaylistMainForm_LabelPlaylistName;
            this.labelPlaylistBin.Text               = Resources.Str_PropertyPlaylistMainForm_LabelPlaylistBin;
            this.labelPlaylistType.Text              = Resources.Str_PropertyPlaylistMainForm_LabelPlaylistType;
            this.buttonChangeType.Text               = Cytaria.Resource.Common.Resources.Str_Common_ButtonChange;
            this.labelPlaylistLength.Text            = GuiHelper.MakeLabelString(Cytaria.Resource.Common.Resources.Str_Tc_Duration);
            this.labelPlaylistEvents.Text            = Resources.Str_PropertyPlaylistMainForm_LabelPlaylistEvents;
            this.labelPlaylistReference.Text         = Resources.Str_PropertyPlaylistMainForm_LabelPlaylistReference;
            this.labelPlaylistPairing.Text           = Resources.Str_PropertyPlaylistMainForm_LabelPlaylistPairing;
            this.labelPlaylistCreated.Text           = Resources.Str_PropertyPlaylistMainForm_LabelPlaylistCreated;
            this.labelPlaylistModified.Text          = Resources.Str_PropertyPlaylistMainForm_LabelPlaylistModified;
            this.labelPlaylistAlphaChannel.Text      = Resources.Str_PropertyPlaylistMainForm_LabelPlaylistAlphaChannel;
            this.checkLocked.Text                    = Resources.Str_PropertyPlaylistMainForm_CheckLocked;
            this.labelTimeCodeStartAt.Text           = Resources.Str_PropertyPlaylistMainForm_LabelTimeCodeStartAt;
            this.labelStartTime.Text                 = Cytaria.Resource.Common.Resources.Str_PlaylistTimeline_Starttime;
            this.radioRepTCSource.Text               = Resources.Str_PropertyPlaylistMainForm_RadioRepTCSource;
            this.radioRepTCSpecify.Text              = Resources.Str_PropertyPlaylistMainForm_RadioRepTCSpecify;
            this.radioRepTCEventSetting.Text         = Cytaria.Resource.Common.Resources.Str_PlaylistProperty_Timecode_RadioReplaceTimecodeEventSetting;
            this.checkTopStartEffects.Text           = Resources.Str_PropertyPlaylistMainForm_CheckTopStartEffects;
            this.radioRemoveAllStartEffect.Text      = Resources.Str_PropertyPlaylistMainForm_RadioRemoveAllStartEffect;
            this.radioAddStartEffect.Text            = Resources.Str_PropertyPlaylistMainForm_radioAddStartEffect;
            this.checkFadeIn.Text                    = Resources.Str_PropertyPlaylistMainForm_CheckFadeIn;
            this.labelFadeInLeft.Text                = Resources.Str_PropertyPlaylistMainForm_LabelFadeInLeft;
            // The values 1 and 300 fill the range placeholders of the caption. They match the
            // Minimum and Maximum given to the frame spinners below.
            this.labelFadeInRight.Text               = string.Format( Resources.Str_PropertyPlaylistMainForm_LabelFadeInRight, 1, 300 );
            this.checkTopEndEffects.Text             = Resources.Str_PropertyPlaylistMainForm_CheckTopEndEffects;                                      
            this.radioRemoveAllEndEffect.Text        = Resources.Str_PropertyPlaylistMainForm_RadioRemoveAllEndEffect;                                 
            this.radioAddEndEffect.Text              = Resources.Str_PropertyPlaylistMainForm_RadioAddEndEffect;                                       
            this.checkFadeOut.Text                   = Resources.Str_PropertyPlaylistMainForm_CheckFadeOut;                                            
            this.labelFadeOutLeft.Text               = Resources.Str_PropertyPlaylistMainForm_LabelFadeOutLeft;                                        
            // Same range as the fade-in caption, so both captions agree with the spinner limits
            // set a few lines further down.
            this.labelFadeOutRight.Text              = string.Format( Resources.Str_PropertyPlaylistMainForm_LabelFadeOutRight, 1, 300 );
            this.checkEndAction.Text                 = Resources.Str_PropertyPlaylistMainForm_CheckEndAction;                                          
            
            this.buttonOK.Text                       = Cytaria.Resource.Common.Resources.Str_Common_BtnOK;
            this.buttonCancel.Text                   = Cytaria.Resource.Common.Resources.Str_Common_BtnCancel;
            this.buttonApply.Text                    = Cytaria.Resource.Common.Resources.Str_Common_BtnApply;

            // The dialog stays above other windows, has no taskbar entry, and opens centred on its
            // owner.
            this.TopMost         = true;
            this.ShowInTaskbar   = false;
            this.StartPosition   = FormStartPosition.CenterParent;

            // 以下、余分な中央揃えを外す
            this.numFadeInFrames.TextAlign  = HorizontalAlignment.Right;
            // These limits replace the 1 to 500 range from InitializeComponent, so each fade
            // spinner accepts 1 to 300 frames, the range shown in its caption. OnLoad's default of
            // 30 lies inside it.
            this.numFadeInFrames.Minimum    = 1;
            this.numFadeInFrames.Maximum    = 300;
            this.numFadeOutFrames.TextAlign = HorizontalAlignment.Right;
            this.numFadeOutFrames.Minimum   = 1;
            this.numFadeOutFrames.Maximum   = 300;

            // These handlers only mark the dialog as changed. InitializeComponent wires a second
            // set on several of the same controls that only recompute enabled states, so one click
            // on checkFadeIn, for example, runs both. The name field's inner TextBox is hooked
            // because typing happens there.
            this.textWrapPlaylist.TextBox.TextChanged              += this.OnTextWrapPlaylistTextBox_TextChanged;
            // The lock box is the only control wired to ModifiedFlagOn(false). It enables Apply
            // without setting m_modifiedExceptLockCtrl, which lets SetSaveValue accept a lock-only
            // change on a locked playlist.
            this.checkLocked.CheckedChanged                        += this.OnCheckLocked_CheckedChanged;
            this.timeTCStart.TextChanged                           += this.OnTimeTCStart_TextChanged;
            this.radioRepTCSource.CheckedChanged                   += this.OnRadioRepTCSource_CheckedChanged;
            this.radioRepTCSpecify.CheckedChanged                  += this.OnRadioRepTCSpecify_CheckedChanged;
            this.radioRepTCEventSetting.CheckedChanged             += this.OnRadioRepTCEventSetting_CheckedChanged;
            this.checkTCDropFrame.CheckedChanged                   += this.OnCheckTCDropFrame_CheckedChanged;
            this.checkTopStartEffects.CheckedChanged               += this.OnCheckTopStartEffects_CheckedChanged;
            this.radioRemoveAllStartEffect.CheckedChanged          += this.OnRadioRemoveAllStartEffect_CheckedChanged;
            this.checkFadeIn.CheckedChanged                        += this.OnCheckFadeIn_CheckedChanged;
            this.comboFadeIn.SelectedIndexChanged                  += this.OnComboFadeIn_SelectedIndexChanged;
            this.numFadeInFrames.ValueChanged                      += this.OnNumFadeInFrames_ValueChanged;
            this.checkTopEndEffects.CheckedChanged                 += this.OnCheckTopEndEffects_CheckedChanged;
            this.radioRemoveAllEndEffect.CheckedChanged            += this.OnRadioRemoveAllEndEffect_CheckedChanged;
            this.checkFadeOut.CheckedChanged                       += this.OnCheckFadeOut_CheckedChanged;
            this.comboFadeOut.SelectedIndexChanged                 += this.OnComboFadeOut_SelectedIndexChanged;
            this.numFadeOutFrames.ValueChanged                     += this.OnNumFadeOutFrames_ValueChanged;
            this.checkEndAction.CheckedChanged                     += this.OnCheckEndAction_CheckedChanged;
            this.comboEndAction.SelectedIndexChanged               += this.OnComboEndAction_SelectedIndexChanged;

            // 引数で指定されたタブページが存在しない場合、0番目のページを表示
            if (selectedTabIndex < 0 || selectedTabIndex >= this.tabCtrl.TabPages.Count) selectedTabIndex = 0;
            // Example: with three tab pages, an index of 5 or -1 is replaced by 0, while 2 opens
            // the All Events tab.
            this.tabCtrl.SelectedIndex = selectedTabIndex;
        }

        #endregion

        #region メンバー関数

        /// <summary>
        /// 初期化
        /// </summary>
        private void Initialize()
        {
            // Blanks the name, every read-only info field and the lock box before values are
            // filled. A field whose lookup later fails therefore stays empty rather than showing
            // the "(    )" text set in InitializeComponent. These assignments raise change events
            // that turn the flag on, so ModifiedFlagOff follows them.
            this.textWrapPlaylist.TextBox.Text   = "";
            this.textBin.Text                    = "";
            this.textPlaylistLengthTC.Text       = "";
            this.textEvents.Text                 = "";
            this.textReference.Text              = "";
            this.textPairedPlaylist.Text         = "";
            this.textCreatedDate.Text            = "";
            this.textModifiedDate.Text           = "";
            this.textAlphaChannel.Text           = "";
            this.checkLocked.Checked             = false;
            this.ModifiedFlagOff();
        }

        /// <summary>
        /// 対象マテリアルにより設定項目の有効無効を切り替え(外部依存)
        /// </summary>
        private void UpdateEnableCtrlsByExternal()
        {
            // 対象マテリアルがリサイクルにあるか確認
            if (AfxGetApp.Database.IsRecycle(AfxGetApp.Database.GetMaterial(this.m_targetMaterialID)))
            {
                // リサイクルの場合はどの操作もできない
                this.EnableCtrlsPlaylistInfoTab(false);
                // A material in the recycle bin is read-only here regardless of the sync-play
                // state, so all three tabs are disabled.
                this.EnableCtrlsTimecodeTab(false);
                this.EnableCtrlsAllEventsTab(false);
                // Returning skips the sync-play check, which could only disable the same controls
                // again.
                return;
            }

            // 同期再生モードでロード中の場合はプレイリストプロパティを変更できない
            bool isEnable = !this.m_isLoadedMaterialAtSyncPlayMode;
            // This method only ever disables controls. When the material is neither recycled nor
            // loaded in sync-play mode, nothing changes, and controls keep the states set by
            // UpdatePlaylistTypeCtrl and the effect methods. SetLoadValue calls this last, so a
            // disable here overrides the Change button being enabled for timeline playlists.
            if (isEnable == false)
            {
                // プレイリストインフォメーションタグ
                this.EnableCtrlsPlaylistInfoTab(isEnable);

                // タイムコード
                this.EnableCtrlsTimecodeTab(isEnable);

                // 全てのイベント操作
                this.EnableCtrlsAllEventsTab(isEnable);
            }
        }

        /// <summary>
        /// プレイリストインフォメーションタグ表示項目の有効無効切り替え
        /// </summary>
        /// <param name="isEnable">有効無効</param>
        private void EnableCtrlsPlaylistInfoTab(bool isEnable)
        {
            // Disables the inner text box rather than its wrapper, plus the duration field, the
            // Change button and the lock box. The read-only info fields are left alone.
            this.textWrapPlaylist.TextBox.Enabled           = isEnable;
            this.timeTimelinePlaylistDurTC.Enabled          = isEnable;
            this.buttonChangeType.Enabled                   = isEnable;
            this.checkLocked.Enabled                        = isEnable;
        }

        /// <summary>
        /// タイムコードタグ表示項目の有効無効切り替え
        /// </summary>
        /// <param name="isEnable">有効無効</param>
        private void EnableCtrlsTimecodeTab(bool isEnable)
        {
            // Includes the drop-frame box, although InitializeComponent makes it invisible.
            this.radioRepTCSource.Enabled                   = isEnable;
            this.radioRepTCSpecify.Enabled                  = isEnable;
            this.radioRepTCEventSetting.Enabled             = isEnable;
            this.timeTCStart.Enabled                        = isEnable;
            this.checkTCDropFrame.Enabled                   = isEnable;
        }

        /// <summary>
        /// 全てのイベントタグ表示項目の有効無効切り替え
        /// </summary>
        /// <param name="isEnable">有効無効</param>
        private void EnableCtrlsAllEventsTab(bool isEnable)
        {
            // Covers every input on the All Events tab but not the fade labels.
            // UpdateCtrlsEnableStartEffect and UpdateCtrlsEnableEndEffect set those labels.
            this.checkTopStartEffects.Enabled               = isEnable;
            this.radioRemoveAllStartEffect.Enabled          = isEnable;
            this.radioAddStartEffect.Enabled                = isEnable;
            this.checkFadeIn.Enabled                        = isEnable;
            this.comboFadeIn.Enabled                        = isEnable;
            this.numFadeInFrames.Enabled                    = isEnable;
            this.checkTopEndEffects.Enabled                 = isEnable;
            this.radioRemoveAllEndEffect.Enabled            = isEnable;
            this.radioAddEndEffect.Enabled                  = isEnable;
            this.checkFadeOut.Enabled                       = isEnable;
            this.comboFadeOut.Enabled                       = isEnable;
            this.numFadeOutFrames.Enabled                   = isEnable;
            this.checkEndAction.Enabled                     = isEnable;
            this.comboEndAction.Enabled                     = isEnable;
        }

        /// <summary>
        /// ダイアログが開かれた時の初期値を設定
        /// </summary>
        private void SetLoadValue()
        {
            // 初期化
            this.Initialize();

            int materialID   = this.m_targetMaterialID;
            Playlist playlist = AfxGetApp.Database.GetPlaylist(materialID);

            #region チェックNG

            // With no playlist, the method stops right after Initialize. Every field stays blank,
            // enabled states are not updated, and the change state cleared by Initialize stays
            // cleared.
            if (null == playlist || null == playlist.PlaylistObject)
            {
                return;
            }

            #endregion

            // Read once here and applied to both the displayed duration and the start timecode
            // field, so both convert frames under the rate mode of channel R1.
            bool highRate = Manager.Instance.IsHighRateMode(Third.Common.Application.ChannelType.R1);

            #region プレイリストインフォメーションタグ

            string playlistName = playlist.PlaylistObject.Material.MaterialName;

            // Setting Text in code resets the TextBox Modified property. SetSaveValue therefore
            // renames only when the user has typed in the box afterwards.
            this.textWrapPlaylist.TextBox.Text = playlistName;

            string dlgTitle = Cytaria.Resource.Workstation.Resources.Str_PropertyDialogTitle;
            // The title resource is a format string that receives the playlist name as its only
            // argument.
            this.Text = string.Format(dlgTitle, playlistName);

            Bin bin = AfxGetApp.Database.GetBin(playlist.MaterialObject.BinID);
            // Without a bin the method returns here. The length, counts, pairing, dates, alpha,
            // lock box, timecode tab, type controls and enabled states are then left as Initialize
            // set them.
            if (null == bin || null == bin.BinObject)
            {
                return;
            }

            this.textBin.Text = bin.BinObject.FolderName;

            // The duration lookup may return null. In that case the rate-mode adjustment is
            // skipped and GetTimeCodeString is passed the null.
            TimeCode timeCode = AfxGetApp.Database.GetPlaylistTimeCodeDuration(playlist);
            if (timeCode != null)
            {
                // タイムコードのハイレートフラグを表示中の情報ペインのものと合わせておく
                timeCode.HighRateMode = highRate;
            }

            this.textPlaylistLengthTC.Text = AfxGetApp.Database.GetTimeCodeString(timeCode);

            // プレイリスト長尺表示を設定
            m_playlistType = playlist.PlaylistType;

            // Both length displays share one position. UpdatePlaylistTypeCtrl shows the read-only
            // text for normal playlists and the editable duration field for timeline playlists, so
            // only one is visible at a time.
            timeTimelinePlaylistDurTC.Location = textPlaylistLengthTC.Location;

            // Count() is the LINQ extension, so this shows the number of events as plain digits.
            this.textEvents.Text = playlist.EventList.Count().ToString();   // イベント数

            this.textReference.Text = AfxGetApp.Database.GetReferenceCountFromPlaylist(materialID).ToString();    // 参照数

            // Built as "[folder] name". For example, a paired material named Clip A in a bin
            // folder named News gives "[News] Clip A". A missing bin or an empty folder name drops
            // the bracket part, and no pairing material leaves the field empty.
            string pairingName = "";
            Material pairingMaterial = AfxGetApp.Database.GetPairingMaterial(playlist);
            if (null != pairingMaterial && null != pairingMaterial.MaterialObject)
            {
                Bin pairingBin = AfxGetApp.Database.GetBin(pairingMaterial.MaterialObject.BinID);
                if (null != pairingBin && null != pairingBin.BinObject && 0 < pairingBin.BinObject.FolderName.Length)
                {
                    pairingName = "[" + pairingBin.BinObject.FolderName + "] ";
                }
                pairingName += pairingMaterial.MaterialObject.MaterialName;
            }
            this.textPairedPlaylist.Text = pairingName;

            this.textCreatedDate.Text = AfxUtility.GetDateTimeString(playlist.MaterialObject.CreateDate);    // 作成日時

            this.textModifiedDate.Text = AfxUtility.GetDateTimeString(playlist.MaterialObject.UpdateDate);   // 更新日時

            // Shows one of two fixed resource strings, depending only on whether HasAlpha reports
            // an alpha channel.
            this.textAlphaChannel.Text = playlist.HasAlpha() ? Cytaria.Resource.Common.Resources.Str_Common_Exist : Cytaria.Resource.Common.Resources.Str_Common_NoExist;  // アルファ

            // Any non-zero Lock value counts as locked.
            if (playlist.MaterialObject.Lock == 0)
            {
                this.checkLocked.Checked = false;
            }
            else
            {
                this.checkLocked.Checked = true;
            }

            #endregion

            #region タイムコードタブ

            // Set before the start text is pushed in, so the stored frame count is turned into
            // text under the same rate mode.
            this.timeTCStart.HighRateMode = highRate;
            // Direct maps to the Specify radio with the stored start frame and drop-frame mode.
            // Derived maps to the event-setting radio, and any other source to the Source radio.
            // Checking a radio raises the handlers that turn the flag on and enable or disable the
            // start field.
            if (playlist.TimeCodeSource == TimeCodeSource.Direct)
            {
                this.radioRepTCSpecify.Checked = true;
                TimeCode timeCode2 = new TimeCode(playlist);
                if (timeCode2 != null)
                {
                    timeCode2.HighRateMode = this.timeTCStart.HighRateMode;
                    // TimeCodeFrame is a frame count. New turns it into a timecode whose text is
                    // pushed into the start field.
                    timeTCStart.UpdateText = timeCode2.New(playlist.TimeCodeFrame).ToString();
                }
                
                // TimecodeMode is stored as a byte, so the enum is cast for the comparison.
                if (playlist.TimecodeMode == (byte)Third.Common.Application.TimeCodeMode.DropFrame)
                {
                    this.checkTCDropFrame.Checked = true;
                }
                else
                {
                    this.checkTCDropFrame.Checked = false;
                }
            }
            else if (playlist.TimeCodeSource == TimeCodeSource.Derived)
            {
                this.radioRepTCEventSetting.Checked = true;
            }
            else
            {
                this.radioRepTCSource.Checked = true;
            }

            #endregion

            // プレイリストタイププロパティの更新
            this.UpdatePlaylistTypeCtrl();

            // 対象マテリアルにより設定項目の有効無効を切り替え(外部依存)
            this.UpdateEnableCtrlsByExternal();

            // 変更フラグをOffにしておく
            this.ModifiedFlagOff();
        }

        /// <summary>
        /// 指定された設定を登録
        /// </summary>
        /// <returns>true:登録・false:未登録</returns>
        private bool SetSaveValue()
        {
            // Returns true when everything was written or nothing needed writing. Returns false
            // when the playlist is missing or a check failed, and callers then keep the dialog
            // open. Steps run in this order: lock, lock check, rename, timecode, event effects,
            // type conversion. A step already done stays applied if a later one fails.
            Cursor.Current = Cursors.WaitCursor;

            try
            {
                // All writes happen while the builder is suspended. The finally block resumes it
                // on every exit from the try.
                PlaylistBuilder.Instance.Suspend();

                Playlist playlist = AfxGetApp.Database.GetPlaylist(this.m_targetMaterialID);

                #region チェックNG

                // With no playlist, nothing is written and the save reports failure.
                if (null == playlist || null == playlist.MaterialObject)
                {
                    PlaylistBuilder.Instance.Resume();
                    return false;
                }

                #endregion

                #region ロックが変更されているか判断
                
                // ロック状態が変わっているか確認
                if (this.checkLocked.Checked)
                {
                    // The lock box is applied before anything else, and only when it differs from
                    // the stored state. Saving with the box unchanged calls neither Lock nor
                    // Unlock.
                    if ( !playlist.Locked )
                    {
                        playlist.Lock();
                    }
                }
                else
                {
                    if ( playlist.Locked )
                    {
                        playlist.Unlock();
                    }
                }

                // 状態がロックのまま変わっていない場合、更新する項目が無ければOK
                if ( AfxGetApp.Database.IsLock(playlist) )
                {
                    // Example: ticking Locked alone sets only the Apply flag, so once the database
                    // reports the playlist locked, this returns true. Ticking Locked and also
                    // renaming sets m_modifiedExceptLockCtrl. The lock is still applied, but the
                    // rename is refused with the warning and false is returned.
                    if (this.m_modifiedExceptLockCtrl == false)
                    {
                        PlaylistBuilder.Instance.Resume();
                        return true;
                    }
                    else
                    {
                        string lockMessage = Cytaria.Resource.Workstation.Resources.Str_Property_LockNonEditable_Message;
                        string title   = Cytaria.Resource.Workstation.Resources.Str_Property_LockNonEditable_Caption;

                        CynodorMessageDialogWindow dlg = new CynodorMessageDialogWindow();
                        dlg.Show(lockMessage, title, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        PlaylistBuilder.Instance.Resume();
                        return false;
                    }
                }
                
                #endregion

                #region プレイリストインフォメーションタブの設定反映

                bool isSuccess;

                // プレイリスト名称が変更されているか確認
                string message;
                string caption;

                // Modified is true only after the user types, so the text SetLoadValue put there
                // never triggers a rename.
                if (this.textWrapPlaylist.TextBox.Modified)
                {
                    isSuccess = true;

                    caption = Cytaria.Resource.Workstation.Resources.Str_Playlist_RenameTypeError_Caption;
                    CynodorMessageDialogWindow dlg = new CynodorMessageDialogWindow();
                    // There are two checks. If CanRename returns FailInvalidName, the invalid-name
                    // message is shown. Otherwise Rename itself is attempted, and a false result
                    // shows the rename-error message. In either failure, focus returns to the name
                    // box and the save stops before timecode and effects are written.
                    if (playlist.CanRename(this.textWrapPlaylist.TextBox.Text) == CmResult.FailInvalidName)
                    {
                        message = Cytaria.Resource.Workstation.Resources.Str_Message_InvalidName;
                        dlg.Show(message, caption, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        isSuccess = false;
                    }

                    if (isSuccess && !playlist.Rename(this.textWrapPlaylist.TextBox.Text))
                    {
                        message = Cytaria.Resource.Workstation.Resources.Str_Playlist_RenameTypeError_Message;
                        dlg.Show(message, caption, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        isSuccess = false;
                    }

                    if (!isSuccess)
                    {
                        this.textWrapPlaylist.TextBox.Focus();
                        PlaylistBuilder.Instance.Resume();
                        return false;
                    }
                }

                #endregion     

                #region タイムコードタブの設定反映

                // タイムコードソース
                if (this.radioRepTCSpecify.Checked)
                {
                    // With Specify selected, the drop-frame mode comes from the hidden checkbox,
                    // which keeps the value SetLoadValue gave it. The start field is turned into a
                    // frame count stored in TimeCodeFrame.
                    playlist.SetTimeCodeSource(TimeCodeSource.Direct);

                    if (this.checkTCDropFrame.Checked)
                    {
                        playlist.TimeCodeMode = Third.Common.Application.TimeCodeMode.DropFrame;
                    }
                    else
                    {
                        playlist.TimeCodeMode = Third.Common.Application.TimeCodeMode.NonDropFrame;
                    }

                    TimeCode tmpTc = new TimeCode(playlist)
                    {
                        HighRateMode = this.timeTCStart.HighRateMode
                    };
                    long tcFrameCount = 0;
                    if ( tmpTc != null )
                    {
                        // Builds the start timecode from the field's hour, minute, second and
                        // frame parts. Its FrameCount is what gets stored.
                        TimeCode newTc = tmpTc.New( (uint)this.timeTCStart.Hour
                                                 , (uint)this.timeTCStart.Minute
                                                 , (uint)this.timeTCStart.Second
                                                 , (uint)this.timeTCStart.Frame
                                                 , false
                                                 );
                        if ( newTc != null )
                        {
                            tcFrameCount = newTc.FrameCount;
                        }
                    }
                    // Stays 0 when no timecode could be built.
                    playlist.TimeCodeFrame = tcFrameCount;
                }
                else if (this.radioRepTCEventSetting.Checked)
                {
                    playlist.SetTimeCodeSource(TimeCodeSource.Derived);
                }
                else
                {
                    playlist.SetTimeCodeSource(TimeCodeSource.Source);
                }

                #endregion

                #region 全てのイベントタブの設定反映

                // Reached only after the lock and rename checks pass. Its database writes remain
                // even if the type conversion below is rejected.
                this.UpdatePlaylistEventEffect();

                #endregion

                // 変更
                TimelinePlaylist playlistUpd = playlist as TimelinePlaylist;

                // The conversion runs on every save that gets this far, not only after the Change
                // dialog. A normal type calls ToPlaylist, and a timeline type calls
                // ToTimelinePlaylist with the duration from the field.
                switch (m_playlistType)
                {                    
                    // 通常プレイリストに戻す場合
                    case PlaylistType.Normal:
                        playlistUpd.ToPlaylist();
                        break;
                    
                    // Timelineプレイリストに変更する場合
                    case PlaylistType.Timeline:

                        // プレイリスト長尺値を更新
                        TimeCode playTime = new TimeCode(playlist)
                                          { HighRateMode = this.timeTimelinePlaylistDurTC.HighRateMode }
                                          .New( (uint)this.timeTimelinePlaylistDurTC.Hour
                                              , (uint)this.timeTimelinePlaylistDurTC.Minute
                                              , (uint)this.timeTimelinePlaylistDurTC.Second
                                              , (uint)this.timeTimelinePlaylistDurTC.Frame
                                              , false
                                              );

                        // 範囲内かチェック
                        string message1;
                        string caption1;
                        // IsInvalidTimelinePlayLength both judges the entered length and supplies
                        // the message to show. On true, the save returns false and the finally
                        // block resumes the builder.
                        if (AfxGetApp.Database.IsInvalidTimelinePlayLength(playlistUpd, playTime.FrameCount, out message1))
                        {
                            // 範囲外ならメッセージを出して終了
                            caption1 = Cytaria.Resource.Workstation.Resources.Str_Property_TimelinePlaylist_Caption;
                            CynodorMessageDialogWindow dlg = new CynodorMessageDialogWindow();
                            dlg.Show(message1, caption1, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            return false;
                        }

                        // The start frame is read back from the playlist, so it is the value the
                        // Specify branch above just stored. buttonChangeType_Click checks the
                        // Specify radio when timeline is chosen, so that this branch runs.
                        playlistUpd.ToTimelinePlaylist( playlistUpd.TimeCodeFrame, playTime.FrameCount );
                        break;
                }
            }
            finally
            {
                PlaylistBuilder.Instance.Resume();
            }		

            Cursor.Current = Cursors.Default;
            return true;
        }       

        /// <summary>
        /// プレイリストのイベント効果を更新
        /// </summary>
        private void UpdatePlaylistEventEffect()
        {
            // Applies the All Events tab to every event through the database, reading only the
            // control states. A missing or empty event list makes it do nothing.
            int materialId  = this.m_targetMaterialID;
            EventList evList = AfxGetApp.Database.GetEventList(materialId);
            if (null == evList || evList.Count <= 0)
            {
                return;
            }

            #region 全てのイベントタブのスタートエフェクト

            // Nothing happens unless the top box is ticked. Remove clears all start effects. Add
            // writes a fade built from the combo and frame count, but only when Fade In is ticked,
            // so Add with Fade In unticked changes nothing.
            if (this.checkTopStartEffects.Checked)
            {
                if (this.radioRemoveAllStartEffect.Checked)
                { // 全イベントのスタートエフェクトを削除
                    AfxGetApp.Database.RemoveAllStartEffectOfEvent(materialId);
                }
                else if (this.radioAddStartEffect.Checked)
                { // 全イベントのスタートエフェクトを指定内容に設定
                    EventFadeProperty fade = null;

                    // フェードイン
                    if (this.checkFadeIn.Checked)
                    {
                        int sel = this.comboFadeIn.SelectedIndex;

                        fade = new EventFadeProperty();
                        // Example: the default spinner value 30 is passed as 30 to
                        // GetFadeFrameDuration. The combo index is mapped to the stored colour by
                        // FadeEffectIndexUIToDB.
                        fade.Duration = EffectCommon.GetFadeFrameDuration( Decimal.ToInt32( this.numFadeInFrames.Value ) );
                        fade.Color = EffectCommon.FadeEffectIndexUIToDB((EffectCommon.FadeIndex)sel);
                    }

                    if (fade != null)
                    { // フェード設定
                        AfxGetApp.Database.AddAllStartEffectOfEvent(materialId, fade);
                    }
                }
            }

            #endregion

            #region 全てのイベントタブの終了エフェクト

            // Same shape as the start section, with a second, independent part. After the optional
            // fade, an end action is added when Action is ticked and the combo's selected value is
            // an EventEffect other than None.
            if (this.checkTopEndEffects.Checked) 
            {
                if (this.radioRemoveAllEndEffect.Checked)
                { // 全イベントの終了エフェクトを削除
                    AfxGetApp.Database.RemoveAllEndEffectOfEvent(materialId);
                }
                else if (this.radioAddEndEffect.Checked)
                { // 全イベントの終了エフェクトを指定内容に設定
                    // フェード
                    EventFadeProperty fade = null;

                    if (this.checkFadeOut.Checked)
                    {
                        int sel = this.comboFadeOut.SelectedIndex;

                        fade = new EventFadeProperty();

                        fade.Duration = EffectCommon.GetFadeFrameDuration( Decimal.ToInt32( this.numFadeOutFrames.Value ) );
                        fade.Color = EffectCommon.FadeEffectIndexUIToDB((EffectCommon.FadeIndex)sel);
                    }

                    if (fade != null)
                    { // フェード設定
                        AfxGetApp.Database.AddAllEndEffectOfEvent(materialId, fade);
                    }

                    // アクション
                    EventEffect end = EventEffect.None;

                    if (this.checkEndAction.Checked)
                    {
                        object sel = this.comboEndAction.SelectedValue;

                        // SelectedValue is whatever SetupEndActionComboBox bound. A value of
                        // another type, or no value, leaves the action at None, so nothing is
                        // added.
                        if (sel is EventEffect)
                        {
                            end = (EventEffect)sel;
                        }
                    }

                    if (end != EventEffect.None)
                    { // アクション設定
                        AfxGetApp.Database.AddAllEndEffectOfEvent(materialId, end);
                    }
                }
            }

            #endregion
        }

        /// <summary>
        /// コントロールの有効無効を切り替える
        /// </summary>
        private void UpdateCtrlsEnable()
        {
            // Recomputes both groups from the current check states. OnLoad calls this once after
            // setting the defaults.
            this.UpdateCtrlsEnableStartEffect();     // スタートエフェクトコントロールの有効無効を切り替え
            this.UpdateCtrlsEnableEndEffect();       // エンドエフェクトコントロールの有効無効を切り替え
        }

        /// <summary>
        /// スタートエフェクトコントロールの有効無効を切り替える
        /// </summary>
        private void UpdateCtrlsEnableStartEffect()
        {
            // Each flag feeds one control: radioRepEnable the Remove radio, checkRepEnable the Add
            // radio, radioAddEnable the Fade In box. All flags start false and are only raised, so
            // each control ends up enabled only when every box above it is on.
            bool radioRepEnable = false, checkRepEnable = false, radioAddEnable = false;

            bool comboFadeInEnable          = false;
            bool numFadeInFramesVisible     = false;
            bool labelFadeInLeftEnable      = false;
            bool labelFadeInRightEnable     = false;

            // "Change start effects:" を使用する場合
            if (this.checkTopStartEffects.Checked)
            {
                radioRepEnable = true;
                checkRepEnable = true;

                if (this.radioAddStartEffect.Checked)
                {// "Add start effects to every event" を使用する場合
                    radioAddEnable = true;

                    // Example: top ticked, Add selected and Fade In unticked enables both radios
                    // and Fade In but disables the combo, spinner and labels. Unticking the top
                    // box disables all of them.
                    if (this.checkFadeIn.Checked)
                    {// "Fade In" を使用する場合
                        comboFadeInEnable               = true;
                        numFadeInFramesVisible          = true;
                        labelFadeInLeftEnable           = true;
                        labelFadeInRightEnable          = true;
                    }
                }
                else
                {// "Add start effects to every event" を使用しない場合、コントロールは無効
                    radioAddEnable = false;
                }
            }
            else
            {// "Change start effects:" を使用しない場合、コントロールは無効
                radioRepEnable = false;
                checkRepEnable = false;
            }

            this.radioRemoveAllStartEffect.Enabled  = radioRepEnable;
            this.radioAddStartEffect.Enabled        = checkRepEnable;
            this.checkFadeIn.Enabled                = radioAddEnable;

            // "Fade In" の設定時間コントロール
            this.comboFadeIn.Enabled                = comboFadeInEnable;
            this.numFadeInFrames.Enabled            = numFadeInFramesVisible;
            this.labelFadeInLeft.Enabled            = labelFadeInLeftEnable;
            this.labelFadeInRight.Enabled           = labelFadeInRightEnable;
        }

        /// <summary>
        /// エンドエフェクトコントロールの有効無効を切り替える
        /// </summary>
        private void UpdateCtrlsEnableEndEffect()
        {
            // Same rules as the start group, with one addition. The Action box is enabled whenever
            // Add is selected under a ticked top box, and its combo only when Action is also
            // ticked.
            bool radioRepEnable = false, checkRepEnable = false, radioAddEnable = false;

            bool comboFadeOutEnable         = false;
            bool numFadeOutFramesEnable     = false;
            bool labelFadeOutLeftEnable     = false;
            bool labelFadeOutRightEnable    = false;
            bool checkEndActionEnable       = false;
            bool comboEndActionEnable       = false;
            
            // "Change end effects:" を使用する場合
            if (this.checkTopEndEffects.Checked)
            {
                radioRepEnable = true;
                checkRepEnable = true;

                if (this.radioAddEndEffect.Checked)
                {// "Add end effects to every event" を使用する場合
                    radioAddEnable      = true;

                    if (this.checkFadeOut.Checked)
                    {// "Fade Out" を使用する場合
                        comboFadeOutEnable          = true;
                        numFadeOutFramesEnable      = true;
                        labelFadeOutLeftEnable      = true;
                        labelFadeOutRightEnable     = true;
                    }

                    // Example: top ticked, Add selected, Fade Out unticked and Action ticked. The
                    // fade combo, spinner and labels are disabled, while Action and its combo are
                    // enabled.
                    checkEndActionEnable = true;
                    if (this.checkEndAction.Checked)
                    {
                        comboEndActionEnable = true;
                    }
                }
                else
                {// "Add end effects to every event" を使用しない場合、コントロールは無効
                    radioAddEnable = false;
                }
            }
            else
            {// "Change end effects:" を使用しない場合、コントロールは無効
                radioRepEnable = false;
                checkRepEnable = false;
            }

            this.radioRemoveAllEndEffect.Enabled    = radioRepEnable;
            this.radioAddEndEffect.Enabled          = checkRepEnable;
            this.checkFadeOut.Enabled               = radioAddEnable;

            // "Fade Out" の設定時間コントロール
            this.comboFadeOut.Enabled               = comboFadeOutEnable;
            this.numFadeOutFrames.Enabled           = numFadeOutFramesEnable;
            this.labelFadeOutLeft.Enabled           = labelFadeOutLeftEnable;
            this.labelFadeOutRight.Enabled          = labelFadeOutRightEnable;

            // "End Action" のコントロール
            this.checkEndAction.Enabled             = checkEndActionEnable;  
            this.comboEndAction.Enabled             = comboEndActionEnable;   
        }

        /// <summary>
        /// 指定タイムコードの有効無効を切り替える
        /// </summary>
        private void UpdateSpecifyTimecodeCtrl()
        {
            // The start field and drop-frame box are editable only while Specify is selected. The
            // three source radio handlers call this, so switching away disables them.
            bool enable = this.radioRepTCSpecify.Checked;

            this.timeTCStart.Enabled        = enable;
            this.checkTCDropFrame.Enabled   = enable;
        }
        
        /// <summary>
        /// Playlistタイプに合わせて表示を切り替える
        /// </summary>
        private void UpdatePlaylistTypeCtrl()
        {
            // Switches the layout between the two types, and other type values change nothing. The
            // type text box shows the type's name.
            switch ( m_playlistType )
            {
                case PlaylistType.Normal:
                    cynodorTextBoxBase1.Text = Cytaria.Resource.Common.Resources.Str_PlaylistType_NormalPlaylist;
                    textPlaylistLengthTC.Show();
                    radioRepTCSource.Show();
                    radioRepTCSpecify.Show();
                    radioRepTCEventSetting.Show();
                    labelStartTime.Hide();
                    // For a normal playlist, the start field goes beside the Specify radio: (58,
                    // 59) plus (223, 0) gives (281, 59), its position from InitializeComponent.
                    timeTimelinePlaylistDurTC.Hide();
                    // プレイリストタイプに合わせてタイムコード入力欄の位置を変更して重ならないようにする処理
                    timeTCStart.Location = radioRepTCSpecify.Location + new Size(223, 0);
                    break;

                case PlaylistType.Timeline:
                    cynodorTextBoxBase1.Text = Cytaria.Resource.Common.Resources.Str_PlaylistType_TimelinePlaylist;
                    textPlaylistLengthTC.Hide();
                    radioRepTCSource.Hide();
                    radioRepTCSpecify.Hide();
                    radioRepTCEventSetting.Hide();
                    labelStartTime.Show();
                    // For a timeline playlist, the source radios are hidden and the start field
                    // moves beside the Start Time label: (35, 38) plus (123, 0) gives (158, 38).
                    timeTimelinePlaylistDurTC.Show();
                    // プレイリストタイプに合わせてタイムコード入力欄の位置を変更して重ならないようにする処理
                    this.timeTCStart.Location = labelStartTime.Location + new System.Drawing.Size(123, 0);
                    // Only the timeline case enables the Change button. SetLoadValue calls
                    // UpdateEnableCtrlsByExternal afterwards, which can disable it again.
                    buttonChangeType.Enabled = true;
                    break;
            }
        }

        #endregion

        #region コントロールイベント

        protected override void OnLoad(EventArgs e)
        {
            // Order matters here. Effect defaults and combo contents come first, then enabled
            // states, then the timecode fields and default duration. SetLoadValue runs last, so
            // its final ModifiedFlagOff clears the flag that these default assignments turn on
            // through the change handlers.
            base.OnLoad(e);

            // 全てのイベントタブのスタートエフェクト
            this.checkTopStartEffects.Checked       = false;    // 全てのイベントタブのスタートエフェクトコントロールを使用しない
            this.checkTopEndEffects.Checked         = false;    // 全てのイベントタブのエンドエフェクトコントロールを使用しない

            // Remove is the default choice in both groups. Ticking a top box with no further
            // choice therefore removes those effects on save.
            this.radioRemoveAllStartEffect.Checked  = true;     // 全イベントのスタートエフェクト「全てのスタートエフェクトを解除する」を使用する
            this.radioRemoveAllEndEffect.Checked    = true;     // 全イベントのエンドエフェクト「全てのエンドエフェクトを解除する」を使用する

            this.checkFadeIn.Checked                = false;    // 全てのイベントタブのフェードインコントロールを無効にする
            EffectCommon.SetComboValueFadeIn(this.comboFadeIn);
            this.checkFadeOut.Checked               = false;    // 全てのイベントタブのフェードアウトコントロールを無効にする
            EffectCommon.SetComboValueFadeOut(this.comboFadeOut);
            this.checkEndAction.Checked             = false;    // 全てのイベントタブのエンドアクションコントロールを使用しない

            // エンドアクションのコンボボックス初期化
            EventEndActionHelper.SetupEndActionComboBox(this.comboEndAction);

            // コントロールの有効無効を切り替える
            this.UpdateCtrlsEnable();

            // 全てのイベントタブのフェードフレーム数コントロール
            this.numFadeInFrames.BackColor  = GuiCommonRes.GetInstance().ColorTable.TextBoxBackColor;
            this.numFadeInFrames.ForeColor  = GuiCommonRes.GetInstance().ColorTable.TextBoxForeColor;
            this.numFadeOutFrames.BackColor = GuiCommonRes.GetInstance().ColorTable.TextBoxBackColor;
            this.numFadeOutFrames.ForeColor = GuiCommonRes.GetInstance().ColorTable.TextBoxForeColor;
            // 30 frames lies inside the 1 to 300 range set in the constructor.
            this.numFadeInFrames.Value      = 30;    // 30フレーム
            this.numFadeOutFrames.Value     = 30; 

            // タイムコードコントロールを設定
            Playlist target = AfxGetApp.Database.GetPlaylist( this.m_targetMaterialID );
            // Both timecode fields are configured against the same playlist before any text is
            // pushed into them.
            AfxGetApp.General.SetTimeCodeCtrl( this.timeTimelinePlaylistDurTC, target );
            AfxGetApp.General.SetTimeCodeCtrl( this.timeTCStart, target );
            this.timeTimelinePlaylistDurTC.HighRateMode = Manager.Instance.IsHighRateMode( Third.Common.Application.ChannelType.R1 );
            // Starts from the playlist's current duration as the proposed timeline length.
            TimeCode defaultDuration = AfxGetApp.Database.GetPlaylistTimeCodeDuration( target );
            defaultDuration.HighRateMode = this.timeTimelinePlaylistDurTC.HighRateMode;
            
            DateTime tlDefDur;
            // Example: a normal playlist lasting 00:00:20:00 with a configured DurationHMS of
            // 00:01:00 proposes 00:01:00:00. If the playlist already runs longer, or the setting
            // does not parse, its own duration stays. Timeline playlists always keep their own
            // duration. Only the hour, minute and second of the parsed value are used, with frame
            // 0.
            if ( target.PlaylistType == PlaylistType.Normal &&
                 DateTime.TryParse( Cytaria.Config.Controller.Instance.FindGroup( "Playlist" ).FindGroup( "PlaylistTemplate" ).FindGroup( "Timeline" ).FindItem( "DurationHMS" ).Value, out tlDefDur ) )
            {
                // 通常プレイリストの場合、設定されたタイムラインのデフォルト長尺の方が長ければそちらを初期値にする
                TimeCode timelineDefaultDur = defaultDuration.New( ( uint )tlDefDur.Hour, ( uint )tlDefDur.Minute, ( uint )tlDefDur.Second, 0, false );
                if ( (long)timelineDefaultDur > (long)defaultDuration )
                {
                    defaultDuration = timelineDefaultDur;
                }
            }

            // UpdateText raises TextChanged, which runs timeTimelinePlaylistDurTC_TextChanged.
            // That turns the flag on, and for a timeline playlist it marks the field when the
            // length check fails.
            this.timeTimelinePlaylistDurTC.UpdateText = defaultDuration.ToString();
          
            this.SetLoadValue();     // プロパティ設定内容反映
        }

        protected override void OnShown(EventArgs e)
        {
            // Adds nothing to the base behaviour.
            base.OnShown(e);
        }

        /// <summary>
        /// OKボタン押下時（プロパティ設定を保存して終了する）
        /// </summary>
        private void buttonOK_Click(object sender, EventArgs e)
        {
            Logger.Operation.Info("PropertyPlaylistMainForm::buttonOK_Click()");

            this.buttonOK.Focus();
           
            // プロパティ変更を保存する
            if ( this.buttonApply.Enabled == true )
            {                      
                // Saving happens only when Apply is enabled, meaning something changed since the
                // last load or save. A failed save returns here and leaves the dialog open with
                // the edits intact.
                if (this.SetSaveValue() == true )
                {
                    this.ModifiedFlagOff();
                }
                else
                {
                    return;
                }     
            }

            // Reached when there was nothing to save or the save succeeded.
            this.Close();
        }

        /// <summary>
        /// Cancelボタン押下時（プロパティ設定を保存せずに終了する）
        /// </summary>
        private void buttonCancel_Click(object sender, EventArgs e)
        {
            Logger.Operation.Info("PropertyPlaylistMainForm::buttonCancel_Click()");
            // Closes without writing. Changes already stored with Apply remain.
            this.Close();
        }

        /// <summary>
        /// Applyボタン押下時（プロパティ設定を保存して、プロパティ設定を再読込する）
        /// </summary>
        private void buttonApply_Click(object sender, EventArgs e)
        {
            Logger.Operation.Info("PropertyPlaylistMainForm::buttonApply_Click()");

            // After a successful save the form reloads from the database, so the title, modified
            // date, length and other fields show what was stored. On failure the edits stay on
            // screen.
            if (this.SetSaveValue() == true )
            {
                this.ModifiedFlagOff();
                this.SetLoadValue();
            }
        }
        
        /// <summary>
        /// Change...ボタン押下時（プレイリストのタイプを変更する）
        /// </summary>
        private void buttonChangeType_Click(object sender, EventArgs e)
        {
            Logger.Operation.Info("PropertyPlaylistMainForm::buttonChangeType_Click()");

            // A missing playlist makes the click do nothing.
            Playlist playlist = AfxGetApp.Database.GetPlaylist( this.m_targetMaterialID );
            if ( playlist == null || playlist.PlaylistObject == null )
            {
                return;
            }

            using ( PropertyPlaylistChangeTypeForm changeDlg = new PropertyPlaylistChangeTypeForm( playlist ) )
            {
                // The current start and duration fields are converted under the start field's rate
                // mode. They are handed to the type dialog with the pending type, so it opens on
                // what the user sees rather than on stored values.
                TimeCode tempTc = new TimeCode( playlist );
                tempTc.HighRateMode = this.timeTCStart.HighRateMode;
                changeDlg.Type           = m_playlistType;
                changeDlg.TimeCodeFrame  = tempTc.New( (uint)this.timeTCStart.Hour, (uint)this.timeTCStart.Minute, (uint)this.timeTCStart.Second, (uint)this.timeTCStart.Frame, false );
                changeDlg.PlayLength     = tempTc.New( (uint)this.timeTimelinePlaylistDurTC.Hour, (uint)this.timeTimelinePlaylistDurTC.Minute, (uint)this.timeTimelinePlaylistDurTC.Second, (uint)this.timeTimelinePlaylistDurTC.Frame, false );
                
                // Nothing is written to the database here. An OK only changes the pending state,
                // which SetSaveValue applies on OK or Apply. Cancelling the type dialog leaves
                // everything unchanged.
                if ( changeDlg.ShowDialog() == DialogResult.OK )
                {
                    // キャンセルされなかった場合はFlagOnにする
                    this.ModifiedFlagOn(true);
                    
                    // OK結果をプロパティ設定画面上の変数に設定する
                    m_playlistType = changeDlg.Type;

                    // タイムライン情報が設定されたときは、合わせてupdate
                    if ( m_playlistType == PlaylistType.Timeline )
                    {
                        // The returned start and length are pushed into the fields. Checking
                        // Specify makes SetSaveValue store that start frame before
                        // ToTimelinePlaylist reads it.
                        this.timeTCStart.UpdateText                     = changeDlg.TimeCodeFrame.ToString();
                        this.timeTimelinePlaylistDurTC.UpdateText       = changeDlg.PlayLength.ToString();

                        // タイムコードソースを"Specify Start TimeCode"にする
                        this.radioRepTCSpecify.Checked = true;
                    }
                    // Refreshes visibility and positions for the type now pending.
                    this.UpdatePlaylistTypeCtrl();
                }
            }
        }

        /// <summary>
        /// すべてのイベントに対するスタートエフェクトON/OFF切り替え
        /// </summary>
        private void checkTopStartEffects_CheckedChanged(object sender, EventArgs e)
        {
             // コントロールの有効無効を切り替える
            this.UpdateCtrlsEnableStartEffect();
        }
        
        /// <summary>
        /// Remove all start effectを選択した時
        /// </summary>
        private void radioRemoveAllStartEffect_CheckedChanged(object sender, EventArgs e)
        {
             // コントロールの有効無効を切り替える
            this.UpdateCtrlsEnableStartEffect();
        }

        /// <summary>
        /// Add start effect to every eventを選択した時
        /// </summary>
        private void radioAddStartEffect_CheckedChanged(object sender, EventArgs e)
        {
            // コントロールの有効無効を切り替える
            this.UpdateCtrlsEnableStartEffect();
        }
        
        /// <summary>
        /// すべてのイベントに対するFadeIn指定ON/OFF切り替え
        /// </summary>
        private void checkFadeIn_CheckedChanged(object sender, EventArgs e)
        {
            // コントロールの有効無効を切り替える
            this.UpdateCtrlsEnableStartEffect();
        }

        /// <summary>
        /// すべてのイベントに対するエンドエフェクトON/OFF切り替え
        /// </summary>
        private void checkTopEndEffects_CheckedChanged(object sender, EventArgs e)
        {
             // コントロールの有効無効を切り替える
            this.UpdateCtrlsEnableEndEffect();
        }

        /// <summary>
        /// Remove all end effectを選択した時
        /// </summary>
        private void radioRemoveAllEndEffect_CheckedChanged(object sender, EventArgs e)
        {
             // コントロールの有効無効を切り替える
            this.UpdateCtrlsEnableEndEffect();
        }

        /// <summary>
        /// Add end effect to every eventを選択した時
        /// </summary>
        private void radioAddEndEffect_CheckedChanged(object sender, EventArgs e)
        {
             // コントロールの有効無効を切り替える
            this.UpdateCtrlsEnableEndEffect();
        }
        
        /// <summary>
        ///  すべてのイベントに対するFadeOut指定ON/OFF切り替え
        /// </summary>
        private void checkFadeOut_CheckedChanged(object sender, EventArgs e)
        {
             // コントロールの有効無効を切り替える
            this.UpdateCtrlsEnableEndEffect();
        }

        /// <summary>
        ///  すべてのイベントに対するEnd Action指定ON/OFF切り替え
        /// </summary>
        private void checkEndAction_CheckedChanged(object sender, EventArgs e)
        {
             // コントロールの有効無効を切り替える
            this.UpdateCtrlsEnableEndEffect();
        }

        /// <summary>
        /// プレイリスト名称テキストが変更された時
        /// </summary>
        private void OnTextWrapPlaylistTextBox_TextChanged(object sender, EventArgs e)
        {
            // Fires both for user typing and for text set in code. SetLoadValue clears the flag
            // after its own assignments.
            this.ModifiedFlagOn(true);
        }
        
        /// <summary>
        /// プレイリスト動画長尺の時分秒、フレームが変更された時
        /// </summary>
        private void timeTimelinePlaylistDurTC_TextChanged(object sender, EventArgs e)
        {
            // The flag is set first, so any edit enables Apply even for normal playlists. The
            // length check below applies only when the stored playlist is a TimelinePlaylist.
            this.ModifiedFlagOn(true);

            TimelinePlaylist playlist = AfxGetApp.Database.GetPlaylist(this.m_targetMaterialID) as TimelinePlaylist;
            if (playlist == null || playlist.PlaylistObject == null)
            {
                return;
            }

            int hour, min, sec, frm;
            bool isDrop;
            // Parses the field's current text into hour, minute, second, frame and a drop flag.
            // The next statement turns these into a frame count for the length check.
            this.timeTimelinePlaylistDurTC.GetTimeCodeCharText(this.timeTimelinePlaylistDurTC.Text, out hour, out min, out sec, out frm, out isDrop);
            // 入力された長尺値をタイムコードに変換
            TimeCode tempTc = new TimeCode(playlist) { HighRateMode = this.timeTimelinePlaylistDurTC.HighRateMode }
                                                        .New( (uint)hour, (uint)min, (uint)sec, (uint)frm, isDrop );

            // The error drawing follows the check on every edit, so it clears as soon as a valid
            // length is typed. SetSaveValue repeats the check and shows the message.
            this.timeTimelinePlaylistDurTC.ShowErrorDraw = AfxGetApp.Database.IsInvalidTimelinePlayLength(playlist, tempTc.FrameCount);
        }

        private void OnCheckLocked_CheckedChanged(object sender, EventArgs e)
        {
            // ロック以外の変更フラグは立てない
            this.ModifiedFlagOn(false);
        }

        private void OnRadioRepTCSource_CheckedChanged(object sender, EventArgs e)
        {
            // Any change of the timecode source marks the dialog changed and re-evaluates whether
            // the start field and drop-frame box are editable.
            this.ModifiedFlagOn(true);
            this.UpdateSpecifyTimecodeCtrl();
        }

        private void OnRadioRepTCSpecify_CheckedChanged(object sender, EventArgs e)
        {
            this.ModifiedFlagOn(true);
            this.UpdateSpecifyTimecodeCtrl();
        }

        private void OnRadioRepTCEventSetting_CheckedChanged(object sender, EventArgs e)
        {
            this.ModifiedFlagOn(true);
            this.UpdateSpecifyTimecodeCtrl();
        }

        private void OnTimeTCStart_TextChanged(object sender, EventArgs e)
        {
            // Also fires when OnLoad, SetLoadValue or buttonChangeType_Click push text into the
            // start field, and each of those paths is followed by a flag reset or is itself a
            // change.
            this.ModifiedFlagOn(true);
        }

        private void OnCheckTCDropFrame_CheckedChanged(object sender, EventArgs e)
        {
            this.ModifiedFlagOn(true);
        }

        private void OnCheckTopStartEffects_CheckedChanged(object sender, EventArgs e)
        {
            // These effect handlers only mark the dialog changed. Enabled states for the same
            // controls are recomputed by the separate handlers wired in InitializeComponent.
            this.ModifiedFlagOn(true);
        }

        private void OnRadioRemoveAllStartEffect_CheckedChanged(object sender, EventArgs e)
        {
            this.ModifiedFlagOn(true);
        }

        private void OnCheckFadeIn_CheckedChanged(object sender, EventArgs e)
        {
            this.ModifiedFlagOn(true);
        }

        private void OnComboFadeIn_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.ModifiedFlagOn(true);
        }

        private void OnNumFadeInFrames_ValueChanged(object sender, EventArgs e)
        {
            this.ModifiedFlagOn(true);
        }

        private void OnCheckTopEndEffects_CheckedChanged(object sender, EventArgs e)
        {
            this.ModifiedFlagOn(true);
        }

        private void OnRadioRemoveAllEndEffect_CheckedChanged(object sender, EventArgs e)
        {
            this.ModifiedFlagOn(true);
        }

        private void OnCheckFadeOut_CheckedChanged(object sender, EventArgs e)
        {
            this.ModifiedFlagOn(true);
        }

        private void OnComboFadeOut_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.ModifiedFlagOn(true);
        }

        private void OnNumFadeOutFrames_ValueChanged(object sender, EventArgs e)
        {
            this.ModifiedFlagOn(true);
        }

        private void OnCheckEndAction_CheckedChanged(object sender, EventArgs e)
        {
            this.ModifiedFlagOn(true);
        }

        private void OnComboEndAction_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The end-action combo counts as a change even when Action is unticked, although
            // UpdatePlaylistEventEffect then ignores its value.
            this.ModifiedFlagOn(true);
        }

        /// <summary>
        /// プロパティ画面を変更ありの状態にする
        /// </summary>
        /// <param name="isNotLockButton">ロック以外を変更したか</param>
        private void ModifiedFlagOn(bool isNotLockButton)
        {
            // The Apply button's enabled state is the dialog-wide dirty flag that buttonOK_Click
            // reads. The lock box passes false, so for it only this line runs.
            this.buttonApply.Enabled = true;

            if (isNotLockButton)
            {
                this.m_modifiedExceptLockCtrl = true;
            }
        }

        /// <summary>
        /// プロパティ画面を変更なしの状態にする
        /// </summary>
        private void ModifiedFlagOff()
        {
            // Called after each load and each successful save, so OK closes without saving until
            // something changes again.
            this.buttonApply.Enabled              = false;
            this.m_modifiedExceptLockCtrl = false;
        }

        #endregion    
    }
}
