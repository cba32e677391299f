/*
 * Shows five sliders for the proc-amp values of one playback channel and keeps them in step with
 * that channel's Video config group. A caller loads each value with a Set method, which clamps the
 * text through Text2Int and stores it as both the baseline (ini) and current (cur) copy. Dragging
 * a slider updates its label and cur copy and writes the value to the config at once. The
 * constructor's channel number must resolve the group before any scroll, Restore default click or
 * RestoreToInit. ApplyData makes cur the new baseline, and RestoreToInit writes the baseline back.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using ObmeZo;

namespace Cytaria.UI.Graphics.FrontPanel
{
	/// <summary>
	/// One proc-amp settings page bound to the Video config group of one playback channel. It keeps
	/// an initial and a current text copy of each of the five values.
	/// </summary>
	public class FrontPanelConfigPlayProcAmpInfoForm : CytariaForm
	{
		/// <summary>
		/// Each default is both the Text2Int fallback in its Set method and the value the Restore
		/// default button writes, and each lies inside its slider's range.
		/// </summary>
		public const int VIDEO_GAIN_DEFAULT = 128;

		public const int CHROMA_GAIN_DEFAULT = 128;

		public const int CHROMA_PHASE_DEFAULT = 128;

		public const int BLACK_LEVEL_DEFAULT = 0;

		public const int VIDEO_OUTPUT_LEVEL_DEFAULT = 0;

		/// <summary>
		/// Designer container, released in Dispose when disposing is true.
		/// </summary>
		private IContainer components;

		private CynodorLabelCtrl lbVideoGain;

		private CynodorTrackBarCtrl trackVideoGain;

		private CynodorLabelCtrl lbChromaGain;

		private CynodorLabelCtrl lbChromaPhase;

		private CynodorTrackBarCtrl trackChromaGain;

		private CynodorTrackBarCtrl trackChromaPhase;

		private CynodorLabelCtrl lbBlackLevel;

		private CynodorTrackBarCtrl trackBlackLevel;

		private CynodorLabelCtrl lbVideoOutputLevel;

		private CynodorTrackBarCtrl trackVideoOuputLevel;

		private CynodorLabelCtrl lbVideoGainValue;

		private CynodorLabelCtrl lbChromaGainValue;

		private CynodorLabelCtrl lbChromaPhaseValue;

		private CynodorLabelCtrl lbBlackLevelValue;

		private CynodorLabelCtrl lbVideoOutputLevelValue;

		private CynodorGroupBoxCtrl grpProcAmp;

		private FrontPanelCtrl.FpImageButtonCtrl btnRestoreDefault;

		/// <summary>
		/// Reset by ValidateConfig before its checks.
		/// </summary>
		private bool hasError;

		/// <summary>
		/// Baseline copies, written by the Set methods and ApplyData and pushed back to the config
		/// by RestoreToInit; with the cur copies they start empty, so CheckDirty is false until a
		/// Set call.
		/// </summary>
		private string iniVideoGain = "";

		private string iniChromaGain = "";

		private string iniChromaPhase = "";

		private string iniBlackLevel = "";

		private string iniVideoOutputLevel = "";

		/// <summary>
		/// Current copies, written by the Set methods and the scroll handlers and read by the
		/// Update methods, CheckDirty and ApplyData.
		/// </summary>
		private string curVideoGain = "";

		private string curChromaGain = "";

		private string curChromaPhase = "";

		private string curBlackLevel = "";

		private string curVideoOutputLevel = "";

		/// <summary>
		/// Taken from Controller.Instance in the constructor.
		/// </summary>
		private Cytaria.Config.Controller config;

		/// <summary>
		/// Channel index passed to the constructor; it decides which group is looked up.
		/// </summary>
		private int P1P2No;

		/// <summary>
		/// Looked up once in the constructor and reused by every Update method and by
		/// RestoreToInit.
		/// </summary>
		private Cytaria.Config.Group grp_p1p2Video;

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Builds the designer layout and wires the five Scroll handlers, the button's
		/// ButtonClicked and Load; InitRange later resets the ranges and the Load handler replaces
		/// fonts and captions.
		/// </summary>
		private void InitializeComponent()
		{
			this.lbVideoGain = new ObmeZo.CynodorLabelCtrl();
			this.trackVideoGain = new ObmeZo.CynodorTrackBarCtrl();
			this.lbChromaGain = new ObmeZo.CynodorLabelCtrl();
			this.lbChromaPhase = new ObmeZo.CynodorLabelCtrl();
			this.trackChromaGain = new ObmeZo.CynodorTrackBarCtrl();
			this.trackChromaPhase = new ObmeZo.CynodorTrackBarCtrl();
			this.lbBlackLevel = new ObmeZo.CynodorLabelCtrl();
			this.trackBlackLevel = new ObmeZo.CynodorTrackBarCtrl();
			this.lbVideoOutputLevel = new ObmeZo.CynodorLabelCtrl();
			this.trackVideoOuputLevel = new ObmeZo.CynodorTrackBarCtrl();
			this.lbVideoGainValue = new ObmeZo.CynodorLabelCtrl();
			this.lbChromaGainValue = new ObmeZo.CynodorLabelCtrl();
			this.lbChromaPhaseValue = new ObmeZo.CynodorLabelCtrl();
			this.lbBlackLevelValue = new ObmeZo.CynodorLabelCtrl();
			this.lbVideoOutputLevelValue = new ObmeZo.CynodorLabelCtrl();
			this.grpProcAmp = new ObmeZo.CynodorGroupBoxCtrl();
			this.btnRestoreDefault = new Cytaria.UI.Graphics.FrontPanel.FrontPanelCtrl.FpImageButtonCtrl();
			this.trackVideoGain.BeginInit();
			this.trackChromaGain.BeginInit();
			this.trackChromaPhase.BeginInit();
			this.trackBlackLevel.BeginInit();
			this.trackVideoOuputLevel.BeginInit();
			this.grpProcAmp.SuspendLayout();
			base.SuspendLayout();
			this.lbVideoGain.AutoSize = true;
			this.lbVideoGain.BackColor = Color.Transparent;
			this.lbVideoGain.Font = new Font("MS UI Gothic", 12f, FontStyle.Regular, GraphicsUnit.Point, 128);
			this.lbVideoGain.ForeColor = Color.FromArgb(247, 247, 247);
			this.lbVideoGain.Location = new Point(12, 16);
			this.lbVideoGain.Name = "lbVideoGain";
			this.lbVideoGain.Size = new Size(71, 16);
			this.lbVideoGain.SkinGetMode = ObmeZo.SkinGetType.BG;
			this.lbVideoGain.TabIndex = 0;
			this.lbVideoGain.Text = "Gain(SD):\r\n";
			this.trackVideoGain.AutoSize = false;
			this.trackVideoGain.Location = new Point(8, 36);
			this.trackVideoGain.Maximum = 255;
			this.trackVideoGain.Name = "trackVideoGain";
			this.trackVideoGain.Size = new Size(262, 20);
			this.trackVideoGain.SkinGetMode = ObmeZo.SkinGetType.BG;
			this.trackVideoGain.TabIndex = 1;
			this.trackVideoGain.TickFrequency = 16;
			this.trackVideoGain.Scroll += this.trackVideoGain_Scroll;
			this.lbChromaGain.AutoSize = true;
			this.lbChromaGain.BackColor = Color.Transparent;
			this.lbChromaGain.Font = new Font("MS UI Gothic", 12f, FontStyle.Regular, GraphicsUnit.Point, 128);
			this.lbChromaGain.ForeColor = Color.FromArgb(247, 247, 247);
			this.lbChromaGain.Location = new Point(12, 72);
			this.lbChromaGain.Name = "lbChromaGain";
			this.lbChromaGain.Size = new Size(125, 16);
			this.lbChromaGain.SkinGetMode = ObmeZo.SkinGetType.BG;
			this.lbChromaGain.TabIndex = 3;
			this.lbChromaGain.Text = "Chroma gain(SD):";
			this.lbChromaPhase.AutoSize = true;
			this.lbChromaPhase.BackColor = Color.Transparent;
			this.lbChromaPhase.Font = new Font("MS UI Gothic", 12f, FontStyle.Regular, GraphicsUnit.Point, 128);
			this.lbChromaPhase.ForeColor = Color.FromArgb(247, 247, 247);
			this.lbChromaPhase.Location = new Point(12, 128);
			this.lbChromaPhase.Name = "lbChromaPhase";
			this.lbChromaPhase.Size = new Size(189, 16);
			this.lbChromaPhase.SkinGetMode = ObmeZo.SkinGetType.BG;
			this.lbChromaPhase.TabIndex = 6;
			this.lbChromaPhase.Text = "Chroma phase(Composite):";
			this.trackChromaGain.AutoSize = false;
			this.trackChromaGain.Location = new Point(8, 92);
			this.trackChromaGain.Maximum = 255;
			this.trackChromaGain.Name = "trackChromaGain";
			this.trackChromaGain.Size = new Size(262, 20);
			this.trackChromaGain.SkinGetMode = ObmeZo.SkinGetType.BG;
			this.trackChromaGain.TabIndex = 4;
			this.trackChromaGain.TickFrequency = 16;
			this.trackChromaGain.Scroll += this.trackChromaGain_Scroll;
			this.trackChromaPhase.AutoSize = false;
			this.trackChromaPhase.Location = new Point(8, 148);
			this.trackChromaPhase.Maximum = 255;
			this.trackChromaPhase.Minimum = 1;
			this.trackChromaPhase.Name = "trackChromaPhase";
			this.trackChromaPhase.Size = new Size(262, 20);
			this.trackChromaPhase.SkinGetMode = ObmeZo.SkinGetType.BG;
			this.trackChromaPhase.TabIndex = 7;
			this.trackChromaPhase.TickFrequency = 16;
			this.trackChromaPhase.Value = 1;
			this.trackChromaPhase.Scroll += this.trackChromaPhase_Scroll;
			this.lbBlackLevel.AutoSize = true;
			this.lbBlackLevel.BackColor = Color.Transparent;
			this.lbBlackLevel.Font = new Font("MS UI Gothic", 12f, FontStyle.Regular, GraphicsUnit.Point, 128);
			this.lbBlackLevel.ForeColor = Color.FromArgb(247, 247, 247);
			this.lbBlackLevel.Location = new Point(12, 186);
			this.lbBlackLevel.Name = "lbBlackLevel";
			this.lbBlackLevel.Size = new Size(112, 16);
			this.lbBlackLevel.SkinGetMode = ObmeZo.SkinGetType.BG;
			this.lbBlackLevel.TabIndex = 9;
			this.lbBlackLevel.Text = "Black level(SD):";
			this.trackBlackLevel.AutoSize = false;
			this.trackBlackLevel.Location = new Point(8, 206);
			this.trackBlackLevel.Maximum = 30;
			this.trackBlackLevel.Minimum = -15;
			this.trackBlackLevel.Name = "trackBlackLevel";
			this.trackBlackLevel.Size = new Size(262, 20);
			this.trackBlackLevel.SkinGetMode = ObmeZo.SkinGetType.BG;
			this.trackBlackLevel.TabIndex = 10;
			this.trackBlackLevel.TickFrequency = 5;
			this.trackBlackLevel.Scroll += this.trackBlackLevel_Scroll;
			this.lbVideoOutputLevel.AutoSize = true;
			this.lbVideoOutputLevel.BackColor = Color.Transparent;
			this.lbVideoOutputLevel.Font = new Font("MS UI Gothic", 12f, FontStyle.Regular, GraphicsUnit.Point, 128);
			this.lbVideoOutputLevel.ForeColor = Color.FromArgb(247, 247, 247);
			this.lbVideoOutputLevel.Location = new Point(12, 244);
			this.lbVideoOutputLevel.Name = "lbVideoOutputLevel";
			this.lbVideoOutputLevel.Size = new Size(84, 16);
			this.lbVideoOutputLevel.SkinGetMode = ObmeZo.SkinGetType.BG;
			this.lbVideoOutputLevel.TabIndex = 12;
			this.lbVideoOutputLevel.Text = "AmpAdjust:";
			this.trackVideoOuputLevel.AutoSize = false;
			this.trackVideoOuputLevel.Location = new Point(8, 264);
			this.trackVideoOuputLevel.Maximum = 64;
			this.trackVideoOuputLevel.Minimum = -64;
			this.trackVideoOuputLevel.Name = "trackVideoOuputLevel";
			this.trackVideoOuputLevel.Size = new Size(262, 20);
			this.trackVideoOuputLevel.SkinGetMode = ObmeZo.SkinGetType.BG;
			this.trackVideoOuputLevel.TabIndex = 13;
			this.trackVideoOuputLevel.TickFrequency = 16;
			this.trackVideoOuputLevel.Scroll += this.trackVideoOuputLevel_Scroll;
			this.lbVideoGainValue.AutoSize = true;
			this.lbVideoGainValue.BackColor = Color.Transparent;
			this.lbVideoGainValue.Font = new Font("MS UI Gothic", 9f, FontStyle.Regular, GraphicsUnit.Point, 128);
			this.lbVideoGainValue.ForeColor = Color.FromArgb(247, 247, 247);
			this.lbVideoGainValue.Location = new Point(316, 36);
			this.lbVideoGainValue.Name = "lbVideoGainValue";
			this.lbVideoGainValue.Size = new Size(11, 12);
			this.lbVideoGainValue.SkinGetMode = ObmeZo.SkinGetType.BG;
			this.lbVideoGainValue.TabIndex = 2;
			this.lbVideoGainValue.Text = "0";
			this.lbChromaGainValue.AutoSize = true;
			this.lbChromaGainValue.BackColor = Color.Transparent;
			this.lbChromaGainValue.Font = new Font("MS UI Gothic", 9f, FontStyle.Regular, GraphicsUnit.Point, 128);
			this.lbChromaGainValue.ForeColor = Color.FromArgb(247, 247, 247);
			this.lbChromaGainValue.Location = new Point(316, 92);
			this.lbChromaGainValue.Name = "lbChromaGainValue";
			this.lbChromaGainValue.Size = new Size(11, 12);
			this.lbChromaGainValue.SkinGetMode = ObmeZo.SkinGetType.BG;
			this.lbChromaGainValue.TabIndex = 5;
			this.lbChromaGainValue.Text = "0";
			this.lbChromaPhaseValue.AutoSize = true;
			this.lbChromaPhaseValue.BackColor = Color.Transparent;
			this.lbChromaPhaseValue.Font = new Font("MS UI Gothic", 9f, FontStyle.Regular, GraphicsUnit.Point, 128);
			this.lbChromaPhaseValue.ForeColor = Color.FromArgb(247, 247, 247);
			this.lbChromaPhaseValue.Location = new Point(316, 148);
			this.lbChromaPhaseValue.Name = "lbChromaPhaseValue";
			this.lbChromaPhaseValue.Size = new Size(11, 12);
			this.lbChromaPhaseValue.SkinGetMode = ObmeZo.SkinGetType.BG;
			this.lbChromaPhaseValue.TabIndex = 8;
			this.lbChromaPhaseValue.Text = "0";
			this.lbBlackLevelValue.AccessibleRole = AccessibleRole.None;
			this.lbBlackLevelValue.AutoSize = true;
			this.lbBlackLevelValue.BackColor = Color.Transparent;
			this.lbBlackLevelValue.Font = new Font("MS UI Gothic", 9f, FontStyle.Regular, GraphicsUnit.Point, 128);
			this.lbBlackLevelValue.ForeColor = Color.FromArgb(247, 247, 247);
			this.lbBlackLevelValue.Location = new Point(316, 206);
			this.lbBlackLevelValue.Name = "lbBlackLevelValue";
			this.lbBlackLevelValue.Size = new Size(11, 12);
			this.lbBlackLevelValue.SkinGetMode = ObmeZo.SkinGetType.BG;
			this.lbBlackLevelValue.TabIndex = 11;
			this.lbBlackLevelValue.Text = "0";
			this.lbVideoOutputLevelValue.AutoSize = true;
			this.lbVideoOutputLevelValue.BackColor = Color.Transparent;
			this.lbVideoOutputLevelValue.Font = new Font("MS UI Gothic", 9f, FontStyle.Regular, GraphicsUnit.Point, 128);
			this.lbVideoOutputLevelValue.ForeColor = Color.FromArgb(247, 247, 247);
			this.lbVideoOutputLevelValue.Location = new Point(316, 264);
			this.lbVideoOutputLevelValue.Name = "lbVideoOutputLevelValue";
			this.lbVideoOutputLevelValue.Size = new Size(11, 12);
			this.lbVideoOutputLevelValue.SkinGetMode = ObmeZo.SkinGetType.BG;
			this.lbVideoOutputLevelValue.TabIndex = 14;
			this.lbVideoOutputLevelValue.Text = "0";
			this.grpProcAmp.BackColor = Color.FromArgb(33, 32, 33);
			this.grpProcAmp.Controls.Add(this.lbVideoOutputLevelValue);
			this.grpProcAmp.Controls.Add(this.lbBlackLevelValue);
			this.grpProcAmp.Controls.Add(this.lbChromaPhaseValue);
			this.grpProcAmp.Controls.Add(this.lbChromaGainValue);
			this.grpProcAmp.Controls.Add(this.lbVideoGainValue);
			this.grpProcAmp.Controls.Add(this.trackVideoOuputLevel);
			this.grpProcAmp.Controls.Add(this.lbVideoOutputLevel);
			this.grpProcAmp.Controls.Add(this.trackBlackLevel);
			this.grpProcAmp.Controls.Add(this.lbBlackLevel);
			this.grpProcAmp.Controls.Add(this.trackChromaPhase);
			this.grpProcAmp.Controls.Add(this.trackChromaGain);
			this.grpProcAmp.Controls.Add(this.lbChromaPhase);
			this.grpProcAmp.Controls.Add(this.lbChromaGain);
			this.grpProcAmp.Controls.Add(this.trackVideoGain);
			this.grpProcAmp.Controls.Add(this.lbVideoGain);
			this.grpProcAmp.Font = new Font("MS UI Gothic", 12f, FontStyle.Bold, GraphicsUnit.Point, 128);
			this.grpProcAmp.ForeColor = Color.FromArgb(247, 247, 247);
			this.grpProcAmp.Location = new Point(20, 16);
			this.grpProcAmp.Margin = new Padding(0);
			this.grpProcAmp.Name = "grpProcAmp";
			this.grpProcAmp.Padding = new Padding(0);
			this.grpProcAmp.Size = new Size(385, 300);
			this.grpProcAmp.SkinGetMode = ObmeZo.SkinGetType.BG;
			this.grpProcAmp.TabIndex = 0;
			this.grpProcAmp.TabStop = false;
			this.btnRestoreDefault.AutoResize = false;
			this.btnRestoreDefault.BackColor = Color.Transparent;
			this.btnRestoreDefault.ButtonImage = Cytaria.UI.Graphics.FrontPanel.Properties.Resources.fp_text_button;
			this.btnRestoreDefault.ButtonImageCount = 2;
			this.btnRestoreDefault.ButtonSize = new Size(130, 59);
			this.btnRestoreDefault.DisabledButtonImageIndex = 0;
			this.btnRestoreDefault.DisabledTextColor = Color.FromArgb(110, 110, 110);
			this.btnRestoreDefault.FixedImageEdgeBottom = 11;
			this.btnRestoreDefault.FixedImageEdgeLeft = 7;
			this.btnRestoreDefault.FixedImageEdgeRight = 7;
			this.btnRestoreDefault.FixedImageEdgeTop = 8;
			this.btnRestoreDefault.Location = new Point(415, 257);
			this.btnRestoreDefault.Name = "btnRestoreDefault";
			this.btnRestoreDefault.NormalButtonImageIndex = 0;
			this.btnRestoreDefault.PushedButtonImageIndex = 1;
			this.btnRestoreDefault.Size = new Size(130, 59);
			this.btnRestoreDefault.TabIndex = 24;
			this.btnRestoreDefault.Text = "Restore default";
			this.btnRestoreDefault.Texts = new string[]
			{
				"Restore default"
			};
			this.btnRestoreDefault.ButtonClicked += this.btnRestoreDefault_Click;
			base.AutoScaleMode = AutoScaleMode.None;
			base.ClientSize = new Size(600, 338);
			base.Controls.Add(this.btnRestoreDefault);
			base.Controls.Add(this.grpProcAmp);
			base.Name = "FrontPanelConfigPlayProcAmpInfoForm";
			this.Text = "FrontPanelConfigPlayProcAmpInfoForm";
			this.Load += new EventHandler(this.FrontPanelConfigPlayProcAmpInfoForm_Load);
			this.trackVideoGain.EndInit();
			this.trackChromaGain.EndInit();
			this.trackChromaPhase.EndInit();
			this.trackBlackLevel.EndInit();
			this.trackVideoOuputLevel.EndInit();
			this.grpProcAmp.ResumeLayout(false);
			this.grpProcAmp.PerformLayout();
			base.ResumeLayout(false);
		}

		/// <summary>
		/// The no value selects the channel whose Video group this page edits.
		/// </summary>
		public FrontPanelConfigPlayProcAmpInfoForm(int no)
		{
			// InitRange and every later Set call work on controls created here, so this call comes
			// first.
			this.InitializeComponent();
			// The form is hosted as a child control inside the config form's page area rather than
			// opened as its own window.
			base.TopLevel = false;
			// Runs after InitializeComponent so these ranges win over the designer values. The
			// output-level tick spacing becomes 8 here, not the designer's 16.
			this.InitRange();
			this.config = Cytaria.Config.Controller.Instance;
			this.P1P2No = no;
			// The value of no must be 0 (P1) or 1 (P2). Any other value leaves grp_p1p2Video null,
			// and every Update method and RestoreToInit depends on it.
			if (this.P1P2No == 0)
			{
				// The group is taken as "Video" under "P1", or under "P2" in the next branch.
				this.grp_p1p2Video = this.config.FindGroup("P1").FindGroup("Video");
				return;
			}
			if (this.P1P2No == 1)
			{
				this.grp_p1p2Video = this.config.FindGroup("P2").FindGroup("Video");
				return;
			}
		}

		/// <summary>
		/// Text2Int takes each slider's Minimum and Maximum as its bounds, so a range changed here
		/// also changes which incoming strings the Set methods accept.
		/// </summary>
		private void InitRange()
		{
			this.trackVideoGain.Minimum = 0;
			this.trackVideoGain.Maximum = 255;
			this.trackVideoGain.TickFrequency = 16;
			this.trackChromaGain.Minimum = 0;
			this.trackChromaGain.Maximum = 255;
			this.trackChromaGain.TickFrequency = 16;
			this.trackChromaPhase.Minimum = 1;
			this.trackChromaPhase.Maximum = 255;
			this.trackChromaPhase.TickFrequency = 16;
			this.trackBlackLevel.Minimum = -15;
			this.trackBlackLevel.Maximum = 30;
			this.trackBlackLevel.TickFrequency = 5;
			this.trackVideoOuputLevel.Minimum = -64;
			this.trackVideoOuputLevel.Maximum = 64;
			this.trackVideoOuputLevel.TickFrequency = 8;
		}

		/// <summary>
		/// Fonts and captions come from the font manager and the resource strings, so the designer
		/// captions are seen only until the form first loads.
		/// </summary>
		private void FrontPanelConfigPlayProcAmpInfoForm_Load(object sender, EventArgs e)
		{
			this.lbVideoGain.Font = FrontPanelFontManager.ConfigPlayerProcAmpVideoGainFont;
			this.lbVideoGainValue.Font = FrontPanelFontManager.ConfigPlayerProcAmpVideoGainValueFont;
			this.lbChromaGain.Font = FrontPanelFontManager.ConfigPlayerProcAmpChromaGainFont;
			this.lbChromaGainValue.Font = FrontPanelFontManager.ConfigPlayerProcAmpChromaGainValueFont;
			this.lbChromaPhase.Font = FrontPanelFontManager.ConfigPlayerProcAmpChromaPhaseFont;
			this.lbChromaPhaseValue.Font = FrontPanelFontManager.ConfigPlayerProcAmpChromaPhaseValueFont;
			this.lbBlackLevel.Font = FrontPanelFontManager.ConfigPlayerProcAmpBlackLevelFont;
			this.lbBlackLevelValue.Font = FrontPanelFontManager.ConfigPlayerProcAmpBlackLevelValueFont;
			this.lbVideoOutputLevel.Font = FrontPanelFontManager.ConfigPlayerProcAmpVideoOutputLevelFont;
			this.lbVideoOutputLevelValue.Font = FrontPanelFontManager.ConfigPlayerProcAmpVideoOutputLevelValueFont;
			this.btnRestoreDefault.Font = FrontPanelFontManager.ConfigPlayerProcAmpRestoreDefaultButtonFont;
			this.lbVideoGain.Text = Cytaria.Resource.FrontPanel.Resources.Str_Config_lbPlayVideoGain;
			this.lbChromaGain.Text = Cytaria.Resource.FrontPanel.Resources.Str_Config_lbPlayChromaGain;
			this.lbChromaPhase.Text = Cytaria.Resource.FrontPanel.Resources.Str_Config_lbPlayChromaPhase;
			this.lbBlackLevel.Text = Cytaria.Resource.FrontPanel.Resources.Str_Config_lbPlayBlackLevel;
			this.lbVideoOutputLevel.Text = Cytaria.Resource.FrontPanel.Resources.Str_Config_lbPlayVideoOutputLevel;
			this.btnRestoreDefault.Text = Cytaria.Resource.FrontPanel.Resources.Str_config_btnPlayRestoreProcAmp;
		}

		/// <summary>
		/// Parses s and falls back to def when it is not a whole number or lies outside min..max.
		/// With min 0, max 255 and def 128, "300" gives 128, "abc" and "" give 128, and "42" gives
		/// 42.
		/// </summary>
		private int Text2Int(string s, int min, int max, int def)
		{
			int result = 0;
			try
			{
				// Convert.ToInt32 returns 0 for a null string, so a null is treated as "0":
				// SetVideoGain(null) gives 0, while SetChromaPhase(null) falls to 128 because 0 is
				// below that slider's minimum of 1.
				result = Convert.ToInt32(s);
				if (result < min || result > max)
				{
					// Out-of-range input is thrown into the same catch as a failed parse, so
					// "12.5", an overflowing string and "256" all end with def.
					throw new Exception("Out of range");
				}
			}
			catch (Exception)
			{
				result = def;
			}
			return result;
		}

		public void SetVideoGain(string s)
		{
			// Loading a value sets both the initial and the current copy, so CheckDirty reports no
			// change right after any Set call.
			int num = this.Text2Int(s, this.trackVideoGain.Minimum, this.trackVideoGain.Maximum, VIDEO_GAIN_DEFAULT);
			// Set does not write to the config, which is why the Restore default handler calls
			// each Update method after its Set.
			this.trackVideoGain.Value = num;
			this.lbVideoGainValue.Text = num.ToString();
			this.iniVideoGain = num.ToString();
			this.curVideoGain = num.ToString();
		}

		public void SetChromaGain(string s)
		{
			int num = this.Text2Int(s, this.trackChromaGain.Minimum, this.trackChromaGain.Maximum, CHROMA_GAIN_DEFAULT);
			this.trackChromaGain.Value = num;
			this.lbChromaGainValue.Text = num.ToString();
			this.iniChromaGain = num.ToString();
			this.curChromaGain = num.ToString();
		}

		public void SetChromaPhase(string s)
		{
			// The chroma phase slider starts at 1, so an incoming "0" is out of range and becomes
			// 128.
			int num = this.Text2Int(s, this.trackChromaPhase.Minimum, this.trackChromaPhase.Maximum, CHROMA_PHASE_DEFAULT);
			this.trackChromaPhase.Value = num;
			this.lbChromaPhaseValue.Text = num.ToString();
			this.iniChromaPhase = num.ToString();
			this.curChromaPhase = num.ToString();
		}

		public void SetBlackLevel(string s)
		{
			// The black level slider spans -15..30, so a negative string such as "-5" is kept as
			// is.
			int num = this.Text2Int(s, this.trackBlackLevel.Minimum, this.trackBlackLevel.Maximum, BLACK_LEVEL_DEFAULT);
			this.trackBlackLevel.Value = num;
			this.lbBlackLevelValue.Text = num.ToString();
			this.iniBlackLevel = num.ToString();
			this.curBlackLevel = num.ToString();
		}

		public void SetVideoOutputLevel(string s)
		{
			// With the range -64..64, "-70" falls back to 0, while "-64" is kept.
			int num = this.Text2Int(s, this.trackVideoOuputLevel.Minimum, this.trackVideoOuputLevel.Maximum, VIDEO_OUTPUT_LEVEL_DEFAULT);
			this.trackVideoOuputLevel.Value = num;
			this.lbVideoOutputLevelValue.Text = num.ToString();
			this.iniVideoOutputLevel = num.ToString();
			this.curVideoOutputLevel = num.ToString();
		}

		/// <summary>
		/// These four getters return the stored cur text, not the slider's Value.
		/// </summary>
		public string GetVideoGain()
		{
			return this.curVideoGain;
		}

		public string GetChromaGain()
		{
			return this.curChromaGain;
		}

		public string GetChromaPhase()
		{
			return this.curChromaPhase;
		}

		public string GetBlackLevel()
		{
			return this.curBlackLevel;
		}

		/// <summary>
		/// Reads the slider each time, so the value written to the config always matches what the
		/// slider shows.
		/// </summary>
		public string GetVideoOutputLevel()
		{
			this.curVideoOutputLevel = this.trackVideoOuputLevel.Value.ToString();
			return this.curVideoOutputLevel;
		}

		/// <summary>
		/// Each scroll pushes the new value straight into the channel's Video group, so the device
		/// follows the slider live before anything is applied.
		/// </summary>
		private void trackVideoGain_Scroll(object sender, EventArgs e)
		{
			// Each handler is wired only to its own slider, so sender is that slider.
			TrackBar trackBar = (TrackBar)sender;
			this.lbVideoGainValue.Text = trackBar.Value.ToString();
			this.curVideoGain = trackBar.Value.ToString();
			// The cur field is written first because UpdateVideoGain sends it through
			// GetVideoGain.
			this.UpdateVideoGain();
		}

		private void trackChromaGain_Scroll(object sender, EventArgs e)
		{
			TrackBar trackBar = (TrackBar)sender;
			this.lbChromaGainValue.Text = trackBar.Value.ToString();
			this.curChromaGain = trackBar.Value.ToString();
			this.UpdateChromaGain();
		}

		private void trackChromaPhase_Scroll(object sender, EventArgs e)
		{
			TrackBar trackBar = (TrackBar)sender;
			this.lbChromaPhaseValue.Text = trackBar.Value.ToString();
			this.curChromaPhase = trackBar.Value.ToString();
			this.UpdateChromaPhase();
		}

		private void trackBlackLevel_Scroll(object sender, EventArgs e)
		{
			TrackBar trackBar = (TrackBar)sender;
			this.lbBlackLevelValue.Text = trackBar.Value.ToString();
			this.curBlackLevel = trackBar.Value.ToString();
			this.UpdateBlackLevel();
		}

		private void trackVideoOuputLevel_Scroll(object sender, EventArgs e)
		{
			TrackBar trackBar = (TrackBar)sender;
			this.lbVideoOutputLevelValue.Text = trackBar.Value.ToString();
			this.curVideoOutputLevel = trackBar.Value.ToString();
			// UpdateVideoOutput rereads the slider through GetVideoOutputLevel, which yields the
			// same value just stored.
			this.UpdateVideoOutput();
		}

		/// <summary>
		/// Each Set must run before its Update because the Update methods read the cur fields that
		/// Set has just written. Since Set also overwrites the ini fields, the defaults become the
		/// new baseline and the page does not read as dirty afterwards.
		/// </summary>
		private void btnRestoreDefault_Click(object sender, EventArgs e)
		{
			this.SetVideoGain(VIDEO_GAIN_DEFAULT.ToString());
			this.UpdateVideoGain();
			this.SetChromaGain(CHROMA_GAIN_DEFAULT.ToString());
			this.UpdateChromaGain();
			this.SetChromaPhase(CHROMA_PHASE_DEFAULT.ToString());
			this.UpdateChromaPhase();
			this.SetBlackLevel(BLACK_LEVEL_DEFAULT.ToString());
			this.UpdateBlackLevel();
			this.SetVideoOutputLevel(VIDEO_OUTPUT_LEVEL_DEFAULT.ToString());
			this.UpdateVideoOutput();
		}

		private void SetApplybtn()
		{
			if ((FrontPanelConfigForm)this.ParentForm != null)
			{
				((FrontPanelConfigForm)this.ParentForm).SetbtnApply();
			}
		}

		/// <summary>
		/// Checks the settings in a fixed order and returns false as soon as one of them sets
		/// hasError.
		/// </summary>
		public bool ValidateConfig()
		{
			// Only hasError decides the result; the getters' return values are not checked.
			this.hasError = false;
			this.GetVideoGain();
			if (this.hasError)
			{
				return false;
			}
			this.GetChromaGain();
			if (this.hasError)
			{
				return false;
			}
			this.GetChromaPhase();
			if (this.hasError)
			{
				return false;
			}
			this.GetBlackLevel();
			if (this.hasError)
			{
				return false;
			}
			// This call also refreshes curVideoOutputLevel from the slider, so validating can
			// change what CheckDirty reports next.
			this.GetVideoOutputLevel();
			return !this.hasError;
		}

		/// <summary>
		/// Compares the text forms. All values are produced by int.ToString, so the same number
		/// always gives the same text. For example, "128" vs "128" counts as clean and "128" vs
		/// "130" counts as dirty.
		/// </summary>
		public bool CheckDirty()
		{
			return this.curVideoGain != this.iniVideoGain || this.curChromaGain != this.iniChromaGain || this.curChromaPhase != this.iniChromaPhase || this.curBlackLevel != this.iniBlackLevel || this.curVideoOutputLevel != this.iniVideoOutputLevel;
		}

		/// <summary>
		/// Commits the current values as the new baseline that a later RestoreToInit returns to.
		/// </summary>
		public void ApplyData()
		{
			// ApplyData writes nothing to the config, since each scroll has already pushed its
			// value there.
			if (this.CheckDirty())
			{
				this.iniVideoGain = this.curVideoGain;
				this.iniChromaGain = this.curChromaGain;
				this.iniChromaPhase = this.curChromaPhase;
				this.iniBlackLevel = this.curBlackLevel;
				this.iniVideoOutputLevel = this.curVideoOutputLevel;
			}
		}

		/// <summary>
		/// Each Update method needs grp_p1p2Video set by the constructor and an item of the given
		/// name in that group.
		/// </summary>
		private void UpdateVideoGain()
		{
			// The item names "Gain", "ChromaGain", "ChromaPhase", "BlackLevel" and "AmpAdjust"
			// must match those used in RestoreToInit.
			this.grp_p1p2Video.FindItem("Gain").Value = this.GetVideoGain();
		}

		private void UpdateChromaGain()
		{
			this.grp_p1p2Video.FindItem("ChromaGain").Value = this.GetChromaGain();
		}

		private void UpdateChromaPhase()
		{
			this.grp_p1p2Video.FindItem("ChromaPhase").Value = this.GetChromaPhase();
		}

		private void UpdateBlackLevel()
		{
			this.grp_p1p2Video.FindItem("BlackLevel").Value = this.GetBlackLevel();
		}

		private void UpdateVideoOutput()
		{
			// Unlike the other four, this value is read from the slider rather than from the cur
			// field.
			this.grp_p1p2Video.FindItem("AmpAdjust").Value = this.GetVideoOutputLevel();
		}

		/// <summary>
		/// Writes the baseline values back to the config items only. The sliders, labels and cur
		/// fields keep their present values.
		/// </summary>
		public void RestoreToInit()
		{
			// Example: baseline Gain "128", slider dragged to 200 so the config holds "200"; this
			// writes "128" to the config, but the slider and curVideoGain stay at 200, so
			// CheckDirty still reports dirty.
			this.grp_p1p2Video.FindItem("Gain").Value = this.iniVideoGain;
			this.grp_p1p2Video.FindItem("ChromaGain").Value = this.iniChromaGain;
			this.grp_p1p2Video.FindItem("ChromaPhase").Value = this.iniChromaPhase;
			this.grp_p1p2Video.FindItem("BlackLevel").Value = this.iniBlackLevel;
			this.grp_p1p2Video.FindItem("AmpAdjust").Value = this.iniVideoOutputLevel;
		}
	}
}
