/*
 * Shows one clip's properties inside a tab and lets the user edit its name, duration, audio gain
 * and lock state. UpdateInfo copies a database clip into the labels and boxes and remembers it,
 * then starts an unawaited async fetch that fills in bitrate, bit depth and color description
 * later. The three boxes are read-only: clicking one opens the shared on-screen keyboard or
 * keypad, whose OK handler checks the typed text and writes it back into the box. After an OK
 * result the form raises a change event, and listeners read the new value through the public
 * properties. Duration parsing and the duration keypad both need the clip from an earlier
 * UpdateInfo; until then they return 0 or do nothing.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using static Third.Common.Logger;
using ObmeZo;
using Third.Common.Application;

namespace Cytaria.UI.Graphics.FrontPanel.Popup
{
    using Contents = Cytaria.Contents.Database;
    using Util = Cytaria.UI;
    using Graphics = Cytaria.UI.Graphics;
    using Logger = Third.Common.Logger;

    public class FrontPanelClipPropertyClipInfoForm : FrontPanelScrollableForm
    {
        /// <summary>
        /// Keypad input is clamped to this range rather than rejected.
        /// </summary>
        private const float AUDIO_GAIN_MAX = 24.0f;	// 최대 +24 dB
        private const float AUDIO_GAIN_MIN = -96.0f;	// 최소 -96 dB

        /// <summary>
        /// Filled by InitializeText and shown by all three OK handlers whenever typed text is
        /// refused.
        /// </summary>
        private string strErrorInvalidInputValue = "";

        /// <summary>
        /// Set only by UpdateInfo and never cleared, so it holds the last non-null clip shown; it
        /// supplies the frame rate for every timecode parse.
        /// </summary>
        private Contents.Clip _clip = null;
        /// <summary>
        /// Used only to find the players in sync playout when UpdateInfo decides whether editing is
        /// allowed.
        /// </summary>
        private readonly Util.Manager uiManager = Util.Manager.Instance;

        // 결과를 전달하는 이벤트
        public event EventHandler ClipNameSettingChanged = null;
        /// <summary>
        /// Raised after the duration keypad closes with OK; the typed text has already been parsed
        /// and written to the box by then.
        /// </summary>
        public event EventHandler DurationSettingChanged = null;
        /// <summary>
        /// Raised after the gain keypad closes with OK, when the box already holds the clamped,
        /// one-decimal value.
        /// </summary>
        public event EventHandler AudioGainSettingChanged = null;
        /// <summary>
        /// Raised from every CheckedChanged of the lock box, whether the user clicked it or
        /// UpdateInfo set it.
        /// </summary>
        public event EventHandler LockStateSettingChanged = null;


        /// <summary>
        /// Localised texts for the alpha label, kept in fields because UpdateInfo picks one per
        /// clip rather than setting a label once.
        /// </summary>
        private string strAlphaChannelYes = "";
        private string strAlphaChannelNo = "";

        public FrontPanelClipPropertyClipInfoForm()
        {
            // Must run first: the font and text setup below and the handler hookups all touch
            // controls this call creates.
            InitializeComponent();

            InitializeFont();
            InitializeText();

            // Non-top-level so the form can be hosted as a child control inside a tab.
            TopLevel = false;

            // Somehow CynodorTextBox's open behavior mode does not work.
            // So we use Label for open User Interface.
            tbxClipName.TextBox.ReadOnly = true;
            tbxDuration.TextBox.ReadOnly = true;
            tbxAudioGain.TextBox.ReadOnly = true;

            // Handlers go on the inner TextBox, since clicks land on it rather than on the wrapper
            // control.
            tbxClipName.TextBox.Click += tbxClipName_Click;
            tbxDuration.TextBox.Click += tbxDuration_Click;
            tbxAudioGain.TextBox.Click += tbxAudioGain_Click;

            // Focus is moved away as soon as a box gets it, so no caret or text selection appears
            // in it.
            tbxClipName.TextBox.GotFocus += TextBox_GotFocus;
            tbxDuration.TextBox.GotFocus += TextBox_GotFocus;
            tbxAudioGain.TextBox.GotFocus += TextBox_GotFocus;
        }
        /// <summary>
        /// Fonts are set in code after the designer layout, so values set here win over any font
        /// chosen in InitializeComponent.
        /// </summary>
        private void InitializeFont()
        {
            FontManager.SetFont(FontManager.TAHOMA_11PT_BOLD, Controls, new Control[]
                                {
                                    lblIn, lblOut, lblDuration,
                                    tbxDuration,
                                });
            // Timecode fields use a fixed-width font so the digits stay aligned as they change.
            lblIn.Font = lblOut.Font = lblDuration.Font = tbxDuration.Font = FontManager.LUCIDA_CONSOLE_11PT_BOLD;
        }
        /// <summary>
        /// Title labels go through MakeLabelString, while the unit, checkbox and alpha texts use
        /// the raw resource strings.
        /// </summary>
        private void InitializeText()
        {
            lblClipNameTitle.Text = GuiHelper.MakeLabelString(Cytaria.Resource.FrontPanel.Resources.Str_ClipProperty_ClipInfo_ClipNameTitle);
            lblBinFolderTitle.Text = GuiHelper.MakeLabelString(Cytaria.Resource.FrontPanel.Resources.Str_ClipProperty_ClipInfo_BinFolderTitle);
            lblContainerTitle.Text = GuiHelper.MakeLabelString(Cytaria.Resource.FrontPanel.Resources.Str_ClipProperty_ClipInfo_ContainerTitle);
            lblVideoFormatTitle.Text = GuiHelper.MakeLabelString(Cytaria.Resource.FrontPanel.Resources.Str_ClipProperty_ClipInfo_VideoFormatTitle);
            lblAudioFormatTitle.Text = GuiHelper.MakeLabelString(Cytaria.Resource.FrontPanel.Resources.Str_ClipProperty_ClipInfo_AudioFormatTitle);
            lblInTitle.Text = GuiHelper.MakeLabelString(Cytaria.Resource.Common.Resources.Str_Tc_In);
            lblOutTitle.Text = GuiHelper.MakeLabelString(Cytaria.Resource.Common.Resources.Str_Tc_Out);
            lblDurationTitle.Text = GuiHelper.MakeLabelString(Cytaria.Resource.Common.Resources.Str_Tc_Duration);
            lblBitrateTitle.Text = GuiHelper.MakeLabelString(Cytaria.Resource.Common.Resources.Str_Bitrate);
            lblColorSpaceTitle.Text = GuiHelper.MakeLabelString(Cytaria.Resource.Common.Resources.Str_ColorSpace);
            lblRefCountTitle.Text = GuiHelper.MakeLabelString(Cytaria.Resource.FrontPanel.Resources.Str_ClipProperty_ClipInfo_ReferenceTitle);
            lblPairingClipTitle.Text = GuiHelper.MakeLabelString(Cytaria.Resource.FrontPanel.Resources.Str_ClipProperty_ClipInfo_PairingClipTitle);
            lblCreatedTitle.Text = GuiHelper.MakeLabelString(Cytaria.Resource.FrontPanel.Resources.Str_ClipProperty_ClipInfo_CreatedTitle);
            lblModifiedTitle.Text = GuiHelper.MakeLabelString(Cytaria.Resource.FrontPanel.Resources.Str_ClipProperty_ClipInfo_ModifiedTitle);
            lblAlphaChannelTitle.Text = GuiHelper.MakeLabelString(Cytaria.Resource.FrontPanel.Resources.Str_ClipProperty_ClipInfo_AlphaChannelTitle);
            // These two are only stored; UpdateInfo writes one of them to lblAlphaChannel.
            strAlphaChannelYes = Cytaria.Resource.Common.Resources.Str_Common_Exist;
            strAlphaChannelNo = Cytaria.Resource.Common.Resources.Str_Common_NoExist;
            lblAudioGainTitle.Text = GuiHelper.MakeLabelString(Cytaria.Resource.FrontPanel.Resources.Str_ClipProperty_ClipInfo_AudioGainTitle);
            lblAudioGainUnit.Text = Cytaria.Resource.FrontPanel.Resources.Str_ClipProperty_ClipInfo_AudioGainUnit;
            cbxLocked.Text = Cytaria.Resource.FrontPanel.Resources.Str_ClipProperty_ClipInfo_Lock;

            strErrorInvalidInputValue = Cytaria.Resource.FrontPanel.Resources.Str_Error_InvalidInputValue;
        }

        /// <summary>
        /// Changed only by UpdateInfo or an accepted keyboard entry, so after
        /// ClipNameSettingChanged it holds a non-empty name.
        /// </summary>
        public string ClipName
        {
            get { return tbxClipName.TextBox.Text; }
        }

        public long Duration
        {
            get
            {
                // Returns 0 when no clip is loaded or the text does not parse as a timecode, so
                // callers cannot tell a failed parse from a zero duration.
                if (_clip == null) return 0;

                // The TimeCode is built from the clip last passed to UpdateInfo, so the box text
                // is read in that clip's frame rate and drop-frame mode.
                Contents.Clip clip = _clip;
                var tc = new Util.TimeCode(clip);
                var duration = tc.Parse(tbxDuration.TextBox.Text);
                if (duration == null || duration == tc.InvalidValue)
                    return 0;
                else
                    return duration.FrameCount;
            }
        }

        /// <summary>
        /// The box normally holds text written with ToString("F1") under the current culture, and
        /// TryParse reads it back under the same culture, so a stored -6 round-trips as "-6.0" to
        /// -6.
        /// </summary>
        public float AudioGain
        {
            get
            {
                float gain;
                // Unparseable text reads as 0 dB.
                if (!float.TryParse(tbxAudioGain.TextBox.Text, out gain))
                    gain = 0.0f;
                return gain;
            }
        }

        /// <summary>
        /// Reads the checkbox as it stands now, including a value set by UpdateInfo from the clip.
        /// </summary>
        public bool Locked
        {
            get { return cbxLocked.Checked; }
        }

        /// <summary>
        /// Started from UpdateInfo without being awaited, so UpdateInfo returns first and the
        /// labels below change when each awaited value arrives, in the order bitrate, depth, color
        /// description. When started on the UI thread, each continuation resumes there, which is
        /// what lets it write label text.
        /// </summary>
        private async void UpdateVideoInfoAsync(Contents.Clip clip)
        {
            // UpdateInfo never passes null, but the check keeps the async calls off a missing
            // clip.
            if (clip == null)
            {
                return;
            }

            // Bitrate
            var bitrate = await clip.GetBitrateAsync();
            if (bitrate > 0)
            {
                lblBitrate.Text = GuiStringHelper.MakeBitrateString(bitrate);
            }
            // A zero bitrate hides the label; a negative one stays visible with whatever text it
            // already had.
            lblBitrate.Visible = (bitrate != 0);

            // Runs only after the bitrate call has finished; the depth text is written after it.
            int depth = await clip.GetYUVDepthAsync();
            // Appends rather than replaces; the label must already hold the format string from
            // UpdateInfo, or the depth is appended to stale text.
            lblVideoFormat.Text = lblVideoFormat.Text + " " + GuiStringHelper.MakeBitDepthString(depth);

            // Whatever description string comes back is shown as is, including an empty one.
            string csp = await clip.GetColorDescriptionAsync();
            lblColorSpace.Text = csp;
        }


        /// <summary>
        /// Fills every field from the given clip and remembers it for timecode parsing; a null clip
        /// leaves the form unchanged.
        /// </summary>
        public void UpdateInfo(Contents.Clip dbClip)
        {
            if (dbClip == null)
                return;

            // Stored before any field is filled, so the timecode code below and later keypad
            // sessions all use this clip.
            _clip = dbClip;

            // Clip Name
            tbxClipName.TextBox.Text = _clip.MaterialName;

            // Bin Folder
            if (_clip.Bin != null)
                lblBinFolder.Text = _clip.Bin.FolderName;
            else
                lblBinFolder.Text = "";

            // Container 정보
            lblContainer.Text = FrontPanelAppForm.AppForm.GetContainerFormatString(_clip);

            // Video Format 정보
            lblVideoFormat.Text = FrontPanelAppForm.AppForm.GetVideoFormatString(_clip, true, true, true);


            // Audio Format 정보
            // 1. Audio Format String
            lblAudioFormat.Text = FrontPanelAppForm.AppForm.GetAudioFormatString(_clip, true, true, true, true);


            // In, Out, Duration 정보
            Util.TimeCode rsTc = null;
            // Placeholder text shown wherever a timecode cannot be produced.
            String strNoinfo = Graphics.Workstation.AfxGetApp.Database.GetTimeCodeString(null, null);

            // TimeCode construction can throw for a clip; a failure falls back to the no-info
            // strings below rather than aborting the whole refresh.
            try { rsTc = new Util.TimeCode(_clip); }
            catch { rsTc = null; }

            // A null here means the TimeCode constructor threw; the else branch then shows the
            // no-info text in all three timecode fields.
            if (rsTc != null)
            {
                // Derived clip 인 경우
                if (_clip.State == Contents.ClipState.Normal && _clip.IsTemporary)
                {
                    // A temporary clip in Normal state gets no timecode at all, and its duration
                    // always shows as a read-only label even if it is a still.
                    lblIn.Text = strNoinfo;
                    lblOut.Text = strNoinfo;
                    lblDuration.Text = strNoinfo;

                    lblDuration.Show();
                    tbxDuration.Hide();
                }
                else
                {
                    // Zero is only a starting value; each branch below overwrites both positions.
                    long rsNewIn = 0;
                    long rsNewOut = 0;

                    // Only a Derived timecode source uses the mark-in; the base timecode decides
                    // whether the offset starts from a real start timecode or from zero.
                    if (_clip.TimeCodeSource == Contents.TimeCodeSource.Derived)
                    {
                        // A null result or one flagged as no-info both fall through to the
                        // zero-based calculation.
                        var info = _clip.GetBaseTimecode();
                        if (info != null && !info.IsNoinfo)
                        {
                            // Base timecode source offsets the clip's start timecode by the
                            // mark-in; Out is In plus PlayLength, so a 100-frame clip marked in at
                            // 10 over a base of 1000 shows In 1010 and Out 1110.
                            rsNewIn = info.FrameCount + _clip.MarkInFrame;
                            rsNewOut = info.FrameCount + _clip.MarkInFrame + _clip.PlayLength;
                        }
                        else
                        {
                            // Without usable base timecode info, positions count from zero at the
                            // mark-in.
                            rsNewIn = _clip.MarkInFrame;
                            // Example: mark-in 10 with PlayLength 100 gives In 10 and Out 110.
                            rsNewOut = _clip.MarkInFrame + _clip.PlayLength;
                        }
                    }
                    else
                    {
                        // Any other timecode source uses the clip's own timecode frame as In,
                        // ignoring the mark-in.
                        rsNewIn = _clip.TimecodeFrame;
                        // Example: own timecode frame 500 and PlayLength 100 give In 500 and Out
                        // 600 whatever the mark-in is.
                        rsNewOut = _clip.TimecodeFrame + _clip.PlayLength;
                    }

                    // A negative frame position wraps into the previous day: OneDay plus the
                    // value, so one day minus 10 frames for -10; non-negative positions are
                    // formatted directly.
                    lblIn.Text = (rsNewIn >= 0) ? rsTc.New(rsNewIn).ToString() : (rsTc.OneDay + rsNewIn).ToString();
                    // Out gets the same wrap, so a clip ending before zero also shows a time late
                    // in the previous day.
                    lblOut.Text = (rsNewOut >= 0) ? rsTc.New(rsNewOut).ToString() : (rsTc.OneDay + rsNewOut).ToString();

                    // Only a non-temporary still clip gets the editable duration box; every other
                    // clip shows a read-only label in the same table cell.
                    if (_clip.IsTemporary == false && _clip.IsStill)
                    {
                        // The box gets the formatted PlayLength, which the Duration property later
                        // parses back into a frame count.
                        tbxDuration.TextBox.Text = rsTc.New(_clip.PlayLength).ToString();
                        tbxDuration.Show();
                        lblDuration.Hide();
                    }
                    else
                    {
                        lblDuration.Text = rsTc.New(_clip.PlayLength).ToString();
                        lblDuration.Show();
                        tbxDuration.Hide();
                    }
                }
            }
            else
            {
                // Only the In and Out labels are reset here; the duration cell still follows the
                // still-clip rule below, with the no-info text in whichever control is shown.
                lblIn.Text = strNoinfo;
                lblOut.Text = strNoinfo;

                // Same rule as above: a non-temporary still gets the box and every other clip gets
                // the label.
                if (_clip.IsTemporary == false && _clip.IsStill)
                {
                    tbxDuration.TextBox.Text = strNoinfo;
                    tbxDuration.Show();
                    lblDuration.Hide();
                }
                else
                {
                    lblDuration.Text = strNoinfo;
                    lblDuration.Show();
                    tbxDuration.Hide();
                }
            }

            // Video info
            UpdateVideoInfoAsync(_clip);

            // 사용 개수
            var referencedPlaylists = new List<Contents.Playlist>();
            // A playlist that references the clip through several events is counted once, and null
            // events are skipped.
            foreach (var d in _clip.DerivedEventList)
            {

                if (d != null)
                {
                    // Each non-null event adds its playlist, so the list may contain repeats
                    // before the count below.
                    referencedPlaylists.Add(d.PlaylistHelper);
                }
            }
            // Example: four events spread over two playlists show "2".
            lblRefCount.Text = referencedPlaylists.Distinct().Count().ToString();

            // Pairing clip 정보
            var pairingClip = _clip.PairingMaterial;
            // A pairing clip without a bin is shown as empty, the same as having no pairing clip.
            if (pairingClip != null && pairingClip.Bin != null)
                lblPairingClip.Text = string.Format("[{0}] {1}", pairingClip.Bin.FolderName, pairingClip.MaterialName);
            else
                lblPairingClip.Text = "";

            // 생성 시간
            DateTime rsDate;
            rsDate = _clip.CreateDate;
            // "G" gives the short date and long time pattern of the UI culture, not of the
            // formatting culture.
            lblCreated.Text = rsDate.ToString("G", Thread.CurrentThread.CurrentUICulture);

            // 수정시간
            rsDate = _clip.UpdateDate;
            lblModified.Text = rsDate.ToString("G", Thread.CurrentThread.CurrentUICulture);

            // Alpha 채널 유무
            lblAlphaChannel.Text = _clip.HasAlpha() ? strAlphaChannelYes : strAlphaChannelNo;

            // 오디오 레벨
            if (_clip.IsStill == false && (_clip.State != Contents.ClipState.Normal || _clip.IsTemporary == false))
            {
                // Gain is shown only for non-still clips, and not for a temporary clip in Normal
                // state, the same case that gets no timecode above. Example: a level of 0 shows
                // "0.0".
                tbxAudioGain.TextBox.Text = _clip.DetailedAudioLevel.ToString("F1");
                lblAudioGainTitle.Show();
                tbxAudioGain.Show();
                lblAudioGainUnit.Show();
            }
            else
            {
                lblAudioGainTitle.Hide();
                tbxAudioGain.Hide();
                lblAudioGainUnit.Hide();
            }

            // Lock 상태
            cbxLocked.Checked = _clip.Locked;


            // Editing is disabled for recycled clips and for a clip loaded on any player in a sync
            // playout group.
            var recycled = _clip.Recycled;
            // True when any player is in sync playout at all.
            var syncPlay = uiManager.SyncPlayout.Any();
            // A player that cannot be found or has no status counts as not playing this clip.
            var masterOrSlave = uiManager.SyncPlayout.Any(p => uiManager.GetPlayer(p)?.Status?.CurrentMaterial == _clip);
            // All four editors follow one rule: disabled when the clip is recycled, or when a
            // sync-playout player has this clip loaded.
            tbxClipName.Enabled = !recycled && !(syncPlay && masterOrSlave);
            tbxDuration.Enabled = !recycled && !(syncPlay && masterOrSlave);
            tbxAudioGain.Enabled = !recycled && !(syncPlay && masterOrSlave);
            cbxLocked.Enabled = !recycled && !(syncPlay && masterOrSlave);
        }

        private void tbxClipName_Click(object sender, EventArgs e)
        {
            // Each user action on this form is logged under its method name.
            Logger.Operation.Info("FrontPanelClipPropertyClipInfoForm::tbxClipName_Click()");

            // The OK handler is attached only while the keyboard is shown and detached afterwards,
            // since the keyboard is shared across forms and would otherwise call every form that
            // ever opened it.
            FrontPanelAppForm.AppForm.Keyboard.OkButtonClicked += tbxClipName_Keyboard_OkButtonClicked;
            // The change event fires on any OK result, even when the name was left the same.
            if (FrontPanelAppForm.AppForm.Keyboard.Show(tbxClipName.TextBox.Text) == DialogResult.OK)
                OnClipNameSettingChanged();
            FrontPanelAppForm.AppForm.Keyboard.OkButtonClicked -= tbxClipName_Keyboard_OkButtonClicked;
        }

        /// <summary>
        /// Runs while the keyboard is still open; setting e.Cancel keeps it open so the user can
        /// retype.
        /// </summary>
        private void tbxClipName_Keyboard_OkButtonClicked(object sender, FrontPanelKeyboardForm.OkButtonClickedEventArgs e)
        {
            Logger.Operation.Info("FrontPanelClipPropertyClipInfoForm::tbxClipName_Keyboard_OkButtonClicked()");

            if (tbxClipName.TextBox.Text != e.Text)
            {
                // An empty name is refused and Cancel keeps the keyboard open; an unchanged name
                // is accepted without a check.
                if (e.Text == "")
                {
                    FrontPanelAppForm.AppForm.MessagePopup.Show(strErrorInvalidInputValue, MessageBoxButtons.OK);
                    e.Cancel = true;
                    return;
                }
                // Only a non-empty, changed name reaches the box.
                tbxClipName.TextBox.Text = e.Text;
            }
        }

        private void tbxDuration_Click(object sender, EventArgs e)
        {
            Logger.Operation.Info("FrontPanelClipPropertyClipInfoForm::tbxDuration_Click()");

            // Without a clip there is no frame rate to give the keypad, so the click is ignored.
            if (_clip == null)
                return;

            // The keypad needs the clip's frame rate and drop-frame flag to accept a timecode in
            // that format.
            var tc = new Util.TimeCode(_clip);
            // Numerator and denominator are passed separately, so rates such as 30000/1001 reach
            // the keypad without rounding.
            uint fps_num = (uint)tc.FrameRate.N;
            uint fps_den = (uint)tc.FrameRate.D;
            bool fps_df = tc.IsDropFrame;

            // Attached only for this keypad session, as with the name keyboard.
            FrontPanelAppForm.AppForm.Keypad.OkButtonClicked += tbxDuration_Keypad_OkButtonClicked;
            // The high-rate flag is read from the manager at click time, not from the clip.
            if (FrontPanelAppForm.AppForm.Keypad.ShowTimecodeMode(tbxDuration.TextBox.Text, fps_num, fps_den, fps_df, Util.Manager.Instance.IsHighRateMode()) == DialogResult.OK)
                OnDurationSettingChanged();
            FrontPanelAppForm.AppForm.Keypad.OkButtonClicked -= tbxDuration_Keypad_OkButtonClicked;
        }

        private void tbxDuration_Keypad_OkButtonClicked(object sender, FrontPanelKeypadForm.OkButtonClickedEventArgs e)
        {
            Logger.Operation.Info("FrontPanelClipPropertyClipInfoForm::tbxDuration_Keypad_OkButtonClicked()");

            // Mirrors the click check; without a clip the text is neither checked nor written.
            if (_clip == null)
                return;

            // Parsed in the same clip's frame rate the keypad was opened with.
            var tc = new Util.TimeCode(_clip);
            var duration = tc.Parse(e.Text);
            // Invalid timecode text keeps the keypad open with an error instead of writing the
            // box.
            if (duration == null || duration == tc.InvalidValue)
            {
                FrontPanelAppForm.AppForm.MessagePopup.Show(strErrorInvalidInputValue, MessageBoxButtons.OK);
                e.Cancel = true;
                return;
            }

            // Writes back the parsed timecode's own string form, so the box holds normalised text.
            tbxDuration.TextBox.Text = (string)duration;	// (string)TimeCode
        }

        /// <summary>
        /// Opens the keypad in numeric mode with the current gain text; the OK handler does the
        /// checking and clamping.
        /// </summary>
        private void tbxAudioGain_Click(object sender, EventArgs e)
        {
            Logger.Operation.Info("FrontPanelClipPropertyClipInfoForm::tbxAudioGain_Click()");

            FrontPanelAppForm.AppForm.Keypad.OkButtonClicked += tbxAudioGain_Keypad_OkButtonClicked;
            if (FrontPanelAppForm.AppForm.Keypad.ShowNumericMode(tbxAudioGain.TextBox.Text) == DialogResult.OK)
                OnAudioGainSettingChanged();
            FrontPanelAppForm.AppForm.Keypad.OkButtonClicked -= tbxAudioGain_Keypad_OkButtonClicked;
        }

        private void tbxAudioGain_Keypad_OkButtonClicked(object sender, FrontPanelKeypadForm.OkButtonClickedEventArgs e)
        {
            Logger.Operation.Info("FrontPanelClipPropertyClipInfoForm::tbxAudioGain_Keypad_OkButtonClicked()");

            // Starts at 0 only so the out parameter is assigned; a failed parse returns before it
            // is used.
            float gain = 0.0f;
            // Text that is not a number is refused and the keypad stays open.
            if (!float.TryParse(e.Text, out gain))
            {
                FrontPanelAppForm.AppForm.MessagePopup.Show(strErrorInvalidInputValue, MessageBoxButtons.OK);
                e.Cancel = true;
                return;
            }
            // Out-of-range values are clamped, so 30 becomes 24.0 and -120 becomes -96.0.
            if (gain > AUDIO_GAIN_MAX)
                gain = AUDIO_GAIN_MAX;
            if (gain < AUDIO_GAIN_MIN)
                gain = AUDIO_GAIN_MIN;
            // One decimal place, matching the format used when the clip is loaded.
            string newValue = gain.ToString("F1");
            // Writes only when the formatted value differs, e.g. typing 24.04 into a box holding
            // "24.0" leaves it untouched.
            if (tbxAudioGain.TextBox.Text != newValue)
                tbxAudioGain.TextBox.Text = newValue;
        }


        // textbox에 포커스가 가는 것을 막음. lable에  focus를 이동시킴.
        private void TextBox_GotFocus(object sender, EventArgs e)
        {
            // Each of the three boxes sends focus to this same title label.
            this.lblClipNameTitle.Focus();
            return;
        }

        /// <summary>
        /// Also fires when UpdateInfo sets the checkbox from the clip, so listeners hear a change
        /// on load whenever the stored state differs from the previous one.
        /// </summary>
        private void cbxLocked_CheckedChanged(object sender, EventArgs e)
        {
            OnLockStateSettingChanged();
        }

        /// <summary>
        /// Events carry no arguments; listeners read the new value from ClipName, Duration,
        /// AudioGain or Locked.
        /// </summary>
        private void OnClipNameSettingChanged()
        {
            // Every raise passes null as the EventArgs, so handlers must not read e.
            if (ClipNameSettingChanged != null)
            {
                // Invoked synchronously on the caller's thread, before the click handler detaches
                // its keypad or keyboard handler.
                ClipNameSettingChanged(this, null);
            }
        }

        /// <summary>
        /// Raised only after an OK result from the keypad.
        /// </summary>
        private void OnDurationSettingChanged()
        {
            if (DurationSettingChanged != null)
            {
                DurationSettingChanged(this, null);
            }
        }

        /// <summary>
        /// Raised only after an OK result from the keypad.
        /// </summary>
        private void OnAudioGainSettingChanged()
        {
            if (AudioGainSettingChanged != null)
            {
                AudioGainSettingChanged(this, null);
            }
        }

        /// <summary>
        /// Called for both user clicks and assignments from UpdateInfo.
        /// </summary>
        private void OnLockStateSettingChanged()
        {
            if (LockStateSettingChanged != null)
            {
                LockStateSettingChanged(this, null);
            }
        }

        #region Windows Forms Designer generated code

        private System.ComponentModel.IContainer components;

        /// <summary>
        /// Only the components container is disposed here; the child controls are disposed through
        /// the base form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Lays out a two-column table with a 165-pixel title column and fixed 30-pixel rows. The
        /// duration cell and the gain cell each hold a one-row nested table, which is what lets
        /// UpdateInfo swap tbxDuration and lblDuration in place without moving other rows.
        /// </summary>
        private void InitializeComponent()
        {
            this.lblClipNameTitle = new ObmeZo.CynodorLabelCtrl();
            this.lblBinFolderTitle = new ObmeZo.CynodorLabelCtrl();
            this.lblVideoFormatTitle = new ObmeZo.CynodorLabelCtrl();
            this.lblAudioFormatTitle = new ObmeZo.CynodorLabelCtrl();
            this.lblInTitle = new ObmeZo.CynodorLabelCtrl();
            this.lblOutTitle = new ObmeZo.CynodorLabelCtrl();
            this.lblDurationTitle = new ObmeZo.CynodorLabelCtrl();
            this.lblRefCountTitle = new ObmeZo.CynodorLabelCtrl();
            this.lblCreatedTitle = new ObmeZo.CynodorLabelCtrl();
            this.lblModifiedTitle = new ObmeZo.CynodorLabelCtrl();
            this.lblBinFolder = new ObmeZo.CynodorLabelCtrl();
            this.lblVideoFormat = new ObmeZo.CynodorLabelCtrl();
            this.lblAudioFormat = new ObmeZo.CynodorLabelCtrl();
            this.lblIn = new ObmeZo.CynodorLabelCtrl();
            this.lblOut = new ObmeZo.CynodorLabelCtrl();
            this.lblDuration = new ObmeZo.CynodorLabelCtrl();
            this.lblRefCount = new ObmeZo.CynodorLabelCtrl();
            this.lblCreated = new ObmeZo.CynodorLabelCtrl();
            this.lblModified = new ObmeZo.CynodorLabelCtrl();
            this.lblPairingClipTitle = new ObmeZo.CynodorLabelCtrl();
            this.lblPairingClip = new ObmeZo.CynodorLabelCtrl();
            this.tbxClipName = new ObmeZo.CynodorTextBoxWrapCtrl();
            this.cbxLocked = new ObmeZo.CynodorCheckboxCtrl();
            this.tbxDuration = new ObmeZo.CynodorTextBoxWrapCtrl();
            this.lblAudioGainTitle = new ObmeZo.CynodorLabelCtrl();
            this.tbxAudioGain = new ObmeZo.CynodorTextBoxWrapCtrl();
            this.lblAudioGainUnit = new ObmeZo.CynodorLabelCtrl();
            this.lblAlphaChannelTitle = new ObmeZo.CynodorLabelCtrl();
            this.lblAlphaChannel = new ObmeZo.CynodorLabelCtrl();
            this.lblContainerTitle = new ObmeZo.CynodorLabelCtrl();
            this.lblContainer = new ObmeZo.CynodorLabelCtrl();
            this.tableClipInfo = new System.Windows.Forms.TableLayoutPanel();
            this.tableDuration = new System.Windows.Forms.TableLayoutPanel();
            this.lblBitrate = new ObmeZo.CynodorLabelCtrl();
            this.lblBitrateTitle = new ObmeZo.CynodorLabelCtrl();
            this.tableAudioGain = new System.Windows.Forms.TableLayoutPanel();
            this.lblColorSpaceTitle = new ObmeZo.CynodorLabelCtrl();
            this.lblColorSpace = new ObmeZo.CynodorLabelCtrl();
            this.tableClipInfo.SuspendLayout();
            this.tableDuration.SuspendLayout();
            this.tableAudioGain.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblClipNameTitle
            // 
            this.lblClipNameTitle.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblClipNameTitle.AutoSize = true;
            this.lblClipNameTitle.BackColor = System.Drawing.Color.Transparent;
            this.lblClipNameTitle.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.lblClipNameTitle.HoverFeedbackType = ObmeZo.CynodorLabelCtrl.HoverFeedback.None;
            this.lblClipNameTitle.Location = new System.Drawing.Point(3, 8);
            this.lblClipNameTitle.Name = "lblClipNameTitle";
            this.lblClipNameTitle.SingleLineMode = false;
            this.lblClipNameTitle.Size = new System.Drawing.Size(64, 14);
            this.lblClipNameTitle.SkinGetMode = ObmeZo.SkinGetType.NoCatch;
            this.lblClipNameTitle.TabIndex = 0;
            this.lblClipNameTitle.Text = "Clip Name:";
            this.lblClipNameTitle.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblBinFolderTitle
            // 
            this.lblBinFolderTitle.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblBinFolderTitle.AutoSize = true;
            this.lblBinFolderTitle.BackColor = System.Drawing.Color.Transparent;
            this.lblBinFolderTitle.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.lblBinFolderTitle.HoverFeedbackType = ObmeZo.CynodorLabelCtrl.HoverFeedback.None;
            this.lblBinFolderTitle.Location = new System.Drawing.Point(3, 38);
            this.lblBinFolderTitle.Name = "lblBinFolderTitle";
            this.lblBinFolderTitle.SingleLineMode = false;
            this.lblBinFolderTitle.Size = new System.Drawing.Size(64, 14);
            this.lblBinFolderTitle.SkinGetMode = ObmeZo.SkinGetType.NoCatch;
            this.lblBinFolderTitle.TabIndex = 2;
            this.lblBinFolderTitle.Text = "Bin Folder:";
            this.lblBinFolderTitle.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblVideoFormatTitle
            // 
            this.lblVideoFormatTitle.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblVideoFormatTitle.AutoSize = true;
            this.lblVideoFormatTitle.BackColor = System.Drawing.Color.Transparent;
            this.lblVideoFormatTitle.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.lblVideoFormatTitle.HoverFeedbackType = ObmeZo.CynodorLabelCtrl.HoverFeedback.None;
            this.lblVideoFormatTitle.Location = new System.Drawing.Point(3, 98);
            this.lblVideoFormatTitle.Name = "lblVideoFormatTitle";
            this.lblVideoFormatTitle.SingleLineMode = false;
            this.lblVideoFormatTitle.Size = new System.Drawing.Size(84, 14);
            this.lblVideoFormatTitle.SkinGetMode = ObmeZo.SkinGetType.NoCatch;
            this.lblVideoFormatTitle.TabIndex = 6;
            this.lblVideoFormatTitle.Text = "Video Format:";
            this.lblVideoFormatTitle.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblAudioFormatTitle
            // 
            this.lblAudioFormatTitle.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblAudioFormatTitle.AutoSize = true;
            this.lblAudioFormatTitle.BackColor = System.Drawing.Color.Transparent;
            this.lblAudioFormatTitle.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.lblAudioFormatTitle.HoverFeedbackType = ObmeZo.CynodorLabelCtrl.HoverFeedback.None;
            this.lblAudioFormatTitle.Location = new System.Drawing.Point(3, 128);
            this.lblAudioFormatTitle.Name = "lblAudioFormatTitle";
            this.lblAudioFormatTitle.SingleLineMode = false;
            this.lblAudioFormatTitle.Size = new System.Drawing.Size(84, 14);
            this.lblAudioFormatTitle.SkinGetMode = ObmeZo.SkinGetType.NoCatch;
            this.lblAudioFormatTitle.TabIndex = 8;
            this.lblAudioFormatTitle.Text = "Audio Format:";
            this.lblAudioFormatTitle.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblInTitle
            // 
            this.lblInTitle.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblInTitle.AutoSize = true;
            this.lblInTitle.BackColor = System.Drawing.Color.Transparent;
            this.lblInTitle.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.lblInTitle.HoverFeedbackType = ObmeZo.CynodorLabelCtrl.HoverFeedback.None;
            this.lblInTitle.Location = new System.Drawing.Point(3, 158);
            this.lblInTitle.Name = "lblInTitle";
            this.lblInTitle.SingleLineMode = false;
            this.lblInTitle.Size = new System.Drawing.Size(41, 14);
            this.lblInTitle.SkinGetMode = ObmeZo.SkinGetType.NoCatch;
            this.lblInTitle.TabIndex = 10;
            this.lblInTitle.Text = "In TC:";
            this.lblInTitle.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblOutTitle
            // 
            this.lblOutTitle.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblOutTitle.AutoSize = true;
            this.lblOutTitle.BackColor = System.Drawing.Color.Transparent;
            this.lblOutTitle.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.lblOutTitle.HoverFeedbackType = ObmeZo.CynodorLabelCtrl.HoverFeedback.None;
            this.lblOutTitle.Location = new System.Drawing.Point(3, 188);
            this.lblOutTitle.Name = "lblOutTitle";
            this.lblOutTitle.SingleLineMode = false;
            this.lblOutTitle.Size = new System.Drawing.Size(51, 14);
            this.lblOutTitle.SkinGetMode = ObmeZo.SkinGetType.NoCatch;
            this.lblOutTitle.TabIndex = 12;
            this.lblOutTitle.Text = "Out TC:";
            this.lblOutTitle.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblDurationTitle
            // 
            this.lblDurationTitle.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblDurationTitle.AutoSize = true;
            this.lblDurationTitle.BackColor = System.Drawing.Color.Transparent;
            this.lblDurationTitle.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.lblDurationTitle.HoverFeedbackType = ObmeZo.CynodorLabelCtrl.HoverFeedback.None;
            this.lblDurationTitle.Location = new System.Drawing.Point(3, 218);
            this.lblDurationTitle.Name = "lblDurationTitle";
            this.lblDurationTitle.SingleLineMode = false;
            this.lblDurationTitle.Size = new System.Drawing.Size(57, 14);
            this.lblDurationTitle.SkinGetMode = ObmeZo.SkinGetType.NoCatch;
            this.lblDurationTitle.TabIndex = 14;
            this.lblDurationTitle.Text = "Duration:";
            this.lblDurationTitle.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblRefCountTitle
            // 
            this.lblRefCountTitle.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblRefCountTitle.AutoSize = true;
            this.lblRefCountTitle.BackColor = System.Drawing.Color.Transparent;
            this.lblRefCountTitle.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.lblRefCountTitle.HoverFeedbackType = ObmeZo.CynodorLabelCtrl.HoverFeedback.None;
            this.lblRefCountTitle.Location = new System.Drawing.Point(3, 278);
            this.lblRefCountTitle.Name = "lblRefCountTitle";
            this.lblRefCountTitle.SingleLineMode = false;
            this.lblRefCountTitle.Size = new System.Drawing.Size(67, 14);
            this.lblRefCountTitle.SkinGetMode = ObmeZo.SkinGetType.NoCatch;
            this.lblRefCountTitle.TabIndex = 18;
            this.lblRefCountTitle.Text = "Reference:";
            this.lblRefCountTitle.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblCreatedTitle
            // 
            this.lblCreatedTitle.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblCreatedTitle.AutoSize = true;
            this.lblCreatedTitle.BackColor = System.Drawing.Color.Transparent;
            this.lblCreatedTitle.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.lblCreatedTitle.HoverFeedbackType = ObmeZo.CynodorLabelCtrl.HoverFeedback.None;
            this.lblCreatedTitle.Location = new System.Drawing.Point(3, 338);
            this.lblCreatedTitle.Name = "lblCreatedTitle";
            this.lblCreatedTitle.SingleLineMode = false;
            this.lblCreatedTitle.Size = new System.Drawing.Size(54, 14);
            this.lblCreatedTitle.SkinGetMode = ObmeZo.SkinGetType.NoCatch;
            this.lblCreatedTitle.TabIndex = 22;
            this.lblCreatedTitle.Text = "Created:";
            this.lblCreatedTitle.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblModifiedTitle
            // 
            this.lblModifiedTitle.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblModifiedTitle.AutoSize = true;
            this.lblModifiedTitle.BackColor = System.Drawing.Color.Transparent;
            this.lblModifiedTitle.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.lblModifiedTitle.HoverFeedbackType = ObmeZo.CynodorLabelCtrl.HoverFeedback.None;
            this.lblModifiedTitle.Location = new System.Drawing.Point(3, 368);
            this.lblModifiedTitle.Name = "lblModifiedTitle";
            this.lblModifiedTitle.SingleLineMode = false;
            this.lblModifiedTitle.Size = new System.Drawing.Size(56, 14);
            this.lblModifiedTitle.SkinGetMode = ObmeZo.SkinGetType.NoCatch;
            this.lblModifiedTitle.TabIndex = 24;
            this.lblModifiedTitle.Text = "Modified:";
            this.lblModifiedTitle.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblBinFolder
            // 
            this.lblBinFolder.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblBinFolder.AutoEllipsis = true;
            this.lblBinFolder.AutoSize = true;
            this.lblBinFolder.BackColor = System.Drawing.Color.Transparent;
            this.lblBinFolder.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.lblBinFolder.HoverFeedbackType = ObmeZo.CynodorLabelCtrl.HoverFeedback.None;
            this.lblBinFolder.Location = new System.Drawing.Point(168, 38);
            this.lblBinFolder.Name = "lblBinFolder";
            this.lblBinFolder.SingleLineMode = false;
            this.lblBinFolder.Size = new System.Drawing.Size(85, 14);
            this.lblBinFolder.SkinGetMode = ObmeZo.SkinGetType.NoCatch;
            this.lblBinFolder.TabIndex = 3;
            this.lblBinFolder.Text = "cynodorLabelCtrl12";
            this.lblBinFolder.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblVideoFormat
            // 
            this.lblVideoFormat.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblVideoFormat.AutoSize = true;
            this.lblVideoFormat.BackColor = System.Drawing.Color.Transparent;
            this.lblVideoFormat.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.lblVideoFormat.HoverFeedbackType = ObmeZo.CynodorLabelCtrl.HoverFeedback.None;
            this.lblVideoFormat.Location = new System.Drawing.Point(168, 98);
            this.lblVideoFormat.Name = "lblVideoFormat";
            this.lblVideoFormat.SingleLineMode = false;
            this.lblVideoFormat.Size = new System.Drawing.Size(85, 14);
            this.lblVideoFormat.SkinGetMode = ObmeZo.SkinGetType.NoCatch;
            this.lblVideoFormat.TabIndex = 7;
            this.lblVideoFormat.Text = "cynodorLabelCtrl12";
            this.lblVideoFormat.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblAudioFormat
            // 
            this.lblAudioFormat.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblAudioFormat.AutoSize = true;
            this.lblAudioFormat.BackColor = System.Drawing.Color.Transparent;
            this.lblAudioFormat.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.lblAudioFormat.HoverFeedbackType = ObmeZo.CynodorLabelCtrl.HoverFeedback.None;
            this.lblAudioFormat.Location = new System.Drawing.Point(168, 128);
            this.lblAudioFormat.Name = "lblAudioFormat";
            this.lblAudioFormat.SingleLineMode = false;
            this.lblAudioFormat.Size = new System.Drawing.Size(85, 14);
            this.lblAudioFormat.SkinGetMode = ObmeZo.SkinGetType.NoCatch;
            this.lblAudioFormat.TabIndex = 9;
            this.lblAudioFormat.Text = "cynodorLabelCtrl12";
            this.lblAudioFormat.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblIn
            // 
            this.lblIn.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblIn.AutoSize = true;
            this.lblIn.BackColor = System.Drawing.Color.Transparent;
            this.lblIn.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.lblIn.HoverFeedbackType = ObmeZo.CynodorLabelCtrl.HoverFeedback.None;
            this.lblIn.Location = new System.Drawing.Point(168, 158);
            this.lblIn.Name = "lblIn";
            this.lblIn.SingleLineMode = false;
            this.lblIn.Size = new System.Drawing.Size(85, 14);
            this.lblIn.SkinGetMode = ObmeZo.SkinGetType.NoCatch;
            this.lblIn.TabIndex = 11;
            this.lblIn.Text = "cynodorLabelCtrl12";
            this.lblIn.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblOut
            // 
            this.lblOut.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblOut.AutoSize = true;
            this.lblOut.BackColor = System.Drawing.Color.Transparent;
            this.lblOut.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.lblOut.HoverFeedbackType = ObmeZo.CynodorLabelCtrl.HoverFeedback.None;
            this.lblOut.Location = new System.Drawing.Point(168, 188);
            this.lblOut.Name = "lblOut";
            this.lblOut.SingleLineMode = false;
            this.lblOut.Size = new System.Drawing.Size(85, 14);
            this.lblOut.SkinGetMode = ObmeZo.SkinGetType.NoCatch;
            this.lblOut.TabIndex = 13;
            this.lblOut.Text = "cynodorLabelCtrl12";
            this.lblOut.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblDuration
            // 
            this.lblDuration.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblDuration.AutoSize = true;
            this.lblDuration.BackColor = System.Drawing.Color.Transparent;
            this.lblDuration.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.lblDuration.HoverFeedbackType = ObmeZo.CynodorLabelCtrl.HoverFeedback.None;
            this.lblDuration.Location = new System.Drawing.Point(133, 8);
            this.lblDuration.Name = "lblDuration";
            this.lblDuration.SingleLineMode = false;
            this.lblDuration.Size = new System.Drawing.Size(85, 14);
            this.lblDuration.SkinGetMode = ObmeZo.SkinGetType.NoCatch;
            this.lblDuration.TabIndex = 1;
            this.lblDuration.Text = "cynodorLabelCtrl12";
            this.lblDuration.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblRefCount
            // 
            this.lblRefCount.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblRefCount.AutoSize = true;
            this.lblRefCount.BackColor = System.Drawing.Color.Transparent;
            this.lblRefCount.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.lblRefCount.HoverFeedbackType = ObmeZo.CynodorLabelCtrl.HoverFeedback.None;
            this.lblRefCount.Location = new System.Drawing.Point(168, 278);
            this.lblRefCount.Name = "lblRefCount";
            this.lblRefCount.SingleLineMode = false;
            this.lblRefCount.Size = new System.Drawing.Size(85, 14);
            this.lblRefCount.SkinGetMode = ObmeZo.SkinGetType.NoCatch;
            this.lblRefCount.TabIndex = 19;
            this.lblRefCount.Text = "cynodorLabelCtrl12";
            this.lblRefCount.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblCreated
            // 
            this.lblCreated.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblCreated.AutoSize = true;
            this.lblCreated.BackColor = System.Drawing.Color.Transparent;
            this.lblCreated.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.lblCreated.HoverFeedbackType = ObmeZo.CynodorLabelCtrl.HoverFeedback.None;
            this.lblCreated.Location = new System.Drawing.Point(168, 338);
            this.lblCreated.Name = "lblCreated";
            this.lblCreated.SingleLineMode = false;
            this.lblCreated.Size = new System.Drawing.Size(85, 14);
            this.lblCreated.SkinGetMode = ObmeZo.SkinGetType.NoCatch;
            this.lblCreated.TabIndex = 23;
            this.lblCreated.Text = "cynodorLabelCtrl12";
            this.lblCreated.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblModified
            // 
            this.lblModified.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblModified.AutoSize = true;
            this.lblModified.BackColor = System.Drawing.Color.Transparent;
            this.lblModified.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.lblModified.HoverFeedbackType = ObmeZo.CynodorLabelCtrl.HoverFeedback.None;
            this.lblModified.Location = new System.Drawing.Point(168, 368);
            this.lblModified.Name = "lblModified";
            this.lblModified.SingleLineMode = false;
            this.lblModified.Size = new System.Drawing.Size(85, 14);
            this.lblModified.SkinGetMode = ObmeZo.SkinGetType.NoCatch;
            this.lblModified.TabIndex = 25;
            this.lblModified.Text = "cynodorLabelCtrl12";
            this.lblModified.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblPairingClipTitle
            // 
            this.lblPairingClipTitle.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblPairingClipTitle.AutoSize = true;
            this.lblPairingClipTitle.BackColor = System.Drawing.Color.Transparent;
            this.lblPairingClipTitle.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.lblPairingClipTitle.HoverFeedbackType = ObmeZo.CynodorLabelCtrl.HoverFeedback.None;
            this.lblPairingClipTitle.Location = new System.Drawing.Point(3, 308);
            this.lblPairingClipTitle.Name = "lblPairingClipTitle";
            this.lblPairingClipTitle.SingleLineMode = false;
            this.lblPairingClipTitle.Size = new System.Drawing.Size(68, 14);
            this.lblPairingClipTitle.SkinGetMode = ObmeZo.SkinGetType.NoCatch;
            this.lblPairingClipTitle.TabIndex = 20;
            this.lblPairingClipTitle.Text = "Pairing Clip:";
            this.lblPairingClipTitle.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblPairingClip
            // 
            this.lblPairingClip.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblPairingClip.AutoEllipsis = true;
            this.lblPairingClip.AutoSize = true;
            this.lblPairingClip.BackColor = System.Drawing.Color.Transparent;
            this.lblPairingClip.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.lblPairingClip.HoverFeedbackType = ObmeZo.CynodorLabelCtrl.HoverFeedback.None;
            this.lblPairingClip.Location = new System.Drawing.Point(168, 308);
            this.lblPairingClip.Name = "lblPairingClip";
            this.lblPairingClip.SingleLineMode = false;
            this.lblPairingClip.Size = new System.Drawing.Size(85, 14);
            this.lblPairingClip.SkinGetMode = ObmeZo.SkinGetType.NoCatch;
            this.lblPairingClip.TabIndex = 21;
            this.lblPairingClip.Text = "cynodorLabelCtrl13";
            this.lblPairingClip.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tbxClipName
            // 
            this.tbxClipName.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.tbxClipName.Location = new System.Drawing.Point(168, 3);
            this.tbxClipName.Name = "tbxClipName";
            this.tbxClipName.Padding = new System.Windows.Forms.Padding(4);
            this.tbxClipName.ShowErrorDraw = false;
            this.tbxClipName.Size = new System.Drawing.Size(280, 24);
            this.tbxClipName.SkinGetMode = ObmeZo.SkinGetType.NoCatch;
            this.tbxClipName.TabIndex = 1;
            // 
            // cbxLocked
            // 
            this.cbxLocked.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.cbxLocked.AutoSize = true;
            this.cbxLocked.BackColor = System.Drawing.Color.Transparent;
            this.cbxLocked.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(247)))), ((int)(((byte)(247)))));
            this.cbxLocked.Location = new System.Drawing.Point(168, 456);
            this.cbxLocked.Name = "cbxLocked";
            this.cbxLocked.Size = new System.Drawing.Size(65, 18);
            this.cbxLocked.SkinGetMode = ObmeZo.SkinGetType.NoCatch;
            this.cbxLocked.TabIndex = 30;
            this.cbxLocked.Text = "Locked";
            this.cbxLocked.UseVisualStyleBackColor = true;
            this.cbxLocked.CheckedChanged += new System.EventHandler(this.cbxLocked_CheckedChanged);
            // 
            // tbxDuration
            // 
            this.tbxDuration.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.tbxDuration.Location = new System.Drawing.Point(3, 3);
            this.tbxDuration.Name = "tbxDuration";
            this.tbxDuration.Padding = new System.Windows.Forms.Padding(4);
            this.tbxDuration.ShowErrorDraw = false;
            this.tbxDuration.Size = new System.Drawing.Size(124, 24);
            this.tbxDuration.SkinGetMode = ObmeZo.SkinGetType.NoCatch;
            this.tbxDuration.TabIndex = 0;
            // 
            // lblAudioGainTitle
            // 
            this.lblAudioGainTitle.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblAudioGainTitle.AutoSize = true;
            this.lblAudioGainTitle.BackColor = System.Drawing.Color.Transparent;
            this.lblAudioGainTitle.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.lblAudioGainTitle.HoverFeedbackType = ObmeZo.CynodorLabelCtrl.HoverFeedback.None;
            this.lblAudioGainTitle.Location = new System.Drawing.Point(3, 428);
            this.lblAudioGainTitle.Name = "lblAudioGainTitle";
            this.lblAudioGainTitle.SingleLineMode = false;
            this.lblAudioGainTitle.Size = new System.Drawing.Size(69, 14);
            this.lblAudioGainTitle.SkinGetMode = ObmeZo.SkinGetType.NoCatch;
            this.lblAudioGainTitle.TabIndex = 28;
            this.lblAudioGainTitle.Text = "Audio Gain:";
            this.lblAudioGainTitle.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tbxAudioGain
            // 
            this.tbxAudioGain.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.tbxAudioGain.Location = new System.Drawing.Point(3, 3);
            this.tbxAudioGain.Name = "tbxAudioGain";
            this.tbxAudioGain.Padding = new System.Windows.Forms.Padding(4);
            this.tbxAudioGain.ShowErrorDraw = false;
            this.tbxAudioGain.Size = new System.Drawing.Size(60, 24);
            this.tbxAudioGain.SkinGetMode = ObmeZo.SkinGetType.NoCatch;
            this.tbxAudioGain.TabIndex = 0;
            // 
            // lblAudioGainUnit
            // 
            this.lblAudioGainUnit.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblAudioGainUnit.AutoSize = true;
            this.lblAudioGainUnit.BackColor = System.Drawing.Color.Transparent;
            this.lblAudioGainUnit.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.lblAudioGainUnit.HoverFeedbackType = ObmeZo.CynodorLabelCtrl.HoverFeedback.None;
            this.lblAudioGainUnit.Location = new System.Drawing.Point(69, 0);
            this.lblAudioGainUnit.MinimumSize = new System.Drawing.Size(0, 30);
            this.lblAudioGainUnit.Name = "lblAudioGainUnit";
            this.lblAudioGainUnit.SingleLineMode = false;
            this.lblAudioGainUnit.Size = new System.Drawing.Size(21, 30);
            this.lblAudioGainUnit.SkinGetMode = ObmeZo.SkinGetType.NoCatch;
            this.lblAudioGainUnit.TabIndex = 1;
            this.lblAudioGainUnit.Text = "dB";
            this.lblAudioGainUnit.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblAlphaChannelTitle
            // 
            this.lblAlphaChannelTitle.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblAlphaChannelTitle.AutoSize = true;
            this.lblAlphaChannelTitle.BackColor = System.Drawing.Color.Transparent;
            this.lblAlphaChannelTitle.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.lblAlphaChannelTitle.HoverFeedbackType = ObmeZo.CynodorLabelCtrl.HoverFeedback.None;
            this.lblAlphaChannelTitle.Location = new System.Drawing.Point(3, 398);
            this.lblAlphaChannelTitle.Name = "lblAlphaChannelTitle";
            this.lblAlphaChannelTitle.SingleLineMode = false;
            this.lblAlphaChannelTitle.Size = new System.Drawing.Size(87, 14);
            this.lblAlphaChannelTitle.SkinGetMode = ObmeZo.SkinGetType.NoCatch;
            this.lblAlphaChannelTitle.TabIndex = 26;
            this.lblAlphaChannelTitle.Text = "Alpha channel:";
            this.lblAlphaChannelTitle.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblAlphaChannel
            // 
            this.lblAlphaChannel.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblAlphaChannel.AutoEllipsis = true;
            this.lblAlphaChannel.AutoSize = true;
            this.lblAlphaChannel.BackColor = System.Drawing.Color.Transparent;
            this.lblAlphaChannel.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.lblAlphaChannel.HoverFeedbackType = ObmeZo.CynodorLabelCtrl.HoverFeedback.None;
            this.lblAlphaChannel.Location = new System.Drawing.Point(168, 398);
            this.lblAlphaChannel.Name = "lblAlphaChannel";
            this.lblAlphaChannel.SingleLineMode = false;
            this.lblAlphaChannel.Size = new System.Drawing.Size(85, 14);
            this.lblAlphaChannel.SkinGetMode = ObmeZo.SkinGetType.NoCatch;
            this.lblAlphaChannel.TabIndex = 27;
            this.lblAlphaChannel.Text = "cynodorLabelCtrl13";
            this.lblAlphaChannel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblContainerTitle
            // 
            this.lblContainerTitle.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblContainerTitle.AutoSize = true;
            this.lblContainerTitle.BackColor = System.Drawing.Color.Transparent;
            this.lblContainerTitle.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.lblContainerTitle.HoverFeedbackType = ObmeZo.CynodorLabelCtrl.HoverFeedback.None;
            this.lblContainerTitle.Location = new System.Drawing.Point(3, 68);
            this.lblContainerTitle.Name = "lblContainerTitle";
            this.lblContainerTitle.SingleLineMode = false;
            this.lblContainerTitle.Size = new System.Drawing.Size(63, 14);
            this.lblContainerTitle.SkinGetMode = ObmeZo.SkinGetType.NoCatch;
            this.lblContainerTitle.TabIndex = 4;
            this.lblContainerTitle.Text = "Container:";
            this.lblContainerTitle.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblContainer
            // 
            this.lblContainer.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblContainer.AutoEllipsis = true;
            this.lblContainer.AutoSize = true;
            this.lblContainer.BackColor = System.Drawing.Color.Transparent;
            this.lblContainer.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.lblContainer.HoverFeedbackType = ObmeZo.CynodorLabelCtrl.HoverFeedback.None;
            this.lblContainer.Location = new System.Drawing.Point(168, 68);
            this.lblContainer.Name = "lblContainer";
            this.lblContainer.SingleLineMode = false;
            this.lblContainer.Size = new System.Drawing.Size(85, 14);
            this.lblContainer.SkinGetMode = ObmeZo.SkinGetType.NoCatch;
            this.lblContainer.TabIndex = 5;
            this.lblContainer.Text = "cynodorLabelCtrl12";
            this.lblContainer.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tableClipInfo
            // 
            this.tableClipInfo.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tableClipInfo.ColumnCount = 2;
            this.tableClipInfo.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 165F));
            this.tableClipInfo.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableClipInfo.Controls.Add(this.tableDuration, 1, 7);
            this.tableClipInfo.Controls.Add(this.lblBitrate, 1, 8);
            this.tableClipInfo.Controls.Add(this.lblBitrateTitle, 0, 8);
            this.tableClipInfo.Controls.Add(this.lblClipNameTitle, 0, 0);
            this.tableClipInfo.Controls.Add(this.lblContainer, 1, 2);
            this.tableClipInfo.Controls.Add(this.lblBinFolderTitle, 0, 1);
            this.tableClipInfo.Controls.Add(this.lblContainerTitle, 0, 2);
            this.tableClipInfo.Controls.Add(this.lblVideoFormatTitle, 0, 3);
            this.tableClipInfo.Controls.Add(this.lblAudioFormatTitle, 0, 4);
            this.tableClipInfo.Controls.Add(this.lblInTitle, 0, 5);
            this.tableClipInfo.Controls.Add(this.lblOutTitle, 0, 6);
            this.tableClipInfo.Controls.Add(this.tbxClipName, 1, 0);
            this.tableClipInfo.Controls.Add(this.lblDurationTitle, 0, 7);
            this.tableClipInfo.Controls.Add(this.lblOut, 1, 6);
            this.tableClipInfo.Controls.Add(this.lblIn, 1, 5);
            this.tableClipInfo.Controls.Add(this.lblAudioFormat, 1, 4);
            this.tableClipInfo.Controls.Add(this.lblVideoFormat, 1, 3);
            this.tableClipInfo.Controls.Add(this.lblBinFolder, 1, 1);
            this.tableClipInfo.Controls.Add(this.cbxLocked, 1, 16);
            this.tableClipInfo.Controls.Add(this.tableAudioGain, 1, 15);
            this.tableClipInfo.Controls.Add(this.lblAudioGainTitle, 0, 15);
            this.tableClipInfo.Controls.Add(this.lblAlphaChannelTitle, 0, 14);
            this.tableClipInfo.Controls.Add(this.lblModifiedTitle, 0, 13);
            this.tableClipInfo.Controls.Add(this.lblCreatedTitle, 0, 12);
            this.tableClipInfo.Controls.Add(this.lblPairingClipTitle, 0, 11);
            this.tableClipInfo.Controls.Add(this.lblRefCountTitle, 0, 10);
            this.tableClipInfo.Controls.Add(this.lblAlphaChannel, 1, 14);
            this.tableClipInfo.Controls.Add(this.lblModified, 1, 13);
            this.tableClipInfo.Controls.Add(this.lblCreated, 1, 12);
            this.tableClipInfo.Controls.Add(this.lblPairingClip, 1, 11);
            this.tableClipInfo.Controls.Add(this.lblRefCount, 1, 10);
            this.tableClipInfo.Controls.Add(this.lblColorSpaceTitle, 0, 9);
            this.tableClipInfo.Controls.Add(this.lblColorSpace, 1, 9);
            this.tableClipInfo.Location = new System.Drawing.Point(6, 6);
            this.tableClipInfo.Name = "tableClipInfo";
            this.tableClipInfo.RowCount = 18;
            this.tableClipInfo.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableClipInfo.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableClipInfo.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableClipInfo.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableClipInfo.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableClipInfo.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableClipInfo.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableClipInfo.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableClipInfo.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableClipInfo.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableClipInfo.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableClipInfo.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableClipInfo.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableClipInfo.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableClipInfo.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableClipInfo.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableClipInfo.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableClipInfo.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableClipInfo.Size = new System.Drawing.Size(451, 517);
            this.tableClipInfo.TabIndex = 0;
            // 
            // tableDuration
            // 
            this.tableDuration.ColumnCount = 2;
            this.tableDuration.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableDuration.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableDuration.Controls.Add(this.tbxDuration, 0, 0);
            this.tableDuration.Controls.Add(this.lblDuration, 1, 0);
            this.tableDuration.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableDuration.Location = new System.Drawing.Point(165, 210);
            this.tableDuration.Margin = new System.Windows.Forms.Padding(0);
            this.tableDuration.Name = "tableDuration";
            this.tableDuration.RowCount = 1;
            this.tableDuration.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableDuration.Size = new System.Drawing.Size(286, 30);
            this.tableDuration.TabIndex = 15;
            // 
            // lblBitrate
            // 
            this.lblBitrate.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblBitrate.AutoSize = true;
            this.lblBitrate.BackColor = System.Drawing.Color.Transparent;
            this.lblBitrate.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.lblBitrate.HoverFeedbackType = ObmeZo.CynodorLabelCtrl.HoverFeedback.None;
            this.lblBitrate.Location = new System.Drawing.Point(168, 248);
            this.lblBitrate.Name = "lblBitrate";
            this.lblBitrate.SingleLineMode = false;
            this.lblBitrate.Size = new System.Drawing.Size(51, 14);
            this.lblBitrate.SkinGetMode = ObmeZo.SkinGetType.NoCatch;
            this.lblBitrate.TabIndex = 17;
            this.lblBitrate.Text = "---,---,---";
            this.lblBitrate.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblBitrateTitle
            // 
            this.lblBitrateTitle.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblBitrateTitle.AutoSize = true;
            this.lblBitrateTitle.BackColor = System.Drawing.Color.Transparent;
            this.lblBitrateTitle.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.lblBitrateTitle.HoverFeedbackType = ObmeZo.CynodorLabelCtrl.HoverFeedback.None;
            this.lblBitrateTitle.Location = new System.Drawing.Point(3, 248);
            this.lblBitrateTitle.Name = "lblBitrateTitle";
            this.lblBitrateTitle.SingleLineMode = false;
            this.lblBitrateTitle.Size = new System.Drawing.Size(47, 14);
            this.lblBitrateTitle.SkinGetMode = ObmeZo.SkinGetType.NoCatch;
            this.lblBitrateTitle.TabIndex = 16;
            this.lblBitrateTitle.Text = "Bitrate:";
            this.lblBitrateTitle.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tableAudioGain
            // 
            this.tableAudioGain.ColumnCount = 2;
            this.tableAudioGain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableAudioGain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableAudioGain.Controls.Add(this.tbxAudioGain, 0, 0);
            this.tableAudioGain.Controls.Add(this.lblAudioGainUnit, 1, 0);
            this.tableAudioGain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableAudioGain.Location = new System.Drawing.Point(165, 420);
            this.tableAudioGain.Margin = new System.Windows.Forms.Padding(0);
            this.tableAudioGain.Name = "tableAudioGain";
            this.tableAudioGain.RowCount = 1;
            this.tableAudioGain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableAudioGain.Size = new System.Drawing.Size(286, 30);
            this.tableAudioGain.TabIndex = 29;
            // 
            // lblColorSpaceTitle
            // 
            this.lblColorSpaceTitle.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblColorSpaceTitle.AutoSize = true;
            this.lblColorSpaceTitle.BackColor = System.Drawing.Color.Transparent;
            this.lblColorSpaceTitle.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.lblColorSpaceTitle.HoverFeedbackType = ObmeZo.CynodorLabelCtrl.HoverFeedback.None;
            this.lblColorSpaceTitle.Location = new System.Drawing.Point(3, 488);
            this.lblColorSpaceTitle.Name = "lblColorSpaceTitle";
            this.lblColorSpaceTitle.SingleLineMode = false;
            this.lblColorSpaceTitle.Size = new System.Drawing.Size(73, 14);
            this.lblColorSpaceTitle.SkinGetMode = ObmeZo.SkinGetType.NoCatch;
            this.lblColorSpaceTitle.TabIndex = 31;
            this.lblColorSpaceTitle.Text = "Color space:";
            this.lblColorSpaceTitle.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblColorSpace
            // 
            this.lblColorSpace.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblColorSpace.AutoSize = true;
            this.lblColorSpace.BackColor = System.Drawing.Color.Transparent;
            this.lblColorSpace.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.lblColorSpace.HoverFeedbackType = ObmeZo.CynodorLabelCtrl.HoverFeedback.None;
            this.lblColorSpace.Location = new System.Drawing.Point(168, 488);
            this.lblColorSpace.Name = "lblColorSpace";
            this.lblColorSpace.SingleLineMode = false;
            this.lblColorSpace.Size = new System.Drawing.Size(85, 14);
            this.lblColorSpace.SkinGetMode = ObmeZo.SkinGetType.NoCatch;
            this.lblColorSpace.TabIndex = 32;
            this.lblColorSpace.Text = "cynodorLabelCtrl12";
            this.lblColorSpace.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // FrontPanelClipPropertyClipInfoForm
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(73)))), ((int)(((byte)(73)))), ((int)(((byte)(73)))));
            this.ClientSize = new System.Drawing.Size(463, 544);
            this.Controls.Add(this.tableClipInfo);
            this.Name = "FrontPanelClipPropertyClipInfoForm";
            this.Text = "FrontPanelClipPropertyClipInfoTabPageForm";
            this.tableClipInfo.ResumeLayout(false);
            this.tableClipInfo.PerformLayout();
            this.tableDuration.ResumeLayout(false);
            this.tableDuration.PerformLayout();
            this.tableAudioGain.ResumeLayout(false);
            this.tableAudioGain.PerformLayout();
            this.ResumeLayout(false);
        }
        #endregion

        private CynodorLabelCtrl lblClipNameTitle;
        private CynodorLabelCtrl lblBinFolderTitle;
        private CynodorLabelCtrl lblVideoFormatTitle;
        private CynodorLabelCtrl lblAudioFormatTitle;
        private CynodorLabelCtrl lblInTitle;
        private CynodorLabelCtrl lblOutTitle;
        private CynodorLabelCtrl lblDurationTitle;
        private CynodorLabelCtrl lblRefCountTitle;

        private CynodorLabelCtrl lblCreatedTitle;
        private CynodorLabelCtrl lblModifiedTitle;

        private CynodorLabelCtrl lblBinFolder;
        /// <summary>
        /// Holds the format string from UpdateInfo, to which the async fetch then appends the bit
        /// depth.
        /// </summary>
        private CynodorLabelCtrl lblVideoFormat;
        private CynodorLabelCtrl lblAudioFormat;
        private CynodorLabelCtrl lblIn;
        private CynodorLabelCtrl lblOut;
        /// <summary>
        /// Shares the duration cell with tbxDuration; UpdateInfo shows exactly one of the two.
        /// </summary>
        private CynodorLabelCtrl lblDuration;

        private CynodorLabelCtrl lblRefCount;

        private CynodorLabelCtrl lblCreated;
        private CynodorLabelCtrl lblModified;

        private CynodorLabelCtrl lblPairingClipTitle;
        private CynodorLabelCtrl lblPairingClip;

        private CynodorTextBoxWrapCtrl tbxClipName;
        private CynodorCheckboxCtrl cbxLocked;
        /// <summary>
        /// Shown only for non-temporary still clips; its text is what the Duration property parses.
        /// </summary>
        private CynodorTextBoxWrapCtrl tbxDuration;
        private CynodorLabelCtrl lblAudioGainTitle;
        /// <summary>
        /// Holds the gain as one-decimal text; hidden together with its title and unit for stills.
        /// </summary>
        private CynodorTextBoxWrapCtrl tbxAudioGain;
        private CynodorLabelCtrl lblAudioGainUnit;

        private CynodorLabelCtrl lblAlphaChannelTitle;
        private CynodorLabelCtrl lblAlphaChannel;

        private CynodorLabelCtrl lblContainerTitle;
        private CynodorLabelCtrl lblContainer;
        private System.Windows.Forms.TableLayoutPanel tableClipInfo;
        private System.Windows.Forms.TableLayoutPanel tableAudioGain;
        /// <summary>
        /// Hidden when the bitrate is zero and rewritten only when it is positive.
        /// </summary>
        private CynodorLabelCtrl lblBitrate;
        private CynodorLabelCtrl lblBitrateTitle;
        /// <summary>
        /// Nested one-row table that holds tbxDuration and lblDuration in row 7 of tableClipInfo.
        /// </summary>
        private System.Windows.Forms.TableLayoutPanel tableDuration;
        private CynodorLabelCtrl lblColorSpaceTitle;
        private CynodorLabelCtrl lblColorSpace;
    }
}
