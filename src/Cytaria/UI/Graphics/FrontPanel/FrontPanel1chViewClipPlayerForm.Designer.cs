namespace Cytaria.UI.Graphics.FrontPanel
{
    partial class FrontPanel1chViewClipPlayerForm
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrontPanel1chViewClipPlayerForm));
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.lblClipNameTitle = new ObmeZo.CynodorLabelCtrl();
            this.tbxClipName = new ObmeZo.CynodorTextBoxWrapCtrl();
            this.tbxMarkInTc = new ObmeZo.CynodorTextBoxWrapCtrl();
            this.tbxMarkOutTc = new ObmeZo.CynodorTextBoxWrapCtrl();
            this.tbxDurationTc = new ObmeZo.CynodorTextBoxWrapCtrl();
            this.lblMarkInTcTitle = new ObmeZo.CynodorLabelCtrl();
            this.lblMarkOutTcTitle = new ObmeZo.CynodorLabelCtrl();
            this.lblDurationTcTitle = new ObmeZo.CynodorLabelCtrl();
            this.gbxFormat = new ObmeZo.CynodorGroupBoxCtrl();
            this.lblFormatData5 = new ObmeZo.CynodorLabelCtrl();
            this.lblFormatData4 = new ObmeZo.CynodorLabelCtrl();
            this.lblFormatData3 = new ObmeZo.CynodorLabelCtrl();
            this.lblFormatData2 = new ObmeZo.CynodorLabelCtrl();
            this.lblFormatData1 = new ObmeZo.CynodorLabelCtrl();
            this.btnPlaylistView = new Cytaria.UI.Graphics.FrontPanel.FrontPanelCtrl.FpImageButtonCtrl();
            this.btnMenu = new Cytaria.UI.Graphics.FrontPanel.FrontPanelCtrl.FpImageToggleButtonCtrl();
            this.previewFrame = new Cytaria.UI.Graphics.FrontPanel.FrontPanelCtrl.FpLargePreviewFrameCtrl();
            this.btnZoom = new Cytaria.UI.Graphics.FrontPanel.FrontPanelCtrl.FpImageToggleButtonCtrl();
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.lblCurrentTc = new ObmeZo.CynodorLabelCtrl();
            this.lblCurrentTcTitle = new ObmeZo.CynodorLabelCtrl();
            this.lblRemainingTcTitle = new ObmeZo.CynodorLabelCtrl();
            this.lblRemainingTc = new ObmeZo.CynodorLabelCtrl();
            this.panel1 = new System.Windows.Forms.Panel();
            this.lblPlaybackSpeed = new ObmeZo.CynodorLabelCtrl();
            this.playbackSpeedIndicator = new Cytaria.UI.Graphics.FrontPanel.FrontPanelCtrl.FpPlaybackSpeedIndicatorCtrl();
            this.btnSet = new Cytaria.UI.Graphics.FrontPanel.FrontPanelCtrl.FpImageButtonCtrl();
            this.btnSubclip = new Cytaria.UI.Graphics.FrontPanel.FrontPanelCtrl.FpImageButtonCtrl();
            this.btnGotoMarkOut = new Cytaria.UI.Graphics.FrontPanel.FrontPanelCtrl.FpImageButtonCtrl();
            this.btnMarkOut = new Cytaria.UI.Graphics.FrontPanel.FrontPanelCtrl.FpImageButtonCtrl();
            this.btnMarkIn = new Cytaria.UI.Graphics.FrontPanel.FrontPanelCtrl.FpImageButtonCtrl();
            this.btnGotoMarkIn = new Cytaria.UI.Graphics.FrontPanel.FrontPanelCtrl.FpImageButtonCtrl();
            this.btnDeleteMark = new Cytaria.UI.Graphics.FrontPanel.FrontPanelCtrl.FpImageButtonCtrl();
            this.levelMeters = new Cytaria.UI.Graphics.FrontPanel.FrontPanelCtrl.FpLargePreviewAudioCtrl();
            this.scrubberBar = new ObmeZo.CynodorScrubberBarCtrl();
            this.tableLayoutPanel1.SuspendLayout();
            this.gbxFormat.SuspendLayout();
            this.previewFrame.SuspendLayout();
            this.tableLayoutPanel2.SuspendLayout();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 4;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 60F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 50F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 130F));
            this.tableLayoutPanel1.Controls.Add(this.lblClipNameTitle, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.tbxClipName, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.tbxMarkInTc, 3, 0);
            this.tableLayoutPanel1.Controls.Add(this.tbxMarkOutTc, 3, 2);
            this.tableLayoutPanel1.Controls.Add(this.tbxDurationTc, 3, 4);
            this.tableLayoutPanel1.Controls.Add(this.lblMarkInTcTitle, 2, 0);
            this.tableLayoutPanel1.Controls.Add(this.lblMarkOutTcTitle, 2, 2);
            this.tableLayoutPanel1.Controls.Add(this.lblDurationTcTitle, 2, 4);
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 315);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 5;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(504, 130);
            this.tableLayoutPanel1.TabIndex = 3;
            // 
            // lblClipNameTitle
            // 
            this.lblClipNameTitle.AutoSize = true;
            this.lblClipNameTitle.BackColor = System.Drawing.Color.Transparent;
            this.lblClipNameTitle.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblClipNameTitle.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.lblClipNameTitle.HoverFeedbackType = ObmeZo.CynodorLabelCtrl.HoverFeedback.None;
            this.lblClipNameTitle.Location = new System.Drawing.Point(3, 0);
            this.lblClipNameTitle.Name = "lblClipNameTitle";
            this.lblClipNameTitle.Size = new System.Drawing.Size(54, 30);
            this.lblClipNameTitle.SkinGetMode = ObmeZo.SkinGetType.Default;
            this.lblClipNameTitle.TabIndex = 0;
            this.lblClipNameTitle.Text = "Clip:";
            this.lblClipNameTitle.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // tbxClipName
            // 
            this.tbxClipName.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tbxClipName.Location = new System.Drawing.Point(63, 3);
            this.tbxClipName.Name = "tbxClipName";
            this.tbxClipName.Padding = new System.Windows.Forms.Padding(4);
            this.tbxClipName.ShowErrorDraw = false;
            this.tbxClipName.Size = new System.Drawing.Size(258, 24);
            this.tbxClipName.SkinGetMode = ObmeZo.SkinGetType.Default;
            this.tbxClipName.TabIndex = 1;
            this.tbxClipName.Click += new System.EventHandler(this.tbxClipName_Click);
            // 
            // tbxMarkInTc
            // 
            this.tbxMarkInTc.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tbxMarkInTc.Location = new System.Drawing.Point(377, 3);
            this.tbxMarkInTc.Name = "tbxMarkInTc";
            this.tbxMarkInTc.Padding = new System.Windows.Forms.Padding(4);
            this.tbxMarkInTc.ShowErrorDraw = false;
            this.tbxMarkInTc.Size = new System.Drawing.Size(124, 24);
            this.tbxMarkInTc.SkinGetMode = ObmeZo.SkinGetType.Default;
            this.tbxMarkInTc.TabIndex = 5;
            this.tbxMarkInTc.Click += new System.EventHandler(this.tbxMarkInTc_Click);
            // 
            // tbxMarkOutTc
            // 
            this.tbxMarkOutTc.Location = new System.Drawing.Point(377, 53);
            this.tbxMarkOutTc.Name = "tbxMarkOutTc";
            this.tbxMarkOutTc.Padding = new System.Windows.Forms.Padding(4);
            this.tbxMarkOutTc.ShowErrorDraw = false;
            this.tbxMarkOutTc.Size = new System.Drawing.Size(124, 24);
            this.tbxMarkOutTc.SkinGetMode = ObmeZo.SkinGetType.Default;
            this.tbxMarkOutTc.TabIndex = 7;
            this.tbxMarkOutTc.Click += new System.EventHandler(this.tbxMarkOutTc_Click);
            // 
            // tbxDurationTc
            // 
            this.tbxDurationTc.Location = new System.Drawing.Point(377, 103);
            this.tbxDurationTc.Name = "tbxDurationTc";
            this.tbxDurationTc.Padding = new System.Windows.Forms.Padding(4);
            this.tbxDurationTc.ShowErrorDraw = false;
            this.tbxDurationTc.Size = new System.Drawing.Size(124, 24);
            this.tbxDurationTc.SkinGetMode = ObmeZo.SkinGetType.Default;
            this.tbxDurationTc.TabIndex = 3;
            this.tbxDurationTc.Click += new System.EventHandler(this.tbxDurationTc_Click);
            // 
            // lblMarkInTcTitle
            // 
            this.lblMarkInTcTitle.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.lblMarkInTcTitle.AutoSize = true;
            this.lblMarkInTcTitle.BackColor = System.Drawing.Color.Transparent;
            this.lblMarkInTcTitle.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.lblMarkInTcTitle.HoverFeedbackType = ObmeZo.CynodorLabelCtrl.HoverFeedback.None;
            this.lblMarkInTcTitle.Location = new System.Drawing.Point(349, 8);
            this.lblMarkInTcTitle.Name = "lblMarkInTcTitle";
            this.lblMarkInTcTitle.Size = new System.Drawing.Size(22, 14);
            this.lblMarkInTcTitle.SkinGetMode = ObmeZo.SkinGetType.Default;
            this.lblMarkInTcTitle.TabIndex = 4;
            this.lblMarkInTcTitle.Text = "In:";
            this.lblMarkInTcTitle.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblMarkOutTcTitle
            // 
            this.lblMarkOutTcTitle.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.lblMarkOutTcTitle.AutoSize = true;
            this.lblMarkOutTcTitle.BackColor = System.Drawing.Color.Transparent;
            this.lblMarkOutTcTitle.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.lblMarkOutTcTitle.HoverFeedbackType = ObmeZo.CynodorLabelCtrl.HoverFeedback.None;
            this.lblMarkOutTcTitle.Location = new System.Drawing.Point(339, 58);
            this.lblMarkOutTcTitle.Name = "lblMarkOutTcTitle";
            this.lblMarkOutTcTitle.Size = new System.Drawing.Size(32, 14);
            this.lblMarkOutTcTitle.SkinGetMode = ObmeZo.SkinGetType.Default;
            this.lblMarkOutTcTitle.TabIndex = 6;
            this.lblMarkOutTcTitle.Text = "Out:";
            this.lblMarkOutTcTitle.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblDurationTcTitle
            // 
            this.lblDurationTcTitle.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.lblDurationTcTitle.AutoSize = true;
            this.lblDurationTcTitle.BackColor = System.Drawing.Color.Transparent;
            this.lblDurationTcTitle.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.lblDurationTcTitle.HoverFeedbackType = ObmeZo.CynodorLabelCtrl.HoverFeedback.None;
            this.lblDurationTcTitle.Location = new System.Drawing.Point(341, 108);
            this.lblDurationTcTitle.Name = "lblDurationTcTitle";
            this.lblDurationTcTitle.Size = new System.Drawing.Size(30, 14);
            this.lblDurationTcTitle.SkinGetMode = ObmeZo.SkinGetType.Default;
            this.lblDurationTcTitle.TabIndex = 2;
            this.lblDurationTcTitle.Text = "Dur:";
            this.lblDurationTcTitle.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // gbxFormat
            // 
            this.gbxFormat.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(73)))), ((int)(((byte)(73)))), ((int)(((byte)(73)))));
            this.gbxFormat.Controls.Add(this.lblFormatData5);
            this.gbxFormat.Controls.Add(this.lblFormatData4);
            this.gbxFormat.Controls.Add(this.lblFormatData3);
            this.gbxFormat.Controls.Add(this.lblFormatData2);
            this.gbxFormat.Controls.Add(this.lblFormatData1);
            this.gbxFormat.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.gbxFormat.Location = new System.Drawing.Point(510, 304);
            this.gbxFormat.Name = "gbxFormat";
            this.gbxFormat.Size = new System.Drawing.Size(118, 153);
            this.gbxFormat.SkinGetMode = ObmeZo.SkinGetType.Default;
            this.gbxFormat.TabIndex = 4;
            this.gbxFormat.TabStop = false;
            this.gbxFormat.Text = "Format:";
            // 
            // lblFormatData5
            // 
            this.lblFormatData5.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.lblFormatData5.AutoSize = true;
            this.lblFormatData5.BackColor = System.Drawing.Color.Transparent;
            this.lblFormatData5.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.lblFormatData5.HoverFeedbackType = ObmeZo.CynodorLabelCtrl.HoverFeedback.None;
            this.lblFormatData5.Location = new System.Drawing.Point(5, 125);
            this.lblFormatData5.Name = "lblFormatData5";
            this.lblFormatData5.Size = new System.Drawing.Size(78, 14);
            this.lblFormatData5.SkinGetMode = ObmeZo.SkinGetType.Default;
            this.lblFormatData5.TabIndex = 4;
            this.lblFormatData5.Text = "cynodorLabelCtrl5";
            this.lblFormatData5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblFormatData4
            // 
            this.lblFormatData4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.lblFormatData4.AutoSize = true;
            this.lblFormatData4.BackColor = System.Drawing.Color.Transparent;
            this.lblFormatData4.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.lblFormatData4.HoverFeedbackType = ObmeZo.CynodorLabelCtrl.HoverFeedback.None;
            this.lblFormatData4.Location = new System.Drawing.Point(5, 101);
            this.lblFormatData4.Name = "lblFormatData4";
            this.lblFormatData4.Size = new System.Drawing.Size(78, 14);
            this.lblFormatData4.SkinGetMode = ObmeZo.SkinGetType.Default;
            this.lblFormatData4.TabIndex = 3;
            this.lblFormatData4.Text = "cynodorLabelCtrl4";
            this.lblFormatData4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblFormatData3
            // 
            this.lblFormatData3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.lblFormatData3.AutoSize = true;
            this.lblFormatData3.BackColor = System.Drawing.Color.Transparent;
            this.lblFormatData3.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.lblFormatData3.HoverFeedbackType = ObmeZo.CynodorLabelCtrl.HoverFeedback.None;
            this.lblFormatData3.Location = new System.Drawing.Point(5, 77);
            this.lblFormatData3.Name = "lblFormatData3";
            this.lblFormatData3.Size = new System.Drawing.Size(78, 14);
            this.lblFormatData3.SkinGetMode = ObmeZo.SkinGetType.Default;
            this.lblFormatData3.TabIndex = 2;
            this.lblFormatData3.Text = "cynodorLabelCtrl3";
            this.lblFormatData3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblFormatData2
            // 
            this.lblFormatData2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.lblFormatData2.AutoSize = true;
            this.lblFormatData2.BackColor = System.Drawing.Color.Transparent;
            this.lblFormatData2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.lblFormatData2.HoverFeedbackType = ObmeZo.CynodorLabelCtrl.HoverFeedback.None;
            this.lblFormatData2.Location = new System.Drawing.Point(5, 53);
            this.lblFormatData2.Name = "lblFormatData2";
            this.lblFormatData2.Size = new System.Drawing.Size(78, 14);
            this.lblFormatData2.SkinGetMode = ObmeZo.SkinGetType.Default;
            this.lblFormatData2.TabIndex = 1;
            this.lblFormatData2.Text = "cynodorLabelCtrl2";
            this.lblFormatData2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblFormatData1
            // 
            this.lblFormatData1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.lblFormatData1.AutoSize = true;
            this.lblFormatData1.BackColor = System.Drawing.Color.Transparent;
            this.lblFormatData1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.lblFormatData1.HoverFeedbackType = ObmeZo.CynodorLabelCtrl.HoverFeedback.None;
            this.lblFormatData1.Location = new System.Drawing.Point(5, 29);
            this.lblFormatData1.Name = "lblFormatData1";
            this.lblFormatData1.Size = new System.Drawing.Size(78, 14);
            this.lblFormatData1.SkinGetMode = ObmeZo.SkinGetType.Default;
            this.lblFormatData1.TabIndex = 0;
            this.lblFormatData1.Text = "cynodorLabelCtrl1";
            this.lblFormatData1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // btnPlaylistView
            // 
            this.btnPlaylistView.AutoResize = false;
            this.btnPlaylistView.BackColor = System.Drawing.Color.Transparent;
            this.btnPlaylistView.ButtonImage = global::Cytaria.UI.Graphics.FrontPanel.Properties.Resources.fp_text_button;
            this.btnPlaylistView.ButtonImageCount = 2;
            this.btnPlaylistView.ButtonSize = new System.Drawing.Size(82, 54);
            this.btnPlaylistView.DisabledButtonImageIndex = 0;
            this.btnPlaylistView.DisabledTextColor = System.Drawing.Color.FromArgb(((int)(((byte)(110)))), ((int)(((byte)(110)))), ((int)(((byte)(110)))));
            this.btnPlaylistView.FixedImageEdgeBottom = 11;
            this.btnPlaylistView.FixedImageEdgeLeft = 7;
            this.btnPlaylistView.FixedImageEdgeRight = 7;
            this.btnPlaylistView.FixedImageEdgeTop = 8;
            this.btnPlaylistView.Location = new System.Drawing.Point(551, 61);
            this.btnPlaylistView.Name = "btnPlaylistView";
            this.btnPlaylistView.NormalButtonImageIndex = 0;
            this.btnPlaylistView.PushedButtonImageIndex = 1;
            this.btnPlaylistView.Size = new System.Drawing.Size(82, 54);
            this.btnPlaylistView.TabIndex = 5;
            this.btnPlaylistView.Text = "Playlist\r\nView";
            this.btnPlaylistView.Texts = new string[] {
        "Playlist",
        "View"};
            this.btnPlaylistView.ButtonClicked += new System.EventHandler(this.btnPlaylistView_ButtonClicked);
            // 
            // btnMenu
            // 
            this.btnMenu.AutoResize = false;
            this.btnMenu.BackColor = System.Drawing.Color.Transparent;
            this.btnMenu.ButtonImage = global::Cytaria.UI.Graphics.FrontPanel.Properties.Resources.fp_text_button;
            this.btnMenu.ButtonImageCount = 2;
            this.btnMenu.ButtonSize = new System.Drawing.Size(82, 54);
            this.btnMenu.Checked = false;
            this.btnMenu.DisabledButtonImageIndex = 0;
            this.btnMenu.DisabledPushedButtonImageIndex = 1;
            this.btnMenu.DisabledTextColor = System.Drawing.Color.FromArgb(((int)(((byte)(110)))), ((int)(((byte)(110)))), ((int)(((byte)(110)))));
            this.btnMenu.FixedImageEdgeBottom = 11;
            this.btnMenu.FixedImageEdgeLeft = 7;
            this.btnMenu.FixedImageEdgeRight = 7;
            this.btnMenu.FixedImageEdgeTop = 8;
            this.btnMenu.Location = new System.Drawing.Point(551, 1);
            this.btnMenu.Name = "btnMenu";
            this.btnMenu.NormalButtonImageIndex = 0;
            this.btnMenu.PushedButtonImageIndex = 1;
            this.btnMenu.Size = new System.Drawing.Size(82, 54);
            this.btnMenu.TabIndex = 1;
            this.btnMenu.TemporaryPushedButtonImageIndex = 1;
            this.btnMenu.Text = "Menu";
            this.btnMenu.Texts = new string[] {
        "Menu"};
            this.btnMenu.ButtonClicked += new System.EventHandler(this.btnMenu_ButtonClicked);
            // 
            // previewFrame
            // 
            this.previewFrame.Controls.Add(this.btnZoom);
            this.previewFrame.Controls.Add(this.tableLayoutPanel2);
            this.previewFrame.Controls.Add(this.btnSet);
            this.previewFrame.Controls.Add(this.btnSubclip);
            this.previewFrame.Controls.Add(this.btnGotoMarkOut);
            this.previewFrame.Controls.Add(this.btnMarkOut);
            this.previewFrame.Controls.Add(this.btnMarkIn);
            this.previewFrame.Controls.Add(this.btnGotoMarkIn);
            this.previewFrame.Controls.Add(this.btnDeleteMark);
            this.previewFrame.Controls.Add(this.levelMeters);
            this.previewFrame.Controls.Add(this.scrubberBar);
            this.previewFrame.Location = new System.Drawing.Point(0, 0);
            this.previewFrame.Name = "previewFrame";
            this.previewFrame.Size = new System.Drawing.Size(544, 298);
            this.previewFrame.TabIndex = 0;
            this.previewFrame.WithLevelMeters = true;
            // 
            // btnZoom
            // 
            this.btnZoom.AutoResize = false;
            this.btnZoom.BackColor = System.Drawing.Color.Transparent;
            this.btnZoom.ButtonImage = global::Cytaria.UI.Graphics.FrontPanel.Properties.Resources.fp_zoom_button;
            this.btnZoom.ButtonImageCount = 4;
            this.btnZoom.ButtonSize = new System.Drawing.Size(41, 23);
            this.btnZoom.Checked = false;
            this.btnZoom.DisabledButtonImageIndex = 2;
            this.btnZoom.DisabledPushedButtonImageIndex = 3;
            this.btnZoom.DisabledTextColor = System.Drawing.Color.FromArgb(((int)(((byte)(110)))), ((int)(((byte)(110)))), ((int)(((byte)(110)))));
            this.btnZoom.FixedImageEdgeBottom = 0;
            this.btnZoom.FixedImageEdgeLeft = 0;
            this.btnZoom.FixedImageEdgeRight = 0;
            this.btnZoom.FixedImageEdgeTop = 0;
            this.btnZoom.Location = new System.Drawing.Point(363, 228);
            this.btnZoom.Name = "btnZoom";
            this.btnZoom.NormalButtonImageIndex = 0;
            this.btnZoom.PushedButtonImageIndex = 1;
            this.btnZoom.Size = new System.Drawing.Size(41, 23);
            this.btnZoom.TabIndex = 13;
            this.btnZoom.TemporaryPushedButtonImageIndex = 1;
            this.btnZoom.Texts = null;
            this.btnZoom.ButtonClicked += new System.EventHandler(this.btnZoom_ButtonClicked);
            // 
            // tableLayoutPanel2
            // 
            this.tableLayoutPanel2.BackColor = System.Drawing.Color.Transparent;
            this.tableLayoutPanel2.ColumnCount = 5;
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 39F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 117F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 38F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 94F));
            this.tableLayoutPanel2.Controls.Add(this.lblCurrentTc, 1, 0);
            this.tableLayoutPanel2.Controls.Add(this.lblCurrentTcTitle, 0, 0);
            this.tableLayoutPanel2.Controls.Add(this.lblRemainingTcTitle, 3, 0);
            this.tableLayoutPanel2.Controls.Add(this.lblRemainingTc, 4, 0);
            this.tableLayoutPanel2.Controls.Add(this.panel1, 2, 0);
            this.tableLayoutPanel2.Location = new System.Drawing.Point(6, 207);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            this.tableLayoutPanel2.RowCount = 1;
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel2.Size = new System.Drawing.Size(352, 18);
            this.tableLayoutPanel2.TabIndex = 12;
            // 
            // lblCurrentTc
            // 
            this.lblCurrentTc.BackColor = System.Drawing.Color.Transparent;
            this.lblCurrentTc.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblCurrentTc.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.lblCurrentTc.HoverFeedbackType = ObmeZo.CynodorLabelCtrl.HoverFeedback.None;
            this.lblCurrentTc.Location = new System.Drawing.Point(39, 0);
            this.lblCurrentTc.Margin = new System.Windows.Forms.Padding(0);
            this.lblCurrentTc.Name = "lblCurrentTc";
            this.lblCurrentTc.Size = new System.Drawing.Size(117, 18);
            this.lblCurrentTc.SkinGetMode = ObmeZo.SkinGetType.Default;
            this.lblCurrentTc.TabIndex = 13;
            this.lblCurrentTc.Text = "--:--:--;--";
            this.lblCurrentTc.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            // 
            // lblCurrentTcTitle
            // 
            this.lblCurrentTcTitle.BackColor = System.Drawing.Color.Transparent;
            this.lblCurrentTcTitle.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblCurrentTcTitle.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.lblCurrentTcTitle.HoverFeedbackType = ObmeZo.CynodorLabelCtrl.HoverFeedback.None;
            this.lblCurrentTcTitle.Location = new System.Drawing.Point(0, 0);
            this.lblCurrentTcTitle.Margin = new System.Windows.Forms.Padding(0);
            this.lblCurrentTcTitle.Name = "lblCurrentTcTitle";
            this.lblCurrentTcTitle.Size = new System.Drawing.Size(39, 18);
            this.lblCurrentTcTitle.SkinGetMode = ObmeZo.SkinGetType.Default;
            this.lblCurrentTcTitle.TabIndex = 0;
            this.lblCurrentTcTitle.Text = "Cur:";
            this.lblCurrentTcTitle.TextAlign = System.Drawing.ContentAlignment.BottomRight;
            // 
            // lblRemainingTcTitle
            // 
            this.lblRemainingTcTitle.BackColor = System.Drawing.Color.Transparent;
            this.lblRemainingTcTitle.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblRemainingTcTitle.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.lblRemainingTcTitle.HoverFeedbackType = ObmeZo.CynodorLabelCtrl.HoverFeedback.None;
            this.lblRemainingTcTitle.Location = new System.Drawing.Point(220, 0);
            this.lblRemainingTcTitle.Margin = new System.Windows.Forms.Padding(0);
            this.lblRemainingTcTitle.Name = "lblRemainingTcTitle";
            this.lblRemainingTcTitle.Size = new System.Drawing.Size(38, 18);
            this.lblRemainingTcTitle.SkinGetMode = ObmeZo.SkinGetType.Default;
            this.lblRemainingTcTitle.TabIndex = 14;
            this.lblRemainingTcTitle.Text = "Rem:";
            this.lblRemainingTcTitle.TextAlign = System.Drawing.ContentAlignment.BottomRight;
            // 
            // lblRemainingTc
            // 
            this.lblRemainingTc.BackColor = System.Drawing.Color.Transparent;
            this.lblRemainingTc.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblRemainingTc.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.lblRemainingTc.HoverFeedbackType = ObmeZo.CynodorLabelCtrl.HoverFeedback.None;
            this.lblRemainingTc.Location = new System.Drawing.Point(258, 0);
            this.lblRemainingTc.Margin = new System.Windows.Forms.Padding(0);
            this.lblRemainingTc.Name = "lblRemainingTc";
            this.lblRemainingTc.Size = new System.Drawing.Size(94, 18);
            this.lblRemainingTc.SkinGetMode = ObmeZo.SkinGetType.Default;
            this.lblRemainingTc.TabIndex = 15;
            this.lblRemainingTc.Text = "--:--:--;--";
            this.lblRemainingTc.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.lblPlaybackSpeed);
            this.panel1.Controls.Add(this.playbackSpeedIndicator);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(156, 0);
            this.panel1.Margin = new System.Windows.Forms.Padding(0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(64, 18);
            this.panel1.TabIndex = 16;
            // 
            // lblPlaybackSpeed
            // 
            this.lblPlaybackSpeed.BackColor = System.Drawing.Color.Transparent;
            this.lblPlaybackSpeed.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.lblPlaybackSpeed.HoverFeedbackType = ObmeZo.CynodorLabelCtrl.HoverFeedback.None;
            this.lblPlaybackSpeed.Location = new System.Drawing.Point(19, 0);
            this.lblPlaybackSpeed.Margin = new System.Windows.Forms.Padding(0);
            this.lblPlaybackSpeed.Name = "lblPlaybackSpeed";
            this.lblPlaybackSpeed.Size = new System.Drawing.Size(45, 18);
            this.lblPlaybackSpeed.SkinGetMode = ObmeZo.SkinGetType.Default;
            this.lblPlaybackSpeed.TabIndex = 1;
            this.lblPlaybackSpeed.Text = "x1";
            this.lblPlaybackSpeed.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            // 
            // playbackSpeedIndicator
            // 
            this.playbackSpeedIndicator.BackColor = System.Drawing.Color.Transparent;
            this.playbackSpeedIndicator.Direction = Cytaria.UI.Graphics.FrontPanel.FrontPanelCtrl.FpPlaybackSpeedIndicatorCtrl.PlaybackDirection.SlowForwarding;
            this.playbackSpeedIndicator.Location = new System.Drawing.Point(0, 4);
            this.playbackSpeedIndicator.Name = "playbackSpeedIndicator";
            this.playbackSpeedIndicator.Size = new System.Drawing.Size(19, 14);
            this.playbackSpeedIndicator.TabIndex = 0;
            this.playbackSpeedIndicator.Text = "fpPlaybackSpeedIndicatorCtrl1";
            // 
            // btnSet
            // 
            this.btnSet.AutoResize = false;
            this.btnSet.BackColor = System.Drawing.Color.Transparent;
            this.btnSet.ButtonImage = global::Cytaria.UI.Graphics.FrontPanel.Properties.Resources.fp_text_button;
            this.btnSet.ButtonImageCount = 2;
            this.btnSet.ButtonSize = new System.Drawing.Size(130, 35);
            this.btnSet.DisabledButtonImageIndex = 0;
            this.btnSet.DisabledTextColor = System.Drawing.Color.FromArgb(((int)(((byte)(110)))), ((int)(((byte)(110)))), ((int)(((byte)(110)))));
            this.btnSet.FixedImageEdgeBottom = 11;
            this.btnSet.FixedImageEdgeLeft = 7;
            this.btnSet.FixedImageEdgeRight = 7;
            this.btnSet.FixedImageEdgeTop = 8;
            this.btnSet.Location = new System.Drawing.Point(382, 260);
            this.btnSet.Name = "btnSet";
            this.btnSet.NormalButtonImageIndex = 0;
            this.btnSet.PushedButtonImageIndex = 1;
            this.btnSet.Size = new System.Drawing.Size(130, 35);
            this.btnSet.TabIndex = 11;
            this.btnSet.Text = "Set";
            this.btnSet.Texts = new string[] {
        "Set"};
            this.btnSet.ButtonClicked += new System.EventHandler(this.btnSet_ButtonClicked);
            // 
            // btnSubclip
            // 
            this.btnSubclip.AutoResize = false;
            this.btnSubclip.BackColor = System.Drawing.Color.Transparent;
            this.btnSubclip.ButtonImage = ((System.Drawing.Bitmap)(resources.GetObject("btnSubclip.ButtonImage")));
            this.btnSubclip.ButtonImageCount = 3;
            this.btnSubclip.ButtonSize = new System.Drawing.Size(57, 35);
            this.btnSubclip.DisabledButtonImageIndex = 2;
            this.btnSubclip.DisabledTextColor = System.Drawing.Color.FromArgb(((int)(((byte)(110)))), ((int)(((byte)(110)))), ((int)(((byte)(110)))));
            this.btnSubclip.FixedImageEdgeBottom = 0;
            this.btnSubclip.FixedImageEdgeLeft = 0;
            this.btnSubclip.FixedImageEdgeRight = 0;
            this.btnSubclip.FixedImageEdgeTop = 0;
            this.btnSubclip.Location = new System.Drawing.Point(306, 256);
            this.btnSubclip.Name = "btnSubclip";
            this.btnSubclip.NormalButtonImageIndex = 0;
            this.btnSubclip.PushedButtonImageIndex = 1;
            this.btnSubclip.Size = new System.Drawing.Size(57, 35);
            this.btnSubclip.TabIndex = 7;
            this.btnSubclip.Texts = null;
            this.btnSubclip.ButtonClicked += new System.EventHandler(this.btnSubclip_ButtonClicked);
            // 
            // btnGotoMarkOut
            // 
            this.btnGotoMarkOut.AutoResize = false;
            this.btnGotoMarkOut.BackColor = System.Drawing.Color.Transparent;
            this.btnGotoMarkOut.ButtonImage = ((System.Drawing.Bitmap)(resources.GetObject("btnGotoMarkOut.ButtonImage")));
            this.btnGotoMarkOut.ButtonImageCount = 3;
            this.btnGotoMarkOut.ButtonSize = new System.Drawing.Size(57, 35);
            this.btnGotoMarkOut.DisabledButtonImageIndex = 2;
            this.btnGotoMarkOut.DisabledTextColor = System.Drawing.Color.FromArgb(((int)(((byte)(110)))), ((int)(((byte)(110)))), ((int)(((byte)(110)))));
            this.btnGotoMarkOut.FixedImageEdgeBottom = 0;
            this.btnGotoMarkOut.FixedImageEdgeLeft = 0;
            this.btnGotoMarkOut.FixedImageEdgeRight = 0;
            this.btnGotoMarkOut.FixedImageEdgeTop = 0;
            this.btnGotoMarkOut.Location = new System.Drawing.Point(243, 256);
            this.btnGotoMarkOut.Name = "btnGotoMarkOut";
            this.btnGotoMarkOut.NormalButtonImageIndex = 0;
            this.btnGotoMarkOut.PushedButtonImageIndex = 1;
            this.btnGotoMarkOut.Size = new System.Drawing.Size(57, 35);
            this.btnGotoMarkOut.TabIndex = 6;
            this.btnGotoMarkOut.Texts = null;
            this.btnGotoMarkOut.ButtonClicked += new System.EventHandler(this.btnGotoMarkOut_ButtonClicked);
            // 
            // btnMarkOut
            // 
            this.btnMarkOut.AutoResize = false;
            this.btnMarkOut.BackColor = System.Drawing.Color.Transparent;
            this.btnMarkOut.ButtonImage = ((System.Drawing.Bitmap)(resources.GetObject("btnMarkOut.ButtonImage")));
            this.btnMarkOut.ButtonImageCount = 3;
            this.btnMarkOut.ButtonSize = new System.Drawing.Size(57, 35);
            this.btnMarkOut.DisabledButtonImageIndex = 2;
            this.btnMarkOut.DisabledTextColor = System.Drawing.Color.FromArgb(((int)(((byte)(110)))), ((int)(((byte)(110)))), ((int)(((byte)(110)))));
            this.btnMarkOut.FixedImageEdgeBottom = 0;
            this.btnMarkOut.FixedImageEdgeLeft = 0;
            this.btnMarkOut.FixedImageEdgeRight = 0;
            this.btnMarkOut.FixedImageEdgeTop = 0;
            this.btnMarkOut.Location = new System.Drawing.Point(183, 256);
            this.btnMarkOut.Name = "btnMarkOut";
            this.btnMarkOut.NormalButtonImageIndex = 0;
            this.btnMarkOut.PushedButtonImageIndex = 1;
            this.btnMarkOut.Size = new System.Drawing.Size(57, 35);
            this.btnMarkOut.TabIndex = 5;
            this.btnMarkOut.Texts = null;
            this.btnMarkOut.ButtonClicked += new System.EventHandler(this.btnMarkOut_ButtonClicked);
            // 
            // btnMarkIn
            // 
            this.btnMarkIn.AutoResize = false;
            this.btnMarkIn.BackColor = System.Drawing.Color.Transparent;
            this.btnMarkIn.ButtonImage = ((System.Drawing.Bitmap)(resources.GetObject("btnMarkIn.ButtonImage")));
            this.btnMarkIn.ButtonImageCount = 3;
            this.btnMarkIn.ButtonSize = new System.Drawing.Size(57, 35);
            this.btnMarkIn.DisabledButtonImageIndex = 2;
            this.btnMarkIn.DisabledTextColor = System.Drawing.Color.FromArgb(((int)(((byte)(110)))), ((int)(((byte)(110)))), ((int)(((byte)(110)))));
            this.btnMarkIn.FixedImageEdgeBottom = 0;
            this.btnMarkIn.FixedImageEdgeLeft = 0;
            this.btnMarkIn.FixedImageEdgeRight = 0;
            this.btnMarkIn.FixedImageEdgeTop = 0;
            this.btnMarkIn.Location = new System.Drawing.Point(123, 256);
            this.btnMarkIn.Name = "btnMarkIn";
            this.btnMarkIn.NormalButtonImageIndex = 0;
            this.btnMarkIn.PushedButtonImageIndex = 1;
            this.btnMarkIn.Size = new System.Drawing.Size(57, 35);
            this.btnMarkIn.TabIndex = 4;
            this.btnMarkIn.Texts = null;
            this.btnMarkIn.ButtonClicked += new System.EventHandler(this.btnMarkIn_ButtonClicked);
            // 
            // btnGotoMarkIn
            // 
            this.btnGotoMarkIn.AutoResize = false;
            this.btnGotoMarkIn.BackColor = System.Drawing.Color.Transparent;
            this.btnGotoMarkIn.ButtonImage = ((System.Drawing.Bitmap)(resources.GetObject("btnGotoMarkIn.ButtonImage")));
            this.btnGotoMarkIn.ButtonImageCount = 3;
            this.btnGotoMarkIn.ButtonSize = new System.Drawing.Size(57, 35);
            this.btnGotoMarkIn.DisabledButtonImageIndex = 2;
            this.btnGotoMarkIn.DisabledTextColor = System.Drawing.Color.FromArgb(((int)(((byte)(110)))), ((int)(((byte)(110)))), ((int)(((byte)(110)))));
            this.btnGotoMarkIn.FixedImageEdgeBottom = 0;
            this.btnGotoMarkIn.FixedImageEdgeLeft = 0;
            this.btnGotoMarkIn.FixedImageEdgeRight = 0;
            this.btnGotoMarkIn.FixedImageEdgeTop = 0;
            this.btnGotoMarkIn.Location = new System.Drawing.Point(63, 256);
            this.btnGotoMarkIn.Name = "btnGotoMarkIn";
            this.btnGotoMarkIn.NormalButtonImageIndex = 0;
            this.btnGotoMarkIn.PushedButtonImageIndex = 1;
            this.btnGotoMarkIn.Size = new System.Drawing.Size(57, 35);
            this.btnGotoMarkIn.TabIndex = 3;
            this.btnGotoMarkIn.Texts = null;
            this.btnGotoMarkIn.ButtonClicked += new System.EventHandler(this.btnGotoMarkIn_ButtonClicked);
            // 
            // btnDeleteMark
            // 
            this.btnDeleteMark.AutoResize = false;
            this.btnDeleteMark.BackColor = System.Drawing.Color.Transparent;
            this.btnDeleteMark.ButtonImage = ((System.Drawing.Bitmap)(resources.GetObject("btnDeleteMark.ButtonImage")));
            this.btnDeleteMark.ButtonImageCount = 3;
            this.btnDeleteMark.ButtonSize = new System.Drawing.Size(57, 35);
            this.btnDeleteMark.DisabledButtonImageIndex = 2;
            this.btnDeleteMark.DisabledTextColor = System.Drawing.Color.FromArgb(((int)(((byte)(110)))), ((int)(((byte)(110)))), ((int)(((byte)(110)))));
            this.btnDeleteMark.FixedImageEdgeBottom = 0;
            this.btnDeleteMark.FixedImageEdgeLeft = 0;
            this.btnDeleteMark.FixedImageEdgeRight = 0;
            this.btnDeleteMark.FixedImageEdgeTop = 0;
            this.btnDeleteMark.Location = new System.Drawing.Point(0, 256);
            this.btnDeleteMark.Name = "btnDeleteMark";
            this.btnDeleteMark.NormalButtonImageIndex = 0;
            this.btnDeleteMark.PushedButtonImageIndex = 1;
            this.btnDeleteMark.Size = new System.Drawing.Size(57, 35);
            this.btnDeleteMark.TabIndex = 2;
            this.btnDeleteMark.Texts = null;
            this.btnDeleteMark.ButtonClicked += new System.EventHandler(this.btnDeleteMark_ButtonClicked);
            // 
            // levelMeters
            // 
            this.levelMeters.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(34)))), ((int)(((byte)(34)))), ((int)(((byte)(34)))));
            this.levelMeters.LevelFineMaxdB = 3;
            this.levelMeters.LevelFineMindB = -3;
            this.levelMeters.LevelPeak0MaxdB = 0;
            this.levelMeters.LevelPeak0MindB = -60;
            this.levelMeters.LevelRef0MaxdB = 20;
            this.levelMeters.LevelRef0MindB = -40;
            this.levelMeters.Location = new System.Drawing.Point(370, 16);
            this.levelMeters.Name = "levelMeters";
            this.levelMeters.ScaleMode = ObmeZo.AudioLevelMeterScaleMode.Peak0;
            this.levelMeters.Size = new System.Drawing.Size(159, 201);
            this.levelMeters.TabIndex = 1;
            // 
            // scrubberBar
            // 
            this.scrubberBar.AllowDraw = true;
            this.scrubberBar.Location = new System.Drawing.Point(6, 228);
            this.scrubberBar.LoopAnimationColor = System.Drawing.Color.FromArgb(((int)(((byte)(150)))), ((int)(((byte)(255)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.scrubberBar.LoopAnimationDifference = 10;
            this.scrubberBar.LoopAnimationStart = false;
            this.scrubberBar.LoopAnimationTimerInterval = 50;
            this.scrubberBar.MarkInValue = 0;
            this.scrubberBar.MarkOutValue = 0;
            this.scrubberBar.Maximum = 100;
            this.scrubberBar.Minimum = 0;
            this.scrubberBar.Name = "scrubberBar";
            this.scrubberBar.ProgressColor = System.Drawing.Color.FromArgb(((int)(((byte)(150)))), ((int)(((byte)(255)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.scrubberBar.ShowMarkIn = false;
            this.scrubberBar.ShowMarkOut = false;
            this.scrubberBar.Size = new System.Drawing.Size(353, 23);
            this.scrubberBar.SubBarHookBorder = false;
            this.scrubberBar.SubBarLength = 0;
            this.scrubberBar.SubBarStartValue = 0;
            this.scrubberBar.TabIndex = 0;
            this.scrubberBar.Text = "cynodorScrubberBarCtrl1";
            this.scrubberBar.Value = 0;
            this.scrubberBar.ViewMode = ObmeZo.CynodorScrubberBarCtrl.BarViewType.Normal;
            // 
            // FrontPanel1chViewClipPlayerForm
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(34)))), ((int)(((byte)(34)))), ((int)(((byte)(34)))));
            this.ClientSize = new System.Drawing.Size(636, 466);
            this.Controls.Add(this.btnPlaylistView);
            this.Controls.Add(this.gbxFormat);
            this.Controls.Add(this.tableLayoutPanel1);
            this.Controls.Add(this.btnMenu);
            this.Controls.Add(this.previewFrame);
            this.KeyPreview = true;
            this.Name = "FrontPanel1chViewClipPlayerForm";
            this.Text = "FrontPanel1chViewClipPlayerForm";
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.gbxFormat.ResumeLayout(false);
            this.gbxFormat.PerformLayout();
            this.previewFrame.ResumeLayout(false);
            this.tableLayoutPanel2.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private Cytaria.UI.Graphics.FrontPanel.FrontPanelCtrl.FpLargePreviewFrameCtrl previewFrame;
        private ObmeZo.CynodorScrubberBarCtrl scrubberBar;
        private Cytaria.UI.Graphics.FrontPanel.FrontPanelCtrl.FpImageToggleButtonCtrl btnMenu;
        private Cytaria.UI.Graphics.FrontPanel.FrontPanelCtrl.FpLargePreviewAudioCtrl levelMeters;
        private Cytaria.UI.Graphics.FrontPanel.FrontPanelCtrl.FpImageButtonCtrl btnDeleteMark;
        private Cytaria.UI.Graphics.FrontPanel.FrontPanelCtrl.FpImageButtonCtrl btnGotoMarkIn;
        private Cytaria.UI.Graphics.FrontPanel.FrontPanelCtrl.FpImageButtonCtrl btnGotoMarkOut;
        private Cytaria.UI.Graphics.FrontPanel.FrontPanelCtrl.FpImageButtonCtrl btnMarkOut;
        private Cytaria.UI.Graphics.FrontPanel.FrontPanelCtrl.FpImageButtonCtrl btnMarkIn;
        private Cytaria.UI.Graphics.FrontPanel.FrontPanelCtrl.FpImageButtonCtrl btnSubclip;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private ObmeZo.CynodorLabelCtrl lblClipNameTitle;
        private ObmeZo.CynodorTextBoxWrapCtrl tbxClipName;
        private ObmeZo.CynodorLabelCtrl lblDurationTcTitle;
        private ObmeZo.CynodorTextBoxWrapCtrl tbxDurationTc;
        private ObmeZo.CynodorLabelCtrl lblMarkInTcTitle;
        private ObmeZo.CynodorTextBoxWrapCtrl tbxMarkInTc;
        private ObmeZo.CynodorLabelCtrl lblMarkOutTcTitle;
        private ObmeZo.CynodorTextBoxWrapCtrl tbxMarkOutTc;
        private ObmeZo.CynodorGroupBoxCtrl gbxFormat;
        private Cytaria.UI.Graphics.FrontPanel.FrontPanelCtrl.FpImageButtonCtrl btnPlaylistView;
        private Cytaria.UI.Graphics.FrontPanel.FrontPanelCtrl.FpImageButtonCtrl btnSet;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
        private ObmeZo.CynodorLabelCtrl lblCurrentTc;
        private ObmeZo.CynodorLabelCtrl lblCurrentTcTitle;
        private ObmeZo.CynodorLabelCtrl lblRemainingTcTitle;
        private ObmeZo.CynodorLabelCtrl lblRemainingTc;
        private Cytaria.UI.Graphics.FrontPanel.FrontPanelCtrl.FpImageToggleButtonCtrl btnZoom;
        private ObmeZo.CynodorLabelCtrl lblFormatData1;
        private ObmeZo.CynodorLabelCtrl lblFormatData5;
        private ObmeZo.CynodorLabelCtrl lblFormatData4;
        private ObmeZo.CynodorLabelCtrl lblFormatData3;
        private ObmeZo.CynodorLabelCtrl lblFormatData2;
        private System.Windows.Forms.Panel panel1;
        private ObmeZo.CynodorLabelCtrl lblPlaybackSpeed;
        private Cytaria.UI.Graphics.FrontPanel.FrontPanelCtrl.FpPlaybackSpeedIndicatorCtrl playbackSpeedIndicator;
    }
}
