/*
 * Edits the properties of one playlist event, or of the event template kept in the application
 * config when the target ID is -1. The constructor stores the IDs, sets the texts and change
 * handlers, and builds either a five-tab or a two-tab list. OnLoad then fills the GPI, fade and
 * end-action combos and calls SetLoadValue. SetLoadValue resets every control, copies the stored
 * values in while m_settingValue is true, applies the lock and material rules, and turns Apply
 * off. User edits reach ModifiedFlagOn, whose only effect is to enable Apply; Apply calls
 * SetSaveValue directly, while OK, Previous and Next call it only when Apply is enabled, and
 * Previous and Next then change m_targetEventID and load again.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

using ObmeZo;

using Third.Common.Application;
using static Third.Common.Logger;
using Third.Config;
using static Third.Config.GPI.Output;

using Cytaria.Resource.Workstation;
using Cytaria.Contents.Database;
using Cytaria.UI;
using Playlist = Cytaria.Contents.Database.Playlist;
using Event = Cytaria.Contents.Database.Event;

namespace Cytaria.UI.Graphics.Workstation.Forms.Property
{
    /// <summary>
    /// Property dialog for one playlist event, or for the event template saved in the settings when
    /// the target event ID is -1. Controls are filled by SetLoadValue and written back by
    /// SetSaveValue. The Apply button's Enabled state is the dialog's only "has unsaved changes"
    /// flag.
    /// </summary>
    public class PropertyEventMainForm : CynodorDialogWindow
    {
        //メンバ変数--------------------------------------------------------
        private int m_targetEventID = -1;
        /// <summary>
        /// IDs of the events the operator can step through with Previous and Next. The constructor
        /// replaces this list with the caller's list, so the caller and the dialog hold the same
        /// list object.
        /// </summary>
        private readonly List<int> m_eventIDList = new List<int>();

        /// <summary>
        /// Playlist whose lock state decides whether the event's fields can be edited and whether a
        /// save is refused.
        /// </summary>
        private readonly int m_parentPlaylistID = -1;

        /// <summary>
        /// True while code is filling the controls. ModifiedFlagOn ignores change events during
        /// this time, so loading values does not enable Apply.
        /// </summary>
        private bool m_settingValue = false; //設定中フラグ

        /// <summary>
        /// Decides whether the alpha-mode note on the End Effect tab is shown and which channel's
        /// high-rate mode is used for timecodes.
        /// </summary>
        private readonly ChannelType Channel;

        /// <summary>
        /// Disposed by Dispose when it is not null.
        /// </summary>
        private System.ComponentModel.IContainer components;

        //---------------------------
        // コンストラクタ
        //---------------------------
        public PropertyEventMainForm(int targetEventID, ChannelType chType, List<int> eventIDList, bool isSyncMode, int parentPlaylistID, int selectedTabIndex)
        {
            // The designer controls must exist before the resource texts and event handlers below
            // are attached to them.
            this.InitializeComponent();

            // The -1 test on this value picks the tab set, the visible buttons and the load and
            // save paths for the whole dialog. Afterwards only Previous and Next change it, and
            // they take the new ID from m_eventIDList.
            this.m_targetEventID = targetEventID;
            this.Channel = chType;
            // The list is used exactly as given. The code paths that call IndexOf and Count on it
            // all run in event mode, so in that mode a null list would make them throw.
            this.m_eventIDList = eventIDList;
            this.IsSyncMode = isSyncMode;
            // Previous and Next never change this ID. Every event reached by stepping is therefore
            // judged by the lock of this same playlist, both when controls are enabled and when
            // SetSaveValue refuses a save.
            this.m_parentPlaylistID = parentPlaylistID;

            // The designer's fixed English texts are replaced with localized resource strings. The
            // pages keep these texts when the tab list is cleared and rebuilt further down,
            // because the same TabPage objects are added back.
            this.tabPageEventInfo.Text = Resources.Str_PropertyEventMainForm_TabPageEventInfo;
            this.tabPageGPI.Text = Resources.Str_PropertyEventMainForm_TabPageGPI;
            this.tabPageTimecode.Text = Cytaria.Resource.Common.Resources.Str_EventProperty_TimecodeTab;
            this.tabPageStartEffect.Text = Resources.Str_PropertyEventMainForm_TabPageStartEffect;
            this.tabPageEndEffect.Text = Resources.Str_PropertyEventMainForm_TabPageEndEffect;

            this.labelEventName.Text = Resources.Str_PropertyEventMainForm_LabelEventName;
            // Timecode labels come from the shared resource set and pass through
            // GuiHelper.MakeLabelString. Most other labels use this form's own resource strings as
            // they are.
            this.labelEventIn.Text = GuiHelper.MakeLabelString(Cytaria.Resource.Common.Resources.Str_Tc_In);
            this.labelEventOut.Text = GuiHelper.MakeLabelString(Cytaria.Resource.Common.Resources.Str_Tc_Out);
            this.labelEventDuration.Text = GuiHelper.MakeLabelString(Cytaria.Resource.Common.Resources.Str_Tc_Duration);
            this.labelEventType.Text = Resources.Str_PropertyEventMainForm_LabelEventType;
            this.labelEventAlphaChannel.Text = Resources.Str_PropertyEventMainForm_LabelAlphaChannel;
            this.labelEventSourceName.Text = Resources.Str_PropertyEventMainForm_LabelEventSourceName;
            this.labelAudioGain.Text = Resources.Str_PropertyEventMainForm_LabelAudioGain;
            this.labelColorSpace.Text = GuiHelper.MakeLabelString(Cytaria.Resource.Common.Resources.Str_ColorSpace);
            
            // GPI tab texts. The four timing radios are read together with the two offset boxes,
            // timeCodeStartPlus and timeCodeEndMinus.
            this.checkTriggerGPI.Text = Resources.Str_PropertyEventMainForm_CheckTriggerGPI;
            this.radioStartOfEvent.Text = Resources.Str_PropertyEventMainForm_RadioStartOfEvent;
            this.radioEndOfEvent.Text = Resources.Str_PropertyEventMainForm_RadioEndOfEvent;
            this.radioStartPlus.Text = Resources.Str_PropertyEventMainForm_RadioStartPlus;
            this.radioEndMinus.Text = Resources.Str_PropertyEventMainForm_RadioEndMinus;

            // Timecode tab texts. labelStartTime is hidden by the designer and is shown only when
            // SetLoadValue loads a timeline event.
            this.labelTimeCodeStartAt.Text = Cytaria.Resource.Common.Resources.Str_EventProperty_Timecode_LabelReplaceTimecode;
            this.labelStartTime.Text = Cytaria.Resource.Common.Resources.Str_PlaylistTimeline_Starttime;
            this.radioRepTCSource.Text = Cytaria.Resource.Common.Resources.Str_EventProperty_Timecode_RadioReplaceTimecodeSource;
            this.radioRepTCSpecify.Text = Cytaria.Resource.Common.Resources.Str_EventProperty_Timecode_RadioReplaceTimecodeSpecify;
            this.radioRepTCEventSetting.Text = Cytaria.Resource.Common.Resources.Str_EventProperty_Timecode_RadioReplaceTimecodeEventSetting;
            this.labelTimecodeSettingMessage.Text = Cytaria.Resource.Common.Resources.Str_EventProperty_Timecode_LabelTimecodeSettingMessage;

            this.checkFadeIn.Text = Resources.Str_PropertyEventMainForm_CheckFadeIn;
            this.labelFadeTimeStartLeft.Text = Resources.Str_PropertyEventMainForm_LabelFadeTimeStartFront;
            // The 1 and 300 in the label match the Minimum and Maximum set on numFadeInFrames
            // below. Change them together.
            this.labelFadeTimeStartRight.Text = string.Format(Resources.Str_PropertyEventMainForm_LabelFadeTimeStartBack, 1, 300);

            this.checkFadeOut.Text = Resources.Str_PropertyEventMainForm_CheckFadeOut;
            this.labelFadeTimeEndLeft.Text = Resources.Str_PropertyEventMainForm_LabelFadeTimeEndFront;
            // The 1 and 300 in the label match the Minimum and Maximum set on numFadeOutFrames
            // below. Change them together.
            this.labelFadeTimeEndRight.Text = string.Format(Resources.Str_PropertyEventMainForm_LabelFadeTimeEndBack, 1, 300);

            this.checkEndAction.Text = Resources.Str_PropertyEventMainForm_CheckEndAction;
            this.labelEndEffectInfo.Text = Resources.Str_PropertyEventMainForm_labelEndEffectInfo;

            // OK, Cancel and Apply use the common resource strings rather than this form's own
            // resources.
            this.buttonOK.Text = Cytaria.Resource.Common.Resources.Str_Common_BtnOK;
            this.buttonCancel.Text = Cytaria.Resource.Common.Resources.Str_Common_BtnCancel;
            this.buttonApply.Text = Cytaria.Resource.Common.Resources.Str_Common_BtnApply;

            this.buttonPreviousEvent.Text = Cytaria.Resource.Common.Resources.Str_Common_BtnPrevious;
            this.buttonNextEvent.Text = Cytaria.Resource.Common.Resources.Str_Common_BtnNext;
            // The Default button's text is set in both modes, but the button is visible only in
            // template mode, where it resets the fade and action controls.
            this.buttonDefault.Text = Cytaria.Resource.Common.Resources.Str_Common_BtnDefault2;

            // The dialog stays above other windows and has no taskbar entry, so it stays tied to
            // the window that opened it.
            this.TopMost = true;
            this.ShowInTaskbar = false;
            // CenterParent takes effect when the dialog is opened modally over an owner window.
            this.StartPosition = FormStartPosition.CenterParent;

            this.numFadeInFrames.TextAlign = HorizontalAlignment.Right;
            // This overrides the designer's Maximum of 500. Fade length in the UI is limited to
            // 1..300 frames. Any value assigned to Value later must fall in this range or
            // NumericUpDown throws.
            this.numFadeInFrames.Minimum = 1;
            // The designer's Value of 1 already lies in 1..300, so narrowing the range here does
            // not have to move the current value.
            this.numFadeInFrames.Maximum = 300;

            this.numFadeOutFrames.TextAlign = HorizontalAlignment.Right;
            // Same 1..300 frame limit as the fade-in control.
            this.numFadeOutFrames.Minimum = 1;
            this.numFadeOutFrames.Maximum = 300;

            //-----------------------------------
            // イベントハンドラ
            //-----------------------------------
            //EventInfo
            this.textWrapEvent.TextBox.TextChanged += new EventHandler(this.OnTextWrapEventTextBox_TextChanged);

            //GPI
            this.checkTriggerGPI.CheckedChanged += new EventHandler(this.OnCheckTriggerGPI_CheckedChanged);
            // These handlers only mark the dialog as modified. The designer also attaches handlers
            // to the same CheckedChanged events that refresh which controls are enabled.
            this.comboTrigger.SelectedIndexChanged += new EventHandler(this.OnComboTrigger_SelectedIndexChanged);
            // Each of these handlers only sets Apply's Enabled. Running several of them during a
            // single radio switch changes nothing further.
            this.radioStartOfEvent.CheckedChanged += new EventHandler(this.OnRadioStartOfEvent_CheckedChanged);
            this.radioEndOfEvent.CheckedChanged += new EventHandler(this.OnRadioEndOfEvent_CheckedChanged);
            this.radioStartPlus.CheckedChanged += new EventHandler(this.OnRadioStartPlus_CheckedChanged);
            this.radioEndMinus.CheckedChanged += new EventHandler(this.OnRadioEndMinus_CheckedChanged);
            // OnLoad assigns placeholder text to these boxes while m_settingValue is false. If
            // that raises TextChanged, Apply is enabled briefly, and SetLoadValue's closing
            // ModifiedFlagOff turns it off again.
            this.timeCodeStartPlus.TextChanged += new EventHandler(this.OnTimeCodeStartPlus_TextChanged);
            this.timeCodeEndMinus.TextChanged += new EventHandler(this.OnTimeCodeEndMinus_TextChanged);

            //Timecode
            this.radioRepTCSource.CheckedChanged += new EventHandler(this.OnRadioRepTCSource_CheckedChanged);
            // Each timecode-source radio both marks the dialog as modified and decides whether the
            // start time box can be edited.
            this.radioRepTCSpecify.CheckedChanged += new EventHandler(this.OnRadioRepTCSpecify_CheckedChanged);
            // These three radio handlers call UpdateSpecifyTimecodeCtrl even while values are
            // loading. m_settingValue only stops ModifiedFlagOn, not that second call.
            this.radioRepTCEventSetting.CheckedChanged += new EventHandler(this.OnRadioRepTCEventSetting_CheckedChanged);
            // ValidateTimecodeCtrl fetches the event from the database on every text change. For
            // timeline events only, it redraws the error state of the start box.
            this.timeTCStart.TextChanged += new EventHandler(this.OnTimeTCStart_TextChanged);


            //StartEffect
            this.checkFadeIn.CheckedChanged += new EventHandler(this.OnCheckFadeIn_CheckedChanged);
            // Fade-in controls only mark the dialog as modified. Enabling and disabling is done by
            // checkFadeIn_CheckedChanged, which the designer attaches.
            this.comboFadeIn.SelectedIndexChanged += new EventHandler(this.OnComboFadeIn_SelectedIndexChanged);
            // Initialize and SetLoadValue assign Value while m_settingValue is set, so these
            // ValueChanged calls during loading leave Apply disabled.
            this.numFadeInFrames.ValueChanged += new EventHandler(this.OnNumFadeInFrames_ValueChanged);

            //EndEffect
            this.checkFadeOut.CheckedChanged += new EventHandler(this.OnCheckFadeOut_CheckedChanged);
            this.comboFadeOut.SelectedIndexChanged += new EventHandler(this.OnComboFadeOut_SelectedIndexChanged);
            this.numFadeOutFrames.ValueChanged += new EventHandler(this.OnNumFadeOutFrames_ValueChanged);

            this.checkEndAction.CheckedChanged += new EventHandler(this.OnCheckEndAction_CheckedChanged);
            // The end-action combo also raises SelectedIndexChanged when SetLoadValue sets
            // SelectedValue or SelectedIndex. Those assignments run while the flag is set.
            this.comboEndAction.SelectedIndexChanged += new EventHandler(this.OnComboEndAction_SelectedIndexChanged);

            //静止画キャプチャの場合
            this.timeStillImageDurTC.TextChanged += new EventHandler(this.OnTimeEventInOutDurTC_TextChanged);

            //Audio
            this.numAudioGain.ValueChanged += new EventHandler(this.OnNumAudioGain_ValueChanged);

            // Final Label Message
            this.labelGPIOutputInfo.Text = Cytaria.Resource.Common.Resources.Str_Config_lbGpiOutMsg;
            //-----------------------------------
            //タブについて
            //-----------------------------------
            this.tabCtrl.TabPages.Clear();
            // The template only stores fade and end-action settings, so it shows only those two
            // tabs. It also has no events to step through.
            if ( this.m_targetEventID == -1 )
            {
                //テンプレート
                this.tabCtrl.TabPages.Add( this.tabPageStartEffect );
                // Once Clear has run, tab indices depend on the order of these Add calls.
                // SelectedTabIndex and the selectedTabIndex argument refer to this order.
                this.tabCtrl.TabPages.Add( this.tabPageEndEffect );

                // The template has no event list to step through, so navigation is hidden.
                this.buttonPreviousEvent.Visible = false;
                this.buttonNextEvent.Visible = false;
                // Default and Previous share a location, so only one of them may be visible at a
                // time.
                this.buttonDefault.Visible = true;
            }
            else
            {
                // Event mode shows all five tabs. A tab index passed in by the caller counts in
                // this order.
                this.tabCtrl.TabPages.Add( this.tabPageEventInfo );
                this.tabCtrl.TabPages.Add( this.tabPageGPI );
                this.tabCtrl.TabPages.Add( this.tabPageTimecode );
                this.tabCtrl.TabPages.Add( this.tabPageStartEffect );
                this.tabCtrl.TabPages.Add( this.tabPageEndEffect );

                // In event mode, whether Previous and Next are enabled is decided later by
                // UpdateEnableNextPreviousButton, from the position of the current ID in the list.
                this.buttonPreviousEvent.Visible = true;
                this.buttonNextEvent.Visible = true;
                this.buttonDefault.Visible = false;
            }
            //テンプレートのとき
            if ( this.m_targetEventID == -1 )
            {
                // In template mode the caller's tab index is ignored, because its tab list is
                // different.
                this.tabCtrl.SelectedIndex = 0;
                // Returning here skips the range check below, which applies only to the five-tab
                // list.
                return;
            }
            //指定されたインデックスが不正だったら、EventInfoにする
            if ( selectedTabIndex < 0 || selectedTabIndex >= this.tabCtrl.TabPages.Count )
            {
                // An index outside the tab list falls back to the first tab, Event Info, instead
                // of throwing.
                selectedTabIndex = 0;
            }
            // Example: with five tabs, 3 selects Start Effect and 4 selects End Effect, while 5 or
            // -1 falls back to 0.
            this.tabCtrl.SelectedIndex = selectedTabIndex;
        }

        /// <summary>
        /// Lets the caller reopen the dialog on the same tab. In event mode the value counts
        /// through the five-tab list, and in template mode through the two-tab list.
        /// </summary>
        public int SelectedTabIndex
        {
            get
            {
                // Reads the tab control itself, so the value follows the tab the user last chose,
                // not the index passed to the constructor.
                return this.tabCtrl.SelectedIndex;
            }
        }

        //---------------------------
        // 初期化
        //---------------------------
        private void Initialize()
        {
            // Clears every control to a neutral state before the values of a new event are loaded.
            // This way nothing from the previously shown event remains when the new event lacks a
            // value.
            try
            {
                // Without the flag, each reset below would fire a change handler and enable Apply.
                m_settingValue = true;

                // Event Info
                this.textWrapEvent.TextBox.Text = "";
                // Read-only fields are cleared to blank, not to the designer's dashes or "(    )"
                // placeholders. Only texts, checks, selections and values are reset here;
                // visibility, location and Enabled states are left as they are.
                this.textEventInTC.Text = "";
                this.textEventOutTC.Text = "";
                this.textEventDurationTC.Text = "";
                this.textEventType.Text = "";
                this.textEventAlphaChannel.Text = "";
                this.textEventSourceMaterialName.Text = "";
                this.textColorSpace.Text = "";

                // GPI
                this.checkTriggerGPI.Checked = false;
                // Index -1 leaves nothing selected. A tag -1 entry inserted by an earlier load
                // stays in the item list.
                this.comboTrigger.SelectedIndex = -1;
                // All four timing radios are cleared, so a later load must check one of them
                // explicitly. SetLoadValue does so in both the trigger-on and trigger-off
                // branches.
                this.radioStartOfEvent.Checked = false;
                this.radioEndOfEvent.Checked = false;
                this.radioStartPlus.Checked = false;
                this.radioEndMinus.Checked = false;
                this.timeCodeStartPlus.Text = "";
                this.timeCodeEndMinus.Text = "";

                // Timecode
                this.radioRepTCSource.Checked = false;
                // When a timecode radio's value actually changes, its handler runs
                // UpdateSpecifyTimecodeCtrl. Clearing Specify therefore disables the start box
                // until a radio is checked again.
                this.radioRepTCSpecify.Checked = false;
                this.radioRepTCEventSetting.Checked = false;
                this.timeTCStart.Text = "";

                //StartEffect
                this.checkFadeIn.Checked = false;
                // -1 leaves the fade combo empty. SetLoadValue selects an index once the event or
                // template has been read.
                this.comboFadeIn.SelectedIndex = -1;
                // 30 frames is the neutral fade length. It lies inside the 1..300 range of the
                // control.
                this.numFadeInFrames.Value = 30;

                //EndEffect
                this.checkFadeOut.Checked = false;
                this.comboFadeOut.SelectedIndex = -1;
                this.numFadeOutFrames.Value = 30;

                // Event Action
                this.checkEndAction.Checked = false;
                // The end-action combo is emptied the same way and gets its selection from
                // SetLoadValue.
                this.comboEndAction.SelectedIndex = -1;
            }
            finally
            {
                // The finally block clears the flag even if one of the assignments above throws,
                // so later user edits are not ignored.
                m_settingValue = false;
            }
            // Called after the finally block so that Apply is disabled even though the resets
            // above ran.
            ModifiedFlagOff();
        }

        //---------------------------
        // イベント種別に依存する場所を更新
        //---------------------------
        private void UpdateEnableCtrlsByEventType()
        {
            // The template has no event, lock or material to judge by. Its effect controls are
            // enabled directly in SetLoadValue.
            if (m_targetEventID == -1)
            {
                return;
            }

            // イベント
            int eventID = m_targetEventID;

            // The flag is true when the event's material is not a Playlist. The GPI trigger, fades
            // and end action are editable only in that case.
            bool isPlaylist = true;
            // Here the type is queried through the event ID, while SetLoadValue reads it through
            // the material ID. Both compare against MaterialClassType.Playlist.
            if ( AfxGetApp.Database.GetEventMaterialType( eventID ) == MaterialClassType.Playlist )
            {
                // Example: an event whose material is a playlist gets isPlaylist false, so its
                // GPI, fade and end-action controls stay disabled even when unlocked. An unlocked
                // clip event outside sync mode gets all of them enabled.
                isPlaylist = false;
            }

            // Editing is allowed only when the parent playlist is unlocked and the dialog is not
            // in sync mode. Every control below depends on this.
            bool isEnableByLock = ( ( AfxGetApp.Database.IsLock( m_parentPlaylistID ) == false ) && ( this.IsSyncMode == false ) );

            //EventInfo
            //キャプションは
            this.textWrapEvent.TextBox.Enabled = isEnableByLock;
            // The still-image duration box and the audio gain follow only the lock. They are
            // enabled even while SetLoadValue keeps them hidden.
            this.timeStillImageDurTC.Enabled = isEnableByLock;
            this.numAudioGain.Enabled = isEnableByLock;

            //Trigger
            bool isEnableTrigger = ( isPlaylist && isEnableByLock );
            // Enabled first so that UpdateGPITriggerCtrls, which tests checkTriggerGPI.Enabled,
            // sees the result of the lock and material rules.
            this.checkTriggerGPI.Enabled = isEnableTrigger;
            this.comboTrigger.Enabled = isEnableTrigger;
            this.radioStartOfEvent.Enabled = isEnableTrigger;
            this.radioEndOfEvent.Enabled = isEnableTrigger;
            this.radioStartPlus.Enabled = isEnableTrigger;
            this.radioEndMinus.Enabled = isEnableTrigger;
            this.timeCodeStartPlus.Enabled = isEnableTrigger;
            this.timeCodeEndMinus.Enabled = isEnableTrigger;
            // The GPI enabling above is refined here: the combo, the radios and the offset boxes
            // are turned off again unless the trigger checkbox is checked and enabled. The offset
            // boxes are also turned off unless their own radio is chosen.
            UpdateGPITriggerCtrls();

            //Timecode
            this.radioRepTCSource.Enabled = this.radioRepTCSpecify.Enabled = this.radioRepTCEventSetting.Enabled = this.timeTCStart.Enabled = isEnableByLock;

            //StartEffect
            bool isClip = isPlaylist;
            // The fade-in checkbox is enabled first, and UpdateFadeInCtrls then reads its Enabled
            // state. Reversing these two steps would leave the detail controls with a stale state.
            this.checkFadeIn.Enabled = isClip && isEnableByLock;
            UpdateFadeInCtrls();

            //EndEffect
            this.checkFadeOut.Enabled = isClip && isEnableByLock;
            // Same order as the fade-in pair: the checkbox's Enabled is set first, then the detail
            // controls read it.
            UpdateFadeOutCtrls();

            //Action
            this.checkEndAction.Enabled = isPlaylist && isEnableByLock;
            this.comboEndAction.Enabled = isPlaylist && isEnableByLock;
            // The combo was enabled above; this turns it off again when the action checkbox is
            // unchecked.
            UpdateActionCtrls();
        }

        //---------------------------
        // 読み込み
        //---------------------------
        private void SetLoadValue()
        {
            // All controls are reset before loading, so an event that lacks a field shows blank
            // instead of the previous event's value.
            Initialize();
            // The finally below also runs on the early return for a missing event, so
            // m_settingValue is cleared on every path out of this block.
            try
            {
                // Template mode skips navigation and database reads. It fills only the fade and
                // end-action controls from the config.
                if ( this.m_targetEventID != -1 )
                {
                    // Runs before the event lookup, so the Previous and Next buttons are correct
                    // even if this event can no longer be found.
                    UpdateEnableNextPreviousButton();

                    int targetEventID = this.m_targetEventID;

                    // The event is read fresh from the database on each load. After Apply,
                    // Previous or Next, the controls show the stored state.
                    Event eventObj = AfxGetApp.Database.GetEvent( targetEventID );
                    if (eventObj == null || eventObj.EventObject == null)
                    {
                        // If the event is missing, the dialog stays with the reset values. The
                        // enable and modified updates after the finally block still run.
                        return;
                    }

                    // Set only after the null check. From here on, every control assignment is a
                    // load and must not mark the dialog as modified.
                    m_settingValue = true;

                    // Both the material type and the clip come from this ID. GetClip can return
                    // null, and each later use of material checks for that.
                    int materialID = eventObj.EventObject.Material.MaterialID;
                    MaterialClassType materialType = AfxGetApp.Database.GetMaterialType( materialID );

                    Clip material = AfxGetApp.Database.GetClip( materialID );

                    //ハイレートモードフラグ
                    bool highRateMode = Manager.Instance.IsHighRateMode( this.Channel );

                    //EventInfo
                    string eventName = eventObj.EventObject.EventName;
                    // Set while the flag is on. The resulting TextChanged reaches ModifiedFlagOn
                    // but is ignored.
                    this.textWrapEvent.TextBox.Text = eventName;

                    //テキストに表示
                    string title = Resources.Str_EventPropertyDialogTitle;
                    string index = "";
                    // IndexOf searches the caller's list. A result of -1 means the event is not in
                    // it, and the position suffix is left off.
                    int eventIndex = this.m_eventIDList.IndexOf( this.m_targetEventID );
                    int eventTotal = this.m_eventIDList.Count;
                    // The "(n/total)" suffix is added only when this event is in the list.
                    // Example: ID at index 2 in a list of 5 gives " (3/5)".
                    if ( eventTotal > 0 && eventIndex >= 0 )
                    {
                        index = string.Format( " ({0}/{1})", eventIndex + 1, eventTotal );
                    }

                    // The title resource is a format string that takes the event name as argument
                    // {0}. The position suffix goes after the formatted text.
                    this.Text = string.Format( title, eventName ) + index;

                    TimeCode markIn = AfxGetApp.Database.GetEventTimeCodeMarkIn( eventObj );
                    if ( markIn != null )
                    {
                        // The high-rate flag is set on each timecode before formatting, so the
                        // text matches the mode of the editable timecode controls.
                        markIn.HighRateMode = highRateMode;
                    }
                    // Mark-out and duration below use the same null guard. GetTimeCodeString
                    // receives the timecode whether or not it was null.
                    this.textEventInTC.Text = AfxGetApp.Database.GetTimeCodeString( markIn );

                    TimeCode markOut = AfxGetApp.Database.GetEventTimeCodeMarkOut( eventObj );
                    if ( markOut != null )
                    {
                        markOut.HighRateMode = highRateMode;
                    }
                    this.textEventOutTC.Text = AfxGetApp.Database.GetTimeCodeString( markOut );

                    TimeCode duration = AfxGetApp.Database.GetEventTimeCodeDuration( eventObj );
                    if ( duration != null )
                    {
                        duration.HighRateMode = highRateMode;
                    }
                    this.textEventDurationTC.Text = AfxGetApp.Database.GetTimeCodeString( duration );

                    // The duration box gets the high-rate flag before SetTimeCodeCtrl and
                    // UpdateText below. Its text then uses the same mode as the read-only fields.
                    this.timeStillImageDurTC.HighRateMode = highRateMode;

                    // Only a still-image clip has an editable duration. The read-only text and the
                    // timecode box occupy the same place, so exactly one of them is made visible.
                    if ( ( materialType == MaterialClassType.Clip ) && ( material != null ) )
                    {
                        if ( material.IsStill )
                        {
                            this.textEventDurationTC.Visible = false;
                            // Visibility is set in both directions each time, because Initialize
                            // does not reset it when the dialog steps from another event.
                            this.timeStillImageDurTC.Visible = true;

                            // SetTimeCodeCtrl is given the duration timecode as read, even if it
                            // is null. The text is written separately through UpdateText on the
                            // next line.
                            AfxGetApp.General.SetTimeCodeCtrl( this.timeStillImageDurTC, duration );
                            // UpdateText writes the text while keeping the read-only text as the
                            // reference, so both show the same duration.
                            this.timeStillImageDurTC.UpdateText = this.textEventDurationTC.Text;
                        }
                        else
                        {
                            this.textEventDurationTC.Visible = true;
                            this.timeStillImageDurTC.Visible = false;
                        }
                    }
                    else if ( materialType == MaterialClassType.Playlist )
                    {
                        //プレイリストだったら一番後ろか不明の時も結局可変になるので表示通り可変のため表示はそのままで制御しない

                        this.textEventDurationTC.Visible = true;
                        // A clip whose Clip record is not found, or any other material type,
                        // leaves both duration controls as the previous load set them.
                        this.timeStillImageDurTC.Visible = false;
                    }
                    // Event types other than the three tested below keep the Unknown text.
                    string type = Resources.Str_Common_MaterialType_Unknown;
                    if ( eventObj.EventType == Event.Type.ClipEvent )
                    {
                        type = Resources.Str_Common_MaterialType_Clip;
                    }
                    else if ( eventObj.EventType == Event.Type.PlaylistEvent )
                    {
                        type = Resources.Str_Common_MaterialType_Playlist;
                    }
                    else if ( eventObj.EventType == Event.Type.PlaceHolderEvent )
                    {
                        type = Resources.Str_Common_MaterialType_Placeholder;
                    }
                    this.textEventType.Text = type;

                    string hasAlpha = Cytaria.Resource.Common.Resources.Str_Common_NoExist;
                    // A missing material shows the "no alpha" text instead of throwing.
                    if ( ( eventObj.Material != null ) && ( eventObj.Material.HasAlpha() ) )
                    {
                        hasAlpha = Cytaria.Resource.Common.Resources.Str_Common_Exist;
                    }
                    this.textEventAlphaChannel.Text = hasAlpha;

                    // This reads the same EventObject.Material whose MaterialID was read above. A
                    // null material would already have failed there.
                    this.textEventSourceMaterialName.Text = eventObj.EventObject.Material.MaterialName;

                    //音声レベル
                    bool isAudioGainVisible = false;

                    // Audio gain is shown and loaded only for moving-picture clips. A still image
                    // or a playlist has no gain to edit, and its value stays at the neutral reset.
                    if ( ( materialType == MaterialClassType.Clip ) && ( material != null ) && ( material.IsStill == false ) )
                    {
                        // The control accepts -96.0 to 24.0 dB in 0.1 steps. A stored level
                        // outside that range makes NumericUpDown throw.
                        numAudioGain.Value = ( decimal ) eventObj.DetailedAudioLevel;
                        isAudioGainVisible = true;
                    }

                    // The gain, its label and the dB unit are shown or hidden together, so a still
                    // or playlist event leaves no stray label on the tab.
                    this.numAudioGain.Visible = isAudioGainVisible;
                    this.labelAudioGain.Visible = isAudioGainVisible;
                    this.labelAudio_dB.Visible = isAudioGainVisible;

                    // The colour description is display-only. SetSaveValue does not write it back.
                    this.textColorSpace.Text = eventObj.ColorDescription;

                    //GPI

                    Playlist parentPlaylist = ( eventObj ).PlaylistHelper;

                    //Trigger--------------------------
                    AfxGetApp.General.SetTimeCodeCtrl( this.timeCodeStartPlus, parentPlaylist );
                    // Both offset boxes are prepared from the parent playlist. SetSaveValue builds
                    // its offset TimeCode from the same PlaylistHelper property.
                    AfxGetApp.General.SetTimeCodeCtrl( this.timeCodeEndMinus, parentPlaylist );
                    // Set after SetTimeCodeCtrl, so the channel's high-rate mode is in force when
                    // the zero offsets are written below.
                    this.timeCodeStartPlus.HighRateMode = this.timeCodeEndMinus.HighRateMode = highRateMode;

                    TimeCode tcTemp = AfxGetApp.Database.GetEventTimeCodeMarkIn( eventObj );
                    // Like the mark-in read earlier in this method, the result may be null and
                    // is then skipped.
                    if ( tcTemp != null )
                    {
                        tcTemp.HighRateMode = highRateMode;
                        // Both offset boxes start at zero, formatted in the event's timecode mode. A
                        // stored offset below replaces this.
                        this.timeCodeStartPlus.UpdateText = AfxGetApp.Database.GetTimeCodeString( tcTemp.New( 0 ), tcTemp );
                        this.timeCodeEndMinus.UpdateText = AfxGetApp.Database.GetTimeCodeString( tcTemp.New( 0 ), tcTemp );
                    }

                    // A missing GPI number is read as 0, and 0 means no GPI output. The same value
                    // is written on save when the trigger is turned off.
                    int outGpi = eventObj.EventObject.GPIOutNumber ?? 0;
                    // Any non-zero number turns the trigger on, including one that no combo entry
                    // carries.
                    if ( outGpi != 0 )
                    {
                        this.checkTriggerGPI.Checked = true;

                        int comboIndex = -1;
                        // Finds the combo entry whose Tag equals the stored GPI number. The combo
                        // was filled in OnLoad before this method runs.
                        for ( int i = 0; i < this.comboTrigger.Items.Count; ++i )
                        {
                            // Both places in this file that add combo items add TriggerItem
                            // objects, so the cast holds. Example: groups "1" and "2" with trigger
                            // names give tags 1 and 2, and a stored number 2 selects index 1.
                            if ( ( ( TriggerItem ) this.comboTrigger.Items[ i ] ).Tag == outGpi )
                            {
                                comboIndex = i;
                                break;
                            }
                        }

                        if ( comboIndex >= 0 )
                        {
                            this.comboTrigger.SelectedIndex = comboIndex;
                        }
                        else
                        {
                            // When the stored number matches no configured output, a "No Trigger"
                            // entry with tag -1 is added at the top and selected. Saving with that
                            // entry selected leaves the event's GPI setting untouched. The entry
                            // stays in the combo for later events shown in this dialog.
                            this.comboTrigger.Items.Insert( 0, new TriggerItem( "No Trigger", -1 ) );
                            // Each load that reaches this branch inserts another entry. Each
                            // insert shifts the indices of all configured outputs by one.
                            this.comboTrigger.SelectedIndex = 0;
                        }

                        // Timing 1 means relative to the event start, and any other value means
                        // relative to the event end. A missing timing counts as start.
                        byte outGpiTiming = eventObj.EventObject.GPIOutTiming ?? (byte) 1;
                        // The stored offset is a frame count. A null offset becomes 0, which the
                        // branches below read as "at the start" or "at the end".
                        int outGpiOffset = (int)( eventObj.EventObject.GPIOutOffset ?? 0 );

                        // Built from the same parent playlist as the offset boxes, so t.ToString
                        // below formats in that playlist's timecode.
                        TimeCode tc = new TimeCode( parentPlaylist );
                        tc.HighRateMode = highRateMode;

                        if ( outGpiTiming == 1 )
                        {
                            // An offset of zero or less means exactly at the start. A positive
                            // offset selects "start plus" and is shown as a timecode. For example,
                            // 45 frames appears as about 1.5 seconds.
                            if ( outGpiOffset <= 0 )
                            {
                                this.radioStartOfEvent.Checked = true;
                            }
                            else
                            {
                                this.radioStartPlus.Checked = true;
                                TimeCode t = tc.New( outGpiOffset );
                                // Only the box of the chosen radio receives the stored offset. The
                                // other offset box keeps the zero written earlier.
                                this.timeCodeStartPlus.UpdateText = t.ToString();
                            }
                        }
                        else
                        {
                            // Same rule at the end: an offset of zero or less means exactly at the
                            // end, and a positive offset means that many frames before it.
                            if ( outGpiOffset <= 0 )
                            {
                                this.radioEndOfEvent.Checked = true;
                            }
                            else
                            {
                                this.radioEndMinus.Checked = true;
                                TimeCode t = tc.New( outGpiOffset );
                                this.timeCodeEndMinus.UpdateText = t.ToString();
                            }
                        }
                    }
                    else
                    {
                        this.checkTriggerGPI.Checked = false;
                        // If an earlier load inserted the tag -1 entry, index 0 is that entry, and
                        // it is the one preselected here.
                        if ( this.comboTrigger.Items.Count > 0 )
                        {
                            // With the trigger off, the first output is preselected. Turning the
                            // trigger on then already has a valid choice, and saving never finds
                            // index -1.
                            this.comboTrigger.SelectedIndex = 0;
                        }
                        else
                        {
                            // With no GPI outputs configured, the trigger cannot be turned on at
                            // all.
                            this.checkTriggerGPI.Enabled = false;
                        }

                        // The default timing shown for an event that has no trigger.
                        this.radioStartOfEvent.Checked = true;
                    }

                    //Timecode--------------------------
                    if ( eventObj.TimeCodeSource == TimeCodeSource.Direct )
                    {
                        // This mapping and the one in SetSaveValue are inverses: Direct pairs with
                        // Specify, Derived with EventSetting, and any other source with Source.
                        this.radioRepTCSpecify.Checked = true;
                    }
                    else if ( eventObj.TimeCodeSource == TimeCodeSource.Derived )
                    {
                        this.radioRepTCEventSetting.Checked = true;
                    }
                    else
                    {
                        this.radioRepTCSource.Checked = true;
                    }

                    // For an event in a timeline playlist, or when the timecode comes from a fixed
                    // or playlist setting, the box shows the stored TimeCodeFrame. Otherwise it
                    // shows the event's own mark-in.
                    if ( eventObj.IsTimelineEvent 
                        || eventObj.TimeCodeSource == TimeCodeSource.Direct
                        || eventObj.TimeCodeSource == TimeCodeSource.Derived )
                    {
                        //タイムラインプレイリスト内のイベントもしくは
                        //置き換え開始時間が指定されている場合はイベント開始時間
                        TimeCode contentTimeCode = new TimeCode( eventObj.PlaylistHelper );
                        
                        if(contentTimeCode!=null)
                        {
                            // The control is prepared from a fresh TimeCode of the event's
                            // playlist before the high-rate flag is set on both. The other branch
                            // uses the same order.
                            AfxGetApp.General.SetTimeCodeCtrl( this.timeTCStart, contentTimeCode );

                            contentTimeCode.HighRateMode = highRateMode;
                            this.timeTCStart.HighRateMode = highRateMode;

                            //イベント開始時間をセット
                            this.timeTCStart.UpdateText = contentTimeCode.New(eventObj.TimeCodeFrame).ToString();
                        }
                    }
                    else
                    {
                        //このイベントの開始時間
                        TimeCode contentTimeCode = AfxGetApp.Database.GetEventTimeCodeMarkIn( eventObj );
                        if ( contentTimeCode != null )
                        {
                            AfxGetApp.General.SetTimeCodeCtrl( this.timeTCStart, contentTimeCode );

                            contentTimeCode.HighRateMode = highRateMode;
                            this.timeTCStart.HighRateMode = highRateMode;

                            //現在のアイグランドモードのフォーマットで文字列セット、このイベントの座標になる
                            this.timeTCStart.UpdateText = contentTimeCode.ToString();
                        }
                    }

                    // The "according to event setting" option applies only to events whose
                    // material is a Playlist.
                    this.radioRepTCEventSetting.Visible = ( materialType == MaterialClassType.Playlist );
                    if ( eventObj.IsTimelineEvent )
                    {
                        //タイムラインイベントは開始時間の指定のみ
                        this.radioRepTCSource.Visible = false;
                        this.radioRepTCSpecify.Visible = false;
                        // A timeline event can only have its start time specified. This overrides
                        // the radio chosen above.
                        this.radioRepTCSpecify.Checked = true;
                        this.radioRepTCEventSetting.Visible = false;
                        this.labelTimecodeSettingMessage.Visible = false;
                        // Example: labelStartTime sits at (35, 38) in the designer, so the start
                        // box moves to (158, 38). Initialize does not move it back.
                        this.labelStartTime.Visible = true;
                        // With the radios hidden, the start box is moved next to the start-time
                        // label, 123 pixels to the right of it.
                        this.timeTCStart.Location = this.labelStartTime.Location + new Size( 123, 0 );
                    }
                    
                    //StartEffect--------------------------
                    bool check = false;
                    // These two locals are reused for the end effect once the start effect has
                    // been written.
                    int comboValue = 0;

                    EventFadeProperty fadeInVal = eventObj.FadeIn();
                    // A null fade property leaves check false and comboValue 0. numFadeInFrames
                    // then keeps the 30 set by Initialize.
                    if ( fadeInVal != null )
                    {
                        // Database colour values are mapped to combo indices. FadeIndex.None means
                        // the event has no fade, even when a fade property exists.
                        EffectCommon.FadeIndex fadeIndex = EffectCommon.FadeEffectIndexDBToUI( fadeInVal.Color );
                        //エフェクトが設定されていたらチェックオン＆コンボボックス設定
                        if ( fadeIndex != EffectCommon.FadeIndex.None )
                        {
                            check = true;
                            // The enum value is used directly as the combo index. This relies on
                            // SetComboValueFadeIn having filled the items in FadeIndex order.
                            comboValue = (int)fadeIndex;
                        }

                        //フェード時間はエフェクトなしの場合はデフォルト値を設定
                        int frame = fadeInVal.Duration;
                        if ( fadeIndex == EffectCommon.FadeIndex.None )
                        {
                            // A stored length that belongs to a fade of None is not meaningful, so
                            // the neutral 30 frames is shown. Turning the fade on then starts from
                            // a usable value.
                            frame = 30;
                        }
                        // The resulting value must fall within 1..300, or NumericUpDown throws.
                        this.numFadeInFrames.Value = EffectCommon.GetFadeFrameDuration( frame );
                    }

                    this.checkFadeIn.Checked = check;
                    // Index 0 is selected when no fade is set, so the combo never stays empty if
                    // the user turns the fade on.
                    this.comboFadeIn.SelectedIndex = comboValue;

                    //ON/OFF制御
                    UpdateFadeInCtrls();


                    //EndEffect--------------------------
                    check = false;
                    // Reset so that no fade-in result carries over into the fade-out controls.
                    comboValue = 0;

                    EventFadeProperty fadeOutVal = eventObj.FadeOut();
                    if ( fadeOutVal != null )
                    {
                        // Fade-out follows the same steps as fade-in: None means unchecked, a None
                        // fade shows 30 frames, and a null property keeps the reset values.
                        EffectCommon.FadeIndex fadeIndex = EffectCommon.FadeEffectIndexDBToUI( fadeOutVal.Color );
                        if ( fadeIndex != EffectCommon.FadeIndex.None )
                        {
                            check = true;
                            comboValue = (int)fadeIndex;
                        }

                        int frame = fadeOutVal.Duration;
                        if ( fadeIndex == EffectCommon.FadeIndex.None )
                        {
                            frame = 30;
                        }
                        this.numFadeOutFrames.Value = EffectCommon.GetFadeFrameDuration( frame );
                    }

                    this.checkFadeOut.Checked = check;
                    this.comboFadeOut.SelectedIndex = comboValue;
                    // CheckedChanged fires only when Checked actually changes. This explicit call
                    // also covers the case where the loaded value equals the reset value, and the
                    // same holds for the fade-in call above.
                    UpdateFadeOutCtrls();



                    //Action--------------------------
                    EventEffect val = eventObj.EndEffect();

                    // Both default(EventEffect) and -1 mean no end action.
                    this.checkEndAction.Checked = ( val != default( EventEffect ) && (int)val != -1 );
                    // val is the database EventEffect stored on the event, not the config enum
                    // used by the template.
                    if ( this.checkEndAction.Checked )
                    {
                        // Setting SelectedValue relies on the combo having been bound by
                        // SetupEndActionComboBox in OnLoad.
                        this.comboEndAction.SelectedValue = val;
                    }
                    else
                    {
                        // With no action set, the first entry is preselected for the case where
                        // the checkbox is turned on.
                        this.comboEndAction.SelectedIndex = 0;
                    }

                    // Runs here with the flag still set. UpdateEnableCtrlsByEventType calls it
                    // again after the lock decision.
                    UpdateActionCtrls();
                }
                else
                {
                    // Previous and Next are hidden in template mode, so the title gets no position
                    // suffix.
                    this.Text = Cytaria.Resource.Common.Resources.Str_EventPropertyDialog_Template_Title;


                    //StartEffect--------------------------
                    this.checkFadeIn.Enabled = true;
                    // The settings store the template as the strings "On"/"Off" and
                    // "White"/"Black". Any value other than "On" reads as off, and any colour
                    // other than "White" selects index 0. Save writes the same strings.
                    this.checkFadeIn.Checked = (AfxGetApp.Config.GetPlaylistEventTemplateFadeInMode() == "On");
                    // Example: a stored colour "White" selects index 1, and "Black" or any other
                    // text selects 0.
                    this.comboFadeIn.SelectedIndex = ( AfxGetApp.Config.GetPlaylistEventTemplateFadeInColor() == "White" ? 1 : 0 );

                    int durFrame;
                    // A missing or non-numeric stored duration falls back to 30 frames.
                    if ( !int.TryParse( AfxGetApp.Config.GetPlaylistEventTemplateFadeInDuration(), out durFrame ) )
                    {
                        durFrame = 30;
                    }
                    // Example: a stored "45" gives 45 frames and "abc" gives 30. Either way the
                    // value passes through GetFadeFrameDuration before reaching the control.
                    this.numFadeInFrames.Value = EffectCommon.GetFadeFrameDuration( durFrame );

                    UpdateFadeInCtrls();


                    //EndEffect--------------------------
                    this.checkFadeOut.Enabled = true;
                    // The fade-out template uses the same "On" and "White" tests as fade-in.
                    this.checkFadeOut.Checked = ( AfxGetApp.Config.GetPlaylistEventTemplateFadeOutMode() == "On" );
                    this.comboFadeOut.SelectedIndex = ( AfxGetApp.Config.GetPlaylistEventTemplateFadeOutColor() == "White" ? 1 : 0 );
                    if ( !int.TryParse( AfxGetApp.Config.GetPlaylistEventTemplateFadeOutDuration(), out durFrame ) )
                    {
                        durFrame = 30;
                    }
                    // durFrame is reused, but TryParse overwrites it on every call, so the fade-in
                    // value cannot leak into the fade-out one.
                    this.numFadeOutFrames.Value = EffectCommon.GetFadeFrameDuration( durFrame );
                    UpdateFadeOutCtrls();


                    //Action--------------------------
                    EventEndAction endAct = AfxGetApp.Config.GetPlaylistEventTemplateEndAction();

                    // In template mode the checkboxes are enabled here, because
                    // UpdateEnableCtrlsByEventType returns at once for the template.
                    this.checkEndAction.Enabled = true;
                    // The template stores the end action in the config enum. default means none,
                    // and the value is mapped to the database enum before it is used as the combo
                    // value.
                    this.checkEndAction.Checked = ( endAct != default( EventEndAction ) );
                    if ( this.checkEndAction.Checked )
                    {
                        // Converted from the config enum to the database enum, because the combo
                        // is bound to database end-action values.
                        this.comboEndAction.SelectedValue = EventEndActionHelper.Config2Database( endAct );
                    }
                    else
                    {
                        this.comboEndAction.SelectedIndex = 0;
                    }

                    // Enables or disables the end-action combo from the checkbox just loaded.
                    UpdateActionCtrls();
                }
            }
            finally
            {
                m_settingValue = false;
            }

            // Runs after m_settingValue is cleared. Lock and material rules are applied last, so
            // they override the enabled states set while loading.
            UpdateEnableCtrlsByEventType();
            // Loading may have fired change handlers before the flag was set, so Apply is disabled
            // again here.
            ModifiedFlagOff();
        }

        //---------------------------
        // 保存
        //---------------------------
        private bool SetSaveValue()
        {
            // OKボタン押下中はカーソル表示を砂時計にする.
            using ( new ScopedCursor( Cursors.WaitCursor ) )
            {
                // The try sits inside the cursor scope, so Resume in the finally runs before the
                // wait cursor is restored.
                try
                {
                    // Suspending stops the playlist from rebuilding after each single property
                    // change below.
                    Cytaria.Contents.Database.PlaylistBuilder.Instance.Suspend();

                    // Event mode writes to the event object in this order: name, still duration,
                    // audio gain, GPI, timecode, fades, end action. A failure in a later step
                    // returns false after the earlier steps have already been written.
                    if ( this.m_targetEventID != -1 )
                    {
                        //イベント取得
                        Event eventObj = AfxGetApp.Database.GetEvent( this.m_targetEventID );
                        // A deleted event makes the save fail. That keeps OK from closing the
                        // dialog and Previous or Next from moving.
                        if (eventObj == null || eventObj.EventObject == null)
                        {
                            Cytaria.Contents.Database.PlaylistBuilder.Instance.Resume();
                            return false;
                        }

                        // 素材取得
                        int materialID = eventObj.Material.MaterialID;
                        // The material type decides both the still-duration step and the
                        // audio-gain step below.
                        MaterialClassType materialType = AfxGetApp.Database.GetMaterialType( materialID );

                        //ロックチェック
                        if ( AfxGetApp.Database.IsLock( m_parentPlaylistID ) == true )
                        {
                            // The lock is checked before any write, so a locked playlist leaves
                            // the event untouched. Only the parent playlist ID passed to the
                            // constructor is tested.
                            CynodorMessageDialogWindow msgwin = new CynodorMessageDialogWindow();
                            string msg = Resources.Str_Property_LockNonEditable_Message;
                            string cap = Resources.Str_Property_LockNonEditable_Caption;
                            msgwin.Show( msg, cap, MessageBoxButtons.OK, MessageBoxIcon.Exclamation );
                            Cytaria.Contents.Database.PlaylistBuilder.Instance.Resume();
                            return false;
                        }

                        //キャプション処理
                        if ( this.textWrapEvent.TextBox.Modified == true )
                        {
                            // Name checks run only when the text was edited.
                            // CheckContainInhibitChar rejects the name before Rename is tried.
                            if ( Cytaria.Contents.Naming.CheckContainInhibitChar( this.textWrapEvent.TextBox.Text ) )
                            {
                                string msg = Resources.Str_Message_InvalidName;
                                string cap = Resources.Str_Event_RenameTypeError_Caption;
                                CynodorMessageDialogWindow msgwin = new CynodorMessageDialogWindow();
                                msgwin.Show( msg, cap, MessageBoxButtons.OK, MessageBoxIcon.Exclamation );
                                // Focus returns to the name box so the user can correct it. The
                                // rest of the save is skipped.
                                this.textWrapEvent.TextBox.Focus();

                                Cytaria.Contents.Database.PlaylistBuilder.Instance.Resume();
                                return false;
                            }

                            // Rename can still refuse a name that passed the character check. The
                            // box then keeps the user's text.
                            if ( eventObj.Rename( this.textWrapEvent.TextBox.Text ) == false )
                            {
                                string msg = Resources.Str_Event_RenameTypeError_Message;
                                string cap = Resources.Str_Event_RenameTypeError_Caption;

                                CynodorMessageDialogWindow msgwin = new CynodorMessageDialogWindow();
                                msgwin.Show( msg, cap, MessageBoxButtons.OK, MessageBoxIcon.Exclamation );
                                this.textWrapEvent.TextBox.Focus();

                                Cytaria.Contents.Database.PlaylistBuilder.Instance.Resume();
                                return false;
                            }
                        }

                        //デュレーション
                        if ( materialType == MaterialClassType.Clip )
                        {
                            Clip material = AfxGetApp.Database.GetClip( materialID );
                            // Only a still-image clip's duration can be edited. Other materials
                            // keep their length.
                            if ( ( material != null ) && ( material.IsStill ) )
                            {
                                // A TimeCode of the event's playlist combines the control's fields
                                // into one frame count. For example, 00:00:10 at 30 frames per
                                // second gives 300.
                                TimeCode tc = new TimeCode( eventObj.PlaylistHelper );
                                long frame = 0;

                                if ( tc != null )
                                {
                                    // High-rate mode is copied from the control so that its digits
                                    // are read the way they were entered.
                                    tc.HighRateMode = this.timeStillImageDurTC.HighRateMode;
                                    var tcNew = tc.New( ( uint ) this.timeStillImageDurTC.Hour, ( uint ) this.timeStillImageDurTC.Minute, ( uint ) this.timeStillImageDurTC.Second,
                                        ( uint ) this.timeStillImageDurTC.Frame, false );

                                    if ( tcNew != null )
                                        frame = tcNew.FrameCount;
                                }

                                // A duration of zero or less becomes 1 frame. A placeholder keeps
                                // 0, so a placeholder can be left without length on purpose.
                                if ( frame <= 0 )
                                {
                                    //手動で0を入力したときは残す
                                    if ( eventObj.EventType == Event.Type.PlaceHolderEvent )
                                    {
                                        frame = 0;
                                    }
                                    else
                                    {
                                        // Example: a clip event entered as all zeros is stored
                                        // with a length of 1 frame.
                                        frame = 1;
                                    }
                                }

                                // In a timeline playlist, changes must fit among the neighbouring
                                // events. They are checked there instead of being assigned
                                // directly.
                                if(eventObj.IsTimelineEvent)
                                {
                                    // The start time is read from timeTCStart here because a
                                    // timeline event only offers the Specify option, which
                                    // SetLoadValue forces on.
                                    tc.HighRateMode = this.timeTCStart.HighRateMode;
                                    TimelinePlaylist timelinePC = eventObj.PlaylistHelper as TimelinePlaylist;
                                    TimeCode tmpStartTC = tc.New((uint)this.timeTCStart.Hour, (uint)this.timeTCStart.Minute, (uint)this.timeTCStart.Second,
                                                                    (uint)this.timeTCStart.Frame, false);

                                    // 開始時間がイベント重複する場合エラー
                                    if(eventObj.TimeCodeFrame != tmpStartTC.FrameCount)
                                    {
                                        TimelineOption s = new TimelineOption();
                                        s.Truncate = true;

                                        // Truncate=true is the same option ValidateTimecodeCtrl
                                        // uses for still images, so the live error drawing and
                                        // this check agree.
                                        if (timelinePC.CanMoveEvent(tmpStartTC.FrameCount, s, eventObj) == false)
                                        {
                                            CynodorMessageDialogWindow msgwin = new CynodorMessageDialogWindow();
                                            string msg = Resources.Str_Property_OverlapEvent_Message;
                                            string cap = Resources.Str_Property_TimelinePlaylist_Caption;
                                            msgwin.Show(msg, cap, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                                            // The rename and any other earlier writes remain in
                                            // place. The finally still resumes the playlist
                                            // builder.
                                            return false;
                                        }
                                    }

                                    // SetPlayLength is called only when the length actually
                                    // changes, with Truncate=false. If the new length does not
                                    // fit, the save fails.
                                    if((eventObj.PlayLength==frame)
                                        ||(TimelinePlaylist.SetPlayLength(eventObj, frame, new TimelineOption() { Truncate = false })))
                                    {
                                    }
                                    else
                                    {
                                        // ExOut範囲を超える為エラー
                                        CynodorMessageDialogWindow msgwin = new CynodorMessageDialogWindow();
                                        string msg = Resources.Str_Property_EventDuration_Message;
                                        string cap = Resources.Str_Property_TimelinePlaylist_Caption;
                                        msgwin.Show(msg, cap, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                                        return false;
                                    }
                                }
                                else
                                {
                                    // Outside a timeline, the length is assigned with no fit
                                    // check.
                                    eventObj.PlayLength = frame;
                                }

                            }
                        }

                        //音声レベル
                        if ( materialType == MaterialClassType.Clip )
                        {
                            // Audio gain is written for every clip, including stills, whose
                            // control was hidden and so still holds the reset value.
                            eventObj.DetailedAudioLevel = ( float ) numAudioGain.Value;
                        }

                        //GPI

                        //Trigger--------------------------
                        if ( this.checkTriggerGPI.Checked == true )
                        {
                            int index = this.comboTrigger.SelectedIndex;
                            // With the trigger checked, nothing is selected only if the combo is
                            // empty. The save is then abandoned.
                            if ( index < 0 )
                            {
                                Cytaria.Contents.Database.PlaylistBuilder.Instance.Resume();
                                return false;
                            }
                            // Tag is the GPI number taken from the group name in OnLoad, or -1 for
                            // the inserted entry.
                            int outGpi = ( ( TriggerItem ) this.comboTrigger.Items[ index ] ).Tag;
                            // A negative tag marks the "No Trigger" entry. Nothing is written, so
                            // the stored GPI value stays as it was.
                            if ( outGpi >= 0 )
                            {
                                Playlist parentPlaylist = eventObj.PlaylistHelper;
                                // A missing parent playlist aborts the save after the name,
                                // duration and gain have been written.
                                if ( parentPlaylist == null )
                                {
                                    Cytaria.Contents.Database.PlaylistBuilder.Instance.Resume();
                                    return false;
                                }

                                TimeCode tc = new TimeCode( parentPlaylist );
                                if ( tc == null )
                                {
                                    Cytaria.Contents.Database.PlaylistBuilder.Instance.Resume();
                                    return false;
                                }

                                // Timing 1 counts from the event start and 0 from its end,
                                // matching how SetLoadValue reads it. The offset stays 0 unless a
                                // "plus" or "minus" radio supplies a timecode.
                                byte timingType = 1;
                                // Example: "End minus" with 00:00:02 at 30 frames per second
                                // stores timing 0 and offset 60. "Start of Event" stores timing 1
                                // and offset 0.
                                int offset = 0;

                                if ( this.radioStartOfEvent.Checked == true )
                                {
                                    timingType = 1;
                                }
                                else if ( this.radioStartPlus.Checked == true )
                                {
                                    timingType = 1;
                                    tc.HighRateMode = this.timeCodeStartPlus.HighRateMode;
                                    // The offset timecode is converted to a frame count in the
                                    // playlist's rate. For example, 00:00:01;00 at 29.97 gives 30
                                    // frames.
                                    offset = ( int ) tc.New( ( uint ) this.timeCodeStartPlus.Hour, ( uint ) this.timeCodeStartPlus.Minute, ( uint ) this.timeCodeStartPlus.Second,
                                        ( uint ) this.timeCodeStartPlus.Frame, false ).FrameCount;
                                }
                                else if ( this.radioEndOfEvent.Checked == true )
                                {
                                    timingType = 0;
                                }
                                else if ( this.radioEndMinus.Checked == true )
                                {
                                    timingType = 0;
                                    tc.HighRateMode = this.timeCodeEndMinus.HighRateMode;
                                    offset = ( int ) tc.New( ( uint ) this.timeCodeEndMinus.Hour, ( uint ) this.timeCodeEndMinus.Minute, ( uint ) this.timeCodeEndMinus.Second,
                                        ( uint ) this.timeCodeEndMinus.Frame, false ).FrameCount;
                                }

                                if ( eventObj.GPIOut( outGpi, timingType, offset ) == false )
                                {

                                }
                            }
                        }
                        else
                        {
                            //off設定
                            eventObj.GPIOut( 0, 0, 1 );
                        }

                        //Timecode--------------------------
                        if(radioRepTCSpecify.Checked==true)
                        {
                            // The timecode source is set first and the start frame afterwards.
                            eventObj.SetTimeCodeSource(TimeCodeSource.Direct);

                            // Same frame conversion as the duration step. If New returns null,
                            // tcFrame stays 0.
                            TimeCode tc = new TimeCode( eventObj.PlaylistHelper );
                            long tcFrame = 0;
                            if(tc!=null)
                            {
                                tc.HighRateMode = this.timeTCStart.HighRateMode;
                                var tcNew=tc.New((uint)this.timeTCStart.Hour, (uint)this.timeTCStart.Minute, (uint)this.timeTCStart.Second,
                                                                (uint)this.timeTCStart.Frame, false);
                                if (tcNew != null)
                                    tcFrame = tcNew.FrameCount;
                            }

                            // SetTimeCodeSource(Direct) has already run when MoveEvent is tried,
                            // so a failed move keeps the source change.
                            if(eventObj.IsTimelineEvent)
                            {
                                // A timeline event is moved to the new start with the default
                                // option. The move fails if it would overlap another event.
                                if((eventObj.PlaylistHelper as TimelinePlaylist).MoveEvent( tcFrame, TimelineOption.Default , eventObj)==false)
                                {
                                    // ExOut範囲を超える為エラー
                                    CynodorMessageDialogWindow msgwin = new CynodorMessageDialogWindow();
                                    string msg = Resources.Str_Property_OverlapEvent_Message;
                                    string cap = Resources.Str_Property_TimelinePlaylist_Caption;
                                    msgwin.Show(msg, cap, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                                    return false;
                                }

                            }
                            else
                            {
                                // Outside a timeline the start frame is stored as typed, with no
                                // overlap check.
                                eventObj.TimeCodeFrame = tcFrame;
                            }

                        }
                        else if ( this.radioRepTCEventSetting.Checked == true )
                        {
                            // Derived and Source leave the stored TimeCodeFrame unchanged. Only
                            // the source is switched.
                            eventObj.SetTimeCodeSource( TimeCodeSource.Derived );

                        }
                        else
                        {
                            eventObj.SetTimeCodeSource(TimeCodeSource.Source);

                        }


                        //StartEffect--------------------------
                        {
                            bool ret = false;
                            // An unchecked box passes null, and SetLoadValue reads a null fade
                            // back as unchecked.
                            if ( this.checkFadeIn.Checked == false )
                            {
                                ret = eventObj.FadeIn( null );
                            }
                            else
                            {
                                // The combo index is cast to FadeIndex, so the item order set by
                                // SetComboValueFadeIn must match that enum.
                                int index = this.comboFadeIn.SelectedIndex;
                                EventFadeProperty fade = new EventFadeProperty();
                                // The 1..300 frame count passes through GetFadeFrameDuration, the
                                // same helper used on load.
                                fade.Duration = EffectCommon.GetFadeFrameDuration( Decimal.ToInt32( this.numFadeInFrames.Value ) );
                                // FadeEffectIndexUIToDB maps the combo index back to the database
                                // colour, the reverse of FadeEffectIndexDBToUI used on load.
                                fade.Color = EffectCommon.FadeEffectIndexUIToDB( (EffectCommon.FadeIndex) index );
                                ret = eventObj.FadeIn( fade );
                            }
                        }


                        //EndEffect--------------------------
                        {
                            bool ret = false;
                            if ( this.checkFadeOut.Checked == false )
                            {
                                ret = eventObj.FadeOut( null );
                            }
                            else
                            {
                                // Fade-out is written the same way as fade-in, from its own
                                // checkbox, combo and frame count.
                                int index = this.comboFadeOut.SelectedIndex;
                                EventFadeProperty fade = new EventFadeProperty();
                                fade.Duration = EffectCommon.GetFadeFrameDuration( Decimal.ToInt32( this.numFadeOutFrames.Value ) );
                                fade.Color = EffectCommon.FadeEffectIndexUIToDB( ( EffectCommon.FadeIndex ) index );
                                ret = eventObj.FadeOut( fade );
                            }
                        }



                        //Action--------------------------
                        EventEffect endAction = default( EventEffect );

                        // endAction stays default, which SetLoadValue reads as no action, when the
                        // box is unchecked or the selected value is not an EventEffect.
                        if ( this.checkEndAction.Checked == true )
                        {
                            object val = this.comboEndAction.SelectedValue;
                            if ( val is EventEffect )
                            {
                                EventEffect tmp = ( EventEffect ) val;
                                {
                                    endAction = tmp;
                                }
                            }
                        }

                        if ( eventObj.EndEffect( endAction ) == false )
                        {
                        }
                    }
                    else
                    {
                        //テンプレート
                        //StartEffect--------------------------
                        {
                            // Template values go to the config as strings. The duration is written
                            // as its decimal text, which SetLoadValue parses back with
                            // int.TryParse.
                            AfxGetApp.Config.SetPlaylistEventTemplateFadeInMode( ( this.checkFadeIn.Checked ? "On" : "Off" ) );
                            // Only index 1 counts as White. Every other index is saved as Black,
                            // matching how the template is loaded.
                            AfxGetApp.Config.SetPlaylistEventTemplateFadeInColor( ( this.comboFadeIn.SelectedIndex == 1 ? "White" : "Black" ) );
                            AfxGetApp.Config.SetPlaylistEventTemplateFadeInDuration(
                                EffectCommon.GetFadeFrameDuration( Decimal.ToInt32( this.numFadeInFrames.Value ) ).ToString() );
                        }

                        //EndEffect--------------------------
                        {
                            AfxGetApp.Config.SetPlaylistEventTemplateFadeOutMode( ( this.checkFadeOut.Checked ? "On" : "Off" ) );
                            AfxGetApp.Config.SetPlaylistEventTemplateFadeOutColor( ( this.comboFadeOut.SelectedIndex == 1 ? "White" : "Black" ) );
                            AfxGetApp.Config.SetPlaylistEventTemplateFadeOutDuration(
                                EffectCommon.GetFadeFrameDuration( Decimal.ToInt32( this.numFadeOutFrames.Value ) ).ToString() );
                        }


                        //Action--------------------------
                        EventEndAction endAct = default( EventEndAction );

                        // endAct stays default, which loads as no action, unless the box is
                        // checked and the combo holds an EventEffect.
                        if ( this.checkEndAction.Checked == true )
                        {
                            object val = this.comboEndAction.SelectedValue;
                            if ( val is EventEffect )
                            {
                                EventEffect tmp = ( EventEffect ) val;
                                // The combo holds database end-action values, so they are mapped
                                // to the config enum before storing.
                                endAct = EventEndActionHelper.Database2Config( tmp );
                            }
                        }
                        AfxGetApp.Config.SetPlaylistEventTemplateEndAction( endAct );
                    }
                }
                finally
                {
                    // Also runs after the early returns, whether or not they already called
                    // Resume.
                    Cytaria.Contents.Database.PlaylistBuilder.Instance.Resume();
                }
            }

            // Returned after a full save, or when template values are written.
            return true;
        }

        //---------------------------
        // 入力イベント制御
        //---------------------------

        //---------------------------
        //GPIコントロール制御
        //---------------------------
        private void UpdateGPITriggerCtrls()
        {
            // Detail controls follow the checkbox only while the checkbox itself is enabled. A
            // locked or playlist event keeps them all disabled.
            if ( this.checkTriggerGPI.Checked == true && this.checkTriggerGPI.Enabled )
            {
                // Called from the designer handlers of the checkbox and the four radios, from
                // OnLoad and from UpdateEnableCtrlsByEventType. It never changes checkTriggerGPI
                // itself.
                this.comboTrigger.Enabled = true;
                this.radioStartOfEvent.Enabled = true;
                this.radioEndOfEvent.Enabled = true;
                this.radioStartPlus.Enabled = true;
                this.radioEndMinus.Enabled = true;

                if ( this.radioStartPlus.Checked == true )
                {
                    // Example: with the trigger checked and "Start plus" chosen, timeCodeStartPlus
                    // is the only one of the two offset boxes that is enabled.
                    this.timeCodeStartPlus.Enabled = true;
                }
                else
                {
                    this.timeCodeStartPlus.Enabled = false;
                }

                if ( this.radioEndMinus.Checked == true )
                {
                    this.timeCodeEndMinus.Enabled = true;
                }
                else
                {
                    this.timeCodeEndMinus.Enabled = false;
                }
            }
            else
            {
                // In this branch the radios keep their checked state, so turning the trigger back
                // on restores the previous timing choice.
                this.comboTrigger.Enabled = false;
                this.radioStartOfEvent.Enabled = false;
                this.radioEndOfEvent.Enabled = false;
                this.radioStartPlus.Enabled = false;
                this.timeCodeStartPlus.Enabled = false;
                this.radioEndMinus.Enabled = false;
                this.timeCodeEndMinus.Enabled = false;
            }
        }

        //---------------------------
        //フェードインコントロール制御
        //---------------------------
        private void UpdateFadeInCtrls()
        {
            // Also run by the designer handler checkFadeIn_CheckedChanged whenever the checkbox
            // changes.
            bool isFadeInEnable = false;
            // The checkbox must be both checked and enabled. Checked alone is not enough once the
            // lock has disabled it.
            if ( this.checkFadeIn.Checked == true && this.checkFadeIn.Enabled )
            {
                isFadeInEnable = true;
            }

            // The labels are enabled together with the combo and the count, so the whole group
            // greys out at once.
            this.comboFadeIn.Enabled = this.labelFadeTimeStartLeft.Enabled = this.labelFadeTimeStartRight.Enabled = this.numFadeInFrames.Enabled = isFadeInEnable;
        }

        //---------------------------
        //フェードアウトコントロール制御
        //---------------------------
        private void UpdateFadeOutCtrls()
        {
            bool isFadeOutEnable = false;
            // Same checked-and-enabled rule as fade-in, applied to the fade-out group.
            if ( this.checkFadeOut.Checked == true && this.checkFadeOut.Enabled )
            {
                isFadeOutEnable = true;
            }

            this.comboFadeOut.Enabled = this.labelFadeTimeEndLeft.Enabled = this.labelFadeTimeEndRight.Enabled = this.numFadeOutFrames.Enabled = isFadeOutEnable;
        }

        //---------------------------
        //アクションコントロール制御
        //---------------------------
        private void UpdateActionCtrls()
        {
            // Also called by the designer handler checkAction_CheckedChanged and by the Default
            // button.
            if ( this.checkEndAction.Checked == true && this.checkEndAction.Enabled )
            {
                this.comboEndAction.Enabled = true;
            }
            else
            {
                this.comboEndAction.Enabled = false;
            }
        }

        //---------------------------
        // 指定タイムコードコントロール制御
        //---------------------------
        private void UpdateSpecifyTimecodeCtrl()
        {
            // The start-time box is editable only while "Specify" is chosen. This runs only when
            // one of the timecode radios changes.
            bool isSpecifyTimecode = this.radioRepTCSpecify.Checked;
            // After loading, UpdateEnableCtrlsByEventType sets this box from the lock instead. The
            // radio rule applies again on the next radio change.
            this.timeTCStart.Enabled = isSpecifyTimecode;
        }

        //---------------------------
        // 指定タイムコード　範囲チェック
        //---------------------------
        private void ValidateTimecodeCtrl()
        {
            // Runs on each text change of the start box and of the still-duration box, including
            // changes made while loading, because m_settingValue does not stop it.
            Event eventObj = AfxGetApp.Database.GetEvent(this.m_targetEventID);
            // For events outside a timeline nothing is checked, and the error drawing is left as
            // it was.
            if ( (eventObj != null) && (eventObj.IsTimelineEvent) )
            {
                int h, m, s, f;
                bool isDrop;

                // The timecode is parsed from the typed text instead of the Hour/Minute
                // properties, so a partly edited value can be checked while typing.
                timeTCStart.GetTimeCodeCharText( this.timeTCStart.Text, out h, out m, out s, out f, out isDrop );

                TimeCode tc = new TimeCode( eventObj.PlaylistHelper );
                tc.HighRateMode = this.timeTCStart.HighRateMode;
                // The parsed fields become a frame count in the start box's high-rate mode. This
                // is the new start position to test.
                var tcNew = tc.New( ( uint ) h, ( uint ) m, ( uint ) s, ( uint ) f, isDrop );

                //範囲外
                this.timeTCStart.ShowErrorDraw = (! (eventObj.PlaylistHelper as TimelinePlaylist).CanMoveEvent( tcNew.FrameCount, TimelineOption.Default, eventObj ) );

                //静止画の場合はチェック
                if ( (eventObj.Material is Clip) && (((Clip)eventObj.Material).IsStill) )
                {
                    // For a still image, the move is checked with Truncate=true, as it is on save,
                    // and both boxes share the error state.
                    this.timeTCStart.ShowErrorDraw = this.timeStillImageDurTC.ShowErrorDraw =
                    (!( eventObj.PlaylistHelper as TimelinePlaylist ).CanMoveEvent( tcNew.FrameCount, new TimelineOption() { Truncate = true }, eventObj ));

                    // The duration is checked only when the move itself fits.
                    if ( !this.timeTCStart.ShowErrorDraw )
                    {
                        // 置換時の開始位置が重複イベントにならないオーバーラップ可能範囲【１】の取得
                        long canOverlapContinueLength = eventObj.TimeCodeFrame + TimelinePlaylist.GetPlayLengthMax( eventObj ) - tcNew.FrameCount;

                        //UI上の情報を再度取得
                        timeStillImageDurTC.GetTimeCodeCharText( this.timeStillImageDurTC.Text, out h, out m, out s, out f, out isDrop );

                        // Example: a TimeCodeFrame of 1000, a GetPlayLengthMax of 500 and a new
                        // start of 1100 give a limit of 400 frames. A duration of 450 marks both
                        // boxes as errors, and 400 or less clears them.
                        long frame = 0;
                        tc.HighRateMode = this.timeStillImageDurTC.HighRateMode;
                        // Same conversion as on save, except it uses the typed text and its drop
                        // flag instead of the fixed false.
                        frame = tc.New( ( uint ) h, ( uint ) m, ( uint ) s, ( uint ) f, isDrop ).FrameCount;

                        // The same zero-length rule as on save, so what is checked matches what
                        // would be stored.
                        if ( frame <= 0 )
                        {
                            //手動で0を入力したときは残す
                            if ( eventObj.EventType == Event.Type.PlaceHolderEvent )
                            {
                                frame = 0;
                            }
                            else
                            {
                                frame = 1;
                            }
                        }
                        // オーバーラップ可能範囲を超えているかの判定（デュレーションがオーバーラップ可能範囲【１】を超えていないか？）
                        this.timeTCStart.ShowErrorDraw = this.timeStillImageDurTC.ShowErrorDraw = (frame > canOverlapContinueLength);
                    }
                }
            }
        }

        //---------------------------
        //初回表示通知
        //---------------------------
        protected override void OnLoad( EventArgs e )
        {
            // The base class's load handling runs before these controls are styled, filled and
            // loaded.
            base.OnLoad( e );

            //EventInfo
            this.textEventInTC.BackColor = CynodorCtrlColorTableStandard.COLOR_FORM_BACKCOLOR;
            // The read-only timecode fields take their colours from the standard colour table
            // instead of the designer values.
            this.textEventInTC.ForeColor = CynodorCtrlColorTableStandard.COLOR_FORM_FORECOLOR;
            this.textEventOutTC.BackColor = CynodorCtrlColorTableStandard.COLOR_FORM_BACKCOLOR;
            this.textEventOutTC.ForeColor = CynodorCtrlColorTableStandard.COLOR_FORM_FORECOLOR;
            this.textEventDurationTC.BackColor = CynodorCtrlColorTableStandard.COLOR_FORM_BACKCOLOR;
            this.textEventDurationTC.ForeColor = CynodorCtrlColorTableStandard.COLOR_FORM_FORECOLOR;

            //GPI
            this.timeCodeStartPlus.BackColor = this.BackColor;
            // The offset boxes take the dialog's own back colour.
            this.timeCodeEndMinus.BackColor = this.BackColor;

            // These are placeholder texts. SetLoadValue replaces them with text in the event's own
            // timecode mode.
            this.timeCodeStartPlus.UpdateText = "00:00:00;00";
            this.timeCodeEndMinus.UpdateText = "00:00:00;00";
            // The same empty handler is attached to both offset boxes.
            this.timeCodeStartPlus.onTimeCodeTextSetting += new CynodorTimeCodeCtrl.TimeCodeTextSetting( this.cynodorTimeCodeCtrl_onTimeCodeTextSetting );
            this.timeCodeEndMinus.onTimeCodeTextSetting += new CynodorTimeCodeCtrl.TimeCodeTextSetting( this.cynodorTimeCodeCtrl_onTimeCodeTextSetting );

            //トリガーコンボ設定----

            this.comboTrigger.Items.Clear();
            // One combo entry is added per configured GPI output group, in the order Group.Groups
            // yields them.
            foreach ( var group in Group.Groups )
            {
                // Example: group "2" with TriggerName "Cue" gives "Cue" and tag 2. Group "2"
                // without TriggerName throws at First before int.Parse, giving "GPI-OUT-2" and tag
                // 0. Group "A" with "Cue" keeps "Cue" but gets tag 0.
                string name = "GPI-OUT-" + group.Name;
                int number = 0;
                try
                {
                    // The combo shows the configured "TriggerName" and stores the group name as
                    // the GPI number. If either lookup fails, the fallback name is kept and the
                    // number is 0, which the save path reads as GPI off.
                    name = group.Items.Where( i => string.Equals( i.Key, "TriggerName" ) ).First().Value;
                    number = int.Parse( group.Name );
                }
                catch ( Exception )
                {
                    //Out側1の設定がないなら発生
                    //その場合はなし NameはGPI-OUT-1
                }

                // The entry is added even when the lookups failed, with the fallback name and tag
                // 0.
                this.comboTrigger.Items.Add( new TriggerItem( name, number ) );
            }
            //---------------------------
            UpdateGPITriggerCtrls();

            //StartEffect
            this.checkFadeIn.Checked = false;
            // SetComboValueFadeIn fills the fade-in items. SetLoadValue later picks the index from
            // the stored colour.
            EffectCommon.SetComboValueFadeIn( this.comboFadeIn );
            UpdateFadeInCtrls();

            //EndEffect
            this.checkFadeOut.Checked = false;
            EffectCommon.SetComboValueFadeOut( this.comboFadeOut );
            UpdateFadeOutCtrls();

            // The fade counts take text box colours from GuiCommonRes instead of the designer
            // colours.
            this.numFadeInFrames.BackColor = GuiCommonRes.GetInstance().ColorTable.TextBoxBackColor;
            this.numFadeInFrames.ForeColor = GuiCommonRes.GetInstance().ColorTable.TextBoxForeColor;
            this.numFadeOutFrames.BackColor = GuiCommonRes.GetInstance().ColorTable.TextBoxBackColor;
            this.numFadeOutFrames.ForeColor = GuiCommonRes.GetInstance().ColorTable.TextBoxForeColor;

            //Action
            this.checkEndAction.Checked = false;
            // Binds the end-action items. SetLoadValue later selects one through SelectedValue.
            EventEndActionHelper.SetupEndActionComboBox( this.comboEndAction );
            UpdateActionCtrls();

            // The alpha-mode note on the End Effect tab is shown only for channels in alpha mode.
            this.labelEndEffectInfo.Visible = AfxGetApp.Channel.IsAlphaMode( this.Channel );

            {
                //静止画のデュレーションの位置
                Point p = this.textEventDurationTC.Location;
                // The editable duration box is shifted 2 pixels up and left so that its border
                // covers the read-only duration text at the same place.
                p.Offset( -2, -2 );
                // Example: textEventDurationTC at (122, 91) in the designer places the duration
                // box at (120, 89).
                this.timeStillImageDurTC.Location = p;
            }

            // Loading comes last, after every combo and default is in place.
            SetLoadValue();
        }

        /// <summary>
        /// Only passes the event on to the base class.
        /// </summary>
        protected override void OnShown( System.EventArgs e )
        {
            base.OnShown( e );
        }

        /// <summary>
        /// Attached by the designer. It runs even while loading, because only ModifiedFlagOn checks
        /// m_settingValue.
        /// </summary>
        private void checkTriggerGPI_CheckedChanged( object sender, EventArgs e )
        {
            UpdateGPITriggerCtrls();
        }

        private void radioStartOfEvent_CheckedChanged( object sender, EventArgs e )
        {
            UpdateGPITriggerCtrls();
        }

        private void radioEndOfEvent_CheckedChanged( object sender, EventArgs e )
        {
            UpdateGPITriggerCtrls();
        }

        private void radioStartPlus_CheckedChanged( object sender, EventArgs e )
        {
            UpdateGPITriggerCtrls();
        }

        private void radioEndMinus_CheckedChanged( object sender, EventArgs e )
        {
            UpdateGPITriggerCtrls();
        }

        /// <summary>
        /// Attached by the designer, separately from OnCheckFadeIn_CheckedChanged, which marks the
        /// dialog as modified.
        /// </summary>
        private void checkFadeIn_CheckedChanged( object sender, EventArgs e )
        {
            UpdateFadeInCtrls();
        }

        private void checkFadeOut_CheckedChanged( object sender, EventArgs e )
        {
            UpdateFadeOutCtrls();
        }

        /// <summary>
        /// Attached to checkEndAction by the designer.
        /// </summary>
        private void checkAction_CheckedChanged( object sender, EventArgs e )
        {
            UpdateActionCtrls();
        }

        /// <summary>
        /// Attached to both GPI offset boxes in OnLoad but has an empty body, so text updates from
        /// those boxes are not processed here.
        /// </summary>
        private void cynodorTimeCodeCtrl_onTimeCodeTextSetting( object sender, TimeCodeCtrlUpdateEventArgs e )
        {

        }

        //---------------------------
        //OKボタン押下
        //---------------------------
        private void buttonOK_Click( object sender, EventArgs e )
        {
            // The button press is logged through Operation.Info before anything else happens.
            Operation.Info( "PropertyEventMainForm::buttonOK_Click()" );
            // Moving focus to OK first makes the control being edited finish its input before
            // values are read.
            this.buttonOK.Focus();

            // When Apply is disabled there is nothing unsaved, so OK closes without writing. A
            // failed save keeps the dialog open.
            if ( this.buttonApply.Enabled == true )
            {
                // Example: with Apply enabled and the playlist locked, SetSaveValue shows its
                // message and returns false. The dialog then stays open with the edits intact.
                if ( SetSaveValue() == true )
                {
                    ModifiedFlagOff();
                }
                else
                {
                    return;
                }
            }

            // Reached when nothing is unsaved or the save succeeded.
            this.Close();
        }

        //---------------------------
        //Applyボタン押下
        //---------------------------
        private void buttonApply_Click( object sender, EventArgs e )
        {
            Operation.Info( "PropertyEventMainForm::buttonApply_Click()" );
            // If SetSaveValue fails, the edits stay in the controls and Apply stays enabled for
            // another try.
            if ( SetSaveValue() == true )
            {
                ModifiedFlagOff();
                // Reloading shows the values as stored, including any adjustments the database
                // made, and disables Apply again.
                SetLoadValue();
            }
        }

        //---------------------------
        //Cancelボタン押下
        //---------------------------
        private void buttonCancel_Click( object sender, EventArgs e )
        {
            Operation.Info( "PropertyEventMainForm::buttonCancel_Click()" );
            // Closes without saving. Values already written by Apply, Previous or Next stay
            // stored.
            this.Close();
        }

        //---------------------------
        //現在のイベントのイベントID番号から
        //PreviousとNextボタンの押下可否をセットする
        //---------------------------
        private void UpdateEnableNextPreviousButton()
        {
            if ( this.m_targetEventID == -1 )
            {
                return;
            }

            // IndexOf gives -1 when the current ID is not in the list. That disables Previous and
            // enables Next only if the list is not empty.
            int eventIDIndex = this.m_eventIDList.IndexOf( this.m_targetEventID ); //引数で指定されたイベントIDのインデックス取得
            bool isPrev = false;
            bool isNext = false;

            //先頭の場合はPreviousを無効にする
            if ( eventIDIndex > 0 )
            {
                // Example: for the list [10, 20, 30], current 10 gives index 0 with Previous off
                // and Next on, 20 enables both, and 30 gives index 2 with Next off.
                isPrev = true;
            }
            //最後尾の場合はNextを無効にする
            if ( eventIDIndex < this.m_eventIDList.Count - 1 )
            {
                // With an empty list, Count - 1 is -1 and the index is -1, so both buttons are
                // disabled.
                isNext = true;
            }

            this.buttonPreviousEvent.Enabled = isPrev;
            this.buttonNextEvent.Enabled = isNext;
        }

        //---------------------------
        //Previousボタン押下
        //---------------------------
        private void buttonPreviousEvent_Click( object sender, EventArgs e )
        {
            Operation.Info( "PropertyEventMainForm::buttonPreviousEvent_Click()" );
            // The LINQ Count() gives the same value as the list's Count property.
            if ( this.m_eventIDList.Count() == 0 )
            {
                return;
            }

            // Pending edits are saved before moving. If the save fails, the dialog stays on the
            // current event so the error can be corrected.
            if ( this.buttonApply.Enabled == true )
            {
                // A failed save shows its own message inside SetSaveValue and leaves the current
                // ID unchanged.
                if ( SetSaveValue() == false )
                {
                    return;
                }
            }

            int eventIDIndex = this.m_eventIDList.IndexOf( this.m_targetEventID );

            // Clamped at the first entry. An ID missing from the list (index -1) also lands on the
            // first event.
            int prevIndex = eventIDIndex - 1;
            if ( prevIndex < 0 )
            {
                prevIndex = 0;
            }

            // The new ID is set before SetLoadValue, which reads it, rebuilds the title and
            // re-evaluates Previous and Next.
            this.m_targetEventID = this.m_eventIDList[ prevIndex ];

            // Loading again turns Apply off, so the next event starts unmodified.
            SetLoadValue();
        }

        //---------------------------
        //Nextボタン押下
        //---------------------------
        private void buttonNextEvent_Click( object sender, EventArgs e )
        {
            Operation.Info( "PropertyEventMainForm::buttonNextEvent_Click()" );
            int eventIDTotal = this.m_eventIDList.Count();
            if ( eventIDTotal == 0 )
            {
                return;
            }

            if ( this.buttonApply.Enabled == true )
            {
                if ( SetSaveValue() == false )
                {
                    return;
                }
            }

            int eventIDIndex = this.m_eventIDList.IndexOf( this.m_targetEventID );

            // Clamped at the last entry. An ID missing from the list (index -1) moves to the first
            // event.
            int nextIndex = eventIDIndex + 1;
            if ( nextIndex >= eventIDTotal )
            {
                // Example: on the last item of a three-item list, nextIndex 3 is clamped to 2, so
                // the same event is loaded again.
                nextIndex = eventIDTotal - 1;
            }

            this.m_targetEventID = this.m_eventIDList[ nextIndex ];

            SetLoadValue();
        }

        //---------------------------
        //テンプレートのDefaultボタン押下
        //---------------------------
        private void buttonDefault_Click( object sender, EventArgs e )
        {
            Operation.Info( "PropertyEventMainForm::buttonDefault_Click()" );
            this.checkFadeIn.Checked = false;
            this.comboFadeIn.SelectedIndex = 0;
            // GetFadeFrameDuration(30) must return a value within 1..300 for this assignment to
            // succeed.
            this.numFadeInFrames.Value = EffectCommon.GetFadeFrameDuration( 30 );
            UpdateFadeInCtrls();

            this.checkFadeOut.Checked = false;
            this.comboFadeOut.SelectedIndex = 0;
            this.numFadeOutFrames.Value = EffectCommon.GetFadeFrameDuration( 30 );
            UpdateFadeOutCtrls();

            this.checkEndAction.Checked = false;
            // Index 0 is assigned directly here, unlike loading, which sets SelectedValue.
            this.comboEndAction.SelectedIndex = 0;
            UpdateActionCtrls();

            // Enables Apply so the reset can be saved. The flag is not being set at this point, so
            // the call takes effect.
            ModifiedFlagOn();
        }

        //---------------------------
        // 入力イベントフラグ設定
        //---------------------------

        //---------------------------
        // 名称
        //---------------------------
        private void OnTextWrapEventTextBox_TextChanged( object sender, EventArgs e )
        {
            // Name edits only enable Apply. SetSaveValue renames the event only when
            // TextBox.Modified is true, and checks the characters then.
            ModifiedFlagOn();
        }

        //---------------------------
        // デュレーション
        //---------------------------
        private void OnTimeEventInOutDurTC_TextChanged( object sender, EventArgs e )
        {
            ModifiedFlagOn();

            // Each duration edit is checked against the timeline right away so that conflicts show
            // before saving.
            ValidateTimecodeCtrl();
        }

        //---------------------------
        // 音声レベル
        //---------------------------
        private void OnNumAudioGain_ValueChanged( object sender, EventArgs e )
        {
            ModifiedFlagOn();
        }

        //---------------------------
        // Trigger
        //---------------------------
        private void OnCheckTriggerGPI_CheckedChanged( object sender, EventArgs e )
        {
            ModifiedFlagOn();
        }

        private void OnComboTrigger_SelectedIndexChanged( object sender, EventArgs e )
        {
            ModifiedFlagOn();
        }

        private void OnRadioStartOfEvent_CheckedChanged( object sender, EventArgs e )
        {
            ModifiedFlagOn();
        }

        private void OnRadioEndOfEvent_CheckedChanged( object sender, EventArgs e )
        {
            ModifiedFlagOn();
        }

        private void OnRadioStartPlus_CheckedChanged( object sender, EventArgs e )
        {
            ModifiedFlagOn();
        }

        private void OnRadioEndMinus_CheckedChanged( object sender, EventArgs e )
        {
            ModifiedFlagOn();
        }

        private void OnTimeCodeStartPlus_TextChanged( object sender, EventArgs e )
        {
            ModifiedFlagOn();
        }

        private void OnTimeCodeEndMinus_TextChanged( object sender, EventArgs e )
        {
            ModifiedFlagOn();
        }

        //---------------------------
        // Timecode
        //---------------------------
        private void OnRadioRepTCSource_CheckedChanged( object sender, EventArgs e )
        {
            ModifiedFlagOn();
            // After every change of these three radios, the start box's Enabled follows the
            // Specify radio.
            UpdateSpecifyTimecodeCtrl();
        }

        private void OnRadioRepTCSpecify_CheckedChanged( object sender, EventArgs e )
        {
            ModifiedFlagOn();
            UpdateSpecifyTimecodeCtrl();
        }

        private void OnRadioRepTCEventSetting_CheckedChanged( object sender, EventArgs e )
        {
            ModifiedFlagOn();
            UpdateSpecifyTimecodeCtrl();
        }

        private void OnTimeTCStart_TextChanged( object sender, EventArgs e )
        {
            ModifiedFlagOn();

            // The start time is checked as it is typed, like the duration.
            ValidateTimecodeCtrl();
        }

        //---------------------------
        // スタートエフェクト
        //---------------------------
        private void OnCheckFadeIn_CheckedChanged( object sender, EventArgs e )
        {
            ModifiedFlagOn();
        }

        private void OnComboFadeIn_SelectedIndexChanged( object sender, EventArgs e )
        {
            ModifiedFlagOn();
        }

        private void OnNumFadeInFrames_ValueChanged( object sender, EventArgs e )
        {
            ModifiedFlagOn();
        }

        //---------------------------
        // エンドエフェクト
        //---------------------------
        private void OnCheckFadeOut_CheckedChanged( object sender, EventArgs e )
        {
            ModifiedFlagOn();
        }

        private void OnComboFadeOut_SelectedIndexChanged( object sender, EventArgs e )
        {
            ModifiedFlagOn();
        }

        private void OnNumFadeOutFrames_ValueChanged( object sender, EventArgs e )
        {
            ModifiedFlagOn();
        }

        //---------------------------
        // OnEndAction
        //---------------------------
        private void OnCheckEndAction_CheckedChanged( object sender, EventArgs e )
        {
            ModifiedFlagOn();
        }

        private void OnComboEndAction_SelectedIndexChanged( object sender, EventArgs e )
        {
            ModifiedFlagOn();
        }

        //---------------------------
        // 修正フラグOn
        //---------------------------
        private void ModifiedFlagOn()
        {
            // While loading, change events still call this method but return here, so Apply stays
            // as ModifiedFlagOff left it.
            if ( m_settingValue )
            {
                return;
            }
            // Apply's Enabled is the only modified flag. OK, Previous and Next read it to decide
            // whether to save first.
            this.buttonApply.Enabled = true;
        }

        //---------------------------
        // 修正フラグOff
        //---------------------------
        private void ModifiedFlagOff()
        {
            // Called after each load and after a successful save from OK or Apply.
            this.buttonApply.Enabled = false;
        }

        protected override void Dispose(bool disposing)
        {
            // components is disposed only when disposing is true. base.Dispose then disposes the
            // form and its child controls.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows フォーム デザイナで生成されたコード

        /// <summary>
        /// デザイナ サポートに必要なメソッドです。コード エディタで修正しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            this.tabCtrl = new ObmeZo.CynodorTabControlCtrl();
            this.tabPageEventInfo = new System.Windows.Forms.TabPage();
            this.textColorSpace = new ObmeZo.CynodorTextBoxBase();
            this.labelColorSpace = new ObmeZo.CynodorLabelCtrl();
            this.timeStillImageDurTC = new ObmeZo.CynodorTimeCodeCtrl();
            this.numAudioGain = new System.Windows.Forms.NumericUpDown();
            this.labelAudio_dB = new ObmeZo.CynodorLabelCtrl();
            this.labelAudioGain = new ObmeZo.CynodorLabelCtrl();
            this.textEventSourceMaterialName = new ObmeZo.CynodorTextBoxBase();
            this.labelEventSourceName = new ObmeZo.CynodorLabelCtrl();
            this.textEventAlphaChannel = new ObmeZo.CynodorTextBoxBase();
            this.textEventType = new ObmeZo.CynodorTextBoxBase();
            this.labelEventAlphaChannel = new ObmeZo.CynodorLabelCtrl();
            this.labelEventType = new ObmeZo.CynodorLabelCtrl();
            this.textEventDurationTC = new ObmeZo.CynodorTextBoxBase();
            this.labelEventDuration = new ObmeZo.CynodorLabelCtrl();
            this.textEventOutTC = new ObmeZo.CynodorTextBoxBase();
            this.labelEventOut = new ObmeZo.CynodorLabelCtrl();
            this.textEventInTC = new ObmeZo.CynodorTextBoxBase();
            this.labelEventIn = new ObmeZo.CynodorLabelCtrl();
            this.textWrapEvent = new ObmeZo.CynodorTextBoxWrapCtrl();
            this.labelEventName = new ObmeZo.CynodorLabelCtrl();
            this.tabPageGPI = new System.Windows.Forms.TabPage();
            this.labelGPIOutputInfo = new ObmeZo.CynodorLabelCtrl();
            this.timeCodeEndMinus = new ObmeZo.CynodorTimeCodeCtrl();
            this.timeCodeStartPlus = new ObmeZo.CynodorTimeCodeCtrl();
            this.radioEndMinus = new ObmeZo.CynodorRadioButtonCtrl();
            this.radioStartPlus = new ObmeZo.CynodorRadioButtonCtrl();
            this.radioEndOfEvent = new ObmeZo.CynodorRadioButtonCtrl();
            this.radioStartOfEvent = new ObmeZo.CynodorRadioButtonCtrl();
            this.comboTrigger = new ObmeZo.CynodorComboBoxCtrl();
            this.checkTriggerGPI = new ObmeZo.CynodorCheckboxCtrl();
            this.tabPageTimecode = new System.Windows.Forms.TabPage();
            this.labelStartTime = new ObmeZo.CynodorLabelCtrl();
            this.labelTimecodeSettingMessage = new ObmeZo.CynodorLabelCtrl();
            this.radioRepTCEventSetting = new ObmeZo.CynodorRadioButtonCtrl();
            this.radioRepTCSpecify = new ObmeZo.CynodorRadioButtonCtrl();
            this.radioRepTCSource = new ObmeZo.CynodorRadioButtonCtrl();
            this.timeTCStart = new ObmeZo.CynodorTimeCodeCtrl();
            this.labelTimeCodeStartAt = new ObmeZo.CynodorLabelCtrl();
            this.tabPageStartEffect = new System.Windows.Forms.TabPage();
            this.numFadeInFrames = new System.Windows.Forms.NumericUpDown();
            this.labelFadeTimeStartRight = new ObmeZo.CynodorLabelCtrl();
            this.labelFadeTimeStartLeft = new ObmeZo.CynodorLabelCtrl();
            this.comboFadeIn = new ObmeZo.CynodorComboBoxCtrl();
            this.checkFadeIn = new ObmeZo.CynodorCheckboxCtrl();
            this.tabPageEndEffect = new System.Windows.Forms.TabPage();
            this.labelEndEffectInfo = new ObmeZo.CynodorLabelCtrl();
            this.numFadeOutFrames = new System.Windows.Forms.NumericUpDown();
            this.labelFadeTimeEndRight = new ObmeZo.CynodorLabelCtrl();
            this.labelFadeTimeEndLeft = new ObmeZo.CynodorLabelCtrl();
            this.comboEndAction = new ObmeZo.CynodorComboBoxCtrl();
            this.checkEndAction = new ObmeZo.CynodorCheckboxCtrl();
            this.comboFadeOut = new ObmeZo.CynodorComboBoxCtrl();
            this.checkFadeOut = new ObmeZo.CynodorCheckboxCtrl();
            this.buttonOK = new ObmeZo.CynodorButtonCtrl();
            this.buttonCancel = new ObmeZo.CynodorButtonCtrl();
            this.buttonPreviousEvent = new ObmeZo.CynodorButtonCtrl();
            this.buttonNextEvent = new ObmeZo.CynodorButtonCtrl();
            this.buttonApply = new ObmeZo.CynodorButtonCtrl();
            this.buttonDefault = new ObmeZo.CynodorButtonCtrl();
            this.tabCtrl.SuspendLayout();
            this.tabPageEventInfo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numAudioGain)).BeginInit();
            this.tabPageGPI.SuspendLayout();
            this.tabPageTimecode.SuspendLayout();
            this.tabPageStartEffect.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numFadeInFrames)).BeginInit();
            this.tabPageEndEffect.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numFadeOutFrames)).BeginInit();
            this.SuspendLayout();
            // 
            // tabCtrl
            // 
            this.tabCtrl.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tabCtrl.Controls.Add(this.tabPageEventInfo);
            this.tabCtrl.Controls.Add(this.tabPageGPI);
            this.tabCtrl.Controls.Add(this.tabPageTimecode);
            this.tabCtrl.Controls.Add(this.tabPageStartEffect);
            this.tabCtrl.Controls.Add(this.tabPageEndEffect);
            this.tabCtrl.Location = new System.Drawing.Point(12, 38);
            this.tabCtrl.Name = "tabCtrl";
            this.tabCtrl.SelectedIndex = 0;
            this.tabCtrl.Size = new System.Drawing.Size(456, 391);
            this.tabCtrl.SkinGetMode = ObmeZo.SkinGetType.None;
            this.tabCtrl.TabIndex = 0;
            // 
            // tabPageEventInfo
            // 
            this.tabPageEventInfo.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(73)))), ((int)(((byte)(73)))), ((int)(((byte)(73)))));
            this.tabPageEventInfo.Controls.Add(this.textColorSpace);
            this.tabPageEventInfo.Controls.Add(this.labelColorSpace);
            this.tabPageEventInfo.Controls.Add(this.timeStillImageDurTC);
            this.tabPageEventInfo.Controls.Add(this.numAudioGain);
            this.tabPageEventInfo.Controls.Add(this.labelAudio_dB);
            this.tabPageEventInfo.Controls.Add(this.labelAudioGain);
            this.tabPageEventInfo.Controls.Add(this.textEventSourceMaterialName);
            this.tabPageEventInfo.Controls.Add(this.labelEventSourceName);
            this.tabPageEventInfo.Controls.Add(this.textEventAlphaChannel);
            this.tabPageEventInfo.Controls.Add(this.textEventType);
            this.tabPageEventInfo.Controls.Add(this.labelEventAlphaChannel);
            this.tabPageEventInfo.Controls.Add(this.labelEventType);
            this.tabPageEventInfo.Controls.Add(this.textEventDurationTC);
            this.tabPageEventInfo.Controls.Add(this.labelEventDuration);
            this.tabPageEventInfo.Controls.Add(this.textEventOutTC);
            this.tabPageEventInfo.Controls.Add(this.labelEventOut);
            this.tabPageEventInfo.Controls.Add(this.textEventInTC);
            this.tabPageEventInfo.Controls.Add(this.labelEventIn);
            this.tabPageEventInfo.Controls.Add(this.textWrapEvent);
            this.tabPageEventInfo.Controls.Add(this.labelEventName);
            this.tabPageEventInfo.Location = new System.Drawing.Point(4, 28);
            this.tabPageEventInfo.Name = "tabPageEventInfo";
            this.tabPageEventInfo.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageEventInfo.Size = new System.Drawing.Size(448, 359);
            this.tabPageEventInfo.TabIndex = 0;
            this.tabPageEventInfo.Text = "Event Info";
            // 
            // textColorSpace
            // 
            this.textColorSpace.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(73)))), ((int)(((byte)(73)))), ((int)(((byte)(73)))));
            this.textColorSpace.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.textColorSpace.ForeColor = System.Drawing.Color.White;
            this.textColorSpace.Location = new System.Drawing.Point(122, 142);
            this.textColorSpace.Name = "textColorSpace";
            this.textColorSpace.ReadOnly = true;
            this.textColorSpace.Size = new System.Drawing.Size(320, 15);
            this.textColorSpace.SkinGetMode = ObmeZo.SkinGetType.None;
            this.textColorSpace.TabIndex = 19;
            this.textColorSpace.Text = "(    )";
            // 
            // labelColorSpace
            // 
            this.labelColorSpace.AutoSize = true;
            this.labelColorSpace.BackColor = System.Drawing.Color.Transparent;
            this.labelColorSpace.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.labelColorSpace.HoverFeedbackType = ObmeZo.CynodorLabelCtrl.HoverFeedback.None;
            this.labelColorSpace.Location = new System.Drawing.Point(4, 142);
            this.labelColorSpace.Name = "labelColorSpace";
            this.labelColorSpace.SingleLineMode = false;
            this.labelColorSpace.Size = new System.Drawing.Size(71, 14);
            this.labelColorSpace.SkinGetMode = ObmeZo.SkinGetType.None;
            this.labelColorSpace.TabIndex = 18;
            this.labelColorSpace.Text = "ColorSpace:";
            // 
            // timeStillImageDurTC
            // 
            this.timeStillImageDurTC.AllowAddSubEdit = true;
            this.timeStillImageDurTC.AllowMouseDragUpDown = true;
            this.timeStillImageDurTC.AutoTimeCodeSetting = true;
            this.timeStillImageDurTC.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(49)))), ((int)(((byte)(52)))), ((int)(((byte)(49)))));
            this.timeStillImageDurTC.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.timeStillImageDurTC.DeltaPixel = 5;
            this.timeStillImageDurTC.DownAjustPixel = -7;
            this.timeStillImageDurTC.DropFrame = true;
            this.timeStillImageDurTC.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.timeStillImageDurTC.HighRateMode = true;
            this.timeStillImageDurTC.InitialTimecodeText = "";
            this.timeStillImageDurTC.InvalidTimeCodeText = '-';
            this.timeStillImageDurTC.Location = new System.Drawing.Point(228, 89);
            this.timeStillImageDurTC.Name = "timeStillImageDurTC";
            this.timeStillImageDurTC.ShowErrorDraw = false;
            this.timeStillImageDurTC.Size = new System.Drawing.Size(80, 22);
            this.timeStillImageDurTC.SkinGetMode = ObmeZo.SkinGetType.None;
            this.timeStillImageDurTC.TabIndex = 8;
            this.timeStillImageDurTC.Text = "--:--:--;--";
            this.timeStillImageDurTC.UpAjustPixel = -5;
            this.timeStillImageDurTC.VideoRate = 30000;
            this.timeStillImageDurTC.VideoScale = 1001;
            // 
            // numAudioGain
            // 
            this.numAudioGain.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(49)))), ((int)(((byte)(52)))), ((int)(((byte)(49)))));
            this.numAudioGain.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.numAudioGain.DecimalPlaces = 1;
            this.numAudioGain.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(247)))), ((int)(((byte)(247)))));
            this.numAudioGain.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.numAudioGain.Location = new System.Drawing.Point(122, 225);
            this.numAudioGain.Maximum = new decimal(new int[] {
            24,
            0,
            0,
            0});
            this.numAudioGain.Minimum = new decimal(new int[] {
            96,
            0,
            0,
            -2147483648});
            this.numAudioGain.Name = "numAudioGain";
            this.numAudioGain.Size = new System.Drawing.Size(61, 18);
            this.numAudioGain.TabIndex = 16;
            this.numAudioGain.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.numAudioGain.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // labelAudio_dB
            // 
            this.labelAudio_dB.AutoSize = true;
            this.labelAudio_dB.BackColor = System.Drawing.Color.Transparent;
            this.labelAudio_dB.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.labelAudio_dB.HoverFeedbackType = ObmeZo.CynodorLabelCtrl.HoverFeedback.None;
            this.labelAudio_dB.Location = new System.Drawing.Point(189, 229);
            this.labelAudio_dB.Name = "labelAudio_dB";
            this.labelAudio_dB.SingleLineMode = false;
            this.labelAudio_dB.Size = new System.Drawing.Size(21, 14);
            this.labelAudio_dB.SkinGetMode = ObmeZo.SkinGetType.None;
            this.labelAudio_dB.TabIndex = 17;
            this.labelAudio_dB.Text = "dB";
            // 
            // labelAudioGain
            // 
            this.labelAudioGain.BackColor = System.Drawing.Color.Transparent;
            this.labelAudioGain.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.labelAudioGain.HoverFeedbackType = ObmeZo.CynodorLabelCtrl.HoverFeedback.None;
            this.labelAudioGain.Location = new System.Drawing.Point(4, 224);
            this.labelAudioGain.Name = "labelAudioGain";
            this.labelAudioGain.SingleLineMode = false;
            this.labelAudioGain.Size = new System.Drawing.Size(114, 36);
            this.labelAudioGain.SkinGetMode = ObmeZo.SkinGetType.None;
            this.labelAudioGain.TabIndex = 15;
            this.labelAudioGain.Text = "Audio Gain:";
            // 
            // textEventSourceMaterialName
            // 
            this.textEventSourceMaterialName.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(73)))), ((int)(((byte)(73)))), ((int)(((byte)(73)))));
            this.textEventSourceMaterialName.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.textEventSourceMaterialName.ForeColor = System.Drawing.Color.White;
            this.textEventSourceMaterialName.Location = new System.Drawing.Point(122, 194);
            this.textEventSourceMaterialName.Name = "textEventSourceMaterialName";
            this.textEventSourceMaterialName.ReadOnly = true;
            this.textEventSourceMaterialName.Size = new System.Drawing.Size(320, 15);
            this.textEventSourceMaterialName.SkinGetMode = ObmeZo.SkinGetType.None;
            this.textEventSourceMaterialName.TabIndex = 14;
            this.textEventSourceMaterialName.Text = "(    )";
            // 
            // labelEventSourceName
            // 
            this.labelEventSourceName.BackColor = System.Drawing.Color.Transparent;
            this.labelEventSourceName.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.labelEventSourceName.HoverFeedbackType = ObmeZo.CynodorLabelCtrl.HoverFeedback.None;
            this.labelEventSourceName.Location = new System.Drawing.Point(4, 194);
            this.labelEventSourceName.Name = "labelEventSourceName";
            this.labelEventSourceName.SingleLineMode = false;
            this.labelEventSourceName.Size = new System.Drawing.Size(114, 36);
            this.labelEventSourceName.SkinGetMode = ObmeZo.SkinGetType.None;
            this.labelEventSourceName.TabIndex = 13;
            this.labelEventSourceName.Text = "Source Name:";
            // 
            // textEventAlphaChannel
            // 
            this.textEventAlphaChannel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(73)))), ((int)(((byte)(73)))), ((int)(((byte)(73)))));
            this.textEventAlphaChannel.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.textEventAlphaChannel.ForeColor = System.Drawing.Color.White;
            this.textEventAlphaChannel.Location = new System.Drawing.Point(122, 168);
            this.textEventAlphaChannel.Name = "textEventAlphaChannel";
            this.textEventAlphaChannel.ReadOnly = true;
            this.textEventAlphaChannel.Size = new System.Drawing.Size(320, 15);
            this.textEventAlphaChannel.SkinGetMode = ObmeZo.SkinGetType.None;
            this.textEventAlphaChannel.TabIndex = 12;
            this.textEventAlphaChannel.Text = "(    )";
            // 
            // textEventType
            // 
            this.textEventType.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(73)))), ((int)(((byte)(73)))), ((int)(((byte)(73)))));
            this.textEventType.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.textEventType.ForeColor = System.Drawing.Color.White;
            this.textEventType.Location = new System.Drawing.Point(122, 117);
            this.textEventType.Name = "textEventType";
            this.textEventType.ReadOnly = true;
            this.textEventType.Size = new System.Drawing.Size(320, 15);
            this.textEventType.SkinGetMode = ObmeZo.SkinGetType.None;
            this.textEventType.TabIndex = 10;
            this.textEventType.Text = "(    )";
            // 
            // labelEventAlphaChannel
            // 
            this.labelEventAlphaChannel.AutoSize = true;
            this.labelEventAlphaChannel.BackColor = System.Drawing.Color.Transparent;
            this.labelEventAlphaChannel.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.labelEventAlphaChannel.HoverFeedbackType = ObmeZo.CynodorLabelCtrl.HoverFeedback.None;
            this.labelEventAlphaChannel.Location = new System.Drawing.Point(4, 168);
            this.labelEventAlphaChannel.Name = "labelEventAlphaChannel";
            this.labelEventAlphaChannel.SingleLineMode = false;
            this.labelEventAlphaChannel.Size = new System.Drawing.Size(87, 14);
            this.labelEventAlphaChannel.SkinGetMode = ObmeZo.SkinGetType.None;
            this.labelEventAlphaChannel.TabIndex = 11;
            this.labelEventAlphaChannel.Text = "Alpha channel:";
            // 
            // labelEventType
            // 
            this.labelEventType.AutoSize = true;
            this.labelEventType.BackColor = System.Drawing.Color.Transparent;
            this.labelEventType.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.labelEventType.HoverFeedbackType = ObmeZo.CynodorLabelCtrl.HoverFeedback.None;
            this.labelEventType.Location = new System.Drawing.Point(4, 117);
            this.labelEventType.Name = "labelEventType";
            this.labelEventType.SingleLineMode = false;
            this.labelEventType.Size = new System.Drawing.Size(39, 14);
            this.labelEventType.SkinGetMode = ObmeZo.SkinGetType.None;
            this.labelEventType.TabIndex = 9;
            this.labelEventType.Text = "Type:";
            // 
            // textEventDurationTC
            // 
            this.textEventDurationTC.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(73)))), ((int)(((byte)(73)))), ((int)(((byte)(73)))));
            this.textEventDurationTC.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.textEventDurationTC.ForeColor = System.Drawing.Color.White;
            this.textEventDurationTC.Location = new System.Drawing.Point(122, 91);
            this.textEventDurationTC.Name = "textEventDurationTC";
            this.textEventDurationTC.ReadOnly = true;
            this.textEventDurationTC.Size = new System.Drawing.Size(100, 15);
            this.textEventDurationTC.SkinGetMode = ObmeZo.SkinGetType.None;
            this.textEventDurationTC.TabIndex = 7;
            this.textEventDurationTC.Text = "--:--:--:--";
            // 
            // labelEventDuration
            // 
            this.labelEventDuration.AutoSize = true;
            this.labelEventDuration.BackColor = System.Drawing.Color.Transparent;
            this.labelEventDuration.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.labelEventDuration.HoverFeedbackType = ObmeZo.CynodorLabelCtrl.HoverFeedback.None;
            this.labelEventDuration.Location = new System.Drawing.Point(4, 91);
            this.labelEventDuration.Name = "labelEventDuration";
            this.labelEventDuration.SingleLineMode = false;
            this.labelEventDuration.Size = new System.Drawing.Size(57, 14);
            this.labelEventDuration.SkinGetMode = ObmeZo.SkinGetType.None;
            this.labelEventDuration.TabIndex = 6;
            this.labelEventDuration.Text = "Duration:";
            // 
            // textEventOutTC
            // 
            this.textEventOutTC.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(73)))), ((int)(((byte)(73)))), ((int)(((byte)(73)))));
            this.textEventOutTC.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.textEventOutTC.ForeColor = System.Drawing.Color.White;
            this.textEventOutTC.Location = new System.Drawing.Point(122, 65);
            this.textEventOutTC.Name = "textEventOutTC";
            this.textEventOutTC.ReadOnly = true;
            this.textEventOutTC.Size = new System.Drawing.Size(100, 15);
            this.textEventOutTC.SkinGetMode = ObmeZo.SkinGetType.None;
            this.textEventOutTC.TabIndex = 5;
            this.textEventOutTC.Text = "--:--:--:--";
            // 
            // labelEventOut
            // 
            this.labelEventOut.AutoSize = true;
            this.labelEventOut.BackColor = System.Drawing.Color.Transparent;
            this.labelEventOut.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.labelEventOut.HoverFeedbackType = ObmeZo.CynodorLabelCtrl.HoverFeedback.None;
            this.labelEventOut.Location = new System.Drawing.Point(4, 65);
            this.labelEventOut.Name = "labelEventOut";
            this.labelEventOut.SingleLineMode = false;
            this.labelEventOut.Size = new System.Drawing.Size(68, 14);
            this.labelEventOut.SkinGetMode = ObmeZo.SkinGetType.None;
            this.labelEventOut.TabIndex = 4;
            this.labelEventOut.Text = "Event Out:";
            // 
            // textEventInTC
            // 
            this.textEventInTC.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(73)))), ((int)(((byte)(73)))), ((int)(((byte)(73)))));
            this.textEventInTC.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.textEventInTC.ForeColor = System.Drawing.Color.White;
            this.textEventInTC.Location = new System.Drawing.Point(122, 39);
            this.textEventInTC.Name = "textEventInTC";
            this.textEventInTC.ReadOnly = true;
            this.textEventInTC.Size = new System.Drawing.Size(100, 15);
            this.textEventInTC.SkinGetMode = ObmeZo.SkinGetType.None;
            this.textEventInTC.TabIndex = 3;
            this.textEventInTC.Text = "--:--:--:--";
            // 
            // labelEventIn
            // 
            this.labelEventIn.AutoSize = true;
            this.labelEventIn.BackColor = System.Drawing.Color.Transparent;
            this.labelEventIn.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.labelEventIn.HoverFeedbackType = ObmeZo.CynodorLabelCtrl.HoverFeedback.None;
            this.labelEventIn.Location = new System.Drawing.Point(4, 39);
            this.labelEventIn.Name = "labelEventIn";
            this.labelEventIn.SingleLineMode = false;
            this.labelEventIn.Size = new System.Drawing.Size(58, 14);
            this.labelEventIn.SkinGetMode = ObmeZo.SkinGetType.None;
            this.labelEventIn.TabIndex = 2;
            this.labelEventIn.Text = "Event In:";
            // 
            // textWrapEvent
            // 
            this.textWrapEvent.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.textWrapEvent.Location = new System.Drawing.Point(122, 9);
            this.textWrapEvent.Name = "textWrapEvent";
            this.textWrapEvent.Padding = new System.Windows.Forms.Padding(4);
            this.textWrapEvent.ShowErrorDraw = false;
            this.textWrapEvent.Size = new System.Drawing.Size(320, 20);
            this.textWrapEvent.SkinGetMode = ObmeZo.SkinGetType.None;
            this.textWrapEvent.TabIndex = 1;
            // 
            // labelEventName
            // 
            this.labelEventName.AutoSize = true;
            this.labelEventName.BackColor = System.Drawing.Color.Transparent;
            this.labelEventName.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.labelEventName.HoverFeedbackType = ObmeZo.CynodorLabelCtrl.HoverFeedback.None;
            this.labelEventName.Location = new System.Drawing.Point(4, 13);
            this.labelEventName.Name = "labelEventName";
            this.labelEventName.SingleLineMode = false;
            this.labelEventName.Size = new System.Drawing.Size(43, 14);
            this.labelEventName.SkinGetMode = ObmeZo.SkinGetType.None;
            this.labelEventName.TabIndex = 0;
            this.labelEventName.Text = "Event:";
            // 
            // tabPageGPI
            // 
            this.tabPageGPI.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(73)))), ((int)(((byte)(73)))), ((int)(((byte)(73)))));
            this.tabPageGPI.Controls.Add(this.labelGPIOutputInfo);
            this.tabPageGPI.Controls.Add(this.timeCodeEndMinus);
            this.tabPageGPI.Controls.Add(this.timeCodeStartPlus);
            this.tabPageGPI.Controls.Add(this.radioEndMinus);
            this.tabPageGPI.Controls.Add(this.radioStartPlus);
            this.tabPageGPI.Controls.Add(this.radioEndOfEvent);
            this.tabPageGPI.Controls.Add(this.radioStartOfEvent);
            this.tabPageGPI.Controls.Add(this.comboTrigger);
            this.tabPageGPI.Controls.Add(this.checkTriggerGPI);
            this.tabPageGPI.Location = new System.Drawing.Point(4, 28);
            this.tabPageGPI.Name = "tabPageGPI";
            this.tabPageGPI.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageGPI.Size = new System.Drawing.Size(448, 359);
            this.tabPageGPI.TabIndex = 1;
            this.tabPageGPI.Text = "GPI";
            // 
            // labelGPIOutputInfo
            // 
            this.labelGPIOutputInfo.BackColor = System.Drawing.Color.Transparent;
            this.labelGPIOutputInfo.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.labelGPIOutputInfo.HoverFeedbackType = ObmeZo.CynodorLabelCtrl.HoverFeedback.None;
            this.labelGPIOutputInfo.Location = new System.Drawing.Point(7, 155);
            this.labelGPIOutputInfo.Name = "labelGPIOutputInfo";
            this.labelGPIOutputInfo.SingleLineMode = false;
            this.labelGPIOutputInfo.Size = new System.Drawing.Size(405, 34);
            this.labelGPIOutputInfo.SkinGetMode = ObmeZo.SkinGetType.None;
            this.labelGPIOutputInfo.TabIndex = 8;
            this.labelGPIOutputInfo.Text = "(message)";
            // 
            // timeCodeEndMinus
            // 
            this.timeCodeEndMinus.AllowAddSubEdit = true;
            this.timeCodeEndMinus.AllowMouseDragUpDown = true;
            this.timeCodeEndMinus.AutoTimeCodeSetting = true;
            this.timeCodeEndMinus.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(49)))), ((int)(((byte)(52)))), ((int)(((byte)(49)))));
            this.timeCodeEndMinus.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.timeCodeEndMinus.DeltaPixel = 5;
            this.timeCodeEndMinus.DownAjustPixel = -7;
            this.timeCodeEndMinus.DropFrame = true;
            this.timeCodeEndMinus.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.timeCodeEndMinus.HighRateMode = true;
            this.timeCodeEndMinus.InitialTimecodeText = "";
            this.timeCodeEndMinus.InvalidTimeCodeText = '-';
            this.timeCodeEndMinus.Location = new System.Drawing.Point(302, 113);
            this.timeCodeEndMinus.Name = "timeCodeEndMinus";
            this.timeCodeEndMinus.ShowErrorDraw = false;
            this.timeCodeEndMinus.Size = new System.Drawing.Size(80, 22);
            this.timeCodeEndMinus.SkinGetMode = ObmeZo.SkinGetType.None;
            this.timeCodeEndMinus.TabIndex = 7;
            this.timeCodeEndMinus.Text = "--:--:--;--";
            this.timeCodeEndMinus.UpAjustPixel = -5;
            this.timeCodeEndMinus.VideoRate = 30000;
            this.timeCodeEndMinus.VideoScale = 1001;
            // 
            // timeCodeStartPlus
            // 
            this.timeCodeStartPlus.AllowAddSubEdit = true;
            this.timeCodeStartPlus.AllowMouseDragUpDown = true;
            this.timeCodeStartPlus.AutoTimeCodeSetting = true;
            this.timeCodeStartPlus.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(49)))), ((int)(((byte)(52)))), ((int)(((byte)(49)))));
            this.timeCodeStartPlus.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.timeCodeStartPlus.DeltaPixel = 5;
            this.timeCodeStartPlus.DownAjustPixel = -7;
            this.timeCodeStartPlus.DropFrame = true;
            this.timeCodeStartPlus.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.timeCodeStartPlus.HighRateMode = true;
            this.timeCodeStartPlus.InitialTimecodeText = "";
            this.timeCodeStartPlus.InvalidTimeCodeText = '-';
            this.timeCodeStartPlus.Location = new System.Drawing.Point(302, 90);
            this.timeCodeStartPlus.Name = "timeCodeStartPlus";
            this.timeCodeStartPlus.ShowErrorDraw = false;
            this.timeCodeStartPlus.Size = new System.Drawing.Size(80, 22);
            this.timeCodeStartPlus.SkinGetMode = ObmeZo.SkinGetType.None;
            this.timeCodeStartPlus.TabIndex = 5;
            this.timeCodeStartPlus.Text = "--:--:--;--";
            this.timeCodeStartPlus.UpAjustPixel = -5;
            this.timeCodeStartPlus.VideoRate = 30000;
            this.timeCodeStartPlus.VideoScale = 1001;
            // 
            // radioEndMinus
            // 
            this.radioEndMinus.BackColor = System.Drawing.Color.Transparent;
            this.radioEndMinus.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(247)))), ((int)(((byte)(247)))));
            this.radioEndMinus.Location = new System.Drawing.Point(128, 113);
            this.radioEndMinus.Name = "radioEndMinus";
            this.radioEndMinus.Size = new System.Drawing.Size(168, 18);
            this.radioEndMinus.SkinGetMode = ObmeZo.SkinGetType.None;
            this.radioEndMinus.TabIndex = 6;
            this.radioEndMinus.TabStop = true;
            this.radioEndMinus.Text = "End minus";
            this.radioEndMinus.UseVisualStyleBackColor = true;
            this.radioEndMinus.CheckedChanged += new System.EventHandler(this.radioEndMinus_CheckedChanged);
            // 
            // radioStartPlus
            // 
            this.radioStartPlus.BackColor = System.Drawing.Color.Transparent;
            this.radioStartPlus.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(247)))), ((int)(((byte)(247)))));
            this.radioStartPlus.Location = new System.Drawing.Point(128, 90);
            this.radioStartPlus.Name = "radioStartPlus";
            this.radioStartPlus.Size = new System.Drawing.Size(168, 18);
            this.radioStartPlus.SkinGetMode = ObmeZo.SkinGetType.None;
            this.radioStartPlus.TabIndex = 4;
            this.radioStartPlus.TabStop = true;
            this.radioStartPlus.Text = "Start plus";
            this.radioStartPlus.UseVisualStyleBackColor = true;
            this.radioStartPlus.CheckedChanged += new System.EventHandler(this.radioStartPlus_CheckedChanged);
            // 
            // radioEndOfEvent
            // 
            this.radioEndOfEvent.BackColor = System.Drawing.Color.Transparent;
            this.radioEndOfEvent.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(247)))), ((int)(((byte)(247)))));
            this.radioEndOfEvent.Location = new System.Drawing.Point(128, 67);
            this.radioEndOfEvent.Name = "radioEndOfEvent";
            this.radioEndOfEvent.Size = new System.Drawing.Size(201, 18);
            this.radioEndOfEvent.SkinGetMode = ObmeZo.SkinGetType.None;
            this.radioEndOfEvent.TabIndex = 3;
            this.radioEndOfEvent.TabStop = true;
            this.radioEndOfEvent.Text = "End of Event";
            this.radioEndOfEvent.UseVisualStyleBackColor = true;
            this.radioEndOfEvent.CheckedChanged += new System.EventHandler(this.radioEndOfEvent_CheckedChanged);
            // 
            // radioStartOfEvent
            // 
            this.radioStartOfEvent.BackColor = System.Drawing.Color.Transparent;
            this.radioStartOfEvent.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(247)))), ((int)(((byte)(247)))));
            this.radioStartOfEvent.Location = new System.Drawing.Point(128, 44);
            this.radioStartOfEvent.Name = "radioStartOfEvent";
            this.radioStartOfEvent.Size = new System.Drawing.Size(201, 18);
            this.radioStartOfEvent.SkinGetMode = ObmeZo.SkinGetType.None;
            this.radioStartOfEvent.TabIndex = 2;
            this.radioStartOfEvent.TabStop = true;
            this.radioStartOfEvent.Text = "Start of Event";
            this.radioStartOfEvent.UseVisualStyleBackColor = true;
            this.radioStartOfEvent.CheckedChanged += new System.EventHandler(this.radioStartOfEvent_CheckedChanged);
            // 
            // comboTrigger
            // 
            this.comboTrigger.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(132)))));
            this.comboTrigger.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.comboTrigger.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboTrigger.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.comboTrigger.FormattingEnabled = true;
            this.comboTrigger.Location = new System.Drawing.Point(128, 17);
            this.comboTrigger.Name = "comboTrigger";
            this.comboTrigger.Size = new System.Drawing.Size(254, 23);
            this.comboTrigger.SkinGetMode = ObmeZo.SkinGetType.None;
            this.comboTrigger.TabIndex = 1;
            // 
            // checkTriggerGPI
            // 
            this.checkTriggerGPI.BackColor = System.Drawing.Color.Transparent;
            this.checkTriggerGPI.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(247)))), ((int)(((byte)(247)))));
            this.checkTriggerGPI.Location = new System.Drawing.Point(9, 17);
            this.checkTriggerGPI.Name = "checkTriggerGPI";
            this.checkTriggerGPI.Size = new System.Drawing.Size(113, 18);
            this.checkTriggerGPI.SkinGetMode = ObmeZo.SkinGetType.None;
            this.checkTriggerGPI.TabIndex = 0;
            this.checkTriggerGPI.Text = "Trigger GPI";
            this.checkTriggerGPI.UseVisualStyleBackColor = true;
            this.checkTriggerGPI.CheckedChanged += new System.EventHandler(this.checkTriggerGPI_CheckedChanged);
            // 
            // tabPageTimecode
            // 
            this.tabPageTimecode.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(73)))), ((int)(((byte)(73)))), ((int)(((byte)(73)))));
            this.tabPageTimecode.Controls.Add(this.labelStartTime);
            this.tabPageTimecode.Controls.Add(this.labelTimecodeSettingMessage);
            this.tabPageTimecode.Controls.Add(this.radioRepTCEventSetting);
            this.tabPageTimecode.Controls.Add(this.radioRepTCSpecify);
            this.tabPageTimecode.Controls.Add(this.radioRepTCSource);
            this.tabPageTimecode.Controls.Add(this.timeTCStart);
            this.tabPageTimecode.Controls.Add(this.labelTimeCodeStartAt);
            this.tabPageTimecode.Location = new System.Drawing.Point(4, 28);
            this.tabPageTimecode.Name = "tabPageTimecode";
            this.tabPageTimecode.Size = new System.Drawing.Size(448, 359);
            this.tabPageTimecode.TabIndex = 4;
            this.tabPageTimecode.Text = "Timecode";
            // 
            // labelStartTime
            // 
            this.labelStartTime.AutoSize = true;
            this.labelStartTime.BackColor = System.Drawing.Color.Transparent;
            this.labelStartTime.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.labelStartTime.HoverFeedbackType = ObmeZo.CynodorLabelCtrl.HoverFeedback.None;
            this.labelStartTime.Location = new System.Drawing.Point(35, 38);
            this.labelStartTime.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.labelStartTime.Name = "labelStartTime";
            this.labelStartTime.SingleLineMode = false;
            this.labelStartTime.Size = new System.Drawing.Size(69, 14);
            this.labelStartTime.SkinGetMode = ObmeZo.SkinGetType.None;
            this.labelStartTime.TabIndex = 12;
            this.labelStartTime.Text = "Start Time:";
            this.labelStartTime.Visible = false;
            // 
            // labelTimecodeSettingMessage
            // 
            this.labelTimecodeSettingMessage.BackColor = System.Drawing.Color.Transparent;
            this.labelTimecodeSettingMessage.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.labelTimecodeSettingMessage.HoverFeedbackType = ObmeZo.CynodorLabelCtrl.HoverFeedback.None;
            this.labelTimecodeSettingMessage.Location = new System.Drawing.Point(4, 110);
            this.labelTimecodeSettingMessage.Name = "labelTimecodeSettingMessage";
            this.labelTimecodeSettingMessage.SingleLineMode = false;
            this.labelTimecodeSettingMessage.Size = new System.Drawing.Size(440, 70);
            this.labelTimecodeSettingMessage.SkinGetMode = ObmeZo.SkinGetType.None;
            this.labelTimecodeSettingMessage.TabIndex = 11;
            this.labelTimecodeSettingMessage.Text = "(Message)";
            // 
            // radioRepTCEventSetting
            // 
            this.radioRepTCEventSetting.BackColor = System.Drawing.Color.Transparent;
            this.radioRepTCEventSetting.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.radioRepTCEventSetting.Location = new System.Drawing.Point(58, 81);
            this.radioRepTCEventSetting.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.radioRepTCEventSetting.Name = "radioRepTCEventSetting";
            this.radioRepTCEventSetting.Size = new System.Drawing.Size(232, 18);
            this.radioRepTCEventSetting.SkinGetMode = ObmeZo.SkinGetType.None;
            this.radioRepTCEventSetting.TabIndex = 10;
            this.radioRepTCEventSetting.Text = "According to event setting";
            this.radioRepTCEventSetting.UseVisualStyleBackColor = true;
            // 
            // radioRepTCSpecify
            // 
            this.radioRepTCSpecify.BackColor = System.Drawing.Color.Transparent;
            this.radioRepTCSpecify.Checked = true;
            this.radioRepTCSpecify.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.radioRepTCSpecify.Location = new System.Drawing.Point(58, 59);
            this.radioRepTCSpecify.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.radioRepTCSpecify.Name = "radioRepTCSpecify";
            this.radioRepTCSpecify.Size = new System.Drawing.Size(232, 18);
            this.radioRepTCSpecify.SkinGetMode = ObmeZo.SkinGetType.None;
            this.radioRepTCSpecify.TabIndex = 8;
            this.radioRepTCSpecify.TabStop = true;
            this.radioRepTCSpecify.Text = "Specify Start time";
            this.radioRepTCSpecify.UseVisualStyleBackColor = true;
            // 
            // radioRepTCSource
            // 
            this.radioRepTCSource.BackColor = System.Drawing.Color.Transparent;
            this.radioRepTCSource.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.radioRepTCSource.Location = new System.Drawing.Point(58, 37);
            this.radioRepTCSource.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.radioRepTCSource.Name = "radioRepTCSource";
            this.radioRepTCSource.Size = new System.Drawing.Size(232, 18);
            this.radioRepTCSource.SkinGetMode = ObmeZo.SkinGetType.None;
            this.radioRepTCSource.TabIndex = 7;
            this.radioRepTCSource.Text = "Source";
            this.radioRepTCSource.UseVisualStyleBackColor = true;
            // 
            // timeTCStart
            // 
            this.timeTCStart.AllowAddSubEdit = true;
            this.timeTCStart.AllowMouseDragUpDown = true;
            this.timeTCStart.AutoTimeCodeSetting = true;
            this.timeTCStart.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(49)))), ((int)(((byte)(52)))), ((int)(((byte)(49)))));
            this.timeTCStart.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.timeTCStart.DeltaPixel = 5;
            this.timeTCStart.DownAjustPixel = -7;
            this.timeTCStart.DropFrame = true;
            this.timeTCStart.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.timeTCStart.HighRateMode = true;
            this.timeTCStart.InitialTimecodeText = "";
            this.timeTCStart.InvalidTimeCodeText = '-';
            this.timeTCStart.Location = new System.Drawing.Point(295, 59);
            this.timeTCStart.Name = "timeTCStart";
            this.timeTCStart.ShowErrorDraw = false;
            this.timeTCStart.Size = new System.Drawing.Size(80, 22);
            this.timeTCStart.SkinGetMode = ObmeZo.SkinGetType.None;
            this.timeTCStart.TabIndex = 9;
            this.timeTCStart.Text = "--:--:--;--";
            this.timeTCStart.UpAjustPixel = -5;
            this.timeTCStart.VideoRate = 30000;
            this.timeTCStart.VideoScale = 1001;
            // 
            // labelTimeCodeStartAt
            // 
            this.labelTimeCodeStartAt.BackColor = System.Drawing.Color.Transparent;
            this.labelTimeCodeStartAt.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.labelTimeCodeStartAt.HoverFeedbackType = ObmeZo.CynodorLabelCtrl.HoverFeedback.None;
            this.labelTimeCodeStartAt.Location = new System.Drawing.Point(4, 13);
            this.labelTimeCodeStartAt.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.labelTimeCodeStartAt.Name = "labelTimeCodeStartAt";
            this.labelTimeCodeStartAt.SingleLineMode = false;
            this.labelTimeCodeStartAt.Size = new System.Drawing.Size(440, 14);
            this.labelTimeCodeStartAt.SkinGetMode = ObmeZo.SkinGetType.None;
            this.labelTimeCodeStartAt.TabIndex = 6;
            this.labelTimeCodeStartAt.Text = "Replace timecode media with:";
            // 
            // tabPageStartEffect
            // 
            this.tabPageStartEffect.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(73)))), ((int)(((byte)(73)))), ((int)(((byte)(73)))));
            this.tabPageStartEffect.Controls.Add(this.numFadeInFrames);
            this.tabPageStartEffect.Controls.Add(this.labelFadeTimeStartRight);
            this.tabPageStartEffect.Controls.Add(this.labelFadeTimeStartLeft);
            this.tabPageStartEffect.Controls.Add(this.comboFadeIn);
            this.tabPageStartEffect.Controls.Add(this.checkFadeIn);
            this.tabPageStartEffect.Location = new System.Drawing.Point(4, 28);
            this.tabPageStartEffect.Name = "tabPageStartEffect";
            this.tabPageStartEffect.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageStartEffect.Size = new System.Drawing.Size(448, 359);
            this.tabPageStartEffect.TabIndex = 2;
            this.tabPageStartEffect.Text = "Start Effect";
            // 
            // numFadeInFrames
            // 
            this.numFadeInFrames.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(49)))), ((int)(((byte)(52)))), ((int)(((byte)(49)))));
            this.numFadeInFrames.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.numFadeInFrames.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(247)))), ((int)(((byte)(247)))));
            this.numFadeInFrames.Location = new System.Drawing.Point(182, 69);
            this.numFadeInFrames.Maximum = new decimal(new int[] {
            500,
            0,
            0,
            0});
            this.numFadeInFrames.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numFadeInFrames.Name = "numFadeInFrames";
            this.numFadeInFrames.Size = new System.Drawing.Size(61, 18);
            this.numFadeInFrames.TabIndex = 3;
            this.numFadeInFrames.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.numFadeInFrames.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // labelFadeTimeStartRight
            // 
            this.labelFadeTimeStartRight.BackColor = System.Drawing.Color.Transparent;
            this.labelFadeTimeStartRight.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.labelFadeTimeStartRight.HoverFeedbackType = ObmeZo.CynodorLabelCtrl.HoverFeedback.None;
            this.labelFadeTimeStartRight.Location = new System.Drawing.Point(251, 71);
            this.labelFadeTimeStartRight.Name = "labelFadeTimeStartRight";
            this.labelFadeTimeStartRight.SingleLineMode = false;
            this.labelFadeTimeStartRight.Size = new System.Drawing.Size(191, 14);
            this.labelFadeTimeStartRight.SkinGetMode = ObmeZo.SkinGetType.None;
            this.labelFadeTimeStartRight.TabIndex = 4;
            this.labelFadeTimeStartRight.Text = "frames (1 - 300)";
            // 
            // labelFadeTimeStartLeft
            // 
            this.labelFadeTimeStartLeft.BackColor = System.Drawing.Color.Transparent;
            this.labelFadeTimeStartLeft.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.labelFadeTimeStartLeft.HoverFeedbackType = ObmeZo.CynodorLabelCtrl.HoverFeedback.None;
            this.labelFadeTimeStartLeft.Location = new System.Drawing.Point(16, 71);
            this.labelFadeTimeStartLeft.Name = "labelFadeTimeStartLeft";
            this.labelFadeTimeStartLeft.SingleLineMode = false;
            this.labelFadeTimeStartLeft.Size = new System.Drawing.Size(157, 14);
            this.labelFadeTimeStartLeft.SkinGetMode = ObmeZo.SkinGetType.None;
            this.labelFadeTimeStartLeft.TabIndex = 2;
            this.labelFadeTimeStartLeft.Text = "Fade Time";
            this.labelFadeTimeStartLeft.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // comboFadeIn
            // 
            this.comboFadeIn.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(132)))));
            this.comboFadeIn.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.comboFadeIn.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboFadeIn.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.comboFadeIn.FormattingEnabled = true;
            this.comboFadeIn.Location = new System.Drawing.Point(36, 41);
            this.comboFadeIn.Name = "comboFadeIn";
            this.comboFadeIn.Size = new System.Drawing.Size(315, 23);
            this.comboFadeIn.SkinGetMode = ObmeZo.SkinGetType.None;
            this.comboFadeIn.TabIndex = 1;
            // 
            // checkFadeIn
            // 
            this.checkFadeIn.BackColor = System.Drawing.Color.Transparent;
            this.checkFadeIn.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.checkFadeIn.Location = new System.Drawing.Point(9, 17);
            this.checkFadeIn.Name = "checkFadeIn";
            this.checkFadeIn.Size = new System.Drawing.Size(342, 18);
            this.checkFadeIn.SkinGetMode = ObmeZo.SkinGetType.None;
            this.checkFadeIn.TabIndex = 0;
            this.checkFadeIn.Text = "Fade In";
            this.checkFadeIn.UseVisualStyleBackColor = true;
            this.checkFadeIn.CheckedChanged += new System.EventHandler(this.checkFadeIn_CheckedChanged);
            // 
            // tabPageEndEffect
            // 
            this.tabPageEndEffect.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(73)))), ((int)(((byte)(73)))), ((int)(((byte)(73)))));
            this.tabPageEndEffect.Controls.Add(this.labelEndEffectInfo);
            this.tabPageEndEffect.Controls.Add(this.numFadeOutFrames);
            this.tabPageEndEffect.Controls.Add(this.labelFadeTimeEndRight);
            this.tabPageEndEffect.Controls.Add(this.labelFadeTimeEndLeft);
            this.tabPageEndEffect.Controls.Add(this.comboEndAction);
            this.tabPageEndEffect.Controls.Add(this.checkEndAction);
            this.tabPageEndEffect.Controls.Add(this.comboFadeOut);
            this.tabPageEndEffect.Controls.Add(this.checkFadeOut);
            this.tabPageEndEffect.Location = new System.Drawing.Point(4, 28);
            this.tabPageEndEffect.Name = "tabPageEndEffect";
            this.tabPageEndEffect.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageEndEffect.Size = new System.Drawing.Size(448, 359);
            this.tabPageEndEffect.TabIndex = 3;
            this.tabPageEndEffect.Text = "End Effect";
            // 
            // labelEndEffectInfo
            // 
            this.labelEndEffectInfo.BackColor = System.Drawing.Color.Transparent;
            this.labelEndEffectInfo.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.labelEndEffectInfo.HoverFeedbackType = ObmeZo.CynodorLabelCtrl.HoverFeedback.None;
            this.labelEndEffectInfo.Location = new System.Drawing.Point(6, 163);
            this.labelEndEffectInfo.Name = "labelEndEffectInfo";
            this.labelEndEffectInfo.SingleLineMode = false;
            this.labelEndEffectInfo.Size = new System.Drawing.Size(405, 34);
            this.labelEndEffectInfo.SkinGetMode = ObmeZo.SkinGetType.None;
            this.labelEndEffectInfo.TabIndex = 9;
            this.labelEndEffectInfo.Text = "(message)";
            // 
            // numFadeOutFrames
            // 
            this.numFadeOutFrames.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(49)))), ((int)(((byte)(52)))), ((int)(((byte)(49)))));
            this.numFadeOutFrames.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.numFadeOutFrames.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(247)))), ((int)(((byte)(247)))));
            this.numFadeOutFrames.Location = new System.Drawing.Point(182, 69);
            this.numFadeOutFrames.Maximum = new decimal(new int[] {
            500,
            0,
            0,
            0});
            this.numFadeOutFrames.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numFadeOutFrames.Name = "numFadeOutFrames";
            this.numFadeOutFrames.Size = new System.Drawing.Size(61, 18);
            this.numFadeOutFrames.TabIndex = 3;
            this.numFadeOutFrames.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.numFadeOutFrames.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // labelFadeTimeEndRight
            // 
            this.labelFadeTimeEndRight.BackColor = System.Drawing.Color.Transparent;
            this.labelFadeTimeEndRight.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.labelFadeTimeEndRight.HoverFeedbackType = ObmeZo.CynodorLabelCtrl.HoverFeedback.None;
            this.labelFadeTimeEndRight.Location = new System.Drawing.Point(251, 71);
            this.labelFadeTimeEndRight.Name = "labelFadeTimeEndRight";
            this.labelFadeTimeEndRight.SingleLineMode = false;
            this.labelFadeTimeEndRight.Size = new System.Drawing.Size(191, 14);
            this.labelFadeTimeEndRight.SkinGetMode = ObmeZo.SkinGetType.None;
            this.labelFadeTimeEndRight.TabIndex = 4;
            this.labelFadeTimeEndRight.Text = "frames (min - max)";
            // 
            // labelFadeTimeEndLeft
            // 
            this.labelFadeTimeEndLeft.BackColor = System.Drawing.Color.Transparent;
            this.labelFadeTimeEndLeft.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.labelFadeTimeEndLeft.HoverFeedbackType = ObmeZo.CynodorLabelCtrl.HoverFeedback.None;
            this.labelFadeTimeEndLeft.Location = new System.Drawing.Point(16, 71);
            this.labelFadeTimeEndLeft.Name = "labelFadeTimeEndLeft";
            this.labelFadeTimeEndLeft.SingleLineMode = false;
            this.labelFadeTimeEndLeft.Size = new System.Drawing.Size(157, 14);
            this.labelFadeTimeEndLeft.SkinGetMode = ObmeZo.SkinGetType.None;
            this.labelFadeTimeEndLeft.TabIndex = 2;
            this.labelFadeTimeEndLeft.Text = "Fade Time";
            this.labelFadeTimeEndLeft.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // comboEndAction
            // 
            this.comboEndAction.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(132)))));
            this.comboEndAction.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.comboEndAction.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboEndAction.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.comboEndAction.FormattingEnabled = true;
            this.comboEndAction.Location = new System.Drawing.Point(36, 132);
            this.comboEndAction.Name = "comboEndAction";
            this.comboEndAction.Size = new System.Drawing.Size(315, 23);
            this.comboEndAction.SkinGetMode = ObmeZo.SkinGetType.None;
            this.comboEndAction.TabIndex = 6;
            // 
            // checkEndAction
            // 
            this.checkEndAction.BackColor = System.Drawing.Color.Transparent;
            this.checkEndAction.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.checkEndAction.Location = new System.Drawing.Point(9, 108);
            this.checkEndAction.Name = "checkEndAction";
            this.checkEndAction.Size = new System.Drawing.Size(433, 18);
            this.checkEndAction.SkinGetMode = ObmeZo.SkinGetType.None;
            this.checkEndAction.TabIndex = 5;
            this.checkEndAction.Text = "Action";
            this.checkEndAction.UseVisualStyleBackColor = true;
            this.checkEndAction.CheckedChanged += new System.EventHandler(this.checkAction_CheckedChanged);
            // 
            // comboFadeOut
            // 
            this.comboFadeOut.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(132)))));
            this.comboFadeOut.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.comboFadeOut.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboFadeOut.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.comboFadeOut.FormattingEnabled = true;
            this.comboFadeOut.Location = new System.Drawing.Point(36, 41);
            this.comboFadeOut.Name = "comboFadeOut";
            this.comboFadeOut.Size = new System.Drawing.Size(315, 23);
            this.comboFadeOut.SkinGetMode = ObmeZo.SkinGetType.None;
            this.comboFadeOut.TabIndex = 1;
            // 
            // checkFadeOut
            // 
            this.checkFadeOut.BackColor = System.Drawing.Color.Transparent;
            this.checkFadeOut.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.checkFadeOut.Location = new System.Drawing.Point(9, 17);
            this.checkFadeOut.Name = "checkFadeOut";
            this.checkFadeOut.Size = new System.Drawing.Size(342, 18);
            this.checkFadeOut.SkinGetMode = ObmeZo.SkinGetType.None;
            this.checkFadeOut.TabIndex = 0;
            this.checkFadeOut.Text = "Fade Out";
            this.checkFadeOut.UseVisualStyleBackColor = true;
            this.checkFadeOut.CheckedChanged += new System.EventHandler(this.checkFadeOut_CheckedChanged);
            // 
            // buttonOK
            // 
            this.buttonOK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonOK.Location = new System.Drawing.Point(231, 435);
            this.buttonOK.Name = "buttonOK";
            this.buttonOK.Size = new System.Drawing.Size(75, 23);
            this.buttonOK.SkinGetMode = ObmeZo.SkinGetType.None;
            this.buttonOK.TabIndex = 3;
            this.buttonOK.Text = "OK";
            this.buttonOK.UseVisualStyleBackColor = true;
            this.buttonOK.Click += new System.EventHandler(this.buttonOK_Click);
            // 
            // buttonCancel
            // 
            this.buttonCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.buttonCancel.Location = new System.Drawing.Point(312, 435);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Size = new System.Drawing.Size(75, 23);
            this.buttonCancel.SkinGetMode = ObmeZo.SkinGetType.None;
            this.buttonCancel.TabIndex = 4;
            this.buttonCancel.Text = "Cancel";
            this.buttonCancel.UseVisualStyleBackColor = true;
            this.buttonCancel.Click += new System.EventHandler(this.buttonCancel_Click);
            // 
            // buttonPreviousEvent
            // 
            this.buttonPreviousEvent.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.buttonPreviousEvent.Location = new System.Drawing.Point(13, 435);
            this.buttonPreviousEvent.Name = "buttonPreviousEvent";
            this.buttonPreviousEvent.Size = new System.Drawing.Size(75, 23);
            this.buttonPreviousEvent.SkinGetMode = ObmeZo.SkinGetType.None;
            this.buttonPreviousEvent.TabIndex = 1;
            this.buttonPreviousEvent.Text = "Previous";
            this.buttonPreviousEvent.UseVisualStyleBackColor = true;
            this.buttonPreviousEvent.Click += new System.EventHandler(this.buttonPreviousEvent_Click);
            // 
            // buttonNextEvent
            // 
            this.buttonNextEvent.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.buttonNextEvent.Location = new System.Drawing.Point(94, 435);
            this.buttonNextEvent.Name = "buttonNextEvent";
            this.buttonNextEvent.Size = new System.Drawing.Size(75, 23);
            this.buttonNextEvent.SkinGetMode = ObmeZo.SkinGetType.None;
            this.buttonNextEvent.TabIndex = 2;
            this.buttonNextEvent.Text = "Next";
            this.buttonNextEvent.UseVisualStyleBackColor = true;
            this.buttonNextEvent.Click += new System.EventHandler(this.buttonNextEvent_Click);
            // 
            // buttonApply
            // 
            this.buttonApply.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonApply.Location = new System.Drawing.Point(393, 435);
            this.buttonApply.Name = "buttonApply";
            this.buttonApply.Size = new System.Drawing.Size(75, 23);
            this.buttonApply.SkinGetMode = ObmeZo.SkinGetType.None;
            this.buttonApply.TabIndex = 5;
            this.buttonApply.Text = "Apply";
            this.buttonApply.UseVisualStyleBackColor = true;
            this.buttonApply.Click += new System.EventHandler(this.buttonApply_Click);
            // 
            // buttonDefault
            // 
            this.buttonDefault.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.buttonDefault.Location = new System.Drawing.Point(13, 435);
            this.buttonDefault.Name = "buttonDefault";
            this.buttonDefault.Size = new System.Drawing.Size(75, 23);
            this.buttonDefault.SkinGetMode = ObmeZo.SkinGetType.None;
            this.buttonDefault.TabIndex = 6;
            this.buttonDefault.Text = "Default";
            this.buttonDefault.UseVisualStyleBackColor = true;
            this.buttonDefault.Click += new System.EventHandler(this.buttonDefault_Click);
            // 
            // PropertyEventMainForm
            // 
            this.AcceptButton = this.buttonOK;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.CancelButton = this.buttonCancel;
            this.ClientSize = new System.Drawing.Size(480, 470);
            this.Controls.Add(this.buttonDefault);
            this.Controls.Add(this.tabCtrl);
            this.Controls.Add(this.buttonNextEvent);
            this.Controls.Add(this.buttonApply);
            this.Controls.Add(this.buttonCancel);
            this.Controls.Add(this.buttonPreviousEvent);
            this.Controls.Add(this.buttonOK);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "PropertyEventMainForm";
            this.Text = "Event Property";
            this.Controls.SetChildIndex(this.buttonOK, 0);
            this.Controls.SetChildIndex(this.buttonPreviousEvent, 0);
            this.Controls.SetChildIndex(this.buttonCancel, 0);
            this.Controls.SetChildIndex(this.buttonApply, 0);
            this.Controls.SetChildIndex(this.buttonNextEvent, 0);
            this.Controls.SetChildIndex(this.tabCtrl, 0);
            this.Controls.SetChildIndex(this.buttonDefault, 0);
            this.tabCtrl.ResumeLayout(false);
            this.tabPageEventInfo.ResumeLayout(false);
            this.tabPageEventInfo.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numAudioGain)).EndInit();
            this.tabPageGPI.ResumeLayout(false);
            this.tabPageGPI.PerformLayout();
            this.tabPageTimecode.ResumeLayout(false);
            this.tabPageTimecode.PerformLayout();
            this.tabPageStartEffect.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.numFadeInFrames)).EndInit();
            this.tabPageEndEffect.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.numFadeOutFrames)).EndInit();
            this.ResumeLayout(false);

        }

        /// <summary>
        /// Set once from the constructor. In sync mode all editing controls stay disabled whatever
        /// the lock state.
        /// </summary>
        private bool IsSyncMode { get; set; }

        #endregion
        /// <summary>
        /// Combo entry for a GPI output. Tag is the output number written to the event, or -1 for
        /// the "No Trigger" entry that leaves the stored value alone. Value is the text shown.
        /// </summary>
        public class TriggerItem
        {
            /// <summary>
            /// The text shown for the entry, which ToString also returns.
            /// </summary>
            public string Value
            {
                get;
                private set;
            }
            /// <summary>
            /// The GPI output number parsed from the group name, 0 when it could not be parsed, or
            /// -1 for the inserted "No Trigger" entry.
            /// </summary>
            public int Tag
            {
                get;
                private set;
            }
            public TriggerItem( string value, int tag )
            {
                this.Value = value;
                this.Tag = tag;
            }
            public override string ToString()
            {
                // A ComboBox displays an item through ToString when no DisplayMember is set.
                return this.Value;
            }
        }
        /// <summary>
        /// The constructor rebuilds its page list, so at runtime the tab indices follow that list
        /// rather than the designer order.
        /// </summary>
        private CynodorTabControlCtrl tabCtrl;
        private TabPage tabPageEventInfo;
        private TabPage tabPageGPI;
        private CynodorButtonCtrl buttonOK;
        private CynodorButtonCtrl buttonCancel;
        private TabPage tabPageStartEffect;
        private CynodorLabelCtrl labelEventName;
        private CynodorLabelCtrl labelEventIn;
        /// <summary>
        /// Wrapper around the editable name TextBox. Handlers are attached to the inner TextBox,
        /// not to the wrapper.
        /// </summary>
        private CynodorTextBoxWrapCtrl textWrapEvent;
        private TabPage tabPageEndEffect;
        private CynodorButtonCtrl buttonPreviousEvent;
        private CynodorButtonCtrl buttonNextEvent;
        private CynodorTextBoxBase textEventInTC;
        private CynodorTextBoxBase textEventOutTC;
        private CynodorLabelCtrl labelEventOut;
        private CynodorTextBoxBase textEventDurationTC;
        private CynodorLabelCtrl labelEventDuration;
        private CynodorTextBoxBase textEventType;
        private CynodorLabelCtrl labelEventType;
        private CynodorTextBoxBase textEventSourceMaterialName;
        private CynodorLabelCtrl labelEventSourceName;
        private CynodorCheckboxCtrl checkTriggerGPI;
        private CynodorComboBoxCtrl comboFadeIn;
        private CynodorLabelCtrl labelFadeTimeStartLeft;
        private CynodorLabelCtrl labelFadeTimeStartRight;
        private CynodorButtonCtrl buttonApply;
        private CynodorCheckboxCtrl checkFadeOut;
        private CynodorComboBoxCtrl comboFadeOut;
        private CynodorLabelCtrl labelFadeTimeEndLeft;
        private CynodorComboBoxCtrl comboEndAction;
        private CynodorCheckboxCtrl checkEndAction;
        /// <summary>
        /// Filled in OnLoad from the GPI groups. It may gain a "No Trigger" entry at index 0 during
        /// loading.
        /// </summary>
        private CynodorComboBoxCtrl comboTrigger;
        private CynodorRadioButtonCtrl radioStartOfEvent;
        private CynodorRadioButtonCtrl radioEndOfEvent;
        private CynodorRadioButtonCtrl radioStartPlus;
        private CynodorRadioButtonCtrl radioEndMinus;
        private CynodorTimeCodeCtrl timeCodeEndMinus;
        private CynodorTimeCodeCtrl timeCodeStartPlus;
        private CynodorLabelCtrl labelGPIOutputInfo;
        private CynodorCheckboxCtrl checkFadeIn;
        /// <summary>
        /// Limited to 1..300 by the constructor, overriding the designer's maximum.
        /// </summary>
        private NumericUpDown numFadeInFrames;
        private NumericUpDown numFadeOutFrames;
        private CynodorLabelCtrl labelFadeTimeEndRight;
        /// <summary>
        /// The designer sets this to -96.0 to 24.0 with one decimal place and steps of 0.1.
        /// </summary>
        private NumericUpDown numAudioGain;
        private CynodorLabelCtrl labelAudio_dB;
        private CynodorLabelCtrl labelAudioGain;
        /// <summary>
        /// Sits over textEventDurationTC at nearly the same place. SetLoadValue makes only one of
        /// the two visible.
        /// </summary>
        private CynodorTimeCodeCtrl timeStillImageDurTC;
        private CynodorTextBoxBase textEventAlphaChannel;
        private CynodorLabelCtrl labelEventAlphaChannel;
        private CynodorLabelCtrl labelEndEffectInfo;
        /// <summary>
        /// Shares the designer location (13, 435) with buttonPreviousEvent.
        /// </summary>
        private CynodorButtonCtrl buttonDefault;
        private TabPage tabPageTimecode;
        private CynodorRadioButtonCtrl radioRepTCEventSetting;
        private CynodorRadioButtonCtrl radioRepTCSpecify;
        private CynodorRadioButtonCtrl radioRepTCSource;
        /// <summary>
        /// Editable only when Specify is chosen. For timeline events it is moved next to
        /// labelStartTime.
        /// </summary>
        private CynodorTimeCodeCtrl timeTCStart;
        private CynodorLabelCtrl labelTimeCodeStartAt;
        private CynodorLabelCtrl labelTimecodeSettingMessage;
        private CynodorLabelCtrl labelStartTime;
        private CynodorTextBoxBase textColorSpace;
        private CynodorLabelCtrl labelColorSpace;
    }
}
