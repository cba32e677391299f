/*
 * A configuration page that edits trigger settings for eight GPI input pins, showing one pin at a
 * time. The caller seeds each pin through the SetTrigger methods, which write both a baseline
 * array and a working array. The page shows the working copy for the current pin, and moving to
 * another pin first copies the controls back into it. IsDirty compares the two arrays pin by pin,
 * and the GetTrigger methods read the working copy. The key box records a pressed key combination
 * rather than typed text.
 */
using Cytaria.Resource.Workstation;
using Cytaria.UI;
using Cytaria.UI.Graphics.Customize.KeyboardShortcut;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Third.Common.Application;
using static Third.Common.Logger;
using Trace = System.Diagnostics.Trace;

namespace Cytaria.UI.Graphics.Workstation
{
	public class GpiInputForm : ConfigPageBase
	{
		private const int pinCount = 8;

		private int currentPin;

		private IContainer components;

		private ObmeZo.CynodorLabelCtrl lbGpiInputTitle;

		private ObmeZo.CynodorButtonCtrl btnPinPrev;

		private ObmeZo.CynodorButtonCtrl btnPinNext;

		private ObmeZo.CynodorGroupBoxCtrl grpGpiInputTrigger;

		private ObmeZo.CynodorRadioButtonCtrl radioActiveLow;

		private ObmeZo.CynodorRadioButtonCtrl radioActiveHigh;

		private ObmeZo.CynodorCheckboxCtrl cbChannelP2;

		private ObmeZo.CynodorCheckboxCtrl cbChannelP1;

		private ObmeZo.CynodorCheckboxCtrl cbChannelR1;

		private ObmeZo.CynodorLabelCtrl lbActive;

		private ObmeZo.CynodorLabelCtrl lbTriggerAction;

		private ObmeZo.CynodorLabelCtrl lbTriggerChannel;

		private ObmeZo.CynodorLabelCtrl lbEnterKey;

		private ObmeZo.CynodorTextBoxWrapCtrl textKeyInput;

		private ObmeZo.CynodorComboBoxCtrl comboAction;

		private ObmeZo.CynodorCheckboxCtrl cbChannelP3;

		private ObmeZo.CynodorCheckboxCtrl cbChannelR2;

		private ObmeZo.CynodorCheckboxCtrl cbChannelR3;

		/// <summary>
		/// Baseline values per pin, written only by the SetTrigger methods; IsDirty compares the
		/// working copy against it.
		/// </summary>
		private readonly GpiParameter.InputParameter[] iniParam = new GpiParameter.InputParameter[8];

		/// <summary>
		/// Working values per pin, edited through the controls and read by the GetTrigger methods.
		/// </summary>
		private readonly GpiParameter.InputParameter[] curParam = new GpiParameter.InputParameter[8];

		public GpiInputForm(string text)
			: base(text)
		{
			this.InitializeComponent();
			this.Text = text;
			ProductSpecification accessor = ProductSpecification.GetAccessor();
			// Without this feature flag the P3 checkbox is both hidden and disabled.
			if (!accessor.Features.HasFlag(ProductFeatureIdentifier.ExtendUtraEDSA))
			{
				this.cbChannelP3.Visible = (this.cbChannelP3.Enabled = false);
			}
			// Without this flag R3 is hidden and the P boxes shift one slot left: P3 takes P2's
			// spot at x 358, P2 takes P1's at 302, and P1 takes R3's at 246. Each Location is read
			// before it is overwritten, so this order must be kept.
			if (!accessor.Features.HasFlag(ProductFeatureIdentifier.ExtendEDSA))
			{
				this.cbChannelR3.Visible = false;
				this.cbChannelR3.Enabled = false;
				this.cbChannelP3.Location = this.cbChannelP2.Location;
				this.cbChannelP2.Location = this.cbChannelP1.Location;
				this.cbChannelP1.Location = this.cbChannelR3.Location;
			}
			for (int i = 0; i < 8; i++)
			{
				this.iniParam[i] = new GpiParameter.InputParameter();
				this.curParam[i] = new GpiParameter.InputParameter();
			}
			// Handlers go on the inner TextBox of the wrapper control, where the key events
			// arrive.
			this.textKeyInput.TextBox.KeyDown += this.OnTextKeyInputTextBox_KeyDown;
			this.textKeyInput.TextBox.KeyPress += this.OnTextKeyInputTextBox_KeyPress;
			this.textKeyInput.TextBox.PreviewKeyDown += this.OnTextKeyInputTextBox_PreviewKeyDown;
		}

		private void GpiInputForm_Load(object sender, EventArgs e)
		{
			this.lbGpiInputTitle.Text = GuiHelper.RemoveLabelChar(Resources.Str_Config_lbGpiInputTitle);
			this.btnPinPrev.Text = GuiHelper.RemoveLabelChar(Resources.Str_Config_btnGpiPinPrev);
			this.btnPinNext.Text = GuiHelper.RemoveLabelChar(Resources.Str_Config_btnGpiPinNext);
			this.grpGpiInputTrigger.Text = GuiHelper.RemoveLabelChar(Resources.Str_Config_grpTriggerSettings);
			this.lbTriggerChannel.Text = GuiHelper.AddLabelChar(Cytaria.Resource.Common.Resources.Str_Channel);
			this.lbActive.Text = GuiHelper.AddLabelChar(Resources.Str_Config_lbGpiActive);
			this.lbTriggerAction.Text = GuiHelper.AddLabelChar(Resources.Str_Config_lbGpiAction);
			this.lbEnterKey.Text = GuiHelper.AddLabelChar(Resources.Str_Config_GpiInputForm_lbEnterKey);
			// Each Load starts again at the first pin.
			this.currentPin = 0;
			this.DispContents();
		}

		public int GetpinCount()
		{
			return this.curParam.Count();
		}

		private void MoveCurrentPin(int offset)
		{
			// The controls are flushed into the pin being left before the index changes, so edits
			// land on the right pin.
			this.UpdateCurrent();
			this.currentPin += offset;
			// Moving wraps around the pins: Next from index 7 gives 8, which becomes 0, and Prev
			// from index 0 gives -1, which becomes 7.
			if (this.currentPin >= this.GetpinCount())
			{
				this.currentPin = 0;
			}
			else if (this.currentPin < 0)
			{
				this.currentPin = this.GetpinCount() - 1;
			}
			this.DispContents();
		}

		private void btnPinPrev_Click(object sender, EventArgs e)
		{
			this.MoveCurrentPin(-1);
		}

		private void btnPinNext_Click(object sender, EventArgs e)
		{
			this.MoveCurrentPin(1);
		}

		public void DispContents()
		{
			// The title is 1-based, so index 2 shows as "3 / 8".
			string text = (this.currentPin + 1).ToString() + " / " + 8.ToString();
			this.lbGpiInputTitle.Text = Resources.Str_Config_lbGpiInputTitle + " " + text;
			// Each box is ticked when its token appears anywhere in the stored channel string.
			this.cbChannelR1.Checked = this.curParam[this.currentPin].channel.Contains("R1");
			this.cbChannelR2.Checked = this.curParam[this.currentPin].channel.Contains("R2");
			this.cbChannelR3.Checked = this.curParam[this.currentPin].channel.Contains("R3");
			this.cbChannelP1.Checked = this.curParam[this.currentPin].channel.Contains("P1");
			this.cbChannelP2.Checked = this.curParam[this.currentPin].channel.Contains("P2");
			this.cbChannelP3.Checked = this.curParam[this.currentPin].channel.Contains("P3");
			// When the selection changes, comboAction_SelectedIndexChanged shows or hides the key
			// box to match the action.
			this.comboAction.SelectedItem = this.curParam[this.currentPin].action;
			// Any value other than ACTIVE_HIGH, compared case-insensitively, is shown as Low.
			if (this.curParam[this.currentPin].active.Equals(GpiParameter.ACTIVE_HIGH, StringComparison.CurrentCultureIgnoreCase))
			{
				this.radioActiveHigh.Checked = true;
			}
			else
			{
				this.radioActiveLow.Checked = true;
			}
			this.textKeyInput.TextBox.Text = KeysInfo.GetInputKeyborad(this.curParam[this.currentPin].keyCode);
		}

		private string GetChannel()
		{
			// All six flags are passed, including hidden boxes, which keep the Checked state
			// DispContents gave them.
			return GuiStringHelper.MakeTriggerChannelCandidateValue(this.cbChannelR1.Checked, this.cbChannelR2.Checked, this.cbChannelR3.Checked, this.cbChannelP1.Checked, this.cbChannelP2.Checked, this.cbChannelP3.Checked);
		}

		/// <summary>
		/// Only channel, action and level are copied here; keyCode is written directly by the
		/// PreviewKeyDown handler. Exceptions are logged to Trace and swallowed.
		/// </summary>
		public void UpdateCurrent()
		{
			try
			{
				this.curParam[this.currentPin].channel = this.GetChannel();
				// The cast yields null when nothing is selected.
				this.curParam[this.currentPin].action = (this.comboAction.SelectedItem as string);
				this.curParam[this.currentPin].active = (this.radioActiveHigh.Checked ? GpiParameter.ACTIVE_HIGH : GpiParameter.ACTIVE_LOW);
			}
			catch (Exception ex)
			{
				Trace.WriteLine("GPI-Input:UpdateCurrent:" + ex.Message);
			}
		}

		public void SetTriggerActionLists(IEnumerable<string> ls)
		{
			// The list is replaced, not appended to.
			this.comboAction.Items.Clear();
			this.comboAction.Items.AddRange(ls.ToArray());
		}

		public void SetTriggerChannel(int pin, string s)
		{
			// Out-of-range pins are ignored here; the getters return null or Keys.None for them.
			if (pin < 0 || pin >= 8)
			{
				return;
			}
			// Writing both arrays makes the value the new baseline, so seeded values do not count
			// as changes.
			this.iniParam[pin].channel = s;
			this.curParam[pin].channel = s;
		}

		public string GetTriggerChannel(int pin)
		{
			if (pin < 0 || pin >= 8)
			{
				return null;
			}
			return this.curParam[pin].channel;
		}

		public void SetTriggerAction(int pin, string s)
		{
			if (pin < 0 || pin >= 8)
			{
				return;
			}
			this.iniParam[pin].action = s;
			this.curParam[pin].action = s;
		}

		public string GetTriggerAction(int pin)
		{
			if (pin < 0 || pin >= 8)
			{
				return null;
			}
			return this.curParam[pin].action;
		}

		public void SetTriggerActive(int pin, string s)
		{
			if (pin < 0 || pin >= 8)
			{
				return;
			}
			this.iniParam[pin].active = s;
			this.curParam[pin].active = s;
		}

		public string GetTriggerActive(int pin)
		{
			if (pin < 0 || pin >= 8)
			{
				return null;
			}
			return this.curParam[pin].active;
		}

		public void SetTriggerInputKey(int pin, Keys keyCode)
		{
			if (pin < 0 || pin >= 8)
			{
				return;
			}
			this.iniParam[pin].keyCode = keyCode;
			this.curParam[pin].keyCode = keyCode;
		}

		public Keys GetTrigerInputKey(int pin)
		{
			if (pin < 0 || pin >= 8)
			{
				return Keys.None;
			}
			return this.curParam[pin].keyCode;
		}

		public override bool ValidateConfig()
		{
			// Flushes the shown pin into the working copy before the page is accepted; no check
			// can fail.
			this.UpdateCurrent();
			return true;
		}

		public override bool IsDirty()
		{
			// Stops at the first differing pin. Edits still sitting in the controls count only
			// after UpdateCurrent has run, through a pin move or ValidateConfig.
			for (int i = 0; i < this.iniParam.Count<GpiParameter.InputParameter>(); i++)
			{
				if (!this.iniParam[i].IsEqualParams(ref this.curParam[i]))
				{
					return true;
				}
			}
			return false;
		}

		private void UpdateVisbleCtrlsByActionType()
		{
			bool visible = false;
			string text = this.comboAction.SelectedItem as string;
			// Exact, case-sensitive match against the shown action text.
			if (text != null && text == "Keyboard Shortcut")
			{
				visible = true;
			}
			this.lbEnterKey.Visible = visible;
			this.textKeyInput.Visible = visible;
		}

		private void comboAction_SelectedIndexChanged(object sender, EventArgs e)
		{
			this.UpdateVisbleCtrlsByActionType();
		}

		private void OnTextKeyInputTextBox_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
		{
			Operation.Info("GpiInputForm::OnTextKeyInputTextBox_PreviewKeyDown()");
			// KeyData carries modifiers too, so a combination such as Ctrl+S is shown and stored
			// as one value.
			this.textKeyInput.TextBox.Text = KeysInfo.GetInputKeyborad(e.KeyData);
			this.curParam[this.currentPin].keyCode = e.KeyData;
		}

		private void OnTextKeyInputTextBox_KeyDown(object sender, KeyEventArgs e)
		{
			Operation.Info("GpiInputForm::OnTextKeyInputTextBox_KeyDown()");
			// Stops Delete from erasing the shown key name.
			if (e.KeyData == Keys.Delete)
			{
				e.Handled = true;
			}
		}

		private void OnTextKeyInputTextBox_KeyPress(object sender, KeyPressEventArgs e)
		{
			Operation.Info("GpiInputForm::OnTextKeyInputTextBox_KeyPress()");
			// Every typed character is marked handled, so the box's text comes only from the key
			// captured in PreviewKeyDown.
			e.Handled = true;
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && this.components != null)
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Designer layout: it builds the controls and places them in the group box. It also wires
		/// the Prev/Next Click handlers, the action combo's SelectedIndexChanged and the page's
		/// Load handler.
		/// </summary>
		private void InitializeComponent()
		{
			this.lbGpiInputTitle = new ObmeZo.CynodorLabelCtrl();
			this.btnPinPrev = new ObmeZo.CynodorButtonCtrl();
			this.btnPinNext = new ObmeZo.CynodorButtonCtrl();
			this.grpGpiInputTrigger = new ObmeZo.CynodorGroupBoxCtrl();
			this.cbChannelR2 = new ObmeZo.CynodorCheckboxCtrl();
			this.cbChannelP3 = new ObmeZo.CynodorCheckboxCtrl();
			this.lbEnterKey = new ObmeZo.CynodorLabelCtrl();
			this.lbTriggerChannel = new ObmeZo.CynodorLabelCtrl();
			this.lbTriggerAction = new ObmeZo.CynodorLabelCtrl();
			this.textKeyInput = new ObmeZo.CynodorTextBoxWrapCtrl();
			this.lbActive = new ObmeZo.CynodorLabelCtrl();
			this.cbChannelR1 = new ObmeZo.CynodorCheckboxCtrl();
			this.cbChannelP1 = new ObmeZo.CynodorCheckboxCtrl();
			this.comboAction = new ObmeZo.CynodorComboBoxCtrl();
			this.cbChannelP2 = new ObmeZo.CynodorCheckboxCtrl();
			this.radioActiveHigh = new ObmeZo.CynodorRadioButtonCtrl();
			this.radioActiveLow = new ObmeZo.CynodorRadioButtonCtrl();
			this.cbChannelR3 = new ObmeZo.CynodorCheckboxCtrl();
			this.grpGpiInputTrigger.SuspendLayout();
			base.SuspendLayout();
			this.lbGpiInputTitle.AutoSize = true;
			this.lbGpiInputTitle.BackColor = Color.Transparent;
			this.lbGpiInputTitle.ForeColor = Color.FromArgb(255, 255, 255);
			this.lbGpiInputTitle.HoverFeedbackType = ObmeZo.CynodorLabelCtrl.HoverFeedback.None;
			this.lbGpiInputTitle.Location = new Point(12, 15);
			this.lbGpiInputTitle.Name = "lbGpiInputTitle";
			this.lbGpiInputTitle.SingleLineMode = false;
			this.lbGpiInputTitle.Size = new Size(60, 14);
			this.lbGpiInputTitle.SkinGetMode = ObmeZo.SkinGetType.Value;
			this.lbGpiInputTitle.TabIndex = 0;
			this.lbGpiInputTitle.Text = "GPI-Input";
			this.btnPinPrev.Location = new Point(146, 12);
			this.btnPinPrev.Name = "btnPinPrev";
			this.btnPinPrev.Size = new Size(75, 23);
			this.btnPinPrev.SkinGetMode = ObmeZo.SkinGetType.Value;
			this.btnPinPrev.TabIndex = 2;
			this.btnPinPrev.Text = "Previous";
			this.btnPinPrev.UseVisualStyleBackColor = true;
			this.btnPinPrev.Click += this.btnPinPrev_Click;
			this.btnPinNext.Location = new Point(227, 12);
			this.btnPinNext.Name = "btnPinNext";
			this.btnPinNext.Size = new Size(75, 23);
			this.btnPinNext.SkinGetMode = ObmeZo.SkinGetType.Value;
			this.btnPinNext.TabIndex = 3;
			this.btnPinNext.Text = "Next";
			this.btnPinNext.UseVisualStyleBackColor = true;
			this.btnPinNext.Click += this.btnPinNext_Click;
			this.grpGpiInputTrigger.Anchor = (AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right);
			this.grpGpiInputTrigger.BackColor = Color.FromArgb(73, 73, 73);
			this.grpGpiInputTrigger.Controls.Add(this.cbChannelR3);
			this.grpGpiInputTrigger.Controls.Add(this.cbChannelR2);
			this.grpGpiInputTrigger.Controls.Add(this.cbChannelP3);
			this.grpGpiInputTrigger.Controls.Add(this.lbEnterKey);
			this.grpGpiInputTrigger.Controls.Add(this.lbTriggerChannel);
			this.grpGpiInputTrigger.Controls.Add(this.lbTriggerAction);
			this.grpGpiInputTrigger.Controls.Add(this.textKeyInput);
			this.grpGpiInputTrigger.Controls.Add(this.lbActive);
			this.grpGpiInputTrigger.Controls.Add(this.cbChannelR1);
			this.grpGpiInputTrigger.Controls.Add(this.cbChannelP1);
			this.grpGpiInputTrigger.Controls.Add(this.comboAction);
			this.grpGpiInputTrigger.Controls.Add(this.cbChannelP2);
			this.grpGpiInputTrigger.Controls.Add(this.radioActiveHigh);
			this.grpGpiInputTrigger.Controls.Add(this.radioActiveLow);
			this.grpGpiInputTrigger.ForeColor = Color.FromArgb(255, 255, 255);
			this.grpGpiInputTrigger.Location = new Point(12, 41);
			this.grpGpiInputTrigger.Name = "grpGpiInputTrigger";
			this.grpGpiInputTrigger.Size = new Size(476, 118);
			this.grpGpiInputTrigger.SkinGetMode = ObmeZo.SkinGetType.Value;
			this.grpGpiInputTrigger.TabIndex = 4;
			this.grpGpiInputTrigger.TabStop = false;
			this.grpGpiInputTrigger.Text = "Trigger Settings";
			this.cbChannelR2.AutoSize = true;
			this.cbChannelR2.BackColor = Color.Transparent;
			this.cbChannelR2.ForeColor = Color.FromArgb(255, 255, 255);
			this.cbChannelR2.Location = new Point(190, 23);
			this.cbChannelR2.Name = "cbChannelR2";
			this.cbChannelR2.Size = new Size(40, 18);
			this.cbChannelR2.SkinGetMode = ObmeZo.SkinGetType.Value;
			this.cbChannelR2.TabIndex = 2;
			this.cbChannelR2.Text = "R2";
			this.cbChannelR2.UseVisualStyleBackColor = false;
			this.cbChannelP3.AutoSize = true;
			this.cbChannelP3.BackColor = Color.Transparent;
			this.cbChannelP3.ForeColor = Color.FromArgb(255, 255, 255);
			this.cbChannelP3.Location = new Point(414, 23);
			this.cbChannelP3.Name = "cbChannelP3";
			this.cbChannelP3.Size = new Size(40, 18);
			this.cbChannelP3.SkinGetMode = ObmeZo.SkinGetType.Value;
			this.cbChannelP3.TabIndex = 6;
			this.cbChannelP3.Text = "P3";
			this.cbChannelP3.UseVisualStyleBackColor = true;
			this.lbEnterKey.BackColor = Color.Transparent;
			this.lbEnterKey.ForeColor = Color.FromArgb(255, 255, 255);
			this.lbEnterKey.HoverFeedbackType = ObmeZo.CynodorLabelCtrl.HoverFeedback.None;
			this.lbEnterKey.Location = new Point(293, 59);
			this.lbEnterKey.Name = "lbEnterKey";
			this.lbEnterKey.SingleLineMode = false;
			this.lbEnterKey.Size = new Size(174, 16);
			this.lbEnterKey.SkinGetMode = ObmeZo.SkinGetType.Value;
			this.lbEnterKey.TabIndex = 10;
			this.lbEnterKey.Text = "Enter the key :";
			this.lbTriggerChannel.BackColor = Color.Transparent;
			this.lbTriggerChannel.ForeColor = Color.FromArgb(255, 255, 255);
			this.lbTriggerChannel.HoverFeedbackType = ObmeZo.CynodorLabelCtrl.HoverFeedback.None;
			this.lbTriggerChannel.Location = new Point(12, 24);
			this.lbTriggerChannel.Name = "lbTriggerChannel";
			this.lbTriggerChannel.SingleLineMode = false;
			this.lbTriggerChannel.Size = new Size(121, 19);
			this.lbTriggerChannel.SkinGetMode = ObmeZo.SkinGetType.Value;
			this.lbTriggerChannel.TabIndex = 0;
			this.lbTriggerChannel.Text = "Channel :";
			this.lbTriggerAction.BackColor = Color.Transparent;
			this.lbTriggerAction.ForeColor = Color.FromArgb(255, 255, 255);
			this.lbTriggerAction.HoverFeedbackType = ObmeZo.CynodorLabelCtrl.HoverFeedback.None;
			this.lbTriggerAction.Location = new Point(12, 82);
			this.lbTriggerAction.Name = "lbTriggerAction";
			this.lbTriggerAction.SingleLineMode = false;
			this.lbTriggerAction.Size = new Size(121, 16);
			this.lbTriggerAction.SkinGetMode = ObmeZo.SkinGetType.Value;
			this.lbTriggerAction.TabIndex = 8;
			this.lbTriggerAction.Text = "Action :";
			this.textKeyInput.Anchor = (AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right);
			this.textKeyInput.Location = new Point(296, 78);
			this.textKeyInput.Name = "textKeyInput";
			this.textKeyInput.Padding = new Padding(4);
			this.textKeyInput.ShowErrorDraw = false;
			this.textKeyInput.Size = new Size(171, 20);
			this.textKeyInput.SkinGetMode = ObmeZo.SkinGetType.Value;
			this.textKeyInput.TabIndex = 10;
			this.lbActive.BackColor = Color.Transparent;
			this.lbActive.ForeColor = Color.FromArgb(255, 255, 255);
			this.lbActive.HoverFeedbackType = ObmeZo.CynodorLabelCtrl.HoverFeedback.None;
			this.lbActive.Location = new Point(12, 53);
			this.lbActive.Name = "lbActive";
			this.lbActive.SingleLineMode = false;
			this.lbActive.Size = new Size(121, 16);
			this.lbActive.SkinGetMode = ObmeZo.SkinGetType.Value;
			this.lbActive.TabIndex = 5;
			this.lbActive.Text = "Active :";
			this.cbChannelR1.AutoSize = true;
			this.cbChannelR1.BackColor = Color.Transparent;
			this.cbChannelR1.ForeColor = Color.FromArgb(255, 255, 255);
			this.cbChannelR1.Location = new Point(134, 23);
			this.cbChannelR1.Name = "cbChannelR1";
			this.cbChannelR1.Size = new Size(40, 18);
			this.cbChannelR1.SkinGetMode = ObmeZo.SkinGetType.Value;
			this.cbChannelR1.TabIndex = 1;
			this.cbChannelR1.Text = "R1";
			this.cbChannelR1.UseVisualStyleBackColor = true;
			this.cbChannelP1.AutoSize = true;
			this.cbChannelP1.BackColor = Color.Transparent;
			this.cbChannelP1.ForeColor = Color.FromArgb(255, 255, 255);
			this.cbChannelP1.Location = new Point(302, 23);
			this.cbChannelP1.Name = "cbChannelP1";
			this.cbChannelP1.Size = new Size(40, 18);
			this.cbChannelP1.SkinGetMode = ObmeZo.SkinGetType.Value;
			this.cbChannelP1.TabIndex = 4;
			this.cbChannelP1.Text = "P1";
			this.cbChannelP1.UseVisualStyleBackColor = true;
			this.comboAction.BackColor = Color.FromArgb(128, 128, 132);
			this.comboAction.DrawMode = DrawMode.OwnerDrawFixed;
			this.comboAction.DropDownStyle = ComboBoxStyle.DropDownList;
			this.comboAction.ForeColor = Color.FromArgb(255, 255, 255);
			this.comboAction.FormattingEnabled = true;
			this.comboAction.Location = new Point(134, 79);
			this.comboAction.MaxDropDownItems = 20;
			this.comboAction.Name = "comboAction";
			this.comboAction.Size = new Size(156, 23);
			this.comboAction.SkinGetMode = ObmeZo.SkinGetType.Value;
			this.comboAction.TabIndex = 9;
			this.comboAction.SelectedIndexChanged += this.comboAction_SelectedIndexChanged;
			this.cbChannelP2.AutoSize = true;
			this.cbChannelP2.BackColor = Color.Transparent;
			this.cbChannelP2.ForeColor = Color.FromArgb(255, 255, 255);
			this.cbChannelP2.Location = new Point(358, 23);
			this.cbChannelP2.Name = "cbChannelP2";
			this.cbChannelP2.Size = new Size(40, 18);
			this.cbChannelP2.SkinGetMode = ObmeZo.SkinGetType.Value;
			this.cbChannelP2.TabIndex = 5;
			this.cbChannelP2.Text = "P2";
			this.cbChannelP2.UseVisualStyleBackColor = true;
			this.radioActiveHigh.AutoSize = true;
			this.radioActiveHigh.BackColor = Color.Transparent;
			this.radioActiveHigh.ForeColor = Color.FromArgb(255, 255, 255);
			this.radioActiveHigh.Location = new Point(134, 51);
			this.radioActiveHigh.Name = "radioActiveHigh";
			this.radioActiveHigh.Size = new Size(49, 18);
			this.radioActiveHigh.SkinGetMode = ObmeZo.SkinGetType.Value;
			this.radioActiveHigh.TabIndex = 7;
			this.radioActiveHigh.TabStop = true;
			this.radioActiveHigh.Text = "High";
			this.radioActiveHigh.UseVisualStyleBackColor = true;
			this.radioActiveLow.AutoSize = true;
			this.radioActiveLow.BackColor = Color.Transparent;
			this.radioActiveLow.ForeColor = Color.FromArgb(255, 255, 255);
			this.radioActiveLow.Location = new Point(215, 51);
			this.radioActiveLow.Name = "radioActiveLow";
			this.radioActiveLow.Size = new Size(48, 18);
			this.radioActiveLow.SkinGetMode = ObmeZo.SkinGetType.Value;
			this.radioActiveLow.TabIndex = 8;
			this.radioActiveLow.TabStop = true;
			this.radioActiveLow.Text = "Low";
			this.radioActiveLow.UseVisualStyleBackColor = true;
			this.cbChannelR3.AutoSize = true;
			this.cbChannelR3.BackColor = Color.Transparent;
			this.cbChannelR3.ForeColor = Color.FromArgb(255, 255, 255);
			this.cbChannelR3.Location = new Point(246, 23);
			this.cbChannelR3.Name = "cbChannelR3";
			this.cbChannelR3.Size = new Size(40, 18);
			this.cbChannelR3.SkinGetMode = ObmeZo.SkinGetType.Value;
			this.cbChannelR3.TabIndex = 3;
			this.cbChannelR3.Text = "R3";
			this.cbChannelR3.UseVisualStyleBackColor = false;
			base.AutoScaleMode = AutoScaleMode.None;
			base.ClientSize = new Size(500, 392);
			base.Controls.Add(this.grpGpiInputTrigger);
			base.Controls.Add(this.btnPinNext);
			base.Controls.Add(this.btnPinPrev);
			base.Controls.Add(this.lbGpiInputTitle);
			base.Name = "GpiInputForm";
			this.Text = "GpiInputForm";
			base.Load += this.GpiInputForm_Load;
			this.grpGpiInputTrigger.ResumeLayout(false);
			this.grpGpiInputTrigger.PerformLayout();
			base.ResumeLayout(false);
			base.PerformLayout();
		}
	}
}
