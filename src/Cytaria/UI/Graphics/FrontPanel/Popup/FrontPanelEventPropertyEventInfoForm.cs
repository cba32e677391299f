/*
 * Shows one playout event's name, In/Out/Duration timecodes, type, material details and audio
 * gain, and lets the operator edit the name, a still clip's duration and a non-still clip's gain.
 * UpdateInfo stores the event in _dbevent, fills the labels, chooses which duration control and
 * whether the gain row are visible, and allows editing unless the owner playlist is locked or on a
 * synchronized playout channel. Clicking a read-only box opens the shared keyboard or keypad
 * modally; its OK handler validates and writes the text, and the form then raises a change event
 * with null arguments. Subscribers read EventName, Duration or AudioGain, which re-read the box
 * text.
 */
namespace Cytaria.UI.Graphics.FrontPanel.Popup
{
    using System;
    using System.Linq;
    using System.Drawing;
    using System.Windows.Forms;

    using Third.Common;
    using Third.Common.Application;

    using ObmeZo;
    using Cytaria.Log.Util;
    using Cytaria.Contents.Database;
    using Cytaria.Resource.FrontPanel;
    using Cytaria.UI.Graphics.Workstation;
    using TimeCode = Cytaria.UI.TimeCode;

    public class FrontPanelEventPropertyEventInfoForm : CytariaForm
    {
        /// <summary>
        /// Clamp limits in dB for the gain entered on the keypad.
        /// </summary>
        const float AUDIO_GAIN_MAX = 24.0f;
        const float AUDIO_GAIN_MIN = -96.0f;

        /// <summary>
        /// These fields are filled from resources by InitializeText, which the constructor runs
        /// before any UpdateInfo call can use them.
        /// </summary>
        string strTypeClip = "";
        string strTypePlaylist = "";
        string strTypePlaceholder = "";
        /// <summary>
        /// The one message shown by all three OK handlers when they refuse the typed text.
        /// </summary>
        string strErrorInvalidInputValue = "";

        /// <summary>
        /// Last event passed to UpdateInfo, null until the first call. The Duration getter and both
        /// duration handlers take the owner playlist from it to get the timecode rate, so before
        /// the first UpdateInfo they return 0 or do nothing.
        /// </summary>
        private Event _dbevent = null;

        /// <summary>
        /// Captured once at construction; UpdateInfo uses it to walk the synchronized playout
        /// channels and their players.
        /// </summary>
        private readonly Manager uiManager = Manager.Instance;

        string strAlphaChannelYes = "";
        string strAlphaChannelNo = "";

        private System.ComponentModel.IContainer components = null;
        private CynodorLabelCtrl lblEventNameTitle;
        private CynodorLabelCtrl lblInTcTitle;
        private CynodorLabelCtrl lblOutTcTitle;
        private CynodorLabelCtrl lblDurationTcTitle;
        private CynodorLabelCtrl lblTypeTitle;
        private CynodorLabelCtrl lblSourceNameTitle;
        private CynodorTextBoxWrapCtrl tbxEventName;
        private CynodorLabelCtrl lblInTc;
        private CynodorLabelCtrl lblOutTc;
        private CynodorLabelCtrl lblDurationTc;
        private CynodorLabelCtrl lblType;
        private CynodorLabelCtrl lblSourceName;
        private CynodorTextBoxWrapCtrl tbxDuration;
        private CynodorLabelCtrl lblAudioGainUnit;
        private CynodorTextBoxWrapCtrl tbxAudioGain;
        private CynodorLabelCtrl lblAudioGainTitle;
        private CynodorLabelCtrl lblAlphaChannelTitle;
        private CynodorLabelCtrl lblAlphaChannel;
        private CynodorLabelCtrl lblColorSpaceTitle;
        private CynodorLabelCtrl lblColorSpace;


        #region event

        /// <summary>
        /// Each event is raised from a Click handler whenever the popup's Show returns
        /// DialogResult.OK. Nothing compares old and new values at that point, so a subscriber may
        /// be notified even when the value is unchanged.
        /// </summary>
        public event EventHandler EventNameSettingChanged;
        public event EventHandler DurationSettingChanged;
        public event EventHandler AudioGainSettingChanged;

        #endregion
        #region constructor / destructor

        /// <summary>
        /// InitializeComponent must run first because InitializeFont, InitializeText and the
        /// handler hookups all touch controls it creates. InitializeText then replaces the
        /// designer's placeholder texts.
        /// </summary>
        public FrontPanelEventPropertyEventInfoForm()
        {
            this.InitializeComponent();
            this.InitializeFont();
            this.InitializeText();

            // The form is hosted as a child inside another window rather than as its own top-level
            // window.
            this.TopLevel = false;

            // Boxes are read-only so the only way to edit them is through the click handlers and
            // their popups.
            this.tbxEventName.TextBox.ReadOnly = true;
            this.tbxDuration.TextBox.ReadOnly = true;
            this.tbxAudioGain.TextBox.ReadOnly = true;

            // Click and focus are hooked on the inner TextBox of each wrapper, the same control
            // the read-only setting above applies to.
            this.tbxEventName.TextBox.Click += new System.EventHandler(this.tbxEventName_Click);
            this.tbxDuration.TextBox.Click += new System.EventHandler(this.tbxDuration_Click);
            this.tbxAudioGain.TextBox.Click += new System.EventHandler(this.tbxAudioGain_Click);

            this.tbxEventName.TextBox.GotFocus += new System.EventHandler(this.TextBox_GotFocus);
            this.tbxDuration.TextBox.GotFocus += new System.EventHandler(this.TextBox_GotFocus);
            this.tbxAudioGain.TextBox.GotFocus += new System.EventHandler(this.TextBox_GotFocus);
        }

        /// <summary>
        /// Releases designer components before the base form disposes its controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion
        #region method

        /// <summary>
        /// Every font comes from a static FrontPanelFontManager property. tbxDuration reuses the
        /// duration label's font because both sit at the same spot and UpdateInfo shows only one of
        /// them.
        /// </summary>
        private void InitializeFont()
        {
            // Info area
            this.lblEventNameTitle.Font = FrontPanelFontManager.EventPropertyPopupEventNameTitleFont;
            this.tbxEventName.Font = FrontPanelFontManager.EventPropertyPopupEventNameFont;
            this.lblInTcTitle.Font = FrontPanelFontManager.EventPropertyPopupInTcTitleFont;
            this.lblInTc.Font = FrontPanelFontManager.EventPropertyPopupInTcFont;
            this.lblOutTcTitle.Font = FrontPanelFontManager.EventPropertyPopupOutTcTitleFont;
            this.lblOutTc.Font = FrontPanelFontManager.EventPropertyPopupOutTcFont;
            this.lblDurationTcTitle.Font = FrontPanelFontManager.EventPropertyPopupDurationTcTitleFont;
            this.lblDurationTc.Font = FrontPanelFontManager.EventPropertyPopupDurationTcFont;
            this.tbxDuration.Font = FrontPanelFontManager.EventPropertyPopupDurationTcFont; // Still
            this.lblTypeTitle.Font = FrontPanelFontManager.EventPropertyPopupTypeTitleFont;
            this.lblType.Font = FrontPanelFontManager.EventPropertyPopupTypeFont;
            this.lblAlphaChannelTitle.Font = FrontPanelFontManager.EventPropertyPopupAlphaChannelTitleFont;
            this.lblAlphaChannel.Font = FrontPanelFontManager.EventPropertyPopupAlphaChannelFont;
            this.lblSourceNameTitle.Font = FrontPanelFontManager.EventPropertyPopupSourceNameTitleFont;
            this.lblSourceName.Font = FrontPanelFontManager.EventPropertyPopupSourceNameFont;
            this.lblAudioGainTitle.Font = FrontPanelFontManager.EventPropertyPopupAudioGainTitleFont;
            this.tbxAudioGain.Font = FrontPanelFontManager.EventPropertyPopupAudioGainFont;
            this.lblAudioGainUnit.Font = FrontPanelFontManager.EventPropertyPopupAudioGainUnitFont;
            this.lblColorSpaceTitle.Font = FrontPanelFontManager.EventPropertyPopupColorSpacelTitleFont;
            this.lblColorSpace.Font = FrontPanelFontManager.EventPropertyPopupColorSpaceFont;
        }

        /// <summary>
        /// The shared In, Out, Duration and color-space strings go through
        /// GuiHelper.MakeLabelString before they are used as titles. The other titles come straight
        /// from this namespace's resources.
        /// </summary>
        private void InitializeText()
        {
            // Info area
            this.lblEventNameTitle.Text = Resources.Str_EventProperty_EventInfo_EventNameTitle;			// * Event(V)
            this.lblInTcTitle.Text = GuiHelper.MakeLabelString(Cytaria.Resource.Common.Resources.Str_Tc_In);		// * Event In(V)
            this.lblOutTcTitle.Text = GuiHelper.MakeLabelString(Cytaria.Resource.Common.Resources.Str_Tc_Out);		// * Event Out(V)
            this.lblDurationTcTitle.Text = GuiHelper.MakeLabelString(Cytaria.Resource.Common.Resources.Str_Tc_Duration);	// * Duration(V)
            this.lblTypeTitle.Text = Resources.Str_EventProperty_EventInfo_TypeTitle;				// * Type:(V)
            this.lblAlphaChannelTitle.Text = Resources.Str_EventProperty_EventInfo_AlphaChannelTitle;       // * Alpha Channel:
            this.lblColorSpaceTitle.Text = GuiHelper.MakeLabelString(Cytaria.Resource.Common.Resources.Str_ColorSpace);

            // These texts are kept in fields because the label is chosen per event in UpdateInfo.
            this.strAlphaChannelYes = Cytaria.Resource.Common.Resources.Str_Common_Exist;
            this.strAlphaChannelNo = Cytaria.Resource.Common.Resources.Str_Common_NoExist;
            this.lblSourceNameTitle.Text = Resources.Str_EventProperty_EventInfo_SourceNameTitle;			// * Source Name:(V)
            this.lblAudioGainTitle.Text = Resources.Str_EventProperty_EventInfo_AudioGainTitle;			// * Audio Gain:(V)
            this.lblAudioGainUnit.Text = Resources.Str_EventProperty_EventInfo_AudioGainUnit;				// * dB(V)

            // These texts are kept for UpdateInfo, which picks one per event type.
            this.strTypeClip = Resources.Str_EventProperty_EventInfo_TypeClip;						// * Clip
            this.strTypePlaylist = Resources.Str_EventProperty_EventInfo_TypePlaylist;					// * Playlist
            this.strTypePlaceholder = Resources.Str_EventProperty_EventInfo_TypePlaceholder;				// * Placeholder
            this.strErrorInvalidInputValue = Resources.Str_Error_InvalidInputValue; // * Invalid value entered.
        }

        /// <summary>
        /// Reads and writes the inner text box directly, so it returns whatever UpdateInfo loaded
        /// or the keyboard's OK handler last wrote.
        /// </summary>
        public string EventName
        {
            get
            {
                return this.tbxEventName.TextBox.Text;
            }
            set
            {
                // Writing only on change avoids raising a text-change for an identical value.
                if (this.tbxEventName.TextBox.Text != value)
                {
                    this.tbxEventName.TextBox.Text = value;
                }
            }
        }

        /// <summary>
        /// Duration in frames, parsed from the duration box at the owner playlist's rate. It
        /// returns 0 when there is no event, no owner playlist, or the text does not parse,
        /// including the error text shown when the material timecode failed.
        /// </summary>
        public long Duration
        {
            get
            {
                if (this._dbevent == null)
                    return 0;
                Material ownerPlaylist = this._dbevent.PlaylistHelper;
                if (ownerPlaylist == null)
                    return 0;
                TimeCode tc = new TimeCode(ownerPlaylist);
                TimeCode duration = tc.Parse(this.tbxDuration.TextBox.Text);
                if (duration == null || duration == tc.InvalidValue)
                    return 0;
                // The frame count is for the rate taken from ownerPlaylist, so subscribers should
                // read it with that playlist's rate in mind.
                return duration.FrameCount;
            }
        }

        /// <summary>
        /// Returns 0.0 when the box text does not parse as a float.
        /// </summary>
        public float AudioGain
        {
            get
            {
                float fAudioGain;
                // TryParse uses the current culture, and so does the F1 formatting used by
                // UpdateInfo and the keypad handler. Text written by either of them therefore
                // parses back.
                if (!float.TryParse(this.tbxAudioGain.TextBox.Text, out fAudioGain))
                    fAudioGain = 0.0f;
                return fAudioGain;
            }
        }

        /// <summary>
        /// Fills every field from the given event and sets edit permission. A null event leaves the
        /// form untouched.
        /// </summary>
        public void UpdateInfo(Event dbevent)
        {
            if (dbevent == null)
                return;

            // The event is stored before the playlist and material checks. If either is null, the
            // Duration getter and the keypad handlers still see this new event, while the labels
            // keep whatever the previous call showed.
            this._dbevent = dbevent;

            var ownerPlaylist = dbevent.PlaylistHelper;
            var material = dbevent.Material;

            if (ownerPlaylist == null || material == null)
                return;

            // Event info area 
            this.tbxEventName.TextBox.Text = dbevent.EventName;
            // Any type other than Clip or Placeholder is shown as Playlist.
            this.lblType.Text = dbevent.EventType == Event.Type.ClipEvent ? strTypeClip
                    : dbevent.EventType == Event.Type.PlaceHolderEvent ? strTypePlaceholder
                    : strTypePlaylist;
            this.lblSourceName.Text = material.MaterialName;
            this.lblAlphaChannel.Text = material.HasAlpha() ? this.strAlphaChannelYes : this.strAlphaChannelNo;
            this.lblColorSpace.Text = dbevent.ColorDescription;

            TimeCode material_tc = null;
            string errormessage = "";
            // Building a TimeCode from the material may throw. In that case the database's text
            // for a null timecode is shown in place of In, Out and Duration.
            try
            {
                // Only this constructor is inside the try; the database calls below run outside
                // it.
                material_tc = new TimeCode(material);
                errormessage = (string)material_tc.InvalidValue;
            }
            catch
            {
                material_tc = null;
                errormessage = AfxGetApp.Database.GetTimeCodeString(null);
            }
            // material_tc serves only as a check that the material yields a timecode. In, Out and
            // Duration come from the database for the event and are formatted by
            // GetTimeCodeString.
            if (material_tc != null)
            {
                TimeCode taskin = AfxGetApp.Database.GetEventTimeCodeMarkIn(dbevent);
                TimeCode taskout = AfxGetApp.Database.GetEventTimeCodeMarkOut(dbevent);
                TimeCode taskduration = AfxGetApp.Database.GetEventTimeCodeDuration(dbevent);

                this.lblInTc.Text = AfxGetApp.Database.GetTimeCodeString(taskin); 							// * IN
                this.lblOutTc.Text = AfxGetApp.Database.GetTimeCodeString(taskout); 							// * OUT

                // Still
                if (material is Clip && (material as Clip).IsStill)
                {
                    // A still clip gets the editable duration box. For other media the read-only
                    // label takes the same location and the box is hidden.
                    this.tbxDuration.TextBox.Text = AfxGetApp.Database.GetTimeCodeString(taskduration);
                    this.tbxDuration.Show();
                    this.lblDurationTc.Hide();
                }
                // Video / Audio
                else
                {
                    this.lblDurationTc.Text = AfxGetApp.Database.GetTimeCodeString(taskduration); // * Duration
                    this.lblDurationTc.Show();
                    this.tbxDuration.Hide();
                }
            }
            else
            {
                // These visibility branches mirror the success path, so the layout does not depend
                // on whether the material timecode could be built.
                this.lblInTc.Text = errormessage; 							// * IN
                this.lblOutTc.Text = errormessage; 							// * OUT

                // Still
                if (material is Clip && (material as Clip).IsStill)
                {
                    this.tbxDuration.TextBox.Text = errormessage;
                    this.tbxDuration.Show();
                    this.lblDurationTc.Hide();
                }
                // Video / Audio
                else
                {
                    this.lblDurationTc.Text = errormessage; // * Duration
                    this.lblDurationTc.Show();
                    this.tbxDuration.Hide();
                }
            }

            // Video
            if (material is Clip && !(material as Clip).IsStill)
            {
                // For example, a DetailedAudioLevel of -6 shows as "-6.0", the same one-decimal
                // form the keypad handler writes back.
                this.tbxAudioGain.TextBox.Text = dbevent.DetailedAudioLevel.ToString("F1"); // * -96.0 ~ +24.0
                this.lblAudioGainTitle.Show();
                this.tbxAudioGain.Show();
                this.lblAudioGainUnit.Show();
            }
            // Still / Audio / Playlist
            else
            {
                // Hiding the row does not clear the box, so text from an earlier event stays in
                // tbxAudioGain while it is hidden.
                this.lblAudioGainTitle.Hide();
                this.tbxAudioGain.Hide();
                this.lblAudioGainUnit.Hide();
            }

            // The sync check below looks up the player for each SyncPlayout entry and compares its
            // current material with ownerPlaylist. The ?. chain turns a missing player or status
            // into a null material.
            bool playlistIsOnAir = ownerPlaylist.Locked;

            // Owner playlist is loaded on a channel of the synchronous playout
            bool ownerPlaylistIsUsedInSyncPlayout = this.uiManager.SyncPlayout.Any() &&
                    this.uiManager.SyncPlayout
                    .Where(p => this.uiManager.GetPlayer(p)?.Status?.CurrentMaterial == ownerPlaylist)
                    .Any();

            // Editing is allowed only when the owner playlist is neither locked (treated as on
            // air) nor loaded on any synchronized playout channel. All three edit boxes share this
            // single rule.
            this.tbxEventName.Enabled = !playlistIsOnAir && !ownerPlaylistIsUsedInSyncPlayout;
            this.tbxDuration.Enabled = !playlistIsOnAir && !ownerPlaylistIsUsedInSyncPlayout;
            this.tbxAudioGain.Enabled = !playlistIsOnAir && !ownerPlaylistIsUsedInSyncPlayout;
        }

        #endregion
        #region event handler

        /// <summary>
        /// The name-changed event is raised only when the keyboard closes with OK, after the OK
        /// handler has written the new text.
        /// </summary>
        private void tbxEventName_Click(object sender, EventArgs e)
        {
            // Every handler in this region logs its own name to the operation log on entry, before
            // any guard returns.
            Logger.Operation.Info("FrontPanelEventPropertyEventInfoForm::tbxEventName_Click()");

            // The keyboard is shared, so this form's OK handler is attached only while its modal
            // Show is running. It is removed afterwards so later uses of the keyboard by other
            // forms do not run it and handlers do not pile up.
            FrontPanelAppForm.AppForm.Keyboard.OkButtonClicked += tbxEventName_Keyboard_OkButtonClicked;
            if (FrontPanelAppForm.AppForm.Keyboard.Show(this.tbxEventName.TextBox.Text) == DialogResult.OK)
            {
                this.OnEventInfoSettingChanged();
            }
            FrontPanelAppForm.AppForm.Keyboard.OkButtonClicked -= tbxEventName_Keyboard_OkButtonClicked;
        }

        private void tbxEventName_Keyboard_OkButtonClicked(object sender, FrontPanelKeyboardForm.OkButtonClickedEventArgs e)
        {
            Logger.Operation.Info("FrontPanelEventPropertyEventInfoForm::tbxEventName_Keyboard_OkButtonClicked()");

            // Example: with the current name "A", typing "B" writes "B", typing "" shows the error
            // and cancels, and typing "A" leaves everything as it is.
            if (this.tbxEventName.TextBox.Text != e.Text)
            {
                // An empty name is refused with a message, and e.Cancel marks the entry as
                // rejected. An unchanged name passes through silently.
                if (e.Text == "")
                {
                    FrontPanelAppForm.AppForm.MessagePopup.Show(this.strErrorInvalidInputValue, MessageBoxButtons.OK);
                    e.Cancel = true;
                    return;
                }

                this.tbxEventName.TextBox.Text = e.Text;
            }
        }

        /// <summary>
        /// Returns without opening the keypad when no event or owner playlist is known, since the
        /// timecode rate would be unknown.
        /// </summary>
        private void tbxDuration_Click(object sender, EventArgs e)
        {
            Logger.Operation.Info("FrontPanelEventPropertyEventInfoForm::tbxDuration_Click()");

            if (this._dbevent == null)
                return;
            Material ownerPlaylist = this._dbevent.PlaylistHelper;
            if (ownerPlaylist == null)
                return;
            // Frame rate and drop-frame mode come from the owner playlist, not the material. This
            // matches how the Duration getter and the OK handler parse the text.
            TimeCode tc = new TimeCode(ownerPlaylist);
            // The keypad receives the playlist's rate numerator and denominator, its drop-frame
            // flag and the manager's high-rate mode, so it edits in the same timecode format the
            // OK handler will parse.
            uint n = (uint)tc.FrameRate.N;
            uint d = (uint)tc.FrameRate.D;
            bool isDropFrame = tc.IsDropFrame;

            // The keypad is shared, so the handler is attached only for the length of this modal
            // call.
            FrontPanelAppForm.AppForm.Keypad.OkButtonClicked += this.tbxDurationTc_Keypad_OkButtonClicked;
            if (FrontPanelAppForm.AppForm.Keypad.ShowTimecodeMode(this.tbxDuration.TextBox.Text, n, d, isDropFrame, Manager.Instance.IsHighRateMode()) == DialogResult.OK)
            {
                this.OnDurationSettingChanged();
            }
            FrontPanelAppForm.AppForm.Keypad.OkButtonClicked -= this.tbxDurationTc_Keypad_OkButtonClicked;
        }

        private void tbxDurationTc_Keypad_OkButtonClicked(object sender, FrontPanelKeypadForm.OkButtonClickedEventArgs e)
        {
            Logger.Operation.Info("FrontPanelEventPropertyEventInfoForm::tbxDurationTc_Keypad_OkButtonClicked()");

            if (this._dbevent == null)
                return;
            Material ownerPlaylist = this._dbevent.PlaylistHelper;
            if (ownerPlaylist == null)
                return;
            // It is rebuilt from the owner playlist, so parsing uses the same rate and drop-frame
            // mode that were handed to the keypad.
            TimeCode tc = new TimeCode(ownerPlaylist);
            TimeCode newDuration = tc.Parse(e.Text);

            // Limit is not necessary.

            if (newDuration == null || newDuration == tc.InvalidValue)
            {
                FrontPanelAppForm.AppForm.MessagePopup.Show(this.strErrorInvalidInputValue, MessageBoxButtons.OK);
                e.Cancel = true;
                return;
            }

            // The box gets the parsed timecode's string conversion rather than e.Text itself, so
            // the stored text is in the form that TimeCode produces.
            this.tbxDuration.TextBox.Text = (string)newDuration;
        }

        /// <summary>
        /// No event or playlist is consulted here: the numeric keypad opens with the current box
        /// text, and the OK handler does all range checking.
        /// </summary>
        private void tbxAudioGain_Click(object sender, EventArgs e)
        {
            Logger.Operation.Info("FrontPanelEventPropertyEventInfoForm::tbxAudioGain_Click()");

            // The keypad is shared, so the handler is attached only for the length of this modal
            // call.
            FrontPanelAppForm.AppForm.Keypad.OkButtonClicked += this.tbxAudioGain_Keypad_OkButtonClicked;
            if (FrontPanelAppForm.AppForm.Keypad.ShowNumericMode(this.tbxAudioGain.TextBox.Text) == DialogResult.OK)
            {
                this.OnAudioGainSettingChanged();
            }
            FrontPanelAppForm.AppForm.Keypad.OkButtonClicked -= this.tbxAudioGain_Keypad_OkButtonClicked;
        }

        private void tbxAudioGain_Keypad_OkButtonClicked(object sender, FrontPanelKeypadForm.OkButtonClickedEventArgs e)
        {
            Logger.Operation.Info("FrontPanelEventPropertyEventInfoForm::tbxAudioGain_Keypad_OkButtonClicked()");

            float fAudioGain = 0.0F;
            // Example: typing 5 stores "5.0", and typing abc shows the error and sets e.Cancel,
            // leaving the box unchanged.
            if (!float.TryParse(e.Text, out fAudioGain))
            {
                FrontPanelAppForm.AppForm.MessagePopup.Show(this.strErrorInvalidInputValue, MessageBoxButtons.OK);
                e.Cancel = true;
                return;
            }

            // Out-of-range values are clamped rather than rejected, for example 30 becomes 24.0
            // and -120 becomes -96.0.
            if (fAudioGain > AUDIO_GAIN_MAX)
                fAudioGain = AUDIO_GAIN_MAX;
            if (fAudioGain < AUDIO_GAIN_MIN)
                fAudioGain = AUDIO_GAIN_MIN;

            // The value is stored with one decimal, so 3.14 is stored as "3.1".
            var strAudioGain = fAudioGain.ToString("F1");

            // The text is written only when it differs, so re-entering the same value changes
            // nothing in the box.
            if (this.tbxAudioGain.TextBox.Text != strAudioGain)
            {
                this.tbxAudioGain.TextBox.Text = strAudioGain;
            }
        }

        /// <summary>
        /// Focus is moved straight to a label so the read-only box never keeps focus. Input then
        /// comes only from the popup keyboard or keypad opened by Click.
        /// </summary>
        private void TextBox_GotFocus(object sender, EventArgs e)
        {
            // To prevent auto showing virtual keyboard etc.
            this.lblEventNameTitle.Focus();
        }

        #endregion
        #region internal method

        /// <summary>
        /// Raises EventNameSettingChanged with null EventArgs. Subscribers read the EventName
        /// property for the value.
        /// </summary>
        private void OnEventInfoSettingChanged()
        {
            // The null check skips raising when there are no subscribers, since invoking a null
            // delegate throws. The two raisers below follow the same pattern.
            if (this.EventNameSettingChanged != null)
            {
                this.EventNameSettingChanged(this, null);
            }
        }

        /// <summary>
        /// Raises DurationSettingChanged with null EventArgs. Subscribers read the Duration
        /// property.
        /// </summary>
        private void OnDurationSettingChanged()
        {
            if (this.DurationSettingChanged != null)
            {
                this.DurationSettingChanged(this, null);
            }
        }

        /// <summary>
        /// Raises AudioGainSettingChanged with null EventArgs. Subscribers read the AudioGain
        /// property.
        /// </summary>
        private void OnAudioGainSettingChanged()
        {
            if (this.AudioGainSettingChanged != null)
            {
                this.AudioGainSettingChanged(this, null);
            }
        }

        #endregion
        #region designer

        /// <summary>
        /// Titles sit in a left column at x=10 and values at x=178, on rows about 32 pixels apart.
        /// tbxDuration and lblDurationTc share (178,111). Placeholder texts set here are replaced
        /// by InitializeText and UpdateInfo.
        /// </summary>
        private void InitializeComponent()
        {
            this.lblEventNameTitle = new CynodorLabelCtrl();
            this.lblInTcTitle = new CynodorLabelCtrl();
            this.lblOutTcTitle = new CynodorLabelCtrl();
            this.lblDurationTcTitle = new CynodorLabelCtrl();
            this.lblTypeTitle = new CynodorLabelCtrl();
            this.lblSourceNameTitle = new CynodorLabelCtrl();
            this.tbxEventName = new CynodorTextBoxWrapCtrl();
            this.lblInTc = new CynodorLabelCtrl();
            this.lblOutTc = new CynodorLabelCtrl();
            this.lblDurationTc = new CynodorLabelCtrl();
            this.lblType = new CynodorLabelCtrl();
            this.lblSourceName = new CynodorLabelCtrl();
            this.tbxDuration = new CynodorTextBoxWrapCtrl();
            this.lblAudioGainUnit = new CynodorLabelCtrl();
            this.tbxAudioGain = new CynodorTextBoxWrapCtrl();
            this.lblAudioGainTitle = new CynodorLabelCtrl();
            this.lblAlphaChannelTitle = new CynodorLabelCtrl();
            this.lblAlphaChannel = new CynodorLabelCtrl();
            this.lblColorSpaceTitle = new CynodorLabelCtrl();
            this.lblColorSpace = new CynodorLabelCtrl();
            this.SuspendLayout();
            // 
            // lblEventNameTitle
            // 
            this.lblEventNameTitle.BackColor = Color.Transparent;
            this.lblEventNameTitle.ForeColor = Color.FromArgb(247, 247, 247);
            this.lblEventNameTitle.Location = new Point(10, 10);
            this.lblEventNameTitle.Name = "lblEventNameTitle";
            this.lblEventNameTitle.Size = new Size(160, 24);
            this.lblEventNameTitle.SkinGetMode = default(SkinGetType);
            this.lblEventNameTitle.TabIndex = 0;
            this.lblEventNameTitle.Text = "Event:";
            this.lblEventNameTitle.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // lblInTcTitle
            // 
            this.lblInTcTitle.BackColor = Color.Transparent;
            this.lblInTcTitle.ForeColor = Color.FromArgb(247, 247, 247);
            this.lblInTcTitle.Location = new Point(10, 47);
            this.lblInTcTitle.Name = "lblInTcTitle";
            this.lblInTcTitle.Size = new Size(160, 24);
            this.lblInTcTitle.SkinGetMode = default(SkinGetType);
            this.lblInTcTitle.TabIndex = 1;
            this.lblInTcTitle.Text = "Event In:";
            this.lblInTcTitle.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // lblOutTcTitle
            // 
            this.lblOutTcTitle.BackColor = Color.Transparent;
            this.lblOutTcTitle.ForeColor = Color.FromArgb(247, 247, 247);
            this.lblOutTcTitle.Location = new Point(10, 79);
            this.lblOutTcTitle.Name = "lblOutTcTitle";
            this.lblOutTcTitle.Size = new Size(160, 24);
            this.lblOutTcTitle.SkinGetMode = default(SkinGetType);
            this.lblOutTcTitle.TabIndex = 2;
            this.lblOutTcTitle.Text = "Event Out:";
            this.lblOutTcTitle.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // lblDurationTcTitle
            // 
            this.lblDurationTcTitle.BackColor = Color.Transparent;
            this.lblDurationTcTitle.ForeColor = Color.FromArgb(247, 247, 247);
            this.lblDurationTcTitle.Location = new Point(10, 111);
            this.lblDurationTcTitle.Name = "lblDurationTcTitle";
            this.lblDurationTcTitle.Size = new Size(160, 24);
            this.lblDurationTcTitle.SkinGetMode = default(SkinGetType);
            this.lblDurationTcTitle.TabIndex = 3;
            this.lblDurationTcTitle.Text = "Duration:";
            this.lblDurationTcTitle.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // lblTypeTitle
            // 
            this.lblTypeTitle.BackColor = Color.Transparent;
            this.lblTypeTitle.ForeColor = Color.FromArgb(247, 247, 247);
            this.lblTypeTitle.Location = new Point(10, 143);
            this.lblTypeTitle.Name = "lblTypeTitle";
            this.lblTypeTitle.Size = new Size(160, 24);
            this.lblTypeTitle.SkinGetMode = default(SkinGetType);
            this.lblTypeTitle.TabIndex = 4;
            this.lblTypeTitle.Text = "Type:";
            this.lblTypeTitle.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // lblSourceNameTitle
            // 
            this.lblSourceNameTitle.BackColor = Color.Transparent;
            this.lblSourceNameTitle.ForeColor = Color.FromArgb(247, 247, 247);
            this.lblSourceNameTitle.Location = new Point(10, 229);
            this.lblSourceNameTitle.Name = "lblSourceNameTitle";
            this.lblSourceNameTitle.Size = new Size(160, 44);
            this.lblSourceNameTitle.SkinGetMode = default(SkinGetType);
            this.lblSourceNameTitle.TabIndex = 5;
            this.lblSourceNameTitle.Text = "Source Name:";
            this.lblSourceNameTitle.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // tbxEventName
            // 
            this.tbxEventName.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.tbxEventName.Location = new Point(178, 10);
            this.tbxEventName.Name = "tbxEventName";
            this.tbxEventName.Padding = new Padding(4);
            this.tbxEventName.Size = new Size(236, 24);
            this.tbxEventName.SkinGetMode = default(SkinGetType);
            this.tbxEventName.TabIndex = 6;
            // 
            // lblInTc
            // 
            this.lblInTc.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.lblInTc.BackColor = Color.Transparent;
            this.lblInTc.ForeColor = Color.FromArgb(247, 247, 247);
            this.lblInTc.Location = new Point(178, 47);
            this.lblInTc.Name = "lblInTc";
            this.lblInTc.Size = new Size(236, 24);
            this.lblInTc.SkinGetMode = default(SkinGetType);
            this.lblInTc.TabIndex = 7;
            this.lblInTc.Text = "--:--:--;--";
            this.lblInTc.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // lblOutTc
            // 
            this.lblOutTc.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.lblOutTc.BackColor = Color.Transparent;
            this.lblOutTc.ForeColor = Color.FromArgb(247, 247, 247);
            this.lblOutTc.Location = new Point(178, 79);
            this.lblOutTc.Name = "lblOutTc";
            this.lblOutTc.Size = new Size(236, 24);
            this.lblOutTc.SkinGetMode = default(SkinGetType);
            this.lblOutTc.TabIndex = 8;
            this.lblOutTc.Text = "--:--:--;--";
            this.lblOutTc.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // lblDurationTc
            // 
            this.lblDurationTc.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.lblDurationTc.BackColor = Color.Transparent;
            this.lblDurationTc.ForeColor = Color.FromArgb(247, 247, 247);
            this.lblDurationTc.Location = new Point(178, 111);
            this.lblDurationTc.Name = "lblDurationTc";
            this.lblDurationTc.Size = new Size(236, 24);
            this.lblDurationTc.SkinGetMode = default(SkinGetType);
            this.lblDurationTc.TabIndex = 9;
            this.lblDurationTc.Text = "--:--:--;--";
            this.lblDurationTc.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // lblType
            // 
            this.lblType.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.lblType.BackColor = Color.Transparent;
            this.lblType.ForeColor = Color.FromArgb(247, 247, 247);
            this.lblType.Location = new Point(178, 143);
            this.lblType.Name = "lblType";
            this.lblType.Size = new Size(236, 24);
            this.lblType.SkinGetMode = default(SkinGetType);
            this.lblType.TabIndex = 10;
            this.lblType.Text = "cynodorLabelCtrl1";
            this.lblType.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // lblSourceName
            // 
            this.lblSourceName.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.lblSourceName.BackColor = Color.Transparent;
            this.lblSourceName.ForeColor = Color.FromArgb(247, 247, 247);
            this.lblSourceName.Location = new Point(178, 239);
            this.lblSourceName.Name = "lblSourceName";
            this.lblSourceName.Size = new Size(236, 24);
            this.lblSourceName.SkinGetMode = default(SkinGetType);
            this.lblSourceName.TabIndex = 11;
            this.lblSourceName.Text = "cynodorLabelCtrl2";
            this.lblSourceName.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // tbxDuration
            // 
            this.tbxDuration.Location = new Point(178, 111);
            this.tbxDuration.Name = "tbxDuration";
            this.tbxDuration.Padding = new Padding(4);
            this.tbxDuration.Size = new Size(124, 24);
            this.tbxDuration.SkinGetMode = default(SkinGetType);
            this.tbxDuration.TabIndex = 12;
            // 
            // lblAudioGainUnit
            // 
            this.lblAudioGainUnit.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.lblAudioGainUnit.BackColor = Color.Transparent;
            this.lblAudioGainUnit.ForeColor = Color.FromArgb(247, 247, 247);
            this.lblAudioGainUnit.Location = new Point(244, 271);
            this.lblAudioGainUnit.Name = "lblAudioGainUnit";
            this.lblAudioGainUnit.Size = new Size(170, 24);
            this.lblAudioGainUnit.SkinGetMode = default(SkinGetType);
            this.lblAudioGainUnit.TabIndex = 33;
            this.lblAudioGainUnit.Text = "dB";
            this.lblAudioGainUnit.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // tbxAudioGain
            // 
            this.tbxAudioGain.Location = new Point(178, 271);
            this.tbxAudioGain.Name = "tbxAudioGain";
            this.tbxAudioGain.Padding = new Padding(4);
            this.tbxAudioGain.Size = new Size(60, 24);
            this.tbxAudioGain.SkinGetMode = default(SkinGetType);
            this.tbxAudioGain.TabIndex = 32;
            // 
            // lblAudioGainTitle
            // 
            this.lblAudioGainTitle.BackColor = Color.Transparent;
            this.lblAudioGainTitle.ForeColor = Color.FromArgb(247, 247, 247);
            this.lblAudioGainTitle.Location = new Point(10, 271);
            this.lblAudioGainTitle.Name = "lblAudioGainTitle";
            this.lblAudioGainTitle.Size = new Size(160, 24);
            this.lblAudioGainTitle.SkinGetMode = default(SkinGetType);
            this.lblAudioGainTitle.TabIndex = 31;
            this.lblAudioGainTitle.Text = "Audio Gain:";
            this.lblAudioGainTitle.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // lblAlphaChannelTitle
            // 
            this.lblAlphaChannelTitle.BackColor = Color.Transparent;
            this.lblAlphaChannelTitle.ForeColor = Color.FromArgb(247, 247, 247);
            this.lblAlphaChannelTitle.Location = new Point(10, 207);
            this.lblAlphaChannelTitle.Name = "lblAlphaChannelTitle";
            this.lblAlphaChannelTitle.Size = new Size(160, 24);
            this.lblAlphaChannelTitle.SkinGetMode = default(SkinGetType);
            this.lblAlphaChannelTitle.TabIndex = 34;
            this.lblAlphaChannelTitle.Text = "Alpha channel:";
            this.lblAlphaChannelTitle.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // lblAlphaChannel
            // 
            this.lblAlphaChannel.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.lblAlphaChannel.BackColor = Color.Transparent;
            this.lblAlphaChannel.ForeColor = Color.FromArgb(247, 247, 247);
            this.lblAlphaChannel.Location = new Point(178, 207);
            this.lblAlphaChannel.Name = "lblAlphaChannel";
            this.lblAlphaChannel.Size = new Size(236, 24);
            this.lblAlphaChannel.SkinGetMode = default(SkinGetType);
            this.lblAlphaChannel.TabIndex = 35;
            this.lblAlphaChannel.Text = "cynodorLabelCtrl1";
            this.lblAlphaChannel.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // lblColorSpaceTitle
            // 
            this.lblColorSpaceTitle.BackColor = Color.Transparent;
            this.lblColorSpaceTitle.ForeColor = Color.FromArgb(247, 247, 247);
            this.lblColorSpaceTitle.Location = new Point(10, 175);
            this.lblColorSpaceTitle.Name = "lblColorSpaceTitle";
            this.lblColorSpaceTitle.Size = new Size(160, 24);
            this.lblColorSpaceTitle.SkinGetMode = default(SkinGetType);
            this.lblColorSpaceTitle.TabIndex = 36;
            this.lblColorSpaceTitle.Text = "Color space:";
            this.lblColorSpaceTitle.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // lblColorSpace
            // 
            this.lblColorSpace.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.lblColorSpace.BackColor = Color.Transparent;
            this.lblColorSpace.ForeColor = Color.FromArgb(247, 247, 247);
            this.lblColorSpace.Location = new Point(178, 175);
            this.lblColorSpace.Name = "lblColorSpace";
            this.lblColorSpace.Size = new Size(236, 24);
            this.lblColorSpace.SkinGetMode = default(SkinGetType);
            this.lblColorSpace.TabIndex = 37;
            this.lblColorSpace.Text = "(  )";
            this.lblColorSpace.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // FrontPanelEventPropertyEventInfoForm
            // 
            this.AutoScaleMode = AutoScaleMode.None;
            this.BackColor = Color.FromArgb(73, 73, 73);
            this.ClientSize = new Size(426, 307);
            this.Controls.Add(this.lblColorSpace);
            this.Controls.Add(this.lblColorSpaceTitle);
            this.Controls.Add(this.lblAlphaChannel);
            this.Controls.Add(this.lblAlphaChannelTitle);
            this.Controls.Add(this.lblAudioGainUnit);
            this.Controls.Add(this.tbxAudioGain);
            this.Controls.Add(this.lblAudioGainTitle);
            this.Controls.Add(this.tbxDuration);
            this.Controls.Add(this.lblSourceName);
            this.Controls.Add(this.lblType);
            this.Controls.Add(this.lblDurationTc);
            this.Controls.Add(this.lblOutTc);
            this.Controls.Add(this.lblInTc);
            this.Controls.Add(this.tbxEventName);
            this.Controls.Add(this.lblSourceNameTitle);
            this.Controls.Add(this.lblTypeTitle);
            this.Controls.Add(this.lblDurationTcTitle);
            this.Controls.Add(this.lblOutTcTitle);
            this.Controls.Add(this.lblInTcTitle);
            this.Controls.Add(this.lblEventNameTitle);
            this.Name = "FrontPanelEventPropertyEventInfoForm";
            this.Text = "FrontPanelEventPropertyEventInfoForm";
            this.ResumeLayout(false);
        }

        #endregion
    }
}
