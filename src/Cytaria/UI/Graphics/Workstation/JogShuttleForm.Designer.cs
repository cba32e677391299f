using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Cytaria.Resource.Workstation;

namespace Cytaria.UI.Graphics.Workstation
{
	public class JogShuttleForm : ConfigPageBase
	{
		string iniShuttleSpeed = "";
		string iniVarSetting = "";
		string curShuttleSpeed = "";
		string curVarSetting = "";

		private readonly List<string> shuttleSpeedLists = new List<string>();
		private readonly List<string> varSettingLists = new List<string>();

		private System.ComponentModel.IContainer components = null;
		private ObmeZo.CynodorLabelCtrl lbShuttleSpeed;
		private ObmeZo.CynodorComboBoxCtrl comboShuttleSpeed;
		private ObmeZo.CynodorLabelCtrl lbVarSetting;
		private ObmeZo.CynodorComboBoxCtrl comboVarSetting;

		public JogShuttleForm(string text) : base(text)
		{
			InitializeComponent();
			this.Text = text;
		}

		private void JogShuttleForm_Load(object sender, EventArgs e)
		{
			lbShuttleSpeed.Text = GuiHelper.AddLabelChar(Resources.Str_Config_lbShuttleSpeed);
			lbVarSetting.Text = GuiHelper.AddLabelChar(Resources.Str_Config_lbVarSetting);
		}

		public void SetShuttleSpeedLists(IEnumerable<string> ls)
		{
			shuttleSpeedLists.Clear();
			shuttleSpeedLists.AddRange(ls);

			comboShuttleSpeed.Items.Clear();
			comboShuttleSpeed.Items.AddRange(shuttleSpeedLists.ToArray());
		}

		public void SetVarSettingLists(IEnumerable<string> ls)
		{
			varSettingLists.Clear();
			varSettingLists.AddRange(ls);

			comboVarSetting.Items.Clear();
			comboVarSetting.Items.AddRange(varSettingLists.ToArray());
		}

		public void SetShuttleSpeed(string s)
		{
			comboShuttleSpeed.SelectedItem = s;
			iniShuttleSpeed = s;
		}

		public string GetShuttleSpeed()
		{
			curShuttleSpeed = (string)comboShuttleSpeed.SelectedItem;
			return curShuttleSpeed;
		}

		public void SetVarSetting(string s)
		{
			comboVarSetting.SelectedItem = s;
			iniVarSetting = s;
		}

		public string GetVarSetting()
		{
			curVarSetting = (string)comboVarSetting.SelectedItem;
			return curVarSetting;
		}

		public override bool ValidateConfig()
		{
			hasError = false;
			GetShuttleSpeed();
			if( hasError )    return false;
			GetVarSetting();
			if( hasError )    return false;
			return true;
		}

		public override bool IsDirty()
		{
			return (curShuttleSpeed != iniShuttleSpeed) || (curVarSetting != iniVarSetting);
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
			this.lbShuttleSpeed = new ObmeZo.CynodorLabelCtrl();
			this.comboShuttleSpeed = new ObmeZo.CynodorComboBoxCtrl();
			this.lbVarSetting = new ObmeZo.CynodorLabelCtrl();
			this.comboVarSetting = new ObmeZo.CynodorComboBoxCtrl();
			this.SuspendLayout();
			// 
			// lbShuttleSpeed
			// 
			this.lbShuttleSpeed.AutoSize = true;
			this.lbShuttleSpeed.BackColor = Color.Transparent;
			this.lbShuttleSpeed.ForeColor = Color.FromArgb(255, 255, 255);
			this.lbShuttleSpeed.Location = new Point(12, 15);
			this.lbShuttleSpeed.Name = "lbShuttleSpeed";
			this.lbShuttleSpeed.Size = new Size(92, 14);
			this.lbShuttleSpeed.SkinGetMode = default(ObmeZo.SkinGetType);
			this.lbShuttleSpeed.TabIndex = 0;
			this.lbShuttleSpeed.Text = "Shuttle speed :";
			// 
			// comboShuttleSpeed
			// 
			this.comboShuttleSpeed.BackColor = Color.FromArgb(128, 128, 132);
			this.comboShuttleSpeed.DrawMode = DrawMode.OwnerDrawFixed;
			this.comboShuttleSpeed.DropDownStyle = ComboBoxStyle.DropDownList;
			this.comboShuttleSpeed.ForeColor = Color.FromArgb(255, 255, 255);
			this.comboShuttleSpeed.FormattingEnabled = true;
			this.comboShuttleSpeed.Location = new Point(181, 12);
			this.comboShuttleSpeed.Name = "comboShuttleSpeed";
			this.comboShuttleSpeed.Size = new Size(121, 23);
			this.comboShuttleSpeed.SkinGetMode = default(ObmeZo.SkinGetType);
			this.comboShuttleSpeed.TabIndex = 1;
			// 
			// lbVarSetting
			// 
			this.lbVarSetting.AutoSize = true;
			this.lbVarSetting.BackColor = Color.Transparent;
			this.lbVarSetting.ForeColor = Color.FromArgb(255, 255, 255);
			this.lbVarSetting.Location = new Point(12, 44);
			this.lbVarSetting.Name = "lbVarSetting";
			this.lbVarSetting.Size = new Size(80, 14);
			this.lbVarSetting.SkinGetMode = default(ObmeZo.SkinGetType);
			this.lbVarSetting.TabIndex = 2;
			this.lbVarSetting.Text = "VAR setting :";
			// 
			// comboVarSetting
			// 
			this.comboVarSetting.BackColor = Color.FromArgb(128, 128, 132);
			this.comboVarSetting.DrawMode = DrawMode.OwnerDrawFixed;
			this.comboVarSetting.DropDownStyle = ComboBoxStyle.DropDownList;
			this.comboVarSetting.ForeColor = Color.FromArgb(255, 255, 255);
			this.comboVarSetting.FormattingEnabled = true;
			this.comboVarSetting.Location = new Point(181, 41);
			this.comboVarSetting.Name = "comboVarSetting";
			this.comboVarSetting.Size = new Size(121, 23);
			this.comboVarSetting.SkinGetMode = default(ObmeZo.SkinGetType);
			this.comboVarSetting.TabIndex = 4;
			// 
			// JogShuttleForm
			// 
			this.AutoScaleMode = AutoScaleMode.None;
			this.ClientSize = new Size(500, 392);
			this.Controls.Add(this.comboVarSetting);
			this.Controls.Add(this.lbVarSetting);
			this.Controls.Add(this.comboShuttleSpeed);
			this.Controls.Add(this.lbShuttleSpeed);
			this.Name = "JogShuttleForm";
			this.Text = "JogShuttleForm";
			this.Load += new EventHandler(this.JogShuttleForm_Load);
			this.ResumeLayout(false);
			this.PerformLayout();
		}
	}
}
