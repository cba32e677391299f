/*
 * Shows a modal front-panel popup that lists materials for import, lets the operator reorder and
 * delete rows and choose a destination bin, and runs the imports synchronously when Start is
 * pressed. Show stores its arguments in fields, fills the list through UpdateListView and sets
 * button states through UpdateButtons before it enters the modal loop. Each list row's Tag holds
 * an ImportInfo, and Start, the rename handlers and the config refresh read the materials and
 * names back from it. In sequence mode every row is a frame of one clip and Start builds a single
 * sequence import; in file mode each row becomes its own import item. A transcode-setting change
 * made while the popup is open rebuilds the list from the rows currently shown.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Cytaria.Config;
using Cytaria.Contents.Database;
using Cytaria.Contents.Transfer;
using static Cytaria.Contents.Transfer.Import;
using Cytaria.UI.Graphics.FrontPanel.FrontPanelCtrl;
using Cytaria.UI.Graphics.Workstation;
using Third.Common;
using DrawingPoint = System.Drawing.Point;
using DrawingSize = System.Drawing.Size;

namespace Cytaria.UI.Graphics.FrontPanel.Popup {
    /// <summary>
    /// フロントパネル用のインポートポップアップフォームを表します。
    /// </summary>
    public class FrontPanelImportPopupForm : FrontPanelPopupForm {

        #region フィールド

        /// <summary>
        /// Holds the materials passed to Show. A transcode config change replaces it with the
        /// current rows' materials, so a re-listing keeps deletions and the new order.
        /// </summary>
        private List<Material> materialList;
        /// <summary>
        /// Kept across Show calls. It becomes null when the bin popup returns OK with no bin
        /// selected, and the next Show then replaces it with the default bin.
        /// </summary>
        private Bin destinationBin;
        /// <summary>
        /// Chooses between sequence and file mode for listing, row naming, the Rename enable state
        /// and Start.
        /// </summary>
        private bool sequence;
        /// <summary>
        /// Passed unchanged to ShowConfig when Config is pressed.
        /// </summary>
        private int configTransferTabIndex;

        /// <summary>
        /// Kept as fields so InitializeText can set their captions after InitializeListView has
        /// created them.
        /// </summary>
        private FpListViewColumnHeader listViewNameColumnHeader;
        private FpListViewColumnHeader listViewFormatColumnHeader;
        /// <summary>
        /// Set in Show and used as the prefix of every sequence row name, as the sequence item's
        /// ClipName and in the failure log.
        /// </summary>
        private string strSequenceClipName = "";
        /// <summary>
        /// Loaded once in InitializeText. It is the title passed to the bin selection popup.
        /// </summary>
        private string strBinSelectionImport = "";
        /// <summary>
        /// Loaded once in InitializeText. It is shown when a rename is confirmed with empty text.
        /// </summary>
        private string strErrorInvalidInputValue = "";

        #endregion

        #region コンストラクタ

        /// <summary>
        /// FrontPanelImportPopupFormクラスの新しいインスタンスを初期化します。
        /// </summary>
        public FrontPanelImportPopupForm() {
            // Creates the controls, so it must run first. InitializeListView must come before
            // InitializeText because InitializeText sets the captions of the headers created
            // there.
            InitializeComponent();
            InitializeListView();
            InitializeFont();
            InitializeText();
            // The destination can be changed only through the bin selection popup, not by typing.
            this.tbxDestination.TextBox.ReadOnly = true;
            // Sends focus away from the read-only destination box whenever it receives focus.
            this.tbxDestination.TextBox.GotFocus += new EventHandler(this.TextBox_GotFocus);
            // Rename stays hidden, and UpdateButtons also keeps it disabled for sequences.
            this.btnRename.Visible = false;
        }

        #endregion

        #region プライベートメソッド

        /// <summary>
        /// リストビューを初期化します。
        /// </summary>
        private void InitializeListView() {
            // Both columns auto-extend to fill the list width.
            this.listViewNameColumnHeader = new FpListViewColumnHeader("Name", 200, true) { AutoExtension = true };
            // Format is the second column. UpdateListView builds sub-items in name-then-format
            // order, and rename writes to sub-item 0.
            this.listViewFormatColumnHeader = new FpListViewColumnHeader("Format", 200, true) { AutoExtension = true };
            // Both headers are added in one call, so their order here fixes the column order.
            this.listView.AddColumnHeaders(new[] { this.listViewNameColumnHeader, this.listViewFormatColumnHeader });
            // Each selection change re-runs UpdateButtons, which keeps Up, Down and Rename
            // consistent with the selected row.
            this.listView.SelectedItemChanged += new EventHandler(this.listView_SelectedItemChanged);
        }

        /// <summary>
        /// フォントを初期化します。
        /// </summary>
        private void InitializeFont() {
            // Runs after InitializeComponent, so these fonts replace the null fonts the designer
            // sets on the list view.
            this.listView.ColumnHeaderFont = FrontPanelFontManager.ImportPopupListViewColumnHeaderFont;
            this.listView.ItemFont = FrontPanelFontManager.ImportPopupListViewItemFont;
            this.btnRename.Font = FrontPanelFontManager.ImportPopupRenameButtonFont;
            this.btnConfig.Font = FrontPanelFontManager.AppConfigButtonFont;
            this.btnStart.Font = FrontPanelFontManager.ImportPopupStartButtonFont;
            this.btnCancel.Font = FrontPanelFontManager.ImportPopupCancelButtonFont;
            this.lblDestinationTitle.Font = FrontPanelFontManager.ImportPopupDestinationTitleFont;
            this.tbxDestination.Font = FrontPanelFontManager.ImportPopupDestinationFont;
        }

        /// <summary>
        /// テキストを初期化します。
        /// </summary>
        private void InitializeText() {
            // Resource strings replace the literal texts set in the designer, such as "Start" and
            // "Cancel".
            this.btnRename.Text = Cytaria.Resource.FrontPanel.Resources.Str_Button_Rename;
            this.btnConfig.Text = Cytaria.Resource.FrontPanel.Resources.Str_AppForm_ConfigButton;
            this.btnStart.Text = Cytaria.Resource.FrontPanel.Resources.Str_Button_Start;
            this.btnCancel.Text = Cytaria.Resource.FrontPanel.Resources.Str_Button_Cancel;
            // The destination label's text comes from the workstation resources, not from the
            // front-panel ones.
            this.lblDestinationTitle.Text = Cytaria.Resource.Workstation.Resources.Str_ContentsImportForm_LabelBin;
            this.listViewNameColumnHeader.Text = Cytaria.Resource.FrontPanel.Resources.Str_ImportPopup_NameColumnHeader;
            this.listViewFormatColumnHeader.Text = Cytaria.Resource.Common.Resources.Str_Format;
            // Stored rather than applied to a control because it is passed later to the bin
            // selection popup.
            this.strBinSelectionImport = Cytaria.Resource.FrontPanel.Resources.Str_BinSelection_Import;
            this.strErrorInvalidInputValue = Cytaria.Resource.FrontPanel.Resources.Str_Error_InvalidInputValue;
        }

        /// <summary>
        /// ポップアップフォームを表示します。
        /// </summary>
        /// <param name="materialList">素材リスト</param>
        /// <param name="sequence">素材がシーケンスかどうか</param>
        /// <param name="configTransferTabIndex">構成ダイアログのトランスファータブインデックス</param>
        /// <returns>ダイアログ応答情報</returns>
        public new DialogResult Show(List<Material> materialList, bool sequence, int configTransferTabIndex) {
            // Subscribe before the modal loop and unsubscribe after it, so config changes made
            // while the dialog is open refresh the list. They stop once it closes.
            Controller.Instance.ValueChanged += this.OnConfigValueChanged;
            // The chosen bin is kept between showings. It falls back to the default bin only on
            // first use or when the kept bin has been moved to the recycle bin.
            if (this.destinationBin == null || this.destinationBin.Recycled) {
                // Used on the first showing, or when the kept bin has been recycled.
                this.destinationBin = FrontPanelAppForm.AppForm.DefaultBin;
            }
            // The box shows the bin's folder name. UpdateButtons checks this text, not the bin
            // itself.
            this.tbxDestination.TextBox.Text = this.destinationBin.FolderName;
            // State is stored before UpdateListView and UpdateButtons, which both read these
            // fields.
            this.materialList = materialList;
            this.sequence = sequence;
            this.configTransferTabIndex = configTransferTabIndex;
            // The sequence clip name comes from the first Clip in the list. With no Clip, or an
            // empty list, it is empty.
            if (sequence && materialList.Any()) {
                // Non-Clip materials are skipped, so a list whose first item is not a Clip still
                // gets its name from the first Clip it contains.
                var clip = materialList.FirstOrDefault(m => m is Clip) as Clip;
                // The name is derived from the Clip's media path and is shared by every row of the
                // sequence.
                this.strSequenceClipName = (clip != null) ? ImportExport.GetSequenceClipName(clip.Media.MediaPath) : "";
            } else {
                strSequenceClipName = "";
            }

            // The list is filled before buttons are updated because Start, Delete and the shuffle
            // buttons depend on ItemCount.
            this.UpdateListView();
            this.UpdateButtons();
            // Blocks until Start, Cancel or CancelClose sets DialogResult and closes the form.
            DialogResult dialogResult = base.ShowDialog();

            // Reached only after the modal loop ends, so config changes made while the dialog is
            // open still trigger a refresh.
            Controller.Instance.ValueChanged -= this.OnConfigValueChanged;
            return dialogResult;
        }

        /// <summary>
        /// ポップアップフォームを閉じます。
        /// </summary>
        public new void Close() {
            // Close is only passed on while the form is visible, so CancelClose can be called when
            // the dialog is not shown.
            if (base.Visible) {
                base.Close();
            }
        }

        /// <summary>
        /// ポップアップフォームを閉じます。
        /// </summary>
        public void CancelClose() {
            // DialogResult is set before closing so that a pending ShowDialog in Show returns
            // Cancel.
            base.DialogResult = DialogResult.Cancel;
            this.Close();
        }

        /// <summary>
        /// リストビューを更新します。
        /// </summary>
        private void UpdateListView() {
            // Cleared first so that a refresh from a config change does not add duplicate rows.
            this.listView.ClearItems();
            foreach (var material in this.materialList) {
                // A new ImportInfo is created on every listing, so its display name starts again
                // from MaterialName.
                var item = new ImportInfo(material);
                System.IO.FileInfo fileInfo = null;
                Clip clip = null;
                if (material is Clip) {
                    clip = (Clip)material;
                    // FTP paths are not checked on the local file system, so they stay listed with
                    // no FileInfo and an empty extension.
                    if (!clip.Media.MediaPath.IsFtpPath()) {
                        // A malformed path makes the FileInfo constructor throw; the exception is
                        // swallowed and the entry is treated as a missing file.
                        try {
                            fileInfo = new System.IO.FileInfo(clip.Media.MediaPath);
                        }catch { }
                        // A null FileInfo covers a path the constructor rejected; Exists covers a
                        // path with no file on disk.
                        if (fileInfo == null || !fileInfo.Exists) {
                            if (sequence) {
                                // In sequence mode a missing or unreadable frame ends the listing
                                // at that point, so only the frames before it are shown and
                                // imported; in file mode the entry is skipped and listing goes on.
                                return;
                            } else {
                                continue;
                            }
                        }
                    }
                }

                // The extension is only a fallback for the Format column. A non-empty format
                // string from the transfer settings replaces it.
                string name = "", ext = fileInfo != null ? fileInfo.Extension : "", format = "";
                if (this.sequence) {
                    // A sequence asks the transfer settings for its format string per Clip. A
                    // non-Clip material gets an empty format and falls back to the extension.
                    format = (clip != null) ? AfxGetApp.Transfer.GetImportSequenceFormatString(clip) : "";
                    // Every sequence row shows the shared clip name with its frame's file name in
                    // brackets, e.g. "Clip (frame0001.dpx)".
                    name = (strSequenceClipName) + (fileInfo != null ? " (" + fileInfo.Name + ")" : "");
                } else {
                    // File mode asks for the format string of any material, Clip or not.
                    format = AfxGetApp.Transfer.GetImportFormatString(material);
                    name = item.Name;
                }
                if (format != "") {
                    ext = format;
                }
                // The ImportInfo is stored in Tag. Start, rename and the config refresh all cast
                // the Tag back to ImportInfo.
                var listItem = new FpListViewItem(new FpListViewSubItem[] { new FpListViewTextSubItem(name), new FpListViewTextSubItem(ext) }) { Tag = item };

                this.listView.AddItem(listItem);
            }
        }

        /// <summary>
        /// ボタンを更新します。
        /// </summary>
        private void UpdateButtons() {
            // Start needs at least one row and a destination name. Choosing no bin in the bin
            // popup leaves the text empty and disables Start.
            this.btnStart.Enabled = (this.listView.ItemCount > 0 && this.tbxDestination.TextBox.Text != string.Empty);
            // Delete needs only at least one row. A selection is not required, so the click
            // handler also checks for a null item.
            this.btnDelete.Enabled = (this.listView.ItemCount > 0);
            // Up is disabled on the first row and Down on the last. Both are disabled when nothing
            // is selected (-1).
            this.btnShuffleUp.Enabled = (this.listView.SelectedIndex != -1 && this.listView.SelectedIndex != 0);
            this.btnShuffleDown.Enabled = (this.listView.SelectedIndex != -1 && this.listView.SelectedIndex != this.listView.ItemCount - 1);
            // Rename needs a selection and is always disabled in sequence mode.
            this.btnRename.Enabled = (this.listView.SelectedIndex != -1 && !this.sequence);
        }

        /// <summary>
        /// スタートボタンクリック時の処理をします。
        /// </summary>
        private void btnStart_ButtonClicked(object sender, EventArgs e) {
            // Every button handler writes one operation log line before acting.
            Logger.Operation.Info("FrontPanelImportPopupForm::btnStart_ButtonClicked");
            // A sequence becomes one import item built from all listed frames in their current
            // list order, so reordering changes the frame order.
            if (this.sequence) {
                var srcFilePathList = new List<string>();
                for (int i = 0; i < this.listView.ItemCount; i++) {
                    // The "as" cast yields null for a non-Clip material, and such a row is then
                    // left out of the path list.
                    var clip = (((ImportInfo)this.listView.GetItem(i).Tag).Material as Clip);
                    // Frames whose file has gone since listing are left out of the sequence
                    // without a warning.
                    if (clip != null && clip.Media != null && System.IO.File.Exists(clip.Media.MediaPath)) {
                       srcFilePathList.Add(clip.Media.MediaPath);
                    }
                }
                // The clip name and destination bin come from the form's state. Only the path list
                // depends on the rows.
                var sequenceImportItem = new SequenceImportItem {
                    SrcFilePathList = srcFilePathList,
                    ClipName = this.strSequenceClipName,
                    BinHelper = this.destinationBin
                };
                // Settings are applied from config before the item runs, so changes made through
                // the Config button take effect here.
                AfxGetApp.Transfer.SetImportItemByConfig(sequenceImportItem);
                // Each import runs synchronously. A failure only logs a warning, and the remaining
                // items still run.
                if (Cytaria.Contents.Transfer.Import.Engine.Execute(sequenceImportItem) != Cytaria.Contents.Transfer.Item.Status.Done) {
                    // The null-coalescing operator replaces a null ResultDetail with an empty
                    // string in the warning text.
                    Cytaria.Log.Manager.Warn(String.Format("Failed to import {0}. {1}", strSequenceClipName, sequenceImportItem.ResultDetail??""));
                }
            } else {
                // File mode imports one item per row in list order.
                for (int i = 0; i < this.listView.ItemCount; i++) {
                    var material = ((ImportInfo)this.listView.GetItem(i).Tag).Material;
                    // Each row's item is created from its material. The renamed display name in
                    // ImportInfo is not passed to it.
                    var importItem = AfxGetApp.Transfer.CreateImportItem(material);
                    importItem.BinHelper = this.destinationBin;
                    // Marks the item as coming from this import path before Execute runs it.
                    importItem.SourceType = Cytaria.Contents.Transfer.Item.Source.Import;
                    if (Cytaria.Contents.Transfer.Import.Engine.Execute(importItem) != Cytaria.Contents.Transfer.Item.Status.Done) {
                        Cytaria.Log.Manager.Warn(String.Format("Failed to import {0}. {1}", material.MaterialName, importItem.ResultDetail??""));
                    }
                }
            }
            
            // OK is returned even when some or all imports failed. Failures are reported only
            // through the log.
            base.DialogResult = DialogResult.OK;
            // Close is called only after all items have run, because each Execute call finishes
            // before the loop continues.
            this.Close();
        }

        /// <summary>
        /// キャンセルボタンクリック時の処理をします。
        /// </summary>
        private void btnCancel_ButtonClicked(object sender, EventArgs e) {
            Logger.Operation.Info("FrontPanelImportPopupForm::btnCancel_ButtonClicked");
            // Sets the result so Show returns Cancel; no import runs.
            base.DialogResult = DialogResult.Cancel;
            this.Close();
        }

        /// <summary>
        /// 削除ボタンクリック時の処理をします。
        /// </summary>
        private void btnDelete_ButtonClicked(object sender, EventArgs e) {
            Logger.Operation.Info("FrontPanelImportPopupForm::btnDelete_ButtonClicked");
            // Delete stays enabled with rows present even without a selection. GetItem is then
            // called with -1, and a null result is ignored.
            var item = this.listView.GetItem(this.listView.SelectedIndex);
            if (item != null) {
                // The item is removed first and the buttons are re-evaluated afterwards, because
                // ItemCount has changed.
                this.listView.RemoveItem(item);
                this.UpdateButtons();
            }
        }

        /// <summary>
        /// シャッフルアップボタンクリック時の処理をします。
        /// </summary>
        private void btnShuffleUp_ButtonClicked(object sender, EventArgs e) {
            Logger.Operation.Info("FrontPanelImportPopupForm::btnShuffleUp_ButtonClicked");
            // The Up button is disabled on the first row and when nothing is selected, so the
            // index passed here is never 0 or -1 while the button is enabled.
            this.listView.ShuffleUpItem(this.listView.SelectedIndex);
        }

        /// <summary>
        /// シャッフルダウンボタンクリック時の処理をします。
        /// </summary>
        private void btnShuffleDown_ButtonClicked(object sender, EventArgs e) {
            Logger.Operation.Info("FrontPanelImportPopupForm::btnShuffleDown_ButtonClicked");
            // The Down button is disabled on the last row and when nothing is selected, so this
            // index is a row that has one below it.
            this.listView.ShuffleDownItem(this.listView.SelectedIndex);
        }

        /// <summary>
        /// リネームボタンクリック時の処理をします。
        /// </summary>
        private void btnRename_ButtonClicked(object sender, EventArgs e) {
            Logger.Operation.Info("FrontPanelImportPopupForm::btnRename_ButtonClicked");
            // Guards against a click arriving when no row is selected.
            var item = this.listView.GetItem(this.listView.SelectedIndex);
            if (item == null) {
                return;
            }

            // The handler is attached only while the keyboard is shown modally, so OK on the
            // keyboard for another caller does not rename here.
            FrontPanelAppForm.AppForm.Keyboard.OkButtonClicked += this.btnRename_Keyboard_OkButtonClicked;
            // The keyboard starts with the row's current display name. The handler below runs when
            // OK is pressed on it.
            FrontPanelAppForm.AppForm.Keyboard.Show(((ImportInfo)item.Tag).Name);
            FrontPanelAppForm.AppForm.Keyboard.OkButtonClicked -= this.btnRename_Keyboard_OkButtonClicked;
        }

        /// <summary>
        /// リネームボタン押下(キーボードOKボタンクリック)時の処理をします。
        /// </summary>
        private void btnRename_Keyboard_OkButtonClicked(object sender, FrontPanelKeyboardForm.OkButtonClickedEventArgs e) {
            Logger.Operation.Info("FrontPanelImportPopupForm::btnRename_Keyboard_OkButtonClicked");
            var item = this.listView.GetItem(this.listView.SelectedIndex);
            if (item == null) {
                return;
            }

            // Renaming to the same text does nothing. An empty name shows an error and cancels the
            // keyboard OK so the operator can retype.
            if (((ImportInfo)item.Tag).Name != e.Text) {
                if (e.Text == "") {
                    FrontPanelAppForm.AppForm.MessagePopup.Show(this.strErrorInvalidInputValue, MessageBoxButtons.OK);
                    // Setting Cancel tells the keyboard not to accept the empty text, so the
                    // operator can type again.
                    e.Cancel = true;
                    return;
                }
                ((ImportInfo)item.Tag).Name = e.Text;
                ((FpListViewTextSubItem)item.GetSubItem(0)).Text = e.Text;
            }
        }

        /// <summary>
        /// リストビューの選択状態変化時の処理をします。
        /// </summary>
        private void listView_SelectedItemChanged(object sender, EventArgs e) {
            // The only work needed on a selection change is re-evaluating the button states.
            this.UpdateButtons();
        }

        /// <summary>
        /// テキストボックスフォーカスエベント時の処理をします。
        /// </summary>
        private void TextBox_GotFocus(object sender, EventArgs e) {
            // The destination box is read-only. Focus is moved to another control so the box never
            // holds focus or shows a caret on the touch panel.
            this.btnDelete.Focus();
        }

        /// <summary>
        /// セレクトフォルダボタンクリック時の処理をします。
        /// </summary>
        private void btnSelectFolder_ButtonClicked(object sender, EventArgs e) {
            Logger.Operation.Info("FrontPanelImportPopupForm::btnSelectFolder_ButtonClicked");
            // Seeds the folder popup path with the current bin's name before the bin selection
            // popup opens.
            FrontPanelAppForm.AppForm.FolderSelectionPopup.CurrentFolderPath = this.tbxDestination.TextBox.Text;
            // The current bin is passed so the popup can start from it. The destination changes
            // only when the popup returns OK.
            if (FrontPanelAppForm.AppForm.BinSelectionPopup.Show(this.strBinSelectionImport, this.destinationBin, true) == DialogResult.OK) {
                // SelectedBin may be null. The text box is then emptied and Start becomes
                // disabled.
                this.destinationBin = FrontPanelAppForm.AppForm.BinSelectionPopup.SelectedBin;
                this.tbxDestination.TextBox.Text = this.destinationBin != null ? this.destinationBin.FolderName : "";
                // Buttons are refreshed because Start depends on the destination text.
                this.UpdateButtons();
            }
        }

        /// <summary>
        /// コンフィグボタンクリック時の処理をします。
        /// </summary>
        private void btnConfig_ButtonClicked(object sender, EventArgs e) {
            Logger.Operation.Info("FrontPanelImportPopupForm::btnConfig_ButtonClicked");
            // Opens the transfer settings at the stored tab. Value changes made there raise
            // ValueChanged, which OnConfigValueChanged handles while the popup is shown.
            FrontPanelAppForm.AppForm.ShowConfig(FrontPanelConfigForm.BtnKind.EnumBtnKindTransfer, this.configTransferTabIndex);
        }

        /// <summary>
        /// 構成変更イベントのハンドラです。
        /// </summary>
        private void OnConfigValueChanged(object sender, EventArgs e) {
            // Only changes to import transcode settings refresh the list, because they can change
            // the format string shown for each entry.
            if (e is NodeEventArgs) {
                // Config node paths are mapped to keys so they can be compared with the transcode
                // keys below.
                var key = FrontPanelConfigHelper.GetKey(((NodeEventArgs)e).Path);
                if (key == FrontPanelConfigHelper.ConfigKey.Transfer_Import_Xdcam_Transcode ||
                    key == FrontPanelConfigHelper.ConfigKey.Transfer_Import_XdcamEx_Transcode ||
                    key == FrontPanelConfigHelper.ConfigKey.Transfer_Import_Xavc_Transcode ||
                    key == FrontPanelConfigHelper.ConfigKey.Transfer_Import_P2_Transcode ||
                    key == FrontPanelConfigHelper.ConfigKey.Transfer_Import_Gf_Transcode ||
                    key == FrontPanelConfigHelper.ConfigKey.Transfer_Import_Avchd_Transcode ||
                    key == FrontPanelConfigHelper.ConfigKey.Transfer_Import_Mxf_Transcode ||
                    key == FrontPanelConfigHelper.ConfigKey.Transfer_Import_QuickTime_Transcode) {
                    // 項目変更時はリストビュー更新
                    this.materialList = Enumerable.Range(0, this.listView.ItemCount).Select(i => ((ImportInfo)this.listView.GetItem(i).Tag).Material).ToList();
                    // The list is rebuilt from the materials of the current rows, collected on the
                    // line above. Each row gets a new ImportInfo, so display names start again
                    // from MaterialName, and sequence listing again stops at the first frame whose
                    // file is missing.
                    this.UpdateListView();
                    this.UpdateButtons();
                }
            }
        }

        #endregion

        #region ComponentDesigner66

        /// <summary>
        /// Disposed in Dispose when disposing is true. It is not null only if the designer added
        /// components to it.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private ObmeZo.CynodorTextBoxWrapCtrl tbxDestination;
        private ObmeZo.CynodorLabelCtrl lblDestinationTitle;
        private FpListViewCtrl listView;
        private FpImageButtonCtrl btnStart;
        private FpImageButtonCtrl btnCancel;
        private FpImageButtonCtrl btnRename;
        private FpImageButtonCtrl btnShuffleDown;
        private FpImageButtonCtrl btnShuffleUp;
        private FpImageButtonCtrl btnDelete;
        private FpImageButtonCtrl btnSelectFolder;
        private FpImageButtonCtrl btnConfig;

        /// <summary> 
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージ リソースが破棄される場合 true、破棄されない場合は false です。</param>
        protected override void Dispose(bool disposing) {
            // Managed components are released only on an explicit dispose, not on finalization.
            // The base class then releases the form itself.
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows フォーム デザイナで生成されたコード

        /// <summary> 
        /// デザイナ サポートに必要なメソッドです。このメソッドの内容を 
        /// コード エディタで変更しないでください。
        /// </summary>
        private void InitializeComponent() {
            this.tbxDestination = new ObmeZo.CynodorTextBoxWrapCtrl();
            this.lblDestinationTitle = new ObmeZo.CynodorLabelCtrl();
            this.listView = new Cytaria.UI.Graphics.FrontPanel.FrontPanelCtrl.FpListViewCtrl();
            this.btnStart = new Cytaria.UI.Graphics.FrontPanel.FrontPanelCtrl.FpImageButtonCtrl();
            this.btnCancel = new Cytaria.UI.Graphics.FrontPanel.FrontPanelCtrl.FpImageButtonCtrl();
            this.btnRename = new Cytaria.UI.Graphics.FrontPanel.FrontPanelCtrl.FpImageButtonCtrl();
            this.btnShuffleDown = new Cytaria.UI.Graphics.FrontPanel.FrontPanelCtrl.FpImageButtonCtrl();
            this.btnShuffleUp = new Cytaria.UI.Graphics.FrontPanel.FrontPanelCtrl.FpImageButtonCtrl();
            this.btnDelete = new Cytaria.UI.Graphics.FrontPanel.FrontPanelCtrl.FpImageButtonCtrl();
            this.btnSelectFolder = new Cytaria.UI.Graphics.FrontPanel.FrontPanelCtrl.FpImageButtonCtrl();
            this.btnConfig = new Cytaria.UI.Graphics.FrontPanel.FrontPanelCtrl.FpImageButtonCtrl();
            this.SuspendLayout();
            // 
            // tbxDestination
            // 
            this.tbxDestination.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left))));
            this.tbxDestination.Location = new System.Drawing.Point(156, 380);
            this.tbxDestination.Name = "tbxDestination";
            this.tbxDestination.Padding = new System.Windows.Forms.Padding(4);
            this.tbxDestination.Size = new System.Drawing.Size(320, 24);
            this.tbxDestination.SkinGetMode = ObmeZo.SkinGetType.Out;
            this.tbxDestination.TabIndex = 42;
            // 
            // lblDestinationTitle
            // 
            this.lblDestinationTitle.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left))));
            this.lblDestinationTitle.BackColor = System.Drawing.Color.Transparent;
            this.lblDestinationTitle.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(247)))), ((int)(((byte)(247)))));
            this.lblDestinationTitle.Location = new System.Drawing.Point(30, 380);
            this.lblDestinationTitle.Name = "lblDestinationTitle";
            this.lblDestinationTitle.Size = new System.Drawing.Size(120, 24);
            this.lblDestinationTitle.SkinGetMode = ObmeZo.SkinGetType.Out;
            this.lblDestinationTitle.TabIndex = 41;
            this.lblDestinationTitle.Text = "Destination:";
            this.lblDestinationTitle.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // listView
            // 
            this.listView.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
                        | System.Windows.Forms.AnchorStyles.Left) 
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.listView.AutoExtensionLastColumn = true;
            this.listView.CaptionFont = null;
            this.listView.CaptionIconImage = null;
            this.listView.CaptionText = "";
            this.listView.CaptionVisible = false;
            this.listView.ColumnHeaderFont = null;
            this.listView.ColumnHeaderVisible = true;
            this.listView.HScrollBarVisible = true;
            this.listView.ItemFont = null;
            this.listView.ItemHeight = 32;
            this.listView.Location = new System.Drawing.Point(12, 72);
            this.listView.Name = "listView";
            this.listView.Selectable = true;
            this.listView.SelectedIndex = -1;
            this.listView.Size = new System.Drawing.Size(576, 300);
            this.listView.TabIndex = 40;
            // 
            // btnStart
            // 
            this.btnStart.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right))));
            this.btnStart.AutoResize = false;
            this.btnStart.BackColor = System.Drawing.Color.Transparent;
            this.btnStart.ButtonImage = global::Cytaria.UI.Graphics.FrontPanel.Properties.Resources.fp_text_button;
            this.btnStart.ButtonImageCount = 2;
            this.btnStart.ButtonSize = new System.Drawing.Size(82, 54);
            this.btnStart.DisabledButtonImageIndex = 0;
            this.btnStart.DisabledTextColor = System.Drawing.Color.FromArgb(((int)(((byte)(110)))), ((int)(((byte)(110)))), ((int)(((byte)(110)))));
            this.btnStart.FixedImageEdgeBottom = 11;
            this.btnStart.FixedImageEdgeLeft = 7;
            this.btnStart.FixedImageEdgeRight = 7;
            this.btnStart.FixedImageEdgeTop = 8;
            this.btnStart.Location = new System.Drawing.Point(418, 414);
            this.btnStart.Name = "btnStart";
            this.btnStart.NormalButtonImageIndex = 0;
            this.btnStart.PushedButtonImageIndex = 1;
            this.btnStart.Size = new System.Drawing.Size(82, 54);
            this.btnStart.TabIndex = 38;
            this.btnStart.Text = "Start";
            this.btnStart.Texts = new string[] {
        "Start"};
            this.btnStart.ButtonClicked += new System.EventHandler(this.btnStart_ButtonClicked);
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right))));
            this.btnCancel.AutoResize = false;
            this.btnCancel.BackColor = System.Drawing.Color.Transparent;
            this.btnCancel.ButtonImage = global::Cytaria.UI.Graphics.FrontPanel.Properties.Resources.fp_text_button;
            this.btnCancel.ButtonImageCount = 2;
            this.btnCancel.ButtonSize = new System.Drawing.Size(82, 54);
            this.btnCancel.DisabledButtonImageIndex = 0;
            this.btnCancel.DisabledTextColor = System.Drawing.Color.FromArgb(((int)(((byte)(110)))), ((int)(((byte)(110)))), ((int)(((byte)(110)))));
            this.btnCancel.FixedImageEdgeBottom = 11;
            this.btnCancel.FixedImageEdgeLeft = 7;
            this.btnCancel.FixedImageEdgeRight = 7;
            this.btnCancel.FixedImageEdgeTop = 8;
            this.btnCancel.Location = new System.Drawing.Point(506, 414);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.NormalButtonImageIndex = 0;
            this.btnCancel.PushedButtonImageIndex = 1;
            this.btnCancel.Size = new System.Drawing.Size(82, 54);
            this.btnCancel.TabIndex = 39;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.Texts = new string[] {
        "Cancel"};
            this.btnCancel.ButtonClicked += new System.EventHandler(this.btnCancel_ButtonClicked);
            // 
            // btnRename
            // 
            this.btnRename.AutoResize = false;
            this.btnRename.BackColor = System.Drawing.Color.Transparent;
            this.btnRename.ButtonImage = global::Cytaria.UI.Graphics.FrontPanel.Properties.Resources.fp_text_button;
            this.btnRename.ButtonImageCount = 2;
            this.btnRename.ButtonSize = new System.Drawing.Size(82, 54);
            this.btnRename.DisabledButtonImageIndex = 0;
            this.btnRename.DisabledTextColor = System.Drawing.Color.FromArgb(((int)(((byte)(110)))), ((int)(((byte)(110)))), ((int)(((byte)(110)))));
            this.btnRename.FixedImageEdgeBottom = 11;
            this.btnRename.FixedImageEdgeLeft = 7;
            this.btnRename.FixedImageEdgeRight = 7;
            this.btnRename.FixedImageEdgeTop = 8;
            this.btnRename.Location = new System.Drawing.Point(276, 12);
            this.btnRename.Name = "btnRename";
            this.btnRename.NormalButtonImageIndex = 0;
            this.btnRename.PushedButtonImageIndex = 1;
            this.btnRename.Size = new System.Drawing.Size(82, 54);
            this.btnRename.TabIndex = 37;
            this.btnRename.Text = "Rename";
            this.btnRename.Texts = new string[] {
        "Rename"};
            this.btnRename.ButtonClicked += new System.EventHandler(this.btnRename_ButtonClicked);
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
            this.btnShuffleDown.Location = new System.Drawing.Point(188, 12);
            this.btnShuffleDown.Name = "btnShuffleDown";
            this.btnShuffleDown.NormalButtonImageIndex = 0;
            this.btnShuffleDown.PushedButtonImageIndex = 1;
            this.btnShuffleDown.Size = new System.Drawing.Size(82, 54);
            this.btnShuffleDown.TabIndex = 36;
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
            this.btnShuffleUp.Location = new System.Drawing.Point(100, 12);
            this.btnShuffleUp.Name = "btnShuffleUp";
            this.btnShuffleUp.NormalButtonImageIndex = 0;
            this.btnShuffleUp.PushedButtonImageIndex = 1;
            this.btnShuffleUp.Size = new System.Drawing.Size(82, 54);
            this.btnShuffleUp.TabIndex = 35;
            this.btnShuffleUp.Texts = null;
            this.btnShuffleUp.ButtonClicked += new System.EventHandler(this.btnShuffleUp_ButtonClicked);
            // 
            // btnDelete
            // 
            this.btnDelete.AutoResize = false;
            this.btnDelete.BackColor = System.Drawing.Color.Transparent;
            this.btnDelete.ButtonImage = global::Cytaria.UI.Graphics.FrontPanel.Properties.Resources.fp_delete_button;
            this.btnDelete.ButtonImageCount = 3;
            this.btnDelete.ButtonSize = new System.Drawing.Size(82, 54);
            this.btnDelete.DisabledButtonImageIndex = 2;
            this.btnDelete.DisabledTextColor = System.Drawing.Color.FromArgb(((int)(((byte)(110)))), ((int)(((byte)(110)))), ((int)(((byte)(110)))));
            this.btnDelete.FixedImageEdgeBottom = 11;
            this.btnDelete.FixedImageEdgeLeft = 7;
            this.btnDelete.FixedImageEdgeRight = 7;
            this.btnDelete.FixedImageEdgeTop = 8;
            this.btnDelete.Location = new System.Drawing.Point(12, 12);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.NormalButtonImageIndex = 0;
            this.btnDelete.PushedButtonImageIndex = 1;
            this.btnDelete.Size = new System.Drawing.Size(82, 54);
            this.btnDelete.TabIndex = 34;
            this.btnDelete.Texts = new string[] {
        ""};
            this.btnDelete.ButtonClicked += new System.EventHandler(this.btnDelete_ButtonClicked);
            // 
            // btnSelectFolder
            // 
            this.btnSelectFolder.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left))));
            this.btnSelectFolder.AutoResize = false;
            this.btnSelectFolder.BackColor = System.Drawing.Color.Transparent;
            this.btnSelectFolder.ButtonImage = global::Cytaria.UI.Graphics.FrontPanel.Properties.Resources.fp_transfer_select_folder_button;
            this.btnSelectFolder.ButtonImageCount = 2;
            this.btnSelectFolder.ButtonSize = new System.Drawing.Size(50, 39);
            this.btnSelectFolder.DisabledButtonImageIndex = 0;
            this.btnSelectFolder.DisabledTextColor = System.Drawing.Color.FromArgb(((int)(((byte)(110)))), ((int)(((byte)(110)))), ((int)(((byte)(110)))));
            this.btnSelectFolder.FixedImageEdgeBottom = 11;
            this.btnSelectFolder.FixedImageEdgeLeft = 7;
            this.btnSelectFolder.FixedImageEdgeRight = 7;
            this.btnSelectFolder.FixedImageEdgeTop = 8;
            this.btnSelectFolder.Location = new System.Drawing.Point(485, 375);
            this.btnSelectFolder.Name = "btnSelectFolder";
            this.btnSelectFolder.NormalButtonImageIndex = 0;
            this.btnSelectFolder.PushedButtonImageIndex = 1;
            this.btnSelectFolder.Size = new System.Drawing.Size(50, 39);
            this.btnSelectFolder.TabIndex = 43;
            this.btnSelectFolder.Texts = null;
            this.btnSelectFolder.ButtonClicked += new System.EventHandler(this.btnSelectFolder_ButtonClicked);
            // 
            // btnConfig
            // 
            this.btnConfig.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnConfig.AutoResize = false;
            this.btnConfig.BackColor = System.Drawing.Color.Transparent;
            this.btnConfig.ButtonImage = global::Cytaria.UI.Graphics.FrontPanel.Properties.Resources.fp_text_button;
            this.btnConfig.ButtonImageCount = 2;
            this.btnConfig.ButtonSize = new System.Drawing.Size(82, 54);
            this.btnConfig.DisabledButtonImageIndex = 0;
            this.btnConfig.DisabledTextColor = System.Drawing.Color.FromArgb(((int)(((byte)(110)))), ((int)(((byte)(110)))), ((int)(((byte)(110)))));
            this.btnConfig.FixedImageEdgeBottom = 11;
            this.btnConfig.FixedImageEdgeLeft = 7;
            this.btnConfig.FixedImageEdgeRight = 7;
            this.btnConfig.FixedImageEdgeTop = 8;
            this.btnConfig.Location = new System.Drawing.Point(506, 12);
            this.btnConfig.Name = "btnConfig";
            this.btnConfig.NormalButtonImageIndex = 0;
            this.btnConfig.PushedButtonImageIndex = 1;
            this.btnConfig.Size = new System.Drawing.Size(82, 54);
            this.btnConfig.TabIndex = 44;
            this.btnConfig.Text = "Config";
            this.btnConfig.Texts = new string[] {
        "Config"};
            this.btnConfig.ButtonClicked += new System.EventHandler(this.btnConfig_ButtonClicked);
            // 
            // FrontPanelImportPopupForm
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(600, 480);
            this.Controls.Add(this.btnConfig);
            this.Controls.Add(this.btnSelectFolder);
            this.Controls.Add(this.tbxDestination);
            this.Controls.Add(this.lblDestinationTitle);
            this.Controls.Add(this.listView);
            this.Controls.Add(this.btnStart);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnRename);
            this.Controls.Add(this.btnShuffleDown);
            this.Controls.Add(this.btnShuffleUp);
            this.Controls.Add(this.btnDelete);
            this.Name = "FrontPanelImportPopupForm";
            this.Text = "FrontPanelImportPopupForm";
            this.ResumeLayout(false);

        }

        #endregion

        /// <summary>
        /// Row data kept in each list item's Tag. It holds the material and an editable display
        /// name that starts as the material name.
        /// </summary>
        private class ImportInfo{

            /// <summary>
            /// Set once in the constructor. Start and the config refresh read it through the
            /// Material property.
            /// </summary>
            private readonly Material material;
            private string name = "";
            private readonly string format = "";


            public ImportInfo(Material material) {
                this.material = material;
                // The display name starts as the material's name. Renaming changes only this copy,
                // not the material.
                name = material.MaterialName;
                // The format text is computed once at construction and returned by Format. A
                // config change does not update it, because the row is rebuilt instead.
                format = FrontPanelAppForm.AppForm.GetVideoFormatString(material, true, true, true);
            }

            public string Name {
                get => this.name;
                // Written by the keyboard OK handler when a row is renamed.
                set => this.name = value;
            }

            public string Format => this.format;

            /// <summary>
            /// Read by Start to build the import items and by the config refresh to rebuild the
            /// material list.
            /// </summary>
            public Material Material => this.material;
        }
        #endregion
    }
}
