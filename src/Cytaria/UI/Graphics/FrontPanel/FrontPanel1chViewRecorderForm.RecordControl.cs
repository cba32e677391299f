/*
 * Keeps a front-panel recorder's record control and its on-screen controls in step, in both
 * directions. UpdateRecordControl builds uiRecorder.RecControl from the fixed-length button, the
 * fixed length and the scrubber marks. UpdateByRecordSettings does the reverse: it reads the
 * recorder's mode and existing RecControl back into the buttons, marks and fixed-length box.
 * Keypad and keyboard OK handlers check what the user typed and write it into the scrubber marks,
 * the fixed length or the clip name. The menu handlers and thread-safe wrappers route events to
 * the shared app form or onto the UI thread. The scrubber stores mark-out as the last included
 * frame, while the timecodes passed on treat mark-out as one frame past it.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Design;
using System.Windows.Forms;

using ObmeZo;
using Third.Common;
using Third.Common.Application;
using static Third.Common.Logger;

using Cytaria.Contents;
using Cytaria.Contents.Database;
using Cytaria.Resource.FrontPanel;
using Cytaria.Resource.Workstation;
using Cytaria.UI;
using Cytaria.UI.FrontPanel;
using Cytaria.UI.Graphics;
using Cytaria.UI.Graphics.Workstation;
using Cytaria.UI.Graphics.FrontPanel.FrontPanelCtrl;
using System.Diagnostics.CodeAnalysis;
using static Cytaria.UI.Record;
using static Cytaria.UI.Graphics.Workstation.Lib.ValidMarkInOut;

namespace Cytaria.UI.Graphics.FrontPanel
{
    public partial class FrontPanel1chViewRecorderForm : CytariaForm, IRecorderShortcut
    {
        /// <summary>
        /// Rebuilds uiRecorder.RecControl from the current UI state. It returns early when there is
        /// no status, and while recording, so a record in progress keeps its control. The clip name
        /// is read before the branches and put back after them, because the branches may replace
        /// RecControl or set it to null.
        /// </summary>
        public void UpdateRecordControl()
        {
            if (uiRecorder?.Status == null)
            {
                return;
            }

            if (uiRecorder.Status.RecorderState == Cytaria.UI.DeviceState.RECORD)
            {
                return;
            }

            // Read here, before any branch can replace or clear RecControl, so a clip name set
            // earlier survives the rebuild.
            string clipName = uiRecorder.RecControl?.ClipName;

            // With fixed length on, only live and VTR control build a control. Other modes
            // keep their current RecControl.
            if (this.btnFixedLength.Checked == true)
            {
                // Live with fixed length uses a length-only control; scrubber marks play no part.
                if (uiRecorder.ControlMode == Record.Mode.Live)
                {
                    uiRecorder.RecControl = new RecordControlLength(
                                                Channel,
                                                this.FixedLengthTimecode);
                }
                else if (uiRecorder.ControlMode == Record.Mode.VTR)
                {
                    // GetMarkInTC returns null when the scrubber holds no mark-in or there is no
                    // recorder.
                    Cytaria.UI.TimeCode markIn = this.GetMarkInTC();

                    // With no mark-in, VTR falls back to the same length-only control as Live;
                    // with one, the recording starts at the mark and runs for the fixed length.
                    if (markIn == null)
                    {
                        uiRecorder.RecControl = new RecordControlLength(
                                                    this.Channel,
                                                    this.FixedLengthTimecode);
                    }
                    else
                    {
                        uiRecorder.RecControl = new RecordControlInLength(
                                                    this.Channel,
                                                    markIn,
                                                    this.FixedLengthTimecode);
                    }
                }
            }
            else
            {
                // Without fixed length, VTR builds an in/out control from the scrubber marks.
                // Either mark alone is enough, and the missing one is passed as null.
                if (uiRecorder.ControlMode == Record.Mode.VTR)
                {
                    Cytaria.UI.TimeCode markIn = GetMarkInTC();
                    Cytaria.UI.TimeCode markOut = GetMarkOutTC();

                    if ((markIn != null) || (markOut != null))
                    {
                        uiRecorder.RecControl = new RecordControlInOut(
                                                    Channel,
                                                    markIn,
                                                    markOut);
                    }
                    else
                    {
                        uiRecorder.RecControl = null;
                    }
                }
                else if (uiRecorder.ControlMode != Record.Mode.VTRBatch)
                {
                    // Live, LiveSchedule and the other modes drop their control here; VTRBatch
                    // falls through both tests and keeps its control unchanged.
                    uiRecorder.RecControl = null;
                }
            }

            // If the Clip is loaded, the ClipName which RecControl has is updated.
            if (uiRecorder.ControlMode != Record.Mode.VTRBatch)
            {
                // Example: Live, fixed length off, with a next-clip name set earlier. The branch
                // above set RecControl to null, so a length control with a null length is created
                // here only to carry the name.
                if (clipName != null)
                {
                    if (uiRecorder.RecControl == null)
                    {
                        // A null length means this control holds only the clip name;
                        // UpdateByRecordSettings reads a null Length as fixed length off.
                        uiRecorder.RecControl = new RecordControlLength(
                                                    this.Channel,
                                                    clipName,
                                                    null);
                    }
                    else
                    {
                        uiRecorder.RecControl.ClipName = clipName;
                    }
                }
            }
        }

        /// <summary>
        /// Shows the recorder's current mode and RecControl in the UI, the reverse of
        /// UpdateRecordControl. Each branch sets the fixed-length button, both scrubber marks and
        /// FixedLengthTimecode, so no stale value from an earlier mode remains.
        /// </summary>
        public void UpdateByRecordSettings()
        {
            if ((uiRecorder.ControlMode == Record.Mode.Live) ||
                (uiRecorder.ControlMode == Record.Mode.LiveSchedule))
            {
                this.btnControlMode.ControlMode = FpRecorderControlModeButtonCtrl.RecorderControlMode.Live;
                // The schedule toggle is set only in the Live modes; other modes leave its checked
                // state as it was.
                this.btnTglScheduleRec.Checked = (uiRecorder.ControlMode == Record.Mode.LiveSchedule);
            }
            else if ((uiRecorder.ControlMode == Record.Mode.VTR) ||
                     (uiRecorder.ControlMode == Record.Mode.VTRBatch))
            {
                this.btnControlMode.ControlMode = FpRecorderControlModeButtonCtrl.RecorderControlMode.VTR;
            }
            else
            {
                this.btnControlMode.ControlMode = FpRecorderControlModeButtonCtrl.RecorderControlMode.Remote;
            }

            // Applied to every length timecode this method hands to the display, both the config
            // default and the one held by the control.
            bool isHighRateMode = Cytaria.UI.Manager.Instance.IsHighRateMode(this.Channel);

            // A zero timecode used only as a parser for the configured default length.
            Cytaria.UI.TimeCode fixedTimeCode = uiRecorder.NewTimeCode(0);

            // dynamic access: FixedLengthTime is resolved at run time, so a config without that
            // member fails only when this line runs.
            dynamic recordConfig = Channel.GetConfigAccessor();

            // Parse may return null, and then the fallbacks below can set FixedLengthTimecode to
            // null.
            Cytaria.UI.TimeCode fixedLengthTime =
                fixedTimeCode.Parse(recordConfig.FixedLengthTime.Value);

            if (fixedLengthTime != null)
            {
                fixedLengthTime.HighRateMode = isHighRateMode;
            }

            if (uiRecorder.ControlMode == Record.Mode.Live)
            {
                RecordControl recCtrl = uiRecorder.RecControl;

                // A length control whose Length is null only carries a clip name, so the button is
                // unchecked for it.
                if (recCtrl is RecordControlLength)
                {
                    Cytaria.UI.TimeCode recFixedLength = (recCtrl as RecordControlLength).Length;
                    if (recFixedLength != null)
                    {
                        recFixedLength.HighRateMode = isHighRateMode;
                    }

                    this.btnFixedLength.Checked = (recFixedLength != null);
                    // Live recording takes no marks, so both are cleared whatever the control
                    // holds.
                    this.scrubberBar.MarkInValue  = MarkEmpty;
                    this.scrubberBar.MarkOutValue = MarkEmpty;
                    // The control's own length wins; the config default is the fallback.
                    this.FixedLengthTimecode      = recFixedLength ?? fixedLengthTime;
                }
                else
                {
                    this.btnFixedLength.Checked = false;
                    this.scrubberBar.MarkInValue  = MarkEmpty;
                    this.scrubberBar.MarkOutValue = MarkEmpty;
                    this.FixedLengthTimecode      = fixedLengthTime;
                }

                this.btnFixedLength.Visible = true;
            }

            else if (uiRecorder.ControlMode == Record.Mode.LiveSchedule)
            {
                // Scheduled live recording hides the fixed-length option and unchecks it.
                this.btnFixedLength.Checked = false;
                this.btnFixedLength.Visible = false;

                this.scrubberBar.MarkInValue  = MarkEmpty;
                this.scrubberBar.MarkOutValue = MarkEmpty;
                this.FixedLengthTimecode      = fixedLengthTime;
            }

            else if ((uiRecorder.ControlMode == Record.Mode.VTR) ||
                     (uiRecorder.ControlMode == Record.Mode.VTRBatch))
            {
                RecordControl recCtrl = uiRecorder.RecControl;

                // VTR and VTRBatch share this handling of every control type UpdateRecordControl
                // can build.
                if (recCtrl is RecordControlLength)
                {
                    Cytaria.UI.TimeCode recFixedLength = (recCtrl as RecordControlLength).Length;
                    if (recFixedLength != null)
                    {
                        recFixedLength.HighRateMode = isHighRateMode;
                    }

                    this.btnFixedLength.Checked = recFixedLength != null;

                    this.scrubberBar.MarkInValue  = MarkEmpty;
                    this.scrubberBar.MarkOutValue = MarkEmpty;

                    this.FixedLengthTimecode = recFixedLength ?? fixedLengthTime;
                }
                else if (recCtrl is RecordControlInLength)
                {
                    RecordControlInLength recCtrlInLength =
                        (recCtrl as RecordControlInLength);

                    Cytaria.UI.TimeCode recMarkIn = recCtrlInLength.MarkIn;
                    Cytaria.UI.TimeCode recFixedLength = recCtrlInLength.Length;

                    if (recFixedLength != null)
                    {
                        recFixedLength.HighRateMode = isHighRateMode;
                    }

                    // UpdateRecordControl builds an in-plus-length control only with fixed length
                    // on, so the button is checked even if Length is null.
                    this.btnFixedLength.Checked = true;

                    // The mark-in frame count goes straight into the scrubber; the scrubber and
                    // the timecode count mark-in the same way.
                    this.scrubberBar.MarkInValue =
                        (recMarkIn != null) ? (int)recMarkIn.FrameCount : MarkEmpty;
                    
                    this.scrubberBar.MarkOutValue = MarkEmpty;

                    this.FixedLengthTimecode = recFixedLength ?? fixedLengthTime;
                }
                else if (recCtrl is RecordControlInOut)
                {
                    RecordControlInOut recCtrlInOut =
                        (recCtrl as RecordControlInOut);

                    Cytaria.UI.TimeCode recMarkIn = recCtrlInOut.MarkIn;
                    Cytaria.UI.TimeCode recMarkOut = recCtrlInOut.MarkOut;

                    this.btnFixedLength.Checked = false;

                    this.scrubberBar.MarkInValue =
                        (recMarkIn != null) ? (int)recMarkIn.FrameCount : MarkEmpty;

                    // A mark-out timecode is one frame past the last recorded frame, and the
                    // scrubber keeps the last included frame. Example: mark-out at frame 100 is
                    // shown as 99, and GetMarkOutTC adds 1 to get 100 back.
                    this.scrubberBar.MarkOutValue =
                        (recMarkOut != null) ? (int)recMarkOut.FrameCount - 1 : MarkEmpty;

                    // An in/out control has no length, so the box shows the configured default.
                    this.FixedLengthTimecode = fixedLengthTime;
                }
                else
                {
                    // No control, or a type not handled above: fixed length off and marks cleared.
                    this.btnFixedLength.Checked = false;
                    this.scrubberBar.MarkInValue  = MarkEmpty;
                    this.scrubberBar.MarkOutValue = MarkEmpty;
                    this.FixedLengthTimecode      = fixedLengthTime;
                }

                this.btnFixedLength.Visible = true;
            }
            else
            {
                // Remote and any other mode: no fixed length and no marks.
                this.btnFixedLength.Checked = false;
                this.btnFixedLength.Visible = false;

                this.scrubberBar.MarkInValue  = MarkEmpty;
                this.scrubberBar.MarkOutValue = MarkEmpty;

                this.FixedLengthTimecode = fixedLengthTime;
            }
        }

        /// <summary>
        /// Setting writes both the editable box and the label so they stay equal; getting reads
        /// only the box.
        /// </summary>
        private string MarkOutTimecode
        {
            get
            {
                return this.tbxMarkOutTc.TextBox.Text;
            }
            set
            {
                this.tbxMarkOutTc.TextBox.Text = value;
                this.lblMarkOutTc.Text         = value;
            }
        }

        private string CurrentTimecode
        {
            get
            {
                return this.lblCurrentTc.Text;
            }
            set
            {
                this.lblCurrentTc.Text = value;
            }
        }

        private string ElapsedTimecode
        {
            get
            {
                return this.lblElapsedTc.Text;
            }
            set
            {
                this.lblElapsedTc.Text = value;
            }
        }

        private string DurationTimecode
        {
            get
            {
                return this.tbxDurationTc.TextBox.Text;
            }
            set
            {
                this.tbxDurationTc.TextBox.Text = value;
                this.lblDurationTc.Text         = value;
            }
        }

        /// <summary>
        /// The field is what UpdateRecordControl passes to new controls. The text box only shows
        /// it, through the explicit string conversion of TimeCode.
        /// </summary>
        private Cytaria.UI.TimeCode FixedLengthTimecode
        {
            get
            {
                return this.tcFixedLength;
            }
            set
            {
                this.tcFixedLength       = value;
                this.tbxFixedLengthTc.TextBox.Text = (string)value;
            }
        }

        /// <summary>
        /// Checks the typed fixed length. On any failure it shows a message, sets e.Cancel and
        /// leaves FixedLengthTimecode unchanged.
        /// </summary>
        private void tbxFixedLengthTc_Keypad_OkButtonClicked(object sender, FrontPanelKeypadForm.OkButtonClickedEventArgs e)
        {
            Operation.Info("FrontPanel1chViewRecorderForm::tbxFixedLengthTc_Keypad_OkButtonClicked()");

            // Checked before parsing, so a box with no digits entered is rejected.
            if (e.Text.CompareTo("--:--:--;--") == 0) // The case that all of the timecodes are empty.
            {
                FrontPanelAppForm.AppForm.MessagePopup.Show(
                    Cytaria.Resource.FrontPanel.Resources.MSG_InvalidInputValue, MessageBoxButtons.OK);

                e.Cancel = true;

                return;
            }

            Cytaria.UI.TimeCode fixedTimeCode = uiRecorder.NewTimeCode(0);
            // The channel's rate mode is set on the parser instance before Parse is called.
            fixedTimeCode.HighRateMode = Cytaria.UI.Manager.Instance.IsHighRateMode(this.Channel);

            Cytaria.UI.TimeCode fixedLengthTime = fixedTimeCode.Parse(e.Text);

            // Parse can signal failure either as null or as the InvalidValue sentinel, and both
            // are rejected.
            if ((fixedLengthTime == null) || (fixedLengthTime == fixedTimeCode.InvalidValue))
            {
                FrontPanelAppForm.AppForm.MessagePopup.Show(
                    Cytaria.Resource.FrontPanel.Resources.MSG_InvalidInputValue, MessageBoxButtons.OK);

                e.Cancel = true;

                return;
            }

            // Only stored here; RecControl is not rebuilt until UpdateRecordControl is called.
            this.FixedLengthTimecode = fixedLengthTime;
        }

        /// <summary>
        /// Renames the loaded material to the typed text. With no material, or when RenameMaterial
        /// returns false, the input is cancelled.
        /// </summary>
        private void Keyboard_OkButtonClicked(object sender, FrontPanelKeyboardForm.OkButtonClickedEventArgs e)
        {
            Operation.Info("FrontPanel1chViewRecorderForm::Keyboard_OkButtonClicked()");

            bool isOK = false;

            if (uiRecorder?.Status?.CurrentMaterial != null)
            {
                isOK = FrontPanelAppForm.AppForm.RenameMaterial(
                                                    uiRecorder.Status.CurrentMaterial, e.Text);
            }

            e.Cancel = !isOK;
        }

        /// <summary>
        /// Sets the name for the next clip. A name that is empty, whitespace or contains an
        /// inhibited character is rejected. If material is loaded, the user must confirm unloading
        /// it, and it is ejected first. The name then goes into RecControl.
        /// </summary>
        private void Keyboard_NewNameOkButtonClicked(object sender, FrontPanelKeyboardForm.OkButtonClickedEventArgs e)
        {
            Operation.Info("FrontPanel1chViewRecorderForm::Keyboard_NewNameOkButtonClicked()");
            bool isOK = false;
            if (uiRecorder?.Status != null)
            {
                // The popup only covers inhibited characters; an empty or whitespace name is
                // rejected by the next statement with no message.
                if (Naming.CheckContainInhibitChar(e.Text) == true)
                {
                    FrontPanelAppForm.AppForm.MessagePopup.Show(
                        Cytaria.Resource.Workstation.Resources.Str_Message_InvalidName,
                        MessageBoxButtons.OK);
                }

                isOK = !string.IsNullOrEmpty(e.Text.Trim()) &&
                       !Naming.CheckContainInhibitChar(e.Text);

                // Declining the unload prompt rejects the name, so the loaded material stays.
                if ((isOK == true) &&
                    (uiRecorder.Status.CurrentMaterial != null))
                {
                    isOK = FrontPanelAppForm.AppForm.MessagePopup.Show(
                                Cytaria.Resource.Workstation.Resources.Str_RecorderEditable_Confirm_Unload_Message,
                                MessageBoxButtons.OKCancel) == DialogResult.OK;

                    if (isOK == true)
                    {
                        if (uiRecorder?.Status?.CurrentMaterial != null)
                        {
                            uiRecorder.Eject();
                        }
                    }
                }

                // VTR batch capture never takes a next-clip name. Its control is left alone.
                if ((isOK == true) &&
                    (uiRecorder.ControlMode != Record.Mode.VTRBatch))
                {
                    // With no control yet, a length control with a null length is created to hold
                    // the name. The assignment below also covers an existing control of any type.
                    if (uiRecorder.RecControl == null)
                    {
                        uiRecorder.RecControl = new RecordControlLength(
                                                    this.Channel,
                                                    e.Text,
                                                    null);
                    }

                    uiRecorder.RecControl.ClipName = e.Text;
                }
            }

            e.Cancel = !isOK;
        }

        /// <summary>
        /// Parses the typed mark-in and stores it as a scrubber frame index. Negative frame counts
        /// become 0; invalid input is cancelled with a message.
        /// </summary>
        private void tbxMarkInTc_Keypad_OkButtonClicked(object sender, FrontPanelKeypadForm.OkButtonClickedEventArgs e)
        {
            Operation.Info("FrontPanel1chViewRecorderForm::tbxMarkInTc_Keypad_OkButtonClicked()");

            Cytaria.UI.TimeCode inTimeCode = uiRecorder.NewTimeCode(0);

            Cytaria.UI.TimeCode markInTime = inTimeCode.Parse(e.Text);

            if ((markInTime == null) || (markInTime == inTimeCode.InvalidValue))
            {
                FrontPanelAppForm.AppForm.MessagePopup.Show(
                    Cytaria.Resource.FrontPanel.Resources.MSG_InvalidInputValue, MessageBoxButtons.OK);

                e.Cancel = true;

                return;
            }

            // Example: a parsed count of -5 is stored as 0.
            long fixedMarkTime = markInTime.FrameCount;

            if (fixedMarkTime < 0)
            {
                fixedMarkTime = 0;
            }

            this.scrubberBar.MarkInValue = (int)fixedMarkTime;
        }

        /// <summary>
        /// Parses the typed mark-out. The timecode is one frame past the last frame to record, so
        /// the scrubber gets FrameCount - 1.
        /// </summary>
        private void tbxMarkOutTc_Keypad_OkButtonClicked(object sender, FrontPanelKeypadForm.OkButtonClickedEventArgs e)
        {
            Operation.Info("FrontPanel1chViewRecorderForm::tbxMarkOutTc_Keypad_OkButtonClicked()");

            Cytaria.UI.TimeCode markOutTimeCode = uiRecorder.NewTimeCode(0);

            Cytaria.UI.TimeCode markOutTime = markOutTimeCode.Parse(e.Text);

            if ((markOutTime == null) || (markOutTime == markOutTimeCode.InvalidValue))
            {
                FrontPanelAppForm.AppForm.MessagePopup.Show(
                    Cytaria.Resource.FrontPanel.Resources.MSG_InvalidInputValue, MessageBoxButtons.OK);

                e.Cancel = true;

                return;
            }

            // Example: typing frame 100 stores 99. Typing frame 0 gives -1, clamped to 0, so
            // GetMarkOutTC later returns frame 1.
            long fixedMarkTime = markOutTime.FrameCount - 1;

            if (fixedMarkTime < 0)
            {
                fixedMarkTime = 0;
            }

            this.scrubberBar.MarkOutValue = (int)fixedMarkTime;
        }

        #region ==================== Event Handlers ====================

        /// <summary>
        /// A text box wired to this handler hands focus straight to the menu button, so it never
        /// keeps keyboard focus.
        /// </summary>
        private void TextBox_GotFocus(object sender, EventArgs e)
        {
            this.btnMenu.Focus();
        }

        #endregion Event Handlers

        /// <summary>
        /// Check mark-in and mark-out values.
        /// </summary>
        /// <param name="type">Determines which marks must be set to return true.</param>
        /// <returns>True: Mark-in or mark-out exist, False: No Mark-in and no Mark-out</returns>
        public bool ValidMarkInOut(FrontPanel1chViewRecorderForm.MarkInMarkOutType type)
        {
            bool isValidMarkIn  = false;
            bool isValidMarkOut = false;
            bool isValid        = false;

            // A mark counts only when its text box is enabled and the scrubber holds a value other
            // than MarkEmpty.
            if ((this.tbxMarkInTc.Enabled == true) &&
                (this.scrubberBar.MarkInValue != MarkEmpty))
            {
                isValidMarkIn = true;
            }

            if ((this.tbxMarkOutTc.Enabled == true) &&
                (this.scrubberBar.MarkOutValue != MarkEmpty))
            {
                isValidMarkOut = true;
            }

            // Single needs either mark and Both needs both. A type not listed here leaves the
            // result false.
            if (type == FrontPanel1chViewRecorderForm.MarkInMarkOutType.Single)
            {
                isValid = isValidMarkIn || isValidMarkOut;
            }
            else if (type == FrontPanel1chViewRecorderForm.MarkInMarkOutType.Both)
            {
                isValid = isValidMarkIn && isValidMarkOut;
            }
            else if (type == FrontPanel1chViewRecorderForm.MarkInMarkOutType.MarkIn)
            {
                isValid = isValidMarkIn;
            }
            else if (type == FrontPanel1chViewRecorderForm.MarkInMarkOutType.MarkOut)
            {
                isValid = isValidMarkOut;
            }

            return isValid;
        }

        /// <summary>
        /// Converts the scrubber's mark-in to a timecode. Returns null when there is no recorder or
        /// no mark, which UpdateRecordControl treats as unset.
        /// </summary>
        private Cytaria.UI.TimeCode GetMarkInTC()
        {
            if ((this.uiRecorder == null) ||
                (this.scrubberBar.MarkInValue == MarkEmpty))
            {
                return null;
            }

            return uiRecorder.NewTimeCode((long)this.scrubberBar.MarkInValue);
        }

        private Cytaria.UI.TimeCode GetMarkOutTC()
        {
            if ((this.uiRecorder == null) ||
                (this.scrubberBar.MarkOutValue == MarkEmpty))
            {
                return null;
            }

            // The + 1 turns the inclusive last frame back into the timecode one frame past it,
            // undoing the - 1 in the mark-out handlers.
            return uiRecorder.NewTimeCode((long)this.scrubberBar.MarkOutValue + 1);
        }

        /// <summary>
        /// True only when the recorder has status, current material, a current bin and a non-empty
        /// clip name; each missing piece returns false.
        /// </summary>
        public static bool IsRecordLoaded(Cytaria.UI.Record recorder)
        {
            if (recorder == null || recorder.Status == null)
            {
                return false;
            }
            else if (recorder.Status.CurrentMaterial == null)
            {
                return false;
            }

            else if (recorder.Status.CurrentBin == null)
            {
                return false;
            }
            else if ((recorder.Status.ClipName != null) &&
                     (recorder.Status.ClipName != ""))
            {
                return true;
            }
            return false;
        }

        #region ==================== Methods ====================

        /// <summary>
        /// The red foreground is the error flag itself; there is no separate field. Clearing sets
        /// white only when the colour was red, so a different non-red colour is left unchanged.
        /// </summary>
        public bool MarkInTimecodeError
        {
            get
            {
                return tbxMarkInTc.TextBox.ForeColor == Color.Red;
            }
            set
            {
                if (MarkInTimecodeError != value)
                {
                    tbxMarkInTc.TextBox.ForeColor = value ? Color.Red : Color.White;
                }
            }
        }

        public bool MarkOutTimecodeError
        {
            get
            {
                return tbxMarkOutTc.TextBox.ForeColor == Color.Red;
            }
            set
            {
                if (MarkOutTimecodeError != value)
                {
                    tbxMarkOutTc.TextBox.ForeColor = value ? Color.Red : Color.White;
                }
            }
        }

        #endregion Methods
        /// <summary>
        /// Attaches the rename handler to the shared keyboard only while it is shown, then detaches
        /// it, so later uses of the keyboard do not rename this material. Info is refreshed only on
        /// OK.
        /// </summary>
        private void menuItemRename_ItemSelected(object sender, EventArgs e)
        {
            Operation.Info("FrontPanel1chViewRecorderForm::menuItemRename_ItemSelected()");

            FrontPanelAppForm.AppForm.Keyboard.OkButtonClicked +=
                new FrontPanelKeyboardForm.OkButtonClickedEventHander(Keyboard_OkButtonClicked);

            DialogResult result = FrontPanelAppForm.AppForm.Keyboard.Show(this.ClipName);
            if (result == DialogResult.OK)
            {
                this.UpdateInfo();
            }

            FrontPanelAppForm.AppForm.Keyboard.OkButtonClicked -=
                new FrontPanelKeyboardForm.OkButtonClickedEventHander(Keyboard_OkButtonClicked);

            btnMenu.Checked = false;
        }

        /// <summary>
        /// Asks before unloading when material is loaded or a next-clip name is pending. On Yes it
        /// ejects any material and clears RecControl, which also drops the pending name.
        /// </summary>
        private void menuItemUnload_ItemSelected(object sender, EventArgs e)
        {
            Operation.Info("FrontPanel1chViewRecorderForm::menuItemUnload_ItemSelected()");

            btnMenu.Checked = false;

            bool showUnloadMsg = false;

            if (uiRecorder == null)
            {
                return;
            }

            if (uiRecorder?.Status?.CurrentMaterial != null)
            {
                showUnloadMsg = true;
            }
            // A pending name with no material loaded still triggers the prompt.
            if ((uiRecorder.RecControl != null) &&
                !string.IsNullOrEmpty(uiRecorder.RecControl.ClipName))
            {
                showUnloadMsg = true;
            }

            if (showUnloadMsg)
            {
                if (FrontPanelAppForm.AppForm.MessagePopup.Show(
                        Cytaria.Resource.FrontPanel.Resources.Str_Confirm_Unload, MessageBoxButtons.YesNo) == DialogResult.Yes)
                {
                    if (uiRecorder?.Status?.CurrentMaterial != null)
                    {
                        uiRecorder.Eject();
                    }

                    uiRecorder.RecControl = null;
                }
            }
        }

        /// <summary>
        /// The marker list is lowered while the property popup is shown so it does not cover it.
        /// Afterwards TopMost is set to true whatever it was before.
        /// </summary>
        private void menuItemProperties_ItemSelected(object sender, EventArgs e)
        {
            Operation.Info("FrontPanel1chViewRecorderForm::menuItemProperties_ItemSelected()");
            this.btnMenu.Checked = false;

            Form markerListForm = FrontPanelAppForm.AppForm.MarkerList;
            markerListForm.TopMost = false;

            FrontPanelAppForm.AppForm.ClipPropertyPopup.Show(this.clip);

            markerListForm.TopMost = true;
        }

        private void menuItemMarkerList_ItemSelected(object sender, EventArgs e)
        {
            Operation.Info("FrontPanel1chViewRecorderForm::menuItemMarkerList_ItemSelected()");
            this.btnMenu.Checked = false;
            // Toggles the list's visibility for this channel from the menu item's current check
            // state, then refreshes so the item shows the new state.
            FrontPanelAppForm.AppForm.MarkerList.IsVisible[this.Channel] = !this.menuItemMarkerList.Checked;
            this.UpdateInfo();
        }

        private void menuItemSetIngestNextClipName_ItemSelected(object sender, EventArgs e)
        {
            Operation.Info("FrontPanel1chViewRecorderForm::menuItemSetIngestNextClipName_ItemSelected()");
            this.btnMenu.Checked = false;
            // No next-clip name can be set while the current material is recording.
            if (uiRecorder?.Status?.CurrentMaterial?.IsRecording() == true)
            {
                return;
            }
 
            // Attached only for this keyboard session and detached after Show returns, like the
            // rename flow.
            FrontPanelAppForm.AppForm.Keyboard.OkButtonClicked +=
                new FrontPanelKeyboardForm.OkButtonClickedEventHander(Keyboard_NewNameOkButtonClicked);

            DialogResult result = FrontPanelAppForm.AppForm.Keyboard.Show("");
            if (result == DialogResult.OK)
            {
                this.UpdateInfo();
            }

            FrontPanelAppForm.AppForm.Keyboard.OkButtonClicked -=
                new FrontPanelKeyboardForm.OkButtonClickedEventHander(Keyboard_NewNameOkButtonClicked);
        }

        private void rootMenu_OutsideOfMenuClicked(object sender, EventArgs e)
        {
            Operation.Info("FrontPanel1chViewRecorderForm::rootMenu_OutsideOfMenuClicked()");

            btnMenu.Checked = false;
        }

        private void menuItemSyncBackup_ItemSelected(object sender, EventArgs e)
        {
            Operation.Info("FrontPanel1chViewRecorderForm::menuItemSyncBackup_ItemSelected()");

            btnMenu.Checked = false;

            FrontPanelAppForm.AppForm.DoSyncBackup();
        }

        private void menuItemMaintenance_ItemSelected(object sender, EventArgs e)
        {
            Operation.Info("FrontPanel1chViewRecorderForm::menuItemMaintenance_ItemSelected()");

            btnMenu.Checked = false;

            FrontPanelAppForm.AppForm.DoMaintenance();
        }

        private void menuItemAboutT2_ItemSelected(object sender, EventArgs e)
        {
            Operation.Info("FrontPanel1chViewRecorderForm::menuItemAboutT2_ItemSelected()");

            btnMenu.Checked = false;

            FrontPanelAppForm.AppForm.ShowAboutDialog();
        }

        private void menuItemShutdown_ItemSelected(object sender, EventArgs e)
        {
            Operation.Info("FrontPanel1chViewRecorderForm::menuItemShutdown_ItemSelected()");

            btnMenu.Checked = false;

            FrontPanelAppForm.AppForm.Exit();
        }

        public void CloseMenu()
        {
            this.btnMenu.Checked = false;
            this.rootMenu.Hide();
        }

        /// <summary>
        /// Ignored outside front-panel mode. Otherwise it runs BinUpdated on the UI thread, through
        /// Invoke when called from another thread, which blocks the caller until the update
        /// finishes.
        /// </summary>
        private void BinUpdated_ThreadSafe(object sender, EventArgs e)
        {
            if (GuiCommonRes.GetInstance().SelectMode != GuiSelectMode.FrontPanelMode)
            {
                return;
            }

            if (this.InvokeRequired)
            {
                this.Invoke(new DbUpdadtedDelegate(this.BinUpdated), new object[] { sender, e });
            }
            else
            {
                this.BinUpdated(sender, e);
            }
        }

        private void BinUpdated(object sender, EventArgs e)
        {
            this.UpdateBinFolderLabel();
        }

        public void GetConfigFormat()
        {
            // Up to five format strings are copied; missing ones become empty and any beyond the
            // fifth are ignored.
            List<string> formatStrings =
                AfxGetApp.Database.GetRecordFormatString(this.Channel, true);

            this.FormatData1 = (formatStrings.Count > 0) ? formatStrings[0] : "";
            this.FormatData2 = (formatStrings.Count > 1) ? formatStrings[1] : "";
            this.FormatData3 = (formatStrings.Count > 2) ? formatStrings[2] : "";
            this.FormatData4 = (formatStrings.Count > 3) ? formatStrings[3] : "";
            this.FormatData5 = (formatStrings.Count > 4) ? formatStrings[4] : "";
        }

        /// <summary>
        /// Resets every mark text to the initial timecode, clears both scrubber marks and disables
        /// the mark buttons. RecControl is left as it is until UpdateRecordControl runs.
        /// </summary>
        public void ResetMarkInMarkOut()
        {
            string initTc = GetInitTC();

            this.MarkInTimecode  = initTc;
            this.MarkOutTimecode = initTc;

            this.DurationTimecode = initTc;

            this.scrubberBar.MarkInValue  = MarkEmpty;
            this.scrubberBar.MarkOutValue = MarkEmpty;

            this.btnDeleteMark.Enabled   = false;
            this.btnGotoMarkIn.Enabled   = false;
            this.btnGotoMarkOut.Enabled  = false;
        }

        /// <summary>
        /// Same gating and UI-thread marshalling as the bin wrapper, for status changes.
        /// </summary>
        private void OnStatusChanged_ThreadSafe(object sender, StatusChangedEventArgs e)
        {
            if (GuiCommonRes.GetInstance().SelectMode != GuiSelectMode.FrontPanelMode)
            {
                return;
            }

            if (this.InvokeRequired)
            {
                this.Invoke(new StatusChangedEventHandler(this.OnStatusChanged), new object[] { sender, e });
            }
            else
            {
                this.OnStatusChanged(sender, e);
            }
        }

        /// <summary>Each frame update of the recorder rewrites the timecode display.</summary>
        private void OnVideoUpdated_ThreadSafe(object sender, VideoUpdatedEventArgs e)
        {
            // Unlike the status and bin wrappers, there is no front-panel-mode check here, and
            // Invoke makes the calling thread wait for each refresh.
            if (this.InvokeRequired)
            {
                this.Invoke(new Action(this.UpdateTextInfo));
            }
            else
            {
                this.UpdateTextInfo();
            }
        }
    }
}
