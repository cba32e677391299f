using System;
using System.Windows.Forms;

namespace Cytaria.UI.Graphics.Workstation.Forms.Contents
{
    partial class WorkstationContentsMainForm
    {
        ObmeZo.CynodorImageToggleRadioButtonCtrl radioTopViewTransfer;
        /// <summary>
        /// 必要なデザイナー変数です。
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

        #region Windows フォーム デザイナーで生成されたコード

        /// <summary>
        /// デザイナー サポートに必要なメソッドです。このメソッドの内容を
        /// コード エディターで変更しないでください。
        /// </summary>

        private void InitializeComponent()
        {
            this.splitBinTreeToList = new System.Windows.Forms.SplitContainer();
            this.cynodorBackBinPanelTree = new ObmeZo.CynodorBackBinPanelCtrl();
            this.btnEmptyRecycleBin = new ObmeZo.CynodorImageButtonCtrl();
            this.btnBrowseNewConnect = new ObmeZo.CynodorImageButtonCtrl();
            this.btnSearch = new ObmeZo.CynodorImageButtonCtrl();
            this.btnNewFolder = new ObmeZo.CynodorImageButtonCtrl();
            this.alignCmd_03 = new System.Windows.Forms.Panel();
            this.alignCmd_02 = new System.Windows.Forms.Panel();
            this.alignCmd_01 = new System.Windows.Forms.Panel();
            this.panelTop = new System.Windows.Forms.Panel();
            this.toggleBtnWatchFolder = new ObmeZo.CynodorImageToggleCheckButtonCtrl();
            this.radioTopViewTransfer = new ObmeZo.CynodorImageToggleRadioButtonCtrl();
            this.radioTopViewFolder = new ObmeZo.CynodorImageToggleRadioButtonCtrl();
            this.btnConfig = new ObmeZo.CynodorButtonCtrl();
            this.btnClose = new ObmeZo.CynodorImageButtonCtrl();
            this.cynodorBackBinPanelList = new ObmeZo.CynodorBackBinPanelCtrl();
            this.panelBottom = new System.Windows.Forms.Panel();
            ((System.ComponentModel.ISupportInitialize)(this.splitBinTreeToList)).BeginInit();
            this.splitBinTreeToList.Panel1.SuspendLayout();
            this.splitBinTreeToList.Panel2.SuspendLayout();
            this.splitBinTreeToList.SuspendLayout();
            this.cynodorBackBinPanelTree.SuspendLayout();
            this.panelTop.SuspendLayout();
            this.cynodorBackBinPanelList.SuspendLayout();
            this.SuspendLayout();
            // 
            // splitBinTreeToList
            // 
            this.splitBinTreeToList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitBinTreeToList.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.splitBinTreeToList.Location = new System.Drawing.Point(0, 0);
            this.splitBinTreeToList.Name = "splitBinTreeToList";
            this.splitBinTreeToList.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // splitBinTreeToList.Panel1
            // 
            this.splitBinTreeToList.Panel1.Controls.Add(this.cynodorBackBinPanelTree);
            // 
            // splitBinTreeToList.Panel2
            // 
            this.splitBinTreeToList.Panel2.Controls.Add(this.cynodorBackBinPanelList);
            this.splitBinTreeToList.Size = new System.Drawing.Size(350, 660);
            this.splitBinTreeToList.SplitterDistance = 253;
            this.splitBinTreeToList.SplitterWidth = 15;
            this.splitBinTreeToList.TabIndex = 1;
            this.splitBinTreeToList.Paint += new System.Windows.Forms.PaintEventHandler(this.splitBinTreeToList_Paint);
            // 
            // cynodorBackBinPanelTree
            // 
            this.cynodorBackBinPanelTree.AllowDraw = true;
            this.cynodorBackBinPanelTree.Controls.Add(this.btnEmptyRecycleBin);
            this.cynodorBackBinPanelTree.Controls.Add(this.btnBrowseNewConnect);
            this.cynodorBackBinPanelTree.Controls.Add(this.btnSearch);
            this.cynodorBackBinPanelTree.Controls.Add(this.btnNewFolder);
            this.cynodorBackBinPanelTree.Controls.Add(this.alignCmd_03);
            this.cynodorBackBinPanelTree.Controls.Add(this.alignCmd_02);
            this.cynodorBackBinPanelTree.Controls.Add(this.alignCmd_01);
            this.cynodorBackBinPanelTree.Controls.Add(this.panelTop);
            this.cynodorBackBinPanelTree.Controls.Add(this.radioTopViewTransfer);
            this.cynodorBackBinPanelTree.Controls.Add(this.radioTopViewFolder);
            this.cynodorBackBinPanelTree.Controls.Add(this.btnConfig);
            this.cynodorBackBinPanelTree.Controls.Add(this.btnClose);
            this.cynodorBackBinPanelTree.CornerLeftBottom = ObmeZo.CornerDrawStyle_LeftBottom.DrawGaussian;
            this.cynodorBackBinPanelTree.CornerLeftTop = ObmeZo.CornerDrawStyle_LeftTop.DrawNONE;
            this.cynodorBackBinPanelTree.CornerRightBottom = ObmeZo.CornerDrawStyle_RightBottom.DrawNONE;
            this.cynodorBackBinPanelTree.CornerRightTop = ObmeZo.CornerDrawStyle_RightTop.DrawNONE;
            this.cynodorBackBinPanelTree.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cynodorBackBinPanelTree.LineBorderBottom = ObmeZo.LineBorderDrawStyle_Bottom.DrawGaussian;
            this.cynodorBackBinPanelTree.LineBorderLeft = ObmeZo.LineBorderDrawStyle_Left.DrawGaussian;
            this.cynodorBackBinPanelTree.Location = new System.Drawing.Point(0, 0);
            this.cynodorBackBinPanelTree.Margin = new System.Windows.Forms.Padding(0);
            this.cynodorBackBinPanelTree.Name = "cynodorBackBinPanelTree";
            this.cynodorBackBinPanelTree.Size = new System.Drawing.Size(350, 253);
            this.cynodorBackBinPanelTree.SpaceAreaHeight = 45;
            this.cynodorBackBinPanelTree.SpaceAreaWidth = 105;
            this.cynodorBackBinPanelTree.TabIndex = 0;
            // 
            // btnEmptyRecycleBin
            // 
            this.btnEmptyRecycleBin.Anchor = System.Windows.Forms.AnchorStyles.Top|System.Windows.Forms.AnchorStyles.Right;
            this.btnEmptyRecycleBin.BackColor = System.Drawing.Color.Transparent;
            this.btnEmptyRecycleBin.ButtonImages = null;
            this.btnEmptyRecycleBin.ColorTransparent = System.Drawing.Color.Empty;
            this.btnEmptyRecycleBin.ForeColor = System.Drawing.Color.Black;
            this.btnEmptyRecycleBin.Location = new System.Drawing.Point(181, 25);
            this.btnEmptyRecycleBin.Name = "btnEmptyRecycleBin";
            this.btnEmptyRecycleBin.Size = new System.Drawing.Size(33, 29);
            this.btnEmptyRecycleBin.StateImageNo1 = ObmeZo.CynodorImageButtonCtrl.State.DisableNormal;
            this.btnEmptyRecycleBin.StateImageNo2 = ObmeZo.CynodorImageButtonCtrl.State.EnableNormal;
            this.btnEmptyRecycleBin.StateImageNo3 = ObmeZo.CynodorImageButtonCtrl.State.MouseOver;
            this.btnEmptyRecycleBin.StateImageNo4 = ObmeZo.CynodorImageButtonCtrl.State.MouseDown;
            this.btnEmptyRecycleBin.StateImageNo5 = ObmeZo.CynodorImageButtonCtrl.State.Focused;
            this.btnEmptyRecycleBin.TabIndex = 5;
            this.btnEmptyRecycleBin.Text = "Empty Recycle Bin";
            this.btnEmptyRecycleBin.UseVisualStyleBackColor = true;
            this.btnEmptyRecycleBin.Click += new System.EventHandler(this.btnEmptyRecycleBin_Click);
            // 
            // btnBrowseNewConnect
            // 
            this.btnBrowseNewConnect.Anchor = System.Windows.Forms.AnchorStyles.Top|System.Windows.Forms.AnchorStyles.Right;
            this.btnBrowseNewConnect.BackColor = System.Drawing.Color.Transparent;
            this.btnBrowseNewConnect.ButtonImages = null;
            this.btnBrowseNewConnect.ColorTransparent = System.Drawing.Color.Empty;
            this.btnBrowseNewConnect.ForeColor = System.Drawing.Color.Black;
            this.btnBrowseNewConnect.Location = new System.Drawing.Point(164, 25);
            this.btnBrowseNewConnect.Name = "btnBrowseNewConnect";
            this.btnBrowseNewConnect.Size = new System.Drawing.Size(33, 29);
            this.btnBrowseNewConnect.StateImageNo1 = ObmeZo.CynodorImageButtonCtrl.State.DisableNormal;
            this.btnBrowseNewConnect.StateImageNo2 = ObmeZo.CynodorImageButtonCtrl.State.EnableNormal;
            this.btnBrowseNewConnect.StateImageNo3 = ObmeZo.CynodorImageButtonCtrl.State.MouseOver;
            this.btnBrowseNewConnect.StateImageNo4 = ObmeZo.CynodorImageButtonCtrl.State.MouseDown;
            this.btnBrowseNewConnect.StateImageNo5 = ObmeZo.CynodorImageButtonCtrl.State.Focused;
            this.btnBrowseNewConnect.TabIndex = 4;
            this.btnBrowseNewConnect.Text = "Browse New Connect";
            this.btnBrowseNewConnect.UseVisualStyleBackColor = true;
            this.btnBrowseNewConnect.Click += new System.EventHandler(this.btnNewFolder_Click);
            // 
            // btnSearch
            // 
            this.btnSearch.Anchor = System.Windows.Forms.AnchorStyles.Top|System.Windows.Forms.AnchorStyles.Right;
            this.btnSearch.BackColor = System.Drawing.Color.Transparent;
            this.btnSearch.ButtonImages = null;
            this.btnSearch.ColorTransparent = System.Drawing.Color.Empty;
            this.btnSearch.ForeColor = System.Drawing.Color.Black;
            this.btnSearch.Location = new System.Drawing.Point(149, 25);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(33, 29);
            this.btnSearch.StateImageNo1 = ObmeZo.CynodorImageButtonCtrl.State.DisableNormal;
            this.btnSearch.StateImageNo2 = ObmeZo.CynodorImageButtonCtrl.State.EnableNormal;
            this.btnSearch.StateImageNo3 = ObmeZo.CynodorImageButtonCtrl.State.MouseOver;
            this.btnSearch.StateImageNo4 = ObmeZo.CynodorImageButtonCtrl.State.MouseDown;
            this.btnSearch.StateImageNo5 = ObmeZo.CynodorImageButtonCtrl.State.Focused;
            this.btnSearch.TabIndex = 3;
            this.btnSearch.Text = "Search";
            this.btnSearch.UseVisualStyleBackColor = true;
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
            // 
            // btnNewFolder
            // 
            this.btnNewFolder.Anchor = System.Windows.Forms.AnchorStyles.Top|System.Windows.Forms.AnchorStyles.Right;
            this.btnNewFolder.BackColor = System.Drawing.Color.Transparent;
            this.btnNewFolder.ButtonImages = null;
            this.btnNewFolder.ColorTransparent = System.Drawing.Color.Empty;
            this.btnNewFolder.ForeColor = System.Drawing.Color.Black;
            this.btnNewFolder.Location = new System.Drawing.Point(125, 25);
            this.btnNewFolder.Name = "btnNewFolder";
            this.btnNewFolder.Size = new System.Drawing.Size(33, 29);
            this.btnNewFolder.StateImageNo1 = ObmeZo.CynodorImageButtonCtrl.State.DisableNormal;
            this.btnNewFolder.StateImageNo2 = ObmeZo.CynodorImageButtonCtrl.State.EnableNormal;
            this.btnNewFolder.StateImageNo3 = ObmeZo.CynodorImageButtonCtrl.State.MouseOver;
            this.btnNewFolder.StateImageNo4 = ObmeZo.CynodorImageButtonCtrl.State.MouseDown;
            this.btnNewFolder.StateImageNo5 = ObmeZo.CynodorImageButtonCtrl.State.Focused;
            this.btnNewFolder.TabIndex = 2;
            this.btnNewFolder.Text = "New Folder";
            this.btnNewFolder.UseVisualStyleBackColor = true;
            this.btnNewFolder.Click += new System.EventHandler(this.btnNewFolder_Click);
            // 
            // alignCmd_03
            // 
            this.alignCmd_03.Anchor = System.Windows.Forms.AnchorStyles.Top|System.Windows.Forms.AnchorStyles.Right;
            this.alignCmd_03.Location = new System.Drawing.Point(153, 5);
            this.alignCmd_03.Margin = new System.Windows.Forms.Padding(0);
            this.alignCmd_03.Name = "alignCmd_03";
            this.alignCmd_03.Size = new System.Drawing.Size(33, 29);
            this.alignCmd_03.TabIndex = 6;
            this.alignCmd_03.Visible = false;
            // 
            // alignCmd_02
            // 
            this.alignCmd_02.Anchor = System.Windows.Forms.AnchorStyles.Top|System.Windows.Forms.AnchorStyles.Right;
            this.alignCmd_02.Location = new System.Drawing.Point(185, 5);
            this.alignCmd_02.Margin = new System.Windows.Forms.Padding(0);
            this.alignCmd_02.Name = "alignCmd_02";
            this.alignCmd_02.Size = new System.Drawing.Size(33, 29);
            this.alignCmd_02.TabIndex = 7;
            this.alignCmd_02.Visible = false;
            // 
            // alignCmd_01
            // 
            this.alignCmd_01.Anchor = System.Windows.Forms.AnchorStyles.Top|System.Windows.Forms.AnchorStyles.Right;
            this.alignCmd_01.Location = new System.Drawing.Point(217, 5);
            this.alignCmd_01.Margin = new System.Windows.Forms.Padding(0);
            this.alignCmd_01.Name = "alignCmd_01";
            this.alignCmd_01.Size = new System.Drawing.Size(33, 29);
            this.alignCmd_01.TabIndex = 8;
            this.alignCmd_01.Visible = false;
            // 
            // panelTop
            // 
            this.panelTop.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panelTop.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(33)))), ((int)(((byte)(32)))), ((int)(((byte)(33)))));
            this.panelTop.Controls.Add(this.toggleBtnWatchFolder);
            this.panelTop.Location = new System.Drawing.Point(2, 43);
            this.panelTop.Name = "panelTop";
            this.panelTop.Size = new System.Drawing.Size(339, 208);
            this.panelTop.TabIndex = 11;
            // 
            // toggleBtnWatchFolder
            // 
            this.toggleBtnWatchFolder.Anchor = System.Windows.Forms.AnchorStyles.Top|System.Windows.Forms.AnchorStyles.Right;
            this.toggleBtnWatchFolder.BackColor = System.Drawing.Color.Transparent;
            this.toggleBtnWatchFolder.ButtonImages = null;
            this.toggleBtnWatchFolder.ColorTransparent = System.Drawing.Color.Empty;
            this.toggleBtnWatchFolder.Location = new System.Drawing.Point(293, 17);
            this.toggleBtnWatchFolder.Name = "toggleBtnWatchFolder";
            this.toggleBtnWatchFolder.Size = new System.Drawing.Size(33, 29);
            this.toggleBtnWatchFolder.SkinGetMode = ObmeZo.SkinGetType.Diffuse;
            this.toggleBtnWatchFolder.StateImageNo1 = ObmeZo.CynodorImageToggleCheckButtonCtrl.ImageState.EnableCheckNormal;
            this.toggleBtnWatchFolder.StateImageNo2 = ObmeZo.CynodorImageToggleCheckButtonCtrl.ImageState.EnableCheckOver;
            this.toggleBtnWatchFolder.StateImageNo3 = ObmeZo.CynodorImageToggleCheckButtonCtrl.ImageState.EnableCheckDown;
            this.toggleBtnWatchFolder.StateImageNo4 = ObmeZo.CynodorImageToggleCheckButtonCtrl.ImageState.EnableUncheckNormal;
            this.toggleBtnWatchFolder.StateImageNo5 = ObmeZo.CynodorImageToggleCheckButtonCtrl.ImageState.EnableUncheckOver;
            this.toggleBtnWatchFolder.StateImageNo6 = ObmeZo.CynodorImageToggleCheckButtonCtrl.ImageState.EnableUncheckDown;
            this.toggleBtnWatchFolder.TabIndex = 0;
            this.toggleBtnWatchFolder.Text = "watchFolder";
            this.toggleBtnWatchFolder.ToggleMode = ObmeZo.CynodorImageToggleCheckButtonCtrl.ToggleType.InPut;
            this.toggleBtnWatchFolder.UseVisualStyleBackColor = true;
            this.toggleBtnWatchFolder.Visible = false;
            // 
            // radioTopViewTransfer
            // 
            this.radioTopViewTransfer.BackColor = System.Drawing.Color.Transparent;
            this.radioTopViewTransfer.ButtonImages = null;
            this.radioTopViewTransfer.ColorTransparent = System.Drawing.Color.Empty;
            this.radioTopViewTransfer.Location = new System.Drawing.Point(61, 8);
            this.radioTopViewTransfer.Name = "radioTopViewTransfer";
            this.radioTopViewTransfer.Size = new System.Drawing.Size(58, 24);
            this.radioTopViewTransfer.SkinGetMode = ObmeZo.SkinGetType.Diffuse;
            this.radioTopViewTransfer.StateImageNo1 = ObmeZo.CynodorImageToggleRadioButtonCtrl.ImageState.EnableCheckNormal;
            this.radioTopViewTransfer.StateImageNo2 = ObmeZo.CynodorImageToggleRadioButtonCtrl.ImageState.EnableCheckOver;
            this.radioTopViewTransfer.StateImageNo3 = ObmeZo.CynodorImageToggleRadioButtonCtrl.ImageState.EnableCheckDown;
            this.radioTopViewTransfer.StateImageNo4 = ObmeZo.CynodorImageToggleRadioButtonCtrl.ImageState.EnableUncheckNormal;
            this.radioTopViewTransfer.StateImageNo5 = ObmeZo.CynodorImageToggleRadioButtonCtrl.ImageState.EnableUncheckOver;
            this.radioTopViewTransfer.StateImageNo6 = ObmeZo.CynodorImageToggleRadioButtonCtrl.ImageState.EnableUncheckDown;
            this.radioTopViewTransfer.TabIndex = 1;
            this.radioTopViewTransfer.TabStop = true;
            this.radioTopViewTransfer.Text = "Transfer";
            this.radioTopViewTransfer.ToggleMode = ObmeZo.CynodorImageToggleRadioButtonCtrl.ToggleType.Print;
            this.radioTopViewTransfer.UseVisualStyleBackColor = true;
            this.radioTopViewTransfer.CheckedChanged += new System.EventHandler(this.radioTopViewTransfer_CheckedChanged);
            // 
            // radioTopViewFolder
            // 
            this.radioTopViewFolder.BackColor = System.Drawing.Color.Transparent;
            this.radioTopViewFolder.ButtonImages = null;
            this.radioTopViewFolder.ColorTransparent = System.Drawing.Color.Empty;
            this.radioTopViewFolder.Location = new System.Drawing.Point(3, 8);
            this.radioTopViewFolder.Name = "radioTopViewFolder";
            this.radioTopViewFolder.Size = new System.Drawing.Size(58, 24);
            this.radioTopViewFolder.SkinGetMode = ObmeZo.SkinGetType.Diffuse;
            this.radioTopViewFolder.StateImageNo1 = ObmeZo.CynodorImageToggleRadioButtonCtrl.ImageState.EnableCheckNormal;
            this.radioTopViewFolder.StateImageNo2 = ObmeZo.CynodorImageToggleRadioButtonCtrl.ImageState.EnableCheckOver;
            this.radioTopViewFolder.StateImageNo3 = ObmeZo.CynodorImageToggleRadioButtonCtrl.ImageState.EnableCheckDown;
            this.radioTopViewFolder.StateImageNo4 = ObmeZo.CynodorImageToggleRadioButtonCtrl.ImageState.EnableUncheckNormal;
            this.radioTopViewFolder.StateImageNo5 = ObmeZo.CynodorImageToggleRadioButtonCtrl.ImageState.EnableUncheckOver;
            this.radioTopViewFolder.StateImageNo6 = ObmeZo.CynodorImageToggleRadioButtonCtrl.ImageState.EnableUncheckDown;
            this.radioTopViewFolder.TabIndex = 0;
            this.radioTopViewFolder.TabStop = true;
            this.radioTopViewFolder.Text = "Folder";
            this.radioTopViewFolder.ToggleMode = ObmeZo.CynodorImageToggleRadioButtonCtrl.ToggleType.Trace;
            this.radioTopViewFolder.UseVisualStyleBackColor = true;
            // 
            // btnConfig
            // 
            this.btnConfig.Anchor = System.Windows.Forms.AnchorStyles.Top|System.Windows.Forms.AnchorStyles.Right;
            this.btnConfig.Location = new System.Drawing.Point(256, 8);
            this.btnConfig.Name = "btnConfig";
            this.btnConfig.Size = new System.Drawing.Size(57, 24);
            this.btnConfig.SkinGetMode = ObmeZo.SkinGetType.Diffuse;
            this.btnConfig.TabIndex = 9;
            this.btnConfig.Text = "Config";
            this.btnConfig.UseVisualStyleBackColor = true;
            this.btnConfig.Click += new System.EventHandler(this.btnConfig_Click);
            // 
            // btnClose
            // 
            this.btnClose.Anchor = System.Windows.Forms.AnchorStyles.Top|System.Windows.Forms.AnchorStyles.Right;
            this.btnClose.BackColor = System.Drawing.Color.Transparent;
            this.btnClose.ButtonImages = null;
            this.btnClose.ColorTransparent = System.Drawing.Color.Empty;
            this.btnClose.ForeColor = System.Drawing.Color.Black;
            this.btnClose.Location = new System.Drawing.Point(313, 3);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(33, 29);
            this.btnClose.StateImageNo1 = ObmeZo.CynodorImageButtonCtrl.State.DisableNormal;
            this.btnClose.StateImageNo2 = ObmeZo.CynodorImageButtonCtrl.State.EnableNormal;
            this.btnClose.StateImageNo3 = ObmeZo.CynodorImageButtonCtrl.State.MouseOver;
            this.btnClose.StateImageNo4 = ObmeZo.CynodorImageButtonCtrl.State.MouseDown;
            this.btnClose.StateImageNo5 = ObmeZo.CynodorImageButtonCtrl.State.Focused;
            this.btnClose.TabIndex = 10;
            this.btnClose.Text = "Close";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // cynodorBackBinPanelList
            // 
            this.cynodorBackBinPanelList.AllowDraw = true;
            this.cynodorBackBinPanelList.Controls.Add(this.panelBottom);
            this.cynodorBackBinPanelList.CornerLeftBottom = ObmeZo.CornerDrawStyle_LeftBottom.DrawNONE;
            this.cynodorBackBinPanelList.CornerLeftTop = ObmeZo.CornerDrawStyle_LeftTop.DrawGaussian;
            this.cynodorBackBinPanelList.CornerRightTop = ObmeZo.CornerDrawStyle_RightTop.DrawNONE;
            this.cynodorBackBinPanelList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cynodorBackBinPanelList.LineBorderLeft = ObmeZo.LineBorderDrawStyle_Left.DrawGaussian;
            this.cynodorBackBinPanelList.LineBorderTop = ObmeZo.LineBorderDrawStyle_Top.DrawGaussian;
            this.cynodorBackBinPanelList.Location = new System.Drawing.Point(0, 0);
            this.cynodorBackBinPanelList.Margin = new System.Windows.Forms.Padding(0);
            this.cynodorBackBinPanelList.Name = "cynodorBackBinPanelList";
            this.cynodorBackBinPanelList.Size = new System.Drawing.Size(350, 392);
            this.cynodorBackBinPanelList.TabIndex = 0;
            // 
            // panelBottom
            // 
            this.panelBottom.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panelBottom.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(33)))), ((int)(((byte)(32)))), ((int)(((byte)(33)))));
            this.panelBottom.Location = new System.Drawing.Point(2, 2);
            this.panelBottom.Name = "panelBottom";
            this.panelBottom.Size = new System.Drawing.Size(339, 378);
            this.panelBottom.TabIndex = 0;
            // 
            // WorkstationContentsMainForm
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(350, 660);
            this.Controls.Add(this.splitBinTreeToList);
            this.Name = "WorkstationContentsMainForm";
            this.Text = "WorkstationContentsMainForm";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.WorkstationContentsMainForm_FormClosed);
            this.splitBinTreeToList.Panel1.ResumeLayout(false);
            this.splitBinTreeToList.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitBinTreeToList)).EndInit();
            this.splitBinTreeToList.ResumeLayout(false);
            this.cynodorBackBinPanelTree.ResumeLayout(false);
            this.panelTop.ResumeLayout(false);
            this.cynodorBackBinPanelList.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.SplitContainer splitBinTreeToList;

        private ObmeZo.CynodorBackBinPanelCtrl cynodorBackBinPanelTree;
        private ObmeZo.CynodorImageButtonCtrl btnSearch;
        private ObmeZo.CynodorImageButtonCtrl btnNewFolder;
        private ObmeZo.CynodorButtonCtrl btnConfig;
        private ObmeZo.CynodorImageButtonCtrl btnClose;

        private ObmeZo.CynodorBackBinPanelCtrl cynodorBackBinPanelList;
        private ObmeZo.CynodorImageToggleRadioButtonCtrl radioTopViewFolder;

        private System.Windows.Forms.Panel panelTop;
        private System.Windows.Forms.Panel panelBottom;
        private ObmeZo.CynodorImageToggleCheckButtonCtrl toggleBtnWatchFolder;
        private System.Windows.Forms.Panel alignCmd_01;
        private System.Windows.Forms.Panel alignCmd_02;
        private ObmeZo.CynodorImageButtonCtrl btnBrowseNewConnect;
        private System.Windows.Forms.Panel alignCmd_03;
        private ObmeZo.CynodorImageButtonCtrl btnEmptyRecycleBin;



    }
}
