using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Diagnostics;
using Cytaria.UI;
using Cytaria.Resource.Workstation;
using Cytaria.Resource.Common;

namespace Cytaria.UI.Graphics.Workstation
{
	public class GpiOutputForm : ConfigPageBase
	{
		private const int pinCount = 8;
		private GpiParameter.OutputParameter[] iniParam = new GpiParameter.OutputParameter[pinCount];
		private GpiParameter.OutputParameter[] curParam = new GpiParameter.OutputParameter[pinCount];

		private int currentPin = 0;

		private System.ComponentModel.IContainer components = null;
		private ObmeZo.CynodorGroupBoxCtrl grpGpiOutputTrigger;
		private ObmeZo.CynodorRadioButtonCtrl radioActiveLow;
		private ObmeZo.CynodorRadioButtonCtrl radioActiveHigh;
		private ObmeZo.CynodorLabelCtrl lbActive;
		private ObmeZo.CynodorLabelCtrl lbTriggerName;
		private ObmeZo.CynodorButtonCtrl btnPinNext;
		private ObmeZo.CynodorButtonCtrl btnPinPrev;
		private ObmeZo.CynodorLabelCtrl lbGpiOutputTitle;
		private ObmeZo.CynodorTextBoxWrapCtrl tbTriggerName;
		private ObmeZo.CynodorLabelCtrl lbGpiOutMsg;
		private ObmeZo.CynodorComboBoxCtrl comboTally;
		private ObmeZo.CynodorLabelCtrl lbTally;

		public GpiOutputForm(string text) : base(text)
		{
			InitializeComponent();
			this.Text = text;
			for (int i = 0; i < pinCount; ++i)
			{
				iniParam[i] = new GpiParameter.OutputParameter();
				curParam[i] = new GpiParameter.OutputParameter();
			}
		}

		private void GpiOutputForm_Load(object sender, EventArgs e)
		{
			this.btnPinPrev.Text = GuiHelper.RemoveLabelChar(Cytaria.Resource.Workstation.Resources.Str_Config_btnGpiPinPrev);
			this.btnPinNext.Text = GuiHelper.RemoveLabelChar(Cytaria.Resource.Workstation.Resources.Str_Config_btnGpiPinNext);

			this.grpGpiOutputTrigger.Text = GuiHelper.RemoveLabelChar(Cytaria.Resource.Common.Resources.Str_Config_GPI_Output_GroupSetting);
			this.lbTriggerName.Text = GuiHelper.AddLabelChar(Cytaria.Resource.Workstation.Resources.Str_Config_lbGpiTriggerName);
			this.lbActive.Text = GuiHelper.AddLabelChar(Cytaria.Resource.Workstation.Resources.Str_Config_lbGpiActive);
			this.lbTally.Text = GuiHelper.AddLabelChar(Cytaria.Resource.Common.Resources.Str_Config_GPI_Output_LabelTally);
			this.lbGpiOutMsg.Text = GuiHelper.RemoveLabelChar(Cytaria.Resource.Common.Resources.Str_Config_GPI_Output_LabelOutputMessage);

			currentPin = 0;

			UpdateContols();
		}

		private void MoveCurrentPin(int offset)
		{
			if (UpdateCurrent() == false)
			{
				return;
			}

			currentPin = currentPin + offset;
			if (currentPin >= GetpinCount())
			{
				currentPin = 0;
			}
			else if (currentPin < 0)
			{
				currentPin = GetpinCount() - 1;
			}

			UpdateContols();
		}

		private void btnPinPrev_Click(object sender, EventArgs e)
		{
			MoveCurrentPin(-1);
		}

		private void btnPinNext_Click(object sender, EventArgs e)
		{
			MoveCurrentPin(1);
		}

		private string MakeTitleText()
		{
			string s2 = ((currentPin + 1).ToString() + " / " + pinCount.ToString());
			string s1 = Cytaria.Resource.Workstation.Resources.Str_Config_lbGpiOutputTitle;
			return s1 + " " + s2;
		}

		public int GetpinCount()
		{
			return curParam.Count();
		}

		private void UpdateContols()
		{
			this.lbGpiOutputTitle.Text = MakeTitleText();
			this.tbTriggerName.TextBox.Text = curParam[currentPin].name;
			this.radioActiveHigh.Checked = GpiParameter.IsActiveHigh(curParam[currentPin].active);
			this.radioActiveLow.Checked = !this.radioActiveHigh.Checked;
			// Mono's SelectedValue refuses null, which selects nothing on Windows; a pin whose
			// tally is not loaded yet leaves the list as it is.
			if (curParam[currentPin].tally != null)
			{
				this.comboTally.SelectedValue = curParam[currentPin].tally;
			}
		}

		public bool UpdateCurrent()
		{
			if (this.tbTriggerName.TextBox.Text.Length < 1)
			{
				ObmeZo.CynodorMessageDialogWindow dialog = new ObmeZo.CynodorMessageDialogWindow();
				dialog.Show(
					 Cytaria.Resource.Workstation.Resources.Str_Config_MSG_GpiOutNameFailed,
					 Cytaria.Resource.Workstation.Resources.Str_Config_MSG_Caption,
					 MessageBoxButtons.OK, MessageBoxIcon.Hand);

				this.tbTriggerName.Focus();
				this.tbTriggerName.TextBox.Text = curParam[currentPin].name;
				this.tbTriggerName.TextBox.SelectAll();

				return false;
			}

			try
			{
				curParam[currentPin].name = this.tbTriggerName.TextBox.Text;
				curParam[currentPin].active = GpiParameter.MakeActiveHighLowString(this.radioActiveHigh.Checked);

				curParam[currentPin].tally = this.comboTally.SelectedValue as string;
			}
			catch (Exception e)
			{
				Trace.WriteLine("GPI-Output:UpdateCurrent:" + e.Message);
			}

			return true;
		}

		public void SetTallyLists(IEnumerable<string> ls)
		{
			ComboBoxHelper.InitComboBox(this.comboTally, ls);
		}

		public void SetTally(int pin, string s)
		{
			if (pin < 0 || pin >= this.GetpinCount())
			{
				return;
			}

			iniParam[pin].tally = s;
			curParam[pin].tally = s;
			if (pin == currentPin)
			{
				UpdateContols();
			}
		}

		public string GetTally(int pin)
		{
			if (pin < 0 || pin >= this.GetpinCount())
			{
				return null;
			}

			return curParam[pin].tally;
		}

		public void SetTriggerName(int pin, string s)
		{
			if (pin < 0 || pin >= this.GetpinCount())
			{
				return;
			}

			iniParam[pin].name = s;
			curParam[pin].name = s;
			if (pin == currentPin)
			{
				UpdateContols();
			}
		}

		public string GetTriggerName(int pin)
		{
			if (pin < 0 || pin >= this.GetpinCount())
			{
				return null;
			}

			return curParam[pin].name;
		}

		public void SetTriggerActive(int pin, string s)
		{
			if (pin < 0 || pin >= this.GetpinCount())
			{
				return;
			}

			iniParam[pin].active = s;
			curParam[pin].active = s;
			if (pin == currentPin)
			{
				UpdateContols();
			}
		}

		public string GetTriggerActive(int pin)
		{
			if (pin < 0 || pin >= this.GetpinCount())
			{
				return null;
			}

			return curParam[pin].active;
		}

		public override bool ValidateConfig()
		{
			return this.UpdateCurrent();
		}

		public override bool IsDirty()
		{
			for (int i = 0; i < iniParam.Count(); ++i)
			{
				if (!iniParam[i].IsEqualParams(ref curParam[i]))
				{
					return true;
				}
			}
			return false;
		}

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
			this.grpGpiOutputTrigger = new ObmeZo.CynodorGroupBoxCtrl();
			this.lbTally = new ObmeZo.CynodorLabelCtrl();
			this.comboTally = new ObmeZo.CynodorComboBoxCtrl();
			this.tbTriggerName = new ObmeZo.CynodorTextBoxWrapCtrl();
			this.radioActiveLow = new ObmeZo.CynodorRadioButtonCtrl();
			this.lbTriggerName = new ObmeZo.CynodorLabelCtrl();
			this.radioActiveHigh = new ObmeZo.CynodorRadioButtonCtrl();
			this.lbActive = new ObmeZo.CynodorLabelCtrl();
			this.btnPinNext = new ObmeZo.CynodorButtonCtrl();
			this.btnPinPrev = new ObmeZo.CynodorButtonCtrl();
			this.lbGpiOutputTitle = new ObmeZo.CynodorLabelCtrl();
			this.lbGpiOutMsg = new ObmeZo.CynodorLabelCtrl();
			this.grpGpiOutputTrigger.SuspendLayout();
			this.SuspendLayout();
			// 
			// grpGpiOutputTrigger
			// 
			this.grpGpiOutputTrigger.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
			this.grpGpiOutputTrigger.BackColor = System.Drawing.Color.FromArgb(73, 73, 73);
			this.grpGpiOutputTrigger.Controls.Add(this.lbTally);
			this.grpGpiOutputTrigger.Controls.Add(this.comboTally);
			this.grpGpiOutputTrigger.Controls.Add(this.tbTriggerName);
			this.grpGpiOutputTrigger.Controls.Add(this.radioActiveLow);
			this.grpGpiOutputTrigger.Controls.Add(this.lbTriggerName);
			this.grpGpiOutputTrigger.Controls.Add(this.radioActiveHigh);
			this.grpGpiOutputTrigger.Controls.Add(this.lbActive);
			this.grpGpiOutputTrigger.ForeColor = System.Drawing.Color.FromArgb(255, 255, 255);
			this.grpGpiOutputTrigger.Location = new System.Drawing.Point(12, 41);
			this.grpGpiOutputTrigger.Name = "grpGpiOutputTrigger";
			this.grpGpiOutputTrigger.Size = new System.Drawing.Size(476, 118);
			this.grpGpiOutputTrigger.SkinGetMode = default(ObmeZo.SkinGetType);
			this.grpGpiOutputTrigger.TabIndex = 9;
			this.grpGpiOutputTrigger.TabStop = false;
			this.grpGpiOutputTrigger.Text = "Trigger Settings";
			// 
			// lbTally
			// 
			this.lbTally.AutoSize = true;
			this.lbTally.BackColor = System.Drawing.Color.Transparent;
			this.lbTally.ForeColor = System.Drawing.Color.FromArgb(255, 255, 255);
			this.lbTally.Location = new System.Drawing.Point(12, 82);
			this.lbTally.Name = "lbTally";
			this.lbTally.Size = new System.Drawing.Size(45, 14);
			this.lbTally.SkinGetMode = default(ObmeZo.SkinGetType);
			this.lbTally.TabIndex = 14;
			this.lbTally.Text = "Mode :";
			// 
			// comboTally
			// 
			this.comboTally.BackColor = System.Drawing.Color.FromArgb(128, 128, 132);
			this.comboTally.DrawMode = DrawMode.OwnerDrawFixed;
			this.comboTally.DropDownStyle = ComboBoxStyle.DropDownList;
			this.comboTally.ForeColor = System.Drawing.Color.FromArgb(255, 255, 255);
			this.comboTally.FormattingEnabled = true;
			this.comboTally.Location = new System.Drawing.Point(134, 79);
			this.comboTally.Name = "comboTally";
			this.comboTally.Size = new System.Drawing.Size(156, 23);
			this.comboTally.SkinGetMode = default(ObmeZo.SkinGetType);
			this.comboTally.TabIndex = 15;
			// 
			// tbTriggerName
			// 
			this.tbTriggerName.Location = new System.Drawing.Point(134, 21);
			this.tbTriggerName.Name = "tbTriggerName";
			this.tbTriggerName.Padding = new Padding(4);
			this.tbTriggerName.ShowErrorDraw = false;
			this.tbTriggerName.Size = new System.Drawing.Size(156, 20);
			this.tbTriggerName.SkinGetMode = default(ObmeZo.SkinGetType);
			this.tbTriggerName.TabIndex = 13;
			// 
			// radioActiveLow
			// 
			this.radioActiveLow.AutoSize = true;
			this.radioActiveLow.BackColor = System.Drawing.Color.Transparent;
			this.radioActiveLow.ForeColor = System.Drawing.Color.FromArgb(255, 255, 255);
			this.radioActiveLow.Location = new System.Drawing.Point(215, 51);
			this.radioActiveLow.Name = "radioActiveLow";
			this.radioActiveLow.Size = new System.Drawing.Size(48, 18);
			this.radioActiveLow.SkinGetMode = default(ObmeZo.SkinGetType);
			this.radioActiveLow.TabIndex = 8;
			this.radioActiveLow.TabStop = true;
			this.radioActiveLow.Text = "Low";
			this.radioActiveLow.UseVisualStyleBackColor = true;
			// 
			// lbTriggerName
			// 
			this.lbTriggerName.AutoSize = true;
			this.lbTriggerName.BackColor = System.Drawing.Color.Transparent;
			this.lbTriggerName.ForeColor = System.Drawing.Color.FromArgb(255, 255, 255);
			this.lbTriggerName.Location = new System.Drawing.Point(12, 24);
			this.lbTriggerName.Name = "lbTriggerName";
			this.lbTriggerName.Size = new System.Drawing.Size(46, 14);
			this.lbTriggerName.SkinGetMode = default(ObmeZo.SkinGetType);
			this.lbTriggerName.TabIndex = 1;
			this.lbTriggerName.Text = "Name :";
			// 
			// radioActiveHigh
			// 
			this.radioActiveHigh.AutoSize = true;
			this.radioActiveHigh.BackColor = System.Drawing.Color.Transparent;
			this.radioActiveHigh.ForeColor = System.Drawing.Color.FromArgb(255, 255, 255);
			this.radioActiveHigh.Location = new System.Drawing.Point(134, 51);
			this.radioActiveHigh.Name = "radioActiveHigh";
			this.radioActiveHigh.Size = new System.Drawing.Size(49, 18);
			this.radioActiveHigh.SkinGetMode = default(ObmeZo.SkinGetType);
			this.radioActiveHigh.TabIndex = 7;
			this.radioActiveHigh.TabStop = true;
			this.radioActiveHigh.Text = "High";
			this.radioActiveHigh.UseVisualStyleBackColor = true;
			// 
			// lbActive
			// 
			this.lbActive.AutoSize = true;
			this.lbActive.BackColor = System.Drawing.Color.Transparent;
			this.lbActive.ForeColor = System.Drawing.Color.FromArgb(255, 255, 255);
			this.lbActive.Location = new System.Drawing.Point(12, 53);
			this.lbActive.Name = "lbActive";
			this.lbActive.Size = new System.Drawing.Size(49, 14);
			this.lbActive.SkinGetMode = default(ObmeZo.SkinGetType);
			this.lbActive.TabIndex = 2;
			this.lbActive.Text = "Active :";
			// 
			// btnPinNext
			// 
			this.btnPinNext.Location = new System.Drawing.Point(227, 12);
			this.btnPinNext.Name = "btnPinNext";
			this.btnPinNext.Size = new System.Drawing.Size(75, 23);
			this.btnPinNext.SkinGetMode = default(ObmeZo.SkinGetType);
			this.btnPinNext.TabIndex = 8;
			this.btnPinNext.Text = "Next";
			this.btnPinNext.UseVisualStyleBackColor = true;
			this.btnPinNext.Click += new EventHandler(this.btnPinNext_Click);
			// 
			// btnPinPrev
			// 
			this.btnPinPrev.Location = new System.Drawing.Point(146, 12);
			this.btnPinPrev.Name = "btnPinPrev";
			this.btnPinPrev.Size = new System.Drawing.Size(75, 23);
			this.btnPinPrev.SkinGetMode = default(ObmeZo.SkinGetType);
			this.btnPinPrev.TabIndex = 7;
			this.btnPinPrev.Text = "Previous";
			this.btnPinPrev.UseVisualStyleBackColor = true;
			this.btnPinPrev.Click += new EventHandler(this.btnPinPrev_Click);
			// 
			// lbGpiOutputTitle
			// 
			this.lbGpiOutputTitle.AutoSize = true;
			this.lbGpiOutputTitle.BackColor = System.Drawing.Color.Transparent;
			this.lbGpiOutputTitle.ForeColor = System.Drawing.Color.FromArgb(255, 255, 255);
			this.lbGpiOutputTitle.Location = new System.Drawing.Point(12, 15);
			this.lbGpiOutputTitle.Name = "lbGpiOutputTitle";
			this.lbGpiOutputTitle.Size = new System.Drawing.Size(70, 14);
			this.lbGpiOutputTitle.SkinGetMode = default(ObmeZo.SkinGetType);
			this.lbGpiOutputTitle.TabIndex = 5;
			this.lbGpiOutputTitle.Text = "GPI-Output";
			// 
			// lbGpiOutMsg
			// 
			this.lbGpiOutMsg.AutoSize = true;
			this.lbGpiOutMsg.BackColor = System.Drawing.Color.Transparent;
			this.lbGpiOutMsg.ForeColor = System.Drawing.Color.FromArgb(255, 255, 255);
			this.lbGpiOutMsg.Location = new System.Drawing.Point(18, 170);
			this.lbGpiOutMsg.Name = "lbGpiOutMsg";
			this.lbGpiOutMsg.Size = new System.Drawing.Size(117, 14);
			this.lbGpiOutMsg.SkinGetMode = default(ObmeZo.SkinGetType);
			this.lbGpiOutMsg.TabIndex = 10;
			this.lbGpiOutMsg.Text = "available on P1 only.";
			// 
			// GpiOutputForm
			// 
			this.AutoScaleMode = AutoScaleMode.None;
			this.ClientSize = new System.Drawing.Size(500, 392);
			this.Controls.Add(this.lbGpiOutMsg);
			this.Controls.Add(this.grpGpiOutputTrigger);
			this.Controls.Add(this.btnPinNext);
			this.Controls.Add(this.btnPinPrev);
			this.Controls.Add(this.lbGpiOutputTitle);
			this.Name = "GpiOutputForm";
			this.Text = "GpiOutputForm";
			this.Load += new EventHandler(this.GpiOutputForm_Load);
			this.grpGpiOutputTrigger.ResumeLayout(false);
			this.grpGpiOutputTrigger.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();
		}
	}
}
