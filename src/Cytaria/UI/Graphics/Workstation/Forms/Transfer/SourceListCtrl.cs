/*
 * Lists the source side of a transfer dialog in a grid: for import, the folders and files under a
 * disk folder the user walks through; for export, the ready clips of a bin. OnLoad builds the
 * columns, then uses the parent form's type to set one dialog field and calls Initialize, which
 * fills the grid through the SourceFolderPath setter and UpdateSourceList, or through
 * UpdateBinFolder. Those fill methods return at once unless their dialog field was set, so Type
 * must be set before load and the control must sit in an ImportDialog or ExportDialog.
 * Double-clicking rows opens folders or hands files or clips to the dialog's destination view, and
 * selection changes drive that view's Add button.
 */
using System;
using System.IO;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.ComponentModel;
using ObmeZo;
using Cytaria.UI;
using Cytaria.UI.Graphics;
using static Cytaria.UI.Graphics.Transfer;
using Cytaria.Resource.Workstation;
using Cytaria.Contents;
using Cytaria.Contents.Database;
using Cytaria.Contents.Transfer;

namespace Cytaria.UI.Graphics.Workstation.Forms.Transfer
{
	public class SourceListCtrl : CytariaUserControl, ISrcListCtrl
	{
		/// <summary>
		/// Set in OnLoad when the parent form is an ImportDialog; UpdateSourceList does nothing
		/// while it is null.
		/// </summary>
		private ImportDialog  importDialog = null;
		/// <summary>
		/// Set in OnLoad for an ExportDialog; UpdateBinFolder does nothing while it is null.
		/// </summary>
		private ExportDialog  exportDialog = null;
		/// <summary>
		/// Bin last shown in export mode; Initialize reloads it from the database by its ID and
		/// falls back to the current bin when it is gone.
		/// </summary>
		private Bin           selectedBin = null;

		private System.ComponentModel.IContainer components = null;
		private TableLayoutPanel tableLayoutPanel1;
		private Panel panel2;
		private Panel panel3;
		private CynodorLabelCtrl lblSource;
		private TextBox folderText;
		private CynodorDataGridView sourceDataView;
		private DataGridViewTextBoxColumn dataGridViewTextBoxColumn1;
		private Panel panel1;
		private CynodorImageButtonCtrl btnSelectFolder;

		/// <summary>
		/// Must be set, for example through SetType, before OnLoad, because the columns built there
		/// and every handler branch on it.
		/// </summary>
		public TransferType Type { get; set; }

		/// <summary>
		/// Backing store for SourceFolderPath; the navigation code assigns it directly, which skips
		/// the fallback and reload done by the SourceFolderPath setter.
		/// </summary>
		public string sourceFolderPath { get; private set; }

		public DataGridView SourceDataGridView { get { return sourceDataView; } }

		public SourceListCtrl()
		{
			this.InitializeComponent();
		}

		protected override void OnLoad(EventArgs e)
		{
			base.OnLoad(e);

			// Columns must exist before Initialize adds rows, since AddPathRow and AddMaterialRow
			// write cells by index 0 and 1.
			this.InitializeDataGridColumns();

			// The parent form's type, not Type, picks the button images and which dialog field is
			// set; inside any other form the control stays empty.
			Form parentForm = this.FindForm();
			
			if (parentForm is ImportDialog) {
				btnSelectFolder.ButtonImages = Resources.AlloyTransfer_ParentFolder;
				importDialog = (ImportDialog)parentForm;
				this.Initialize();
			}
			else if (parentForm is ExportDialog) {
				btnSelectFolder.ButtonImages = Resources.AlloyTransfer_SelectFolder;
				exportDialog = (ExportDialog)parentForm;
				this.Initialize();
			}
		}

		public string SourceFolderPath
		{
			get
			{
				return sourceFolderPath;
			}
			// A null, empty or missing folder falls back to the MyComputer special folder before
			// the list is rebuilt, so reading the property back can return a different path than
			// was assigned.
			set
			{
				sourceFolderPath = value;
				if (sourceFolderPath == null || sourceFolderPath == String.Empty || !Directory.Exists(sourceFolderPath)) {
					sourceFolderPath = Environment.GetFolderPath(Environment.SpecialFolder.MyComputer);
				}
				this.UpdateSourceList(sourceFolderPath, null);
			}
		}

		public void SetSourceLabel(String text)
		{
			this.lblSource.Text = text;
		}

		/// <summary>
		/// In import mode the button moves up one level and reselects the folder it came from; in
		/// export mode it opens a bin chooser and lists the chosen bin.
		/// </summary>
		private void btnSelectFolder_Click(object sender, EventArgs e)
		{
			AfxGetApp.Log.GetOperationLog().Info("Workstation Transfer SourceListCtrl::btnSelectFolder_Click()");

			if (this.Type == TransferType.Import) {
				if (!Directory.Exists(this.sourceFolderPath)) {
					return;
				}
				
				// GetParent returns null at a root, so the root itself becomes the folder to
				// reselect inside the MyComputer listing. Example: from C:\Data\Clips, path
				// becomes C:\Data and Clips is reselected. If the parent does not exist both
				// strings stay empty.
				DirectoryInfo info = Directory.GetParent(this.sourceFolderPath);
				String selectedFolder = String.Empty;
				String path = String.Empty;
				if (info == null) {
					selectedFolder = this.sourceFolderPath;
					path = Environment.GetFolderPath(Environment.SpecialFolder.MyComputer);
				}
				else if (info.Exists) {
					selectedFolder = Path.GetFileName(this.sourceFolderPath);
					path = info.FullName;
				}

				Cursor.Current = Cursors.WaitCursor;
				this.UpdateSourceList(path, selectedFolder);
				Cursor.Current = Cursors.Default;
			}
			else if (this.Type == TransferType.Export) {
				// The chooser is limited to bins; cancelling or choosing no bin leaves the list
				// unchanged.
				SelectFolderDialog dialog = new SelectFolderDialog();
				dialog.Type = SelectFolderType.Bin;

				if (dialog.ShowDialog() == DialogResult.OK) {
					if (dialog.SelectedBin == null)
					{
						return;
					}
						
					Cursor.Current = Cursors.WaitCursor;
					AfxGetApp.Util.PeekPaintMessage();
					this.UpdateBinFolder(dialog.SelectedBin);
					Cursor.Current = Cursors.Default;
				}
			}
		}

		/// <summary>
		/// Builds the columns only once; on later calls, when columns already exist, it only clears
		/// the rows, so columns built for one Type stay if Type changes.
		/// </summary>
		private void InitializeDataGridColumns()
		{
			if (this.sourceDataView.Columns.Count > 0) {
				this.sourceDataView.Rows.Clear();
				return;
			}

			if (this.Type == TransferType.Import) {
				// Icon
				DataGridViewImageColumn iconColumn = new DataGridViewImageColumn();
				iconColumn.Name = "Icon";
				iconColumn.Width = 20;
				iconColumn.Resizable = DataGridViewTriState.False;

				this.sourceDataView.Columns.Add(iconColumn);

				// Path
				DataGridViewTextBoxColumn pathColumn = new DataGridViewTextBoxColumn();
				pathColumn.Name = "Path";
				// The minimum width is the grid width less the 20-pixel icon column and the right
				// margin, so the path fills the rest of the row; AllCells lets it grow for long
				// names. Example: a 344-pixel grid with a 3-pixel margin gives 321.
				pathColumn.MinimumWidth = this.sourceDataView.Width - iconColumn.Width - this.sourceDataView.Margin.Right;
				pathColumn.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;

				this.sourceDataView.Columns.Add(pathColumn);

			}
			else if (this.Type == TransferType.Export) {
				// Clip
				DataGridViewTextBoxColumn clipColumn = new DataGridViewTextBoxColumn();
				clipColumn.Name = "Clip";
				// With a single column the minimum is the grid width less both side margins.
				clipColumn.MinimumWidth = this.sourceDataView.Width - this.sourceDataView.Margin.Left - this.sourceDataView.Margin.Right;
				clipColumn.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;

				this.sourceDataView.Columns.Add(clipColumn);
			}

			this.sourceDataView.Rows.Clear();
		}

		/// <summary>
		/// Lists every material of the bin that is not a playlist and whose clip state is
		/// ClipReady, replacing the previous rows and showing the bin's folder name; the bin is
		/// then remembered for Initialize.
		/// </summary>
		private void UpdateBinFolder(Bin binHelper)
		{
			if (this.exportDialog == null)
				return;

			KT_Bin newBin = binHelper.BinObject;

			// バインの名前をセット
			FolderText = newBin.FolderName;
			sourceDataView.Rows.Clear();


			// バインの全マテリアルを設定
			foreach (Material materialElement in AfxGetApp.Database.GetMaterialList(newBin.BinID, false))
			{
				// クリップで良けりゃクリップを追加する
				if (!AfxGetApp.Database.IsPlaylist(materialElement) && (materialElement as Clip).State == ClipState.ClipReady)
					this.AddMaterialRow(materialElement);
			}
			sourceDataView.ResumeLayout();
			selectedBin = binHelper;
		}

		/// <summary>
		/// Adds an import row whose Tag and text both hold the given string; the double-click
		/// handler and ControlViewAddButton combine that Tag with sourceFolderPath. The icon is
		/// image 0 of the list SplitImage builds from the file or folder bitmap.
		/// </summary>
		public DataGridViewRow AddPathRow(String path, bool fileFlag)
		{
			int newRowIndex = sourceDataView.Rows.Add();
			if (newRowIndex < 0) return null;
			DataGridViewRow newRow = sourceDataView.Rows[newRowIndex];
			if (newRow == null) return null;

			newRow.Tag = path;

			DataGridViewImageCell iconCell = new DataGridViewImageCell();
			Bitmap image = (fileFlag ? Resources.AlloyTransfer_FileIcon : Resources.AlloyBin_BinFoderIcon);
			ImageList imgList = AfxUtility.SplitImage(image, 20);
			iconCell.Value = imgList.Images[0];
			newRow.Cells[0] = iconCell;

			DataGridViewTextBoxCell pathCell = new DataGridViewTextBoxCell();
			pathCell.Value = path;
			newRow.Cells[1] = pathCell;

			return newRow;
		}

		/// <summary>
		/// Export rows keep the Material itself in Tag, which the double-click handler passes to
		/// the export view's Add; only the material name is shown.
		/// </summary>
		public DataGridViewRow AddMaterialRow(Material materialHelper)
		{
			int newRowIndex = sourceDataView.Rows.Add();
			if (newRowIndex < 0) return null;
			DataGridViewRow newRow = sourceDataView.Rows[newRowIndex];
			if (newRow == null) return null;

			newRow.Tag = materialHelper;

			DataGridViewTextBoxCell clipCell = new DataGridViewTextBoxCell();
			clipCell.Value = materialHelper.MaterialObject.MaterialName;

			newRow.Cells[0] = clipCell;

			return newRow;
		}

		/// <summary>
		/// Rebuilds the import listing for path. When FolderList returns a ParentDirectory item the
		/// method recurses on its first directory instead. Folder rows come first, then file rows.
		/// previousSelectedFolder, given when moving up a level, makes the row at FolderList's
		/// SelectedIndex selected; otherwise the first row is.
		/// </summary>
		private void UpdateSourceList(String path, String previousSelectedFolder)
		{
			if (this.importDialog == null)
				return;

			// 指定した親ディレクトリ配下のディレクトリ/ファイル一覧を更新
			FolderListItem folderItem = FolderList(path, previousSelectedFolder);
			FolderText = folderItem.DisplayText;
			if (folderItem.Type == FolderListType.ParentDirectory) {
				this.UpdateSourceList(folderItem.Dirs.First<String>(), null);
				return;
			}

			// When FolderList gives neither list the previous rows are kept.
			if (folderItem.Dirs == null && folderItem.Files == null)
				return;

			// データグリッドビューの中身を空にして追加する
			sourceDataView.Rows.Clear();

			// ディレクトリ用行追加
			foreach (string dir in folderItem.Dirs)
				AddPathRow(dir, false);

			// ファイル用行追加
			foreach (string file in folderItem.Files) {

				// Finds the first item in the export engine's history whose status is Error; a
				// file whose name matches that item's file name is left out of the list.
				Item item = ((Framework)Cytaria.Contents.Transfer.Export.Engine).History.Find((Item obj) => {
					return (obj.CurrentStatus == Item.Status.Error);
				});

				if (item != null) {
					if (file != System.IO.Path.GetFileName(item.FileName)) {
						AddPathRow(file, true);
					}
				}
				else
					AddPathRow(file, true);
			}
			// Coming up a level, the selection moves from the first row to the folder just left.
			if (previousSelectedFolder != null) {
				sourceDataView.Rows[0].Selected = false;
				sourceDataView.Rows[folderItem.SelectedIndex].Selected = true;
			}
			else if (sourceDataView.Rows.Count > 0)
				 sourceDataView.Rows[0].Selected = true;

			sourceDataView.ResumeLayout();
			// Stored only after a listing is built, so the up button and double-click work
			// relative to the folder now shown.
			this.sourceFolderPath = path;
			// Called directly so the Add button follows the new selection.
			this.sourceDataView_SelectionChanged(this, EventArgs.Empty);
		}

		public String FolderText
		{
			get { return folderText.Text; }
			set { folderText.Text = value; }
		}

		/// <summary>
		/// Import: a double-click on a folder opens it, and on files adds each existing one to the
		/// import view and enables OK, Rename and Delete; more than one selected folder cancels the
		/// whole action. Export: checks the destination folder first, then offers each selected
		/// row's Material to the export view.
		/// </summary>
		private void sourceDataView_MouseDoubleClick(object sender, MouseEventArgs e)
		{
			if (this.Type == TransferType.Import) {
				// 複数のディレクトリが同時に選ばれた場合は無効
				int nDirFlag = 0;
				foreach (DataGridViewRow row in sourceDataView.SelectedRows) {
					String path = Path.Combine(sourceFolderPath, (String)row.Tag);
					if (path != String.Empty && (new System.IO.FileInfo(path).Attributes & FileAttributes.Directory) == FileAttributes.Directory) {
						nDirFlag++;
						if (nDirFlag > 1) {
							return;
						}
					}
				}

				foreach (DataGridViewRow row in sourceDataView.SelectedRows) {
					String path = Path.Combine(sourceFolderPath, (String)row.Tag);
					if (path != String.Empty) {
						FileInfo fileInfo = new System.IO.FileInfo(path);
						if ((fileInfo.Attributes & FileAttributes.Directory) == FileAttributes.Directory) {
							// パスがディレクトリアイコン
							if (Directory.Exists(path)) {
								this.UpdateSourceList(path, null);
							}
							else if (!File.Exists(path)) {
								this.sourceFolderPath = Environment.GetFolderPath(Environment.SpecialFolder.MyComputer);
								this.FolderText = String.Empty;
								this.UpdateSourceList(this.sourceFolderPath, null);
							}
							// Only the first folder row is acted on; the loop ends here.
							break;
						}
						else {
							// パスがファイルアイコン

							if (!Directory.Exists(System.IO.Path.GetDirectoryName(path))) {
								// 親ディレクトリが存在しなくなった
								this.sourceFolderPath = Environment.GetFolderPath(Environment.SpecialFolder.MyComputer);
								this.FolderText = String.Empty;
								this.UpdateSourceList(this.sourceFolderPath, null);

								return;
							}
						}
					}

					// Only file rows reach this point, since folder rows have left the loop
					// through break.
					if (File.Exists(path)) {
						//　インポート列にパスを追加
						importDialog.ImportView.ViewBase.Add(Path.Combine(sourceFolderPath, (String)row.Tag), new InformationMessageDelegate(Utils.MessageBox));

						// OKボタン有効化
						importDialog.ImportView.EnableOkButton(true);
						importDialog.ImportView.EnableRenameButton(true);
						importDialog.ImportView.EnableDeleteButton(true);
					}
				}
			}
			else if (this.Type == TransferType.Export) {
				bool flag = false;
				// The export view's destination must be set and still exist before any clip is
				// added.
				String destFolder = this.exportDialog.ExportView.ViewBase.Dst.GetFolderPath();


				if (destFolder != String.Empty && (new System.IO.FileInfo(destFolder).Attributes & FileAttributes.Directory) == FileAttributes.Directory) {
					// パスが存在しなくなった場合の処理
					if (!Directory.Exists(destFolder)) {
						this.exportDialog.ExportView.ViewBase.Dst.DestinationFolderPath = String.Empty;
						this.exportDialog.ExportView.EnableOkButton(false);
						destFolder = String.Empty;
					}
				}

				if (destFolder == null || destFolder == String.Empty) {
					Utils.MessageBox(Resources.Str_Transfer_Export_NullDestinationFolder_Message);
					return;
				}
				// flag records whether the view accepted at least one row; only then are OK,
				// Rename and Delete enabled.
				foreach (DataGridViewRow row in sourceDataView.SelectedRows) {
					if (this.exportDialog.ExportView.ViewBase.Add(row.Tag,
						new InformationMessageDelegate(Utils.MessageBox))) {
						flag = true;
					}
				}

				if (flag) {
					// OKボタン有効化
					this.exportDialog.ExportView.EnableOkButton(true);
					this.exportDialog.ExportView.EnableRenameButton(true);
					this.exportDialog.ExportView.EnableDeleteButton(true);
				}
			}

			return;
		}

		private void sourceDataView_MouseEnter(object sender, EventArgs e)
		{
		}

		private void sourceDataView_SelectionChanged(object sender, EventArgs e)
		{
			this.ControlViewAddButton();
		}

		/// <summary>
		/// Import enables Add when a selected row names an existing file and disables it when none
		/// does or nothing is selected; rows without a Tag are skipped, so if every selected row
		/// lacks one the button keeps its state. Export enables Add whenever any row is selected.
		/// </summary>
		public void ControlViewAddButton()
		{
			if (this.Type == TransferType.Import) {
				if (this.SourceDataGridView.SelectedRows.Count == 0)
					importDialog.ImportView.EnableAddButton(false);

				foreach (DataGridViewRow row in this.SourceDataGridView.SelectedRows) {
					if (row.Tag == null)
						continue;

					if (File.Exists(Path.Combine(sourceFolderPath, (String)row.Tag))) {
						importDialog.ImportView.EnableAddButton(true);
						break;
					}
					else
						importDialog.ImportView.EnableAddButton(false);
				}
			}
			else if (this.Type == TransferType.Export) {
				if (this.SourceDataGridView.SelectedRows.Count > 0)
					exportDialog.ExportView.EnableAddButton(true);
				else
					exportDialog.ExportView.EnableAddButton(false);
			}
		}

		public void SetType(TransferType type)
		{
		    this.Type = type;
		}

		public DataGridView GetDataGridView()
		{
			return sourceDataView;
		}

		public String GetFolderPath()
		{
			return this.sourceFolderPath;
		}

		/// <summary>
		/// Fills the grid from the current settings for the mode in Type.
		/// </summary>
		public void Initialize()
		{
			//----------------------------------
			// 現在のインポート／エクスポート設定を元に
			// データグリッドビュー、フォルダパス名を
			// 初期化する
			//----------------------------------
			if (this.Type == TransferType.Import)
			{
				// Self-assignment runs the setter, which validates the folder and rebuilds the
				// list.
				this.SourceFolderPath = this.SourceFolderPath;
			}
			else if (this.Type == TransferType.Export)
			{
				// Export shows the remembered bin if the database still has it, otherwise the
				// current bin.
				int binID;
				if (selectedBin == null)
				{
					binID = AfxGetApp.BinContents.CurrentBinID;
					selectedBin = AfxGetApp.Database.GetBin(binID);
				}
				else
				{
					binID =  selectedBin.BinObject.BinID;
					selectedBin = AfxGetApp.Database.GetBin(binID);
					if (selectedBin == null)
					{
						binID = AfxGetApp.BinContents.CurrentBinID;
						selectedBin = AfxGetApp.Database.GetBin(binID);
					}
				}
				this.UpdateBinFolder(selectedBin);
			}
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null)) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Lays out a five-row table with the source label across the top, the folder button and
		/// read-only path box side by side, and the grid across the bottom, and wires the grid's
		/// double-click, selection and mouse-enter events and the button's click.
		/// </summary>
		private void InitializeComponent()
		{
			DataGridViewCellStyle headerCellStyle = new DataGridViewCellStyle();
			DataGridViewCellStyle cellStyle = new DataGridViewCellStyle();
			this.tableLayoutPanel1 = new TableLayoutPanel();
			this.panel2 = new Panel();
			this.folderText = new TextBox();
			this.panel3 = new Panel();
			this.lblSource = new CynodorLabelCtrl();
			this.sourceDataView = new CynodorDataGridView();
			this.panel1 = new Panel();
			this.btnSelectFolder = new CynodorImageButtonCtrl();
			this.dataGridViewTextBoxColumn1 = new DataGridViewTextBoxColumn();
			this.tableLayoutPanel1.SuspendLayout();
			this.panel2.SuspendLayout();
			this.panel3.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.sourceDataView)).BeginInit();
			this.panel1.SuspendLayout();
			this.SuspendLayout();
			// 
			// tableLayoutPanel1
			// 
			this.tableLayoutPanel1.ColumnCount = 2;
			this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 35F));
			this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
			this.tableLayoutPanel1.Controls.Add(this.panel2, 1, 2);
			this.tableLayoutPanel1.Controls.Add(this.panel3, 0, 1);
			this.tableLayoutPanel1.Controls.Add(this.sourceDataView, 0, 4);
			this.tableLayoutPanel1.Controls.Add(this.panel1, 0, 2);
			this.tableLayoutPanel1.Dock = DockStyle.Fill;
			this.tableLayoutPanel1.Location = new Point(0, 0);
			this.tableLayoutPanel1.Name = "tableLayoutPanel1";
			this.tableLayoutPanel1.RowCount = 5;
			this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 12F));
			this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 23F));
			this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 35F));
			this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 12F));
			this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 23F));
			this.tableLayoutPanel1.Size = new System.Drawing.Size(350, 467);
			this.tableLayoutPanel1.TabIndex = 0;
			// 
			// panel2
			// 
			this.panel2.BackColor = Color.FromArgb(33, 32, 33);
			this.panel2.Controls.Add(this.folderText);
			this.panel2.Dock = DockStyle.Fill;
			this.panel2.Location = new Point(38, 38);
			this.panel2.Name = "panel2";
			this.panel2.Size = new System.Drawing.Size(309, 29);
			this.panel2.TabIndex = 7;
			// 
			// folderText
			// 
			this.folderText.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
			this.folderText.BackColor = Color.FromArgb(33, 32, 33);
			this.folderText.BorderStyle = BorderStyle.None;
			this.folderText.Font = new System.Drawing.Font("MS UI Gothic", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(128)));
			this.folderText.ForeColor = Color.FromArgb(247, 247, 247);
			this.folderText.Location = new Point(5, 7);
			this.folderText.Margin = new Padding(0);
			this.folderText.Name = "folderText";
			this.folderText.ReadOnly = true;
			this.folderText.Size = new System.Drawing.Size(304, 12);
			this.folderText.TabIndex = 0;
			// 
			// panel3
			// 
			this.tableLayoutPanel1.SetColumnSpan(this.panel3, 2);
			this.panel3.Controls.Add(this.lblSource);
			this.panel3.Dock = DockStyle.Fill;
			this.panel3.Location = new Point(3, 15);
			this.panel3.Name = "panel3";
			this.panel3.Size = new System.Drawing.Size(344, 17);
			this.panel3.TabIndex = 8;
			// 
			// lblSource
			// 
			this.lblSource.AutoSize = true;
			this.lblSource.BackColor = Color.Transparent;
			this.lblSource.ForeColor = Color.FromArgb(247, 247, 247);
			this.lblSource.Location = new Point(3, 1);
			this.lblSource.Name = "lblSource";
			this.lblSource.Size = new System.Drawing.Size(45, 14);
			this.lblSource.SkinGetMode = default(SkinGetType);
			this.lblSource.TabIndex = 0;
			this.lblSource.Text = "Source";
			// 
			// sourceDataView
			// 
			this.sourceDataView.AllowDrop = true;
			this.sourceDataView.AllowUserToAddRows = false;
			this.sourceDataView.AllowUserToDeleteRows = false;
			this.sourceDataView.AllowUserToResizeRows = false;
			this.sourceDataView.AllowUserToSortMouseDragDrop = false;
			this.sourceDataView.BackgroundColor = Color.FromArgb(49, 52, 49);
			this.sourceDataView.CellBorderStyle = DataGridViewCellBorderStyle.None;
			headerCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
			headerCellStyle.BackColor = Color.FromArgb(49, 52, 49);
			headerCellStyle.Font = new System.Drawing.Font("Tahoma", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			headerCellStyle.ForeColor = Color.FromArgb(247, 247, 247);
			headerCellStyle.SelectionBackColor = SystemColors.Highlight;
			headerCellStyle.SelectionForeColor = SystemColors.HighlightText;
			headerCellStyle.WrapMode = DataGridViewTriState.True;
			this.sourceDataView.ColumnHeadersDefaultCellStyle = headerCellStyle;
			this.sourceDataView.ColumnHeadersVisible = false;
			this.tableLayoutPanel1.SetColumnSpan(this.sourceDataView, 2);
			cellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
			cellStyle.BackColor = Color.FromArgb(49, 52, 49);
			cellStyle.Font = new System.Drawing.Font("Tahoma", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			cellStyle.ForeColor = Color.FromArgb(247, 247, 247);
			cellStyle.SelectionBackColor = Color.FromArgb(30, 110, 218);
			cellStyle.SelectionForeColor = SystemColors.HighlightText;
			cellStyle.WrapMode = DataGridViewTriState.False;
			this.sourceDataView.DefaultCellStyle = cellStyle;
			this.sourceDataView.Dock = DockStyle.Fill;
			this.sourceDataView.DragDropType = null;
			this.sourceDataView.DrawRowGradient = false;
			this.sourceDataView.EditMode = DataGridViewEditMode.EditProgrammatically;
			this.sourceDataView.EnableHeadersVisualStyles = false;
			this.sourceDataView.Location = new Point(3, 85);
			this.sourceDataView.Name = "sourceDataView";
			this.sourceDataView.RowHeadersVisible = false;
			this.sourceDataView.RowTemplate.Height = 21;
			this.sourceDataView.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
			this.sourceDataView.Size = new System.Drawing.Size(344, 379);
			this.sourceDataView.SkinGetMode = default(SkinGetType);
			this.sourceDataView.TabIndex = 12;
			this.sourceDataView.MouseDoubleClick += new MouseEventHandler(this.sourceDataView_MouseDoubleClick);
			this.sourceDataView.SelectionChanged += new EventHandler(this.sourceDataView_SelectionChanged);
			this.sourceDataView.MouseEnter += new EventHandler(this.sourceDataView_MouseEnter);
			// 
			// panel1
			// 
			this.panel1.Controls.Add(this.btnSelectFolder);
			this.panel1.Location = new Point(3, 38);
			this.panel1.Name = "panel1";
			this.panel1.Size = new System.Drawing.Size(28, 28);
			this.panel1.TabIndex = 6;
			// 
			// btnSelectFolder
			// 
			this.btnSelectFolder.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
			this.btnSelectFolder.BackColor = Color.Transparent;
			this.btnSelectFolder.ButtonImages = null;
			this.btnSelectFolder.ColorTransparent = Color.Empty;
			this.btnSelectFolder.Location = new Point(4, 6);
			this.btnSelectFolder.Name = "btnSelectFolder";
			this.btnSelectFolder.Size = new System.Drawing.Size(20, 16);
			this.btnSelectFolder.StateImageNo1 = CynodorImageButtonCtrl.State.Normal;
			this.btnSelectFolder.StateImageNo2 = CynodorImageButtonCtrl.State.MouseOver;
			this.btnSelectFolder.StateImageNo3 = CynodorImageButtonCtrl.State.Pressed;
			this.btnSelectFolder.StateImageNo4 = CynodorImageButtonCtrl.State.Disabled;
			this.btnSelectFolder.StateImageNo5 = CynodorImageButtonCtrl.State.Focused;
			this.btnSelectFolder.TabIndex = 0;
			this.btnSelectFolder.Text = "Select Folder";
			this.btnSelectFolder.UseVisualStyleBackColor = true;
			this.btnSelectFolder.Click += new EventHandler(this.btnSelectFolder_Click);
			// 
			// dataGridViewTextBoxColumn1
			// 
			this.dataGridViewTextBoxColumn1.HeaderText = "Item";
			this.dataGridViewTextBoxColumn1.Name = "dataGridViewTextBoxColumn1";
			// 
			// SourceListCtrl
			// 
			this.AutoScaleMode = AutoScaleMode.None;
			this.BackColor = Color.FromArgb(73, 73, 73);
			this.Controls.Add(this.tableLayoutPanel1);
			this.Name = "SourceListCtrl";
			this.Size = new System.Drawing.Size(350, 467);
			this.tableLayoutPanel1.ResumeLayout(false);
			this.panel2.ResumeLayout(false);
			this.panel2.PerformLayout();
			this.panel3.ResumeLayout(false);
			this.panel3.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.sourceDataView)).EndInit();
			this.panel1.ResumeLayout(false);
			this.ResumeLayout(false);
		}
	}
}
