/*
 * Handles the recorder form's UI events and keeps the form's controls in step with the recorder
 * device. The destination button's background follows whether recording goes to an internal or
 * external bin, refreshed on config changes, select-mode changes and device state reports.
 * Transport buttons log the press and hand off to the matching Transport method. A view switch
 * runs in two stages: CheckedChanging can cancel it after confirmation dialogs, then
 * CheckedChanged picks the next RecorderEditMode, unloads the recorder and shows the new edit
 * form. OnShown attaches OnCtrlMouseDown to every control, so each press moves focus where needed
 * and is forwarded to onFormControlsMouseDown subscribers.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using System.Xml.Schema;


using Third.Common.Application;

using Cytaria.Contents.Database;
using Cytaria.UI;
using Cytaria.UI.Base;

using Cytaria.Log;
using Cytaria.Log.Util;


using ObmeZo;
using static Third.Common.Logger;
using Third.Config;
using Third.Common;
using static Cytaria.UI.Graphics.Workstation.AfxGetApp.Config;

namespace Cytaria.UI.Graphics.Workstation.Forms.Channel.Recorder
{
    //=========================================================
    // class WorkstationRecorderMainForm
    //=========================================================
    public partial class WorkstationRecorderMainForm : CytariaForm, IWorkTransportControl
    {
        #region Forms EventHandlet
        //=========================================================
        // Forms EventHandlet
        //=========================================================
        //---------------------------------------------------------
        public event onFormControlsMouseDownHandler onFormControlsMouseDown;

        //---------------------------------------------------------
        /// <summary>ʣvj</summary>
        /// <param name="btnDestSetting">Ҹݒ肷{^</param>
        public void InitImageDestSettingButton(CynodorImageButtonCtrl btnDestSetting)
        {
            // Reads the channel's destination settings once so the button has the right background
            // before any event fires. The handlers below capture and reassign this same local.
            var recordSaveSettingInfo = new RecordSaveSettingInfo(RecorderDev.Channel);
            //Binʂ͔wi\OΉ
            btnDestSetting.BackgroundImage = recordSaveSettingInfo.DestinationMode.IsInternal() ? null : Resource.Common.Resources.AlloyRecorder_DestSettingExternalBackground;
            // The config item is typed dynamic, so the ValueChanged subscription is bound at run
            // time rather than checked by the compiler.
            dynamic destSelector = RecorderDev.Channel.GetConfigAccessor().Destination.Mode.Item;
            destSelector.ValueChanged += new EventHandler((s, args) =>
            {
                // A destination change reaches the button only while the channel is stopped. In
                // any other state the old background stays until a later STOP report or
                // select-mode change re-reads the settings.
                if (AfxGetApp.Instance.UI.DeviceStates.States[RecorderDev.Channel].IsStop())
                {
                    recordSaveSettingInfo = new RecordSaveSettingInfo(RecorderDev.Channel);
                    //Binʂ͔wi\OΉ
                    btnDestSetting.BackgroundImage = (recordSaveSettingInfo.DestinationMode.IsInternal()) ?
                        null : Resource.Common.Resources.AlloyRecorder_DestSettingExternalBackground;
                }
            });

            // On a select-mode change the background is recomputed from one of two sources. During
            // recording the recorded material's bin decides; otherwise the saved destination
            // setting decides.
            GuiCommonRes.GetInstance().OnChangeGuiSelectMode += new GuiCommonRes.GuiSelectModeEventHandler((s, args) =>
            {
                //Ȃ
                if (GuiCommonRes.GetInstance().SelectMode == GuiSelectMode.NONE)
                {
                    // NONE means no select mode is active, so the button is left unchanged.
                    return;
                }

                Material material = null;

                //
                if (AfxGetApp.Instance.UI.DeviceStates.States[RecorderDev.Channel].IsRecording())
                {
                    //DB̕MatdatabasẽRg[\`command`ŕvosO𗬂.
                    material = AfxGetApp.Database.GetMaterial(m_recordMaterialID);
                    // Two lookups can come back empty: there may be no material for
                    // m_recordMaterialID, or the material may have no bin. In either case the
                    // background keeps its current image.
                    if (material != null)
                    {
                        if (material.Bin != null)
                        {
                            btnDestSetting.BackgroundImage = material.Bin.FolderType == Third.Common.Application.BinFolderType.Internal ?
                                                                          null : Resource.Common.Resources.AlloyRecorder_DestSettingExternalBackground;
                        }
                    }
                    return;
                }
                else
                {
                    // Outside recording the saved setting decides. An internal destination clears
                    // the image; any other destination shows the external background.
                    recordSaveSettingInfo = new RecordSaveSettingInfo(RecorderDev.Channel);
                    //Binʂ͔wi\OΉ
                    btnDestSetting.BackgroundImage = (recordSaveSettingInfo.DestinationMode.IsInternal()) ?
                        null : Resource.Common.Resources.AlloyRecorder_DestSettingExternalBackground;
                }
            });

            //̍ՓFȍlɂ͋@Ԃ̑wAȊOɉČŔwς₷ꍇ
            RecorderDev.StatusChanged += new StatusChangedEventHandler((s, args) =>
            {
                //JØ^sC
                if (GuiCommonRes.GetInstance().SelectMode == GuiSelectMode.NONE)
                {
                    // As in the select-mode handler, nothing is updated while select mode is NONE.
                    return;
                }

                // Only plain state reports are handled here. A null argument or any update other
                // than DeviceState is ignored.
                if (args == null || (args.Updated != UpdatedStatus.DeviceState))
                {
                    // Status reports for other kinds of update pass through without touching the
                    // button.
                    return;
                }

                Material material = null;

                // Only STOP and RECORD change the button. Any other state falls out of the switch
                // and leaves the background as it is.
                switch (args.State)
                {
                    // Re-reading the settings on stop picks up destination changes that the
                    // ValueChanged handler ignored while the channel was busy.
                    case DeviceState.STOP:
                        //Binʂ͔wi\OΉ
                        recordSaveSettingInfo = new RecordSaveSettingInfo(RecorderDev.Channel);
                        btnDestSetting.BackgroundImage = (recordSaveSettingInfo.DestinationMode.IsInternal()) ?
                            null : Resource.Common.Resources.AlloyRecorder_DestSettingExternalBackground;
                        break;
                    // On record, the bin folder type of the material being written decides, not
                    // the saved settings.
                    case DeviceState.RECORD:
                        //DB̕MatdatabasẽRg[\`command`ŕvosO𗬂.
                        material = AfxGetApp.Database.GetMaterial(m_recordMaterialID);
                        if (material != null)
                        {
                            if (material.Bin != null)
                            {
                                btnDestSetting.BackgroundImage = material.Bin.FolderType == Third.Common.Application.BinFolderType.Internal ?
                                                                              null : Resource.Common.Resources.AlloyRecorder_DestSettingExternalBackground;
                            }
                        }
                        break;
                }
                //@\ւ̎xȂΊOI
                return;
            });
        }

        //---------------------------------------------------------
        private void ToggleFullScreenPreview()
        {
            // Moves the preview panel between the windowed host and the full-screen host. If
            // either host is missing, the call returns at once and m_isFullScreen is unchanged.
            Panel fullScreenBack = recorderPanelFullScreenBack;
            if (fullScreenBack == null) return;

            Panel windowBack = recorderPanelWindowBack;
            if (windowBack == null) return;

            // Layout is suspended on both hosts and on the preview. Reparenting and recalculation
            // then produce a single layout pass when they are resumed in reverse order below.
            fullScreenBack.SuspendLayout();
            windowBack.SuspendLayout();
            panelRecorderPreview.SuspendLayout();

            if (m_isFullScreen)
            {
                // Leaving full screen puts the preview back in the window host. Its visibility is
                // restored from m_lastPreviwIsVisible rather than forced on.
                panelRecorderPreview.Parent = windowBack;
                // RecalcCtrlRecorderPanel runs after the parent change, so sizes are computed
                // against the new host.
                RecalcCtrlRecorderPanel();
                panelRecorderPreview.Visible = m_lastPreviwIsVisible;
                fullScreenBack.Hide();
                m_isFullScreen = false;
            }
            else
            {
                // Entering full screen forces the preview visible and raises the full-screen host
                // above its siblings before showing it.
                panelRecorderPreview.Parent = fullScreenBack;
                RecalcCtrlRecorderPanel();
                panelRecorderPreview.Visible = true;
                fullScreenBack.BringToFront();
                fullScreenBack.Show();
                m_isFullScreen = true;
            }

            // Resumes in the reverse order of suspension: innermost preview first, outer hosts
            // last.
            panelRecorderPreview.ResumeLayout();
            windowBack.ResumeLayout();
            fullScreenBack.ResumeLayout();
        }

        #endregion

        #region Control EventHandlet
        //=========================================================
        // Control EventHandlet
        //=========================================================
        //---------------------------------------------------------
        protected override void OnLoad(EventArgs e)
        {
            // After base loading, the live-schedule toggle is lined up with the VTR batch toggle's
            // left edge, and the settings context menu area is adjusted.
            base.OnLoad(e);

            // CS̎dl
            toggleToLiveScheduleView.Left = toggleToVTRBatchView.Left;

            // ݒpl̃ItZbgݒ
            ModifyContextMenuSettingArea();
        }

        //---------------------------------------------------------
        protected override void OnShown(EventArgs e)
        {
            base.OnShown(e);

            // The preview keeps a fixed width of PREVIEW_WIDTH and shows the audio meter.
            // splitPanelHor fixes Panel1 and locks its splitter, so form resizes go to the second
            // panel.
            previewPanel.ResizeStyle = CynodorPreviewPanelCtrl.ResizeMode.FIXED_WIDTH;

            previewPanel.ShowAudioMeter = true;

            previewPanel.FixWindowWidth = PREVIEW_WIDTH;
            splitPanelHor.FixedPanel = FixedPanel.Panel1;
            splitPanelHor.IsSplitterFixed = true;

            // The stored setting form type for this recorder is parsed by enum name. If the text
            // doesn't parse, m_currentSettingFormType keeps its previous value.
            SettingFormType usingSettingFormType;
            if (Enum.TryParse<SettingFormType>(AfxGetApp.Config.GetSettingFormType(RecorderDev), out usingSettingFormType))
            {
                m_currentSettingFormType = usingSettingFormType;
            }

            // TRB0007557
            ShowSettingArea(false);

            //ݒi݂ݒڋp[zfBO̓Agȍ~Ԃɏ㏑BR}hgǉ܂
            UpdateAudioSettingItem();

            // Every control gets OnCtrlMouseDown. Removing the handler before adding it keeps it
            // from being attached twice if OnShown runs again.
            foreach (Control ctrl in AfxUtility.GetAllControls(this))
            {
                ctrl.MouseDown -= OnCtrlMouseDown;
                ctrl.MouseDown += OnCtrlMouseDown;
            }
        }

        /// <summary>
        /// A press on a split container, form, panel, label or group box clears ActiveControl and
        /// focuses the pressed control, pulling focus out of any input field. Every press is then
        /// raised through onFormControlsMouseDown if it has subscribers.
        /// </summary>
        public void OnCtrlMouseDown(object sender, MouseEventArgs e)
        {
            if( (sender is SplitContainer) || (sender is Form) || (sender is Panel) || (sender is Label) 
                || (sender is GroupBox) )
            {
                ActiveControl = null;
                ((Control)sender).Focus();
            }
            onFormControlsMouseDown?.Invoke(sender, e);
        }


        //---------------------------------------------------------
        protected override void OnResize(System.EventArgs e)
        {
            base.OnResize(e);

            // Keeps the expanded setting form sized to the form after each resize.
            UpdateExpandSettingFormSize();
        }

        //---------------------------------------------------------
        private void OnAudioLevelMeterSmall_SizeChanged(object sender, EventArgs e)
        {
            // Resizes the audio setting form only when it exists and is visible. The
            // null-conditional treats a missing form as hidden.
            if (m_audioSettingForm?.Visible ?? false)
            {
                m_audioSettingForm.Size = GetExpandSettingFormSize(true);
            }
        }

        //---------------------------------------------------------
        private void recorderPanelWindowBack_SizeChanged(object sender, EventArgs e)
        {
            // Both preview hosts refit the preview to the video aspect when their size changes, so
            // the windowed and full-screen modes keep the same proportions.
            UpdatePreviewPanelByVideoAspect();
        }

        //---------------------------------------------------------
        private void recorderPanelFullScreenBack_SizeChanged(object sender, EventArgs e)
        {
            UpdatePreviewPanelByVideoAspect();
        }

        //---------------------------------------------------------
        private void OnAudioSettingFormViewChanged(object sender, Common.SettingFormViewChangeEventArgs e)
        {
            // The audio setting form's Next and Back requests move the setting area exactly as the
            // general setting form's do.
            if ( e.Next) // Next
            {
                ShowSettingNextArea(true);
            }
            else // Back
            {
                ShowSettingBackArea(true);
            }
        }

        //---------------------------------------------------------
        private void OnSettingFormViewChanged(object sender, Common.SettingFormViewChangeEventArgs e)
        {
            if (e.Next) // Next
            {
                ShowSettingNextArea(true);
            }
            else // Back
            {
                ShowSettingBackArea(true);
            }
        }

        //---------------------------------------------------------
        /// <summary>R.Inʒu։</summary>
        private void btnGotoMarkIn_Click(object sender, EventArgs e)
        {
            // Each transport button logs its handler name to the operation log, then calls the
            // matching Transport method, which does the actual work.
            Operation.Info("WorkstationRecorderMainForm::btnGotoMarkIn_Click()");
            TransportGotoMarkIn();
        }
        /// <summary>R.Outʒu։</summary>
        private void btnGotoMarkOut_Click(object sender, EventArgs e)
        {
            Operation.Info("WorkstationRecorderMainForm::btnGotoMarkOut_Click()");
            TransportGotoMarkOut();
        }
        /// <summary>R.߂</summary>
        private void btnRewind_Click(object sender, EventArgs e)
        {
            Operation.Info("WorkstationRecorderMainForm::btnRewind_Click()");
            TransportRewind();
        }
        /// <summary>R.R}߂</summary>
        private void btnStepBack_Click(object sender, EventArgs e)
        {
            Operation.Info("WorkstationRecorderMainForm::btnStepBack_Click()");
            TransportStepBack();
        }
        /// <summary>R.~</summary>
        private void btnStop_Click(object sender, EventArgs e)
        {
            Operation.Info("WorkstationRecorderMainForm::btnStop_Click()");
            TransportStop();
        }
        /// <summary>R.^</summary>
        private void btnRec_Click(object sender, EventArgs e)
        {
            Operation.Info("WorkstationRecorderMainForm::btnRec_Click()");
            TransportRec();
        }
        /// <summary>R.Đ</summary>
        private void btnPlay_Click(object sender, EventArgs e)
        {
            Operation.Info("WorkstationRecorderMainForm::btnPlay_Click()");
            TransportPlay();
        }
        /// <summary>R.R}đi</summary>
        private void btnStepForward_Click(object sender, EventArgs e)
        {
            Operation.Info("WorkstationRecorderMainForm::btnStepForward_Click()");
            TransportStepForward();
        }
        /// <summary>R.đi</summary>
        private void btnFastForward_Click(object sender, EventArgs e)
        {
            Operation.Info("WorkstationRecorderMainForm::btnFastForward_Click()");
            TransportFastForward();
        }
        /// <summary>R.Inʐ</summary>
        private void btnMarkIn_Click(object sender, EventArgs e)
        {
            // Mark In and Mark Out buttons go through TransportMarkIn and TransportMarkOut like
            // the other transport buttons.
            Operation.Info("WorkstationRecorderMainForm::btnMarkIn_Click()");
            TransportMarkIn();
        }
        /// <summary>R.InʐMark Outʂ</summary>
        private void btnMarkOut_Click(object sender, EventArgs e)
        {
            Operation.Info("WorkstationRecorderMainForm::btnMarkOut_Click()");
            TransportMarkOut();
        }
        /// <summary>R.I/Nʂ́ýRۂ폜</summary>
        private void btnDeleteMarks_Click(object sender, EventArgs e)
        {
            Operation.Info("WorkstationRecorderMainForm::btnDeleteMarks_Click()");
            // Clearing marks is delegated as well; this handler only logs the press.
            TransportDeleteMarks();
        }

        //---------------------------------------------------------
        /// <summary>R.IN/OUTZ</summary>
        private void btnSubclip_Click(object sender, EventArgs e)
        {
            // The result depends on GetMarkInOutType. Subclip marks create a subclip in the
            // database, VTR marks add a batch list entry, and any other type does nothing.
            Operation.Info("WorkstationRecorderMainForm::btnSubclip_Click()");

            // Xe[WւȂꍇ̂ݍl
            var markInOutType = GetMarkInOutType();
            if (markInOutType == MarkInOutType.MarkForSubclip)
            {
                // [hĂȂꍇ͉ȂI
                if (!IsLoadRecorder()) return;

                // Zb^IɗpB
                TimeCode tcIn = null;
                // Both ends start null and stay null when the matching mark isn't valid. They
                // still go through ElapsedToClipTimeCode and CreateSubclip, so one-sided or empty
                // marks reach those calls as null.
                TimeCode tcOut = null;

                // I/OԂݒ
                if (m_validMarkInOut.IsValidMarkIn())
                {
                    // A valid mark value is looked up against the recording's material to get its
                    // TimeCode.
                    tcIn = AfxGetApp.Database.GetTimeCode(m_recordMaterialID, m_validMarkInOut.GetMarkInValue());
                }
                if (m_validMarkInOut.IsValidMarkOut())
                {
                    tcOut = AfxGetApp.Database.GetTimeCode(m_recordMaterialID, m_validMarkInOut.GetMarkOutValue());
                }

                // TimeCodeElapsed -> TimeCodeClipɕϊ.

                tcIn = RecorderDev.ElapsedToClipTimeCode(tcIn);
                // The device converts each end from elapsed time to clip time code before the
                // subclip is created from m_recordMaterialID.
                tcOut = RecorderDev.ElapsedToClipTimeCode(tcOut);

                // ߂̂Sub[vĎ쐬.
                AfxGetApp.Database.CreateSubclip(m_recordMaterialID, tcIn, tcOut);
                return;
            }
            // VTRXe[W̏ꍇ͓o^
            else if (markInOutType == MarkInOutType.MarkForVTR)
            {
                // P̓ǉ
                if (m_curEditView == RecorderEditMode.VTRBatchView)
                {
                    // Only in VTRBatchView is the current edit form cast to the batch form, and
                    // the VTR in/out time codes become a new batch list entry. A null form is
                    // skipped, and other VTR views add nothing.
                    var v = (Editable.WorkstationRecorderEditableVTRBatchForm)GetCurRecordEditForm();
                    if (v != null)
                    {
                        v.InsertToBatchList(VTRMarkInOutTimeCode.InTimeCode, VTRMarkInOutTimeCode.OutTimeCode);
                    }
                }
            }
        }

        /// <summary>RfI[fBIݒȂRrEY\/\</summary>
        private void checkAudioAreaExpand_CheckedChanged(object sender, EventArgs e)
        {
            // The expand check box's state decides whether the setting area is shown.
            ShowSettingArea(checkAudioAreaExpand.Checked);
        }

        //---------------------------------------------------------
        protected void toggleToLiveView_OnCheckedChanging(object sender, CancelEventArgs e)
        {
            // All five view toggles share one CheckedChanging handler, so the confirmation rules
            // are the same for each.
            ToggleEditView_OnCheckedChanging(sender, e);
        }

        //---------------------------------------------------------
        protected void toggleToLiveScheduleView_OnCheckedChanging(object sender, CancelEventArgs e)
        {
            ToggleEditView_OnCheckedChanging(sender, e);
        }

        //---------------------------------------------------------
        protected void toggleToVTRView_OnCheckedChanging(object sender, CancelEventArgs e)
        {
            ToggleEditView_OnCheckedChanging(sender, e);
        }

        //---------------------------------------------------------
        protected void toggleToVTRBatchView_OnCheckedChanging(object sender, CancelEventArgs e)
        {
            ToggleEditView_OnCheckedChanging(sender, e);
        }

        //---------------------------------------------------------
        protected void toggleToRemoteView_OnCheckedChanging(object sender, CancelEventArgs e)
        {
            ToggleEditView_OnCheckedChanging(sender, e);
        }

        //---------------------------------------------------------
        private void ToggleEditView_OnCheckedChanging(object sender, CancelEventArgs e)
        {
            //سύX?
            bool isChanging = false;
            // message and title are reused for both possible dialogs. isChanging decides whether
            // any dialog is considered at all.
            string message = "";
            string title = "";

            //9444: ؑւ̎{^́AuChange Modev_Cl[WɕύXB
            if (sender is RadioButton)
            {
                // A radio button counts as a change only while it isn't checked yet, meaning the
                // user is picking a different view. Pressing the already checked one needs no
                // confirmation.
                var tv = (RadioButton)sender;

                if (tv == null) return;

                // Unfocused toggles return early, so only changes made through the focused control
                // are confirmed. Changes set in code while another control has focus pass without
                // dialogs.
                if (!tv.Focused) return;

                if (tv == toggleToLiveView)
                {
                    if (!tv.Checked)
                    {
                        isChanging = true;
                    }
                }
                else if (tv == toggleToVTRView)
                {
                    if (!tv.Checked)
                    {
                        isChanging = true;
                    }
                }
                else if (tv == toggleToRemoteView)
                {
                    if (!tv.Checked)
                    {
                        isChanging = true;
                    }
                }
            }
            //VTR@\BatchVTR Batch
            else if (sender is CheckBox)
            {
                // Check boxes count as a change in both directions, because checking or unchecking
                // either one switches between a batch or schedule view and its plain view.
                var tv = (CheckBox)sender;

                if (tv == null) return;

                if (!tv.Focused) return;

                if (tv == toggleToVTRBatchView)
                {
                    isChanging = true;
                }
                else if (tv == toggleToLiveScheduleView)
                {
                    isChanging = true;
                }
            }

            //͉𖳂
            if ((RecorderDev == null) || (RecorderDev.Status == null))
            {
                // Without a device or its status there is nothing to confirm, so the switch goes
                // ahead.
                return;
            }

            // Two confirmations can run in sequence. Example: recording in VTR batch view with
            // three queued entries shows the recording prompt first; No cancels at once, and Yes
            // moves on to the batch list prompt.
            if (isChanging)
            {
                CynodorMessageDialogWindow dlg = new CynodorMessageDialogWindow();
                //RdYẐꍇƂmF

                if (RecorderDev.Status.RecorderState == DeviceState.RECORD)
                {
                    message = Resource.Workstation.Resources.Str_RecorderMainForm_SwitchingRecMode_RecStopMessage;
                    title = Resource.Common.Resources.Str_Change_Mode;
                    // An empty resource text skips the recording prompt. Both dialogs default to
                    // Button2, so pressing Enter means No and cancels.
                    if (message != "")
                    {
                        if (dlg.Show(message, title, MessageBoxButtons.YesNo,
                                     MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) != DialogResult.Yes)
                        {
                            e.Cancel = true;
                            return;
                        }
                    }
                }

                // Leaving VTR batch view with one or more queued batch captures asks again. Any
                // answer other than Yes sets e.Cancel and keeps the current view.
                if (m_curEditView == RecorderEditMode.VTRBatchView)
                {
                    if (m_editVTRBatchForm != null)
                    {
                        if (m_editVTRBatchForm.GetBatchCaptureListCount() > 0)
                        {
                            message = Resource.Workstation.Resources.Str_RecorderMainForm_SwitchingRecMode_BatchCaptureListClearMessage;
                            title = Resource.Common.Resources.Str_Change_Mode;
                            if (dlg.Show(message, title, MessageBoxButtons.YesNo,
                                         MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) != DialogResult.Yes)
                            {
                                e.Cancel = true;
                                return;
                            }
                        }
                    }
                }
            }
        }

        //---------------------------------------------------------
        private void toggleEditView_CheckedChanged(object sender, EventArgs e)
        {
            bool isChanging = false;
            // next defaults to LiveView but is used only when a branch sets isChanging.
            RecorderEditMode next = RecorderEditMode.LiveView;

            //9444: ؑւ̎{^́AuChange Modev_Cl[WɕύXB
            if (sender is RadioButton)
            {
                var tv = (RadioButton)sender;
                // A radio button reports a change only when it becomes checked. The matching
                // unchecked event from the previously checked radio button is ignored, so one
                // switch runs once.
                if (tv == toggleToLiveView)
                {
                    if (tv.Checked)
                    {
                        //
                        if (toggleToLiveScheduleView.Checked)
                        {
                            // The companion check box picks the sub-mode: with
                            // toggleToLiveScheduleView checked, selecting Live gives
                            // LiveScheduleView.
                            next = RecorderEditMode.LiveScheduleView;
                        }
                        else
                        {
                            next = RecorderEditMode.LiveView;
                        }
                        isChanging = true;
                    }
                }
                else if (tv == toggleToVTRView)
                {
                    if (tv.Checked)
                    {
                        //VTR
                        if (toggleToVTRBatchView.Checked)
                            next = RecorderEditMode.VTRBatchView;
                        else
                            next = RecorderEditMode.VTRView;
                        isChanging = true;
                    }
                }
                else if (tv == toggleToRemoteView)
                {
                    if (tv.Checked)
                    {
                        next = RecorderEditMode.RemoteView;
                        isChanging = true;
                    }
                }
            }
            //@\
            else if (sender is CheckBox)
            {
                // Check boxes switch within a family in both directions: checked batch gives
                // VTRBatchView and unchecked gives VTRView, and likewise schedule gives
                // LiveScheduleView and unchecked gives LiveView.
                var tv = (CheckBox)sender;
                if (tv == toggleToVTRBatchView)
                {
                    if (tv.Checked)
                    {
                        next = RecorderEditMode.VTRBatchView;
                    }
                    else
                    {
                        next = RecorderEditMode.VTRView;
                    }
                    isChanging = true;
                }
                else if (tv == toggleToLiveScheduleView)
                {
                    if (tv.Checked)
                    {
                        next = RecorderEditMode.LiveScheduleView;
                    }
                    else
                    {
                        next = RecorderEditMode.LiveView;
                    }
                    isChanging = true;
                }
            }
            else
            {
                // Senders that are neither radio buttons nor check boxes cause no switch.
                return;
            }

            if (isChanging)
            {
                // While the GUI select mode is changing, the recorder isn't unloaded and
                // UpdateAtEject is skipped. Record settings are refreshed only outside both
                // select-mode changes and initialization. ShowEditForm runs in every case.
                if (!isInGuiSelectModeChanging)
                {
                    //[hĂ郌R[_[CECUhUreloadő
                    DoUnloadRecorder();
                }

                // The unload comes before the new edit form is shown, so the form never appears
                // with the old recorder still loaded.
                ShowEditForm(next);

                //GUIWbN[hؑւɋNƂ͏
                if (!isInGuiSelectModeChanging && !isInInitializing)
                {
                    //[hĂȗꍇAݒŜvsȂ̂Ŋm
                    UpdateRecordSettings();
                }

                if (!isInGuiSelectModeChanging)
                {
                    // ؑւ邽тɎMOɏ݂Aeoeʁ^VTR߂邪o悤ɎdlύX
                    UpdateAtEject();
                }
            }
        }

        //---------------------------------------------------------
        private void toggleToLiveView_MouseDown(object sender, MouseEventArgs e)
        {
            // Each toggle's MouseDown handler logs the press, then reuses OnCtrlMouseDown for
            // focus handling and forwarding.
            Operation.Info("WorkstationRecorderMainForm::toggleToLiveView_MouseDown()");
            OnCtrlMouseDown(sender, e);
        }

        //---------------------------------------------------------
        private void toggleToLiveScheduleView_MouseDown(object sender, MouseEventArgs e)
        {
            Operation.Info("WorkstationRecorderMainForm::toggleToLiveScheduleView_MouseDown()");
            OnCtrlMouseDown(sender, e);
        }

        //---------------------------------------------------------
        private void toggleToVTRView_MouseDown(object sender, MouseEventArgs e)
        {
            Operation.Info("WorkstationRecorderMainForm::toggleToVTRView_MouseDown()");
            OnCtrlMouseDown(sender, e);
        }

        //---------------------------------------------------------
        private void toggleToVTRBatchView_MouseDown(object sender, MouseEventArgs e)
        {
            Operation.Info("WorkstationRecorderMainForm::toggleToVTRBatchView_MouseDown()");
            OnCtrlMouseDown(sender, e);
        }

        //---------------------------------------------------------
        private void toggleToRemoteView_MouseDown(object sender, MouseEventArgs e)
        {
            Operation.Info("WorkstationRecorderMainForm::toggleToRemoteView_MouseDown()");
            OnCtrlMouseDown(sender, e);
        }

        //---------------------------------------------------------
        /// <summary>ڏo{^̃NbN</summary>
        private void btnEject_Click(object sender, EventArgs e)
        {
            Operation.Info("WorkstationRecorderMainForm::btnEject_Click");
            // Eject unloads the recorder through the same DoUnloadRecorder path used when
            // switching edit views.
            DoUnloadRecorder();
        }

        //---------------------------------------------------------
        private void btnSwitchSettingArea_Click(object sender, EventArgs e)
        {
            Third.Common.Logger.Operation.Info("WorkstationPlayerMainForm::btnSwitchSettingArea_Click()");
            // When the saved type is EventJumpTransition but only recorder channels exist, the
            // type falls back to Audio before the menu check marks are set.
            if (m_currentSettingFormType == SettingFormType.EventJumpTransition && HaveOnlyRecorderChannels())
            {
                // Audio͒[q@Ȃ`ŕ\邽
                m_currentSettingFormType = SettingFormType.Audio;
            }

            // ݒiިҰfBOʂ̑Iݒl؂ւ
            contextMenuSettingArea_Audio.Checked = (m_currentSettingFormType == SettingFormType.Audio);
            // When the current type is one of these four values, exactly one menu item is checked.
            // Any other value leaves all four unchecked.
            contextMenuSettingArea_TCStatus.Checked = (m_currentSettingFormType == SettingFormType.TCStatus);
            contextMenuSettingArea_Marker.Checked = (m_currentSettingFormType == SettingFormType.Marker);
            contextMenuSettingArea_EventJumpTransition.Checked = (m_currentSettingFormType == SettingFormType.EventJumpTransition);

            // Control.MousePosition is in screen coordinates, so the menu opens at the cursor.
            contextMenuSettingArea.Show(Control.MousePosition);
        }

        //---------------------------------------------------------
        private void menuSettingArea_Click(object sender, EventArgs e)
        {
            // The clicked menu item's Tag is read as a string and passed to ShowSettingArea to
            // choose which setting area to show.
            Third.Common.Logger.Operation.Info("WorkstationPlayerMainForm::menuSettingArea_Click()");
            // p~ItZbgő
            ShowSettingArea((sender as ToolStripMenuItem).Tag as string);
        }

        #endregion Control EventHandlet

    }
}
