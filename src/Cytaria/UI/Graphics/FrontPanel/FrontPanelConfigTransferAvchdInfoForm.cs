/*
 * Provides an embedded settings page with a single drop-down that picks the file type used after
 * an AVCHD import. The host fills it with InitAvchdImportFileTypeList, which records the baseline,
 * and reads the choice with GetAvchdImportFileType. It then checks IsDirty and calls ApplyData
 * after saving. Each selection change asks the parent config form to update its apply button.
 */
using System.Collections.Generic;
using ObmeZo;
using Cytaria.Resource.Common;
using Cytaria.UI.Graphics.Workstation;

namespace Cytaria.UI.Graphics.FrontPanel
{
	public class FrontPanelConfigTransferAvchdInfoForm : CytariaForm
	{
		/// <summary>
		/// Baseline returned by ComboBoxHelper.InitComboBox, and replaced by ApplyData after a
		/// save.
		/// </summary>
		private string iniAvchdImportFileType = "";

		private System.ComponentModel.IContainer components;

		private CynodorGroupBoxCtrl grpAvchdImport;

		private CynodorComboBoxCtrl comboAvchdImportFileType;

		private CynodorLabelCtrl lbAvchdImportFileType;

		public FrontPanelConfigTransferAvchdInfoForm(string text)
		{
			InitializeComponent();
			// Clearing TopLevel lets this page be hosted as a child control, which SetApplybtn
			// needs in order to find its parent config form.
			base.TopLevel = false;
			Text = text;
		}

		private void FrontPanelConfigTransferAvchdInfoForm_Load(object sender, System.EventArgs e)
		{
			FontManager.SetupFonts(GuiSelectMode.FrontPanelMode, base.Controls);
			grpAvchdImport.Text = GuiHelper.RemoveLabelChar(Resources.Str_Config_Transfer_Avchd_GroupImportSettings);
			lbAvchdImportFileType.Text = GuiHelper.AddLabelChar(Resources.Str_Config_Transfer_Avchd_LabelImportFileFormat);
		}

		public void InitAvchdImportFileTypeList(IEnumerable<string> ls, string init)
		{
			// The helper's return value becomes the baseline for IsDirty.
			iniAvchdImportFileType = ComboBoxHelper.InitComboBox(comboAvchdImportFileType, ls, init);
		}

		public string GetAvchdImportFileType()
		{
			// Gives null when the selected item has no string value, so IsDirty then reports a
			// change against any non-null baseline.
			return comboAvchdImportFileType.SelectedValue as string;
		}

		private void comboAvchdImportFileType_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			// Also fires when InitComboBox sets the initial selection, if that helper changes the
			// selected index.
			SetApplybtn();
		}

		/// <summary>
		/// Only has an effect when this page is hosted inside a FrontPanelConfigForm; otherwise
		/// nothing happens.
		/// </summary>
		private void SetApplybtn()
		{
			(base.ParentForm as FrontPanelConfigForm)?.SetbtnApply();
		}

		public bool IsDirty()
		{
			// Uses ordinal string inequality on the selected value, so a selection whose value
			// text matches the baseline counts as unchanged.
			return GetAvchdImportFileType() != iniAvchdImportFileType;
		}

		/// <summary>
		/// Call after saving so the current choice becomes the new baseline and IsDirty goes back
		/// to false.
		/// </summary>
		public void ApplyData()
		{
			iniAvchdImportFileType = GetAvchdImportFileType();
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
		/// The English group and label texts here are placeholders that Load overwrites with
		/// resource strings.
		/// </summary>
		private void InitializeComponent()
		{
			this.grpAvchdImport = new ObmeZo.CynodorGroupBoxCtrl();
			this.comboAvchdImportFileType = new ObmeZo.CynodorComboBoxCtrl();
			this.lbAvchdImportFileType = new ObmeZo.CynodorLabelCtrl();
			this.grpAvchdImport.SuspendLayout();
			base.SuspendLayout();
			this.grpAvchdImport.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
			this.grpAvchdImport.BackColor = System.Drawing.Color.FromArgb(73, 73, 73);
			this.grpAvchdImport.Controls.Add(this.comboAvchdImportFileType);
			this.grpAvchdImport.Controls.Add(this.lbAvchdImportFileType);
			this.grpAvchdImport.Font = new System.Drawing.Font("MS UI Gothic", 12f, System.Drawing.FontStyle.Bold);
			this.grpAvchdImport.ForeColor = System.Drawing.Color.FromArgb(255, 255, 255);
			this.grpAvchdImport.Location = new System.Drawing.Point(12, 12);
			this.grpAvchdImport.Name = "grpAvchdImport";
			this.grpAvchdImport.Size = new System.Drawing.Size(576, 105);
			this.grpAvchdImport.SkinGetMode = ObmeZo.SkinGetType.SkinGetType_FrontPanelConfig;
			this.grpAvchdImport.TabIndex = 0;
			this.grpAvchdImport.TabStop = false;
			this.grpAvchdImport.Text = "AVCHD Import Settings";
			this.comboAvchdImportFileType.BackColor = System.Drawing.Color.FromArgb(128, 128, 132);
			this.comboAvchdImportFileType.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
			this.comboAvchdImportFileType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboAvchdImportFileType.Font = new System.Drawing.Font("MS UI Gothic", 12f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 128);
			this.comboAvchdImportFileType.ForeColor = System.Drawing.Color.FromArgb(255, 255, 255);
			this.comboAvchdImportFileType.FormattingEnabled = true;
			this.comboAvchdImportFileType.ItemHeight = 24;
			this.comboAvchdImportFileType.Location = new System.Drawing.Point(30, 57);
			this.comboAvchdImportFileType.MaxDropDownItems = 20;
			this.comboAvchdImportFileType.Name = "comboAvchdImportFileType";
			this.comboAvchdImportFileType.Size = new System.Drawing.Size(180, 30);
			this.comboAvchdImportFileType.SkinGetMode = ObmeZo.SkinGetType.SkinGetType_FrontPanelConfig;
			this.comboAvchdImportFileType.TabIndex = 1;
			this.comboAvchdImportFileType.SelectedIndexChanged += new System.EventHandler(comboAvchdImportFileType_SelectedIndexChanged);
			this.lbAvchdImportFileType.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
			this.lbAvchdImportFileType.BackColor = System.Drawing.Color.Transparent;
			this.lbAvchdImportFileType.Font = new System.Drawing.Font("MS UI Gothic", 12f);
			this.lbAvchdImportFileType.ForeColor = System.Drawing.Color.FromArgb(255, 255, 255);
			this.lbAvchdImportFileType.Location = new System.Drawing.Point(12, 30);
			this.lbAvchdImportFileType.Name = "lbAvchdImportFileType";
			this.lbAvchdImportFileType.Size = new System.Drawing.Size(556, 24);
			this.lbAvchdImportFileType.SkinGetMode = ObmeZo.SkinGetType.SkinGetType_FrontPanelConfig;
			this.lbAvchdImportFileType.TabIndex = 0;
			this.lbAvchdImportFileType.Text = "After importing the file type :";
			base.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			base.ClientSize = new System.Drawing.Size(600, 400);
			base.Controls.Add(this.grpAvchdImport);
			base.Name = "FrontPanelConfigTransferAvchdInfoForm";
			this.Text = "FrontPanelConfigTransferAvchdInfoForm";
			base.Load += new System.EventHandler(FrontPanelConfigTransferAvchdInfoForm_Load);
			this.grpAvchdImport.ResumeLayout(false);
			base.ResumeLayout(false);
		}
	}
}
