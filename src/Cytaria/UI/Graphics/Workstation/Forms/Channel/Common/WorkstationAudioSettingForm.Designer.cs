using Cytaria.UI.Graphics.Workstation.Controls;
using ObmeZo;

namespace Cytaria.UI.Graphics.Workstation.Forms.Channel.Common
{
    partial class WorkstationAudioSettingForm
    {
        /// <summary>
        /// 設計工具所需的變數。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清除任何使用中的資源。
        /// </summary>
        /// <param name="disposing">如果應該處置受控資源則為 true，否則為 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form 設計工具產生的程式碼

        /// <summary>
        /// 此為設計工具支援所需的方法 - 請勿使用程式碼編輯器修改
        /// 這個方法的內容。
        /// </summary>
        private void InitializeComponent()
        {
            this.radioAudioPeak0 = new ObmeZo.CynodorRadioButtonCtrl();
            this.radioAudioRef0 = new ObmeZo.CynodorRadioButtonCtrl();
            this.labelMonitorChannel = new ObmeZo.CynodorLabelCtrl();
            this.comboMonitorChannel = new ObmeZo.CynodorComboBoxCtrl();
            this.buttonNextView = new ObmeZo.CynodorButtonCtrl();
            this.buttonBackView = new ObmeZo.CynodorButtonCtrl();
            this.audioLevelMeterSettingCtrl1 = new AudioLevelMeterSettingCtrl();
            this.audioLevelMeterSettingCtrl2 = new AudioLevelMeterSettingCtrl();
            this.audioLevelMeterSettingCtrl3 = new AudioLevelMeterSettingCtrl();
            this.audioLevelMeterSettingCtrl4 = new AudioLevelMeterSettingCtrl();
            this.audioLevelMeterSettingCtrl5 = new AudioLevelMeterSettingCtrl();
            this.audioLevelMeterSettingCtrl6 = new AudioLevelMeterSettingCtrl();
            this.audioLevelMeterSettingCtrl7 = new AudioLevelMeterSettingCtrl();
            this.audioLevelMeterSettingCtrl8 = new AudioLevelMeterSettingCtrl();
            this.pageIndicator = new global::Cytaria.UI.Graphics.Workstation.Controls.PageIndicator();
            this.SuspendLayout();
            // 
            // radioAudioPeak0
            // 
            this.radioAudioPeak0.AutoSize = true;
            this.radioAudioPeak0.BackColor = System.Drawing.Color.Transparent;
            this.radioAudioPeak0.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(247)))), ((int)(((byte)(247)))));
            this.radioAudioPeak0.Location = new System.Drawing.Point(3, 35);
            this.radioAudioPeak0.Name = "radioAudioPeak0";
            this.radioAudioPeak0.Size = new System.Drawing.Size(51, 18);
            this.radioAudioPeak0.SkinGetMode = ObmeZo.SkinGetType.Normal;
            this.radioAudioPeak0.TabIndex = 0;
            this.radioAudioPeak0.TabStop = true;
            this.radioAudioPeak0.Text = "Peak";
            this.radioAudioPeak0.UseVisualStyleBackColor = true;
            this.radioAudioPeak0.CheckedChanged += new System.EventHandler(this.radioAudioPeak0_CheckedChanged);
            // 
            // radioAudioRef0
            // 
            this.radioAudioRef0.AutoSize = true;
            this.radioAudioRef0.BackColor = System.Drawing.Color.Transparent;
            this.radioAudioRef0.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(247)))), ((int)(((byte)(247)))));
            this.radioAudioRef0.Location = new System.Drawing.Point(3, 57);
            this.radioAudioRef0.Name = "radioAudioRef0";
            this.radioAudioRef0.Size = new System.Drawing.Size(43, 18);
            this.radioAudioRef0.SkinGetMode = ObmeZo.SkinGetType.Normal;
            this.radioAudioRef0.TabIndex = 1;
            this.radioAudioRef0.TabStop = true;
            this.radioAudioRef0.Text = "Ref";
            this.radioAudioRef0.UseVisualStyleBackColor = true;
            // 
            // labelMonitorChannel
            // 
            this.labelMonitorChannel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.labelMonitorChannel.BackColor = System.Drawing.Color.Transparent;
            this.labelMonitorChannel.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(247)))), ((int)(((byte)(247)))));
            this.labelMonitorChannel.HoverFeedbackType = ObmeZo.CynodorLabelCtrl.HoverFeedback.None;
            this.labelMonitorChannel.Location = new System.Drawing.Point(14, 198);
            this.labelMonitorChannel.Name = "labelMonitorChannel";
            this.labelMonitorChannel.SingleLineMode = false;
            this.labelMonitorChannel.Size = new System.Drawing.Size(224, 14);
            this.labelMonitorChannel.SkinGetMode = ObmeZo.SkinGetType.Normal;
            this.labelMonitorChannel.TabIndex = 10;
            this.labelMonitorChannel.Text = "Monitor Channel:";
            this.labelMonitorChannel.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // comboMonitorChannel
            // 
            this.comboMonitorChannel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.comboMonitorChannel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(49)))), ((int)(((byte)(52)))), ((int)(((byte)(49)))));
            this.comboMonitorChannel.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.comboMonitorChannel.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboMonitorChannel.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(247)))), ((int)(((byte)(247)))));
            this.comboMonitorChannel.FormattingEnabled = true;
            this.comboMonitorChannel.Location = new System.Drawing.Point(244, 195);
            this.comboMonitorChannel.Name = "comboMonitorChannel";
            this.comboMonitorChannel.Size = new System.Drawing.Size(93, 23);
            this.comboMonitorChannel.SkinGetMode = ObmeZo.SkinGetType.Normal;
            this.comboMonitorChannel.TabIndex = 11;
            this.comboMonitorChannel.SelectedIndexChanged += new System.EventHandler(this.comboMonitorChannel_SelectedIndexChanged);
            // 
            // buttonNextView
            // 
            this.buttonNextView.Location = new System.Drawing.Point(20, 3);
            this.buttonNextView.Name = "buttonNextView";
            this.buttonNextView.Size = new System.Drawing.Size(15, 23);
            this.buttonNextView.SkinGetMode = ObmeZo.SkinGetType.Normal;
            this.buttonNextView.TabIndex = 13;
            this.buttonNextView.Text = ">";
            this.buttonNextView.UseVisualStyleBackColor = true;
            this.buttonNextView.Click += new System.EventHandler(this.buttonNextView_Click);
            // 
            // buttonBackView
            // 
            this.buttonBackView.Location = new System.Drawing.Point(4, 3);
            this.buttonBackView.Name = "buttonBackView";
            this.buttonBackView.Size = new System.Drawing.Size(15, 23);
            this.buttonBackView.SkinGetMode = ObmeZo.SkinGetType.Normal;
            this.buttonBackView.TabIndex = 12;
            this.buttonBackView.Text = "<";
            this.buttonBackView.UseVisualStyleBackColor = true;
            this.buttonBackView.Click += new System.EventHandler(this.buttonBackView_Click);
            // 
            // audioLevelMeterSettingCtrl1
            // 
            this.audioLevelMeterSettingCtrl1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)));
            this.audioLevelMeterSettingCtrl1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(33)))), ((int)(((byte)(32)))), ((int)(((byte)(33)))));
            this.audioLevelMeterSettingCtrl1.Font = new System.Drawing.Font("Tahoma", 9F);
            this.audioLevelMeterSettingCtrl1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(247)))), ((int)(((byte)(247)))));
            this.audioLevelMeterSettingCtrl1.LevelPeak0MaxdB = 0;
            this.audioLevelMeterSettingCtrl1.LevelPeak0MindB = -60;
            this.audioLevelMeterSettingCtrl1.LevelRef0MaxdB = 20;
            this.audioLevelMeterSettingCtrl1.LevelRef0MindB = -40;
            this.audioLevelMeterSettingCtrl1.Location = new System.Drawing.Point(60, 5);
            this.audioLevelMeterSettingCtrl1.Margin = new System.Windows.Forms.Padding(4);
            this.audioLevelMeterSettingCtrl1.Name = "audioLevelMeterSettingCtrl1";
            this.audioLevelMeterSettingCtrl1.RecInputSourceText = "";
            this.audioLevelMeterSettingCtrl1.ReferenceLevel = AudioLevelMeterReferenceLevel.Level0;
            this.audioLevelMeterSettingCtrl1.ScaleMode = AudioLevelMeterScaleMode.Peak0;
            this.audioLevelMeterSettingCtrl1.ShowTextAudioGain = false;
            this.audioLevelMeterSettingCtrl1.ShowTextAudioLevelScale = true;
            this.audioLevelMeterSettingCtrl1.Size = new System.Drawing.Size(46, 173);
            this.audioLevelMeterSettingCtrl1.TabIndex = 2;
            // 
            // audioLevelMeterSettingCtrl2
            // 
            this.audioLevelMeterSettingCtrl2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)));
            this.audioLevelMeterSettingCtrl2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(33)))), ((int)(((byte)(32)))), ((int)(((byte)(33)))));
            this.audioLevelMeterSettingCtrl2.Font = new System.Drawing.Font("Tahoma", 9F);
            this.audioLevelMeterSettingCtrl2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(247)))), ((int)(((byte)(247)))));
            this.audioLevelMeterSettingCtrl2.LevelPeak0MaxdB = 0;
            this.audioLevelMeterSettingCtrl2.LevelPeak0MindB = -60;
            this.audioLevelMeterSettingCtrl2.LevelRef0MaxdB = 20;
            this.audioLevelMeterSettingCtrl2.LevelRef0MindB = -40;
            this.audioLevelMeterSettingCtrl2.Location = new System.Drawing.Point(98, 5);
            this.audioLevelMeterSettingCtrl2.Margin = new System.Windows.Forms.Padding(4);
            this.audioLevelMeterSettingCtrl2.Name = "audioLevelMeterSettingCtrl2";
            this.audioLevelMeterSettingCtrl2.RecInputSourceText = "";
            this.audioLevelMeterSettingCtrl2.ReferenceLevel = AudioLevelMeterReferenceLevel.Level0;
            this.audioLevelMeterSettingCtrl2.ScaleMode = AudioLevelMeterScaleMode.Peak0;
            this.audioLevelMeterSettingCtrl2.ShowTextAudioGain = false;
            this.audioLevelMeterSettingCtrl2.ShowTextAudioLevelScale = false;
            this.audioLevelMeterSettingCtrl2.Size = new System.Drawing.Size(46, 173);
            this.audioLevelMeterSettingCtrl2.TabIndex = 3;
            // 
            // audioLevelMeterSettingCtrl3
            // 
            this.audioLevelMeterSettingCtrl3.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)));
            this.audioLevelMeterSettingCtrl3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(33)))), ((int)(((byte)(32)))), ((int)(((byte)(33)))));
            this.audioLevelMeterSettingCtrl3.Font = new System.Drawing.Font("Tahoma", 9F);
            this.audioLevelMeterSettingCtrl3.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(247)))), ((int)(((byte)(247)))));
            this.audioLevelMeterSettingCtrl3.LevelPeak0MaxdB = 0;
            this.audioLevelMeterSettingCtrl3.LevelPeak0MindB = -60;
            this.audioLevelMeterSettingCtrl3.LevelRef0MaxdB = 20;
            this.audioLevelMeterSettingCtrl3.LevelRef0MindB = -40;
            this.audioLevelMeterSettingCtrl3.Location = new System.Drawing.Point(136, 5);
            this.audioLevelMeterSettingCtrl3.Margin = new System.Windows.Forms.Padding(4);
            this.audioLevelMeterSettingCtrl3.Name = "audioLevelMeterSettingCtrl3";
            this.audioLevelMeterSettingCtrl3.RecInputSourceText = "";
            this.audioLevelMeterSettingCtrl3.ReferenceLevel = AudioLevelMeterReferenceLevel.Level0;
            this.audioLevelMeterSettingCtrl3.ScaleMode = AudioLevelMeterScaleMode.Peak0;
            this.audioLevelMeterSettingCtrl3.ShowTextAudioGain = false;
            this.audioLevelMeterSettingCtrl3.ShowTextAudioLevelScale = false;
            this.audioLevelMeterSettingCtrl3.Size = new System.Drawing.Size(46, 173);
            this.audioLevelMeterSettingCtrl3.TabIndex = 4;
            // 
            // audioLevelMeterSettingCtrl4
            // 
            this.audioLevelMeterSettingCtrl4.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)));
            this.audioLevelMeterSettingCtrl4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(33)))), ((int)(((byte)(32)))), ((int)(((byte)(33)))));
            this.audioLevelMeterSettingCtrl4.Font = new System.Drawing.Font("Tahoma", 9F);
            this.audioLevelMeterSettingCtrl4.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(247)))), ((int)(((byte)(247)))));
            this.audioLevelMeterSettingCtrl4.LevelPeak0MaxdB = 0;
            this.audioLevelMeterSettingCtrl4.LevelPeak0MindB = -60;
            this.audioLevelMeterSettingCtrl4.LevelRef0MaxdB = 20;
            this.audioLevelMeterSettingCtrl4.LevelRef0MindB = -40;
            this.audioLevelMeterSettingCtrl4.Location = new System.Drawing.Point(174, 5);
            this.audioLevelMeterSettingCtrl4.Margin = new System.Windows.Forms.Padding(4);
            this.audioLevelMeterSettingCtrl4.Name = "audioLevelMeterSettingCtrl4";
            this.audioLevelMeterSettingCtrl4.RecInputSourceText = "";
            this.audioLevelMeterSettingCtrl4.ReferenceLevel = AudioLevelMeterReferenceLevel.Level0;
            this.audioLevelMeterSettingCtrl4.ScaleMode = AudioLevelMeterScaleMode.Peak0;
            this.audioLevelMeterSettingCtrl4.ShowTextAudioGain = false;
            this.audioLevelMeterSettingCtrl4.ShowTextAudioLevelScale = false;
            this.audioLevelMeterSettingCtrl4.Size = new System.Drawing.Size(46, 173);
            this.audioLevelMeterSettingCtrl4.TabIndex = 5;
            // 
            // audioLevelMeterSettingCtrl5
            // 
            this.audioLevelMeterSettingCtrl5.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)));
            this.audioLevelMeterSettingCtrl5.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(33)))), ((int)(((byte)(32)))), ((int)(((byte)(33)))));
            this.audioLevelMeterSettingCtrl5.Font = new System.Drawing.Font("Tahoma", 9F);
            this.audioLevelMeterSettingCtrl5.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(247)))), ((int)(((byte)(247)))));
            this.audioLevelMeterSettingCtrl5.LevelPeak0MaxdB = 0;
            this.audioLevelMeterSettingCtrl5.LevelPeak0MindB = -60;
            this.audioLevelMeterSettingCtrl5.LevelRef0MaxdB = 20;
            this.audioLevelMeterSettingCtrl5.LevelRef0MindB = -40;
            this.audioLevelMeterSettingCtrl5.Location = new System.Drawing.Point(213, 5);
            this.audioLevelMeterSettingCtrl5.Margin = new System.Windows.Forms.Padding(4);
            this.audioLevelMeterSettingCtrl5.Name = "audioLevelMeterSettingCtrl5";
            this.audioLevelMeterSettingCtrl5.RecInputSourceText = "";
            this.audioLevelMeterSettingCtrl5.ReferenceLevel = AudioLevelMeterReferenceLevel.Level0;
            this.audioLevelMeterSettingCtrl5.ScaleMode = AudioLevelMeterScaleMode.Peak0;
            this.audioLevelMeterSettingCtrl5.ShowTextAudioGain = false;
            this.audioLevelMeterSettingCtrl5.ShowTextAudioLevelScale = false;
            this.audioLevelMeterSettingCtrl5.Size = new System.Drawing.Size(46, 173);
            this.audioLevelMeterSettingCtrl5.TabIndex = 6;
            // 
            // audioLevelMeterSettingCtrl6
            // 
            this.audioLevelMeterSettingCtrl6.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)));
            this.audioLevelMeterSettingCtrl6.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(33)))), ((int)(((byte)(32)))), ((int)(((byte)(33)))));
            this.audioLevelMeterSettingCtrl6.Font = new System.Drawing.Font("Tahoma", 9F);
            this.audioLevelMeterSettingCtrl6.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(247)))), ((int)(((byte)(247)))));
            this.audioLevelMeterSettingCtrl6.LevelPeak0MaxdB = 0;
            this.audioLevelMeterSettingCtrl6.LevelPeak0MindB = -60;
            this.audioLevelMeterSettingCtrl6.LevelRef0MaxdB = 20;
            this.audioLevelMeterSettingCtrl6.LevelRef0MindB = -40;
            this.audioLevelMeterSettingCtrl6.Location = new System.Drawing.Point(252, 5);
            this.audioLevelMeterSettingCtrl6.Margin = new System.Windows.Forms.Padding(4);
            this.audioLevelMeterSettingCtrl6.Name = "audioLevelMeterSettingCtrl6";
            this.audioLevelMeterSettingCtrl6.RecInputSourceText = "";
            this.audioLevelMeterSettingCtrl6.ReferenceLevel = AudioLevelMeterReferenceLevel.Level0;
            this.audioLevelMeterSettingCtrl6.ScaleMode = AudioLevelMeterScaleMode.Peak0;
            this.audioLevelMeterSettingCtrl6.ShowTextAudioGain = false;
            this.audioLevelMeterSettingCtrl6.ShowTextAudioLevelScale = false;
            this.audioLevelMeterSettingCtrl6.Size = new System.Drawing.Size(46, 173);
            this.audioLevelMeterSettingCtrl6.TabIndex = 7;
            // 
            // audioLevelMeterSettingCtrl7
            // 
            this.audioLevelMeterSettingCtrl7.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)));
            this.audioLevelMeterSettingCtrl7.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(33)))), ((int)(((byte)(32)))), ((int)(((byte)(33)))));
            this.audioLevelMeterSettingCtrl7.Font = new System.Drawing.Font("Tahoma", 9F);
            this.audioLevelMeterSettingCtrl7.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(247)))), ((int)(((byte)(247)))));
            this.audioLevelMeterSettingCtrl7.LevelPeak0MaxdB = 0;
            this.audioLevelMeterSettingCtrl7.LevelPeak0MindB = -60;
            this.audioLevelMeterSettingCtrl7.LevelRef0MaxdB = 20;
            this.audioLevelMeterSettingCtrl7.LevelRef0MindB = -40;
            this.audioLevelMeterSettingCtrl7.Location = new System.Drawing.Point(291, 5);
            this.audioLevelMeterSettingCtrl7.Margin = new System.Windows.Forms.Padding(4);
            this.audioLevelMeterSettingCtrl7.Name = "audioLevelMeterSettingCtrl7";
            this.audioLevelMeterSettingCtrl7.RecInputSourceText = "";
            this.audioLevelMeterSettingCtrl7.ReferenceLevel = AudioLevelMeterReferenceLevel.Level0;
            this.audioLevelMeterSettingCtrl7.ScaleMode = AudioLevelMeterScaleMode.Peak0;
            this.audioLevelMeterSettingCtrl7.ShowTextAudioGain = false;
            this.audioLevelMeterSettingCtrl7.ShowTextAudioLevelScale = false;
            this.audioLevelMeterSettingCtrl7.Size = new System.Drawing.Size(46, 173);
            this.audioLevelMeterSettingCtrl7.TabIndex = 8;
            // 
            // audioLevelMeterSettingCtrl8
            // 
            this.audioLevelMeterSettingCtrl8.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)));
            this.audioLevelMeterSettingCtrl8.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(33)))), ((int)(((byte)(32)))), ((int)(((byte)(33)))));
            this.audioLevelMeterSettingCtrl8.Font = new System.Drawing.Font("Tahoma", 9F);
            this.audioLevelMeterSettingCtrl8.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(247)))), ((int)(((byte)(247)))));
            this.audioLevelMeterSettingCtrl8.LevelPeak0MaxdB = 0;
            this.audioLevelMeterSettingCtrl8.LevelPeak0MindB = -60;
            this.audioLevelMeterSettingCtrl8.LevelRef0MaxdB = 20;
            this.audioLevelMeterSettingCtrl8.LevelRef0MindB = -40;
            this.audioLevelMeterSettingCtrl8.Location = new System.Drawing.Point(330, 5);
            this.audioLevelMeterSettingCtrl8.Margin = new System.Windows.Forms.Padding(4);
            this.audioLevelMeterSettingCtrl8.Name = "audioLevelMeterSettingCtrl8";
            this.audioLevelMeterSettingCtrl8.RecInputSourceText = "";
            this.audioLevelMeterSettingCtrl8.ReferenceLevel = AudioLevelMeterReferenceLevel.Level0;
            this.audioLevelMeterSettingCtrl8.ScaleMode = AudioLevelMeterScaleMode.Peak0;
            this.audioLevelMeterSettingCtrl8.ShowTextAudioGain = true;
            this.audioLevelMeterSettingCtrl8.ShowTextAudioLevelScale = false;
            this.audioLevelMeterSettingCtrl8.Size = new System.Drawing.Size(82, 173);
            this.audioLevelMeterSettingCtrl8.TabIndex = 9;
            // 
            // pageIndicator
            // 
            this.pageIndicator.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.pageIndicator.CurrentPage = 0;
            this.pageIndicator.Location = new System.Drawing.Point(60, 174);
            this.pageIndicator.Name = "pageIndicator";
            this.pageIndicator.PageCount = 2;
            this.pageIndicator.SelectedDotColor = System.Drawing.Color.DodgerBlue;
            this.pageIndicator.SelectedDotSize = 10;
            this.pageIndicator.Size = new System.Drawing.Size(340, 16);
            this.pageIndicator.TabIndex = 14;
            this.pageIndicator.UnselectedDotColor = System.Drawing.Color.Gray;
            this.pageIndicator.UnselectedDotSize = 8;
            // 
            // WorkstationAudioSettingForm
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(433, 220);
            this.Controls.Add(this.pageIndicator);
            this.Controls.Add(this.buttonNextView);
            this.Controls.Add(this.buttonBackView);
            this.Controls.Add(this.audioLevelMeterSettingCtrl1);
            this.Controls.Add(this.comboMonitorChannel);
            this.Controls.Add(this.labelMonitorChannel);
            this.Controls.Add(this.audioLevelMeterSettingCtrl2);
            this.Controls.Add(this.radioAudioRef0);
            this.Controls.Add(this.radioAudioPeak0);
            this.Controls.Add(this.audioLevelMeterSettingCtrl3);
            this.Controls.Add(this.audioLevelMeterSettingCtrl4);
            this.Controls.Add(this.audioLevelMeterSettingCtrl5);
            this.Controls.Add(this.audioLevelMeterSettingCtrl6);
            this.Controls.Add(this.audioLevelMeterSettingCtrl7);
            this.Controls.Add(this.audioLevelMeterSettingCtrl8);
            this.Name = "WorkstationAudioSettingForm";
            this.Text = "WorkstationAudioSettingForm";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        private ObmeZo.CynodorRadioButtonCtrl radioAudioPeak0;
        private ObmeZo.CynodorRadioButtonCtrl radioAudioRef0;
        private AudioLevelMeterSettingCtrl audioLevelMeterSettingCtrl1;
        private AudioLevelMeterSettingCtrl audioLevelMeterSettingCtrl2;
        private AudioLevelMeterSettingCtrl audioLevelMeterSettingCtrl3;
        private AudioLevelMeterSettingCtrl audioLevelMeterSettingCtrl4;
        private AudioLevelMeterSettingCtrl audioLevelMeterSettingCtrl5;
        private AudioLevelMeterSettingCtrl audioLevelMeterSettingCtrl6;
        private AudioLevelMeterSettingCtrl audioLevelMeterSettingCtrl7;
        private AudioLevelMeterSettingCtrl audioLevelMeterSettingCtrl8;
        private ObmeZo.CynodorLabelCtrl labelMonitorChannel;
        private ObmeZo.CynodorComboBoxCtrl comboMonitorChannel;

        #region For Voice over
        private ObmeZo.CynodorButtonCtrl buttonNextView;
        private ObmeZo.CynodorButtonCtrl buttonBackView;
        #endregion

        private global::Cytaria.UI.Graphics.Workstation.Controls.PageIndicator pageIndicator;


    }
}
