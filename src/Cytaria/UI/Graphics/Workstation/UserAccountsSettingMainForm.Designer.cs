namespace Cytaria.UI.Graphics.Workstation {
    partial class UserAccountsSettingMainForm {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            this.groupUserAccountList = new ObmeZo.CynodorGroupBoxCtrl();
            this.labelUserAccountListDescription = new ObmeZo.CynodorLabelCtrl();
            this.listViewWrapUserAccountList = new ObmeZo.CynodorListViewWrapCtrl();
            this.buttonDelete = new ObmeZo.CynodorButtonCtrl();
            this.buttonChange = new ObmeZo.CynodorButtonCtrl();
            this.buttonAdd = new ObmeZo.CynodorButtonCtrl();
            this.buttonClose = new ObmeZo.CynodorButtonCtrl();
            this.groupUserAccountList.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupUserAccountList
            // 
            this.groupUserAccountList.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(73)))), ((int)(((byte)(73)))), ((int)(((byte)(73)))));
            this.groupUserAccountList.Controls.Add(this.labelUserAccountListDescription);
            this.groupUserAccountList.Controls.Add(this.listViewWrapUserAccountList);
            this.groupUserAccountList.Controls.Add(this.buttonDelete);
            this.groupUserAccountList.Controls.Add(this.buttonChange);
            this.groupUserAccountList.Controls.Add(this.buttonAdd);
            this.groupUserAccountList.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.groupUserAccountList.Location = new System.Drawing.Point(12, 41);
            this.groupUserAccountList.Name = "groupUserAccountList";
            this.groupUserAccountList.Size = new System.Drawing.Size(477, 200);
            this.groupUserAccountList.SkinGetMode = default(ObmeZo.SkinGetType);
            this.groupUserAccountList.TabIndex = 3;
            this.groupUserAccountList.TabStop = false;
            this.groupUserAccountList.Text = "User Accounts";
            // 
            // labelUserAccountListDescription
            // 
            this.labelUserAccountListDescription.BackColor = System.Drawing.Color.Transparent;
            this.labelUserAccountListDescription.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.labelUserAccountListDescription.Location = new System.Drawing.Point(12, 24);
            this.labelUserAccountListDescription.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.labelUserAccountListDescription.Name = "labelUserAccountListDescription";
            this.labelUserAccountListDescription.Size = new System.Drawing.Size(458, 30);
            this.labelUserAccountListDescription.SkinGetMode = default(ObmeZo.SkinGetType);
            this.labelUserAccountListDescription.TabIndex = 0;
            this.labelUserAccountListDescription.Text = "(T2 共有フォルダーにアクセスするためのユーザーアカウントを管理します。)";
            // 
            // listViewWrapUserAccountList
            // 
            this.listViewWrapUserAccountList.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.listViewWrapUserAccountList.Location = new System.Drawing.Point(12, 58);
            this.listViewWrapUserAccountList.Name = "listViewWrapUserAccountList";
            this.listViewWrapUserAccountList.Padding = new System.Windows.Forms.Padding(4);
            this.listViewWrapUserAccountList.Size = new System.Drawing.Size(455, 105);
            this.listViewWrapUserAccountList.SkinGetMode = default(ObmeZo.SkinGetType);
            this.listViewWrapUserAccountList.TabIndex = 1;
            // 
            // buttonDelete
            // 
            this.buttonDelete.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.buttonDelete.Location = new System.Drawing.Point(117, 169);
            this.buttonDelete.Name = "buttonDelete";
            this.buttonDelete.Size = new System.Drawing.Size(99, 25);
            this.buttonDelete.SkinGetMode = default(ObmeZo.SkinGetType);
            this.buttonDelete.TabIndex = 3;
            this.buttonDelete.Text = "Delete";
            this.buttonDelete.UseVisualStyleBackColor = true;
            this.buttonDelete.Click += new System.EventHandler(this.buttonDelete_Click);
            // 
            // buttonChange
            // 
            this.buttonChange.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.buttonChange.Location = new System.Drawing.Point(222, 169);
            this.buttonChange.Name = "buttonChange";
            this.buttonChange.Size = new System.Drawing.Size(99, 25);
            this.buttonChange.SkinGetMode = default(ObmeZo.SkinGetType);
            this.buttonChange.TabIndex = 4;
            this.buttonChange.Text = "Change...";
            this.buttonChange.UseVisualStyleBackColor = true;
            this.buttonChange.Click += new System.EventHandler(this.buttonChange_Click);
            // 
            // buttonAdd
            // 
            this.buttonAdd.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.buttonAdd.Location = new System.Drawing.Point(12, 169);
            this.buttonAdd.Name = "buttonAdd";
            this.buttonAdd.Size = new System.Drawing.Size(99, 25);
            this.buttonAdd.SkinGetMode = default(ObmeZo.SkinGetType);
            this.buttonAdd.TabIndex = 2;
            this.buttonAdd.Text = "Add...";
            this.buttonAdd.UseVisualStyleBackColor = true;
            this.buttonAdd.Click += new System.EventHandler(this.buttonAdd_Click);
            // 
            // buttonClose
            // 
            this.buttonClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonClose.Location = new System.Drawing.Point(414, 246);
            this.buttonClose.Name = "buttonClose";
            this.buttonClose.Size = new System.Drawing.Size(75, 25);
            this.buttonClose.SkinGetMode = default(ObmeZo.SkinGetType);
            this.buttonClose.TabIndex = 8;
            this.buttonClose.Text = "Close";
            this.buttonClose.UseVisualStyleBackColor = true;
            this.buttonClose.Click += new System.EventHandler(this.buttonClose_Click);
            // 
            // UserAccountsSettingMainForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(501, 281);
            this.CloseBox = false;
            this.Controls.Add(this.buttonClose);
            this.Controls.Add(this.groupUserAccountList);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "UserAccountsSettingMainForm";
            this.Text = "UserAccountsSettingMainForm";
            this.Controls.SetChildIndex(this.groupUserAccountList, 0);
            this.Controls.SetChildIndex(this.buttonClose, 0);
            this.groupUserAccountList.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private ObmeZo.CynodorGroupBoxCtrl groupUserAccountList;
        private ObmeZo.CynodorLabelCtrl labelUserAccountListDescription;
        private ObmeZo.CynodorListViewWrapCtrl listViewWrapUserAccountList;
        private ObmeZo.CynodorButtonCtrl buttonDelete;
        private ObmeZo.CynodorButtonCtrl buttonChange;
        private ObmeZo.CynodorButtonCtrl buttonAdd;
        private ObmeZo.CynodorButtonCtrl buttonClose;
    }
}
