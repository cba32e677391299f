/*
 * A settings page with three drop-down lists, one each for the file format of imported XDCAM,
 * XDCAM EX and XAVC footage. The caller fills each list through its Init method, which keeps the
 * string ComboBoxHelper.InitComboBox returns as that list's baseline. The Get methods read the
 * current choices, and IsDirty compares them against those baselines, so all three Init calls
 * should come before IsDirty is relied on. The Load handler replaces the designer's placeholder
 * texts with localized ones.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace Cytaria.UI.Graphics.Workstation
{
    /// <summary>
    /// Settings page for the file formats given to imported XDCAM, XDCAM EX and XAVC footage.
    /// </summary>
    public class TransferXdcamForm : ConfigPageBase
    {
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Each format has one group box holding its label and combo box; all nine controls are
        /// created in InitializeComponent.
        /// </summary>
        private ObmeZo.CynodorGroupBoxCtrl groupImportXdcamCodec;
        private ObmeZo.CynodorComboBoxCtrl comboImportXdcamCodec;
        private ObmeZo.CynodorLabelCtrl labelImportXdcamCodec;
        private ObmeZo.CynodorGroupBoxCtrl groupImportXdcamExCodec;
        private ObmeZo.CynodorComboBoxCtrl comboImportXdcamExCodec;
        private ObmeZo.CynodorLabelCtrl labelImportXdcamExCodec;
        private ObmeZo.CynodorGroupBoxCtrl groupImportXavcCodec;
        private ObmeZo.CynodorComboBoxCtrl comboImportXavcCodec;
        private ObmeZo.CynodorLabelCtrl labelImportXavcCodec;

        public TransferXdcamForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// InitializeComponent sets Text to the designer name, so the caller's text is assigned
        /// again after it.
        /// </summary>
        public TransferXdcamForm(string text) : base(text)
        {
            InitializeComponent();
            this.Text = text;
        }

        public bool NeedUnload { get; set; }

        /// <summary>The value chosen at initialisation; the baseline for IsDirty.</summary>
        private string iniImportXdcamCodec = "";

        /// <summary>
        /// Fills the XDCAM list from ls with init as the wanted choice and stores the returned
        /// string as the baseline; the XDCAM EX and XAVC methods below work the same way on their
        /// own lists.
        /// </summary>
        public void InitImportXdcamCodecList(IEnumerable<string> ls, string init)
        {
            iniImportXdcamCodec = ComboBoxHelper.InitComboBox(comboImportXdcamCodec, ls, init,
                ComboBoxHelper.ConvertType.String);
        }

        /// <summary>
        /// Casts SelectedValue with as, so this is null when no entry is selected or the value is
        /// not a string.
        /// </summary>
        public string GetImportXdcamCodec()
        {
            return comboImportXdcamCodec.SelectedValue as string;
        }

        /// <summary>The value chosen at initialisation; the baseline for IsDirty.</summary>
        private string iniImportXdcamExCodec = "";

        public void InitImportXdcamExCodecList(IEnumerable<string> ls, string init)
        {
            iniImportXdcamExCodec = ComboBoxHelper.InitComboBox(comboImportXdcamExCodec, ls, init,
                ComboBoxHelper.ConvertType.String);
        }

        public string GetImportXdcamExCodec()
        {
            return comboImportXdcamExCodec.SelectedValue as string;
        }

        /// <summary>The value chosen at initialisation; the baseline for IsDirty.</summary>
        private string iniImportXavcCodec = "";

        public void InitImportXavcCodecList(IEnumerable<string> ls, string init)
        {
            iniImportXavcCodec = ComboBoxHelper.InitComboBox(comboImportXavcCodec, ls, init,
                ComboBoxHelper.ConvertType.String);
        }

        public string GetImportXavcCodec()
        {
            return comboImportXavcCodec.SelectedValue as string;
        }

        /// <summary>
        /// Group titles get the label char removed and label texts get it added, overwriting the
        /// designer's "File type after import :" placeholders.
        /// </summary>
        private void TransferXdcamForm_Load(object sender, EventArgs e)
        {
            groupImportXdcamCodec.Text = GuiHelper.RemoveLabelChar(Cytaria.Resource.FrontPanel.Resources.Str_Config_grpXdcamImport);
            labelImportXdcamCodec.Text = GuiHelper.AddLabelChar(Cytaria.Resource.FrontPanel.Resources.Str_Config_lbXdcamImportFileType);
            groupImportXdcamExCodec.Text = GuiHelper.RemoveLabelChar(Cytaria.Resource.Common.Resources.Str_Config_Transfer_XdcamEx_GroupImportSettings);
            labelImportXdcamExCodec.Text = GuiHelper.AddLabelChar(Cytaria.Resource.Common.Resources.Str_Config_Transfer_XdcamEx_LabelImportFileFormat);
            groupImportXavcCodec.Text = GuiHelper.RemoveLabelChar(Cytaria.Resource.Common.Resources.Str_Config_Transfer_Xavc_GroupImportSettings);
            labelImportXavcCodec.Text = GuiHelper.AddLabelChar(Cytaria.Resource.Common.Resources.Str_Config_Transfer_Xavc_LabelImportFileFormat);
        }

        public override bool ValidateConfig()
        {
            // The drop-down lists only allow values from the supplied lists.
            return true;
        }

        /// <summary>
        /// Uses string equality per list; a null selection differs from any non-null baseline,
        /// including the empty one that stands before Init is called.
        /// </summary>
        public override bool IsDirty()
        {
            return GetImportXdcamCodec() != iniImportXdcamCodec ||
                   GetImportXdcamExCodec() != iniImportXdcamExCodec ||
                   GetImportXavcCodec() != iniImportXavcCodec;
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
        /// Each group's layout is suspended once its children exist and resumed together at the
        /// end; the groups stack at y 12, 109 and 206, each 85 high with 12 between.
        /// </summary>
        private void InitializeComponent()
        {
            this.groupImportXdcamCodec = new ObmeZo.CynodorGroupBoxCtrl();
            this.comboImportXdcamCodec = new ObmeZo.CynodorComboBoxCtrl();
            this.labelImportXdcamCodec = new ObmeZo.CynodorLabelCtrl();
            this.groupImportXdcamCodec.SuspendLayout();
            this.groupImportXdcamExCodec = new ObmeZo.CynodorGroupBoxCtrl();
            this.comboImportXdcamExCodec = new ObmeZo.CynodorComboBoxCtrl();
            this.labelImportXdcamExCodec = new ObmeZo.CynodorLabelCtrl();
            this.groupImportXdcamExCodec.SuspendLayout();
            this.groupImportXavcCodec = new ObmeZo.CynodorGroupBoxCtrl();
            this.comboImportXavcCodec = new ObmeZo.CynodorComboBoxCtrl();
            this.labelImportXavcCodec = new ObmeZo.CynodorLabelCtrl();
            this.groupImportXavcCodec.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupImportXdcamCodec
            // 
            this.groupImportXdcamCodec.BackColor = Color.FromArgb(73, 73, 73);
            this.groupImportXdcamCodec.Controls.Add(this.comboImportXdcamCodec);
            this.groupImportXdcamCodec.Controls.Add(this.labelImportXdcamCodec);
            this.groupImportXdcamCodec.ForeColor = Color.FromArgb(255, 255, 255);
            this.groupImportXdcamCodec.Location = new Point(12, 12);
            this.groupImportXdcamCodec.Name = "groupImportXdcamCodec";
            this.groupImportXdcamCodec.Size = new Size(476, 85);
            this.groupImportXdcamCodec.SkinGetMode = default(ObmeZo.SkinGetType);
            this.groupImportXdcamCodec.TabIndex = 1;
            this.groupImportXdcamCodec.TabStop = false;
            this.groupImportXdcamCodec.Text = "XDCAM";
            // 
            // comboImportXdcamCodec
            // 
            this.comboImportXdcamCodec.BackColor = Color.FromArgb(128, 128, 132);
            this.comboImportXdcamCodec.DrawMode = DrawMode.OwnerDrawFixed;
            this.comboImportXdcamCodec.DropDownStyle = ComboBoxStyle.DropDownList;
            this.comboImportXdcamCodec.ForeColor = Color.FromArgb(255, 255, 255);
            this.comboImportXdcamCodec.FormattingEnabled = true;
            this.comboImportXdcamCodec.Location = new Point(24, 46);
            this.comboImportXdcamCodec.MaxDropDownItems = 20;
            this.comboImportXdcamCodec.Name = "comboImportXdcamCodec";
            this.comboImportXdcamCodec.Size = new Size(152, 23);
            this.comboImportXdcamCodec.SkinGetMode = default(ObmeZo.SkinGetType);
            this.comboImportXdcamCodec.TabIndex = 1;
            // 
            // labelImportXdcamCodec
            // 
            this.labelImportXdcamCodec.BackColor = Color.Transparent;
            this.labelImportXdcamCodec.ForeColor = Color.FromArgb(255, 255, 255);
            this.labelImportXdcamCodec.Location = new Point(12, 24);
            this.labelImportXdcamCodec.Name = "labelImportXdcamCodec";
            this.labelImportXdcamCodec.Size = new Size(461, 14);
            this.labelImportXdcamCodec.SkinGetMode = default(ObmeZo.SkinGetType);
            this.labelImportXdcamCodec.TabIndex = 0;
            this.labelImportXdcamCodec.Text = "File type after import :";
            this.labelImportXdcamCodec.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // groupImportXdcamExCodec
            // 
            this.groupImportXdcamExCodec.BackColor = Color.FromArgb(73, 73, 73);
            this.groupImportXdcamExCodec.Controls.Add(this.comboImportXdcamExCodec);
            this.groupImportXdcamExCodec.Controls.Add(this.labelImportXdcamExCodec);
            this.groupImportXdcamExCodec.ForeColor = Color.FromArgb(255, 255, 255);
            this.groupImportXdcamExCodec.Location = new Point(12, 109);
            this.groupImportXdcamExCodec.Name = "groupImportXdcamExCodec";
            this.groupImportXdcamExCodec.Size = new Size(476, 85);
            this.groupImportXdcamExCodec.SkinGetMode = default(ObmeZo.SkinGetType);
            this.groupImportXdcamExCodec.TabIndex = 2;
            this.groupImportXdcamExCodec.TabStop = false;
            this.groupImportXdcamExCodec.Text = "XDCAM EX";
            // 
            // comboImportXdcamExCodec
            // 
            this.comboImportXdcamExCodec.BackColor = Color.FromArgb(128, 128, 132);
            this.comboImportXdcamExCodec.DrawMode = DrawMode.OwnerDrawFixed;
            this.comboImportXdcamExCodec.DropDownStyle = ComboBoxStyle.DropDownList;
            this.comboImportXdcamExCodec.ForeColor = Color.FromArgb(255, 255, 255);
            this.comboImportXdcamExCodec.FormattingEnabled = true;
            this.comboImportXdcamExCodec.Location = new Point(24, 46);
            this.comboImportXdcamExCodec.MaxDropDownItems = 20;
            this.comboImportXdcamExCodec.Name = "comboImportXdcamExCodec";
            this.comboImportXdcamExCodec.Size = new Size(152, 23);
            this.comboImportXdcamExCodec.SkinGetMode = default(ObmeZo.SkinGetType);
            this.comboImportXdcamExCodec.TabIndex = 1;
            // 
            // labelImportXdcamExCodec
            // 
            this.labelImportXdcamExCodec.BackColor = Color.Transparent;
            this.labelImportXdcamExCodec.ForeColor = Color.FromArgb(255, 255, 255);
            this.labelImportXdcamExCodec.Location = new Point(12, 24);
            this.labelImportXdcamExCodec.Name = "labelImportXdcamExCodec";
            this.labelImportXdcamExCodec.Size = new Size(461, 14);
            this.labelImportXdcamExCodec.SkinGetMode = default(ObmeZo.SkinGetType);
            this.labelImportXdcamExCodec.TabIndex = 0;
            this.labelImportXdcamExCodec.Text = "File type after import :";
            this.labelImportXdcamExCodec.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // groupImportXavcCodec
            // 
            this.groupImportXavcCodec.BackColor = Color.FromArgb(73, 73, 73);
            this.groupImportXavcCodec.Controls.Add(this.comboImportXavcCodec);
            this.groupImportXavcCodec.Controls.Add(this.labelImportXavcCodec);
            this.groupImportXavcCodec.ForeColor = Color.FromArgb(255, 255, 255);
            this.groupImportXavcCodec.Location = new Point(12, 206);
            this.groupImportXavcCodec.Name = "groupImportXavcCodec";
            this.groupImportXavcCodec.Size = new Size(476, 85);
            this.groupImportXavcCodec.SkinGetMode = default(ObmeZo.SkinGetType);
            this.groupImportXavcCodec.TabIndex = 3;
            this.groupImportXavcCodec.TabStop = false;
            this.groupImportXavcCodec.Text = "XAVC";
            // 
            // comboImportXavcCodec
            // 
            this.comboImportXavcCodec.BackColor = Color.FromArgb(128, 128, 132);
            this.comboImportXavcCodec.DrawMode = DrawMode.OwnerDrawFixed;
            this.comboImportXavcCodec.DropDownStyle = ComboBoxStyle.DropDownList;
            this.comboImportXavcCodec.ForeColor = Color.FromArgb(255, 255, 255);
            this.comboImportXavcCodec.FormattingEnabled = true;
            this.comboImportXavcCodec.Location = new Point(24, 46);
            this.comboImportXavcCodec.MaxDropDownItems = 20;
            this.comboImportXavcCodec.Name = "comboImportXavcCodec";
            this.comboImportXavcCodec.Size = new Size(152, 23);
            this.comboImportXavcCodec.SkinGetMode = default(ObmeZo.SkinGetType);
            this.comboImportXavcCodec.TabIndex = 1;
            // 
            // labelImportXavcCodec
            // 
            this.labelImportXavcCodec.BackColor = Color.Transparent;
            this.labelImportXavcCodec.ForeColor = Color.FromArgb(255, 255, 255);
            this.labelImportXavcCodec.Location = new Point(12, 24);
            this.labelImportXavcCodec.Name = "labelImportXavcCodec";
            this.labelImportXavcCodec.Size = new Size(461, 14);
            this.labelImportXavcCodec.SkinGetMode = default(ObmeZo.SkinGetType);
            this.labelImportXavcCodec.TabIndex = 0;
            this.labelImportXavcCodec.Text = "File type after import :";
            this.labelImportXavcCodec.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // TransferXdcamForm
            // 
            this.AutoScaleMode = AutoScaleMode.None;
            this.ClientSize = new Size(500, 395);
            this.Controls.Add(this.groupImportXdcamCodec);
            this.Controls.Add(this.groupImportXdcamExCodec);
            this.Controls.Add(this.groupImportXavcCodec);
            this.Name = "TransferXdcamForm";
            this.Text = "TransferXdcamForm";
            this.Load += new EventHandler(this.TransferXdcamForm_Load);
            this.groupImportXdcamCodec.ResumeLayout(false);
            this.groupImportXdcamExCodec.ResumeLayout(false);
            this.groupImportXavcCodec.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
