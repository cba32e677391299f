/*
 * Keeps the recorder window's controls in step with the current edit view, the recorder device
 * state and lock mode: it decides which transport, mark, mode-toggle and eject buttons are enabled
 * or visible. It also swaps the edit form for the chosen view into one of two panels. Settings
 * sub-forms are created on first request, reused after that, and resized from a position hint. The
 * mark methods read either m_validMarkInOut or VTRMarkInOutTimeCode.ValidMarkInOut, chosen by
 * GetMarkInOutType. ShowEditForm uses m_curEditView, so callers set that field, or use the
 * ShowEditForm(mode) overload, before rebuilding the view.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using Cytaria.Resource.Workstation;
using Cytaria.UI.Graphics.Workstation.Controls;
using Cytaria.UI.Graphics.Workstation.Forms.Channel.Common;
using Cytaria.UI.Graphics.Workstation.Forms.Channel.Recorder.Editable;
using Cytaria.UI.Graphics.Workstation.Lib;
using Third.Common;
using Third.Common.Application;
using Third.Config;

/// <summary>
/// Recorder Main画面制御
/// </summary>
namespace Cytaria.UI.Graphics.Workstation.Forms.Channel.Recorder
{
    public partial class WorkstationRecorderMainForm : CytariaForm, IWorkTransportControl
    {
        #region Preview制御用メソッド

        /// <summary>
        /// Previewの位置とサイズを再計算する
        /// </summary>
        private void UpdatePreviewPanelByVideoAspect()
        {
            // Returns without change when the preview panel does not exist, so a call made before
            // the panel is created does nothing.
            if (panelRecorderPreview == null)
            {
                return;
            }
            // The rectangle comes from GetPanelPreviewRectangleByAspectRatio, and both its
            // location and its size are copied so the panel is moved and resized in one pass.
            Rectangle rect = GetPanelPreviewRectangleByAspectRatio();
            panelRecorderPreview.Location = rect.Location;
            panelRecorderPreview.Size = rect.Size;
        }

        #endregion

        #region Misc.
        /// <summary>
        /// TransportControlのMarkInOutをUpdateしてEditのTCを更新
        /// </summary>
        /// <param name="isEnabled"></param>
        private void UpdateMarkInOutWithUpdateEditTC(bool isEnabled = true)
        {
            // Refreshes the mark buttons from m_validMarkInOut first; isEnabled is passed through
            // as the top-level allow flag, which lock mode can still override.
            UpdateMarkInOutCtrl(m_validMarkInOut, isEnabled);
            var editForm = GetCurRecordEditForm();
            if (editForm != null)
            {
                // Each side is converted on its own and an unset mark stays null, so with only
                // mark in set the edit form receives UpdateMarkInOut(inTC, null).
                Cytaria.UI.TimeCode markInTC = null;
                if (m_validMarkInOut.IsValidMarkIn())
                {
                    // The stored mark is a frame value; the database turns it into a timecode for
                    // the material in m_recordMaterialID.
                    markInTC = AfxGetApp.Database.GetTimeCode(m_recordMaterialID, m_validMarkInOut.GetMarkInValue());
                }
                Cytaria.UI.TimeCode markOutTC = null;
                if (m_validMarkInOut.IsValidMarkOut())
                {
                    markOutTC = AfxGetApp.Database.GetTimeCode(m_recordMaterialID, m_validMarkInOut.GetMarkOutValue());
                }
                editForm.UpdateMarkInOut(markInTC, markOutTC);
            }
        }

        /// <summary>
        /// UpdateVTRMarkInOutWithUpdateEditTC
        /// </summary>
        public void UpdateVTRMarkInOutWithUpdateEditTC()
        {
            // VTR variant: the buttons are driven by VTRMarkInOutTimeCode's state instead of
            // m_validMarkInOut, with the top-level allow flag left at its default of true.
            UpdateMarkInOutCtrl(VTRMarkInOutTimeCode.ValidMarkInOut);
            var editForm = GetCurRecordEditForm();
            if (editForm != null)
            {
                // Only edit forms that implement IRecordEditableVTRForm receive the VTR in/out
                // timecodes; for other forms only the buttons are refreshed.
                if (editForm is IRecordEditableVTRForm)
                {
                    ((IRecordEditableVTRForm)editForm).UpdateVTRMarkInOut(VTRMarkInOutTimeCode.InTimeCode, VTRMarkInOutTimeCode.OutTimeCode);
                }
            }
        }

        #endregion

        #region Control制御用メソッド

        /// <summary>
        /// TransportControlのEnable制御
        /// </summary>
        /// <param name="isTopAllEnabled"></param>
        private void UpdateTransportCtrl(bool isTopAllEnabled = true)
        {
            // LockModeならば無条件に無効にする
            if (IsLockMode)
            {
                // Lock mode overrides whatever the caller passed, so every transport button ends
                // up disabled.
                isTopAllEnabled = false;
            }
            // All seven flags start false and each view turns on a subset; a view value not
            // matched below leaves every transport button disabled.
            bool isRewindEnabled = false;
            bool isStepBackEnabled = false;
            bool isStopEnabled = false;
            bool isRecEnabled = false;
            bool isPlayEnabled = false;
            bool isStepForwardEnabled = false;
            bool isFastForwardEnabled = false;

            // Live view offers only stop and record, whatever the device state.
            if (m_curEditView == RecorderEditMode.LiveView)
            {
                isStopEnabled = true;
                isRecEnabled = true;
            }
            else if (m_curEditView == RecorderEditMode.LiveScheduleView)
            {
                // The live schedule view enables nothing except stop, and only while the device is
                // recording.
                if (RecorderDev.Status.RecorderState == DeviceState.RECORD)
                {
                    isStopEnabled = true;
                }
            }
            else if (m_curEditView == RecorderEditMode.VTRView)
            {
                // In VTR view, recording allows only stop; otherwise all seven transport buttons
                // are enabled.
                if (RecorderDev.Status.RecorderState == DeviceState.RECORD)
                {
                    isStopEnabled = true;
                }
                else
                {
                    isRewindEnabled = true;
                    isStepBackEnabled = true;

                    isStopEnabled = true;
                    isRecEnabled = true;

                    isPlayEnabled = true;
                    isStepForwardEnabled = true;
                    isFastForwardEnabled = true;
                }
            }
            else if (m_curEditView == RecorderEditMode.VTRBatchView)
            {
                // VTR batch view follows the same rule as VTR view: stop only while recording,
                // otherwise all seven buttons.
                if (RecorderDev.Status.RecorderState == DeviceState.RECORD)
                {
                    isStopEnabled = true;
                }
                else
                {
                    isRewindEnabled = true;
                    isStepBackEnabled = true;

                    isStopEnabled = true;
                    isRecEnabled = true;

                    isPlayEnabled = true;
                    isStepForwardEnabled = true;
                    isFastForwardEnabled = true;
                }
            }
            else if (m_curEditView == RecorderEditMode.RemoteView)
            {
                // ローカル操作が無効だったら、何もしない
                if (AfxGetApp.Config.IsLocalOperationEnabled(RecorderDev))
                {
                    // In remote view, stop and record are enabled only when the config allows
                    // local operation for this device.
                    isStopEnabled = true;
                    isRecEnabled = true;
                }
            }

            // Each button is the per-view flag ANDed with the top-level flag. Record also requires
            // GetRecEnable(). Example: VTR view, not recording, lock mode on: every button is
            // false.
            btnRewind.Enabled = isTopAllEnabled && isRewindEnabled;
            btnStepBack.Enabled = isTopAllEnabled && isStepBackEnabled;
            btnStop.Enabled = isTopAllEnabled && isStopEnabled;
            btnRec.Enabled = isTopAllEnabled && isRecEnabled && GetRecEnable();
            btnPlay.Enabled = isTopAllEnabled && isPlayEnabled;
            btnStepForward.Enabled = isTopAllEnabled && isStepForwardEnabled;
            btnFastForward.Enabled = isTopAllEnabled && isFastForwardEnabled;
        }

        /// <summary>
        /// MARK IN/OUT ボタンの有効無効をUpdateする
        /// Enableが変更されたときにUpdateする
        /// </summary>
        public void UpdateMarkInOutCtrl()
        {
            // VTR_Moveが入るので
            if (GetMarkInOutType() == MarkInOutType.MarkForVTR)
            {
                // GetMarkInOutType returns MarkForVTR only when the device is not recording and
                // the view is VTR or VTR batch; in every other case the local mark state is used.
                UpdateMarkInOutCtrl(VTRMarkInOutTimeCode.ValidMarkInOut);
            }
            else
            {
                UpdateMarkInOutCtrl(m_validMarkInOut);
            }
        }

        /// <summary>
        /// MARK IN/OUT ボタンの有効無効をUpdateする
        /// Enableが変更されたときにUpdateする
        /// </summary>
        /// <param name="validMarkInOut"></param>
        /// <param name="isTopAllowEnable"></param>
        private void UpdateMarkInOutCtrl(ValidMarkInOut validMarkInOut, bool isTopAllowEnable = true)
        {
            // LockModeキャプチャーモードならば無条件に無効にする
            if (IsLockMode)
            {
                // Lock mode forces every mark button, and the record button refreshed below, to
                // disabled.
                isTopAllowEnable = false;
            }

            // The three-way status (for example NoSet or Valid) is used only by the live-view
            // branch below.
            var markInOutState = validMarkInOut.IsValid();

            bool isMarkInGotoEnabled = false;
            bool isMarkOutGotoEnabled = false;
            bool isMarkInAddEnabled = false;
            bool isMarkOutAddEnabled = false;
            bool isMarkDelEnabled = false;
            bool isMarkAreaEnabled = false;
            // With no current edit form all six flags stay false, and the record button is left
            // untouched.
            IRecordEditableForm editForm = GetCurRecordEditForm();
            if (editForm != null)
            {
                // The record button is refreshed here as well, so a mark update also re-checks
                // GetRecEnable().
                btnRec.Enabled = isTopAllowEnable && GetRecEnable();

                // Whether the channel is actually recording into the internal bin; only the
                // live-view branch uses this value.
                bool isRecording = AfxGetApp.Recorder.IsRecordingAtInternalBin(RecorderDev.Channel);

                // Remote view, or a missing device, leaves all mark buttons disabled.
                if (RecorderDev != null && m_curEditView != RecorderEditMode.RemoteView)
                {

                    // While the device is recording, only live view enables anything; VTR views
                    // stay fully disabled during a recording.
                    if (RecorderDev.Status.RecorderState == DeviceState.RECORD)
                    {
                        if (m_curEditView == RecorderEditMode.LiveView)
                        {
                            isMarkInAddEnabled = true;
                            isMarkOutAddEnabled = true;

                            // Adding marks during a live recording also requires recording into
                            // the internal bin; otherwise both add buttons are turned back off.
                            if (!isRecording)
                            {
                                isMarkInAddEnabled = false;
                                isMarkOutAddEnabled = false;
                            }
                            // Note the mapping below: isMarkAreaEnabled drives btnDeleteMarks and
                            // is true once any mark is set, while isMarkDelEnabled drives
                            // btnSubclip and is true only when the status is Valid.
                            isMarkAreaEnabled = !(markInOutState == ValidMarkInOut.ValidStatus.NoSet);
                            isMarkDelEnabled = markInOutState == ValidMarkInOut.ValidStatus.Valid;
                            isMarkInGotoEnabled = false;
                            isMarkOutGotoEnabled = false;
                        }
                    }
                    else if (m_curEditView == RecorderEditMode.VTRView || m_curEditView == RecorderEditMode.VTRBatchView)
                    {
                        // Fixed-length recording works with mark in only: mark in can be set and
                        // jumped to, and every mark-out action stays disabled.
                        if (editForm.IsFixedLengthRec())
                        {
                            // Jumping to mark in is allowed when its frame differs from the
                            // MarkEmpty sentinel.
                            isMarkInGotoEnabled = validMarkInOut.MarkInFrame != ValidMarkInOut.MarkEmpty;
                            isMarkOutGotoEnabled = false;

                            isMarkInAddEnabled = true;

                            isMarkOutAddEnabled = false;

                            isMarkAreaEnabled = !validMarkInOut.IsMarkInEmpty();
                            isMarkDelEnabled = false;
                        }
                        else
                        {
                            // Each goto button is enabled only when its own mark is set.
                            isMarkInGotoEnabled = !validMarkInOut.IsMarkInEmpty();
                            isMarkOutGotoEnabled = !validMarkInOut.IsMarkOutEmpty();

                            isMarkInAddEnabled = true;
                            isMarkOutAddEnabled = true;
                            
                            // Delete is enabled when either mark is set. Example: only mark in set
                            // gives GotoIn on, GotoOut off, MarkIn and MarkOut on, DeleteMarks on,
                            // Subclip off.
                            isMarkAreaEnabled = !validMarkInOut.IsMarkInEmpty() || !validMarkInOut.IsMarkOutEmpty();
                            // Batch view keeps goto and delete but disables adding marks; Subclip
                            // is not enabled anywhere in the VTR branches.
                            if (m_curEditView == RecorderEditMode.VTRBatchView)
                            {
                                isMarkInAddEnabled = false;
                                isMarkOutAddEnabled = false;
                                isMarkDelEnabled = false;
                            }
                        }
                    }
                }
            }

            // Each mark button is its flag ANDed with the top-level allow flag.
            btnGotoMarkIn.Enabled = isTopAllowEnable && isMarkInGotoEnabled;
            btnGotoMarkOut.Enabled = isTopAllowEnable && isMarkOutGotoEnabled;
            btnMarkIn.Enabled = isTopAllowEnable && isMarkInAddEnabled;
            btnMarkOut.Enabled = isTopAllowEnable && isMarkOutAddEnabled;
            btnDeleteMarks.Enabled = isTopAllowEnable && isMarkAreaEnabled;
            btnSubclip.Enabled = isTopAllowEnable && isMarkDelEnabled;
        }

        /// <summary>
        /// 他のControlのEnable制御
        /// </summary>
        /// <param name="isEnabled"></param>
        private void UpdateOtherCtrl(bool isEnabled)
        {
            // LockModeならば無条件に無効にする
            if (IsLockMode)
            {
                // Lock mode forces isEnabled false, which disables the schedule and batch toggles
                // and the eject button.
                isEnabled = false;
            }
            bool isMenuControlEnabled = isEnabled;
            // The Live, VTR and Remote toggles depend only on lock mode and ignore the caller's
            // isEnabled; the Schedule and Batch toggles follow isEnabled.
            bool isModeChangeEnabled = !IsLockMode;
            if (m_curEditView == RecorderEditMode.RemoteView)
            {
                // In remote view with local operation disallowed, eject is disabled even when
                // isEnabled is true.
                if (!AfxGetApp.Config.IsLocalOperationEnabled(RecorderDev))
                {
                    isMenuControlEnabled = false;
                }
            }
            // The audio-area expand checkbox and the settings switch are enabled in every case,
            // including lock mode.
            checkAudioAreaExpand.Enabled = btnSwitchSettingArea.Enabled = true;
            toggleToLiveView.Enabled = isModeChangeEnabled;
            toggleToLiveScheduleView.Enabled = isEnabled;
            toggleToVTRView.Enabled = isModeChangeEnabled;
            toggleToVTRBatchView.Enabled = isEnabled;
            toggleToRemoteView.Enabled = isModeChangeEnabled;
            // Eject also requires a material to be currently loaded in the device.
            btnEject.Enabled = isMenuControlEnabled && RecorderDev.Status.CurrentMaterial != null;
        }

        /// <summary>
        /// VTRのコントロールモードならばtrue
        /// </summary>
        /// <returns></returns>
        private bool IsUseVtrControlMode()
        {
            // True only for the VTR and VTR batch views.
            if (m_curEditView == RecorderEditMode.VTRView || m_curEditView == RecorderEditMode.VTRBatchView)
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// 呼びだし側ですでにこれが何のマーク状態を知っているはずなのでenumで返すようにする
        /// </summary>
        /// <returns></returns>
        private MarkInOutType GetMarkInOutType()
        {
            // Defaults to NotEnable when there is no device, or when the device is not recording
            // and the view is not a VTR view.
            MarkInOutType inoutType = MarkInOutType.NotEnable;
            if (RecorderDev != null)
            {
                // Recording takes precedence over the view, so a recording in VTR view still
                // yields MarkForSubclip.
                if (RecorderDev.Status.RecorderState == DeviceState.RECORD)
                {
                    inoutType = MarkInOutType.MarkForSubclip;
                }
                else if (m_curEditView == RecorderEditMode.VTRView || m_curEditView == RecorderEditMode.VTRBatchView)
                {
                    inoutType = MarkInOutType.MarkForVTR;
                }
            }
            return inoutType;
        }
        #endregion

        #region 外観部分のEnable/Visible制御用

        /// <summary>
        /// AudioSettingから情報を取得してコントロールを更新する
        /// </summary>
        private void UpdateAudioSettingItem()
        {
            // Settings are loaded per channel, so nothing can be done without a device.
            if (RecorderDev == null)
            {
                return;
            }
            AfxGetApp.Config.AudioSettingItem item = AfxGetApp.Config.LoadAudioSettingItem(RecorderDev.Channel);
            if (item == null)
            {
                return;
            }
            // The small level meter is always refreshed; the sub-forms below are updated only if
            // they have already been created.
            audioLevelMeterSmall.UpdateSettings(item);

            if (m_audioSettingForm != null)
            {
                // Iniからの取得時にModify。ここで設定
                bool isBounce = false;  // 今の実装ではR1にBounceArea無いので一定.
                // The channel count is passed on only for the VTR, Selector and SdiEmbedded input
                // types; any other input type passes 0.
                int display8chChannel = 0;
                if (item.AudioInputType == RecordAudioInputType.VTR.ToAlias()
                    || item.AudioInputType == RecordAudioInputType.Selector.ToAlias()
                    || item.AudioInputType == RecordAudioInputType.SdiEmbedded.ToAlias())
                {
                    display8chChannel = item.AudioChannelNums;
                }
                // The bounce flag is fixed at false before the item is handed to the audio
                // settings form.
                item.SetChannelEnable(display8chChannel, isBounce);
                m_audioSettingForm.AudioConfigItem = item;
            }
            // The null-conditional calls skip the TC status and event-jump forms until they have
            // been created.
            m_tcStatusSettingForm?.UpdateAudioSettings(item);
            _eventJumpTransitionSettingForm?.UpdateAudioSettings(item);
        }

        /// <summary>
        /// 指定した編集フォームを表示する
        /// </summary>
        /// <param name="mode"></param>
        private void ShowEditForm(RecorderEditMode mode)
        {
            // The mode is stored before the rebuild, so even while initialization blocks the
            // rebuild the requested view is remembered for the next call.
            m_curEditView = mode;
            ShowEditForm();
        }

        /// <summary>
        /// 編集フォームの表示
        /// </summary>
        private void ShowEditForm()
        {
            // Does nothing during initialization; the stored m_curEditView is applied by a later
            // call.
            if (isInInitializing)
            {
                return;
            }
            Form nextEditForm = null;
            Panel addPanel = null;
            // The edit form goes into the change-view split panel normally, or into the vertical
            // split panel while bottom editing is active.
            if (!m_isBottomEditing)
            {
                addPanel = splitPanelChangeView.Panel2;
            }
            else
            {
                addPanel = splitPanelVer.Panel2;
            }
            //すでに表示しているフォームだったら何もしない
            if (m_curEditView == RecorderEditMode.LiveView)
            {
                if (m_editLiveForm != null && addPanel.Controls.Contains(m_editLiveForm))
                {
                    return;
                }
            }
            else if (m_curEditView == RecorderEditMode.LiveScheduleView)
            {
                if (m_editLiveScheduleForm != null && addPanel.Controls.Contains(m_editLiveScheduleForm))
                {
                    return;
                }
            }
            else if (m_curEditView == RecorderEditMode.VTRView)
            {
                if (m_editVTRForm != null && addPanel.Controls.Contains(m_editVTRForm))
                {
                    return;
                }
            }
            else if (m_curEditView == RecorderEditMode.VTRBatchView)
            {
                if (m_editVTRBatchForm != null && addPanel.Controls.Contains(m_editVTRBatchForm))
                {
                    return;
                }
            }
            else if (m_curEditView == RecorderEditMode.RemoteView)
            {
                if (m_editRemoteForm != null && addPanel.Controls.Contains(m_editRemoteForm))
                {
                    return;
                }
            }

            //for Mouse
            var ctrls = AfxUtility.GetAllControls(this);
            // The control list is gathered before the swap and MouseDown handlers are detached, so
            // they can be reattached once below without doubling.
            foreach (Control ctrl in ctrls)
            {
                ctrl.MouseDown -= new MouseEventHandler(OnCtrlMouseDown);
            }

            // Every edit form is removed from both panels, so at most one edit form is placed in
            // either panel after the swap.
            splitPanelChangeView.Panel2.Controls.Remove(m_editLiveForm);
            splitPanelChangeView.Panel2.Controls.Remove(m_editLiveScheduleForm);
            splitPanelChangeView.Panel2.Controls.Remove(m_editVTRForm);
            splitPanelChangeView.Panel2.Controls.Remove(m_editVTRBatchForm);
            splitPanelChangeView.Panel2.Controls.Remove(m_editRemoteForm);

            splitPanelVer.Panel2.Controls.Remove(m_editLiveForm);
            splitPanelVer.Panel2.Controls.Remove(m_editLiveScheduleForm);
            splitPanelVer.Panel2.Controls.Remove(m_editVTRForm);
            splitPanelVer.Panel2.Controls.Remove(m_editVTRBatchForm);
            splitPanelVer.Panel2.Controls.Remove(m_editRemoteForm);

            // visibleLiveView actually governs the VTR toggle's visibility; the Live toggle's
            // visibility is not changed here.
            bool visibleLiveView = true;
            bool visibleLiveScheduleView = false;
            bool visibleVtrBatchView = false;
            bool visibleSubclip = false;
            Cytaria.UI.Record.Mode controlMode = Cytaria.UI.Record.Mode.Live;
            if (m_curEditView == RecorderEditMode.LiveView)
            {
                // Each edit form is created on first use and reused on later switches, so its
                // state survives a change of view.
                if (m_editLiveForm == null)
                {
                    m_editLiveForm = new WorkstationRecorderEditableLiveForm(this);
                }
                // The record and subclip button images are set to match the form being shown.
                ChangeRecButtonImage(m_editLiveForm.GetRecButtonType());
                ChangeSubclipButtnoImage();
                nextEditForm = m_editLiveForm;
                toggleToLiveView.Checked = true;
                // The schedule toggle is shown in both live views, the batch toggle in both VTR
                // views, and the subclip button only in live view.
                visibleLiveScheduleView = true;
                controlMode = Cytaria.UI.Record.Mode.Live;
                visibleSubclip = true;
            }
            else if (m_curEditView == RecorderEditMode.LiveScheduleView)
            {
                if (m_editLiveScheduleForm == null)
                {
                    m_editLiveScheduleForm = new WorkstationRecorderEditableLiveScheduleForm(this);
                }
                ChangeRecButtonImage(m_editLiveScheduleForm.GetRecButtonType());
                ChangeSubclipButtnoImage();
                nextEditForm = m_editLiveScheduleForm;
                toggleToLiveView.Checked = true;
                visibleLiveScheduleView = true;
                controlMode = Cytaria.UI.Record.Mode.LiveSchedule;
            }
            else if (m_curEditView == RecorderEditMode.VTRView)
            {
                if (m_editVTRForm == null)
                {
                    m_editVTRForm = new WorkstationRecorderEditableVTRForm(this);
                }
                ChangeRecButtonImage(m_editVTRForm.GetRecButtonType());
                ChangeSubclipButtnoImage();
                nextEditForm = m_editVTRForm;
                toggleToVTRView.Checked = true;
                visibleVtrBatchView = true;
                controlMode = Cytaria.UI.Record.Mode.VTR;
            }
            else if (m_curEditView == RecorderEditMode.VTRBatchView)
            {
                if (m_editVTRBatchForm == null)
                {
                    m_editVTRBatchForm = new WorkstationRecorderEditableVTRBatchForm(this);
                }
                ChangeRecButtonImage(m_editVTRBatchForm.GetRecButtonType());
                ChangeSubclipButtnoImage();
                nextEditForm = m_editVTRBatchForm;
                toggleToVTRView.Checked = true;
                visibleVtrBatchView = true;
                controlMode = Cytaria.UI.Record.Mode.VTRBatch;
            }
            else if (m_curEditView == RecorderEditMode.RemoteView)
            {
                if (m_editRemoteForm == null)
                {
                    m_editRemoteForm = new WorkstationRecorderEditableRemoteForm(this);
                }
                ChangeRecButtonImage(m_editRemoteForm.GetRecButtonType());
                ChangeSubclipButtnoImage();
                nextEditForm = m_editRemoteForm;
                toggleToRemoteView.Checked = true;
                controlMode = Cytaria.UI.Record.Mode.Remote;
            }

            // Any channel other than R1, including a missing device, hides the VTR, schedule and
            // batch toggles, leaving Live and Remote.
            if (RecorderDev?.Channel != ChannelType.R1)
            {
                visibleLiveView = false;
                visibleLiveScheduleView = false;
                visibleVtrBatchView = false;
            }

            toggleToVTRView.Visible = visibleLiveView;
            toggleToLiveScheduleView.Visible = visibleLiveScheduleView;
            toggleToVTRBatchView.Visible = visibleVtrBatchView;
            toggleToRemoteView.Visible = true;

            if (!visibleLiveView)
            {
                // With the VTR toggle hidden, the Remote toggle takes over its position so the row
                // has no gap.
                toggleToRemoteView.Location = toggleToVTRView.Location;
            }

            btnSubclip.Visible = visibleSubclip;

            // Control enables are recomputed for the new view before the form is shown.
            SetCtrlsEnable(true);

            if (nextEditForm != null)
            {
                // A Form must stop being top-level before it can be added as a child control; the
                // border is removed so it fits the panel.
                nextEditForm.TopLevel = false;
                nextEditForm.FormBorderStyle = FormBorderStyle.None;
                // The Contains check stops the form from being added to the panel twice.
                if (!addPanel.Controls.Contains(nextEditForm))
                {
                    addPanel.Controls.Add(nextEditForm);
                }

                // Fill docking makes the form take the whole panel, and BringToFront puts it above
                // any other child.
                nextEditForm.Dock = DockStyle.Fill;
                nextEditForm.Show();
                nextEditForm.BringToFront();
            }

            // Remove-then-add leaves one handler per control. The list was gathered before the
            // swap, so an edit form created in this call is not in it.
            foreach (Control ctrl in ctrls)
            {
                ctrl.MouseDown -= new MouseEventHandler(OnCtrlMouseDown);
                ctrl.MouseDown += new MouseEventHandler(OnCtrlMouseDown);
            }

            if (RecorderDev != null)
            {
                // The device's control mode is set to match the view just shown, for example
                // VTRBatch for the batch view.
                RecorderDev.ControlMode = controlMode;
            }
        }

        /// <summary>
        /// Unloadメソッドのショートカット
        /// UnloadRecorderメソッドとしているのは、他のデバイスとのイベント合わせのため
        /// 共通メソッド名(UnloadDeviceWhenAvailable)を設定するメソッドに対し、デバイス間で制御が違うためUnloadRecorderとしている
        /// </summary>
        private void DoUnloadRecorder()
        {
            // Forwards directly to UnloadRecorder with no extra steps.
            UnloadRecorder();
        }

        /// <summary>
        /// 個別設定面のEvent設定
        /// </summary>
        /// <param name="ctrl"></param>
        private void AddSettingFormEventHandler(Control ctrl)
        {
            // Detaching before attaching keeps a single MouseDown subscription, even when this is
            // called again for the same form.
            ctrl.MouseDown -= new MouseEventHandler(OnCtrlMouseDown);
            ctrl.MouseDown += new MouseEventHandler(OnCtrlMouseDown);
            // Covers every descendant as well as the form itself, so clicks anywhere inside the
            // settings form reach OnCtrlMouseDown.
            var ctrls = AfxUtility.GetAllControls(ctrl);
            foreach (Control c in ctrls)
            {
                c.MouseDown -= new MouseEventHandler(OnCtrlMouseDown);
                c.MouseDown += new MouseEventHandler(OnCtrlMouseDown);
            }
        }

        /// <summary>
        /// AudioSettingFormの生成
        /// 1度作ったのは使いまわす
        /// </summary>
        /// <returns></returns>
        private WorkstationAudioSettingForm GetAudioSettingForm()
        {
            if (m_audioSettingForm == null)
            {
                // Created on first request and reused afterwards; requires RecorderDev to be set,
                // because its channel is passed in.
                m_audioSettingForm = new WorkstationAudioSettingForm(m_parentMainForm.AppForm, RecorderDev.Channel, this)
                {
                    TopLevel = false,
                    VisibleButtonSettingView = true,
                    LabelMonitorChannel = Resources.Str_AudioSetting_Combo_MonitorChannel_forR1,
                    DisplayStartChannel = this.AudioLevelMeter_DisplayStartChannel,
                };
                // The audio form reports view changes to its own handler, while the other settings
                // forms share OnSettingFormViewChanged.
                m_audioSettingForm.onSettingFormViewChanged += new SettingFormViewChangeEventHandler(OnAudioSettingFormViewChanged);
                // This must follow the assignment above, because UpdateAudioSettingItem pushes the
                // item into the form only when m_audioSettingForm is non-null.
                UpdateAudioSettingItem();
                // The form is hosted in this window's controls; the mouse handler is attached
                // after it is added.
                Controls.Add(m_audioSettingForm);
                AddSettingFormEventHandler(m_audioSettingForm);
            }
            return m_audioSettingForm;
        }

        /// <summary>
        /// TC_StatusSettingFormの生成
        /// 1度作ったのは使いまわす
        /// </summary>
        /// <returns></returns>
        private WorkstationTCStatusSettingForm GetTCStatusSettingForm()
        {
            if (m_tcStatusSettingForm == null)
            {
                m_tcStatusSettingForm = new WorkstationTCStatusSettingForm()
                {
                    TopLevel = false,
                    DisplayStartChannel = this.AudioLevelMeter_DisplayStartChannel,
                };
                m_tcStatusSettingForm.onSettingFormViewChanged += new SettingFormViewChangeEventHandler(OnSettingFormViewChanged);
                // The TC status form loads its current item once at creation; later audio changes
                // reach it through UpdateAudioSettingItem.
                m_tcStatusSettingForm.UpdateCurrentItem();
                Controls.Add(m_tcStatusSettingForm);
                AddSettingFormEventHandler(m_tcStatusSettingForm);
            }
            return m_tcStatusSettingForm;
        }

        /// <summary>
        /// R1用のマーカ設定フォーム表示。
        /// </summary>
        /// <returns></returns>
        private WorkstationMarkerSettingForm GetMarkerSettingForm()
        {
            if (m_markerSettingForm == null)
            {
                // Creates the R1 marker form and stores it through the base type.
                m_markerSettingForm = new WorkstationMarkerSettingR1Form(this.RecorderDev)
                {
                    TopLevel = false
                };
                m_markerSettingForm.onSettingFormViewChanged += new SettingFormViewChangeEventHandler(OnSettingFormViewChanged);
                Controls.Add(m_markerSettingForm);
                AddSettingFormEventHandler(m_markerSettingForm);

            }
            return m_markerSettingForm;
        }

        /// <summary>
        /// Created once per window for the device's channel and reused afterwards; it reports view
        /// changes through its SettingFormViewChanged event.
        /// </summary>
        WorkstationEventJumpTransitionSettingForm GetEventJumpTransitionSettingForm()
        {
            if (_eventJumpTransitionSettingForm == null)
            {
                _eventJumpTransitionSettingForm = new WorkstationEventJumpTransitionSettingForm(this.RecorderDev.Channel)
                {
                    TopLevel = false,
                    DisplayStartChannel = this.AudioLevelMeter_DisplayStartChannel,
                };
                _eventJumpTransitionSettingForm.SettingFormViewChanged += OnSettingFormViewChanged;
                Controls.Add(_eventJumpTransitionSettingForm);
                AddSettingFormEventHandler(_eventJumpTransitionSettingForm);
            }
            return _eventJumpTransitionSettingForm;
        }

        /// <summary>
        /// 拡張された設定面の大きさを取得する
        /// </summary>
        /// <param name="useBottomArea"></param>
        /// <returns></returns>
        Size GetExpandSettingFormSize(bool useBottomArea = false)
        {
            // The width is the form width minus EXPANDOFF_WIDTH plus AUDIO_WIDTH; the height comes
            // from the position hint.
            return new Size(Width - EXPANDOFF_WIDTH + AUDIO_WIDTH,
                GetExpandSettingFormHeight(useBottomArea));
        }

        /// <summary>
        /// 拡張された設定面の高さを取得する
        /// </summary>
        int GetExpandSettingFormHeight(bool useBottomArea)
        {
            // The height is the hint's bottom (or top) minus a 15-pixel margin. Example: top 200
            // gives 185; top 10 gives -5, which falls back to EXPAND_FORM_HEIGHT_DEFAULT.
            int bottomFormMargin = 15;
            int formHeight = useBottomArea ?
                _expandSettingPosHint.Bottom - bottomFormMargin :
                _expandSettingPosHint.Top - bottomFormMargin;
            // A non-positive result, such as before the hint control is laid out, is replaced by
            // the default height.
            if (formHeight <= 0)
            {
                formHeight = EXPAND_FORM_HEIGHT_DEFAULT;
            }

            return formHeight;
        }

        private void ExpandSettingPosHint_LocationChanged(object sender, EventArgs e)
        {
            // Moving the hint control resizes any visible expanded settings forms.
            UpdateExpandSettingFormSize();
        }

        void UpdateExpandSettingFormSize()
        {
            // Only visible forms are resized. The audio form uses the hint's bottom edge; the
            // others use its top edge.
            if (m_audioSettingForm?.Visible ?? false)
            {
                m_audioSettingForm.Size = GetExpandSettingFormSize(true);
            }
            if (m_tcStatusSettingForm?.Visible ?? false)
            {
                m_tcStatusSettingForm.Size = GetExpandSettingFormSize();
            }
            // R1にはありませんが、対応しやすいように
            if (m_markerSettingForm?.Visible ?? false)
            {
                m_markerSettingForm.Size = GetExpandSettingFormSize();
            }
            if (_eventJumpTransitionSettingForm?.Visible ?? false)
            {
                _eventJumpTransitionSettingForm.Size = GetExpandSettingFormSize();
            }
        }
        #endregion
    }
}
