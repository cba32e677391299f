/*
 * Provides the timecode tab, where the user either keeps a clip's source timecode or enters a
 * start timecode through the shared front-panel keypad. UpdateInfo reads the clip's start timecode
 * into startTc and sets the radio buttons. For a source-based clip it uses the mark-in; otherwise
 * it uses the stored frame, counting negative frames back from one day. UpdateEnabledSettings then
 * locks the controls for a broken temporary clip, a recycled clip, or a clip playing on any
 * sync-playout channel. Keypad edits and radio changes raise TimecodeSettingChanged, after which
 * the owner reads TimecodeSource and StartTimecodeFrame.
 */
using System;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using Cytaria.Contents.Database;
using Cytaria.Resource.FrontPanel;
using Cytaria.UI.Graphics.Workstation;
using Third.Common;
using Third.Common.Application;
using ChannelType = Third.Common.Application.ChannelType;

namespace Cytaria.UI.Graphics.FrontPanel.Popup
{
    public class FrontPanelClipPropertyTimecodeForm : CytariaForm
    {
        private Contents.Database.Clip _clip;
        /// <summary>
        /// Null when the clip's timecode could not be read. In that case StartTimecodeFrame reports
        /// 0, the text box stays disabled and the keypad is not offered.
        /// </summary>
        private UI.TimeCode startTc = null;

        private IContainer components = null;
        private ObmeZo.CynodorRadioButtonCtrl rbnSource;
        private ObmeZo.CynodorRadioButtonCtrl rbnSpecify;
        private ObmeZo.CynodorTextBoxWrapCtrl tbxStartTc;
        private ObmeZo.CynodorLabelCtrl lblTimecodeTitle;

        public event EventHandler TimecodeSettingChanged;

        private string strErrorInvalidInputValue = "";
        private readonly UI.Manager uiManager = UI.Manager.Instance;

        public FrontPanelClipPropertyTimecodeForm()
        {
            this.InitializeComponent();
            this.InitializeFont();
            this.InitializeText();
            // A form with TopLevel false can be placed as a child control, which lets it serve as
            // a tab page.
            this.TopLevel = false;

            // Making the box read-only and moving focus away on GotFocus keeps typed input out of
            // it. A click opens the keypad instead.
            this.tbxStartTc.TextBox.ReadOnly = true;

            this.tbxStartTc.TextBox.Click += new EventHandler(tbxStartTc_Click);

            this.tbxStartTc.TextBox.GotFocus += new EventHandler(TextBox_GotFocus);
        }

        private void InitializeFont()
        {
            this.lblTimecodeTitle.Font = FrontPanelFontManager.ClipPropertyPopupReplaceTcTitleFont;
            this.rbnSource.Font = FrontPanelFontManager.ClipPropertyPopupSourceTcFont;
            this.rbnSpecify.Font = FrontPanelFontManager.ClipPropertyPopupSpecifyStartTcFont;
            this.tbxStartTc.Font = FrontPanelFontManager.ClipPropertyPopupStartTcFont;
        }

        private void InitializeText()
        {
            this.lblTimecodeTitle.Text = Resources.Str_ClipProperty_Timecode_ReplaceTimecodeTitle;
            this.rbnSource.Text = Resources.Str_ClipProperty_Timecode_UseSourceTimecode;
            this.rbnSpecify.Text = Resources.Str_ClipProperty_Timecode_SpecifyTimecode;

            this.strErrorInvalidInputValue = Resources.Str_Error_InvalidInputValue;
        }

        public TimeCodeSource TimecodeSource
        {
            // Any state other than Source checked counts as Direct, including both buttons
            // unchecked.
            get { return this.rbnSource.Checked ? TimeCodeSource.Source : TimeCodeSource.Direct; }
        }

        public long StartTimecodeFrame
        {
            get { return startTc != null ? startTc.FrameCount : 0; }
        }

        public void UpdateInfo(Contents.Database.Clip clip)
        {
            if (clip == null)
                return;

            _clip = clip;

            var defaultTc = AfxGetApp.Database.GetTimeCodeString(null, null);

            // The timecode of a broken temporary clip is not read. The tab shows Source with the
            // default timecode text.
            if (clip.State == ClipState.Broken && clip.IsTemporary)
            {
                this.rbnSource.Checked = true;
                this.rbnSpecify.Checked = false;
                this.tbxStartTc.TextBox.Text = defaultTc;
            }
            else
            {
                try
                {
                    if (clip.TimeCodeSource == TimeCodeSource.Source)
                    {
                        var tc = AfxGetApp.Database.GetClipTimeCodeMarkIn(clip);
                        startTc = tc;
                    }
                    else
                    {
                        long tcFrame = clip.TimecodeFrame;
                        // Negative frames count back from one day. For example, -10 gives the
                        // timecode ten frames before OneDay.
                        if (tcFrame >= 0)
                            startTc = new UI.TimeCode(clip).New(tcFrame);
                        else
                            startTc = new UI.TimeCode(clip).OneDay + tcFrame;
                    }
                }
                catch
                {
                    startTc = null;
                }

                // Changing Checked here can fire rbnSource_CheckedChanged and raise
                // TimecodeSettingChanged. The owner clears its flags after this call.
                this.rbnSource.Checked = clip.TimeCodeSource == TimeCodeSource.Source;
                this.rbnSpecify.Checked = !this.rbnSource.Checked;
                this.tbxStartTc.TextBox.Text = startTc != null ? startTc.ToString() : defaultTc;
            }

            UpdateEnabledSettings();
        }

        private void UpdateEnabledSettings()
        {
            if (_clip == null)
                return;

            if (_clip.State == ClipState.Broken && _clip.IsTemporary)
            {
                this.rbnSource.Enabled = false;
                this.rbnSpecify.Enabled = false;
                this.tbxStartTc.Enabled = false;
            }
            else
            {
                var recycled = _clip.Recycled;
                // The clip counts as playing when any sync-playout channel's player has this exact
                // clip object as its current material. The comparison is by reference, not by
                // value.
                var clipPlaying = uiManager.SyncPlayout.Any() && uiManager.SyncPlayout.Where(IsPlayingClip).Any();
                this.rbnSource.Enabled = !recycled && !clipPlaying;
                this.rbnSpecify.Enabled = !recycled && !clipPlaying;
                // The start box is usable only when Specify is chosen and a timecode was read.
                this.tbxStartTc.Enabled = this.rbnSpecify.Checked && startTc != null && !recycled && !clipPlaying;
            }
        }

        private bool IsPlayingClip(ChannelType channel)
        {
            var player = uiManager.GetPlayer(channel);
            // A missing player or status yields null, which never matches _clip because
            // UpdateEnabledSettings returns early when _clip is null.
            return object.ReferenceEquals(player?.Status?.CurrentMaterial, _clip);
        }

        private void tbxStartTc_Click(object sender, EventArgs e)
        {
            Logger.Operation.Info("FrontPanelClipPropertyTimecodeForm::tbxStartTc_Click()");

            if (startTc != null)
            {
                // The handler is attached only for this keypad session and removed once
                // ShowTimecodeMode returns. Other uses of the shared keypad therefore don't reach
                // it.
                FrontPanelAppForm.AppForm.Keypad.OkButtonClicked += tbxStartTc_Keypad_OkButtonClicked;
                // The keypad receives the current text, the frame rate as numerator and
                // denominator, the drop-frame setting and channel R1's high-rate mode.
                if (FrontPanelAppForm.AppForm.Keypad.ShowTimecodeMode((string)startTc, (uint)startTc.FrameRate.N, (uint)startTc.FrameRate.D,
                                                         startTc.IsDropFrame, Manager.Instance.IsHighRateMode(ChannelType.R1)) == DialogResult.OK)
                {
                    // The change is reported only when the keypad returns OK.
                    OnTimecodeSettingChanged();
                }
                FrontPanelAppForm.AppForm.Keypad.OkButtonClicked -= tbxStartTc_Keypad_OkButtonClicked;
            }
        }

        private void tbxStartTc_Keypad_OkButtonClicked(object sender, FrontPanelKeypadForm.OkButtonClickedEventArgs e)
        {
            Logger.Operation.Info("FrontPanelClipPropertyTimecodeForm::tbxStartTc_Keypad_OkButtonClicked()");

            if (startTc == null)
                return;

            var parseTc = startTc.Parse(e.Text);
            // On unparsable input, e.Cancel is set and startTc and the box text stay unchanged.
            if (parseTc == null || parseTc == startTc.InvalidValue)
            {
                FrontPanelAppForm.AppForm.MessagePopup.Show(strErrorInvalidInputValue, MessageBoxButtons.OK);
                e.Cancel = true;
                return;
            }

            startTc = parseTc;
            this.tbxStartTc.TextBox.Text = (string)startTc;
        }

        private void TextBox_GotFocus(object sender, EventArgs e)
        {
            this.lblTimecodeTitle.Focus();
        }

        /// <summary>
        /// Only rbnSource is wired to this handler. It runs whenever rbnSource's checked state
        /// flips in either direction.
        /// </summary>
        private void rbnSource_CheckedChanged(object sender, EventArgs e)
        {
            UpdateEnabledSettings();
            OnTimecodeSettingChanged();
        }

        private void OnTimecodeSettingChanged()
        {
            // Raised with this form as the sender and null event args.
            if (TimecodeSettingChanged != null)
                TimecodeSettingChanged(this, null);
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
        /// Designer layout for the title, the two radio buttons and the start box. The texts set
        /// here are replaced by InitializeText.
        /// </summary>
        private void InitializeComponent()
        {
            this.rbnSource = new ObmeZo.CynodorRadioButtonCtrl();
            this.rbnSpecify = new ObmeZo.CynodorRadioButtonCtrl();
            this.tbxStartTc = new ObmeZo.CynodorTextBoxWrapCtrl();
            this.lblTimecodeTitle = new ObmeZo.CynodorLabelCtrl();
            this.SuspendLayout();
            // 
            // rbnSource
            // 
            this.rbnSource.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.rbnSource.BackColor = System.Drawing.Color.Transparent;
            this.rbnSource.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(247)))), ((int)(((byte)(247)))));
            this.rbnSource.Location = new System.Drawing.Point(20, 40);
            this.rbnSource.Name = "rbnSource";
            this.rbnSource.Size = new System.Drawing.Size(418, 24);
            this.rbnSource.SkinGetMode = ObmeZo.SkinGetType.User;
            this.rbnSource.TabIndex = 0;
            this.rbnSource.TabStop = true;
            this.rbnSource.Text = "Source";
            this.rbnSource.UseVisualStyleBackColor = true;
            this.rbnSource.CheckedChanged += new System.EventHandler(this.rbnSource_CheckedChanged);
            // 
            // rbnSpecify
            // 
            this.rbnSpecify.BackColor = System.Drawing.Color.Transparent;
            this.rbnSpecify.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(247)))), ((int)(((byte)(247)))));
            this.rbnSpecify.Location = new System.Drawing.Point(20, 70);
            this.rbnSpecify.Name = "rbnSpecify";
            this.rbnSpecify.Size = new System.Drawing.Size(210, 24);
            this.rbnSpecify.SkinGetMode = ObmeZo.SkinGetType.User;
            this.rbnSpecify.TabIndex = 1;
            this.rbnSpecify.TabStop = true;
            this.rbnSpecify.Text = "Specify Start Time";
            this.rbnSpecify.UseVisualStyleBackColor = true;
            // 
            // tbxStartTc
            // 
            this.tbxStartTc.Location = new System.Drawing.Point(236, 70);
            this.tbxStartTc.Name = "tbxStartTc";
            this.tbxStartTc.Padding = new System.Windows.Forms.Padding(4);
            this.tbxStartTc.Size = new System.Drawing.Size(124, 24);
            this.tbxStartTc.SkinGetMode = ObmeZo.SkinGetType.User;
            this.tbxStartTc.TabIndex = 2;
            // 
            // lblTimecodeTitle
            // 
            this.lblTimecodeTitle.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblTimecodeTitle.BackColor = System.Drawing.Color.Transparent;
            this.lblTimecodeTitle.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(247)))), ((int)(((byte)(247)))));
            this.lblTimecodeTitle.Location = new System.Drawing.Point(10, 10);
            this.lblTimecodeTitle.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lblTimecodeTitle.Name = "lblTimecodeTitle";
            this.lblTimecodeTitle.Size = new System.Drawing.Size(429, 24);
            this.lblTimecodeTitle.SkinGetMode = ObmeZo.SkinGetType.User;
            this.lblTimecodeTitle.TabIndex = 6;
            this.lblTimecodeTitle.Text = "Replace timecode media with:";
            this.lblTimecodeTitle.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // FrontPanelClipPropertyTimecodeForm
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(73)))), ((int)(((byte)(73)))), ((int)(((byte)(73)))));
            this.ClientSize = new System.Drawing.Size(450, 310);
            this.Controls.Add(this.lblTimecodeTitle);
            this.Controls.Add(this.tbxStartTc);
            this.Controls.Add(this.rbnSpecify);
            this.Controls.Add(this.rbnSource);
            this.Name = "FrontPanelClipPropertyTimecodeForm";
            this.Text = "FrontPanelClipPropertyTimecodeForm";
            this.ResumeLayout(false);

        }

        #endregion

    }
}
