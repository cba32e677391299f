/*
 * Builds a settings page with one combo box that chooses the file format AVCHD imports are
 * converted to. InitImportAvchdCodecList fills the combo through ComboBoxHelper and keeps the
 * value it returns as the baseline. IsDirty compares the current selection against that baseline,
 * and validation always passes.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace Cytaria.UI.Graphics.Workstation
{
    public class TransferAvchdForm : ConfigPageBase
    {
        private System.ComponentModel.IContainer components;
        private ObmeZo.CynodorGroupBoxCtrl groupImportAvchdCodec;
        private ObmeZo.CynodorComboBoxCtrl comboImportAvchdCodec;
        private ObmeZo.CynodorLabelCtrl labelImportAvchdCodec;

        public TransferAvchdForm()
        {
            InitializeComponent();
        }

        public TransferAvchdForm(string text) : base(text)
        {
            InitializeComponent();
            this.Text = text;
        }

        public bool NeedUnload { get; set; }

        /// <summary>
        /// Baseline for IsDirty, taken from the return value of ComboBoxHelper.InitComboBox.
        /// </summary>
        private string iniImportAvchdCodec = "";

        public void InitImportAvchdCodecList(IEnumerable<string> ls, string init)
        {
            iniImportAvchdCodec = ComboBoxHelper.InitComboBox(comboImportAvchdCodec, ls, init,
                ComboBoxHelper.ConvertType.String);
        }

        public string GetImportAvchdCodec()
        {
            // Reads SelectedValue, not SelectedItem; the as cast gives null when the value is
            // missing or is not a string.
            return comboImportAvchdCodec.SelectedValue as string;
        }

        private void TransferAvchdForm_Load(object sender, EventArgs e)
        {
            groupImportAvchdCodec.Text = GuiHelper.RemoveLabelChar(Cytaria.Resource.Common.Resources.Str_Config_Transfer_Avchd_GroupImportSettings);
            labelImportAvchdCodec.Text = GuiHelper.AddLabelChar(Cytaria.Resource.Common.Resources.Str_Config_Transfer_Avchd_LabelImportFileFormat);
        }

        public override bool ValidateConfig()
        {
            return true;
        }

        public override bool IsDirty()
        {
            // Strings compare by value, and a null selection against a non-null baseline counts as
            // a change.
            if (GetImportAvchdCodec() != iniImportAvchdCodec)
            {
                return true;
            }
            return false;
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
            this.groupImportAvchdCodec = new ObmeZo.CynodorGroupBoxCtrl();
            this.comboImportAvchdCodec = new ObmeZo.CynodorComboBoxCtrl();
            this.labelImportAvchdCodec = new ObmeZo.CynodorLabelCtrl();
            this.groupImportAvchdCodec.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupImportAvchdCodec
            // 
            this.groupImportAvchdCodec.BackColor = Color.FromArgb(73, 73, 73);
            this.groupImportAvchdCodec.Controls.Add(this.comboImportAvchdCodec);
            this.groupImportAvchdCodec.Controls.Add(this.labelImportAvchdCodec);
            this.groupImportAvchdCodec.ForeColor = Color.FromArgb(255, 255, 255);
            this.groupImportAvchdCodec.Location = new Point(12, 12);
            this.groupImportAvchdCodec.Name = "groupImportAvchdCodec";
            this.groupImportAvchdCodec.Size = new Size(476, 85);
            this.groupImportAvchdCodec.SkinGetMode = default(ObmeZo.SkinGetType);
            this.groupImportAvchdCodec.TabIndex = 1;
            this.groupImportAvchdCodec.TabStop = false;
            this.groupImportAvchdCodec.Text = "AVCHD インポート設定";
            // 
            // comboImportAvchdCodec
            // 
            this.comboImportAvchdCodec.BackColor = Color.FromArgb(128, 128, 132);
            this.comboImportAvchdCodec.DrawMode = DrawMode.OwnerDrawFixed;
            this.comboImportAvchdCodec.DropDownStyle = ComboBoxStyle.DropDownList;
            this.comboImportAvchdCodec.ForeColor = Color.FromArgb(255, 255, 255);
            this.comboImportAvchdCodec.FormattingEnabled = true;
            this.comboImportAvchdCodec.Location = new Point(24, 46);
            this.comboImportAvchdCodec.MaxDropDownItems = 20;
            this.comboImportAvchdCodec.Name = "comboImportAvchdCodec";
            this.comboImportAvchdCodec.Size = new Size(152, 23);
            this.comboImportAvchdCodec.SkinGetMode = default(ObmeZo.SkinGetType);
            this.comboImportAvchdCodec.TabIndex = 1;
            // 
            // labelImportAvchdCodec
            // 
            this.labelImportAvchdCodec.BackColor = Color.Transparent;
            this.labelImportAvchdCodec.ForeColor = Color.FromArgb(255, 255, 255);
            this.labelImportAvchdCodec.Location = new Point(12, 24);
            this.labelImportAvchdCodec.Name = "labelImportAvchdCodec";
            this.labelImportAvchdCodec.Size = new Size(461, 14);
            this.labelImportAvchdCodec.SkinGetMode = default(ObmeZo.SkinGetType);
            this.labelImportAvchdCodec.TabIndex = 0;
            this.labelImportAvchdCodec.Text = "インポート後のファイルの種類 :";
            this.labelImportAvchdCodec.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // TransferAvchdForm
            // 
            this.AutoScaleMode = AutoScaleMode.None;
            this.ClientSize = new Size(500, 395);
            this.Controls.Add(this.groupImportAvchdCodec);
            this.Name = "TransferAvchdForm";
            this.Text = "TransferAvchdForm";
            this.Load += new EventHandler(this.TransferAvchdForm_Load);
            this.groupImportAvchdCodec.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
