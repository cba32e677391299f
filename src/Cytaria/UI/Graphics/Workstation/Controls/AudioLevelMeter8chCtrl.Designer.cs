using ObmeZo;
namespace Cytaria.UI.Graphics.Workstation.Controls
{
    partial class AudioLevelMeter8chCtrl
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

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.audioLevelCtrl8 = new ObmeZo.CynodorAudioLevelMeterCtrl();
            this.audioLevelCtrl7 = new ObmeZo.CynodorAudioLevelMeterCtrl();
            this.audioLevelCtrl6 = new ObmeZo.CynodorAudioLevelMeterCtrl();
            this.audioLevelCtrl5 = new ObmeZo.CynodorAudioLevelMeterCtrl();
            this.audioLevelCtrl4 = new ObmeZo.CynodorAudioLevelMeterCtrl();
            this.audioLevelCtrl3 = new ObmeZo.CynodorAudioLevelMeterCtrl();
            this.audioLevelCtrl2 = new ObmeZo.CynodorAudioLevelMeterCtrl();
            this.audioLevelCtrl1 = new ObmeZo.CynodorAudioLevelMeterCtrl();
            this.SuspendLayout();
            // 
            // audioLevelCtrl8
            // 
            this.audioLevelCtrl8.AdjustTotalHeight = 0;
            this.audioLevelCtrl8.Led1ColorOff = System.Drawing.Color.DarkGreen;
            this.audioLevelCtrl8.Led1ColorOn = System.Drawing.Color.LimeGreen;
            this.audioLevelCtrl8.Led2ColorOff = System.Drawing.Color.Olive;
            this.audioLevelCtrl8.Led2ColorOn = System.Drawing.Color.Yellow;
            this.audioLevelCtrl8.Led3ColorOff = System.Drawing.Color.Maroon;
            this.audioLevelCtrl8.Led3ColorOn = System.Drawing.Color.Red;
            this.audioLevelCtrl8.LedSize = new System.Drawing.Size(5, 8);
            this.audioLevelCtrl8.LedSpace = 1;
            this.audioLevelCtrl8.Level = -1;
            this.audioLevelCtrl8.LevelFineMaxdB = 3;
            this.audioLevelCtrl8.LevelFineMindB = -3;
            this.audioLevelCtrl8.LevelPeak0MaxdB = 0;
            this.audioLevelCtrl8.LevelPeak0MindB = -60;
            this.audioLevelCtrl8.LevelRef0MaxdB = 20;
            this.audioLevelCtrl8.LevelRef0MindB = -40;
            this.audioLevelCtrl8.Location = new System.Drawing.Point(42, 8);
            this.audioLevelCtrl8.Margin = new System.Windows.Forms.Padding(0);
            this.audioLevelCtrl8.Name = "audioLevelCtrl8";
            this.audioLevelCtrl8.PeakHold = true;
            this.audioLevelCtrl8.Peakms = 1000;
            this.audioLevelCtrl8.ReferenceLevel = default(AudioLevelMeterReferenceLevel);
            this.audioLevelCtrl8.ScaleMode = AudioLevelMeterScaleMode.Peak0;
            this.audioLevelCtrl8.ShowAdjustTotalHeight = false;
            this.audioLevelCtrl8.Size = new System.Drawing.Size(7, 226);
            this.audioLevelCtrl8.TabIndex = 7;
            this.audioLevelCtrl8.VerticalBar = true;
            this.audioLevelCtrl8.ViewMode = default(AudioLevelMeterViewMode);
            // 
            // audioLevelCtrl7
            // 
            this.audioLevelCtrl7.AdjustTotalHeight = 0;
            this.audioLevelCtrl7.Led1ColorOff = System.Drawing.Color.DarkGreen;
            this.audioLevelCtrl7.Led1ColorOn = System.Drawing.Color.LimeGreen;
            this.audioLevelCtrl7.Led2ColorOff = System.Drawing.Color.Olive;
            this.audioLevelCtrl7.Led2ColorOn = System.Drawing.Color.Yellow;
            this.audioLevelCtrl7.Led3ColorOff = System.Drawing.Color.Maroon;
            this.audioLevelCtrl7.Led3ColorOn = System.Drawing.Color.Red;
            this.audioLevelCtrl7.LedSize = new System.Drawing.Size(5, 8);
            this.audioLevelCtrl7.LedSpace = 1;
            this.audioLevelCtrl7.Level = -1;
            this.audioLevelCtrl7.LevelFineMaxdB = 3;
            this.audioLevelCtrl7.LevelFineMindB = -3;
            this.audioLevelCtrl7.LevelPeak0MaxdB = 0;
            this.audioLevelCtrl7.LevelPeak0MindB = -60;
            this.audioLevelCtrl7.LevelRef0MaxdB = 20;
            this.audioLevelCtrl7.LevelRef0MindB = -40;
            this.audioLevelCtrl7.Location = new System.Drawing.Point(36, 8);
            this.audioLevelCtrl7.Margin = new System.Windows.Forms.Padding(0);
            this.audioLevelCtrl7.Name = "audioLevelCtrl7";
            this.audioLevelCtrl7.PeakHold = true;
            this.audioLevelCtrl7.Peakms = 1000;
            this.audioLevelCtrl7.ReferenceLevel = default(AudioLevelMeterReferenceLevel);
            this.audioLevelCtrl7.ScaleMode = AudioLevelMeterScaleMode.Peak0;
            this.audioLevelCtrl7.ShowAdjustTotalHeight = false;
            this.audioLevelCtrl7.Size = new System.Drawing.Size(7, 226);
            this.audioLevelCtrl7.TabIndex = 6;
            this.audioLevelCtrl7.VerticalBar = true;
            this.audioLevelCtrl7.ViewMode = default(AudioLevelMeterViewMode);
            // 
            // audioLevelCtrl6
            // 
            this.audioLevelCtrl6.AdjustTotalHeight = 0;
            this.audioLevelCtrl6.Led1ColorOff = System.Drawing.Color.DarkGreen;
            this.audioLevelCtrl6.Led1ColorOn = System.Drawing.Color.LimeGreen;
            this.audioLevelCtrl6.Led2ColorOff = System.Drawing.Color.Olive;
            this.audioLevelCtrl6.Led2ColorOn = System.Drawing.Color.Yellow;
            this.audioLevelCtrl6.Led3ColorOff = System.Drawing.Color.Maroon;
            this.audioLevelCtrl6.Led3ColorOn = System.Drawing.Color.Red;
            this.audioLevelCtrl6.LedSize = new System.Drawing.Size(5, 8);
            this.audioLevelCtrl6.LedSpace = 1;
            this.audioLevelCtrl6.Level = -1;
            this.audioLevelCtrl6.LevelFineMaxdB = 3;
            this.audioLevelCtrl6.LevelFineMindB = -3;
            this.audioLevelCtrl6.LevelPeak0MaxdB = 0;
            this.audioLevelCtrl6.LevelPeak0MindB = -60;
            this.audioLevelCtrl6.LevelRef0MaxdB = 20;
            this.audioLevelCtrl6.LevelRef0MindB = -40;
            this.audioLevelCtrl6.Location = new System.Drawing.Point(30, 8);
            this.audioLevelCtrl6.Margin = new System.Windows.Forms.Padding(0);
            this.audioLevelCtrl6.Name = "audioLevelCtrl6";
            this.audioLevelCtrl6.PeakHold = true;
            this.audioLevelCtrl6.Peakms = 1000;
            this.audioLevelCtrl6.ReferenceLevel = default(AudioLevelMeterReferenceLevel);
            this.audioLevelCtrl6.ScaleMode = AudioLevelMeterScaleMode.Peak0;
            this.audioLevelCtrl6.ShowAdjustTotalHeight = false;
            this.audioLevelCtrl6.Size = new System.Drawing.Size(7, 226);
            this.audioLevelCtrl6.TabIndex = 5;
            this.audioLevelCtrl6.VerticalBar = true;
            this.audioLevelCtrl6.ViewMode = default(AudioLevelMeterViewMode);
            // 
            // audioLevelCtrl5
            // 
            this.audioLevelCtrl5.AdjustTotalHeight = 0;
            this.audioLevelCtrl5.Led1ColorOff = System.Drawing.Color.DarkGreen;
            this.audioLevelCtrl5.Led1ColorOn = System.Drawing.Color.LimeGreen;
            this.audioLevelCtrl5.Led2ColorOff = System.Drawing.Color.Olive;
            this.audioLevelCtrl5.Led2ColorOn = System.Drawing.Color.Yellow;
            this.audioLevelCtrl5.Led3ColorOff = System.Drawing.Color.Maroon;
            this.audioLevelCtrl5.Led3ColorOn = System.Drawing.Color.Red;
            this.audioLevelCtrl5.LedSize = new System.Drawing.Size(5, 8);
            this.audioLevelCtrl5.LedSpace = 1;
            this.audioLevelCtrl5.Level = -1;
            this.audioLevelCtrl5.LevelFineMaxdB = 3;
            this.audioLevelCtrl5.LevelFineMindB = -3;
            this.audioLevelCtrl5.LevelPeak0MaxdB = 0;
            this.audioLevelCtrl5.LevelPeak0MindB = -60;
            this.audioLevelCtrl5.LevelRef0MaxdB = 20;
            this.audioLevelCtrl5.LevelRef0MindB = -40;
            this.audioLevelCtrl5.Location = new System.Drawing.Point(24, 8);
            this.audioLevelCtrl5.Margin = new System.Windows.Forms.Padding(0);
            this.audioLevelCtrl5.Name = "audioLevelCtrl5";
            this.audioLevelCtrl5.PeakHold = true;
            this.audioLevelCtrl5.Peakms = 1000;
            this.audioLevelCtrl5.ReferenceLevel = default(AudioLevelMeterReferenceLevel);
            this.audioLevelCtrl5.ScaleMode = AudioLevelMeterScaleMode.Peak0;
            this.audioLevelCtrl5.ShowAdjustTotalHeight = false;
            this.audioLevelCtrl5.Size = new System.Drawing.Size(7, 226);
            this.audioLevelCtrl5.TabIndex = 4;
            this.audioLevelCtrl5.VerticalBar = true;
            this.audioLevelCtrl5.ViewMode = default(AudioLevelMeterViewMode);
            // 
            // audioLevelCtrl4
            // 
            this.audioLevelCtrl4.AdjustTotalHeight = 0;
            this.audioLevelCtrl4.Led1ColorOff = System.Drawing.Color.DarkGreen;
            this.audioLevelCtrl4.Led1ColorOn = System.Drawing.Color.LimeGreen;
            this.audioLevelCtrl4.Led2ColorOff = System.Drawing.Color.Olive;
            this.audioLevelCtrl4.Led2ColorOn = System.Drawing.Color.Yellow;
            this.audioLevelCtrl4.Led3ColorOff = System.Drawing.Color.Maroon;
            this.audioLevelCtrl4.Led3ColorOn = System.Drawing.Color.Red;
            this.audioLevelCtrl4.LedSize = new System.Drawing.Size(5, 8);
            this.audioLevelCtrl4.LedSpace = 1;
            this.audioLevelCtrl4.Level = -1;
            this.audioLevelCtrl4.LevelFineMaxdB = 3;
            this.audioLevelCtrl4.LevelFineMindB = -3;
            this.audioLevelCtrl4.LevelPeak0MaxdB = 0;
            this.audioLevelCtrl4.LevelPeak0MindB = -60;
            this.audioLevelCtrl4.LevelRef0MaxdB = 20;
            this.audioLevelCtrl4.LevelRef0MindB = -40;
            this.audioLevelCtrl4.Location = new System.Drawing.Point(18, 8);
            this.audioLevelCtrl4.Margin = new System.Windows.Forms.Padding(0);
            this.audioLevelCtrl4.Name = "audioLevelCtrl4";
            this.audioLevelCtrl4.PeakHold = true;
            this.audioLevelCtrl4.Peakms = 1000;
            this.audioLevelCtrl4.ReferenceLevel = default(AudioLevelMeterReferenceLevel);
            this.audioLevelCtrl4.ScaleMode = AudioLevelMeterScaleMode.Peak0;
            this.audioLevelCtrl4.ShowAdjustTotalHeight = false;
            this.audioLevelCtrl4.Size = new System.Drawing.Size(7, 226);
            this.audioLevelCtrl4.TabIndex = 3;
            this.audioLevelCtrl4.VerticalBar = true;
            this.audioLevelCtrl4.ViewMode = default(AudioLevelMeterViewMode);
            // 
            // audioLevelCtrl3
            // 
            this.audioLevelCtrl3.AdjustTotalHeight = 0;
            this.audioLevelCtrl3.Led1ColorOff = System.Drawing.Color.DarkGreen;
            this.audioLevelCtrl3.Led1ColorOn = System.Drawing.Color.LimeGreen;
            this.audioLevelCtrl3.Led2ColorOff = System.Drawing.Color.Olive;
            this.audioLevelCtrl3.Led2ColorOn = System.Drawing.Color.Yellow;
            this.audioLevelCtrl3.Led3ColorOff = System.Drawing.Color.Maroon;
            this.audioLevelCtrl3.Led3ColorOn = System.Drawing.Color.Red;
            this.audioLevelCtrl3.LedSize = new System.Drawing.Size(5, 8);
            this.audioLevelCtrl3.LedSpace = 1;
            this.audioLevelCtrl3.Level = -1;
            this.audioLevelCtrl3.LevelFineMaxdB = 3;
            this.audioLevelCtrl3.LevelFineMindB = -3;
            this.audioLevelCtrl3.LevelPeak0MaxdB = 0;
            this.audioLevelCtrl3.LevelPeak0MindB = -60;
            this.audioLevelCtrl3.LevelRef0MaxdB = 20;
            this.audioLevelCtrl3.LevelRef0MindB = -40;
            this.audioLevelCtrl3.Location = new System.Drawing.Point(12, 8);
            this.audioLevelCtrl3.Margin = new System.Windows.Forms.Padding(0);
            this.audioLevelCtrl3.Name = "audioLevelCtrl3";
            this.audioLevelCtrl3.PeakHold = true;
            this.audioLevelCtrl3.Peakms = 1000;
            this.audioLevelCtrl3.ReferenceLevel = default(AudioLevelMeterReferenceLevel);
            this.audioLevelCtrl3.ScaleMode = AudioLevelMeterScaleMode.Peak0;
            this.audioLevelCtrl3.ShowAdjustTotalHeight = false;
            this.audioLevelCtrl3.Size = new System.Drawing.Size(7, 226);
            this.audioLevelCtrl3.TabIndex = 2;
            this.audioLevelCtrl3.VerticalBar = true;
            this.audioLevelCtrl3.ViewMode = default(AudioLevelMeterViewMode);
            // 
            // audioLevelCtrl2
            // 
            this.audioLevelCtrl2.AdjustTotalHeight = 0;
            this.audioLevelCtrl2.Led1ColorOff = System.Drawing.Color.DarkGreen;
            this.audioLevelCtrl2.Led1ColorOn = System.Drawing.Color.LimeGreen;
            this.audioLevelCtrl2.Led2ColorOff = System.Drawing.Color.Olive;
            this.audioLevelCtrl2.Led2ColorOn = System.Drawing.Color.Yellow;
            this.audioLevelCtrl2.Led3ColorOff = System.Drawing.Color.Maroon;
            this.audioLevelCtrl2.Led3ColorOn = System.Drawing.Color.Red;
            this.audioLevelCtrl2.LedSize = new System.Drawing.Size(5, 8);
            this.audioLevelCtrl2.LedSpace = 1;
            this.audioLevelCtrl2.Level = -1;
            this.audioLevelCtrl2.LevelFineMaxdB = 3;
            this.audioLevelCtrl2.LevelFineMindB = -3;
            this.audioLevelCtrl2.LevelPeak0MaxdB = 0;
            this.audioLevelCtrl2.LevelPeak0MindB = -60;
            this.audioLevelCtrl2.LevelRef0MaxdB = 20;
            this.audioLevelCtrl2.LevelRef0MindB = -40;
            this.audioLevelCtrl2.Location = new System.Drawing.Point(6, 8);
            this.audioLevelCtrl2.Margin = new System.Windows.Forms.Padding(0);
            this.audioLevelCtrl2.Name = "audioLevelCtrl2";
            this.audioLevelCtrl2.PeakHold = true;
            this.audioLevelCtrl2.Peakms = 1000;
            this.audioLevelCtrl2.ReferenceLevel = default(AudioLevelMeterReferenceLevel);
            this.audioLevelCtrl2.ScaleMode = AudioLevelMeterScaleMode.Peak0;
            this.audioLevelCtrl2.ShowAdjustTotalHeight = false;
            this.audioLevelCtrl2.Size = new System.Drawing.Size(7, 226);
            this.audioLevelCtrl2.TabIndex = 1;
            this.audioLevelCtrl2.VerticalBar = true;
            this.audioLevelCtrl2.ViewMode = default(AudioLevelMeterViewMode);
            // 
            // audioLevelCtrl1
            // 
            this.audioLevelCtrl1.AdjustTotalHeight = 0;
            this.audioLevelCtrl1.Led1ColorOff = System.Drawing.Color.DarkGreen;
            this.audioLevelCtrl1.Led1ColorOn = System.Drawing.Color.LimeGreen;
            this.audioLevelCtrl1.Led2ColorOff = System.Drawing.Color.Olive;
            this.audioLevelCtrl1.Led2ColorOn = System.Drawing.Color.Yellow;
            this.audioLevelCtrl1.Led3ColorOff = System.Drawing.Color.Maroon;
            this.audioLevelCtrl1.Led3ColorOn = System.Drawing.Color.Red;
            this.audioLevelCtrl1.LedSize = new System.Drawing.Size(5, 8);
            this.audioLevelCtrl1.LedSpace = 1;
            this.audioLevelCtrl1.Level = -1;
            this.audioLevelCtrl1.LevelFineMaxdB = 3;
            this.audioLevelCtrl1.LevelFineMindB = -3;
            this.audioLevelCtrl1.LevelPeak0MaxdB = 0;
            this.audioLevelCtrl1.LevelPeak0MindB = -60;
            this.audioLevelCtrl1.LevelRef0MaxdB = 20;
            this.audioLevelCtrl1.LevelRef0MindB = -40;
            this.audioLevelCtrl1.Location = new System.Drawing.Point(0, 8);
            this.audioLevelCtrl1.Margin = new System.Windows.Forms.Padding(0);
            this.audioLevelCtrl1.Name = "audioLevelCtrl1";
            this.audioLevelCtrl1.PeakHold = true;
            this.audioLevelCtrl1.Peakms = 1000;
            this.audioLevelCtrl1.ReferenceLevel = default(AudioLevelMeterReferenceLevel);
            this.audioLevelCtrl1.ScaleMode = AudioLevelMeterScaleMode.Peak0;
            this.audioLevelCtrl1.ShowAdjustTotalHeight = false;
            this.audioLevelCtrl1.Size = new System.Drawing.Size(7, 226);
            this.audioLevelCtrl1.TabIndex = 0;
            this.audioLevelCtrl1.VerticalBar = true;
            this.audioLevelCtrl1.ViewMode = default(AudioLevelMeterViewMode);
            // 
            // AudioLevelMeter8chCtrl
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.audioLevelCtrl8);
            this.Controls.Add(this.audioLevelCtrl7);
            this.Controls.Add(this.audioLevelCtrl6);
            this.Controls.Add(this.audioLevelCtrl5);
            this.Controls.Add(this.audioLevelCtrl4);
            this.Controls.Add(this.audioLevelCtrl3);
            this.Controls.Add(this.audioLevelCtrl2);
            this.Controls.Add(this.audioLevelCtrl1);
            this.Name = "AudioLevelMeter8chCtrl";
            this.Size = new System.Drawing.Size(48, 234);
            this.ResumeLayout(false);
        }

        #endregion

        private ObmeZo.CynodorAudioLevelMeterCtrl audioLevelCtrl8;
        private ObmeZo.CynodorAudioLevelMeterCtrl audioLevelCtrl7;
        private ObmeZo.CynodorAudioLevelMeterCtrl audioLevelCtrl6;
        private ObmeZo.CynodorAudioLevelMeterCtrl audioLevelCtrl5;
        private ObmeZo.CynodorAudioLevelMeterCtrl audioLevelCtrl4;
        private ObmeZo.CynodorAudioLevelMeterCtrl audioLevelCtrl3;
        private ObmeZo.CynodorAudioLevelMeterCtrl audioLevelCtrl2;
        private ObmeZo.CynodorAudioLevelMeterCtrl audioLevelCtrl1;
    }
}
