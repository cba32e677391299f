using ObmeZo;
namespace Cytaria.UI.Graphics.Workstation.Controls
{
    partial class AudioLevelMeterSettingCtrl
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.audioLevelCtrl = new ObmeZo.CynodorAudioLevelMeterCtrl();
            this.labelInputSource = new ObmeZo.CynodorLabelCtrl();
            this.trackBarCtrl = new ObmeZo.CynodorTrackBarCtrl();
            this.labelAudioDb = new ObmeZo.CynodorLabelCtrl();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarCtrl)).BeginInit();
            this.SuspendLayout();
            // 
            // audioLevelCtrl
            // 
            this.audioLevelCtrl.AdjustTotalHeight = 0;
            this.audioLevelCtrl.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)));
            this.audioLevelCtrl.Led1ColorOff = System.Drawing.Color.DarkGreen;
            this.audioLevelCtrl.Led1ColorOn = System.Drawing.Color.LimeGreen;
            this.audioLevelCtrl.Led2ColorOff = System.Drawing.Color.Olive;
            this.audioLevelCtrl.Led2ColorOn = System.Drawing.Color.Yellow;
            this.audioLevelCtrl.Led3ColorOff = System.Drawing.Color.Maroon;
            this.audioLevelCtrl.Led3ColorOn = System.Drawing.Color.Red;
            this.audioLevelCtrl.LedSize = new System.Drawing.Size(8, 8);
            this.audioLevelCtrl.LedSpace = 1;
            this.audioLevelCtrl.Level = -1;
            this.audioLevelCtrl.LevelFineMaxdB = 3;
            this.audioLevelCtrl.LevelFineMindB = -3;
            this.audioLevelCtrl.LevelPeak0MaxdB = 0;
            this.audioLevelCtrl.LevelPeak0MindB = -60;
            this.audioLevelCtrl.LevelRef0MaxdB = 20;
            this.audioLevelCtrl.LevelRef0MindB = -40;
            this.audioLevelCtrl.Location = new System.Drawing.Point(18, 32);
            this.audioLevelCtrl.Margin = new System.Windows.Forms.Padding(0);
            this.audioLevelCtrl.Name = "audioLevelCtrl";
            this.audioLevelCtrl.PeakHold = true;
            this.audioLevelCtrl.Peakms = 1000;
            this.audioLevelCtrl.ReferenceLevel = default(AudioLevelMeterReferenceLevel);
            this.audioLevelCtrl.ScaleMode = AudioLevelMeterScaleMode.PEAK0;
            this.audioLevelCtrl.ShowAdjustTotalHeight = false;
            this.audioLevelCtrl.Size = new System.Drawing.Size(10, 226);
            this.audioLevelCtrl.TabIndex = 1;
            this.audioLevelCtrl.VerticalBar = true;
            this.audioLevelCtrl.ViewMode = default(AudioLevelMeterViewMode);
            // 
            // labelInputSource
            // 
            this.labelInputSource.AutoSize = true;
            this.labelInputSource.BackColor = System.Drawing.Color.Transparent;
            this.labelInputSource.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(247)))), ((int)(((byte)(247)))));
            this.labelInputSource.Location = new System.Drawing.Point(10, 4);
            this.labelInputSource.Name = "labelInputSource";
            this.labelInputSource.Size = new System.Drawing.Size(47, 14);
            this.labelInputSource.TabIndex = 0;
            this.labelInputSource.Text = "(Input)";
            // 
            // trackBarCtrl
            // 
            this.trackBarCtrl.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)));
            this.trackBarCtrl.AutoSize = false;
            this.trackBarCtrl.Location = new System.Drawing.Point(31, 19);
            this.trackBarCtrl.Name = "trackBarCtrl";
            this.trackBarCtrl.Orientation = System.Windows.Forms.Orientation.Vertical;
            this.trackBarCtrl.Size = new System.Drawing.Size(20, 250);
            this.trackBarCtrl.TabIndex = 2;
            this.trackBarCtrl.TickStyle = System.Windows.Forms.TickStyle.None;
            this.trackBarCtrl.ValueChanged += new System.EventHandler(this.trackBarCtrl_ValueChanged);
            // 
            // labelAudioDb
            // 
            this.labelAudioDb.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.labelAudioDb.BackColor = System.Drawing.Color.Transparent;
            this.labelAudioDb.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(247)))), ((int)(((byte)(247)))));
            this.labelAudioDb.Location = new System.Drawing.Point(0, 268);
            this.labelAudioDb.Name = "labelAudioDb";
            this.labelAudioDb.Size = new System.Drawing.Size(63, 16);
            this.labelAudioDb.TabIndex = 3;
            this.labelAudioDb.Text = "(db)";
            this.labelAudioDb.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // AudioLevelMeterSettingCtrl
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.labelAudioDb);
            this.Controls.Add(this.labelInputSource);
            this.Controls.Add(this.trackBarCtrl);
            this.Controls.Add(this.audioLevelCtrl);
            this.Name = "AudioLevelMeterSettingCtrl";
            this.Size = new System.Drawing.Size(66, 290);
            ((System.ComponentModel.ISupportInitialize)(this.trackBarCtrl)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private ObmeZo.CynodorAudioLevelMeterCtrl audioLevelCtrl;
        private ObmeZo.CynodorLabelCtrl labelInputSource;
        private ObmeZo.CynodorTrackBarCtrl trackBarCtrl;
        private ObmeZo.CynodorLabelCtrl labelAudioDb;
    }
}
