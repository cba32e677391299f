/*
 * Drives the player form's display state: it enables or disables its own transport and mark
 * controls and those of its optional child edit and settings forms, and reacts to the playout
 * being loaded or unloaded. On load, UpdateAtLoaded builds a clip or playlist DataManager from the
 * current material and then re-evaluates every control, because the mark and transport logic read
 * DataManager, PlayoutDev, IsLockMode and PlayerSyncMode. On unload, UpdateAtUnloaded resets
 * labels and the scrubber bar first, notifies the child forms, and clears DataManager last.
 * Timecode labels, the speed indicator, the preview panel and the scrubber markers are refreshed
 * from the playout's status.
 */
namespace Cytaria.UI.Graphics.Workstation.Forms.Channel.Player
{
    using System.Diagnostics;
    using System;
    using System.Collections.Generic;
    using System.Drawing;
    using System.Windows.Forms;
    using Cytaria.Contents.Database;
    using Cytaria.Resource.Common;
    using Cytaria.UI.Base;
    using Cytaria.UI.Graphics.Workstation;
    using Cytaria.UI.Graphics.Workstation.Forms.Channel.Common;
    using Cytaria.UI.Graphics.Workstation.Forms.Channel.Player.Editable;
    using Cytaria.UI.Graphics.Workstation.Lib;
    using Third.Common.Application;
    using Third.Config;
    using Playlist = Cytaria.Contents.Database.Playlist;

    /// <summary>
    /// appication main form.
    /// </summary>
    public partial class WorkstationPlayerMainForm : CytariaForm, INotifyAppControl, IWorkTransportControl
    {
        /// <summary>
        /// 자식 폼들의 컨트롤 활성 여부를 설정한다.
        /// </summary>
        /// <param name="isEnabled"></param>
        private void SetChildlCtrlsEnable(bool isEnabled)
        {
            // Each child edit or settings form is optional, so only the forms already created get
            // the new enabled state; missing forms are skipped without error.
            if (null != m_editClipForm)
            {
                m_editClipForm.SetCtrlsEnable(isEnabled);
            }

            if (null != m_editCurrentEventForm)
            {
                m_editCurrentEventForm.SetCtrlsEnable(isEnabled);
            }

            if (null != m_editPlaylistForm)
            {
                m_editPlaylistForm.SetCtrlsEnable(isEnabled);
            }

            // The audio setting item is refreshed on every call, whatever isEnabled is, and before
            // the audio setting form receives its own enabled state.
            UpdateAudioSettingItem();

            if (null != m_audioSettingForm)
            {
                m_audioSettingForm.SetCtrlsEnable(isEnabled);
            }

            if (null != m_varSettingForm)
            {
                m_varSettingForm.SetCtrlsEnable(isEnabled);
            }

            if (null != m_tcStatusSettingForm)
            {
                m_tcStatusSettingForm.SetCtrlsEnable(isEnabled);
            }

            if (null != m_markerSettingForm)
            {
                m_markerSettingForm.SetCtrlsEnable(isEnabled);
            }

            if (null != _eventJumpTransitionSettingForm)
            {
                _eventJumpTransitionSettingForm.SetCtrlsEnable(isEnabled);
            }
        }

        /// <summary>
        /// 폼 자신의 컨트롤의 활성 여부를 설정한다.
        /// </summary>
        /// <param name="isEnabled"></param>
        private void SetOwnCtrlsEnable(bool isEnabled)
        {

            // Transport buttons come first, then the mark in/out controls (which also push mark
            // timecodes into the active edit form), then the remaining controls. Each helper can
            // still narrow isEnabled on its own conditions, so passing true does not guarantee
            // that any control ends up enabled.
            UpdateTransportCtrl(isEnabled);

            UpdateMarkInOutWithUpdateEditTC(isEnabled);

            UpdateOtherCtrl(isEnabled);
        }

        /// <summary>
        /// 락 상태 설정.
        /// </summary>
        /// <param name="isLock"></param>
        public void LockForm(bool isLock)
        {
            // The flag is stored before SetCtrlsEnable runs, because UpdateTransportCtrl and
            // UpdateMarkInOutCtrl read IsLockMode directly; locking passes false, and unlocking
            // passes true and lets the other rules decide.
            IsLockMode = isLock;
            SetCtrlsEnable(!IsLockMode);
        }

        /// <summary>
        /// 재생 SYNC 상태 설정하기.
        /// </summary>
        /// <param name="syncMode"></param>
        public void SyncPlayForm(SyncPlayMode syncMode)
        {
            // PlayerSyncMode is stored first because the zoom link and both transport and mark
            // helpers read it. Existing marks are deleted on every mode change, and controls are
            // then re-evaluated with true so that only the sync rules decide what is disabled.
            PlayerSyncMode = syncMode;

            TransportDeleteMarks();

            UpdatePlaySyncLinkZoomMode();
            SetCtrlsEnable(true);
        }

        public void UpdatePlaySyncLinkZoomMode()
        {
            // Only a clip data manager links zoom to sync play; with a playlist or no data manager
            // the checkbox is left as it is. The box is checked only when the channel's config has
            // sync play on and a sync mode other than None is set.
            if ((null != DataManager) && (DataManager is ClipDataManager))
            {
                checkScrubberBarZoom.Checked = AfxGetApp.Config.IsSyncPlayMode(_channel) && PlayerSyncMode != SyncPlayMode.None;
            }
        }

        public void UpdatePlaylistTrimModeOff()
        {
            // Zoom is switched off only while a playlist event is current; the scrubber bar is
            // reinitialised in every case, even without a playout device.
            if (null != PlayoutDev && null != PlayoutDev.Status.CurrentEvent)
            {
                if (checkScrubberBarZoom.Checked)
                {
                    checkScrubberBarZoom.Checked = false;
                }
            }

            InitScrubberBarSetting();
        }

        /// <summary>
        /// 리모트 모드 온오프
        /// </summary>
        public void SwitchRemoteModeOnOff()
        {
            // The toggle is flipped only while it is enabled, so this call cannot change remote
            // mode when the UI itself would not allow it.
            if (toggleToRemoteMode.Enabled == true)
            {
                toggleToRemoteMode.Checked = !toggleToRemoteMode.Checked;
            }
        }

        /// <summary>
        /// 플레이어가 로드인지 여부 반환.
        /// </summary>
        /// <returns></returns>
        public bool IsLoadPlayout()
        {
            // This is the check that UpdateTransportCtrl and UpdateMarkInOutWithUpdateEditTC use
            // to force their controls off while nothing is loaded.
            return AfxUtility.IsPlayoutLoaded(PlayoutDev);
        }

        /// <summary>
        /// 플레이아웃 Unload.
        /// </summary>
        public void UnloadPlayout()
        {
            // 언로드.
            if (IsLoadPlayout())
            {
                // Unload is called only when a playout is reported as loaded, so an empty player
                // is left untouched.
                PlayoutDev.Unload();
            }
        }

        /// <summary>
        /// 클립 인덱스에 해당하는 이벤트 재생하기.
        /// </summary>
        /// <param name="eventIndex"></param>
        public void CueEvent(int eventIndex, Fraction? speedRate)
        {
            // Without a playout device the call does nothing.
            if (null == PlayoutDev)
            {
                return;
            }

            // Seeking by event index applies only to a playlist; for a clip or with no material
            // object the call does nothing. The start position is rebuilt at frame 0 with New(0),
            // so the seek lands at the start of the given event, and a null speedRate is passed
            // through unchanged.
            Material mat = PlayoutDev.Status.CurrentMaterial;
            if (mat != null && mat.MaterialObject != null)
            {
                if (true == AfxGetApp.Database.IsPlaylist(mat))
                {
                    TimeCode startPositionTC = new TimeCode(mat);
                    PlayoutDev.SeekEvent(eventIndex, startPositionTC.New(0), speedRate);
                }
            }

        }

        /// <summary>
        /// Frame 셋업될때 포커스 설정.
        /// </summary>
        public void SetFocusAtLoaded()
        {
            // This only records the request in m_setFocusAtLoaded; no focus is moved here.
            m_setFocusAtLoaded = true;
        }

        /// <summary>
        /// 포커스 설정.
        /// </summary>
        public void SetFocus()
        {
            // Focus goes to the playlist or to the clip name box depending on the active edit
            // view; in remote view or any other mode nothing receives focus.
            if (m_curEditView == PlayerEditMode.PlaylistView)
            {
                if (null != m_editPlaylistForm)
                {
                    m_editPlaylistForm.SetFocus_Playlist();
                }
            }
            else if (m_curEditView == PlayerEditMode.ClipView)
            {
                if (null != m_editClipForm)
                {
                    m_editClipForm.SetFocus_ClipName();
                }
            }
        }

        /// <summary>
        /// Markers 설정 폼의 마커 리스트에 포커스 설정.
        /// </summary>
        public void SetFocus_MarkerList()
        {
            if (null != m_markerSettingForm)
            {
                m_markerSettingForm.SetFocus_MarkerList();
            }
        }

        /// <summary>
        /// Playout Panel Control 보여주기 
        /// </summary>
        /// <param name="isVisible"></param>
        public void ShowPreviewPanel(bool isVisible)
        {
            panelPlayoutPreview.Visible = isVisible;
            // Besides applying the visibility, the requested value is kept in
            // m_lastPreviwIsVisible.
            m_lastPreviwIsVisible = isVisible;
        }

        /// <summary>
        /// The mark in frame is written into the data manager's ValidMarkInOut. Then either both
        /// the buttons and the edit form timecodes are refreshed, or only the buttons and scrubber
        /// markers. Nothing changes without a playout device or a data manager. If mark out is
        /// still empty, UpdateMarkInOutCtrl fills it from the scrubber sub bar, so setting one mark
        /// can set both.
        /// </summary>
        public void UpdateMarkInFrame(long markInFrame, bool isUpdateWithTimeCodeCtrl)
        {
            if (null != PlayoutDev)
            {
                if (DataManager == null)
                {
                    return;
                }

                DataManager.ValidMarkInOut.MarkInFrame = markInFrame;
                if (isUpdateWithTimeCodeCtrl)
                {
                    UpdateMarkInOutWithUpdateEditTC(true);
                }
                else
                {
                    UpdateMarkInOutCtrl(true);
                }
            }
        }

        /// <summary>
        /// MarkOut 프레임 설정.
        /// </summary>
        /// <param name="markOutFrame"></param>
        /// <param name="isUpdateWithTimeCodeCtrl"></param>
        public void UpdateMarkOutFrame(long markOutFrame, bool isUpdateWithTimeCodeCtrl)
        {
            if (null != PlayoutDev)
            {
                if (DataManager == null)
                {
                    return;
                }

                // Mirrors UpdateMarkInFrame. When mark in is empty, UpdateMarkInOutCtrl then sets
                // it to the scrubber's SubBarStartValue.
                DataManager.ValidMarkInOut.MarkOutFrame = markOutFrame;
                if (isUpdateWithTimeCodeCtrl)
                {
                    UpdateMarkInOutWithUpdateEditTC(true);
                }
                else
                {
                    UpdateMarkInOutCtrl(true);
                }
            }
        }

        /// <summary>
        /// Player 영역에 배경 로고를 포함한 폼을 띄운다.
        /// </summary>
        private void UpdateEditForm()
        {
            // 배경 로고 채널 여부?
            bool withLogo = m_parentMainForm?.IsShowLogoChannel(PlayoutDev.Channel) ?? false;

            // The logo form is shown only outside workstation mode and is removed in workstation
            // mode; withLogo is false when there is no parent main form.
            ShowLogoFormToEditArea(!AfxGetApp.General.IsWorkstationMode(), withLogo);
        }

        /// <summary>
        /// Logo 폼을 편집 영역에 보여주거나 숨긴다.
        /// </summary>
        /// <param name="isShowForm">true면 폼을 보여주고 false면 숨긴다.</param>
        /// <param name="withLogo"></param>
        private void ShowLogoFormToEditArea(bool isShowForm, bool withLogo)
        {
            if (isShowForm)
            {
                // The logo form is created once and reused until it is hidden.
                if (m_formLogo == null)
                {
                    m_formLogo = new WorkstationChannelBackLogoForm();
                }
                List<Control> ctrls = AfxUtility.GetAllControls(m_formLogo);
                // Each handler is removed before it is added, so repeated calls attach
                // OnCtrlMouseDown only once to the form and to each of its child controls.
                m_formLogo.MouseDown -= OnCtrlMouseDown;
                m_formLogo.MouseDown += OnCtrlMouseDown;
                foreach (var p in ctrls)
                {
                    p.MouseDown -= OnCtrlMouseDown;
                    p.MouseDown += OnCtrlMouseDown;
                }
                // A Form must stop being top-level before WinForms lets it be added to another
                // control's Controls collection; it is then docked to fill the panel in front of
                // the other controls there.
                m_formLogo.TopLevel = false;
                this.splitPanelHor.Panel2.Controls.Add(m_formLogo);
                m_formLogo.ShowLogo(withLogo);
                m_formLogo.Show();
                m_formLogo.BringToFront();
                m_formLogo.Dock = DockStyle.Fill;
            }
            else
            {
                // Hiding removes and disposes the form and clears the field, so the next show
                // builds a fresh instance.
                if (m_formLogo != null)
                {
                    this.splitPanelHor.Panel2.Controls.Remove(m_formLogo);
                    m_formLogo?.Dispose();
                    m_formLogo = null;
                }
            }
        }

        #region UI 데이터 보여주기 관련
        /// <summary>
        ///     현재 타임코드 설정.
        /// </summary>
        /// <param name="tc"></param>
        private void SetCurrentTimecodeLabel(TimeCode tc)
        {
            // The stored value is cleared first, so with no playout device or a null tc the label
            // shows the database's string for a null timecode.
            tcLastCurrent = null;

            if (null != PlayoutDev)
            {
                if (tc != null)
                {
                    if (tc != tc.InvalidValue)
                    {
                        // A valid timecode is rebuilt through New with its own drop-frame flag and
                        // frame rate, and then takes the form's HighRateMode. The invalid value is
                        // stored as given, without that flag.
                        tcLastCurrent = tc.New(tc.IsDropFrame, new Fraction(tc.CommonTC.FrameRate.N, tc.CommonTC.FrameRate.D));
                        tcLastCurrent.HighRateMode = HighRateMode;
                    }
                    else
                    {
                        tcLastCurrent = tc;
                    }
                }
            }

            labelLeftTimecode.Text = AfxGetApp.Database.GetTimeCodeString(tcLastCurrent);
        }

        /// <summary>
        /// 남은 타임코드 설정.
        /// </summary>
        /// <param name="timecode"></param>
        private void SetRemainTimecodeLabel(TimeCode timecode = null)
        {
            // Unlike the current label, the remain timecode is stored as passed, and HighRateMode
            // is set on the passed object itself; null clears the label.
            tcLastRemain = timecode;

            if (tcLastRemain != null)
            {
                tcLastRemain.HighRateMode = HighRateMode;
            }

            labelRightTimecode.Text = AfxGetApp.Database.GetTimeCodeString(tcLastRemain);
        }

        /// <summary>
        /// 스크럽바 포지션 업데이트.
        /// </summary>
        /// <param name="positionTC"></param>
        private void UpdatePositionScrubberBar(TimeCode positionTC)
        {
            if (positionTC == null)
            {
                return;
            }
            // The scrubber value is offset by its Minimum, so frame 0 maps to Minimum: with
            // Minimum 100, frame 25 gives 125. The frame count is narrowed to int.
            scrubberBarCtrl.Value = (int)positionTC.FrameCount + scrubberBarCtrl.Minimum;
        }

        /// <summary>
        /// 재생리스트 변경에 대한 처리.
        /// </summary>
        private void UpdatePlaylistStatusChanged()
        {
            // Nothing happens when database events are unavailable or when no playout is loaded.
            if (!AfxGetApp.BinContents.IsDBEventAvailable())
            {
                return;
            }

            // 로드되지 않았다면 넘어간다.
            if (!AfxUtility.IsPlayoutLoaded(PlayoutDev))
            {
                return;
            }

            // 현재 이벤트 포함된 이벤트 리스트 반환.
            if (null != PlayoutDev.Status.CurrentEvent &&
                null != PlayoutDev.Status.CurrentEvent.EventObject)
            {
                // The current event is looked up again in the database by its ID and passed to
                // both playlist-related forms, even when the lookup returns null.
                Event evt = AfxGetApp.Database.GetEvent(PlayoutDev.Status.CurrentEvent.EventObject.EventID);

                if (null != m_editPlaylistForm)
                {
                    m_editPlaylistForm.UpdatePlaylistStatusChanged(evt);
                }

                if (null != m_editCurrentEventForm)
                {
                    m_editCurrentEventForm.UpdatePlaylistStatusChanged(evt);
                }

                // The playlist data manager follows the current event only when the lookup yields
                // an event with an event object.
                if (DataManager is PlaylistDataManager)
                {
                    if (null != evt && evt.EventObject != null)
                    {
                        (DataManager as PlaylistDataManager).ChangeCurrentEvent(evt.EventObject.EventID);
                    }
                }

                // Zoom is offered only when it is allowed in general and the current event is not
                // a gap; a null event counts as a non-gap. For example, with m_isZoomEnabled true,
                // a gap event disables the checkbox.
                checkScrubberBarZoom.Enabled = m_isZoomEnabled && (null == evt || false == (evt.IsGapEvent));
            }
        }

        /// <summary>
        /// 비디오 업데이트.
        /// </summary>
        /// <param name="e"></param>
        private void UpdatePlaylistVideoUpdated(object sender, VideoUpdatedEventArgs e)
        {
            // Video updates reach the playlist form only when they carry an event.
            if (null != e.Event)
            {
                if (null != m_editPlaylistForm)
                {
                    m_editPlaylistForm.UpdatePlaylistVideoUpdated(sender, e);
                }
            }

            // For transition-aware arguments the button shows the dissolve image during a
            // transition. Otherwise the image is restored from the type kept in the button's Tag,
            // so the Tag must hold an EventJumpTransitionType or the cast throws.
            ITransitionEventArgs iTransitionEventArgs = e as ITransitionEventArgs;
            if (iTransitionEventArgs != null)
            {
                if (iTransitionEventArgs.IsTransition)
                {
                    btnEventJumpTransition.ButtonImages = Cytaria.Resource.Common.Resources.TransitionMenuButton_Dissolve_Transition;
                }
                else
                {
                    UpdateTransitionButtonImage((EventJumpTransitionType)btnEventJumpTransition.Tag);
                }
            }
        }

        /// <summary>
        /// 첫 시작.
        /// </summary>
        private void UpdateAtLoaded()
        {
            // Without a playout device nothing happens.
            if (null == PlayoutDev)
            {
                return;
            }

            // With no current material only the edit form update runs, and that update either
            // shows the configured display mode or returns.
            if ((null == PlayoutDev.Status.CurrentMaterial) || (null == PlayoutDev.Status.CurrentMaterial.MaterialObject))
            {
                // At Play Form Loaded.
                UpdateAtEditFormLoaded();
                return;
            }

            // The conversion profile maps from the material's video rate to the play position's
            // frame rate and is handed to whichever data manager is built next.
            m_convProf.FrameRateFrom = PlayoutDev.Status.CurrentMaterial.GetVideoRate();
            m_convProf.FrameRateTo = PlayoutDev.Status.PlayPosition.FrameRate;

            int matID = PlayoutDev.Status.CurrentMaterial.MaterialObject.MaterialID;
            MaterialClassType matType = AfxGetApp.Database.GetMaterialType(matID);
            Debug.Assert(matType != MaterialClassType.Unknown);
            // A clip or a playlist creates the matching data manager. Any other type leaves
            // DataManager as it was, and only a debug-build assertion reports it.
            if (matType == MaterialClassType.Clip)
            {
                this.DataManager = new ClipDataManager(matID, m_convProf);
            }
            else if (matType == MaterialClassType.Playlist)
            {
                this.DataManager = new PlaylistDataManager(matID, m_convProf);
            }

            if ((DataManager == null))
            {
                Debug.Assert(false == true, "Invalid Material");
            }

            // Zoom is cleared and then recomputed by UpdatePlaySyncLinkZoomMode, so a clip in sync
            // play starts zoomed and anything else starts unzoomed. Both steps run before the
            // preview panel and the scrubber bar are reset.
            if (checkAudioAreaExpand.Checked == true)
            {
                checkAudioAreaExpand.Checked = false;
            }

            checkScrubberBarZoom.Checked = false;
            UpdatePlaySyncLinkZoomMode();

            UpdatePreviewPanelByVideoAspect();
            InitScrubberBarSetting();

            // Controls are re-evaluated only after DataManager exists, because the mark logic
            // reads it. The edit form, playlist status, audio items and parent tabs follow, and
            // onPlayerFormLoaded is raised last, once all of this state is in place.
            SetCtrlsEnable(true);

            UpdateAtEditFormLoaded();

            UpdatePlaylistStatusChanged();

            UpdateAudioSettingItem();

            UpdateParentMainFormCtrlsEnable();

            onPlayerFormLoaded?.Invoke(this, new EventArgs());
        }

        /// <summary>
        /// 현재 하위 폼 로드시 모드에 따른 분기 처리.
        /// </summary>
        private void UpdateAtEditFormLoaded()
        {
            // The parameterless overload never asks the playlist form for a length update.
            UpdateAtEditFormLoaded(false);
        }

        private void UpdateAtEditFormLoaded(bool isLengthUpdate)
        {
            Playout playout = PlayoutDev;
            // When nothing is loaded, the edit form for the configured display mode is shown and
            // the method stops. When a playout is loaded but has no material, nothing changes.
            if (AfxUtility.IsPlayoutLoaded(playout) == false)
            {
                ShowEditForm(AfxGetApp.Config.GetPlayerDisplayMode(playout));
                return;
            }

            Material currentMaterial = playout.Status.CurrentMaterial;
            if (null == currentMaterial || null == currentMaterial.MaterialObject)
            {
                return;
            }

            // 현재 클립 ID 반환.
            int curMaterialID = currentMaterial.MaterialObject.MaterialID;
            // 현재 클립 타입 반환.
            MaterialClassType matType = AfxGetApp.Database.GetMaterialType(currentMaterial);
            // The edit view is switched only when it differs, so loading another item of the same
            // type keeps the current form. A clip that is still recording goes through
            // UpdateAtLoaded, and any other clip goes through UpdateAtLoadedInit.
            if (MaterialClassType.Clip == matType)
            {
                // 클립에 대한 편집폼 활성화 상태가 아닌 경우.
                if (m_curEditView != PlayerEditMode.ClipView)
                {
                    ShowEditForm(PlayerEditMode.ClipView);
                }

                if (m_editClipForm != null)
                {
                    if (AfxGetApp.Database.IsRecording(currentMaterial as Clip))
                    {
                        m_editClipForm.UpdateAtLoaded(curMaterialID);
                    }
                    else
                    {
                        m_editClipForm.UpdateAtLoadedInit(curMaterialID);
                    }
                }
            }
            else if (MaterialClassType.Playlist == matType)
            {
                // 플레이리스트에 대한 편집폼 활성화 상태가 아닌 경우.
                if (m_curEditView != PlayerEditMode.PlaylistView)
                {
                    ShowEditForm(PlayerEditMode.PlaylistView);
                }

                if (m_editPlaylistForm != null)
                {
                    bool lengthUpdate = isLengthUpdate;

                    // isLengthUpdate reaches only the playlist form; the current event form
                    // receives just the material ID.
                    m_editPlaylistForm.UpdateAtLoaded(curMaterialID, lengthUpdate);
                }

                if (m_editCurrentEventForm != null)
                {
                    m_editCurrentEventForm.UpdateAtLoaded(curMaterialID);
                }
            }
        }

        /// <summary>
        /// 언로우 된 상태.
        /// </summary>
        private void UpdateAtUnloaded()
        {
            // A playlist that is left with zero events is deleted from the database at unload. A
            // null playlist or a null event list keeps it. The data manager is then unset, but the
            // field is cleared only later.
            if (DataManager != null)
            {
                int currentMaterialID = DataManager.MaterialID;
                if (AfxGetApp.Database.IsPlaylist(currentMaterialID))
                {
                    Playlist playlist = AfxGetApp.Database.GetPlaylist(currentMaterialID);
                    if (null != playlist && null != playlist.EventList && playlist.EventList.Count == 0)
                    {
                        AfxGetApp.Database.DeleteMaterial(currentMaterialID);
                    }
                }

                DataManager.UnSet();
            }

            // The labels are cleared with null, and the scrubber and its markers are reset before
            // DataManager is set to null. SetCtrlsEnable(true) still leaves transport and mark
            // controls off, because the helpers see that nothing is loaded.
            checkScrubberBarZoom.Checked = false;

            SetCurrentTimecodeLabel(null);
            SetRemainTimecodeLabel(null);

            InitScrubberBarSetting();
            UpdateScrubberBarMarkers();

            UpdatePreviewPanelByVideoAspect();

            SetCtrlsEnable(true);

            UpdateAtEditFormUnLoaded();

            UpdateParentMainFormCtrlsEnable();

            // DataManager is cleared only after the child forms and parent tabs have been updated,
            // and onPlayerFormUnLoaded is raised last.
            DataManager = null;

            onPlayerFormUnLoaded?.Invoke(this, new EventArgs());
        }

        /// <summary>
        /// 부모 폼 컨트롤 팹 활성화/비활성화.
        /// </summary>
        private void UpdateParentMainFormCtrlsEnable()
        {
            if (m_parentMainForm != null)
            {
                m_parentMainForm.UpdateTabCtrlsEnable();
            }
        }

        /// <summary>
        /// 폼 언로드 됐을 때 처리.
        /// </summary>
        void UpdateAtEditFormUnLoaded()
        {
            // Only the forms of the current edit view are told about the unload; the playlist view
            // notifies both the playlist and the current event forms.
            if (m_curEditView == PlayerEditMode.ClipView)
            {
                if (null != m_editClipForm)
                {
                    m_editClipForm.UpdateAtUnloaded();
                }
            }
            else if (m_curEditView == PlayerEditMode.PlaylistView)
            {
                if (null != m_editPlaylistForm)
                {
                    m_editPlaylistForm.UpdateAtUnloaded();
                }

                if (null != m_editCurrentEventForm)
                {
                    m_editCurrentEventForm.UpdateAtUnloaded();
                }
            }
            else if (m_curEditView == PlayerEditMode.RemoteView)
            {
                if (null != m_editRemoteForm)
                {
                    m_editRemoteForm.UpdateAtUnloaded();
                }
            }
        }
        #endregion UI 데이터 보여주기 관련

        /// <summary>
        /// 재생 모드 여부 반환 (미디어 플레이 용)
        /// </summary>
        /// <returns></returns>
        private bool IsMediaPlayMode()
        {
            // Without a playout device the result is false. With no current event the result is
            // true when zoom is unchecked; with a current event it is true when zoom is checked.
            // For example, a playlist event with zoom on gives true, and a clip with zoom on gives
            // false.
            if (null == PlayoutDev)
            {
                return false;
            }

            bool bReturn = false;
            if (checkScrubberBarZoom.Checked)
            {
                bReturn = false;
            }
            else
            {
                bReturn = true;
            }

            if (null != PlayoutDev.Status.CurrentEvent)
            {
                if (checkScrubberBarZoom.Checked)
                {
                    bReturn = true;
                }
                else
                {
                    bReturn = false;
                }
            }
            return bReturn;
        }

        /// <summary>
        /// 스피드 인디케이션 업데이트.
        /// </summary>
        private void UpdateSpeedIndicator()
        {
            // The image is chosen by speed band: below PlayReverse it is the first fast-motion
            // image, above Play the second, and otherwise a negative speed gives the first normal
            // image and a positive speed the second. A zero speed, or not playing, leaves no image
            // and empty text.
            Image image = null;
            string speedString = "";

            // 재생중인 경우 인디케이터 설정.
            if (null != PlayoutDev &&
                PlayoutDev.Status.IsPlaying)
            {
                Fraction speed = PlayoutDev.Status.PlaySpeed;

                Fraction pausedSpeed = new Fraction(0);
                if (speed < PlayoutSpeeds.PlayReverse)
                {
                    image = m_speedFfRwIndicatorImageList.Images[0];
                }
                else if (speed > PlayoutSpeeds.Play)
                {
                    image = m_speedFfRwIndicatorImageList.Images[1];
                }

                else if (speed < pausedSpeed)
                {
                    image = m_speedIndicatorImageList.Images[0];
                }
                else if (speed > pausedSpeed)
                {
                    image = m_speedIndicatorImageList.Images[1];
                }

                // Speed text is shown only together with an image, so both appear or clear
                // together.
                if (image != null)
                {
                    speedString = AfxUtility.GetSpeedString(speed);
                }
            }

            // 스피드 인디케이션 설정.
            imageSpeedIndicator.Image = image;
            labelSpeed.Text = speedString;
        }

        /// <summary>
        /// 디스플레이 윈도우 업데이트.
        /// </summary>
        private void RecalcCtrlPlayoutPanel()
        {
            // PlayoutDev is used directly, so the method needs a playout device. The playout's own
            // panel takes over the preview panel's colour, anchoring, docking, name, tab order and
            // visibility, and gets its position and size from the aspect-ratio rectangle.
            Playout.PlayoutPanel newPanel = PlayoutDev.Panel;
            Debug.Assert(newPanel != null);

            Rectangle rect = GetPanelPreviewRectangleByAspectRatio();

            newPanel.BackColor = panelPlayoutPreview.BackColor;
            newPanel.Anchor = panelPlayoutPreview.Anchor;
            newPanel.Dock = panelPlayoutPreview.Dock;
            newPanel.Location = rect.Location;
            newPanel.Name = panelPlayoutPreview.Name;
            newPanel.Size = rect.Size;
            newPanel.TabIndex = panelPlayoutPreview.TabIndex;
            newPanel.Visible = panelPlayoutPreview.Visible;

            // Each handler is removed before it is added, so repeated recalculation keeps one
            // subscription per event. Removal with a new delegate instance works because delegates
            // compare equal by target and method.
            newPanel.VideoUpdated -= new VideoUpdatedEventHandler(OnPlayoutPanelWindow_VideoUpdated);
            newPanel.VideoUpdated += new VideoUpdatedEventHandler(OnPlayoutPanelWindow_VideoUpdated);
            newPanel.AudioUpdated -= new AudioUpdatedEventHandler(OnPlayoutPanelWindow_AudioUpdated);
            newPanel.AudioUpdated += new AudioUpdatedEventHandler(OnPlayoutPanelWindow_AudioUpdated);
            newPanel.StatusChanged -= new StatusChangedEventHandler(OnPlayoutPanelWindow_StatusChanged);
            newPanel.StatusChanged += new StatusChangedEventHandler(OnPlayoutPanelWindow_StatusChanged);
            newPanel.ContextMenuStrip = contextMenuPreview;

            // The swap happens only when the current preview panel has a parent. Afterwards the
            // field points to the playout's panel, so later calls resize and show that panel.
            // Without a parent the new panel is configured but never placed, and the field is
            // unchanged.
            Control localParentPanel = panelPlayoutPreview.Parent;
            if (null != localParentPanel)
            {
                localParentPanel.Controls.Remove(panelPlayoutPreview);
                panelPlayoutPreview = newPanel;
                localParentPanel.Controls.Add(panelPlayoutPreview);
                panelPlayoutPreview.MouseDown -= OnCtrlMouseDown;
                panelPlayoutPreview.MouseDown += OnCtrlMouseDown;
                panelPlayoutPreview.MouseDoubleClick -= OnPanelPlayoutPreview_MouseDoubleClick;
                panelPlayoutPreview.MouseDoubleClick += OnPanelPlayoutPreview_MouseDoubleClick;
            }
        }

        /// <summary>
        /// 비디오 비율을 적용한 미리보기 패널의 사각형 영역을 반환.
        /// </summary>
        private Rectangle GetPanelPreviewRectangleByAspectRatio()
        {
            // With no playout device the rectangle is empty. Otherwise the channel's rule fits it
            // inside the bounds of the preview panel's parent, which must exist.
            if (null == PlayoutDev)
            {
                return Rectangle.Empty;
            }

            return AfxGetApp.Channel.GetPanelPreviewRectangleByAspectRatio(PlayoutDev.Channel, new Rectangle(panelPlayoutPreview.Parent.Location, panelPlayoutPreview.Parent.Size));
        }

        /// <summary>
        /// 비디오 비율에 따른 프리뷰 패널 업데이트.
        /// </summary>
        public void UpdatePreviewPanelByVideoAspect()
        {
            // The method only returns early when there is no panel. Without a playout device the
            // empty rectangle moves the panel to the origin with zero size.
            if (panelPlayoutPreview == null)
            {
                return;
            }

            Rectangle rect = GetPanelPreviewRectangleByAspectRatio();

            panelPlayoutPreview.Location = rect.Location;
            panelPlayoutPreview.Size = rect.Size;
        }

        /// <summary>
        /// Mark In 또는 Out을 설정한 상태에서, Edit에 재생된 프레임 정보도 업데이트. 폼 로드 직후, 재생 모드 변경 후, 현재 클립 변경 후.. 에 주로 사용됨.
        /// </summary>
        /// <param name="isEnabled"></param>
        public void UpdateMarkInOutWithUpdateEditTC(bool isEnabled = true)
        {
            // An unloaded player forces false, whatever the caller passed.
            if (false == IsLoadPlayout())
            {
                isEnabled = false;
            }

            UpdateMarkInOutCtrl(isEnabled); // 030.013

            // The edit form of the current view receives whether the marks are valid and both mark
            // timecodes. In playlist view this goes to the current event form rather than to the
            // playlist form; in other views no form is updated.
            if (null != DataManager)
            {
                if (m_curEditView == PlayerEditMode.ClipView)
                {
                    if (null != m_editClipForm)
                    {
                        m_editClipForm.UpdateMarkInOut((DataManager.ValidMarkInOut.IsValid() == ValidMarkInOut.ValidStatus.Valid), DataManager.GetMarkInTimeCode(), DataManager.GetMarkOutTimeCode());
                    }
                }
                else if (m_curEditView == PlayerEditMode.PlaylistView)
                {
                    if (null != m_editCurrentEventForm)
                    {
                        m_editCurrentEventForm.UpdateMarkInOut((DataManager.ValidMarkInOut.IsValid() == ValidMarkInOut.ValidStatus.Valid), DataManager.GetMarkInTimeCode(), DataManager.GetMarkOutTimeCode());
                    }
                }
            }
        }

        /// <summary>
        /// 트랜스포트 관련 컨트롤 활성화/비활성화.
        /// </summary>
        /// <param name="isEnabled"></param>
        public void UpdateTransportCtrl(bool isEnabled)
        {
            // The narrowing checks apply only when true is requested; false passes straight
            // through. An unloaded player, lock mode, or remote mode without local operation turns
            // the transport off.
            if (isEnabled)
            {
                if (false == IsLoadPlayout())
                {
                    isEnabled = false;
                }

                // 강제 조건 추가됨..
                if (IsLockMode)
                {
                    isEnabled = false;
                }

                if (toggleToRemoteMode.Checked == true &&
                    AfxGetApp.Config.IsLocalOperationEnabled(PlayoutDev) == false)
                {
                    isEnabled = false;
                }
            }

            // 030.015
            bool isEnabledFfRw = isEnabled;
            // Both copies are taken before the sync checks and are then ANDed with isEnabled,
            // which can only change from true to false. Rewind and fast forward therefore always
            // end with the same value as the other buttons.
            bool isEnabledPlay = isEnabled;

            if (isEnabled)
            {
                // 스크럽바, 이벤트 이동, 스텝 이동, Play, Stop. 등
                if (AfxGetApp.Config.IsSyncPlayMode(_channel))
                {
                    if (PlayerSyncMode == SyncPlayMode.Slave)
                    {
                        isEnabled = false;
                    }
                    else if (PlayerSyncMode != SyncPlayMode.Master) //Sync 선택 전.
                    {
                        AlphaMode alphaMode = AfxGetApp.Player.GetAlphaMode(PlayoutDev);
                        if (alphaMode == AlphaMode.Key)
                        {
                            isEnabled = false;
                        }
                    }
                }
            }

            // 030.015
            scrubberBarCtrl.Enabled = isEnabled;
            btnSkipBack.Enabled = isEnabled;

            btnRewind.Enabled = isEnabled & isEnabledFfRw;
            btnStepBack.Enabled = isEnabled;

            btnStop.Enabled = isEnabled;
            btnPlay.Enabled = isEnabled;

            btnStepForward.Enabled = isEnabled;
            btnFastForward.Enabled = isEnabled & isEnabledPlay;
            btnSkipForward.Enabled = isEnabled;
        }

        // 마크인 마크아웃 컨트롤 활성화/비활성화.
        public void UpdateMarkInOutCtrl(bool isTopAllowEnable)
        {
            // 싱크 모드일 경우.
            if (AfxGetApp.Config.IsSyncPlayMode(_channel) && PlayerSyncMode != SyncPlayMode.None)
            {
                // Unlike the transport rules these checks run even when false was passed. Active
                // sync mode, Key alpha mode, lock mode, or remote mode without local operation all
                // force the mark controls off.
                isTopAllowEnable = false;
            }

            if (AfxGetApp.Player.GetAlphaMode(PlayoutDev) == AlphaMode.Key)
            {
                isTopAllowEnable = false;
            }

            if (IsLockMode)
            {
                isTopAllowEnable = false;
            }

            // 리모트 상태 중 로컬 조건부 허용 상태 일 경우.
            if (AfxGetApp.Channel.IsRemoteOn(PlayoutDev) &&
                false == AfxGetApp.Config.IsLocalOperationEnabled(PlayoutDev))
            {
                isTopAllowEnable = false;
            }

            // A lone mark is completed from the scrubber sub bar, and this changes DataManager
            // state on every call. With SubBarStartValue 100 and SubBarLength 50, a lone mark in
            // gets mark out 151, which is shown as 150 below, and a lone mark out gets mark in
            // 100.
            if (null != DataManager)
            {
                /// Mark In만 설정되어 있다면, Mark Out값을 채워준다.
                if ((false == DataManager.ValidMarkInOut.IsMarkInEmpty()) && (true == DataManager.ValidMarkInOut.IsMarkOutEmpty()))
                {
                    DataManager.ValidMarkInOut.MarkOutFrame = scrubberBarCtrl.SubBarStartValue + scrubberBarCtrl.SubBarLength + 1;
                }
                /// Mark Out만 설정되어 있다면, Mark In값을 채워준다.
                else if ((true == DataManager.ValidMarkInOut.IsMarkInEmpty()) && (false == DataManager.ValidMarkInOut.IsMarkOutEmpty()))
                {
                    DataManager.ValidMarkInOut.MarkInFrame = scrubberBarCtrl.SubBarStartValue;
                }
            }

            ValidMarkInOut.ValidStatus validStatus = ValidMarkInOut.ValidStatus.NoSet;
            if (null != DataManager)
            {
                validStatus = (DataManager.ValidMarkInOut.IsValid());
            }

            // 030.027
            bool isChild = (null != DataManager) && (DataManager.GetMaterialType() == MaterialClassType.Playlist);

            bool isPlaylistChildEditable = true;
            bool isCurrentEventEditMode = false;
            if (isChild && null != PlayoutDev)
            {
                if (false == PlayoutDev.EditMode)
                {
                    isPlaylistChildEditable = false;
                }
                else
                {
                    isCurrentEventEditMode = true;
                }
            }

            // The current event form is refreshed on every call, whatever the other checks decide.
            if (null != m_editCurrentEventForm)
            {
                m_editCurrentEventForm.SetEditModeCurrentEvent(isCurrentEventEditMode);
                m_editCurrentEventForm.UpdateCurrentEventInfo();
            }

            // Mark buttons also need a data manager that reports IsSet.
            bool isPrepared = false;
            if (null != DataManager)
            {
                if (DataManager.IsSet())
                {
                    isPrepared = true;
                }
            }

            btnMarkIn.Enabled = isTopAllowEnable & isPrepared & isPlaylistChildEditable;
            btnMarkOut.Enabled = isTopAllowEnable & isPrepared & isPlaylistChildEditable;     // 030.044

            // The subclip button is disabled for playlists and for temporary or still clips;
            // otherwise it also needs a Valid mark pair.
            bool isSubclip = false;

            bool isTemp = false;
            bool isStill = false;
            if (null != PlayoutDev)
            {
                Clip clip = PlayoutDev.Status.CurrentMaterial as Clip;
                if (null != clip)
                {
                    isTemp = clip.IsTemporary;
                    isStill = clip.IsStill;
                }
            }

            if (validStatus == ValidMarkInOut.ValidStatus.Valid)
            {
                isSubclip = true;
            }

            if (isChild)
            {
                btnSubclip.Enabled = false;
            }
            else if (isTemp)
            {
                btnSubclip.Enabled = false;
            }
            else if (isStill)
            {
                btnSubclip.Enabled = false;
            }
            else
            {
                btnSubclip.Enabled = isTopAllowEnable & isSubclip & isPlaylistChildEditable;
            }

            // Going to a mark depends only on isTopAllowEnable, even when no marks are set.
            bool isEnabled_GotoMarkIn = true;
            bool isEnabled_GotoMarkOut = true;

            btnGotoMarkIn.Enabled = isTopAllowEnable & isEnabled_GotoMarkIn;
            btnGotoMarkOut.Enabled = isTopAllowEnable & isEnabled_GotoMarkOut;

            bool enableDeleteMarks = false;

            // Deleting is offered for every status other than NoSet, so a pair that is not Valid
            // can still be deleted.
            if (validStatus == ValidMarkInOut.ValidStatus.NoSet)
            {
                enableDeleteMarks = false;
            }
            else
            {
                enableDeleteMarks = true;
            }

            btnDeleteMarks.Enabled = isTopAllowEnable & enableDeleteMarks & isPlaylistChildEditable;

            // -1 means there is no mark to draw. The stored mark out is one frame past the last
            // marked frame, so one is subtracted for display.
            long markInFrame = -1;
            long markOutFrame = -1;

            if (null != DataManager &&
                ValidMarkInOut.ValidStatus.NoSet != validStatus)
            {
                markInFrame = DataManager.ValidMarkInOut.GetMarkInValue();
                markOutFrame = DataManager.ValidMarkInOut.GetMarkOutValue() - 1;
            }

            // Scrubber markers are offset by Minimum like the position. Mark in is drawn from
            // frame 0, but mark out only above 0: a stored mark out of 1 (display 0) is hidden,
            // while 151 with Minimum 0 draws at 150.
            if (markInFrame >= 0)
            {
                scrubberBarCtrl.MarkInValue = (int)markInFrame + scrubberBarCtrl.Minimum; //030.003
                scrubberBarCtrl.ShowMarkIn = true;
            }
            else
            {
                scrubberBarCtrl.ShowMarkIn = false;
            }

            if (markOutFrame > 0)
            {
                scrubberBarCtrl.MarkOutValue = (int)markOutFrame + scrubberBarCtrl.Minimum; //030.003
                scrubberBarCtrl.ShowMarkOut = true;
            }
            else
            {
                scrubberBarCtrl.ShowMarkOut = false;
            }
        }
    }
}
