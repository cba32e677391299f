/*
 * Builds a settings page for remote-control delay: a combo box of delay modes plus a start-delay
 * spin box that is shown only for the custom mode. Config strings pass through the app config's
 * conversion methods in both directions, so the combo holds display text while fields and getters
 * hold config values. Each setting keeps a baseline from its setter and a current value from its
 * getter or the selection handler, and IsDirty compares the pairs. The mode list must be filled
 * before a mode is set.
 */
using System;
using System.Linq;
using System.Drawing;
using System.Windows.Forms;
using System.Collections.Generic;
using ObmeZo;

namespace Cytaria.UI.Graphics.Workstation
{
    public class RemoteControlForm : ConfigPageBase
    {
        private System.ComponentModel.IContainer components;
        private CynodorGroupBoxCtrl groupRemoteControl;
        private CynodorLabelCtrl labelRemoteDelay;
        private CynodorComboBoxCtrl comboRemoteDelayMode;
        private NumericUpDown numStartDelay;
        private CynodorLabelCtrl labelStartDelay;
        private CynodorLabelCtrl labelStartDelayUnit;
        private CynodorLabelCtrl labelStartFix;

        /// <summary>
        /// Baselines recorded by the setters, stored as given, before any conversion or range
        /// check.
        /// </summary>
        private string iniComboRemoteDelayMode = "";
        private string iniNumStartDelay = "";
        /// <summary>
        /// Current values; only the getters and the selection handler update them, so IsDirty sees
        /// old values until one of them has run.
        /// </summary>
        private string curComboRemoteDelayMode = "";
        private string curNumStartDelay = "";
        private readonly List<string> remoteDelayModeLists = new List<string>();

        public RemoteControlForm(string text) : base(text)
        {
            InitializeComponent();
            this.Text = text;
            // Narrows the designer's 1 to 500 range to 7 to 60 frames; InitializeComponent has
            // already run, so these limits are the ones that hold.
            numStartDelay.Maximum = 60;
            numStartDelay.Minimum = 7;
        }

        private void RemoteControlForm_Load(object sender, EventArgs e)
        {
            // Replaces the designer's captions with resource strings: the group title has the
            // label character removed, and the field labels have it added.
            groupRemoteControl.Text = GuiHelper.RemoveLabelChar(Cytaria.Resource.Workstation.Resources.Str_Config_Remote_groupRemoteControl);
            labelRemoteDelay.Text = GuiHelper.AddLabelChar(Cytaria.Resource.Workstation.Resources.Str_Config_Remote_labelRemoteDelay);
            labelStartDelay.Text = GuiHelper.AddLabelChar(Cytaria.Resource.Workstation.Resources.Str_Config_Remote_labelStartDelay);
            labelStartDelayUnit.Text = GuiHelper.RemoveLabelChar(Cytaria.Resource.Workstation.Resources.Str_Config_Remote_labelDelayUnit);
        }

        private bool IsCustomRemoteDelayMode()
        {
            var s = AfxGetApp.Config.ConvertGuiToConfig_RemoteDelayMode((string)comboRemoteDelayMode.SelectedItem);

            if (s == "Custom")
                return true;
            return false;
        }

        public void SetComboRemoteDelayMode(string s)
        {
            // Setting SelectedItem raises the selection handler, which refreshes the current mode
            // and the delay controls, so the list must already hold the converted item.
            comboRemoteDelayMode.SelectedItem = AfxGetApp.Config.ConvertConfigToGui_RemoteDelayMode(s);
            iniComboRemoteDelayMode = s;
        }

        public string GetComboRemoteDelayMode()
        {
            var ret = AfxGetApp.Config.ConvertGuiToConfig_RemoteDelayMode((string)comboRemoteDelayMode.SelectedItem);
            curComboRemoteDelayMode = ret;
            return curComboRemoteDelayMode;
        }

        public void SetRemoteDelayModeLists(IEnumerable<string> ls)
        {
            remoteDelayModeLists.Clear();
            foreach (var s in ls)
            {
                remoteDelayModeLists.Add(AfxGetApp.Config.ConvertConfigToGui_RemoteDelayMode(s));
            }

            comboRemoteDelayMode.Items.Clear();
            comboRemoteDelayMode.Items.AddRange(remoteDelayModeLists.ToArray());
        }

        public void SetNumStartDelay(string s)
        {
            // A non-numeric string, or one outside 7 to 60, throws and is ignored; the spin box
            // keeps its old value while the baseline still takes s.
            try
            {
                numStartDelay.Value = Convert.ToInt32(s);
            }
            catch
            {
            }

            iniNumStartDelay = s;
        }

        public string GetNumStartDelay()
        {
            curNumStartDelay = numStartDelay.Value.ToString();
            return curNumStartDelay;
        }

        public override bool ValidateConfig()
        {
            // Resets the inherited error flag, then stops at the first getter after which the flag
            // is set.
            hasError = false;
            GetComboRemoteDelayMode();
            if (hasError)
                return false;
            GetNumStartDelay();
            if (hasError)
                return false;
            return true;
        }

        public override bool IsDirty()
        {
            if (curComboRemoteDelayMode != iniComboRemoteDelayMode ||
                curNumStartDelay != iniNumStartDelay)
            {
                return true;
            }
            return false;
        }

        private void comboRemoteDelay_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                var sel = AfxGetApp.Config.ConvertGuiToConfig_RemoteDelayMode((string)comboRemoteDelayMode.SelectedItem);
                curComboRemoteDelayMode = sel;
                var custom = IsCustomRemoteDelayMode();

                var rs422delay = "--";
                // "Sync" shows the RS422 start delay from config in the fixed label, while "None"
                // and "Custom" leave "--".
                switch (sel)
                {
                    case "None":
                        break;
                    case "Sync":
                        rs422delay = AfxGetApp.Config.GetRS422StartDelay();
                        break;
                    case "Custom":
                        break;
                }

                // Only the custom mode lets the user enter a delay; every other mode shows the
                // fixed label in the same place.
                numStartDelay.Visible = custom;
                labelStartFix.Visible = !custom;

                labelStartFix.Text = rs422delay;
            }
            catch
            {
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

        private void InitializeComponent()
        {
            this.groupRemoteControl = new CynodorGroupBoxCtrl();
            this.labelStartFix = new CynodorLabelCtrl();
            this.labelStartDelayUnit = new CynodorLabelCtrl();
            this.numStartDelay = new NumericUpDown();
            this.labelStartDelay = new CynodorLabelCtrl();
            this.comboRemoteDelayMode = new CynodorComboBoxCtrl();
            this.labelRemoteDelay = new CynodorLabelCtrl();
            this.groupRemoteControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numStartDelay)).BeginInit();
            this.SuspendLayout();
            // 
            // groupRemoteControl
            // 
            this.groupRemoteControl.BackColor = Color.FromArgb(73, 73, 73);
            this.groupRemoteControl.Controls.Add(this.labelStartFix);
            this.groupRemoteControl.Controls.Add(this.labelStartDelayUnit);
            this.groupRemoteControl.Controls.Add(this.numStartDelay);
            this.groupRemoteControl.Controls.Add(this.labelStartDelay);
            this.groupRemoteControl.Controls.Add(this.comboRemoteDelayMode);
            this.groupRemoteControl.Controls.Add(this.labelRemoteDelay);
            this.groupRemoteControl.ForeColor = Color.FromArgb(255, 255, 255);
            this.groupRemoteControl.Location = new Point(12, 12);
            this.groupRemoteControl.Name = "groupRemoteControl";
            this.groupRemoteControl.Size = new Size(476, 104);
            this.groupRemoteControl.SkinGetMode = default(SkinGetType);
            this.groupRemoteControl.TabIndex = 0;
            this.groupRemoteControl.TabStop = false;
            this.groupRemoteControl.Text = "リモート制御";
            // 
            // labelStartFix
            // 
            this.labelStartFix.BackColor = Color.Transparent;
            this.labelStartFix.ForeColor = Color.FromArgb(255, 255, 255);
            this.labelStartFix.Location = new Point(257, 75);
            this.labelStartFix.Name = "labelStartFix";
            this.labelStartFix.Size = new Size(49, 19);
            this.labelStartFix.SkinGetMode = default(SkinGetType);
            this.labelStartFix.TabIndex = 3;
            this.labelStartFix.Text = "xxx";
            this.labelStartFix.TextAlign = ContentAlignment.TopRight;
            // 
            // labelStartDelayUnit
            // 
            this.labelStartDelayUnit.BackColor = Color.Transparent;
            this.labelStartDelayUnit.ForeColor = Color.FromArgb(255, 255, 255);
            this.labelStartDelayUnit.Location = new Point(327, 75);
            this.labelStartDelayUnit.Name = "labelStartDelayUnit";
            this.labelStartDelayUnit.Size = new Size(121, 19);
            this.labelStartDelayUnit.SkinGetMode = default(SkinGetType);
            this.labelStartDelayUnit.TabIndex = 5;
            this.labelStartDelayUnit.Text = "フレーム";
            // 
            // numStartDelay
            // 
            this.numStartDelay.BackColor = Color.FromArgb(49, 52, 49);
            this.numStartDelay.BorderStyle = BorderStyle.None;
            this.numStartDelay.ForeColor = Color.FromArgb(247, 247, 247);
            this.numStartDelay.Location = new Point(260, 76);
            this.numStartDelay.Maximum = new decimal(new int[] { 500, 0, 0, 0 });
            this.numStartDelay.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.numStartDelay.Name = "numStartDelay";
            this.numStartDelay.Size = new Size(61, 18);
            this.numStartDelay.TabIndex = 4;
            this.numStartDelay.TextAlign = HorizontalAlignment.Right;
            this.numStartDelay.Value = new decimal(new int[] { 1, 0, 0, 0 });
            // 
            // labelStartDelay
            // 
            this.labelStartDelay.BackColor = Color.Transparent;
            this.labelStartDelay.ForeColor = Color.FromArgb(255, 255, 255);
            this.labelStartDelay.Location = new Point(40, 75);
            this.labelStartDelay.Margin = new Padding(2, 0, 2, 0);
            this.labelStartDelay.Name = "labelStartDelay";
            this.labelStartDelay.Size = new Size(215, 19);
            this.labelStartDelay.SkinGetMode = default(SkinGetType);
            this.labelStartDelay.TabIndex = 2;
            this.labelStartDelay.Text = "再生開始時の遅延フレーム数:";
            // 
            // comboRemoteDelayMode
            // 
            this.comboRemoteDelayMode.BackColor = Color.FromArgb(128, 128, 132);
            this.comboRemoteDelayMode.DrawMode = DrawMode.OwnerDrawFixed;
            this.comboRemoteDelayMode.DropDownStyle = ComboBoxStyle.DropDownList;
            this.comboRemoteDelayMode.ForeColor = Color.FromArgb(255, 255, 255);
            this.comboRemoteDelayMode.FormattingEnabled = true;
            this.comboRemoteDelayMode.Location = new Point(24, 45);
            this.comboRemoteDelayMode.Name = "comboRemoteDelayMode";
            this.comboRemoteDelayMode.Size = new Size(297, 23);
            this.comboRemoteDelayMode.SkinGetMode = default(SkinGetType);
            this.comboRemoteDelayMode.TabIndex = 1;
            this.comboRemoteDelayMode.SelectedIndexChanged += new EventHandler(this.comboRemoteDelay_SelectedIndexChanged);
            // 
            // labelRemoteDelay
            // 
            this.labelRemoteDelay.AutoEllipsis = true;
            this.labelRemoteDelay.BackColor = Color.Transparent;
            this.labelRemoteDelay.ForeColor = Color.FromArgb(255, 255, 255);
            this.labelRemoteDelay.Location = new Point(12, 24);
            this.labelRemoteDelay.Name = "labelRemoteDelay";
            this.labelRemoteDelay.Size = new Size(461, 18);
            this.labelRemoteDelay.SkinGetMode = default(SkinGetType);
            this.labelRemoteDelay.TabIndex = 0;
            this.labelRemoteDelay.Text = "リモート(GPI/RS422)制御時の遅延(再生開始/停止):";
            // 
            // RemoteControlForm
            // 
            this.AutoScaleDimensions = new SizeF(7F, 14F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(500, 144);
            this.Controls.Add(this.groupRemoteControl);
            this.Name = "RemoteControlForm";
            this.Text = "RemoteControlForm";
            this.Load += new EventHandler(this.RemoteControlForm_Load);
            this.groupRemoteControl.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.numStartDelay)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
