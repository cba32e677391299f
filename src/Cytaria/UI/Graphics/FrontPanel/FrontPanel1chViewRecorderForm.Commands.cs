/*
 * Drives one recorder channel's front panel. Recorder status events and a switch back to
 * front-panel mode refresh the folder button image, bin label, scrubber bar and text. Transport
 * and mark commands are each gated by FrontPanelAppForm.AppForm.IsTransportControlEnabled for this
 * Channel, and most are also refused while recording. Marks live on the scrubber bar and, in VTR
 * control mode, are copied into the recorder's record control through UpdateRecordControl. Key
 * presses go to FrontPanelShortcutHelper, and config changes are handled under _syncObject.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Runtime.InteropServices;
using System.Windows.Forms;

using Cytaria.Config;
using Cytaria.Contents.Database;
using Cytaria.Log.Util;
using Cytaria.UI;
using Cytaria.UI.Graphics.FrontPanel.FrontPanelCtrl;
using Cytaria.UI.Graphics.FrontPanel.Properties;
using Cytaria.UI.Graphics.Workstation;
using RecordSaveSettingInfo = Cytaria.UI.Graphics.Workstation.AfxGetApp.Config.RecordSaveSettingInfo;
using static Cytaria.UI.Record;
using Third.Common.Application;
using Third.Config;
using ObmeZo;
using ChannelType = Third.Common.Application.ChannelType;
using static Cytaria.UI.Graphics.Workstation.Lib.ValidMarkInOut;

namespace Cytaria.UI.Graphics.FrontPanel
{
    public partial class FrontPanel1chViewRecorderForm : CytariaForm, IRecorderShortcut, IChannelCommonShortcut
    {
        /// <summary>
        /// Handles only DeviceState, CurrentFormat and CurrentMaterial updates; any other
        /// UpdatedStatus value is ignored.
        /// </summary>
        public void OnStatusChanged(object sender, StatusChangedEventArgs e)
        {
            if (e.Updated == UpdatedStatus.DeviceState)
            {
                // While recording, the button image follows the bin the current clip is written
                // to; if clip or its Bin is null, the image is left as it was.
                if (uiRecorder.Status.RecorderState == DeviceState.RECORD)
                {
                    if (clip != null && clip.Bin != null)
                    {
                        btnSelectBin.ButtonImage = clip.Bin.FolderType == Third.Common.Application.BinFolderType.Internal ? Resources.fp_folder_select_button : Resources.fp_folder_select_button_external;
                    }
                }
                else if (uiRecorder.Status.RecorderState == DeviceState.STOP)
                {
                    var recordInfo = new RecordSaveSettingInfo(Channel);
                    var destinationMode = recordInfo.DestinationMode;


                    btnSelectBin.ButtonImage = destinationMode.IsInternal() ? Resources.fp_folder_select_button : Resources.fp_folder_select_button_external;
                }
            }
            else if (e.Updated == UpdatedStatus.CurrentFormat)
            {
                // A format change rebuilds the scrubber bar and also clears the marks through
                // SetEject, so marks set under the old format do not survive.
                GetConfigFormat();
                InitializeScrubbBarCtrl();
                SetEject();
                UpdateTextInfo();
            }
            else if (e.Updated == UpdatedStatus.CurrentMaterial)
            {
                // UpdateCachedMaterial runs first because the branch below tests clip; a null clip
                // is handled like an eject, resetting marks and the scrubber bar.
                UpdateCachedMaterial();
                if (clip == null)
                {
                    SetEject();
                    InitializeScrubbBarCtrl();
                }
                else
                {
                    UpdateTextInfo();
                    if (uiRecorder.RecControl != null)
                    {
                        // With a clip loaded, the record control's ClipName is cleared.
                        uiRecorder.RecControl.ClipName = null;
                    }
                }
            }
        }

        /// <summary>
        /// Ejects only when a recording is loaded, but always drops RecControl, so GetVtrInTc and
        /// GetVtrOutTc return null afterwards until a new control is set.
        /// </summary>
        public void EjectRecorder()
        {
            if (IsRecordLoaded(uiRecorder))
            {
                uiRecorder.Eject();
            }
            uiRecorder.RecControl = null;
        }

        /// <summary>
        /// Only reacts when the front panel becomes the active GUI; the whole display is refreshed
        /// because updates may have been missed while the workstation was shown.
        /// </summary>
        private void OnGuiSelectModeChange(object sender, EventArgs e)
        {
            if (common.SelectMode == GuiSelectMode.FrontPanelMode)
            {
                UpdateByRecordSettings();
                UpdateScrubberBar();
                UpdateBinFolderLabel();
                UpdateCachedMaterial();
                // Uses IsRecording() rather than comparing with RECORD, so every non-recording
                // state, not just STOP, shows the configured destination image here.
                if (uiRecorder.Status.RecorderState.IsRecording())
                {
                    if (clip != null && clip.Bin != null)
                    {
                        btnSelectBin.ButtonImage = clip.Bin.FolderType == Third.Common.Application.BinFolderType.Internal ? Resources.fp_folder_select_button : Resources.fp_folder_select_button_external;
                    }
                }
                else
                {
                    var recordInfo = new RecordSaveSettingInfo(Channel);
                    var destinationMode = recordInfo.DestinationMode;


                    btnSelectBin.ButtonImage = destinationMode.IsInternal() ? Resources.fp_folder_select_button : Resources.fp_folder_select_button_external;
                }
            }
        }

        #region Commands
        /// <summary>
        /// Builds a timecode at frame 0 only to read its drop-frame flag; expects uiRecorder to be
        /// set, since it is dereferenced with no null check.
        /// </summary>
        public bool GetDropFrame()
        {
            return uiRecorder.NewTimeCode(0).IsDropFrame;
        }


        /// <summary>
        /// Sequential ANSI layout fixes the in-memory order as denominator then numerator;
        /// reordering the fields changes what a native reader of this struct sees.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Ansi)]
        public struct CtsFraction
        {
            public int nDenominator;
            public int nNumerator;
        };
        /// <summary>
        /// Returns 0/0 when there is no recorder, so callers must expect a zero denominator;
        /// otherwise a 30000/1001 rate gives nNumerator 30000 and nDenominator 1001.
        /// </summary>
        public CtsFraction GetFraction()
        {
            CtsFraction fraction = new CtsFraction();
            fraction.nDenominator = 0;
            fraction.nNumerator = 0;

            if (uiRecorder == null)
            {
                return fraction;
            }

            TimeCode tc = uiRecorder.NewTimeCode(0);
            fraction.nNumerator = tc.FrameRate.Numerator;
            fraction.nDenominator = tc.FrameRate.Denominator;

            return fraction;
        }

        /// <summary>
        /// Picks the drop-frame or non-drop-frame initial timecode string from the recorder's
        /// current timecode format.
        /// </summary>
        public string GetInitTC()
        {
            if (GetDropFrame() == true)
            {
                return INITDF_TC;
            }
            else
            {
                return INITNDF_TC;
            }
        }

        /// <summary>
        /// Shows an empty label when no output bin is configured.
        /// </summary>
        private void UpdateBinFolderLabel()
        {
            string binPath = "";
            var recordInfo = new RecordSaveSettingInfo(Channel);
            var bin = recordInfo.GetCurrentOutputBin();

            if (bin != null)
            {
                binPath = bin.FolderName;
            }
            lblBinFolder.Text = binPath;

            var binInfo = new RecordSaveSettingInfo(Channel);
            // The button image changes only when stopped, so during recording the image taken from
            // the clip's bin in OnStatusChanged stays.
            if (uiRecorder.Status.RecorderState.IsStop())
            {
                var destinationMode = binInfo.DestinationMode;

                btnSelectBin.ButtonImage = destinationMode.IsInternal() ? Resources.fp_folder_select_button : Resources.fp_folder_select_button_external;
            }
        }

        /// <summary>
        /// Delegates to the application's channel view form.
        /// </summary>
        public void SelectChannel(ChannelType ch)
        {
            FrontPanelAppForm.AppForm.ChannelViewForm.SelectChannel(ch);
        }
        /// <summary>
        /// Reverse play uses PlayReverse with FrameByFrame speed mode, while forward uses the
        /// recorder's default Play; both are refused while recording.
        /// </summary>
        public void Play(bool reverse)
        {
            if (uiRecorder?.Status == null)
            {
                return;
            }
            if (FrontPanelAppForm.AppForm.IsTransportControlEnabled(FrontPanelAppForm.TransportControl.Play, Channel))
            {
                if (uiRecorder.Status.RecorderState != DeviceState.RECORD)
                {
                    if (reverse == true)
                    {
                        uiRecorder.Play(PlayoutSpeeds.PlayReverse, SpeedMode.FrameByFrame);
                    }
                    else
                    {
                        uiRecorder.Play();
                    }
                }
            }
        }
        /// <summary>
        /// Unlike the other transport commands, Stop is not blocked during recording; only the
        /// enable check applies, and a null recorder is skipped by the null-conditional call.
        /// </summary>
        public void Stop()
        {
            if (FrontPanelAppForm.AppForm.IsTransportControlEnabled(FrontPanelAppForm.TransportControl.Stop, Channel))
            {
                uiRecorder?.Stop();
            }
        }
        /// <summary>
        /// Chooses by VtrState, not RecorderState: STOP starts forward play and any other state
        /// stops; each call still passes its own enable check.
        /// </summary>
        public void TogglePlay()
        {
            if (uiRecorder?.Status == null)
            {
                return;
            }
            if (uiRecorder.Status.RecorderState != DeviceState.RECORD)
            {
                if (uiRecorder.Status.VtrState == DeviceState.STOP)
                {
                    Play(false);
                }
                else
                {
                    Stop();
                }
            }
        }

        /// <summary>
        /// Same gating as Play: needs a status, an enabled control and a recorder that is not
        /// recording.
        /// </summary>
        public void NextFrame()
        {
            if (uiRecorder?.Status == null)
            {
                return;
            }
            if (FrontPanelAppForm.AppForm.IsTransportControlEnabled(FrontPanelAppForm.TransportControl.NextFrame, Channel))
            {
                if (uiRecorder.Status.RecorderState != DeviceState.RECORD)
                {
                    uiRecorder.NextFrame();
                }
            }
        }

        public void PreviousFrame()
        {
            if (uiRecorder?.Status == null)
            {
                return;
            }
            if (FrontPanelAppForm.AppForm.IsTransportControlEnabled(FrontPanelAppForm.TransportControl.PreviousFrame, Channel))
            {
                if (uiRecorder.Status.RecorderState != DeviceState.RECORD)
                {
                    uiRecorder.PrevFrame();
                }
            }
        }
        public void FastForward()
        {
            if (uiRecorder?.Status == null)
            {
                return;
            }
            if (FrontPanelAppForm.AppForm.IsTransportControlEnabled(FrontPanelAppForm.TransportControl.FastForward, Channel))
            {
                if (uiRecorder.Status.RecorderState != DeviceState.RECORD)
                {
                    uiRecorder.FastForward();
                }
            }
        }
        public void Rewind()
        {
            if (uiRecorder?.Status == null)
            {
                return;
            }
            if (FrontPanelAppForm.AppForm.IsTransportControlEnabled(FrontPanelAppForm.TransportControl.Rewind, Channel))
            {
                if (uiRecorder.Status.RecorderState != DeviceState.RECORD)
                {
                    uiRecorder.Rewind();
                }
            }
        }
        public void VariableSpeedIncrement()
        {
        }
        public void VariableSpeedDecrement()
        {
        }
        /// <summary>
        /// Also requires the go-to button to be enabled, so the shortcut follows the on-screen
        /// button state.
        /// </summary>
        public void CueToMarkIn()
        {
            if (uiRecorder?.Status == null)
            {
                return;
            }
            if (FrontPanelAppForm.AppForm.IsTransportControlEnabled(FrontPanelAppForm.TransportControl.CueToMarkIn, Channel))
            {
                if (!btnGotoMarkIn.Enabled)
                {
                    return;
                }
                if (uiRecorder.Status.RecorderState != DeviceState.RECORD)
                {
                    // The cue point comes from the record control, not the scrubber bar, so
                    // without an In/Length or In/Out control nothing happens.
                    TimeCode markIn = GetVtrInTc();
                    if (markIn != null)
                    {
                        uiRecorder.CueUp(markIn);
                    }
                }
            }
        }
        /// <summary>
        /// The out point exists only on RecordControlInOut, so with a length-based control
        /// CueToMarkOut does nothing.
        /// </summary>
        public void CueToMarkOut()
        {
            if (uiRecorder?.Status == null)
            {
                return;
            }
            if (FrontPanelAppForm.AppForm.IsTransportControlEnabled(FrontPanelAppForm.TransportControl.CueToMarkOut, Channel))
            {
                if (!btnGotoMarkOut.Enabled)
                {
                    return;
                }
                if (uiRecorder.Status.RecorderState != DeviceState.RECORD)
                {
                    TimeCode markOut = GetVtrOutTc();
                    if (markOut != null)
                    {
                        uiRecorder.CueUp(markOut);
                    }
                }
            }
        }
        /// <summary>
        /// Refused when the mark-in button is disabled, mirroring the on-screen control.
        /// </summary>
        public void SetMarkIn()
        {
            if (uiRecorder?.Status == null)
            {
                return;
            }
            if (FrontPanelAppForm.AppForm.IsTransportControlEnabled(FrontPanelAppForm.TransportControl.SetMarkIn, Channel))
            {
                if (!btnMarkIn.Enabled)
                {
                    return;
                }

                // In VTR control marks are taken from the timecode and pushed into the record
                // control; in live recording they come from the elapsed position and stay on the bar
                // only.
                if (uiRecorder.ControlMode == Record.Mode.VTR)
                {
                    TimeCode timeCode = uiRecorder.Status.CurrentTimecode.New();
                    // An invalid timecode stores MarkEmpty; otherwise the frame count is truncated
                    // to int, so frame 90 becomes MarkInValue 90.
                    scrubberBar.MarkInValue = timeCode != timeCode.InvalidValue ? (int)timeCode.FrameCount : MarkEmpty;

                    // Copies the bar's marks into the record control, which is what CueToMarkIn
                    // and CueToMarkOut read back.
                    UpdateRecordControl();
                }
                else if (uiRecorder.ControlMode == Record.Mode.Live)
                {
                    TimeCode timeCode = uiRecorder.Status.CurrentPosition.New();
                    scrubberBar.MarkInValue = timeCode != timeCode.InvalidValue ? (int)timeCode.FrameCount : MarkEmpty;
                }

                // UpdateInfo runs in every control mode, including modes other than VTR and Live,
                // where no mark was changed.
                UpdateInfo();
            }
        }
        public void SetMarkOut()
        {
            if (uiRecorder?.Status == null)
            {
                return;
            }
            if (FrontPanelAppForm.AppForm.IsTransportControlEnabled(FrontPanelAppForm.TransportControl.SetMarkOut, Channel))
            {
                if (!btnMarkOut.Enabled)
                {
                    return;
                }

                if (uiRecorder.ControlMode == Record.Mode.VTR)
                {
                    TimeCode timeCode = uiRecorder.Status.CurrentTimecode.New();
                    // Same conversion as SetMarkIn: an invalid timecode becomes MarkEmpty.
                    scrubberBar.MarkOutValue = timeCode != timeCode.InvalidValue ? (int)timeCode.FrameCount : MarkEmpty;

                    UpdateRecordControl();
                }
                else if (uiRecorder.ControlMode == Record.Mode.Live)
                {
                    TimeCode timeCode = uiRecorder.Status.CurrentPosition.New();
                    scrubberBar.MarkOutValue = timeCode != timeCode.InvalidValue ? (int)timeCode.FrameCount : MarkEmpty;
                }

                UpdateInfo();
            }
        }
        /// <summary>
        /// Hides and empties both marks together; the record control is only updated in VTR mode,
        /// matching how marks are set.
        /// </summary>
        public void ClearMark()
        {
            if (uiRecorder?.Status == null)
            {
                return;
            }
            if (FrontPanelAppForm.AppForm.IsTransportControlEnabled(FrontPanelAppForm.TransportControl.ClearMark, Channel))
            {
                if (!btnDeleteMark.Enabled)
                {
                    return;
                }

                scrubberBar.ShowMarkIn = false;
                scrubberBar.ShowMarkOut = false;
                scrubberBar.MarkInValue = MarkEmpty;
                scrubberBar.MarkOutValue = MarkEmpty;

                if (uiRecorder.ControlMode == Record.Mode.VTR)
                {
                    UpdateRecordControl();
                }

                UpdateInfo();
            }
        }

        /// <summary>
        /// Only the enable check guards recording; there is no recorder state test here.
        /// </summary>
        public void StartRec()
        {
            if (FrontPanelAppForm.AppForm.IsTransportControlEnabled(FrontPanelAppForm.TransportControl.Rec, Channel))
            {
                uiRecorder?.RecStart();
            }
        }

        #endregion

        #region Support
        /// <summary>
        /// A RecordControlInLength is checked before RecordControlInOut; any other control type, or
        /// none, gives null.
        /// </summary>
        private TimeCode GetVtrInTc()
        {
            if (uiRecorder?.Status == null)
            {
                return null;
            }

            RecordControl ctrl = uiRecorder.RecControl;

            RecordControlInLength lengthCtrl = ctrl as RecordControlInLength;
            if (lengthCtrl != null)
            {
                return lengthCtrl.MarkIn;
            }

            RecordControlInOut io = ctrl as RecordControlInOut;
            if (io != null)
            {
                return io.MarkIn;
            }

            return null;
        }
        private TimeCode GetVtrOutTc()
        {
            if (uiRecorder?.Status == null)
            {
                return null;
            }

            RecordControlInOut io = uiRecorder.RecControl as RecordControlInOut;
            if (io != null)
            {
                return io.MarkOut;
            }

            return null;
        }

        #endregion

        /// <summary>
        /// Splits modifiers from the key code and forwards them; returning true marks every dialog
        /// key as handled, so the base class's default handling for keys such as Tab or Enter does
        /// not run.
        /// </summary>
        protected override bool ProcessDialogKey(Keys keyData)
        {
            FrontPanelShortcutHelper.OnKeyDown(keyData & Keys.KeyCode, (keyData & Keys.Shift) == Keys.Shift,
                (keyData & Keys.Control) == Keys.Control, (keyData & Keys.Alt) == Keys.Alt);

            return true;
        }

        /// <summary>
        /// Sends text box key presses to the same shortcut helper; e.Handled is not set, so the
        /// text box still processes the key.
        /// </summary>
        private void TextBox_KeyDown(object sender, KeyEventArgs e)
        {
            FrontPanelShortcutHelper.OnKeyDown(e.KeyCode, e.Shift, e.Control, e.Alt);
        }


        // TC info
        private void SetEject()
        {
            // Clears the marks and fixed length first, then pushes that empty state into the
            // record control.
            ResetMarkInMarkOut();
            InitializeFixedLength();
            UpdateRecordControl();
        }

        /// <summary>
        /// Maps the recorder's clip duration and position onto the scrubber bar; it needs a Clip
        /// material and both timecodes, otherwise a 0–100 placeholder at 0 is shown.
        /// </summary>
        private void UpdateScrubberBar()
        {
            if (uiRecorder?.Status == null)
            {
                return;
            }
            TimeCode clipDuration = uiRecorder.Status.ClipDuration;
            TimeCode currentPosition = uiRecorder.Status.CurrentPosition;


            Material material = uiRecorder.Status.CurrentMaterial;
            if (material != null && (material is Clip) &&
                clipDuration != null && currentPosition != null)
            {
                TimeCode maxDuration = new TimeCode(material as Clip);
                // A duration equal to the timecode's MaxValue is treated as open-ended: the
                // no-max-duration view is used and the loop animation runs only while recording.
                if (clipDuration == maxDuration.MaxValue)
                {
                    scrubberBar.ViewMode = CynodorScrubberBarCtrl.BarViewType.NoMaxDurationView;
                    scrubberBar.Value = scrubberBar.Minimum;
                    scrubberBar.LoopAnimationStart = uiRecorder.Status.RecorderState == DeviceState.RECORD;
                }
                else
                {
                    scrubberBar.LoopAnimationStart = false;
                    scrubberBar.ViewMode = CynodorScrubberBarCtrl.BarViewType.Normal;
                    // For a 100-frame clip, outFrame is 99 and Maximum 98; a position of 99 or 150
                    // clamps to 98, and a 1-frame clip gives Maximum 0 and Value 0.
                    int outFrame = (int)clipDuration.FrameCount - 1;
                    int inFrame = (int)currentPosition.FrameCount;
                    if (outFrame < 1)
                    {
                        outFrame = 1;
                    }
                    if (inFrame < 0)
                    {
                        inFrame = 0;
                    }
                    if (inFrame >= outFrame)
                    {
                        inFrame = outFrame - 1;
                    }
                    scrubberBar.Minimum = 0;
                    scrubberBar.Maximum = outFrame - 1;
                    scrubberBar.Value = inFrame;
                }
            }
            else
            {
                scrubberBar.LoopAnimationStart = false;
                scrubberBar.ViewMode = CynodorScrubberBarCtrl.BarViewType.Normal;
                scrubberBar.Minimum = 0;
                scrubberBar.Maximum = 100;
                scrubberBar.Value = 0;
            }
        }

        private void UpdateMarkerList()
        {
            if (Visible)
            {
                // Refreshes the shared marker list only while this form is visible.
                FrontPanelAppForm.AppForm.MarkerList.Show(uiRecorder);
            }
        }

        private void OnConfigValueChanged(object sender, EventArgs e)
        {
            NodeEventArgs ev = e as NodeEventArgs;
            if (ev != null)
            {
                // Work is done under _syncObject; a format path match re-reads the format and
                // returns without checking the destination keys.
                lock (_syncObject)
                {
                    if ((Cytaria.UI.Graphics.Workstation.AfxGetApp.Config.GetRecordFormatConfigPath(Channel)).Contains(ev.Path))
                    {
                        GetConfigFormat();
                        return;
                    }
                    try
                    {
                        dynamic config = Channel.GetConfigAccessor();
                
                        // Destination mode and both bin ID keys affect the label and button image,
                        // so a change to any of them refreshes the folder label.
                        dynamic[] ch1Keys = new dynamic[] { config.Destination.Mode.Key, config.Destination.InternalBinID.Key, config.Destination.ExternalBinID.Key };

                        if (ch1Keys.Contains(ev.Path))
                        {
                            UpdateBinFolderLabel();
                        }
                    }
                    catch (Exception) { return;  }

                }
            }
        }



        protected override void Dispose(bool disposing)
        {
            if (disposing && m_timecodeDisplayModeItem != null)
            {
                // Unsubscribes from the timecode display mode item so that item no longer
                // references this form after disposal.
                m_timecodeDisplayModeItem.ValueChanged -= this.TimecodeDisplayMode_ValueChanged;
            }
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }


    }
}
