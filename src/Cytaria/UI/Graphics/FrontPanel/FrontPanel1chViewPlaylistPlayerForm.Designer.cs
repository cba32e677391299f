namespace Cytaria.UI.Graphics.FrontPanel
{
    partial class FrontPanel1chViewPlaylistPlayerForm
    {
        #region Windows フォーム デザイナーで生成されたコード

        /// <summary> 
        /// デザイナー サポートに必要なメソッドです。このメソッドの内容を 
        /// コード エディターで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrontPanel1chViewPlaylistPlayerForm));
            this.editorPanel = new System.Windows.Forms.Panel();
            this.gbxCurrentEvent = new ObmeZo.CynodorGroupBoxCtrl();
            this.tableLayoutPanel3 = new System.Windows.Forms.TableLayoutPanel();
            this.lblFormatData3 = new ObmeZo.CynodorLabelCtrl();
            this.lblInTcTitle = new ObmeZo.CynodorLabelCtrl();
            this.lblOutTcTitle = new ObmeZo.CynodorLabelCtrl();
            this.lblFormatData2 = new ObmeZo.CynodorLabelCtrl();
            this.lblDurationTcTitle = new ObmeZo.CynodorLabelCtrl();
            this.lblFormatTitle = new ObmeZo.CynodorLabelCtrl();
            this.lblFormatData1 = new ObmeZo.CynodorLabelCtrl();
            this.pnlDurationTc = new System.Windows.Forms.Panel();
            this.pnlInTc = new System.Windows.Forms.Panel();
            this.pnlOutTc = new System.Windows.Forms.Panel();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.lblPlaylistNameTitle = new ObmeZo.CynodorLabelCtrl();
            this.tbxPlaylistName = new ObmeZo.CynodorTextBoxWrapCtrl();
            this.previewFrame = new Cytaria.UI.Graphics.FrontPanel.FrontPanelCtrl.FpLargePreviewFrameCtrl();
            this.btnTrim = new Cytaria.UI.Graphics.FrontPanel.FrontPanelCtrl.FpImageToggleButtonCtrl();
            this.btnGotoMarkOut = new Cytaria.UI.Graphics.FrontPanel.FrontPanelCtrl.FpImageButtonCtrl();
            this.btnMarkOut = new Cytaria.UI.Graphics.FrontPanel.FrontPanelCtrl.FpImageButtonCtrl();
            this.btnMarkIn = new Cytaria.UI.Graphics.FrontPanel.FrontPanelCtrl.FpImageButtonCtrl();
            this.btnGotoMarkIn = new Cytaria.UI.Graphics.FrontPanel.FrontPanelCtrl.FpImageButtonCtrl();
            this.btnDeleteMark = new Cytaria.UI.Graphics.FrontPanel.FrontPanelCtrl.FpImageButtonCtrl();
            this.scrubberBar = new ObmeZo.CynodorScrubberBarCtrl();
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.lblCurrentTc = new ObmeZo.CynodorLabelCtrl();
            this.lblCurrentTcTitle = new ObmeZo.CynodorLabelCtrl();
            this.lblRemainingTcTitle = new ObmeZo.CynodorLabelCtrl();
            this.lblRemainingTc = new ObmeZo.CynodorLabelCtrl();
            this.panel2 = new System.Windows.Forms.Panel();
            this.lblPlaybackSpeed = new ObmeZo.CynodorLabelCtrl();
            this.playbackSpeedIndicator = new Cytaria.UI.Graphics.FrontPanel.FrontPanelCtrl.FpPlaybackSpeedIndicatorCtrl();
            this.listView = new Cytaria.UI.Graphics.FrontPanel.FrontPanelCtrl.FpEventListViewCtrl();
            this.btnShuffleDown = new Cytaria.UI.Graphics.FrontPanel.FrontPanelCtrl.FpImageButtonCtrl();
            this.btnShuffleUp = new Cytaria.UI.Graphics.FrontPanel.FrontPanelCtrl.FpImageButtonCtrl();
            this.btnRemoveEvent = new Cytaria.UI.Graphics.FrontPanel.FrontPanelCtrl.FpImageButtonCtrl();
            this.btnAddEvent = new Cytaria.UI.Graphics.FrontPanel.FrontPanelCtrl.FpImageButtonCtrl();
            this.btnClipView = new Cytaria.UI.Graphics.FrontPanel.FrontPanelCtrl.FpImageButtonCtrl();
            this.btnMenu = new Cytaria.UI.Graphics.FrontPanel.FrontPanelCtrl.FpImageToggleButtonCtrl();
            this.editorPanel.SuspendLayout();
            this.gbxCurrentEvent.SuspendLayout();
            this.tableLayoutPanel3.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            this.previewFrame.SuspendLayout();
            this.tableLayoutPanel2.SuspendLayout();
            this.panel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // editorPanel
            // 
            this.editorPanel.Controls.Add(this.gbxCurrentEvent);
            this.editorPanel.Controls.Add(this.tableLayoutPanel1);
            this.editorPanel.Controls.Add(this.previewFrame);
            this.editorPanel.Location = new System.Drawing.Point(0, 0);
            this.editorPanel.Name = "editorPanel";
            this.editorPanel.Size = new System.Drawing.Size(366, 466);
            this.editorPanel.TabIndex = 0;
            // 
            // gbxCurrentEvent
            // 
            this.gbxCurrentEvent.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(73)))), ((int)(((byte)(73)))), ((int)(((byte)(73)))));
            this.gbxCurrentEvent.Controls.Add(this.tableLayoutPanel3);
            this.gbxCurrentEvent.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.gbxCurrentEvent.Location = new System.Drawing.Point(5, 348);
            this.gbxCurrentEvent.Name = "gbxCurrentEvent";
            this.gbxCurrentEvent.Size = new System.Drawing.Size(356, 112);
            this.gbxCurrentEvent.SkinGetMode = ObmeZo.SkinGetType.None;
            this.gbxCurrentEvent.TabIndex = 2;
            this.gbxCurrentEvent.TabStop = false;
            this.gbxCurrentEvent.Text = "Current Event:";
            // 
            // tableLayoutPanel3
            // 
            this.tableLayoutPanel3.ColumnCount = 4;
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 45F));
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 124F));
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 77F));
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel3.Controls.Add(this.lblFormatData3, 3, 4);
            this.tableLayoutPanel3.Controls.Add(this.lblInTcTitle, 0, 0);
            this.tableLayoutPanel3.Controls.Add(this.lblOutTcTitle, 0, 2);
            this.tableLayoutPanel3.Controls.Add(this.lblFormatData2, 3, 2);
            this.tableLayoutPanel3.Controls.Add(this.lblDurationTcTitle, 0, 4);
            this.tableLayoutPanel3.Controls.Add(this.lblFormatTitle, 2, 0);
            this.tableLayoutPanel3.Controls.Add(this.lblFormatData1, 3, 0);
            this.tableLayoutPanel3.Controls.Add(this.pnlDurationTc, 1, 4);
            this.tableLayoutPanel3.Controls.Add(this.pnlInTc, 1, 0);
            this.tableLayoutPanel3.Controls.Add(this.pnlOutTc, 1, 2);
            this.tableLayoutPanel3.Location = new System.Drawing.Point(4, 24);
            this.tableLayoutPanel3.Name = "tableLayoutPanel3";
            this.tableLayoutPanel3.RowCount = 5;
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 24F));
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 5F));
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 24F));
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 5F));
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 24F));
            this.tableLayoutPanel3.Size = new System.Drawing.Size(348, 82);
            this.tableLayoutPanel3.TabIndex = 0;
            // 
            // lblFormatData3
            // 
            this.lblFormatData3.BackColor = System.Drawing.Color.Transparent;
            this.lblFormatData3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblFormatData3.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.lblFormatData3.HoverFeedbackType = ObmeZo.CynodorLabelCtrl.HoverFeedback.Disable;
            this.lblFormatData3.Location = new System.Drawing.Point(246, 58);
            this.lblFormatData3.Margin = new System.Windows.Forms.Padding(0);
            this.lblFormatData3.Name = "lblFormatData3";
            this.lblFormatData3.Size = new System.Drawing.Size(102, 24);
            this.lblFormatData3.SkinGetMode = ObmeZo.SkinGetType.None;
            this.lblFormatData3.TabIndex = 9;
            this.lblFormatData3.Text = "cynodorLabelCtrl10";
            this.lblFormatData3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblInTcTitle
            // 
            this.lblInTcTitle.BackColor = System.Drawing.Color.Transparent;
            this.lblInTcTitle.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblInTcTitle.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.lblInTcTitle.HoverFeedbackType = ObmeZo.CynodorLabelCtrl.HoverFeedback.Disable;
            this.lblInTcTitle.Location = new System.Drawing.Point(0, 0);
            this.lblInTcTitle.Margin = new System.Windows.Forms.Padding(0);
            this.lblInTcTitle.Name = "lblInTcTitle";
            this.lblInTcTitle.Size = new System.Drawing.Size(45, 24);
            this.lblInTcTitle.SkinGetMode = ObmeZo.SkinGetType.None;
            this.lblInTcTitle.TabIndex = 0;
            this.lblInTcTitle.Text = "In:";
            this.lblInTcTitle.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblOutTcTitle
            // 
            this.lblOutTcTitle.BackColor = System.Drawing.Color.Transparent;
            this.lblOutTcTitle.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblOutTcTitle.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.lblOutTcTitle.HoverFeedbackType = ObmeZo.CynodorLabelCtrl.HoverFeedback.Disable;
            this.lblOutTcTitle.Location = new System.Drawing.Point(0, 29);
            this.lblOutTcTitle.Margin = new System.Windows.Forms.Padding(0);
            this.lblOutTcTitle.Name = "lblOutTcTitle";
            this.lblOutTcTitle.Size = new System.Drawing.Size(45, 24);
            this.lblOutTcTitle.SkinGetMode = ObmeZo.SkinGetType.None;
            this.lblOutTcTitle.TabIndex = 2;
            this.lblOutTcTitle.Text = "Out:";
            this.lblOutTcTitle.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblFormatData2
            // 
            this.lblFormatData2.BackColor = System.Drawing.Color.Transparent;
            this.lblFormatData2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblFormatData2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.lblFormatData2.HoverFeedbackType = ObmeZo.CynodorLabelCtrl.HoverFeedback.Disable;
            this.lblFormatData2.Location = new System.Drawing.Point(246, 29);
            this.lblFormatData2.Margin = new System.Windows.Forms.Padding(0);
            this.lblFormatData2.Name = "lblFormatData2";
            this.lblFormatData2.Size = new System.Drawing.Size(102, 24);
            this.lblFormatData2.SkinGetMode = ObmeZo.SkinGetType.None;
            this.lblFormatData2.TabIndex = 8;
            this.lblFormatData2.Text = "cynodorLabelCtrl9";
            this.lblFormatData2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblDurationTcTitle
            // 
            this.lblDurationTcTitle.BackColor = System.Drawing.Color.Transparent;
            this.lblDurationTcTitle.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblDurationTcTitle.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.lblDurationTcTitle.HoverFeedbackType = ObmeZo.CynodorLabelCtrl.HoverFeedback.Disable;
            this.lblDurationTcTitle.Location = new System.Drawing.Point(0, 58);
            this.lblDurationTcTitle.Margin = new System.Windows.Forms.Padding(0);
            this.lblDurationTcTitle.Name = "lblDurationTcTitle";
            this.lblDurationTcTitle.Size = new System.Drawing.Size(45, 24);
            this.lblDurationTcTitle.SkinGetMode = ObmeZo.SkinGetType.None;
            this.lblDurationTcTitle.TabIndex = 3;
            this.lblDurationTcTitle.Text = "Dur:";
            this.lblDurationTcTitle.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblFormatTitle
            // 
            this.lblFormatTitle.BackColor = System.Drawing.Color.Transparent;
            this.lblFormatTitle.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblFormatTitle.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.lblFormatTitle.HoverFeedbackType = ObmeZo.CynodorLabelCtrl.HoverFeedback.Disable;
            this.lblFormatTitle.Location = new System.Drawing.Point(169, 0);
            this.lblFormatTitle.Margin = new System.Windows.Forms.Padding(0);
            this.lblFormatTitle.Name = "lblFormatTitle";
            this.lblFormatTitle.Size = new System.Drawing.Size(77, 24);
            this.lblFormatTitle.SkinGetMode = ObmeZo.SkinGetType.None;
            this.lblFormatTitle.TabIndex = 6;
            this.lblFormatTitle.Text = "Format:";
            this.lblFormatTitle.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblFormatData1
            // 
            this.lblFormatData1.BackColor = System.Drawing.Color.Transparent;
            this.lblFormatData1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblFormatData1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.lblFormatData1.HoverFeedbackType = ObmeZo.CynodorLabelCtrl.HoverFeedback.Disable;
            this.lblFormatData1.Location = new System.Drawing.Point(246, 0);
            this.lblFormatData1.Margin = new System.Windows.Forms.Padding(0);
            this.lblFormatData1.Name = "lblFormatData1";
            this.lblFormatData1.Size = new System.Drawing.Size(102, 24);
            this.lblFormatData1.SkinGetMode = ObmeZo.SkinGetType.None;
            this.lblFormatData1.TabIndex = 7;
            this.lblFormatData1.Text = "cynodorLabelCtrl8";
            this.lblFormatData1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pnlDurationTc
            // 
            this.pnlDurationTc.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlDurationTc.Location = new System.Drawing.Point(45, 58);
            this.pnlDurationTc.Margin = new System.Windows.Forms.Padding(0);
            this.pnlDurationTc.Name = "pnlDurationTc";
            this.pnlDurationTc.Size = new System.Drawing.Size(124, 24);
            this.pnlDurationTc.TabIndex = 12;
            // 
            // pnlInTc
            // 
            this.pnlInTc.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlInTc.Location = new System.Drawing.Point(45, 0);
            this.pnlInTc.Margin = new System.Windows.Forms.Padding(0);
            this.pnlInTc.Name = "pnlInTc";
            this.pnlInTc.Size = new System.Drawing.Size(124, 24);
            this.pnlInTc.TabIndex = 10;
            // 
            // pnlOutTc
            // 
            this.pnlOutTc.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlOutTc.Location = new System.Drawing.Point(45, 29);
            this.pnlOutTc.Margin = new System.Windows.Forms.Padding(0);
            this.pnlOutTc.Name = "pnlOutTc";
            this.pnlOutTc.Size = new System.Drawing.Size(124, 24);
            this.pnlOutTc.TabIndex = 11;
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 2;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 60F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Controls.Add(this.lblPlaylistNameTitle, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.tbxPlaylistName, 1, 0);
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 315);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 1;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(332, 30);
            this.tableLayoutPanel1.TabIndex = 1;
            // 
            // lblPlaylistNameTitle
            // 
            this.lblPlaylistNameTitle.BackColor = System.Drawing.Color.Transparent;
            this.lblPlaylistNameTitle.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblPlaylistNameTitle.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.lblPlaylistNameTitle.HoverFeedbackType = ObmeZo.CynodorLabelCtrl.HoverFeedback.Disable;
            this.lblPlaylistNameTitle.Location = new System.Drawing.Point(0, 0);
            this.lblPlaylistNameTitle.Margin = new System.Windows.Forms.Padding(0);
            this.lblPlaylistNameTitle.Name = "lblPlaylistNameTitle";
            this.lblPlaylistNameTitle.Size = new System.Drawing.Size(60, 30);
            this.lblPlaylistNameTitle.SkinGetMode = ObmeZo.SkinGetType.None;
            this.lblPlaylistNameTitle.TabIndex = 0;
            this.lblPlaylistNameTitle.Text = "P.List:";
            this.lblPlaylistNameTitle.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // tbxPlaylistName
            // 
            this.tbxPlaylistName.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tbxPlaylistName.Location = new System.Drawing.Point(63, 3);
            this.tbxPlaylistName.Name = "tbxPlaylistName";
            this.tbxPlaylistName.Padding = new System.Windows.Forms.Padding(4);
            this.tbxPlaylistName.ShowErrorDraw = false;
            this.tbxPlaylistName.Size = new System.Drawing.Size(266, 24);
            this.tbxPlaylistName.SkinGetMode = ObmeZo.SkinGetType.None;
            this.tbxPlaylistName.TabIndex = 1;
            // 
            // previewFrame
            // 
            this.previewFrame.Controls.Add(this.btnTrim);
            this.previewFrame.Controls.Add(this.btnGotoMarkOut);
            this.previewFrame.Controls.Add(this.btnMarkOut);
            this.previewFrame.Controls.Add(this.btnMarkIn);
            this.previewFrame.Controls.Add(this.btnGotoMarkIn);
            this.previewFrame.Controls.Add(this.btnDeleteMark);
            this.previewFrame.Controls.Add(this.scrubberBar);
            this.previewFrame.Controls.Add(this.tableLayoutPanel2);
            this.previewFrame.Location = new System.Drawing.Point(0, 0);
            this.previewFrame.Name = "previewFrame";
            this.previewFrame.Size = new System.Drawing.Size(366, 298);
            this.previewFrame.TabIndex = 0;
            this.previewFrame.WithLevelMeters = false;
            // 
            // btnTrim
            // 
            this.btnTrim.AutoResize = false;
            this.btnTrim.BackColor = System.Drawing.Color.Transparent;
            this.btnTrim.ButtonImage = global::Cytaria.UI.Graphics.FrontPanel.Properties.Resources.fp_trim_button;
            this.btnTrim.ButtonImageCount = 4;
            this.btnTrim.ButtonSize = new System.Drawing.Size(57, 35);
            this.btnTrim.Checked = false;
            this.btnTrim.DisabledButtonImageIndex = 2;
            this.btnTrim.DisabledPushedButtonImageIndex = 3;
            this.btnTrim.DisabledTextColor = System.Drawing.Color.FromArgb(((int)(((byte)(110)))), ((int)(((byte)(110)))), ((int)(((byte)(110)))));
            this.btnTrim.FixedImageEdgeBottom = 0;
            this.btnTrim.FixedImageEdgeLeft = 0;
            this.btnTrim.FixedImageEdgeRight = 0;
            this.btnTrim.FixedImageEdgeTop = 0;
            this.btnTrim.Location = new System.Drawing.Point(306, 256);
            this.btnTrim.Name = "btnTrim";
            this.btnTrim.NormalButtonImageIndex = 0;
            this.btnTrim.PushedButtonImageIndex = 1;
            this.btnTrim.Size = new System.Drawing.Size(57, 35);
            this.btnTrim.TabIndex = 20;
            this.btnTrim.TemporaryPushedButtonImageIndex = 1;
            this.btnTrim.Texts = null;
            this.btnTrim.ButtonClicked += new System.EventHandler(this.btnTrim_ButtonClicked);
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
            this.btnGotoMarkOut.TabIndex = 19;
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
            this.btnMarkOut.TabIndex = 18;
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
            this.btnMarkIn.TabIndex = 17;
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
            this.btnGotoMarkIn.TabIndex = 16;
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
            this.btnDeleteMark.TabIndex = 15;
            this.btnDeleteMark.Texts = null;
            this.btnDeleteMark.ButtonClicked += new System.EventHandler(this.btnDeleteMark_ButtonClicked);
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
            this.scrubberBar.TabIndex = 14;
            this.scrubberBar.Text = "cynodorScrubberBarCtrl1";
            this.scrubberBar.Value = 0;
            this.scrubberBar.ViewMode = ObmeZo.CynodorScrubberBarCtrl.BarViewType.ShowMarks;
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
            this.tableLayoutPanel2.Controls.Add(this.panel2, 2, 0);
            this.tableLayoutPanel2.Location = new System.Drawing.Point(6, 207);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            this.tableLayoutPanel2.RowCount = 1;
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel2.Size = new System.Drawing.Size(352, 18);
            this.tableLayoutPanel2.TabIndex = 13;
            // 
            // lblCurrentTc
            // 
            this.lblCurrentTc.BackColor = System.Drawing.Color.Transparent;
            this.lblCurrentTc.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblCurrentTc.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.lblCurrentTc.HoverFeedbackType = ObmeZo.CynodorLabelCtrl.HoverFeedback.Disable;
            this.lblCurrentTc.Location = new System.Drawing.Point(39, 0);
            this.lblCurrentTc.Margin = new System.Windows.Forms.Padding(0);
            this.lblCurrentTc.Name = "lblCurrentTc";
            this.lblCurrentTc.Size = new System.Drawing.Size(117, 18);
            this.lblCurrentTc.SkinGetMode = ObmeZo.SkinGetType.None;
            this.lblCurrentTc.TabIndex = 13;
            this.lblCurrentTc.Text = "--:--:--;--";
            this.lblCurrentTc.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            // 
            // lblCurrentTcTitle
            // 
            this.lblCurrentTcTitle.BackColor = System.Drawing.Color.Transparent;
            this.lblCurrentTcTitle.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblCurrentTcTitle.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.lblCurrentTcTitle.HoverFeedbackType = ObmeZo.CynodorLabelCtrl.HoverFeedback.Disable;
            this.lblCurrentTcTitle.Location = new System.Drawing.Point(0, 0);
            this.lblCurrentTcTitle.Margin = new System.Windows.Forms.Padding(0);
            this.lblCurrentTcTitle.Name = "lblCurrentTcTitle";
            this.lblCurrentTcTitle.Size = new System.Drawing.Size(39, 18);
            this.lblCurrentTcTitle.SkinGetMode = ObmeZo.SkinGetType.None;
            this.lblCurrentTcTitle.TabIndex = 0;
            this.lblCurrentTcTitle.Text = "Cur:";
            this.lblCurrentTcTitle.TextAlign = System.Drawing.ContentAlignment.BottomRight;
            // 
            // lblRemainingTcTitle
            // 
            this.lblRemainingTcTitle.BackColor = System.Drawing.Color.Transparent;
            this.lblRemainingTcTitle.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblRemainingTcTitle.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.lblRemainingTcTitle.HoverFeedbackType = ObmeZo.CynodorLabelCtrl.HoverFeedback.Disable;
            this.lblRemainingTcTitle.Location = new System.Drawing.Point(220, 0);
            this.lblRemainingTcTitle.Margin = new System.Windows.Forms.Padding(0);
            this.lblRemainingTcTitle.Name = "lblRemainingTcTitle";
            this.lblRemainingTcTitle.Size = new System.Drawing.Size(38, 18);
            this.lblRemainingTcTitle.SkinGetMode = ObmeZo.SkinGetType.None;
            this.lblRemainingTcTitle.TabIndex = 14;
            this.lblRemainingTcTitle.Text = "Rem:";
            this.lblRemainingTcTitle.TextAlign = System.Drawing.ContentAlignment.BottomRight;
            // 
            // lblRemainingTc
            // 
            this.lblRemainingTc.BackColor = System.Drawing.Color.Transparent;
            this.lblRemainingTc.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblRemainingTc.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.lblRemainingTc.HoverFeedbackType = ObmeZo.CynodorLabelCtrl.HoverFeedback.Disable;
            this.lblRemainingTc.Location = new System.Drawing.Point(258, 0);
            this.lblRemainingTc.Margin = new System.Windows.Forms.Padding(0);
            this.lblRemainingTc.Name = "lblRemainingTc";
            this.lblRemainingTc.Size = new System.Drawing.Size(94, 18);
            this.lblRemainingTc.SkinGetMode = ObmeZo.SkinGetType.None;
            this.lblRemainingTc.TabIndex = 15;
            this.lblRemainingTc.Text = "--:--:--;--";
            this.lblRemainingTc.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.lblPlaybackSpeed);
            this.panel2.Controls.Add(this.playbackSpeedIndicator);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel2.Location = new System.Drawing.Point(156, 0);
            this.panel2.Margin = new System.Windows.Forms.Padding(0);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(64, 18);
            this.panel2.TabIndex = 16;
            // 
            // lblPlaybackSpeed
            // 
            this.lblPlaybackSpeed.BackColor = System.Drawing.Color.Transparent;
            this.lblPlaybackSpeed.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.lblPlaybackSpeed.HoverFeedbackType = ObmeZo.CynodorLabelCtrl.HoverFeedback.Disable;
            this.lblPlaybackSpeed.Location = new System.Drawing.Point(19, 0);
            this.lblPlaybackSpeed.Name = "lblPlaybackSpeed";
            this.lblPlaybackSpeed.Size = new System.Drawing.Size(45, 18);
            this.lblPlaybackSpeed.SkinGetMode = ObmeZo.SkinGetType.None;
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
            // listView
            // 
            this.listView.CueTimecodeFont = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.listView.CueTimecodeTitleFont = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.listView.CueTimecodeTitleText = "Cue:";
            this.listView.CurrentEvent = null;
            this.listView.CurrentIndex = -1;
            this.listView.DurationTimecodeFont = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.listView.DurationTimecodeTitleFont = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.listView.DurationTimecodeTitleText = "Dur:";
            this.listView.EventNameColumnHeaderFont = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.listView.EventNameColumnHeaderText = "Event";
            this.listView.EventNameFont = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.listView.Location = new System.Drawing.Point(372, 121);
            this.listView.Name = "listView";
            this.listView.SelectedEvent = null;
            this.listView.SelectedIndex = -1;
            this.listView.Size = new System.Drawing.Size(261, 339);
            this.listView.StartTimecode = null;
            this.listView.TabIndex = 12;
            this.listView.ThumbColumnHeaderFont = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.listView.ThumbColumnHeaderText = "Thumb";
            // 
            // btnShuffleDown
            // 
            this.btnShuffleDown.AutoResize = false;
            this.btnShuffleDown.BackColor = System.Drawing.Color.Transparent;
            this.btnShuffleDown.ButtonImage = global::Cytaria.UI.Graphics.FrontPanel.Properties.Resources.fp_shuffle_down_button;
            this.btnShuffleDown.ButtonImageCount = 4;
            this.btnShuffleDown.ButtonSize = new System.Drawing.Size(82, 54);
            this.btnShuffleDown.DisabledButtonImageIndex = 2;
            this.btnShuffleDown.DisabledTextColor = System.Drawing.Color.FromArgb(((int)(((byte)(110)))), ((int)(((byte)(110)))), ((int)(((byte)(110)))));
            this.btnShuffleDown.FixedImageEdgeBottom = 0;
            this.btnShuffleDown.FixedImageEdgeLeft = 0;
            this.btnShuffleDown.FixedImageEdgeRight = 0;
            this.btnShuffleDown.FixedImageEdgeTop = 0;
            this.btnShuffleDown.Location = new System.Drawing.Point(460, 61);
            this.btnShuffleDown.Name = "btnShuffleDown";
            this.btnShuffleDown.NormalButtonImageIndex = 0;
            this.btnShuffleDown.PushedButtonImageIndex = 1;
            this.btnShuffleDown.Size = new System.Drawing.Size(82, 54);
            this.btnShuffleDown.TabIndex = 11;
            this.btnShuffleDown.Texts = null;
            this.btnShuffleDown.ButtonClicked += new System.EventHandler(this.btnShuffleDown_ButtonClicked);
            // 
            // btnShuffleUp
            // 
            this.btnShuffleUp.AutoResize = false;
            this.btnShuffleUp.BackColor = System.Drawing.Color.Transparent;
            this.btnShuffleUp.ButtonImage = global::Cytaria.UI.Graphics.FrontPanel.Properties.Resources.fp_shuffle_up_button;
            this.btnShuffleUp.ButtonImageCount = 4;
            this.btnShuffleUp.ButtonSize = new System.Drawing.Size(82, 54);
            this.btnShuffleUp.DisabledButtonImageIndex = 2;
            this.btnShuffleUp.DisabledTextColor = System.Drawing.Color.FromArgb(((int)(((byte)(110)))), ((int)(((byte)(110)))), ((int)(((byte)(110)))));
            this.btnShuffleUp.FixedImageEdgeBottom = 0;
            this.btnShuffleUp.FixedImageEdgeLeft = 0;
            this.btnShuffleUp.FixedImageEdgeRight = 0;
            this.btnShuffleUp.FixedImageEdgeTop = 0;
            this.btnShuffleUp.Location = new System.Drawing.Point(460, 1);
            this.btnShuffleUp.Name = "btnShuffleUp";
            this.btnShuffleUp.NormalButtonImageIndex = 0;
            this.btnShuffleUp.PushedButtonImageIndex = 1;
            this.btnShuffleUp.Size = new System.Drawing.Size(82, 54);
            this.btnShuffleUp.TabIndex = 10;
            this.btnShuffleUp.Texts = null;
            this.btnShuffleUp.ButtonClicked += new System.EventHandler(this.btnShuffleUp_ButtonClicked);
            // 
            // btnRemoveEvent
            // 
            this.btnRemoveEvent.AutoResize = false;
            this.btnRemoveEvent.BackColor = System.Drawing.Color.Transparent;
            this.btnRemoveEvent.ButtonImage = global::Cytaria.UI.Graphics.FrontPanel.Properties.Resources.fp_remove_event_button;
            this.btnRemoveEvent.ButtonImageCount = 4;
            this.btnRemoveEvent.ButtonSize = new System.Drawing.Size(82, 54);
            this.btnRemoveEvent.DisabledButtonImageIndex = 2;
            this.btnRemoveEvent.DisabledTextColor = System.Drawing.Color.FromArgb(((int)(((byte)(110)))), ((int)(((byte)(110)))), ((int)(((byte)(110)))));
            this.btnRemoveEvent.FixedImageEdgeBottom = 0;
            this.btnRemoveEvent.FixedImageEdgeLeft = 0;
            this.btnRemoveEvent.FixedImageEdgeRight = 0;
            this.btnRemoveEvent.FixedImageEdgeTop = 0;
            this.btnRemoveEvent.Location = new System.Drawing.Point(370, 61);
            this.btnRemoveEvent.Name = "btnRemoveEvent";
            this.btnRemoveEvent.NormalButtonImageIndex = 0;
            this.btnRemoveEvent.PushedButtonImageIndex = 1;
            this.btnRemoveEvent.Size = new System.Drawing.Size(82, 54);
            this.btnRemoveEvent.TabIndex = 9;
            this.btnRemoveEvent.Texts = null;
            this.btnRemoveEvent.ButtonClicked += new System.EventHandler(this.btnRemoveEvent_ButtonClicked);
            // 
            // btnAddEvent
            // 
            this.btnAddEvent.AutoResize = false;
            this.btnAddEvent.BackColor = System.Drawing.Color.Transparent;
            this.btnAddEvent.ButtonImage = global::Cytaria.UI.Graphics.FrontPanel.Properties.Resources.fp_add_event_button;
            this.btnAddEvent.ButtonImageCount = 4;
            this.btnAddEvent.ButtonSize = new System.Drawing.Size(82, 54);
            this.btnAddEvent.DisabledButtonImageIndex = 2;
            this.btnAddEvent.DisabledTextColor = System.Drawing.Color.FromArgb(((int)(((byte)(110)))), ((int)(((byte)(110)))), ((int)(((byte)(110)))));
            this.btnAddEvent.FixedImageEdgeBottom = 0;
            this.btnAddEvent.FixedImageEdgeLeft = 0;
            this.btnAddEvent.FixedImageEdgeRight = 0;
            this.btnAddEvent.FixedImageEdgeTop = 0;
            this.btnAddEvent.Location = new System.Drawing.Point(370, 1);
            this.btnAddEvent.Name = "btnAddEvent";
            this.btnAddEvent.NormalButtonImageIndex = 0;
            this.btnAddEvent.PushedButtonImageIndex = 1;
            this.btnAddEvent.Size = new System.Drawing.Size(82, 54);
            this.btnAddEvent.TabIndex = 8;
            this.btnAddEvent.Texts = null;
            this.btnAddEvent.ButtonClicked += new System.EventHandler(this.btnAddEvent_ButtonClicked);
            // 
            // btnClipView
            // 
            this.btnClipView.AutoResize = false;
            this.btnClipView.BackColor = System.Drawing.Color.Transparent;
            this.btnClipView.ButtonImage = global::Cytaria.UI.Graphics.FrontPanel.Properties.Resources.fp_text_button;
            this.btnClipView.ButtonImageCount = 2;
            this.btnClipView.ButtonSize = new System.Drawing.Size(82, 54);
            this.btnClipView.DisabledButtonImageIndex = 0;
            this.btnClipView.DisabledTextColor = System.Drawing.Color.FromArgb(((int)(((byte)(110)))), ((int)(((byte)(110)))), ((int)(((byte)(110)))));
            this.btnClipView.FixedImageEdgeBottom = 11;
            this.btnClipView.FixedImageEdgeLeft = 7;
            this.btnClipView.FixedImageEdgeRight = 7;
            this.btnClipView.FixedImageEdgeTop = 8;
            this.btnClipView.Location = new System.Drawing.Point(551, 61);
            this.btnClipView.Name = "btnClipView";
            this.btnClipView.NormalButtonImageIndex = 0;
            this.btnClipView.PushedButtonImageIndex = 1;
            this.btnClipView.Size = new System.Drawing.Size(82, 54);
            this.btnClipView.TabIndex = 7;
            this.btnClipView.Text = "Clip\r\nView";
            this.btnClipView.Texts = new string[] {
        "Clip",
        "View"};
            this.btnClipView.ButtonClicked += new System.EventHandler(this.btnClipView_ButtonClicked);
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
            this.btnMenu.TabIndex = 6;
            this.btnMenu.TemporaryPushedButtonImageIndex = 1;
            this.btnMenu.Text = "Menu";
            this.btnMenu.Texts = new string[] {
        "Menu"};
            this.btnMenu.ButtonClicked += new System.EventHandler(this.btnMenu_ButtonClicked);
            // 
            // FrontPanel1chViewPlaylistPlayerForm
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(34)))), ((int)(((byte)(34)))), ((int)(((byte)(34)))));
            this.ClientSize = new System.Drawing.Size(636, 466);
            this.Controls.Add(this.listView);
            this.Controls.Add(this.btnShuffleDown);
            this.Controls.Add(this.btnShuffleUp);
            this.Controls.Add(this.btnRemoveEvent);
            this.Controls.Add(this.btnAddEvent);
            this.Controls.Add(this.btnClipView);
            this.Controls.Add(this.btnMenu);
            this.Controls.Add(this.editorPanel);
            this.Name = "FrontPanel1chViewPlaylistPlayerForm";
            this.Text = "FrontPanel1chViewPlaylistPlayerForm";
            this.Load += new System.EventHandler(this.FrontPanel1chViewPlaylistPlayerForm_Load);
            this.editorPanel.ResumeLayout(false);
            this.gbxCurrentEvent.ResumeLayout(false);
            this.tableLayoutPanel3.ResumeLayout(false);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.previewFrame.ResumeLayout(false);
            this.tableLayoutPanel2.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
    }
}
