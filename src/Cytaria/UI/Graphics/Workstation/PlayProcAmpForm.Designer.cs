using System.Windows.Forms;

namespace Cytaria.UI.Graphics.Workstation
{
	partial class PlayProcAmpForm
	{
		public const int VIDEO_GAIN_DEFAULT = 128;
		public const int CHROMA_GAIN_DEFAULT = 128;
		public const int CHROMA_PHASE_DEFAULT = 128;
		public const int BLACK_LEVEL_DEFAULT = 0;
		public const int VIDEO_OUTPUT_LEVEL_DEFAULT = 0;

		/// <summary> 
		/// Variabile di progettazione necessaria.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary> 
		/// Liberare le risorse in uso.
		/// </summary>
		/// <param name="disposing">ha valore true se le risorse gestite devono essere eliminate, false in caso contrario.</param>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Codice generato da Progettazione Windows Form

		/// <summary> 
		/// Metodo necessario per il supporto della finestra di progettazione. Non modificare
		/// il contenuto del metodo con l'editor di codice.
		/// </summary>
		private void InitializeComponent()
		{
            this.lbVideoGain = new ObmeZo.CynodorLabelCtrl();
            this.lbChromaGain = new ObmeZo.CynodorLabelCtrl();
            this.lbChromaPhase = new ObmeZo.CynodorLabelCtrl();
            this.lbBlackLevel = new ObmeZo.CynodorLabelCtrl();
            this.lbVideoOutputLevel = new ObmeZo.CynodorLabelCtrl();
            this.trackVideoGain = new System.Windows.Forms.TrackBar();
            this.trackChromaGain = new System.Windows.Forms.TrackBar();
            this.trackChromaPhase = new System.Windows.Forms.TrackBar();
            this.trackBlackLevel = new System.Windows.Forms.TrackBar();
            this.trackVideoOuputLevel = new System.Windows.Forms.TrackBar();
            this.lbVideoGainValue = new ObmeZo.CynodorLabelCtrl();
            this.lbChromaGainValue = new ObmeZo.CynodorLabelCtrl();
            this.lbChromaPhaseValue = new ObmeZo.CynodorLabelCtrl();
            this.lbBlackLevelValue = new ObmeZo.CynodorLabelCtrl();
            this.lbVideoOutputLevelValue = new ObmeZo.CynodorLabelCtrl();
            this.btnRestoreDefault = new ObmeZo.CynodorButtonCtrl();
            ((System.ComponentModel.ISupportInitialize)(this.trackVideoGain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackChromaGain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackChromaPhase)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBlackLevel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackVideoOuputLevel)).BeginInit();
            this.SuspendLayout();
            // 
            // lbVideoGain
            // 
            this.lbVideoGain.AutoSize = true;
            this.lbVideoGain.BackColor = System.Drawing.Color.Transparent;
            this.lbVideoGain.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(247)))), ((int)(((byte)(247)))));
            this.lbVideoGain.Location = new System.Drawing.Point(12, 24);
            this.lbVideoGain.Name = "lbVideoGain";
            this.lbVideoGain.Size = new System.Drawing.Size(226, 14);
            this.lbVideoGain.SkinGetMode = ObmeZo.SkinGetType.Config;
            this.lbVideoGain.TabIndex = 0;
            this.lbVideoGain.Text = "Video gain (Composite, SD Component)";
            // 
            // lbChromaGain
            // 
            this.lbChromaGain.AutoSize = true;
            this.lbChromaGain.BackColor = System.Drawing.Color.Transparent;
            this.lbChromaGain.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(247)))), ((int)(((byte)(247)))));
            this.lbChromaGain.Location = new System.Drawing.Point(12, 89);
            this.lbChromaGain.Name = "lbChromaGain";
            this.lbChromaGain.Size = new System.Drawing.Size(236, 14);
            this.lbChromaGain.SkinGetMode = ObmeZo.SkinGetType.Config;
            this.lbChromaGain.TabIndex = 1;
            this.lbChromaGain.Text = "Chroma gain (Composite, SD Component)";
            // 
            // lbChromaPhase
            // 
            this.lbChromaPhase.AutoSize = true;
            this.lbChromaPhase.BackColor = System.Drawing.Color.Transparent;
            this.lbChromaPhase.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(247)))), ((int)(((byte)(247)))));
            this.lbChromaPhase.Location = new System.Drawing.Point(12, 154);
            this.lbChromaPhase.Name = "lbChromaPhase";
            this.lbChromaPhase.Size = new System.Drawing.Size(155, 14);
            this.lbChromaPhase.SkinGetMode = ObmeZo.SkinGetType.Config;
            this.lbChromaPhase.TabIndex = 2;
            this.lbChromaPhase.Text = "Chroma phase (Composite)";
            // 
            // lbBlackLevel
            // 
            this.lbBlackLevel.AutoSize = true;
            this.lbBlackLevel.BackColor = System.Drawing.Color.Transparent;
            this.lbBlackLevel.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(247)))), ((int)(((byte)(247)))));
            this.lbBlackLevel.Location = new System.Drawing.Point(12, 219);
            this.lbBlackLevel.Name = "lbBlackLevel";
            this.lbBlackLevel.Size = new System.Drawing.Size(224, 14);
            this.lbBlackLevel.SkinGetMode = ObmeZo.SkinGetType.Config;
            this.lbBlackLevel.TabIndex = 3;
            this.lbBlackLevel.Text = "Black level (Composite, SD Component)";
            // 
            // lbVideoOutputLevel
            // 
            this.lbVideoOutputLevel.AutoSize = true;
            this.lbVideoOutputLevel.BackColor = System.Drawing.Color.Transparent;
            this.lbVideoOutputLevel.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(247)))), ((int)(((byte)(247)))));
            this.lbVideoOutputLevel.Location = new System.Drawing.Point(12, 284);
            this.lbVideoOutputLevel.Name = "lbVideoOutputLevel";
            this.lbVideoOutputLevel.Size = new System.Drawing.Size(270, 14);
            this.lbVideoOutputLevel.SkinGetMode = ObmeZo.SkinGetType.Config;
            this.lbVideoOutputLevel.TabIndex = 4;
            this.lbVideoOutputLevel.Text = "Video output level (Composite, SD Component)";
            // 
            // trackVideoGain
            // 
            this.trackVideoGain.Location = new System.Drawing.Point(15, 41);
            this.trackVideoGain.Name = "trackVideoGain";
            this.trackVideoGain.Size = new System.Drawing.Size(381, 45);
            this.trackVideoGain.TabIndex = 5;
            this.trackVideoGain.Scroll += new System.EventHandler(this.trackVideoGain_Scroll);
            // 
            // trackChromaGain
            // 
            this.trackChromaGain.Location = new System.Drawing.Point(15, 106);
            this.trackChromaGain.Name = "trackChromaGain";
            this.trackChromaGain.Size = new System.Drawing.Size(380, 45);
            this.trackChromaGain.TabIndex = 5;
            this.trackChromaGain.Scroll += new System.EventHandler(this.trackChromaGain_Scroll);
            // 
            // trackChromaPhase
            // 
            this.trackChromaPhase.Location = new System.Drawing.Point(15, 171);
            this.trackChromaPhase.Name = "trackChromaPhase";
            this.trackChromaPhase.Size = new System.Drawing.Size(380, 45);
            this.trackChromaPhase.TabIndex = 5;
            this.trackChromaPhase.Scroll += new System.EventHandler(this.trackChromaPhase_Scroll);
            // 
            // trackBlackLevel
            // 
            this.trackBlackLevel.Location = new System.Drawing.Point(15, 236);
            this.trackBlackLevel.Name = "trackBlackLevel";
            this.trackBlackLevel.Size = new System.Drawing.Size(380, 45);
            this.trackBlackLevel.TabIndex = 5;
            this.trackBlackLevel.Scroll += new System.EventHandler(this.trackBlackLevel_Scroll);
            // 
            // trackVideoOuputLevel
            // 
            this.trackVideoOuputLevel.Location = new System.Drawing.Point(15, 301);
            this.trackVideoOuputLevel.Name = "trackVideoOuputLevel";
            this.trackVideoOuputLevel.Size = new System.Drawing.Size(380, 45);
            this.trackVideoOuputLevel.TabIndex = 5;
            this.trackVideoOuputLevel.Scroll += new System.EventHandler(this.trackVideoOuputLevel_Scroll);
            // 
            // lbVideoGainValue
            // 
            this.lbVideoGainValue.AutoSize = true;
            this.lbVideoGainValue.BackColor = System.Drawing.Color.Transparent;
            this.lbVideoGainValue.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(247)))), ((int)(((byte)(247)))));
            this.lbVideoGainValue.Location = new System.Drawing.Point(402, 41);
            this.lbVideoGainValue.Name = "lbVideoGainValue";
            this.lbVideoGainValue.Size = new System.Drawing.Size(28, 14);
            this.lbVideoGainValue.SkinGetMode = ObmeZo.SkinGetType.Config;
            this.lbVideoGainValue.TabIndex = 6;
            this.lbVideoGainValue.Text = "255";
            // 
            // lbChromaGainValue
            // 
            this.lbChromaGainValue.AutoSize = true;
            this.lbChromaGainValue.BackColor = System.Drawing.Color.Transparent;
            this.lbChromaGainValue.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(247)))), ((int)(((byte)(247)))));
            this.lbChromaGainValue.Location = new System.Drawing.Point(401, 106);
            this.lbChromaGainValue.Name = "lbChromaGainValue";
            this.lbChromaGainValue.Size = new System.Drawing.Size(28, 14);
            this.lbChromaGainValue.SkinGetMode = ObmeZo.SkinGetType.Config;
            this.lbChromaGainValue.TabIndex = 6;
            this.lbChromaGainValue.Text = "255";
            // 
            // lbChromaPhaseValue
            // 
            this.lbChromaPhaseValue.AutoSize = true;
            this.lbChromaPhaseValue.BackColor = System.Drawing.Color.Transparent;
            this.lbChromaPhaseValue.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(247)))), ((int)(((byte)(247)))));
            this.lbChromaPhaseValue.Location = new System.Drawing.Point(401, 171);
            this.lbChromaPhaseValue.Name = "lbChromaPhaseValue";
            this.lbChromaPhaseValue.Size = new System.Drawing.Size(28, 14);
            this.lbChromaPhaseValue.SkinGetMode = ObmeZo.SkinGetType.Config;
            this.lbChromaPhaseValue.TabIndex = 6;
            this.lbChromaPhaseValue.Text = "255";
            // 
            // lbBlackLevelValue
            // 
            this.lbBlackLevelValue.AutoSize = true;
            this.lbBlackLevelValue.BackColor = System.Drawing.Color.Transparent;
            this.lbBlackLevelValue.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(247)))), ((int)(((byte)(247)))));
            this.lbBlackLevelValue.Location = new System.Drawing.Point(401, 236);
            this.lbBlackLevelValue.Name = "lbBlackLevelValue";
            this.lbBlackLevelValue.Size = new System.Drawing.Size(28, 14);
            this.lbBlackLevelValue.SkinGetMode = ObmeZo.SkinGetType.Config;
            this.lbBlackLevelValue.TabIndex = 6;
            this.lbBlackLevelValue.Text = "255";
            // 
            // lbVideoOutputLevelValue
            // 
            this.lbVideoOutputLevelValue.AutoSize = true;
            this.lbVideoOutputLevelValue.BackColor = System.Drawing.Color.Transparent;
            this.lbVideoOutputLevelValue.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(247)))), ((int)(((byte)(247)))));
            this.lbVideoOutputLevelValue.Location = new System.Drawing.Point(401, 301);
            this.lbVideoOutputLevelValue.Name = "lbVideoOutputLevelValue";
            this.lbVideoOutputLevelValue.Size = new System.Drawing.Size(28, 14);
            this.lbVideoOutputLevelValue.SkinGetMode = ObmeZo.SkinGetType.Config;
            this.lbVideoOutputLevelValue.TabIndex = 6;
            this.lbVideoOutputLevelValue.Text = "255";
            // 
            // btnRestoreDefault
            // 
            this.btnRestoreDefault.Location = new System.Drawing.Point(15, 352);
            this.btnRestoreDefault.Name = "btnRestoreDefault";
            this.btnRestoreDefault.Size = new System.Drawing.Size(152, 38);
            this.btnRestoreDefault.SkinGetMode = ObmeZo.SkinGetType.Config;
            this.btnRestoreDefault.TabIndex = 7;
            this.btnRestoreDefault.Text = "Restore default";
            this.btnRestoreDefault.UseVisualStyleBackColor = true;
            this.btnRestoreDefault.Click += new System.EventHandler(this.btnRestoreDefault_Click);
            // 
            // PlayProcAmpForm
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(500, 392);
            this.Controls.Add(this.btnRestoreDefault);
            this.Controls.Add(this.lbVideoOutputLevelValue);
            this.Controls.Add(this.lbBlackLevelValue);
            this.Controls.Add(this.lbChromaPhaseValue);
            this.Controls.Add(this.lbChromaGainValue);
            this.Controls.Add(this.lbVideoGainValue);
            this.Controls.Add(this.trackVideoOuputLevel);
            this.Controls.Add(this.trackBlackLevel);
            this.Controls.Add(this.trackChromaPhase);
            this.Controls.Add(this.trackChromaGain);
            this.Controls.Add(this.trackVideoGain);
            this.Controls.Add(this.lbVideoOutputLevel);
            this.Controls.Add(this.lbBlackLevel);
            this.Controls.Add(this.lbChromaPhase);
            this.Controls.Add(this.lbChromaGain);
            this.Controls.Add(this.lbVideoGain);
            this.Name = "PlayProcAmpForm";
            this.Text = "PlayProcAmpForm";
            this.Load += new System.EventHandler(this.PlayProcAmpForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.trackVideoGain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackChromaGain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackChromaPhase)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBlackLevel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackVideoOuputLevel)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

		}
		#endregion

        private ObmeZo.CynodorLabelCtrl lbVideoGain;
        private ObmeZo.CynodorLabelCtrl lbChromaGain;
        private ObmeZo.CynodorLabelCtrl lbChromaPhase;
        private ObmeZo.CynodorLabelCtrl lbBlackLevel;
        private ObmeZo.CynodorLabelCtrl lbVideoOutputLevel;
        private TrackBar trackVideoGain;
		private TrackBar trackChromaGain;
		private TrackBar trackChromaPhase;
		private TrackBar trackBlackLevel;
		private TrackBar trackVideoOuputLevel;
		private ObmeZo.CynodorLabelCtrl lbVideoGainValue;
		private ObmeZo.CynodorLabelCtrl lbChromaGainValue;
		private ObmeZo.CynodorLabelCtrl lbChromaPhaseValue;
		private ObmeZo.CynodorLabelCtrl lbBlackLevelValue;
		private ObmeZo.CynodorLabelCtrl lbVideoOutputLevelValue;
		private ObmeZo.CynodorButtonCtrl btnRestoreDefault;
	}
}
