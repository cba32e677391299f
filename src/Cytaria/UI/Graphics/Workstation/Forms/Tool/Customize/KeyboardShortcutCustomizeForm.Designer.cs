namespace Cytaria.UI.Graphics.Workstation.Forms.Tool.Customize
{
    partial class KeyboardShortcutCustomizeForm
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

        private void InitializeComponent()
        {
            this.buttonOK = new ObmeZo.CynodorButtonCtrl();
            this.buttonCancel = new ObmeZo.CynodorButtonCtrl();
            this.labelSelectType = new ObmeZo.CynodorLabelCtrl();
            this.comboKeyboardCustomName = new ObmeZo.CynodorComboBoxCtrl();
            this.buttonArrangeList = new ObmeZo.CynodorButtonCtrl();
            this.tabKeyboard = new ObmeZo.CynodorTabControlCtrl();
            this.tabPageGeneral = new System.Windows.Forms.TabPage();
            this.treeViewCommandWrap_General = new ObmeZo.CynodorTreeViewWrapCtrl();
            this.buttonDeleteKey_General = new ObmeZo.CynodorButtonCtrl();
            this.listboxCurrentKeyWrap_General = new ObmeZo.CynodorListBoxWrapCtrl();
            this.labelCommand_General = new ObmeZo.CynodorLabelCtrl();
            this.labelNewKey_General = new ObmeZo.CynodorLabelCtrl();
            this.buttonSetAssign_General = new ObmeZo.CynodorButtonCtrl();
            this.textNewKeyInputWrap_General = new ObmeZo.CynodorTextBoxWrapCtrl();
            this.labelCurrentKeys_General = new ObmeZo.CynodorLabelCtrl();
            this.tabPageContentsList = new System.Windows.Forms.TabPage();
            this.treeViewCommandWrap_Contentslist = new ObmeZo.CynodorTreeViewWrapCtrl();
            this.buttonDeleteKey_Contentslist = new ObmeZo.CynodorButtonCtrl();
            this.listboxCurrentKeyWrap_Contentslist = new ObmeZo.CynodorListBoxWrapCtrl();
            this.labelCommand_Contentslist = new ObmeZo.CynodorLabelCtrl();
            this.labelNewKey_Contentslist = new ObmeZo.CynodorLabelCtrl();
            this.buttonSetAssign_Contentslist = new ObmeZo.CynodorButtonCtrl();
            this.textNewKeyInputWrap_Contentslist = new ObmeZo.CynodorTextBoxWrapCtrl();
            this.labelCurrentKeys_Contentslist = new ObmeZo.CynodorLabelCtrl();
            this.tabPagePlaylist = new System.Windows.Forms.TabPage();
            this.treeViewCommandWrap_Playlist = new ObmeZo.CynodorTreeViewWrapCtrl();
            this.buttonDeleteKey_Playlist = new ObmeZo.CynodorButtonCtrl();
            this.listboxCurrentKeyWrap_Playlist = new ObmeZo.CynodorListBoxWrapCtrl();
            this.labelCommand_Playlist = new ObmeZo.CynodorLabelCtrl();
            this.labelNewKey_Playlist = new ObmeZo.CynodorLabelCtrl();
            this.buttonSetAssign_Playlist = new ObmeZo.CynodorButtonCtrl();
            this.textNewKeyInputWrap_Playlist = new ObmeZo.CynodorTextBoxWrapCtrl();
            this.labelCurrentKeys_Playlist = new ObmeZo.CynodorLabelCtrl();
            this.tabPageMarkerList = new System.Windows.Forms.TabPage();
            this.treeViewCommandWrap_Markerlist = new ObmeZo.CynodorTreeViewWrapCtrl();
            this.buttonDeleteKey_Markerlist = new ObmeZo.CynodorButtonCtrl();
            this.listboxCurrentKeyWrap_Markerlist = new ObmeZo.CynodorListBoxWrapCtrl();
            this.labelCommand_Markerlist = new ObmeZo.CynodorLabelCtrl();
            this.labelNewKey_Markerlist = new ObmeZo.CynodorLabelCtrl();
            this.buttonSetAssign_Markerlist = new ObmeZo.CynodorButtonCtrl();
            this.textNewKeyInputWrap_Markerlist = new ObmeZo.CynodorTextBoxWrapCtrl();
            this.labelCurrentKeys_Markerlist = new ObmeZo.CynodorLabelCtrl();
            this.buttonApply = new ObmeZo.CynodorButtonCtrl();
            this.tabKeyboard.SuspendLayout();
            this.tabPageGeneral.SuspendLayout();
            this.tabPageContentsList.SuspendLayout();
            this.tabPagePlaylist.SuspendLayout();
            this.tabPageMarkerList.SuspendLayout();
            this.SuspendLayout();
            // 
            // buttonOK
            // 
            this.buttonOK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonOK.Location = new System.Drawing.Point(472, 413);
            this.buttonOK.Name = "buttonOK";
            this.buttonOK.Size = new System.Drawing.Size(75, 24);
            this.buttonOK.SkinGetMode = default(ObmeZo.SkinGetType);
            this.buttonOK.TabIndex = 6;
            this.buttonOK.Text = "OK";
            this.buttonOK.UseVisualStyleBackColor = true;
            this.buttonOK.Click += new System.EventHandler(this.buttonOK_Click);
            // 
            // buttonCancel
            // 
            this.buttonCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.buttonCancel.Location = new System.Drawing.Point(553, 413);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Size = new System.Drawing.Size(75, 24);
            this.buttonCancel.SkinGetMode = default(ObmeZo.SkinGetType);
            this.buttonCancel.TabIndex = 7;
            this.buttonCancel.Text = "Cancel";
            this.buttonCancel.UseVisualStyleBackColor = true;
            this.buttonCancel.Click += new System.EventHandler(this.buttonCancel_Click);
            // 
            // labelSelectType
            // 
            this.labelSelectType.BackColor = System.Drawing.Color.Transparent;
            this.labelSelectType.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(247)))), ((int)(((byte)(247)))));
            this.labelSelectType.Location = new System.Drawing.Point(13, 43);
            this.labelSelectType.Name = "labelSelectType";
            this.labelSelectType.Size = new System.Drawing.Size(154, 14);
            this.labelSelectType.SkinGetMode = default(ObmeZo.SkinGetType);
            this.labelSelectType.TabIndex = 0;
            this.labelSelectType.Text = "Keyboard Shortcuts:";
            // 
            // comboKeyboardCustomName
            // 
            this.comboKeyboardCustomName.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(49)))), ((int)(((byte)(52)))), ((int)(((byte)(49)))));
            this.comboKeyboardCustomName.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboKeyboardCustomName.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(247)))), ((int)(((byte)(247)))));
            this.comboKeyboardCustomName.FormattingEnabled = true;
            this.comboKeyboardCustomName.Location = new System.Drawing.Point(173, 40);
            this.comboKeyboardCustomName.Name = "comboKeyboardCustomName";
            this.comboKeyboardCustomName.Size = new System.Drawing.Size(224, 22);
            this.comboKeyboardCustomName.SkinGetMode = default(ObmeZo.SkinGetType);
            this.comboKeyboardCustomName.TabIndex = 1;
            this.comboKeyboardCustomName.SelectedIndexChanged += new System.EventHandler(this.comboKeyboardCustomName_SelectedIndexChanged);
            // 
            // buttonArrangeList
            // 
            this.buttonArrangeList.Location = new System.Drawing.Point(403, 40);
            this.buttonArrangeList.Name = "buttonArrangeList";
            this.buttonArrangeList.Size = new System.Drawing.Size(123, 24);
            this.buttonArrangeList.SkinGetMode = default(ObmeZo.SkinGetType);
            this.buttonArrangeList.TabIndex = 2;
            this.buttonArrangeList.Text = "Edit List";
            this.buttonArrangeList.UseVisualStyleBackColor = true;
            this.buttonArrangeList.Click += new System.EventHandler(this.buttonArrangeList_Click);
            // 
            // tabKeyboard
            // 
            this.tabKeyboard.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tabKeyboard.Controls.Add(this.tabPageGeneral);
            this.tabKeyboard.Controls.Add(this.tabPageContentsList);
            this.tabKeyboard.Controls.Add(this.tabPagePlaylist);
            this.tabKeyboard.Controls.Add(this.tabPageMarkerList);
            this.tabKeyboard.Location = new System.Drawing.Point(13, 70);
            this.tabKeyboard.Name = "tabKeyboard";
            this.tabKeyboard.SelectedIndex = 0;
            this.tabKeyboard.Size = new System.Drawing.Size(696, 337);
            this.tabKeyboard.SkinGetMode = default(ObmeZo.SkinGetType);
            this.tabKeyboard.TabIndex = 3;
            this.tabKeyboard.SelectedIndexChanged += new System.EventHandler(this.tabKeyboard_SelectedIndexChanged);
            // 
            // tabPageGeneral
            // 
            this.tabPageGeneral.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(33)))), ((int)(((byte)(32)))), ((int)(((byte)(33)))));
            this.tabPageGeneral.Controls.Add(this.treeViewCommandWrap_General);
            this.tabPageGeneral.Controls.Add(this.buttonDeleteKey_General);
            this.tabPageGeneral.Controls.Add(this.listboxCurrentKeyWrap_General);
            this.tabPageGeneral.Controls.Add(this.labelCommand_General);
            this.tabPageGeneral.Controls.Add(this.labelNewKey_General);
            this.tabPageGeneral.Controls.Add(this.buttonSetAssign_General);
            this.tabPageGeneral.Controls.Add(this.textNewKeyInputWrap_General);
            this.tabPageGeneral.Controls.Add(this.labelCurrentKeys_General);
            this.tabPageGeneral.Location = new System.Drawing.Point(4, 28);
            this.tabPageGeneral.Name = "tabPageGeneral";
            this.tabPageGeneral.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageGeneral.Size = new System.Drawing.Size(688, 305);
            this.tabPageGeneral.TabIndex = 0;
            this.tabPageGeneral.Text = "General";
            // 
            // treeViewCommandWrap_General
            // 
            this.treeViewCommandWrap_General.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.treeViewCommandWrap_General.Location = new System.Drawing.Point(9, 25);
            this.treeViewCommandWrap_General.Name = "treeViewCommandWrap_General";
            this.treeViewCommandWrap_General.Padding = new System.Windows.Forms.Padding(4);
            this.treeViewCommandWrap_General.Size = new System.Drawing.Size(432, 273);
            this.treeViewCommandWrap_General.SkinGetMode = default(ObmeZo.SkinGetType);
            this.treeViewCommandWrap_General.TabIndex = 8;
            // 
            // buttonDeleteKey_General
            // 
            this.buttonDeleteKey_General.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonDeleteKey_General.Location = new System.Drawing.Point(594, 275);
            this.buttonDeleteKey_General.Name = "buttonDeleteKey_General";
            this.buttonDeleteKey_General.Size = new System.Drawing.Size(88, 24);
            this.buttonDeleteKey_General.SkinGetMode = default(ObmeZo.SkinGetType);
            this.buttonDeleteKey_General.TabIndex = 7;
            this.buttonDeleteKey_General.Text = "Delete";
            this.buttonDeleteKey_General.UseVisualStyleBackColor = true;
            // 
            // listboxCurrentKeyWrap_General
            // 
            this.listboxCurrentKeyWrap_General.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.listboxCurrentKeyWrap_General.Location = new System.Drawing.Point(452, 101);
            this.listboxCurrentKeyWrap_General.Name = "listboxCurrentKeyWrap_General";
            this.listboxCurrentKeyWrap_General.Padding = new System.Windows.Forms.Padding(4);
            this.listboxCurrentKeyWrap_General.Size = new System.Drawing.Size(230, 168);
            this.listboxCurrentKeyWrap_General.SkinGetMode = default(ObmeZo.SkinGetType);
            this.listboxCurrentKeyWrap_General.TabIndex = 6;
            // 
            // labelCommand_General
            // 
            this.labelCommand_General.BackColor = System.Drawing.Color.Transparent;
            this.labelCommand_General.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(247)))), ((int)(((byte)(247)))));
            this.labelCommand_General.Location = new System.Drawing.Point(6, 8);
            this.labelCommand_General.Name = "labelCommand_General";
            this.labelCommand_General.Size = new System.Drawing.Size(435, 14);
            this.labelCommand_General.SkinGetMode = default(ObmeZo.SkinGetType);
            this.labelCommand_General.TabIndex = 0;
            this.labelCommand_General.Text = "Command:";
            // 
            // labelNewKey_General
            // 
            this.labelNewKey_General.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelNewKey_General.BackColor = System.Drawing.Color.Transparent;
            this.labelNewKey_General.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(247)))), ((int)(((byte)(247)))));
            this.labelNewKey_General.Location = new System.Drawing.Point(449, 8);
            this.labelNewKey_General.Name = "labelNewKey_General";
            this.labelNewKey_General.Size = new System.Drawing.Size(233, 14);
            this.labelNewKey_General.SkinGetMode = default(ObmeZo.SkinGetType);
            this.labelNewKey_General.TabIndex = 2;
            this.labelNewKey_General.Text = "Enter the new key:";
            // 
            // buttonSetAssign_General
            // 
            this.buttonSetAssign_General.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonSetAssign_General.Location = new System.Drawing.Point(594, 51);
            this.buttonSetAssign_General.Name = "buttonSetAssign_General";
            this.buttonSetAssign_General.Size = new System.Drawing.Size(88, 44);
            this.buttonSetAssign_General.SkinGetMode = default(ObmeZo.SkinGetType);
            this.buttonSetAssign_General.TabIndex = 5;
            this.buttonSetAssign_General.Text = "Set assign";
            this.buttonSetAssign_General.UseVisualStyleBackColor = true;
            // 
            // textNewKeyInputWrap_General
            // 
            this.textNewKeyInputWrap_General.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.textNewKeyInputWrap_General.Location = new System.Drawing.Point(452, 25);
            this.textNewKeyInputWrap_General.Name = "textNewKeyInputWrap_General";
            this.textNewKeyInputWrap_General.Padding = new System.Windows.Forms.Padding(4);
            this.textNewKeyInputWrap_General.Size = new System.Drawing.Size(230, 20);
            this.textNewKeyInputWrap_General.SkinGetMode = default(ObmeZo.SkinGetType);
            this.textNewKeyInputWrap_General.TabIndex = 3;
            // 
            // labelCurrentKeys_General
            // 
            this.labelCurrentKeys_General.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelCurrentKeys_General.BackColor = System.Drawing.Color.Transparent;
            this.labelCurrentKeys_General.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(247)))), ((int)(((byte)(247)))));
            this.labelCurrentKeys_General.Location = new System.Drawing.Point(449, 55);
            this.labelCurrentKeys_General.Name = "labelCurrentKeys_General";
            this.labelCurrentKeys_General.Size = new System.Drawing.Size(139, 40);
            this.labelCurrentKeys_General.SkinGetMode = default(ObmeZo.SkinGetType);
            this.labelCurrentKeys_General.TabIndex = 4;
            this.labelCurrentKeys_General.Text = "Current keys:";
            this.labelCurrentKeys_General.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            // 
            // tabPageContentsList
            // 
            this.tabPageContentsList.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(73)))), ((int)(((byte)(73)))), ((int)(((byte)(73)))));
            this.tabPageContentsList.Controls.Add(this.treeViewCommandWrap_Contentslist);
            this.tabPageContentsList.Controls.Add(this.buttonDeleteKey_Contentslist);
            this.tabPageContentsList.Controls.Add(this.listboxCurrentKeyWrap_Contentslist);
            this.tabPageContentsList.Controls.Add(this.labelCommand_Contentslist);
            this.tabPageContentsList.Controls.Add(this.labelNewKey_Contentslist);
            this.tabPageContentsList.Controls.Add(this.buttonSetAssign_Contentslist);
            this.tabPageContentsList.Controls.Add(this.textNewKeyInputWrap_Contentslist);
            this.tabPageContentsList.Controls.Add(this.labelCurrentKeys_Contentslist);
            this.tabPageContentsList.Location = new System.Drawing.Point(4, 28);
            this.tabPageContentsList.Name = "tabPageContentsList";
            this.tabPageContentsList.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageContentsList.Size = new System.Drawing.Size(688, 305);
            this.tabPageContentsList.TabIndex = 1;
            this.tabPageContentsList.Text = "Contents List";
            // 
            // treeViewCommandWrap_Contentslist
            // 
            this.treeViewCommandWrap_Contentslist.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.treeViewCommandWrap_Contentslist.Location = new System.Drawing.Point(9, 25);
            this.treeViewCommandWrap_Contentslist.Name = "treeViewCommandWrap_Contentslist";
            this.treeViewCommandWrap_Contentslist.Padding = new System.Windows.Forms.Padding(4);
            this.treeViewCommandWrap_Contentslist.Size = new System.Drawing.Size(432, 273);
            this.treeViewCommandWrap_Contentslist.SkinGetMode = default(ObmeZo.SkinGetType);
            this.treeViewCommandWrap_Contentslist.TabIndex = 9;
            // 
            // buttonDeleteKey_Contentslist
            // 
            this.buttonDeleteKey_Contentslist.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonDeleteKey_Contentslist.Location = new System.Drawing.Point(594, 275);
            this.buttonDeleteKey_Contentslist.Name = "buttonDeleteKey_Contentslist";
            this.buttonDeleteKey_Contentslist.Size = new System.Drawing.Size(88, 24);
            this.buttonDeleteKey_Contentslist.SkinGetMode = default(ObmeZo.SkinGetType);
            this.buttonDeleteKey_Contentslist.TabIndex = 7;
            this.buttonDeleteKey_Contentslist.Text = "Delete";
            this.buttonDeleteKey_Contentslist.UseVisualStyleBackColor = true;
            // 
            // listboxCurrentKeyWrap_Contentslist
            // 
            this.listboxCurrentKeyWrap_Contentslist.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.listboxCurrentKeyWrap_Contentslist.Location = new System.Drawing.Point(452, 101);
            this.listboxCurrentKeyWrap_Contentslist.Name = "listboxCurrentKeyWrap_Contentslist";
            this.listboxCurrentKeyWrap_Contentslist.Padding = new System.Windows.Forms.Padding(4);
            this.listboxCurrentKeyWrap_Contentslist.Size = new System.Drawing.Size(230, 168);
            this.listboxCurrentKeyWrap_Contentslist.SkinGetMode = default(ObmeZo.SkinGetType);
            this.listboxCurrentKeyWrap_Contentslist.TabIndex = 6;
            // 
            // labelCommand_Contentslist
            // 
            this.labelCommand_Contentslist.BackColor = System.Drawing.Color.Transparent;
            this.labelCommand_Contentslist.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(247)))), ((int)(((byte)(247)))));
            this.labelCommand_Contentslist.Location = new System.Drawing.Point(6, 8);
            this.labelCommand_Contentslist.Name = "labelCommand_Contentslist";
            this.labelCommand_Contentslist.Size = new System.Drawing.Size(435, 14);
            this.labelCommand_Contentslist.SkinGetMode = default(ObmeZo.SkinGetType);
            this.labelCommand_Contentslist.TabIndex = 0;
            this.labelCommand_Contentslist.Text = "Command:";
            // 
            // labelNewKey_Contentslist
            // 
            this.labelNewKey_Contentslist.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelNewKey_Contentslist.BackColor = System.Drawing.Color.Transparent;
            this.labelNewKey_Contentslist.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(247)))), ((int)(((byte)(247)))));
            this.labelNewKey_Contentslist.Location = new System.Drawing.Point(449, 8);
            this.labelNewKey_Contentslist.Name = "labelNewKey_Contentslist";
            this.labelNewKey_Contentslist.Size = new System.Drawing.Size(233, 14);
            this.labelNewKey_Contentslist.SkinGetMode = default(ObmeZo.SkinGetType);
            this.labelNewKey_Contentslist.TabIndex = 2;
            this.labelNewKey_Contentslist.Text = "Enter the new key:";
            // 
            // buttonSetAssign_Contentslist
            // 
            this.buttonSetAssign_Contentslist.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonSetAssign_Contentslist.Location = new System.Drawing.Point(594, 51);
            this.buttonSetAssign_Contentslist.Name = "buttonSetAssign_Contentslist";
            this.buttonSetAssign_Contentslist.Size = new System.Drawing.Size(88, 44);
            this.buttonSetAssign_Contentslist.SkinGetMode = default(ObmeZo.SkinGetType);
            this.buttonSetAssign_Contentslist.TabIndex = 5;
            this.buttonSetAssign_Contentslist.Text = "Set assign";
            this.buttonSetAssign_Contentslist.UseVisualStyleBackColor = true;
            // 
            // textNewKeyInputWrap_Contentslist
            // 
            this.textNewKeyInputWrap_Contentslist.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.textNewKeyInputWrap_Contentslist.Location = new System.Drawing.Point(452, 25);
            this.textNewKeyInputWrap_Contentslist.Name = "textNewKeyInputWrap_Contentslist";
            this.textNewKeyInputWrap_Contentslist.Padding = new System.Windows.Forms.Padding(4);
            this.textNewKeyInputWrap_Contentslist.Size = new System.Drawing.Size(230, 20);
            this.textNewKeyInputWrap_Contentslist.SkinGetMode = default(ObmeZo.SkinGetType);
            this.textNewKeyInputWrap_Contentslist.TabIndex = 3;
            // 
            // labelCurrentKeys_Contentslist
            // 
            this.labelCurrentKeys_Contentslist.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelCurrentKeys_Contentslist.BackColor = System.Drawing.Color.Transparent;
            this.labelCurrentKeys_Contentslist.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(247)))), ((int)(((byte)(247)))));
            this.labelCurrentKeys_Contentslist.Location = new System.Drawing.Point(449, 55);
            this.labelCurrentKeys_Contentslist.Name = "labelCurrentKeys_Contentslist";
            this.labelCurrentKeys_Contentslist.Size = new System.Drawing.Size(139, 40);
            this.labelCurrentKeys_Contentslist.SkinGetMode = default(ObmeZo.SkinGetType);
            this.labelCurrentKeys_Contentslist.TabIndex = 4;
            this.labelCurrentKeys_Contentslist.Text = "Current keys:";
            this.labelCurrentKeys_Contentslist.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            // 
            // tabPagePlaylist
            // 
            this.tabPagePlaylist.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(73)))), ((int)(((byte)(73)))), ((int)(((byte)(73)))));
            this.tabPagePlaylist.Controls.Add(this.treeViewCommandWrap_Playlist);
            this.tabPagePlaylist.Controls.Add(this.buttonDeleteKey_Playlist);
            this.tabPagePlaylist.Controls.Add(this.listboxCurrentKeyWrap_Playlist);
            this.tabPagePlaylist.Controls.Add(this.labelCommand_Playlist);
            this.tabPagePlaylist.Controls.Add(this.labelNewKey_Playlist);
            this.tabPagePlaylist.Controls.Add(this.buttonSetAssign_Playlist);
            this.tabPagePlaylist.Controls.Add(this.textNewKeyInputWrap_Playlist);
            this.tabPagePlaylist.Controls.Add(this.labelCurrentKeys_Playlist);
            this.tabPagePlaylist.Location = new System.Drawing.Point(4, 28);
            this.tabPagePlaylist.Name = "tabPagePlaylist";
            this.tabPagePlaylist.Padding = new System.Windows.Forms.Padding(3);
            this.tabPagePlaylist.Size = new System.Drawing.Size(688, 305);
            this.tabPagePlaylist.TabIndex = 2;
            this.tabPagePlaylist.Text = "Playlist";
            // 
            // tabPageMarkerList
            // 
            this.tabPageMarkerList.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(73)))), ((int)(((byte)(73)))), ((int)(((byte)(73)))));
            this.tabPageMarkerList.Controls.Add(this.treeViewCommandWrap_Markerlist);
            this.tabPageMarkerList.Controls.Add(this.buttonDeleteKey_Markerlist);
            this.tabPageMarkerList.Controls.Add(this.listboxCurrentKeyWrap_Markerlist);
            this.tabPageMarkerList.Controls.Add(this.labelCommand_Markerlist);
            this.tabPageMarkerList.Controls.Add(this.labelNewKey_Markerlist);
            this.tabPageMarkerList.Controls.Add(this.buttonSetAssign_Markerlist);
            this.tabPageMarkerList.Controls.Add(this.textNewKeyInputWrap_Markerlist);
            this.tabPageMarkerList.Controls.Add(this.labelCurrentKeys_Markerlist);
            this.tabPageMarkerList.Location = new System.Drawing.Point(4, 28);
            this.tabPageMarkerList.Name = "tabPageMarkerList";
            this.tabPageMarkerList.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageMarkerList.Size = new System.Drawing.Size(688, 305);
            this.tabPageMarkerList.TabIndex = 2;
            this.tabPageMarkerList.Text = "Marker List";
            // 
            // treeViewCommandWrap_Markerlist
            // 
            this.treeViewCommandWrap_Markerlist.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.treeViewCommandWrap_Markerlist.Location = new System.Drawing.Point(9, 25);
            this.treeViewCommandWrap_Markerlist.Name = "treeViewCommandWrap_MarkerList";
            this.treeViewCommandWrap_Markerlist.Padding = new System.Windows.Forms.Padding(4);
            this.treeViewCommandWrap_Markerlist.Size = new System.Drawing.Size(432, 273);
            this.treeViewCommandWrap_Markerlist.SkinGetMode = default(ObmeZo.SkinGetType);
            this.treeViewCommandWrap_Markerlist.TabIndex = 10;
            // 
            // buttonDeleteKey_Markerlist
            // 
            this.buttonDeleteKey_Markerlist.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonDeleteKey_Markerlist.Location = new System.Drawing.Point(594, 275);
            this.buttonDeleteKey_Markerlist.Name = "buttonDeleteKey_MarkerList";
            this.buttonDeleteKey_Markerlist.Size = new System.Drawing.Size(88, 24);
            this.buttonDeleteKey_Markerlist.SkinGetMode = default(ObmeZo.SkinGetType);
            this.buttonDeleteKey_Markerlist.TabIndex = 7;
            this.buttonDeleteKey_Markerlist.Text = "Delete";
            this.buttonDeleteKey_Markerlist.UseVisualStyleBackColor = true;
            // 
            // listboxCurrentKeyWrap_Markerlist
            // 
            this.listboxCurrentKeyWrap_Markerlist.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.listboxCurrentKeyWrap_Markerlist.Location = new System.Drawing.Point(452, 101);
            this.listboxCurrentKeyWrap_Markerlist.Name = "listboxCurrentKeyWrap_MarkerList";
            this.listboxCurrentKeyWrap_Markerlist.Padding = new System.Windows.Forms.Padding(4);
            this.listboxCurrentKeyWrap_Markerlist.Size = new System.Drawing.Size(230, 168);
            this.listboxCurrentKeyWrap_Markerlist.SkinGetMode = default(ObmeZo.SkinGetType);
            this.listboxCurrentKeyWrap_Markerlist.TabIndex = 6;
            // 
            // labelCommand_Markerlist
            // 
            this.labelCommand_Markerlist.BackColor = System.Drawing.Color.Transparent;
            this.labelCommand_Markerlist.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(247)))), ((int)(((byte)(247)))));
            this.labelCommand_Markerlist.Location = new System.Drawing.Point(6, 8);
            this.labelCommand_Markerlist.Name = "labelCommand_MarkerList";
            this.labelCommand_Markerlist.Size = new System.Drawing.Size(435, 14);
            this.labelCommand_Markerlist.SkinGetMode = default(ObmeZo.SkinGetType);
            this.labelCommand_Markerlist.TabIndex = 0;
            this.labelCommand_Markerlist.Text = "Command:";
            // 
            // labelNewKey_Markerlist
            // 
            this.labelNewKey_Markerlist.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelNewKey_Markerlist.BackColor = System.Drawing.Color.Transparent;
            this.labelNewKey_Markerlist.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(247)))), ((int)(((byte)(247)))));
            this.labelNewKey_Markerlist.Location = new System.Drawing.Point(449, 8);
            this.labelNewKey_Markerlist.Name = "labelNewKey_MarkerList";
            this.labelNewKey_Markerlist.Size = new System.Drawing.Size(233, 14);
            this.labelNewKey_Markerlist.SkinGetMode = default(ObmeZo.SkinGetType);
            this.labelNewKey_Markerlist.TabIndex = 2;
            this.labelNewKey_Markerlist.Text = "Enter the new key:";
            // 
            // buttonSetAssign_Markerlist
            // 
            this.buttonSetAssign_Markerlist.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonSetAssign_Markerlist.Location = new System.Drawing.Point(594, 51);
            this.buttonSetAssign_Markerlist.Name = "buttonSetAssign_MarkerList";
            this.buttonSetAssign_Markerlist.Size = new System.Drawing.Size(88, 44);
            this.buttonSetAssign_Markerlist.SkinGetMode = default(ObmeZo.SkinGetType);
            this.buttonSetAssign_Markerlist.TabIndex = 5;
            this.buttonSetAssign_Markerlist.Text = "Set assign";
            this.buttonSetAssign_Markerlist.UseVisualStyleBackColor = true;
            // 
            // textNewKeyInputWrap_Markerlist
            // 
            this.textNewKeyInputWrap_Markerlist.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.textNewKeyInputWrap_Markerlist.Location = new System.Drawing.Point(452, 25);
            this.textNewKeyInputWrap_Markerlist.Name = "textNewKeyInputWrap_MarkerList";
            this.textNewKeyInputWrap_Markerlist.Padding = new System.Windows.Forms.Padding(4);
            this.textNewKeyInputWrap_Markerlist.Size = new System.Drawing.Size(230, 20);
            this.textNewKeyInputWrap_Markerlist.SkinGetMode = default(ObmeZo.SkinGetType);
            this.textNewKeyInputWrap_Markerlist.TabIndex = 3;
            // 
            // labelCurrentKeys_Markerlist
            // 
            this.labelCurrentKeys_Markerlist.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelCurrentKeys_Markerlist.BackColor = System.Drawing.Color.Transparent;
            this.labelCurrentKeys_Markerlist.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(247)))), ((int)(((byte)(247)))));
            this.labelCurrentKeys_Markerlist.Location = new System.Drawing.Point(449, 55);
            this.labelCurrentKeys_Markerlist.Name = "labelCurrentKeys_MarkerList";
            this.labelCurrentKeys_Markerlist.Size = new System.Drawing.Size(139, 40);
            this.labelCurrentKeys_Markerlist.SkinGetMode = default(ObmeZo.SkinGetType);
            this.labelCurrentKeys_Markerlist.TabIndex = 4;
            this.labelCurrentKeys_Markerlist.Text = "Current keys:";
            this.labelCurrentKeys_Markerlist.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            // 
            // treeViewCommandWrap_Playlist
            // 
            this.treeViewCommandWrap_Playlist.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.treeViewCommandWrap_Playlist.Location = new System.Drawing.Point(9, 25);
            this.treeViewCommandWrap_Playlist.Name = "treeViewCommandWrap_Playlist";
            this.treeViewCommandWrap_Playlist.Padding = new System.Windows.Forms.Padding(4);
            this.treeViewCommandWrap_Playlist.Size = new System.Drawing.Size(432, 273);
            this.treeViewCommandWrap_Playlist.SkinGetMode = default(ObmeZo.SkinGetType);
            this.treeViewCommandWrap_Playlist.TabIndex = 10;
            // 
            // buttonDeleteKey_Playlist
            // 
            this.buttonDeleteKey_Playlist.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonDeleteKey_Playlist.Location = new System.Drawing.Point(594, 275);
            this.buttonDeleteKey_Playlist.Name = "buttonDeleteKey_Playlist";
            this.buttonDeleteKey_Playlist.Size = new System.Drawing.Size(88, 24);
            this.buttonDeleteKey_Playlist.SkinGetMode = default(ObmeZo.SkinGetType);
            this.buttonDeleteKey_Playlist.TabIndex = 7;
            this.buttonDeleteKey_Playlist.Text = "Delete";
            this.buttonDeleteKey_Playlist.UseVisualStyleBackColor = true;
            // 
            // listboxCurrentKeyWrap_Playlist
            // 
            this.listboxCurrentKeyWrap_Playlist.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.listboxCurrentKeyWrap_Playlist.Location = new System.Drawing.Point(452, 101);
            this.listboxCurrentKeyWrap_Playlist.Name = "listboxCurrentKeyWrap_Playlist";
            this.listboxCurrentKeyWrap_Playlist.Padding = new System.Windows.Forms.Padding(4);
            this.listboxCurrentKeyWrap_Playlist.Size = new System.Drawing.Size(230, 168);
            this.listboxCurrentKeyWrap_Playlist.SkinGetMode = default(ObmeZo.SkinGetType);
            this.listboxCurrentKeyWrap_Playlist.TabIndex = 6;
            // 
            // labelCommand_Playlist
            // 
            this.labelCommand_Playlist.BackColor = System.Drawing.Color.Transparent;
            this.labelCommand_Playlist.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(247)))), ((int)(((byte)(247)))));
            this.labelCommand_Playlist.Location = new System.Drawing.Point(6, 8);
            this.labelCommand_Playlist.Name = "labelCommand_Playlist";
            this.labelCommand_Playlist.Size = new System.Drawing.Size(435, 14);
            this.labelCommand_Playlist.SkinGetMode = default(ObmeZo.SkinGetType);
            this.labelCommand_Playlist.TabIndex = 0;
            this.labelCommand_Playlist.Text = "Command:";
            // 
            // labelNewKey_Playlist
            // 
            this.labelNewKey_Playlist.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelNewKey_Playlist.BackColor = System.Drawing.Color.Transparent;
            this.labelNewKey_Playlist.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(247)))), ((int)(((byte)(247)))));
            this.labelNewKey_Playlist.Location = new System.Drawing.Point(449, 8);
            this.labelNewKey_Playlist.Name = "labelNewKey_Playlist";
            this.labelNewKey_Playlist.Size = new System.Drawing.Size(233, 14);
            this.labelNewKey_Playlist.SkinGetMode = default(ObmeZo.SkinGetType);
            this.labelNewKey_Playlist.TabIndex = 2;
            this.labelNewKey_Playlist.Text = "Enter the new key:";
            // 
            // buttonSetAssign_Playlist
            // 
            this.buttonSetAssign_Playlist.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonSetAssign_Playlist.Location = new System.Drawing.Point(594, 51);
            this.buttonSetAssign_Playlist.Name = "buttonSetAssign_Playlist";
            this.buttonSetAssign_Playlist.Size = new System.Drawing.Size(88, 44);
            this.buttonSetAssign_Playlist.SkinGetMode = default(ObmeZo.SkinGetType);
            this.buttonSetAssign_Playlist.TabIndex = 5;
            this.buttonSetAssign_Playlist.Text = "Set assign";
            this.buttonSetAssign_Playlist.UseVisualStyleBackColor = true;
            // 
            // textNewKeyInputWrap_Playlist
            // 
            this.textNewKeyInputWrap_Playlist.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.textNewKeyInputWrap_Playlist.Location = new System.Drawing.Point(452, 25);
            this.textNewKeyInputWrap_Playlist.Name = "textNewKeyInputWrap_Playlist";
            this.textNewKeyInputWrap_Playlist.Padding = new System.Windows.Forms.Padding(4);
            this.textNewKeyInputWrap_Playlist.Size = new System.Drawing.Size(230, 20);
            this.textNewKeyInputWrap_Playlist.SkinGetMode = default(ObmeZo.SkinGetType);
            this.textNewKeyInputWrap_Playlist.TabIndex = 3;
            // 
            // labelCurrentKeys_Playlist
            // 
            this.labelCurrentKeys_Playlist.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelCurrentKeys_Playlist.BackColor = System.Drawing.Color.Transparent;
            this.labelCurrentKeys_Playlist.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(247)))), ((int)(((byte)(247)))));
            this.labelCurrentKeys_Playlist.Location = new System.Drawing.Point(449, 55);
            this.labelCurrentKeys_Playlist.Name = "labelCurrentKeys_Playlist";
            this.labelCurrentKeys_Playlist.Size = new System.Drawing.Size(139, 40);
            this.labelCurrentKeys_Playlist.SkinGetMode = default(ObmeZo.SkinGetType);
            this.labelCurrentKeys_Playlist.TabIndex = 4;
            this.labelCurrentKeys_Playlist.Text = "Current keys:";
            this.labelCurrentKeys_Playlist.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            // 
            // buttonApply
            // 
            this.buttonApply.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonApply.Location = new System.Drawing.Point(634, 413);
            this.buttonApply.Name = "buttonApply";
            this.buttonApply.Size = new System.Drawing.Size(75, 24);
            this.buttonApply.SkinGetMode = default(ObmeZo.SkinGetType);
            this.buttonApply.TabIndex = 7;
            this.buttonApply.Text = "Apply";
            this.buttonApply.UseVisualStyleBackColor = true;
            this.buttonApply.Click += new System.EventHandler(this.buttonApply_Click);
            // 
            // KeyboardShortcutCustomizeForm
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.CancelButton = this.buttonCancel;
            this.ClientSize = new System.Drawing.Size(721, 448);
            this.Controls.Add(this.tabKeyboard);
            this.Controls.Add(this.buttonArrangeList);
            this.Controls.Add(this.comboKeyboardCustomName);
            this.Controls.Add(this.labelSelectType);
            this.Controls.Add(this.buttonApply);
            this.Controls.Add(this.buttonCancel);
            this.Controls.Add(this.buttonOK);
            this.IsResizable = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(536, 335);
            this.Name = "KeyboardShortcutCustomizeForm";
            this.Text = "Keyboard Shortcuts";
            this.Controls.SetChildIndex(this.buttonOK, 0);
            this.Controls.SetChildIndex(this.buttonCancel, 0);
            this.Controls.SetChildIndex(this.buttonApply, 0);
            this.Controls.SetChildIndex(this.labelSelectType, 0);
            this.Controls.SetChildIndex(this.comboKeyboardCustomName, 0);
            this.Controls.SetChildIndex(this.buttonArrangeList, 0);
            this.Controls.SetChildIndex(this.tabKeyboard, 0);
            this.tabKeyboard.ResumeLayout(false);
            this.tabPageGeneral.ResumeLayout(false);
            this.tabPageContentsList.ResumeLayout(false);
            this.tabPagePlaylist.ResumeLayout(false);
            this.tabPageMarkerList.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private ObmeZo.CynodorButtonCtrl buttonOK;
        private ObmeZo.CynodorButtonCtrl buttonCancel;
        private ObmeZo.CynodorLabelCtrl labelSelectType;
        private ObmeZo.CynodorComboBoxCtrl comboKeyboardCustomName;
        private ObmeZo.CynodorButtonCtrl buttonArrangeList;
        private ObmeZo.CynodorTabControlCtrl tabKeyboard;
        private System.Windows.Forms.TabPage tabPageGeneral;
        private System.Windows.Forms.TabPage tabPageContentsList;
        private System.Windows.Forms.TabPage tabPagePlaylist;
        private ObmeZo.CynodorButtonCtrl buttonDeleteKey_Contentslist;
        private ObmeZo.CynodorListBoxWrapCtrl listboxCurrentKeyWrap_Contentslist;
        private ObmeZo.CynodorLabelCtrl labelCommand_Contentslist;
        private ObmeZo.CynodorLabelCtrl labelNewKey_Contentslist;
        private ObmeZo.CynodorButtonCtrl buttonSetAssign_Contentslist;
        private ObmeZo.CynodorTextBoxWrapCtrl textNewKeyInputWrap_Contentslist;
        private ObmeZo.CynodorLabelCtrl labelCurrentKeys_Contentslist;
        private ObmeZo.CynodorButtonCtrl buttonDeleteKey_Playlist;
        private ObmeZo.CynodorListBoxWrapCtrl listboxCurrentKeyWrap_Playlist;
        private ObmeZo.CynodorLabelCtrl labelCommand_Playlist;
        private ObmeZo.CynodorLabelCtrl labelNewKey_Playlist;
        private ObmeZo.CynodorButtonCtrl buttonSetAssign_Playlist;
        private ObmeZo.CynodorTextBoxWrapCtrl textNewKeyInputWrap_Playlist;
        private ObmeZo.CynodorLabelCtrl labelCurrentKeys_Playlist;
        private ObmeZo.CynodorButtonCtrl buttonDeleteKey_General;
        private ObmeZo.CynodorListBoxWrapCtrl listboxCurrentKeyWrap_General;
        private ObmeZo.CynodorLabelCtrl labelCommand_General;
        private ObmeZo.CynodorLabelCtrl labelNewKey_General;
        private ObmeZo.CynodorButtonCtrl buttonSetAssign_General;
        private ObmeZo.CynodorTextBoxWrapCtrl textNewKeyInputWrap_General;
        private ObmeZo.CynodorLabelCtrl labelCurrentKeys_General;
        private ObmeZo.CynodorButtonCtrl buttonApply;
        private ObmeZo.CynodorTreeViewWrapCtrl treeViewCommandWrap_General;
        private ObmeZo.CynodorTreeViewWrapCtrl treeViewCommandWrap_Contentslist;
        private ObmeZo.CynodorTreeViewWrapCtrl treeViewCommandWrap_Playlist;
        private System.Windows.Forms.TabPage tabPageMarkerList;
        private ObmeZo.CynodorButtonCtrl buttonDeleteKey_Markerlist;
        private ObmeZo.CynodorListBoxWrapCtrl listboxCurrentKeyWrap_Markerlist;
        private ObmeZo.CynodorLabelCtrl labelCommand_Markerlist;
        private ObmeZo.CynodorLabelCtrl labelNewKey_Markerlist;
        private ObmeZo.CynodorButtonCtrl buttonSetAssign_Markerlist;
        private ObmeZo.CynodorTextBoxWrapCtrl textNewKeyInputWrap_Markerlist;
        private ObmeZo.CynodorLabelCtrl labelCurrentKeys_Markerlist;
        private ObmeZo.CynodorTreeViewWrapCtrl treeViewCommandWrap_Markerlist;
    }
}
