/*
 * Edits the recorder capture settings for one channel and saves them. The settings cover whether
 * capture goes to internal or external storage, which bin is used on each side, whether the
 * internal bin follows the current bin selection, and the clip naming rule. The constructor
 * localizes the texts, fills both bin lists and hooks the naming-rule text box. OnLoad refills the
 * lists, copies a RecordSaveSettingInfo for the channel into the controls, and then calls
 * ModifiedFlagOff so Apply starts disabled. Every later control change goes through
 * ModifiedFlagOn, which refreshes which controls are enabled and enables OK and Apply only while
 * IsOKEnableApply passes. OK and Apply validate the naming rule, then SaveDataFromForm stores the
 * values and reloads the form from the saved settings.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Cytaria.Config;
using Cytaria.Contents;
using Cytaria.Contents.Database;
using Cytaria.Resource.Common;
using Cytaria.Resource.Workstation;
using Cytaria.UI.Graphics.Workstation.Forms.Contents;
using Cytaria.UI.Graphics.Workstation.Forms.Tool.Common;
using Third.Common.Application;
using Third.Config;
using ObmeZo;
using Bin = Cytaria.Contents.Database.Bin;

namespace Cytaria.UI.Graphics.Workstation
{
    /// <summary>
    /// Form
    /// </summary>
    public partial class RecorderCaptureDestSettingForm : CynodorDialogWindow
    {
        /// <summary>
        /// Capture Bin 
        /// </summary>
        private class OutputBinInfo
        {
            /// <summary>
            /// Wraps a real bin with an empty special title, so ToString falls through to the bin's
            /// folder name.
            /// </summary>
            public OutputBinInfo(Bin bin) : this(bin, "") { }
            /// <summary>
            /// Builds a placeholder entry that has no bin. SelectComboBin never matches it, and
            /// SaveDataFromForm and IsOKEnableApply treat it the same as having no selection.
            /// </summary>
            public OutputBinInfo(string specialTitle) : this(null, specialTitle) { }
            public OutputBinInfo(Bin bin, string specialTitle)
            {
                this.OutputBin = bin;
                this.SpecialTitle = specialTitle;
            }
            public Bin OutputBin { get; set; }
            public string SpecialTitle { get; set; }
            /// <summary>
            /// Gives the entry's text. A non-empty special title wins, then the bin's folder name,
            /// and "Untitled" only when there is neither a title nor a bin.
            /// </summary>
            public override string ToString()
            {
                if (this.SpecialTitle != "")
                    return this.SpecialTitle;

                string binTitle = "Untitled";
                if (this.OutputBin != null)
                    return this.OutputBin.FolderName;

                return binTitle;
            }
        }

        /// <summary>
        /// Recorder 
        /// </summary>
        private ChannelType _channel;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="channel"></param>
        public RecorderCaptureDestSettingForm(ChannelType channel)
        {
            // Kept for the form's lifetime. LoadDataToForm and SaveDataFromForm both build their
            // RecordSaveSettingInfo from this value, so each channel has its own settings.
            this._channel = channel;

            // デザイナで生成されるコード
            this.InitializeComponent();
            

            // ウィンドウタイトル
            this.Text = Cytaria.Resource.Workstation.Resources.Str_Config_R1CaptureDestSettingForm_WindowTitle;
            // 保存先
            this.groupCaptureSaveLocation.Text = Cytaria.Resource.Workstation.Resources.Str_Config_R1CaptureDestSettingForm_groupCaptureSaveLocation;
            // 本機（内部）のストレージに保存する
            this.radioOutputDeviceInternal.Text = Cytaria.Resource.Workstation.Resources.Str_Config_R1CaptureDestSettingForm_radioOutputDeviceInternal;
            // カレントビンの選択に連動して保存先を変更する
            this.checkWSBinSelectLink.Text = Cytaria.Resource.Workstation.Resources.Str_Config_R1CaptureDestSettingForm_checkWSBinSelectLink;
            // * Workstationモード時のみ
            this.lbNoticeWSBinSelectLink.Text = Cytaria.Resource.Workstation.Resources.Str_Config_R1CaptureDestSettingForm_lbNoticeWSBinSelectLink;
            // 外部のストレージに保存する   
            this.radioOutputDeviceExternal.Text = Cytaria.Resource.Workstation.Resources.Str_Config_R1CaptureDestSettingForm_radioOutputDeviceExternal;
            // * 外部へのキャプチャー中にレコード停止した場合、...
            this.lbExternalSaveLocationNoticeA.Text = Cytaria.Resource.Workstation.Resources.Str_Config_R1CaptureDestSettingForm_lbExternalSaveLocationNoticeA;
            // * 書き込みが間に合わない場合、キャプチャーを停止することがあります。
            this.lbExternalSaveLocationNoticeB.Text = Cytaria.Resource.Workstation.Resources.Str_Config_R1CaptureDestSettingForm_lbExternalSaveLocationNoticeB;
            // クリップ命名規則
            this.groupCaptureNamingRule.Text = Cytaria.Resource.Workstation.Resources.Str_Config_R1CaptureDestSettingForm_groupCaptureNamingRule;
            // キャプチャークリップの命名規則を設定します。
            this.lbCaptureNamingRuleDescription.Text = Cytaria.Resource.Workstation.Resources.Str_Config_R1CaptureDestSettingForm_lbCaptureNamingRuleDescription;

            // *** ContextMenu
            // Date
            this.contextMenuClipName_Date.Text = Cytaria.Resource.Workstation.Resources.Str_ClipNameInputSupport_Date;
            // All
            this.contextMenuClipName_Date_All.Text = Cytaria.Resource.Workstation.Resources.Str_ClipNameInputSupport_Date_PatternAll;
            // Year
            this.contextMenuClipName_Date_Year.Text = Cytaria.Resource.Workstation.Resources.Str_ClipNameInputSupport_Date_PatternYear;
            // Month
            this.contextMenuClipName_Date_Month.Text = Cytaria.Resource.Workstation.Resources.Str_ClipNameInputSupport_Date_PatternMonth;
            // Day
            this.contextMenuClipName_Date_Day.Text = Cytaria.Resource.Workstation.Resources.Str_ClipNameInputSupport_Date_PatternDay;

            // Time
            this.contextMenuClipName_Time.Text = Cytaria.Resource.Workstation.Resources.Str_ClipNameInputSupport_Time;
            // All
            this.contextMenuClipName_Time_All.Text = Cytaria.Resource.Workstation.Resources.Str_ClipNameInputSupport_Time_PatternAll;
            // Hour
            this.contextMenuClipName_Time_Hour.Text = Cytaria.Resource.Workstation.Resources.Str_ClipNameInputSupport_Time_PatternHour;
            // Minute
            this.contextMenuClipName_Time_Minute.Text = Cytaria.Resource.Workstation.Resources.Str_ClipNameInputSupport_Time_PatternMinute;
            // Second
            this.contextMenuClipName_Time_Second.Text = Cytaria.Resource.Workstation.Resources.Str_ClipNameInputSupport_Time_PatternSecond;

            // OK[&O]
            this.buttonOK.Text = Cytaria.Resource.Common.Resources.Str_Common_BtnOK;

            // Cancel[&C]
            this.buttonCancel.Text = Cytaria.Resource.Common.Resources.Str_Common_BtnCancel;

            this.buttonApply.Text = Cytaria.Resource.Common.Resources.Str_Common_BtnApply;

            // 初期化
            this.InitControls();


            // ウィンドウ常時最前面表示
            this.TopMost = true;
            // The dialog is kept off the taskbar and stays on top of other windows.
            this.ShowInTaskbar = false;

            // Centers the dialog over its owner when it is shown.
            this.StartPosition = FormStartPosition.CenterParent;

            // The designer wires no handler for the naming-rule box, so the wrapped inner TextBox
            // is hooked here. Any edit, including text added from the context menu, then goes
            // through ModifiedFlagOn.
            this.textWrapClipNameRule.TextBox.TextChanged += OnWrapClipNameRuleTextBox_TextChanged;
        }

        /// <summary>
        /// Form 
        /// </summary>
        /// <param name="e"></param>
        protected override void OnLoad(EventArgs e)
        {
            // The bin lists are rebuilt before LoadDataToForm because SelectComboBin can only
            // select entries that are already in a list.
            base.OnLoad(e);

            // Bin 
            this.InitControls();
            // Form 
            this.LoadDataToForm();
            // Loading sets Checked, selections and text, and each of those fires change events
            // that call ModifiedFlagOn and enable Apply. Calling this afterwards turns Apply back
            // off, so it only reflects changes the user makes.
            this.ModifiedFlagOff();
        }

        #region イベント

        /// <summary>
        /// Validates the naming rule, saves, then closes with DialogResult.OK. An invalid rule
        /// shows a warning and leaves the dialog open with nothing saved.
        /// </summary>
        private void buttonOK_Click(object sender, EventArgs e)
        {
            try
            {
                if(!Naming.IsValidNamingRule(this.textWrapClipNameRule.TextBox.Text))
                {
                    CynodorMessageDialogWindow msg = new CynodorMessageDialogWindow();
                    msg.Show(Cytaria.Resource.Workstation.Resources.Str_Message_InvalidName, "",
                        MessageBoxButtons.OK, MessageBoxIcon.Warning);

                    return;
                }

                // Form 
                this.SaveDataFromForm();
                
                // SaveDataFromForm catches its own exceptions, so this line is reached and the
                // dialog closes even when saving threw.
                this.DialogResult = DialogResult.OK;
                this.Close();
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Cancel
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void buttonCancel_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Uses the same rule check as OK but keeps the dialog open. Cancel needs no code because
        /// the designer gives buttonCancel DialogResult.Cancel. The save reloads the form, which
        /// leaves Apply disabled again.
        /// </summary>
        private void buttonApply_Click(object sender, EventArgs e)
        {
            if (!Naming.IsValidNamingRule(this.textWrapClipNameRule.TextBox.Text))
            {
                CynodorMessageDialogWindow msg = new CynodorMessageDialogWindow();
                msg.Show(Cytaria.Resource.Workstation.Resources.Str_Message_InvalidName, "",
                    MessageBoxButtons.OK, MessageBoxIcon.Warning);

                return;
            }

            this.SaveDataFromForm();
        }

        /// <summary>
        ///   +  
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void buttonInternalAddBin_Click(object sender, EventArgs e)
        {
            // Returns null when the user cancels, and in that case the internal list is left
            // unchanged.
            Bin retBin = CommonCreateBinInput.ShowCreateNewBinDialog();
            if (retBin != null)
            {
                // The list is rebuilt from the database so it contains the new bin, and then that
                // bin is selected by its ID. The selection change fires SelectedIndexChanged,
                // which calls ModifiedFlagOn.
                this.InitComboInternalOutputBin();
                this.SelectComboBin(this.comboInternalOutputBin, retBin.BinID);
            }
        }

        /// <summary>
        ///   +  
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void buttonExternalAddBin_Click(object sender, EventArgs e)
        {
            // Without the main contents form nothing happens, not even the connect dialog.
            WorkstationContentsMainForm mainForm = AfxGetApp.Instance.AppForm.FormBinMain;
            if (mainForm == null) return;
            // When this returns a removable bin, the main form switches to its browse tab. The
            // external list is then rebuilt and the new bin selected, the same way as on the
            // internal side.
            Bin retRemovableBin = CommonConnectBrowse.ShowRemovableNewConnectDialog();
            if (retRemovableBin != null)
            {
                // ビンタブ表示切り替え（メディア選択無）
                mainForm.ChangeBinTab_ByTabSelOnly(BinFolderType.BrowseFolderItem);

                this.InitComboExternalOutputBin();
                this.SelectComboBin(this.comboExternalOutputBin, retRemovableBin.BinID);
            }
        }



        /// <summary>
        ///  Help 
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void buttonClipNamingRuleHelp_Click(object sender, EventArgs e)
        {
            // Opens the input-support menu at the mouse's screen position, not next to the button.
            this.contextMenuClipNameInputSupport.Show(Cursor.Position);
        }

        /// <summary>
        /// ContextMenu 
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void contextMenuClipName_Date_All_Click(object sender, EventArgs e)
        {
            // Each menu item passes its TextInputType to SetTextInputSupport, which adds the
            // matching template to the naming rule.
            this.SetTextInputSupport(TextInputType.AllDate);
        }
        /// <summary>
        /// ContextMenu 
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void contextMenuClipName_Date_Year_Click(object sender, EventArgs e)
        {
            this.SetTextInputSupport(TextInputType.Year);
        }
        /// <summary>
        /// ContextMenu 
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void contextMenuClipName_Date_Month_Click(object sender, EventArgs e)
        {
            this.SetTextInputSupport(TextInputType.Month);
        }
        /// <summary>
        /// ContextMenu 
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void contextMenuClipName_Date_Day_Click(object sender, EventArgs e)
        {
            this.SetTextInputSupport(TextInputType.Day);
        }

        /// <summary>
        /// ContextMenu 
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void contextMenuClipName_Time_All_Click(object sender, EventArgs e)
        {
            this.SetTextInputSupport(TextInputType.AllTime);
        }
        /// <summary>
        /// ContextMenu 
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void contextMenuClipName_Time_Hour_Click(object sender, EventArgs e)
        {
            this.SetTextInputSupport(TextInputType.Hour);
        }
        /// <summary>
        /// ContextMenu 
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void contextMenuClipName_Time_Minute_Click(object sender, EventArgs e)
        {
            SetTextInputSupport(TextInputType.Minute);
        }
        /// <summary>
        /// ContextMenu 
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void contextMenuClipName_Time_Second_Click(object sender, EventArgs e)
        {
            this.SetTextInputSupport(TextInputType.Second);
        }
        #endregion



        #region メソッド

        /// <summary>
        /// Channel 
        /// </summary>
        private void InitControls()
        {
            // Bin 
            this.InitComboInternalOutputBin();
            // Both lists are cleared and refilled, so any earlier selection is lost. Callers must
            // reselect through SelectComboBin afterwards.
            this.InitComboExternalOutputBin();

            // Apply is disabled here. OK still follows IsOKEnableApply, which can fail at this
            // point because nothing has been selected yet.
            this.ModifiedFlagOff();
        }

        /// <summary>
        /// Internal Output Bin 
        /// </summary>
        private void InitComboInternalOutputBin()
        {
            // Clearing drops the selection, so SelectedIndex becomes -1 until something is
            // selected again.
            this.comboInternalOutputBin.Items.Clear();

            List<Bin> lstBin = AfxGetApp.Database.GetBinList();
            foreach (Bin objBin in lstBin)
            {
                this.comboInternalOutputBin.Items.Add(new OutputBinInfo(objBin));
            }
        }

        /// <summary>
        /// External Output Bin 
        /// </summary>
        private void InitComboExternalOutputBin()
        {
            this.comboExternalOutputBin.Items.Clear();

            // Removable ( Browse Bin )
            List<Bin> lstBin = AfxGetApp.Database.GetBrowseRemovableBinList();
            foreach (Bin objBin in lstBin)
            {
                this.comboExternalOutputBin.Items.Add(new OutputBinInfo(objBin));
            }

            // When there are no removable bins, a single placeholder entry with no bin is added so
            // the list is never empty. Choosing it in external mode makes IsOKEnableApply fail.
            if (this.comboExternalOutputBin.Items.Count <= 0)
            {
                // <>
                string special = "<" + Cytaria.Resource.Workstation.Resources.Str_Config_R1CaptureDestSettingForm_NotEntry + ">";
                this.comboExternalOutputBin.Items.Add(new OutputBinInfo(special));
            }
        }

        /// <summary>
        ///   ID 
        /// </summary>
        /// <param name="ctrlCombo">Bin</param>
        /// <param name="binID">ID</param>
        private void SelectComboBin(CynodorComboBoxCtrl ctrlCombo, int binID)
        {
            // Looks for the first entry whose bin has the given ID. If none matches, it falls back
            // to index 0, and an empty list stays unselected.
            if (ctrlCombo == null) return;

            // Bin 
            int idxAllowSel = -1;
            int idxTmp = 0;
            // Every entry is cast to OutputBinInfo, which holds because both Init methods add only
            // that type.
            foreach (OutputBinInfo objInfo in ctrlCombo.Items)
            {
                // Placeholder entries are skipped because their OutputBin is null.
                if (objInfo != null
                    && objInfo.OutputBin != null
                    && objInfo.OutputBin.BinID == binID)
                {
                    idxAllowSel = idxTmp;
                    break;
                }

                idxTmp++;
            }

            if (idxAllowSel >= 0)
            {
                // Bin 
                ctrlCombo.SelectedIndex = idxAllowSel;
                return;
            }

            // Example: LoadDataToForm passes -1 when no external bin is stored. Unless some bin
            // has that ID, the first entry is chosen, either the first removable bin or the
            // placeholder.
            if (ctrlCombo.Items.Count > 0)
            {
                ctrlCombo.SelectedIndex = 0;
            }
        }

        /// <summary>
        /// Only ModifiedFlagOn calls this, so the enabled state changes only after a change event.
        /// </summary>
        private void UpdateEnableCtrls()
        {
            bool enInternal = this.radioOutputDeviceInternal.Checked;

            // Example: internal mode with the link box checked disables the internal list and its
            // add button, while the link box itself stays enabled. The external list, its add
            // button and its notices are disabled in internal mode and enabled in external mode.
            this.comboInternalOutputBin.Enabled = enInternal && !this.checkWSBinSelectLink.Checked;
            this.buttonInternalAddBin.Enabled = enInternal && !this.checkWSBinSelectLink.Checked;

            this.checkWSBinSelectLink.Enabled = enInternal;
            this.lbNoticeWSBinSelectLink.Enabled = enInternal;


            this.comboExternalOutputBin.Enabled = !enInternal;
            this.buttonExternalAddBin.Enabled = !enInternal;

            this.lbExternalSaveLocationNoticeA.Enabled = !enInternal;
            this.lbExternalSaveLocationNoticeB.Enabled = !enInternal;

        }

        /// <summary>
        /// 保存設定をFormに表示する
        /// </summary>
        private void LoadDataToForm()
        {
            // Copies the channel's stored settings into the controls. An exception is swallowed
            // and leaves the form partly filled.
            try
            {
                // Recorder 
                AfxGetApp.Config.RecordSaveSettingInfo objInfo = new AfxGetApp.Config.RecordSaveSettingInfo(this._channel);

                // Capture Destination : Mode
                this.radioOutputDeviceInternal.Checked = objInfo.DestinationMode.IsInternal();
                // Setting these fires CheckedChanged, which calls ModifiedFlagOn and refreshes
                // which controls are enabled.
                this.radioOutputDeviceExternal.Checked = objInfo.DestinationMode.IsExternal();

                // Bin 
                if (objInfo.InternalBin != null)
                    this.SelectComboBin(this.comboInternalOutputBin, objInfo.InternalBin.BinID);

                // & Bin 
                this.checkWSBinSelectLink.Checked = objInfo.IsWorkstationCurrentBinSelectLink;

                // When no internal bin is stored, SelectComboBin is not called and the internal
                // list keeps whatever selection it had, which is none right after InitControls.
                if (objInfo.ExternalBin != null)
                    this.SelectComboBin(this.comboExternalOutputBin, objInfo.ExternalBin.BinID);
                else
                    this.SelectComboBin(this.comboExternalOutputBin, -1);


                // Setting this text fires TextChanged, which is another reason the flag is cleared
                // again on the next line.
                this.textWrapClipNameRule.TextBox.Text = objInfo.NewClipNamingRule;

                // Turns Apply off after the change events above have turned it on, so a freshly
                // loaded form shows no pending change.
                this.ModifiedFlagOff();
            }
            catch
            {
            }
        }

        /// <summary>
        /// Form 
        /// </summary>
        private void SaveDataFromForm()
        {
            // Builds a settings object for the channel, copies the controls into it, saves it,
            // then reloads the form. Any exception is swallowed, and then the reload does not run.
            try
            {
                // Recorder 
                AfxGetApp.Config.RecordSaveSettingInfo objInfo = new AfxGetApp.Config.RecordSaveSettingInfo(this._channel);

                // Capture Destination : Mode
                objInfo.DestinationMode = this.radioOutputDeviceExternal.Checked ? RecordDestinationMode.External : RecordDestinationMode.Internal;

                // Bin 
                OutputBinInfo selBinInfo = this.comboInternalOutputBin.SelectedItem as OutputBinInfo;
                // No selection and the placeholder entry both store a null bin.
                if (selBinInfo == null || selBinInfo.OutputBin == null)
                {
                    objInfo.InternalBin = null;
                }
                else
                {
                    objInfo.InternalBin = selBinInfo.OutputBin;
                }

                // & Bin 
                objInfo.IsWorkstationCurrentBinSelectLink = this.checkWSBinSelectLink.Checked;
                // Bin 
                selBinInfo = this.comboExternalOutputBin.SelectedItem as OutputBinInfo;
                // External mode cannot reach this point with a null bin through OK or Apply,
                // because IsOKEnableApply keeps both buttons disabled in that case.
                if (selBinInfo == null || selBinInfo.OutputBin == null)
                {
                    objInfo.ExternalBin = null;
                }
                else
                {
                    objInfo.ExternalBin = selBinInfo.OutputBin;
                }

                // Clip Naming Rule
                objInfo.NewClipNamingRule = this.textWrapClipNameRule.TextBox.Text;

                // Save 
                objInfo.SaveConfig();

                // Reloads from the stored settings so the controls show the saved values and Apply
                // returns to disabled.
                this.LoadDataToForm();
            }
            catch
            {
            }
        }

        /// <summary>
        /// OK 
        /// </summary>
        private bool IsOKEnableApply()
        {
            // Bin (RadioButton.Checked)
            if (radioOutputDeviceExternal.Checked)
            {
                // In external mode a real removable bin must be selected. In internal mode the
                // internal selection is not checked, and a null internal bin can be saved.
                OutputBinInfo selBinInfo = this.comboExternalOutputBin.SelectedItem as OutputBinInfo;
                if (selBinInfo == null || selBinInfo.OutputBin == null)
                {
                    return false;
                }
            }

            // Clip Naming Rule
            if (!Naming.IsValidNamingRule(this.textWrapClipNameRule.TextBox.Text))
            {
                // This is the same rule check that OK and Apply run again before saving.
                return false;
            }

            return true;
        }

        /// <summary>
        /// テキストボックスへ、命名規則入力支援文字列を追加入力する
        /// </summary>
        /// <param name="type">命名規則タイプ</param>
        private void SetTextInputSupport(TextInputType type)
        {
            // Does nothing when the template for the type is null or empty.
            string addText = AfxGetApp.General.GetClipNameTextTemplate(type);
            if (!String.IsNullOrEmpty(addText))
            {
                string text = this.textWrapClipNameRule.TextBox.Text;
                if (String.IsNullOrEmpty(text))
                {
                    text = addText;
                }
                else
                {
                    // Example: with existing text A and template T the box becomes A-T. The whole
                    // text is replaced, not inserted at the caret, and that fires TextChanged.
                    text = text + "-" + addText;
                }

                this.textWrapClipNameRule.TextBox.Text = text;
            }
        }

        /// <summary>
        /// 変更あり
        /// </summary>
        private void ModifiedFlagOn()
        {
            // Runs on every change event so the enabled states follow the current mode and link
            // box.
            this.UpdateEnableCtrls();

            // Both buttons depend on the same check, so OK and Apply are always enabled or
            // disabled together here.
            if (this.IsOKEnableApply())
            {
                this.buttonOK.Enabled = true;
                this.buttonApply.Enabled = true;
            }
            else
            {
                this.buttonOK.Enabled = false;
                this.buttonApply.Enabled = false;
            }
        }

        /// <summary>
        /// Marks the form as having no pending change. Apply is always disabled, while OK still
        /// depends on validity. Unlike ModifiedFlagOn, it does not refresh which other controls are
        /// enabled.
        /// </summary>
        private void ModifiedFlagOff()
        {
            // Apply stays disabled until a change event calls ModifiedFlagOn again.
            this.buttonApply.Enabled = false;

            if (this.IsOKEnableApply())
            {
                this.buttonOK.Enabled = true;
            }
            else
            {
                this.buttonOK.Enabled = false;
            }
        }
#endregion

        #region イベント
        /// <summary>
        /// Checked変更通知
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void radioOutputDeviceInternal_CheckedChanged(object sender, EventArgs e)
        {
            // Form 
            this.ModifiedFlagOn();
        }

        /// <summary>
        /// Checked変更通知
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void radioOutputDeviceExternal_CheckedChanged(object sender, EventArgs e)
        {
            // Form 
            this.ModifiedFlagOn();
        }

        /// <summary>
        /// Checked変更通知
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void checkWSBinSelectLink_CheckedChanged(object sender, EventArgs e)
        {
            // Form 
            this.ModifiedFlagOn();
        }

        /// <summary>
        /// SelectedIndex変更通知
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void comboInternalOutputBin_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Form 
            this.ModifiedFlagOn();
        }

        /// <summary>
        /// SelectedIndex変更通知
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void comboExternalOutputBin_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Form 
            this.ModifiedFlagOn();
        }

        /// <summary>
        /// Clip Naming Rule TextBox TextChanged通知
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnWrapClipNameRuleTextBox_TextChanged(object sender, EventArgs e)
        {
            // Form 
            this.ModifiedFlagOn();
        }

        /// <summary>
        /// ContextMenu 
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void contextMenuClipName_Channel_Click(object sender, EventArgs e)
        {
            // Adds the channel template through the same SetTextInputSupport path as the date and
            // time items.
            this.SetTextInputSupport(TextInputType.Channel);
        }


        #endregion
    }
}
