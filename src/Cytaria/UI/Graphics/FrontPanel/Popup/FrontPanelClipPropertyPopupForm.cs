/*
 * Runs a three-tab property dialog (clip info, media info, timecode) that edits one clip at a
 * time. Show loads the clip into every tab through UpdateInfo. UpdateInfo also clears five change
 * flags and disables Apply. Each tab's change event sets its own flag and re-enables Apply. OK and
 * Apply both call UpdateSettings, which writes back only the flagged settings. On success, OK
 * closes the dialog and Apply reloads the tabs. The lock change is applied before anything else,
 * so a clip that ends up locked rejects the other pending edits with an error message.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Cytaria.Resource.FrontPanel;
using Cytaria.UI.Graphics.FrontPanel.FrontPanelCtrl;
using Third.Common;

namespace Cytaria.UI.Graphics.FrontPanel.Popup
{
    public class FrontPanelClipPropertyPopupForm : FrontPanelPopupForm
    {
        /// <summary>
        /// Passed to tabProperty.TabHeight in InitializeTabs.
        /// </summary>
        private const int TAB_HEIGHT = 40;
        private FrontPanelClipPropertyClipInfoForm clipInfoTabPage = null;
        private FrontPanelClipPropertyMediaInfoForm mediaInfoTabPage = null;
        private FrontPanelClipPropertyTimecodeForm timecodeTabPage = null;
        private Contents.Database.Clip _clip = null;

        /// <summary>
        /// There is one flag per editable setting. The tab change events set them, UpdateInfo
        /// clears them, and UpdateSettings reads them to choose what to write to the clip.
        /// </summary>
        private bool clipNameChanged = false;
        private bool durationChanged = false;
        private bool audioGainChanged = false;
        private bool lockStateChagned = false;
        private bool timecodeChanged = false;

        private System.ComponentModel.IContainer components = null;
        private FpTabCtrl tabProperty;
        private FpImageButtonCtrl btnOk;
        private FpImageButtonCtrl btnCancel;
        private FpImageButtonCtrl btnApply;

        /// <summary>
        /// Filled from resources in InitializeText and shown when a locked clip still has pending
        /// edits.
        /// </summary>
        private string strErrorChangesCanNotBeApplyedBecauseOfLock = "";

        public FrontPanelClipPropertyPopupForm()
        {
            InitializeComponent();
            // InitializeTabs needs tabProperty from InitializeComponent. It must also run before
            // InitializeFont and InitializeText, which index TabInfo[0..2] created by
            // SetTabCount(3).
            InitializeTabs();

            this.InitializeFont();
            this.InitializeText();

            this.btnOk.ButtonClicked += OnOkButtonClicked;
            this.btnCancel.ButtonClicked += OnCancelButtonClicked;
            this.btnApply.ButtonClicked += OnApplyButtonClicked;

            // The tab pages exist only after InitializeTabs, so these subscriptions must come
            // after it.
            this.clipInfoTabPage.ClipNameSettingChanged += clipInfoTabPage_ClipNameSettingChanged;
            this.clipInfoTabPage.DurationSettingChanged += clipInfoTabPage_DurationSettingChanged;
            this.clipInfoTabPage.AudioGainSettingChanged += clipInfoTabPage_AudioGainSettingChanged;
            this.clipInfoTabPage.LockStateSettingChanged += clipInfoTabPage_LockStateSettingChanged;
            this.timecodeTabPage.TimecodeSettingChanged += timecodeTabPage_TimecodeSettingChanged;
        }

        /// <summary>
        /// Each of these handlers marks its setting as edited and enables Apply, so Apply turns on
        /// after the first change.
        /// </summary>
        private void clipInfoTabPage_ClipNameSettingChanged(object sender, EventArgs e)
        {
            clipNameChanged = true;
            this.btnApply.Enabled = true;
        }

        private void clipInfoTabPage_DurationSettingChanged(object sender, EventArgs e)
        {
            durationChanged = true;
            this.btnApply.Enabled = true;
        }

        private void clipInfoTabPage_AudioGainSettingChanged(object sender, EventArgs e)
        {
            audioGainChanged = true;
            this.btnApply.Enabled = true;
        }

        private void clipInfoTabPage_LockStateSettingChanged(object sender, EventArgs e)
        {
            lockStateChagned = true;
            this.btnApply.Enabled = true;
        }

        private void timecodeTabPage_TimecodeSettingChanged(object sender, EventArgs e)
        {
            timecodeChanged = true;
            this.btnApply.Enabled = true;
        }

        private void InitializeTabs()
        {
            clipInfoTabPage = new FrontPanelClipPropertyClipInfoForm();
            mediaInfoTabPage = new FrontPanelClipPropertyMediaInfoForm();
            timecodeTabPage = new FrontPanelClipPropertyTimecodeForm();

            this.tabProperty.TabHeight = TAB_HEIGHT;
            this.tabProperty.SetTabCount(3);
            // These literal captions are replaced with resource strings by InitializeText, which
            // runs later in the constructor.
            this.tabProperty.TabInfo[0].Text = "Clip Info";
            this.tabProperty.TabInfo[0].AutoWidth = true;
            this.tabProperty.TabInfo[0].TabPage = clipInfoTabPage;
            this.tabProperty.TabInfo[1].Text = "Media Info";
            this.tabProperty.TabInfo[1].AutoWidth = true;
            this.tabProperty.TabInfo[1].TabPage = mediaInfoTabPage;
            this.tabProperty.TabInfo[2].Text = "Timecode";
            this.tabProperty.TabInfo[2].AutoWidth = true;
            this.tabProperty.TabInfo[2].TabPage = timecodeTabPage;
            this.tabProperty.SelectTab(0);
        }

        private void InitializeFont()
        {
            this.btnOk.Font = FrontPanelFontManager.ClipPropertyPopupOkButtonFont;
            this.btnCancel.Font = FrontPanelFontManager.ClipPropertyPopupCancelButtonFont;
            this.btnApply.Font = FrontPanelFontManager.ClipPropertyPopupApplyButtonFont;

            this.tabProperty.TabInfo[0].Font = FrontPanelFontManager.ClipPropertyPopupClipInfoTabFont;
            this.tabProperty.TabInfo[1].Font = FrontPanelFontManager.ClipPropertyPopupMediaInfoTabFont;
            this.tabProperty.TabInfo[2].Font = FrontPanelFontManager.ClipPropertyPopupTimecodeTabFont;
        }

        private void InitializeText()
        {
            this.btnOk.Text = Resources.Str_Button_Ok;
            this.btnCancel.Text = Resources.Str_Button_Cancel;
            this.btnApply.Text = Resources.Str_Button_Apply;

            this.tabProperty.TabInfo[0].Text = Resources.Str_ClipProperty_ClipInfoTab;
            this.tabProperty.TabInfo[1].Text = Resources.Str_ClipProperty_MediaInfoTab;
            this.tabProperty.TabInfo[2].Text = Resources.Str_ClipProperty_TimecodeTab;

            this.strErrorChangesCanNotBeApplyedBecauseOfLock = Resources.Str_Error_ChangesCanNotBeApplyedBecauseOfLock;
        }

        /// <summary>
        /// Returns Cancel without showing anything when clip is null. Otherwise it loads the clip
        /// into every tab and returns to the first tab. It then blocks in ShowDialog until a button
        /// sets DialogResult and closes the form.
        /// </summary>
        public DialogResult Show(Cytaria.Contents.Database.Clip clip)
        {
            if (clip == null)
                return DialogResult.Cancel;

            _clip = clip;

            UpdateInfo();

            this.tabProperty.SelectTab(0);

            return this.ShowDialog();
        }

        /// <summary>
        /// Hides Form.Close so that closing a form that is not visible does nothing. This only
        /// applies to calls made through this type.
        /// </summary>
        public new void Close()
        {
            if (this.Visible)
                base.Close();
        }

        /// <summary>
        /// Lets outside code dismiss the dialog the same way the Cancel button does.
        /// </summary>
        public void CancelClose()
        {
            this.DialogResult = DialogResult.Cancel;
            Close();
        }

        /// <summary>
        /// Setting the timecode tab's radio buttons can raise its change event and set
        /// timecodeChanged. The flags are therefore cleared after the reloads so that loading does
        /// not count as an edit.
        /// </summary>
        private void UpdateInfo()
        {
            clipInfoTabPage.UpdateInfo(_clip);
            mediaInfoTabPage.UpdateInfo(_clip);
            timecodeTabPage.UpdateInfo(_clip);

            clipNameChanged = false;
            durationChanged = false;
            audioGainChanged = false;
            lockStateChagned = false;
            timecodeChanged = false;

            this.btnApply.Enabled = false;
        }

        /// <summary>
        /// Returns true when every flagged change was written, or when nothing was flagged. The
        /// lock change runs first so the check below sees the new lock state. Example: unlocking
        /// and renaming together succeeds, but locking and renaming together shows the error and
        /// returns false.
        /// </summary>
        private bool UpdateSettings()
        {
            if (_clip == null)
                return false;

            if (lockStateChagned)
            {
                if (clipInfoTabPage.Locked)
                    _clip.Lock();
                else
                    _clip.Unlock();
            }

            if (_clip.Locked)
            {
                if (clipNameChanged || durationChanged || audioGainChanged || timecodeChanged)
                {
                    FrontPanelAppForm.AppForm.MessagePopup.Show(strErrorChangesCanNotBeApplyedBecauseOfLock, MessageBoxButtons.OK);
                    // The lock change above stays applied and the flags stay set. OK therefore
                    // keeps the dialog open, and Apply does not reload.
                    return false;
                }
            }
            else
            {
                if (durationChanged)
                {
                    long length = clipInfoTabPage.Duration;
                    // A zero or negative duration is stored as 1. For example, 0 becomes 1 and 250
                    // stays 250.
                    _clip.PlayLength = length > 0 ? length : 1;
                }

                if (audioGainChanged)
                    _clip.DetailedAudioLevel = clipInfoTabPage.AudioGain;

                if (timecodeChanged)
                {
                    _clip.SetTimeCodeSource(timecodeTabPage.TimecodeSource);
                    // The start frame is written only for Direct. Choosing Source leaves
                    // TimecodeFrame as it was.
                    if (timecodeTabPage.TimecodeSource == Contents.Database.TimeCodeSource.Direct)
                        _clip.TimecodeFrame = timecodeTabPage.StartTimecodeFrame;
                }

                // The rename runs last, after duration, gain and timecode are already written. A
                // false result keeps the dialog open, but those earlier writes stay in place.
                if (clipNameChanged && !FrontPanelAppForm.AppForm.RenameMaterial(_clip, clipInfoTabPage.ClipName))
                    return false;
            }

            return true;
        }

        private void OnOkButtonClicked(object sender, EventArgs e)
        {
            Logger.Operation.Info("FrontPanelClipPropertyPopupForm::OnOkButtonClicked()");

            // On failure the dialog stays open so the user can correct the input or cancel.
            if (UpdateSettings())
            {
                this.DialogResult = DialogResult.OK;
                Close();
            }
        }

        private void OnCancelButtonClicked(object sender, EventArgs e)
        {
            Logger.Operation.Info("FrontPanelClipPropertyPopupForm::OnCancelButtonClicked()");

            this.DialogResult = DialogResult.Cancel;
            Close();
        }

        private void OnApplyButtonClicked(object sender, EventArgs e)
        {
            Logger.Operation.Info("FrontPanelClipPropertyPopupForm::OnApplyButtonClicked()");

            // Reloading shows the stored values, clears the flags and disables Apply again.
            if (UpdateSettings())
                UpdateInfo();
        }

        #region < Windows generated code >

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout for the tab control and the three buttons. The button fonts and texts
        /// set here are replaced by InitializeFont and InitializeText.
        /// </summary>
        private void InitializeComponent()
        {
            this.tabProperty = new Cytaria.UI.Graphics.FrontPanel.FrontPanelCtrl.FpTabCtrl();
            this.btnOk = new Cytaria.UI.Graphics.FrontPanel.FrontPanelCtrl.FpImageButtonCtrl();
            this.btnCancel = new Cytaria.UI.Graphics.FrontPanel.FrontPanelCtrl.FpImageButtonCtrl();
            this.btnApply = new Cytaria.UI.Graphics.FrontPanel.FrontPanelCtrl.FpImageButtonCtrl();
            this.SuspendLayout();
            // 
            // tabProperty
            // 
            this.tabProperty.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(73)))), ((int)(((byte)(73)))), ((int)(((byte)(73)))));
            this.tabProperty.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.tabProperty.Location = new System.Drawing.Point(13, 13);
            this.tabProperty.Margin = new System.Windows.Forms.Padding(4);
            this.tabProperty.Name = "tabProperty";
            this.tabProperty.Size = new System.Drawing.Size(624, 364);
            this.tabProperty.TabIndex = 0;
            // 
            // btnOk
            // 
            this.btnOk.AutoResize = false;
            this.btnOk.BackColor = System.Drawing.Color.Transparent;
            this.btnOk.ButtonImage = Cytaria.UI.Graphics.FrontPanel.Properties.Resources.fp_text_button;
            this.btnOk.ButtonImageCount = ((byte)(2));
            this.btnOk.ButtonSize = new System.Drawing.Size(82, 54);
            this.btnOk.DisabledButtonImageIndex = ((byte)(0));
            this.btnOk.DisabledTextColor = System.Drawing.Color.FromArgb(((int)(((byte)(110)))), ((int)(((byte)(110)))), ((int)(((byte)(110)))));
            this.btnOk.FixedImageEdgeBottom = 11;
            this.btnOk.FixedImageEdgeLeft = 7;
            this.btnOk.FixedImageEdgeRight = 7;
            this.btnOk.FixedImageEdgeTop = 8;
            this.btnOk.Location = new System.Drawing.Point(380, 384);
            this.btnOk.Name = "btnOk";
            this.btnOk.NormalButtonImageIndex = ((byte)(0));
            this.btnOk.PushedButtonImageIndex = ((byte)(1));
            this.btnOk.Size = new System.Drawing.Size(82, 54);
            this.btnOk.TabIndex = 4;
            this.btnOk.Text = "OK";
            this.btnOk.Texts = new string[] {
        "OK"};
            // 
            // btnCancel
            // 
            this.btnCancel.AutoResize = false;
            this.btnCancel.BackColor = System.Drawing.Color.Transparent;
            this.btnCancel.ButtonImage = Cytaria.UI.Graphics.FrontPanel.Properties.Resources.fp_text_button;
            this.btnCancel.ButtonImageCount = ((byte)(2));
            this.btnCancel.ButtonSize = new System.Drawing.Size(82, 54);
            this.btnCancel.DisabledButtonImageIndex = ((byte)(0));
            this.btnCancel.DisabledTextColor = System.Drawing.Color.FromArgb(((int)(((byte)(110)))), ((int)(((byte)(110)))), ((int)(((byte)(110)))));
            this.btnCancel.FixedImageEdgeBottom = 11;
            this.btnCancel.FixedImageEdgeLeft = 7;
            this.btnCancel.FixedImageEdgeRight = 7;
            this.btnCancel.FixedImageEdgeTop = 8;
            this.btnCancel.Location = new System.Drawing.Point(468, 384);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.NormalButtonImageIndex = ((byte)(0));
            this.btnCancel.PushedButtonImageIndex = ((byte)(1));
            this.btnCancel.Size = new System.Drawing.Size(82, 54);
            this.btnCancel.TabIndex = 5;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.Texts = new string[] {
        "Cancel"};
            // 
            // btnApply
            // 
            this.btnApply.AutoResize = false;
            this.btnApply.BackColor = System.Drawing.Color.Transparent;
            this.btnApply.ButtonImage = Cytaria.UI.Graphics.FrontPanel.Properties.Resources.fp_text_button;
            this.btnApply.ButtonImageCount = ((byte)(2));
            this.btnApply.ButtonSize = new System.Drawing.Size(82, 54);
            this.btnApply.DisabledButtonImageIndex = ((byte)(0));
            this.btnApply.DisabledTextColor = System.Drawing.Color.FromArgb(((int)(((byte)(110)))), ((int)(((byte)(110)))), ((int)(((byte)(110)))));
            this.btnApply.FixedImageEdgeBottom = 11;
            this.btnApply.FixedImageEdgeLeft = 7;
            this.btnApply.FixedImageEdgeRight = 7;
            this.btnApply.FixedImageEdgeTop = 8;
            this.btnApply.Location = new System.Drawing.Point(556, 384);
            this.btnApply.Name = "btnApply";
            this.btnApply.NormalButtonImageIndex = ((byte)(0));
            this.btnApply.PushedButtonImageIndex = ((byte)(1));
            this.btnApply.Size = new System.Drawing.Size(82, 54);
            this.btnApply.TabIndex = 6;
            this.btnApply.Text = "Apply";
            this.btnApply.Texts = new string[] {
        "Apply"};
            // 
            // FrontPanelClipPropertyPopupForm
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(650, 450);
            this.Controls.Add(this.btnApply);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOk);
            this.Controls.Add(this.tabProperty);
            this.Name = "FrontPanelClipPropertyPopupForm";
            this.Text = "FrontPanelClipPropertyPopupForm";
            this.ResumeLayout(false);

        }

        #endregion
    }
}
