namespace Cytaria.UI.Graphics.FrontPanel.Popup
{
    partial class FpOsdSettingPopupForm
    {
        private System.ComponentModel.IContainer components = null;

        #region Windows Form Designer generated code
        private void InitializeComponent()
        {
            this.btnApply = new Cytaria.UI.Graphics.FrontPanel.FrontPanelCtrl.FpImageButtonCtrl();
            this.btnCancel = new Cytaria.UI.Graphics.FrontPanel.FrontPanelCtrl.FpImageButtonCtrl();
            this.btnOk = new Cytaria.UI.Graphics.FrontPanel.FrontPanelCtrl.FpImageButtonCtrl();
            this.grpPosition = new ObmeZo.CynodorGroupBoxCtrl();
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.lbPositionVert = new ObmeZo.CynodorLabelCtrl();
            this.lbFontSize = new ObmeZo.CynodorLabelCtrl();
            this.cmbFontSize = new ObmeZo.CynodorComboBoxCtrl();
            this.chkBackground = new ObmeZo.CynodorCheckboxCtrl();
            this.chkMargin = new ObmeZo.CynodorCheckboxCtrl();
            this.cmbPosHorz = new ObmeZo.CynodorComboBoxCtrl();
            this.lbPositionHorz = new ObmeZo.CynodorLabelCtrl();
            this.cmbPosVert = new ObmeZo.CynodorComboBoxCtrl();
            this.grpDisplay = new ObmeZo.CynodorGroupBoxCtrl();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.chkChannelIndicator = new ObmeZo.CynodorCheckboxCtrl();
            this.chkPreview = new ObmeZo.CynodorCheckboxCtrl();
            this.chkContentName = new ObmeZo.CynodorCheckboxCtrl();
            this.chkCurrentTc = new ObmeZo.CynodorCheckboxCtrl();
            this.chkRemainTc = new ObmeZo.CynodorCheckboxCtrl();
            this.chkAudioLevel = new ObmeZo.CynodorCheckboxCtrl();
            this.tblOsdSetting = new System.Windows.Forms.TableLayoutPanel();
            this.lbSelectChannel = new ObmeZo.CynodorLabelCtrl();
            this.lbChannel = new ObmeZo.CynodorLabelCtrl();
            this.grpPosition.SuspendLayout();
            this.tableLayoutPanel2.SuspendLayout();
            this.grpDisplay.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            this.tblOsdSetting.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnApply
            // 
            this.btnApply.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnApply.AutoResize = false;
            this.btnApply.BackColor = System.Drawing.Color.Transparent;
            this.btnApply.ButtonImage = global::Cytaria.UI.Graphics.FrontPanel.Properties.Resources.fp_text_button;
            this.btnApply.ButtonImageCount = 2;
            this.btnApply.ButtonSize = new System.Drawing.Size(82, 54);
            this.btnApply.DisabledButtonImageIndex = 0;
            this.btnApply.DisabledTextColor = System.Drawing.Color.FromArgb(110, 110, 110);
            this.btnApply.FixedImageEdgeBottom = 11;
            this.btnApply.FixedImageEdgeLeft = 7;
            this.btnApply.FixedImageEdgeRight = 7;
            this.btnApply.FixedImageEdgeTop = 8;
            this.btnApply.Location = new System.Drawing.Point(336, 414);
            this.btnApply.Name = "btnApply";
            this.btnApply.NormalButtonImageIndex = 0;
            this.btnApply.PushedButtonImageIndex = 1;
            this.btnApply.Size = new System.Drawing.Size(82, 54);
            this.btnApply.TabIndex = 3;
            this.btnApply.Text = "Apply";
            this.btnApply.Texts = new string[] { "Apply" };
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCancel.AutoResize = false;
            this.btnCancel.BackColor = System.Drawing.Color.Transparent;
            this.btnCancel.ButtonImage = global::Cytaria.UI.Graphics.FrontPanel.Properties.Resources.fp_text_button;
            this.btnCancel.ButtonImageCount = 2;
            this.btnCancel.ButtonSize = new System.Drawing.Size(82, 54);
            this.btnCancel.DisabledButtonImageIndex = 0;
            this.btnCancel.DisabledTextColor = System.Drawing.Color.FromArgb(110, 110, 110);
            this.btnCancel.FixedImageEdgeBottom = 11;
            this.btnCancel.FixedImageEdgeLeft = 7;
            this.btnCancel.FixedImageEdgeRight = 7;
            this.btnCancel.FixedImageEdgeTop = 8;
            this.btnCancel.Location = new System.Drawing.Point(248, 414);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.NormalButtonImageIndex = 0;
            this.btnCancel.PushedButtonImageIndex = 1;
            this.btnCancel.Size = new System.Drawing.Size(82, 54);
            this.btnCancel.TabIndex = 2;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.Texts = new string[] { "Cancel" };
            // 
            // btnOk
            // 
            this.btnOk.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnOk.AutoResize = false;
            this.btnOk.BackColor = System.Drawing.Color.Transparent;
            this.btnOk.ButtonImage = global::Cytaria.UI.Graphics.FrontPanel.Properties.Resources.fp_text_button;
            this.btnOk.ButtonImageCount = 2;
            this.btnOk.ButtonSize = new System.Drawing.Size(82, 54);
            this.btnOk.DisabledButtonImageIndex = 0;
            this.btnOk.DisabledTextColor = System.Drawing.Color.FromArgb(110, 110, 110);
            this.btnOk.FixedImageEdgeBottom = 11;
            this.btnOk.FixedImageEdgeLeft = 7;
            this.btnOk.FixedImageEdgeRight = 7;
            this.btnOk.FixedImageEdgeTop = 8;
            this.btnOk.Location = new System.Drawing.Point(160, 414);
            this.btnOk.Name = "btnOk";
            this.btnOk.NormalButtonImageIndex = 0;
            this.btnOk.PushedButtonImageIndex = 1;
            this.btnOk.Size = new System.Drawing.Size(82, 54);
            this.btnOk.TabIndex = 1;
            this.btnOk.Text = "OK";
            this.btnOk.Texts = new string[] { "OK" };
            // 
            // grpPosition
            // 
            this.grpPosition.BackColor = System.Drawing.Color.FromArgb(73, 73, 73);
            this.grpPosition.Controls.Add(this.tableLayoutPanel2);
            this.grpPosition.ForeColor = System.Drawing.Color.FromArgb(255, 255, 255);
            this.grpPosition.Location = new System.Drawing.Point(15, 228);
            this.grpPosition.Name = "grpPosition";
            this.grpPosition.Size = new System.Drawing.Size(400, 172);
            this.grpPosition.SkinGetMode = ObmeZo.SkinGetType.Custom;
            this.grpPosition.TabIndex = 35;
            this.grpPosition.TabStop = false;
            this.grpPosition.Text = "サイズと位置";
            // 
            // tableLayoutPanel2
            // 
            this.tableLayoutPanel2.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tableLayoutPanel2.BackColor = System.Drawing.Color.Transparent;
            this.tableLayoutPanel2.ColumnCount = 2;
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 190F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel2.Controls.Add(this.lbPositionVert, 0, 2);
            this.tableLayoutPanel2.Controls.Add(this.lbFontSize, 0, 0);
            this.tableLayoutPanel2.Controls.Add(this.cmbFontSize, 1, 0);
            this.tableLayoutPanel2.Controls.Add(this.chkBackground, 0, 3);
            this.tableLayoutPanel2.Controls.Add(this.chkMargin, 1, 3);
            this.tableLayoutPanel2.Controls.Add(this.cmbPosHorz, 1, 1);
            this.tableLayoutPanel2.Controls.Add(this.lbPositionHorz, 0, 1);
            this.tableLayoutPanel2.Controls.Add(this.cmbPosVert, 1, 2);
            this.tableLayoutPanel2.Location = new System.Drawing.Point(7, 22);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            this.tableLayoutPanel2.RowCount = 5;
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 36F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 36F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 36F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 36F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel2.Size = new System.Drawing.Size(387, 144);
            this.tableLayoutPanel2.TabIndex = 0;
            // 
            // lbPositionVert
            // 
            this.lbPositionVert.AutoSize = true;
            this.lbPositionVert.BackColor = System.Drawing.Color.Transparent;
            this.lbPositionVert.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbPositionVert.ForeColor = System.Drawing.Color.FromArgb(247, 247, 247);
            this.lbPositionVert.HoverFeedbackType = ObmeZo.CynodorLabelCtrl.HoverFeedback.None;
            this.lbPositionVert.Location = new System.Drawing.Point(3, 72);
            this.lbPositionVert.Name = "lbPositionVert";
            this.lbPositionVert.SingleLineMode = false;
            this.lbPositionVert.Size = new System.Drawing.Size(184, 36);
            this.lbPositionVert.SkinGetMode = ObmeZo.SkinGetType.Default;
            this.lbPositionVert.TabIndex = 17;
            this.lbPositionVert.Text = "Vertical alignment:";
            this.lbPositionVert.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbFontSize
            // 
            this.lbFontSize.AutoSize = true;
            this.lbFontSize.BackColor = System.Drawing.Color.Transparent;
            this.lbFontSize.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbFontSize.ForeColor = System.Drawing.Color.FromArgb(247, 247, 247);
            this.lbFontSize.HoverFeedbackType = ObmeZo.CynodorLabelCtrl.HoverFeedback.None;
            this.lbFontSize.Location = new System.Drawing.Point(3, 0);
            this.lbFontSize.Name = "lbFontSize";
            this.lbFontSize.SingleLineMode = false;
            this.lbFontSize.Size = new System.Drawing.Size(184, 36);
            this.lbFontSize.SkinGetMode = ObmeZo.SkinGetType.Default;
            this.lbFontSize.TabIndex = 9;
            this.lbFontSize.Text = "Font size:";
            this.lbFontSize.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cmbFontSize
            // 
            this.cmbFontSize.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.cmbFontSize.BackColor = System.Drawing.Color.FromArgb(49, 52, 49);
            this.cmbFontSize.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbFontSize.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbFontSize.ForeColor = System.Drawing.Color.FromArgb(247, 247, 247);
            this.cmbFontSize.FormattingEnabled = true;
            this.cmbFontSize.ItemHeight = 24;
            this.cmbFontSize.Location = new System.Drawing.Point(193, 3);
            this.cmbFontSize.MaxDropDownItems = 20;
            this.cmbFontSize.Name = "cmbFontSize";
            this.cmbFontSize.Size = new System.Drawing.Size(180, 30);
            this.cmbFontSize.SkinGetMode = ObmeZo.SkinGetType.Default;
            this.cmbFontSize.TabIndex = 10;
            // 
            // chkBackground
            // 
            this.chkBackground.AutoSize = true;
            this.chkBackground.BackColor = System.Drawing.Color.Transparent;
            this.chkBackground.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chkBackground.ForeColor = System.Drawing.Color.FromArgb(255, 255, 255);
            this.chkBackground.Location = new System.Drawing.Point(3, 111);
            this.chkBackground.Name = "chkBackground";
            this.chkBackground.Size = new System.Drawing.Size(184, 30);
            this.chkBackground.SkinGetMode = ObmeZo.SkinGetType.Default;
            this.chkBackground.TabIndex = 17;
            this.chkBackground.Text = "Background";
            this.chkBackground.UseVisualStyleBackColor = true;
            // 
            // chkMargin
            // 
            this.chkMargin.AutoSize = true;
            this.chkMargin.BackColor = System.Drawing.Color.Transparent;
            this.chkMargin.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chkMargin.ForeColor = System.Drawing.Color.FromArgb(255, 255, 255);
            this.chkMargin.Location = new System.Drawing.Point(193, 111);
            this.chkMargin.Name = "chkMargin";
            this.chkMargin.Size = new System.Drawing.Size(191, 30);
            this.chkMargin.SkinGetMode = ObmeZo.SkinGetType.Default;
            this.chkMargin.TabIndex = 15;
            this.chkMargin.Text = "Margin";
            this.chkMargin.UseVisualStyleBackColor = true;
            // 
            // cmbPosHorz
            // 
            this.cmbPosHorz.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.cmbPosHorz.BackColor = System.Drawing.Color.FromArgb(49, 52, 49);
            this.cmbPosHorz.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbPosHorz.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbPosHorz.ForeColor = System.Drawing.Color.FromArgb(247, 247, 247);
            this.cmbPosHorz.FormattingEnabled = true;
            this.cmbPosHorz.ItemHeight = 24;
            this.cmbPosHorz.Location = new System.Drawing.Point(193, 39);
            this.cmbPosHorz.MaxDropDownItems = 20;
            this.cmbPosHorz.Name = "cmbPosHorz";
            this.cmbPosHorz.Size = new System.Drawing.Size(180, 30);
            this.cmbPosHorz.SkinGetMode = ObmeZo.SkinGetType.Default;
            this.cmbPosHorz.TabIndex = 12;
            // 
            // lbPositionHorz
            // 
            this.lbPositionHorz.AutoSize = true;
            this.lbPositionHorz.BackColor = System.Drawing.Color.Transparent;
            this.lbPositionHorz.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbPositionHorz.ForeColor = System.Drawing.Color.FromArgb(247, 247, 247);
            this.lbPositionHorz.HoverFeedbackType = ObmeZo.CynodorLabelCtrl.HoverFeedback.None;
            this.lbPositionHorz.Location = new System.Drawing.Point(3, 36);
            this.lbPositionHorz.Name = "lbPositionHorz";
            this.lbPositionHorz.SingleLineMode = false;
            this.lbPositionHorz.Size = new System.Drawing.Size(184, 36);
            this.lbPositionHorz.SkinGetMode = ObmeZo.SkinGetType.Default;
            this.lbPositionHorz.TabIndex = 11;
            this.lbPositionHorz.Text = "Horizontal alignment:";
            this.lbPositionHorz.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cmbPosVert
            // 
            this.cmbPosVert.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.cmbPosVert.BackColor = System.Drawing.Color.FromArgb(49, 52, 49);
            this.cmbPosVert.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbPosVert.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbPosVert.ForeColor = System.Drawing.Color.FromArgb(247, 247, 247);
            this.cmbPosVert.FormattingEnabled = true;
            this.cmbPosVert.ItemHeight = 24;
            this.cmbPosVert.Location = new System.Drawing.Point(193, 75);
            this.cmbPosVert.MaxDropDownItems = 20;
            this.cmbPosVert.Name = "cmbPosVert";
            this.cmbPosVert.Size = new System.Drawing.Size(180, 30);
            this.cmbPosVert.SkinGetMode = ObmeZo.SkinGetType.Default;
            this.cmbPosVert.TabIndex = 16;
            // 
            // grpDisplay
            // 
            this.grpDisplay.BackColor = System.Drawing.Color.FromArgb(73, 73, 73);
            this.grpDisplay.Controls.Add(this.tableLayoutPanel1);
            this.grpDisplay.ForeColor = System.Drawing.Color.FromArgb(255, 255, 255);
            this.grpDisplay.Location = new System.Drawing.Point(15, 50);
            this.grpDisplay.Name = "grpDisplay";
            this.grpDisplay.Size = new System.Drawing.Size(400, 172);
            this.grpDisplay.SkinGetMode = ObmeZo.SkinGetType.Custom;
            this.grpDisplay.TabIndex = 34;
            this.grpDisplay.TabStop = false;
            this.grpDisplay.Text = " 表示";
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tableLayoutPanel1.BackColor = System.Drawing.Color.Transparent;
            this.tableLayoutPanel1.ColumnCount = 2;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.Controls.Add(this.chkChannelIndicator, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.chkPreview, 1, 2);
            this.tableLayoutPanel1.Controls.Add(this.chkContentName, 0, 3);
            this.tableLayoutPanel1.Controls.Add(this.chkCurrentTc, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.chkRemainTc, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.chkAudioLevel, 1, 0);
            this.tableLayoutPanel1.Location = new System.Drawing.Point(7, 22);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 5;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 36F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 36F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 36F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 36F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.Size = new System.Drawing.Size(387, 144);
            this.tableLayoutPanel1.TabIndex = 0;
            // 
            // chkChannelIndicator
            // 
            this.chkChannelIndicator.AutoSize = true;
            this.chkChannelIndicator.BackColor = System.Drawing.Color.Transparent;
            this.chkChannelIndicator.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chkChannelIndicator.ForeColor = System.Drawing.Color.FromArgb(255, 255, 255);
            this.chkChannelIndicator.Location = new System.Drawing.Point(3, 75);
            this.chkChannelIndicator.Name = "chkChannelIndicator";
            this.chkChannelIndicator.Size = new System.Drawing.Size(187, 30);
            this.chkChannelIndicator.SkinGetMode = ObmeZo.SkinGetType.Default;
            this.chkChannelIndicator.TabIndex = 21;
            this.chkChannelIndicator.Text = "Channel indicator";
            this.chkChannelIndicator.UseVisualStyleBackColor = true;
            // 
            // chkPreview
            // 
            this.chkPreview.AutoSize = true;
            this.chkPreview.BackColor = System.Drawing.Color.Transparent;
            this.chkPreview.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chkPreview.ForeColor = System.Drawing.Color.FromArgb(255, 255, 255);
            this.chkPreview.Location = new System.Drawing.Point(196, 75);
            this.chkPreview.Name = "chkPreview";
            this.chkPreview.Size = new System.Drawing.Size(188, 30);
            this.chkPreview.SkinGetMode = ObmeZo.SkinGetType.Default;
            this.chkPreview.TabIndex = 20;
            this.chkPreview.Text = "PVW: Next preview";
            this.chkPreview.UseVisualStyleBackColor = true;
            // 
            // chkContentName
            // 
            this.chkContentName.AutoSize = true;
            this.chkContentName.BackColor = System.Drawing.Color.Transparent;
            this.chkContentName.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chkContentName.ForeColor = System.Drawing.Color.FromArgb(255, 255, 255);
            this.chkContentName.Location = new System.Drawing.Point(3, 111);
            this.chkContentName.Name = "chkContentName";
            this.chkContentName.Size = new System.Drawing.Size(187, 30);
            this.chkContentName.SkinGetMode = ObmeZo.SkinGetType.Default;
            this.chkContentName.TabIndex = 19;
            this.chkContentName.Text = "Clip / Event name";
            this.chkContentName.UseVisualStyleBackColor = true;
            // 
            // chkCurrentTc
            // 
            this.chkCurrentTc.AutoSize = true;
            this.chkCurrentTc.BackColor = System.Drawing.Color.Transparent;
            this.chkCurrentTc.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chkCurrentTc.ForeColor = System.Drawing.Color.FromArgb(255, 255, 255);
            this.chkCurrentTc.Location = new System.Drawing.Point(3, 3);
            this.chkCurrentTc.Name = "chkCurrentTc";
            this.chkCurrentTc.Size = new System.Drawing.Size(187, 30);
            this.chkCurrentTc.SkinGetMode = ObmeZo.SkinGetType.Default;
            this.chkCurrentTc.TabIndex = 4;
            this.chkCurrentTc.Text = "Current timecode";
            this.chkCurrentTc.UseVisualStyleBackColor = true;
            // 
            // chkRemainTc
            // 
            this.chkRemainTc.AutoSize = true;
            this.chkRemainTc.BackColor = System.Drawing.Color.Transparent;
            this.chkRemainTc.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chkRemainTc.ForeColor = System.Drawing.Color.FromArgb(255, 255, 255);
            this.chkRemainTc.Location = new System.Drawing.Point(3, 39);
            this.chkRemainTc.Name = "chkRemainTc";
            this.chkRemainTc.Size = new System.Drawing.Size(187, 30);
            this.chkRemainTc.SkinGetMode = ObmeZo.SkinGetType.Default;
            this.chkRemainTc.TabIndex = 5;
            this.chkRemainTc.Text = "Remain timecode";
            this.chkRemainTc.UseVisualStyleBackColor = true;
            // 
            // chkAudioLevel
            // 
            this.chkAudioLevel.AutoSize = true;
            this.chkAudioLevel.BackColor = System.Drawing.Color.Transparent;
            this.chkAudioLevel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chkAudioLevel.ForeColor = System.Drawing.Color.FromArgb(255, 255, 255);
            this.chkAudioLevel.Location = new System.Drawing.Point(196, 3);
            this.chkAudioLevel.Name = "chkAudioLevel";
            this.chkAudioLevel.Size = new System.Drawing.Size(188, 30);
            this.chkAudioLevel.SkinGetMode = ObmeZo.SkinGetType.Default;
            this.chkAudioLevel.TabIndex = 6;
            this.chkAudioLevel.Text = "Audio level meter";
            this.chkAudioLevel.UseVisualStyleBackColor = true;
            // 
            // tblOsdSetting
            // 
            this.tblOsdSetting.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tblOsdSetting.BackColor = System.Drawing.Color.Transparent;
            this.tblOsdSetting.ColumnCount = 2;
            this.tblOsdSetting.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 150F));
            this.tblOsdSetting.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tblOsdSetting.Controls.Add(this.lbSelectChannel, 1, 0);
            this.tblOsdSetting.Controls.Add(this.lbChannel, 0, 0);
            this.tblOsdSetting.Location = new System.Drawing.Point(15, 15);
            this.tblOsdSetting.Name = "tblOsdSetting";
            this.tblOsdSetting.RowCount = 1;
            this.tblOsdSetting.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 36F));
            this.tblOsdSetting.Size = new System.Drawing.Size(400, 35);
            this.tblOsdSetting.TabIndex = 33;
            // 
            // lbSelectChannel
            // 
            this.lbSelectChannel.AutoSize = true;
            this.lbSelectChannel.BackColor = System.Drawing.Color.Transparent;
            this.lbSelectChannel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbSelectChannel.ForeColor = System.Drawing.Color.FromArgb(247, 247, 247);
            this.lbSelectChannel.HoverFeedbackType = ObmeZo.CynodorLabelCtrl.HoverFeedback.None;
            this.lbSelectChannel.Location = new System.Drawing.Point(153, 0);
            this.lbSelectChannel.Name = "lbSelectChannel";
            this.lbSelectChannel.SingleLineMode = false;
            this.lbSelectChannel.Size = new System.Drawing.Size(244, 36);
            this.lbSelectChannel.SkinGetMode = ObmeZo.SkinGetType.Default;
            this.lbSelectChannel.TabIndex = 1;
            this.lbSelectChannel.Text = "R1/P1/P2/P3...";
            this.lbSelectChannel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbChannel
            // 
            this.lbChannel.AutoSize = true;
            this.lbChannel.BackColor = System.Drawing.Color.Transparent;
            this.lbChannel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbChannel.ForeColor = System.Drawing.Color.FromArgb(247, 247, 247);
            this.lbChannel.HoverFeedbackType = ObmeZo.CynodorLabelCtrl.HoverFeedback.None;
            this.lbChannel.Location = new System.Drawing.Point(3, 0);
            this.lbChannel.Name = "lbChannel";
            this.lbChannel.SingleLineMode = false;
            this.lbChannel.Size = new System.Drawing.Size(144, 36);
            this.lbChannel.SkinGetMode = ObmeZo.SkinGetType.Default;
            this.lbChannel.TabIndex = 0;
            this.lbChannel.Text = "Channel:";
            this.lbChannel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // FpOsdSettingPopupForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(430, 480);
            this.Controls.Add(this.grpPosition);
            this.Controls.Add(this.grpDisplay);
            this.Controls.Add(this.tblOsdSetting);
            this.Controls.Add(this.btnApply);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOk);
            this.Name = "FpOsdSettingPopupForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "FpOsdSettingPopupForm";
            this.grpPosition.ResumeLayout(false);
            this.tableLayoutPanel2.ResumeLayout(false);
            this.tableLayoutPanel2.PerformLayout();
            this.grpDisplay.ResumeLayout(false);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.tblOsdSetting.ResumeLayout(false);
            this.tblOsdSetting.PerformLayout();
            this.ResumeLayout(false);

        }
        #endregion

        private Cytaria.UI.Graphics.FrontPanel.FrontPanelCtrl.FpImageButtonCtrl btnApply;
        private Cytaria.UI.Graphics.FrontPanel.FrontPanelCtrl.FpImageButtonCtrl btnCancel;
        private Cytaria.UI.Graphics.FrontPanel.FrontPanelCtrl.FpImageButtonCtrl btnOk;
        private ObmeZo.CynodorGroupBoxCtrl grpPosition;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
        private ObmeZo.CynodorLabelCtrl lbPositionVert;
        private ObmeZo.CynodorLabelCtrl lbFontSize;
        private ObmeZo.CynodorComboBoxCtrl cmbFontSize;
        private ObmeZo.CynodorCheckboxCtrl chkMargin;
        private ObmeZo.CynodorComboBoxCtrl cmbPosHorz;
        private ObmeZo.CynodorLabelCtrl lbPositionHorz;
        private ObmeZo.CynodorComboBoxCtrl cmbPosVert;
        private ObmeZo.CynodorGroupBoxCtrl grpDisplay;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private ObmeZo.CynodorCheckboxCtrl chkCurrentTc;
        private ObmeZo.CynodorCheckboxCtrl chkRemainTc;
        private ObmeZo.CynodorCheckboxCtrl chkAudioLevel;
        private ObmeZo.CynodorCheckboxCtrl chkBackground;
        private System.Windows.Forms.TableLayoutPanel tblOsdSetting;
        private ObmeZo.CynodorLabelCtrl lbSelectChannel;
        private ObmeZo.CynodorLabelCtrl lbChannel;
        private ObmeZo.CynodorCheckboxCtrl chkContentName;
        private ObmeZo.CynodorCheckboxCtrl chkPreview;
        private ObmeZo.CynodorCheckboxCtrl chkChannelIndicator;
    }
}
