/*
 * Provides an embedded settings page for the remote-control start delay: a mode drop-down and a
 * frame-count box that can be edited only through the shared on-screen keypad. The host fills the
 * page with InitRemoteDelayModeList and SetTextStartDelay, which also record the baselines. It
 * then reads the values back through GetComboRemoteDelayMode and GetTextStartDelay and asks
 * IsDirty whether anything changed. A mode change swaps the editable box for a fixed label, and
 * both mode and text changes ask the parent config form to update its apply button.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using Cytaria.UI.Graphics.Workstation;
using static Third.Common.Logger;
using FrontPanelResources = Cytaria.Resource.FrontPanel.Resources;
using WorkstationResources = Cytaria.Resource.Workstation.Resources;

namespace Cytaria.UI.Graphics.FrontPanel
{
	public class FrontPanelConfigRemoteControlForm : CytariaForm
	{
		/// <summary>
		/// Config-side mode string captured by InitRemoteDelayModeList; it stays empty until that
		/// method finds a match.
		/// </summary>
		private string iniComboRemoteDelayMode = "";

		/// <summary>
		/// Start-delay text captured by SetTextStartDelay; keypad edits change the box but not this
		/// value.
		/// </summary>
		private string iniTextStartDelay = "";

		private System.ComponentModel.IContainer components;

		private ObmeZo.CynodorGroupBoxCtrl groupRemoteControl;

		private ObmeZo.CynodorLabelCtrl labelStartDelay;

		private ObmeZo.CynodorComboBoxCtrl comboRemoteDelayMode;

		private ObmeZo.CynodorLabelCtrl labelRemoteDelay;

		private ObmeZo.CynodorLabelCtrl labelStartDelayUnit;

		private ObmeZo.CynodorTextBoxWrapCtrl textStartDelay;

		private ObmeZo.CynodorLabelCtrl labelStartFix;

		public FrontPanelConfigRemoteControlForm(string text)
		{
			InitializeComponent();
			// Clearing TopLevel lets the form be placed inside another form's controls, which
			// SetApplybtn relies on to reach FrontPanelConfigForm through ParentForm.
			base.TopLevel = false;
			Text = text;
			// The box is read-only so the value can only come from the keypad, where it is
			// range-checked.
			textStartDelay.TextBox.ReadOnly = true;
			textStartDelay.TextBox.Click += OnTextStartDelayTextBox_Click;
			textStartDelay.TextBox.TextChanged += OnTextStartDelayTextBox_TextChanged;
			textStartDelay.TextBox.TextAlign = HorizontalAlignment.Right;
		}

		private void FrontPanelConfigRemoteControlForm_Load(object sender, System.EventArgs e)
		{
			FontManager.SetupFonts(GuiSelectMode.FrontPanelMode, base.Controls);
			groupRemoteControl.Text = GuiHelper.RemoveLabelChar(WorkstationResources.Str_Config_Remote_groupRemoteControl);
			labelRemoteDelay.Text = GuiHelper.AddLabelChar(WorkstationResources.Str_Config_Remote_labelRemoteDelay);
			labelStartDelay.Text = GuiHelper.AddLabelChar(WorkstationResources.Str_Config_Remote_labelStartDelay);
			labelStartDelayUnit.Text = GuiHelper.RemoveLabelChar(WorkstationResources.Str_Config_Remote_labelDelayUnit);
			// Runs once the resource texts are set, so the box or fixed label matches whatever
			// mode was selected before Load.
			UpdateCtrlsByRemoteDelayMode();
		}

		private bool IsCustomRemoteDelayMode()
		{
			// The comparison uses the config-side value, so it keeps working when the displayed
			// item text is localised.
			return GetComboRemoteDelayMode() == "Custom";
		}

		public string GetComboRemoteDelayMode()
		{
			return AfxGetApp.Config.ConvertGuiToConfig_RemoteDelayMode((string)comboRemoteDelayMode.SelectedItem);
		}

		public void InitRemoteDelayModeList(IEnumerable<string> ls, string init)
		{
			comboRemoteDelayMode.Items.Clear();
			// If init matches no entry, the initial value stays empty, so any selection afterwards
			// counts as a change.
			iniComboRemoteDelayMode = string.Empty;
			foreach (string item in ls)
			{
				// Items hold the display text, so every later read converts back through
				// ConvertGuiToConfig_RemoteDelayMode.
				int index = comboRemoteDelayMode.Items.Add(AfxGetApp.Config.ConvertConfigToGui_RemoteDelayMode(item));
				if (item == init)
				{
					// Setting SelectedIndex here raises SelectedIndexChanged before the initial
					// value is recorded, so the apply button may be signalled during setup.
					comboRemoteDelayMode.SelectedIndex = index;
					iniComboRemoteDelayMode = init;
				}
			}
		}

		public void SetTextStartDelay(string s)
		{
			textStartDelay.TextBox.Text = s;
			// Records the loaded value as the baseline for IsDirty; this also raises TextChanged,
			// which calls SetApplybtn.
			iniTextStartDelay = s;
		}

		public string GetTextStartDelay()
		{
			return textStartDelay.TextBox.Text;
		}

		private void SetApplybtn()
		{
			(base.ParentForm as FrontPanelConfigForm)?.SetbtnApply();
		}

		public bool IsDirty()
		{
			// Dirty compares config-side mode strings, not the displayed text, so both sides go
			// through ConvertGuiToConfig_RemoteDelayMode.
			return GetComboRemoteDelayMode() != iniComboRemoteDelayMode || GetTextStartDelay() != iniTextStartDelay;
		}

		private void UpdateCtrlsByRemoteDelayMode()
		{
			// If a mode lookup or the RS422 delay read throws, the exception is swallowed and the
			// controls keep their previous visibility and text.
			try
			{
				// The text box is shown only in custom mode; otherwise a fixed label takes its
				// place.
				bool visible = IsCustomRemoteDelayMode();
				// Only "Sync" shows the RS422 start delay as a fixed value; other non-custom modes
				// show "--".
				string text = (GetComboRemoteDelayMode() == "Sync") ? AfxGetApp.Config.GetRS422StartDelay() : "--";
				textStartDelay.Visible = visible;
				labelStartFix.Visible = !visible;
				labelStartFix.Text = text;
			}
			catch
			{
			}
		}

		/// <summary>
		/// Note the parameter order is max then min. On success newData holds the clamped integer
		/// as text, for example "0" with max 60 and min 7 gives "7". On failure newData is empty
		/// and an error popup has already been shown.
		/// </summary>
		private bool GetInputDelayValue(string inputData, out string newData, int max, int min)
		{
			int result = 0;
			newData = "";
			// TryParse fails on empty text, non-digits, or values outside the int range, so none
			// of these reach the clamping.
			if (!int.TryParse(inputData, out result))
			{
				FrontPanelAppForm.AppForm.MessagePopup.Show(FrontPanelResources.Str_Error_InvalidInputValue, MessageBoxButtons.OK);
				return false;
			}
			if (result > max)
			{
				result = max;
			}
			if (result < min)
			{
				result = min;
			}
			newData = result.ToString();
			return true;
		}

		private void comboRemoteDelayMode_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			UpdateCtrlsByRemoteDelayMode();
			GetComboRemoteDelayMode();
			SetApplybtn();
		}

		private void OnTextStartDelayTextBox_Click(object sender, System.EventArgs e)
		{
			Operation.Info("FrontPanelConfigRemoteControlForm::OnTextStartDelayTextBox_Click()");
			// The OK handler is attached only for this one keypad session and detached right
			// after, so it only sees input for this box; this assumes ShowNumericMode blocks until
			// the keypad closes.
			FrontPanelAppForm.AppForm.Keypad.OkButtonClicked += OnTextStartDelayTextBox_Keypad_OkButtonClicked;
			// The keypad opens pre-filled with the box's current text.
			FrontPanelAppForm.AppForm.Keypad.ShowNumericMode(textStartDelay.TextBox.Text);
			FrontPanelAppForm.AppForm.Keypad.OkButtonClicked -= OnTextStartDelayTextBox_Keypad_OkButtonClicked;
		}

		private void OnTextStartDelayTextBox_TextChanged(object sender, System.EventArgs e)
		{
			SetApplybtn();
		}

		private void OnTextStartDelayTextBox_Keypad_OkButtonClicked(object sender, FrontPanelKeypadForm.OkButtonClickedEventArgs e)
		{
			Operation.Info("FrontPanelConfigRemoteControlForm::OnTextStartDelayTextBox_Keypad_OkButtonClicked()");
			string newData = "";
			// Out-of-range keypad values are clamped to 7..60 frames, not rejected; only
			// non-numeric input cancels the keypad, e.g. 3 becomes 7 and 99 becomes 60.
			if (!GetInputDelayValue(e.Text, out newData, 60, 7))
			{
				// Reports the rejection back to the keypad through the event args, and the box
				// keeps its old value.
				e.Cancel = true;
			}
			else if (textStartDelay.TextBox.Text != newData)
			{
				// The text is only assigned when the clamped value differs, so re-entering the
				// same number leaves the box untouched.
				textStartDelay.TextBox.Text = newData;
			}
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// textStartDelay and labelStartFix share the same row and overlap.
		/// UpdateCtrlsByRemoteDelayMode shows exactly one of them. The group and label texts here
		/// are placeholders that Load replaces with resource strings.
		/// </summary>
		private void InitializeComponent()
		{
			this.groupRemoteControl = new ObmeZo.CynodorGroupBoxCtrl();
			this.comboRemoteDelayMode = new ObmeZo.CynodorComboBoxCtrl();
			this.labelStartFix = new ObmeZo.CynodorLabelCtrl();
			this.labelRemoteDelay = new ObmeZo.CynodorLabelCtrl();
			this.labelStartDelayUnit = new ObmeZo.CynodorLabelCtrl();
			this.labelStartDelay = new ObmeZo.CynodorLabelCtrl();
			this.textStartDelay = new ObmeZo.CynodorTextBoxWrapCtrl();
			this.groupRemoteControl.SuspendLayout();
			base.SuspendLayout();
			this.groupRemoteControl.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
			this.groupRemoteControl.BackColor = System.Drawing.Color.FromArgb(73, 73, 73);
			this.groupRemoteControl.Controls.Add(this.comboRemoteDelayMode);
			this.groupRemoteControl.Controls.Add(this.labelStartFix);
			this.groupRemoteControl.Controls.Add(this.labelRemoteDelay);
			this.groupRemoteControl.Controls.Add(this.labelStartDelayUnit);
			this.groupRemoteControl.Controls.Add(this.labelStartDelay);
			this.groupRemoteControl.Controls.Add(this.textStartDelay);
			this.groupRemoteControl.Font = new System.Drawing.Font("MS UI Gothic", 12f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 128);
			this.groupRemoteControl.ForeColor = System.Drawing.Color.FromArgb(255, 255, 255);
			this.groupRemoteControl.Location = new System.Drawing.Point(12, 12);
			this.groupRemoteControl.Name = "groupRemoteControl";
			this.groupRemoteControl.Size = new System.Drawing.Size(536, 129);
			this.groupRemoteControl.SkinGetMode = ObmeZo.SkinGetType.SkinGetType_FrontPanelConfig;
			this.groupRemoteControl.TabIndex = 0;
			this.groupRemoteControl.TabStop = false;
			this.groupRemoteControl.Text = "リモート制御";
			this.comboRemoteDelayMode.BackColor = System.Drawing.Color.FromArgb(128, 128, 132);
			this.comboRemoteDelayMode.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
			this.comboRemoteDelayMode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboRemoteDelayMode.Font = new System.Drawing.Font("MS UI Gothic", 12f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 128);
			this.comboRemoteDelayMode.ForeColor = System.Drawing.Color.FromArgb(255, 255, 255);
			this.comboRemoteDelayMode.FormattingEnabled = true;
			this.comboRemoteDelayMode.ItemHeight = 24;
			this.comboRemoteDelayMode.Location = new System.Drawing.Point(30, 57);
			this.comboRemoteDelayMode.Name = "comboRemoteDelayMode";
			this.comboRemoteDelayMode.Size = new System.Drawing.Size(349, 30);
			this.comboRemoteDelayMode.SkinGetMode = ObmeZo.SkinGetType.SkinGetType_FrontPanelConfig;
			this.comboRemoteDelayMode.TabIndex = 1;
			this.comboRemoteDelayMode.SelectedIndexChanged += new System.EventHandler(comboRemoteDelayMode_SelectedIndexChanged);
			this.labelStartFix.BackColor = System.Drawing.Color.Transparent;
			this.labelStartFix.Font = new System.Drawing.Font("MS UI Gothic", 12f);
			this.labelStartFix.ForeColor = System.Drawing.Color.FromArgb(255, 255, 255);
			this.labelStartFix.HoverFeedbackType = ObmeZo.CynodorLabelCtrl.HoverFeedback.HoverFeedback_Default;
			this.labelStartFix.Location = new System.Drawing.Point(349, 92);
			this.labelStartFix.Name = "labelStartFix";
			this.labelStartFix.Size = new System.Drawing.Size(46, 24);
			this.labelStartFix.SkinGetMode = ObmeZo.SkinGetType.SkinGetType_FrontPanelConfig;
			this.labelStartFix.TabIndex = 4;
			this.labelStartFix.Text = "xxx";
			this.labelStartFix.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.labelRemoteDelay.BackColor = System.Drawing.Color.Transparent;
			this.labelRemoteDelay.Font = new System.Drawing.Font("MS UI Gothic", 12f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 128);
			this.labelRemoteDelay.ForeColor = System.Drawing.Color.FromArgb(255, 255, 255);
			this.labelRemoteDelay.HoverFeedbackType = ObmeZo.CynodorLabelCtrl.HoverFeedback.HoverFeedback_Default;
			this.labelRemoteDelay.Location = new System.Drawing.Point(12, 30);
			this.labelRemoteDelay.Name = "labelRemoteDelay";
			this.labelRemoteDelay.Size = new System.Drawing.Size(500, 20);
			this.labelRemoteDelay.SkinGetMode = ObmeZo.SkinGetType.SkinGetType_FrontPanelConfig;
			this.labelRemoteDelay.TabIndex = 0;
			this.labelRemoteDelay.Text = "リモート(GPI/RS422)制御時の遅延(再生開始/停止) :";
			this.labelStartDelayUnit.BackColor = System.Drawing.Color.Transparent;
			this.labelStartDelayUnit.Font = new System.Drawing.Font("MS UI Gothic", 12f);
			this.labelStartDelayUnit.ForeColor = System.Drawing.Color.FromArgb(255, 255, 255);
			this.labelStartDelayUnit.HoverFeedbackType = ObmeZo.CynodorLabelCtrl.HoverFeedback.HoverFeedback_Default;
			this.labelStartDelayUnit.Location = new System.Drawing.Point(401, 92);
			this.labelStartDelayUnit.Name = "labelStartDelayUnit";
			this.labelStartDelayUnit.Size = new System.Drawing.Size(111, 24);
			this.labelStartDelayUnit.SkinGetMode = ObmeZo.SkinGetType.SkinGetType_FrontPanelConfig;
			this.labelStartDelayUnit.TabIndex = 5;
			this.labelStartDelayUnit.Text = "フレーム";
			this.labelStartDelayUnit.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.labelStartDelay.BackColor = System.Drawing.Color.Transparent;
			this.labelStartDelay.Font = new System.Drawing.Font("MS UI Gothic", 12f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 128);
			this.labelStartDelay.ForeColor = System.Drawing.Color.FromArgb(255, 255, 255);
			this.labelStartDelay.HoverFeedbackType = ObmeZo.CynodorLabelCtrl.HoverFeedback.HoverFeedback_Default;
			this.labelStartDelay.Location = new System.Drawing.Point(12, 94);
			this.labelStartDelay.Name = "labelStartDelay";
			this.labelStartDelay.Size = new System.Drawing.Size(289, 20);
			this.labelStartDelay.SkinGetMode = ObmeZo.SkinGetType.SkinGetType_FrontPanelConfig;
			this.labelStartDelay.TabIndex = 2;
			this.labelStartDelay.Text = "再生開始時の遅延フレーム数:";
			this.labelStartDelay.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.textStartDelay.Font = new System.Drawing.Font("MS UI Gothic", 12f);
			this.textStartDelay.Location = new System.Drawing.Point(335, 92);
			this.textStartDelay.Name = "textStartDelay";
			this.textStartDelay.Padding = new System.Windows.Forms.Padding(4);
			this.textStartDelay.ShowErrorDraw = false;
			this.textStartDelay.Size = new System.Drawing.Size(60, 24);
			this.textStartDelay.SkinGetMode = ObmeZo.SkinGetType.SkinGetType_FrontPanelConfig;
			this.textStartDelay.TabIndex = 3;
			base.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			base.ClientSize = new System.Drawing.Size(560, 464);
			base.Controls.Add(this.groupRemoteControl);
			this.Font = new System.Drawing.Font("MS UI Gothic", 12f);
			base.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
			base.Name = "FrontPanelConfigRemoteControlForm";
			this.Text = "FrontPanelConfigRemoteControlForm";
			base.Load += new System.EventHandler(FrontPanelConfigRemoteControlForm_Load);
			this.groupRemoteControl.ResumeLayout(false);
			base.ResumeLayout(false);
		}
	}
}
