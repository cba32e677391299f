namespace Cytaria.UI.Graphics.Workstation.Forms.Tool.Customize
{
    partial class MouseCustomizeForm
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.groupSetting = new ObmeZo.CynodorGroupBoxCtrl();
            this.comboCustomName = new System.Windows.Forms.ComboBox();
            this.buttonArrangeList = new ObmeZo.CynodorButtonCtrl();
            this.tabMouse = new System.Windows.Forms.TabControl();
            this.tabPageContentslist = new System.Windows.Forms.TabPage();
            this.gridContentslist = new System.Windows.Forms.DataGridView();
            this.checkMultiSelectContentslist = new ObmeZo.CynodorCheckboxCtrl();
            this.tabPagePlaylist = new System.Windows.Forms.TabPage();
            this.gridPlaylist = new System.Windows.Forms.DataGridView();
            this.checkMultiSelectPlaylist = new ObmeZo.CynodorCheckboxCtrl();
            this.tabPageMarkerlist = new System.Windows.Forms.TabPage();
            this.gridMarkerlist = new System.Windows.Forms.DataGridView();
            this.checkMultiSelectMarkerlist = new ObmeZo.CynodorCheckboxCtrl();
            this.buttonOK = new ObmeZo.CynodorButtonCtrl();
            this.buttonCancel = new ObmeZo.CynodorButtonCtrl();
            this.buttonApply = new ObmeZo.CynodorButtonCtrl();
            this.groupSetting.SuspendLayout();
            this.tabMouse.SuspendLayout();
            this.tabPageContentslist.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridContentslist)).BeginInit();
            this.tabPagePlaylist.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridPlaylist)).BeginInit();
            this.tabPageMarkerlist.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridMarkerlist)).BeginInit();
            this.SuspendLayout();
            // 
            // groupSetting
            // 
            this.groupSetting.BackColor = System.Drawing.Color.Transparent;
            this.groupSetting.Controls.Add(this.comboCustomName);
            this.groupSetting.Controls.Add(this.buttonArrangeList);
            this.groupSetting.ForeColor = System.Drawing.Color.FromArgb(255, 255, 255);
            this.groupSetting.Location = new System.Drawing.Point(12, 36);
            this.groupSetting.Name = "groupSetting";
            this.groupSetting.Size = new System.Drawing.Size(550, 56);
            this.groupSetting.TabIndex = 0;
            this.groupSetting.TabStop = false;
            // 
            // comboCustomName
            // 
            this.comboCustomName.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboCustomName.Location = new System.Drawing.Point(12, 22);
            this.comboCustomName.Name = "comboCustomName";
            this.comboCustomName.Size = new System.Drawing.Size(300, 21);
            this.comboCustomName.TabIndex = 0;
            this.comboCustomName.SelectedIndexChanged += new System.EventHandler(this.comboCustomName_SelectedIndexChanged);
            // 
            // buttonArrangeList
            // 
            this.buttonArrangeList.Location = new System.Drawing.Point(320, 21);
            this.buttonArrangeList.Name = "buttonArrangeList";
            this.buttonArrangeList.Size = new System.Drawing.Size(120, 23);
            this.buttonArrangeList.TabIndex = 1;
            this.buttonArrangeList.UseVisualStyleBackColor = true;
            this.buttonArrangeList.Click += new System.EventHandler(this.buttonArrangeList_Click);
            // 
            // tabMouse
            // 
            this.tabMouse.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.tabMouse.Controls.Add(this.tabPageContentslist);
            this.tabMouse.Controls.Add(this.tabPagePlaylist);
            this.tabMouse.Controls.Add(this.tabPageMarkerlist);
            this.tabMouse.Location = new System.Drawing.Point(12, 100);
            this.tabMouse.Name = "tabMouse";
            this.tabMouse.SelectedIndex = 0;
            this.tabMouse.Size = new System.Drawing.Size(550, 300);
            this.tabMouse.TabIndex = 1;
            // 
            // tabPageContentslist
            // 
            this.tabPageContentslist.BackColor = System.Drawing.Color.FromArgb(49, 52, 49);
            this.tabPageContentslist.Controls.Add(this.gridContentslist);
            this.tabPageContentslist.Controls.Add(this.checkMultiSelectContentslist);
            this.tabPageContentslist.Name = "tabPageContentslist";
            this.tabPageContentslist.Padding = new System.Windows.Forms.Padding(6);
            this.tabPageContentslist.TabIndex = 0;
            // 
            // gridContentslist
            // 
            this.gridContentslist.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.gridContentslist.Location = new System.Drawing.Point(6, 6);
            this.gridContentslist.Name = "gridContentslist";
            this.gridContentslist.Size = new System.Drawing.Size(530, 230);
            this.gridContentslist.TabIndex = 0;
            // 
            // checkMultiSelectContentslist
            // 
            this.checkMultiSelectContentslist.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.checkMultiSelectContentslist.AutoSize = true;
            this.checkMultiSelectContentslist.BackColor = System.Drawing.Color.Transparent;
            this.checkMultiSelectContentslist.ForeColor = System.Drawing.Color.FromArgb(255, 255, 255);
            this.checkMultiSelectContentslist.Location = new System.Drawing.Point(6, 244);
            this.checkMultiSelectContentslist.Name = "checkMultiSelectContentslist";
            this.checkMultiSelectContentslist.TabIndex = 1;
            this.checkMultiSelectContentslist.UseVisualStyleBackColor = false;
            // 
            // tabPagePlaylist
            // 
            this.tabPagePlaylist.BackColor = System.Drawing.Color.FromArgb(49, 52, 49);
            this.tabPagePlaylist.Controls.Add(this.gridPlaylist);
            this.tabPagePlaylist.Controls.Add(this.checkMultiSelectPlaylist);
            this.tabPagePlaylist.Name = "tabPagePlaylist";
            this.tabPagePlaylist.Padding = new System.Windows.Forms.Padding(6);
            this.tabPagePlaylist.TabIndex = 1;
            // 
            // gridPlaylist
            // 
            this.gridPlaylist.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.gridPlaylist.Location = new System.Drawing.Point(6, 6);
            this.gridPlaylist.Name = "gridPlaylist";
            this.gridPlaylist.Size = new System.Drawing.Size(530, 230);
            this.gridPlaylist.TabIndex = 0;
            // 
            // checkMultiSelectPlaylist
            // 
            this.checkMultiSelectPlaylist.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.checkMultiSelectPlaylist.AutoSize = true;
            this.checkMultiSelectPlaylist.BackColor = System.Drawing.Color.Transparent;
            this.checkMultiSelectPlaylist.ForeColor = System.Drawing.Color.FromArgb(255, 255, 255);
            this.checkMultiSelectPlaylist.Location = new System.Drawing.Point(6, 244);
            this.checkMultiSelectPlaylist.Name = "checkMultiSelectPlaylist";
            this.checkMultiSelectPlaylist.TabIndex = 1;
            this.checkMultiSelectPlaylist.UseVisualStyleBackColor = false;
            // 
            // tabPageMarkerlist
            // 
            this.tabPageMarkerlist.BackColor = System.Drawing.Color.FromArgb(49, 52, 49);
            this.tabPageMarkerlist.Controls.Add(this.gridMarkerlist);
            this.tabPageMarkerlist.Controls.Add(this.checkMultiSelectMarkerlist);
            this.tabPageMarkerlist.Name = "tabPageMarkerlist";
            this.tabPageMarkerlist.Padding = new System.Windows.Forms.Padding(6);
            this.tabPageMarkerlist.TabIndex = 2;
            // 
            // gridMarkerlist
            // 
            this.gridMarkerlist.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.gridMarkerlist.Location = new System.Drawing.Point(6, 6);
            this.gridMarkerlist.Name = "gridMarkerlist";
            this.gridMarkerlist.Size = new System.Drawing.Size(530, 230);
            this.gridMarkerlist.TabIndex = 0;
            // 
            // checkMultiSelectMarkerlist
            // 
            this.checkMultiSelectMarkerlist.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.checkMultiSelectMarkerlist.AutoSize = true;
            this.checkMultiSelectMarkerlist.BackColor = System.Drawing.Color.Transparent;
            this.checkMultiSelectMarkerlist.ForeColor = System.Drawing.Color.FromArgb(255, 255, 255);
            this.checkMultiSelectMarkerlist.Location = new System.Drawing.Point(6, 244);
            this.checkMultiSelectMarkerlist.Name = "checkMultiSelectMarkerlist";
            this.checkMultiSelectMarkerlist.TabIndex = 1;
            this.checkMultiSelectMarkerlist.UseVisualStyleBackColor = false;
            // 
            // buttonOK
            // 
            this.buttonOK.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.buttonOK.Location = new System.Drawing.Point(325, 410);
            this.buttonOK.Name = "buttonOK";
            this.buttonOK.Size = new System.Drawing.Size(75, 23);
            this.buttonOK.TabIndex = 2;
            this.buttonOK.Text = "OK";
            this.buttonOK.UseVisualStyleBackColor = true;
            this.buttonOK.Click += new System.EventHandler(this.buttonOK_Click);
            // 
            // buttonCancel
            // 
            this.buttonCancel.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.buttonCancel.Location = new System.Drawing.Point(406, 410);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Size = new System.Drawing.Size(75, 23);
            this.buttonCancel.TabIndex = 3;
            this.buttonCancel.Text = "Cancel";
            this.buttonCancel.UseVisualStyleBackColor = true;
            this.buttonCancel.Click += new System.EventHandler(this.buttonCancel_Click);
            // 
            // buttonApply
            // 
            this.buttonApply.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.buttonApply.Location = new System.Drawing.Point(487, 410);
            this.buttonApply.Name = "buttonApply";
            this.buttonApply.Size = new System.Drawing.Size(75, 23);
            this.buttonApply.TabIndex = 4;
            this.buttonApply.Text = "Apply";
            this.buttonApply.UseVisualStyleBackColor = true;
            this.buttonApply.Click += new System.EventHandler(this.buttonApply_Click);
            // 
            // MouseCustomizeForm
            // 
            this.AcceptButton = this.buttonOK;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.CancelButton = this.buttonCancel;
            this.ClientSize = new System.Drawing.Size(574, 445);
            this.Controls.Add(this.groupSetting);
            this.Controls.Add(this.tabMouse);
            this.Controls.Add(this.buttonOK);
            this.Controls.Add(this.buttonCancel);
            this.Controls.Add(this.buttonApply);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "MouseCustomizeForm";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "MouseCustomizeForm";
            this.groupSetting.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridContentslist)).EndInit();
            this.tabPageContentslist.ResumeLayout(false);
            this.tabPageContentslist.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridPlaylist)).EndInit();
            this.tabPagePlaylist.ResumeLayout(false);
            this.tabPagePlaylist.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridMarkerlist)).EndInit();
            this.tabPageMarkerlist.ResumeLayout(false);
            this.tabPageMarkerlist.PerformLayout();
            this.tabMouse.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private ObmeZo.CynodorGroupBoxCtrl groupSetting;
        private System.Windows.Forms.ComboBox comboCustomName;
        private ObmeZo.CynodorButtonCtrl buttonArrangeList;
        private System.Windows.Forms.TabControl tabMouse;
        private System.Windows.Forms.TabPage tabPageContentslist;
        private System.Windows.Forms.DataGridView gridContentslist;
        private ObmeZo.CynodorCheckboxCtrl checkMultiSelectContentslist;
        private System.Windows.Forms.TabPage tabPagePlaylist;
        private System.Windows.Forms.DataGridView gridPlaylist;
        private ObmeZo.CynodorCheckboxCtrl checkMultiSelectPlaylist;
        private System.Windows.Forms.TabPage tabPageMarkerlist;
        private System.Windows.Forms.DataGridView gridMarkerlist;
        private ObmeZo.CynodorCheckboxCtrl checkMultiSelectMarkerlist;
        private ObmeZo.CynodorButtonCtrl buttonOK;
        private ObmeZo.CynodorButtonCtrl buttonCancel;
        private ObmeZo.CynodorButtonCtrl buttonApply;
    }
}
