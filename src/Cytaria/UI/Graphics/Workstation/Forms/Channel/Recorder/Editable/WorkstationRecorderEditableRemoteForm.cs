/*
 * Shows and edits the clip name and tag for one recorder channel under remote control, and lists
 * that channel's record format. The parent recorder form drives it through the IRecordEditableForm
 * calls: loads go through UpdateEditFormFromMaterial, and EnableEditableCtrlInfo decides which
 * controls are enabled. Typing in the clip box goes the other way: TextChanged calls
 * UpdateRecordSettings, which puts the recorder in remote mode and stores the name as its record
 * control while no material is loaded. The isInUpdatingByRecordSettings flag stops the form's own
 * text writes from coming back as edits. Renames and tag writes go to the database on Validated
 * and Leave, and ClipBuilder and config events refresh the form, with ClipBuilder events moved to
 * the UI thread first.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;
using System.IO;

using Third.Common.Application;
using static Third.Common.Logger;
using Cytaria.UI.Base;
using ObmeZo;
using Cytaria.Contents.Database;
using Cytaria.Config;
using Cytaria.UI;
using Cytaria.UI.Graphics.Workstation.Forms.Tool.Common;
using Cytaria.Resource.Common;

namespace Cytaria.UI.Graphics.Workstation.Forms.Channel.Recorder.Editable
{
    /// <summary>
    /// ワークステーション用レコーダEditable部の派生部　※ローカルデバイス用
    /// </summary>
    public class WorkstationRecorderEditableRemoteForm
        : CytariaForm
        , IRecordEditableForm
    {
        /// <summary>
        /// 親レコーダメインフォーム
        /// レコーダ生成時に外部よりポインタを格納してもらう
        /// </summary>
        private WorkstationRecorderMainForm m_parentRecorderMainForm = null;

        /// <summary>
        /// すべてのコントロールの有効性をOFFにするフラグ
        /// </summary>
        private bool m_allCtrlEnableFalse = false;

        /// <summary>UpdateByRecordSettingsの実行中フラグ (also set while UpdateEditFormFromMaterial loads a material's name)</summary>
        private bool isInUpdatingByRecordSettings = false;

        /// <summary>
        /// Owns the context menu built in InitializeComponent; Dispose releases it.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private ObmeZo.CynodorLabelCtrl labelClipName;
        private ObmeZo.CynodorTextBoxWrapCtrl textWrapClip;
        private ObmeZo.CynodorLabelCtrl labelClipTag;
        private ObmeZo.CynodorTagTextBoxWrapCtrl textTagWrapTag;
        private ObmeZo.CynodorImageButtonCtrl btnProperty;
        private ObmeZo.CynodorLabelCtrl labelRecFormatDetail;
        private ObmeZo.CynodorGroupBoxCtrl labelRecFormat;
        private ObmeZo.CynodorImageButtonCtrl btnDestSetting;
        private ObmeZo.CynodorImageButtonCtrl btnMenu;
        private System.Windows.Forms.ContextMenuStrip contextMenuRecorderItem;
        private System.Windows.Forms.ToolStripMenuItem contextMenuRecorderItem_SetIngestNextClipName;

        /// <summary>
        /// Falls back to default(ChannelType) when the parent or its RecorderDev is null, so format
        /// lookups do not throw before the parent is wired up.
        /// </summary>
        private ChannelType Channel => this.m_parentRecorderMainForm?.RecorderDev?.Channel ?? default(ChannelType);

        /// <summary>
        /// レコード中のマテリアルID
        /// </summary>
        private int m_recordMaterialID = -1;

        /// <summary>
        /// 前回入力された内容
        /// </summary>
        private string m_tagLastInputDataLoad = "";

        /// <summary>
        /// 最後に読み込んだアイテムID
        /// </summary>
        private int m_lastMaterialID = -1;

        /// <summary>
        /// 最後に読み込んだクリップネーム
        /// </summary>
        private string m_lastClipName = "";

        /// <summary>
        /// 最後に読み込んだタグネーム
        /// </summary>
        private string m_lastTagName = "";

        public WorkstationRecorderEditableRemoteForm(WorkstationRecorderMainForm parent)
        {
            // The controls are built before the null check, so all the setup below can use them;
            // everything after the check also uses m_parentRecorderMainForm.
            InitializeComponent();

            if (parent == null)
            {
                throw new ArgumentNullException();
            }
            this.m_parentRecorderMainForm = parent;

            // LoadのCtrlコントロールを静的に入れ込む
            this.btnProperty.ButtonImages = Cytaria.Resource.Common.Resources.AlloyPlayer_ClipProperty;
            this.btnDestSetting.ButtonImages = Cytaria.Resource.Common.Resources.AlloyRecorder_DestSetting;
            // The button gets its image first, then it is passed to the parent for further setup.
            this.m_parentRecorderMainForm.InitImageDestSettingButton(this.btnDestSetting);
            this.btnMenu.ButtonImages = Cytaria.Resource.Workstation.Resources.AlloyViewChange;

            this.labelClipName.Text = Cytaria.Resource.Workstation.Resources.Str_RecorderEditableRemoteForm_LabelClipName;
            this.labelClipTag.Text = Cytaria.Resource.Workstation.Resources.Str_RecorderEditableRemoteForm_LabelClipTag;
            this.labelRecFormat.Text = Cytaria.Resource.Common.Resources.Str_Format;
            this.contextMenuRecorderItem_SetIngestNextClipName.Text = Cytaria.Resource.Workstation.Resources.Str_ContextMenuRecorder_SetIngestNextClipName;

            // アイテム書き換え時のイベントハンドラ
            this.textWrapClip.TextBox.Validated += new EventHandler(this.OnTextWrapClipTextBox_Leave);
            // TextChanged also fires on programmatic writes, so UpdateRecordSettings relies on
            // isInUpdatingByRecordSettings to tell loads apart from operator edits.
            this.textWrapClip.TextBox.TextChanged +=  (s, e) => { this.UpdateRecordSettings(); };
            // Blocks a typed character before it lands if the current text with that character
            // appended would be an invalid name for the loaded clip.
            this.textWrapClip.TextBox.KeyPress += (s, e) =>
            {
                var clip = AfxGetApp.Database.GetClip(this.m_recordMaterialID);
                // With no clip loaded (m_recordMaterialID is -1), nothing is checked and every key
                // passes.
                if (clip == null) { return; }

                // Control characters such as backspace are never blocked, so the operator can
                // always delete text.
                if (char.IsControl(e.KeyChar)) { return; }

                var inputName = this.textWrapClip.TextBox.Text + e.KeyChar;
                if (clip.CanRename(inputName) == CmResult.FailInvalidName)
                {
                    var msgWindow = new ObmeZo.CynodorMessageDialogWindow();
                    msgWindow.Show(Cytaria.Resource.Workstation.Resources.Str_Message_InvalidName, "",
                                                        MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    // Marking the key handled drops the character, so the box keeps its previous
                    // valid text.
                    e.Handled = true;
                }
            };
            this.textTagWrapTag.TagTextBox.Leave += new EventHandler(this.OnTextTagWrapTagTextBox_Leave);
            //--------------------------------------------------
            this.AutoScroll = true;

            // Leaveイベントハンドラ
            AfxGetApp.General.SetTagTextBoxCtrl(this.textTagWrapTag.TagTextBox, this.OnTagTextBoxCtrl_PopupUpdated);

            // Detached again in both FormClosed and Dispose; removing a handler that is already
            // gone has no effect in C#.
            AfxGetApp.Config.Instance.ValueChanged += this.OnConfigValueChanged;

            // 初期状態をセットする
            this.EnableEditableCtrlInfo(RecorderStatus.NotEnable);
            // The format label is filled once here and refreshed afterwards only through
            // OnConfigValueChanged.
            this.UpdateRecorderFormatInfo();
        }

        private void WorkstationRecorderEditableRemoteForm_FormClosed(object sender, FormClosedEventArgs e)
        { 
            // Dispose repeats this removal, so the form stays detached whether it is closed or
            // only disposed.
            AfxGetApp.Config.Instance.ValueChanged -= this.OnConfigValueChanged;
        }
        #region IRecordEditableFormの実装

        /// <summary>
        /// コントロールの有効性を切り替える
        /// </summary>
        /// <param name="isEnabled">trueでコントロールを有効にする</param>
        public void SetCtrlsEnable(bool isEnabled)
        {
            if (this.m_parentRecorderMainForm == null) { return; }

            // When enabling, the controls follow the parent's current recorder status. When
            // disabling, NotEnable overrides that status.
            var status = this.m_parentRecorderMainForm.CurRecStatus;
            if (!isEnabled)
            {
                // レコード回路に携わるためフォームのEnableを尊重
                status = RecorderStatus.NotEnable;
            }
            this.EnableEditableCtrlInfo(status);
        }

        /// <summary>
        /// フォームを更新する
        /// </summary>
        /// <param name="materialID">アイテムID</param>
        public void UpdateEditFormFromMaterial(int materialID)
        {
            // Loading the material's name is no operator edit, so TextChanged must not push it to
            // the recorder. UpdateByRecordSettings calls in with the flag set, so it is put back.
            var updating = this.isInUpdatingByRecordSettings;
            this.isInUpdatingByRecordSettings = true;
            // Switching to another material clears the boxes and forgets the last name and tag, so
            // the new ones are always written below.
            if (this.m_lastMaterialID != materialID)
            {
                this.InitEditableInfo();
                this.m_lastClipName = "";
                this.m_lastTagName = "";
            }

            // If no clip exists for the ID, no fields are updated. After a material change the
            // boxes stay cleared, and m_lastMaterialID keeps its old value.
            var clip = AfxGetApp.Database.GetClip(materialID);
            if (clip != null)
            {
                this.m_recordMaterialID = materialID;
                this.m_lastMaterialID = materialID;

                // クリップネーム
                try
                {
                    var clipName = clip.MaterialObject.MaterialName;
                    // The box is written only when the database name differs from the last name
                    // loaded. Repeated refreshes with an unchanged name therefore leave an
                    // operator's unsaved edit in place.
                    if (clipName != this.m_lastClipName)
                    {
                        this.textWrapClip.TextBox.Text = clipName;
                    }
                    this.m_lastClipName = clipName;
                }
                catch (Exception)
                {
                }

                // クリップ・タグネーム
                try
                {
                    var tag = clip.Tag();
                    if (tag != this.m_lastTagName)
                    {
                        this.textTagWrapTag.TagTextBox.Text = tag;
                    }
                    this.m_lastTagName = tag;
                    // This is the baseline that OnTextTagWrapTagTextBox_Leave compares against to
                    // decide whether the tag was edited.
                    this.m_tagLastInputDataLoad = tag;
                }
                catch (Exception)
                {
                }

            }
            // The caller's flag value is restored rather than cleared, so a call from inside
            // UpdateByRecordSettings stays suppressed until that method finishes.
            this.isInUpdatingByRecordSettings = updating;
        }

        /// <summary>
        /// Loads the material, then enables the controls for recording or stopped, based on the
        /// clip's own IsRecording state rather than the parent's status.
        /// </summary>
        public void UpdateAtRecStart(int materialID)
        {
            this.UpdateEditFormFromMaterial(materialID);

            var material = AfxGetApp.Database.GetClip(materialID);
            if (material != null)
            {
                this.EnableEditableCtrlInfo(material.IsRecording() ? RecorderStatus.RecStart : RecorderStatus.RecStop);
            }
        }

        /// <summary>
        /// レコードストップ時のイベント
        /// </summary>
        public void UpdateAtRecStop()
        {
            // With a loaded material (ID > 0), stopping enables editing; with none, only the
            // destination button and menu item stay enabled.
            this.EnableEditableCtrlInfo(RecorderStatus.RecStop);
        }

        /// <summary>
        /// マテリアル情報未読み込み状態にされたときのイベント
        /// </summary>
        public void UpdateAtEject()
        {
            // Clears all cached names and IDs first. Eject has no case in EnableEditableCtrlInfo,
            // so all five controls end up disabled.
            this.InitAllInfo();
            this.EnableEditableCtrlInfo(RecorderStatus.Eject);
        }

        public void UpdateByRecordSettings()
        {
            // Pulls the recorder's current state into the form. It returns before touching the
            // flag when there is no status or the recorder is not in remote mode.
            var recorder = Manager.Instance.GetRecorder(this.m_parentRecorderMainForm.RecorderDev.Channel);
            if (recorder?.Status == null) { return; }
            if (recorder.ControlMode != Record.Mode.Remote) { return; }

            this.isInUpdatingByRecordSettings = true;

            // A recorder with no current material yields -1, which clears the boxes and, since no
            // clip exists, leads to the Eject branch below.
            var materialID = recorder.Status.CurrentMaterial?.MaterialID ?? -1;
            this.UpdateEditFormFromMaterial(materialID);
            var control = recorder.RecControl;
            if (control != null)
            {
                // A pending record control's clip name replaces the loaded text. The flag is set
                // here, so the write does not go back through UpdateRecordSettings.
                this.textWrapClip.TextBox.Text = control.ClipName;
            }

            if (AfxGetApp.Database.GetClip(materialID) != null)
            {
                // The database clip decides between loaded and ejected. The device state decides
                // between RecStart and RecStop.
                this.EnableEditableCtrlInfo(recorder.Status.RecorderState == DeviceState.RECORD ? RecorderStatus.RecStart : RecorderStatus.RecStop);
            }
            else
            {
                this.EnableEditableCtrlInfo(RecorderStatus.Eject);
            }

            // The flag is cleared unconditionally, not restored, because this method is the
            // outermost setter.
            this.isInUpdatingByRecordSettings = false;
        }

        public void UpdateRecordSettings()
        {
            var recorder = Manager.Instance.GetRecorder(this.m_parentRecorderMainForm.RecorderDev.Channel);
            // Nothing is pushed while the device is recording, so mid-recording edits never
            // replace the record control.
            if (recorder?.Status == null || recorder.Status.RecorderState == DeviceState.RECORD) { return; }
            // Returns while UpdateByRecordSettings or UpdateEditFormFromMaterial is filling the text
            // box, so the form's own writes are not echoed back.
            if (this.isInUpdatingByRecordSettings) { return; }

            if (recorder.ControlMode != Record.Mode.Remote)
            {
                // An operator edit takes the recorder over into remote mode before the control is
                // assigned.
                recorder.ControlMode = Record.Mode.Remote;
            }
            // The typed name is used only when no material is loaded. With a loaded material
            // clipName is null, so RecControl is cleared.
            var clipName = recorder.Status.CurrentMaterial == null ? this.textWrapClip.TextBox.Text.Trim() : null;
            // Worked example: with no material and the text "  News  ", the trimmed "News" becomes
            // a RecordControlLength for this channel. With text of only spaces, the result is
            // empty and RecControl becomes null.
            recorder.RecControl = string.IsNullOrEmpty(clipName) ? null : new Record.RecordControlLength(this.Channel, clipName, null);
        }

        /// <summary>
        /// コントロールの有効性を全てFalseにする
        /// </summary>
        public void SetEnableAllFalse()
        {
            this.EnableEditableCtrlInfo(RecorderStatus.NotEnable);
            // The NotEnable state is applied before the flag is raised. After that, every later
            // EnableEditableCtrlInfo call returns before changing any control, and this class
            // never clears the flag.
            this.m_allCtrlEnableFalse = true;
        }

        /// <summary>
        /// レコードボタンの状態を取得する
        /// </summary>
        /// <returns></returns>
        public RecButtonType GetRecButtonType()
        {
            // This form always reports the Crash record button type.
            return RecButtonType.Crash;
        }
        /// <summary>
        /// タイムコードのマーキングデータ更新
        /// </summary>
        /// <param name="markInTC"></param>
        /// <param name="markOutTC"></param>
        public void UpdateMarkInOut(TimeCode markInTC, TimeCode markOutTC)
        {

        }

        /// <summary>
        /// リモートコンソールからローカル操作をしていいかを取得する
        /// </summary>
        /// <returns>ローカルの操作を許可しているならTrue</returns>
        public bool GetRecEnable()
        {
            if (this.m_parentRecorderMainForm == null) { return false; }

            // Same config check that EnableEditableCtrlInfo uses to force NotEnable.
            return AfxGetApp.Config.IsLocalOperationEnabled(this.m_parentRecorderMainForm.RecorderDev);
        }

        /// <summary>
        /// 長さ指定収録時間の取得
        /// </summary>
        /// <returns></returns>
        public TimeCode GetRecDuration()
        {
            // No fixed duration is offered here, matching IsFixedLengthRec returning false.
            return null;
        }


        public bool IsFixedLengthRec()
        {
            return false;
        }
        #endregion

        /// <summary>
        /// ＣＴＬの初期化
        /// </summary>
        private void InitEditableInfo()
        {
            // -1 means no material. RecStop enabling and btnProperty_Click both treat values of 0
            // or less as nothing loaded.
            this.m_recordMaterialID = -1;
            // Clearing the text raises TextChanged. When reached from UpdateAtEject the flag is
            // not set, so UpdateRecordSettings runs and, if the device is not recording, sets
            // RecControl to null.
            this.textWrapClip.TextBox.Text = "";
            this.textTagWrapTag.TagTextBox.Text = "";
            // Resetting the tag baseline to empty means leaving an empty tag box after a reset
            // writes nothing.
            this.m_tagLastInputDataLoad = "";
        }

        /// <summary>
        /// 全情報の初期化
        /// </summary>
        private void InitAllInfo()
        {
            // Forgetting the last ID and names makes the next UpdateEditFormFromMaterial treat any
            // material as new and write both boxes.
            this.m_lastMaterialID = -1;
            this.m_lastClipName = "";
            this.m_lastTagName = "";
            this.InitEditableInfo();
        }

        /// <summary>
        /// 編集ＣＴＬを有効・無効にする
        /// </summary>
        /// <param name="recStatus">レコーダの状態</param>
        private void EnableEditableCtrlInfo(RecorderStatus recStatus)
        {
            // Lock mode and disabled local operation both override the requested status before
            // anything else is checked.
            if (this.m_parentRecorderMainForm != null)
            {
                if(this.m_parentRecorderMainForm.IsLockMode)
                {
                    // ロックモード時は強制的にNotEnable
                    recStatus = RecorderStatus.NotEnable;
                }
                if (!AfxGetApp.Config.IsLocalOperationEnabled((m_parentRecorderMainForm.RecorderDev)))
                {
                    recStatus = RecorderStatus.NotEnable;
                }
            }

            // すべてのコントロールを無効にするフラグが立っていたら抜けます
            if (this.m_allCtrlEnableFalse)
            {
                return;
            }

            // Every flag defaults to false, so a status with no case below (such as Eject)
            // disables all five controls.
            bool bClipNameEnable = false;
            bool bPropertyEnable = false;
            bool bTagNameEnable = false;
            bool bDestSettingEnable = false;
            bool bContextMenuItemIngestName = false;

            switch (recStatus)
            {
                case RecorderStatus.NotEnable:
                    bClipNameEnable = false;
                    bPropertyEnable = false;
                    bTagNameEnable = false;
                    // NotEnable still leaves the destination setting and the next-clip-name menu
                    // item usable.
                    bDestSettingEnable = true;
                    bContextMenuItemIngestName = true;
                    break;

                case RecorderStatus.RecStart:
                    bClipNameEnable = true;
                    bPropertyEnable = true;
                    bTagNameEnable = true;
                    bDestSettingEnable = true;
                    // 特定の条件でEnable制御したいのでFalse
                    bContextMenuItemIngestName = false;
                    break;

                case RecorderStatus.RecStop:
                    // A positive ID means a clip was loaded, so it can be renamed, tagged and
                    // opened in properties.
                    if (this.m_recordMaterialID > 0)
                    {
                        bClipNameEnable = true;
                        bPropertyEnable = true;
                        bTagNameEnable = true;
                        bDestSettingEnable = true;
                        bContextMenuItemIngestName = true;
                    }
                    else
                    {
                        bClipNameEnable = false;
                        bPropertyEnable = false;
                        bTagNameEnable = false;
                        bDestSettingEnable = true;
                        bContextMenuItemIngestName = true;
                    }
                    break;
            }

            this.textWrapClip.TextBox.Enabled = bClipNameEnable;
            this.btnProperty.Enabled = bPropertyEnable;
            this.textTagWrapTag.TagTextBox.Enabled = bTagNameEnable;
            this.btnDestSetting.Enabled = bDestSettingEnable;
            this.contextMenuRecorderItem_SetIngestNextClipName.Enabled = bContextMenuItemIngestName;

            // ラベルの有効性も更新する
            this.UpdateLabelCtrls();
        }

        /// <summary>
        /// ラベルに関するEnableを更新する
        /// </summary>
        private void UpdateLabelCtrls()
        {
            this.labelClipName.Enabled = this.textWrapClip.TextBox.Enabled;
            this.labelClipTag.Enabled = this.textTagWrapTag.TagTextBox.Enabled;
        }

        /// <summary>
        /// レコーダの収録フォーマットを更新する
        /// </summary>
        private void UpdateRecorderFormatInfo()
        {
            // Each returned line is followed by a newline. For example, the lines "A" and "B" give
            // "A", newline, "B", newline, so the label text always ends with a newline.
            var formatInfo = AfxGetApp.Database.GetRecordFormatString(this.Channel, false);

            var labelText = string.Empty;
            foreach (string line in formatInfo)
            {
                labelText += line + Environment.NewLine;
            }
            this.labelRecFormatDetail.Text = labelText;
        }

        /// <summary>
        /// イベント発生
        /// </summary>
        /// <param name="targetMaterialID">アイテムID</param>
        private delegate void SyncRecorderEditableFormDelegate(int targetMaterialID);

        /// <summary>
        /// アイテム同期ハンドラー
        /// </summary>
        /// <param name="targetMaterialID"></param>
        private void SyncRecorderEditableForm(int targetMaterialID)
        {
            // Only updates for the material currently shown refresh the form; updates for any
            // other material are ignored.
            if (this.m_recordMaterialID == targetMaterialID)
            {
                this.UpdateAtRecStart(targetMaterialID);
            }
        }

        #region Event/Delegate Method

        /// <summary>
        /// 初期化時に行う
        /// </summary>
        /// <param name="e"></param>
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            if (!this.DesignMode)
            {
                // Subscribed only at run time, so the designer does not hook the ClipBuilder
                // singleton; Dispose removes the handler.
                ClipBuilder.Instance.Updated += new EventHandler(this.OnClipBuilder_Updated);
            }
        }

        /// <summary>
        /// アイテム名の更新 ValidatedをキーにしてDBのリネームを行う
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnTextWrapClipTextBox_Leave(object sender, EventArgs e)
        {
            // Modified is true only after the operator edits the box, because programmatic Text
            // writes clear it in WinForms. Loads therefore never trigger a rename.
            if (this.textWrapClip.TextBox.Modified)
            {
                Clip clip = AfxGetApp.Database.GetClip(this.m_recordMaterialID);
                if (clip != null)
                {
                    // A rejected rename puts the database name back into the box.
                    if (!AfxGetApp.Database.Rename(clip, this.textWrapClip.TextBox.Text))
                    {
                        this.textWrapClip.TextBox.Text = clip.MaterialObject.MaterialName;
                    }

                    // Cleared after both success and failure, so the same edit is not submitted
                    // again on the next validation.
                    this.textWrapClip.TextBox.Modified = false;
                }
            }
        }

        /// <summary>
        /// タグネームReLeaveでTagMapに登録します
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnTextTagWrapTagTextBox_Leave(object sender, EventArgs e)
        {
            var tagName = this.textTagWrapTag.TagTextBox.Text;
            // Compared against the last tag loaded or written successfully. This skips
            // writes when the operator leaves without changing anything.
            if (this.m_tagLastInputDataLoad != tagName)
            {
                Clip clip = AfxGetApp.Database.GetClip(this.m_recordMaterialID);
                if (clip != null)
                {
                    bool bRes = false;
                    if (clip != null)
                    {
                        try
                        {
                            var oldTagMap = clip.Tag();
                            var newTagMap = tagName;
                            bRes = clip.Tag(newTagMap);
                            if (bRes == true)
                            {
                                // After a successful write, the tag box control is told both the
                                // new and the old tag values.
                                AfxGetApp.General.UpdateTagTextBoxCtrl(this.textTagWrapTag.TagTextBox, newTagMap, oldTagMap);
                                this.m_tagLastInputDataLoad = newTagMap;
                            }
                        }
                        catch (Exception)
                        {
                            // On an exception bRes stays false, so the code below puts the stored
                            // tag back.
                            Console.WriteLine(AfxGetApp.Instance.Db.Message);
                        }
                    }
                    if (bRes == false)
                    {
                        if (clip != null)
                        {
                            // Any failed write shows the clip's stored tag again instead of the
                            // rejected text.
                            this.textTagWrapTag.TagTextBox.Text = clip.Tag();
                        }
                    }
                }
            }
        }

        private void OnTimeRecLengthTC_Changed(object sender, ObmeZo.TimeCodeCtrlEventArgs e)
        {

        }

        /// <summary>
        /// TagTextBoxCtrlポップアップ中の呼び出し先
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnTagTextBoxCtrl_PopupUpdated(object sender, EventArgs e)
        {
            // Popup updates raised by this form's own tag box are ignored; updates from any other
            // tag box refresh this one.
            if (sender == this.textTagWrapTag.TagTextBox)
            {
                return;
            }
            AfxGetApp.General.UpdateTagTextBoxCtrl(this.textTagWrapTag.TagTextBox);
        }

        /// <summary>
        /// プロパティボタンが押された
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnProperty_Click(object sender, EventArgs e)
        {
            Operation.Info("WorkstationRecorderEditableRemoteForm::btnProperty_Click()");

            // No loaded material (ID of 0 or less) means there is nothing to show properties for.
            if (this.m_recordMaterialID <= 0)
            {   // ぬるぽの時はそもそもボタン押下できちゃダメ
                return;
            }

            // Opens modally with the last used tab; the tab chosen on close is stored back in
            // General so the next dialog reopens on it.
            var frm = new Cytaria.UI.Graphics.Workstation.Forms.Property.PropertyClipMainForm(this.m_recordMaterialID, false, AfxGetApp.General.SelectedTabIndex_PropertyClip);
            frm.ShowDialog();

            AfxGetApp.General.SelectedTabIndex_PropertyClip = frm.SelectedTabIndex;
            // Lets pending paint messages run after the modal dialog closes.
            AfxGetApp.Util.PeekPaintMessage();
        }

        /// <summary>
        /// DestSettingボタンが押された
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnDestSetting_Click(object sender, EventArgs e)
        {
            Operation.Info("WorkstationRecorderEditableRemoteForm::btnDestSetting_Click()");

            // The modal destination dialog is scoped to this recorder's channel.
            var frm = new RecorderCaptureDestSettingForm(this.m_parentRecorderMainForm.RecorderDev.Channel);
            frm.ShowDialog();
        }

        private void btnMenu_Click(object sender, EventArgs e)
        {
            Operation.Info("WorkstationRecorderEditableRemoteForm::btnMenu_Click()");
            // Opens the menu at the cursor position on screen.
            this.contextMenuRecorderItem.Show(Control.MousePosition);
        }

        private void contextMenuRecorderItem_Opening(object sender, System.ComponentModel.CancelEventArgs e)
        {
        }

        /// <summary>
        /// contextMenuRecorderItemLive_SetIngestNextClipName_Clickメソッド
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void contextMenuRecorderItem_SetIngestNextClipName_Click(object sender, EventArgs e)
        {
            Operation.Info("WorkstationRecorderEditableRemoteForm::contextMenuRecorderLiveItem_SetIngestNextClipName_Click()");

            // Asks for the name of the next clip to ingest; empty input is not allowed.
            var dialog = new CommonInputForm()
            {
                Text = Cytaria.Resource.Workstation.Resources.Str_ContextMenuRecorder_SetIngestNextClipName_WindowTitle,
                LabelInputInfo = Cytaria.Resource.Workstation.Resources.Str_Common_Contents_Rename_InfoLabel,
                AllowInputTextEmpty = false
            };
            // A name that fails the naming rule shows a warning and cancels validation.
            dialog.Validating += (s, ev) =>
            {
                if (Cytaria.Contents.Naming.IsValidNamingRule(dialog.InputText)) { return; }

                var msg = Cytaria.Resource.Workstation.Resources.Str_Message_InvalidName;
                var window = new ObmeZo.CynodorMessageDialogWindow();
                window.Show(msg, "", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                ev.Cancel = true;
            };
            if (dialog.ShowDialog() != DialogResult.OK) { return; }

            var recorder = Manager.Instance.GetRecorder(this.m_parentRecorderMainForm.RecorderDev.Channel);
            // A loaded material must be unloaded first, because UpdateRecordSettings uses the
            // typed name only when there is no current material.
            if (recorder?.Status?.CurrentMaterial != null)
            {
                var msgWindow = new ObmeZo.CynodorMessageDialogWindow();
                // No is the default button, so pressing Enter keeps the loaded material and drops
                // the new name.
                var result = msgWindow.Show(
                    Cytaria.Resource.Workstation.Resources.Str_RecorderEditable_Confirm_Unload_Message,
                    Cytaria.Resource.Workstation.Resources.Str_Common_ConfirmCaptionTitle,
                    MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2);

                if (result != DialogResult.Yes) { return; }
                recorder.Unload();
            }

            // This write raises TextChanged, and UpdateRecordSettings stores the name as the next
            // clip only when the recorder reports no current material.
            this.textWrapClip.TextBox.Text = dialog.InputText;
        }
        /// <summary>
        /// クリップビルダの更新
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnClipBuilder_Updated(object sender, EventArgs e)
        {
            // △閉じてますよフラグ
            if (!AfxGetApp.BinContents.IsDBEventAvailable())
            {
                return;
            }

            // Only SenderEventArgs whose sender is a Material with a MaterialObject lead to a
            // refresh; any other update is ignored.
            if (e is SenderEventArgs)
            {
                Material material = null;

                if (sender is Material)
                {
                    material = (Material)sender;
                }

                if (material != null && material.MaterialObject != null)
                {
                    int materialID = material.MaterialObject.MaterialID;

                    // Formをアクセスする可能性があるので複数スレ対応
                    if (this.InvokeRequired)
                    {
                        // Invoke blocks the raising thread until the UI thread has run the sync,
                        // so the form's controls are touched only on their own thread.
                        this.Invoke(new SyncRecorderEditableFormDelegate(this.SyncRecorderEditableForm), materialID);
                    }
                    else
                    {
                        this.SyncRecorderEditableForm(materialID);
                    }
                }
            }
        }

        /// <summary>
        /// Config情報が更新された
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnConfigValueChanged(object sender, EventArgs e)
        {
            // Refreshes the format label when the changed config path matches any of this
            // channel's record format paths; each matching path refreshes it once.
            if (e is NodeEventArgs)
            {
                var eventArgs = (NodeEventArgs)e;

                foreach(var formatConfigPath in AfxGetApp.Config.GetRecordFormatConfigPath(this.Channel))
                {
                    if (eventArgs.Path == formatConfigPath)
                    {
                        UpdateRecorderFormatInfo();
                    }
                }
            }
        }


        #endregion

        /// <summary>
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージ リソースを破棄する場合は true</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                // Detaches the handlers registered with the config, ClipBuilder and General
                // singletons, so those objects no longer call into this form after disposal.
                AfxGetApp.Config.Instance.ValueChanged -= this.OnConfigValueChanged;
                ClipBuilder.Instance.Updated -= this.OnClipBuilder_Updated;
                AfxGetApp.General.onTagTextBoxPopupItemUpdated -= this.OnTagTextBoxCtrl_PopupUpdated;
            }
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout; the constructor later replaces the placeholder texts and the null
        /// button images with resources.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.labelClipName = new ObmeZo.CynodorLabelCtrl();
            this.textWrapClip = new ObmeZo.CynodorTextBoxWrapCtrl();
            this.labelClipTag = new ObmeZo.CynodorLabelCtrl();
            this.textTagWrapTag = new ObmeZo.CynodorTagTextBoxWrapCtrl();
            this.btnProperty = new ObmeZo.CynodorImageButtonCtrl();
            this.labelRecFormatDetail = new ObmeZo.CynodorLabelCtrl();
            this.labelRecFormat = new ObmeZo.CynodorGroupBoxCtrl();
            this.btnDestSetting = new ObmeZo.CynodorImageButtonCtrl();
            this.btnMenu = new ObmeZo.CynodorImageButtonCtrl();
            this.contextMenuRecorderItem = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.contextMenuRecorderItem_SetIngestNextClipName = new System.Windows.Forms.ToolStripMenuItem();
            this.labelRecFormat.SuspendLayout();
            this.contextMenuRecorderItem.SuspendLayout();
            this.SuspendLayout();
            // 
            // labelClipName
            // 
            this.labelClipName.AutoSize = true;
            this.labelClipName.BackColor = System.Drawing.Color.Transparent;
            this.labelClipName.ForeColor = System.Drawing.Color.FromArgb(255, 255, 255);
            this.labelClipName.HoverFeedbackType = default(ObmeZo.CynodorLabelCtrl.HoverFeedback);
            this.labelClipName.Location = new System.Drawing.Point(48, 9);
            this.labelClipName.Name = "labelClipName";
            this.labelClipName.Size = new System.Drawing.Size(29, 14);
            this.labelClipName.SkinGetMode = default(ObmeZo.SkinGetType);
            this.labelClipName.TabIndex = 0;
            this.labelClipName.Text = "Clip:";
            this.labelClipName.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // textWrapClip
            // 
            this.textWrapClip.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.textWrapClip.Location = new System.Drawing.Point(124, 5);
            this.textWrapClip.Name = "textWrapClip";
            this.textWrapClip.Padding = new System.Windows.Forms.Padding(4);
            this.textWrapClip.ShowErrorDraw = false;
            this.textWrapClip.Size = new System.Drawing.Size(191, 20);
            this.textWrapClip.SkinGetMode = default(ObmeZo.SkinGetType);
            this.textWrapClip.TabIndex = 1;
            // 
            // labelClipTag
            // 
            this.labelClipTag.AutoSize = true;
            this.labelClipTag.BackColor = System.Drawing.Color.Transparent;
            this.labelClipTag.ForeColor = System.Drawing.Color.FromArgb(255, 255, 255);
            this.labelClipTag.HoverFeedbackType = default(ObmeZo.CynodorLabelCtrl.HoverFeedback);
            this.labelClipTag.Location = new System.Drawing.Point(17, 34);
            this.labelClipTag.Name = "labelClipTag";
            this.labelClipTag.Size = new System.Drawing.Size(32, 14);
            this.labelClipTag.SkinGetMode = default(ObmeZo.SkinGetType);
            this.labelClipTag.TabIndex = 2;
            this.labelClipTag.Text = "Tag:";
            this.labelClipTag.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // textTagWrapTag
            // 
            this.textTagWrapTag.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.textTagWrapTag.Location = new System.Drawing.Point(124, 30);
            this.textTagWrapTag.Name = "textTagWrapTag";
            this.textTagWrapTag.Padding = new System.Windows.Forms.Padding(4);
            this.textTagWrapTag.Size = new System.Drawing.Size(191, 20);
            this.textTagWrapTag.SkinGetMode = default(ObmeZo.SkinGetType);
            this.textTagWrapTag.TabIndex = 3;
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
            this.btnProperty.TabIndex = 5;
            this.btnProperty.Text = "property";
            this.btnProperty.UseVisualStyleBackColor = true;
            this.btnProperty.Click += new System.EventHandler(this.btnProperty_Click);
            // 
            // labelRecFormatDetail
            // 
            this.labelRecFormatDetail.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.labelRecFormatDetail.BackColor = System.Drawing.Color.Transparent;
            this.labelRecFormatDetail.ForeColor = System.Drawing.Color.FromArgb(255, 255, 255);
            this.labelRecFormatDetail.HoverFeedbackType = default(ObmeZo.CynodorLabelCtrl.HoverFeedback);
            this.labelRecFormatDetail.Location = new System.Drawing.Point(14, 20);
            this.labelRecFormatDetail.Name = "labelRecFormatDetail";
            this.labelRecFormatDetail.Size = new System.Drawing.Size(367, 57);
            this.labelRecFormatDetail.SkinGetMode = default(ObmeZo.SkinGetType);
            this.labelRecFormatDetail.TabIndex = 0;
            this.labelRecFormatDetail.Text = "(none)";
            // 
            // labelRecFormat
            // 
            this.labelRecFormat.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.labelRecFormat.BackColor = System.Drawing.Color.FromArgb(73, 73, 73);
            this.labelRecFormat.Controls.Add(this.labelRecFormatDetail);
            this.labelRecFormat.ForeColor = System.Drawing.Color.FromArgb(255, 255, 255);
            this.labelRecFormat.Location = new System.Drawing.Point(9, 56);
            this.labelRecFormat.Name = "labelRecFormat";
            this.labelRecFormat.Size = new System.Drawing.Size(387, 84);
            this.labelRecFormat.SkinGetMode = default(ObmeZo.SkinGetType);
            this.labelRecFormat.TabIndex = 4;
            this.labelRecFormat.TabStop = false;
            this.labelRecFormat.Text = "Format";
            // 
            // btnDestSetting
            // 
            this.btnDestSetting.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnDestSetting.BackColor = System.Drawing.Color.Transparent;
            this.btnDestSetting.ButtonImages = null;
            this.btnDestSetting.ColorTransparent = System.Drawing.Color.Empty;
            this.btnDestSetting.Location = new System.Drawing.Point(352, 2);
            this.btnDestSetting.Name = "btnDestSetting";
            this.btnDestSetting.Size = new System.Drawing.Size(30, 27);
            this.btnDestSetting.TabIndex = 6;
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
            this.btnMenu.TabIndex = 16;
            this.btnMenu.Text = "view change";
            this.btnMenu.UseVisualStyleBackColor = true;
            this.btnMenu.Click += new System.EventHandler(this.btnMenu_Click);
            // 
            // contextMenuRecorderItem
            // 
            this.contextMenuRecorderItem.Font = new System.Drawing.Font("Tahoma", 9F);
            this.contextMenuRecorderItem.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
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
            // WorkstationRecorderEditableRemoteForm
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(400, 244);
            this.Controls.Add(this.btnMenu);
            this.Controls.Add(this.btnDestSetting);
            this.Controls.Add(this.labelRecFormat);
            this.Controls.Add(this.btnProperty);
            this.Controls.Add(this.textTagWrapTag);
            this.Controls.Add(this.textWrapClip);
            this.Controls.Add(this.labelClipTag);
            this.Controls.Add(this.labelClipName);
            this.Name = "WorkstationRecorderEditableRemoteForm";
            this.Padding = new System.Windows.Forms.Padding(1);
            this.Text = "WorkstationRecorderEditableRemoteForm";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.WorkstationRecorderEditableRemoteForm_FormClosed);
            this.labelRecFormat.ResumeLayout(false);
            this.contextMenuRecorderItem.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
