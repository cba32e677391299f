using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using Cytaria.UI.Graphics.Workstation.Controls;
using Third.Common.Application;
using ObmeZo;

namespace Cytaria.UI.Graphics.Workstation.Forms.Contents.Bin
{
    public partial class WorkstationContentsBinDetailForm : CytariaForm
    {
        #region Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            this.dataGridDetailListCtrl = new ObmeZo.CynodorDataGridView();
            this.contextMenuClip = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.contextMenuBinDetail_LoadtoP1 = new System.Windows.Forms.ToolStripMenuItem();
            this.contextMenuBinDetail_LoadtoP2 = new System.Windows.Forms.ToolStripMenuItem();
            this.contextMenuBinDetail_LoadtoP3 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.contextMenuBinDetail_AddtoPlaylistP1 = new System.Windows.Forms.ToolStripMenuItem();
            this.contextMenuBinDetail_AddtoPlaylistP2 = new System.Windows.Forms.ToolStripMenuItem();
            this.contextMenuBinDetail_AddtoPlaylistP3 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripSeparator();
            this.contextMenuBinDetail_Cut = new System.Windows.Forms.ToolStripMenuItem();
            this.contextMenuBinDetail_Copy = new System.Windows.Forms.ToolStripMenuItem();
            this.contextMenuBinDetail_Paste = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem2 = new System.Windows.Forms.ToolStripSeparator();
            this.contextMenuBinDetail_Delete = new System.Windows.Forms.ToolStripMenuItem();
            this.contextMenuBinDetail_Rename = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem3 = new System.Windows.Forms.ToolStripSeparator();
            this.contextMenuBinDetail_Pairing = new System.Windows.Forms.ToolStripMenuItem();
            this.contextMenuBinDetail_Unpairing = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.contextMenuBinDetail_Convert = new System.Windows.Forms.ToolStripMenuItem();
            this.contextMenuBinDetail_Convert_ToHQAVI = new System.Windows.Forms.ToolStripMenuItem();
            this.contextMenuBinDetail_Convert_ToMxfXDCAM = new System.Windows.Forms.ToolStripMenuItem();
            this.contextMenuBinDetail_Convert_ToMxfOp1a = new System.Windows.Forms.ToolStripMenuItem();
            this.contextMenuBinDetail_Export = new System.Windows.Forms.ToolStripMenuItem();
            this.contextMenuBinDetail_Export_MediaFile = new System.Windows.Forms.ToolStripMenuItem();
            this.contextMenuBinDetail_Export_MediaFileToXDCAMDrive = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem6 = new System.Windows.Forms.ToolStripSeparator();
            this.contextMenuBinDetail_Export_TwfFile = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem5 = new System.Windows.Forms.ToolStripSeparator();
            this.contextMenuBinDetail_View = new System.Windows.Forms.ToolStripMenuItem();
            this.contextMenuBinDetail_IconView_Large = new System.Windows.Forms.ToolStripMenuItem();
            this.contextMenuBinDetail_IconView = new System.Windows.Forms.ToolStripMenuItem();
            this.contextMenuBinDetail_TextView = new System.Windows.Forms.ToolStripMenuItem();
            this.contextMenuBinDetail_Sort = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem4 = new System.Windows.Forms.ToolStripSeparator();
            this.contextMenuBinDetail_ClipViewColor = new System.Windows.Forms.ToolStripMenuItem();
            this.contextMenuBinDetail_ClipViewColorDefault = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem7 = new System.Windows.Forms.ToolStripSeparator();
            this.contextMenuBinDetail_ClipViewColor1 = new System.Windows.Forms.ToolStripMenuItem();
            this.contextMenuBinDetail_ClipViewColor2 = new System.Windows.Forms.ToolStripMenuItem();
            this.contextMenuBinDetail_ClipViewColor3 = new System.Windows.Forms.ToolStripMenuItem();
            this.contextMenuBinDetail_ClipViewColor4 = new System.Windows.Forms.ToolStripMenuItem();
            this.contextMenuBinDetail_ClipViewColor5 = new System.Windows.Forms.ToolStripMenuItem();
            this.contextMenuBinDetail_ShowFilmstrip = new System.Windows.Forms.ToolStripMenuItem();
            this.contextMenuBinDetail_Properties = new System.Windows.Forms.ToolStripMenuItem();
            this.contextMenuRecycleClip = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.contextMenuRecycleBinDetail_Restore = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.contextMenuRecycleBinDetail_View = new System.Windows.Forms.ToolStripMenuItem();
            this.contextMenuRecycleBinDetail_IconView_Large = new System.Windows.Forms.ToolStripMenuItem();
            this.contextMenuRecycleBinDetail_IconView = new System.Windows.Forms.ToolStripMenuItem();
            this.contextMenuRecycleBinDetail_TextView = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator6 = new System.Windows.Forms.ToolStripSeparator();
            this.contextMenuRecycleBinDetail_Properties = new System.Windows.Forms.ToolStripMenuItem();
            this.contextMenuHeaderDisplaySelect = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.autoAddToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.dataGridIconListCtrl = new ObmeZo.CynodorDataGridView();
            this.splitContentsDetail = new System.Windows.Forms.SplitContainer();
            this.contextMenuClipUnselect = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.contextMenuBinUnselect_Detail_Paste = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.contextMenuBinUnselect_Detail_View = new System.Windows.Forms.ToolStripMenuItem();
            this.contextMenuBinUnselect_Detail_IconView_Large = new System.Windows.Forms.ToolStripMenuItem();
            this.contextMenuBinUnselect_Detail_IconView = new System.Windows.Forms.ToolStripMenuItem();
            this.contextMenuBinUnselect_Detail_TextView = new System.Windows.Forms.ToolStripMenuItem();
            this.contextMenuRecycleClipUnselect = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.contextMenuRecycleBinUnselect_Detail_View = new System.Windows.Forms.ToolStripMenuItem();
            this.contextMenuRecycleBinUnselect_Detail_IconView_Large = new System.Windows.Forms.ToolStripMenuItem();
            this.contextMenuRecycleBinUnselect_Detail_IconView = new System.Windows.Forms.ToolStripMenuItem();
            this.contextMenuRecycleBinUnselect_Detail_TextView = new System.Windows.Forms.ToolStripMenuItem();
            this.checkShowMediaInfoArea = new ObmeZo.CynodorImageToggleCheckButtonCtrl();
            this.checkShowCommandArea_Export = new ObmeZo.CynodorImageToggleCheckButtonCtrl();
            this.contextMenuBrowseClip = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.contextMenuBrowseDetail_LoadtoP1 = new System.Windows.Forms.ToolStripMenuItem();
            this.contextMenuBrowseDetail_LoadtoP2 = new System.Windows.Forms.ToolStripMenuItem();
            this.contextMenuBrowseDetail_LoadtoP3 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator10 = new System.Windows.Forms.ToolStripSeparator();
            this.contextMenuBrowseDetail_Import = new System.Windows.Forms.ToolStripMenuItem();
            this.contextMenuBrowseDetail_Import_Sequence = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator11 = new System.Windows.Forms.ToolStripSeparator();
            this.contextMenuBrowseDetail_View = new System.Windows.Forms.ToolStripMenuItem();
            this.contextMenuBrowseDetail_IconView_Large = new System.Windows.Forms.ToolStripMenuItem();
            this.contextMenuBrowseDetail_IconView = new System.Windows.Forms.ToolStripMenuItem();
            this.contextMenuBrowseDetail_TextView = new System.Windows.Forms.ToolStripMenuItem();
            this.contextMenuBrowseDetail_Sort = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator12 = new System.Windows.Forms.ToolStripSeparator();
            this.contextMenuBrowseDetail_ShowFilmstrip = new System.Windows.Forms.ToolStripMenuItem();
            this.contextMenuBrowseDetail_Properties = new System.Windows.Forms.ToolStripMenuItem();
            this.contextMenuBrowseClipUnselect = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.contextMenuBrowseClipUnselect_View = new System.Windows.Forms.ToolStripMenuItem();
            this.contextMenuBrowseClipUnselect_IconView_Large = new System.Windows.Forms.ToolStripMenuItem();
            this.contextMenuBrowseClipUnselect_IconView = new System.Windows.Forms.ToolStripMenuItem();
            this.contextMenuBrowseClipUnselect_TextView = new System.Windows.Forms.ToolStripMenuItem();
            this.labelListInfo = new System.Windows.Forms.Label();
            this.checkShowCommandArea_Import = new ObmeZo.CynodorImageToggleCheckButtonCtrl();
            this.contextMenuBrowseNewConnect = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.contextMenuBrowseNewConnect_Removable = new System.Windows.Forms.ToolStripMenuItem();
            this.contextMenuBrowseNewConnect_XDCAM = new System.Windows.Forms.ToolStripMenuItem();
            this.contextMenuBrowseNewConnect_XDCAMEX = new System.Windows.Forms.ToolStripMenuItem();
            this.contextMenuBrowseNewConnect_P2 = new System.Windows.Forms.ToolStripMenuItem();
            this.contextMenuExport = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.contextMenuExport_MediaFile = new System.Windows.Forms.ToolStripMenuItem();
            this.contextMenuExport_MediaFileToXDCAMDrive = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem8 = new System.Windows.Forms.ToolStripSeparator();
            this.contextMenuExport_TwfFile = new System.Windows.Forms.ToolStripMenuItem();
            this.binTitleBackPanel = new Cytaria.UI.Graphics.Workstation.Controls.BinTitleBackPanel();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridDetailListCtrl)).BeginInit();
            this.contextMenuClip.SuspendLayout();
            this.contextMenuRecycleClip.SuspendLayout();
            this.contextMenuHeaderDisplaySelect.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridIconListCtrl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContentsDetail)).BeginInit();
            this.splitContentsDetail.Panel1.SuspendLayout();
            this.splitContentsDetail.SuspendLayout();
            this.contextMenuClipUnselect.SuspendLayout();
            this.contextMenuRecycleClipUnselect.SuspendLayout();
            this.contextMenuBrowseClip.SuspendLayout();
            this.contextMenuBrowseClipUnselect.SuspendLayout();
            this.contextMenuBrowseNewConnect.SuspendLayout();
            this.contextMenuExport.SuspendLayout();
            this.SuspendLayout();
            // 
            // dataGridDetailListCtrl
            // 
            this.dataGridDetailListCtrl.AllowDrop = true;
            this.dataGridDetailListCtrl.AllowUserToAddRows = false;
            this.dataGridDetailListCtrl.AllowUserToDeleteRows = false;
            this.dataGridDetailListCtrl.AllowUserToResizeRows = false;
            this.dataGridDetailListCtrl.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(49)))), ((int)(((byte)(52)))), ((int)(((byte)(49)))));
            this.dataGridDetailListCtrl.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(49)))), ((int)(((byte)(52)))), ((int)(((byte)(49)))));
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(247)))), ((int)(((byte)(247)))));
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridDetailListCtrl.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(49)))), ((int)(((byte)(52)))), ((int)(((byte)(49)))));
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(247)))), ((int)(((byte)(247)))));
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(110)))), ((int)(((byte)(218)))));
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridDetailListCtrl.DefaultCellStyle = dataGridViewCellStyle2;
            this.dataGridDetailListCtrl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridDetailListCtrl.DragDropType = null;
            this.dataGridDetailListCtrl.DrawRowGradient = false;
            this.dataGridDetailListCtrl.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
            this.dataGridDetailListCtrl.EnableHeadersVisualStyles = false;
            this.dataGridDetailListCtrl.IsAutoDrawSelectionBackground = true;
            this.dataGridDetailListCtrl.Location = new System.Drawing.Point(0, 0);
            this.dataGridDetailListCtrl.Name = "dataGridDetailListCtrl";
            this.dataGridDetailListCtrl.RowHeadersVisible = false;
            this.dataGridDetailListCtrl.RowTemplate.Height = 21;
            this.dataGridDetailListCtrl.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridDetailListCtrl.Size = new System.Drawing.Size(300, 145);
            this.dataGridDetailListCtrl.SkinGetMode = ObmeZo.SkinGetType.All;
            this.dataGridDetailListCtrl.TabIndex = 1;
            this.dataGridDetailListCtrl.CellMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dataGridDetailListCtrl_CellMouseClick);
            this.dataGridDetailListCtrl.CellMouseDoubleClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dataGridDetailListCtrl_CellMouseDoubleClick);
            this.dataGridDetailListCtrl.ColumnHeaderMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dataGridDetailListCtrl_ColumnHeaderMouseClick);
            this.dataGridDetailListCtrl.RowsAdded += new System.Windows.Forms.DataGridViewRowsAddedEventHandler(this.dataGridDetailListCtrl_RowsAdded);
            this.dataGridDetailListCtrl.RowsRemoved += new System.Windows.Forms.DataGridViewRowsRemovedEventHandler(this.dataGridDetailListCtrl_RowsRemoved);
            this.dataGridDetailListCtrl.Scroll += new System.Windows.Forms.ScrollEventHandler(this.dataGridDetailListCtrl_Scroll);
            this.dataGridDetailListCtrl.SelectionChanged += new System.EventHandler(this.dataGridDetailListCtrl_SelectionChanged);
            this.dataGridDetailListCtrl.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dataGridDetailListCtrl_KeyDown);
            this.dataGridDetailListCtrl.MouseLeave += new System.EventHandler(this.dataGridDetailListCtrl_MouseLeave);
            // 
            // contextMenuClip
            // 
            this.contextMenuClip.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.contextMenuClip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.contextMenuBinDetail_LoadtoP1,
            this.contextMenuBinDetail_LoadtoP2,
            this.contextMenuBinDetail_LoadtoP3,
            this.toolStripSeparator1,
            this.contextMenuBinDetail_AddtoPlaylistP1,
            this.contextMenuBinDetail_AddtoPlaylistP2,
            this.contextMenuBinDetail_AddtoPlaylistP3,
            this.toolStripMenuItem1,
            this.contextMenuBinDetail_Cut,
            this.contextMenuBinDetail_Copy,
            this.contextMenuBinDetail_Paste,
            this.toolStripMenuItem2,
            this.contextMenuBinDetail_Delete,
            this.contextMenuBinDetail_Rename,
            this.toolStripMenuItem3,
            this.contextMenuBinDetail_Pairing,
            this.contextMenuBinDetail_Unpairing,
            this.toolStripSeparator3,
            this.contextMenuBinDetail_Convert,
            this.contextMenuBinDetail_Export,
            this.toolStripMenuItem5,
            this.contextMenuBinDetail_View,
            this.contextMenuBinDetail_Sort,
            this.toolStripMenuItem4,
            this.contextMenuBinDetail_ClipViewColor,
            this.contextMenuBinDetail_ShowFilmstrip,
            this.contextMenuBinDetail_Properties});
            this.contextMenuClip.Name = "contextMenuClip";
            this.contextMenuClip.Size = new System.Drawing.Size(294, 464);
            this.contextMenuClip.Opening += new System.ComponentModel.CancelEventHandler(this.contextMenuClip_Opening);
            // 
            // contextMenuBinDetail_LoadtoP1
            // 
            this.contextMenuBinDetail_LoadtoP1.Name = "contextMenuBinDetail_LoadtoP1";
            this.contextMenuBinDetail_LoadtoP1.Size = new System.Drawing.Size(293, 22);
            this.contextMenuBinDetail_LoadtoP1.Tag = Third.Common.Application.ChannelType.P1;
            this.contextMenuBinDetail_LoadtoP1.Text = "(contextMenuBinDetail_LoadtoP1)";
            this.contextMenuBinDetail_LoadtoP1.Click += new System.EventHandler(this.ContextMenu_LoadtoPlayer_Click);
            // 
            // contextMenuBinDetail_LoadtoP2
            // 
            this.contextMenuBinDetail_LoadtoP2.Name = "contextMenuBinDetail_LoadtoP2";
            this.contextMenuBinDetail_LoadtoP2.Size = new System.Drawing.Size(293, 22);
            this.contextMenuBinDetail_LoadtoP2.Tag = Third.Common.Application.ChannelType.P2;
            this.contextMenuBinDetail_LoadtoP2.Text = "(contextMenuBinDetail_LoadtoP2)";
            this.contextMenuBinDetail_LoadtoP2.Click += new System.EventHandler(this.ContextMenu_LoadtoPlayer_Click);
            // 
            // contextMenuBinDetail_LoadtoP3
            // 
            this.contextMenuBinDetail_LoadtoP3.Name = "contextMenuBinDetail_LoadtoP3";
            this.contextMenuBinDetail_LoadtoP3.Size = new System.Drawing.Size(293, 22);
            this.contextMenuBinDetail_LoadtoP3.Tag = Third.Common.Application.ChannelType.P3;
            this.contextMenuBinDetail_LoadtoP3.Text = "(contextMenuBinDetail_LoadtoP3)";
            this.contextMenuBinDetail_LoadtoP3.Click += new System.EventHandler(this.ContextMenu_LoadtoPlayer_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(290, 6);
            // 
            // contextMenuBinDetail_AddtoPlaylistP1
            // 
            this.contextMenuBinDetail_AddtoPlaylistP1.Name = "contextMenuBinDetail_AddtoPlaylistP1";
            this.contextMenuBinDetail_AddtoPlaylistP1.Size = new System.Drawing.Size(293, 22);
            this.contextMenuBinDetail_AddtoPlaylistP1.Tag = Third.Common.Application.ChannelType.P1;
            this.contextMenuBinDetail_AddtoPlaylistP1.Text = "(contextMenuBinDetail_AddtoPlaylistP1)";
            this.contextMenuBinDetail_AddtoPlaylistP1.Click += new System.EventHandler(this.contextMenuBinDetail_AddtoPlaylist_Click);
            // 
            // contextMenuBinDetail_AddtoPlaylistP2
            // 
            this.contextMenuBinDetail_AddtoPlaylistP2.Name = "contextMenuBinDetail_AddtoPlaylistP2";
            this.contextMenuBinDetail_AddtoPlaylistP2.Size = new System.Drawing.Size(293, 22);
            this.contextMenuBinDetail_AddtoPlaylistP2.Tag = Third.Common.Application.ChannelType.P2;
            this.contextMenuBinDetail_AddtoPlaylistP2.Text = "(contextMenuBinDetail_AddtoPlaylistP2)";
            this.contextMenuBinDetail_AddtoPlaylistP2.Click += new System.EventHandler(this.contextMenuBinDetail_AddtoPlaylist_Click);
            // 
            // contextMenuBinDetail_AddtoPlaylistP3
            // 
            this.contextMenuBinDetail_AddtoPlaylistP3.Name = "contextMenuBinDetail_AddtoPlaylistP3";
            this.contextMenuBinDetail_AddtoPlaylistP3.Size = new System.Drawing.Size(293, 22);
            this.contextMenuBinDetail_AddtoPlaylistP3.Tag = Third.Common.Application.ChannelType.P3;
            this.contextMenuBinDetail_AddtoPlaylistP3.Text = "(contextMenuBinDetail_AddtoPlaylistP3)";
            this.contextMenuBinDetail_AddtoPlaylistP3.Click += new System.EventHandler(this.contextMenuBinDetail_AddtoPlaylist_Click);
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new System.Drawing.Size(290, 6);
            // 
            // contextMenuBinDetail_Cut
            // 
            this.contextMenuBinDetail_Cut.Name = "contextMenuBinDetail_Cut";
            this.contextMenuBinDetail_Cut.Size = new System.Drawing.Size(293, 22);
            this.contextMenuBinDetail_Cut.Text = "(contextMenuBinDetail_Cut)";
            this.contextMenuBinDetail_Cut.Click += new System.EventHandler(this.contextMenuBinDetail_Cut_Click);
            // 
            // contextMenuBinDetail_Copy
            // 
            this.contextMenuBinDetail_Copy.Name = "contextMenuBinDetail_Copy";
            this.contextMenuBinDetail_Copy.Size = new System.Drawing.Size(293, 22);
            this.contextMenuBinDetail_Copy.Text = "(contextMenuBinDetail_Copy)";
            this.contextMenuBinDetail_Copy.Click += new System.EventHandler(this.contextMenuBinDetail_Copy_Click);
            // 
            // contextMenuBinDetail_Paste
            // 
            this.contextMenuBinDetail_Paste.Name = "contextMenuBinDetail_Paste";
            this.contextMenuBinDetail_Paste.Size = new System.Drawing.Size(293, 22);
            this.contextMenuBinDetail_Paste.Text = "(contextMenuBinDetail_Paste)";
            this.contextMenuBinDetail_Paste.Click += new System.EventHandler(this.contextMenuBinDetail_Paste_Click);
            // 
            // toolStripMenuItem2
            // 
            this.toolStripMenuItem2.Name = "toolStripMenuItem2";
            this.toolStripMenuItem2.Size = new System.Drawing.Size(290, 6);
            // 
            // contextMenuBinDetail_Delete
            // 
            this.contextMenuBinDetail_Delete.Name = "contextMenuBinDetail_Delete";
            this.contextMenuBinDetail_Delete.Size = new System.Drawing.Size(293, 22);
            this.contextMenuBinDetail_Delete.Text = "(contextMenuBinDetail_Delete)";
            this.contextMenuBinDetail_Delete.Click += new System.EventHandler(this.contextMenuBinDetail_Delete_Click);
            // 
            // contextMenuBinDetail_Rename
            // 
            this.contextMenuBinDetail_Rename.Name = "contextMenuBinDetail_Rename";
            this.contextMenuBinDetail_Rename.Size = new System.Drawing.Size(293, 22);
            this.contextMenuBinDetail_Rename.Text = "(contextMenuBinDetail_Rename)";
            this.contextMenuBinDetail_Rename.Click += new System.EventHandler(this.contextMenuBinDetail_Rename_Click);
            // 
            // toolStripMenuItem3
            // 
            this.toolStripMenuItem3.Name = "toolStripMenuItem3";
            this.toolStripMenuItem3.Size = new System.Drawing.Size(290, 6);
            // 
            // contextMenuBinDetail_Pairing
            // 
            this.contextMenuBinDetail_Pairing.Name = "contextMenuBinDetail_Pairing";
            this.contextMenuBinDetail_Pairing.Size = new System.Drawing.Size(293, 22);
            this.contextMenuBinDetail_Pairing.Text = "(contextMenuBinDetail_Pairing)";
            this.contextMenuBinDetail_Pairing.Click += new System.EventHandler(this.contextMenuBinDetail_Pairing_Click);
            // 
            // contextMenuBinDetail_Unpairing
            // 
            this.contextMenuBinDetail_Unpairing.Name = "contextMenuBinDetail_Unpairing";
            this.contextMenuBinDetail_Unpairing.Size = new System.Drawing.Size(293, 22);
            this.contextMenuBinDetail_Unpairing.Text = "(contextMenuBinDetail_Unpairing)";
            this.contextMenuBinDetail_Unpairing.Click += new System.EventHandler(this.contextMenuBinDetail_Unpairing_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(290, 6);
            // 
            // contextMenuBinDetail_Convert
            // 
            this.contextMenuBinDetail_Convert.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.contextMenuBinDetail_Convert_ToHQAVI,
            this.contextMenuBinDetail_Convert_ToMxfXDCAM,
            this.contextMenuBinDetail_Convert_ToMxfOp1a});
            this.contextMenuBinDetail_Convert.Name = "contextMenuBinDetail_Convert";
            this.contextMenuBinDetail_Convert.Size = new System.Drawing.Size(293, 22);
            this.contextMenuBinDetail_Convert.Text = "(contextMenuBinDetail_Convert)";
            // 
            // contextMenuBinDetail_Convert_ToHQAVI
            // 
            this.contextMenuBinDetail_Convert_ToHQAVI.Name = "contextMenuBinDetail_Convert_ToHQAVI";
            this.contextMenuBinDetail_Convert_ToHQAVI.Size = new System.Drawing.Size(333, 22);
            this.contextMenuBinDetail_Convert_ToHQAVI.Text = "(contextMenuBinDetail_Convert_ToAviHQ)";
            this.contextMenuBinDetail_Convert_ToHQAVI.Click += new System.EventHandler(this.contextMenuBinDetail_Convert_ToHQAVI_Click);
            // 
            // contextMenuBinDetail_Convert_ToMxfXDCAM
            // 
            this.contextMenuBinDetail_Convert_ToMxfXDCAM.Name = "contextMenuBinDetail_Convert_ToMxfXDCAM";
            this.contextMenuBinDetail_Convert_ToMxfXDCAM.Size = new System.Drawing.Size(333, 22);
            this.contextMenuBinDetail_Convert_ToMxfXDCAM.Text = "(contextMenuBinDetail_Convert_ToMxfXDCAM)";
            this.contextMenuBinDetail_Convert_ToMxfXDCAM.Click += new System.EventHandler(this.contextMenuBinDetail_Convert_ToMxfXDCAM_Click);
            // 
            // contextMenuBinDetail_Convert_ToMxfOp1a
            // 
            this.contextMenuBinDetail_Convert_ToMxfOp1a.Name = "contextMenuBinDetail_Convert_ToMxfOp1a";
            this.contextMenuBinDetail_Convert_ToMxfOp1a.Size = new System.Drawing.Size(333, 22);
            this.contextMenuBinDetail_Convert_ToMxfOp1a.Text = "(contextMenuBinDetail_Convert_ToMxfOp1a)";
            this.contextMenuBinDetail_Convert_ToMxfOp1a.Click += new System.EventHandler(this.contextMenuBinDetail_Convert_ToMxfOp1a_Click);
            // 
            // contextMenuBinDetail_Export
            // 
            this.contextMenuBinDetail_Export.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.contextMenuBinDetail_Export_MediaFile,
            this.contextMenuBinDetail_Export_MediaFileToXDCAMDrive,
            this.toolStripMenuItem6,
            this.contextMenuBinDetail_Export_TwfFile});
            this.contextMenuBinDetail_Export.Name = "contextMenuBinDetail_Export";
            this.contextMenuBinDetail_Export.Size = new System.Drawing.Size(293, 22);
            this.contextMenuBinDetail_Export.Text = "(contextMenuBinDetail_Export)";
            // 
            // contextMenuBinDetail_Export_MediaFile
            // 
            this.contextMenuBinDetail_Export_MediaFile.Name = "contextMenuBinDetail_Export_MediaFile";
            this.contextMenuBinDetail_Export_MediaFile.Size = new System.Drawing.Size(382, 22);
            this.contextMenuBinDetail_Export_MediaFile.Text = "(contextMenuBinDetail_Export_MediaFile)";
            this.contextMenuBinDetail_Export_MediaFile.Click += new System.EventHandler(this.contextMenuBinDetail_Export_MediaFile_Click);
            // 
            // contextMenuBinDetail_Export_MediaFileToXDCAMDrive
            // 
            this.contextMenuBinDetail_Export_MediaFileToXDCAMDrive.Name = "contextMenuBinDetail_Export_MediaFileToXDCAMDrive";
            this.contextMenuBinDetail_Export_MediaFileToXDCAMDrive.Size = new System.Drawing.Size(382, 22);
            this.contextMenuBinDetail_Export_MediaFileToXDCAMDrive.Text = "(contextMenuBinDetail_Export_MediaFileToXDCAMDrive)";
            this.contextMenuBinDetail_Export_MediaFileToXDCAMDrive.Click += new System.EventHandler(this.contextMenuBinDetail_Export_MediaFileToXDCAMDrive_Click);
            // 
            // toolStripMenuItem6
            // 
            this.toolStripMenuItem6.Name = "toolStripMenuItem6";
            this.toolStripMenuItem6.Size = new System.Drawing.Size(379, 6);
            // 
            // contextMenuBinDetail_Export_TwfFile
            // 
            this.contextMenuBinDetail_Export_TwfFile.Name = "contextMenuBinDetail_Export_TwfFile";
            this.contextMenuBinDetail_Export_TwfFile.Size = new System.Drawing.Size(382, 22);
            this.contextMenuBinDetail_Export_TwfFile.Text = "(contextMenuBinDetail_Export_TwfFile)";
            this.contextMenuBinDetail_Export_TwfFile.Click += new System.EventHandler(this.contextMenuBinDetail_Export_TwfFile_Click);
            // 
            // toolStripMenuItem5
            // 
            this.toolStripMenuItem5.Name = "toolStripMenuItem5";
            this.toolStripMenuItem5.Size = new System.Drawing.Size(290, 6);
            // 
            // contextMenuBinDetail_View
            // 
            this.contextMenuBinDetail_View.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.contextMenuBinDetail_IconView_Large,
            this.contextMenuBinDetail_IconView,
            this.contextMenuBinDetail_TextView});
            this.contextMenuBinDetail_View.Name = "contextMenuBinDetail_View";
            this.contextMenuBinDetail_View.Size = new System.Drawing.Size(293, 22);
            this.contextMenuBinDetail_View.Text = "(contextMenuBinDetail_View)";
            // 
            // contextMenuBinDetail_IconView_Large
            // 
            this.contextMenuBinDetail_IconView_Large.Name = "contextMenuBinDetail_IconView_Large";
            this.contextMenuBinDetail_IconView_Large.Size = new System.Drawing.Size(298, 22);
            this.contextMenuBinDetail_IconView_Large.Text = "(contextMenuBinDetail_IconView_Large)";
            this.contextMenuBinDetail_IconView_Large.Click += new System.EventHandler(this.contextMenuBinDetail_IconView_Large_Click);
            // 
            // contextMenuBinDetail_IconView
            // 
            this.contextMenuBinDetail_IconView.Name = "contextMenuBinDetail_IconView";
            this.contextMenuBinDetail_IconView.Size = new System.Drawing.Size(298, 22);
            this.contextMenuBinDetail_IconView.Text = "(contextMenuBinDetail_IconView)";
            this.contextMenuBinDetail_IconView.Click += new System.EventHandler(this.contextMenuBinDetail_IconView_Click);
            // 
            // contextMenuBinDetail_TextView
            // 
            this.contextMenuBinDetail_TextView.Name = "contextMenuBinDetail_TextView";
            this.contextMenuBinDetail_TextView.Size = new System.Drawing.Size(298, 22);
            this.contextMenuBinDetail_TextView.Text = "(contextMenuBinDetail_TextView)";
            this.contextMenuBinDetail_TextView.Click += new System.EventHandler(this.contextMenuBinDetail_TextView_Click);
            // 
            // contextMenuBinDetail_Sort
            // 
            this.contextMenuBinDetail_Sort.Name = "contextMenuBinDetail_Sort";
            this.contextMenuBinDetail_Sort.Size = new System.Drawing.Size(293, 22);
            this.contextMenuBinDetail_Sort.Text = "(contextMenuBinDetail_Sort)";
            this.contextMenuBinDetail_Sort.Visible = false;
            // 
            // toolStripMenuItem4
            // 
            this.toolStripMenuItem4.Name = "toolStripMenuItem4";
            this.toolStripMenuItem4.Size = new System.Drawing.Size(290, 6);
            // 
            // contextMenuBinDetail_ClipViewColor
            // 
            this.contextMenuBinDetail_ClipViewColor.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.contextMenuBinDetail_ClipViewColorDefault,
            this.toolStripMenuItem7,
            this.contextMenuBinDetail_ClipViewColor1,
            this.contextMenuBinDetail_ClipViewColor2,
            this.contextMenuBinDetail_ClipViewColor3,
            this.contextMenuBinDetail_ClipViewColor4,
            this.contextMenuBinDetail_ClipViewColor5});
            this.contextMenuBinDetail_ClipViewColor.Name = "contextMenuBinDetail_ClipViewColor";
            this.contextMenuBinDetail_ClipViewColor.Size = new System.Drawing.Size(293, 22);
            this.contextMenuBinDetail_ClipViewColor.Text = "(contextMenuBinDetail_ClipViewColor)";
            // 
            // contextMenuBinDetail_ClipViewColorDefault
            // 
            this.contextMenuBinDetail_ClipViewColorDefault.Name = "contextMenuBinDetail_ClipViewColorDefault";
            this.contextMenuBinDetail_ClipViewColorDefault.Size = new System.Drawing.Size(321, 22);
            this.contextMenuBinDetail_ClipViewColorDefault.Text = "(contextMenuBinDetail_ClipViewColorDefault)";
            this.contextMenuBinDetail_ClipViewColorDefault.Click += new System.EventHandler(this.contextMenuBinDetail_ClipViewColorDefault_Click);
            // 
            // toolStripMenuItem7
            // 
            this.toolStripMenuItem7.Name = "toolStripMenuItem7";
            this.toolStripMenuItem7.Size = new System.Drawing.Size(318, 6);
            // 
            // contextMenuBinDetail_ClipViewColor1
            // 
            this.contextMenuBinDetail_ClipViewColor1.Name = "contextMenuBinDetail_ClipViewColor1";
            this.contextMenuBinDetail_ClipViewColor1.Size = new System.Drawing.Size(321, 22);
            this.contextMenuBinDetail_ClipViewColor1.Text = "(contextMenuBinDetail_ClipViewColor1)";
            this.contextMenuBinDetail_ClipViewColor1.Click += new System.EventHandler(this.contextMenuBinDetail_ClipViewColor1_Click);
            // 
            // contextMenuBinDetail_ClipViewColor2
            // 
            this.contextMenuBinDetail_ClipViewColor2.Name = "contextMenuBinDetail_ClipViewColor2";
            this.contextMenuBinDetail_ClipViewColor2.Size = new System.Drawing.Size(321, 22);
            this.contextMenuBinDetail_ClipViewColor2.Text = "(contextMenuBinDetail_ClipViewColor2)";
            this.contextMenuBinDetail_ClipViewColor2.Click += new System.EventHandler(this.contextMenuBinDetail_ClipViewColor2_Click);
            // 
            // contextMenuBinDetail_ClipViewColor3
            // 
            this.contextMenuBinDetail_ClipViewColor3.Name = "contextMenuBinDetail_ClipViewColor3";
            this.contextMenuBinDetail_ClipViewColor3.Size = new System.Drawing.Size(321, 22);
            this.contextMenuBinDetail_ClipViewColor3.Text = "(contextMenuBinDetail_ClipViewColor3)";
            this.contextMenuBinDetail_ClipViewColor3.Click += new System.EventHandler(this.contextMenuBinDetail_ClipViewColor3_Click);
            // 
            // contextMenuBinDetail_ClipViewColor4
            // 
            this.contextMenuBinDetail_ClipViewColor4.Name = "contextMenuBinDetail_ClipViewColor4";
            this.contextMenuBinDetail_ClipViewColor4.Size = new System.Drawing.Size(321, 22);
            this.contextMenuBinDetail_ClipViewColor4.Text = "(contextMenuBinDetail_ClipViewColor4)";
            this.contextMenuBinDetail_ClipViewColor4.Click += new System.EventHandler(this.contextMenuBinDetail_ClipViewColor4_Click);
            // 
            // contextMenuBinDetail_ClipViewColor5
            // 
            this.contextMenuBinDetail_ClipViewColor5.Name = "contextMenuBinDetail_ClipViewColor5";
            this.contextMenuBinDetail_ClipViewColor5.Size = new System.Drawing.Size(321, 22);
            this.contextMenuBinDetail_ClipViewColor5.Text = "(contextMenuBinDetail_ClipViewColor5)";
            this.contextMenuBinDetail_ClipViewColor5.Click += new System.EventHandler(this.contextMenuBinDetail_ClipViewColor5_Click);
            // 
            // contextMenuBinDetail_ShowFilmstrip
            // 
            this.contextMenuBinDetail_ShowFilmstrip.Name = "contextMenuBinDetail_ShowFilmstrip";
            this.contextMenuBinDetail_ShowFilmstrip.Size = new System.Drawing.Size(293, 22);
            this.contextMenuBinDetail_ShowFilmstrip.Text = "(contextMenuBinDetail_ShowFilmstrip)";
            this.contextMenuBinDetail_ShowFilmstrip.Click += new System.EventHandler(this.showFilmstripToolStripMenuItem_Click);
            // 
            // contextMenuBinDetail_Properties
            // 
            this.contextMenuBinDetail_Properties.Name = "contextMenuBinDetail_Properties";
            this.contextMenuBinDetail_Properties.Size = new System.Drawing.Size(293, 22);
            this.contextMenuBinDetail_Properties.Text = "(contextMenuBinDetail_Properties)";
            this.contextMenuBinDetail_Properties.Click += new System.EventHandler(this.contextMenuBinDetail_Properties_Click);
            // 
            // contextMenuRecycleClip
            // 
            this.contextMenuRecycleClip.Font = new System.Drawing.Font("Tahoma", 9F);
            this.contextMenuRecycleClip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.contextMenuRecycleBinDetail_Restore,
            this.toolStripSeparator2,
            this.contextMenuRecycleBinDetail_View,
            this.toolStripSeparator6,
            this.contextMenuRecycleBinDetail_Properties});
            this.contextMenuRecycleClip.Name = "contextMenuClip";
            this.contextMenuRecycleClip.Size = new System.Drawing.Size(307, 82);
            this.contextMenuRecycleClip.Opening += new System.ComponentModel.CancelEventHandler(this.contextMenuRecycleClip_Opening);
            // 
            // contextMenuRecycleBinDetail_Restore
            // 
            this.contextMenuRecycleBinDetail_Restore.Name = "contextMenuRecycleBinDetail_Restore";
            this.contextMenuRecycleBinDetail_Restore.Size = new System.Drawing.Size(306, 22);
            this.contextMenuRecycleBinDetail_Restore.Text = "(contextMenuRecycleBinDetail_Restore)";
            this.contextMenuRecycleBinDetail_Restore.Click += new System.EventHandler(this.contextMenuRecycleBinDetail_Restore_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(303, 6);
            // 
            // contextMenuRecycleBinDetail_View
            // 
            this.contextMenuRecycleBinDetail_View.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.contextMenuRecycleBinDetail_IconView_Large,
            this.contextMenuRecycleBinDetail_IconView,
            this.contextMenuRecycleBinDetail_TextView});
            this.contextMenuRecycleBinDetail_View.Name = "contextMenuRecycleBinDetail_View";
            this.contextMenuRecycleBinDetail_View.Size = new System.Drawing.Size(306, 22);
            this.contextMenuRecycleBinDetail_View.Text = "(contextMenuRecycleBinDetail_View)";
            // 
            // contextMenuRecycleBinDetail_IconView_Large
            // 
            this.contextMenuRecycleBinDetail_IconView_Large.Name = "contextMenuRecycleBinDetail_IconView_Large";
            this.contextMenuRecycleBinDetail_IconView_Large.Size = new System.Drawing.Size(339, 22);
            this.contextMenuRecycleBinDetail_IconView_Large.Text = "(contextMenuRecycleBinDetail_IconView_Large)";
            this.contextMenuRecycleBinDetail_IconView_Large.Click += new System.EventHandler(this.contextMenuRecycleBinDetail_IconView_Large_Click);
            // 
            // contextMenuRecycleBinDetail_IconView
            // 
            this.contextMenuRecycleBinDetail_IconView.Name = "contextMenuRecycleBinDetail_IconView";
            this.contextMenuRecycleBinDetail_IconView.Size = new System.Drawing.Size(339, 22);
            this.contextMenuRecycleBinDetail_IconView.Text = "(contextMenuRecycleBinDetail_IconView)";
            this.contextMenuRecycleBinDetail_IconView.Click += new System.EventHandler(this.contextMenuRecycleBinDetail_IconView_Click);
            // 
            // contextMenuRecycleBinDetail_TextView
            // 
            this.contextMenuRecycleBinDetail_TextView.Name = "contextMenuRecycleBinDetail_TextView";
            this.contextMenuRecycleBinDetail_TextView.Size = new System.Drawing.Size(339, 22);
            this.contextMenuRecycleBinDetail_TextView.Text = "(contextMenuRecycleBinDetail_TextView)";
            this.contextMenuRecycleBinDetail_TextView.Click += new System.EventHandler(this.contextMenuRecycleBinDetail_TextView_Click);
            // 
            // toolStripSeparator6
            // 
            this.toolStripSeparator6.Name = "toolStripSeparator6";
            this.toolStripSeparator6.Size = new System.Drawing.Size(303, 6);
            // 
            // contextMenuRecycleBinDetail_Properties
            // 
            this.contextMenuRecycleBinDetail_Properties.Name = "contextMenuRecycleBinDetail_Properties";
            this.contextMenuRecycleBinDetail_Properties.Size = new System.Drawing.Size(306, 22);
            this.contextMenuRecycleBinDetail_Properties.Text = "(contextMenuRecycleBinDetail_Properties)";
            this.contextMenuRecycleBinDetail_Properties.Click += new System.EventHandler(this.contextMenuRecycleBinDetail_Properties_Click);
            // 
            // contextMenuHeaderDisplaySelect
            // 
            this.contextMenuHeaderDisplaySelect.Font = new System.Drawing.Font("Tahoma", 9F);
            this.contextMenuHeaderDisplaySelect.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.autoAddToolStripMenuItem});
            this.contextMenuHeaderDisplaySelect.Name = "contextMenuHeaderDisplaySelect";
            this.contextMenuHeaderDisplaySelect.Size = new System.Drawing.Size(134, 26);
            this.contextMenuHeaderDisplaySelect.Opening += new System.ComponentModel.CancelEventHandler(this.contextMenuHeaderDisplaySelect_Opening);
            // 
            // autoAddToolStripMenuItem
            // 
            this.autoAddToolStripMenuItem.Name = "autoAddToolStripMenuItem";
            this.autoAddToolStripMenuItem.Size = new System.Drawing.Size(133, 22);
            this.autoAddToolStripMenuItem.Text = "(AutoAdd)";
            // 
            // dataGridIconListCtrl
            // 
            this.dataGridIconListCtrl.AllowDrop = true;
            this.dataGridIconListCtrl.AllowUserToAddRows = false;
            this.dataGridIconListCtrl.AllowUserToDeleteRows = false;
            this.dataGridIconListCtrl.AllowUserToResizeRows = false;
            this.dataGridIconListCtrl.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dataGridIconListCtrl.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(49)))), ((int)(((byte)(52)))), ((int)(((byte)(49)))));
            this.dataGridIconListCtrl.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(49)))), ((int)(((byte)(52)))), ((int)(((byte)(49)))));
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(247)))), ((int)(((byte)(247)))));
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridIconListCtrl.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle3;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(49)))), ((int)(((byte)(52)))), ((int)(((byte)(49)))));
            dataGridViewCellStyle4.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle4.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(247)))), ((int)(((byte)(247)))));
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(110)))), ((int)(((byte)(218)))));
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridIconListCtrl.DefaultCellStyle = dataGridViewCellStyle4;
            this.dataGridIconListCtrl.DragDropType = null;
            this.dataGridIconListCtrl.DrawRowGradient = false;
            this.dataGridIconListCtrl.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
            this.dataGridIconListCtrl.EnableHeadersVisualStyles = false;
            this.dataGridIconListCtrl.IsAutoDrawSelectionBackground = true;
            this.dataGridIconListCtrl.Location = new System.Drawing.Point(161, 64);
            this.dataGridIconListCtrl.Name = "dataGridIconListCtrl";
            this.dataGridIconListCtrl.RowHeadersVisible = false;
            this.dataGridIconListCtrl.RowTemplate.Height = 21;
            this.dataGridIconListCtrl.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridIconListCtrl.Size = new System.Drawing.Size(127, 36);
            this.dataGridIconListCtrl.SkinGetMode = ObmeZo.SkinGetType.All;
            this.dataGridIconListCtrl.TabIndex = 3;
            this.dataGridIconListCtrl.CellMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dataGridIconListCtrl_CellMouseClick);
            this.dataGridIconListCtrl.CellMouseDoubleClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dataGridIconListCtrl_CellMouseDoubleClick);
            this.dataGridIconListCtrl.RowsAdded += new System.Windows.Forms.DataGridViewRowsAddedEventHandler(this.dataGridIconListCtrl_RowsAdded);
            this.dataGridIconListCtrl.RowsRemoved += new System.Windows.Forms.DataGridViewRowsRemovedEventHandler(this.dataGridIconListCtrl_RowsRemoved);
            this.dataGridIconListCtrl.Scroll += new System.Windows.Forms.ScrollEventHandler(this.dataGridIconListCtrl_Scroll);
            this.dataGridIconListCtrl.SelectionChanged += new System.EventHandler(this.dataGridIconListCtrl_SelectionChanged);
            this.dataGridIconListCtrl.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dataGridIconListCtrl_KeyDown);
            this.dataGridIconListCtrl.MouseLeave += new System.EventHandler(this.dataGridIconListCtrl_MouseLeave);
            this.dataGridIconListCtrl.Resize += new System.EventHandler(this.dataGridIconListCtrl_Resize);
            // 
            // splitContentsDetail
            // 
            this.splitContentsDetail.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.splitContentsDetail.FixedPanel = System.Windows.Forms.FixedPanel.Panel2;
            this.splitContentsDetail.Location = new System.Drawing.Point(0, 22);
            this.splitContentsDetail.Name = "splitContentsDetail";
            this.splitContentsDetail.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // splitContentsDetail.Panel1
            // 
            this.splitContentsDetail.Panel1.Controls.Add(this.dataGridIconListCtrl);
            this.splitContentsDetail.Panel1.Controls.Add(this.dataGridDetailListCtrl);
            this.splitContentsDetail.Size = new System.Drawing.Size(300, 369);
            this.splitContentsDetail.SplitterDistance = 145;
            this.splitContentsDetail.TabIndex = 4;
            // 
            // contextMenuClipUnselect
            // 
            this.contextMenuClipUnselect.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.contextMenuClipUnselect.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.contextMenuBinUnselect_Detail_Paste,
            this.toolStripSeparator4,
            this.contextMenuBinUnselect_Detail_View});
            this.contextMenuClipUnselect.Name = "contextMenuClip";
            this.contextMenuClipUnselect.Size = new System.Drawing.Size(295, 54);
            this.contextMenuClipUnselect.Opening += new System.ComponentModel.CancelEventHandler(this.contextMenuClip_Opening);
            // 
            // contextMenuBinUnselect_Detail_Paste
            // 
            this.contextMenuBinUnselect_Detail_Paste.Name = "contextMenuBinUnselect_Detail_Paste";
            this.contextMenuBinUnselect_Detail_Paste.Size = new System.Drawing.Size(294, 22);
            this.contextMenuBinUnselect_Detail_Paste.Text = "(contextMenuBinUnselect_Detail_Paste)";
            this.contextMenuBinUnselect_Detail_Paste.Click += new System.EventHandler(this.contextMenuBinDetail_Paste_Click);
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(291, 6);
            // 
            // contextMenuBinUnselect_Detail_View
            // 
            this.contextMenuBinUnselect_Detail_View.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.contextMenuBinUnselect_Detail_IconView_Large,
            this.contextMenuBinUnselect_Detail_IconView,
            this.contextMenuBinUnselect_Detail_TextView});
            this.contextMenuBinUnselect_Detail_View.Name = "contextMenuBinUnselect_Detail_View";
            this.contextMenuBinUnselect_Detail_View.Size = new System.Drawing.Size(294, 22);
            this.contextMenuBinUnselect_Detail_View.Text = "(contextMenuBinUnselect_Detail_View)";
            // 
            // contextMenuBinUnselect_Detail_IconView_Large
            // 
            this.contextMenuBinUnselect_Detail_IconView_Large.Name = "contextMenuBinUnselect_Detail_IconView_Large";
            this.contextMenuBinUnselect_Detail_IconView_Large.Size = new System.Drawing.Size(352, 22);
            this.contextMenuBinUnselect_Detail_IconView_Large.Text = "(contextMenuBinUnselect_Detail_IconView_Large)";
            this.contextMenuBinUnselect_Detail_IconView_Large.Click += new System.EventHandler(this.contextMenuBinDetail_IconView_Large_Click);
            // 
            // contextMenuBinUnselect_Detail_IconView
            // 
            this.contextMenuBinUnselect_Detail_IconView.Name = "contextMenuBinUnselect_Detail_IconView";
            this.contextMenuBinUnselect_Detail_IconView.Size = new System.Drawing.Size(352, 22);
            this.contextMenuBinUnselect_Detail_IconView.Text = "(contextMenuBinUnselect_Detail_IconView)";
            this.contextMenuBinUnselect_Detail_IconView.Click += new System.EventHandler(this.contextMenuBinDetail_IconView_Click);
            // 
            // contextMenuBinUnselect_Detail_TextView
            // 
            this.contextMenuBinUnselect_Detail_TextView.Name = "contextMenuBinUnselect_Detail_TextView";
            this.contextMenuBinUnselect_Detail_TextView.Size = new System.Drawing.Size(352, 22);
            this.contextMenuBinUnselect_Detail_TextView.Text = "(contextMenuBinUnselect_Detail_TextView)";
            this.contextMenuBinUnselect_Detail_TextView.Click += new System.EventHandler(this.contextMenuBinDetail_TextView_Click);
            // 
            // contextMenuRecycleClipUnselect
            // 
            this.contextMenuRecycleClipUnselect.Font = new System.Drawing.Font("Tahoma", 9F);
            this.contextMenuRecycleClipUnselect.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.contextMenuRecycleBinUnselect_Detail_View});
            this.contextMenuRecycleClipUnselect.Name = "contextMenuClip";
            this.contextMenuRecycleClipUnselect.Size = new System.Drawing.Size(333, 26);
            this.contextMenuRecycleClipUnselect.Opening += new System.ComponentModel.CancelEventHandler(this.contextMenuRecycleClip_Opening);
            // 
            // contextMenuRecycleBinUnselect_Detail_View
            // 
            this.contextMenuRecycleBinUnselect_Detail_View.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.contextMenuRecycleBinUnselect_Detail_IconView_Large,
            this.contextMenuRecycleBinUnselect_Detail_IconView,
            this.contextMenuRecycleBinUnselect_Detail_TextView});
            this.contextMenuRecycleBinUnselect_Detail_View.Name = "contextMenuRecycleBinUnselect_Detail_View";
            this.contextMenuRecycleBinUnselect_Detail_View.Size = new System.Drawing.Size(332, 22);
            this.contextMenuRecycleBinUnselect_Detail_View.Text = "(contextMenuRecycleBinUnselect_Detail_View)";
            // 
            // contextMenuRecycleBinUnselect_Detail_IconView_Large
            // 
            this.contextMenuRecycleBinUnselect_Detail_IconView_Large.Name = "contextMenuRecycleBinUnselect_Detail_IconView_Large";
            this.contextMenuRecycleBinUnselect_Detail_IconView_Large.Size = new System.Drawing.Size(393, 22);
            this.contextMenuRecycleBinUnselect_Detail_IconView_Large.Text = "(contextMenuRecycleBinUnselect_Detail_IconView_Large)";
            this.contextMenuRecycleBinUnselect_Detail_IconView_Large.Click += new System.EventHandler(this.contextMenuRecycleBinDetail_IconView_Large_Click);
            // 
            // contextMenuRecycleBinUnselect_Detail_IconView
            // 
            this.contextMenuRecycleBinUnselect_Detail_IconView.Name = "contextMenuRecycleBinUnselect_Detail_IconView";
            this.contextMenuRecycleBinUnselect_Detail_IconView.Size = new System.Drawing.Size(393, 22);
            this.contextMenuRecycleBinUnselect_Detail_IconView.Text = "(contextMenuRecycleBinUnselect_Detail_IconView)";
            this.contextMenuRecycleBinUnselect_Detail_IconView.Click += new System.EventHandler(this.contextMenuRecycleBinDetail_IconView_Click);
            // 
            // contextMenuRecycleBinUnselect_Detail_TextView
            // 
            this.contextMenuRecycleBinUnselect_Detail_TextView.Name = "contextMenuRecycleBinUnselect_Detail_TextView";
            this.contextMenuRecycleBinUnselect_Detail_TextView.Size = new System.Drawing.Size(393, 22);
            this.contextMenuRecycleBinUnselect_Detail_TextView.Text = "(contextMenuRecycleBinUnselect_Detail_TextView)";
            this.contextMenuRecycleBinUnselect_Detail_TextView.Click += new System.EventHandler(this.contextMenuRecycleBinDetail_TextView_Click);
            // 
            // checkShowMediaInfoArea
            // 
            this.checkShowMediaInfoArea.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.checkShowMediaInfoArea.BackColor = System.Drawing.Color.Transparent;
            this.checkShowMediaInfoArea.ButtonImages = null;
            this.checkShowMediaInfoArea.ColorTransparent = System.Drawing.Color.Empty;
            this.checkShowMediaInfoArea.Location = new System.Drawing.Point(240, 395);
            this.checkShowMediaInfoArea.Name = "checkShowMediaInfoArea";
            this.checkShowMediaInfoArea.Size = new System.Drawing.Size(56, 18);
            this.checkShowMediaInfoArea.SkinGetMode = ObmeZo.SkinGetType.All;
            this.checkShowMediaInfoArea.StateImageNo1 = ObmeZo.CynodorImageToggleCheckButtonCtrl.ImageState.STATE_IMAGE_2;
            this.checkShowMediaInfoArea.StateImageNo2 = ObmeZo.CynodorImageToggleCheckButtonCtrl.ImageState.STATE_IMAGE_3;
            this.checkShowMediaInfoArea.StateImageNo3 = ObmeZo.CynodorImageToggleCheckButtonCtrl.ImageState.STATE_IMAGE_4;
            this.checkShowMediaInfoArea.StateImageNo4 = ObmeZo.CynodorImageToggleCheckButtonCtrl.ImageState.STATE_IMAGE_5;
            this.checkShowMediaInfoArea.StateImageNo5 = ObmeZo.CynodorImageToggleCheckButtonCtrl.ImageState.STATE_IMAGE_6;
            this.checkShowMediaInfoArea.StateImageNo6 = ObmeZo.CynodorImageToggleCheckButtonCtrl.ImageState.STATE_IMAGE_7;
            this.checkShowMediaInfoArea.TabIndex = 5;
            this.checkShowMediaInfoArea.Text = "Detail";
            this.checkShowMediaInfoArea.ToggleMode = ObmeZo.CynodorImageToggleCheckButtonCtrl.ToggleType.CHECK_BOX;
            this.checkShowMediaInfoArea.UseVisualStyleBackColor = true;
            this.checkShowMediaInfoArea.CheckedChanged += new System.EventHandler(this.checkShowMediaInfoArea_CheckedChanged);
            // 
            // checkShowCommandArea_Export
            // 
            this.checkShowCommandArea_Export.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.checkShowCommandArea_Export.BackColor = System.Drawing.Color.Transparent;
            this.checkShowCommandArea_Export.ButtonImages = null;
            this.checkShowCommandArea_Export.ColorTransparent = System.Drawing.Color.Empty;
            this.checkShowCommandArea_Export.Location = new System.Drawing.Point(159, 395);
            this.checkShowCommandArea_Export.Name = "checkShowCommandArea_Export";
            this.checkShowCommandArea_Export.Size = new System.Drawing.Size(80, 18);
            this.checkShowCommandArea_Export.SkinGetMode = ObmeZo.SkinGetType.All;
            this.checkShowCommandArea_Export.StateImageNo1 = ObmeZo.CynodorImageToggleCheckButtonCtrl.ImageState.STATE_IMAGE_2;
            this.checkShowCommandArea_Export.StateImageNo2 = ObmeZo.CynodorImageToggleCheckButtonCtrl.ImageState.STATE_IMAGE_3;
            this.checkShowCommandArea_Export.StateImageNo3 = ObmeZo.CynodorImageToggleCheckButtonCtrl.ImageState.STATE_IMAGE_4;
            this.checkShowCommandArea_Export.StateImageNo4 = ObmeZo.CynodorImageToggleCheckButtonCtrl.ImageState.STATE_IMAGE_5;
            this.checkShowCommandArea_Export.StateImageNo5 = ObmeZo.CynodorImageToggleCheckButtonCtrl.ImageState.STATE_IMAGE_6;
            this.checkShowCommandArea_Export.StateImageNo6 = ObmeZo.CynodorImageToggleCheckButtonCtrl.ImageState.STATE_IMAGE_7;
            this.checkShowCommandArea_Export.TabIndex = 5;
            this.checkShowCommandArea_Export.Text = "Export";
            this.checkShowCommandArea_Export.ToggleMode = ObmeZo.CynodorImageToggleCheckButtonCtrl.ToggleType.CHECK_BOX;
            this.checkShowCommandArea_Export.UseVisualStyleBackColor = true;
            this.checkShowCommandArea_Export.CheckedChanged += new System.EventHandler(this.checkShowCommandArea_Export_CheckedChanged);
            // 
            // contextMenuBrowseClip
            // 
            this.contextMenuBrowseClip.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.contextMenuBrowseClip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.contextMenuBrowseDetail_LoadtoP1,
            this.contextMenuBrowseDetail_LoadtoP2,
            this.contextMenuBrowseDetail_LoadtoP3,
            this.toolStripSeparator10,
            this.contextMenuBrowseDetail_Import,
            this.contextMenuBrowseDetail_Import_Sequence,
            this.toolStripSeparator11,
            this.contextMenuBrowseDetail_View,
            this.contextMenuBrowseDetail_Sort,
            this.toolStripSeparator12,
            this.contextMenuBrowseDetail_ShowFilmstrip,
            this.contextMenuBrowseDetail_Properties});
            this.contextMenuBrowseClip.Name = "contextMenuClip";
            this.contextMenuBrowseClip.Size = new System.Drawing.Size(334, 242);
            this.contextMenuBrowseClip.Opening += new System.ComponentModel.CancelEventHandler(this.contextMenuBrowseClip_Opening);
            // 
            // contextMenuBrowseDetail_LoadtoP1
            // 
            this.contextMenuBrowseDetail_LoadtoP1.Name = "contextMenuBrowseDetail_LoadtoP1";
            this.contextMenuBrowseDetail_LoadtoP1.Size = new System.Drawing.Size(333, 22);
            this.contextMenuBrowseDetail_LoadtoP1.Tag = Third.Common.Application.ChannelType.P1;
            this.contextMenuBrowseDetail_LoadtoP1.Text = "(contextMenuBrowseDetail_LoadtoP1)";
            this.contextMenuBrowseDetail_LoadtoP1.Click += new System.EventHandler(this.ContextMenu_LoadtoPlayer_Click);
            // 
            // contextMenuBrowseDetail_LoadtoP2
            // 
            this.contextMenuBrowseDetail_LoadtoP2.Name = "contextMenuBrowseDetail_LoadtoP2";
            this.contextMenuBrowseDetail_LoadtoP2.Size = new System.Drawing.Size(333, 22);
            this.contextMenuBrowseDetail_LoadtoP2.Tag = Third.Common.Application.ChannelType.P2;
            this.contextMenuBrowseDetail_LoadtoP2.Text = "(contextMenuBrowseDetail_LoadtoP2)";
            this.contextMenuBrowseDetail_LoadtoP2.Click += new System.EventHandler(this.ContextMenu_LoadtoPlayer_Click);
            // 
            // contextMenuBrowseDetail_LoadtoP3
            // 
            this.contextMenuBrowseDetail_LoadtoP3.Name = "contextMenuBrowseDetail_LoadtoP3";
            this.contextMenuBrowseDetail_LoadtoP3.Size = new System.Drawing.Size(333, 22);
            this.contextMenuBrowseDetail_LoadtoP3.Tag = Third.Common.Application.ChannelType.P3;
            this.contextMenuBrowseDetail_LoadtoP3.Text = "(contextMenuBrowseDetail_LoadtoP3)";
            this.contextMenuBrowseDetail_LoadtoP3.Click += new System.EventHandler(this.ContextMenu_LoadtoPlayer_Click);
            // 
            // toolStripSeparator10
            // 
            this.toolStripSeparator10.Name = "toolStripSeparator10";
            this.toolStripSeparator10.Size = new System.Drawing.Size(330, 6);
            // 
            // contextMenuBrowseDetail_Import
            // 
            this.contextMenuBrowseDetail_Import.Name = "contextMenuBrowseDetail_Import";
            this.contextMenuBrowseDetail_Import.Size = new System.Drawing.Size(333, 22);
            this.contextMenuBrowseDetail_Import.Text = "(contextMenuBrowseDetail_Import)";
            this.contextMenuBrowseDetail_Import.Click += new System.EventHandler(this.contextMenuBrowseDetail_Import_Click);
            // 
            // contextMenuBrowseDetail_Import_Sequence
            // 
            this.contextMenuBrowseDetail_Import_Sequence.Name = "contextMenuBrowseDetail_Import_Sequence";
            this.contextMenuBrowseDetail_Import_Sequence.Size = new System.Drawing.Size(333, 22);
            this.contextMenuBrowseDetail_Import_Sequence.Text = "(contextMenuBrowseDetail_Import_Sequence)";
            this.contextMenuBrowseDetail_Import_Sequence.Click += new System.EventHandler(this.contextMenuBrowseDetail_Import_Sequence_Click);
            // 
            // toolStripSeparator11
            // 
            this.toolStripSeparator11.Name = "toolStripSeparator11";
            this.toolStripSeparator11.Size = new System.Drawing.Size(330, 6);
            // 
            // contextMenuBrowseDetail_View
            // 
            this.contextMenuBrowseDetail_View.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.contextMenuBrowseDetail_IconView_Large,
            this.contextMenuBrowseDetail_IconView,
            this.contextMenuBrowseDetail_TextView});
            this.contextMenuBrowseDetail_View.Name = "contextMenuBrowseDetail_View";
            this.contextMenuBrowseDetail_View.Size = new System.Drawing.Size(333, 22);
            this.contextMenuBrowseDetail_View.Text = "(contextMenuBrowseDetail_View)";
            // 
            // contextMenuBrowseDetail_IconView_Large
            // 
            this.contextMenuBrowseDetail_IconView_Large.Name = "contextMenuBrowseDetail_IconView_Large";
            this.contextMenuBrowseDetail_IconView_Large.Size = new System.Drawing.Size(322, 22);
            this.contextMenuBrowseDetail_IconView_Large.Text = "(contextMenuBrowseDetail_IconView_Large)";
            this.contextMenuBrowseDetail_IconView_Large.Click += new System.EventHandler(this.contextMenuBrowseDetail_IconView_Large_Click);
            // 
            // contextMenuBrowseDetail_IconView
            // 
            this.contextMenuBrowseDetail_IconView.Name = "contextMenuBrowseDetail_IconView";
            this.contextMenuBrowseDetail_IconView.Size = new System.Drawing.Size(322, 22);
            this.contextMenuBrowseDetail_IconView.Text = "(contextMenuBrowseDetail_IconView)";
            this.contextMenuBrowseDetail_IconView.Click += new System.EventHandler(this.contextMenuBrowseDetail_IconView_Click);
            // 
            // contextMenuBrowseDetail_TextView
            // 
            this.contextMenuBrowseDetail_TextView.Name = "contextMenuBrowseDetail_TextView";
            this.contextMenuBrowseDetail_TextView.Size = new System.Drawing.Size(322, 22);
            this.contextMenuBrowseDetail_TextView.Text = "(contextMenuBrowseDetail_TextView)";
            this.contextMenuBrowseDetail_TextView.Click += new System.EventHandler(this.contextMenuBrowseDetail_TextView_Click);
            // 
            // contextMenuBrowseDetail_Sort
            // 
            this.contextMenuBrowseDetail_Sort.Enabled = false;
            this.contextMenuBrowseDetail_Sort.Name = "contextMenuBrowseDetail_Sort";
            this.contextMenuBrowseDetail_Sort.Size = new System.Drawing.Size(333, 22);
            this.contextMenuBrowseDetail_Sort.Text = "(contextMenuBrowseDetail_Sort)";
            this.contextMenuBrowseDetail_Sort.Visible = false;
            // 
            // toolStripSeparator12
            // 
            this.toolStripSeparator12.Name = "toolStripSeparator12";
            this.toolStripSeparator12.Size = new System.Drawing.Size(330, 6);
            // 
            // contextMenuBrowseDetail_ShowFilmstrip
            // 
            this.contextMenuBrowseDetail_ShowFilmstrip.Name = "contextMenuBrowseDetail_ShowFilmstrip";
            this.contextMenuBrowseDetail_ShowFilmstrip.Size = new System.Drawing.Size(333, 22);
            this.contextMenuBrowseDetail_ShowFilmstrip.Text = "(contextMenuBrowseDetail_ShowFilmstrip)";
            this.contextMenuBrowseDetail_ShowFilmstrip.Click += new System.EventHandler(this.contextMenuBrowseDetail_ShowFilmstrip_Click);
            // 
            // contextMenuBrowseDetail_Properties
            // 
            this.contextMenuBrowseDetail_Properties.Name = "contextMenuBrowseDetail_Properties";
            this.contextMenuBrowseDetail_Properties.Size = new System.Drawing.Size(333, 22);
            this.contextMenuBrowseDetail_Properties.Text = "(contextMenuBrowseDetail_Properties)";
            this.contextMenuBrowseDetail_Properties.Click += new System.EventHandler(this.contextMenuBrowseDetail_Properties_Click);
            // 
            // contextMenuBrowseClipUnselect
            // 
            this.contextMenuBrowseClipUnselect.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.contextMenuBrowseClipUnselect.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.contextMenuBrowseClipUnselect_View});
            this.contextMenuBrowseClipUnselect.Name = "contextMenuClip";
            this.contextMenuBrowseClipUnselect.Size = new System.Drawing.Size(297, 26);
            this.contextMenuBrowseClipUnselect.Opening += new System.ComponentModel.CancelEventHandler(this.contextMenuBrowseClip_Opening);
            // 
            // contextMenuBrowseClipUnselect_View
            // 
            this.contextMenuBrowseClipUnselect_View.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.contextMenuBrowseClipUnselect_IconView_Large,
            this.contextMenuBrowseClipUnselect_IconView,
            this.contextMenuBrowseClipUnselect_TextView});
            this.contextMenuBrowseClipUnselect_View.Name = "contextMenuBrowseClipUnselect_View";
            this.contextMenuBrowseClipUnselect_View.Size = new System.Drawing.Size(296, 22);
            this.contextMenuBrowseClipUnselect_View.Text = "(contextMenuBrowseClipUnselect_View)";
            // 
            // contextMenuBrowseClipUnselect_IconView_Large
            // 
            this.contextMenuBrowseClipUnselect_IconView_Large.Name = "contextMenuBrowseClipUnselect_IconView_Large";
            this.contextMenuBrowseClipUnselect_IconView_Large.Size = new System.Drawing.Size(357, 22);
            this.contextMenuBrowseClipUnselect_IconView_Large.Text = "(contextMenuBrowseClipUnselect_IconView_Large)";
            this.contextMenuBrowseClipUnselect_IconView_Large.Click += new System.EventHandler(this.contextMenuBrowseDetail_IconView_Large_Click);
            // 
            // contextMenuBrowseClipUnselect_IconView
            // 
            this.contextMenuBrowseClipUnselect_IconView.Name = "contextMenuBrowseClipUnselect_IconView";
            this.contextMenuBrowseClipUnselect_IconView.Size = new System.Drawing.Size(357, 22);
            this.contextMenuBrowseClipUnselect_IconView.Text = "(contextMenuBrowseClipUnselect_IconView)";
            this.contextMenuBrowseClipUnselect_IconView.Click += new System.EventHandler(this.contextMenuBrowseDetail_IconView_Click);
            // 
            // contextMenuBrowseClipUnselect_TextView
            // 
            this.contextMenuBrowseClipUnselect_TextView.Name = "contextMenuBrowseClipUnselect_TextView";
            this.contextMenuBrowseClipUnselect_TextView.Size = new System.Drawing.Size(357, 22);
            this.contextMenuBrowseClipUnselect_TextView.Text = "(contextMenuBrowseClipUnselect_TextView)";
            this.contextMenuBrowseClipUnselect_TextView.Click += new System.EventHandler(this.contextMenuBrowseDetail_TextView_Click);
            // 
            // labelListInfo
            // 
            this.labelListInfo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.labelListInfo.AutoSize = true;
            this.labelListInfo.Location = new System.Drawing.Point(6, 396);
            this.labelListInfo.Name = "labelListInfo";
            this.labelListInfo.Size = new System.Drawing.Size(26, 14);
            this.labelListInfo.TabIndex = 7;
            this.labelListInfo.Text = "0/0";
            // 
            // checkShowCommandArea_Import
            // 
            this.checkShowCommandArea_Import.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.checkShowCommandArea_Import.BackColor = System.Drawing.Color.Transparent;
            this.checkShowCommandArea_Import.ButtonImages = null;
            this.checkShowCommandArea_Import.ColorTransparent = System.Drawing.Color.Empty;
            this.checkShowCommandArea_Import.Location = new System.Drawing.Point(78, 395);
            this.checkShowCommandArea_Import.Name = "checkShowCommandArea_Import";
            this.checkShowCommandArea_Import.Size = new System.Drawing.Size(80, 18);
            this.checkShowCommandArea_Import.SkinGetMode = ObmeZo.SkinGetType.All;
            this.checkShowCommandArea_Import.StateImageNo1 = ObmeZo.CynodorImageToggleCheckButtonCtrl.ImageState.STATE_IMAGE_2;
            this.checkShowCommandArea_Import.StateImageNo2 = ObmeZo.CynodorImageToggleCheckButtonCtrl.ImageState.STATE_IMAGE_3;
            this.checkShowCommandArea_Import.StateImageNo3 = ObmeZo.CynodorImageToggleCheckButtonCtrl.ImageState.STATE_IMAGE_4;
            this.checkShowCommandArea_Import.StateImageNo4 = ObmeZo.CynodorImageToggleCheckButtonCtrl.ImageState.STATE_IMAGE_5;
            this.checkShowCommandArea_Import.StateImageNo5 = ObmeZo.CynodorImageToggleCheckButtonCtrl.ImageState.STATE_IMAGE_6;
            this.checkShowCommandArea_Import.StateImageNo6 = ObmeZo.CynodorImageToggleCheckButtonCtrl.ImageState.STATE_IMAGE_7;
            this.checkShowCommandArea_Import.TabIndex = 5;
            this.checkShowCommandArea_Import.Text = "Import";
            this.checkShowCommandArea_Import.ToggleMode = ObmeZo.CynodorImageToggleCheckButtonCtrl.ToggleType.CHECK_BOX;
            this.checkShowCommandArea_Import.UseVisualStyleBackColor = true;
            this.checkShowCommandArea_Import.CheckedChanged += new System.EventHandler(this.checkShowCommandArea_Import_CheckedChanged);
            // 
            // contextMenuBrowseNewConnect
            // 
            this.contextMenuBrowseNewConnect.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.contextMenuBrowseNewConnect.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.contextMenuBrowseNewConnect_Removable,
            this.contextMenuBrowseNewConnect_XDCAM,
            this.contextMenuBrowseNewConnect_XDCAMEX,
            this.contextMenuBrowseNewConnect_P2});
            this.contextMenuBrowseNewConnect.Name = "contextMenuClip";
            this.contextMenuBrowseNewConnect.Size = new System.Drawing.Size(335, 92);
            this.contextMenuBrowseNewConnect.Opening += new System.ComponentModel.CancelEventHandler(this.contextMenuBrowseClip_Opening);
            // 
            // contextMenuBrowseNewConnect_Removable
            // 
            this.contextMenuBrowseNewConnect_Removable.Name = "contextMenuBrowseNewConnect_Removable";
            this.contextMenuBrowseNewConnect_Removable.Size = new System.Drawing.Size(334, 22);
            this.contextMenuBrowseNewConnect_Removable.Text = "(contextMenuBrowseNewConnect_Removable)";
            this.contextMenuBrowseNewConnect_Removable.Click += new System.EventHandler(this.contextMenuBrowseNewConnect_Removable_Click);
            // 
            // contextMenuBrowseNewConnect_XDCAM
            // 
            this.contextMenuBrowseNewConnect_XDCAM.Name = "contextMenuBrowseNewConnect_XDCAM";
            this.contextMenuBrowseNewConnect_XDCAM.Size = new System.Drawing.Size(334, 22);
            this.contextMenuBrowseNewConnect_XDCAM.Text = "(contextMenuBrowseNewConnect_XDCAM)";
            this.contextMenuBrowseNewConnect_XDCAM.Click += new System.EventHandler(this.contextMenuBrowseNewConnect_XDCAM_Click);
            // 
            // contextMenuBrowseNewConnect_XDCAMEX
            // 
            this.contextMenuBrowseNewConnect_XDCAMEX.Name = "contextMenuBrowseNewConnect_XDCAMEX";
            this.contextMenuBrowseNewConnect_XDCAMEX.Size = new System.Drawing.Size(334, 22);
            this.contextMenuBrowseNewConnect_XDCAMEX.Text = "(contextMenuBrowseNewConnect_XDCAMEX)";
            this.contextMenuBrowseNewConnect_XDCAMEX.Click += new System.EventHandler(this.contextMenuBrowseNewConnect_XDCAMEX_Click);
            // 
            // contextMenuBrowseNewConnect_P2
            // 
            this.contextMenuBrowseNewConnect_P2.Name = "contextMenuBrowseNewConnect_P2";
            this.contextMenuBrowseNewConnect_P2.Size = new System.Drawing.Size(334, 22);
            this.contextMenuBrowseNewConnect_P2.Text = "(contextMenuBrowseNewConnect_P2)";
            this.contextMenuBrowseNewConnect_P2.Click += new System.EventHandler(this.contextMenuBrowseNewConnect_P2_Click);
            // 
            // contextMenuExport
            // 
            this.contextMenuExport.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.contextMenuExport_MediaFile,
            this.contextMenuExport_MediaFileToXDCAMDrive,
            this.toolStripMenuItem8,
            this.contextMenuExport_TwfFile});
            this.contextMenuExport.Name = "contextMenuExport";
            this.contextMenuExport.Size = new System.Drawing.Size(346, 76);
            this.contextMenuExport.Opening += new System.ComponentModel.CancelEventHandler(this.contextMenuExport_Opening);
            // 
            // contextMenuExport_MediaFile
            // 
            this.contextMenuExport_MediaFile.Name = "contextMenuExport_MediaFile";
            this.contextMenuExport_MediaFile.Size = new System.Drawing.Size(345, 22);
            this.contextMenuExport_MediaFile.Text = "(contextMenuExport_MediaFile)";
            this.contextMenuExport_MediaFile.Click += new System.EventHandler(this.contextMenuExport_MediaFile_Click);
            // 
            // contextMenuExport_MediaFileToXDCAMDrive
            // 
            this.contextMenuExport_MediaFileToXDCAMDrive.Name = "contextMenuExport_MediaFileToXDCAMDrive";
            this.contextMenuExport_MediaFileToXDCAMDrive.Size = new System.Drawing.Size(345, 22);
            this.contextMenuExport_MediaFileToXDCAMDrive.Text = "(contextMenuExport_MediaFileToXDCAMDrive)";
            this.contextMenuExport_MediaFileToXDCAMDrive.Click += new System.EventHandler(this.contextMenuExport_MediaFileToXDCAMDrive_Click);
            // 
            // toolStripMenuItem8
            // 
            this.toolStripMenuItem8.Name = "toolStripMenuItem8";
            this.toolStripMenuItem8.Size = new System.Drawing.Size(342, 6);
            // 
            // contextMenuExport_TwfFile
            // 
            this.contextMenuExport_TwfFile.Name = "contextMenuExport_TwfFile";
            this.contextMenuExport_TwfFile.Size = new System.Drawing.Size(345, 22);
            this.contextMenuExport_TwfFile.Text = "(contextMenuExport_TwfFile)";
            this.contextMenuExport_TwfFile.Click += new System.EventHandler(this.contextMenuExport_TwfFile_Click);
            // 
            // binTitleBackPanel
            // 
            this.binTitleBackPanel.BackColor = System.Drawing.Color.Transparent;
            this.binTitleBackPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.binTitleBackPanel.Location = new System.Drawing.Point(0, 0);
            this.binTitleBackPanel.Margin = new System.Windows.Forms.Padding(0);
            this.binTitleBackPanel.Name = "binTitleBackPanel";
            this.binTitleBackPanel.Size = new System.Drawing.Size(300, 24);
            this.binTitleBackPanel.TabIndex = 0;
            this.binTitleBackPanel.TitleText = "";
            // 
            // WorkstationContentsBinDetailForm
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(300, 415);
            this.Controls.Add(this.labelListInfo);
            this.Controls.Add(this.checkShowMediaInfoArea);
            this.Controls.Add(this.binTitleBackPanel);
            this.Controls.Add(this.splitContentsDetail);
            this.Controls.Add(this.checkShowCommandArea_Export);
            this.Controls.Add(this.checkShowCommandArea_Import);
            this.Name = "WorkstationContentsBinDetailForm";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.WorkstationContentsBinDetailForm_FormClosed);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridDetailListCtrl)).EndInit();
            this.contextMenuClip.ResumeLayout(false);
            this.contextMenuRecycleClip.ResumeLayout(false);
            this.contextMenuHeaderDisplaySelect.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridIconListCtrl)).EndInit();
            this.splitContentsDetail.Panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContentsDetail)).EndInit();
            this.splitContentsDetail.ResumeLayout(false);
            this.contextMenuClipUnselect.ResumeLayout(false);
            this.contextMenuRecycleClipUnselect.ResumeLayout(false);
            this.contextMenuBrowseClip.ResumeLayout(false);
            this.contextMenuBrowseClipUnselect.ResumeLayout(false);
            this.contextMenuBrowseNewConnect.ResumeLayout(false);
            this.contextMenuExport.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
