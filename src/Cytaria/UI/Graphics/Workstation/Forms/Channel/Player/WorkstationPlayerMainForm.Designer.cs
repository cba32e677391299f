namespace Cytaria.UI.Graphics.Workstation.Forms.Channel.Player
{
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;
    using ObmeZo;

    partial class WorkstationPlayerMainForm
    {
        #region コンポーネント デザイナで生成されたコード

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(WorkstationPlayerMainForm));
            this.splitPanelVer = new System.Windows.Forms.SplitContainer();
            this.splitPanelHor = new System.Windows.Forms.SplitContainer();
            this.previewPanel = new ObmeZo.CynodorPreviewPanelCtrl();
            this.btnEventJumpTransition = new ObmeZo.CynodorImageButtonCtrl();
            this.checkScrubberBarZoom = new ObmeZo.CynodorImageToggleCheckButtonCtrl();
            this.audioLevelMeterSmall = new Cytaria.UI.Graphics.Workstation.Controls.AudioLevelMeter8chCtrl();
            this.playoutPanelWindowBack = new System.Windows.Forms.Panel();
            this.panelPlayoutPreview = new System.Windows.Forms.Panel();
            this.tableLayoutPreviewInfo = new System.Windows.Forms.TableLayoutPanel();
            this.labelLeftTitle = new ObmeZo.CynodorLabelCtrl();
            this.labelLeftTimecode = new ObmeZo.CynodorLabelCtrl();
            this.labelRightTimecode = new ObmeZo.CynodorLabelCtrl();
            this.panelSpeedIndicator = new System.Windows.Forms.Panel();
            this.labelSpeed = new ObmeZo.CynodorLabelCtrl();
            this.imageSpeedIndicator = new System.Windows.Forms.PictureBox();
            this.labelRightTitle = new ObmeZo.CynodorLabelCtrl();
            this.btnSubclip = new ObmeZo.CynodorImageButtonCtrl();
            this.btnDeleteMarks = new ObmeZo.CynodorImageButtonCtrl();
            this.controllerTableRight = new System.Windows.Forms.TableLayoutPanel();
            this.btnMarkIn = new ObmeZo.CynodorImageButtonCtrl();
            this.btnMarkOut = new ObmeZo.CynodorImageButtonCtrl();
            this.controllerTableLeft = new System.Windows.Forms.TableLayoutPanel();
            this.btnGotoMarkIn = new ObmeZo.CynodorImageButtonCtrl();
            this.btnGotoMarkOut = new ObmeZo.CynodorImageButtonCtrl();
            this.scrubberBarCtrl = new ObmeZo.CynodorScrubberBarCtrl();
            this.controllerTableCenter = new System.Windows.Forms.TableLayoutPanel();
            this.btnSkipForward = new ObmeZo.CynodorImageButtonCtrl();
            this.btnSkipBack = new ObmeZo.CynodorImageButtonCtrl();
            this.btnFastForward = new ObmeZo.CynodorImageButtonCtrl();
            this.btnRewind = new ObmeZo.CynodorImageButtonCtrl();
            this.btnStepForward = new ObmeZo.CynodorImageButtonCtrl();
            this.btnStepBack = new ObmeZo.CynodorImageButtonCtrl();
            this.btnPlay = new ObmeZo.CynodorImageButtonCtrl();
            this.btnStop = new ObmeZo.CynodorImageButtonCtrl();
            this.checkAudioAreaExpand = new ObmeZo.CynodorImageToggleCheckButtonCtrl();
            this.btnSwitchSettingArea = new ObmeZo.CynodorImageButtonCtrl();
            this._expandSettingPosHint = new ObmeZo.CynodorLabelCtrl();
            this.splitPanelChangeView = new System.Windows.Forms.SplitContainer();
            this.toggleToRemoteMode = new ObmeZo.CynodorImageToggleCheckButtonCtrl();
            this.toggleToRemoteView = new ObmeZo.CynodorImageToggleRadioButtonCtrl();
            this.toggleToPlaylistView = new ObmeZo.CynodorImageToggleRadioButtonCtrl();
            this.btnEject = new ObmeZo.CynodorImageButtonCtrl();
            this.toggleToClipView = new ObmeZo.CynodorImageToggleRadioButtonCtrl();
            this.contextMenuSettingArea = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.contextMenuSettingArea_Audio = new System.Windows.Forms.ToolStripMenuItem();
            this.contextMenuSettingArea_VAR = new System.Windows.Forms.ToolStripMenuItem();
            this.contextMenuSettingArea_EventJumpTransition = new System.Windows.Forms.ToolStripMenuItem();
            this.contextMenuSettingArea_TCStatus = new System.Windows.Forms.ToolStripMenuItem();
            this.contextMenuSettingArea_Marker = new System.Windows.Forms.ToolStripMenuItem();
            this.contextMenuPreview = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.contextMenuPlayerPreview_SetThumbnailFrame = new System.Windows.Forms.ToolStripMenuItem();
            this.contextMenuPlayerPreview_CreateStillClip = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripSeparator();
            this.menuOsd = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.contextMenuPlayerPreview_ChangeToFullScreen = new System.Windows.Forms.ToolStripMenuItem();
            this.contextMenuEventJumpTransition = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.contextMenuEventJumpTransition_None = new System.Windows.Forms.ToolStripMenuItem();
            this.contextMenuEventJumpTransition_Dissolve = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.contextMenuEventJumpTransition_Duration = new System.Windows.Forms.ToolStripMenuItem();
            ((System.ComponentModel.ISupportInitialize)(this.splitPanelVer)).BeginInit();
            this.splitPanelVer.Panel1.SuspendLayout();
            this.splitPanelVer.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitPanelHor)).BeginInit();
            this.splitPanelHor.Panel1.SuspendLayout();
            this.splitPanelHor.Panel2.SuspendLayout();
            this.splitPanelHor.SuspendLayout();
            this.previewPanel.SuspendLayout();
            this.playoutPanelWindowBack.SuspendLayout();
            this.tableLayoutPreviewInfo.SuspendLayout();
            this.panelSpeedIndicator.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.imageSpeedIndicator)).BeginInit();
            this.controllerTableRight.SuspendLayout();
            this.controllerTableLeft.SuspendLayout();
            this.controllerTableCenter.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitPanelChangeView)).BeginInit();
            this.splitPanelChangeView.Panel1.SuspendLayout();
            this.splitPanelChangeView.SuspendLayout();
            this.contextMenuSettingArea.SuspendLayout();
            this.contextMenuPreview.SuspendLayout();
            this.contextMenuEventJumpTransition.SuspendLayout();
            this.SuspendLayout();
            // 
            // splitPanelVer
            // 
            this.splitPanelVer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitPanelVer.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.splitPanelVer.Location = new System.Drawing.Point(0, 0);
            this.splitPanelVer.Name = "splitPanelVer";
            this.splitPanelVer.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // splitPanelVer.Panel1
            // 
            this.splitPanelVer.Panel1.Controls.Add(this.splitPanelHor);
            this.splitPanelVer.Size = new System.Drawing.Size(883, 350);
            this.splitPanelVer.SplitterDistance = 245;
            this.splitPanelVer.TabIndex = 0;
            // 
            // splitPanelHor
            // 
            this.splitPanelHor.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitPanelHor.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.splitPanelHor.Location = new System.Drawing.Point(0, 0);
            this.splitPanelHor.Name = "splitPanelHor";
            // 
            // splitPanelHor.Panel1
            // 
            this.splitPanelHor.Panel1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(33)))), ((int)(((byte)(32)))), ((int)(((byte)(33)))));
            this.splitPanelHor.Panel1.Controls.Add(this.previewPanel);
            // 
            // splitPanelHor.Panel2
            // 
            this.splitPanelHor.Panel2.Controls.Add(this.splitPanelChangeView);
            this.splitPanelHor.Size = new System.Drawing.Size(883, 245);
            this.splitPanelHor.SplitterDistance = EXPANDOFF_WIDTH;
            this.splitPanelHor.SplitterWidth = 2;
            this.splitPanelHor.TabIndex = 1;
            // 
            // previewPanel
            // 
            this.previewPanel.AllowDraw = true;
            this.previewPanel.BackPatternBlankBottomHeight = 20;
            this.previewPanel.Controls.Add(this.btnEventJumpTransition);
            this.previewPanel.Controls.Add(this.checkScrubberBarZoom);
            this.previewPanel.Controls.Add(this.audioLevelMeterSmall);
            this.previewPanel.Controls.Add(this.playoutPanelWindowBack);
            this.previewPanel.Controls.Add(this.tableLayoutPreviewInfo);
            this.previewPanel.Controls.Add(this.btnSubclip);
            this.previewPanel.Controls.Add(this.btnDeleteMarks);
            this.previewPanel.Controls.Add(this.controllerTableRight);
            this.previewPanel.Controls.Add(this.controllerTableLeft);
            this.previewPanel.Controls.Add(this.scrubberBarCtrl);
            this.previewPanel.Controls.Add(this.controllerTableCenter);
            this.previewPanel.Controls.Add(this.checkAudioAreaExpand);
            this.previewPanel.Controls.Add(this.btnSwitchSettingArea);
            this.previewPanel.Controls.Add(this._expandSettingPosHint);
            this.previewPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.previewPanel.DrawBackPattern = false;
            this.previewPanel.FixWindowWidth = PREVIEW_WIDTH;
            this.previewPanel.Location = new System.Drawing.Point(0, 0);
            this.previewPanel.Name = "previewPanel";
            this.previewPanel.ResizeStyle = ObmeZo.CynodorPreviewPanelCtrl.ResizeMode.KeepAspectRatio_Fit;
            this.previewPanel.ShowAudioMeter = true;
            this.previewPanel.Size = new System.Drawing.Size(EXPANDOFF_WIDTH, 245);
            this.previewPanel.TabIndex = 0;
            // 
            // btnEventJumpTransition
            // 
            this.btnEventJumpTransition.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnEventJumpTransition.BackColor = System.Drawing.Color.Transparent;
            this.btnEventJumpTransition.ButtonImages = null;
            this.btnEventJumpTransition.ColorTransparent = System.Drawing.Color.Empty;
            this.btnEventJumpTransition.ForeColor = System.Drawing.Color.Black;
            this.btnEventJumpTransition.Location = new System.Drawing.Point(449, 216);
            this.btnEventJumpTransition.Name = "btnEventJumpTransition";
            this.btnEventJumpTransition.Size = new System.Drawing.Size(43, 29);
            this.btnEventJumpTransition.StateImageNo1 = ObmeZo.CynodorImageButtonCtrl.State.STATE_1;
            this.btnEventJumpTransition.StateImageNo2 = ObmeZo.CynodorImageButtonCtrl.State.STATE_2;
            this.btnEventJumpTransition.StateImageNo3 = ObmeZo.CynodorImageButtonCtrl.State.STATE_3;
            this.btnEventJumpTransition.StateImageNo4 = ObmeZo.CynodorImageButtonCtrl.State.STATE_4;
            this.btnEventJumpTransition.StateImageNo5 = ObmeZo.CynodorImageButtonCtrl.State.STATE_5;
            this.btnEventJumpTransition.TabIndex = 4;
            this.btnEventJumpTransition.Text = "EventJumpTransition";
            this.btnEventJumpTransition.UseVisualStyleBackColor = false;
            this.btnEventJumpTransition.Click += new System.EventHandler(this.btnEventJumpTransitionMenu_Click);
            // 
            // checkScrubberBarZoom
            // 
            this.checkScrubberBarZoom.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.checkScrubberBarZoom.BackColor = System.Drawing.Color.Transparent;
            this.checkScrubberBarZoom.ButtonImages = null;
            this.checkScrubberBarZoom.ColorTransparent = System.Drawing.Color.Empty;
            this.checkScrubberBarZoom.Location = new System.Drawing.Point(422, 181);
            this.checkScrubberBarZoom.Name = "checkScrubberBarZoom";
            this.checkScrubberBarZoom.Size = new System.Drawing.Size(43, 22);
            this.checkScrubberBarZoom.SkinGetMode = ObmeZo.SkinGetType.SKIN_DEFAULT;
            this.checkScrubberBarZoom.StateImageNo1 = ObmeZo.CynodorImageToggleCheckButtonCtrl.ImageState.STATE_1;
            this.checkScrubberBarZoom.StateImageNo2 = ObmeZo.CynodorImageToggleCheckButtonCtrl.ImageState.STATE_2;
            this.checkScrubberBarZoom.StateImageNo3 = ObmeZo.CynodorImageToggleCheckButtonCtrl.ImageState.STATE_3;
            this.checkScrubberBarZoom.StateImageNo4 = ObmeZo.CynodorImageToggleCheckButtonCtrl.ImageState.STATE_4;
            this.checkScrubberBarZoom.StateImageNo5 = ObmeZo.CynodorImageToggleCheckButtonCtrl.ImageState.STATE_5;
            this.checkScrubberBarZoom.StateImageNo6 = ObmeZo.CynodorImageToggleCheckButtonCtrl.ImageState.STATE_6;
            this.checkScrubberBarZoom.TabIndex = 7;
            this.checkScrubberBarZoom.Text = "ScurubberBarZoom";
            this.checkScrubberBarZoom.ToggleMode = ObmeZo.CynodorImageToggleCheckButtonCtrl.ToggleType.PUSH_GROUP;
            this.checkScrubberBarZoom.UseVisualStyleBackColor = true;
            this.checkScrubberBarZoom.OnCheckedChanging += new System.ComponentModel.CancelEventHandler(this.checkScrubberBarZoom_OnCheckedChanging);
            this.checkScrubberBarZoom.CheckedChanged += new System.EventHandler(this.checkScrubberBarZoom_CheckedChanged);
            this.checkScrubberBarZoom.MouseDown += new System.Windows.Forms.MouseEventHandler(this.checkScrubberBarZoom_MouseDown);
            // 
            // audioLevelMeterSmall
            // 
            this.audioLevelMeterSmall.AllowDraw = true;
            this.audioLevelMeterSmall.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.audioLevelMeterSmall.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(33)))), ((int)(((byte)(32)))), ((int)(((byte)(33)))));
            this.audioLevelMeterSmall.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.audioLevelMeterSmall.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(247)))), ((int)(((byte)(247)))));
            this.audioLevelMeterSmall.LevelPeak0MaxdB = 0;
            this.audioLevelMeterSmall.LevelPeak0MindB = -60;
            this.audioLevelMeterSmall.LevelRef0MaxdB = 20;
            this.audioLevelMeterSmall.LevelRef0MindB = -40;
            this.audioLevelMeterSmall.Location = new System.Drawing.Point(417, 12);
            this.audioLevelMeterSmall.Margin = new System.Windows.Forms.Padding(4);
            this.audioLevelMeterSmall.Name = "audioLevelMeterSmall";
            this.audioLevelMeterSmall.ReferenceLevel = AudioLevelMeterReferenceLevel.REF0;
            this.audioLevelMeterSmall.ScaleMode = AudioLevelMeterScaleMode.FIXED;
            this.audioLevelMeterSmall.Size = new System.Drawing.Size(48, 135);
            this.audioLevelMeterSmall.TabIndex = 5;
            // 
            // playoutPanelWindowBack
            // 
            this.playoutPanelWindowBack.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.playoutPanelWindowBack.BackColor = System.Drawing.Color.Black;
            this.playoutPanelWindowBack.Controls.Add(this.panelPlayoutPreview);
            this.playoutPanelWindowBack.Location = new System.Drawing.Point(9, 13);
            this.playoutPanelWindowBack.Margin = new System.Windows.Forms.Padding(0);
            this.playoutPanelWindowBack.Name = "playoutPanelWindowBack";
            this.playoutPanelWindowBack.Size = new System.Drawing.Size(395, 140);
            this.playoutPanelWindowBack.TabIndex = 0;
            this.playoutPanelWindowBack.SizeChanged += new System.EventHandler(this.playoutPanelWindowBack_SizeChanged);
            // 
            // panelPlayoutPreview
            // 
            this.panelPlayoutPreview.BackColor = System.Drawing.Color.Gray;
            this.panelPlayoutPreview.Location = new System.Drawing.Point(104, 21);
            this.panelPlayoutPreview.Margin = new System.Windows.Forms.Padding(0);
            this.panelPlayoutPreview.Name = "panelPlayoutPreview";
            this.panelPlayoutPreview.Size = new System.Drawing.Size(196, 96);
            this.panelPlayoutPreview.TabIndex = 0;
            // 
            // tableLayoutPreviewInfo
            // 
            this.tableLayoutPreviewInfo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.tableLayoutPreviewInfo.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(33)))), ((int)(((byte)(32)))), ((int)(((byte)(33)))));
            this.tableLayoutPreviewInfo.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.tableLayoutPreviewInfo.ColumnCount = 5;
            this.tableLayoutPreviewInfo.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.tableLayoutPreviewInfo.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 120F));
            this.tableLayoutPreviewInfo.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPreviewInfo.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 55F));
            this.tableLayoutPreviewInfo.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 90F));
            this.tableLayoutPreviewInfo.Controls.Add(this.labelLeftTitle, 0, 0);
            this.tableLayoutPreviewInfo.Controls.Add(this.labelLeftTimecode, 1, 0);
            this.tableLayoutPreviewInfo.Controls.Add(this.labelRightTimecode, 4, 0);
            this.tableLayoutPreviewInfo.Controls.Add(this.panelSpeedIndicator, 2, 0);
            this.tableLayoutPreviewInfo.Controls.Add(this.labelRightTitle, 3, 0);
            this.tableLayoutPreviewInfo.Location = new System.Drawing.Point(11, 153);
            this.tableLayoutPreviewInfo.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPreviewInfo.Name = "tableLayoutPreviewInfo";
            this.tableLayoutPreviewInfo.RowCount = 1;
            this.tableLayoutPreviewInfo.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPreviewInfo.Size = new System.Drawing.Size(392, 21);
            this.tableLayoutPreviewInfo.TabIndex = 1;
            // 
            // labelLeftTitle
            // 
            this.labelLeftTitle.AutoSize = true;
            this.labelLeftTitle.BackColor = System.Drawing.Color.Transparent;
            this.labelLeftTitle.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelLeftTitle.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Bold);
            this.labelLeftTitle.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.labelLeftTitle.HoverFeedbackType = ObmeZo.CynodorLabelCtrl.HoverFeedback.HOVER_FEEDBACK_NONE;
            this.labelLeftTitle.Location = new System.Drawing.Point(0, 0);
            this.labelLeftTitle.Margin = new System.Windows.Forms.Padding(0);
            this.labelLeftTitle.Name = "labelLeftTitle";
            this.labelLeftTitle.SingleLineMode = false;
            this.labelLeftTitle.Size = new System.Drawing.Size(40, 21);
            this.labelLeftTitle.SkinGetMode = ObmeZo.SkinGetType.SKIN_DEFAULT;
            this.labelLeftTitle.TabIndex = 3;
            this.labelLeftTitle.Text = "Cur:";
            this.labelLeftTitle.TextAlign = System.Drawing.ContentAlignment.BottomRight;
            // 
            // labelLeftTimecode
            // 
            this.labelLeftTimecode.AutoSize = true;
            this.labelLeftTimecode.BackColor = System.Drawing.Color.Transparent;
            this.labelLeftTimecode.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelLeftTimecode.Font = new System.Drawing.Font("Lucida Console", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelLeftTimecode.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.labelLeftTimecode.HoverFeedbackType = ObmeZo.CynodorLabelCtrl.HoverFeedback.HOVER_FEEDBACK_NONE;
            this.labelLeftTimecode.Location = new System.Drawing.Point(40, 0);
            this.labelLeftTimecode.Margin = new System.Windows.Forms.Padding(0);
            this.labelLeftTimecode.Name = "labelLeftTimecode";
            this.labelLeftTimecode.SingleLineMode = false;
            this.labelLeftTimecode.Size = new System.Drawing.Size(120, 21);
            this.labelLeftTimecode.SkinGetMode = ObmeZo.SkinGetType.SKIN_DEFAULT;
            this.labelLeftTimecode.TabIndex = 0;
            this.labelLeftTimecode.Text = "00:00:00;00";
            this.labelLeftTimecode.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            // 
            // labelRightTimecode
            // 
            this.labelRightTimecode.AutoSize = true;
            this.labelRightTimecode.BackColor = System.Drawing.Color.Transparent;
            this.labelRightTimecode.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelRightTimecode.Font = new System.Drawing.Font("Lucida Console", 9F);
            this.labelRightTimecode.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.labelRightTimecode.HoverFeedbackType = ObmeZo.CynodorLabelCtrl.HoverFeedback.HOVER_FEEDBACK_NONE;
            this.labelRightTimecode.Location = new System.Drawing.Point(302, 0);
            this.labelRightTimecode.Margin = new System.Windows.Forms.Padding(0);
            this.labelRightTimecode.Name = "labelRightTimecode";
            this.labelRightTimecode.SingleLineMode = false;
            this.labelRightTimecode.Size = new System.Drawing.Size(90, 21);
            this.labelRightTimecode.SkinGetMode = ObmeZo.SkinGetType.SKIN_DEFAULT;
            this.labelRightTimecode.TabIndex = 2;
            this.labelRightTimecode.Text = "00:00:00;00";
            this.labelRightTimecode.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            // 
            // panelSpeedIndicator
            // 
            this.panelSpeedIndicator.Controls.Add(this.labelSpeed);
            this.panelSpeedIndicator.Controls.Add(this.imageSpeedIndicator);
            this.panelSpeedIndicator.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelSpeedIndicator.Location = new System.Drawing.Point(160, 0);
            this.panelSpeedIndicator.Margin = new System.Windows.Forms.Padding(0);
            this.panelSpeedIndicator.Name = "panelSpeedIndicator";
            this.panelSpeedIndicator.Size = new System.Drawing.Size(87, 21);
            this.panelSpeedIndicator.TabIndex = 1;
            // 
            // labelSpeed
            // 
            this.labelSpeed.AutoSize = true;
            this.labelSpeed.BackColor = System.Drawing.Color.Transparent;
            this.labelSpeed.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelSpeed.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.labelSpeed.HoverFeedbackType = ObmeZo.CynodorLabelCtrl.HoverFeedback.HOVER_FEEDBACK_NONE;
            this.labelSpeed.Location = new System.Drawing.Point(38, 5);
            this.labelSpeed.Name = "labelSpeed";
            this.labelSpeed.SingleLineMode = false;
            this.labelSpeed.Size = new System.Drawing.Size(35, 24);
            this.labelSpeed.SkinGetMode = ObmeZo.SkinGetType.SKIN_DEFAULT;
            this.labelSpeed.TabIndex = 0;
            this.labelSpeed.Text = "x2";
            // 
            // imageSpeedIndicator
            // 
            this.imageSpeedIndicator.Location = new System.Drawing.Point(IMAGE_SPEED_INDICATOR_PART_WIDTH, 9);
            this.imageSpeedIndicator.Margin = new System.Windows.Forms.Padding(0);
            this.imageSpeedIndicator.Name = "imageSpeedIndicator";
            this.imageSpeedIndicator.Size = new System.Drawing.Size(IMAGE_SPEED_INDICATOR_PART_WIDTH, 10);
            this.imageSpeedIndicator.TabIndex = 0;
            this.imageSpeedIndicator.TabStop = false;
            // 
            // labelRightTitle
            // 
            this.labelRightTitle.AutoSize = true;
            this.labelRightTitle.BackColor = System.Drawing.Color.Transparent;
            this.labelRightTitle.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelRightTitle.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.labelRightTitle.HoverFeedbackType = ObmeZo.CynodorLabelCtrl.HoverFeedback.HOVER_FEEDBACK_NONE;
            this.labelRightTitle.Location = new System.Drawing.Point(247, 0);
            this.labelRightTitle.Margin = new System.Windows.Forms.Padding(0);
            this.labelRightTitle.Name = "labelRightTitle";
            this.labelRightTitle.SingleLineMode = false;
            this.labelRightTitle.Size = new System.Drawing.Size(55, 21);
            this.labelRightTitle.SkinGetMode = ObmeZo.SkinGetType.SKIN_DEFAULT;
            this.labelRightTitle.TabIndex = 4;
            this.labelRightTitle.Text = "Remain:";
            this.labelRightTitle.TextAlign = System.Drawing.ContentAlignment.BottomRight;
            // 
            // btnSubclip
            // 
            this.btnSubclip.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnSubclip.BackColor = System.Drawing.Color.Transparent;
            this.btnSubclip.ButtonImages = null;
            this.btnSubclip.ColorTransparent = System.Drawing.Color.Empty;
            this.btnSubclip.ForeColor = System.Drawing.Color.Black;
            this.btnSubclip.Location = new System.Drawing.Point(433, 209);
            this.btnSubclip.Margin = new System.Windows.Forms.Padding(0);
            this.btnSubclip.Name = "btnSubclip";
            this.btnSubclip.Size = new System.Drawing.Size(43, 29);
            this.btnSubclip.StateImageNo1 = ObmeZo.CynodorImageButtonCtrl.State.STATE_1;
            this.btnSubclip.StateImageNo2 = ObmeZo.CynodorImageButtonCtrl.State.STATE_2;
            this.btnSubclip.StateImageNo3 = ObmeZo.CynodorImageButtonCtrl.State.STATE_3;
            this.btnSubclip.StateImageNo4 = ObmeZo.CynodorImageButtonCtrl.State.STATE_4;
            this.btnSubclip.StateImageNo5 = ObmeZo.CynodorImageButtonCtrl.State.STATE_5;
            this.btnSubclip.TabIndex = 4;
            this.btnSubclip.Text = "Subclip";
            this.btnSubclip.UseVisualStyleBackColor = true;
            this.btnSubclip.Click += new System.EventHandler(this.btnSubclip_Click);
            // 
            // btnDeleteMarks
            // 
            this.btnDeleteMarks.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnDeleteMarks.BackColor = System.Drawing.Color.Transparent;
            this.btnDeleteMarks.ButtonImages = null;
            this.btnDeleteMarks.ColorTransparent = System.Drawing.Color.Empty;
            this.btnDeleteMarks.ForeColor = System.Drawing.Color.Black;
            this.btnDeleteMarks.Location = new System.Drawing.Point(395, 209);
            this.btnDeleteMarks.Margin = new System.Windows.Forms.Padding(0);
            this.btnDeleteMarks.Name = "btnDeleteMarks";
            this.btnDeleteMarks.Size = new System.Drawing.Size(37, 29);
            this.btnDeleteMarks.StateImageNo1 = ObmeZo.CynodorImageButtonCtrl.State.STATE_1;
            this.btnDeleteMarks.StateImageNo2 = ObmeZo.CynodorImageButtonCtrl.State.STATE_2;
            this.btnDeleteMarks.StateImageNo3 = ObmeZo.CynodorImageButtonCtrl.State.STATE_3;
            this.btnDeleteMarks.StateImageNo4 = ObmeZo.CynodorImageButtonCtrl.State.STATE_4;
            this.btnDeleteMarks.StateImageNo5 = ObmeZo.CynodorImageButtonCtrl.State.STATE_5;
            this.btnDeleteMarks.TabIndex = 3;
            this.btnDeleteMarks.Text = "DeleteMarks";
            this.btnDeleteMarks.UseVisualStyleBackColor = true;
            this.btnDeleteMarks.Click += new System.EventHandler(this.btnDeleteMarks_Click);
            // 
            // controllerTableRight
            // 
            this.controllerTableRight.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.controllerTableRight.BackColor = System.Drawing.Color.Transparent;
            this.controllerTableRight.ColumnCount = 2;
            this.controllerTableRight.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.controllerTableRight.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.controllerTableRight.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.controllerTableRight.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.controllerTableRight.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.controllerTableRight.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.controllerTableRight.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.controllerTableRight.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.controllerTableRight.Controls.Add(this.btnMarkIn, 0, 0);
            this.controllerTableRight.Controls.Add(this.btnMarkOut, 1, 0);
            this.controllerTableRight.Location = new System.Drawing.Point(340, 209);
            this.controllerTableRight.Margin = new System.Windows.Forms.Padding(0);
            this.controllerTableRight.Name = "controllerTableRight";
            this.controllerTableRight.RowCount = 1;
            this.controllerTableRight.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.controllerTableRight.Size = new System.Drawing.Size(52, 30);
            this.controllerTableRight.TabIndex = 13;
            // 
            // btnMarkIn
            // 
            this.btnMarkIn.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btnMarkIn.BackColor = System.Drawing.Color.Transparent;
            this.btnMarkIn.ButtonImages = null;
            this.btnMarkIn.ColorTransparent = System.Drawing.Color.Empty;
            this.btnMarkIn.ForeColor = System.Drawing.Color.Black;
            this.btnMarkIn.Location = new System.Drawing.Point(0, 0);
            this.btnMarkIn.Margin = new System.Windows.Forms.Padding(0);
            this.btnMarkIn.Name = "btnMarkIn";
            this.btnMarkIn.Size = new System.Drawing.Size(26, 30);
            this.btnMarkIn.StateImageNo1 = ObmeZo.CynodorImageButtonCtrl.State.STATE_1;
            this.btnMarkIn.StateImageNo2 = ObmeZo.CynodorImageButtonCtrl.State.STATE_2;
            this.btnMarkIn.StateImageNo3 = ObmeZo.CynodorImageButtonCtrl.State.STATE_3;
            this.btnMarkIn.StateImageNo4 = ObmeZo.CynodorImageButtonCtrl.State.STATE_4;
            this.btnMarkIn.StateImageNo5 = ObmeZo.CynodorImageButtonCtrl.State.STATE_5;
            this.btnMarkIn.TabIndex = 0;
            this.btnMarkIn.Text = "MarkIn";
            this.btnMarkIn.UseVisualStyleBackColor = true;
            this.btnMarkIn.Click += new System.EventHandler(this.btnMarkIn_Click);
            // 
            // btnMarkOut
            // 
            this.btnMarkOut.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btnMarkOut.BackColor = System.Drawing.Color.Transparent;
            this.btnMarkOut.ButtonImages = null;
            this.btnMarkOut.ColorTransparent = System.Drawing.Color.Empty;
            this.btnMarkOut.ForeColor = System.Drawing.Color.Black;
            this.btnMarkOut.Location = new System.Drawing.Point(26, 0);
            this.btnMarkOut.Margin = new System.Windows.Forms.Padding(0);
            this.btnMarkOut.Name = "btnMarkOut";
            this.btnMarkOut.Size = new System.Drawing.Size(26, 30);
            this.btnMarkOut.StateImageNo1 = ObmeZo.CynodorImageButtonCtrl.State.STATE_1;
            this.btnMarkOut.StateImageNo2 = ObmeZo.CynodorImageButtonCtrl.State.STATE_2;
            this.btnMarkOut.StateImageNo3 = ObmeZo.CynodorImageButtonCtrl.State.STATE_3;
            this.btnMarkOut.StateImageNo4 = ObmeZo.CynodorImageButtonCtrl.State.STATE_4;
            this.btnMarkOut.StateImageNo5 = ObmeZo.CynodorImageButtonCtrl.State.STATE_5;
            this.btnMarkOut.TabIndex = 1;
            this.btnMarkOut.Text = "MarkOut";
            this.btnMarkOut.UseVisualStyleBackColor = true;
            this.btnMarkOut.Click += new System.EventHandler(this.btnMarkOut_Click);
            // 
            // controllerTableLeft
            // 
            this.controllerTableLeft.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.controllerTableLeft.BackColor = System.Drawing.Color.Transparent;
            this.controllerTableLeft.ColumnCount = 2;
            this.controllerTableLeft.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.controllerTableLeft.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.controllerTableLeft.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.controllerTableLeft.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.controllerTableLeft.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.controllerTableLeft.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.controllerTableLeft.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.controllerTableLeft.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.controllerTableLeft.Controls.Add(this.btnGotoMarkIn, 0, 0);
            this.controllerTableLeft.Controls.Add(this.btnGotoMarkOut, 1, 0);
            this.controllerTableLeft.Location = new System.Drawing.Point(7, 209);
            this.controllerTableLeft.Margin = new System.Windows.Forms.Padding(0);
            this.controllerTableLeft.Name = "controllerTableLeft";
            this.controllerTableLeft.RowCount = 1;
            this.controllerTableLeft.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.controllerTableLeft.Size = new System.Drawing.Size(52, 30);
            this.controllerTableLeft.TabIndex = 11;
            // 
            // btnGotoMarkIn
            // 
            this.btnGotoMarkIn.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btnGotoMarkIn.BackColor = System.Drawing.Color.Transparent;
            this.btnGotoMarkIn.ButtonImages = null;
            this.btnGotoMarkIn.ColorTransparent = System.Drawing.Color.Empty;
            this.btnGotoMarkIn.ForeColor = System.Drawing.Color.Black;
            this.btnGotoMarkIn.Location = new System.Drawing.Point(0, 0);
            this.btnGotoMarkIn.Margin = new System.Windows.Forms.Padding(0);
            this.btnGotoMarkIn.Name = "btnGotoMarkIn";
            this.btnGotoMarkIn.Size = new System.Drawing.Size(26, 30);
            this.btnGotoMarkIn.StateImageNo1 = ObmeZo.CynodorImageButtonCtrl.State.STATE_1;
            this.btnGotoMarkIn.StateImageNo2 = ObmeZo.CynodorImageButtonCtrl.State.STATE_2;
            this.btnGotoMarkIn.StateImageNo3 = ObmeZo.CynodorImageButtonCtrl.State.STATE_3;
            this.btnGotoMarkIn.StateImageNo4 = ObmeZo.CynodorImageButtonCtrl.State.STATE_4;
            this.btnGotoMarkIn.StateImageNo5 = ObmeZo.CynodorImageButtonCtrl.State.STATE_5;
            this.btnGotoMarkIn.TabIndex = 0;
            this.btnGotoMarkIn.Text = "GoToMarkIn";
            this.btnGotoMarkIn.UseVisualStyleBackColor = true;
            this.btnGotoMarkIn.Click += new System.EventHandler(this.btnGotoMarkIn_Click);
            // 
            // btnGotoMarkOut
            // 
            this.btnGotoMarkOut.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btnGotoMarkOut.BackColor = System.Drawing.Color.Transparent;
            this.btnGotoMarkOut.ButtonImages = null;
            this.btnGotoMarkOut.ColorTransparent = System.Drawing.Color.Empty;
            this.btnGotoMarkOut.ForeColor = System.Drawing.Color.Black;
            this.btnGotoMarkOut.Location = new System.Drawing.Point(26, 0);
            this.btnGotoMarkOut.Margin = new System.Windows.Forms.Padding(0);
            this.btnGotoMarkOut.Name = "btnGotoMarkOut";
            this.btnGotoMarkOut.Size = new System.Drawing.Size(26, 30);
            this.btnGotoMarkOut.StateImageNo1 = ObmeZo.CynodorImageButtonCtrl.State.STATE_1;
            this.btnGotoMarkOut.StateImageNo2 = ObmeZo.CynodorImageButtonCtrl.State.STATE_2;
            this.btnGotoMarkOut.StateImageNo3 = ObmeZo.CynodorImageButtonCtrl.State.STATE_3;
            this.btnGotoMarkOut.StateImageNo4 = ObmeZo.CynodorImageButtonCtrl.State.STATE_4;
            this.btnGotoMarkOut.StateImageNo5 = ObmeZo.CynodorImageButtonCtrl.State.STATE_5;
            this.btnGotoMarkOut.TabIndex = 1;
            this.btnGotoMarkOut.Text = "GotoMarkOut";
            this.btnGotoMarkOut.UseVisualStyleBackColor = true;
            this.btnGotoMarkOut.Click += new System.EventHandler(this.btnGotoMarkOut_Click);
            // 
            // scrubberBarCtrl
            // 
            this.scrubberBarCtrl.AllowDraw = true;
            this.scrubberBarCtrl.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.scrubberBarCtrl.Location = new System.Drawing.Point(7, 180);
            this.scrubberBarCtrl.LoopAnimationColor = System.Drawing.Color.FromArgb(((int)(((byte)(150)))), ((int)(((byte)(255)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.scrubberBarCtrl.LoopAnimationDifference = 10;
            this.scrubberBarCtrl.LoopAnimationStart = false;
            this.scrubberBarCtrl.LoopAnimationTimerInterval = 50;
            this.scrubberBarCtrl.Markers = ((System.Collections.ObjectModel.ReadOnlyCollection<ObmeZo.CynodorScrubberBarCtrl.MarkerItem>)(resources.GetObject("scrubberBarCtrl.Markers")));
            this.scrubberBarCtrl.MarkInValue = 0;
            this.scrubberBarCtrl.MarkOutValue = 0;
            this.scrubberBarCtrl.Maximum = 100;
            this.scrubberBarCtrl.Minimum = 0;
            this.scrubberBarCtrl.Name = "scrubberBarCtrl";
            this.scrubberBarCtrl.ProgressColor = System.Drawing.Color.FromArgb(((int)(((byte)(150)))), ((int)(((byte)(255)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.scrubberBarCtrl.ShowMarkIn = false;
            this.scrubberBarCtrl.ShowMarkOut = false;
            this.scrubberBarCtrl.Size = new System.Drawing.Size(401, 23);
            this.scrubberBarCtrl.SubBarHookBorder = true;
            this.scrubberBarCtrl.SubBarLength = 0;
            this.scrubberBarCtrl.SubBarStartValue = 0;
            this.scrubberBarCtrl.TabIndex = 2;
            this.scrubberBarCtrl.Text = "scrubberBarCtrl";
            this.scrubberBarCtrl.Value = 0;
            this.scrubberBarCtrl.ViewMode = ObmeZo.CynodorScrubberBarCtrl.BarViewType.CLIP;
            this.scrubberBarCtrl.MouseUp += new System.Windows.Forms.MouseEventHandler(this.scrubberBarCtrl_MouseUp);
            // 
            // controllerTableCenter
            // 
            this.controllerTableCenter.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.controllerTableCenter.BackColor = System.Drawing.Color.Transparent;
            this.controllerTableCenter.ColumnCount = 8;
            this.controllerTableCenter.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 12.5F));
            this.controllerTableCenter.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 12.5F));
            this.controllerTableCenter.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 12.5F));
            this.controllerTableCenter.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 12.5F));
            this.controllerTableCenter.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 12.5F));
            this.controllerTableCenter.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 12.5F));
            this.controllerTableCenter.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 12.5F));
            this.controllerTableCenter.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 12.5F));
            this.controllerTableCenter.Controls.Add(this.btnSkipForward, 7, 0);
            this.controllerTableCenter.Controls.Add(this.btnSkipBack, 0, 0);
            this.controllerTableCenter.Controls.Add(this.btnFastForward, 6, 0);
            this.controllerTableCenter.Controls.Add(this.btnRewind, 1, 0);
            this.controllerTableCenter.Controls.Add(this.btnStepForward, 5, 0);
            this.controllerTableCenter.Controls.Add(this.btnStepBack, 2, 0);
            this.controllerTableCenter.Controls.Add(this.btnPlay, 4, 0);
            this.controllerTableCenter.Controls.Add(this.btnStop, 3, 0);
            this.controllerTableCenter.Location = new System.Drawing.Point(67, 209);
            this.controllerTableCenter.Margin = new System.Windows.Forms.Padding(0);
            this.controllerTableCenter.Name = "controllerTableCenter";
            this.controllerTableCenter.RowCount = 1;
            this.controllerTableCenter.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.controllerTableCenter.Size = new System.Drawing.Size(264, 29);
            this.controllerTableCenter.TabIndex = 10;
            // 
            // btnSkipForward
            // 
            this.btnSkipForward.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btnSkipForward.BackColor = System.Drawing.Color.Transparent;
            this.btnSkipForward.ButtonImages = null;
            this.btnSkipForward.ColorTransparent = System.Drawing.Color.Empty;
            this.btnSkipForward.ForeColor = System.Drawing.Color.Black;
            this.btnSkipForward.Location = new System.Drawing.Point(231, 0);
            this.btnSkipForward.Margin = new System.Windows.Forms.Padding(0);
            this.btnSkipForward.Name = "btnSkipForward";
            this.btnSkipForward.Size = new System.Drawing.Size(33, 29);
            this.btnSkipForward.StateImageNo1 = ObmeZo.CynodorImageButtonCtrl.State.STATE_1;
            this.btnSkipForward.StateImageNo2 = ObmeZo.CynodorImageButtonCtrl.State.STATE_2;
            this.btnSkipForward.StateImageNo3 = ObmeZo.CynodorImageButtonCtrl.State.STATE_3;
            this.btnSkipForward.StateImageNo4 = ObmeZo.CynodorImageButtonCtrl.State.STATE_4;
            this.btnSkipForward.StateImageNo5 = ObmeZo.CynodorImageButtonCtrl.State.STATE_5;
            this.btnSkipForward.TabIndex = 7;
            this.btnSkipForward.Text = "Skip Forward";
            this.btnSkipForward.UseVisualStyleBackColor = true;
            this.btnSkipForward.Click += new System.EventHandler(this.btnSkipForward_Click);
            // 
            // btnSkipBack
            // 
            this.btnSkipBack.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btnSkipBack.BackColor = System.Drawing.Color.Transparent;
            this.btnSkipBack.ButtonImages = null;
            this.btnSkipBack.ColorTransparent = System.Drawing.Color.Empty;
            this.btnSkipBack.ForeColor = System.Drawing.Color.Black;
            this.btnSkipBack.Location = new System.Drawing.Point(0, 0);
            this.btnSkipBack.Margin = new System.Windows.Forms.Padding(0);
            this.btnSkipBack.Name = "btnSkipBack";
            this.btnSkipBack.Size = new System.Drawing.Size(33, 29);
            this.btnSkipBack.StateImageNo1 = ObmeZo.CynodorImageButtonCtrl.State.STATE_1;
            this.btnSkipBack.StateImageNo2 = ObmeZo.CynodorImageButtonCtrl.State.STATE_2;
            this.btnSkipBack.StateImageNo3 = ObmeZo.CynodorImageButtonCtrl.State.STATE_3;
            this.btnSkipBack.StateImageNo4 = ObmeZo.CynodorImageButtonCtrl.State.STATE_4;
            this.btnSkipBack.StateImageNo5 = ObmeZo.CynodorImageButtonCtrl.State.STATE_5;
            this.btnSkipBack.TabIndex = 0;
            this.btnSkipBack.Text = "Skip Back";
            this.btnSkipBack.UseVisualStyleBackColor = true;
            this.btnSkipBack.Click += new System.EventHandler(this.btnSkipBack_Click);
            // 
            // btnFastForward
            // 
            this.btnFastForward.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btnFastForward.BackColor = System.Drawing.Color.Transparent;
            this.btnFastForward.ButtonImages = null;
            this.btnFastForward.ColorTransparent = System.Drawing.Color.Empty;
            this.btnFastForward.ForeColor = System.Drawing.Color.Black;
            this.btnFastForward.Location = new System.Drawing.Point(198, 0);
            this.btnFastForward.Margin = new System.Windows.Forms.Padding(0);
            this.btnFastForward.Name = "btnFastForward";
            this.btnFastForward.Size = new System.Drawing.Size(33, 29);
            this.btnFastForward.StateImageNo1 = ObmeZo.CynodorImageButtonCtrl.State.STATE_1;
            this.btnFastForward.StateImageNo2 = ObmeZo.CynodorImageButtonCtrl.State.STATE_2;
            this.btnFastForward.StateImageNo3 = ObmeZo.CynodorImageButtonCtrl.State.STATE_3;
            this.btnFastForward.StateImageNo4 = ObmeZo.CynodorImageButtonCtrl.State.STATE_4;
            this.btnFastForward.StateImageNo5 = ObmeZo.CynodorImageButtonCtrl.State.STATE_5;
            this.btnFastForward.TabIndex = 6;
            this.btnFastForward.Text = "Fast Forward";
            this.btnFastForward.UseVisualStyleBackColor = true;
            this.btnFastForward.Click += new System.EventHandler(this.btnFastForward_Click);
            // 
            // btnRewind
            // 
            this.btnRewind.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btnRewind.BackColor = System.Drawing.Color.Transparent;
            this.btnRewind.ButtonImages = null;
            this.btnRewind.ColorTransparent = System.Drawing.Color.Empty;
            this.btnRewind.ForeColor = System.Drawing.Color.Black;
            this.btnRewind.Location = new System.Drawing.Point(33, 0);
            this.btnRewind.Margin = new System.Windows.Forms.Padding(0);
            this.btnRewind.Name = "btnRewind";
            this.btnRewind.Size = new System.Drawing.Size(33, 29);
            this.btnRewind.StateImageNo1 = ObmeZo.CynodorImageButtonCtrl.State.STATE_1;
            this.btnRewind.StateImageNo2 = ObmeZo.CynodorImageButtonCtrl.State.STATE_2;
            this.btnRewind.StateImageNo3 = ObmeZo.CynodorImageButtonCtrl.State.STATE_3;
            this.btnRewind.StateImageNo4 = ObmeZo.CynodorImageButtonCtrl.State.STATE_4;
            this.btnRewind.StateImageNo5 = ObmeZo.CynodorImageButtonCtrl.State.STATE_5;
            this.btnRewind.TabIndex = 1;
            this.btnRewind.Text = "Rewind";
            this.btnRewind.UseVisualStyleBackColor = true;
            this.btnRewind.Click += new System.EventHandler(this.btnRewind_Click);
            // 
            // btnStepForward
            // 
            this.btnStepForward.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btnStepForward.BackColor = System.Drawing.Color.Transparent;
            this.btnStepForward.ButtonImages = null;
            this.btnStepForward.ColorTransparent = System.Drawing.Color.Empty;
            this.btnStepForward.ForeColor = System.Drawing.Color.Black;
            this.btnStepForward.Location = new System.Drawing.Point(165, 0);
            this.btnStepForward.Margin = new System.Windows.Forms.Padding(0);
            this.btnStepForward.Name = "btnStepForward";
            this.btnStepForward.Size = new System.Drawing.Size(33, 29);
            this.btnStepForward.StateImageNo1 = ObmeZo.CynodorImageButtonCtrl.State.STATE_1;
            this.btnStepForward.StateImageNo2 = ObmeZo.CynodorImageButtonCtrl.State.STATE_2;
            this.btnStepForward.StateImageNo3 = ObmeZo.CynodorImageButtonCtrl.State.STATE_3;
            this.btnStepForward.StateImageNo4 = ObmeZo.CynodorImageButtonCtrl.State.STATE_4;
            this.btnStepForward.StateImageNo5 = ObmeZo.CynodorImageButtonCtrl.State.STATE_5;
            this.btnStepForward.TabIndex = 5;
            this.btnStepForward.Text = "Step Forward";
            this.btnStepForward.UseVisualStyleBackColor = true;
            this.btnStepForward.Click += new System.EventHandler(this.btnStepForward_Click);
            // 
            // btnStepBack
            // 
            this.btnStepBack.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btnStepBack.BackColor = System.Drawing.Color.Transparent;
            this.btnStepBack.ButtonImages = null;
            this.btnStepBack.ColorTransparent = System.Drawing.Color.Empty;
            this.btnStepBack.ForeColor = System.Drawing.Color.Black;
            this.btnStepBack.Location = new System.Drawing.Point(66, 0);
            this.btnStepBack.Margin = new System.Windows.Forms.Padding(0);
            this.btnStepBack.Name = "btnStepBack";
            this.btnStepBack.Size = new System.Drawing.Size(33, 29);
            this.btnStepBack.StateImageNo1 = ObmeZo.CynodorImageButtonCtrl.State.STATE_1;
            this.btnStepBack.StateImageNo2 = ObmeZo.CynodorImageButtonCtrl.State.STATE_2;
            this.btnStepBack.StateImageNo3 = ObmeZo.CynodorImageButtonCtrl.State.STATE_3;
            this.btnStepBack.StateImageNo4 = ObmeZo.CynodorImageButtonCtrl.State.STATE_4;
            this.btnStepBack.StateImageNo5 = ObmeZo.CynodorImageButtonCtrl.State.STATE_5;
            this.btnStepBack.TabIndex = 2;
            this.btnStepBack.Text = "Step Back";
            this.btnStepBack.UseVisualStyleBackColor = true;
            this.btnStepBack.Click += new System.EventHandler(this.btnStepBack_Click);
            // 
            // btnPlay
            // 
            this.btnPlay.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btnPlay.BackColor = System.Drawing.Color.Transparent;
            this.btnPlay.ButtonImages = null;
            this.btnPlay.ColorTransparent = System.Drawing.Color.Empty;
            this.btnPlay.ForeColor = System.Drawing.Color.Black;
            this.btnPlay.Location = new System.Drawing.Point(132, 0);
            this.btnPlay.Margin = new System.Windows.Forms.Padding(0);
            this.btnPlay.Name = "btnPlay";
            this.btnPlay.Size = new System.Drawing.Size(33, 29);
            this.btnPlay.StateImageNo1 = ObmeZo.CynodorImageButtonCtrl.State.STATE_1;
            this.btnPlay.StateImageNo2 = ObmeZo.CynodorImageButtonCtrl.State.STATE_2;
            this.btnPlay.StateImageNo3 = ObmeZo.CynodorImageButtonCtrl.State.STATE_3;
            this.btnPlay.StateImageNo4 = ObmeZo.CynodorImageButtonCtrl.State.STATE_4;
            this.btnPlay.StateImageNo5 = ObmeZo.CynodorImageButtonCtrl.State.STATE_5;
            this.btnPlay.TabIndex = 4;
            this.btnPlay.Text = "play";
            this.btnPlay.UseVisualStyleBackColor = true;
            this.btnPlay.Click += new System.EventHandler(this.btnPlay_Click);
            // 
            // btnStop
            // 
            this.btnStop.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btnStop.BackColor = System.Drawing.Color.Transparent;
            this.btnStop.ButtonImages = null;
            this.btnStop.ColorTransparent = System.Drawing.Color.Empty;
            this.btnStop.ForeColor = System.Drawing.Color.Black;
            this.btnStop.Location = new System.Drawing.Point(99, 0);
            this.btnStop.Margin = new System.Windows.Forms.Padding(0);
            this.btnStop.Name = "btnStop";
            this.btnStop.Size = new System.Drawing.Size(33, 29);
            this.btnStop.StateImageNo1 = ObmeZo.CynodorImageButtonCtrl.State.STATE_1;
            this.btnStop.StateImageNo2 = ObmeZo.CynodorImageButtonCtrl.State.STATE_2;
            this.btnStop.StateImageNo3 = ObmeZo.CynodorImageButtonCtrl.State.STATE_3;
            this.btnStop.StateImageNo4 = ObmeZo.CynodorImageButtonCtrl.State.STATE_4;
            this.btnStop.StateImageNo5 = ObmeZo.CynodorImageButtonCtrl.State.STATE_5;
            this.btnStop.TabIndex = 3;
            this.btnStop.Text = "stop";
            this.btnStop.UseVisualStyleBackColor = true;
            this.btnStop.Click += new System.EventHandler(this.btnStop_Click);
            // 
            // checkAudioAreaExpand
            // 
            this.checkAudioAreaExpand.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.checkAudioAreaExpand.BackColor = System.Drawing.Color.Transparent;
            this.checkAudioAreaExpand.ButtonImages = null;
            this.checkAudioAreaExpand.ColorTransparent = System.Drawing.Color.Empty;
            this.checkAudioAreaExpand.Location = new System.Drawing.Point(419, 153);
            this.checkAudioAreaExpand.Name = "checkAudioAreaExpand";
            this.checkAudioAreaExpand.Size = new System.Drawing.Size(30, 18);
            this.checkAudioAreaExpand.SkinGetMode = ObmeZo.SkinGetType.SKIN_DEFAULT;
            this.checkAudioAreaExpand.StateImageNo1 = ObmeZo.CynodorImageToggleCheckButtonCtrl.ImageState.STATE_1;
            this.checkAudioAreaExpand.StateImageNo2 = ObmeZo.CynodorImageToggleCheckButtonCtrl.ImageState.STATE_2;
            this.checkAudioAreaExpand.StateImageNo3 = ObmeZo.CynodorImageToggleCheckButtonCtrl.ImageState.STATE_3;
            this.checkAudioAreaExpand.StateImageNo4 = ObmeZo.CynodorImageToggleCheckButtonCtrl.ImageState.STATE_4;
            this.checkAudioAreaExpand.StateImageNo5 = ObmeZo.CynodorImageToggleCheckButtonCtrl.ImageState.STATE_5;
            this.checkAudioAreaExpand.StateImageNo6 = ObmeZo.CynodorImageToggleCheckButtonCtrl.ImageState.STATE_6;
            this.checkAudioAreaExpand.TabIndex = 6;
            this.checkAudioAreaExpand.Text = "Audio Expand";
            this.checkAudioAreaExpand.ToggleMode = ObmeZo.CynodorImageToggleCheckButtonCtrl.ToggleType.PUSH_GROUP;
            this.checkAudioAreaExpand.UseVisualStyleBackColor = true;
            this.checkAudioAreaExpand.CheckedChanged += new System.EventHandler(this.checkAudioAreaExpand_CheckedChanged);
            // 
            // btnSwitchSettingArea
            // 
            this.btnSwitchSettingArea.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnSwitchSettingArea.BackColor = System.Drawing.Color.Transparent;
            this.btnSwitchSettingArea.ButtonImages = ((System.Drawing.Bitmap)(resources.GetObject("btnSwitchSettingArea.ButtonImages")));
            this.btnSwitchSettingArea.ColorTransparent = System.Drawing.Color.Empty;
            this.btnSwitchSettingArea.ForeColor = System.Drawing.Color.Black;
            this.btnSwitchSettingArea.Location = new System.Drawing.Point(449, 153);
            this.btnSwitchSettingArea.Margin = new System.Windows.Forms.Padding(0);
            this.btnSwitchSettingArea.Name = "btnSwitchSettingArea";
            this.btnSwitchSettingArea.Size = new System.Drawing.Size(13, 18);
            this.btnSwitchSettingArea.StateImageNo1 = ObmeZo.CynodorImageButtonCtrl.State.STATE_1;
            this.btnSwitchSettingArea.StateImageNo2 = ObmeZo.CynodorImageButtonCtrl.State.STATE_2;
            this.btnSwitchSettingArea.StateImageNo3 = ObmeZo.CynodorImageButtonCtrl.State.STATE_3;
            this.btnSwitchSettingArea.StateImageNo4 = ObmeZo.CynodorImageButtonCtrl.State.STATE_4;
            this.btnSwitchSettingArea.StateImageNo5 = ObmeZo.CynodorImageButtonCtrl.State.STATE_5;
            this.btnSwitchSettingArea.TabIndex = 3;
            this.btnSwitchSettingArea.Text = "▼";
            this.btnSwitchSettingArea.UseVisualStyleBackColor = true;
            this.btnSwitchSettingArea.Click += new System.EventHandler(this.btnSwitchSettingArea_Click);
            // 
            // _expandSettingPosHint
            // 
            this._expandSettingPosHint.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this._expandSettingPosHint.BackColor = System.Drawing.Color.Transparent;
            this._expandSettingPosHint.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(247)))), ((int)(((byte)(247)))));
            this._expandSettingPosHint.HoverFeedbackType = ObmeZo.CynodorLabelCtrl.HoverFeedback.HOVER_FEEDBACK_NONE;
            this._expandSettingPosHint.Location = new System.Drawing.Point(419, 153);
            this._expandSettingPosHint.Name = "_extendedPanelPos";
            this._expandSettingPosHint.SingleLineMode = false;
            this._expandSettingPosHint.Size = new System.Drawing.Size(30, 18);
            this._expandSettingPosHint.SkinGetMode = ObmeZo.SkinGetType.SKIN_DEFAULT;
            this._expandSettingPosHint.TabIndex = 14;
            this._expandSettingPosHint.Text = "pos";
            this._expandSettingPosHint.Visible = false;
            // 
            // splitPanelChangeView
            // 
            this.splitPanelChangeView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitPanelChangeView.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.splitPanelChangeView.IsSplitterFixed = true;
            this.splitPanelChangeView.Location = new System.Drawing.Point(0, 0);
            this.splitPanelChangeView.Name = "splitPanelChangeView";
            this.splitPanelChangeView.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // splitPanelChangeView.Panel1
            // 
            this.splitPanelChangeView.Panel1.Controls.Add(this.toggleToRemoteMode);
            this.splitPanelChangeView.Panel1.Controls.Add(this.toggleToRemoteView);
            this.splitPanelChangeView.Panel1.Controls.Add(this.toggleToPlaylistView);
            this.splitPanelChangeView.Panel1.Controls.Add(this.btnEject);
            this.splitPanelChangeView.Panel1.Controls.Add(this.toggleToClipView);
            this.splitPanelChangeView.Size = new System.Drawing.Size(401, 245);
            this.splitPanelChangeView.SplitterDistance = 25;
            this.splitPanelChangeView.SplitterWidth = 2;
            this.splitPanelChangeView.TabIndex = 0;
            // 
            // toggleToRemoteMode
            // 
            this.toggleToRemoteMode.BackColor = System.Drawing.Color.Transparent;
            this.toggleToRemoteMode.ButtonImages = null;
            this.toggleToRemoteMode.ColorTransparent = System.Drawing.Color.Empty;
            this.toggleToRemoteMode.Location = new System.Drawing.Point(227, 1);
            this.toggleToRemoteMode.Name = "toggleToRemoteMode";
            this.toggleToRemoteMode.Size = new System.Drawing.Size(65, 23);
            this.toggleToRemoteMode.SkinGetMode = ObmeZo.SkinGetType.SKIN_DEFAULT;
            this.toggleToRemoteMode.StateImageNo1 = ObmeZo.CynodorImageToggleCheckButtonCtrl.ImageState.STATE_1;
            this.toggleToRemoteMode.StateImageNo2 = ObmeZo.CynodorImageToggleCheckButtonCtrl.ImageState.STATE_2;
            this.toggleToRemoteMode.StateImageNo3 = ObmeZo.CynodorImageToggleCheckButtonCtrl.ImageState.STATE_3;
            this.toggleToRemoteMode.StateImageNo4 = ObmeZo.CynodorImageToggleCheckButtonCtrl.ImageState.STATE_4;
            this.toggleToRemoteMode.StateImageNo5 = ObmeZo.CynodorImageToggleCheckButtonCtrl.ImageState.STATE_5;
            this.toggleToRemoteMode.StateImageNo6 = ObmeZo.CynodorImageToggleCheckButtonCtrl.ImageState.STATE_6;
            this.toggleToRemoteMode.TabIndex = 3;
            this.toggleToRemoteMode.Text = "Remote";
            this.toggleToRemoteMode.ToggleMode = ObmeZo.CynodorImageToggleCheckButtonCtrl.ToggleType.PUSH_GROUP;
            this.toggleToRemoteMode.UseVisualStyleBackColor = true;
            this.toggleToRemoteMode.CheckedChanged += new System.EventHandler(this.toggleToRemoteMode_CheckedChanged);
            this.toggleToRemoteMode.MouseDown += new System.Windows.Forms.MouseEventHandler(this.toggleToRemoteMode_MouseDown);
            // 
            // toggleToRemoteView
            // 
            this.toggleToRemoteView.BackColor = System.Drawing.Color.Transparent;
            this.toggleToRemoteView.ButtonImages = null;
            this.toggleToRemoteView.ColorTransparent = System.Drawing.Color.Empty;
            this.toggleToRemoteView.Location = new System.Drawing.Point(133, 1);
            this.toggleToRemoteView.Name = "toggleToRemoteView";
            this.toggleToRemoteView.Size = new System.Drawing.Size(65, 23);
            this.toggleToRemoteView.SkinGetMode = ObmeZo.SkinGetType.SKIN_DEFAULT;
            this.toggleToRemoteView.StateImageNo1 = ObmeZo.CynodorImageToggleRadioButtonCtrl.ImageState.STATE_1;
            this.toggleToRemoteView.StateImageNo2 = ObmeZo.CynodorImageToggleRadioButtonCtrl.ImageState.STATE_2;
            this.toggleToRemoteView.StateImageNo3 = ObmeZo.CynodorImageToggleRadioButtonCtrl.ImageState.STATE_3;
            this.toggleToRemoteView.StateImageNo4 = ObmeZo.CynodorImageToggleRadioButtonCtrl.ImageState.STATE_4;
            this.toggleToRemoteView.StateImageNo5 = ObmeZo.CynodorImageToggleRadioButtonCtrl.ImageState.STATE_5;
            this.toggleToRemoteView.StateImageNo6 = ObmeZo.CynodorImageToggleRadioButtonCtrl.ImageState.STATE_6;
            this.toggleToRemoteView.TabIndex = 2;
            this.toggleToRemoteView.Text = "Remote";
            this.toggleToRemoteView.ToggleMode = ObmeZo.CynodorImageToggleRadioButtonCtrl.ToggleType.HOP_OUTSIDE;
            this.toggleToRemoteView.UseVisualStyleBackColor = true;
            this.toggleToRemoteView.Visible = false;
            // 
            // toggleToPlaylistView
            // 
            this.toggleToPlaylistView.BackColor = System.Drawing.Color.Transparent;
            this.toggleToPlaylistView.ButtonImages = null;
            this.toggleToPlaylistView.ColorTransparent = System.Drawing.Color.Empty;
            this.toggleToPlaylistView.Location = new System.Drawing.Point(68, 1);
            this.toggleToPlaylistView.Name = "toggleToPlaylistView";
            this.toggleToPlaylistView.Size = new System.Drawing.Size(65, 23);
            this.toggleToPlaylistView.SkinGetMode = ObmeZo.SkinGetType.SKIN_DEFAULT;
            this.toggleToPlaylistView.StateImageNo1 = ObmeZo.CynodorImageToggleRadioButtonCtrl.ImageState.STATE_1;
            this.toggleToPlaylistView.StateImageNo2 = ObmeZo.CynodorImageToggleRadioButtonCtrl.ImageState.STATE_2;
            this.toggleToPlaylistView.StateImageNo3 = ObmeZo.CynodorImageToggleRadioButtonCtrl.ImageState.STATE_3;
            this.toggleToPlaylistView.StateImageNo4 = ObmeZo.CynodorImageToggleRadioButtonCtrl.ImageState.STATE_4;
            this.toggleToPlaylistView.StateImageNo5 = ObmeZo.CynodorImageToggleRadioButtonCtrl.ImageState.STATE_5;
            this.toggleToPlaylistView.StateImageNo6 = ObmeZo.CynodorImageToggleRadioButtonCtrl.ImageState.STATE_6;
            this.toggleToPlaylistView.TabIndex = 1;
            this.toggleToPlaylistView.Text = "Playlist";
            this.toggleToPlaylistView.ToggleMode = ObmeZo.CynodorImageToggleRadioButtonCtrl.ToggleType.HOP_OUTSIDE;
            this.toggleToPlaylistView.UseVisualStyleBackColor = true;
            this.toggleToPlaylistView.MouseDown += new System.Windows.Forms.MouseEventHandler(this.toggleToPlaylistView_MouseDown);
            // 
            // btnEject
            // 
            this.btnEject.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnEject.BackColor = System.Drawing.Color.Transparent;
            this.btnEject.ButtonImages = null;
            this.btnEject.ColorTransparent = System.Drawing.Color.Empty;
            this.btnEject.ForeColor = System.Drawing.Color.Black;
            this.btnEject.Location = new System.Drawing.Point(370, -1);
            this.btnEject.Name = "btnEject";
            this.btnEject.Size = new System.Drawing.Size(31, 25);
            this.btnEject.StateImageNo1 = ObmeZo.CynodorImageButtonCtrl.State.STATE_1;
            this.btnEject.StateImageNo2 = ObmeZo.CynodorImageButtonCtrl.State.STATE_2;
            this.btnEject.StateImageNo3 = ObmeZo.CynodorImageButtonCtrl.State.STATE_3;
            this.btnEject.StateImageNo4 = ObmeZo.CynodorImageButtonCtrl.State.STATE_4;
            this.btnEject.StateImageNo5 = ObmeZo.CynodorImageButtonCtrl.State.STATE_5;
            this.btnEject.TabIndex = 4;
            this.btnEject.Text = "Eject";
            this.btnEject.UseVisualStyleBackColor = false;
            this.btnEject.Click += new System.EventHandler(this.btnEject_Click);
            // 
            // toggleToClipView
            // 
            this.toggleToClipView.BackColor = System.Drawing.Color.Transparent;
            this.toggleToClipView.ButtonImages = null;
            this.toggleToClipView.ColorTransparent = System.Drawing.Color.Empty;
            this.toggleToClipView.Location = new System.Drawing.Point(3, 1);
            this.toggleToClipView.Name = "toggleToClipView";
            this.toggleToClipView.Size = new System.Drawing.Size(65, 23);
            this.toggleToClipView.SkinGetMode = ObmeZo.SkinGetType.SKIN_DEFAULT;
            this.toggleToClipView.StateImageNo1 = ObmeZo.CynodorImageToggleRadioButtonCtrl.ImageState.STATE_1;
            this.toggleToClipView.StateImageNo2 = ObmeZo.CynodorImageToggleRadioButtonCtrl.ImageState.STATE_2;
            this.toggleToClipView.StateImageNo3 = ObmeZo.CynodorImageToggleRadioButtonCtrl.ImageState.STATE_3;
            this.toggleToClipView.StateImageNo4 = ObmeZo.CynodorImageToggleRadioButtonCtrl.ImageState.STATE_4;
            this.toggleToClipView.StateImageNo5 = ObmeZo.CynodorImageToggleRadioButtonCtrl.ImageState.STATE_5;
            this.toggleToClipView.StateImageNo6 = ObmeZo.CynodorImageToggleRadioButtonCtrl.ImageState.STATE_6;
            this.toggleToClipView.TabIndex = 0;
            this.toggleToClipView.Text = "Clip";
            this.toggleToClipView.ToggleMode = ObmeZo.CynodorImageToggleRadioButtonCtrl.ToggleType.PUSH_GROUP;
            this.toggleToClipView.UseVisualStyleBackColor = true;
            this.toggleToClipView.MouseDown += new System.Windows.Forms.MouseEventHandler(this.toggleToClipView_MouseDown);
            // 
            // contextMenuSettingArea
            // 
            this.contextMenuSettingArea.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.contextMenuSettingArea_Audio,
            this.contextMenuSettingArea_VAR,
            this.contextMenuSettingArea_EventJumpTransition,
            this.contextMenuSettingArea_TCStatus,
            this.contextMenuSettingArea_Marker});
            this.contextMenuSettingArea.Name = "contextMenuSettingArea";
            this.contextMenuSettingArea.Size = new System.Drawing.Size(229, 164);
            this.contextMenuSettingArea.Text = "Select Extended View";
            // 
            // contextMenuSettingArea_Audio
            // 
            this.contextMenuSettingArea_Audio.Name = "contextMenuSettingArea_Audio";
            this.contextMenuSettingArea_Audio.Size = new System.Drawing.Size(228, 32);
            this.contextMenuSettingArea_Audio.Tag = "Audio";
            this.contextMenuSettingArea_Audio.Text = "Audio";
            this.contextMenuSettingArea_Audio.Click += new System.EventHandler(this.menuSettingArea_Click);
            // 
            // contextMenuSettingArea_VAR
            // 
            this.contextMenuSettingArea_VAR.Name = "contextMenuSettingArea_VAR";
            this.contextMenuSettingArea_VAR.Size = new System.Drawing.Size(228, 32);
            this.contextMenuSettingArea_VAR.Tag = "VAR";
            this.contextMenuSettingArea_VAR.Text = "VAR";
            this.contextMenuSettingArea_VAR.Click += new System.EventHandler(this.menuSettingArea_Click);
            // 
            // contextMenuSettingArea_EventJumpTransition
            // 
            this.contextMenuSettingArea_EventJumpTransition.Name = "contextMenuSettingArea_EventJumpTransition";
            this.contextMenuSettingArea_EventJumpTransition.Size = new System.Drawing.Size(228, 32);
            this.contextMenuSettingArea_EventJumpTransition.Tag = "EventJumpTransition";
            this.contextMenuSettingArea_EventJumpTransition.Text = "Transition (Playlist)";
            this.contextMenuSettingArea_EventJumpTransition.Click += new System.EventHandler(this.menuSettingArea_Click);
            // 
            // contextMenuSettingArea_TCStatus
            // 
            this.contextMenuSettingArea_TCStatus.Name = "contextMenuSettingArea_TCStatus";
            this.contextMenuSettingArea_TCStatus.Size = new System.Drawing.Size(228, 32);
            this.contextMenuSettingArea_TCStatus.Tag = "TCStatus";
            this.contextMenuSettingArea_TCStatus.Text = "Timecode Status";
            this.contextMenuSettingArea_TCStatus.Click += new System.EventHandler(this.menuSettingArea_Click);
            // 
            // contextMenuSettingArea_Marker
            // 
            this.contextMenuSettingArea_Marker.Name = "contextMenuSettingArea_Marker";
            this.contextMenuSettingArea_Marker.Size = new System.Drawing.Size(228, 32);
            this.contextMenuSettingArea_Marker.Tag = "Marker";
            this.contextMenuSettingArea_Marker.Text = "Marker";
            this.contextMenuSettingArea_Marker.Click += new System.EventHandler(this.menuSettingArea_Click);
            // 
            // contextMenuPreview
            // 
            this.contextMenuPreview.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.contextMenuPreview.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.contextMenuPlayerPreview_SetThumbnailFrame,
            this.contextMenuPlayerPreview_CreateStillClip,
            this.toolStripMenuItem1,
            this.menuOsd,
            this.toolStripSeparator1,
            this.contextMenuPlayerPreview_ChangeToFullScreen});
            this.contextMenuPreview.Name = "contextMenuPlaylist";
            this.contextMenuPreview.Size = new System.Drawing.Size(472, 161);
            this.contextMenuPreview.Opening += new System.ComponentModel.CancelEventHandler(this.contextMenuPreview_Opening);
            // 
            // contextMenuPlayerPreview_SetThumbnailFrame
            // 
            this.contextMenuPlayerPreview_SetThumbnailFrame.Name = "contextMenuPlayerPreview_SetThumbnailFrame";
            this.contextMenuPlayerPreview_SetThumbnailFrame.Size = new System.Drawing.Size(471, 28);
            this.contextMenuPlayerPreview_SetThumbnailFrame.Text = "(contextMenuPlayerPreview_SetThumbnailFrame)";
            this.contextMenuPlayerPreview_SetThumbnailFrame.Click += new System.EventHandler(this.contextMenuPlayerPreview_SetThumbnailFrame_Click);
            // 
            // contextMenuPlayerPreview_CreateStillClip
            // 
            this.contextMenuPlayerPreview_CreateStillClip.Name = "contextMenuPlayerPreview_CreateStillClip";
            this.contextMenuPlayerPreview_CreateStillClip.Size = new System.Drawing.Size(471, 28);
            this.contextMenuPlayerPreview_CreateStillClip.Text = "(contextMenuPlayerPreview_CreateStillClip)";
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new System.Drawing.Size(468, 6);
            // 
            // menuOsd
            // 
            this.menuOsd.Name = "menuOsd";
            this.menuOsd.Size = new System.Drawing.Size(471, 28);
            this.menuOsd.Text = "On Screen Display";
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(468, 6);
            // 
            // contextMenuPlayerPreview_ChangeToFullScreen
            // 
            this.contextMenuPlayerPreview_ChangeToFullScreen.Name = "contextMenuPlayerPreview_ChangeToFullScreen";
            this.contextMenuPlayerPreview_ChangeToFullScreen.Size = new System.Drawing.Size(471, 28);
            this.contextMenuPlayerPreview_ChangeToFullScreen.Text = "(contextMenuPlayerPreview_ChangeToFullScreen)";
            this.contextMenuPlayerPreview_ChangeToFullScreen.Click += new System.EventHandler(this.contextMenuPlayerPreview_ChangeToFullScreen_Click);
            // 
            // contextMenuEventJumpTransition
            // 
            this.contextMenuEventJumpTransition.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.contextMenuEventJumpTransition_None,
            this.contextMenuEventJumpTransition_Dissolve,
            this.toolStripSeparator2,
            this.contextMenuEventJumpTransition_Duration});
            this.contextMenuEventJumpTransition.Name = "contextMenuEventJumpTransition";
            this.contextMenuEventJumpTransition.Size = new System.Drawing.Size(166, 106);
            // 
            // contextMenuEventJumpTransition_None
            // 
            this.contextMenuEventJumpTransition_None.Name = "contextMenuEventJumpTransition_None";
            this.contextMenuEventJumpTransition_None.Size = new System.Drawing.Size(165, 32);
            this.contextMenuEventJumpTransition_None.Tag = "None";
            this.contextMenuEventJumpTransition_None.Text = "None";
            this.contextMenuEventJumpTransition_None.Click += new System.EventHandler(this.contextMenuEventJumpTransition_None_Click);
            // 
            // contextMenuEventJumpTransition_Dissolve
            // 
            this.contextMenuEventJumpTransition_Dissolve.Name = "contextMenuEventJumpTransition_Dissolve";
            this.contextMenuEventJumpTransition_Dissolve.Size = new System.Drawing.Size(165, 32);
            this.contextMenuEventJumpTransition_Dissolve.Tag = "Dissolve";
            this.contextMenuEventJumpTransition_Dissolve.Text = "Dissolve";
            this.contextMenuEventJumpTransition_Dissolve.Click += new System.EventHandler(this.contextMenuEventJumpTransition_Dissolve_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(162, 6);
            // 
            // contextMenuEventJumpTransition_Duration
            // 
            this.contextMenuEventJumpTransition_Duration.Name = "contextMenuEventJumpTransition_Duration";
            this.contextMenuEventJumpTransition_Duration.Size = new System.Drawing.Size(165, 32);
            this.contextMenuEventJumpTransition_Duration.Tag = "Duration";
            this.contextMenuEventJumpTransition_Duration.Text = "Duration...";
            this.contextMenuEventJumpTransition_Duration.Click += new System.EventHandler(this.contextMenuEventJumpTransition_Duration_Click);
            // 
            // WorkstationPlayerMainForm
            // 
            this.AllowDrop = true;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(883, 350);
            this.Controls.Add(this.splitPanelVer);
            this.Name = "WorkstationPlayerMainForm";
            this.Text = "WorkstationPlayerForm";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.WorkstationPlayerMainForm_FormClosed);
            this.splitPanelVer.Panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitPanelVer)).EndInit();
            this.splitPanelVer.ResumeLayout(false);
            this.splitPanelHor.Panel1.ResumeLayout(false);
            this.splitPanelHor.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitPanelHor)).EndInit();
            this.splitPanelHor.ResumeLayout(false);
            this.previewPanel.ResumeLayout(false);
            this.playoutPanelWindowBack.ResumeLayout(false);
            this.tableLayoutPreviewInfo.ResumeLayout(false);
            this.tableLayoutPreviewInfo.PerformLayout();
            this.panelSpeedIndicator.ResumeLayout(false);
            this.panelSpeedIndicator.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.imageSpeedIndicator)).EndInit();
            this.controllerTableRight.ResumeLayout(false);
            this.controllerTableLeft.ResumeLayout(false);
            this.controllerTableCenter.ResumeLayout(false);
            this.splitPanelChangeView.Panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitPanelChangeView)).EndInit();
            this.splitPanelChangeView.ResumeLayout(false);
            this.contextMenuSettingArea.ResumeLayout(false);
            this.contextMenuPreview.ResumeLayout(false);
            this.contextMenuEventJumpTransition.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion
    }
}
