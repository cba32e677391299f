/*
 * Shows the clip loaded in one player panel and lets the user edit it. The panel holds the clip's
 * name, tag and mark in, mark out and duration timecodes, plus read-only clip in, out, duration
 * and format information. Name, tag and mark edits are written back to the database. The parent
 * player form drives the panel: UpdateAtLoadedInit or UpdateAtLoaded fill it on load,
 * UpdateMarkInOut pushes mark timecodes, SetCtrlsEnable gates the controls and UpdateAtUnloaded
 * clears them. The only shared state is the loaded material ID, and the clip is looked up again
 * from it on each use. Database changes arrive through ClipBuilder's Updated event and
 * display-mode changes through a config item, and both are moved onto the UI thread before the
 * panel refreshes.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Text;
using System.Windows.Forms;

using ObmeZo;
using Third.Common;
using Third.Common.Application;

using Cytaria.Contents.Database;
using Cytaria.UI;
using Cytaria.UI.Graphics.Workstation.Lib;
using Cytaria.UI.Graphics.Workstation.Forms.Property;
using Cytaria.Resource.Workstation;

namespace Cytaria.UI.Graphics.Workstation.Forms.Channel.Player.Editable
{
    /// <summary>
    /// Child form owned by one WorkstationPlayerMainForm. Most of its work is keeping the edit
    /// controls in step with the parent's DataManager marks and with the clip stored in the
    /// database.
    /// </summary>
    public class WorkstationPlayerEditableClipForm : CytariaForm
    {
        #region member
        /// <summary>
        /// Set once from the constructor argument, which must not be null. The panel reads the
        /// playout device, lock mode, sync mode and DataManager through it.
        /// </summary>
        private readonly WorkstationPlayerMainForm m_parentPlayerMainForm;

        /// <summary>
        /// Evaluated on every read, so it follows whatever playout device the parent holds at that
        /// moment.
        /// </summary>
        private ChannelType Channel
        {
            get
            {
                // Falls back to the default ChannelType when the parent has no playout device, so
                // callers never see null here.
                return m_parentPlayerMainForm?.PlayoutDev?.Channel ?? default(ChannelType);
            }
        }

        /// <summary>
        /// -1 means no clip is loaded. Database lookups with it are expected to return null, and
        /// every handler treats null as "nothing to do".
        /// </summary>
        private int m_loadedMaterialID = -1;
        /// <summary>
        /// The m_last* fields remember what was last shown. A reload of the same clip then leaves
        /// the text boxes alone unless the stored value really changed, so the user's caret and
        /// selection are kept.
        /// </summary>
        private int m_lastMaterialID = -1;
        /// <summary>
        /// Compared with the freshly read name in UpdateAtLoaded. The box is written only when the
        /// two differ, so repeated reloads of an unchanged clip never touch the box.
        /// </summary>
        private string m_lastClipName = "";
        /// <summary>
        /// Also read by the tag Leave handler as the last tag known to be stored. A box whose text
        /// equals it is treated as unedited and is not written.
        /// </summary>
        private string m_lastTagName = "";
        // The handler this form puts on the channel's timecode display setting, kept so that
        // Dispose can take it off again.
        private Cytaria.Config.Item m_timecodeDisplayItem;
        /// <summary>
        /// Stays null when the config item could not be reached. Dispose only detaches it when
        /// m_timecodeDisplayItem was stored, so the two fields are set or left empty together.
        /// </summary>
        private EventHandler m_timecodeDisplayChanged;
        #endregion // member

        #region constructor related methods
        /// <summary>
        /// InitializeComponent has to run first because every later line touches designer controls.
        /// The parent has to be stored before the config watch and UpdateTimecodeDisplayMode read
        /// Channel.
        /// </summary>
        public WorkstationPlayerEditableClipForm(WorkstationPlayerMainForm parent) : base()
        {
            InitializeComponent();

            // A null parent throws here, before any handler is attached or any control is touched.
            m_parentPlayerMainForm = parent ?? throw new ArgumentNullException();

            // -----------------------
            // GUI
            // -----------------------
            // Application
            btnProperty.ButtonImages = Resource.Common.Resources.AlloyPlayer_ClipProperty;

            // EventHandler
            textWrapClip.TextBox.Validated += new EventHandler(OnTextWrapClipTextBox_Leave);
            // Before each printable character is accepted, the name with that character appended
            // is checked for renamability. If the check reports FileNotEditable, the character is
            // discarded through e.Handled and a warning is shown. Control keys such as backspace
            // skip this check, and nothing is checked while no clip is loaded.
            textWrapClip.TextBox.KeyPress += (s, e) =>
            {
                Clip clip = AfxGetApp.Database.GetClip(m_loadedMaterialID);
                if (clip == null)
                    return;

                if (!char.IsControl(e.KeyChar))
                {
                    // The candidate is the current text with the new character added at the end,
                    // wherever the caret is. For example, text "ab" plus a typed 'c' is checked as
                    // "abc" even when the caret sits between a and b.
                    if (clip.CanRename(textWrapClip.TextBox.Text + e.KeyChar.ToString()) == CmResult.FailInvalidName)
                    {
                        // A new dialog is shown for each rejected keystroke, so holding a key down
                        // produces one warning per repeat.
                        ObmeZo.CynodorMessageDialogWindow dialog = new ObmeZo.CynodorMessageDialogWindow();
                        dialog.Show(Resource.Workstation.Resources.Str_Message_InvalidName, "", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        // Setting Handled stops the TextBox from inserting the character, so the
                        // text stays as it was before the key.
                        e.Handled = true;
                    }
                }
            };

            // The tag is written back on Leave, while the name uses Validated. The two boxes
            // commit at different points in focus changes.
            textTagWrapTag.TagTextBox.Leave += new EventHandler(OnTextTagWrapTagTextBox_Leave);

            // m_loadedMaterialID is still -1 here, so the clip lookup gives null and the Set
            // button ends up visible but disabled.
            EnableEditableCtrlInfo(false);

            // AllowDrop is what makes OnDragOver and OnDragDrop below receive drags from the clip
            // lists.
            this.AllowDrop = true;
            this.AutoScroll = true;

            // OnTagTextBoxCtrl_PopupUpdated is passed as the popup callback. Dispose later
            // detaches the same method from AfxGetApp.General.onTagTextBoxPopupItemUpdated.
            AfxGetApp.General.SetTagTextBoxCtrl(textTagWrapTag.TagTextBox, OnTagTextBoxCtrl_PopupUpdated);

            // These resource strings replace the English text the designer put on the labels and
            // the Set button.
            labelClipName.Text = Resources.Str_PlayerEditableClipForm_LabelClipName;
            labelClipTag.Text = Resources.Str_PlayerEditableClipForm_LabelClipTag;
            labelMarkIn.Text = Resources.Str_PlayerEditableClipForm_LabelMarkIn;
            labelMarkOut.Text = Resources.Str_PlayerEditableClipForm_LabelMarkOut;
            labelMarkInOutDur.Text = Resources.Str_PlayerEditableClipForm_LabelMarkInOutDur;
            btnSetInOut.Text = Resources.Str_PlayerEditableClipForm_BtnSetInOut;

            // ClipInfo
            groupBoxClipInfo.Text = Resources.Str_PlayerEditableClipForm_GroupBoxClipInfo;
            labelClipIn.Text = Resources.Str_PlayerEditableClipForm_LabelClipIn;
            labelClipOut.Text = Resources.Str_PlayerEditableClipForm_LabelClipOut;
            labelClipInOutDur.Text = Resources.Str_PlayerEditableClipForm_LabelClipInOutDur;
            // The Format label is built from a shared resource string with the label character
            // added by GuiHelper, instead of a panel-specific string.
            labelClipFormat.Text = GuiHelper.AddLabelChar(Resource.Common.Resources.Str_Format);

            // All three timecode controls share the same two handlers. The sender tells them apart
            // in cynodorTimeCodeCtrl_onTimeCodeChanged.
            timeMarkInTC.onTimeCodeTextSetting += new ObmeZo.CynodorTimeCodeCtrl.TimeCodeTextSetting(cynodorTimeCodeCtrl_onTimeCodeTextSetting);
            timeMarkInTC.onTimeCodeChanged += new ObmeZo.CynodorTimeCodeCtrl.TimeCodeChanged(cynodorTimeCodeCtrl_onTimeCodeChanged);

            // Setting UpdateText to an empty string shows each control blank until a clip or marks
            // are pushed in.
            timeMarkInTC.AllowAddSubEdit = true;
            timeMarkInTC.UpdateText = "";

            timeMarkOutTC.onTimeCodeTextSetting += new ObmeZo.CynodorTimeCodeCtrl.TimeCodeTextSetting(cynodorTimeCodeCtrl_onTimeCodeTextSetting);
            timeMarkOutTC.onTimeCodeChanged += new ObmeZo.CynodorTimeCodeCtrl.TimeCodeChanged(cynodorTimeCodeCtrl_onTimeCodeChanged);

            timeMarkOutTC.AllowAddSubEdit = true;
            timeMarkOutTC.UpdateText = "";

            timeMarkInOutDurTC.onTimeCodeTextSetting += new ObmeZo.CynodorTimeCodeCtrl.TimeCodeTextSetting(cynodorTimeCodeCtrl_onTimeCodeTextSetting);
            timeMarkInOutDurTC.onTimeCodeChanged += new ObmeZo.CynodorTimeCodeCtrl.TimeCodeChanged(cynodorTimeCodeCtrl_onTimeCodeChanged);

            timeMarkInOutDurTC.AllowAddSubEdit = true;
            timeMarkInOutDurTC.UpdateText = "";

            // 配置項目の変更を監視
            try
            {
                // The watch is optional. Any failure reaching the config item is swallowed so the
                // panel still builds. ValueChanged may be raised off the UI thread, so the update
                // is queued with BeginInvoke.
                if (Channel.GetConfigAccessor()?.TimecodeDisplay.Mode.Item is Cytaria.Config.Item item)
                {
                    m_timecodeDisplayItem = item;
                    m_timecodeDisplayChanged = (s, e) =>
                    {
                        BeginInvoke(new Action(() =>
                        {
                            UpdateTimecodeDisplayMode();
                        }));
                    };
                    item.ValueChanged += m_timecodeDisplayChanged;
                }
            }
            catch (Exception)
            {
            }

            // Called once directly, so the controls start in the channel's rate mode even when the
            // config watch above could not be attached.
            UpdateTimecodeDisplayMode();
            // Runs last, so the blanking of text and clip labels is the panel's state after
            // construction.
            InitEditableInfo();
        }

        /// <summary>
        /// Called once from the constructor and again on the UI thread each time the channel's
        /// timecode display setting changes.
        /// </summary>
        private void UpdateTimecodeDisplayMode()
        {
            // 横並びタイムコードの表示を更新
            var current = m_parentPlayerMainForm?.PlayoutDev?.Status?.CurrentTimecode;
            // Both mark values are read before the rate mode below is changed, then redisplayed
            // under the new mode. If both are null, the mark controls are left as they are.
            var inTc = TimeCodeHelper.ToTimeCode(timeMarkInTC, current);
            var outTc = TimeCodeHelper.ToTimeCode(timeMarkOutTC, current);

            {
                // A chained assignment, so all three controls always end up in the same rate mode
                // as the channel.
                bool hrMode = timeMarkInTC.HighRateMode
                    = timeMarkOutTC.HighRateMode
                    = timeMarkInOutDurTC.HighRateMode
                    = Manager.Instance.IsHighRateMode(Channel);
            }

            // The Set button's current Enabled state is passed through, so a mode change does not
            // enable it. UpdateMarkSetBtnCtrl may still turn it off.
            if (inTc != null || outTc != null)
                UpdateMarkInOut(btnSetInOut.Enabled, inTc, outTc);

            // The clip information labels are redrawn in the new rate mode. With no clip loaded
            // the lookup gives null and they are left as they are.
            var loadedClip = AfxGetApp.Database.GetClip(m_loadedMaterialID);
            UpdateClipDetailInfo(loadedClip);
        }

        #endregion // constructor related methods

        #region event handler
        /// <summary>
        /// Shared handler for the mark-in, mark-out and duration controls. An edit to one side
        /// needs a partner value, so when the other side is still empty it is seeded from the
        /// clip's stored marks before the shared calculation runs.
        /// </summary>
        private void cynodorTimeCodeCtrl_onTimeCodeChanged(object sender, TimeCodeCtrlEventArgs e)
        {
            // The three timecode controls are the only subscribers, so the cast below assumes one
            // of them.
            if (sender == null)
                return;

            CynodorTimeCodeCtrl sendTimeCodeCtrl = (CynodorTimeCodeCtrl)sender;

            WorkstationPlayerMainForm form = m_parentPlayerMainForm;

            // Without a DataManager there are no marks to update, so the edit is ignored and the
            // other controls are not recalculated.
            if (form == null || form.DataManager == null)
                return;

            // GetMaterial is used here rather than GetClip. A material that is not a Clip still
            // reaches the shared calculation, but with no base timecode and no seeding.
            Material loadedMaterial = AfxGetApp.Database.GetMaterial(m_loadedMaterialID);
            if (loadedMaterial == null)
                return;

            AfxGetApp.General.TCInOutDurChangeItem changedItem = new AfxGetApp.General.TCInOutDurChangeItem();
            changedItem.e = e;
            changedItem.SenderTC = sendTimeCodeCtrl;
            changedItem.InTC = timeMarkInTC;
            changedItem.OutTC = timeMarkOutTC;
            changedItem.DurTC = timeMarkInOutDurTC;
            TimeCode baseInfoTimecode = null;

            Clip loadedClip = loadedMaterial as Clip;
            if (loadedClip != null)
            {
                // プレイヤー現在値
                TimeCode playerTimeCode = AfxGetApp.Player.GetPlayerTimeCode(m_parentPlayerMainForm.PlayoutDev);

                // 先頭フレーム ベースタイムコード
                TimeCode firstframeBaseTC = AfxGetApp.Database.GetClipFirstFrameBaseTimeCode(AfxGetApp.Database.GetClip(loadedMaterial));

                // Without both the player timecode and the clip's first-frame base,
                // baseInfoTimecode stays null. The calculation then runs with no base, and no mark
                // is seeded.
                if (playerTimeCode != null && firstframeBaseTC != null)
                {
                    // 先頭フレームのフレーム番号
                    long frames = firstframeBaseTC.FrameCount;

                    // プレイヤーのフレーム番号
                    long playerTC = Third.Common.TimeCode.ConvertFrames(frames,
                                                           firstframeBaseTC.FrameRate.CommonFraction, firstframeBaseTC.IsDropFrame,
                                                           playerTimeCode.FrameRate.CommonFraction, playerTimeCode.IsDropFrame);
                    // プレイヤーの現在 ベースタイムコード
                    baseInfoTimecode = playerTimeCode.New(playerTC);

                    // 補正基点設定
                    if (changedItem.SenderTC == changedItem.InTC && !changedItem.SenderTC.IsNullTimeCode)
                    {
                        // An edited mark-in with no mark-out gets a mark-out of the clip's mark-in
                        // plus its play length, each converted to the player rate. For example, a
                        // mark-in of 100 and a play length of 300 give a mark-out of 400 when the
                        // rates match.
                        if (form.DataManager.ValidMarkInOut.IsMarkOutEmpty())
                        {
                            // Assigning MarkOutFrame here changes the DataManager's mark pair in
                            // place. The same object is handed to the calculation below.
                            form.DataManager.ValidMarkInOut.MarkOutFrame = FrameRateConv.Convert(playerTimeCode.FrameRate, firstframeBaseTC.FrameRate, loadedClip.MarkInFrame) +
                                                                           FrameRateConv.Convert(playerTimeCode.FrameRate, firstframeBaseTC.FrameRate, loadedClip.PlayLength);
                        }
                    }
                    else if (changedItem.SenderTC == changedItem.OutTC && !changedItem.SenderTC.IsNullTimeCode)
                    {
                        // An edited mark-out with no mark-in gets the clip's stored mark-in as its
                        // partner.
                        if (form.DataManager.ValidMarkInOut.IsMarkInEmpty())
                        {
                            // Only an empty mark-in is filled. A mark-in the user already set is
                            // never replaced by the stored one.
                            form.DataManager.ValidMarkInOut.MarkInFrame = FrameRateConv.Convert(playerTimeCode.FrameRate, firstframeBaseTC.FrameRate, loadedClip.MarkInFrame);
                        }
                    }
                    else if (changedItem.SenderTC == changedItem.DurTC && !changedItem.SenderTC.IsNullTimeCode &&
                        form.DataManager.ValidMarkInOut.IsMarkInEmpty() && form.DataManager.ValidMarkInOut.IsMarkOutEmpty())
                    {
                        // Only mark-in is seeded for a duration edit, and mark-out stays empty at
                        // this point. The duration edit applies only when both marks were empty.
                        form.DataManager.ValidMarkInOut.MarkInFrame = FrameRateConv.Convert(playerTimeCode.FrameRate, firstframeBaseTC.FrameRate, loadedClip.MarkInFrame);
                    }
                }
            }

            // Null whenever the loaded material is not a Clip or either source timecode was
            // missing.
            changedItem.BaseTimeCode = baseInfoTimecode;
            // This is the DataManager's own mark pair, which the seeding above may already have
            // changed.
            changedItem.ValidMarkInOutData = form.DataManager.ValidMarkInOut;

            // changedItem is passed by ref, so ValidMarkInOutData may be replaced. The button
            // state below must read it after this call, not before.
            AfxGetApp.General.UpdateTimeCodeInOutDurChanged(ref changedItem);

            // The Set button is enabled only when the resulting pair reports ValidStatus.Valid.
            // Lock, recording and still clips can still force it off.
            UpdateMarkSetBtnCtrl(changedItem.ValidMarkInOutData);

            // The parent form is refreshed last, after this panel's own controls and button state
            // are updated.
            m_parentPlayerMainForm.UpdateMarkInOutCtrl(true);
        }

        private void cynodorTimeCodeCtrl_onTimeCodeTextSetting(object sender, TimeCodeCtrlUpdateEventArgs e)
        {
        }

        /// <summary>
        /// The full reset used by the constructor and UpdateAtUnloaded. It also blanks the mark
        /// timecode controls.
        /// </summary>
        private void InitEditableInfo()
        {
            InitEditableInfo(false);
        }

        /// <summary>
        /// With isDBOnlyInit set, only the database-backed fields are reset, and the mark controls
        /// keep their text.
        /// </summary>
        private void InitEditableInfo(bool isDBOnlyInit)
        {
            // The ID is reset first, so any lookup made before the next successful load gets null
            // and the handlers do nothing.
            m_loadedMaterialID = -1;

            textWrapClip.TextBox.Text = "";
            textTagWrapTag.TagTextBox.Text = "";

            // ClipInfo
            labelClipInTC.Text =  labelClipOutTC.Text = labelClipDurTC.Text = AfxGetApp.Database.GetTimeCodeString(null, null);
            // The format detail is emptied directly, while the three timecode labels above show
            // the text that GetTimeCodeString gives for a null timecode.
            labelClipFormatDetail.Text = "";

            // MarkIn/Out
            if (!isDBOnlyInit)
            {
                // Skipped for database-only resets, so marks the user is working on survive a
                // database refresh of the same panel.
                timeMarkInTC.UpdateText = "";
                timeMarkOutTC.UpdateText = "";
                timeMarkInOutDurTC.UpdateText = "";
            }
        }

        /// <summary>
        /// The requested state is only an upper bound. Player lock, nothing loaded, or remote
        /// control without local permission each force it off.
        /// </summary>
        private void EnableEditableCtrlInfo(bool isEnable)
        {
            // Both flags start true and only the checks below can turn them off. A request for
            // false therefore always results in disabled edit controls.
            bool markInOutEnabled = true;
            bool formatEnabled = true;

            // With no parent, isEnable is used exactly as requested and the lock, load, remote,
            // sync and alpha checks are all skipped.
            if (m_parentPlayerMainForm != null)
            {
                // プレイヤーのロック状態なら非活性
                if (m_parentPlayerMainForm.IsLockMode)
                {
                    isEnable = false;
                }

                // Playerのロード状態確認
                if (m_parentPlayerMainForm.IsLoadPlayout() == false)
                {
                    isEnable = false;
                }
                // Local操作許否状態確認
                if (AfxGetApp.Channel.IsRemoteOn(m_parentPlayerMainForm.PlayoutDev) && AfxGetApp.Config.IsLocalOperationEnabled(m_parentPlayerMainForm.PlayoutDev) == false)
                {
                    isEnable = false;
                }

                if (isEnable)
                {
                    // In synced play the mark fields always stay disabled. The rest follows remote
                    // control of DevP1: while that is on and local operation is off, the panel is
                    // disabled.
                    if (AfxGetApp.Config.IsSyncPlayMode(Channel) && m_parentPlayerMainForm.PlayerSyncMode != SyncPlayMode.None)
                    {
                        // Synced play disables only the mark fields. The name, tag and Property
                        // button still follow isEnable.
                        markInOutEnabled = false;

                        // Sync再生は、CH2はRemote操作を優先
                        isEnable = AfxGetApp.Channel.IsRemoteOn(AfxGetApp.Instance.UI.DevP1) && AfxGetApp.Config.IsLocalOperationEnabled(m_parentPlayerMainForm.PlayoutDev) == false ? false : true;
                    }
                    else
                    {
                        // プレイヤーのアルファモードによってIN・OUT伝播を行わない
                        if (AfxGetApp.Player.GetAlphaMode(m_parentPlayerMainForm.PlayoutDev) == AlphaMode.Off)
                        {
                            // This branch runs only outside synced play. When the player's alpha
                            // mode is Off, formatEnabled takes the name, tag, mark fields and
                            // Property button down together.
                            formatEnabled = false;
                        }
                    }
                }
            }

            Clip clip = AfxGetApp.Database.GetClip(m_loadedMaterialID);
            bool islocked = false;

            if (AfxGetApp.Database.IsLock(clip))
                islocked = true;

            // A locked clip keeps every edit field disabled, but Property can still open to view
            // it.
            if (islocked)
            {
                textWrapClip.TextBox.Enabled = false;
                textTagWrapTag.TagTextBox.Enabled = false;
                timeMarkInTC.Enabled = false;
                timeMarkOutTC.Enabled = false;
                timeMarkInOutDurTC.Enabled = false;

                btnProperty.Enabled = isEnable & formatEnabled;
            }
            else
            {
                // Formatでビューポートにタイムコードが搭載できない時のみは非活性
                textWrapClip.TextBox.Enabled = isEnable & formatEnabled;
                textTagWrapTag.TagTextBox.Enabled = isEnable & formatEnabled;
                // & binds tighter than &&, so this reads isEnable && (markInOutEnabled &
                // formatEnabled). The result is the same as requiring all three flags.
                timeMarkInTC.Enabled = isEnable && markInOutEnabled & formatEnabled;
                timeMarkOutTC.Enabled = isEnable && markInOutEnabled & formatEnabled;
                timeMarkInOutDurTC.Enabled = isEnable && markInOutEnabled & formatEnabled;

                btnProperty.Enabled = isEnable & formatEnabled;
            }

            // With no clip the Set button is shown but disabled. Otherwise the parent decides, and
            // it enables the button itself.
            if (clip == null)
            {
                // With no clip there is nothing to mark, so the button is shown but never enabled
                // here. It becomes visible again if an earlier call hid it.
                btnSetInOut.Enabled = false;
                btnSetInOut.Visible = true;
            }
            else
            {
                if (m_parentPlayerMainForm != null)
                {
                    // The parent recomputes the marks and sets the Set button itself. This panel
                    // does not touch the button in this case.
                    m_parentPlayerMainForm.UpdateMarkInOutWithUpdateEditTC(isEnable); // 内部でボタン活性化
                }
            }

            //ClipInfoは非活性にしない.

            UpdateLabelCtrls();
        }

        /// <summary>
        /// Each caption label follows the Enabled state of its control, so a disabled field also
        /// greys out its caption.
        /// </summary>
        private void UpdateLabelCtrls()
        {
            labelClipName.Enabled = textWrapClip.TextBox.Enabled;
            labelClipTag.Enabled = textTagWrapTag.TagTextBox.Enabled;
            labelMarkIn.Enabled = timeMarkInTC.Enabled;
            labelMarkOut.Enabled = timeMarkOutTC.Enabled;
            labelMarkInOutDur.Enabled = timeMarkInOutDurTC.Enabled;
        }

        /// <summary>
        /// Always reached on the UI thread, either directly from OnClipBuilder_Updated or through
        /// Invoke.
        /// </summary>
        private void SyncPlayerEditableForm(int targetMaterialID)
        {
            // Database updates for any other material are ignored. A matching update passes
            // isDBOnlyInit = true, so a change of material does not blank the mark timecodes the
            // user is editing.
            if (m_loadedMaterialID != targetMaterialID)
                return;

            UpdateAtLoaded(targetMaterialID, true);
        }

        /// <summary>
        /// After this, the next load treats the clip as new. For example, reloading material 5
        /// gives m_lastMaterialID -1, which differs from 5, so the fields are cleared and the name
        /// and tag are written even if unchanged.
        /// </summary>
        private void InitLastData()
        {
            m_lastMaterialID = -1;
            m_lastClipName = "";
            m_lastTagName = "";
        }

        /// <summary>
        /// Public entry for the parent. The requested value is only an upper bound, as described on
        /// EnableEditableCtrlInfo.
        /// </summary>
        public void SetCtrlsEnable(bool isEnabled)
        {
            EnableEditableCtrlInfo(isEnabled);
        }

        /// <summary>
        /// A forced refresh that forgets what was shown before loading. Use it when the boxes must
        /// be rewritten even for the same material.
        /// </summary>
        public void UpdateAtLoadedInit(int materialID)
        {
            InitLastData();
            UpdateAtLoaded(materialID);
        }

        /// <summary>
        /// Keeps the remembered values, so reloading the same clip rewrites only a name or tag that
        /// actually changed.
        /// </summary>
        public void UpdateAtLoaded(int materialID)
        {
            UpdateAtLoaded(materialID, false);
        }

        /// <summary>
        /// isDBOnlyInit matters only when the material differs from the last one. It is forwarded
        /// to InitEditableInfo to decide whether the mark controls are blanked.
        /// </summary>
        private void UpdateAtLoaded(int materialID, bool isDBOnlyInit)
        {
            // While database events are unavailable, loads are ignored entirely, and the panel
            // keeps its previous contents.
            if (AfxGetApp.BinContents.IsDBEventAvailable() == false)
                return;

            // The editable fields are cleared only when a different material arrives. Reloading
            // the same one keeps what is on screen.
            if (m_lastMaterialID != materialID)
            {
                InitEditableInfo(isDBOnlyInit);
                // The tag memory is cleared with the fields, so the new clip's tag is written into
                // the emptied tag box.
                m_lastTagName = "";
            }

            // A material that is not a Clip, or is missing, stops here. After a material change
            // that leaves the fields blank with m_loadedMaterialID at -1, and the enable states
            // are not touched.
            Clip loadedClip = AfxGetApp.Database.GetClip(materialID);
            if (loadedClip != null)
            {
                // The timecode controls are reformatted to the player's frame rate before any
                // timecode text is written into them.
                UpdateFormatCynodorTimeCodeCtrls();

                // Both IDs move together. m_loadedMaterialID drives every lookup, and
                // m_lastMaterialID decides whether the next load clears the fields.
                m_loadedMaterialID = materialID;
                m_lastMaterialID = materialID;

                // A failure reading the name or tag is swallowed, so the other fields still
                // refresh. The old m_last* value is kept in that case.
                try
                {
                    string curClipName = loadedClip.MaterialObject.MaterialName;
                    if (curClipName != m_lastClipName)
                    {
                        textWrapClip.TextBox.Text = curClipName;
                    }
                    m_lastClipName = curClipName;
                }
                catch (Exception)
                {
                }

                try
                {
                    string curTagName = loadedClip.Tag();
                    if (curTagName != m_lastTagName)
                    {
                        textTagWrapTag.TagTextBox.Text = curTagName;
                    }
                    m_lastTagName = curTagName;
                }
                catch (Exception)
                {
                }

                // The clip information labels are refreshed on every load, even when the name and
                // tag were unchanged.
                UpdateClipDetailInfo(loadedClip);

                // Passing true asks for everything enabled. The lock, load, remote, sync, alpha
                // and clip-lock checks then decide the actual state.
                EnableEditableCtrlInfo(true);
            }
        }

        /// <summary>
        /// Each label is read in its own try block. A null timecode or a failure leaves that
        /// label's previous text, so one bad field does not stop the others.
        /// </summary>
        private void UpdateClipDetailInfo(Clip clip)
        {
            if (clip == null)
                return;

            TimeCode timecode = null;
            // The rate mode is read once from the channel, and all three timecodes are shown in
            // it.
            bool hrMode = Manager.Instance.IsHighRateMode(Channel);

            try
            {
                timecode = AfxGetApp.Database.GetClipTimeCodeMarkIn(clip);
                if (timecode != null)
                {
                    timecode.HighRateMode = hrMode;
                    labelClipInTC.Text = timecode.ToString();
                }
            }
            catch (Exception ex)
            {
            }

            try
            {
                timecode = AfxGetApp.Database.GetClipTimeCodeMarkOut(clip);
                if (timecode != null)
                {
                    timecode.HighRateMode = hrMode;
                    labelClipOutTC.Text = timecode.ToString();
                }
            }
            catch (Exception ex)
            {
            }

            try
            {
                timecode = AfxGetApp.Database.GetClipTimeCodeDuration(clip);
                if (timecode != null)
                {
                    timecode.HighRateMode = hrMode;
                    labelClipDurTC.Text = timecode.ToString();
                }
            }
            catch (Exception ex)
            {
            }

            try
            {
                // Each returned line is followed by CRLF. For example, the lines "A" and "B" give
                // "A\r\nB\r\n", with a trailing break. A null result gives an empty label.
                string str = "";
                var result = AfxGetApp.Database.GetClipVideoFormatString(clip, false, true, true);
                if (result != null)
                {
                    foreach (string line in result)
                    {
                        str += line;
                        str += "\r\n";
                    }
                }
                labelClipFormatDetail.Text = str;
            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// The order matters: memory is cleared, then the fields and ID, then the controls are
        /// disabled. EnableEditableCtrlInfo then finds no clip and leaves Set visible and disabled.
        /// </summary>
        public void UpdateAtUnloaded()
        {
            InitLastData();
            InitEditableInfo();
            EnableEditableCtrlInfo(false);
        }

        /// <summary>
        /// The button is enabled only for a pair that reports Valid. The overload below can still
        /// force it off.
        /// </summary>
        private void UpdateMarkSetBtnCtrl(ValidMarkInOut validMarkInOut)
        {
            UpdateMarkSetBtnCtrl(validMarkInOut.IsValid() == ValidMarkInOut.ValidStatus.Valid);
        }

        /// <summary>
        /// Lock mode or a locked clip only disables Set. While recording, or for a still clip, Set
        /// is also hidden, since marks do not apply there.
        /// </summary>
        private void UpdateMarkSetBtnCtrl(bool enableSetBtn)
        {
            // The button stays visible unless a recording or still clip is found below. Lock mode
            // and locked clips only disable it.
            bool setBtnVisible = true;

            if (m_parentPlayerMainForm != null)
            {
                if (m_parentPlayerMainForm.IsLockMode)
                {
                    enableSetBtn = false;
                }
            }

            Clip loadedClip = AfxGetApp.Database.GetClip(m_loadedMaterialID);

            if (AfxGetApp.Database.IsLock(loadedClip))
            {
                enableSetBtn = false;
            }
            else
            {
                // Recording and still checks run only when the clip is not locked, so a locked
                // clip keeps Set visible but disabled.
                if (AfxGetApp.Database.IsRecording(loadedClip))
                {
                    enableSetBtn = false;
                    setBtnVisible = false;
                }
                else if (loadedClip != null && loadedClip.IsStill)
                {
                    enableSetBtn = false;
                    setBtnVisible = false;
                }
            }

            // Both properties are written on every call, so a button hidden for a still clip
            // becomes visible again when a normal clip is loaded.
            btnSetInOut.Enabled = enableSetBtn;
            btnSetInOut.Visible = setBtnVisible;
        }

        /// <summary>
        /// markInTC and markOutTC are offsets from the clip's first frame. For display they are
        /// shifted by the first-frame base timecode, converted to the player rate when that rate is
        /// known.
        /// </summary>
        public void UpdateMarkInOut(bool enableSetBtn, TimeCode markInTC, TimeCode markOutTC)
        {
            // With no parent, nothing is updated at all, including the Set button and the mark
            // texts.
            if (m_parentPlayerMainForm == null)
            {
                return;
            }

            // DB Clipと紐付いているか
            Clip clip = AfxGetApp.Database.GetClip(m_loadedMaterialID);
            TimeCode dispMarkInTC = markInTC;
            TimeCode dispMarkOutTC = markOutTC;
            if (clip != null)
            {
                AfxGetApp.Database.GetFrameRate(clip);

                // BaseIndex
                TimeCode clipFirstframeBaseIndex = AfxGetApp.Database.GetClipFirstFrameBaseTimeCode(clip);

                if (clipFirstframeBaseIndex != null && clipFirstframeBaseIndex.IsNoinfo == false)
                {
                    Fraction playerFrameRate;
                    bool playerIsDrop = clipFirstframeBaseIndex.IsDropFrame;

                    // When the player rate is unavailable, the base keeps its own rate and drop
                    // mode. Otherwise it is re-expressed at the player's rate before being added.
                    if (AfxGetApp.Player.GetPlayerFrameRate(m_parentPlayerMainForm.PlayoutDev, out playerFrameRate, out playerIsDrop))
                    {
                        clipFirstframeBaseIndex = clipFirstframeBaseIndex.New(playerIsDrop, playerFrameRate);
                    }

                    // For example, a mark-in of 100 frames and a base of 1000 frames show as 1100.
                    // The duration below still uses the unshifted 100.
                    if (dispMarkInTC != null)
                    {
                        dispMarkInTC += clipFirstframeBaseIndex;
                        // A shift that goes below zero wraps by one day. For example, -10 frames
                        // shows as one day minus 10 frames.
                        if (dispMarkInTC.FrameCount < 0)
                            dispMarkInTC += dispMarkInTC.OneDay;
                    }

                    if (dispMarkOutTC != null)
                    {
                        dispMarkOutTC += clipFirstframeBaseIndex;
                        if (dispMarkOutTC.FrameCount < 0)
                            dispMarkOutTC += dispMarkOutTC.OneDay;
                    }
                }
            }

            // The button state is settled before the texts change, using the caller's flag rather
            // than the validity of the pair.
            UpdateMarkSetBtnCtrl(enableSetBtn);

            // A control the user is typing in is never overwritten, so edits in progress survive
            // refreshes.
            if (!timeMarkInTC.InputMode)
            {
                if (dispMarkInTC != null)
                {
                    dispMarkInTC.HighRateMode = timeMarkInTC.HighRateMode;
                }
                timeMarkInTC.UpdateText = AfxGetApp.Database.GetTimeCodeString(dispMarkInTC, null);
            }
            if (!timeMarkOutTC.InputMode)
            {
                if (dispMarkOutTC != null)
                {
                    dispMarkOutTC.HighRateMode = timeMarkOutTC.HighRateMode;
                }
                timeMarkOutTC.UpdateText = AfxGetApp.Database.GetTimeCodeString(dispMarkOutTC, null);
            }

            // The duration comes from the unshifted values and only when out is after in.
            // Otherwise diff stays null and the field shows the empty timecode, never a negative
            // one.
            TimeCode diff = null;
            if (markInTC != null && markOutTC != null)
            {
                // For example, in 100 and out 400 give a duration of 300. In 400 and out 400 give
                // null, because equal marks are not a positive span.
                if ((long)markOutTC > (long)markInTC)
                {
                    diff = markOutTC - markInTC;
                }
            }
            if (!timeMarkInOutDurTC.InputMode)
            {
                if (diff != null)
                {
                    diff.HighRateMode = timeMarkInOutDurTC.HighRateMode;
                }
                timeMarkInOutDurTC.UpdateText = AfxGetApp.Database.GetTimeCodeString(diff, null);
            }

            //MarkIn/Out の Error Format Time color描画 と 非デフォルト表示
            WorkstationPlayerMainForm form = m_parentPlayerMainForm;
            if (form != null && form.DataManager != null)
            {
                // Error drawing follows the DataManager's own validity, not the timecodes passed
                // to this method.
                AfxGetApp.General.UpdateErrorDrawTimeCodeInOutDur(form.DataManager.ValidMarkInOut.IsValid(), timeMarkInTC, timeMarkOutTC);
            }
        }

        /// <summary>
        /// If the player rate cannot be read, the three controls keep whatever format they had
        /// before.
        /// </summary>
        private void UpdateFormatCynodorTimeCodeCtrls()
        {
            if (m_parentPlayerMainForm == null)
            {
                return;
            }
            bool isDrop;
            Fraction frameRate;
            if (AfxGetApp.Player.GetPlayerFrameRate(m_parentPlayerMainForm.PlayoutDev, out frameRate, out isDrop))
            {
                AfxGetApp.General.SetTimeCodeCtrl(timeMarkInTC, frameRate, isDrop);
                AfxGetApp.General.SetTimeCodeCtrl(timeMarkOutTC, frameRate, isDrop);
                AfxGetApp.General.SetTimeCodeCtrl(timeMarkInOutDurTC, frameRate, isDrop);
            }
        }

        #endregion // event handler

        #region form method
        /// <summary>
        /// Focus goes to the wrapper control, not to its inner TextBox.
        /// </summary>
        public void SetFocus_ClipName()
        {
            textWrapClip.Focus();
        }
        #endregion

        #region DataBase Event
        protected override void OnLoad(EventArgs e)
        {
            // The base OnLoad runs first, then the subscription is added. Dispose removes it.
            base.OnLoad(e);

            if (!DesignMode)
            {
                // Subscribed only at run time, so the designer never attaches to the live
                // ClipBuilder singleton.
                ClipBuilder.Instance.Updated += new EventHandler(OnClipBuilder_Updated);
            }
        }

        private void OnTextWrapClipTextBox_Leave(object sender, EventArgs e)
        {
            // Only text the user changed is written back. If the rename fails, the stored name is
            // restored. Modified is cleared in either case, so the next validation does not retry.
            if (textWrapClip.TextBox.Modified)
            {
                Clip loadedClip = AfxGetApp.Database.GetClip(m_loadedMaterialID);

                // When Rename fails and no clip is loaded, the typed text stays in the box,
                // because only a known clip's name can be put back.
                if (!AfxGetApp.Database.Rename(loadedClip, textWrapClip.TextBox.Text))
                {
                    if (loadedClip != null)
                    {
                        textWrapClip.TextBox.Text = loadedClip.MaterialObject.MaterialName;

                    }
                }
                // Clearing Modified here means a later Validated without new typing does not call
                // Rename again.
                textWrapClip.TextBox.Modified = false;
            }
        }

        private void OnTextTagWrapTagTextBox_Leave(object sender, EventArgs e)
        {
            string currentTagName = textTagWrapTag.TagTextBox.Text;
            // m_lastTagName is the last tag known to be stored. Only a successful write advances
            // it, and a failure puts the clip's current tag back in the box.
            if (m_lastTagName != currentTagName)
            {
                Clip loadedClip = AfxGetApp.Database.GetClip(m_loadedMaterialID);
                if (loadedClip != null)
                {
                    bool result = false;
                    if (loadedClip != null)
                    {
                        try
                        {
                            // The tag stored before the write is kept, so UpdateTagTextBoxCtrl
                            // receives both the new and the old tag.
                            string a_CurrentTagName = loadedClip.Tag();
                            string a_tempTagName = currentTagName;
                            result = loadedClip.Tag(a_tempTagName);

                            if (result == true)
                            {
                                AfxGetApp.General.UpdateTagTextBoxCtrl(textTagWrapTag.TagTextBox, a_tempTagName, a_CurrentTagName);
                                m_lastTagName = a_tempTagName;
                            }
                        }
                        catch (Exception)
                        {
                            // Tag exceptions are reported only through the database message.
                            // result stays false, so the box is reset below.
                            Console.WriteLine(AfxGetApp.Instance.Db.Message);
                        }
                    }

                    if ((result == false) && (loadedClip != null))
                    {
                        // On failure the box shows the clip's stored tag again, while
                        // m_lastTagName keeps its earlier value.
                        textTagWrapTag.TagTextBox.Text = loadedClip.Tag();
                    }
                }
            }
        }

        /// <summary>
        /// A popup update from this panel's own tag box is skipped. Other tag boxes make this one
        /// refresh its list.
        /// </summary>
        private void OnTagTextBoxCtrl_PopupUpdated(object sender, EventArgs e)
        {
            // The cast to object forces a reference comparison, so only this exact tag box is
            // skipped.
            if (sender == (object)textTagWrapTag.TagTextBox)
                return;

            AfxGetApp.General.UpdateTagTextBoxCtrl(textTagWrapTag.TagTextBox);
        }

        private void btnProperty_Click(object sender, EventArgs e)
        {
            // Each user operation is logged with its method name before any check runs.
            Third.Common.Logger.Operation.Info("WorkstationPlayerEditableClipForm::btnProperty_Click()");

            // Only material IDs above zero open properties, so the -1 "none" value never does.
            if (m_loadedMaterialID > 0)
            {
                bool isSynced = AfxGetApp.Player.IsLoadedMaterialBySyncMode(m_loadedMaterialID);
                // The dialog gets the material ID, whether it is loaded in sync mode, and the last
                // tab the user chose.
                PropertyClipMainForm dialog = new PropertyClipMainForm(m_loadedMaterialID, isSynced, AfxGetApp.General.SelectedTabIndex_PropertyClip);
                // ShowDialog is modal, so the tab index below is read only after the dialog has
                // closed.
                dialog.ShowDialog();

                // The chosen tab is saved so the next properties dialog opens on the same tab.
                AfxGetApp.General.SelectedTabIndex_PropertyClip = dialog.SelectedTabIndex;

                //プロパティが閉じるまで内部でメッセージループを回している。
                //プロパティ終了後にFormに依って定期的に回されていたDoEvents()が機能しないため、
                //ここで仕方なく依頼.
                AfxGetApp.Util.PeekPaintMessage();
            }
        }

        private void btnSetInOut_Click(object sender, EventArgs e)
        {
            Third.Common.Logger.Operation.Info("WorkstationPlayerEditableClipForm::btnSetInOut_Click()");

            if (m_parentPlayerMainForm == null)
            {
                return;
            }

            // Set does nothing without a loaded clip, even if the button were somehow enabled.
            Clip clip = AfxGetApp.Database.GetClip(m_loadedMaterialID);

            if (clip == null)
                return;

            // IN OUTセットが可能かどうか状態を確認
            if (AfxGetApp.Database.IsRecording(clip))
            {
                return; // 見えない状態だが、念のため
            }
            // DBとPlayerが繋がっている場合
            WorkstationPlayerMainForm form = m_parentPlayerMainForm;
            if (form != null)
            {
                // A wait cursor is shown while the marks are stored. The scrubber is rebuilt only
                // if storing succeeded.
                Cursor.Current = Cursors.WaitCursor;
                // SetClipInOut takes the whole DataManager, so the marks stored are the
                // DataManager's, not the text in this panel's controls.
                if (AfxGetApp.Database.SetClipInOut(form.DataManager))
                {
                    form.InitScrubberBarSetting();
                }
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Runs on whatever thread raised Updated, which is why the refresh below checks
        /// InvokeRequired.
        /// </summary>
        private void OnClipBuilder_Updated(object sender, EventArgs e)
        {
            // The same gate as UpdateAtLoaded. While database events are unavailable, updates are
            // dropped rather than queued.
            if (AfxGetApp.BinContents.IsDBEventAvailable() == false)
                return;

            // Only updates that carry SenderEventArgs with a Material as sender are handled.
            if (e is SenderEventArgs)
            {
                Material material = null;
                if (sender is Material)
                {
                    material = (Material)sender;
                }

                if (material != null && material.MaterialObject != null)
                {
                    int updatedMaterialId = material.MaterialObject.MaterialID;

                    // Updates can arrive from another thread, so Invoke runs the refresh on the UI
                    // thread and waits for it to finish.
                    if (InvokeRequired)
                    {
                        // Invoke is synchronous, so the thread that raised the update waits until
                        // the panel has refreshed.
                        Invoke(new SyncPlayerEditableFormDelegate(SyncPlayerEditableForm), updatedMaterialId);
                    }
                    else
                    {
                        SyncPlayerEditableForm(updatedMaterialId);
                    }
                }
            }
        }
        #endregion //DataBase Event

        /// <summary>
        /// Matches SyncPlayerEditableForm's signature so that it can be passed to Invoke with the
        /// material ID as its only argument.
        /// </summary>
        private delegate void SyncPlayerEditableFormDelegate(int targetMaterialID);

        #region DragDrop
        protected override void OnDragOver(DragEventArgs drgevent)
        {
            base.OnDragOver(drgevent);

            // Only rows dragged from a DragDropDataGridView are accepted. Anything else shows the
            // no-drop cursor.
            if (drgevent.Data.GetDataPresent(typeof(DragDropDataGridView)))
            {
                // Move is the only effect offered, and OnDragDrop checks the same data type before
                // loading.
                drgevent.Effect = DragDropEffects.Move;
            }
            else
            {
                drgevent.Effect = DragDropEffects.None;
            }
        }

        protected override void OnDragDrop(DragEventArgs drgevent)
        {
            Third.Common.Logger.Operation.Info("WorkstationPlayerEditableClipForm::OnDragDrop()");
            base.OnDragDrop(drgevent);

            if (drgevent.Data.GetDataPresent(typeof(DragDropDataGridView)))
            {
                // The drag payload is the grid itself. The material IDs are read from its Tags
                // list, not from the data object.
                DragDropDataGridView dragDropDataGridView = (DragDropDataGridView)drgevent.Data.GetData(typeof(DragDropDataGridView));
                // A drag with no rows loads nothing.
                if (dragDropDataGridView.DragCount > 0)
                {
                    // Only the first dragged row is loaded. Its Tags entry must hold a boxed int
                    // material ID, and negative IDs are ignored.
                    int materialId = (int)((List<object>)dragDropDataGridView.Tags)[0];

                    // Only negative IDs are rejected, so 0 still reaches Player.Load, unlike the
                    // Property button, which requires an ID above zero. The load uses the
                    // configured start mode.
                    if (materialId >= 0)
                        AfxGetApp.Player.Load(m_parentPlayerMainForm.PlayoutDev, materialId, AfxGetApp.Player.LoadStartMode.Config, false);
                }
            }
        }

        protected override void OnQueryContinueDrag(QueryContinueDragEventArgs qcdevent)
        {
            base.OnQueryContinueDrag(qcdevent);
        }

        #endregion

        #region Windows Form Designer generated code
        private System.ComponentModel.IContainer components = null;

        private ObmeZo.CynodorLabelCtrl labelClipName;
        private ObmeZo.CynodorTextBoxWrapCtrl textWrapClip;
        private ObmeZo.CynodorLabelCtrl labelClipTag;
        private ObmeZo.CynodorLabelCtrl labelMarkIn;
        private ObmeZo.CynodorLabelCtrl labelMarkOut;
        private ObmeZo.CynodorLabelCtrl labelMarkInOutDur;
        private ObmeZo.CynodorTagTextBoxWrapCtrl textTagWrapTag;
        private ObmeZo.CynodorButtonCtrl btnSetInOut;
        private ObmeZo.CynodorImageButtonCtrl btnProperty;
        private ObmeZo.CynodorTimeCodeCtrl timeMarkInTC;
        private ObmeZo.CynodorTimeCodeCtrl timeMarkOutTC;
        private ObmeZo.CynodorTimeCodeCtrl timeMarkInOutDurTC;
        private ObmeZo.CynodorGroupBoxCtrl groupBoxClipInfo;
        private ObmeZo.CynodorLabelCtrl labelClipFormat;
        private ObmeZo.CynodorLabelCtrl labelClipFormatDetail;
        private ObmeZo.CynodorLabelCtrl labelClipInOutDur;
        private ObmeZo.CynodorLabelCtrl labelClipOut;
        private ObmeZo.CynodorLabelCtrl labelClipIn;
        private ObmeZo.CynodorLabelCtrl labelClipInTC;
        private ObmeZo.CynodorLabelCtrl labelClipDurTC;
        private ObmeZo.CynodorLabelCtrl labelClipOutTC;

        /// <summary>
        /// When disposing, this form's handlers are first detached from ClipBuilder, the tag popup
        /// event and the config item. Long-lived publishers would otherwise keep referencing the
        /// form and calling into it.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                ClipBuilder.Instance.Updated -= OnClipBuilder_Updated;
                AfxGetApp.General.onTagTextBoxPopupItemUpdated -= OnTagTextBoxCtrl_PopupUpdated;
                if (m_timecodeDisplayItem != null)
                {
                    m_timecodeDisplayItem.ValueChanged -= m_timecodeDisplayChanged;
                }
            }
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout. The label texts and btnProperty's null images set here are replaced in
        /// the constructor. The timecode rate set here holds until UpdateFormatCynodorTimeCodeCtrls
        /// reformats the controls for a loaded clip.
        /// </summary>
        private void InitializeComponent()
        {
            this.labelClipName = new ObmeZo.CynodorLabelCtrl();
            this.textWrapClip = new ObmeZo.CynodorTextBoxWrapCtrl();
            this.labelClipTag = new ObmeZo.CynodorLabelCtrl();
            this.labelMarkIn = new ObmeZo.CynodorLabelCtrl();
            this.labelMarkOut = new ObmeZo.CynodorLabelCtrl();
            this.labelMarkInOutDur = new ObmeZo.CynodorLabelCtrl();
            this.textTagWrapTag = new ObmeZo.CynodorTagTextBoxWrapCtrl();
            this.btnSetInOut = new ObmeZo.CynodorButtonCtrl();
            this.btnProperty = new ObmeZo.CynodorImageButtonCtrl();
            this.timeMarkInTC = new ObmeZo.CynodorTimeCodeCtrl();
            this.timeMarkOutTC = new ObmeZo.CynodorTimeCodeCtrl();
            this.timeMarkInOutDurTC = new ObmeZo.CynodorTimeCodeCtrl();
            this.groupBoxClipInfo = new ObmeZo.CynodorGroupBoxCtrl();
            this.labelClipInOutDur = new ObmeZo.CynodorLabelCtrl();
            this.labelClipOut = new ObmeZo.CynodorLabelCtrl();
            this.labelClipIn = new ObmeZo.CynodorLabelCtrl();
            this.labelClipFormatDetail = new ObmeZo.CynodorLabelCtrl();
            this.labelClipDurTC = new ObmeZo.CynodorLabelCtrl();
            this.labelClipOutTC = new ObmeZo.CynodorLabelCtrl();
            this.labelClipInTC = new ObmeZo.CynodorLabelCtrl();
            this.labelClipFormat = new ObmeZo.CynodorLabelCtrl();
            this.groupBoxClipInfo.SuspendLayout();
            this.SuspendLayout();
            // 
            // labelClipName
            // 
            this.labelClipName.AutoSize = true;
            this.labelClipName.BackColor = System.Drawing.Color.Transparent;
            this.labelClipName.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(247)))), ((int)(((byte)(247)))));
            this.labelClipName.Location = new System.Drawing.Point(17, 9);
            this.labelClipName.Name = "labelClipName";
            this.labelClipName.Size = new System.Drawing.Size(29, 14);
            this.labelClipName.SkinGetMode = ObmeZo.SkinGetType.Default;
            this.labelClipName.TabIndex = 0;
            this.labelClipName.Text = "Clip:";
            this.labelClipName.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // textWrapClip
            // 
            this.textWrapClip.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.textWrapClip.Location = new System.Drawing.Point(93, 5);
            this.textWrapClip.Name = "textWrapClip";
            this.textWrapClip.Padding = new System.Windows.Forms.Padding(4);
            this.textWrapClip.Size = new System.Drawing.Size(222, 20);
            this.textWrapClip.SkinGetMode = ObmeZo.SkinGetType.Default;
            this.textWrapClip.TabIndex = 1;
            // 
            // labelClipTag
            // 
            this.labelClipTag.AutoSize = true;
            this.labelClipTag.BackColor = System.Drawing.Color.Transparent;
            this.labelClipTag.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(247)))), ((int)(((byte)(247)))));
            this.labelClipTag.Location = new System.Drawing.Point(17, 34);
            this.labelClipTag.Name = "labelClipTag";
            this.labelClipTag.Size = new System.Drawing.Size(32, 14);
            this.labelClipTag.SkinGetMode = ObmeZo.SkinGetType.Default;
            this.labelClipTag.TabIndex = 2;
            this.labelClipTag.Text = "Tag:";
            this.labelClipTag.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // labelMarkIn
            // 
            this.labelMarkIn.AutoSize = true;
            this.labelMarkIn.BackColor = System.Drawing.Color.Transparent;
            this.labelMarkIn.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(247)))), ((int)(((byte)(247)))));
            this.labelMarkIn.Location = new System.Drawing.Point(17, 60);
            this.labelMarkIn.Name = "labelMarkIn";
            this.labelMarkIn.Size = new System.Drawing.Size(51, 14);
            this.labelMarkIn.SkinGetMode = ObmeZo.SkinGetType.Default;
            this.labelMarkIn.TabIndex = 4;
            this.labelMarkIn.Text = "Mark In:";
            this.labelMarkIn.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // labelMarkOut
            // 
            this.labelMarkOut.AutoSize = true;
            this.labelMarkOut.BackColor = System.Drawing.Color.Transparent;
            this.labelMarkOut.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(247)))), ((int)(((byte)(247)))));
            this.labelMarkOut.Location = new System.Drawing.Point(17, 86);
            this.labelMarkOut.Name = "labelMarkOut";
            this.labelMarkOut.Size = new System.Drawing.Size(61, 14);
            this.labelMarkOut.SkinGetMode = ObmeZo.SkinGetType.Default;
            this.labelMarkOut.TabIndex = 6;
            this.labelMarkOut.Text = "Mark Out:";
            this.labelMarkOut.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // labelMarkInOutDur
            // 
            this.labelMarkInOutDur.AutoSize = true;
            this.labelMarkInOutDur.BackColor = System.Drawing.Color.Transparent;
            this.labelMarkInOutDur.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(247)))), ((int)(((byte)(247)))));
            this.labelMarkInOutDur.Location = new System.Drawing.Point(17, 112);
            this.labelMarkInOutDur.Name = "labelMarkInOutDur";
            this.labelMarkInOutDur.Size = new System.Drawing.Size(30, 14);
            this.labelMarkInOutDur.SkinGetMode = ObmeZo.SkinGetType.Default;
            this.labelMarkInOutDur.TabIndex = 8;
            this.labelMarkInOutDur.Text = "Dur:";
            this.labelMarkInOutDur.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // textTagWrapTag
            // 
            this.textTagWrapTag.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.textTagWrapTag.Location = new System.Drawing.Point(93, 30);
            this.textTagWrapTag.Name = "textTagWrapTag";
            this.textTagWrapTag.Padding = new System.Windows.Forms.Padding(4);
            this.textTagWrapTag.Size = new System.Drawing.Size(222, 20);
            this.textTagWrapTag.SkinGetMode = ObmeZo.SkinGetType.Default;
            this.textTagWrapTag.TabIndex = 3;
            // 
            // btnSetInOut
            // 
            this.btnSetInOut.Location = new System.Drawing.Point(179, 110);
            this.btnSetInOut.Name = "btnSetInOut";
            this.btnSetInOut.Size = new System.Drawing.Size(75, 23);
            this.btnSetInOut.SkinGetMode = ObmeZo.SkinGetType.Default;
            this.btnSetInOut.TabIndex = 10;
            this.btnSetInOut.Text = "Set";
            this.btnSetInOut.UseVisualStyleBackColor = true;
            this.btnSetInOut.Click += new System.EventHandler(this.btnSetInOut_Click);
            // 
            // btnProperty
            // 
            this.btnProperty.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnProperty.BackColor = System.Drawing.Color.Transparent;
            this.btnProperty.ButtonImages = null;
            this.btnProperty.ColorTransparent = System.Drawing.Color.Empty;
            this.btnProperty.Location = new System.Drawing.Point(321, 2);
            this.btnProperty.Name = "btnProperty";
            this.btnProperty.Size = new System.Drawing.Size(30, 27);
            this.btnProperty.StateImageNo1 = ObmeZo.CynodorImageButtonCtrl.State.Normal;
            this.btnProperty.StateImageNo2 = ObmeZo.CynodorImageButtonCtrl.State.MouseOver;
            this.btnProperty.StateImageNo3 = ObmeZo.CynodorImageButtonCtrl.State.MouseDown;
            this.btnProperty.StateImageNo4 = ObmeZo.CynodorImageButtonCtrl.State.Disable;
            this.btnProperty.StateImageNo5 = ObmeZo.CynodorImageButtonCtrl.State.Focus;
            this.btnProperty.TabIndex = 11;
            this.btnProperty.Text = "property";
            this.btnProperty.UseVisualStyleBackColor = true;
            this.btnProperty.Click += new System.EventHandler(this.btnProperty_Click);
            // 
            // timeMarkInTC
            // 
            this.timeMarkInTC.AllowAddSubEdit = true;
            this.timeMarkInTC.AllowMouseDragUpDown = true;
            this.timeMarkInTC.AutoTimeCodeSetting = true;
            this.timeMarkInTC.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(49)))), ((int)(((byte)(52)))), ((int)(((byte)(49)))));
            this.timeMarkInTC.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.timeMarkInTC.DeltaPixel = 5;
            this.timeMarkInTC.DownAjustPixel = -7;
            this.timeMarkInTC.DropFrame = true;
            this.timeMarkInTC.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(247)))), ((int)(((byte)(247)))));
            this.timeMarkInTC.InvalidTimeCodeText = '-';
            this.timeMarkInTC.Location = new System.Drawing.Point(93, 58);
            this.timeMarkInTC.Name = "timeMarkInTC";
            this.timeMarkInTC.ShowErrorDraw = false;
            this.timeMarkInTC.Size = new System.Drawing.Size(80, 22);
            this.timeMarkInTC.SkinGetMode = ObmeZo.SkinGetType.Default;
            this.timeMarkInTC.TabIndex = 5;
            this.timeMarkInTC.Text = "--:--:--;--";
            this.timeMarkInTC.UpAjustPixel = -5;
            this.timeMarkInTC.VideoRate = 30000;
            this.timeMarkInTC.VideoScale = 1001;
            // 
            // timeMarkOutTC
            // 
            this.timeMarkOutTC.AllowAddSubEdit = true;
            this.timeMarkOutTC.AllowMouseDragUpDown = true;
            this.timeMarkOutTC.AutoTimeCodeSetting = true;
            this.timeMarkOutTC.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(49)))), ((int)(((byte)(52)))), ((int)(((byte)(49)))));
            this.timeMarkOutTC.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.timeMarkOutTC.DeltaPixel = 5;
            this.timeMarkOutTC.DownAjustPixel = -7;
            this.timeMarkOutTC.DropFrame = true;
            this.timeMarkOutTC.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(247)))), ((int)(((byte)(247)))));
            this.timeMarkOutTC.InvalidTimeCodeText = '-';
            this.timeMarkOutTC.Location = new System.Drawing.Point(93, 84);
            this.timeMarkOutTC.Name = "timeMarkOutTC";
            this.timeMarkOutTC.ShowErrorDraw = false;
            this.timeMarkOutTC.Size = new System.Drawing.Size(80, 22);
            this.timeMarkOutTC.SkinGetMode = ObmeZo.SkinGetType.Default;
            this.timeMarkOutTC.TabIndex = 7;
            this.timeMarkOutTC.Text = "--:--:--;--";
            this.timeMarkOutTC.UpAjustPixel = -5;
            this.timeMarkOutTC.VideoRate = 30000;
            this.timeMarkOutTC.VideoScale = 1001;
            // 
            // timeMarkInOutDurTC
            // 
            this.timeMarkInOutDurTC.AllowAddSubEdit = true;
            this.timeMarkInOutDurTC.AllowMouseDragUpDown = true;
            this.timeMarkInOutDurTC.AutoTimeCodeSetting = true;
            this.timeMarkInOutDurTC.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(49)))), ((int)(((byte)(52)))), ((int)(((byte)(49)))));
            this.timeMarkInOutDurTC.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.timeMarkInOutDurTC.DeltaPixel = 5;
            this.timeMarkInOutDurTC.DownAjustPixel = -7;
            this.timeMarkInOutDurTC.DropFrame = true;
            this.timeMarkInOutDurTC.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(247)))), ((int)(((byte)(247)))));
            this.timeMarkInOutDurTC.InvalidTimeCodeText = '-';
            this.timeMarkInOutDurTC.Location = new System.Drawing.Point(93, 110);
            this.timeMarkInOutDurTC.Name = "timeMarkInOutDurTC";
            this.timeMarkInOutDurTC.ShowErrorDraw = false;
            this.timeMarkInOutDurTC.Size = new System.Drawing.Size(80, 22);
            this.timeMarkInOutDurTC.SkinGetMode = ObmeZo.SkinGetType.Default;
            this.timeMarkInOutDurTC.TabIndex = 9;
            this.timeMarkInOutDurTC.Text = "--:--:--;--";
            this.timeMarkInOutDurTC.UpAjustPixel = -5;
            this.timeMarkInOutDurTC.VideoRate = 30000;
            this.timeMarkInOutDurTC.VideoScale = 1001;
            // 
            // groupBoxClipInfo
            // 
            this.groupBoxClipInfo.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBoxClipInfo.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(33)))), ((int)(((byte)(32)))), ((int)(((byte)(33)))));
            this.groupBoxClipInfo.Controls.Add(this.labelClipInOutDur);
            this.groupBoxClipInfo.Controls.Add(this.labelClipOut);
            this.groupBoxClipInfo.Controls.Add(this.labelClipIn);
            this.groupBoxClipInfo.Controls.Add(this.labelClipFormatDetail);
            this.groupBoxClipInfo.Controls.Add(this.labelClipDurTC);
            this.groupBoxClipInfo.Controls.Add(this.labelClipOutTC);
            this.groupBoxClipInfo.Controls.Add(this.labelClipInTC);
            this.groupBoxClipInfo.Controls.Add(this.labelClipFormat);
            this.groupBoxClipInfo.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(247)))), ((int)(((byte)(247)))));
            this.groupBoxClipInfo.Location = new System.Drawing.Point(6, 148);
            this.groupBoxClipInfo.Name = "groupBoxClipInfo";
            this.groupBoxClipInfo.Size = new System.Drawing.Size(390, 104);
            this.groupBoxClipInfo.SkinGetMode = ObmeZo.SkinGetType.Default;
            this.groupBoxClipInfo.TabIndex = 12;
            this.groupBoxClipInfo.TabStop = false;
            this.groupBoxClipInfo.Text = "Clip Information";
            // 
            // labelClipInOutDur
            // 
            this.labelClipInOutDur.AutoSize = true;
            this.labelClipInOutDur.BackColor = System.Drawing.Color.Transparent;
            this.labelClipInOutDur.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(247)))), ((int)(((byte)(247)))));
            this.labelClipInOutDur.Location = new System.Drawing.Point(11, 77);
            this.labelClipInOutDur.Name = "labelClipInOutDur";
            this.labelClipInOutDur.Size = new System.Drawing.Size(30, 14);
            this.labelClipInOutDur.SkinGetMode = ObmeZo.SkinGetType.Default;
            this.labelClipInOutDur.TabIndex = 4;
            this.labelClipInOutDur.Text = "Dur:";
            this.labelClipInOutDur.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // labelClipOut
            // 
            this.labelClipOut.AutoSize = true;
            this.labelClipOut.BackColor = System.Drawing.Color.Transparent;
            this.labelClipOut.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(247)))), ((int)(((byte)(247)))));
            this.labelClipOut.Location = new System.Drawing.Point(11, 51);
            this.labelClipOut.Name = "labelClipOut";
            this.labelClipOut.Size = new System.Drawing.Size(54, 14);
            this.labelClipOut.SkinGetMode = ObmeZo.SkinGetType.Default;
            this.labelClipOut.TabIndex = 2;
            this.labelClipOut.Text = "Clip Out:";
            this.labelClipOut.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // labelClipIn
            // 
            this.labelClipIn.AutoSize = true;
            this.labelClipIn.BackColor = System.Drawing.Color.Transparent;
            this.labelClipIn.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(247)))), ((int)(((byte)(247)))));
            this.labelClipIn.Location = new System.Drawing.Point(11, 25);
            this.labelClipIn.Name = "labelClipIn";
            this.labelClipIn.Size = new System.Drawing.Size(44, 14);
            this.labelClipIn.SkinGetMode = ObmeZo.SkinGetType.Default;
            this.labelClipIn.TabIndex = 0;
            this.labelClipIn.Text = "Clip In:";
            this.labelClipIn.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // labelClipFormatDetail
            // 
            this.labelClipFormatDetail.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.labelClipFormatDetail.BackColor = System.Drawing.Color.Transparent;
            this.labelClipFormatDetail.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(247)))), ((int)(((byte)(247)))));
            this.labelClipFormatDetail.Location = new System.Drawing.Point(229, 25);
            this.labelClipFormatDetail.Name = "labelClipFormatDetail";
            this.labelClipFormatDetail.Size = new System.Drawing.Size(155, 64);
            this.labelClipFormatDetail.SkinGetMode = ObmeZo.SkinGetType.Default;
            this.labelClipFormatDetail.TabIndex = 7;
            // 
            // labelClipDurTC
            // 
            this.labelClipDurTC.BackColor = System.Drawing.Color.Transparent;
            this.labelClipDurTC.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(247)))), ((int)(((byte)(247)))));
            this.labelClipDurTC.Location = new System.Drawing.Point(85, 77);
            this.labelClipDurTC.Name = "labelClipDurTC";
            this.labelClipDurTC.Size = new System.Drawing.Size(80, 14);
            this.labelClipDurTC.SkinGetMode = ObmeZo.SkinGetType.Default;
            this.labelClipDurTC.TabIndex = 5;
            this.labelClipDurTC.Text = "(none)";
            // 
            // labelClipOutTC
            // 
            this.labelClipOutTC.BackColor = System.Drawing.Color.Transparent;
            this.labelClipOutTC.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(247)))), ((int)(((byte)(247)))));
            this.labelClipOutTC.Location = new System.Drawing.Point(85, 51);
            this.labelClipOutTC.Name = "labelClipOutTC";
            this.labelClipOutTC.Size = new System.Drawing.Size(80, 14);
            this.labelClipOutTC.SkinGetMode = ObmeZo.SkinGetType.Default;
            this.labelClipOutTC.TabIndex = 3;
            this.labelClipOutTC.Text = "(none)";
            // 
            // labelClipInTC
            // 
            this.labelClipInTC.BackColor = System.Drawing.Color.Transparent;
            this.labelClipInTC.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(247)))), ((int)(((byte)(247)))));
            this.labelClipInTC.Location = new System.Drawing.Point(85, 25);
            this.labelClipInTC.Name = "labelClipInTC";
            this.labelClipInTC.Size = new System.Drawing.Size(80, 14);
            this.labelClipInTC.SkinGetMode = ObmeZo.SkinGetType.Default;
            this.labelClipInTC.TabIndex = 1;
            this.labelClipInTC.Text = "(none)";
            // 
            // labelClipFormat
            // 
            this.labelClipFormat.AutoSize = true;
            this.labelClipFormat.BackColor = System.Drawing.Color.Transparent;
            this.labelClipFormat.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(247)))), ((int)(((byte)(247)))));
            this.labelClipFormat.Location = new System.Drawing.Point(171, 25);
            this.labelClipFormat.Name = "labelClipFormat";
            this.labelClipFormat.Size = new System.Drawing.Size(49, 14);
            this.labelClipFormat.SkinGetMode = ObmeZo.SkinGetType.Default;
            this.labelClipFormat.TabIndex = 6;
            this.labelClipFormat.Text = "Format:";
            this.labelClipFormat.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // WorkstationPlayerEditableClipForm
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(400, 262);
            this.Controls.Add(this.groupBoxClipInfo);
            this.Controls.Add(this.timeMarkInOutDurTC);
            this.Controls.Add(this.timeMarkOutTC);
            this.Controls.Add(this.timeMarkInTC);
            this.Controls.Add(this.btnProperty);
            this.Controls.Add(this.btnSetInOut);
            this.Controls.Add(this.textTagWrapTag);
            this.Controls.Add(this.textWrapClip);
            this.Controls.Add(this.labelMarkInOutDur);
            this.Controls.Add(this.labelMarkOut);
            this.Controls.Add(this.labelMarkIn);
            this.Controls.Add(this.labelClipTag);
            this.Controls.Add(this.labelClipName);
            this.Name = "WorkstationPlayerEditableClipForm";
            this.Padding = new System.Windows.Forms.Padding(1);
            this.Text = "WorkstationPlayerEditableClipForm";
            this.groupBoxClipInfo.ResumeLayout(false);
            this.groupBoxClipInfo.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion
    }
}
