using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Cytaria.Contents.Database;
using Cytaria.UI;

namespace Cytaria.UI.Graphics.FrontPanel
{
    /// <summary>
    /// FrontPanelBinViewForm Class.
    /// </summary>
    public partial class FrontPanelBinViewForm : CytariaForm, IListShortcut
    {
        /// <summary>
        /// Initializes the component.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrontPanelBinViewForm));
            this.cynodorBackBinPanelCtrl1 = new ObmeZo.CynodorBackBinPanelCtrl();
            this.tableLayout_ButtonPanel = new System.Windows.Forms.TableLayoutPanel();
            this.btnPreview = new Cytaria.UI.Graphics.FrontPanel.FrontPanelCtrl.FpImageToggleButtonCtrl();
            this.btnMenu = new Cytaria.UI.Graphics.FrontPanel.FrontPanelCtrl.FpImageToggleButtonCtrl();
            this.btnLoadToP3 = new Cytaria.UI.Graphics.FrontPanel.FrontPanelCtrl.FpImageButtonCtrl();
            this.btnNewBrowseFolder = new Cytaria.UI.Graphics.FrontPanel.FrontPanelCtrl.FpImageToggleButtonCtrl();
            this.btnExport2 = new Cytaria.UI.Graphics.FrontPanel.FrontPanelCtrl.FpImageToggleButtonCtrl();
            this.btnImport = new Cytaria.UI.Graphics.FrontPanel.FrontPanelCtrl.FpImageToggleButtonCtrl();
            this.btnLoadToP1 = new Cytaria.UI.Graphics.FrontPanel.FrontPanelCtrl.FpImageButtonCtrl();
            this.btnLoadToP2 = new Cytaria.UI.Graphics.FrontPanel.FrontPanelCtrl.FpImageButtonCtrl();
            this.btnEmpty = new Cytaria.UI.Graphics.FrontPanel.FrontPanelCtrl.FpImageButtonCtrl();
            this.btnDelete = new Cytaria.UI.Graphics.FrontPanel.FrontPanelCtrl.FpImageButtonCtrl();
            this.btnRestore = new Cytaria.UI.Graphics.FrontPanel.FrontPanelCtrl.FpImageButtonCtrl();
            this.filmstripPreview = new Cytaria.UI.Graphics.FrontPanel.FrontPanelCtrl.FpFilmstripPreviewCtrl();
            this.contentsListView = new Cytaria.UI.Graphics.FrontPanel.FrontPanelCtrl.FpContentsListViewCtrl();
            this.tabFolder = new Cytaria.UI.Graphics.FrontPanel.FrontPanelCtrl.FpTabCtrl();
            this.btnNewFolder = new ObmeZo.CynodorImageButtonCtrl();
            this.cynodorBackBinPanelCtrl1.SuspendLayout();
            this.tableLayout_ButtonPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // cynodorBackBinPanelCtrl1
            // 
            this.cynodorBackBinPanelCtrl1.AllowDraw = true;
            this.cynodorBackBinPanelCtrl1.Controls.Add(this.tableLayout_ButtonPanel);
            this.cynodorBackBinPanelCtrl1.Controls.Add(this.btnEmpty);
            this.cynodorBackBinPanelCtrl1.Controls.Add(this.btnDelete);
            this.cynodorBackBinPanelCtrl1.Controls.Add(this.btnRestore);
            this.cynodorBackBinPanelCtrl1.Controls.Add(this.filmstripPreview);
            this.cynodorBackBinPanelCtrl1.Controls.Add(this.contentsListView);
            this.cynodorBackBinPanelCtrl1.Controls.Add(this.tabFolder);
            this.cynodorBackBinPanelCtrl1.Controls.Add(this.btnNewFolder);
            this.cynodorBackBinPanelCtrl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cynodorBackBinPanelCtrl1.Location = new System.Drawing.Point(0, 0);
            this.cynodorBackBinPanelCtrl1.Margin = new System.Windows.Forms.Padding(0);
            this.cynodorBackBinPanelCtrl1.Name = "cynodorBackBinPanelCtrl1";
            this.cynodorBackBinPanelCtrl1.Size = new System.Drawing.Size(704, 480);
            this.cynodorBackBinPanelCtrl1.TabIndex = 0;
            // 
            // tableLayout_ButtonPanel
            // 
            this.tableLayout_ButtonPanel.BackColor = System.Drawing.Color.Transparent;
            this.tableLayout_ButtonPanel.ColumnCount = 8;
            this.tableLayout_ButtonPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 12.5F));
            this.tableLayout_ButtonPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 12.5F));
            this.tableLayout_ButtonPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 12.5F));
            this.tableLayout_ButtonPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 12.5F));
            this.tableLayout_ButtonPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 12.5F));
            this.tableLayout_ButtonPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 12.5F));
            this.tableLayout_ButtonPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 12.5F));
            this.tableLayout_ButtonPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 12.5F));
            this.tableLayout_ButtonPanel.Controls.Add(this.btnPreview, 0, 0);
            this.tableLayout_ButtonPanel.Controls.Add(this.btnMenu, 7, 0);
            this.tableLayout_ButtonPanel.Controls.Add(this.btnLoadToP3, 6, 0);
            this.tableLayout_ButtonPanel.Controls.Add(this.btnNewBrowseFolder, 1, 0);
            this.tableLayout_ButtonPanel.Controls.Add(this.btnExport2, 2, 0);
            this.tableLayout_ButtonPanel.Controls.Add(this.btnImport, 3, 0);
            this.tableLayout_ButtonPanel.Controls.Add(this.btnLoadToP1, 4, 0);
            this.tableLayout_ButtonPanel.Controls.Add(this.btnLoadToP2, 5, 0);
            this.tableLayout_ButtonPanel.Location = new System.Drawing.Point(4, 6);
            this.tableLayout_ButtonPanel.Name = "tableLayout_ButtonPanel";
            this.tableLayout_ButtonPanel.RowCount = 1;
            this.tableLayout_ButtonPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 54F));
            this.tableLayout_ButtonPanel.Size = new System.Drawing.Size(688, 54);
            this.tableLayout_ButtonPanel.TabIndex = 42;
            // 
            // btnPreview
            // 
            this.btnPreview.AutoResize = false;
            this.btnPreview.BackColor = System.Drawing.Color.Transparent;
            this.btnPreview.ButtonImage = Cytaria.UI.Graphics.FrontPanel.Properties.Resources.fp_text_button;
            this.btnPreview.ButtonImageCount = 2;
            this.btnPreview.ButtonSize = new System.Drawing.Size(82, 54);
            this.btnPreview.Checked = false;
            this.btnPreview.DisabledButtonImageIndex = 0;
            this.btnPreview.DisabledPushedButtonImageIndex = 1;
            this.btnPreview.DisabledTextColor = System.Drawing.Color.FromArgb(((int)(((byte)(110)))), ((int)(((byte)(110)))), ((int)(((byte)(110)))));
            this.btnPreview.FixedImageEdgeBottom = 11;
            this.btnPreview.FixedImageEdgeLeft = 7;
            this.btnPreview.FixedImageEdgeRight = 7;
            this.btnPreview.FixedImageEdgeTop = 8;
            this.btnPreview.Location = new System.Drawing.Point(3, 3);
            this.btnPreview.Name = "btnPreview";
            this.btnPreview.NormalButtonImageIndex = 0;
            this.btnPreview.PushedButtonImageIndex = 1;
            this.btnPreview.Size = new System.Drawing.Size(82, 54);
            this.btnPreview.TabIndex = 20;
            this.btnPreview.TemporaryPushedButtonImageIndex = 1;
            this.btnPreview.Text = "Preview";
            this.btnPreview.Texts = new string[] {
        "Preview"};
            this.btnPreview.ButtonClicked += new EventHandler(this.BtnPreviewClick);
            // 
            // btnMenu
            // 
            this.btnMenu.AutoResize = false;
            this.btnMenu.BackColor = System.Drawing.Color.Transparent;
            this.btnMenu.ButtonImage = Cytaria.UI.Graphics.FrontPanel.Properties.Resources.fp_text_button;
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
            this.btnMenu.Location = new System.Drawing.Point(605, 3);
            this.btnMenu.Name = "btnMenu";
            this.btnMenu.NormalButtonImageIndex = 0;
            this.btnMenu.PushedButtonImageIndex = 1;
            this.btnMenu.Size = new System.Drawing.Size(82, 54);
            this.btnMenu.TabIndex = 22;
            this.btnMenu.TemporaryPushedButtonImageIndex = 1;
            this.btnMenu.Text = "Menu";
            this.btnMenu.Texts = new string[] {
        "Menu"};
            this.btnMenu.ButtonClicked += new EventHandler(this.BtnMenuClick);
            // 
            // btnLoadToP3
            // 
            this.btnLoadToP3.AutoResize = false;
            this.btnLoadToP3.BackColor = System.Drawing.Color.Transparent;
            this.btnLoadToP3.ButtonImage = Cytaria.UI.Graphics.FrontPanel.Properties.Resources.fp_load_to_p3_button;
            this.btnLoadToP3.ButtonImageCount = 3;
            this.btnLoadToP3.ButtonSize = new System.Drawing.Size(82, 54);
            this.btnLoadToP3.DisabledButtonImageIndex = 2;
            this.btnLoadToP3.DisabledTextColor = System.Drawing.Color.FromArgb(((int)(((byte)(110)))), ((int)(((byte)(110)))), ((int)(((byte)(110)))));
            this.btnLoadToP3.FixedImageEdgeBottom = 11;
            this.btnLoadToP3.FixedImageEdgeLeft = 7;
            this.btnLoadToP3.FixedImageEdgeRight = 7;
            this.btnLoadToP3.FixedImageEdgeTop = 8;
            this.btnLoadToP3.Location = new System.Drawing.Point(519, 3);
            this.btnLoadToP3.Name = "btnLoadToP3";
            this.btnLoadToP3.NormalButtonImageIndex = 0;
            this.btnLoadToP3.PushedButtonImageIndex = 1;
            this.btnLoadToP3.Size = new System.Drawing.Size(82, 54);
            this.btnLoadToP3.TabIndex = 41;
            this.btnLoadToP3.Texts = new string[] {
        ""};
            // 
            // btnNewBrowseFolder
            // 
            this.btnNewBrowseFolder.AutoResize = false;
            this.btnNewBrowseFolder.BackColor = System.Drawing.Color.Transparent;
            this.btnNewBrowseFolder.ButtonImage = Cytaria.UI.Graphics.FrontPanel.Properties.Resources.fp_new_browse_folder_button;
            this.btnNewBrowseFolder.ButtonImageCount = 2;
            this.btnNewBrowseFolder.ButtonSize = new System.Drawing.Size(82, 54);
            this.btnNewBrowseFolder.Checked = false;
            this.btnNewBrowseFolder.DisabledButtonImageIndex = 0;
            this.btnNewBrowseFolder.DisabledPushedButtonImageIndex = 1;
            this.btnNewBrowseFolder.DisabledTextColor = System.Drawing.Color.FromArgb(((int)(((byte)(110)))), ((int)(((byte)(110)))), ((int)(((byte)(110)))));
            this.btnNewBrowseFolder.FixedImageEdgeBottom = 11;
            this.btnNewBrowseFolder.FixedImageEdgeLeft = 7;
            this.btnNewBrowseFolder.FixedImageEdgeRight = 7;
            this.btnNewBrowseFolder.FixedImageEdgeTop = 8;
            this.btnNewBrowseFolder.Location = new System.Drawing.Point(89, 3);
            this.btnNewBrowseFolder.Name = "btnNewBrowseFolder";
            this.btnNewBrowseFolder.NormalButtonImageIndex = 0;
            this.btnNewBrowseFolder.PushedButtonImageIndex = 1;
            this.btnNewBrowseFolder.Size = new System.Drawing.Size(82, 54);
            this.btnNewBrowseFolder.TabIndex = 30;
            this.btnNewBrowseFolder.TemporaryPushedButtonImageIndex = 1;
            this.btnNewBrowseFolder.Texts = new string[] {
        ""};
            this.btnNewBrowseFolder.ButtonClicked += new EventHandler(this.BtnNewBrowseFolderButtonClicked);
            // 
            // btnExport2
            // 
            this.btnExport2.AutoResize = false;
            this.btnExport2.BackColor = System.Drawing.Color.Transparent;
            this.btnExport2.ButtonImage = Cytaria.UI.Graphics.FrontPanel.Properties.Resources.fp_text_button;
            this.btnExport2.ButtonImageCount = 2;
            this.btnExport2.ButtonSize = new System.Drawing.Size(82, 54);
            this.btnExport2.Checked = false;
            this.btnExport2.DisabledButtonImageIndex = 0;
            this.btnExport2.DisabledPushedButtonImageIndex = 1;
            this.btnExport2.DisabledTextColor = System.Drawing.Color.FromArgb(((int)(((byte)(110)))), ((int)(((byte)(110)))), ((int)(((byte)(110)))));
            this.btnExport2.FixedImageEdgeBottom = 11;
            this.btnExport2.FixedImageEdgeLeft = 7;
            this.btnExport2.FixedImageEdgeRight = 7;
            this.btnExport2.FixedImageEdgeTop = 8;
            this.btnExport2.Location = new System.Drawing.Point(175, 3);
            this.btnExport2.Name = "btnExport2";
            this.btnExport2.NormalButtonImageIndex = 0;
            this.btnExport2.PushedButtonImageIndex = 1;
            this.btnExport2.Size = new System.Drawing.Size(82, 54);
            this.btnExport2.TabIndex = 31;
            this.btnExport2.TemporaryPushedButtonImageIndex = 1;
            this.btnExport2.Text = "Export";
            this.btnExport2.Texts = new string[] {
        "Export"};
            this.btnExport2.ButtonClicked += new EventHandler(this.BtnExportButtonClicked);
            // 
            // btnImport
            // 
            this.btnImport.AutoResize = false;
            this.btnImport.BackColor = System.Drawing.Color.Transparent;
            this.btnImport.ButtonImage = Cytaria.UI.Graphics.FrontPanel.Properties.Resources.fp_text_button;
            this.btnImport.ButtonImageCount = 2;
            this.btnImport.ButtonSize = new System.Drawing.Size(82, 54);
            this.btnImport.Checked = false;
            this.btnImport.DisabledButtonImageIndex = 0;
            this.btnImport.DisabledPushedButtonImageIndex = 1;
            this.btnImport.DisabledTextColor = System.Drawing.Color.FromArgb(((int)(((byte)(110)))), ((int)(((byte)(110)))), ((int)(((byte)(110)))));
            this.btnImport.FixedImageEdgeBottom = 11;
            this.btnImport.FixedImageEdgeLeft = 7;
            this.btnImport.FixedImageEdgeRight = 7;
            this.btnImport.FixedImageEdgeTop = 8;
            this.btnImport.Location = new System.Drawing.Point(261, 3);
            this.btnImport.Name = "btnImport";
            this.btnImport.NormalButtonImageIndex = 0;
            this.btnImport.PushedButtonImageIndex = 1;
            this.btnImport.Size = new System.Drawing.Size(82, 54);
            this.btnImport.TabIndex = 28;
            this.btnImport.TemporaryPushedButtonImageIndex = 1;
            this.btnImport.Text = "Import";
            this.btnImport.Texts = new string[] {
        "Import"};
            this.btnImport.ButtonClicked += new EventHandler(this.BtnImportButtonClicked);
            // 
            // btnLoadToP1
            // 
            this.btnLoadToP1.AutoResize = false;
            this.btnLoadToP1.BackColor = System.Drawing.Color.Transparent;
            this.btnLoadToP1.ButtonImage = Cytaria.UI.Graphics.FrontPanel.Properties.Resources.fp_load_to_p1_button;
            this.btnLoadToP1.ButtonImageCount = 3;
            this.btnLoadToP1.ButtonSize = new System.Drawing.Size(82, 54);
            this.btnLoadToP1.DisabledButtonImageIndex = 2;
            this.btnLoadToP1.DisabledTextColor = System.Drawing.Color.FromArgb(((int)(((byte)(110)))), ((int)(((byte)(110)))), ((int)(((byte)(110)))));
            this.btnLoadToP1.FixedImageEdgeBottom = 11;
            this.btnLoadToP1.FixedImageEdgeLeft = 7;
            this.btnLoadToP1.FixedImageEdgeRight = 7;
            this.btnLoadToP1.FixedImageEdgeTop = 8;
            this.btnLoadToP1.Location = new System.Drawing.Point(347, 3);
            this.btnLoadToP1.Name = "btnLoadToP1";
            this.btnLoadToP1.NormalButtonImageIndex = 0;
            this.btnLoadToP1.PushedButtonImageIndex = 1;
            this.btnLoadToP1.Size = new System.Drawing.Size(82, 54);
            this.btnLoadToP1.TabIndex = 24;
            this.btnLoadToP1.Texts = new string[] {
        ""};
            // 
            // btnLoadToP2
            // 
            this.btnLoadToP2.AutoResize = false;
            this.btnLoadToP2.BackColor = System.Drawing.Color.Transparent;
            this.btnLoadToP2.ButtonImage = Cytaria.UI.Graphics.FrontPanel.Properties.Resources.fp_load_to_p2_button;
            this.btnLoadToP2.ButtonImageCount = 3;
            this.btnLoadToP2.ButtonSize = new System.Drawing.Size(82, 54);
            this.btnLoadToP2.DisabledButtonImageIndex = 2;
            this.btnLoadToP2.DisabledTextColor = System.Drawing.Color.FromArgb(((int)(((byte)(110)))), ((int)(((byte)(110)))), ((int)(((byte)(110)))));
            this.btnLoadToP2.FixedImageEdgeBottom = 11;
            this.btnLoadToP2.FixedImageEdgeLeft = 7;
            this.btnLoadToP2.FixedImageEdgeRight = 7;
            this.btnLoadToP2.FixedImageEdgeTop = 8;
            this.btnLoadToP2.Location = new System.Drawing.Point(433, 3);
            this.btnLoadToP2.Name = "btnLoadToP2";
            this.btnLoadToP2.NormalButtonImageIndex = 0;
            this.btnLoadToP2.PushedButtonImageIndex = 1;
            this.btnLoadToP2.Size = new System.Drawing.Size(82, 54);
            this.btnLoadToP2.TabIndex = 25;
            this.btnLoadToP2.Texts = new string[] {
        ""};
            // 
            // btnEmpty
            // 
            this.btnEmpty.AutoResize = false;
            this.btnEmpty.BackColor = System.Drawing.Color.Transparent;
            this.btnEmpty.ButtonImage = Cytaria.UI.Graphics.FrontPanel.Properties.Resources.fp_text_button;
            this.btnEmpty.ButtonImageCount = 2;
            this.btnEmpty.ButtonSize = new System.Drawing.Size(82, 54);
            this.btnEmpty.DisabledButtonImageIndex = 0;
            this.btnEmpty.DisabledTextColor = System.Drawing.Color.FromArgb(((int)(((byte)(110)))), ((int)(((byte)(110)))), ((int)(((byte)(110)))));
            this.btnEmpty.FixedImageEdgeBottom = 11;
            this.btnEmpty.FixedImageEdgeLeft = 7;
            this.btnEmpty.FixedImageEdgeRight = 7;
            this.btnEmpty.FixedImageEdgeTop = 8;
            this.btnEmpty.Location = new System.Drawing.Point(88, 6);
            this.btnEmpty.Name = "btnEmpty";
            this.btnEmpty.NormalButtonImageIndex = 0;
            this.btnEmpty.PushedButtonImageIndex = 1;
            this.btnEmpty.Size = new System.Drawing.Size(82, 54);
            this.btnEmpty.TabIndex = 19;
            this.btnEmpty.Text = "Empty\r\nRecycle Bin";
            this.btnEmpty.Texts = new string[] {
        "Empty",
        "Recycle Bin"};
            this.btnEmpty.ButtonClicked += new EventHandler(this.BtnEmptyClick);
            // 
            // btnDelete
            // 
            this.btnDelete.AutoResize = false;
            this.btnDelete.BackColor = System.Drawing.Color.Transparent;
            this.btnDelete.ButtonImage = Cytaria.UI.Graphics.FrontPanel.Properties.Resources.fp_delete_button;
            this.btnDelete.ButtonImageCount = 3;
            this.btnDelete.ButtonSize = new System.Drawing.Size(82, 54);
            this.btnDelete.DisabledButtonImageIndex = 2;
            this.btnDelete.DisabledTextColor = System.Drawing.Color.FromArgb(((int)(((byte)(110)))), ((int)(((byte)(110)))), ((int)(((byte)(110)))));
            this.btnDelete.FixedImageEdgeBottom = 11;
            this.btnDelete.FixedImageEdgeLeft = 7;
            this.btnDelete.FixedImageEdgeRight = 7;
            this.btnDelete.FixedImageEdgeTop = 8;
            this.btnDelete.Location = new System.Drawing.Point(351, 6);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.NormalButtonImageIndex = 0;
            this.btnDelete.PushedButtonImageIndex = 1;
            this.btnDelete.Size = new System.Drawing.Size(82, 54);
            this.btnDelete.TabIndex = 23;
            this.btnDelete.Texts = new string[] {
        ""};
            this.btnDelete.ButtonClicked += new EventHandler(this.BtnDeleteClick);
            // 
            // btnRestore
            // 
            this.btnRestore.AutoResize = false;
            this.btnRestore.BackColor = System.Drawing.Color.Transparent;
            this.btnRestore.ButtonImage = Cytaria.UI.Graphics.FrontPanel.Properties.Resources.fp_text_button;
            this.btnRestore.ButtonImageCount = 2;
            this.btnRestore.ButtonSize = new System.Drawing.Size(82, 54);
            this.btnRestore.DisabledButtonImageIndex = 0;
            this.btnRestore.DisabledTextColor = System.Drawing.Color.FromArgb(((int)(((byte)(110)))), ((int)(((byte)(110)))), ((int)(((byte)(110)))));
            this.btnRestore.FixedImageEdgeBottom = 11;
            this.btnRestore.FixedImageEdgeLeft = 7;
            this.btnRestore.FixedImageEdgeRight = 7;
            this.btnRestore.FixedImageEdgeTop = 8;
            this.btnRestore.Location = new System.Drawing.Point(176, 6);
            this.btnRestore.Name = "btnRestore";
            this.btnRestore.NormalButtonImageIndex = 0;
            this.btnRestore.PushedButtonImageIndex = 1;
            this.btnRestore.Size = new System.Drawing.Size(82, 54);
            this.btnRestore.TabIndex = 21;
            this.btnRestore.Text = "Restore";
            this.btnRestore.Texts = new string[] {
        "Restore"};
            this.btnRestore.ButtonClicked += new EventHandler(this.BtnRestoreClick);
            // 
            // filmstripPreview
            // 
            this.filmstripPreview.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(73)))), ((int)(((byte)(73)))), ((int)(((byte)(73)))));
            this.filmstripPreview.FrameColor = System.Drawing.Color.FromArgb(((int)(((byte)(98)))), ((int)(((byte)(155)))), ((int)(((byte)(194)))));
            this.filmstripPreview.FrameCornerRadius = 5;
            this.filmstripPreview.FrameWidth = 3;
            this.filmstripPreview.ImageHeight = 54;
            this.filmstripPreview.ImageWidth = 96;
            this.filmstripPreview.Location = new System.Drawing.Point(4, 350);
            this.filmstripPreview.Name = "filmstripPreview";
            this.filmstripPreview.Size = new System.Drawing.Size(300, 117);
            this.filmstripPreview.TabIndex = 18;
            this.filmstripPreview.Text = "fpFilmstripPreviewCtrl1";
            // 
            // contentsListView
            // 
            this.contentsListView.CaptionFont = null;
            this.contentsListView.CaptionText = "";
            this.contentsListView.DetailNameFont = null;
            this.contentsListView.DurationFont = null;
            this.contentsListView.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.contentsListView.FormatColumnHeaderFont = null;
            this.contentsListView.FormatColumnHeaderText = "Format/Duration";
            this.contentsListView.FormatFont = null;
            this.contentsListView.IconNameFont = null;
            this.contentsListView.Location = new System.Drawing.Point(308, 66);
            this.contentsListView.Name = "contentsListView";
            this.contentsListView.NameColumnHeaderFont = null;
            this.contentsListView.NameColumnHeaderText = "Name";
            this.contentsListView.SelectedIndex = -1;
            this.contentsListView.Size = new System.Drawing.Size(384, 401);
            this.contentsListView.Sorting = FrontPanelCtrl.FpContentsListViewCtrl.SortingMethod.NameAscending;
            this.contentsListView.TabIndex = 16;
            this.contentsListView.ThumbColumnHeaderFont = null;
            this.contentsListView.ThumbColumnHeaderText = "Thumb";
            this.contentsListView.View = FrontPanelCtrl.FpContentsListViewCtrl.ViewMode.Detail;
            // 
            // tabFolder
            // 
            this.tabFolder.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(73)))), ((int)(((byte)(73)))), ((int)(((byte)(73)))));
            this.tabFolder.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.tabFolder.Location = new System.Drawing.Point(4, 68);
            this.tabFolder.Margin = new System.Windows.Forms.Padding(4);
            this.tabFolder.Name = "tabFolder";
            this.tabFolder.Size = new System.Drawing.Size(300, BIN_TAB_PREVIEW_HEIGHT);
            this.tabFolder.TabHeight = 32;
            this.tabFolder.TabIndex = 15;
            this.tabFolder.TabTextSideMargin = BIN_TAB_TEXT_SIDE_MARGIN;
            // 
            // btnNewFolder
            // 
            this.btnNewFolder.BackColor = System.Drawing.Color.Transparent;
            this.btnNewFolder.ButtonImages = ((System.Drawing.Bitmap)(resources.GetObject("btnNewFolder.ButtonImages")));
            this.btnNewFolder.ColorTransparent = System.Drawing.Color.Empty;
            this.btnNewFolder.Location = new System.Drawing.Point(264, 6);
            this.btnNewFolder.Name = "btnNewFolder";
            this.btnNewFolder.Size = new System.Drawing.Size(82, 54);
            this.btnNewFolder.StateImageNo1 = global::ObmeZo.CynodorImageButtonCtrl.State.MouseOff;
            this.btnNewFolder.StateImageNo2 = global::ObmeZo.CynodorImageButtonCtrl.State.MouseOver;
            this.btnNewFolder.StateImageNo3 = global::ObmeZo.CynodorImageButtonCtrl.State.Pushed;
            this.btnNewFolder.StateImageNo4 = global::ObmeZo.CynodorImageButtonCtrl.State.Invalid;
            this.btnNewFolder.StateImageNo5 = global::ObmeZo.CynodorImageButtonCtrl.State.Selected;
            this.btnNewFolder.TabIndex = 4;
            this.btnNewFolder.Text = "cynodorImageButtonCtrl1";
            this.btnNewFolder.UseVisualStyleBackColor = true;
            this.btnNewFolder.Click += new EventHandler(this.BtnNewFolderClick);
            // 
            // FrontPanelBinViewForm
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.Black;
            this.ClientSize = new System.Drawing.Size(704, 480);
            this.Controls.Add(this.cynodorBackBinPanelCtrl1);
            this.KeyPreview = true;
            this.Name = "FrontPanelBinViewForm";
            this.Text = "FrontPanelBinView";
            this.cynodorBackBinPanelCtrl1.ResumeLayout(false);
            this.tableLayout_ButtonPanel.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        /// <summary>
        /// Delegate for the database updated notification.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private delegate void DbUpdadtedDelegate(object sender, EventArgs e);

        /// <summary>
        /// A clip together with its sequence number.
        /// </summary>
        private struct SequenceInfo
        {
            /// <summary>
            /// Being a struct, each copy of SequenceInfo carries its own field values; changing a
            /// copy does not change the stored entry.
            /// </summary>
            public Clip Clip;
            /// <summary>
            /// A default-constructed SequenceInfo has Number 0, so a zero here does not by itself
            /// show that a number was assigned.
            /// </summary>
            public int Number;
        }
    }
}
