namespace Cytaria.UI.Graphics.FrontPanel
{
    partial class FrontPanel1chViewPlaylistPlayerPlaylistEditorForm
    {

        /// <summary>
        /// 必要なデザイナー変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #region Control

        FrontPanelCtrl.FpImageButtonCtrl btnAdd;
        FrontPanelCtrl.FpImageButtonCtrl btnClose;
        ObmeZo.CynodorBackBinPanelCtrl cynodorBackBinPanelCtrl1;
        private ObmeZo.CynodorLabelCtrl lblBinFolder;
        private FrontPanelCtrl.FpImageButtonCtrl btnBinFolder;
        private FrontPanelCtrl.FpContentsListViewCtrl2 listView;

        #endregion

        #region events

        public event System.EventHandler BinFolderButtonClicked;
        public event System.EventHandler AddButtonClicked;
        public event System.EventHandler CloseButtonClicked;

        #endregion

        #region コンポーネント デザイナーで生成されたコード

        /// <summary> 
        /// デザイナー サポートに必要なメソッドです。コード エディターで変更しないで
        ///  ください。
        /// </summary>
        private void InitializeComponent()
        {
            this.cynodorBackBinPanelCtrl1 = new ObmeZo.CynodorBackBinPanelCtrl();
            this.lblBinFolder = new ObmeZo.CynodorLabelCtrl();
            this.listView = new Cytaria.UI.Graphics.FrontPanel.FrontPanelCtrl.FpContentsListViewCtrl2();
            this.btnBinFolder = new Cytaria.UI.Graphics.FrontPanel.FrontPanelCtrl.FpImageButtonCtrl();
            this.btnAdd = new Cytaria.UI.Graphics.FrontPanel.FrontPanelCtrl.FpImageButtonCtrl();
            this.btnClose = new Cytaria.UI.Graphics.FrontPanel.FrontPanelCtrl.FpImageButtonCtrl();
            this.cynodorBackBinPanelCtrl1.SuspendLayout();
            this.SuspendLayout();
            // 
            // cynodorBackBinPanelCtrl1
            // 
            this.cynodorBackBinPanelCtrl1.AllowDraw = true;
            this.cynodorBackBinPanelCtrl1.Controls.Add(this.listView);
            this.cynodorBackBinPanelCtrl1.Controls.Add(this.lblBinFolder);
            this.cynodorBackBinPanelCtrl1.Controls.Add(this.btnBinFolder);
            this.cynodorBackBinPanelCtrl1.Controls.Add(this.btnAdd);
            this.cynodorBackBinPanelCtrl1.Controls.Add(this.btnClose);
            this.cynodorBackBinPanelCtrl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cynodorBackBinPanelCtrl1.Location = new System.Drawing.Point(0, 0);
            this.cynodorBackBinPanelCtrl1.Margin = new System.Windows.Forms.Padding(0);
            this.cynodorBackBinPanelCtrl1.Name = "cynodorBackBinPanelCtrl1";
            this.cynodorBackBinPanelCtrl1.Size = new System.Drawing.Size(366, 466);
            this.cynodorBackBinPanelCtrl1.TabIndex = 2;
            // 
            // lblBinFolder
            // 
            this.lblBinFolder.BackColor = System.Drawing.Color.Transparent;
            this.lblBinFolder.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(247)))), ((int)(((byte)(247)))));
            this.lblBinFolder.Location = new System.Drawing.Point(77, 12);
            this.lblBinFolder.Name = "lblBinFolder";
            this.lblBinFolder.Size = new System.Drawing.Size(277, 39);
            this.lblBinFolder.SkinGetMode = ObmeZo.SkinGetType.AssemblyInCurrentFolder;
            this.lblBinFolder.TabIndex = 3;
            this.lblBinFolder.Text = "cynodorLabelCtrl1";
            this.lblBinFolder.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // listView
            // 
            this.listView.CaptionFont = null;
            this.listView.CaptionText = "";
            this.listView.CaptionVisible = true;
            this.listView.DetailNameFont = null;
            this.listView.DurationFont = null;
            this.listView.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.listView.FormatColumnHeaderFont = null;
            this.listView.FormatColumnHeaderText = "Format/Duration";
            this.listView.FormatFont = null;
            this.listView.IconNameFont = null;
            this.listView.Location = new System.Drawing.Point(12, 57);
            this.listView.Name = "listView";
            this.listView.NameColumnHeaderFont = null;
            this.listView.NameColumnHeaderText = "Name";
            this.listView.SelectedIndex = -1;
            this.listView.Size = new System.Drawing.Size(342, 337);
            this.listView.Sorting = Cytaria.UI.Graphics.FrontPanel.FrontPanelCtrl.FpContentsListViewCtrl2.SortingMethod.NameAscending;
            this.listView.TabIndex = 4;
            this.listView.ThumbColumnHeaderFont = null;
            this.listView.ThumbColumnHeaderText = "Thumb";
            this.listView.View = Cytaria.UI.Graphics.FrontPanel.FrontPanelCtrl.FpContentsListViewCtrl2.ViewMode.Detail;
            // 
            // btnBinFolder
            // 
            this.btnBinFolder.AutoResize = false;
            this.btnBinFolder.BackColor = System.Drawing.Color.Transparent;
            this.btnBinFolder.ButtonImage = global::Cytaria.UI.Graphics.FrontPanel.Properties.Resources.fp_folder_select_button;
            this.btnBinFolder.ButtonImageCount = 3;
            this.btnBinFolder.ButtonSize = new System.Drawing.Size(59, 39);
            this.btnBinFolder.DisabledButtonImageIndex = 2;
            this.btnBinFolder.DisabledTextColor = System.Drawing.Color.FromArgb(((int)(((byte)(110)))), ((int)(((byte)(110)))), ((int)(((byte)(110)))));
            this.btnBinFolder.FixedImageEdgeBottom = 0;
            this.btnBinFolder.FixedImageEdgeLeft = 0;
            this.btnBinFolder.FixedImageEdgeRight = 0;
            this.btnBinFolder.FixedImageEdgeTop = 0;
            this.btnBinFolder.Location = new System.Drawing.Point(12, 12);
            this.btnBinFolder.Name = "btnBinFolder";
            this.btnBinFolder.NormalButtonImageIndex = 0;
            this.btnBinFolder.PushedButtonImageIndex = 1;
            this.btnBinFolder.Size = new System.Drawing.Size(59, 39);
            this.btnBinFolder.TabIndex = 2;
            this.btnBinFolder.Texts = null;
            this.btnBinFolder.ButtonClicked += new System.EventHandler(this.btnBinFolder_ButtonClicked);
            // 
            // btnAdd
            // 
            this.btnAdd.AutoResize = false;
            this.btnAdd.BackColor = System.Drawing.Color.Transparent;
            this.btnAdd.ButtonImage = global::Cytaria.UI.Graphics.FrontPanel.Properties.Resources.fp_text_button;
            this.btnAdd.ButtonImageCount = 2;
            this.btnAdd.ButtonSize = new System.Drawing.Size(82, 54);
            this.btnAdd.DisabledButtonImageIndex = 0;
            this.btnAdd.DisabledTextColor = System.Drawing.Color.FromArgb(((int)(((byte)(110)))), ((int)(((byte)(110)))), ((int)(((byte)(110)))));
            this.btnAdd.Enabled = false;
            this.btnAdd.FixedImageEdgeBottom = 11;
            this.btnAdd.FixedImageEdgeLeft = 7;
            this.btnAdd.FixedImageEdgeRight = 7;
            this.btnAdd.FixedImageEdgeTop = 8;
            this.btnAdd.Location = new System.Drawing.Point(184, 400);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.NormalButtonImageIndex = 0;
            this.btnAdd.PushedButtonImageIndex = 1;
            this.btnAdd.Size = new System.Drawing.Size(82, 54);
            this.btnAdd.TabIndex = 0;
            this.btnAdd.Text = "Add";
            this.btnAdd.Texts = new string[] {
        "Add"};
            this.btnAdd.ButtonClicked += new System.EventHandler(this.btnAdd_ButtonClicked);
            // 
            // btnClose
            // 
            this.btnClose.AutoResize = false;
            this.btnClose.BackColor = System.Drawing.Color.Transparent;
            this.btnClose.ButtonImage = global::Cytaria.UI.Graphics.FrontPanel.Properties.Resources.fp_text_button;
            this.btnClose.ButtonImageCount = 2;
            this.btnClose.ButtonSize = new System.Drawing.Size(82, 54);
            this.btnClose.DisabledButtonImageIndex = 0;
            this.btnClose.DisabledTextColor = System.Drawing.Color.FromArgb(((int)(((byte)(110)))), ((int)(((byte)(110)))), ((int)(((byte)(110)))));
            this.btnClose.FixedImageEdgeBottom = 11;
            this.btnClose.FixedImageEdgeLeft = 7;
            this.btnClose.FixedImageEdgeRight = 7;
            this.btnClose.FixedImageEdgeTop = 8;
            this.btnClose.Location = new System.Drawing.Point(272, 400);
            this.btnClose.Name = "btnClose";
            this.btnClose.NormalButtonImageIndex = 0;
            this.btnClose.PushedButtonImageIndex = 1;
            this.btnClose.Size = new System.Drawing.Size(82, 54);
            this.btnClose.TabIndex = 1;
            this.btnClose.Text = "Close";
            this.btnClose.Texts = new string[] {
        "Close"};
            this.btnClose.ButtonClicked += new System.EventHandler(this.btnClose_ButtonClicked);
            // 
            // FrontPanel1chViewPlaylistPlayerPlaylistEditorForm
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(366, 466);
            this.Controls.Add(this.cynodorBackBinPanelCtrl1);
            this.Name = "FrontPanel1chViewPlaylistPlayerPlaylistEditorForm";
            this.Text = "FrontPanel1chViewPlaylistPlayerPlaylistEditerForm";
            this.VisibleChanged += new System.EventHandler(this.FrontPanel1chViewPlaylistPlayerPlaylistEditorForm_VisibleChanged);
            this.cynodorBackBinPanelCtrl1.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

    }
}
