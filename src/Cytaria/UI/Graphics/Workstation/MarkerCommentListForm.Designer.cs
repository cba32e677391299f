using System.Drawing;
using System.Windows.Forms;
using ObmeZo;

namespace Cytaria.UI.Graphics.Workstation
{
	partial class MarkerCommentListForm
	{
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		/// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Required method for Designer support.
		/// </summary>
		private void InitializeComponent()
		{
			this.labelComment = new CynodorLabelCtrl();
			this.textWrapComment = new CynodorTextBoxWrapCtrl();
			this.dataGridView = new DataGridView();
			this.buttonChange = new CynodorButtonCtrl();
			this.buttonUp = new CynodorButtonCtrl();
			this.buttonDown = new CynodorButtonCtrl();
			this.buttonCancel = new CynodorButtonCtrl();
			this.buttonOK = new CynodorButtonCtrl();
			this.buttonApply = new CynodorButtonCtrl();
			this.panel1 = new Panel();
			((System.ComponentModel.ISupportInitialize)(this.dataGridView)).BeginInit();
			this.panel1.SuspendLayout();
			this.SuspendLayout();
			// 
			// dataGridView
			// 
			this.dataGridView.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom) | AnchorStyles.Left) | AnchorStyles.Right)));
			this.dataGridView.AllowUserToAddRows = false;
			this.dataGridView.AllowUserToDeleteRows = false;
			this.dataGridView.AllowUserToResizeColumns = false;
			this.dataGridView.AllowUserToResizeRows = false;
			this.dataGridView.BackgroundColor = Color.FromArgb(51, 51, 51);
			this.dataGridView.CellBorderStyle = DataGridViewCellBorderStyle.None;
			this.dataGridView.ColumnHeadersBorderStyle = DataGridViewHeaderBorderStyle.Single;
			this.dataGridView.ColumnHeadersDefaultCellStyle.BackColor = Color.FromArgb(51, 51, 51);
			this.dataGridView.ColumnHeadersDefaultCellStyle.ForeColor = CynodorCtrlManage.GetSkin(default(SkinGetType)).colorTable.FormForeColor;
			this.dataGridView.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
			this.dataGridView.DefaultCellStyle.BackColor = Color.FromArgb(51, 51, 51);
			this.dataGridView.DefaultCellStyle.ForeColor = CynodorCtrlManage.GetSkin(default(SkinGetType)).colorTable.FormForeColor;
			this.dataGridView.DefaultCellStyle.SelectionBackColor = CynodorCtrlManage.GetSkin(default(SkinGetType)).colorTable.DataGridViewSelectionBackColor;
			this.dataGridView.EditMode = DataGridViewEditMode.EditProgrammatically;
			this.dataGridView.EnableHeadersVisualStyles = false;
			this.dataGridView.ForeColor = CynodorCtrlManage.GetSkin(default(SkinGetType)).colorTable.FormForeColor;
			this.dataGridView.GridColor = CynodorCtrlManage.GetSkin(default(SkinGetType)).colorTable.FormBackColor;
			this.dataGridView.Location = new Point(12, 40);
			this.dataGridView.MultiSelect = false;
			this.dataGridView.Name = "dataGridView";
			this.dataGridView.RowHeadersVisible = false;
			this.dataGridView.RowTemplate.Height = 21;
			this.dataGridView.ScrollBars = ScrollBars.None;
			this.dataGridView.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
			this.dataGridView.Size = new Size(260, 250);
			this.dataGridView.TabIndex = 3;
			this.dataGridView.KeyPress += new KeyPressEventHandler(this.dataGridView_KeyPress);
			this.dataGridView.SelectionChanged += new System.EventHandler(this.dataGridView_SelectionChanged);
			// 
			// labelComment
			// 
			this.labelComment.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Left)));
			this.labelComment.BackColor = Color.Transparent;
			this.labelComment.ForeColor = Color.FromArgb(255, 255, 255);
			this.labelComment.Location = new Point(12, 300);
			this.labelComment.Name = "labelComment";
			this.labelComment.Size = new Size(100, 14);
			this.labelComment.SkinGetMode = default(SkinGetType);
			this.labelComment.TabIndex = 4;
			this.labelComment.Text = "Comment :";
			// 
			// textWrapComment
			// 
			this.textWrapComment.Anchor = ((AnchorStyles)(((AnchorStyles.Bottom | AnchorStyles.Left) | AnchorStyles.Right)));
			this.textWrapComment.Location = new Point(112, 300);
			this.textWrapComment.Name = "textWrapComment";
			this.textWrapComment.Padding = new Padding(4);
			this.textWrapComment.Size = new Size(160, 20);
			this.textWrapComment.SkinGetMode = default(SkinGetType);
			this.textWrapComment.TabIndex = 5;
			this.textWrapComment.TextBox.TextChanged += new System.EventHandler(this.textWrapComment_TextChanged);
			// 
			// buttonUp
			// 
			this.buttonUp.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
			this.buttonUp.Location = new Point(292, 40);
			this.buttonUp.Enabled = false;
			this.buttonUp.Name = "buttonUp";
			this.buttonUp.Size = new Size(75, 23);
			this.buttonUp.SkinGetMode = default(SkinGetType);
			this.buttonUp.TabIndex = 1;
			this.buttonUp.Text = "Up";
			this.buttonUp.UseVisualStyleBackColor = true;
			this.buttonUp.Click += new System.EventHandler(this.buttonUp_Click);
			// 
			// buttonDown
			// 
			this.buttonDown.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
			this.buttonDown.Location = new Point(292, 70);
			this.buttonDown.Enabled = false;
			this.buttonDown.Name = "buttonDown";
			this.buttonDown.Size = new Size(75, 23);
			this.buttonDown.SkinGetMode = default(SkinGetType);
			this.buttonDown.TabIndex = 2;
			this.buttonDown.Text = "Down";
			this.buttonDown.UseVisualStyleBackColor = true;
			this.buttonDown.Click += new System.EventHandler(this.buttonDown_Click);
			// 
			// buttonChange
			// 
			this.buttonChange.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Right)));
			this.buttonChange.Location = new Point(292, 300);
			this.buttonChange.Enabled = false;
			this.buttonChange.Name = "buttonChange";
			this.buttonChange.Size = new Size(75, 23);
			this.buttonChange.SkinGetMode = default(SkinGetType);
			this.buttonChange.TabIndex = 6;
			this.buttonChange.Text = "Change";
			this.buttonChange.UseVisualStyleBackColor = true;
			this.buttonChange.Click += new System.EventHandler(this.buttonChange_Click);
			// 
			// buttonOK
			// 
			this.buttonOK.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Right)));
			this.buttonOK.DialogResult = DialogResult.OK;
			this.buttonOK.Location = new Point(0, 0);
			this.buttonOK.Name = "buttonOK";
			this.buttonOK.Size = new Size(75, 23);
			this.buttonOK.SkinGetMode = default(SkinGetType);
			this.buttonOK.TabIndex = 7;
			this.buttonOK.Text = "OK";
			this.buttonOK.UseVisualStyleBackColor = true;
			// 
			// buttonCancel
			// 
			this.buttonCancel.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Right)));
			this.buttonCancel.DialogResult = DialogResult.Cancel;
			this.buttonCancel.Location = new Point(81, 0);
			this.buttonCancel.Name = "buttonCancel";
			this.buttonCancel.Size = new Size(75, 23);
			this.buttonCancel.SkinGetMode = default(SkinGetType);
			this.buttonCancel.TabIndex = 8;
			this.buttonCancel.Text = "Cancel";
			this.buttonCancel.UseVisualStyleBackColor = true;
			// 
			// buttonApply
			// 
			this.buttonApply.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Right)));
			this.buttonApply.Enabled = false;
			this.buttonApply.Location = new Point(162, 0);
			this.buttonApply.Name = "buttonApply";
			this.buttonApply.Size = new Size(75, 23);
			this.buttonApply.SkinGetMode = default(SkinGetType);
			this.buttonApply.TabIndex = 9;
			this.buttonApply.Text = "Apply";
			this.buttonApply.UseVisualStyleBackColor = true;
			this.buttonApply.Click += new System.EventHandler(this.buttonApply_Click);
			// 
			// panel1
			// 
			this.panel1.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Right)));
			this.panel1.Controls.Add(this.buttonOK);
			this.panel1.Controls.Add(this.buttonCancel);
			this.panel1.Controls.Add(this.buttonApply);
			this.panel1.Location = new Point(130, 345);
			this.panel1.Name = "panel1";
			this.panel1.Size = new Size(237, 23);
			this.panel1.TabIndex = 0;
			// 
			// MarkerCommentListForm
			// 
			this.AcceptButton = this.buttonOK;
			this.AutoScaleMode = AutoScaleMode.None;
			this.CancelButton = this.buttonCancel;
			this.ClientSize = new Size(380, 380);
			this.Controls.Add(this.buttonUp);
			this.Controls.Add(this.buttonDown);
			this.Controls.Add(this.dataGridView);
			this.Controls.Add(this.labelComment);
			this.Controls.Add(this.textWrapComment);
			this.Controls.Add(this.buttonChange);
			this.Controls.Add(this.panel1);
			this.Controls.SetChildIndex(this.panel1, 0);
			this.IsResizable = true;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "MarkerCommentListForm";
			this.ShowInTaskbar = false;
			this.StartPosition = FormStartPosition.CenterParent;
			this.Text = "MarkerCommentListForm";
			this.TopMost = true;
			((System.ComponentModel.ISupportInitialize)(this.dataGridView)).EndInit();
			this.panel1.ResumeLayout(false);
			this.ResumeLayout(false);
		}

		private CynodorLabelCtrl labelComment;
		private CynodorTextBoxWrapCtrl textWrapComment;
		private CynodorButtonCtrl buttonUp;
		private CynodorButtonCtrl buttonDown;
		private CynodorButtonCtrl buttonChange;
		private CynodorButtonCtrl buttonOK;
		private CynodorButtonCtrl buttonCancel;
		private CynodorButtonCtrl buttonApply;
		private Panel panel1;
		private DataGridView dataGridView;
	}
}
