namespace Cytaria.UI.Graphics.Workstation.Forms.Channel.Recorder
{
    partial class WorkstationRecorderMainForm
    {
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(WorkstationRecorderMainForm));
            this.toggleToVTRBatchView = new ObmeZo.CynodorImageToggleCheckButtonCtrl();
            this.splitPanelChangeView = new System.Windows.Forms.SplitContainer();
            this.toggleToLiveScheduleView = new ObmeZo.CynodorImageToggleCheckButtonCtrl();
            this.toggleToRemoteView = new ObmeZo.CynodorImageToggleRadioButtonCtrl();
            this.toggleToVTRView = new ObmeZo.CynodorImageToggleRadioButtonCtrl();
            this.toggleToLiveView = new ObmeZo.CynodorImageToggleRadioButtonCtrl();
            this.btnEject = new ObmeZo.CynodorImageButtonCtrl();
            this.btnSwitchSettingArea = new ObmeZo.CynodorImageButtonCtrl();
            this.contextMenuSettingArea = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.contextMenuSettingArea_Audio = new System.Windows.Forms.ToolStripMenuItem();
            this.contextMenuSettingArea_EventJumpTransition = new System.Windows.Forms.ToolStripMenuItem();
            this.contextMenuSettingArea_TCStatus = new System.Windows.Forms.ToolStripMenuItem();
            this.contextMenuSettingArea_Marker = new System.Windows.Forms.ToolStripMenuItem();
            this.splitPanelVer = new System.Windows.Forms.SplitContainer();
            this.splitPanelHor = new System.Windows.Forms.SplitContainer();
            this.previewPanel = new ObmeZo.CynodorPreviewPanelCtrl();
            this.audioLevelMeterSmall = new Cytaria.UI.Graphics.Workstation.Controls.AudioLevelMeter8chCtrl();
            this.recorderPanelWindowBack = new System.Windows.Forms.Panel();
            this.panelRecorderPreview = new System.Windows.Forms.Panel();
            this.tableLayoutPreviewInfo = new System.Windows.Forms.TableLayoutPanel();
            this.cynodorLabelCtrl1 = new ObmeZo.CynodorLabelCtrl();
            this.labelLeftTimecode = new ObmeZo.CynodorLabelCtrl();
            this.labelRightTimecode = new ObmeZo.CynodorLabelCtrl();
            this.cynodorLabelCtrl2 = new ObmeZo.CynodorLabelCtrl();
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
            this.btnRewind = new ObmeZo.CynodorImageButtonCtrl();
            this.btnStepBack = new ObmeZo.CynodorImageButtonCtrl();
            this.btnStop = new ObmeZo.CynodorImageButtonCtrl();
            this.btnFastForward = new ObmeZo.CynodorImageButtonCtrl();
            this.btnStepForward = new ObmeZo.CynodorImageButtonCtrl();
            this.btnPlay = new ObmeZo.CynodorImageButtonCtrl();
            this.btnRec = new ObmeZo.CynodorImageButtonCtrl();
            this.checkAudioAreaExpand = new ObmeZo.CynodorImageToggleCheckButtonCtrl();
            this._expandSettingPosHint = new ObmeZo.CynodorLabelCtrl();
            this.contextMenuPreview = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.contextMenuRecorderPreview_ChangeToFullScreen = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            ((System.ComponentModel.ISupportInitialize)(this.splitPanelChangeView)).BeginInit();
            this.splitPanelChangeView.Panel1.SuspendLayout();
            this.splitPanelChangeView.SuspendLayout();
            this.contextMenuSettingArea.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitPanelVer)).BeginInit();
            this.splitPanelVer.Panel1.SuspendLayout();
            this.splitPanelVer.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitPanelHor)).BeginInit();
            this.splitPanelHor.Panel1.SuspendLayout();
            this.splitPanelHor.Panel2.SuspendLayout();
            this.splitPanelHor.SuspendLayout();
            this.previewPanel.SuspendLayout();
            this.recorderPanelWindowBack.SuspendLayout();
            this.tableLayoutPreviewInfo.SuspendLayout();
            this.controllerTableRight.SuspendLayout();
            this.controllerTableLeft.SuspendLayout();
            this.controllerTableCenter.SuspendLayout();
            this.contextMenuPreview.SuspendLayout();
            this.SuspendLayout();
            // 
            // toggleToVTRBatchView
            // 
            this.toggleToVTRBatchView.BackColor = System.Drawing.Color.Transparent;
            this.toggleToVTRBatchView.ButtonImages = ((System.Drawing.Bitmap)(null));
            this.toggleToVTRBatchView.ColorTransparent = System.Drawing.Color.Empty;
            this.toggleToVTRBatchView.Location = new System.Drawing.Point(227, 1);
            this.toggleToVTRBatchView.Name = "toggleToVTRBatchView";
            this.toggleToVTRBatchView.Size = new System.Drawing.Size(65, 23);
            this.toggleToVTRBatchView.SkinGetMode = ObmeZo.SkinGetType.Main;
            this.toggleToVTRBatchView.StateImageNo1 = ObmeZo.CynodorImageToggleCheckButtonCtrl.ImageState.Normal;
            this.toggleToVTRBatchView.StateImageNo2 = ObmeZo.CynodorImageToggleCheckButtonCtrl.ImageState.MouseOver;
            this.toggleToVTRBatchView.StateImageNo3 = ObmeZo.CynodorImageToggleCheckButtonCtrl.ImageState.ActionClick;
            this.toggleToVTRBatchView.StateImageNo4 = ObmeZo.CynodorImageToggleCheckButtonCtrl.ImageState.ActionMouseOver;
            this.toggleToVTRBatchView.StateImageNo5 = ObmeZo.CynodorImageToggleCheckButtonCtrl.ImageState.Disable;
            this.toggleToVTRBatchView.StateImageNo6 = ObmeZo.CynodorImageToggleCheckButtonCtrl.ImageState.Hide;
            this.toggleToVTRBatchView.TabIndex = 3;
            this.toggleToVTRBatchView.Text = "Batch";
            this.toggleToVTRBatchView.ToggleMode = ObmeZo.CynodorImageToggleCheckButtonCtrl.ToggleType.Toggle;
            this.toggleToVTRBatchView.UseVisualStyleBackColor = true;
            this.toggleToVTRBatchView.MouseDown += new System.Windows.Forms.MouseEventHandler(this.toggleToVTRBatchView_MouseDown);
            // 
            // splitPanelChangeView
            // 
            this.splitPanelChangeView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitPanelChangeView.IsSplitterFixed = true;
            this.splitPanelChangeView.Location = new System.Drawing.Point(0, 0);
            this.splitPanelChangeView.Name = "splitPanelChangeView";
            this.splitPanelChangeView.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // splitPanelChangeView.Panel1
            // 
            this.splitPanelChangeView.Panel1.Controls.Add(this.toggleToLiveScheduleView);
            this.splitPanelChangeView.Panel1.Controls.Add(this.toggleToVTRBatchView);
            this.splitPanelChangeView.Panel1.Controls.Add(this.toggleToRemoteView);
            this.splitPanelChangeView.Panel1.Controls.Add(this.toggleToVTRView);
            this.splitPanelChangeView.Panel1.Controls.Add(this.toggleToLiveView);
            this.splitPanelChangeView.Panel1.Controls.Add(this.btnEject);
            this.splitPanelChangeView.Size = new System.Drawing.Size(401, 245);
            this.splitPanelChangeView.SplitterDistance = 25;
            this.splitPanelChangeView.SplitterWidth = 2;
            this.splitPanelChangeView.TabIndex = 0;
            // 
            // toggleToLiveScheduleView
            // 
            this.toggleToLiveScheduleView.BackColor = System.Drawing.Color.Transparent;
            this.toggleToLiveScheduleView.ButtonImages = ((System.Drawing.Bitmap)(null));
            this.toggleToLiveScheduleView.ColorTransparent = System.Drawing.Color.Empty;
            this.toggleToLiveScheduleView.Location = new System.Drawing.Point(248, 1);
            this.toggleToLiveScheduleView.Name = "toggleToLiveScheduleView";
            this.toggleToLiveScheduleView.Size = new System.Drawing.Size(80, 23);
            this.toggleToLiveScheduleView.SkinGetMode = ObmeZo.SkinGetType.Main;
            this.toggleToLiveScheduleView.StateImageNo1 = ObmeZo.CynodorImageToggleCheckButtonCtrl.ImageState.Normal;
            this.toggleToLiveScheduleView.StateImageNo2 = ObmeZo.CynodorImageToggleCheckButtonCtrl.ImageState.MouseOver;
            this.toggleToLiveScheduleView.StateImageNo3 = ObmeZo.CynodorImageToggleCheckButtonCtrl.ImageState.ActionClick;
            this.toggleToLiveScheduleView.StateImageNo4 = ObmeZo.CynodorImageToggleCheckButtonCtrl.ImageState.ActionMouseOver;
            this.toggleToLiveScheduleView.StateImageNo5 = ObmeZo.CynodorImageToggleCheckButtonCtrl.ImageState.Disable;
            this.toggleToLiveScheduleView.StateImageNo6 = ObmeZo.CynodorImageToggleCheckButtonCtrl.ImageState.Hide;
            this.toggleToLiveScheduleView.TabIndex = 5;
            this.toggleToLiveScheduleView.Text = "Schedule";
            this.toggleToLiveScheduleView.ToggleMode = ObmeZo.CynodorImageToggleCheckButtonCtrl.ToggleType.Toggle;
            this.toggleToLiveScheduleView.UseVisualStyleBackColor = true;
            this.toggleToLiveScheduleView.MouseDown += new System.Windows.Forms.MouseEventHandler(this.toggleToLiveScheduleView_MouseDown);
            // 
            // toggleToRemoteView
            // 
            this.toggleToRemoteView.BackColor = System.Drawing.Color.Transparent;
            this.toggleToRemoteView.ButtonImages = ((System.Drawing.Bitmap)(null));
            this.toggleToRemoteView.ColorTransparent = System.Drawing.Color.Empty;
            this.toggleToRemoteView.Location = new System.Drawing.Point(133, 1);
            this.toggleToRemoteView.Name = "toggleToRemoteView";
            this.toggleToRemoteView.Size = new System.Drawing.Size(65, 23);
            this.toggleToRemoteView.SkinGetMode = ObmeZo.SkinGetType.Main;
            this.toggleToRemoteView.StateImageNo1 = ObmeZo.CynodorImageToggleRadioButtonCtrl.ImageState.Normal;
            this.toggleToRemoteView.StateImageNo2 = ObmeZo.CynodorImageToggleRadioButtonCtrl.ImageState.MouseOver;
            this.toggleToRemoteView.StateImageNo3 = ObmeZo.CynodorImageToggleRadioButtonCtrl.ImageState.ActionClick;
            this.toggleToRemoteView.StateImageNo4 = ObmeZo.CynodorImageToggleRadioButtonCtrl.ImageState.ActionMouseOver;
            this.toggleToRemoteView.StateImageNo5 = ObmeZo.CynodorImageToggleRadioButtonCtrl.ImageState.Disable;
            this.toggleToRemoteView.StateImageNo6 = ObmeZo.CynodorImageToggleRadioButtonCtrl.ImageState.Hide;
            this.toggleToRemoteView.TabIndex = 2;
            this.toggleToRemoteView.Text = "Remote";
            this.toggleToRemoteView.ToggleMode = ObmeZo.CynodorImageToggleRadioButtonCtrl.ToggleType.Remote;
            this.toggleToRemoteView.UseVisualStyleBackColor = true;
            this.toggleToRemoteView.MouseDown += new System.Windows.Forms.MouseEventHandler(this.toggleToRemoteView_MouseDown);
            // 
            // toggleToVTRView
            // 
            this.toggleToVTRView.BackColor = System.Drawing.Color.Transparent;
            this.toggleToVTRView.ButtonImages = ((System.Drawing.Bitmap)(null));
            this.toggleToVTRView.ColorTransparent = System.Drawing.Color.Empty;
            this.toggleToVTRView.Location = new System.Drawing.Point(68, 1);
            this.toggleToVTRView.Name = "toggleToVTRView";
            this.toggleToVTRView.Size = new System.Drawing.Size(65, 23);
            this.toggleToVTRView.SkinGetMode = ObmeZo.SkinGetType.Main;
            this.toggleToVTRView.StateImageNo1 = ObmeZo.CynodorImageToggleRadioButtonCtrl.ImageState.Normal;
            this.toggleToVTRView.StateImageNo2 = ObmeZo.CynodorImageToggleRadioButtonCtrl.ImageState.MouseOver;
            this.toggleToVTRView.StateImageNo3 = ObmeZo.CynodorImageToggleRadioButtonCtrl.ImageState.ActionClick;
            this.toggleToVTRView.StateImageNo4 = ObmeZo.CynodorImageToggleRadioButtonCtrl.ImageState.ActionMouseOver;
            this.toggleToVTRView.StateImageNo5 = ObmeZo.CynodorImageToggleRadioButtonCtrl.ImageState.Disable;
            this.toggleToVTRView.StateImageNo6 = ObmeZo.CynodorImageToggleRadioButtonCtrl.ImageState.Hide;
            this.toggleToVTRView.TabIndex = 1;
            this.toggleToVTRView.Text = "VTR";
            this.toggleToVTRView.ToggleMode = ObmeZo.CynodorImageToggleRadioButtonCtrl.ToggleType.VTR;
            this.toggleToVTRView.UseVisualStyleBackColor = true;
            this.toggleToVTRView.MouseDown += new System.Windows.Forms.MouseEventHandler(this.toggleToVTRView_MouseDown);
            // 
            // toggleToLiveView
            // 
            this.toggleToLiveView.BackColor = System.Drawing.Color.Transparent;
            this.toggleToLiveView.ButtonImages = ((System.Drawing.Bitmap)(null));
            this.toggleToLiveView.ColorTransparent = System.Drawing.Color.Empty;
            this.toggleToLiveView.Location = new System.Drawing.Point(3, 1);
            this.toggleToLiveView.Name = "toggleToLiveView";
            this.toggleToLiveView.Size = new System.Drawing.Size(65, 23);
            this.toggleToLiveView.SkinGetMode = ObmeZo.SkinGetType.Main;
            this.toggleToLiveView.StateImageNo1 = ObmeZo.CynodorImageToggleRadioButtonCtrl.ImageState.Normal;
            this.toggleToLiveView.StateImageNo2 = ObmeZo.CynodorImageToggleRadioButtonCtrl.ImageState.MouseOver;
            this.toggleToLiveView.StateImageNo3 = ObmeZo.CynodorImageToggleRadioButtonCtrl.ImageState.ActionClick;
            this.toggleToLiveView.StateImageNo4 = ObmeZo.CynodorImageToggleRadioButtonCtrl.ImageState.ActionMouseOver;
            this.toggleToLiveView.StateImageNo5 = ObmeZo.CynodorImageToggleRadioButtonCtrl.ImageState.Disable;
            this.toggleToLiveView.StateImageNo6 = ObmeZo.CynodorImageToggleRadioButtonCtrl.ImageState.Hide;
            this.toggleToLiveView.TabIndex = 0;
            this.toggleToLiveView.Text = "Live";
            this.toggleToLiveView.ToggleMode = ObmeZo.CynodorImageToggleRadioButtonCtrl.ToggleType.Live;
            this.toggleToLiveView.UseVisualStyleBackColor = true;
            this.toggleToLiveView.MouseDown += new System.Windows.Forms.MouseEventHandler(this.toggleToLiveView_MouseDown);
            // 
            // btnEject
            // 
            this.btnEject.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnEject.BackColor = System.Drawing.Color.Transparent;
            this.btnEject.ButtonImages = ((System.Drawing.Bitmap)(null));
            this.btnEject.ColorTransparent = System.Drawing.Color.Empty;
            this.btnEject.ForeColor = System.Drawing.Color.Black;
            this.btnEject.Location = new System.Drawing.Point(370, -1);
            this.btnEject.Name = "btnEject";
            this.btnEject.Size = new System.Drawing.Size(31, 25);
            this.btnEject.StateImageNo1 = ObmeZo.CynodorImageButtonCtrl.State.Normal;
            this.btnEject.StateImageNo2 = ObmeZo.CynodorImageButtonCtrl.State.MouseOver;
            this.btnEject.StateImageNo3 = ObmeZo.CynodorImageButtonCtrl.State.ActionClick;
            this.btnEject.StateImageNo4 = ObmeZo.CynodorImageButtonCtrl.State.ActionMouseOver;
            this.btnEject.StateImageNo5 = ObmeZo.CynodorImageButtonCtrl.State.Disable;
            this.btnEject.TabIndex = 4;
            this.btnEject.Text = "Eject";
            this.btnEject.UseVisualStyleBackColor = false;
            this.btnEject.Click += new System.EventHandler(this.btnEject_Click);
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
            this.btnSwitchSettingArea.StateImageNo1 = ObmeZo.CynodorImageButtonCtrl.State.Normal;
            this.btnSwitchSettingArea.StateImageNo2 = ObmeZo.CynodorImageButtonCtrl.State.MouseOver;
            this.btnSwitchSettingArea.StateImageNo3 = ObmeZo.CynodorImageButtonCtrl.State.ActionClick;
            this.btnSwitchSettingArea.StateImageNo4 = ObmeZo.CynodorImageButtonCtrl.State.ActionMouseOver;
            this.btnSwitchSettingArea.StateImageNo5 = ObmeZo.CynodorImageButtonCtrl.State.Disable;
            this.btnSwitchSettingArea.TabIndex = 3;
            this.btnSwitchSettingArea.Text = "▼";
            this.btnSwitchSettingArea.UseVisualStyleBackColor = true;
            this.btnSwitchSettingArea.Click += new System.EventHandler(this.btnSwitchSettingArea_Click);
            // 
            // contextMenuSettingArea
            // 
            this.contextMenuSettingArea.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.contextMenuSettingArea_Audio,
            this.contextMenuSettingArea_EventJumpTransition,
            this.contextMenuSettingArea_TCStatus,
            this.contextMenuSettingArea_Marker});
            this.contextMenuSettingArea.Name = "contextMenuSettingArea";
            this.contextMenuSettingArea.Size = new System.Drawing.Size(174, 92);
            this.contextMenuSettingArea.Text = "Select Extended View";
            // 
            // contextMenuSettingArea_Audio
            // 
            this.contextMenuSettingArea_Audio.Name = "contextMenuSettingArea_Audio";
            this.contextMenuSettingArea_Audio.Size = new System.Drawing.Size(173, 22);
            this.contextMenuSettingArea_Audio.Tag = "Audio";
            this.contextMenuSettingArea_Audio.Text = "Audio";
            this.contextMenuSettingArea_Audio.Click += new System.EventHandler(this.menuSettingArea_Click);
            // 
            // contextMenuSettingArea_EventJumpTransition
            // 
            this.contextMenuSettingArea_EventJumpTransition.Name = "contextMenuSettingArea_EventJumpTransition";
            this.contextMenuSettingArea_EventJumpTransition.Size = new System.Drawing.Size(173, 22);
            this.contextMenuSettingArea_EventJumpTransition.Tag = "EventJumpTransition";
            this.contextMenuSettingArea_EventJumpTransition.Text = "Transition (Playlist)";
            this.contextMenuSettingArea_EventJumpTransition.Click += new System.EventHandler(this.menuSettingArea_Click);
            // 
            // contextMenuSettingArea_TCStatus
            // 
            this.contextMenuSettingArea_TCStatus.Name = "contextMenuSettingArea_TCStatus";
            this.contextMenuSettingArea_TCStatus.Size = new System.Drawing.Size(173, 22);
            this.contextMenuSettingArea_TCStatus.Tag = "TCStatus";
            this.contextMenuSettingArea_TCStatus.Text = "Timecode Status";
            this.contextMenuSettingArea_TCStatus.Click += new System.EventHandler(this.menuSettingArea_Click);
            // 
            // contextMenuSettingArea_Marker
            // 
            this.contextMenuSettingArea_Marker.Name = "contextMenuSettingArea_Marker";
            this.contextMenuSettingArea_Marker.Size = new System.Drawing.Size(173, 22);
            this.contextMenuSettingArea_Marker.Tag = "Marker";
            this.contextMenuSettingArea_Marker.Text = "Marker";
            this.contextMenuSettingArea_Marker.Click += new System.EventHandler(this.menuSettingArea_Click);
            // 
            // splitPanelVer
            // 
            this.splitPanelVer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitPanelVer.Location = new System.Drawing.Point(0, 0);
            this.splitPanelVer.Name = "splitPanelVer";
            this.splitPanelVer.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // splitPanelVer.Panel1
            // 
            this.splitPanelVer.Panel1.Controls.Add(this.splitPanelHor);
            // 
            // splitPanelVer.Panel2
            // 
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
            this.previewPanel.Controls.Add(this.audioLevelMeterSmall);
            this.previewPanel.Controls.Add(this.recorderPanelWindowBack);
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
            this.previewPanel.ResizeStyle = ObmeZo.CynodorPreviewPanelCtrl.ResizeMode.AdjustHeight;
            this.previewPanel.ShowAudioMeter = true;
            this.previewPanel.Size = new System.Drawing.Size(EXPANDOFF_WIDTH, 245);
            this.previewPanel.TabIndex = 0;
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
            this.audioLevelMeterSmall.Name = "audioLevelMeterSmall";
            this.audioLevelMeterSmall.ReferenceLevel = ObmeZo.AudioLevelMeterReferenceLevel.dBfs;
            this.audioLevelMeterSmall.ScaleMode = ObmeZo.AudioLevelMeterScaleMode.Peak;
            this.audioLevelMeterSmall.Size = new System.Drawing.Size(48, 135);
            this.audioLevelMeterSmall.TabIndex = 5;
            // 
            // recorderPanelWindowBack
            // 
            this.recorderPanelWindowBack.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.recorderPanelWindowBack.BackColor = System.Drawing.Color.Black;
            this.recorderPanelWindowBack.Controls.Add(this.panelRecorderPreview);
            this.recorderPanelWindowBack.Location = new System.Drawing.Point(9, 13);
            this.recorderPanelWindowBack.Margin = new System.Windows.Forms.Padding(0);
            this.recorderPanelWindowBack.Name = "recorderPanelWindowBack";
            this.recorderPanelWindowBack.Size = new System.Drawing.Size(395, 140);
            this.recorderPanelWindowBack.TabIndex = 0;
            this.recorderPanelWindowBack.SizeChanged += new System.EventHandler(this.recorderPanelWindowBack_SizeChanged);
            // 
            // panelRecorderPreview
            // 
            this.panelRecorderPreview.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panelRecorderPreview.BackColor = System.Drawing.Color.Gray;
            this.panelRecorderPreview.Location = new System.Drawing.Point(97, 20);
            this.panelRecorderPreview.Margin = new System.Windows.Forms.Padding(0);
            this.panelRecorderPreview.Name = "panelRecorderPreview";
            this.panelRecorderPreview.Size = new System.Drawing.Size(200, 100);
            this.panelRecorderPreview.TabIndex = 1;
            // 
            // tableLayoutPreviewInfo
            // 
            this.tableLayoutPreviewInfo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.tableLayoutPreviewInfo.BackColor = System.Drawing.Color.Transparent;
            this.tableLayoutPreviewInfo.ColumnCount = 5;
            this.tableLayoutPreviewInfo.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.tableLayoutPreviewInfo.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 120F));
            this.tableLayoutPreviewInfo.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPreviewInfo.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 60F));
            this.tableLayoutPreviewInfo.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 90F));
            this.tableLayoutPreviewInfo.Controls.Add(this.cynodorLabelCtrl1, 0, 0);
            this.tableLayoutPreviewInfo.Controls.Add(this.labelLeftTimecode, 1, 0);
            this.tableLayoutPreviewInfo.Controls.Add(this.labelRightTimecode, 4, 0);
            this.tableLayoutPreviewInfo.Controls.Add(this.cynodorLabelCtrl2, 3, 0);
            this.tableLayoutPreviewInfo.Location = new System.Drawing.Point(11, 153);
            this.tableLayoutPreviewInfo.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPreviewInfo.Name = "tableLayoutPreviewInfo";
            this.tableLayoutPreviewInfo.RowCount = 1;
            this.tableLayoutPreviewInfo.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPreviewInfo.Size = new System.Drawing.Size(392, 21);
            this.tableLayoutPreviewInfo.TabIndex = 1;
            // 
            // cynodorLabelCtrl1
            // 
            this.cynodorLabelCtrl1.AutoSize = true;
            this.cynodorLabelCtrl1.BackColor = System.Drawing.Color.Transparent;
            this.cynodorLabelCtrl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cynodorLabelCtrl1.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cynodorLabelCtrl1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.cynodorLabelCtrl1.HoverFeedbackType = ObmeZo.CynodorLabelCtrl.HoverFeedback.None;
            this.cynodorLabelCtrl1.Location = new System.Drawing.Point(0, 0);
            this.cynodorLabelCtrl1.Margin = new System.Windows.Forms.Padding(0);
            this.cynodorLabelCtrl1.Name = "cynodorLabelCtrl1";
            this.cynodorLabelCtrl1.SingleLineMode = false;
            this.cynodorLabelCtrl1.Size = new System.Drawing.Size(40, 21);
            this.cynodorLabelCtrl1.SkinGetMode = ObmeZo.SkinGetType.Main;
            this.cynodorLabelCtrl1.TabIndex = 2;
            this.cynodorLabelCtrl1.Text = "Cur:";
            this.cynodorLabelCtrl1.TextAlign = System.Drawing.ContentAlignment.BottomRight;
            // 
            // labelLeftTimecode
            // 
            this.labelLeftTimecode.AutoSize = true;
            this.labelLeftTimecode.BackColor = System.Drawing.Color.Transparent;
            this.labelLeftTimecode.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelLeftTimecode.Font = new System.Drawing.Font("Lucida Console", 11.25F, System.Drawing.FontStyle.Bold);
            this.labelLeftTimecode.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.labelLeftTimecode.HoverFeedbackType = ObmeZo.CynodorLabelCtrl.HoverFeedback.None;
            this.labelLeftTimecode.Location = new System.Drawing.Point(40, 0);
            this.labelLeftTimecode.Margin = new System.Windows.Forms.Padding(0);
            this.labelLeftTimecode.Name = "labelLeftTimecode";
            this.labelLeftTimecode.SingleLineMode = false;
            this.labelLeftTimecode.Size = new System.Drawing.Size(120, 21);
            this.labelLeftTimecode.SkinGetMode = ObmeZo.SkinGetType.Main;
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
            this.labelRightTimecode.HoverFeedbackType = ObmeZo.CynodorLabelCtrl.HoverFeedback.None;
            this.labelRightTimecode.Location = new System.Drawing.Point(302, 0);
            this.labelRightTimecode.Margin = new System.Windows.Forms.Padding(0);
            this.labelRightTimecode.Name = "labelRightTimecode";
            this.labelRightTimecode.SingleLineMode = false;
            this.labelRightTimecode.Size = new System.Drawing.Size(90, 21);
            this.labelRightTimecode.SkinGetMode = ObmeZo.SkinGetType.Main;
            this.labelRightTimecode.TabIndex = 1;
            this.labelRightTimecode.Text = "00:00:00;00";
            this.labelRightTimecode.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            // 
            // cynodorLabelCtrl2
            // 
            this.cynodorLabelCtrl2.AutoSize = true;
            this.cynodorLabelCtrl2.BackColor = System.Drawing.Color.Transparent;
            this.cynodorLabelCtrl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cynodorLabelCtrl2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.cynodorLabelCtrl2.HoverFeedbackType = ObmeZo.CynodorLabelCtrl.HoverFeedback.None;
            this.cynodorLabelCtrl2.Location = new System.Drawing.Point(242, 0);
            this.cynodorLabelCtrl2.Margin = new System.Windows.Forms.Padding(0);
            this.cynodorLabelCtrl2.Name = "cynodorLabelCtrl2";
            this.cynodorLabelCtrl2.SingleLineMode = false;
            this.cynodorLabelCtrl2.Size = new System.Drawing.Size(60, 21);
            this.cynodorLabelCtrl2.SkinGetMode = ObmeZo.SkinGetType.Main;
            this.cynodorLabelCtrl2.TabIndex = 3;
            this.cynodorLabelCtrl2.Text = "Elapsed:";
            this.cynodorLabelCtrl2.TextAlign = System.Drawing.ContentAlignment.BottomRight;
            // 
            // btnSubclip
            // 
            this.btnSubclip.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnSubclip.BackColor = System.Drawing.Color.Transparent;
            this.btnSubclip.ButtonImages = ((System.Drawing.Bitmap)(null));
            this.btnSubclip.ColorTransparent = System.Drawing.Color.Empty;
            this.btnSubclip.ForeColor = System.Drawing.Color.Black;
            this.btnSubclip.Location = new System.Drawing.Point(433, 209);
            this.btnSubclip.Margin = new System.Windows.Forms.Padding(0);
            this.btnSubclip.Name = "btnSubclip";
            this.btnSubclip.Size = new System.Drawing.Size(43, 29);
            this.btnSubclip.StateImageNo1 = ObmeZo.CynodorImageButtonCtrl.State.Normal;
            this.btnSubclip.StateImageNo2 = ObmeZo.CynodorImageButtonCtrl.State.MouseOver;
            this.btnSubclip.StateImageNo3 = ObmeZo.CynodorImageButtonCtrl.State.ActionClick;
            this.btnSubclip.StateImageNo4 = ObmeZo.CynodorImageButtonCtrl.State.ActionMouseOver;
            this.btnSubclip.StateImageNo5 = ObmeZo.CynodorImageButtonCtrl.State.Disable;
            this.btnSubclip.TabIndex = 4;
            this.btnSubclip.Text = "Subclip";
            this.btnSubclip.UseVisualStyleBackColor = true;
            this.btnSubclip.Click += new System.EventHandler(this.btnSubclip_Click);
            // 
            // btnDeleteMarks
            // 
            this.btnDeleteMarks.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnDeleteMarks.BackColor = System.Drawing.Color.Transparent;
            this.btnDeleteMarks.ButtonImages = ((System.Drawing.Bitmap)(null));
            this.btnDeleteMarks.ColorTransparent = System.Drawing.Color.Empty;
            this.btnDeleteMarks.ForeColor = System.Drawing.Color.Black;
            this.btnDeleteMarks.Location = new System.Drawing.Point(395, 209);
            this.btnDeleteMarks.Margin = new System.Windows.Forms.Padding(0);
            this.btnDeleteMarks.Name = "btnDeleteMarks";
            this.btnDeleteMarks.Size = new System.Drawing.Size(37, 29);
            this.btnDeleteMarks.StateImageNo1 = ObmeZo.CynodorImageButtonCtrl.State.Normal;
            this.btnDeleteMarks.StateImageNo2 = ObmeZo.CynodorImageButtonCtrl.State.MouseOver;
            this.btnDeleteMarks.StateImageNo3 = ObmeZo.CynodorImageButtonCtrl.State.ActionClick;
            this.btnDeleteMarks.StateImageNo4 = ObmeZo.CynodorImageButtonCtrl.State.ActionMouseOver;
            this.btnDeleteMarks.StateImageNo5 = ObmeZo.CynodorImageButtonCtrl.State.Disable;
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
            this.btnMarkIn.ButtonImages = ((System.Drawing.Bitmap)(null));
            this.btnMarkIn.ColorTransparent = System.Drawing.Color.Empty;
            this.btnMarkIn.ForeColor = System.Drawing.Color.Black;
            this.btnMarkIn.Location = new System.Drawing.Point(0, 0);
            this.btnMarkIn.Margin = new System.Windows.Forms.Padding(0);
            this.btnMarkIn.Name = "btnMarkIn";
            this.btnMarkIn.Size = new System.Drawing.Size(26, 30);
            this.btnMarkIn.StateImageNo1 = ObmeZo.CynodorImageButtonCtrl.State.Normal;
            this.btnMarkIn.StateImageNo2 = ObmeZo.CynodorImageButtonCtrl.State.MouseOver;
            this.btnMarkIn.StateImageNo3 = ObmeZo.CynodorImageButtonCtrl.State.ActionClick;
            this.btnMarkIn.StateImageNo4 = ObmeZo.CynodorImageButtonCtrl.State.ActionMouseOver;
            this.btnMarkIn.StateImageNo5 = ObmeZo.CynodorImageButtonCtrl.State.Disable;
            this.btnMarkIn.TabIndex = 0;
            this.btnMarkIn.Text = "MarkIn";
            this.btnMarkIn.UseVisualStyleBackColor = true;
            this.btnMarkIn.Click += new System.EventHandler(this.btnMarkIn_Click);
            // 
            // btnMarkOut
            // 
            this.btnMarkOut.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btnMarkOut.BackColor = System.Drawing.Color.Transparent;
            this.btnMarkOut.ButtonImages = ((System.Drawing.Bitmap)(null));
            this.btnMarkOut.ColorTransparent = System.Drawing.Color.Empty;
            this.btnMarkOut.ForeColor = System.Drawing.Color.Black;
            this.btnMarkOut.Location = new System.Drawing.Point(26, 0);
            this.btnMarkOut.Margin = new System.Windows.Forms.Padding(0);
            this.btnMarkOut.Name = "btnMarkOut";
            this.btnMarkOut.Size = new System.Drawing.Size(26, 30);
            this.btnMarkOut.StateImageNo1 = ObmeZo.CynodorImageButtonCtrl.State.Normal;
            this.btnMarkOut.StateImageNo2 = ObmeZo.CynodorImageButtonCtrl.State.MouseOver;
            this.btnMarkOut.StateImageNo3 = ObmeZo.CynodorImageButtonCtrl.State.ActionClick;
            this.btnMarkOut.StateImageNo4 = ObmeZo.CynodorImageButtonCtrl.State.ActionMouseOver;
            this.btnMarkOut.StateImageNo5 = ObmeZo.CynodorImageButtonCtrl.State.Disable;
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
            this.btnGotoMarkIn.ButtonImages = ((System.Drawing.Bitmap)(null));
            this.btnGotoMarkIn.ColorTransparent = System.Drawing.Color.Empty;
            this.btnGotoMarkIn.ForeColor = System.Drawing.Color.Black;
            this.btnGotoMarkIn.Location = new System.Drawing.Point(0, 0);
            this.btnGotoMarkIn.Margin = new System.Windows.Forms.Padding(0);
            this.btnGotoMarkIn.Name = "btnGotoMarkIn";
            this.btnGotoMarkIn.Size = new System.Drawing.Size(26, 30);
            this.btnGotoMarkIn.StateImageNo1 = ObmeZo.CynodorImageButtonCtrl.State.Normal;
            this.btnGotoMarkIn.StateImageNo2 = ObmeZo.CynodorImageButtonCtrl.State.MouseOver;
            this.btnGotoMarkIn.StateImageNo3 = ObmeZo.CynodorImageButtonCtrl.State.ActionClick;
            this.btnGotoMarkIn.StateImageNo4 = ObmeZo.CynodorImageButtonCtrl.State.ActionMouseOver;
            this.btnGotoMarkIn.StateImageNo5 = ObmeZo.CynodorImageButtonCtrl.State.Disable;
            this.btnGotoMarkIn.TabIndex = 0;
            this.btnGotoMarkIn.Text = "GoToMarkIn";
            this.btnGotoMarkIn.UseVisualStyleBackColor = true;
            this.btnGotoMarkIn.Click += new System.EventHandler(this.btnGotoMarkIn_Click);
            // 
            // btnGotoMarkOut
            // 
            this.btnGotoMarkOut.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btnGotoMarkOut.BackColor = System.Drawing.Color.Transparent;
            this.btnGotoMarkOut.ButtonImages = ((System.Drawing.Bitmap)(null));
            this.btnGotoMarkOut.ColorTransparent = System.Drawing.Color.Empty;
            this.btnGotoMarkOut.ForeColor = System.Drawing.Color.Black;
            this.btnGotoMarkOut.Location = new System.Drawing.Point(26, 0);
            this.btnGotoMarkOut.Margin = new System.Windows.Forms.Padding(0);
            this.btnGotoMarkOut.Name = "btnGotoMarkOut";
            this.btnGotoMarkOut.Size = new System.Drawing.Size(26, 30);
            this.btnGotoMarkOut.StateImageNo1 = ObmeZo.CynodorImageButtonCtrl.State.Normal;
            this.btnGotoMarkOut.StateImageNo2 = ObmeZo.CynodorImageButtonCtrl.State.MouseOver;
            this.btnGotoMarkOut.StateImageNo3 = ObmeZo.CynodorImageButtonCtrl.State.ActionClick;
            this.btnGotoMarkOut.StateImageNo4 = ObmeZo.CynodorImageButtonCtrl.State.ActionMouseOver;
            this.btnGotoMarkOut.StateImageNo5 = ObmeZo.CynodorImageButtonCtrl.State.Disable;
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
            this.scrubberBarCtrl.ViewMode = ObmeZo.CynodorScrubberBarCtrl.BarViewType.Both;
            // 
            // controllerTableCenter
            // 
            this.controllerTableCenter.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.controllerTableCenter.BackColor = System.Drawing.Color.Transparent;
            this.controllerTableCenter.ColumnCount = 7;
            this.controllerTableCenter.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 12.5F));
            this.controllerTableCenter.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 12.5F));
            this.controllerTableCenter.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 12.5F));
            this.controllerTableCenter.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.controllerTableCenter.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 12.5F));
            this.controllerTableCenter.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 12.5F));
            this.controllerTableCenter.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 12.5F));
            this.controllerTableCenter.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.controllerTableCenter.Controls.Add(this.btnRewind, 0, 0);
            this.controllerTableCenter.Controls.Add(this.btnStepBack, 1, 0);
            this.controllerTableCenter.Controls.Add(this.btnStop, 2, 0);
            this.controllerTableCenter.Controls.Add(this.btnFastForward, 6, 0);
            this.controllerTableCenter.Controls.Add(this.btnStepForward, 5, 0);
            this.controllerTableCenter.Controls.Add(this.btnPlay, 4, 0);
            this.controllerTableCenter.Controls.Add(this.btnRec, 3, 0);
            this.controllerTableCenter.Location = new System.Drawing.Point(67, 207);
            this.controllerTableCenter.Margin = new System.Windows.Forms.Padding(0);
            this.controllerTableCenter.Name = "controllerTableCenter";
            this.controllerTableCenter.RowCount = 1;
            this.controllerTableCenter.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.controllerTableCenter.Size = new System.Drawing.Size(264, 33);
            this.controllerTableCenter.TabIndex = 10;
            // 
            // btnRewind
            // 
            this.btnRewind.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btnRewind.BackColor = System.Drawing.Color.Transparent;
            this.btnRewind.ButtonImages = ((System.Drawing.Bitmap)(null));
            this.btnRewind.ColorTransparent = System.Drawing.Color.Empty;
            this.btnRewind.ForeColor = System.Drawing.Color.Black;
            this.btnRewind.Location = new System.Drawing.Point(0, 2);
            this.btnRewind.Margin = new System.Windows.Forms.Padding(0);
            this.btnRewind.Name = "btnRewind";
            this.btnRewind.Size = new System.Drawing.Size(33, 29);
            this.btnRewind.StateImageNo1 = ObmeZo.CynodorImageButtonCtrl.State.Normal;
            this.btnRewind.StateImageNo2 = ObmeZo.CynodorImageButtonCtrl.State.MouseOver;
            this.btnRewind.StateImageNo3 = ObmeZo.CynodorImageButtonCtrl.State.ActionClick;
            this.btnRewind.StateImageNo4 = ObmeZo.CynodorImageButtonCtrl.State.ActionMouseOver;
            this.btnRewind.StateImageNo5 = ObmeZo.CynodorImageButtonCtrl.State.Disable;
            this.btnRewind.TabIndex = 0;
            this.btnRewind.Text = "Rewind";
            this.btnRewind.UseVisualStyleBackColor = true;
            this.btnRewind.Click += new System.EventHandler(this.btnRewind_Click);
            // 
            // btnStepBack
            // 
            this.btnStepBack.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btnStepBack.BackColor = System.Drawing.Color.Transparent;
            this.btnStepBack.ButtonImages = ((System.Drawing.Bitmap)(null));
            this.btnStepBack.ColorTransparent = System.Drawing.Color.Empty;
            this.btnStepBack.ForeColor = System.Drawing.Color.Black;
            this.btnStepBack.Location = new System.Drawing.Point(33, 2);
            this.btnStepBack.Margin = new System.Windows.Forms.Padding(0);
            this.btnStepBack.Name = "btnStepBack";
            this.btnStepBack.Size = new System.Drawing.Size(33, 29);
            this.btnStepBack.StateImageNo1 = ObmeZo.CynodorImageButtonCtrl.State.Normal;
            this.btnStepBack.StateImageNo2 = ObmeZo.CynodorImageButtonCtrl.State.MouseOver;
            this.btnStepBack.StateImageNo3 = ObmeZo.CynodorImageButtonCtrl.State.ActionClick;
            this.btnStepBack.StateImageNo4 = ObmeZo.CynodorImageButtonCtrl.State.ActionMouseOver;
            this.btnStepBack.StateImageNo5 = ObmeZo.CynodorImageButtonCtrl.State.Disable;
            this.btnStepBack.TabIndex = 1;
            this.btnStepBack.Text = "Step Back";
            this.btnStepBack.UseVisualStyleBackColor = true;
            this.btnStepBack.Click += new System.EventHandler(this.btnStepBack_Click);
            // 
            // btnStop
            // 
            this.btnStop.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btnStop.BackColor = System.Drawing.Color.Transparent;
            this.btnStop.ButtonImages = ((System.Drawing.Bitmap)(null));
            this.btnStop.ColorTransparent = System.Drawing.Color.Empty;
            this.btnStop.ForeColor = System.Drawing.Color.Black;
            this.btnStop.Location = new System.Drawing.Point(66, 2);
            this.btnStop.Margin = new System.Windows.Forms.Padding(0);
            this.btnStop.Name = "btnStop";
            this.btnStop.Size = new System.Drawing.Size(33, 29);
            this.btnStop.StateImageNo1 = ObmeZo.CynodorImageButtonCtrl.State.Normal;
            this.btnStop.StateImageNo2 = ObmeZo.CynodorImageButtonCtrl.State.MouseOver;
            this.btnStop.StateImageNo3 = ObmeZo.CynodorImageButtonCtrl.State.ActionClick;
            this.btnStop.StateImageNo4 = ObmeZo.CynodorImageButtonCtrl.State.ActionMouseOver;
            this.btnStop.StateImageNo5 = ObmeZo.CynodorImageButtonCtrl.State.Disable;
            this.btnStop.TabIndex = 2;
            this.btnStop.Text = "stop";
            this.btnStop.UseVisualStyleBackColor = true;
            this.btnStop.Click += new System.EventHandler(this.btnStop_Click);
            // 
            // btnFastForward
            // 
            this.btnFastForward.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btnFastForward.BackColor = System.Drawing.Color.Transparent;
            this.btnFastForward.ButtonImages = ((System.Drawing.Bitmap)(null));
            this.btnFastForward.ColorTransparent = System.Drawing.Color.Empty;
            this.btnFastForward.ForeColor = System.Drawing.Color.Black;
            this.btnFastForward.Location = new System.Drawing.Point(231, 2);
            this.btnFastForward.Margin = new System.Windows.Forms.Padding(0);
            this.btnFastForward.Name = "btnFastForward";
            this.btnFastForward.Size = new System.Drawing.Size(33, 29);
            this.btnFastForward.StateImageNo1 = ObmeZo.CynodorImageButtonCtrl.State.Normal;
            this.btnFastForward.StateImageNo2 = ObmeZo.CynodorImageButtonCtrl.State.MouseOver;
            this.btnFastForward.StateImageNo3 = ObmeZo.CynodorImageButtonCtrl.State.ActionClick;
            this.btnFastForward.StateImageNo4 = ObmeZo.CynodorImageButtonCtrl.State.ActionMouseOver;
            this.btnFastForward.StateImageNo5 = ObmeZo.CynodorImageButtonCtrl.State.Disable;
            this.btnFastForward.TabIndex = 6;
            this.btnFastForward.Text = "Fast Forward";
            this.btnFastForward.UseVisualStyleBackColor = true;
            this.btnFastForward.Click += new System.EventHandler(this.btnFastForward_Click);
            // 
            // btnStepForward
            // 
            this.btnStepForward.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btnStepForward.BackColor = System.Drawing.Color.Transparent;
            this.btnStepForward.ButtonImages = ((System.Drawing.Bitmap)(null));
            this.btnStepForward.ColorTransparent = System.Drawing.Color.Empty;
            this.btnStepForward.ForeColor = System.Drawing.Color.Black;
            this.btnStepForward.Location = new System.Drawing.Point(198, 2);
            this.btnStepForward.Margin = new System.Windows.Forms.Padding(0);
            this.btnStepForward.Name = "btnStepForward";
            this.btnStepForward.Size = new System.Drawing.Size(33, 29);
            this.btnStepForward.StateImageNo1 = ObmeZo.CynodorImageButtonCtrl.State.Normal;
            this.btnStepForward.StateImageNo2 = ObmeZo.CynodorImageButtonCtrl.State.MouseOver;
            this.btnStepForward.StateImageNo3 = ObmeZo.CynodorImageButtonCtrl.State.ActionClick;
            this.btnStepForward.StateImageNo4 = ObmeZo.CynodorImageButtonCtrl.State.ActionMouseOver;
            this.btnStepForward.StateImageNo5 = ObmeZo.CynodorImageButtonCtrl.State.Disable;
            this.btnStepForward.TabIndex = 5;
            this.btnStepForward.Text = "Step Forward";
            this.btnStepForward.UseVisualStyleBackColor = true;
            this.btnStepForward.Click += new System.EventHandler(this.btnStepForward_Click);
            // 
            // btnPlay
            // 
            this.btnPlay.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btnPlay.BackColor = System.Drawing.Color.Transparent;
            this.btnPlay.ButtonImages = ((System.Drawing.Bitmap)(null));
            this.btnPlay.ColorTransparent = System.Drawing.Color.Empty;
            this.btnPlay.ForeColor = System.Drawing.Color.Black;
            this.btnPlay.Location = new System.Drawing.Point(165, 2);
            this.btnPlay.Margin = new System.Windows.Forms.Padding(0);
            this.btnPlay.Name = "btnPlay";
            this.btnPlay.Size = new System.Drawing.Size(33, 29);
            this.btnPlay.StateImageNo1 = ObmeZo.CynodorImageButtonCtrl.State.Normal;
            this.btnPlay.StateImageNo2 = ObmeZo.CynodorImageButtonCtrl.State.MouseOver;
            this.btnPlay.StateImageNo3 = ObmeZo.CynodorImageButtonCtrl.State.ActionClick;
            this.btnPlay.StateImageNo4 = ObmeZo.CynodorImageButtonCtrl.State.ActionMouseOver;
            this.btnPlay.StateImageNo5 = ObmeZo.CynodorImageButtonCtrl.State.Disable;
            this.btnPlay.TabIndex = 4;
            this.btnPlay.Text = "play";
            this.btnPlay.UseVisualStyleBackColor = true;
            this.btnPlay.Click += new System.EventHandler(this.btnPlay_Click);
            // 
            // btnRec
            // 
            this.btnRec.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btnRec.BackColor = System.Drawing.Color.Transparent;
            this.btnRec.ButtonImages = ((System.Drawing.Bitmap)(null));
            this.btnRec.ColorTransparent = System.Drawing.Color.Empty;
            this.btnRec.ForeColor = System.Drawing.Color.Black;
            this.btnRec.Location = new System.Drawing.Point(107, 0);
            this.btnRec.Margin = new System.Windows.Forms.Padding(0);
            this.btnRec.Name = "btnRec";
            this.btnRec.Size = new System.Drawing.Size(50, 33);
            this.btnRec.StateImageNo1 = ObmeZo.CynodorImageButtonCtrl.State.Normal;
            this.btnRec.StateImageNo2 = ObmeZo.CynodorImageButtonCtrl.State.MouseOver;
            this.btnRec.StateImageNo3 = ObmeZo.CynodorImageButtonCtrl.State.ActionClick;
            this.btnRec.StateImageNo4 = ObmeZo.CynodorImageButtonCtrl.State.ActionMouseOver;
            this.btnRec.StateImageNo5 = ObmeZo.CynodorImageButtonCtrl.State.Disable;
            this.btnRec.TabIndex = 3;
            this.btnRec.Text = "rec";
            this.btnRec.UseVisualStyleBackColor = true;
            this.btnRec.Click += new System.EventHandler(this.btnRec_Click);
            // 
            // checkAudioAreaExpand
            // 
            this.checkAudioAreaExpand.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.checkAudioAreaExpand.BackColor = System.Drawing.Color.Transparent;
            this.checkAudioAreaExpand.ButtonImages = ((System.Drawing.Bitmap)(null));
            this.checkAudioAreaExpand.ColorTransparent = System.Drawing.Color.Empty;
            this.checkAudioAreaExpand.Location = new System.Drawing.Point(419, 153);
            this.checkAudioAreaExpand.Name = "checkAudioAreaExpand";
            this.checkAudioAreaExpand.Size = new System.Drawing.Size(30, 18);
            this.checkAudioAreaExpand.SkinGetMode = ObmeZo.SkinGetType.Main;
            this.checkAudioAreaExpand.StateImageNo1 = ObmeZo.CynodorImageToggleCheckButtonCtrl.ImageState.Normal;
            this.checkAudioAreaExpand.StateImageNo2 = ObmeZo.CynodorImageToggleCheckButtonCtrl.ImageState.MouseOver;
            this.checkAudioAreaExpand.StateImageNo3 = ObmeZo.CynodorImageToggleCheckButtonCtrl.ImageState.ActionClick;
            this.checkAudioAreaExpand.StateImageNo4 = ObmeZo.CynodorImageToggleCheckButtonCtrl.ImageState.ActionMouseOver;
            this.checkAudioAreaExpand.StateImageNo5 = ObmeZo.CynodorImageToggleCheckButtonCtrl.ImageState.Disable;
            this.checkAudioAreaExpand.StateImageNo6 = ObmeZo.CynodorImageToggleCheckButtonCtrl.ImageState.Hide;
            this.checkAudioAreaExpand.TabIndex = 6;
            this.checkAudioAreaExpand.Text = "Audio Expand";
            this.checkAudioAreaExpand.ToggleMode = ObmeZo.CynodorImageToggleCheckButtonCtrl.ToggleType.Toggle;
            this.checkAudioAreaExpand.UseVisualStyleBackColor = true;
            this.checkAudioAreaExpand.CheckedChanged += new System.EventHandler(this.checkAudioAreaExpand_CheckedChanged);
            // 
            // _expandSettingPosHint
            // 
            this._expandSettingPosHint.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this._expandSettingPosHint.BackColor = System.Drawing.Color.Transparent;
            this._expandSettingPosHint.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(247)))), ((int)(((byte)(247)))));
            this._expandSettingPosHint.HoverFeedbackType = ObmeZo.CynodorLabelCtrl.HoverFeedback.None;
            this._expandSettingPosHint.Location = new System.Drawing.Point(419, 153);
            this._expandSettingPosHint.Name = "_extendedPanelPos";
            this._expandSettingPosHint.SingleLineMode = false;
            this._expandSettingPosHint.Size = new System.Drawing.Size(30, 18);
            this._expandSettingPosHint.SkinGetMode = ObmeZo.SkinGetType.Main;
            this._expandSettingPosHint.TabIndex = 14;
            this._expandSettingPosHint.Text = "pos";
            this._expandSettingPosHint.Visible = false;
            // 
            // contextMenuPreview
            // 
            this.contextMenuPreview.Font = new System.Drawing.Font("Tahoma", 9F);
            this.contextMenuPreview.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.contextMenuRecorderPreview_ChangeToFullScreen,
            this.toolStripSeparator1});
            this.contextMenuPreview.Name = "contextMenuPlaylist";
            this.contextMenuPreview.Size = new System.Drawing.Size(368, 54);
            this.contextMenuPreview.Opening += new System.ComponentModel.CancelEventHandler(this.contextMenuPreview_Opening);
            // 
            // contextMenuRecorderPreview_ChangeToFullScreen
            // 
            this.contextMenuRecorderPreview_ChangeToFullScreen.Name = "contextMenuRecorderPreview_ChangeToFullScreen";
            this.contextMenuRecorderPreview_ChangeToFullScreen.Size = new System.Drawing.Size(367, 22);
            this.contextMenuRecorderPreview_ChangeToFullScreen.Text = "(contextMenuRecorderPreview_ChangeToFullScreen)";
            this.contextMenuRecorderPreview_ChangeToFullScreen.Click += new System.EventHandler(this.contextMenuRecorderPreview_ChangeToFullScreen_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(364, 6);
            // 
            // WorkstationRecorderMainForm
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(883, 350);
            this.Controls.Add(this.splitPanelVer);
            this.Name = "WorkstationRecorderMainForm";
            this.Text = "WorkstationPlayerForm";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.WorkstationRecorderMainForm_FormClosed);
            this.splitPanelChangeView.Panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitPanelChangeView)).EndInit();
            this.splitPanelChangeView.ResumeLayout(false);
            this.contextMenuSettingArea.ResumeLayout(false);
            this.splitPanelVer.Panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitPanelVer)).EndInit();
            this.splitPanelVer.ResumeLayout(false);
            this.splitPanelHor.Panel1.ResumeLayout(false);
            this.splitPanelHor.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitPanelHor)).EndInit();
            this.splitPanelHor.ResumeLayout(false);
            this.previewPanel.ResumeLayout(false);
            this.recorderPanelWindowBack.ResumeLayout(false);
            this.tableLayoutPreviewInfo.ResumeLayout(false);
            this.tableLayoutPreviewInfo.PerformLayout();
            this.controllerTableRight.ResumeLayout(false);
            this.controllerTableLeft.ResumeLayout(false);
            this.controllerTableCenter.ResumeLayout(false);
            this.contextMenuPreview.ResumeLayout(false);
            this.ResumeLayout(false);

        }

    }
}
