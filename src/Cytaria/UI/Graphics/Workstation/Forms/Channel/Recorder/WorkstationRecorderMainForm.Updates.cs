/*
 * Drives a recorder channel's panel. It forwards transport commands to the recorder device,
 * switches between edit views and settings panels, and refreshes labels, the scrubber bar and
 * controls when recording starts, stops or media is ejected. InitializeRecorder must run first: it
 * stores RecorderDev, swaps in a preview panel wired to the device panel's events, and derives
 * m_curEditView from the device's control mode. Most other methods dispatch on m_curEditView to
 * the matching edit form, so the view field, the toggle buttons and the edit-form fields have to
 * stay in step. The settings area shares m_currentSettingFormType between the next, back and named
 * entry points and ShowExpandPanel, which shows one settings form and hides the others.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using Cytaria.Contents.Database;
using Cytaria.Resource.Common;
using Cytaria.Resource.Workstation;
using Cytaria.UI;
using Cytaria.UI.Base;
using Cytaria.UI.Graphics.Workstation.Forms.Channel.Common;
using Cytaria.UI.Graphics.Workstation.Forms.Channel.Recorder.Editable;
using Third.Common;
namespace Cytaria.UI.Graphics.Workstation.Forms.Channel.Recorder;

public partial class WorkstationRecorderMainForm : CytariaForm, IWorkTransportControl
{
    /// <summary>
    /// Cues the recorder to the stored VTR out point. This only happens when transport is allowed,
    /// the go-to button is enabled and the mark type is the VTR one; a null out time code leaves
    /// the device where it is.
    /// </summary>
    public void TransportGotoMarkOut()
    {
        if (!IsOkTransport())
        {
            return;
        }
        if (!btnGotoMarkOut.Enabled)
        {
            return;
        }
        if (GetMarkInOutType() == MarkInOutType.MarkForVTR)
        {
            TimeCode timeCode = VTRMarkInOutTimeCode.OutTimeCode;
            if (timeCode != null)
            {
                RecorderDev.CueUp(timeCode);
            }
        }
    }

    /// <summary>
    /// Starts recording only when a recorder exists, transport is allowed, the record button is
    /// enabled and the current bin ID resolves to a bin; in every other case the call returns
    /// without doing anything. The RecorderDev null check comes first, so RecStart is never reached
    /// without a device.
    /// </summary>
    public void TransportRec()
    {
        if (RecorderDev == null)
        {
            return;
        }
        if (!IsOkTransport())
        {
            return;
        }
        if (!btnRec.Enabled)
        {
            return;
        }
        // The fetched bin serves only as an existence check; the device's RecordBin property is
        // assigned in UpdateRecordBin, not here.
        Bin bin = AfxGetApp.Database.GetBin(AfxGetApp.BinContents.CurrentBinID);
        if (bin != null)
        {
            RecorderDev.RecStart();
        }
    }

    public void TransportPlayForwardOneHundredth()
    {
    }

    public void TransportPlayForwardOneTenth()
    {
    }

    public void TransportPlayReverseOneHundredth()
    {
    }

    public void TransportPlayReverseOneTenth()
    {
    }

    private void UpdateEditForm()
    {
        // The logo form is shown only outside workstation mode. A null parent form counts as no
        // logo channel because the null-conditional chain falls back to false. When a parent does
        // exist, RecorderDev.Channel is read, so RecorderDev must already be set.
        bool flag = m_parentMainForm?.IsShowLogoChannel(RecorderDev.Channel) ?? false;
        ShowLogoFormToEditArea(!AfxGetApp.General.IsWorkstationMode(), flag);
    }

    /// <summary>
    /// Creates the logo form once and reuses it on later shows. Hiding removes it from Panel2,
    /// disposes it and nulls the field, so the next show builds a fresh instance.
    /// </summary>
    private void ShowLogoFormToEditArea(bool isShowLogo, bool withLogo)
    {
        if (isShowLogo)
        {
            if (m_formLogo == null)
            {
                m_formLogo = new WorkstationChannelBackLogoForm();
            }
            List<Control> allControls = AfxUtility.GetAllControls(m_formLogo);
            // Removing the handler before adding it keeps exactly one OnCtrlMouseDown subscription
            // on the form and on each child control, even though this runs on every show of the
            // reused form.
            m_formLogo.MouseDown -= OnCtrlMouseDown;
            m_formLogo.MouseDown += OnCtrlMouseDown;
            foreach (Control item in allControls)
            {
                item.MouseDown -= OnCtrlMouseDown;
                item.MouseDown += OnCtrlMouseDown;
            }
            // TopLevel must be false before the form is added to Panel2's control collection;
            // WinForms refuses to parent a top-level form.
            m_formLogo.TopLevel = false;
            splitPanelHor.Panel2.Controls.Add(m_formLogo);
            m_formLogo.ShowLogo(withLogo);
            m_formLogo.Show();
            m_formLogo.BringToFront();
            m_formLogo.Dock = DockStyle.Fill;
        }
        else if (m_formLogo != null)
        {
            // The form is detached from the panel before it is disposed, and the field is cleared
            // so the null check above recreates it.
            splitPanelHor.Panel2.Controls.Remove(m_formLogo);
            m_formLogo.Dispose();
            m_formLogo = null;
        }
    }

    /// <summary>
    /// Switches between the NONE and Workstation GUI modes. NONE leaves full screen, disables
    /// controls, unchecks the settings expander and hides the bottom pane; Workstation enables the
    /// controls and shows that pane. Any other mode skips both branches but still runs the recorder
    /// refresh. isInGuiSelectModeChanging is true from after the null checks until the end of the
    /// body.
    /// </summary>
    public void SetChangeViewType(GuiSelectMode selectMode)
    {
        if (splitPanelHor == null)
        {
            return;
        }
        if (splitPanelVer == null)
        {
            return;
        }
        isInGuiSelectModeChanging = true;
        if (selectMode == GuiSelectMode.NONE)
        {
            if (m_isFullScreen)
            {
                ToggleFullScreenPreview();
            }
            SetCtrlsEnable(isEnabled: false);
            checkAudioAreaExpand.Checked = false;
            UpdateEditForm();
            splitPanelVer.Panel2.Hide();
        }
        else if (selectMode == GuiSelectMode.Workstation)
        {
            SetCtrlsEnable(isEnabled: true);
            UpdateEditForm();
            splitPanelVer.Panel2.Show();
        }
        if (RecorderDev != null)
        {
            UpdateToggleRecordModeByNow();
            // In live view, the valid mark in/out set is cleared on every GUI mode change.
            if (m_curEditView == RecorderEditMode.LiveView)
            {
                m_validMarkInOut.ClearAll();
            }
            UpdateEditableFormByRecordSettings();
            UpdateRecordBin();
        }
        isInGuiSelectModeChanging = false;
    }

    /// <summary>
    /// Mirrors RecorderDev.ControlMode onto the toggle buttons, writing Checked only where it
    /// differs from the target state. Live and VTR turn their sub-toggle off. LiveSchedule and
    /// VTRBatch turn both the main toggle and the sub-toggle on. Remote and unlisted modes set only
    /// one main toggle. RecorderDev must be non-null.
    /// </summary>
    public void UpdateToggleRecordModeByNow()
    {
        switch (RecorderDev.ControlMode)
        {
            case Record.Mode.Live:
                if (!toggleToLiveView.Checked)
                {
                    toggleToLiveView.Checked = true;
                }
                if (toggleToLiveScheduleView.Checked)
                {
                    toggleToLiveScheduleView.Checked = false;
                }
                break;
            case Record.Mode.LiveSchedule:
                if (!toggleToLiveView.Checked)
                {
                    toggleToLiveView.Checked = true;
                }
                if (!toggleToLiveScheduleView.Checked)
                {
                    toggleToLiveScheduleView.Checked = true;
                }
                break;
            case Record.Mode.VTR:
                if (!toggleToVTRView.Checked)
                {
                    toggleToVTRView.Checked = true;
                }
                if (toggleToVTRBatchView.Checked)
                {
                    toggleToVTRBatchView.Checked = false;
                }
                break;
            case Record.Mode.VTRBatch:
                if (!toggleToVTRView.Checked)
                {
                    toggleToVTRView.Checked = true;
                }
                if (!toggleToVTRBatchView.Checked)
                {
                    toggleToVTRBatchView.Checked = true;
                }
                break;
            case Record.Mode.Remote:
                if (!toggleToRemoteView.Checked)
                {
                    toggleToRemoteView.Checked = true;
                }
                break;
            default:
                if (!toggleToLiveView.Checked)
                {
                    toggleToLiveView.Checked = true;
                }
                break;
        }
    }

    /// <summary>
    /// Pushes record settings into the edit form for the active view. VTRBatchView has no case
    /// here, so nothing is refreshed in that view; a null form for the active view is skipped.
    /// </summary>
    public void UpdateEditableFormByRecordSettings()
    {
        switch (m_curEditView)
        {
            case RecorderEditMode.LiveView:
                m_editLiveForm?.UpdateByRecordSettings();
                break;
            case RecorderEditMode.LiveScheduleView:
                m_editLiveScheduleForm?.UpdateByRecordSettings();
                break;
            case RecorderEditMode.VTRView:
                m_editVTRForm?.UpdateByRecordSettings();
                break;
            case RecorderEditMode.RemoteView:
                m_editRemoteForm?.UpdateByRecordSettings();
                break;
        }
    }

    /// <summary>
    /// Dispatches UpdateRecordSettings to the edit form for m_curEditView, covering all five views;
    /// an edit form that has not been created is skipped by the null-conditional call.
    /// </summary>
    public void UpdateRecordSettings()
    {
        switch (m_curEditView)
        {
            case RecorderEditMode.LiveView:
                m_editLiveForm?.UpdateRecordSettings();
                break;
            case RecorderEditMode.LiveScheduleView:
                m_editLiveScheduleForm?.UpdateRecordSettings();
                break;
            case RecorderEditMode.VTRView:
                m_editVTRForm?.UpdateRecordSettings();
                break;
            case RecorderEditMode.VTRBatchView:
                m_editVTRBatchForm?.UpdateRecordSettings();
                break;
            case RecorderEditMode.RemoteView:
                m_editRemoteForm?.UpdateRecordSettings();
                break;
        }
    }

    /// <summary>
    /// Starts from the crash image, so any type not listed keeps it. Some types share images:
    /// VTROut uses the fixed-length bitmap and VTRInFixedLength uses the VTR in/out bitmap. The
    /// mark in/out controls are refreshed after every call, whichever image is chosen.
    /// </summary>
    public void ChangeRecButtonImage(RecButtonType type)
    {
        Bitmap buttonImages = Cytaria.Resource.Common.Resources.AlloyRecorder_RecCommand;
        if (type == RecButtonType.Crash)
        {
            buttonImages = Cytaria.Resource.Common.Resources.AlloyRecorder_RecCommand;
        }
        else if (type == RecButtonType.FixedLength)
        {
            buttonImages = Cytaria.Resource.Common.Resources.AlloyRecorder_RecFixedLengthCommand;
        }
        else if (type == RecButtonType.VTRInOut)
        {
            buttonImages = Cytaria.Resource.Common.Resources.AlloyRecorder_RecVTRInOutCommand;
        }
        else if (type == RecButtonType.VTRIn)
        {
            buttonImages = Cytaria.Resource.Common.Resources.AlloyRecorder_RecVTRInCommand;
        }
        else if (type == RecButtonType.VTROut)
        {
            buttonImages = Cytaria.Resource.Common.Resources.AlloyRecorder_RecFixedLengthCommand;
        }
        else if (type == RecButtonType.VTRInFixedLength)
        {
            buttonImages = Cytaria.Resource.Common.Resources.AlloyRecorder_RecVTRInOutCommand;
        }
        btnRec.ButtonImages = buttonImages;
        UpdateMarkInOutCtrl();
    }

    public void ChangeSubclipButtnoImage()
    {
        // Outside the VTR views, flag stays true and the subclip bitmap is used. In VTRView or
        // VTRBatchView the subclip bitmap is used only while the recorder is stopped, and the
        // add-to-batch bitmap otherwise.
        bool flag = true;
        if (m_curEditView == RecorderEditMode.VTRView || m_curEditView == RecorderEditMode.VTRBatchView)
        {
            flag = RecorderDev.Status.RecorderState == DeviceState.STOP;
        }
        Bitmap bitmap = (flag ? Cytaria.Resource.Common.Resources.AlloyPlayer_SubClip : Cytaria.Resource.Common.Resources.AlloyRecorder_AddVTRBatch);
        // ButtonImages is assigned only when Equals reports a different bitmap from the current
        // one.
        if (!btnSubclip.ButtonImages.Equals(bitmap))
        {
            btnSubclip.ButtonImages = bitmap;
        }
    }

    /// <summary>
    /// Binds the form to a recorder: stores it, hooks its Error event and rebuilds the preview
    /// panel. It then derives the starting edit view and toggle states from ControlMode before
    /// showing the edit form. Live and any mode not named fall to the default and open the live
    /// view. This must run before methods that dereference RecorderDev without a check.
    /// </summary>
    private void InitializeRecorder(Cytaria.UI.Record recorder)
    {
        RecorderDev = recorder;
        // The field is assigned before the check, so a null argument leaves RecorderDev null when
        // the exception is thrown.
        if (RecorderDev == null)
        {
            throw new ArgumentNullException("InitializeRecorder");
        }
        // Remove-then-add keeps a single Error subscription if the same recorder is initialized
        // again.
        RecorderDev.Error -= OnUIRecorder_Error;
        RecorderDev.Error += OnUIRecorder_Error;
        RecalcCtrlRecorderPanel();
        switch (RecorderDev.ControlMode)
        {
            case Record.Mode.VTR:
                m_curEditView = RecorderEditMode.VTRView;
                toggleToVTRView.Checked = true;
                toggleToVTRBatchView.Checked = false;
                break;
            case Record.Mode.VTRBatch:
                m_curEditView = RecorderEditMode.VTRBatchView;
                toggleToVTRView.Checked = true;
                toggleToVTRBatchView.Checked = true;
                break;
            case Record.Mode.Remote:
                m_curEditView = RecorderEditMode.RemoteView;
                toggleToRemoteView.Checked = true;
                break;
            case Record.Mode.LiveSchedule:
                m_curEditView = RecorderEditMode.LiveScheduleView;
                toggleToLiveView.Checked = true;
                toggleToLiveScheduleView.Checked = true;
                break;
            default:
                m_curEditView = RecorderEditMode.LiveView;
                toggleToLiveView.Checked = true;
                toggleToLiveScheduleView.Checked = false;
                break;
        }
        ShowEditForm();
        // Context menu captions are filled from the common and workstation resource strings once
        // the recorder is bound.
        contextMenuRecorderPreview_ChangeToFullScreen.Text = Cytaria.Resource.Workstation.Resources.Str_ContextMenuPreview_FullScreen;
        contextMenuSettingArea_Audio.Text = Cytaria.Resource.Common.Resources.Str_Audio;
        contextMenuSettingArea_TCStatus.Text = Cytaria.Resource.Workstation.Resources.Str_ContextMenuSettingArea_TCStatus;
        contextMenuSettingArea_Marker.Text = Cytaria.Resource.Workstation.Resources.Str_ContextMenuSettingArea_Marker;
        contextMenuSettingArea_EventJumpTransition.Text = Cytaria.Resource.Common.Resources.Str_Playlist_EventJumpTransition_Title;
    }

    /// <summary>
    /// Advances m_currentSettingFormType through the EnumExtensions helper. When that lands on
    /// EventJumpTransition while only recorder channels exist, it advances once more to skip that
    /// panel. ShowSettingArea then shows or hides the result and saves it when shown.
    /// </summary>
    public void ShowSettingNextArea(bool isShow)
    {
        m_currentSettingFormType = (SettingFormType)Third.Common.EnumExtensions.Next((Enum)m_currentSettingFormType);
        if (m_currentSettingFormType == SettingFormType.EventJumpTransition && HaveOnlyRecorderChannels())
        {
            m_currentSettingFormType = (SettingFormType)Third.Common.EnumExtensions.Next((Enum)m_currentSettingFormType);
        }
        ShowSettingArea(isShow);
    }

    /// <summary>
    /// Mirror of ShowSettingNextArea, stepping backwards with Prev and skipping EventJumpTransition
    /// the same way.
    /// </summary>
    public void ShowSettingBackArea(bool isShow)
    {
        m_currentSettingFormType = (SettingFormType)Third.Common.EnumExtensions.Prev((Enum)m_currentSettingFormType);
        if (m_currentSettingFormType == SettingFormType.EventJumpTransition && HaveOnlyRecorderChannels())
        {
            m_currentSettingFormType = (SettingFormType)Third.Common.EnumExtensions.Prev((Enum)m_currentSettingFormType);
        }
        ShowSettingArea(isShow);
    }

    public void SwitchSettingArea()
    {
        // Does nothing while the expander is disabled; otherwise it flips the expander's checked
        // state.
        if (checkAudioAreaExpand.Enabled)
        {
            checkAudioAreaExpand.Checked = !checkAudioAreaExpand.Checked;
        }
    }

    /// <summary>
    /// Selects a settings panel by name. The string must parse to a SettingFormType: this TryParse
    /// overload is case-sensitive, so "Audio" parses and "audio" does not. A numeric string also
    /// parses, to whatever value it names. Unparsable input and a disabled expander leave
    /// everything unchanged.
    /// </summary>
    public void ShowSettingArea(string type)
    {
        if (checkAudioAreaExpand.Enabled && Enum.TryParse<SettingFormType>(type, out var result))
        {
            m_currentSettingFormType = result;
            ShowSettingArea(isShow: true);
            checkAudioAreaExpand.Checked = true;
        }
    }

    public void HideSettingArea()
    {
        if (checkAudioAreaExpand.Enabled)
        {
            checkAudioAreaExpand.Checked = false;
        }
    }

    /// <summary>
    /// Falls back to Audio when EventJumpTransition is selected but only recorder channels exist,
    /// so that panel never appears in that setup.
    /// </summary>
    private void ShowSettingArea(bool isShow)
    {
        if (m_currentSettingFormType == SettingFormType.EventJumpTransition && HaveOnlyRecorderChannels())
        {
            m_currentSettingFormType = SettingFormType.Audio;
        }
        ShowExpandPanel(m_currentSettingFormType, isShow);
        // The type is saved to config for this recorder only when showing, so hiding keeps the
        // last shown choice stored.
        if (isShow)
        {
            AfxGetApp.Config.SetSettingFormType(RecorderDev, m_currentSettingFormType.ToString());
        }
    }

    /// <summary>
    /// Resolves the settings form for the type and returns with nothing changed if none is
    /// available, including for any type not in the switch. Showing hides every other settings form
    /// and places the chosen one at the small meter's location. Hiding resets the splitter to
    /// EXPANDOFF_WIDTH, hides all the forms and moves the buttons back to the preview panel.
    /// </summary>
    private void ShowExpandPanel(SettingFormType type, bool isShow)
    {
        Form settingFormControl = null;
        switch (type)
        {
            case SettingFormType.Audio:
                {
                    WorkstationAudioSettingForm audioSettingForm = GetAudioSettingForm();
                    // Audio levels are reinitialized each time the audio form is about to be
                    // shown.
                    audioSettingForm?.InitLevels();
                    settingFormControl = audioSettingForm;
                    break;
                }
            case SettingFormType.Marker:
                settingFormControl = GetMarkerSettingForm();
                break;
            case SettingFormType.TCStatus:
                settingFormControl = GetTCStatusSettingForm();
                break;
            case SettingFormType.EventJumpTransition:
                settingFormControl = GetEventJumpTransitionSettingForm();
                break;
        }
        if (settingFormControl == null)
        {
            return;
        }
        // Panel2 of splitPanelHor is collapsed while a settings form is shown and uncollapsed
        // while hidden, which is the same value as isShow.
        splitPanelHor.Panel2Collapsed = isShow;
        if (isShow)
        {
            // flag becomes true only when the chosen form is the audio form. It selects both the
            // size passed to GetExpandSettingFormSize and whether the buttons move into the form
            // or back to the preview panel.
            bool flag = false;
            if (!settingFormControl.Equals(m_audioSettingForm))
            {
                m_audioSettingForm?.Hide();
            }
            else
            {
                flag = true;
            }
            if (!settingFormControl.Equals(m_tcStatusSettingForm))
            {
                m_tcStatusSettingForm?.Hide();
            }
            if (!settingFormControl.Equals(m_markerSettingForm))
            {
                m_markerSettingForm?.Hide();
            }
            if (!settingFormControl.Equals(_eventJumpTransitionSettingForm))
            {
                _eventJumpTransitionSettingForm?.Hide();
            }
            settingFormControl.Location = audioLevelMeterSmall.Location;
            settingFormControl.Size = GetExpandSettingFormSize(flag);
            settingFormControl.Show();
            settingFormControl.BringToFront();
            if (flag)
            {
                SetParentToExtendPanel(settingFormControl);
            }
            else
            {
                SetParentToDefault();
            }
        }
        else
        {
            splitPanelHor.SplitterDistance = EXPANDOFF_WIDTH;
            m_audioSettingForm?.Hide();
            m_markerSettingForm?.Hide();
            m_tcStatusSettingForm?.Hide();
            _eventJumpTransitionSettingForm?.Hide();
            SetParentToDefault();
        }
        // The small level meter is visible exactly when no settings form is shown.
        audioLevelMeterSmall.Visible = !isShow;
    }

    /// <summary>
    /// Moves the expander and the switch button back onto previewPanel, with the switch placed just
    /// right of the expander at the hint's top. For example, a hint at (10, 200) and a 24-wide
    /// expander put the switch at (34, 200). Each move is skipped when the control already has that
    /// parent, so repeated calls keep the positions.
    /// </summary>
    private void SetParentToDefault()
    {
        if (checkAudioAreaExpand.Parent != previewPanel)
        {
            checkAudioAreaExpand.Location = _expandSettingPosHint.Location;
            checkAudioAreaExpand.Parent = previewPanel;
            checkAudioAreaExpand.BringToFront();
        }
        if (btnSwitchSettingArea.Parent != previewPanel)
        {
            btnSwitchSettingArea.Location = new Point(_expandSettingPosHint.Left + checkAudioAreaExpand.Width, _expandSettingPosHint.Top);
            btnSwitchSettingArea.Parent = previewPanel;
            btnSwitchSettingArea.BringToFront();
        }
    }

    /// <summary>
    /// Re-parents both buttons into the given settings form at x = 2 and y = parent.Bottom minus
    /// the expander height minus 9. For example, Bottom 300 and a 20-high expander give y = 271,
    /// with the switch at x = 2 plus the expander width. As in SetParentToDefault, a control
    /// already in that parent is left where it is.
    /// </summary>
    private void SetParentToExtendPanel(Control parent)
    {
        int x = 2;
        int num = parent.Bottom - checkAudioAreaExpand.Height - 9;
        if (checkAudioAreaExpand.Parent != parent)
        {
            checkAudioAreaExpand.Location = new Point(x, num);
            checkAudioAreaExpand.Parent = parent;
            checkAudioAreaExpand.BringToFront();
        }
        if (btnSwitchSettingArea.Parent != parent)
        {
            btnSwitchSettingArea.Location = new Point(x + checkAudioAreaExpand.Width, num);
            btnSwitchSettingArea.Parent = parent;
            btnSwitchSettingArea.BringToFront();
        }
    }

    /// <summary>
    /// Shows or collapses the bottom pane of splitPanelVer, records that state in
    /// m_isBottomEditing, and runs ShowEditForm in both cases.
    /// </summary>
    public void ShowBottomEditingArea(bool isShow, int previewHeight)
    {
        if (isShow)
        {
            m_isBottomEditing = true;
            splitPanelVer.Panel2Collapsed = false;
            // A negative previewHeight keeps the current splitter. Otherwise 18 is subtracted
            // first, so 300 puts the splitter at 282. SplitContainer throws for a negative
            // distance, so non-negative inputs must be at least 18.
            if (previewHeight >= 0)
            {
                previewHeight -= 18;
                splitPanelVer.SplitterDistance = previewHeight;
            }
        }
        else
        {
            m_isBottomEditing = false;
            splitPanelVer.Panel2Collapsed = true;
        }
        ShowEditForm();
    }

    public void SetCtrlsEnable(bool isEnabled)
    {
        // In RemoteView with local operation off for this recorder, the request is forced to
        // disabled. For example, isEnabled true becomes false for every control group below.
        bool flag = AfxGetApp.Config.IsLocalOperationEnabled(RecorderDev);
        if (m_curEditView == RecorderEditMode.RemoteView && !flag)
        {
            isEnabled = false;
        }
        // The flag then goes to the active edit form, to the audio, marker and event-jump settings
        // forms, and to the transport, mark in/out and other control groups.
        switch (m_curEditView)
        {
            case RecorderEditMode.LiveView:
                m_editLiveForm?.SetCtrlsEnable(isEnabled);
                break;
            case RecorderEditMode.LiveScheduleView:
                m_editLiveScheduleForm?.SetCtrlsEnable(isEnabled);
                break;
            case RecorderEditMode.VTRView:
                m_editVTRForm?.SetCtrlsEnable(isEnabled);
                break;
            case RecorderEditMode.VTRBatchView:
                m_editVTRBatchForm?.SetCtrlsEnable(isEnabled);
                break;
            case RecorderEditMode.RemoteView:
                m_editRemoteForm?.SetCtrlsEnable(isEnabled);
                break;
        }
        m_audioSettingForm?.SetCtrlsEnable(isEnabled);
        m_markerSettingForm?.SetCtrlsEnable(isEnabled);
        _eventJumpTransitionSettingForm?.SetCtrlsEnable(isEnabled);
        UpdateTransportCtrl(isEnabled);
        UpdateMarkInOutWithUpdateEditTC(isEnabled);
        UpdateOtherCtrl(isEnabled);
    }

    /// <summary>
    /// Record is allowed by default and narrowed by the active edit form's own verdict. A record-in
    /// limit of 0 from the database overrides the form's answer and disables recording.
    /// </summary>
    private bool GetRecEnable()
    {
        bool result = true;
        IRecordEditableForm curRecordEditForm = GetCurRecordEditForm();
        if (curRecordEditForm != null)
        {
            result = curRecordEditForm.GetRecEnable();
        }
        if (AfxGetApp.Database.GetLimitRecordInNumByLoadedMaterial() == 0)
        {
            result = false;
        }
        return result;
    }

    /// <summary>
    /// IsLockMode is stored first, and controls get its inverse: locking disables them, while
    /// unlocking enables them subject to the RemoteView rule in SetCtrlsEnable.
    /// </summary>
    public void LockForm(bool isLock)
    {
        IsLockMode = isLock;
        SetCtrlsEnable(!IsLockMode);
    }

    public void SetFocus_MarkerList()
    {
        m_markerSettingForm?.SetFocus_MarkerList();
    }

    /// <summary>
    /// The requested visibility is also kept in m_lastPreviwIsVisible alongside applying it to the
    /// panel.
    /// </summary>
    public void ShowPreviewPanel(bool isVisible)
    {
        panelRecorderPreview.Visible = isVisible;
        m_lastPreviwIsVisible = isVisible;
    }

    public bool IsLoadRecorder()
    {
        return AfxUtility.IsRecordLoaded(RecorderDev);
    }

    public void UnloadRecorder()
    {
        RecorderDev?.Eject();
    }

    /// <summary>
    /// Stamps this form's HighRateMode onto the channel's base time code when one exists; a null
    /// result is returned as is. RecorderDev must be non-null.
    /// </summary>
    public TimeCode GetBaseTimeCode()
    {
        TimeCode result = AfxGetApp.Recorder.GetBaseTimeCode(RecorderDev.Channel);
        if (result != null)
        {
            result.HighRateMode = HighRateMode;
        }
        return result;
    }

    /// <summary>
    /// Without a recorder, the stored value becomes null whatever is passed. HighRateMode is
    /// applied before the label text is formatted against the base time code.
    /// </summary>
    private void SetCurrentTimecodeLabel(TimeCode timecode)
    {
        tcLastCurrent = ((RecorderDev != null) ? timecode : null);
        if (tcLastCurrent != null)
        {
            tcLastCurrent.HighRateMode = HighRateMode;
        }
        labelLeftTimecode.Text = AfxGetApp.Database.GetTimeCodeString(tcLastCurrent, GetBaseTimeCode());
    }

    /// <summary>
    /// Same pattern as the current label, for the elapsed position shown on the right-hand label.
    /// </summary>
    private void SetElapsedTimecodeLabel(TimeCode positionTC)
    {
        tcLastElapsed = ((RecorderDev != null) ? positionTC : null);
        if (tcLastElapsed != null)
        {
            tcLastElapsed.HighRateMode = HighRateMode;
        }
        labelRightTimecode.Text = AfxGetApp.Database.GetTimeCodeString(tcLastElapsed, GetBaseTimeCode());
    }

    /// <summary>
    /// Puts the scrubber back at 0 with its loop animation stopped; used by the stop and eject
    /// paths.
    /// </summary>
    private void InitScrubberBarSetting()
    {
        scrubberBarCtrl.Value = 0;
        scrubberBarCtrl.LoopAnimationStart = false;
    }

    /// <summary>
    /// A null length gives the no-info view with animation stopped. A no-info length gives the
    /// no-info view with a looping animation at Minimum. A known length gives a fixed range from 0
    /// to FrameCount minus 1: for example, 1500 frames set Maximum to 1499. A frame count of 0 or
    /// less leaves num at 0, so Maximum becomes 0. Value then jumps to the recorder's current
    /// frame.
    /// </summary>
    private void InitScrubberBarSettingByRecStart(TimeCode recordLength)
    {
        if (recordLength == null)
        {
            scrubberBarCtrl.ViewMode = ObmeZo.CynodorScrubberBarCtrl.BarViewType.NoInfo;
            scrubberBarCtrl.LoopAnimationStart = false;
            return;
        }
        if (recordLength.IsNoinfo)
        {
            scrubberBarCtrl.ViewMode = ObmeZo.CynodorScrubberBarCtrl.BarViewType.NoInfo;
            scrubberBarCtrl.LoopAnimationStart = true;
            scrubberBarCtrl.Value = scrubberBarCtrl.Minimum;
            return;
        }
        scrubberBarCtrl.ViewMode = ObmeZo.CynodorScrubberBarCtrl.BarViewType.Fix;
        scrubberBarCtrl.Minimum = 0;
        int num = 0;
        if (recordLength.FrameCount > 0)
        {
            num = (int)recordLength.FrameCount - 1;
        }
        scrubberBarCtrl.Maximum = ((num < 0) ? (scrubberBarCtrl.Minimum + 1) : num);
        scrubberBarCtrl.Value = (int)RecorderDev.Status.CurrentPosition.FrameCount;
    }

    /// <summary>
    /// Null or no-info positions reset the bar to 0; any other position moves it to that frame
    /// count.
    /// </summary>
    private void UpdatePositionScrubberBar(TimeCode positionTC)
    {
        if (positionTC == null || positionTC.IsNoinfo)
        {
            scrubberBarCtrl.Value = 0;
        }
        else
        {
            scrubberBarCtrl.Value = (int)positionTC.FrameCount;
        }
    }

    /// <summary>
    /// Plain record start: passes isRecDevide as false, so the scrubber bar is reinitialized.
    /// </summary>
    private void UpdateAtRecStart(TimeCode recordLength)
    {
        bool isRecDevide = false;
        UpdateAtRecStart(recordLength, isRecDevide);
    }

    /// <summary>
    /// Acts only while a recorder is loaded and its current material has a material object;
    /// otherwise nothing changes, including m_recordMaterialID. It stores the material ID, sets the
    /// scrubber unless isRecDevide is true and resets marks unless they are VTR marks. It then
    /// re-enables transport and mark controls, refreshes the subclip image and notifies the edit
    /// form. The edit form is notified last because it receives m_recordMaterialID.
    /// </summary>
    private void UpdateAtRecStart(TimeCode recordLength, bool isRecDevide)
    {
        if (IsLoadRecorder())
        {
            Material currentMaterial = RecorderDev.Status.CurrentMaterial;
            if (currentMaterial == null || currentMaterial.MaterialObject == null)
            {
                return;
            }
            m_recordMaterialID = currentMaterial.MaterialObject.MaterialID;
            if (!isRecDevide)
            {
                InitScrubberBarSettingByRecStart(recordLength);
            }
            if (GetMarkInOutType() != MarkInOutType.MarkForVTR)
            {
                m_validMarkInOut.ResetMark();
            }
            UpdateTransportCtrl(isTopAllEnabled: true);
            UpdateMarkInOutWithUpdateEditTC(isEnabled: true);
            ChangeSubclipButtnoImage();
            UpdateAtEditFormRecStart();
        }
    }

    /// <summary>
    /// Rechecks the loaded state and passes the stored material ID to the active edit form, if one
    /// exists.
    /// </summary>
    private void UpdateAtEditFormRecStart()
    {
        if (IsLoadRecorder())
        {
            IRecordEditableForm curRecordEditForm = GetCurRecordEditForm();
            curRecordEditForm?.UpdateAtRecStart(m_recordMaterialID);
        }
    }

    /// <summary>
    /// Clears both time code labels and the scrubber, re-enables transport and mark controls,
    /// refreshes the subclip image and notifies the edit form. Unlike rec start and eject, this
    /// leaves m_recordMaterialID and the marks untouched.
    /// </summary>
    private void UpdateAtRecStop()
    {
        SetCurrentTimecodeLabel(null);
        SetElapsedTimecodeLabel(null);
        InitScrubberBarSetting();
        UpdateTransportCtrl(isTopAllEnabled: true);
        UpdateMarkInOutWithUpdateEditTC(isEnabled: true);
        ChangeSubclipButtnoImage();
        UpdateAtEditFormRecStop();
    }

    private void UpdateAtEditFormRecStop()
    {
        IRecordEditableForm curRecordEditForm = GetCurRecordEditForm();
        curRecordEditForm?.UpdateAtRecStop();
    }

    /// <summary>
    /// Eject clears more than stop does: the material ID is set to -1, and both the valid mark set
    /// and the VTR mark set are emptied. The edit form is notified only when the bin contents
    /// report DB events as available.
    /// </summary>
    private void UpdateAtEject()
    {
        m_recordMaterialID = -1;
        SetCurrentTimecodeLabel(null);
        SetElapsedTimecodeLabel(null);
        InitScrubberBarSetting();
        ChangeSubclipButtnoImage();
        m_validMarkInOut.ClearAll();
        VTRMarkInOutTimeCode.ClearAll();
        UpdateMarkInOutWithUpdateEditTC(isEnabled: true);
        if (AfxGetApp.BinContents.IsDBEventAvailable())
        {
            UpdateAtEditFormEject();
        }
    }

    /// <summary>
    /// The edit form first handles the eject and then reloads its record settings, in that order.
    /// </summary>
    private void UpdateAtEditFormEject()
    {
        IRecordEditableForm curRecordEditForm = GetCurRecordEditForm();
        if (curRecordEditForm != null)
        {
            curRecordEditForm.UpdateAtEject();
            curRecordEditForm.UpdateRecordSettings();
        }
    }

    /// <summary>
    /// Runs only in Workstation GUI mode and only when a recorder with a status exists. In that
    /// case the recorder's RecordBin is set to the database bin for the current bin ID.
    /// </summary>
    private void UpdateRecordBin()
    {
        if (AfxGetApp.General.GetGuiSelectMode() != GuiSelectMode.Workstation)
        {
            return;
        }
        if (RecorderDev != null && RecorderDev.Status != null)
        {
            RecorderDev.RecordBin = AfxGetApp.Database.GetBin(AfxGetApp.BinContents.CurrentBinID);
        }
    }

    /// <summary>
    /// Returns null in NONE mode according to the shared GuiCommonRes instance, whatever the view,
    /// so edit-form notifications are dropped there. Otherwise it maps m_curEditView to its form
    /// field, which may still be null.
    /// </summary>
    private IRecordEditableForm GetCurRecordEditForm()
    {
        if (GuiCommonRes.GetInstance().SelectMode == GuiSelectMode.NONE)
        {
            return null;
        }
        switch (m_curEditView)
        {
            case RecorderEditMode.LiveView:
                return m_editLiveForm;
            case RecorderEditMode.LiveScheduleView:
                return m_editLiveScheduleForm;
            case RecorderEditMode.VTRView:
                return m_editVTRForm;
            case RecorderEditMode.VTRBatchView:
                return m_editVTRBatchForm;
            case RecorderEditMode.RemoteView:
                return m_editRemoteForm;
            default:
                return null;
        }
    }

    /// <summary>
    /// Builds a PreviewPanel bound to the recorder's channel and panel. It copies the old preview
    /// panel's colour, anchor, dock, name, tab index and visibility, but takes location and size
    /// from the aspect-ratio rectangle. The panel's video, audio and status events are wired with
    /// remove-then-add, so reinitializing does not double them.
    /// </summary>
    private void RecalcCtrlRecorderPanel()
    {
        Cytaria.UI.Record.RecordPanel panel = RecorderDev.Panel;
        PreviewPanel previewPanel = new PreviewPanel(RecorderDev.Channel, RecorderDev);
        previewPanel.Init(panel);
        Control previewPanel2 = panelRecorderPreview.Parent;
        // Computed while panelRecorderPreview is still the old panel, whose parent's bounds the
        // rectangle is fitted into.
        Rectangle panelPreviewRectangleByAspectRatio = GetPanelPreviewRectangleByAspectRatio();
        previewPanel.BackColor = panelRecorderPreview.BackColor;
        previewPanel.Anchor = panelRecorderPreview.Anchor;
        previewPanel.Dock = panelRecorderPreview.Dock;
        previewPanel.Location = panelPreviewRectangleByAspectRatio.Location;
        previewPanel.Name = panelRecorderPreview.Name;
        previewPanel.Size = panelPreviewRectangleByAspectRatio.Size;
        previewPanel.TabIndex = panelRecorderPreview.TabIndex;
        previewPanel.Visible = panelRecorderPreview.Visible;
        panel.VideoUpdated -= OnRecorderPanelWindow_VideoUpdated;
        panel.VideoUpdated += OnRecorderPanelWindow_VideoUpdated;
        panel.AudioUpdated -= OnRecorderPanelWindow_AudioUpdated;
        panel.AudioUpdated += OnRecorderPanelWindow_AudioUpdated;
        panel.StatusChanged -= OnRecorderPanelWindow_StatusChanged;
        panel.StatusChanged += OnRecorderPanelWindow_StatusChanged;
        previewPanel.ContextMenuStrip = contextMenuPreview;
        // Only when the old panel has a parent is the new one swapped into it, with the mouse-down
        // and double-click handlers wired on the recorder panel.
        if (previewPanel2 != null)
        {
            previewPanel2.Controls.Remove(panelRecorderPreview);
            panelRecorderPreview = previewPanel;
            previewPanel2.Controls.Add(panelRecorderPreview);
            panel.MouseDown -= OnCtrlMouseDown;
            panel.MouseDown += OnCtrlMouseDown;
            panel.MouseDoubleClick -= OnPanelRecorderPreview_MouseDoubleClick;
            panel.MouseDoubleClick += OnPanelRecorderPreview_MouseDoubleClick;
        }
    }

    /// <summary>
    /// Returns an empty rectangle without a recorder. Otherwise the channel service fits the
    /// preview inside the parent's location and size according to the channel's aspect ratio.
    /// </summary>
    private Rectangle GetPanelPreviewRectangleByAspectRatio()
    {
        if (RecorderDev == null)
        {
            return Rectangle.Empty;
        }
        return AfxGetApp.Channel.GetPanelPreviewRectangleByAspectRatio(RecorderDev.Channel, new Rectangle(panelRecorderPreview.Parent.Location, panelRecorderPreview.Parent.Size));
    }
}
