/*
 * Edits the playlist view settings held in AfxGetApp.Config: three optional back colors (current,
 * next and selected event) and two show/hide flags. Each color has an enable checkbox, R, G and B
 * spinners, and a preview panel. OnLoad copies the config into the controls, and SaveDataFromForm
 * copies them back when OK or Apply is pressed. Every checkbox and spinner has two handlers: one
 * wired in the constructor refreshes the preview or the enabled state, and one wired by the
 * designer enables Apply. Apply's Enabled state is the only record of unsaved edits, and it is
 * turned off after loading and after each save.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using ObmeZo;

namespace Cytaria.UI.Graphics.Workstation
{
    /// <summary>
    /// Playlist一覧View固有の表示設定 ダイアログ.
    /// </summary>
    public class PlaylistViewSettingForm : CynodorDialogWindow
    {
        public PlaylistViewSettingForm()
        {
            // InitializeComponent must run first because it creates every control used below; the
            // resource strings assigned next then replace the designer's placeholder texts.
            this.InitializeComponent();

            // Read Resource File
            this.Text = Cytaria.Resource.Workstation.Resources.Str_Config_PlaylistViewSettingForm_Title;
            // The group box, labels and checkboxes get localized text here, so the English texts
            // set in InitializeComponent are only seen if a resource lookup returns them.
            groupPlaylistViewStyle.Text = Cytaria.Resource.Workstation.Resources.Str_Config_PlaylistViewSettingForm_GroupPlaylistViewStyle;
            labelBackColorCurrent.Text = Cytaria.Resource.Workstation.Resources.Str_Config_PlaylistViewSettingForm_LabelBackColorCurrent;
            labelBackColorCurrentR.Text = Cytaria.Resource.Workstation.Resources.Str_Config_PlaylistViewSettingForm_LabelBackColorCurrentR;
            labelBackColorCurrentG.Text = Cytaria.Resource.Workstation.Resources.Str_Config_PlaylistViewSettingForm_LabelBackColorCurrentG;
            labelBackColorCurrentB.Text = Cytaria.Resource.Workstation.Resources.Str_Config_PlaylistViewSettingForm_LabelBackColorCurrentB;
            labelBackColorNext.Text = Cytaria.Resource.Workstation.Resources.Str_Config_PlaylistViewSettingForm_LabelBackColorNext;
            labelBackColorNextR.Text = Cytaria.Resource.Workstation.Resources.Str_Config_PlaylistViewSettingForm_LabelBackColorNextR;
            labelBackColorNextG.Text = Cytaria.Resource.Workstation.Resources.Str_Config_PlaylistViewSettingForm_LabelBackColorNextG;
            labelBackColorNextB.Text = Cytaria.Resource.Workstation.Resources.Str_Config_PlaylistViewSettingForm_LabelBackColorNextB;
            labelBackColorSelected.Text = Cytaria.Resource.Workstation.Resources.Str_Config_PlaylistViewSettingForm_LabelBackColorSelected;
            labelBackColorSelectedR.Text = Cytaria.Resource.Workstation.Resources.Str_Config_PlaylistViewSettingForm_LabelBackColorSelectedR;
            labelBackColorSelectedG.Text = Cytaria.Resource.Workstation.Resources.Str_Config_PlaylistViewSettingForm_LabelBackColorSelectedG;
            labelBackColorSelectedB.Text = Cytaria.Resource.Workstation.Resources.Str_Config_PlaylistViewSettingForm_LabelBackColorSelectedB;
            checkPlaylistShowKeyShortcut.Text = Cytaria.Resource.Workstation.Resources.Str_Config_PlaylistViewSettingForm_CheckPlaylistShowKeyShortcut;
            checkPlaylistShowProgress.Text = Cytaria.Resource.Workstation.Resources.Str_Config_PlaylistViewSettingForm_CheckPlaylistShowProgress;
            buttonOK.Text = Cytaria.Resource.Common.Resources.Str_Common_BtnOK;
            buttonCancel.Text = Cytaria.Resource.Common.Resources.Str_Common_BtnCancel;
            buttonApply.Text = Cytaria.Resource.Common.Resources.Str_Common_BtnApply;

            // These handlers are added after InitializeComponent, so each control fires them as
            // well as its designer-wired handler that calls ModifiedFlagOn; both run on every
            // change.
            this.checkPlaylistCustomizeCurrentBackColor.CheckedChanged += new EventHandler(this.checkPlaylistCustomizeCurrentBackColor_CheckedChanged);
            this.numCurrentColorR.ValueChanged += new EventHandler(this.OnNumCurrentColor_ValueChanged);
            this.numCurrentColorG.ValueChanged += new EventHandler(this.OnNumCurrentColor_ValueChanged);
            this.numCurrentColorB.ValueChanged += new EventHandler(this.OnNumCurrentColor_ValueChanged);

            this.checkPlaylistCustomizeNextBackColor.CheckedChanged += new EventHandler(this.checkPlaylistCustomizeNextBackColor_CheckedChanged);
            this.numNextColorR.ValueChanged += new EventHandler(this.OnNumNextColor_ValueChanged);
            this.numNextColorG.ValueChanged += new EventHandler(this.OnNumNextColor_ValueChanged);
            this.numNextColorB.ValueChanged += new EventHandler(this.OnNumNextColor_ValueChanged);

            this.checkPlaylistCustomizeSelectedBackColor.CheckedChanged += new EventHandler(this.checkPlaylistCustomizeSelectedBackColor_CheckedChanged);
            this.numSelectedColorR.ValueChanged += new EventHandler(this.OnNumSelectedColor_ValueChanged);
            this.numSelectedColorG.ValueChanged += new EventHandler(this.OnNumSelectedColor_ValueChanged);
            this.numSelectedColorB.ValueChanged += new EventHandler(this.OnNumSelectedColor_ValueChanged);

            // TopMost keeps the dialog above normal windows, ShowInTaskbar false gives it no
            // taskbar button, and CenterParent centers it on its owner when it is shown modally.
            this.TopMost = true;
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
        }
        #region Form Override

        /// <summary>
        /// 開始処理
        /// </summary>
        protected override void OnLoad(EventArgs e)
        {
            // base.OnLoad raises the Load event before the controls are filled.
            base.OnLoad(e);
            // Loading assigns Checked and Value, which fires the designer handlers and enables
            // Apply, so ModifiedFlagOff must come after it. Swapping these two lines would leave
            // Apply enabled on a dialog with no edits.
            this.LoadDataToForm();
            this.ModifiedFlagOff();
        }

        #endregion

        #region Diaplay Control

        /// <summary>
        /// Rebuilds the current-event preview from the three spinners. The designer limits each
        /// Value to 0..255 (Maximum 255, default Minimum 0), which keeps the int casts inside
        /// FromArgb's channel range. For example, 255, 128 and 0 give an opaque color with alpha
        /// 255.
        /// </summary>
        private void OnNumCurrentColor_ValueChanged(object sender, EventArgs e)
        {
            this.panelBackColorCurrent.BackColor = Color.FromArgb((int)this.numCurrentColorR.Value,
                                                                  (int)this.numCurrentColorG.Value,
                                                                  (int)this.numCurrentColorB.Value);
        }

        /// <summary>
        /// Same as the current-event preview, but for the next-event spinners and panel.
        /// </summary>
        private void OnNumNextColor_ValueChanged(object sender, EventArgs e)
        {
            this.panelBackColorNext.BackColor = Color.FromArgb((int)this.numNextColorR.Value,
                                                               (int)this.numNextColorG.Value,
                                                               (int)this.numNextColorB.Value);
        }

        /// <summary>
        /// Same again, for the selected-event spinners and panel.
        /// </summary>
        private void OnNumSelectedColor_ValueChanged(object sender, EventArgs e)
        {
            this.panelBackColorSelected.BackColor = Color.FromArgb((int)this.numSelectedColorR.Value,
                                                                   (int)this.numSelectedColorG.Value,
                                                                   (int)this.numSelectedColorB.Value);
        }

        /// <summary>
        /// Only switches the enabled state of the R, G and B labels and spinners; the preview panel
        /// keeps its color either way.
        /// </summary>
        private void checkPlaylistCustomizeCurrentBackColor_CheckedChanged(object sender, EventArgs e)
        {
            this.UpdateCtrlCurrentBackColor();
        }

        private void checkPlaylistCustomizeNextBackColor_CheckedChanged(object sender, EventArgs e)
        {
            this.UpdateCtrlNextBackColor();
        }

        private void checkPlaylistCustomizeSelectedBackColor_CheckedChanged(object sender, EventArgs e)
        {
            this.UpdateCtrlSelectedBackColor();
        }

        #endregion

        #region Common Contorl

        /// <summary>
        /// Common Contorl.
        /// </summary>
        private void buttonOK_Click(object sender, EventArgs e)
        {
            // SaveDataFromForm catches its own exceptions, so this catch only covers DialogResult
            // and Close. If either throws, the dialog stays open and no message is shown.
            try
            {
                this.SaveDataFromForm();
                // On a modal dialog, setting DialogResult already ends ShowDialog; Close also
                // closes the form when it is shown modeless.
                this.DialogResult = DialogResult.OK;
                this.Close();
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Common Contorl.
        /// </summary>
        private void buttonCancel_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Common Contorl.
        /// </summary>
        private void buttonApply_Click(object sender, EventArgs e)
        {
            // Saves without closing. SaveDataFromForm then disables Apply until another control
            // changes.
            this.SaveDataFromForm();
        }

        #endregion

        #region Private method

        /// <summary>
        /// 画面のフィールドにデータを反映させる
        /// </summary>
        private void LoadDataToForm()
        {
            // Any exception stops the load at that point and leaves the remaining controls at
            // their designer values: checkboxes unchecked and spinners at 255.
            try
            {
                // Setting Checked raises CheckedChanged only when the value changes. For that
                // reason the explicit UpdateCtrlCurrentBackColor call below is what sets the
                // enabled state when the config says false and the box is already unchecked.
                this.checkPlaylistCustomizeCurrentBackColor.Checked = AfxGetApp.Config.IsPlaylistCustomizeCurrentEventBackColor();
                Color current_color = AfxGetApp.Config.GetPlaylistCurrentEventBackColor();
                // Color.R, G and B are bytes, so they fit the spinners' 0..255 range. Assigning a
                // Value that differs from the current one raises ValueChanged, which repaints the
                // preview panel. For example, loading R = 0 over the designer's 255 triggers a
                // repaint.
                this.numCurrentColorR.Value = current_color.R;
                this.numCurrentColorG.Value = current_color.G;
                this.numCurrentColorB.Value = current_color.B;
                this.UpdateCtrlCurrentBackColor();

                this.checkPlaylistCustomizeNextBackColor.Checked = AfxGetApp.Config.IsPlaylistCustomizeNextEventBackColor();
                Color next_color = AfxGetApp.Config.GetPlaylistNextEventBackColor();
                this.numNextColorR.Value = next_color.R;
                this.numNextColorG.Value = next_color.G;
                this.numNextColorB.Value = next_color.B;
                this.UpdateCtrlNextBackColor();

                this.checkPlaylistCustomizeSelectedBackColor.Checked = AfxGetApp.Config.IsPlaylistCustomizeSelectedEventBackColor();
                Color selected_color = AfxGetApp.Config.GetPlaylistSelectedEventBackColor();
                this.numSelectedColorR.Value = selected_color.R;
                this.numSelectedColorG.Value = selected_color.G;
                this.numSelectedColorB.Value = selected_color.B;
                this.UpdateCtrlSelectedBackColor();

                // These two flags have no dependent controls, so no Update call follows them.
                this.checkPlaylistShowKeyShortcut.Checked = AfxGetApp.Config.ShowPlaylistKeyboardShortcut();
                this.checkPlaylistShowProgress.Checked = AfxGetApp.Config.ShowPlaylistProgressRate();
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// 画面のフィールドからデータを反映させる
        /// </summary>
        private void SaveDataFromForm()
        {
            try
            {
                // The overloads of these config methods that take a bool are used here as setters;
                // the parameterless ones in LoadDataToForm are the getters.
                AfxGetApp.Config.IsPlaylistCustomizeCurrentEventBackColor(this.checkPlaylistCustomizeCurrentBackColor.Checked);
                // The color is stored whether or not its checkbox is ticked, so a color that was
                // edited and then disabled is kept for the next load.
                AfxGetApp.Config.SetPlaylistCurrentEventBackColor(
                    Color.FromArgb((int)this.numCurrentColorR.Value, (int)this.numCurrentColorG.Value, (int)this.numCurrentColorB.Value));

                AfxGetApp.Config.IsPlaylistCustomizeNextEventBackColor(this.checkPlaylistCustomizeNextBackColor.Checked);
                AfxGetApp.Config.SetPlaylistNextEventBackColor(
                    Color.FromArgb((int)this.numNextColorR.Value, (int)this.numNextColorG.Value, (int)this.numNextColorB.Value));

                AfxGetApp.Config.IsPlaylistCustomizeSelectedEventBackColor(this.checkPlaylistCustomizeSelectedBackColor.Checked);
                AfxGetApp.Config.SetPlaylistSelectedEventBackColor(
                    Color.FromArgb((int)this.numSelectedColorR.Value, (int)this.numSelectedColorG.Value, (int)this.numSelectedColorB.Value));

                AfxGetApp.Config.ShowPlaylistKeyboardShortcut(this.checkPlaylistShowKeyShortcut.Checked);
                AfxGetApp.Config.ShowPlaylistProgressRate(this.checkPlaylistShowProgress.Checked);
            }
            catch (Exception)
            {
            }

            // This runs outside the try, so Apply is disabled even when a config call threw
            // partway and only some settings were stored.
            this.ModifiedFlagOff();         // Applyボタンは使用不可
        }

        /// <summary>
        /// 制御状態
        /// </summary>
        private void UpdateCtrlCurrentBackColor()
        {
            // Chained assignment: all six controls take the checkbox's Checked value. When the box
            // is unchecked, the R, G and B labels and spinners are disabled, but their values stay
            // and are still saved.
            this.labelBackColorCurrentR.Enabled =
            this.labelBackColorCurrentG.Enabled =
            this.labelBackColorCurrentB.Enabled =
            this.numCurrentColorR.Enabled =
            this.numCurrentColorG.Enabled =
            this.numCurrentColorB.Enabled = this.checkPlaylistCustomizeCurrentBackColor.Checked;
        }

        /// <summary>
        /// 制御状態
        /// </summary>
        private void UpdateCtrlNextBackColor()
        {
            // Same rule for the next-event row: the checkbox alone decides whether its labels and
            // spinners are enabled.
            this.labelBackColorNextR.Enabled =
            this.labelBackColorNextG.Enabled =
            this.labelBackColorNextB.Enabled =
            this.numNextColorR.Enabled =
            this.numNextColorG.Enabled =
            this.numNextColorB.Enabled = this.checkPlaylistCustomizeNextBackColor.Checked;
        }

        /// <summary>
        /// 制御状態
        /// </summary>
        private void UpdateCtrlSelectedBackColor()
        {
            // Same rule for the selected-event row.
            this.labelBackColorSelectedR.Enabled =
            this.labelBackColorSelectedG.Enabled =
            this.labelBackColorSelectedB.Enabled =
            this.numSelectedColorR.Enabled =
            this.numSelectedColorG.Enabled =
            this.numSelectedColorB.Enabled = this.checkPlaylistCustomizeSelectedBackColor.Checked;
        }

        /// <summary>
        /// 設定が変更されたらONに
        /// </summary>
        private void checkPlaylistCustomizeCurrentBackColor_CheckedChanged_1(object sender, EventArgs e)
        {
            // Wired by the designer. The _1 suffix keeps it apart from the constructor-wired
            // handler for the same checkbox, and both run on each toggle.
            this.ModifiedFlagOn();
        }
        private void checkPlaylistCustomizeNextBackColor_CheckedChanged_1(object sender, EventArgs e)
        {
            this.ModifiedFlagOn();
        }
        private void checkPlaylistCustomizeSelectedBackColor_CheckedChanged_1(object sender, EventArgs e)
        {
            this.ModifiedFlagOn();
        }

        /// <summary>
        /// Like every designer-wired handler below, this enables Apply on any value change,
        /// including the changes LoadDataToForm makes; OnLoad turns Apply off again afterwards.
        /// </summary>
        private void numCurrentColorR_ValueChanged(object sender, EventArgs e)
        {
            this.ModifiedFlagOn();
        }

        private void numCurrentColorG_ValueChanged(object sender, EventArgs e)
        {
            this.ModifiedFlagOn();
        }

        private void numCurrentColorB_ValueChanged(object sender, EventArgs e)
        {
            this.ModifiedFlagOn();
        }

        private void numNextColorR_ValueChanged(object sender, EventArgs e)
        {
            this.ModifiedFlagOn();
        }

        private void numNextColorG_ValueChanged(object sender, EventArgs e)
        {
            this.ModifiedFlagOn();
        }

        private void numNextColorB_ValueChanged(object sender, EventArgs e)
        {
            this.ModifiedFlagOn();
        }

        private void numSelectedColorR_ValueChanged(object sender, EventArgs e)
        {
            this.ModifiedFlagOn();
        }

        private void numSelectedColorG_ValueChanged(object sender, EventArgs e)
        {
            this.ModifiedFlagOn();
        }

        private void numSelectedColorB_ValueChanged(object sender, EventArgs e)
        {
            this.ModifiedFlagOn();
        }

        /// <summary>
        /// The two show/hide checkboxes have only this handler, because they have no preview or
        /// dependent controls.
        /// </summary>
        private void checkPlaylistShowKeyShortcut_CheckedChanged(object sender, EventArgs e)
        {
            this.ModifiedFlagOn();
        }

        private void checkPlaylistShowProgress_CheckedChanged(object sender, EventArgs e)
        {
            this.ModifiedFlagOn();
        }

        /// <summary>
        /// Apply's Enabled state serves as the modified flag; no separate field records changes.
        /// </summary>
        private void ModifiedFlagOn()
        {
            this.buttonApply.Enabled = true;
        }

        /// <summary>
        /// Called after loading and after each save, so Apply is clickable only while the controls
        /// hold edits that have not been saved.
        /// </summary>
        private void ModifiedFlagOff()
        {
            this.buttonApply.Enabled = false;
        }

        #endregion            

        #region Windows Form Designer generated code

        /// <summary> 
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージ リソースを破棄する場合は true を指定し、その他の場合は false を指定します。</param>
        protected override void Dispose(bool disposing)
        {
            // Only the components container is disposed here, and only when it is non-null; the
            // child controls are disposed by base.Dispose through the form's Controls collection.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region コンポーネント デザイナで生成されたコード

        /// <summary> 
        /// デザイナ サポートに必要なメソッドです。
        /// このメソッドの内容をコード エディタで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            this.groupPlaylistViewStyle = new ObmeZo.CynodorGroupBoxCtrl();
            this.checkPlaylistCustomizeSelectedBackColor = new ObmeZo.CynodorCheckboxCtrl();
            this.panelBackColorSelected = new System.Windows.Forms.Panel();
            this.labelBackColorSelected = new ObmeZo.CynodorLabelCtrl();
            this.numSelectedColorR = new System.Windows.Forms.NumericUpDown();
            this.numSelectedColorG = new System.Windows.Forms.NumericUpDown();
            this.labelBackColorSelectedB = new ObmeZo.CynodorLabelCtrl();
            this.numSelectedColorB = new System.Windows.Forms.NumericUpDown();
            this.labelBackColorSelectedG = new ObmeZo.CynodorLabelCtrl();
            this.labelBackColorSelectedR = new ObmeZo.CynodorLabelCtrl();
            this.checkPlaylistCustomizeNextBackColor = new ObmeZo.CynodorCheckboxCtrl();
            this.checkPlaylistCustomizeCurrentBackColor = new ObmeZo.CynodorCheckboxCtrl();
            this.panelBackColorNext = new System.Windows.Forms.Panel();
            this.checkPlaylistShowProgress = new ObmeZo.CynodorCheckboxCtrl();
            this.checkPlaylistShowKeyShortcut = new ObmeZo.CynodorCheckboxCtrl();
            this.panelBackColorCurrent = new System.Windows.Forms.Panel();
            this.labelBackColorNext = new ObmeZo.CynodorLabelCtrl();
            this.numNextColorR = new System.Windows.Forms.NumericUpDown();
            this.labelBackColorCurrent = new ObmeZo.CynodorLabelCtrl();
            this.numNextColorG = new System.Windows.Forms.NumericUpDown();
            this.numCurrentColorR = new System.Windows.Forms.NumericUpDown();
            this.labelBackColorNextB = new ObmeZo.CynodorLabelCtrl();
            this.numCurrentColorG = new System.Windows.Forms.NumericUpDown();
            this.numNextColorB = new System.Windows.Forms.NumericUpDown();
            this.labelBackColorCurrentB = new ObmeZo.CynodorLabelCtrl();
            this.labelBackColorNextG = new ObmeZo.CynodorLabelCtrl();
            this.numCurrentColorB = new System.Windows.Forms.NumericUpDown();
            this.labelBackColorNextR = new ObmeZo.CynodorLabelCtrl();
            this.labelBackColorCurrentG = new ObmeZo.CynodorLabelCtrl();
            this.labelBackColorCurrentR = new ObmeZo.CynodorLabelCtrl();
            this.buttonCancel = new ObmeZo.CynodorButtonCtrl();
            this.buttonOK = new ObmeZo.CynodorButtonCtrl();
            this.buttonApply = new ObmeZo.CynodorButtonCtrl();
            this.groupPlaylistViewStyle.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numSelectedColorR)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numSelectedColorG)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numSelectedColorB)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numNextColorR)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numNextColorG)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numCurrentColorR)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numCurrentColorG)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numNextColorB)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numCurrentColorB)).BeginInit();
            this.SuspendLayout();
            // 
            // groupPlaylistViewStyle
            // 
            this.groupPlaylistViewStyle.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(73)))), ((int)(((byte)(73)))), ((int)(((byte)(73)))));
            this.groupPlaylistViewStyle.Controls.Add(this.checkPlaylistCustomizeSelectedBackColor);
            this.groupPlaylistViewStyle.Controls.Add(this.panelBackColorSelected);
            this.groupPlaylistViewStyle.Controls.Add(this.labelBackColorSelected);
            this.groupPlaylistViewStyle.Controls.Add(this.numSelectedColorR);
            this.groupPlaylistViewStyle.Controls.Add(this.numSelectedColorG);
            this.groupPlaylistViewStyle.Controls.Add(this.labelBackColorSelectedB);
            this.groupPlaylistViewStyle.Controls.Add(this.numSelectedColorB);
            this.groupPlaylistViewStyle.Controls.Add(this.labelBackColorSelectedG);
            this.groupPlaylistViewStyle.Controls.Add(this.labelBackColorSelectedR);
            this.groupPlaylistViewStyle.Controls.Add(this.checkPlaylistCustomizeNextBackColor);
            this.groupPlaylistViewStyle.Controls.Add(this.checkPlaylistCustomizeCurrentBackColor);
            this.groupPlaylistViewStyle.Controls.Add(this.panelBackColorNext);
            this.groupPlaylistViewStyle.Controls.Add(this.checkPlaylistShowProgress);
            this.groupPlaylistViewStyle.Controls.Add(this.checkPlaylistShowKeyShortcut);
            this.groupPlaylistViewStyle.Controls.Add(this.panelBackColorCurrent);
            this.groupPlaylistViewStyle.Controls.Add(this.labelBackColorNext);
            this.groupPlaylistViewStyle.Controls.Add(this.numNextColorR);
            this.groupPlaylistViewStyle.Controls.Add(this.labelBackColorCurrent);
            this.groupPlaylistViewStyle.Controls.Add(this.numNextColorG);
            this.groupPlaylistViewStyle.Controls.Add(this.numCurrentColorR);
            this.groupPlaylistViewStyle.Controls.Add(this.labelBackColorNextB);
            this.groupPlaylistViewStyle.Controls.Add(this.numCurrentColorG);
            this.groupPlaylistViewStyle.Controls.Add(this.numNextColorB);
            this.groupPlaylistViewStyle.Controls.Add(this.labelBackColorCurrentB);
            this.groupPlaylistViewStyle.Controls.Add(this.labelBackColorNextG);
            this.groupPlaylistViewStyle.Controls.Add(this.numCurrentColorB);
            this.groupPlaylistViewStyle.Controls.Add(this.labelBackColorNextR);
            this.groupPlaylistViewStyle.Controls.Add(this.labelBackColorCurrentG);
            this.groupPlaylistViewStyle.Controls.Add(this.labelBackColorCurrentR);
            this.groupPlaylistViewStyle.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.groupPlaylistViewStyle.Location = new System.Drawing.Point(12, 37);
            this.groupPlaylistViewStyle.Name = "groupPlaylistViewStyle";
            this.groupPlaylistViewStyle.Size = new System.Drawing.Size(508, 185);
            this.groupPlaylistViewStyle.SkinGetMode = ObmeZo.SkinGetType.Local;
            this.groupPlaylistViewStyle.TabIndex = 0;
            this.groupPlaylistViewStyle.TabStop = false;
            this.groupPlaylistViewStyle.Text = "Playlist View Style(Workstation Only)";
            // 
            // checkPlaylistCustomizeSelectedBackColor
            // 
            this.checkPlaylistCustomizeSelectedBackColor.BackColor = System.Drawing.Color.Transparent;
            this.checkPlaylistCustomizeSelectedBackColor.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.checkPlaylistCustomizeSelectedBackColor.Location = new System.Drawing.Point(202, 94);
            this.checkPlaylistCustomizeSelectedBackColor.Name = "checkPlaylistCustomizeSelectedBackColor";
            this.checkPlaylistCustomizeSelectedBackColor.Size = new System.Drawing.Size(23, 16);
            this.checkPlaylistCustomizeSelectedBackColor.SkinGetMode = ObmeZo.SkinGetType.Local;
            this.checkPlaylistCustomizeSelectedBackColor.TabIndex = 19;
            this.checkPlaylistCustomizeSelectedBackColor.UseVisualStyleBackColor = true;
            this.checkPlaylistCustomizeSelectedBackColor.CheckedChanged += new System.EventHandler(this.checkPlaylistCustomizeSelectedBackColor_CheckedChanged_1);
            // 
            // panelBackColorSelected
            // 
            this.panelBackColorSelected.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelBackColorSelected.Location = new System.Drawing.Point(461, 89);
            this.panelBackColorSelected.Name = "panelBackColorSelected";
            this.panelBackColorSelected.Size = new System.Drawing.Size(28, 26);
            this.panelBackColorSelected.TabIndex = 26;
            // 
            // labelBackColorSelected
            // 
            this.labelBackColorSelected.BackColor = System.Drawing.Color.Transparent;
            this.labelBackColorSelected.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.labelBackColorSelected.Location = new System.Drawing.Point(12, 92);
            this.labelBackColorSelected.Name = "labelBackColorSelected";
            this.labelBackColorSelected.Size = new System.Drawing.Size(152, 28);
            this.labelBackColorSelected.SkinGetMode = ObmeZo.SkinGetType.Local;
            this.labelBackColorSelected.TabIndex = 18;
            this.labelBackColorSelected.Text = "Selected Back Color :";
            // 
            // numSelectedColorR
            // 
            this.numSelectedColorR.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(49)))), ((int)(((byte)(52)))), ((int)(((byte)(49)))));
            this.numSelectedColorR.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.numSelectedColorR.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(247)))), ((int)(((byte)(247)))));
            this.numSelectedColorR.Location = new System.Drawing.Point(248, 93);
            this.numSelectedColorR.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.numSelectedColorR.Name = "numSelectedColorR";
            this.numSelectedColorR.Size = new System.Drawing.Size(51, 18);
            this.numSelectedColorR.TabIndex = 21;
            this.numSelectedColorR.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.numSelectedColorR.Value = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.numSelectedColorR.ValueChanged += new System.EventHandler(this.numSelectedColorR_ValueChanged);
            // 
            // numSelectedColorG
            // 
            this.numSelectedColorG.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(49)))), ((int)(((byte)(52)))), ((int)(((byte)(49)))));
            this.numSelectedColorG.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.numSelectedColorG.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(247)))), ((int)(((byte)(247)))));
            this.numSelectedColorG.Location = new System.Drawing.Point(324, 93);
            this.numSelectedColorG.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.numSelectedColorG.Name = "numSelectedColorG";
            this.numSelectedColorG.Size = new System.Drawing.Size(51, 18);
            this.numSelectedColorG.TabIndex = 23;
            this.numSelectedColorG.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.numSelectedColorG.Value = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.numSelectedColorG.ValueChanged += new System.EventHandler(this.numSelectedColorG_ValueChanged);
            // 
            // labelBackColorSelectedB
            // 
            this.labelBackColorSelectedB.AutoSize = true;
            this.labelBackColorSelectedB.BackColor = System.Drawing.Color.Transparent;
            this.labelBackColorSelectedB.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.labelBackColorSelectedB.Location = new System.Drawing.Point(381, 94);
            this.labelBackColorSelectedB.Name = "labelBackColorSelectedB";
            this.labelBackColorSelectedB.Size = new System.Drawing.Size(14, 14);
            this.labelBackColorSelectedB.SkinGetMode = ObmeZo.SkinGetType.Local;
            this.labelBackColorSelectedB.TabIndex = 24;
            this.labelBackColorSelectedB.Text = "B";
            // 
            // numSelectedColorB
            // 
            this.numSelectedColorB.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(49)))), ((int)(((byte)(52)))), ((int)(((byte)(49)))));
            this.numSelectedColorB.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.numSelectedColorB.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(247)))), ((int)(((byte)(247)))));
            this.numSelectedColorB.Location = new System.Drawing.Point(400, 93);
            this.numSelectedColorB.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.numSelectedColorB.Name = "numSelectedColorB";
            this.numSelectedColorB.Size = new System.Drawing.Size(51, 18);
            this.numSelectedColorB.TabIndex = 25;
            this.numSelectedColorB.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.numSelectedColorB.Value = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.numSelectedColorB.ValueChanged += new System.EventHandler(this.numSelectedColorB_ValueChanged);
            // 
            // labelBackColorSelectedG
            // 
            this.labelBackColorSelectedG.AutoSize = true;
            this.labelBackColorSelectedG.BackColor = System.Drawing.Color.Transparent;
            this.labelBackColorSelectedG.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.labelBackColorSelectedG.Location = new System.Drawing.Point(305, 94);
            this.labelBackColorSelectedG.Name = "labelBackColorSelectedG";
            this.labelBackColorSelectedG.Size = new System.Drawing.Size(15, 14);
            this.labelBackColorSelectedG.SkinGetMode = ObmeZo.SkinGetType.Local;
            this.labelBackColorSelectedG.TabIndex = 22;
            this.labelBackColorSelectedG.Text = "G";
            // 
            // labelBackColorSelectedR
            // 
            this.labelBackColorSelectedR.AutoSize = true;
            this.labelBackColorSelectedR.BackColor = System.Drawing.Color.Transparent;
            this.labelBackColorSelectedR.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.labelBackColorSelectedR.Location = new System.Drawing.Point(229, 94);
            this.labelBackColorSelectedR.Name = "labelBackColorSelectedR";
            this.labelBackColorSelectedR.Size = new System.Drawing.Size(14, 14);
            this.labelBackColorSelectedR.SkinGetMode = ObmeZo.SkinGetType.Local;
            this.labelBackColorSelectedR.TabIndex = 20;
            this.labelBackColorSelectedR.Text = "R";
            // 
            // checkPlaylistCustomizeNextBackColor
            // 
            this.checkPlaylistCustomizeNextBackColor.BackColor = System.Drawing.Color.Transparent;
            this.checkPlaylistCustomizeNextBackColor.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.checkPlaylistCustomizeNextBackColor.Location = new System.Drawing.Point(202, 62);
            this.checkPlaylistCustomizeNextBackColor.Name = "checkPlaylistCustomizeNextBackColor";
            this.checkPlaylistCustomizeNextBackColor.Size = new System.Drawing.Size(23, 16);
            this.checkPlaylistCustomizeNextBackColor.SkinGetMode = ObmeZo.SkinGetType.Local;
            this.checkPlaylistCustomizeNextBackColor.TabIndex = 10;
            this.checkPlaylistCustomizeNextBackColor.UseVisualStyleBackColor = true;
            this.checkPlaylistCustomizeNextBackColor.CheckedChanged += new System.EventHandler(this.checkPlaylistCustomizeNextBackColor_CheckedChanged_1);
            // 
            // checkPlaylistCustomizeCurrentBackColor
            // 
            this.checkPlaylistCustomizeCurrentBackColor.BackColor = System.Drawing.Color.Transparent;
            this.checkPlaylistCustomizeCurrentBackColor.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.checkPlaylistCustomizeCurrentBackColor.Location = new System.Drawing.Point(202, 30);
            this.checkPlaylistCustomizeCurrentBackColor.Name = "checkPlaylistCustomizeCurrentBackColor";
            this.checkPlaylistCustomizeCurrentBackColor.Size = new System.Drawing.Size(23, 16);
            this.checkPlaylistCustomizeCurrentBackColor.SkinGetMode = ObmeZo.SkinGetType.Local;
            this.checkPlaylistCustomizeCurrentBackColor.TabIndex = 1;
            this.checkPlaylistCustomizeCurrentBackColor.UseVisualStyleBackColor = true;
            this.checkPlaylistCustomizeCurrentBackColor.CheckedChanged += new System.EventHandler(this.checkPlaylistCustomizeCurrentBackColor_CheckedChanged_1);
            // 
            // panelBackColorNext
            // 
            this.panelBackColorNext.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelBackColorNext.Location = new System.Drawing.Point(461, 57);
            this.panelBackColorNext.Name = "panelBackColorNext";
            this.panelBackColorNext.Size = new System.Drawing.Size(28, 26);
            this.panelBackColorNext.TabIndex = 17;
            // 
            // checkPlaylistShowProgress
            // 
            this.checkPlaylistShowProgress.BackColor = System.Drawing.Color.Transparent;
            this.checkPlaylistShowProgress.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.checkPlaylistShowProgress.Location = new System.Drawing.Point(12, 156);
            this.checkPlaylistShowProgress.Name = "checkPlaylistShowProgress";
            this.checkPlaylistShowProgress.Size = new System.Drawing.Size(488, 16);
            this.checkPlaylistShowProgress.SkinGetMode = ObmeZo.SkinGetType.Local;
            this.checkPlaylistShowProgress.TabIndex = 28;
            this.checkPlaylistShowProgress.Text = "Show progress bar";
            this.checkPlaylistShowProgress.UseVisualStyleBackColor = true;
            this.checkPlaylistShowProgress.CheckedChanged += new System.EventHandler(this.checkPlaylistShowProgress_CheckedChanged);
            // 
            // checkPlaylistShowKeyShortcut
            // 
            this.checkPlaylistShowKeyShortcut.BackColor = System.Drawing.Color.Transparent;
            this.checkPlaylistShowKeyShortcut.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.checkPlaylistShowKeyShortcut.Location = new System.Drawing.Point(12, 118);
            this.checkPlaylistShowKeyShortcut.Name = "checkPlaylistShowKeyShortcut";
            this.checkPlaylistShowKeyShortcut.Size = new System.Drawing.Size(488, 32);
            this.checkPlaylistShowKeyShortcut.SkinGetMode = ObmeZo.SkinGetType.Local;
            this.checkPlaylistShowKeyShortcut.TabIndex = 27;
            this.checkPlaylistShowKeyShortcut.Text = "Show keyboard shortcuts(A-Z, Function, 0-9 Key only)";
            this.checkPlaylistShowKeyShortcut.UseVisualStyleBackColor = true;
            this.checkPlaylistShowKeyShortcut.CheckedChanged += new System.EventHandler(this.checkPlaylistShowKeyShortcut_CheckedChanged);
            // 
            // panelBackColorCurrent
            // 
            this.panelBackColorCurrent.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelBackColorCurrent.Location = new System.Drawing.Point(461, 25);
            this.panelBackColorCurrent.Name = "panelBackColorCurrent";
            this.panelBackColorCurrent.Size = new System.Drawing.Size(28, 26);
            this.panelBackColorCurrent.TabIndex = 8;
            // 
            // labelBackColorNext
            // 
            this.labelBackColorNext.BackColor = System.Drawing.Color.Transparent;
            this.labelBackColorNext.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.labelBackColorNext.Location = new System.Drawing.Point(12, 60);
            this.labelBackColorNext.Name = "labelBackColorNext";
            this.labelBackColorNext.Size = new System.Drawing.Size(152, 28);
            this.labelBackColorNext.SkinGetMode = ObmeZo.SkinGetType.Local;
            this.labelBackColorNext.TabIndex = 9;
            this.labelBackColorNext.Text = "Next Back Color :";
            // 
            // numNextColorR
            // 
            this.numNextColorR.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(49)))), ((int)(((byte)(52)))), ((int)(((byte)(49)))));
            this.numNextColorR.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.numNextColorR.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(247)))), ((int)(((byte)(247)))));
            this.numNextColorR.Location = new System.Drawing.Point(248, 61);
            this.numNextColorR.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.numNextColorR.Name = "numNextColorR";
            this.numNextColorR.Size = new System.Drawing.Size(51, 18);
            this.numNextColorR.TabIndex = 12;
            this.numNextColorR.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.numNextColorR.Value = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.numNextColorR.ValueChanged += new System.EventHandler(this.numNextColorR_ValueChanged);
            // 
            // labelBackColorCurrent
            // 
            this.labelBackColorCurrent.BackColor = System.Drawing.Color.Transparent;
            this.labelBackColorCurrent.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.labelBackColorCurrent.Location = new System.Drawing.Point(12, 28);
            this.labelBackColorCurrent.Name = "labelBackColorCurrent";
            this.labelBackColorCurrent.Size = new System.Drawing.Size(152, 32);
            this.labelBackColorCurrent.SkinGetMode = ObmeZo.SkinGetType.Local;
            this.labelBackColorCurrent.TabIndex = 0;
            this.labelBackColorCurrent.Text = "Current Back Color :";
            // 
            // numNextColorG
            // 
            this.numNextColorG.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(49)))), ((int)(((byte)(52)))), ((int)(((byte)(49)))));
            this.numNextColorG.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.numNextColorG.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(247)))), ((int)(((byte)(247)))));
            this.numNextColorG.Location = new System.Drawing.Point(324, 61);
            this.numNextColorG.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.numNextColorG.Name = "numNextColorG";
            this.numNextColorG.Size = new System.Drawing.Size(51, 18);
            this.numNextColorG.TabIndex = 14;
            this.numNextColorG.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.numNextColorG.Value = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.numNextColorG.ValueChanged += new System.EventHandler(this.numNextColorG_ValueChanged);
            // 
            // numCurrentColorR
            // 
            this.numCurrentColorR.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(49)))), ((int)(((byte)(52)))), ((int)(((byte)(49)))));
            this.numCurrentColorR.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.numCurrentColorR.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(247)))), ((int)(((byte)(247)))));
            this.numCurrentColorR.Location = new System.Drawing.Point(248, 29);
            this.numCurrentColorR.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.numCurrentColorR.Name = "numCurrentColorR";
            this.numCurrentColorR.Size = new System.Drawing.Size(51, 18);
            this.numCurrentColorR.TabIndex = 3;
            this.numCurrentColorR.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.numCurrentColorR.Value = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.numCurrentColorR.ValueChanged += new System.EventHandler(this.numCurrentColorR_ValueChanged);
            // 
            // labelBackColorNextB
            // 
            this.labelBackColorNextB.AutoSize = true;
            this.labelBackColorNextB.BackColor = System.Drawing.Color.Transparent;
            this.labelBackColorNextB.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.labelBackColorNextB.Location = new System.Drawing.Point(381, 62);
            this.labelBackColorNextB.Name = "labelBackColorNextB";
            this.labelBackColorNextB.Size = new System.Drawing.Size(14, 14);
            this.labelBackColorNextB.SkinGetMode = ObmeZo.SkinGetType.Local;
            this.labelBackColorNextB.TabIndex = 15;
            this.labelBackColorNextB.Text = "B";
            // 
            // numCurrentColorG
            // 
            this.numCurrentColorG.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(49)))), ((int)(((byte)(52)))), ((int)(((byte)(49)))));
            this.numCurrentColorG.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.numCurrentColorG.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(247)))), ((int)(((byte)(247)))));
            this.numCurrentColorG.Location = new System.Drawing.Point(324, 29);
            this.numCurrentColorG.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.numCurrentColorG.Name = "numCurrentColorG";
            this.numCurrentColorG.Size = new System.Drawing.Size(51, 18);
            this.numCurrentColorG.TabIndex = 5;
            this.numCurrentColorG.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.numCurrentColorG.Value = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.numCurrentColorG.ValueChanged += new System.EventHandler(this.numCurrentColorG_ValueChanged);
            // 
            // numNextColorB
            // 
            this.numNextColorB.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(49)))), ((int)(((byte)(52)))), ((int)(((byte)(49)))));
            this.numNextColorB.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.numNextColorB.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(247)))), ((int)(((byte)(247)))));
            this.numNextColorB.Location = new System.Drawing.Point(400, 61);
            this.numNextColorB.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.numNextColorB.Name = "numNextColorB";
            this.numNextColorB.Size = new System.Drawing.Size(51, 18);
            this.numNextColorB.TabIndex = 16;
            this.numNextColorB.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.numNextColorB.Value = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.numNextColorB.ValueChanged += new System.EventHandler(this.numNextColorB_ValueChanged);
            // 
            // labelBackColorCurrentB
            // 
            this.labelBackColorCurrentB.AutoSize = true;
            this.labelBackColorCurrentB.BackColor = System.Drawing.Color.Transparent;
            this.labelBackColorCurrentB.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.labelBackColorCurrentB.Location = new System.Drawing.Point(381, 30);
            this.labelBackColorCurrentB.Name = "labelBackColorCurrentB";
            this.labelBackColorCurrentB.Size = new System.Drawing.Size(14, 14);
            this.labelBackColorCurrentB.SkinGetMode = ObmeZo.SkinGetType.Local;
            this.labelBackColorCurrentB.TabIndex = 6;
            this.labelBackColorCurrentB.Text = "B";
            // 
            // labelBackColorNextG
            // 
            this.labelBackColorNextG.AutoSize = true;
            this.labelBackColorNextG.BackColor = System.Drawing.Color.Transparent;
            this.labelBackColorNextG.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.labelBackColorNextG.Location = new System.Drawing.Point(305, 62);
            this.labelBackColorNextG.Name = "labelBackColorNextG";
            this.labelBackColorNextG.Size = new System.Drawing.Size(15, 14);
            this.labelBackColorNextG.SkinGetMode = ObmeZo.SkinGetType.Local;
            this.labelBackColorNextG.TabIndex = 13;
            this.labelBackColorNextG.Text = "G";
            // 
            // numCurrentColorB
            // 
            this.numCurrentColorB.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(49)))), ((int)(((byte)(52)))), ((int)(((byte)(49)))));
            this.numCurrentColorB.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.numCurrentColorB.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(247)))), ((int)(((byte)(247)))));
            this.numCurrentColorB.Location = new System.Drawing.Point(400, 29);
            this.numCurrentColorB.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.numCurrentColorB.Name = "numCurrentColorB";
            this.numCurrentColorB.Size = new System.Drawing.Size(51, 18);
            this.numCurrentColorB.TabIndex = 7;
            this.numCurrentColorB.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.numCurrentColorB.Value = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.numCurrentColorB.ValueChanged += new System.EventHandler(this.numCurrentColorB_ValueChanged);
            // 
            // labelBackColorNextR
            // 
            this.labelBackColorNextR.AutoSize = true;
            this.labelBackColorNextR.BackColor = System.Drawing.Color.Transparent;
            this.labelBackColorNextR.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.labelBackColorNextR.Location = new System.Drawing.Point(229, 62);
            this.labelBackColorNextR.Name = "labelBackColorNextR";
            this.labelBackColorNextR.Size = new System.Drawing.Size(14, 14);
            this.labelBackColorNextR.SkinGetMode = ObmeZo.SkinGetType.Local;
            this.labelBackColorNextR.TabIndex = 11;
            this.labelBackColorNextR.Text = "R";
            // 
            // labelBackColorCurrentG
            // 
            this.labelBackColorCurrentG.AutoSize = true;
            this.labelBackColorCurrentG.BackColor = System.Drawing.Color.Transparent;
            this.labelBackColorCurrentG.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.labelBackColorCurrentG.Location = new System.Drawing.Point(305, 30);
            this.labelBackColorCurrentG.Name = "labelBackColorCurrentG";
            this.labelBackColorCurrentG.Size = new System.Drawing.Size(15, 14);
            this.labelBackColorCurrentG.SkinGetMode = ObmeZo.SkinGetType.Local;
            this.labelBackColorCurrentG.TabIndex = 4;
            this.labelBackColorCurrentG.Text = "G";
            // 
            // labelBackColorCurrentR
            // 
            this.labelBackColorCurrentR.AutoSize = true;
            this.labelBackColorCurrentR.BackColor = System.Drawing.Color.Transparent;
            this.labelBackColorCurrentR.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.labelBackColorCurrentR.Location = new System.Drawing.Point(229, 30);
            this.labelBackColorCurrentR.Name = "labelBackColorCurrentR";
            this.labelBackColorCurrentR.Size = new System.Drawing.Size(14, 14);
            this.labelBackColorCurrentR.SkinGetMode = ObmeZo.SkinGetType.Local;
            this.labelBackColorCurrentR.TabIndex = 2;
            this.labelBackColorCurrentR.Text = "R";
            // 
            // buttonCancel
            // 
            this.buttonCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.buttonCancel.Location = new System.Drawing.Point(364, 228);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Size = new System.Drawing.Size(75, 23);
            this.buttonCancel.SkinGetMode = ObmeZo.SkinGetType.Local;
            this.buttonCancel.TabIndex = 2;
            this.buttonCancel.Text = "Cancel";
            this.buttonCancel.UseVisualStyleBackColor = true;
            this.buttonCancel.Click += new System.EventHandler(this.buttonCancel_Click);
            // 
            // buttonOK
            // 
            this.buttonOK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonOK.Location = new System.Drawing.Point(283, 228);
            this.buttonOK.Name = "buttonOK";
            this.buttonOK.Size = new System.Drawing.Size(75, 23);
            this.buttonOK.SkinGetMode = ObmeZo.SkinGetType.Local;
            this.buttonOK.TabIndex = 1;
            this.buttonOK.Text = "OK";
            this.buttonOK.UseVisualStyleBackColor = true;
            this.buttonOK.Click += new System.EventHandler(this.buttonOK_Click);
            // 
            // buttonApply
            // 
            this.buttonApply.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonApply.Location = new System.Drawing.Point(445, 228);
            this.buttonApply.Name = "buttonApply";
            this.buttonApply.Size = new System.Drawing.Size(75, 23);
            this.buttonApply.SkinGetMode = ObmeZo.SkinGetType.Local;
            this.buttonApply.TabIndex = 5;
            this.buttonApply.Text = "Apply";
            this.buttonApply.UseVisualStyleBackColor = true;
            this.buttonApply.Click += new System.EventHandler(this.buttonApply_Click);
            // 
            // PlaylistViewSettingForm
            // 
            this.AcceptButton = this.buttonOK;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(33)))), ((int)(((byte)(32)))), ((int)(((byte)(33)))));
            this.CancelButton = this.buttonCancel;
            this.ClientSize = new System.Drawing.Size(532, 263);
            this.Controls.Add(this.buttonApply);
            this.Controls.Add(this.buttonCancel);
            this.Controls.Add(this.buttonOK);
            this.Controls.Add(this.groupPlaylistViewStyle);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "PlaylistViewSettingForm";
            this.Text = "Playlist View Style";
            this.Controls.SetChildIndex(this.groupPlaylistViewStyle, 0);
            this.Controls.SetChildIndex(this.buttonOK, 0);
            this.Controls.SetChildIndex(this.buttonCancel, 0);
            this.Controls.SetChildIndex(this.buttonApply, 0);
            this.groupPlaylistViewStyle.ResumeLayout(false);
            this.groupPlaylistViewStyle.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numSelectedColorR)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numSelectedColorG)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numSelectedColorB)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numNextColorR)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numNextColorG)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numCurrentColorR)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numCurrentColorG)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numNextColorB)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numCurrentColorB)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
        #endregion

        /// <summary>
        /// The container checked in Dispose.
        /// </summary>
        private IContainer components;

        /// <summary>
        /// Controls created in InitializeComponent. Each NumericUpDown there has Maximum 255, the
        /// default Minimum 0 and a starting Value of 255 until LoadDataToForm replaces it.
        /// </summary>
        private CynodorGroupBoxCtrl groupPlaylistViewStyle;
        private CynodorCheckboxCtrl checkPlaylistCustomizeSelectedBackColor;
        private System.Windows.Forms.Panel panelBackColorSelected;
        private CynodorLabelCtrl labelBackColorSelected;
        private System.Windows.Forms.NumericUpDown numSelectedColorR;
        private System.Windows.Forms.NumericUpDown numSelectedColorG;
        private CynodorLabelCtrl labelBackColorSelectedB;
        private System.Windows.Forms.NumericUpDown numSelectedColorB;
        private CynodorLabelCtrl labelBackColorSelectedG;
        private CynodorLabelCtrl labelBackColorSelectedR;
        private CynodorCheckboxCtrl checkPlaylistCustomizeNextBackColor;
        private CynodorCheckboxCtrl checkPlaylistCustomizeCurrentBackColor;
        private System.Windows.Forms.Panel panelBackColorNext;
        private CynodorCheckboxCtrl checkPlaylistShowProgress;
        private CynodorCheckboxCtrl checkPlaylistShowKeyShortcut;
        private System.Windows.Forms.Panel panelBackColorCurrent;
        private CynodorLabelCtrl labelBackColorNext;
        private System.Windows.Forms.NumericUpDown numNextColorR;
        private CynodorLabelCtrl labelBackColorCurrent;
        private System.Windows.Forms.NumericUpDown numNextColorG;
        private System.Windows.Forms.NumericUpDown numCurrentColorR;
        private CynodorLabelCtrl labelBackColorNextB;
        private System.Windows.Forms.NumericUpDown numCurrentColorG;
        private System.Windows.Forms.NumericUpDown numNextColorB;
        private CynodorLabelCtrl labelBackColorCurrentB;
        private CynodorLabelCtrl labelBackColorNextG;
        private System.Windows.Forms.NumericUpDown numCurrentColorB;
        private CynodorLabelCtrl labelBackColorNextR;
        private CynodorLabelCtrl labelBackColorCurrentG;
        private CynodorLabelCtrl labelBackColorCurrentR;
        private CynodorButtonCtrl buttonCancel;
        private CynodorButtonCtrl buttonOK;
        private CynodorButtonCtrl buttonApply;

    }
}
