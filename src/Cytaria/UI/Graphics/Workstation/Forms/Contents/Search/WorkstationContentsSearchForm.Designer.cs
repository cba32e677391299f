namespace Cytaria.UI.Graphics.Workstation.Forms.Contents.Search
{
	partial class WorkstationContentsSearchForm
	{
		/// <summary>
		/// 必要なデザイナ変数です。
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// 使用中のリソースをすべてクリーンアップします。
		/// </summary>
		/// <param name="disposing">マネージド リソースを破棄する場合は true を指定し、その他の場合は false を指定します。</param>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}

			base.Dispose(disposing);
		}

		#region Windows フォーム デザイナ生成コード

		/// <summary>
		/// デザイナ サポートに必要なメソッドです。このメソッドの内容を
		/// コード エディタで変更しないでください。
		/// </summary>
		private void InitializeComponent()
		{
			this.labelBinName = new ObmeZo.CynodorLabelCtrl();
			this.btnCancel = new ObmeZo.CynodorButtonCtrl();
			this.btnOK = new ObmeZo.CynodorButtonCtrl();
			this.comboBin = new ObmeZo.CynodorComboBoxCtrl();
			this.tabSeachConditionCtrl = new ObmeZo.CynodorTabControlCtrl();
			this.tabSearchConditionPage = new System.Windows.Forms.TabPage();
			this.datePickerTo = new System.Windows.Forms.DateTimePicker();
			this.datePickerFrom = new System.Windows.Forms.DateTimePicker();
			this.comboDateType = new ObmeZo.CynodorComboBoxCtrl();
			this.labelType = new ObmeZo.CynodorLabelCtrl();
			this.textWrapTag = new ObmeZo.CynodorTagTextBoxWrapCtrl();
			this.comboVideoType = new ObmeZo.CynodorComboBoxCtrl();
			this.labelTag = new ObmeZo.CynodorLabelCtrl();
			this.cynodorLabelCtrl5 = new ObmeZo.CynodorLabelCtrl();
			this.labelDate = new ObmeZo.CynodorLabelCtrl();
			this.textWrapName = new ObmeZo.CynodorTextBoxWrapCtrl();
			this.labelName = new ObmeZo.CynodorLabelCtrl();
			this.tabSeachConditionCtrl.SuspendLayout();
			this.tabSearchConditionPage.SuspendLayout();
			this.SuspendLayout();
			// 
			// labelBinName
			// 
			this.labelBinName.AutoSize = true;
			this.labelBinName.BackColor = System.Drawing.Color.Transparent;
			this.labelBinName.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
			this.labelBinName.HoverFeedbackType = ObmeZo.CynodorLabelCtrl.HoverFeedback.None;
			this.labelBinName.Location = new System.Drawing.Point(10, 43);
			this.labelBinName.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
			this.labelBinName.Name = "labelBinName";
			this.labelBinName.Size = new System.Drawing.Size(27, 14);
			this.labelBinName.SkinGetMode = ObmeZo.SkinGetType.Control;
			this.labelBinName.TabIndex = 0;
			this.labelBinName.Text = "Bin:";
			// 
			// btnCancel
			// 
			this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.btnCancel.Location = new System.Drawing.Point(475, 290);
			this.btnCancel.Name = "btnCancel";
			this.btnCancel.Size = new System.Drawing.Size(75, 23);
			this.btnCancel.SkinGetMode = ObmeZo.SkinGetType.Control;
			this.btnCancel.TabIndex = 4;
			this.btnCancel.Text = "Cancel";
			this.btnCancel.UseVisualStyleBackColor = true;
			this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
			// 
			// btnOK
			// 
			this.btnOK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.btnOK.Location = new System.Drawing.Point(394, 290);
			this.btnOK.Name = "btnOK";
			this.btnOK.Size = new System.Drawing.Size(75, 23);
			this.btnOK.SkinGetMode = ObmeZo.SkinGetType.Control;
			this.btnOK.TabIndex = 3;
			this.btnOK.Text = "OK";
			this.btnOK.UseVisualStyleBackColor = true;
			this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
			// 
			// comboBin
			// 
			this.comboBin.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(132)))));
			this.comboBin.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
			this.comboBin.DropDownHeight = 300;
			this.comboBin.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBin.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
			this.comboBin.FormattingEnabled = true;
			this.comboBin.IntegralHeight = false;
			this.comboBin.Location = new System.Drawing.Point(123, 40);
			this.comboBin.Name = "comboBin";
			this.comboBin.Size = new System.Drawing.Size(174, 23);
			this.comboBin.SkinGetMode = ObmeZo.SkinGetType.Control;
			this.comboBin.TabIndex = 1;
			// 
			// tabSeachConditionCtrl
			// 
			this.tabSeachConditionCtrl.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
						| System.Windows.Forms.AnchorStyles.Left)
						| System.Windows.Forms.AnchorStyles.Right)));
			this.tabSeachConditionCtrl.Controls.Add(this.tabSearchConditionPage);
			this.tabSeachConditionCtrl.Location = new System.Drawing.Point(13, 70);
			this.tabSeachConditionCtrl.Name = "tabSeachConditionCtrl";
			this.tabSeachConditionCtrl.SelectedIndex = 0;
			this.tabSeachConditionCtrl.Size = new System.Drawing.Size(537, 214);
			this.tabSeachConditionCtrl.SkinGetMode = ObmeZo.SkinGetType.Control;
			this.tabSeachConditionCtrl.TabIndex = 2;
			// 
			// tabSearchConditionPage
			// 
			this.tabSearchConditionPage.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(73)))), ((int)(((byte)(73)))), ((int)(((byte)(73)))));
			this.tabSearchConditionPage.Controls.Add(this.datePickerTo);
			this.tabSearchConditionPage.Controls.Add(this.datePickerFrom);
			this.tabSearchConditionPage.Controls.Add(this.comboDateType);
			this.tabSearchConditionPage.Controls.Add(this.labelType);
			this.tabSearchConditionPage.Controls.Add(this.textWrapTag);
			this.tabSearchConditionPage.Controls.Add(this.comboVideoType);
			this.tabSearchConditionPage.Controls.Add(this.labelTag);
			this.tabSearchConditionPage.Controls.Add(this.cynodorLabelCtrl5);
			this.tabSearchConditionPage.Controls.Add(this.labelDate);
			this.tabSearchConditionPage.Controls.Add(this.textWrapName);
			this.tabSearchConditionPage.Controls.Add(this.labelName);
			this.tabSearchConditionPage.Location = new System.Drawing.Point(4, 28);
			this.tabSearchConditionPage.Name = "tabSearchConditionPage";
			this.tabSearchConditionPage.Padding = new System.Windows.Forms.Padding(3);
			this.tabSearchConditionPage.Size = new System.Drawing.Size(529, 182);
			this.tabSearchConditionPage.TabIndex = 0;
			this.tabSearchConditionPage.Text = "Search condition";
			// 
			// datePickerTo
			// 
			this.datePickerTo.CalendarTitleBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(73)))), ((int)(((byte)(73)))), ((int)(((byte)(73)))));
			this.datePickerTo.Checked = false;
			this.datePickerTo.Location = new System.Drawing.Point(279, 77);
			this.datePickerTo.Name = "datePickerTo";
			this.datePickerTo.ShowCheckBox = true;
			this.datePickerTo.Size = new System.Drawing.Size(139, 22);
			this.datePickerTo.TabIndex = 6;
			// 
			// datePickerFrom
			// 
			this.datePickerFrom.CalendarTitleBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(73)))), ((int)(((byte)(73)))), ((int)(((byte)(73)))));
			this.datePickerFrom.Checked = false;
			this.datePickerFrom.Location = new System.Drawing.Point(106, 77);
			this.datePickerFrom.Name = "datePickerFrom";
			this.datePickerFrom.ShowCheckBox = true;
			this.datePickerFrom.Size = new System.Drawing.Size(139, 22);
			this.datePickerFrom.TabIndex = 4;
			// 
			// comboDateType
			// 
			this.comboDateType.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(132)))));
			this.comboDateType.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
			this.comboDateType.DropDownHeight = 300;
			this.comboDateType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboDateType.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
			this.comboDateType.FormattingEnabled = true;
			this.comboDateType.IntegralHeight = false;
			this.comboDateType.Location = new System.Drawing.Point(106, 47);
			this.comboDateType.Name = "comboDateType";
			this.comboDateType.Size = new System.Drawing.Size(139, 23);
			this.comboDateType.SkinGetMode = ObmeZo.SkinGetType.Control;
			this.comboDateType.TabIndex = 3;
			// 
			// labelType
			// 
			this.labelType.BackColor = System.Drawing.Color.Transparent;
			this.labelType.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
			this.labelType.HoverFeedbackType = ObmeZo.CynodorLabelCtrl.HoverFeedback.None;
			this.labelType.Location = new System.Drawing.Point(11, 113);
			this.labelType.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
			this.labelType.Name = "labelType";
			this.labelType.Size = new System.Drawing.Size(91, 32);
			this.labelType.SkinGetMode = ObmeZo.SkinGetType.Control;
			this.labelType.TabIndex = 7;
			this.labelType.Text = "Type:";
			// 
			// textWrapTag
			// 
			this.textWrapTag.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
			            | System.Windows.Forms.AnchorStyles.Right)));
			this.textWrapTag.Location = new System.Drawing.Point(107, 145);
			this.textWrapTag.Name = "textWrapTag";
			this.textWrapTag.Padding = new System.Windows.Forms.Padding(4);
			this.textWrapTag.Size = new System.Drawing.Size(417, 20);
			this.textWrapTag.SkinGetMode = ObmeZo.SkinGetType.Control;
			this.textWrapTag.TabIndex = 10;
			// 
			// comboVideoType
			// 
			this.comboVideoType.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(132)))));
			this.comboVideoType.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
			this.comboVideoType.DropDownHeight = 300;
			this.comboVideoType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboVideoType.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
			this.comboVideoType.FormattingEnabled = true;
			this.comboVideoType.IntegralHeight = false;
			this.comboVideoType.Location = new System.Drawing.Point(106, 110);
			this.comboVideoType.Name = "comboVideoType";
			this.comboVideoType.Size = new System.Drawing.Size(139, 23);
			this.comboVideoType.SkinGetMode = ObmeZo.SkinGetType.Control;
			this.comboVideoType.TabIndex = 8;
			// 
			// labelTag
			// 
			this.labelTag.BackColor = System.Drawing.Color.Transparent;
			this.labelTag.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
			this.labelTag.HoverFeedbackType = ObmeZo.CynodorLabelCtrl.HoverFeedback.None;
			this.labelTag.Location = new System.Drawing.Point(11, 145);
			this.labelTag.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
			this.labelTag.Name = "labelTag";
			this.labelTag.Size = new System.Drawing.Size(90, 35);
			this.labelTag.SkinGetMode = ObmeZo.SkinGetType.Control;
			this.labelTag.TabIndex = 9;
			this.labelTag.Text = "Tag:";
			// 
			// cynodorLabelCtrl5
			// 
			this.cynodorLabelCtrl5.AutoSize = true;
			this.cynodorLabelCtrl5.BackColor = System.Drawing.Color.Transparent;
			this.cynodorLabelCtrl5.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.cynodorLabelCtrl5.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
			this.cynodorLabelCtrl5.HoverFeedbackType = ObmeZo.CynodorLabelCtrl.HoverFeedback.None;
			this.cynodorLabelCtrl5.Location = new System.Drawing.Point(253, 73);
			this.cynodorLabelCtrl5.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
			this.cynodorLabelCtrl5.Name = "cynodorLabelCtrl5";
			this.cynodorLabelCtrl5.Size = new System.Drawing.Size(17, 23);
			this.cynodorLabelCtrl5.SkinGetMode = ObmeZo.SkinGetType.Control;
			this.cynodorLabelCtrl5.TabIndex = 5;
			this.cynodorLabelCtrl5.Text = "-";
			// 
			// labelDate
			// 
			this.labelDate.BackColor = System.Drawing.Color.Transparent;
			this.labelDate.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
			this.labelDate.HoverFeedbackType = ObmeZo.CynodorLabelCtrl.HoverFeedback.None;
			this.labelDate.Location = new System.Drawing.Point(11, 50);
			this.labelDate.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
			this.labelDate.Name = "labelDate";
			this.labelDate.Size = new System.Drawing.Size(90, 46);
			this.labelDate.SkinGetMode = ObmeZo.SkinGetType.Control;
			this.labelDate.TabIndex = 2;
			this.labelDate.Text = "Date:";
			// 
			// textWrapName
			// 
			this.textWrapName.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
			            | System.Windows.Forms.AnchorStyles.Right)));
			this.textWrapName.Location = new System.Drawing.Point(106, 16);
			this.textWrapName.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
			this.textWrapName.Name = "textWrapName";
			this.textWrapName.Padding = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.textWrapName.ShowErrorDraw = false;
			this.textWrapName.Size = new System.Drawing.Size(418, 20);
			this.textWrapName.SkinGetMode = ObmeZo.SkinGetType.Control;
			this.textWrapName.TabIndex = 1;
			// 
			// labelName
			// 
			this.labelName.BackColor = System.Drawing.Color.Transparent;
			this.labelName.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
			this.labelName.HoverFeedbackType = ObmeZo.CynodorLabelCtrl.HoverFeedback.None;
			this.labelName.Location = new System.Drawing.Point(11, 16);
			this.labelName.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
			this.labelName.Name = "labelName";
			this.labelName.Size = new System.Drawing.Size(91, 34);
			this.labelName.SkinGetMode = ObmeZo.SkinGetType.Control;
			this.labelName.TabIndex = 0;
			this.labelName.Text = "Name:";
			// 
			// WorkstationContentsSearchForm
			// 
			this.AcceptButton = this.btnOK;
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.CancelButton = this.btnCancel;
			this.ClientSize = new System.Drawing.Size(562, 325);
			this.Controls.Add(this.tabSeachConditionCtrl);
			this.Controls.Add(this.comboBin);
			this.Controls.Add(this.labelBinName);
			this.Controls.Add(this.btnCancel);
			this.Controls.Add(this.btnOK);
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "WorkstationContentsSearchForm";
			this.Text = "Search";
			this.Controls.SetChildIndex(this.btnOK, 0);
			this.Controls.SetChildIndex(this.btnCancel, 0);
			this.Controls.SetChildIndex(this.labelBinName, 0);
			this.Controls.SetChildIndex(this.comboBin, 0);
			this.Controls.SetChildIndex(this.tabSeachConditionCtrl, 0);
			this.tabSeachConditionCtrl.ResumeLayout(false);
			this.tabSearchConditionPage.ResumeLayout(false);
			this.tabSearchConditionPage.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		#endregion

		private ObmeZo.CynodorLabelCtrl labelBinName;
		private ObmeZo.CynodorButtonCtrl btnCancel;
		private ObmeZo.CynodorButtonCtrl btnOK;
		private ObmeZo.CynodorComboBoxCtrl comboBin;
		private ObmeZo.CynodorTabControlCtrl tabSeachConditionCtrl;
		private System.Windows.Forms.TabPage tabSearchConditionPage;
		private System.Windows.Forms.DateTimePicker datePickerTo;
		private System.Windows.Forms.DateTimePicker datePickerFrom;
		private ObmeZo.CynodorComboBoxCtrl comboDateType;
		private ObmeZo.CynodorLabelCtrl labelType;
		private ObmeZo.CynodorTagTextBoxWrapCtrl textWrapTag;
		private ObmeZo.CynodorComboBoxCtrl comboVideoType;
		private ObmeZo.CynodorLabelCtrl labelTag;
		private ObmeZo.CynodorLabelCtrl cynodorLabelCtrl5;
		private ObmeZo.CynodorLabelCtrl labelDate;
		private ObmeZo.CynodorTextBoxWrapCtrl textWrapName;
		private ObmeZo.CynodorLabelCtrl labelName;
	}
}
