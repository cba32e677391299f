namespace Cytaria.UI.Graphics.FrontPanel.FrontPanelCtrl
{
    partial class FpLargePreviewAudioCtrl
    {
        private System.ComponentModel.IContainer components = null;
        private ObmeZo.CynodorAudioLevelMeterCtrl levelMeter1;
        private ObmeZo.CynodorAudioLevelMeterCtrl levelMeter2;
        private ObmeZo.CynodorAudioLevelMeterCtrl levelMeter3;
        private ObmeZo.CynodorAudioLevelMeterCtrl levelMeter4;
        private ObmeZo.CynodorAudioLevelMeterCtrl levelMeter5;
        private ObmeZo.CynodorAudioLevelMeterCtrl levelMeter6;
        private ObmeZo.CynodorAudioLevelMeterCtrl levelMeter7;
        private ObmeZo.CynodorAudioLevelMeterCtrl levelMeter8;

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
            this.levelMeter8 = new ObmeZo.CynodorAudioLevelMeterCtrl();
            this.levelMeter7 = new ObmeZo.CynodorAudioLevelMeterCtrl();
            this.levelMeter6 = new ObmeZo.CynodorAudioLevelMeterCtrl();
            this.levelMeter5 = new ObmeZo.CynodorAudioLevelMeterCtrl();
            this.levelMeter4 = new ObmeZo.CynodorAudioLevelMeterCtrl();
            this.levelMeter3 = new ObmeZo.CynodorAudioLevelMeterCtrl();
            this.levelMeter2 = new ObmeZo.CynodorAudioLevelMeterCtrl();
            this.levelMeter1 = new ObmeZo.CynodorAudioLevelMeterCtrl();
            this.SuspendLayout();
            // 
            // levelMeter8
            // 
            this.levelMeter8.Led1ColorOff = System.Drawing.Color.DarkGreen;
            this.levelMeter8.Led1ColorOn = System.Drawing.Color.LimeGreen;
            this.levelMeter8.Led2ColorOff = System.Drawing.Color.Olive;
            this.levelMeter8.Led2ColorOn = System.Drawing.Color.Yellow;
            this.levelMeter8.Led3ColorOff = System.Drawing.Color.Maroon;
            this.levelMeter8.Led3ColorOn = System.Drawing.Color.Red;
            this.levelMeter8.LedSize = new System.Drawing.Size(8, 7);
            this.levelMeter8.LedSpace = 1;
            this.levelMeter8.Level = -1;
            this.levelMeter8.LevelFineMaxdB = 3;
            this.levelMeter8.LevelFineMindB = -3;
            this.levelMeter8.LevelPeak0MaxdB = 0;
            this.levelMeter8.LevelPeak0MindB = -60;
            this.levelMeter8.LevelRef0MaxdB = 20;
            this.levelMeter8.LevelRef0MindB = -40;
            this.levelMeter8.Location = new System.Drawing.Point(130, 0);
            this.levelMeter8.Name = "levelMeter8";
            this.levelMeter8.PeakHold = true;
            this.levelMeter8.Peakms = 1000;
            this.levelMeter8.ReferenceLevel = ObmeZo.AudioLevelMeterReferenceLevel.Zero;
            this.levelMeter8.ScaleMode = ObmeZo.AudioLevelMeterScaleMode.Peak0;
            this.levelMeter8.Size = new System.Drawing.Size(10, 201);
            this.levelMeter8.TabIndex = 7;
            this.levelMeter8.VerticalBar = true;
            this.levelMeter8.ViewMode = ObmeZo.AudioLevelMeterViewMode.High;
            // 
            // levelMeter7
            // 
            this.levelMeter7.Led1ColorOff = System.Drawing.Color.DarkGreen;
            this.levelMeter7.Led1ColorOn = System.Drawing.Color.LimeGreen;
            this.levelMeter7.Led2ColorOff = System.Drawing.Color.Olive;
            this.levelMeter7.Led2ColorOn = System.Drawing.Color.Yellow;
            this.levelMeter7.Led3ColorOff = System.Drawing.Color.Maroon;
            this.levelMeter7.Led3ColorOn = System.Drawing.Color.Red;
            this.levelMeter7.LedSize = new System.Drawing.Size(8, 7);
            this.levelMeter7.LedSpace = 1;
            this.levelMeter7.Level = -1;
            this.levelMeter7.LevelFineMaxdB = 3;
            this.levelMeter7.LevelFineMindB = -3;
            this.levelMeter7.LevelPeak0MaxdB = 0;
            this.levelMeter7.LevelPeak0MindB = -60;
            this.levelMeter7.LevelRef0MaxdB = 20;
            this.levelMeter7.LevelRef0MindB = -40;
            this.levelMeter7.Location = new System.Drawing.Point(114, 0);
            this.levelMeter7.Name = "levelMeter7";
            this.levelMeter7.PeakHold = true;
            this.levelMeter7.Peakms = 1000;
            this.levelMeter7.ReferenceLevel = ObmeZo.AudioLevelMeterReferenceLevel.Zero;
            this.levelMeter7.ScaleMode = ObmeZo.AudioLevelMeterScaleMode.Peak0;
            this.levelMeter7.Size = new System.Drawing.Size(10, 201);
            this.levelMeter7.TabIndex = 6;
            this.levelMeter7.VerticalBar = true;
            this.levelMeter7.ViewMode = ObmeZo.AudioLevelMeterViewMode.High;
            // 
            // levelMeter6
            // 
            this.levelMeter6.Led1ColorOff = System.Drawing.Color.DarkGreen;
            this.levelMeter6.Led1ColorOn = System.Drawing.Color.LimeGreen;
            this.levelMeter6.Led2ColorOff = System.Drawing.Color.Olive;
            this.levelMeter6.Led2ColorOn = System.Drawing.Color.Yellow;
            this.levelMeter6.Led3ColorOff = System.Drawing.Color.Maroon;
            this.levelMeter6.Led3ColorOn = System.Drawing.Color.Red;
            this.levelMeter6.LedSize = new System.Drawing.Size(8, 7);
            this.levelMeter6.LedSpace = 1;
            this.levelMeter6.Level = -1;
            this.levelMeter6.LevelFineMaxdB = 3;
            this.levelMeter6.LevelFineMindB = -3;
            this.levelMeter6.LevelPeak0MaxdB = 0;
            this.levelMeter6.LevelPeak0MindB = -60;
            this.levelMeter6.LevelRef0MaxdB = 20;
            this.levelMeter6.LevelRef0MindB = -40;
            this.levelMeter6.Location = new System.Drawing.Point(98, 0);
            this.levelMeter6.Name = "levelMeter6";
            this.levelMeter6.PeakHold = true;
            this.levelMeter6.Peakms = 1000;
            this.levelMeter6.ReferenceLevel = ObmeZo.AudioLevelMeterReferenceLevel.Zero;
            this.levelMeter6.ScaleMode = ObmeZo.AudioLevelMeterScaleMode.Peak0;
            this.levelMeter6.Size = new System.Drawing.Size(10, 201);
            this.levelMeter6.TabIndex = 5;
            this.levelMeter6.VerticalBar = true;
            this.levelMeter6.ViewMode = ObmeZo.AudioLevelMeterViewMode.High;
            // 
            // levelMeter5
            // 
            this.levelMeter5.Led1ColorOff = System.Drawing.Color.DarkGreen;
            this.levelMeter5.Led1ColorOn = System.Drawing.Color.LimeGreen;
            this.levelMeter5.Led2ColorOff = System.Drawing.Color.Olive;
            this.levelMeter5.Led2ColorOn = System.Drawing.Color.Yellow;
            this.levelMeter5.Led3ColorOff = System.Drawing.Color.Maroon;
            this.levelMeter5.Led3ColorOn = System.Drawing.Color.Red;
            this.levelMeter5.LedSize = new System.Drawing.Size(8, 7);
            this.levelMeter5.LedSpace = 1;
            this.levelMeter5.Level = -1;
            this.levelMeter5.LevelFineMaxdB = 3;
            this.levelMeter5.LevelFineMindB = -3;
            this.levelMeter5.LevelPeak0MaxdB = 0;
            this.levelMeter5.LevelPeak0MindB = -60;
            this.levelMeter5.LevelRef0MaxdB = 20;
            this.levelMeter5.LevelRef0MindB = -40;
            this.levelMeter5.Location = new System.Drawing.Point(82, 0);
            this.levelMeter5.Name = "levelMeter5";
            this.levelMeter5.PeakHold = true;
            this.levelMeter5.Peakms = 1000;
            this.levelMeter5.ReferenceLevel = ObmeZo.AudioLevelMeterReferenceLevel.Zero;
            this.levelMeter5.ScaleMode = ObmeZo.AudioLevelMeterScaleMode.Peak0;
            this.levelMeter5.Size = new System.Drawing.Size(10, 201);
            this.levelMeter5.TabIndex = 4;
            this.levelMeter5.VerticalBar = true;
            this.levelMeter5.ViewMode = ObmeZo.AudioLevelMeterViewMode.High;
            // 
            // levelMeter4
            // 
            this.levelMeter4.Led1ColorOff = System.Drawing.Color.DarkGreen;
            this.levelMeter4.Led1ColorOn = System.Drawing.Color.LimeGreen;
            this.levelMeter4.Led2ColorOff = System.Drawing.Color.Olive;
            this.levelMeter4.Led2ColorOn = System.Drawing.Color.Yellow;
            this.levelMeter4.Led3ColorOff = System.Drawing.Color.Maroon;
            this.levelMeter4.Led3ColorOn = System.Drawing.Color.Red;
            this.levelMeter4.LedSize = new System.Drawing.Size(8, 7);
            this.levelMeter4.LedSpace = 1;
            this.levelMeter4.Level = -1;
            this.levelMeter4.LevelFineMaxdB = 3;
            this.levelMeter4.LevelFineMindB = -3;
            this.levelMeter4.LevelPeak0MaxdB = 0;
            this.levelMeter4.LevelPeak0MindB = -60;
            this.levelMeter4.LevelRef0MaxdB = 20;
            this.levelMeter4.LevelRef0MindB = -40;
            this.levelMeter4.Location = new System.Drawing.Point(66, 0);
            this.levelMeter4.Name = "levelMeter4";
            this.levelMeter4.PeakHold = true;
            this.levelMeter4.Peakms = 1000;
            this.levelMeter4.ReferenceLevel = ObmeZo.AudioLevelMeterReferenceLevel.Zero;
            this.levelMeter4.ScaleMode = ObmeZo.AudioLevelMeterScaleMode.Peak0;
            this.levelMeter4.Size = new System.Drawing.Size(10, 201);
            this.levelMeter4.TabIndex = 3;
            this.levelMeter4.VerticalBar = true;
            this.levelMeter4.ViewMode = ObmeZo.AudioLevelMeterViewMode.High;
            // 
            // levelMeter3
            // 
            this.levelMeter3.Led1ColorOff = System.Drawing.Color.DarkGreen;
            this.levelMeter3.Led1ColorOn = System.Drawing.Color.LimeGreen;
            this.levelMeter3.Led2ColorOff = System.Drawing.Color.Olive;
            this.levelMeter3.Led2ColorOn = System.Drawing.Color.Yellow;
            this.levelMeter3.Led3ColorOff = System.Drawing.Color.Maroon;
            this.levelMeter3.Led3ColorOn = System.Drawing.Color.Red;
            this.levelMeter3.LedSize = new System.Drawing.Size(8, 7);
            this.levelMeter3.LedSpace = 1;
            this.levelMeter3.Level = -1;
            this.levelMeter3.LevelFineMaxdB = 3;
            this.levelMeter3.LevelFineMindB = -3;
            this.levelMeter3.LevelPeak0MaxdB = 0;
            this.levelMeter3.LevelPeak0MindB = -60;
            this.levelMeter3.LevelRef0MaxdB = 20;
            this.levelMeter3.LevelRef0MindB = -40;
            this.levelMeter3.Location = new System.Drawing.Point(50, 0);
            this.levelMeter3.Name = "levelMeter3";
            this.levelMeter3.PeakHold = true;
            this.levelMeter3.Peakms = 1000;
            this.levelMeter3.ReferenceLevel = ObmeZo.AudioLevelMeterReferenceLevel.Zero;
            this.levelMeter3.ScaleMode = ObmeZo.AudioLevelMeterScaleMode.Peak0;
            this.levelMeter3.Size = new System.Drawing.Size(10, 201);
            this.levelMeter3.TabIndex = 2;
            this.levelMeter3.VerticalBar = true;
            this.levelMeter3.ViewMode = ObmeZo.AudioLevelMeterViewMode.High;
            // 
            // levelMeter2
            // 
            this.levelMeter2.Led1ColorOff = System.Drawing.Color.DarkGreen;
            this.levelMeter2.Led1ColorOn = System.Drawing.Color.LimeGreen;
            this.levelMeter2.Led2ColorOff = System.Drawing.Color.Olive;
            this.levelMeter2.Led2ColorOn = System.Drawing.Color.Yellow;
            this.levelMeter2.Led3ColorOff = System.Drawing.Color.Maroon;
            this.levelMeter2.Led3ColorOn = System.Drawing.Color.Red;
            this.levelMeter2.LedSize = new System.Drawing.Size(8, 7);
            this.levelMeter2.LedSpace = 1;
            this.levelMeter2.Level = -1;
            this.levelMeter2.LevelFineMaxdB = 3;
            this.levelMeter2.LevelFineMindB = -3;
            this.levelMeter2.LevelPeak0MaxdB = 0;
            this.levelMeter2.LevelPeak0MindB = -60;
            this.levelMeter2.LevelRef0MaxdB = 20;
            this.levelMeter2.LevelRef0MindB = -40;
            this.levelMeter2.Location = new System.Drawing.Point(34, 0);
            this.levelMeter2.Name = "levelMeter2";
            this.levelMeter2.PeakHold = true;
            this.levelMeter2.Peakms = 1000;
            this.levelMeter2.ReferenceLevel = ObmeZo.AudioLevelMeterReferenceLevel.Zero;
            this.levelMeter2.ScaleMode = ObmeZo.AudioLevelMeterScaleMode.Peak0;
            this.levelMeter2.Size = new System.Drawing.Size(10, 201);
            this.levelMeter2.TabIndex = 1;
            this.levelMeter2.VerticalBar = true;
            this.levelMeter2.ViewMode = ObmeZo.AudioLevelMeterViewMode.High;
            // 
            // levelMeter1
            // 
            this.levelMeter1.Led1ColorOff = System.Drawing.Color.DarkGreen;
            this.levelMeter1.Led1ColorOn = System.Drawing.Color.LimeGreen;
            this.levelMeter1.Led2ColorOff = System.Drawing.Color.Olive;
            this.levelMeter1.Led2ColorOn = System.Drawing.Color.Yellow;
            this.levelMeter1.Led3ColorOff = System.Drawing.Color.Maroon;
            this.levelMeter1.Led3ColorOn = System.Drawing.Color.Red;
            this.levelMeter1.LedSize = new System.Drawing.Size(8, 7);
            this.levelMeter1.LedSpace = 1;
            this.levelMeter1.Level = -1;
            this.levelMeter1.LevelFineMaxdB = 3;
            this.levelMeter1.LevelFineMindB = -3;
            this.levelMeter1.LevelPeak0MaxdB = 0;
            this.levelMeter1.LevelPeak0MindB = -60;
            this.levelMeter1.LevelRef0MaxdB = 20;
            this.levelMeter1.LevelRef0MindB = -40;
            this.levelMeter1.Location = new System.Drawing.Point(18, 0);
            this.levelMeter1.Name = "levelMeter1";
            this.levelMeter1.PeakHold = true;
            this.levelMeter1.Peakms = 1000;
            this.levelMeter1.ReferenceLevel = ObmeZo.AudioLevelMeterReferenceLevel.Zero;
            this.levelMeter1.ScaleMode = ObmeZo.AudioLevelMeterScaleMode.Peak0;
            this.levelMeter1.Size = new System.Drawing.Size(10, 201);
            this.levelMeter1.TabIndex = 0;
            this.levelMeter1.VerticalBar = true;
            this.levelMeter1.ViewMode = ObmeZo.AudioLevelMeterViewMode.High;
            // 
            // FpLargePreviewAudioCtrl
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(34)))), ((int)(((byte)(34)))), ((int)(((byte)(34)))));
            this.Controls.Add(this.levelMeter8);
            this.Controls.Add(this.levelMeter7);
            this.Controls.Add(this.levelMeter6);
            this.Controls.Add(this.levelMeter5);
            this.Controls.Add(this.levelMeter4);
            this.Controls.Add(this.levelMeter3);
            this.Controls.Add(this.levelMeter2);
            this.Controls.Add(this.levelMeter1);
            this.Name = "FpLargePreviewAudioCtrl";
            this.Size = new System.Drawing.Size(158, 201);
            this.ResumeLayout(false);
        }
    }
}
