/*
 * Handles the player form's transport hotkeys, sets up its scrubber bar and switches its setting
 * panels. Each hotkey handler checks PlayoutDev or DataManager, IsOkTransport and the matching
 * button's Enabled state before it sends a cue, seek or speed command to PlayoutDev. The
 * go-to-mark handlers use the user mark held in DataManager.ValidMarkInOut when there is one;
 * otherwise they take a frame from the stored clip or the current event and pass it through
 * m_convProf. InitScrubberBarSetting rebuilds the scrubber range from PlayoutDev.Status, either
 * relative to the clip or over the whole media. The setting-area methods share
 * m_currentSettingFormType and show one overlay form at a time where audioLevelMeterSmall sits,
 * moving the expand and switch buttons with it.
 */
using System;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using Cytaria.Contents.Database;
using Cytaria.Resource;
using Cytaria.UI;
using Cytaria.UI.Graphics;
using Cytaria.UI.Graphics.Workstation.Lib;
using Cytaria.UI.Graphics.Workstation.Properties;
using Third.Common;
using Third.Common.Application;

namespace Cytaria.UI.Graphics.Workstation.Forms.Channel.Player
{
    /// <summary>
    /// The main player form.
    /// </summary>
    public partial class WorkstationPlayerMainForm : CytariaForm, INotifyAppControl, IWorkTransportControl
    {
        #region IWorkTransportControl members

        #region [ UI event handler by Hotkey ]
        /// <summary>
        /// Transport - Move Forward
        /// </summary>
        public void TransportMoveForward()
        {
            if (PlayoutDev == null) return;
            if (!IsOkTransport()) return;

            // The hotkey follows the skip-forward button's enabled state, so it never does what
            // the visible button would not allow.
            if (!btnSkipForward.Enabled) return;

            // Cueing needs a loaded material that has a MaterialObject, plus a known position and
            // media duration; if either of the last two is null, no command is sent.
            if (PlayoutDev.Status.CurrentMaterial != null && PlayoutDev.Status.CurrentMaterial.MaterialObject != null)
            {
                var material = PlayoutDev.Status.CurrentMaterial;
                var pos = PlayoutDev.Status.CurrentPosition;
                var dur = PlayoutDev.Status.MediaDuration;

                if (pos == null || dur == null) return;

                PlayoutDev.CueNextPoint();
            }
        }

        /// <summary>
        /// Transport - Play Toggle
        /// </summary>
        public void TransportTogglePlayStop()
        {
            if (PlayoutDev == null) return;
            if (!IsOkTransport()) return;

            // A zero numerator N in the speed fraction means the device is stopped, so the toggle
            // starts playback; any nonzero speed, forward or reverse, stops it.
            if (PlayoutDev.Status.PlaySpeed.N == 0)
            {
                TransportPlay();
            }
            else
            {
                TransportStop();
            }
        }

        /// <summary>
        /// Transport - Mark In
        /// </summary>
        public void TransportMarkIn()
        {
            if (PlayoutDev == null) return;
            if (!IsOkTransport()) return;

            if (!btnMarkIn.Enabled) return;

            bool userSetMarkIn = true;
            // The mark in is the current frame itself, and the flag tells UpdateMarkInFrame that
            // the user set the value.
            UpdateMarkInFrame(PlayoutDev.Status.CurrentPosition.FrameCount, userSetMarkIn);
        }

        /// <summary>
        /// Transport - Mark Out
        /// </summary>
        public void TransportMarkOut()
        {
            if (PlayoutDev == null) return;
            if (!IsOkTransport()) return;

            if (!btnMarkOut.Enabled) return;

            bool userSetMarkOut = true;
            // The mark out is stored one past the current frame, which makes it exclusive: at
            // frame 100 the stored value is 101. TransportGotoMarkOut subtracts that one again
            // before it seeks.
            UpdateMarkOutFrame(PlayoutDev.Status.CurrentPosition.FrameCount + 1, userSetMarkOut);
        }

        /// <summary>
        /// Transport - Delete Marks
        /// </summary>
        public void TransportDeleteMarks()
        {
            if (DataManager == null) return;
            if (!IsOkTransport()) return;

            if (!btnDeleteMarks.Enabled) return;

            // Clears both marks in DataManager, then refreshes through
            // UpdateMarkInOutWithUpdateEditTC so the controls show the cleared state.
            DataManager.ValidMarkInOut.ResetMark();
            UpdateMarkInOutWithUpdateEditTC(true);
        }

        /// <summary>
        /// Transport - Go to MarkIn
        /// </summary>
        public void TransportGotoMarkIn()
        {
            if (DataManager == null) return;

            // Status is checked here as well as the device, because the code below reads
            // CurrentPosition and CurrentEvent from it.
            if (PlayoutDev == null || PlayoutDev.Status == null)
            {
                return;
            }

            if (!IsOkTransport()) return;
            
            if (!btnGotoMarkIn.Enabled) return;

            // A user mark in DataManager takes priority. Only a value above zero counts, so a mark
            // on frame 0 takes the fallback path below. The seek target comes from New on the
            // current position's TimeCode.
            var mark = DataManager.ValidMarkInOut.MarkInFrame;
            if (mark > 0)
            {
                var seekTo = PlayoutDev.Status.CurrentPosition.New(mark);
                PlayoutDev.Seek(seekTo, SeekOrigin.Begin);
                return;
            }

            // Fallback when there is no user mark: take the mark in from the stored clip, or from
            // the current event when the material is not a clip.
            mark = -1;
            int materialId = DataManager.MaterialID;
            if (AfxGetApp.Database.IsClip(materialId))
            {
                Clip clip = AfxGetApp.Database.GetClip(materialId);
                if (clip == null || clip.ClipObject == null)
                    return;

                // The clip's stored mark in goes through m_convProf.Convert before the seek; a
                // negative result skips the seek.
                mark = m_convProf.Convert(clip.ClipObject.MarkInFrame);

                if (mark >= 0)
                {
                    TimeCode seekTo = PlayoutDev.Status.CurrentPosition.New(mark);
                    PlayoutDev.Seek(seekTo, SeekOrigin.Begin);
                    return;
                }
            }
            else
            {
                Event aEvent = PlayoutDev.Status.CurrentEvent;
                if (aEvent == null || aEvent.EventObject == null)
                    return;

                // In edit mode the event's converted mark in is sought as an absolute position.
                // Outside edit mode the device seeks by event index with a zero offset, which
                // lands on the start of the event.
                if (PlayoutDev.EditMode)
                {
                    mark = m_convProf.Convert(aEvent.MarkInFrame);

                    if (mark >= 0)
                    {
                        TimeCode seekTo = PlayoutDev.Status.CurrentPosition.New(mark);
                        PlayoutDev.Seek(seekTo, SeekOrigin.Begin);
                        return;
                    }
                }
                else
                {
                    int eventIndex = aEvent.EventObject.EventIndex;
                    PlayoutDev.SeekEvent(eventIndex, TimeCode.Zero);
                }
            }
        }

        /// <summary>
        /// Transport - Go to MarkOut
        /// </summary>
        public void TransportGotoMarkOut()
        {
            if (DataManager == null) return;

            if (PlayoutDev == null || PlayoutDev.Status == null)
            {
                return;
            }

            if (!IsOkTransport()) return;

            if (!btnGotoMarkOut.Enabled) return;

            // The stored mark out is exclusive (see TransportMarkOut), so it is decremented to
            // land on the last marked frame: a stored 101 seeks to 100.
            var mark = DataManager.ValidMarkInOut.MarkOutFrame;

            if (mark > 0)
            {
                mark--;
                var seekTo = PlayoutDev.Status.CurrentPosition.New(mark);
                PlayoutDev.Seek(seekTo, SeekOrigin.Begin);
                return;
            }

            int materialId = DataManager.MaterialID;
            if (AfxGetApp.Database.IsClip(materialId))
            {
                Clip clip = AfxGetApp.Database.GetClip(materialId);
                // Unlike the mark-in path, this one also needs clip.MaterialObject before it
                // computes the end frame.
                if (clip == null || clip.ClipObject == null || clip.MaterialObject == null)
                    return;

                // The last frame of the clip is mark in plus play length, converted, minus one.
                // With mark in 50 and length 100, Convert(150) - 1 gives 149 when the conversion
                // leaves the value unchanged.
                mark = m_convProf.Convert(clip.MarkInFrame + clip.PlayLength) - 1;

                if (mark >= 0)
                {
                    TimeCode seekTo = PlayoutDev.Status.CurrentPosition.New(mark);
                    PlayoutDev.Seek(seekTo, SeekOrigin.Begin);
                    return;
                }
            }
            else
            {
                Event aEvent = PlayoutDev.Status.CurrentEvent;
                if (aEvent == null || aEvent.EventObject == null)
                    return;

                if (PlayoutDev.EditMode)
                {
                    // Same end-frame rule for the current event in edit mode: converted mark in
                    // plus play length, minus one, sought as an absolute position.
                    mark = m_convProf.Convert(aEvent.MarkInFrame + aEvent.PlayLength) - 1;

                    if (mark >= 0)
                    {
                        TimeCode seekTo = PlayoutDev.Status.CurrentPosition.New(mark);
                        PlayoutDev.Seek(seekTo, SeekOrigin.Begin);
                        return;
                    }
                }
                else
                {
                    // Outside edit mode the target is an offset inside the event, so only the play
                    // length is used: a length of 100 gives offset 99. That offset goes to
                    // SeekEvent together with the event index.
                    mark = m_convProf.Convert(aEvent.PlayLength) - 1;

                    if (mark >= 0)
                    {
                        TimeCode seekTo = PlayoutDev.Status.CurrentPosition.New(mark);
                        int eventIndex = aEvent.EventObject.EventIndex;
                        PlayoutDev.SeekEvent(eventIndex, seekTo);
                    }
                }
            }
        }

        /// <summary>
        /// Transport - Start/Stop REC
        /// </summary>
        public void TransportRec()
        {

        }
        
        /// <summary>
        /// play forward 1/100
        /// </summary>
        public void TransportPlayForwardOneHundredth()
        {
            if (PlayoutDev == null) return;

            if (!IsOkTransport()) return;

            // Each press builds a new CurrentSpeedControl over PlayoutDev, so the form keeps no
            // speed state between presses. The step is passed as an exact Fraction.
            CurrentSpeedControl currentSpeedControl = new CurrentSpeedControl(PlayoutDev);
            currentSpeedControl.Plus(new Fraction(1, 100));
        }

        /// <summary>
        /// play forward 1/10
        /// </summary>
        public void TransportPlayForwardOneTenth()
        {
            if (PlayoutDev == null) return;

            if (!IsOkTransport()) return;

            CurrentSpeedControl currentSpeedControl = new CurrentSpeedControl(PlayoutDev);
            // Same as the 1/100 forward handler, but with a 1/10 step.
            currentSpeedControl.Plus(new Fraction(1, 10));
        }

        /// <summary>
        /// play reverse -1/100
        /// </summary>
        public void TransportPlayReverseOneHundredth()
        {
            if (PlayoutDev == null) return;

            if (!IsOkTransport()) return;

            CurrentSpeedControl currentSpeedControl = new CurrentSpeedControl(PlayoutDev);
            // Reverse counterpart of the 1/100 forward handler: it calls Minus with the same step.
            currentSpeedControl.Minus(new Fraction(1, 100));
        }

        /// <summary>
        /// play reverse -1/10
        /// </summary>
        public void TransportPlayReverseOneTenth()
        {
            if (PlayoutDev == null) return;

            if (!IsOkTransport()) return;

            CurrentSpeedControl currentSpeedControl = new CurrentSpeedControl(PlayoutDev);
            // Reverse counterpart of the 1/10 forward handler: it calls Minus with a 1/10 step.
            currentSpeedControl.Minus(new Fraction(1, 10));
        }
        #endregion [ UI event handler by Hotkey ]

        #endregion IWorkTransportControl members

        #region [ INotifyAppControl members ]

        /// <summary>
        /// Gets or sets the data manager.
        /// </summary>
        /// <value>The data manager.</value>
        public DataManager DataManager { get; private set; }

        #endregion [ INotifyAppControl members ]

        /// <summary>
        /// Initializes the player.
        /// </summary>
        private void InitializePlayer()
        {
            // PlayoutDev is used without a null check, so it must be set before this runs. Errors,
            // scrubber scroll and selection changes are wired here, and marker updates for this
            // device redraw the scrubber markers.
            PlayoutDev.Error += new ErrorEventHandler(OnUIPlayout_Error);
            
            RecalcCtrlPlayoutPanel();

            scrubberBarCtrl.Scroll += new EventHandler(scrubberBarCtrl_Scroll);
            scrubberBarCtrl.SelectionChanged += new EventHandler(scrubberBarCtrl_SelectionChanged);

            AfxGetApp.MarkerManager.GetManager(PlayoutDev).Updated += (s, e) =>
            {
                UpdateScrubberBarMarkers();
            };
        }

        /// <summary>
        /// Initialize Scrubber bar setting.
        /// Call when CurrentEvent/CurrentMaterial changed.
        /// </summary>
        public void InitScrubberBarSetting()
        {
            // The bar and sub bar are reset first, so a form with no device, material or
            // DataManager shows an empty bar instead of the previous material's range.
            scrubberBarCtrl.Value = 0;
            scrubberBarCtrl.SubBarStartValue = 0;
            scrubberBarCtrl.SubBarLength = 0;

            if (PlayoutDev == null) return;

            if (PlayoutDev.Status.CurrentMaterial == null || PlayoutDev.Status.CurrentMaterial.MaterialObject == null)
                return;

            if (DataManager == null) return;

            // Only when there is a current event does the zoom check box decide edit mode. Checked
            // turns edit mode on; unchecked clears the marks and turns it off. Either change
            // happens only when DB events are available.
            if (PlayoutDev.Status.CurrentEvent != null)
            {
                var old = PlayoutDev.EditMode;

                if (checkScrubberBarZoom.Checked)
                {
                    if (AfxGetApp.BinContents.IsDBEventAvailable())
                    {
                        PlayoutDev.EditMode = true;
                    }
                }
                else
                {
                    TransportDeleteMarks();

                    if (AfxGetApp.BinContents.IsDBEventAvailable())
                    {
                        PlayoutDev.EditMode = false;
                    }
                }

                UpdateMarkInOutCtrl(true);

                // The marker list is refreshed only when edit mode differs from the value saved in
                // old.
                if (m_markerSettingForm != null)
                {
                    if (old != PlayoutDev.EditMode)
                    {
                        m_markerSettingForm.UpdateListView();
                    }
                }

                // If edit mode stayed off, the zoom box is unchecked so that it matches the
                // device.
                if (!PlayoutDev.EditMode && checkScrubberBarZoom.Checked)
                {
                    checkScrubberBarZoom.Checked = false;
                }
            }

            // Clip mode covers the clip duration, shifted by the clip's mark in. A duration of 300
            // frames with mark in 1000 gives Minimum 1000 and Maximum 1299, and the value is
            // ClipPosition plus 1000.
            if (!IsMediaPlayMode())
            {
                DataManager.MediaMode = false;

                var min = 0;
                var max = (int)PlayoutDev.Status.ClipDuration.FrameCount - 1;

                var mat = PlayoutDev.Status.CurrentMaterial as Clip;
                if (mat != null)
                {
                    // The mark in is read at the target frame rate of m_convProf, so the shift is
                    // in the same frames as the bar.
                    var markIn = (int)mat.GetMarkInFrame(m_convProf.FrameRateTo.CommonFraction);
                    min += markIn;
                    max += markIn;
                }

                scrubberBarCtrl.Minimum = min;
                // When max falls below zero, as with an empty duration and no clip shift, Maximum
                // becomes Minimum + 1 so the bar keeps a range.
                scrubberBarCtrl.Maximum = (max < 0) ? scrubberBarCtrl.Minimum + 1 : max;

                if (PlayoutDev.Status.ClipPosition != null)
                {
                    scrubberBarCtrl.Value = (int)PlayoutDev.Status.ClipPosition.FrameCount + min;
                }
                else
                {
                    scrubberBarCtrl.Value = scrubberBarCtrl.Minimum;
                }

                scrubberBarCtrl.SubBarStartValue = min;
                // In this branch the sub-bar spans the whole range, so its length is max minus min.
                scrubberBarCtrl.SubBarLength = max - min;
            }
            else
            {
                // Media mode spans the whole media from frame 0: 500 frames of media give Maximum
                // 499. The sub bar then marks the clip's or the event's section inside it.
                DataManager.MediaMode = true;

                scrubberBarCtrl.Minimum = 0;

                var max = (int)PlayoutDev.Status.MediaDuration.FrameCount - 1;
                scrubberBarCtrl.Maximum = (max < 0) ? scrubberBarCtrl.Minimum + 1 : max;

                if (PlayoutDev.Status.MediaPosition != null)
                {
                    scrubberBarCtrl.Value = (int)PlayoutDev.Status.MediaPosition.FrameCount;
                }
                else
                {
                    scrubberBarCtrl.Value = scrubberBarCtrl.Minimum;
                }

                if (PlayoutDev.Status.CurrentEvent == null)
                {
                    var clip = PlayoutDev.Status.CurrentMaterial as Clip;
                    if (clip != null)
                    {
                        // With no current event, the sub bar starts at the clip's converted mark
                        // in, and its length is the converted play length minus one.
                        scrubberBarCtrl.SubBarStartValue = (int)m_convProf.Convert(clip.MarkInFrame);
                        scrubberBarCtrl.SubBarLength = (int)m_convProf.Convert(clip.PlayLength) - 1;
                    }
                }
                else
                {
                    var evt = PlayoutDev.Status.CurrentEvent;
                    if (evt != null)
                    {
                        // With a current event, the sub bar uses the event's mark in and play
                        // length the same way, cast to int before conversion.
                        scrubberBarCtrl.SubBarStartValue = (int)m_convProf.Convert((int)evt.MarkInFrame);
                        scrubberBarCtrl.SubBarLength = (int)m_convProf.Convert((int)evt.PlayLength) - 1;
                    }
                }
            }

            // Markers and mark controls are refreshed only after Minimum, Maximum and the value
            // are final, so they are set against the new range.
            UpdateScrubberBarMarkers();
            UpdateMarkInOutCtrl(true);
        }

        /// <summary>
        /// Updates the scrubber bar markers.
        /// </summary>
        public void UpdateScrubberBarMarkers()
        {                    
            // The marker manager is fetched per device, so this form shows the markers of its own
            // PlayoutDev.
            AfxGetApp.MarkerManager.GetManager(PlayoutDev).SetScrubberMarkers(scrubberBarCtrl);
        }

        /// <summary>
        /// Shows the next setting area.
        /// </summary>
        /// <param name="isShow">if set to <c>true</c> [is show].</param>
        public void ShowSettingNextArea(bool isShow)
        {
            // Moves m_currentSettingFormType forward with Next, then shows the selected panel or
            // hides all of them, depending on isShow.
            m_currentSettingFormType = (SettingFormType)m_currentSettingFormType.Next();

            ShowSettingArea(isShow);
        }

        /// <summary>
        /// Same as ShowSettingNextArea, but it moves backward with Prev.
        /// </summary>
        public void ShowSettingBackArea(bool isShow)
        {
            m_currentSettingFormType = (SettingFormType)m_currentSettingFormType.Prev();

            ShowSettingArea(isShow);
        }

        /// <summary>
        /// Only flips the expand check box, and does nothing while that box is disabled; no panel
        /// is shown or hidden directly here.
        /// </summary>
        public void SwitchSettingArea()
        {
            if (!checkAudioAreaExpand.Enabled) return;

            checkAudioAreaExpand.Checked = !checkAudioAreaExpand.Checked;
        }

        /// <summary>
        /// Shows the setting area.
        /// This is the method for Remote Control.
        /// </summary>
        /// <param name="type">Setting form Type</param>
        public void ShowSettingArea(string type)
        {
            // Remote callers pass the enum name as text. Text that TryParse rejects is ignored and
            // leaves the current type as it is; numeric text also parses. On success the type is
            // stored, its panel is shown and the expand box is checked.
            if (!checkAudioAreaExpand.Enabled) return;

            SettingFormType t;

            if (!Enum.TryParse<SettingFormType>(type, out t))
                return;

            m_currentSettingFormType = t;

            ShowSettingArea(true);

            checkAudioAreaExpand.Checked = true;
        }

        /// <summary>
        /// Only unchecks the expand box, and does nothing while it is disabled.
        /// </summary>
        public void HideSettingArea()
        {
            if (!checkAudioAreaExpand.Enabled) return;

            checkAudioAreaExpand.Checked = false;
        }

        private void ShowSettingArea(bool isShow)
        {
            if (isShow)
            {
                // Only the selected panel's method runs, and each of those hides the other overlay
                // forms itself. The choice is saved in config for this device. A type with no case
                // shows nothing but is still saved.
                switch (m_currentSettingFormType)
                {
                    case SettingFormType.Audio:
                        ShowAudioSettingArea(isShow);
                        break;
                    case SettingFormType.VAR:
                        ShowVarSettingArea(isShow);
                        break;
                    case SettingFormType.TCStatus:
                        ShowTCStatusSettingArea(isShow);
                        break;
                    case SettingFormType.Marker:
                        ShowMarkerSettingArea(isShow);
                        break;
                    case SettingFormType.EventJumpTransition:
                        ShowEventJumpTransitionSettingArea(isShow);
                        break;
                }

                AfxGetApp.Config.SetSettingFormType(PlayoutDev, m_currentSettingFormType.ToString());
            }
            else
            {
                // Hiding runs every panel's hide path, so no overlay stays visible whatever the
                // current type is.
                ShowAudioSettingArea(isShow);
                ShowVarSettingArea(isShow);
                ShowTCStatusSettingArea(isShow);
                ShowMarkerSettingArea(isShow);
                ShowEventJumpTransitionSettingArea(isShow);
            }
        }

        /// <summary>
        /// Showing collapses Panel2 of the horizontal split and lays this form over the small level
        /// meter at the meter's location, hiding the other overlays and the meter. Hiding restores
        /// Panel2 at EXPANDOFF_WIDTH and shows the meter again.
        /// </summary>
        public void ShowVarSettingArea(bool isShow)
        {
            if (isShow)
            {
                splitPanelHor.Panel2Collapsed = true;

                m_audioSettingForm?.Hide();
                m_tcStatusSettingForm?.Hide();
                m_markerSettingForm?.Hide();
                _eventJumpTransitionSettingForm?.Hide();

                // Removing the handler before adding it leaves exactly one OnCtrlMouseDown
                // subscription on the form and on each child control, however often the panel is
                // shown. The other panels follow the same pattern.
                m_varSettingForm.MouseDown -= OnCtrlMouseDown;
                m_varSettingForm.MouseDown += OnCtrlMouseDown;
                foreach (var ctrl in AfxUtility.GetAllControls(m_varSettingForm))
                {
                    ctrl.MouseDown -= OnCtrlMouseDown;
                    ctrl.MouseDown += OnCtrlMouseDown;
                }

                m_varSettingForm.Location = audioLevelMeterSmall.Location;
                m_varSettingForm.Size = GetAudioSettingFormSize(false);
                m_varSettingForm.Show();
                m_varSettingForm.BringToFront();

                audioLevelMeterSmall.Hide();

                // This panel leaves the expand and switch buttons on previewPanel; only the audio
                // panel moves them onto itself.
                SetParentToDefault();
            }
            else
            {
                splitPanelHor.Panel2Collapsed = false;
                splitPanelHor.SplitterDistance = EXPANDOFF_WIDTH;

                m_varSettingForm?.Hide();

                audioLevelMeterSmall.Show();

                SetParentToDefault();
            }
        }

        /// <summary>
        /// Follows the same pattern as ShowVarSettingArea, but the size is requested with true and
        /// the levels are reset with InitLevels on both show and hide.
        /// </summary>
        public void ShowAudioSettingArea(bool isShow)
        {
            if (isShow)
            {
                splitPanelHor.Panel2Collapsed = true;

                m_varSettingForm?.Hide();
                m_tcStatusSettingForm?.Hide();
                m_markerSettingForm?.Hide();
                _eventJumpTransitionSettingForm?.Hide();

                m_audioSettingForm.MouseDown -= OnCtrlMouseDown;
                m_audioSettingForm.MouseDown += OnCtrlMouseDown;
                foreach (var ctrl in AfxUtility.GetAllControls(m_audioSettingForm))
                {
                    ctrl.MouseDown -= OnCtrlMouseDown;
                    ctrl.MouseDown += OnCtrlMouseDown;
                }

                m_audioSettingForm.InitLevels();
                m_audioSettingForm.Location = audioLevelMeterSmall.Location;
                m_audioSettingForm.Size = GetAudioSettingFormSize(true);
                m_audioSettingForm.Show();
                m_audioSettingForm.BringToFront();

                audioLevelMeterSmall.Hide();

                // The buttons move onto the audio form so they stay visible above it; hiding puts
                // them back on previewPanel.
                SetParentToExtendPanel(m_audioSettingForm);
            }
            else
            {
                splitPanelHor.Panel2Collapsed = false;
                splitPanelHor.SplitterDistance = EXPANDOFF_WIDTH;

                m_audioSettingForm?.InitLevels();
                m_audioSettingForm?.Hide();

                audioLevelMeterSmall.Show();

                SetParentToDefault();
            }
        }

        /// <summary>
        /// Buttons are moved back onto previewPanel only when they are elsewhere. The expand box
        /// returns to _expandSettingPosHint, and the switch button sits right beside it at the same
        /// top.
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
                btnSwitchSettingArea.Location = new Point(
                    _expandSettingPosHint.Left + checkAudioAreaExpand.Width,
                    _expandSettingPosHint.Top);

                btnSwitchSettingArea.Parent = previewPanel;
                btnSwitchSettingArea.BringToFront();
            }
        }

        /// <summary>
        /// Both buttons go to the lower left of the given control, 2 pixels in from the left and 9
        /// above the bottom. A parent with Bottom 300 and a 20-pixel button gives y = 271. A button
        /// that is already on this parent keeps its place.
        /// </summary>
        private void SetParentToExtendPanel(Control parent)
        {
            int xx = 2;
            int yy = parent.Bottom - checkAudioAreaExpand.Height - 9;

            if (checkAudioAreaExpand.Parent != parent)
            {
                checkAudioAreaExpand.Location = new Point(xx, yy);
                checkAudioAreaExpand.Parent = parent;
                checkAudioAreaExpand.BringToFront();
            }

            if (btnSwitchSettingArea.Parent != parent)
            {
                btnSwitchSettingArea.Location = new Point(
                    xx + checkAudioAreaExpand.Width,
                    yy);
                    
                btnSwitchSettingArea.Parent = parent;
                btnSwitchSettingArea.BringToFront();
            }
        }

        /// <summary>
        /// Same show and hide pattern as ShowVarSettingArea, applied to the TC status form.
        /// </summary>
        public void ShowTCStatusSettingArea(bool isShow)
        {
            if (isShow)
            {
                splitPanelHor.Panel2Collapsed = true;

                m_audioSettingForm?.Hide();
                m_varSettingForm?.Hide();
                m_markerSettingForm?.Hide();
                _eventJumpTransitionSettingForm?.Hide();

                m_tcStatusSettingForm.MouseDown -= OnCtrlMouseDown;
                m_tcStatusSettingForm.MouseDown += OnCtrlMouseDown;
                foreach (var ctrl in AfxUtility.GetAllControls(m_tcStatusSettingForm))
                {
                    ctrl.MouseDown -= OnCtrlMouseDown;
                    ctrl.MouseDown += OnCtrlMouseDown;
                }

                m_tcStatusSettingForm.Location = audioLevelMeterSmall.Location;
                m_tcStatusSettingForm.Size = GetAudioSettingFormSize(false);
                m_tcStatusSettingForm.Show();
                m_tcStatusSettingForm.BringToFront();

                audioLevelMeterSmall.Hide();

                SetParentToDefault();
            }
            else
            {
                splitPanelHor.Panel2Collapsed = false;
                splitPanelHor.SplitterDistance = EXPANDOFF_WIDTH;

                m_tcStatusSettingForm?.Hide();

                audioLevelMeterSmall.Show();

                SetParentToDefault();
            }
        }

        /// <summary>
        /// Same show and hide pattern as ShowVarSettingArea, applied to the marker form.
        /// </summary>
        public void ShowMarkerSettingArea(bool isShow)
        {
            if (isShow)
            {
                splitPanelHor.Panel2Collapsed = true;

                m_audioSettingForm?.Hide();
                m_varSettingForm?.Hide();
                m_tcStatusSettingForm?.Hide();
                _eventJumpTransitionSettingForm?.Hide();

                m_markerSettingForm.MouseDown -= OnCtrlMouseDown;
                m_markerSettingForm.MouseDown += OnCtrlMouseDown;
                foreach (var ctrl in AfxUtility.GetAllControls(m_markerSettingForm))
                {
                    ctrl.MouseDown -= OnCtrlMouseDown;
                    ctrl.MouseDown += OnCtrlMouseDown;
                }

                m_markerSettingForm.Location = audioLevelMeterSmall.Location;
                m_markerSettingForm.Size = GetAudioSettingFormSize(false);
                m_markerSettingForm.Show();
                m_markerSettingForm.BringToFront();

                audioLevelMeterSmall.Hide();

                SetParentToDefault();
            }
            else
            {
                splitPanelHor.Panel2Collapsed = false;
                splitPanelHor.SplitterDistance = EXPANDOFF_WIDTH;

                m_markerSettingForm?.Hide();

                audioLevelMeterSmall.Show();

                SetParentToDefault();
            }
        }
        /// <summary>
        /// Same show and hide pattern as ShowVarSettingArea, applied to the event jump transition
        /// form.
        /// </summary>
        public void ShowEventJumpTransitionSettingArea(bool isShow)
        {
            if (isShow)
            {
                splitPanelHor.Panel2Collapsed = true;

                m_audioSettingForm?.Hide();
                m_varSettingForm?.Hide();
                m_tcStatusSettingForm?.Hide();
                m_markerSettingForm?.Hide();

                _eventJumpTransitionSettingForm.MouseDown -= OnCtrlMouseDown;
                _eventJumpTransitionSettingForm.MouseDown += OnCtrlMouseDown;
                foreach (var ctrl in AfxUtility.GetAllControls(_eventJumpTransitionSettingForm))
                {
                    ctrl.MouseDown -= OnCtrlMouseDown;
                    ctrl.MouseDown += OnCtrlMouseDown;
                }

                _eventJumpTransitionSettingForm.Location = audioLevelMeterSmall.Location;
                _eventJumpTransitionSettingForm.Size = GetAudioSettingFormSize(false);
                _eventJumpTransitionSettingForm.Show();
                _eventJumpTransitionSettingForm.BringToFront();

                audioLevelMeterSmall.Hide();

                SetParentToDefault();
            }
            else
            {
                splitPanelHor.Panel2Collapsed = false;
                splitPanelHor.SplitterDistance = EXPANDOFF_WIDTH;

                _eventJumpTransitionSettingForm?.Hide();

                audioLevelMeterSmall.Show();

                SetParentToDefault();
            }
        }

        /// <summary>
        /// Shows the bottom editing area.
        /// </summary>
        /// <param name="isShow">if set to <c>true</c> [is show].</param>
        public void ShowBottomEditingArea(bool isShow)
        {
            // A height of -1 shows or hides the bottom panel without moving the splitter.
            ShowBottomEditingArea(isShow, -1);
        }

        /// <summary>
        /// A negative previewHeight leaves the splitter where it is; otherwise 18 is subtracted
        /// before it becomes the splitter distance, so 400 gives 382. ShowEditForm runs after both
        /// showing and hiding.
        /// </summary>
        public void ShowBottomEditingArea(bool isShow, int previewHeight)
        {
            if (isShow)
            {
                m_isBottomEditing = true;
                splitPanelVer.Panel2Collapsed = false;

                if (previewHeight >= 0)
                {
                    previewHeight = previewHeight - 18;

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
        /// <summary>
        /// Sets the ctrls enable.
        /// </summary>
        /// <param name="isEnabled">if set to <c>true</c> [is enabled].</param>
        private void SetCtrlsEnable(bool isEnabled)
        {
            // A request to enable is turned into false when the channel is remote controlled
            // without local operation, or when the form is locked. A request to disable always
            // goes through. The final value is kept in prevCtrlsEnabled.
            if (PlayoutDev == null) return;

            if (isEnabled)
            {
                var ch = PlayoutDev.Channel;
                if ((AfxGetApp.Player.IsRemoteControl(ch) && !AfxGetApp.Config.IsLocalOperationEnabled(ch))
                    || IsLockMode)
                {
                    isEnabled = false;
                }
            }
            
            SetChildlCtrlsEnable(isEnabled);
            SetOwnCtrlsEnable(isEnabled);

            prevCtrlsEnabled = isEnabled;
        }

        #region [ Change view type ]

        /// <summary>
        /// Set the player view type
        /// </summary>
        /// <param name="selectMode">Single player : Detail player</param>
        public void SetChangeViewType(GuiSelectMode selectMode)
        {
            // Controls are enabled only in Workstation mode. FrontPanel leaves full screen, closes
            // the setting area and hides the bottom panel; Workstation shows that panel and calls
            // UpdateAtLoaded. Any other mode only disables the controls.
            if (splitPanelHor == null) return;
            if (splitPanelVer == null) return;

            var enabled = (selectMode == GuiSelectMode.Workstation);
            SetCtrlsEnable(enabled);

            if (selectMode == GuiSelectMode.FrontPanel)
            {
                if (m_isFullScreen)
                {
                    ToggleFullScreenPreview();
                }

                checkAudioAreaExpand.Checked = false;

                UpdateEditForm();

                splitPanelVer.Panel2.Hide();
            }
            else if (selectMode == GuiSelectMode.Workstation)
            {
                UpdateEditForm();

                splitPanelVer.Panel2.Show();

                UpdateAtLoaded();
            }

            // The remote toggle follows the device's RemoteControl flag, and Checked is written
            // only when it differs.
            if (PlayoutDev != null)
            {
                var isRemoteMode = PlayoutDev.RemoteControl;
                if (toggleToRemoteMode.Checked != isRemoteMode)
                {
                    toggleToRemoteMode.Checked = isRemoteMode;
                }
            }
        }

        #endregion

        /// <summary>
        /// Sets the playlist view edit mode off.
        /// </summary>
        public void SetPlaylistViewEditModeOff()
        {
            // Only in playlist view does this uncheck the zoom box; other edit views keep their
            // zoom state.
            if (m_curEditView == PlayerEditMode.PlaylistView)
            {
                checkScrubberBarZoom.Checked = false;
            }
        }
    }
}
