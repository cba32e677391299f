/*
 * Shows and edits the start timecode that replaces an event's timecode media, with a choice
 * between the event's source mark-in, a directly specified start time and, for playlist events,
 * the event setting. The form is hosted as a child, and UpdateInfo must be called with an event
 * first: it computes startTc, sets the radio buttons and lays out the controls for timeline or
 * normal events. UpdateEnabledSettings then enables or disables the controls from the playlist
 * lock and the sync playout state. Clicking the read-only text box opens the shared keypad, whose
 * OK handler parses and validates the entry. Every change raises TimecodeSettingChanged, and the
 * owner reads TimecodeSource and StartTimecodeFrame.
 */
using Cytaria.Contents;
using Cytaria.Contents.Database;
using Cytaria.UI;
using Cytaria.UI.Graphics.Workstation;
using System;
using System.Linq;
using Database = Cytaria.Contents.Database;

namespace Cytaria.UI.Graphics.FrontPanel.Popup
{
    public partial class FrontPanelEventPropertyTimecodeForm : CytariaForm
    {
        /// <summary>
        /// Raised with null event args when a radio button changes or when the keypad returns OK,
        /// so subscribers must read this form's properties to get the new values.
        /// </summary>
        public event EventHandler TimecodeSettingChanged;

        readonly Manager uiManager = Manager.Instance;
        /// <summary>
        /// Event last passed to UpdateInfo; UpdateEnabledSettings returns early while it is null.
        /// </summary>
        Event _dbevent = null;
        /// <summary>
        /// Filled by InitializeText and shown when a keypad entry cannot be parsed.
        /// </summary>
        string strErrorInvalidInputValue = "";
        /// <summary>
        /// Current start timecode; while null, the text box stays disabled and clicks on it do
        /// nothing.
        /// </summary>
        TimeCode startTc;

        public FrontPanelEventPropertyTimecodeForm()
        {
            InitializeComponent();
            
            InitializeFont();
            InitializeText();

            // A non-top-level form can be placed inside another control like a panel.
            TopLevel = false;

            //----- TextBox.
            tbxStartTc.TextBox.ReadOnly = true;
            tbxStartTc.TextBox.Click += tbxStartTc_Click;
            tbxStartTc.TextBox.GotFocus += TextBox_GotFocus;
        }

        void InitializeFont()
        {
            lblTimecodeTitle.Font = FrontPanelFontManager.EventPropertyPopupReplaceTcTitleFont;
            rbnSource.Font = FrontPanelFontManager.EventPropertyPopupSourceTcFont;
            rbnSpecify.Font = FrontPanelFontManager.EventPropertyPopupSpecifyStartTcFont;
            tbxStartTc.Font = FrontPanelFontManager.EventPropertyPopupStartTcFont;
            lblStartTc.Font = FrontPanelFontManager.EventPropertyPopupStartTcFont;
            rbnEventSetting.Font = FrontPanelFontManager.EventPropertyPopupAccordingToEventSettingFont;
            lblTimecodeSettingMessage.Font = FrontPanelFontManager.EventPropertyPopupTimecodeSettingMessageFont;
        }
        void InitializeText()
        {
            lblTimecodeTitle.Text = Resource.Common.Resources.Str_EventProperty_Timecode_LabelReplaceTimecode;
            
            rbnSource.Text = Resource.Common.Resources.Str_EventProperty_Timecode_RadioReplaceTimecodeSource;
            rbnSpecify.Text = Resource.Common.Resources.Str_EventProperty_Timecode_RadioReplaceTimecodeSpecify;
            rbnEventSetting.Text = Resource.Common.Resources.Str_EventProperty_Timecode_RadioReplaceTimecodeEventSetting;
            strErrorInvalidInputValue = Resource.FrontPanel.Resources.Str_Error_InvalidInputValue;
            lblTimecodeSettingMessage.Text = Resource.Common.Resources.Str_EventProperty_Timecode_LabelTimecodeSettingMessage;
            lblStartTc.Text = Resource.Common.Resources.Str_PlaylistTimeline_Starttime;
        }

        #region Public event's Properties.
        public Database.TimeCodeSource TimecodeSource
        {
            get
            {
                // Specify maps to Direct; each other selection maps to Source.
                if (rbnSpecify.Checked)
                {
                    return Database.TimeCodeSource.Direct;
                }
                else if (rbnEventSetting.Checked)
                {
                    return Database.TimeCodeSource.Source;               // 이벤트 설정 값.
                }
                
                return Database.TimeCodeSource.Source;
            }
        }
        public long StartTimecodeFrame
        {
            get
            {
                if (startTc != null)
                {
                    return startTc.FrameCount;
                }

                // 0 is returned when startTc is null, the same value as a real frame zero.
                return 0;
            }
        }
        #endregion

        #region Public methods.
        public void UpdateInfo(Database.Event dbevent)
        {
            // A null event is ignored and the previous state is kept.
            if (dbevent == null) return;

            _dbevent = dbevent;

            string strInvalidText = "";

            try
            {
                // Source mode reads the event's mark-in from the database; otherwise the stored
                // frame is converted.
                if (dbevent.TimeCodeSource == Database.TimeCodeSource.Source)
                {
                    TimeCode tc = AfxGetApp.Database.GetEventTimeCodeMarkIn(dbevent);
                    startTc = null;
                    if (tc != null)
                    {
                        startTc = tc;                        
                    }                    
                }
                else
                {
                    long frame = dbevent.TimeCodeFrame;
                    // A negative frame is added to OneDay, so it is taken as an offset back from
                    // OneDay.
                    if (frame >= 0)
                    {
                        startTc = new TimeCode(dbevent.PlaylistHelper).New(frame);
                    }
                    else
                    {
                        startTc = new TimeCode(dbevent.PlaylistHelper).OneDay + frame;
                    }
                }

                // If startTc is still null here, the member access throws and the catch block
                // supplies the fallback text.
                strInvalidText = (string)startTc.InvalidValue;
            }            
            catch
            {
                // Any failure during the lookup or conversion clears startTc, so the box shows the
                // database's text for a null timecode and stays disabled.
                startTc = null;
                strInvalidText = AfxGetApp.Database.GetTimeCodeString(null, null);
            }

            rbnSource.Checked = dbevent.TimeCodeSource == Database.TimeCodeSource.Source;
            rbnSpecify.Checked = dbevent.TimeCodeSource == Database.TimeCodeSource.Direct;
            rbnEventSetting.Checked = dbevent.TimeCodeSource == Database.TimeCodeSource.Source;
            // The event-setting choice is offered only for playlist events.
            rbnEventSetting.Visible = dbevent.EventType == Database.Event.Type.PlaylistEvent;
            tbxStartTc.TextBox.Text = startTc != null ? startTc.ToString() : strInvalidText;
            // Must run after the Checked states are set, because the text box's enabled state
            // depends on rbnSpecify.Checked.
            UpdateEnabledSettings();
            // Timeline 내부 이벤트일 경우 Replace Timecode 설정을 변경할 수 없도록 해야 한다.
            if (dbevent.IsTimelineEvent)
            {
                // The replace choice cannot be changed for timeline events, so the radio buttons
                // and message are hidden and a plain start-time label is shown instead.
                rbnSource.Visible = 
                rbnSpecify.Visible =
                rbnEventSetting.Visible =
                lblTimecodeSettingMessage.Visible = false;                

                lblStartTc.Visible = true;
                // With lblStartTc at (20, 40), the box lands at (269, 40), the same offset used
                // beside rbnSpecify.
                tbxStartTc.Location = lblStartTc.Location + new System.Drawing.Size(249, 0);
                tbxStartTc.Enabled = false;
            }                        
            else
            {
                rbnSource.Visible =
                rbnSpecify.Visible =
                lblTimecodeSettingMessage.Visible = true;
                lblStartTc.Visible = false;
                // With rbnSpecify at (20, 70), the box returns to (269, 70).
                tbxStartTc.Location = rbnSpecify.Location + new System.Drawing.Size(249, 0);
            }
        }
        void UpdateEnabledSettings()
        {
            if (_dbevent == null)
            {
                return;
            }

            var ownerPlaylist = _dbevent.PlaylistHelper;
            var isLocked = ownerPlaylist.Locked;
            // Sync Playout의 채널이고 Sync Playout 상태라면 모두 disabled
            bool isSyncPlayout = uiManager.SyncPlayout.Any();
            // True when any sync playout channel's player currently has this event's playlist as
            // its material; a null player or status counts as no match.
            bool isSyncPlayoutStatus =
                uiManager.SyncPlayout.Where(
                    p => uiManager.GetPlayer(p)?.Status?.CurrentMaterial == ownerPlaylist)
                    .Any();

            rbnSource.Enabled = !isLocked && !(isSyncPlayout && isSyncPlayoutStatus);
            rbnSpecify.Enabled = !isLocked && !(isSyncPlayout && isSyncPlayoutStatus);
            rbnEventSetting.Enabled = !isLocked && !(isSyncPlayout && isSyncPlayoutStatus);
            // The box is usable only when Specify is chosen, a start timecode exists, the playlist
            // is unlocked and it is not playing under sync playout.
            tbxStartTc.Enabled = rbnSpecify.Checked && startTc != null && !isLocked && !(isSyncPlayout && isSyncPlayoutStatus);
        }
        #endregion

        #region Event procedure.
        private void tbxStartTc_Click(object sender, EventArgs e)
        {
            Third.Common.Logger.Operation.Info($"{nameof(FrontPanelEventPropertyTimecodeForm)}::{nameof(tbxStartTc_Click)}()");

            if (startTc != null)
            {
                // The handler is attached only for this keypad call and removed after it returns,
                // so the shared keypad does not call it for other forms.
                FrontPanelAppForm.AppForm.Keypad.OkButtonClicked += tbxStartTc_Keypad_OkButtonClicked;

                // The keypad is seeded with the current text, the frame rate numerator and
                // denominator, the drop-frame flag and the high-rate mode.
                if (FrontPanelAppForm.AppForm.Keypad.ShowTimecodeMode((string)startTc, (uint)startTc.FrameRate.N, (uint)startTc.FrameRate.D, startTc.IsDropFrame, Manager.Instance.IsHighRateMode()) == System.Windows.Forms.DialogResult.OK)
                {
                    OnTimecodeSettingChanged();
                }

                FrontPanelAppForm.AppForm.Keypad.OkButtonClicked -= tbxStartTc_Keypad_OkButtonClicked;
            }
        }
        private void tbxStartTc_Keypad_OkButtonClicked(object sender, FrontPanelKeypadForm.OkButtonClickedEventArgs e)
        {
            Third.Common.Logger.Operation.Info($"{nameof(FrontPanelEventPropertyTimecodeForm)}::{nameof(tbxStartTc_Keypad_OkButtonClicked)}()");
            if (startTc == null)
            {
                return;
            }

            // Parsing uses startTc's frame settings; a null or InvalidValue result shows an error
            // and sets Cancel on the OK.
            TimeCode tc = startTc.Parse(e.Text);
            if (tc == null || tc == startTc.InvalidValue)
            {
                FrontPanelAppForm.AppForm.MessagePopup.Show(strErrorInvalidInputValue, System.Windows.Forms.MessageBoxButtons.OK);
                e.Cancel = true;
            }
            else
            {
                startTc = tc;
                tbxStartTc.TextBox.Text = (string)startTc;
            }
        }
        private void TextBox_GotFocus(object sender, EventArgs e)
        {
            // Focus is passed to the title label so the read-only box never keeps the caret.
            lblTimecodeTitle.Focus();
        }

        /// <summary>
        /// Shared by all three radio buttons.
        /// </summary>
        private void rbnSource_CheckedChanged(object sender, EventArgs e)
        {
            // Enabled state is refreshed before listeners are notified, so they see the text box
            // matching the new selection.
            UpdateEnabledSettings();
            OnTimecodeSettingChanged();
        }
        private void OnTimecodeSettingChanged()
        {
            TimecodeSettingChanged?.Invoke(this, null);
        }
        #endregion
    }
}
