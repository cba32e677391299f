/*
 * Runs the editing panel of a VTR-style in-recorder channel. The panel shows the bound clip's name
 * and tag, the VTR In and Out marks with their duration, a Fixed Length field and the record
 * format text. Operator edits go through UpdateRecordSettings, which builds a RecordControl block
 * on the channel's Record: In plus length, length only, In/Out, or name only.
 * UpdateByRecordSettings reads that block back into the controls. While it does so it raises
 * isInUpdatingByRecordSettings, so the TextChanged and CheckedChanged events it causes do not
 * write a new block. The marks live on the parent form's VTRMarkInOutTimeCode, which both forms
 * read and write. Control enabling comes from EnableEditableCtrlInfo by recorder status and then
 * from UpdateRecCtrls by the Fixed Length state; clip, config and timecode display events are
 * hooked in the constructor and OnLoad and taken off in Dispose.
 */
using Cytaria.Contents.Database;
using Cytaria.UI;
using Cytaria.UI.Base;
using Cytaria.UI.Graphics.Workstation.Forms.Property;
using Cytaria.UI.Graphics.Workstation.Forms.Tool.Common;
using Cytaria.UI.Graphics.Workstation.Lib;
using static Cytaria.UI.Record;
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using ObmeZo;
using Third.Common.Application;

namespace Cytaria.UI.Graphics.Workstation.Forms.Channel.Recorder.Editable
{
    /// <summary>
    /// VTRインレコーダー編集エリアフォーム.
    /// </summary>
    public class WorkstationRecorderEditableVTRForm : CytariaForm, IRecordEditableVTRForm
    {
        /// <summary>
        /// Signature used with Invoke in OnClipBuilder_Updated to run SyncRecorderEditableForm with
        /// the material ID on the UI thread.
        /// </summary>
        delegate void SyncRecorderEditableFormDelegate(int targetMaterialID);

        // =====================================================================
        // メンバ変数
        // =====================================================================.
        private WorkstationRecorderMainForm m_parentRecorderMainForm;   // 本フォームの親フォームへの参照.
        /// <summary>
        /// Set only by SetEnableAllFalse and never cleared in this class; while true,
        /// EnableEditableCtrlInfo returns before touching any control, so later status changes
        /// leave everything disabled.
        /// </summary>
        private bool m_allCtrlEnableFalse;                              // すべての子コントロールをEnabled=false固定 : Ver.5.1. 

        /// <summary>
        /// Any value of 0 or below counts as no clip bound, both in the RecStop branch of
        /// EnableEditableCtrlInfo and in btnProperty_Click. UpdateEditFormFromMaterial sets it when
        /// the database returns a clip, and InitEditableInfo puts it back to -1.
        /// </summary>
        private int m_recordMaterialID = -1;                            // このフォームでRecordを操作しているMaterialのタスクキーのID.

		/// <summary>
		/// True only for the span of UpdateByRecordSettings; UpdateRecordSettings returns at once
		/// while it is set, so the readback does not build a fresh control block from half-written
		/// fields.
		/// </summary>
		private bool isInUpdatingByRecordSettings;                      // 編集エリアからRecord設定を更新中.

		/// <summary>
		/// Holds the tag last loaded from the clip or last written to it;
		/// OnTextTagWrapTagTextBox_Leave writes the tag only when the box differs from this value.
		/// </summary>
		private string m_tagLastInputDataLoad = "";                     // Tag名.

        /// <summary>
        /// Compared with the incoming ID in UpdateEditFormFromMaterial; a different ID clears the
        /// name and tag boxes first. InitAllInfo puts it back to -1 on eject.
        /// </summary>
        private int m_lastMaterialID = -1;                              // 最後に操作していたClipID.
        /// <summary>
        /// Lets UpdateEditFormFromMaterial skip writing the name box when the stored name has not
        /// changed, which avoids a TextChanged and the record update it triggers.
        /// </summary>
        private string m_lastClipName = "";                             // 最後に更新していたClip名(Cliptypeの場合).
        /// <summary>
        /// Same role as m_lastClipName for the tag box; cleared when the material changes so the
        /// new clip's tag is written even if it equals the old one.
        /// </summary>
        private string m_lastTagName = "";                              // 最後に更新していたTag名(Cliptypeの場合).

        // The handler this form puts on the channel's timecode display setting, kept so that
        // Dispose can take it off again.
        private Cytaria.Config.Item m_timecodeDisplayItem;
        /// <summary>
        /// The lambda is kept in a field because only the same delegate instance can be removed
        /// from ValueChanged in Dispose.
        /// </summary>
        private EventHandler m_timecodeDisplayChanged;


        /// <summary>
        /// Falls back to the default ChannelType value when the parent form or its RecorderDev is
        /// null.
        /// </summary>
        private ChannelType Channel
        {
            get { return m_parentRecorderMainForm?.RecorderDev?.Channel ?? default; }
        }

        /// <summary>
        /// Returns null when the parent reference is null; GetCurrentFixedDuration has its own
        /// branch for a null base.
        /// </summary>
        private TimeCode GetBaseTimeCode()
        {
            return m_parentRecorderMainForm?.GetBaseTimeCode();
        }

        /// <summary>
        /// コンストラクタ.
        /// </summary>
        /// <param name="parent">親フォーム.</param>
        public WorkstationRecorderEditableVTRForm(WorkstationRecorderMainForm parent)
        {
            // The designer controls must exist before any of the setup below, which reads and
            // hooks them.
            InitializeComponent();

            //------------------------------------------------------------------
            // 親フォーム登録
            //------------------------------------------------------------------.
            m_parentRecorderMainForm = parent ?? throw new System.ArgumentNullException();


            //------------------------------------------------------------------
            // 画像の設定
            //------------------------------------------------------------------.
            btnProperty.ButtonImages = Resource.Common.Resources.AlloyPlayer_ClipProperty;
            // The parent's InitImageDestSettingButton runs after this assignment, so whatever it
            // sets on the button takes precedence.
            btnDestSetting.ButtonImages = Resource.Common.Resources.AlloyRecorder_DestSetting;
            parent.InitImageDestSettingButton(btnDestSetting);      // Records紐付けボタン画像はLiveと同じものを使用.
            btnMenu.ButtonImages = Resource.Workstation.Resources.AlloyViewChange;

            //------------------------------------------------------------------
            // Clip名のイベントハンドラ設定
            //------------------------------------------------------------------.
            textWrapClip.TextBox.Validated += OnTextWrapClipTextBox_Leave;
            // Every keystroke in the name box updates the recorder's control block.
            textWrapClip.TextBox.TextChanged += (s, e) => { UpdateRecordSettings(); };
            // KeyPress fires before the character reaches the box, so setting Handled here keeps
            // the character out of the text.
            textWrapClip.TextBox.KeyPress += (s, e) =>
            {
                Clip clip = AfxGetApp.Database.GetClip(m_recordMaterialID);
                // With no bound clip, for example an ID of -1, every key passes without a name
                // check.
                if (clip == null)
                    return;

                //入力された文字を表示する前に「入力された文字」を含めた指摘文字列が正当かをCheckする
                if (!Char.IsControl(e.KeyChar))
                {
                    // Checks the text with the new key appended, so an invalid character is
                    // refused before it appears; control keys such as Backspace skip the check.
                    if (clip.CanRename(textWrapClip.TextBox.Text + e.KeyChar) == CmResult.FailInvalidName)
                    {
                        // [正しくない]ダイアログを表示する
                        var msgWindow = new CynodorMessageDialogWindow();
                        // The warning dialog is shown before the key is dropped, once for each
                        // rejected keystroke.
                        msgWindow.Show(Resource.Workstation.Resources.Str_Message_InvalidName, string.Empty, MessageBoxButtons.OK, MessageBoxIcon.Warning);

                        //入力された文字を無視する
                        e.Handled = true;
                    }
                }
            };

            //------------------------------------------------------------------
            // Tag名のイベントハンドラ設定
            //------------------------------------------------------------------.
            textTagWrapTag.TagTextBox.Leave += OnTextTagWrapTagTextBox_Leave;

            // Lets the panel scroll when it is smaller than the designer layout.
            this.AutoScroll = true;
            //------------------------------------------------------------------
            // Resource文字列の設定
            //------------------------------------------------------------------.
            labelClipName.Text = Resource.Workstation.Resources.Str_RecorderEditableVTRForm_LabelClipName;
            labelClipTag.Text = Resource.Workstation.Resources.Str_RecorderEditableVTRForm_LabelClipTag;
            groupRecFormat.Text = Resource.Common.Resources.Str_Format;
            groupVTRRecordSetting.Text = Resource.Workstation.Resources.Str_RecorderEditableVTRForm_GroupVTRRecordSetting;
            labelVTRInTitle.Text = Resource.Workstation.Resources.Str_RecorderEditableVTRForm_LabelVTRIn;
            labelVTROutTitle.Text = Resource.Workstation.Resources.Str_RecorderEditableVTRForm_LabelVTROut;
            labelVTRInOutDurTitle.Text = Resource.Workstation.Resources.Str_RecorderEditableVTRForm_LabelVTRInOutDur;
            labelFixedLength.Text = Resource.Workstation.Resources.Str_RecorderEditableVTRForm_LabelFixedLength;
            checkFixedLengthRec.Text = Resource.Workstation.Resources.Str_RecorderEditableVTRForm_CheckFixedLengthRec;
            // The designer text of this menu item is a placeholder; the resource string replaces
            // it here.
            contextMenuRecorderItem_SetIngestNextClipName.Text = Resource.Workstation.Resources.Str_ContextMenuRecorder_SetIngestNextClipName;

            //------------------------------------------------------------------
            // 便利機能(Tag)の設定
            //------------------------------------------------------------------.
            AfxGetApp.General.SetTagTextBoxCtrl(textTagWrapTag.TagTextBox, OnTagTextBoxCtrl_PopupUpdated);

            //------------------------------------------------------------------
            // TimeCodeコントロール
            //------------------------------------------------------------------.
            this.UpdateTimecodeDisplayMode();

            //------------------------------------------------------------------
            // 録画条件情報の初期化
            //------------------------------------------------------------------.
            InitRecConditionInfo();
            // One base time code is read here and used to format all three fields and the duration
            // label; GetTimeCodeString with a null time code gives the empty text for that base.
            TimeCode setTimeCode = this.GetBaseTimeCode();

            // The In and Out fields share one handler, which reads both fields each time either
            // one changes.
            this.timeVTRInTC.onTimeCodeChanged += OnTimeVTRTC_Changed;
            this.timeVTRInTC.AllowAddSubEdit = true;
            this.timeVTRInTC.UpdateText = AfxGetApp.Database.GetTimeCodeString(null, setTimeCode);

            this.timeVTROutTC.onTimeCodeChanged += OnTimeVTRTC_Changed;
            this.timeVTROutTC.AllowAddSubEdit = true;
            this.timeVTROutTC.UpdateText = AfxGetApp.Database.GetTimeCodeString(null, setTimeCode);

            // A change to the length field needs no mark bookkeeping and goes straight to
            // UpdateRecordSettings.
            this.timeRecLengthTC.onTimeCodeChanged += OnTimeRecLengthTC_Changed;
            this.timeRecLengthTC.AllowAddSubEdit = true;
            this.timeRecLengthTC.UpdateText = AfxGetApp.Database.GetTimeCodeString(null, setTimeCode);

            // Without marks, the duration label starts with the empty text that UpdateVTRMarkInOut
            // also shows when one mark is missing.
            labelVTRInOutDurTC.Text = AfxGetApp.Database.GetTimeCodeString(null, setTimeCode);

            //------------------------------------------------------------------
            // Configのイベントハンドラ設定
            //------------------------------------------------------------------
            AfxGetApp.Config.Instance.ValueChanged += OnConfigValueChanged;

            //------------------------------------------------------------------
            // Configの変更を反映(TimecodeDisplay)
            //------------------------------------------------------------------
            try
            {
                // The display-mode item may be missing or throw for this channel; in that case the
                // panel keeps the mode it read at construction.
                if (this.Channel.GetConfigAccessor()?.TimecodeDisplay.Mode.Item is Cytaria.Config.Item configItem)
                {
                    // Stored before the handler is attached, so Dispose can find the item to
                    // detach from.
                    m_timecodeDisplayItem = configItem;
                    // BeginInvoke does not wait, so the config thread is not blocked while the
                    // fields are redrawn.
                    m_timecodeDisplayChanged = (s, e) =>
                    {
                        // The config event can arrive off the UI thread, so the update is
                        // marshalled with BeginInvoke.
                        this.BeginInvoke(new Action(() =>
                        {
                            // Redraws the marks and the length in the mode now set for the
                            // channel.
                            this.UpdateTimecodeDisplayMode();
                        }));
                    };
                    // Attached last, after the item and handler fields are both set.
                    configItem.ValueChanged += m_timecodeDisplayChanged;
                }
            }
            catch (Exception)
            {
                // なにもしない.
            }

            //------------------------------------------------------------------
            // 初期コントロール設定.
            //------------------------------------------------------------------
            EnableEditableCtrlInfo(RecorderStatus.NotEnable);

            //------------------------------------------------------------------
            // 初期情報の設定
            //------------------------------------------------------------------
            UpdateRecorderFormatInfo();
        }

        #region Windowイベントハンドラ

        /// <summary>
        /// Dispose removes the same handler as well, so it comes off whether the form is closed or
        /// only disposed.
        /// </summary>
        private void WorkstationRecorderEditableVTRForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            //------------------------------------------------------------------
            // Configのイベントハンドラ解除
            //------------------------------------------------------------------
            AfxGetApp.Config.Instance.ValueChanged -= OnConfigValueChanged;
        }
        #endregion

        /// <summary>
        /// Re-reads the channel's HighRateMode and redraws the mark fields and the fixed length in
        /// it. Values are taken from the controls first and written back afterwards, so a mode
        /// change does not lose them.
        /// </summary>
        private void UpdateTimecodeDisplayMode()
        {
            // タイムコードの表示形式を変更する.
            // HighRateModeの変更.
            var highRateMode = Manager.Instance.IsHighRateMode(this.Channel);

            // MarkIN/MarkOutとFixLengthの更新.
            var setTimeCode = this.GetBaseTimeCode();
            // Marks are read before HighRateMode changes so they are shown again in the new mode
            // without losing their values.
            var markInTC = this.timeVTRInTC.ToTimeCode(setTimeCode);
            // ToTimeCode turns the field's current digits into a TimeCode on the base, using the
            // field's old mode.
            var markOutTC = this.timeVTROutTC.ToTimeCode(setTimeCode);
            // GetCurrentFixedDuration also sets the base time code's HighRateMode to the length
            // field's old mode as a side effect.
            var fixedDuration = this.GetCurrentFixedDuration();
            // All three time code fields switch together so marks and length always share a mode.
            this.timeVTROutTC.HighRateMode = this.timeVTRInTC.HighRateMode = this.timeRecLengthTC.HighRateMode = highRateMode;

            // Skipped when both marks are null, so empty fields stay empty and the duration label
            // is not redrawn.
            if (markInTC != null || markOutTC != null)
            {
                // markInTCとmarkOutTCmicroが両方nullならUpdateしない.
                this.UpdateVTRMarkInOut(markInTC, markOutTC);
            }
            // A null length means no value could be built, and the length field is left as it is.
            if (fixedDuration != null)
            {
                // The copy gets the new mode so ToString writes the length in the mode just set on
                // the field.
                fixedDuration.HighRateMode = highRateMode;
                // Writing UpdateText back puts the length in the new display form.
                this.timeRecLengthTC.UpdateText = fixedDuration.ToString();
            }
        }

        /// <summary>
        /// コントロール操作の有効設定.
        /// </summary>
        /// <param name="isEnabled">true=有効, false=無効.</param>
        public void SetCtrlsEnable(bool isEnabled)
        {
            // Without a parent there is no current recorder status to apply.
            if (m_parentRecorderMainForm == null)
                return;

            // Enabling uses the parent's current recorder status; disabling always forces
            // NotEnable.
            RecorderStatus setRecStatus = m_parentRecorderMainForm.CurRecStatus;
            if (!isEnabled)
                setRecStatus = RecorderStatus.NotEnable;

            // EnableEditableCtrlInfo still applies lock mode and the all-disabled flag on top of
            // the status chosen here.
            EnableEditableCtrlInfo(setRecStatus);
        }

        // =====================================================================
        // メソッド
        // =====================================================================.

        /// <summary>
        /// MaterialIDから編集エリアコントロールの表示を更新(通知あり)
        /// </summary>
        /// <param name="materialID">MaterialID.</param>
        public void UpdateEditFormFromMaterial(int materialID)
        {
            // Clears the fields only when the material changes, so a refresh of the same clip
            // keeps any text being typed.
            if (m_lastMaterialID != materialID)
            {
                //UI部分の情報を初期化
                InitEditableInfo();
                // The tag memory is cleared so that a new clip's tag is always written to the box.
                m_lastTagName = "";
            }

            // When no clip exists for the ID, the binding fields stay as they were; after an ID
            // change InitEditableInfo has already reset them.
            Clip pClip = AfxGetApp.Database.GetClip(materialID);
            if (pClip != null)
            {
                // From here on the panel edits this clip, and renames and tag writes go to it.
                m_recordMaterialID = materialID;
                m_lastMaterialID = materialID;

                //Clip名
                try
                {
                    // An exception while reading the name leaves the box and m_lastClipName
                    // unchanged.
                    var clipname = pClip.MaterialObject.MaterialName;
                    // Writes the box only when the stored name differs; each write raises
                    // TextChanged, which calls UpdateRecordSettings.
                    if (clipname != m_lastClipName)
                    {
                        // This write raises TextChanged; with a clip loaded, UpdateRecordSettings
                        // passes no name.
                        textWrapClip.TextBox.Text = clipname;
                    }
                    // Saved even when unchanged so the next refresh compares against the name just
                    // read.
                    m_lastClipName = clipname;
                }
                catch (Exception)
                {
                }
                //Tag名
                try
                {
                    // Tag() with no argument reads the clip's tag; the one-argument overload in
                    // the Leave handler writes it.
                    var tagname = pClip.Tag();
                    if (tagname != m_lastTagName)
                    {
                        // No handler in this class listens to the tag box's TextChanged, so this
                        // write does not reach the recorder.
                        textTagWrapTag.TagTextBox.Text = tagname;
                    }
                    m_lastTagName = tagname;
                    // With this value in sync, a following Leave on an untouched box writes
                    // nothing.
                    m_tagLastInputDataLoad = tagname;
                }
                catch (Exception)
                {
                }
            }
        }

        /// <summary>
        /// 指定したMaterialIDから編集エリアコントロールの表示を更新(録画開始直後用)
        /// </summary>
        /// <param name="materialID">MaterialID.</param>
        public void UpdateAtRecStart(int materialID)
        {
            //BINコンテンツを更新する前に
            //必ずUpdateEditFormFromMaterial()しておくこと
            //（PlaylistTimelineEditableFormはBINのイベントを受信しないので注意）
            //理由
            //１）Live/VTR画面(Thumbnail表示)とRecFormatChangeが同時に発生したときに、
            //    BINコンテンツが変更されたときは、RecFormatChangeの処理をスキップする。
            //    この仕様を考慮してRecordEditableFormはBINコンテンツの変更イベントを受け取って
            //    情報を更新するのでイベント処理を待つ必要がある。
            //
            //２）Live/VTR画面(Thumbnail表示)とUpdateAtRecStartが同時に発生したときに、
            //    Recordの操作が終了してBINコンテンツが変更されたときは、UpdateAtRecStart()の
            //    処理をスキップする。
            UpdateEditFormFromMaterial(materialID);

            // The clip is looked up again; when it is missing, the control enabling is left as it
            // was.
            if (AfxGetApp.Database.GetClip(materialID) != null)
            {
                // RecStart leaves name, tag, property and destination enabled and locks the mark,
                // length and Fixed Length controls.
                EnableEditableCtrlInfo(RecorderStatus.RecStart);
            }
        }

        /// <summary>
        /// 編集エリアコントロールの表示を更新(録画終了直後用)
        /// </summary>
        public void UpdateAtRecStop()
        {
            // RecStop enables name, tag and property only when a clip ID above 0 is bound.
            EnableEditableCtrlInfo(RecorderStatus.RecStop);
        }

        /// <summary>
        /// 編集エリアコントロールの表示を更新(Eject用)
        /// </summary>
        public void UpdateAtEject()
        {
            //情報をクリア
            InitAllInfo();
            // Resets the three time code fields to the base settings with empty text, and the
            // duration label to its empty text.
            InitRecConditionInfo();
            // After eject, the length field shows the configured default length and Fixed Length
            // is turned off.
            timeRecLengthTC.UpdateText = Third.Config.R1.FixedLengthTime.Value;
            // The designer hooks CheckedChanged to checkFixedLengthRec_CheckedChanged, which
            // reapplies the layout and UpdateRecordSettings when the event fires.
            checkFixedLengthRec.Checked = false;
            // Eject is not one of the statuses EnableEditableCtrlInfo names, so every editable
            // control there ends up disabled.
            EnableEditableCtrlInfo(RecorderStatus.Eject);
        }

        /// <summary>
        /// Record設定から録画条件情報の表示を更新
        /// </summary>
        public void UpdateByRecordSettings()
        {
            // Local alias of the parent form; the method stops when the parent or its mark store
            // is missing.
            var m_listBoxRecorder = m_parentRecorderMainForm;
            if (m_listBoxRecorder?.VTRMarkInOutTimeCode == null)
                return;

            // The Record for the parent's channel; with no Record or no Status there is nothing to
            // read back.
            Record record = Manager.Instance.GetRecorder(m_parentRecorderMainForm.RecorderDev.Channel);
            if (record?.Status == null)
                return;

            // 制御モードがPlaylist EDITモード以外の場合は処理を抜ける.
            if (record.ControlMode != Record.Mode.Live)
            {
                // Only the Live control mode is read back; in any other mode the controls and the
                // shared marks stay as they are.
                return;
            }

            //既にRecord編集側から操作中の場合はRecord設定を更新しない.
            isInUpdatingByRecordSettings = true;

            //VTR INOUTをクリア
            m_listBoxRecorder.VTRMarkInOutTimeCode.ClearAll();

            // The material now loaded on the recorder, or null when nothing is loaded.
            Material track = record.Status.CurrentMaterial;
            // -1 marks "no material"; UpdateEditFormFromMaterial then finds no clip and only
            // resets the fields.
            int materialID = track?.MaterialID ?? -1;

            // With ID -1, GetClip finds nothing, so only the clearing done on an ID change takes
            // place.
            UpdateEditFormFromMaterial(materialID);

            //FIX LENGTH.
            RecordControl recordControl = record.RecControl;
            // The block's clip name replaces the box text; the TextChanged this raises reaches
            // UpdateRecordSettings, which returns because the flag is set.
            if (recordControl != null)
            {
                // Clip名更新
                textWrapClip.TextBox.Text = recordControl.ClipName;
            }
            // Block types are tested in this order: Length, then InLength, then InOut; a null
            // block or any other type falls to the last branch.
            var recordControlLength = recordControl as RecordControlLength;
            if (recordControlLength != null)
            {
                // A length block with a null Length is the name-only block that
                // UpdateRecordSettings writes, so it reads back as Fixed Length off.
                if (recordControlLength.Length != null)
                {
                    // Setting Checked raises CheckedChanged, which calls UpdateRecordSettings;
                    // that call returns at once because the flag is set.
                    checkFixedLengthRec.Checked = true;
                    // The block's own Length object takes the field's mode so ToString matches the
                    // field's display.
                    recordControlLength.Length.HighRateMode = this.timeRecLengthTC.HighRateMode;
                    this.timeRecLengthTC.UpdateText = recordControlLength.Length.ToString();
                }
                else
                {
                    // A null length reads back as Fixed Length off with the configured default
                    // length in the field.
                    checkFixedLengthRec.Checked = false;
                    // The configured default length string is shown, the same value UpdateAtEject
                    // uses.
                    this.timeRecLengthTC.UpdateText = Third.Config.R1.FixedLengthTime.Value;
                }
            }
            else
            {
                var recordControlInLength = recordControl as RecordControlInLength;
                if (recordControlInLength != null)
                {
                    // An In-plus-length block always reads back as Fixed Length on, even when its
                    // Length is null.
                    checkFixedLengthRec.Checked = true;
                    if (recordControlInLength.Length != null)
                    {
                        recordControlInLength.Length.HighRateMode = this.timeRecLengthTC.HighRateMode;
                        this.timeRecLengthTC.UpdateText = recordControlInLength.Length.ToString();
                    }
                    else
                    {
                        // A null length shows the configured default length in the field.
                        this.timeRecLengthTC.UpdateText = Third.Config.R1.FixedLengthTime.Value;
                    }

                    // The base is read once and reused to rebuild the Mark In from its frame
                    // count.
                    TimeCode defaultInTC = this.GetBaseTimeCode();
                    if (recordControlInLength.MarkIn != null)
                    {
                        // Only the frame count is copied into a time code built from the base, so
                        // the mark follows the channel's rate and HighRateMode.
                        m_listBoxRecorder.VTRMarkInOutTimeCode.InTimeCode = defaultInTC.New(recordControlInLength.MarkIn.FrameCount);
                    }
                }
                else
                {
                    // An In/Out block always reads back as Fixed Length off.
                    var recordControlInOut = recordControl as RecordControlInOut;
                    if (recordControlInOut != null)
                    {
                        checkFixedLengthRec.Checked = false;

                        TimeCode defaultInOutTC = this.GetBaseTimeCode();
                        if (recordControlInOut.MarkIn != null)
                        {
                            // Example: a MarkIn of 1800 frames becomes defaultInOutTC.New(1800),
                            // so it takes the base's settings and not those of the block's object.
                            m_listBoxRecorder.VTRMarkInOutTimeCode.InTimeCode = defaultInOutTC.New(recordControlInOut.MarkIn.FrameCount);
                        }
                        if (recordControlInOut.MarkOut != null)
                        {
                            // Each point is copied only when present, so a block with only an Out
                            // leaves the In cleared by ClearAll.
                            m_listBoxRecorder.VTRMarkInOutTimeCode.OutTimeCode = defaultInOutTC.New(recordControlInOut.MarkOut.FrameCount);
                        }
                        // The length field shows the configured default, as in Fixed Length off.
                        this.timeRecLengthTC.UpdateText = Third.Config.R1.FixedLengthTime.Value;
                    }
                    else
                    {
                        // A null block or an unknown type reads back as Fixed Length off with the
                        // default length.
                        checkFixedLengthRec.Checked = false;

                        //暫定処理.
                        //アーカイブで-mlオプション起動時にFIX Lengthで切り替える為.
                        this.timeRecLengthTC.UpdateText = Third.Config.R1.FixedLengthTime.Value;
                    }
                }
            }

            //改めて画面を更新.
            m_listBoxRecorder.UpdateVTRMarkInOutWithUpdateEditTC();

            //Record Statusで操作コントロールの状態を変える..
            if (track != null)
            {
                // A loaded material keeps name and tag editable; REC also locks the mark and
                // length fields.
                EnableEditableCtrlInfo(record.Status.RecorderState == DeviceState.RECORD ? RecorderStatus.RecStart : RecorderStatus.RecStop);
            }
            else
            {
                // No material loaded, so every editable control is turned off, the same as after
                // an eject.
                EnableEditableCtrlInfo(RecorderStatus.Eject);
            }

            // Cleared only at the end, after every control write above has raised its events.
            isInUpdatingByRecordSettings = false;
        }

        /// <summary>
        /// 録画条件情報の表示を更新(Record設定用)
        /// </summary>
        public void UpdateRecordSettings()
        {
            // The recorder for the parent's channel is fetched again on every call, since each
            // keystroke or field change can end up here.
            Record record = Manager.Instance.GetRecorder(m_parentRecorderMainForm.RecorderDev.Channel);
            // Only acts while the deck is not recording; during REC the control block sent to the
            // recorder is left untouched.
            if (record?.Status != null && record.Status.RecorderState != DeviceState.RECORD)
            {
                //Record編集側から操作中の場合はRecord設定を更新しない.
                if (isInUpdatingByRecordSettings)
                {
                    // A readback in progress wins, and no block is written.
                    return;
                }

                // 制御モードが変わる場合に自動的にストップする.
                if (record.ControlMode != Record.Mode.Live)
                {
                    // Any other mode is switched to Live first, the mode UpdateByRecordSettings
                    // reads back.
                    record.ControlMode = Record.Mode.Live;
                }

                // A clip name is passed only when no material is loaded; once one is loaded the
                // name belongs to that clip and renaming goes through the Validated handler
                // instead.
                string clipName = record.Status.CurrentMaterial == null ? textWrapClip.TextBox.Text.Trim() : null;
                // A blank or whitespace-only name is sent as null, not as an empty string.
                clipName = string.IsNullOrEmpty(clipName) ? null : clipName;

                // Mark In is read in both branches; a mark flagged IsNoinfo comes back as null.
                TimeCode markVTR_InTimeCode;
                // Fixed length uses In plus length when a Mark In is set, and length alone
                // otherwise; Mark Out is ignored in this mode.
                if (checkFixedLengthRec.Checked == true)
                {
                    // Example: Fixed Length on with In 01:00:00:00 and length 00:00:30:00 builds
                    // RecordControlInLength(In, 30s).
                    markVTR_InTimeCode = GetVTRRecMarkInTime();
                    if (markVTR_InTimeCode != null)
                    {
                        // GetRecDuration returns the length field's value here because Fixed
                        // Length is checked.
                        record.RecControl = new RecordControlInLength(record.Channel, clipName, markVTR_InTimeCode, GetRecDuration());
                    }
                    else
                    {
                        // With no Mark In, only the name and the length go into the block.
                        record.RecControl = new RecordControlLength(record.Channel, clipName, GetRecDuration());
                    }
                }
                else
                {
                    // GetVTRRecMarkOutTime returns null in Fixed Length mode, but this branch only
                    // runs with Fixed Length off.
                    TimeCode markVTR_OutTimeCode;
                    markVTR_InTimeCode = GetVTRRecMarkInTime();
                    // Example: In set and Out unset gives RecordControlInOut(in, null).
                    markVTR_OutTimeCode = GetVTRRecMarkOutTime();
                    // If either point is set, a block with In, Out or both is sent; the missing
                    // point stays null.
                    if (markVTR_InTimeCode != null || markVTR_OutTimeCode != null)
                    {
                        // The block carries the name computed above, which is null while a
                        // material is loaded.
                        record.RecControl = new RecordControlInOut(record.Channel, clipName, markVTR_InTimeCode, markVTR_OutTimeCode);
                    }
                    else
                    {
                        //暫定処理.
                        //Manual等による録画操作の可用性を保持する為のForce操作.
                        record.RecControl = clipName == null ? null : new RecordControlLength(record.Channel, clipName, null);
                    }
                }
            }
        }

        /// <summary>
        /// すべてのコントロールを使用不可.
        /// </summary>
        public void SetEnableAllFalse()
        {
            // The disabling pass runs before the flag is set, because once the flag is true
            // EnableEditableCtrlInfo returns without touching controls.
            EnableEditableCtrlInfo(RecorderStatus.NotEnable);

            // From now on every later status change leaves the controls disabled.
            m_allCtrlEnableFalse = true;                            // すべての子コントロールをEnabled=false固定 : Ver.5.1. 
        }

        /// <summary>
        /// REC操作ボタン種別を取得.
        /// </summary>
        /// <returns>REC操作ボタン種別.</returns>
        public RecButtonType GetRecButtonType()
        {
            // Fixed Length with Mark In is Punch-In; without Fixed Length the choice is In/Out, In
            // or Out by which marks are set, else Crash.
            RecButtonType recButtonType = RecButtonType.Crash;
            if (checkFixedLengthRec.Checked)
            {
                // Fixed Length with no usable Mark In stays on the plain FixedLength button.
                recButtonType = RecButtonType.FixedLength;

                // Fixed Length時はMark In有無でCrash/Punch-In切り替え：Ver.5.3
                if (m_parentRecorderMainForm != null)
                {
                    VTRMarkInOut markInOutTC = m_parentRecorderMainForm.VTRMarkInOutTimeCode;
                    if (markInOutTC != null)
                    {
                        if (markInOutTC.ValidMarkInOut != null)
                        {
                            if (!markInOutTC.ValidMarkInOut.IsMarkInEmpty())
                            {
                                // Example: Fixed Length on with a Mark In set gives
                                // VTRInFixedLength, whatever the Out mark holds.
                                recButtonType = RecButtonType.VTRInFixedLength;  //Punch-In
                            }
                        }
                    }
                }
            }
            else
            {
                if (m_parentRecorderMainForm != null)
                {
                    VTRMarkInOut markInOutTC = m_parentRecorderMainForm.VTRMarkInOutTimeCode;
                    if (markInOutTC != null)
                    {
                        if (markInOutTC.ValidMarkInOut != null)
                        {
                            // MarkIN/OUTの有無 : Ver.5.3
                            if (!markInOutTC.ValidMarkInOut.IsMarkInEmpty() && !markInOutTC.ValidMarkInOut.IsMarkOutEmpty())
                            {
                                // Both marks set gives VTRInOut; the checks run from both, to In
                                // only, to Out only.
                                recButtonType = RecButtonType.VTRInOut;
                            }
                            else if (!markInOutTC.ValidMarkInOut.IsMarkInEmpty())
                            {
                                // Only In set gives VTRIn.
                                recButtonType = RecButtonType.VTRIn;
                            }
                            else if (!markInOutTC.ValidMarkInOut.IsMarkOutEmpty())
                            {
                                // Only Out set gives VTROut; with neither mark, or no mark store,
                                // the result stays Crash.
                                recButtonType = RecButtonType.VTROut;
                            }
                        }
                    }
                }
            }
            // UpdateRecCtrls passes this value to the parent's ChangeRecButtonImage.
            return recButtonType;
        }

        /// <summary>
        /// Record IN/OUT情報の表示を更新.
        /// </summary>
        /// <param name="markInTC">Mark In TC.</param>
        /// <param name="markOutTC">Mark Out TC.</param>
        public void UpdateMarkInOut(TimeCode markInTC, TimeCode markOutTC)
        {
            return;
        }

        /// <summary>
        /// VTR IN/OUT情報の表示を更新.
        /// </summary>
        /// <param name="markInTC">IN Time Code.</param>
        /// <param name="markOutTC">OUT Time Code.</param>
        public void UpdateVTRMarkInOut(TimeCode markInTC, TimeCode markOutTC)
        {
            // The base time code sets the HighRateMode of both marks so the duration uses one
            // frame base.
            TimeCode setTimeCode = this.GetBaseTimeCode();
            // The base's HighRateMode is written into the caller's TimeCode objects themselves,
            // not into copies.
            if (markInTC != null)
                markInTC.HighRateMode = setTimeCode.HighRateMode;
            if (markOutTC != null)
                markOutTC.HighRateMode = setTimeCode.HighRateMode;
            // A null mark gives the empty text for that field.
            this.timeVTRInTC.UpdateText = AfxGetApp.Database.GetTimeCodeString(markInTC, setTimeCode);
            this.timeVTROutTC.UpdateText = AfxGetApp.Database.GetTimeCodeString(markOutTC, setTimeCode);

            // 両方IN/OUTがあったらDUR表示する.
            TimeCode durTC = null;
            // Duration is shown only when both In and Out exist; otherwise the label shows the
            // empty form.
            if (markInTC != null && markOutTC != null)
            {
                // GetTimeCodeDurationTC gets the two frame counts, the base and the LoopDiff mode;
                // example: In 100 and Out 400 pass 100 and 400.
                durTC = AfxGetApp.Database.GetTimeCodeDurationTC(markInTC.FrameCount, markOutTC.FrameCount, setTimeCode,
                    AfxGetApp.CalcDuration.LoopDiff);
                // A null result leaves durTC null, and the label then shows the empty text.
                if (durTC != null)
                {
                    durTC.HighRateMode = setTimeCode.HighRateMode;
                }
            }
            // Called in every case, so a missing mark clears any earlier duration from the label.
            labelVTRInOutDurTC.Text = AfxGetApp.Database.GetTimeCodeString(durTC, setTimeCode);

            // Reapplies the Fixed Length layout and sends the parent the button type for the new
            // marks.
            this.UpdateRecCtrls();
        }


        /// <summary>
        /// Recording有効状態を取得.
        /// </summary>
        public bool GetRecEnable()
        {
            // With no parent there are no marks or status to judge, so recording is not allowed.
            if (m_parentRecorderMainForm == null)
                return false;

            bool isRecEnable = false;

            if (checkFixedLengthRec.Checked)
            {
                // In Fixed Length mode recording is allowed whatever the marks hold.
                isRecEnable = true;
            }
            else
            {
                // ValidMarkInOutの状態をチェック.
                var validStatus = m_parentRecorderMainForm.VTRMarkInOutTimeCode.ValidMarkInOut.IsValid();
                // Without Fixed Length, recording is allowed with both points, In only, or none;
                // Out only and bad pairs are refused.
                switch (validStatus)
                {
                    // Example: In 00:00:10:00 with Out 00:00:20:00 is Valid and allows recording.
                    case ValidMarkInOut.ValidStatus.Valid:
                    case ValidMarkInOut.ValidStatus.Valid_IN_Only:
                    // No marks at all also allow recording.
                    case ValidMarkInOut.ValidStatus.NoSet:
                        isRecEnable = true;
                        break;

                    // A bad In/Out pair and every status not listed above, Out only included,
                    // block recording.
                    case ValidMarkInOut.ValidStatus.InValid_IN_And_OUT:
                    default:
                        isRecEnable = false;
                        break;
                }
            }

            return isRecEnable;
        }

        /// <summary>
        /// RecDuration時間(Fixed Length or MarkIN/Out両方存在するとき)を取得.
        /// </summary>
        public TimeCode GetRecDuration()
        {
            // Fixed Length uses the length field's value, even when marks are set.
            if (checkFixedLengthRec.Checked == true)
            {
                // Returns null only when GetCurrentFixedDuration gives null.
                return GetCurrentFixedDuration();
            }
            else
            {
                // Without Fixed Length a duration exists only for a Valid In/Out pair.
                VTRMarkInOut markInOutTC = m_parentRecorderMainForm.VTRMarkInOutTimeCode;
                ValidMarkInOut.ValidStatus validResult = markInOutTC.ValidMarkInOut.IsValid();
                // Any other status returns null.
                if (validResult == ValidMarkInOut.ValidStatus.Valid)
                {
                    TimeCode markInTC = markInOutTC.InTimeCode;
                    TimeCode markOutTC = markInOutTC.OutTimeCode;
                    // Out must be strictly after In; equal or reversed points return null, not
                    // zero or a negative length.
                    if (markInTC != null && markOutTC != null && (long)markOutTC > (long)markInTC)
                    {
                        // Example: In at frame 100 and Out at frame 400 give the TimeCode
                        // difference markOutTC - markInTC, 300 frames.
                        return (markOutTC - markInTC);
                    }
                }
            }
            // Null stands for no duration; UpdateRecordSettings then passes null as the length.
            return null;
        }

        /// <summary>
        /// 現在のFixedLength時間(Fixed Lengthコントロールの値)を取得.
        /// </summary>
        /// <returns></returns>
        private TimeCode GetCurrentFixedDuration()
        {
            // The base comes from the parent on each call.
            var baseTimeCode = this.GetBaseTimeCode();
            if (baseTimeCode == null)
            {
                // With no base time code a bare TimeCode is built from the control fields, so its
                // rate settings are those of TimeCode.Zero.
                return TimeCode.Zero.New((uint)this.timeRecLengthTC.Hour, (uint)this.timeRecLengthTC.Minute, (uint)this.timeRecLengthTC.Second, (uint)this.timeRecLengthTC.Frame);
            }
            else
            {
                // The base object's HighRateMode is changed here, so the base returned to others
                // carries the length control's mode.
                baseTimeCode.HighRateMode = this.timeRecLengthTC.HighRateMode;
                // Example: the field showing 00:01:00:00 gives baseTimeCode.New(0, 1, 0, 0), a new
                // object with the base's rate.
                return baseTimeCode.New((uint)this.timeRecLengthTC.Hour, (uint)this.timeRecLengthTC.Minute, (uint)this.timeRecLengthTC.Second, (uint)this.timeRecLengthTC.Frame);
            }
        }

        /// <summary>
        /// Record MaerkIN TC情報を取得.
        /// </summary>
        public TimeCode GetVTRRecMarkInTime()
        {
            // The In mark is used in both Fixed Length and In/Out mode, unlike the Out mark.
            if (m_parentRecorderMainForm != null)
            {
                VTRMarkInOut markInOutTC = m_parentRecorderMainForm.VTRMarkInOutTimeCode;
                if (markInOutTC != null)
                {
                    // A mark that is present but flagged IsNoinfo counts as unset.
                    if (markInOutTC.InTimeCode != null && !markInOutTC.InTimeCode.IsNoinfo)
                    {
                        // Returns the shared object itself; callers that change its HighRateMode
                        // change the parent's mark.
                        return markInOutTC.InTimeCode;
                    }
                }
            }
            return null;
        }

        /// <summary>
        /// Record MaerkOUT TC情報を取得.
        /// </summary>
        public TimeCode GetVTRRecMarkOutTime()
        {
            // In Fixed Length mode Mark Out is never used, even if one is set.
            if (checkFixedLengthRec.Checked == true)
            {
                // So an Out set before Fixed Length was turned on is ignored by
                // UpdateRecordSettings.
                return null;
            }

            if (m_parentRecorderMainForm != null)
            {
                VTRMarkInOut markInOutTC = m_parentRecorderMainForm.VTRMarkInOutTimeCode;
                if (markInOutTC != null)
                {
                    if (markInOutTC.OutTimeCode != null && !markInOutTC.OutTimeCode.IsNoinfo)
                    {
                        // Same rule as Mark In: present and not flagged IsNoinfo.
                        return markInOutTC.OutTimeCode;
                    }
                }
            }
            return null;
        }

        /// <summary>
        /// Fix Length情報を取得.
        /// </summary>
        public bool IsFixedLengthRec()
        {
            // Read directly from the check box, with no parent or lock-mode check.
            return checkFixedLengthRec.Checked;
        }


        // =====================================================================
        // ローカル関数群
        // =====================================================================.
        #region 編集エリアコントロールの情報初期化

        /// <summary>
        /// 編集エリアコントロールの情報初期化
        /// </summary>
        private void InitEditableInfo()
        {
            // -1 unbinds the panel; property, rename and tag writes then find no clip.
            m_recordMaterialID = -1;
            // This clears the name box and raises TextChanged, so UpdateRecordSettings runs with
            // an empty name.
            textWrapClip.TextBox.Text = "";
            textTagWrapTag.TagTextBox.Text = "";

            // Reset with the box so the next Leave on an empty box writes nothing.
            m_tagLastInputDataLoad = "";
        }
        /// <summary>
        /// 編集エリアコントロールの情報初期化
        /// </summary>
        private void InitAllInfo()
        {
            // Forgetting the last ID, name and tag makes the next UpdateEditFormFromMaterial clear
            // and rewrite both boxes.
            m_lastMaterialID = -1;
            m_lastClipName = "";
            m_lastTagName = "";

            // InitEditableInfo runs last, after the last-known values are gone.
            InitEditableInfo();
        }

        #endregion

        /// <summary>
        /// 録画条件情報の初期化.
        /// </summary>
        private void InitRecConditionInfo()
        {
            // SetTimeCodeCtrl applies the base time code's settings to each field before any text
            // is set.
            TimeCode setTimeCode = this.GetBaseTimeCode();
            AfxGetApp.General.SetTimeCodeCtrl(timeVTRInTC, setTimeCode);
            AfxGetApp.General.SetTimeCodeCtrl(timeVTROutTC, setTimeCode);
            AfxGetApp.General.SetTimeCodeCtrl(timeRecLengthTC, setTimeCode);

            // Empty text leaves each field showing no time code; IsNullTimeCode is then true for
            // the mark fields.
            timeRecLengthTC.UpdateText = "";
            timeVTRInTC.UpdateText = "";
            timeVTROutTC.UpdateText = "";
            // Null asks GetTimeCodeString for the empty text on this base.
            labelVTRInOutDurTC.Text = AfxGetApp.Database.GetTimeCodeString(null, setTimeCode);
        }

        /// <summary>
        /// 編集エリアコントロールの有効無効を切り替え.
        /// </summary>
        /// <param name="recStatus"></param>
        private void EnableEditableCtrlInfo(RecorderStatus recStatus)
        {
            // LockMode中はすべて非アクティブ.
            if(m_parentRecorderMainForm != null)
            {
                // Lock mode overrides any status, even RecStart.
                if (m_parentRecorderMainForm.IsLockMode)
                    recStatus = RecorderStatus.NotEnable;
            }

            // すべての子コントロールをEnabled=false固定のとき : Ver.5.1.
            if (m_allCtrlEnableFalse == true)
            {
                // Returns before any control is touched, so lock mode and status have no effect
                // once this flag is set.
                return;
            }

            // Any status not named below, Eject included, keeps every flag false.
            bool isClipNameEnable = false;
            bool propertyEnable = false;  // property
            bool isClipTagEnable = false;
            bool timeVTRInTCEnable = false;
            bool timeVTROutTCEnable = false;
            bool timeRecLengthTCEnable = false;
            bool checkFixedLengthRecEnable = false;
            bool destSettingEnable = false;
            bool setIngestNextClipNameEnable = false;

            //インレコーダーはTag変更、VTR In/OutのRecDurの制御に Enable切り替えが必要
            if (recStatus == RecorderStatus.NotEnable)
            {
                isClipNameEnable = false;
                propertyEnable = false;
                isClipTagEnable = false;
                timeVTRInTCEnable = false;
                timeVTROutTCEnable = false;
                timeRecLengthTCEnable = false;
                checkFixedLengthRecEnable = false;
                destSettingEnable = false;
                setIngestNextClipNameEnable = false;
            }
            else if (recStatus == RecorderStatus.RecStart)
            {
                // During recording, name, tag, property and destination stay editable; marks,
                // length and Fixed Length are locked.
                isClipNameEnable = true;
                propertyEnable = true;
                isClipTagEnable = true;
                timeVTRInTCEnable = false;
                timeVTROutTCEnable = false;
                timeRecLengthTCEnable = false;
                checkFixedLengthRecEnable = false;
                destSettingEnable = true;
                setIngestNextClipNameEnable = false;
            }
            else if (recStatus == RecorderStatus.RecStop)
            {
                // IDs of 0 or below mean no clip is bound, so name, tag and property stay off.
                if (m_recordMaterialID > 0)
                {
                    // A bound clip allows renaming, tagging and opening the property dialog after
                    // recording stops.
                    isClipNameEnable = true;
                    propertyEnable = true;
                    isClipTagEnable = true;
                }
                else
                {
                    isClipNameEnable = false;
                    propertyEnable = false;
                    isClipTagEnable = false;
                }
                // After a stop the marks, the Fixed Length toggle, the destination and the
                // next-name menu item are enabled.
                timeVTRInTCEnable = true;
                timeVTROutTCEnable = true;
                // The length stays off here; UpdateRecCtrls, called below, enables it when Fixed
                // Length is checked.
                timeRecLengthTCEnable = false;
                checkFixedLengthRecEnable = true;
                destSettingEnable = true;
                setIngestNextClipNameEnable = true;
            }

            //各項目の設定
            textWrapClip.TextBox.Enabled = isClipNameEnable;
            btnProperty.Enabled = propertyEnable;
            textTagWrapTag.TagTextBox.Enabled = isClipTagEnable;
            timeVTRInTC.Enabled = timeVTRInTCEnable;
            timeVTROutTC.Enabled = timeVTROutTCEnable;
            timeRecLengthTC.Enabled = timeRecLengthTCEnable;
            checkFixedLengthRec.Enabled = checkFixedLengthRecEnable;
            btnDestSetting.Enabled = destSettingEnable;
            // The next-clip-name menu item follows the same flag, enabled only after a stop.
            contextMenuRecorderItem_SetIngestNextClipName.Enabled = setIngestNextClipNameEnable;

            // UpdateRecCtrls re-enables the length and mark fields by the Fixed Length state,
            // overriding the values just set; it runs only when the check box is enabled, which
            // excludes REC.
            if (checkFixedLengthRec.Enabled)
            {
                // Runs in RecStop, where the check box is enabled; in NotEnable, RecStart and
                // Eject the fields keep the values just set.
                UpdateRecCtrls();
            }

            //ラベルの操作パネル連動
            UpdateLabelCtrls();
        }

        /// <summary>
        /// レコードのコントロール切り替え.
        /// </summary>
        private void UpdateRecCtrls()
        {
            // Fixed Length on shows In and Length and hides Out and the duration, because Out is
            // not used in that mode.
            if (this.checkFixedLengthRec.Checked == true)
            {
                // The length field is enabled here even if EnableEditableCtrlInfo had disabled it.
                this.timeRecLengthTC.Enabled = true;
                this.timeVTRInTC.Visible = true;
                this.timeVTRInTC.Enabled = true;
                this.labelVTROutTitle.Visible = false;
                this.timeVTROutTC.Visible = false;
                this.timeVTROutTC.Enabled = false;
                this.labelVTRInOutDurTitle.Visible = false;
                this.labelVTRInOutDurTC.Visible = false;
                this.labelVTRInOutDurTC.Enabled = false;
            }
            else
            {
                // Fixed Length off locks the length and shows In, Out and the duration.
                this.timeRecLengthTC.Enabled = false;
                this.timeVTRInTC.Visible = true;
                this.timeVTRInTC.Enabled = true;
                this.labelVTROutTitle.Visible = true;
                this.timeVTROutTC.Visible = true;
                this.timeVTROutTC.Enabled = true;
                this.labelVTRInOutDurTitle.Visible = true;
                this.labelVTRInOutDurTC.Visible = true;
                this.labelVTRInOutDurTC.Enabled = true;
            }

            // 親フォームにRec操作ボタン種別を通知.
            if (m_parentRecorderMainForm != null)
            {
                // The parent receives the button type on every layout change, including mark
                // updates from UpdateVTRMarkInOut.
                m_parentRecorderMainForm.ChangeRecButtonImage(this.GetRecButtonType());
            }

            //ラベルの操作パネル連動
            UpdateLabelCtrls();
        }

        /// <summary>
        /// ラベルコントロールの有効/無効を連動させる.
        /// </summary>
        private void UpdateLabelCtrls()
        {
            // Each label takes the enabled state of its field, so UpdateLabelCtrls must run after
            // the fields are set.
            labelClipName.Enabled = textWrapClip.TextBox.Enabled;
            labelClipTag.Enabled = textTagWrapTag.TagTextBox.Enabled;
            labelVTRInTitle.Enabled = timeVTRInTC.Enabled;
            labelVTROutTitle.Enabled = timeVTROutTC.Enabled;
            // The Length label follows the length field, not the Fixed Length toggle.
            labelFixedLength.Enabled = timeRecLengthTC.Enabled;
        }

        /// <summary>
        /// レコード形式表示情報更新.
        /// </summary>
        private void UpdateRecorderFormatInfo()
        {
            // The format lines come from the database for this panel's channel.
            List<string> strRecFmtList = AfxGetApp.Database.GetRecordFormatString(this.Channel);
            string strFmt = string.Empty;
            foreach (string item in strRecFmtList)
            {
                // Each line is followed by a line break, the last one included; for example,
                // entries A and B give A, break, B, break.
                strFmt += item + Environment.NewLine;
            }
            // An empty list leaves the label with empty text.
            labelRecFormatDetail.Text = strFmt;
        }

        #region BINクリップ更新通知受信

        /// <summary>
        /// BINクリップ更新通知受信
        /// </summary>
        /// <param name="targetMaterialID">更新されたMaterialID.</param>
        private void SyncRecorderEditableForm(int targetMaterialID)
        {
            // Only events for the clip this panel is editing update the fields.
            if (m_recordMaterialID != targetMaterialID)
                return; //編集対象素材でなければ処理をスキップ

            // クリップ名,Tag名のラベルを更新
            this.UpdateEditFormFromMaterial(targetMaterialID);
        }

        #endregion

        // =====================================================================
        // 処理ハンドラ関数
        // =====================================================================.

        #region Windowイベントハンドラ.
        /// <summary>
        /// フォームロードイベントハンドラ.
        /// </summary>
        /// <param name="e">イベント引数.</param>
        protected override void OnLoad(EventArgs e)
        {
            // The base class's Load handling runs before this form hooks its clip events.
            base.OnLoad(e);

            // 通知先の登録.
            if (DesignMode == false)
            {
                // Not hooked in the designer, where no clip database runs.
                ClipBuilder.Instance.Updated += OnClipBuilder_Updated;
            }
        }

        #endregion

        #region Clip(ラベル名)編集エリアのイベントハンドラ
        /// <summary>
        /// Clip(ラベル名)テキストボックスフォーカスを失ったとき(返還確定).
        /// </summary>
        /// <param name="sender">sender.</param>
        /// <param name="e">イベント引数.</param>
        private void OnTextWrapClipTextBox_Leave(object sender, EventArgs e)
        {
            // Modified is true only after the user has typed, so setting the text from code does
            // not cause a rename.
            if (textWrapClip.TextBox.Modified == true)
            {
                // With no bound clip the edit is kept in the box, Modified stays true, and no
                // rename takes place.
                Clip clip = AfxGetApp.Database.GetClip(m_recordMaterialID);
                if (clip != null)
                {
                    // On a rejected rename the box goes back to the stored name; Modified is
                    // cleared either way so the same text is not tried twice.
                    if (AfxGetApp.Database.Rename(clip, textWrapClip.TextBox.Text) == false)
                    {
                        // The box goes back to the clip's stored name, raising TextChanged once
                        // more.
                        textWrapClip.TextBox.Text = clip.MaterialObject.MaterialName;
                    }

                    // Cleared even after a failed rename, so the next Validated does not retry.
                    textWrapClip.TextBox.Modified = false;
                }
            }
        }
        #endregion

        /// <summary>
        /// When the tag box loses focus, the typed tag is written to the bound clip; on failure,
        /// the box goes back to the clip's tag.
        /// </summary>
        private void OnTextTagWrapTagTextBox_Leave(object sender, EventArgs e)
        {
            // The text is read once, so the comparison and the write use the same value.
            string newTagText = textTagWrapTag.TagTextBox.Text;
            // The tag is written only when the text differs from the last tag this panel loaded or
            // wrote.
            if (m_tagLastInputDataLoad != newTagText)
            {
                // With no bound clip the typed tag stays in the box, and nothing is written.
                Clip clip = AfxGetApp.Database.GetClip(m_recordMaterialID);
                if (clip != null)
                {
                    var newTagissuccess = false;
                    if (clip != null)
                    {
                        try
                        {
                            // The old tag is read before the write so the popup list can be
                            // updated from old to new.
                            var oldtag = clip.Tag();
                            var newtag = newTagText;

                            // Tag(newtag) returns whether the database took the new tag.
                            newTagissuccess = clip.Tag(newtag);
                            if (newTagissuccess == true)
                            {
                                // UpdateTagTextBoxCtrl gets the new and old tags so the tag popup
                                // list can reflect the change.
                                AfxGetApp.General.UpdateTagTextBoxCtrl(textTagWrapTag.TagTextBox, newtag, oldtag);
                                // Only a successful write updates the remembered tag.
                                m_tagLastInputDataLoad = newtag;
                            }
                        }
                        catch (Exception)
                        {
                            // The exception itself is dropped; only the database's message text
                            // goes to the console.
                            Console.WriteLine(AfxGetApp.Instance.Db.Message);
                        }
                    }

                    // On a failed write or an exception, the box shows the clip's current tag
                    // again.
                    if (newTagissuccess == false)
                    {
                        if (clip != null)
                        {
                            // Tag() is read again here, outside the try block.
                            textTagWrapTag.TagTextBox.Text = clip.Tag();
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Handles changes to either mark field: both fields are copied into the parent's mark
        /// store, the parent redraws, and the recorder block is rebuilt.
        /// </summary>
        private void OnTimeVTRTC_Changed(object sender, TimeCodeCtrlEventArgs e)
        {
            // The sender is cast without use afterwards; the null check keeps the handler from
            // running for an event with no source.
            if (sender == null)
                return;

            var timecode = (CynodorTimeCodeCtrl)sender;
            var m_listBoxRecorder = m_parentRecorderMainForm;
            // Without the parent's mark store there is nowhere to keep the marks.
            if (m_listBoxRecorder?.VTRMarkInOutTimeCode == null)
                return;

            // The base supplies the rate for the marks built below.
            TimeCode defaultTimeCode = this.GetBaseTimeCode();
            // Only fields holding a time code are copied; an empty field leaves the earlier mark
            // unchanged.
            if (!this.timeVTRInTC.IsNullTimeCode)
            {
                // Example: the In field showing 00:00:10:05 gives defaultTimeCode.New(0, 0, 10,
                // 5).
                m_listBoxRecorder.VTRMarkInOutTimeCode.InTimeCode = defaultTimeCode.New((uint)this.timeVTRInTC.Hour, (uint)this.timeVTRInTC.Minute, (uint)this.timeVTRInTC.Second, (uint)this.timeVTRInTC.Frame);
            }
            if (!this.timeVTROutTC.IsNullTimeCode)
            {
                m_listBoxRecorder.VTRMarkInOutTimeCode.OutTimeCode = defaultTimeCode.New((uint)this.timeVTROutTC.Hour, (uint)this.timeVTROutTC.Minute, (uint)this.timeVTROutTC.Second, (uint)this.timeVTROutTC.Frame);
            }

            // The parent redraws from the marks just stored; per its name, it also updates the
            // edit time code fields.
            m_listBoxRecorder.UpdateVTRMarkInOutWithUpdateEditTC();

            //録画条件情報表示更新（Record設定用）
            this.UpdateRecordSettings();
        }

        /// <summary>
        /// Any edit of the length goes straight to UpdateRecordSettings, which uses it only while
        /// Fixed Length is checked.
        /// </summary>
        private void OnTimeRecLengthTC_Changed(object sender, TimeCodeCtrlEventArgs e)
        {

            //録画条件情報表示更新（Record設定用）
            this.UpdateRecordSettings();
        }

        #region 便利機能 (Tag名ポップアップメニュー表示更新)

        /// <summary>
        /// タグテキストボックスのポップアップメニュー更新
        /// </summary>
        /// <param name="sender">sender.</param>
        /// <param name="e">イベント引数.</param>
        private void OnTagTextBoxCtrl_PopupUpdated(object sender, EventArgs e)
        {
            // Ignores the popup update raised by this panel's own tag box.
            if (sender == textTagWrapTag.TagTextBox)
            {
                // The change came from this panel's own box, so there is nothing to refresh.
                return;
            }

            // Another panel changed the tag list, and this box's popup is refreshed.
            AfxGetApp.General.UpdateTagTextBoxCtrl(textTagWrapTag.TagTextBox);
        }
        #endregion

        #region 録画条件エリア
        /// <summary>
        /// FixLenthコントロールのチェックボックスON/OFF変更時処理.
        /// </summary>
        /// <param name="sender">sender.</param>
        /// <param name="e">EventArgs.</param>
        private void checkFixedLengthRec_CheckedChanged(object sender, EventArgs e)
        {
            // During construction before the parent is set, or with no parent, the toggle does
            // nothing else.
            if (m_parentRecorderMainForm == null)
                return;

            // Layout first so GetRecButtonType and the enabled fields match the new state before
            // the block is rebuilt.
            UpdateRecCtrls();
            UpdateRecordSettings();
        }

        /// <summary>
        /// Fix Lengthチェックボタンクリック.
        /// </summary>
        /// <param name="sender">sender.</param>
        /// <param name="e">MouseEventArgs.</param>
        private void checkFixedLengthRec_MouseDown(object sender, MouseEventArgs e)
        {
            // Logs the press before forwarding it to the parent.
            Third.Common.Logger.Operation.Info("WorkstationRecorderEditableVTRForm::checkFixedLengthRec_MouseDown()");

            // The parent handles the mouse-down for this control; without a parent it is only
            // logged.
            if (m_parentRecorderMainForm != null)
            {
                // 通常時
                m_parentRecorderMainForm.OnCtrlMouseDown(sender, e);
            }
        }
        #endregion

        #region Common Button Controls.

        /// <summary>
        /// 編集クリッププロパティボタンクリック.
        /// </summary>
        /// <param name="sender">sender.</param>
        /// <param name="e">EventArgs.</param>
        private void btnProperty_Click(object sender, EventArgs e)
        {
            // Logs the click before anything else.
            Third.Common.Logger.Operation.Info("WorkstationRecorderEditableVTRForm::btnProperty_Click()");

            // No clip bound, so there is nothing to show properties for.
            if (m_recordMaterialID <= 0)
            {
                return;
            }

            // The dialog opens on the tab stored in General and is modal; the next line runs after
            // it closes.
            PropertyClipMainForm form = new PropertyClipMainForm(m_recordMaterialID, false, AfxGetApp.General.SelectedTabIndex_PropertyClip);
            form.ShowDialog();

            // Keeps the last tab chosen so the next property dialog opens on it.
            AfxGetApp.General.SelectedTabIndex_PropertyClip = form.SelectedTabIndex;
            // The last tab used is stored for the next property dialog, then pending paint
            // messages are handled.
            AfxGetApp.Util.PeekPaintMessage();
        }

        /// <summary>
        /// 編集エリア記録先設定ボタンクリック 
        /// </summary>
        /// <param name="sender">sender.</param>
        /// <param name="e">EventArgs.</param>
        private void btnDestSetting_Click(object sender, EventArgs e)
        {
            // Logs the click before anything else.
            Third.Common.Logger.Operation.Info("WorkstationRecorderEditableVTRForm::btnDestSetting_Click()");

            // Channel紐付け
            var destSettingForm = new RecorderCaptureDestSettingForm(this.m_parentRecorderMainForm.RecorderDev.Channel);
            // Modal dialog for the recording destination of the parent's channel.
            destSettingForm.ShowDialog();
        }

        /// <summary>
        /// メニュー展開.
        /// </summary>
        /// <param name="sender">sender.</param>
        /// <param name="e">EventArgs.</param>
        private void btnMenu_Click(object sender, EventArgs e)
        {
            // Logs the click before anything else.
            Third.Common.Logger.Operation.Info("WorkstationRecorderEditableVTRForm::btnMenu_Click()");

            // The menu opens at the current mouse position on screen.
            contextMenuRecorderItem.Show(Control.MousePosition);
        }
        #endregion

        #region ContextMenu(コンテキストメニュー)

        private void contextMenuRecorderItem_Opening(object sender, System.ComponentModel.CancelEventArgs e)
        {
        }

        private void contextMenuRecorderItem_SetIngestNextClipName_Click(object sender, EventArgs e)
        {
            // Asks for the name of the next ingested clip, unloads the current material once the
            // operator agrees, then writes the name to the clip name box.
            Third.Common.Logger.Operation.Info("WorkstationRecorderEditableVTRForm::contextMenuRecorderLiveItem_SetIngestNextClipName_Click()");

            // Empty input is not allowed in the dialog.
            var dialog = new CommonInputForm()
            {
                Text = Resource.Workstation.Resources.Str_ContextMenuRecorder_SetIngestNextClipName_WindowTitle,
                LabelInputInfo = Resource.Workstation.Resources.Str_Common_Contents_Rename_InfoLabel,
                AllowInputTextEmpty = false,
            };
            // Each entry is checked against the naming rule before the dialog can close.
            dialog.Validating += (s, ev) =>
            {
                // 有効な文字列かどうか.
                if (!Cytaria.Contents.Naming.IsValidNamingRule(dialog.InputText))
                {
                    // [正しくない]ダイアログを表示する
                    string TITLE = Resource.Workstation.Resources.Str_Message_InvalidName;
                    var msgWindow = new CynodorMessageDialogWindow();
                    msgWindow.Show(
                        TITLE, string.Empty,
                        MessageBoxButtons.OK,
                        MessageBoxIcon.Warning);
                    // Cancel is set on the event args so the invalid name is refused.
                    ev.Cancel = true;
                }
            };
            // Cancel or close leaves the name box and recorder untouched.
            if (dialog.ShowDialog() != DialogResult.OK)
            {
                return;
            }
            // Record may be null here; the null-conditional chain then gives no current material
            // and skips the unload prompt.
            Record record = Manager.Instance.GetRecorder(m_parentRecorderMainForm.RecorderDev.Channel);
            var currentMaterial = record?.Status?.CurrentMaterial;
            // A loaded material is unloaded only after the operator confirms; the default button
            // is No.
            if (currentMaterial != null)
            {
                var msgWindow = new CynodorMessageDialogWindow();
                string TITLE = Resource.Workstation.Resources.Str_RecorderEditable_Confirm_Unload_Message;
                string CAPTION = Resource.Workstation.Resources.Str_Common_ConfirmCaptionTitle;
                // Button2, the No button, is the default, so pressing Enter does not unload.
                var recordResult = msgWindow.Show(TITLE, CAPTION, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2);
                if (recordResult != DialogResult.Yes)
                {
                    // Declining keeps the material loaded and drops the typed name.
                    return;
                }

                // Unload runs before the name is written so that UpdateRecordSettings, run by
                // TextChanged, sees no material.
                record.Unload();
            }
            // Setting the name after the unload means UpdateRecordSettings sees no material and
            // sends the name.
            textWrapClip.TextBox.Text = dialog.InputText;
        }

        #endregion

        #region 通知受信

        #region BINクリップ更新受信
        /// <summary>
        /// BINクリップ更新受信.
        /// </summary>
        /// <param name="sender">[更新を行ったClip/Playlist]を通知する.</param>
        /// <param name="e">イベント引数.</param>
        private void OnClipBuilder_Updated(object sender, EventArgs e)
        {
            // Clip events are ignored while the database event flag is off.
            if (!AfxGetApp.BinContents.IsDBEventAvailable())
                return;

            // Only SenderEventArgs events are handled; others are ignored.
            if (e is Cytaria.Contents.Database.SenderEventArgs)
            {
                // The cast result is not used later; only the sender decides what is synced.
                SenderEventArgs eventArgs = (SenderEventArgs)e;

                Material clip = null;
                // Non-material senders leave clip null and are ignored.
                if (sender is Cytaria.Contents.Database.Material)
                {
                    clip = (Material)sender;
                }

                // A material without a MaterialObject has no ID to compare and is skipped.
                if (clip != null && clip.MaterialObject != null)
                {
                    int materialID = clip.MaterialObject.MaterialID;

                    // Invoke waits until SyncRecorderEditableForm has run on the UI thread.
                    if (this.InvokeRequired)
                    {
                        // Clip events can come from another thread; Invoke runs the sync on the UI
                        // thread and waits for it.
                        this.Invoke(new SyncRecorderEditableFormDelegate(SyncRecorderEditableForm), materialID);
                    }
                    else
                    {
                        // Already on the UI thread, so the call is direct.
                        SyncRecorderEditableForm(materialID);
                    }
                }
            }
        }
        #endregion

        /// <summary>
        /// Config値変更通知受信.
        /// </summary>
        /// <param name="sender">Config.Instanceを通知する.</param>
        /// <param name="e">通知Key.</param>
        private void OnConfigValueChanged(object sender, EventArgs e)
        {
            // Other event argument types carry no path and are ignored.
            if (e is Cytaria.Config.NodeEventArgs)
            {
                Cytaria.Config.NodeEventArgs eventArgs = (Cytaria.Config.NodeEventArgs)e;
                // The format text is rebuilt when a changed path matches one of this channel's
                // record-format paths.
                foreach (var path in AfxGetApp.Config.GetRecordFormatConfigPath(this.Channel))
                {
                    // A single change can match several paths; each match rebuilds the label
                    // again.
                    if (eventArgs.Path == path)
                    {
                        // Re-reads the format lines for this channel and replaces the label text.
                        UpdateRecorderFormatInfo();
                    }
                }
            }
        }
        #endregion

        /// <summary>
        /// Takes off every outside handler this form put on: config, clip builder, tag popup and
        /// the timecode display item.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                AfxGetApp.Config.Instance.ValueChanged -= OnConfigValueChanged;
                ClipBuilder.Instance.Updated -= OnClipBuilder_Updated;
                // Removes the tag popup handler that the constructor passed to SetTagTextBoxCtrl.
                AfxGetApp.General.onTagTextBoxPopupItemUpdated -= OnTagTextBoxCtrl_PopupUpdated;
                if (m_timecodeDisplayItem != null)
                {
                    // The same delegate instance stored in the constructor is removed here.
                    m_timecodeDisplayItem.ValueChanged -= m_timecodeDisplayChanged;
                }
            }
            // The components container owns the context menu strip.
            if(disposing && (components != null))
            {
                components.Dispose();
            }
            // Base disposal runs last, after the handlers are detached.
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer code: it creates the controls, lays them out and hooks CheckedChanged,
        /// MouseDown, the button clicks, the menu item click, menu opening and FormClosed. The time
        /// code fields start with empty initial text.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            labelClipName = new ObmeZo.CynodorLabelCtrl();
            textWrapClip = new ObmeZo.CynodorTextBoxWrapCtrl();
            labelClipTag = new ObmeZo.CynodorLabelCtrl();
            labelVTRInTitle = new CynodorLabelCtrl();
            labelVTROutTitle = new CynodorLabelCtrl();
            textTagWrapTag = new ObmeZo.CynodorTagTextBoxWrapCtrl();
            btnProperty = new CynodorImageButtonCtrl();
            labelVTRInOutDurTitle = new CynodorLabelCtrl();
            timeVTROutTC = new ObmeZo.CynodorTimeCodeCtrl();
            timeVTRInTC = new ObmeZo.CynodorTimeCodeCtrl();
            timeRecLengthTC = new ObmeZo.CynodorTimeCodeCtrl();
            labelFixedLength = new CynodorLabelCtrl();
            labelRecFormatDetail = new CynodorLabelCtrl();
            checkFixedLengthRec = new ObmeZo.CynodorImageToggleCheckButtonCtrl();
            groupRecFormat = new ObmeZo.CynodorGroupBoxCtrl();
            groupVTRRecordSetting = new ObmeZo.CynodorGroupBoxCtrl();
            labelVTRInOutDurTC = new CynodorLabelCtrl();
            btnDestSetting = new CynodorImageButtonCtrl();
            btnMenu = new CynodorImageButtonCtrl();
            contextMenuRecorderItem = new ContextMenuStrip(components);
            contextMenuRecorderItem_SetIngestNextClipName = new ToolStripMenuItem();
            this.groupRecFormat.SuspendLayout();
            this.groupVTRRecordSetting.SuspendLayout();
            this.contextMenuRecorderItem.SuspendLayout();
            this.SuspendLayout();
            // 
            // labelClipName
            // 
            this.labelClipName.AutoSize = true;
            this.labelClipName.BackColor = System.Drawing.Color.Transparent;
            this.labelClipName.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.labelClipName.HoverFeedbackType = ObmeZo.CynodorLabelCtrl.HoverFeedback.Cursor;
            this.labelClipName.Location = new System.Drawing.Point(48, 9);
            this.labelClipName.Name = "labelClipName";
            this.labelClipName.Size = new System.Drawing.Size(29, 14);
            this.labelClipName.SkinGetMode = ObmeZo.SkinGetType.Component;
            this.labelClipName.TabIndex = 0;
            this.labelClipName.Text = "Clip:";
            this.labelClipName.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // textWrapClip
            // 
            this.textWrapClip.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.textWrapClip.Location = new System.Drawing.Point(124, 5);
            this.textWrapClip.Name = "textWrapClip";
            this.textWrapClip.Padding = new System.Windows.Forms.Padding(4);
            this.textWrapClip.ShowErrorDraw = false;
            this.textWrapClip.Size = new System.Drawing.Size(191, 20);
            this.textWrapClip.SkinGetMode = ObmeZo.SkinGetType.Component;
            this.textWrapClip.TabIndex = 1;
            // 
            // labelClipTag
            // 
            this.labelClipTag.AutoSize = true;
            this.labelClipTag.BackColor = System.Drawing.Color.Transparent;
            this.labelClipTag.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.labelClipTag.HoverFeedbackType = ObmeZo.CynodorLabelCtrl.HoverFeedback.Cursor;
            this.labelClipTag.Location = new System.Drawing.Point(17, 34);
            this.labelClipTag.Name = "labelClipTag";
            this.labelClipTag.Size = new System.Drawing.Size(32, 14);
            this.labelClipTag.SkinGetMode = ObmeZo.SkinGetType.Component;
            this.labelClipTag.TabIndex = 2;
            this.labelClipTag.Text = "Tag:";
            this.labelClipTag.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // labelVTRInTitle
            // 
            this.labelVTRInTitle.AutoSize = true;
            this.labelVTRInTitle.BackColor = System.Drawing.Color.Transparent;
            this.labelVTRInTitle.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.labelVTRInTitle.HoverFeedbackType = ObmeZo.CynodorLabelCtrl.HoverFeedback.Cursor;
            this.labelVTRInTitle.Location = new System.Drawing.Point(10, 24);
            this.labelVTRInTitle.Name = "labelVTRInTitle";
            this.labelVTRInTitle.Size = new System.Drawing.Size(49, 14);
            this.labelVTRInTitle.SkinGetMode = ObmeZo.SkinGetType.Component;
            this.labelVTRInTitle.TabIndex = 0;
            this.labelVTRInTitle.Text = "VTR In:";
            this.labelVTRInTitle.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // labelVTROutTitle
            // 
            this.labelVTROutTitle.AutoSize = true;
            this.labelVTROutTitle.BackColor = System.Drawing.Color.Transparent;
            this.labelVTROutTitle.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.labelVTROutTitle.HoverFeedbackType = ObmeZo.CynodorLabelCtrl.HoverFeedback.Cursor;
            this.labelVTROutTitle.Location = new System.Drawing.Point(10, 50);
            this.labelVTROutTitle.Name = "labelVTROutTitle";
            this.labelVTROutTitle.Size = new System.Drawing.Size(59, 14);
            this.labelVTROutTitle.SkinGetMode = ObmeZo.SkinGetType.Component;
            this.labelVTROutTitle.TabIndex = 2;
            this.labelVTROutTitle.Text = "VTR Out:";
            this.labelVTROutTitle.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // textTagWrapTag
            // 
            this.textTagWrapTag.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.textTagWrapTag.Location = new System.Drawing.Point(124, 30);
            this.textTagWrapTag.Name = "textTagWrapTag";
            this.textTagWrapTag.Padding = new System.Windows.Forms.Padding(4);
            this.textTagWrapTag.Size = new System.Drawing.Size(191, 20);
            this.textTagWrapTag.SkinGetMode = ObmeZo.SkinGetType.Component;
            this.textTagWrapTag.TabIndex = 3;
            // 
            // btnProperty
            // 
            this.btnProperty.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.btnProperty.BackColor = System.Drawing.Color.Transparent;
            this.btnProperty.ButtonImages = null;
            this.btnProperty.ColorTransparent = System.Drawing.Color.Empty;
            this.btnProperty.Location = new System.Drawing.Point(321, 2);
            this.btnProperty.Name = "btnProperty";
            this.btnProperty.Size = new System.Drawing.Size(30, 27);
            this.btnProperty.StateImageNo1 = CynodorImageButtonCtrl.State.Normal;
            this.btnProperty.StateImageNo2 = CynodorImageButtonCtrl.State.Over;
            this.btnProperty.StateImageNo3 = CynodorImageButtonCtrl.State.Push;
            this.btnProperty.StateImageNo4 = CynodorImageButtonCtrl.State.Disable;
            this.btnProperty.StateImageNo5 = CynodorImageButtonCtrl.State.Range;
            this.btnProperty.TabIndex = 6;
            this.btnProperty.Text = "property";
            this.btnProperty.UseVisualStyleBackColor = true;
            this.btnProperty.Click += new System.EventHandler(this.btnProperty_Click);
            // 
            // labelVTRInOutDurTitle
            // 
            this.labelVTRInOutDurTitle.AutoSize = true;
            this.labelVTRInOutDurTitle.BackColor = System.Drawing.Color.Transparent;
            this.labelVTRInOutDurTitle.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.labelVTRInOutDurTitle.HoverFeedbackType = ObmeZo.CynodorLabelCtrl.HoverFeedback.Cursor;
            this.labelVTRInOutDurTitle.Location = new System.Drawing.Point(10, 76);
            this.labelVTRInOutDurTitle.Name = "labelVTRInOutDurTitle";
            this.labelVTRInOutDurTitle.Size = new System.Drawing.Size(30, 14);
            this.labelVTRInOutDurTitle.SkinGetMode = ObmeZo.SkinGetType.Component;
            this.labelVTRInOutDurTitle.TabIndex = 4;
            this.labelVTRInOutDurTitle.Text = "Dur:";
            this.labelVTRInOutDurTitle.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // timeVTROutTC
            // 
            this.timeVTROutTC.AllowAddSubEdit = true;
            this.timeVTROutTC.AllowMouseDragUpDown = true;
            this.timeVTROutTC.AutoTimeCodeSetting = true;
            this.timeVTROutTC.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(49)))), ((int)(((byte)(52)))), ((int)(((byte)(49)))));
            this.timeVTROutTC.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.timeVTROutTC.DeltaPixel = 5;
            this.timeVTROutTC.DownAjustPixel = -7;
            this.timeVTROutTC.DropFrame = true;
            this.timeVTROutTC.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.timeVTROutTC.InitialTimecodeText = "";
            this.timeVTROutTC.InvalidTimeCodeText = '-';
            this.timeVTROutTC.Location = new System.Drawing.Point(86, 48);
            this.timeVTROutTC.Name = "timeVTROutTC";
            this.timeVTROutTC.ShowErrorDraw = false;
            this.timeVTROutTC.Size = new System.Drawing.Size(80, 22);
            this.timeVTROutTC.SkinGetMode = ObmeZo.SkinGetType.Component;
            this.timeVTROutTC.TabIndex = 3;
            this.timeVTROutTC.Text = "--:--:--;--";
            this.timeVTROutTC.UpAjustPixel = -5;
            this.timeVTROutTC.VideoRate = 30000;
            this.timeVTROutTC.VideoScale = 1001;
            // 
            // timeVTRInTC
            // 
            this.timeVTRInTC.AllowAddSubEdit = true;
            this.timeVTRInTC.AllowMouseDragUpDown = true;
            this.timeVTRInTC.AutoTimeCodeSetting = true;
            this.timeVTRInTC.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(49)))), ((int)(((byte)(52)))), ((int)(((byte)(49)))));
            this.timeVTRInTC.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.timeVTRInTC.DeltaPixel = 5;
            this.timeVTRInTC.DownAjustPixel = -7;
            this.timeVTRInTC.DropFrame = true;
            this.timeVTRInTC.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.timeVTRInTC.InitialTimecodeText = "";
            this.timeVTRInTC.InvalidTimeCodeText = '-';
            this.timeVTRInTC.Location = new System.Drawing.Point(86, 22);
            this.timeVTRInTC.Name = "timeVTRInTC";
            this.timeVTRInTC.ShowErrorDraw = false;
            this.timeVTRInTC.Size = new System.Drawing.Size(80, 22);
            this.timeVTRInTC.SkinGetMode = ObmeZo.SkinGetType.Component;
            this.timeVTRInTC.TabIndex = 1;
            this.timeVTRInTC.Text = "--:--:--;--";
            this.timeVTRInTC.UpAjustPixel = -5;
            this.timeVTRInTC.VideoRate = 30000;
            this.timeVTRInTC.VideoScale = 1001;
            // 
            // timeRecLengthTC
            // 
            this.timeRecLengthTC.AllowAddSubEdit = true;
            this.timeRecLengthTC.AllowMouseDragUpDown = true;
            this.timeRecLengthTC.AutoTimeCodeSetting = true;
            this.timeRecLengthTC.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(49)))), ((int)(((byte)(52)))), ((int)(((byte)(49)))));
            this.timeRecLengthTC.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.timeRecLengthTC.DeltaPixel = 5;
            this.timeRecLengthTC.DownAjustPixel = -7;
            this.timeRecLengthTC.DropFrame = true;
            this.timeRecLengthTC.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.timeRecLengthTC.InitialTimecodeText = "";
            this.timeRecLengthTC.InvalidTimeCodeText = '-';
            this.timeRecLengthTC.Location = new System.Drawing.Point(244, 24);
            this.timeRecLengthTC.Name = "timeRecLengthTC";
            this.timeRecLengthTC.ShowErrorDraw = false;
            this.timeRecLengthTC.Size = new System.Drawing.Size(80, 22);
            this.timeRecLengthTC.SkinGetMode = ObmeZo.SkinGetType.Component;
            this.timeRecLengthTC.TabIndex = 7;
            this.timeRecLengthTC.Text = "--:--:--;--";
            this.timeRecLengthTC.UpAjustPixel = -5;
            this.timeRecLengthTC.VideoRate = 30000;
            this.timeRecLengthTC.VideoScale = 1001;
            // 
            // labelFixedLength
            // 
            this.labelFixedLength.AutoSize = true;
            this.labelFixedLength.BackColor = System.Drawing.Color.Transparent;
            this.labelFixedLength.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.labelFixedLength.HoverFeedbackType = ObmeZo.CynodorLabelCtrl.HoverFeedback.Cursor;
            this.labelFixedLength.Location = new System.Drawing.Point(176, 26);
            this.labelFixedLength.Name = "labelFixedLength";
            this.labelFixedLength.Size = new System.Drawing.Size(50, 14);
            this.labelFixedLength.SkinGetMode = ObmeZo.SkinGetType.Component;
            this.labelFixedLength.TabIndex = 6;
            this.labelFixedLength.Text = "Length:";
            this.labelFixedLength.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // labelRecFormatDetail
            // 
            this.labelRecFormatDetail.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.labelRecFormatDetail.BackColor = System.Drawing.Color.Transparent;
            this.labelRecFormatDetail.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.labelRecFormatDetail.HoverFeedbackType = ObmeZo.CynodorLabelCtrl.HoverFeedback.Cursor;
            this.labelRecFormatDetail.Location = new System.Drawing.Point(14, 20);
            this.labelRecFormatDetail.Name = "labelRecFormatDetail";
            this.labelRecFormatDetail.Size = new System.Drawing.Size(367, 57);
            this.labelRecFormatDetail.SkinGetMode = ObmeZo.SkinGetType.Component;
            this.labelRecFormatDetail.TabIndex = 0;
            this.labelRecFormatDetail.Text = "(none)";
            // 
            // checkFixedLengthRec
            // 
            this.checkFixedLengthRec.BackColor = System.Drawing.Color.Transparent;
            this.checkFixedLengthRec.ButtonImages = null;
            this.checkFixedLengthRec.ColorTransparent = System.Drawing.Color.Empty;
            this.checkFixedLengthRec.Location = new System.Drawing.Point(244, 49);
            this.checkFixedLengthRec.Name = "checkFixedLengthRec";
            this.checkFixedLengthRec.Size = new System.Drawing.Size(106, 24);
            this.checkFixedLengthRec.SkinGetMode = ObmeZo.SkinGetType.Component;
            this.checkFixedLengthRec.StateImageNo1 = CynodorImageToggleCheckButtonCtrl.ImageState.CheckOffNormal;
            this.checkFixedLengthRec.StateImageNo2 = CynodorImageToggleCheckButtonCtrl.ImageState.CheckOffOver;
            this.checkFixedLengthRec.StateImageNo3 = CynodorImageToggleCheckButtonCtrl.ImageState.CheckPushNormal;
            this.checkFixedLengthRec.StateImageNo4 = CynodorImageToggleCheckButtonCtrl.ImageState.CheckPushOver;
            this.checkFixedLengthRec.StateImageNo5 = CynodorImageToggleCheckButtonCtrl.ImageState.CheckOffDisable;
            this.checkFixedLengthRec.StateImageNo6 = CynodorImageToggleCheckButtonCtrl.ImageState.CheckPushDisable;
            this.checkFixedLengthRec.TabIndex = 8;
            this.checkFixedLengthRec.Text = "Fixed Length On";
            this.checkFixedLengthRec.ToggleMode = CynodorImageToggleCheckButtonCtrl.ToggleType.Check;
            this.checkFixedLengthRec.UseVisualStyleBackColor = true;
            this.checkFixedLengthRec.CheckedChanged += new System.EventHandler(this.checkFixedLengthRec_CheckedChanged);
            this.checkFixedLengthRec.MouseDown += new System.Windows.Forms.MouseEventHandler(this.checkFixedLengthRec_MouseDown);
            // 
            // groupRecFormat
            // 
            this.groupRecFormat.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.groupRecFormat.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(73)))), ((int)(((byte)(73)))), ((int)(((byte)(73)))));
            this.groupRecFormat.Controls.Add(this.labelRecFormatDetail);
            this.groupRecFormat.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.groupRecFormat.Location = new System.Drawing.Point(9, 55);
            this.groupRecFormat.Name = "groupRecFormat";
            this.groupRecFormat.Size = new System.Drawing.Size(387, 84);
            this.groupRecFormat.SkinGetMode = ObmeZo.SkinGetType.Component;
            this.groupRecFormat.TabIndex = 4;
            this.groupRecFormat.TabStop = false;
            this.groupRecFormat.Text = "Format";
            // 
            // groupVTRRecordSetting
            // 
            this.groupVTRRecordSetting.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.groupVTRRecordSetting.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(73)))), ((int)(((byte)(73)))), ((int)(((byte)(73)))));
            this.groupVTRRecordSetting.Controls.Add(this.labelVTRInOutDurTC);
            this.groupVTRRecordSetting.Controls.Add(this.timeVTROutTC);
            this.groupVTRRecordSetting.Controls.Add(this.checkFixedLengthRec);
            this.groupVTRRecordSetting.Controls.Add(this.labelVTRInTitle);
            this.groupVTRRecordSetting.Controls.Add(this.timeRecLengthTC);
            this.groupVTRRecordSetting.Controls.Add(this.labelVTROutTitle);
            this.groupVTRRecordSetting.Controls.Add(this.labelFixedLength);
            this.groupVTRRecordSetting.Controls.Add(this.timeVTRInTC);
            this.groupVTRRecordSetting.Controls.Add(this.labelVTRInOutDurTitle);
            this.groupVTRRecordSetting.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.groupVTRRecordSetting.Location = new System.Drawing.Point(9, 138);
            this.groupVTRRecordSetting.Name = "groupVTRRecordSetting";
            this.groupVTRRecordSetting.Size = new System.Drawing.Size(387, 115);
            this.groupVTRRecordSetting.SkinGetMode = ObmeZo.SkinGetType.Component;
            this.groupVTRRecordSetting.TabIndex = 5;
            this.groupVTRRecordSetting.TabStop = false;
            this.groupVTRRecordSetting.Text = "VTR Record Settings";
            // 
            // labelVTRInOutDurTC
            // 
            this.labelVTRInOutDurTC.BackColor = System.Drawing.Color.Transparent;
            this.labelVTRInOutDurTC.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.labelVTRInOutDurTC.HoverFeedbackType = ObmeZo.CynodorLabelCtrl.HoverFeedback.Cursor;
            this.labelVTRInOutDurTC.Location = new System.Drawing.Point(86, 74);
            this.labelVTRInOutDurTC.Name = "labelVTRInOutDurTC";
            this.labelVTRInOutDurTC.Size = new System.Drawing.Size(80, 22);
            this.labelVTRInOutDurTC.SkinGetMode = ObmeZo.SkinGetType.Component;
            this.labelVTRInOutDurTC.TabIndex = 5;
            this.labelVTRInOutDurTC.Text = "(none)";
            // 
            // btnDestSetting
            // 
            this.btnDestSetting.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.btnDestSetting.BackColor = System.Drawing.Color.Transparent;
            this.btnDestSetting.ButtonImages = null;
            this.btnDestSetting.ColorTransparent = System.Drawing.Color.Empty;
            this.btnDestSetting.Location = new System.Drawing.Point(352, 2);
            this.btnDestSetting.Name = "btnDestSetting";
            this.btnDestSetting.Size = new System.Drawing.Size(30, 27);
            this.btnDestSetting.StateImageNo1 = CynodorImageButtonCtrl.State.Normal;
            this.btnDestSetting.StateImageNo2 = CynodorImageButtonCtrl.State.Over;
            this.btnDestSetting.StateImageNo3 = CynodorImageButtonCtrl.State.Push;
            this.btnDestSetting.StateImageNo4 = CynodorImageButtonCtrl.State.Disable;
            this.btnDestSetting.StateImageNo5 = CynodorImageButtonCtrl.State.Range;
            this.btnDestSetting.TabIndex = 7;
            this.btnDestSetting.Text = "DestSetting";
            this.btnDestSetting.UseVisualStyleBackColor = true;
            this.btnDestSetting.Click += new System.EventHandler(this.btnDestSetting_Click);
            // 
            // btnMenu
            // 
            this.btnMenu.BackColor = System.Drawing.Color.Transparent;
            this.btnMenu.ButtonImages = null;
            this.btnMenu.ColorTransparent = System.Drawing.Color.Empty;
            this.btnMenu.Location = new System.Drawing.Point(14, 2);
            this.btnMenu.Name = "btnMenu";
            this.btnMenu.Size = new System.Drawing.Size(30, 27);
            this.btnMenu.StateImageNo1 = CynodorImageButtonCtrl.State.Normal;
            this.btnMenu.StateImageNo2 = CynodorImageButtonCtrl.State.Over;
            this.btnMenu.StateImageNo3 = CynodorImageButtonCtrl.State.Push;
            this.btnMenu.StateImageNo4 = CynodorImageButtonCtrl.State.Disable;
            this.btnMenu.StateImageNo5 = CynodorImageButtonCtrl.State.Range;
            this.btnMenu.TabIndex = 15;
            this.btnMenu.Text = "view change";
            this.btnMenu.UseVisualStyleBackColor = true;
            this.btnMenu.Click += new System.EventHandler(this.btnMenu_Click);
            // 
            // contextMenuRecorderItem
            // 
            this.contextMenuRecorderItem.Font = new System.Drawing.Font("Tahoma", 9F);
            this.contextMenuRecorderItem.Items.AddRange(new ToolStripItem[] {
            this.contextMenuRecorderItem_SetIngestNextClipName});
            this.contextMenuRecorderItem.Name = "contextMenuPlaylist";
            this.contextMenuRecorderItem.Size = new System.Drawing.Size(390, 26);
            this.contextMenuRecorderItem.Opening += new System.ComponentModel.CancelEventHandler(this.contextMenuRecorderItem_Opening);
            // 
            // contextMenuRecorderItem_SetIngestNextClipName
            // 
            this.contextMenuRecorderItem_SetIngestNextClipName.Name = "contextMenuRecorderItem_SetIngestNextClipName";
            this.contextMenuRecorderItem_SetIngestNextClipName.Size = new System.Drawing.Size(389, 22);
            this.contextMenuRecorderItem_SetIngestNextClipName.Text = "(contextMenuRecorderLiveItem_SetIngestNextClipName)";
            this.contextMenuRecorderItem_SetIngestNextClipName.Click += new System.EventHandler(this.contextMenuRecorderItem_SetIngestNextClipName_Click);
            // 
            // WorkstationRecorderEditableVTRForm
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(400, 270);
            this.Controls.Add(this.btnMenu);
            this.Controls.Add(this.btnDestSetting);
            this.Controls.Add(this.groupRecFormat);
            this.Controls.Add(this.groupVTRRecordSetting);
            this.Controls.Add(this.btnProperty);
            this.Controls.Add(this.textTagWrapTag);
            this.Controls.Add(this.textWrapClip);
            this.Controls.Add(this.labelClipTag);
            this.Controls.Add(this.labelClipName);
            this.Name = "WorkstationRecorderEditableVTRForm";
            this.Padding = new System.Windows.Forms.Padding(1);
            this.Text = "WorkstationRecorderEditableVTRForm";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.WorkstationRecorderEditableVTRForm_FormClosed);
            this.groupRecFormat.ResumeLayout(false);
            this.groupVTRRecordSetting.ResumeLayout(false);
            this.groupVTRRecordSetting.PerformLayout();
            this.contextMenuRecorderItem.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        /// <summary>
        /// Created in InitializeComponent, passed to the context menu strip, and disposed in
        /// Dispose.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private ObmeZo.CynodorLabelCtrl labelClipName;
        private ObmeZo.CynodorTextBoxWrapCtrl textWrapClip;
        private ObmeZo.CynodorLabelCtrl labelClipTag;
        private ObmeZo.CynodorLabelCtrl labelVTRInTitle;
        private ObmeZo.CynodorLabelCtrl labelVTROutTitle;
        private ObmeZo.CynodorTagTextBoxWrapCtrl textTagWrapTag;
        private ObmeZo.CynodorImageButtonCtrl btnProperty;
        private ObmeZo.CynodorLabelCtrl labelVTRInOutDurTitle;
        /// <summary>
        /// Out mark field; hidden and disabled while Fixed Length is checked.
        /// </summary>
        private ObmeZo.CynodorTimeCodeCtrl timeVTROutTC;
        private ObmeZo.CynodorTimeCodeCtrl timeVTRInTC;
        /// <summary>
        /// Length field; enabled only while Fixed Length is checked, as UpdateRecCtrls sets it.
        /// </summary>
        private ObmeZo.CynodorTimeCodeCtrl timeRecLengthTC;
        private ObmeZo.CynodorLabelCtrl labelFixedLength;
        private ObmeZo.CynodorLabelCtrl labelRecFormatDetail;
        /// <summary>
        /// Fixed Length toggle; its state picks the block type in UpdateRecordSettings and the
        /// button type in GetRecButtonType.
        /// </summary>
        private ObmeZo.CynodorImageToggleCheckButtonCtrl checkFixedLengthRec;
        private ObmeZo.CynodorGroupBoxCtrl groupRecFormat;
        private ObmeZo.CynodorGroupBoxCtrl groupVTRRecordSetting;
        /// <summary>
        /// Shows the In to Out duration, or the empty text when either mark is missing.
        /// </summary>
        private ObmeZo.CynodorLabelCtrl labelVTRInOutDurTC;
        private ObmeZo.CynodorImageButtonCtrl btnDestSetting;
        private ObmeZo.CynodorImageButtonCtrl btnMenu;
        private System.Windows.Forms.ContextMenuStrip contextMenuRecorderItem;
        /// <summary>
        /// Menu item for the next ingest clip name; enabled only in the RecStop state.
        /// </summary>
        private System.Windows.Forms.ToolStripMenuItem contextMenuRecorderItem_SetIngestNextClipName;
    }
}
