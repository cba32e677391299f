/*
 * Lists every clip that the database returns for the given clip's MaterialID, one row per clip
 * with its name and its bin's folder name, then opens the form as a modal dialog. The constructor
 * runs InitializeText before it builds the two column headers, because the headers read the
 * localized texts that InitializeText stores in fields. The OK button and CancelClose both set
 * DialogResult to OK and go through the Close override, which closes only a visible form.
 */
namespace Cytaria.UI.Graphics.FrontPanel.Popup {
	using System;
	using System.Windows.Forms;
	using System.Collections.Generic;
	using Cytaria.UI.Graphics.FrontPanel.FrontPanelCtrl;
	using Cytaria.UI.Graphics.Workstation;
	using Cytaria.Contents.Database;
	/// <summary>
	/// 全クリップポップアップフォームです。
	/// </summary>
	public partial class FrontPanelAllClipsPopupForm : FrontPanelPopupForm {

		/// <summary>
		/// InitializeText fills this and folderColumnHeaderText from resources, and the constructor
		/// reads them once. If that order is changed, the headers keep the empty default.
		/// </summary>
		string clipNameColumnHeaderText = "";
		string folderColumnHeaderText = "";

		public FrontPanelAllClipsPopupForm() {
			InitializeComponent();
			InitializeFont();
			InitializeText();
			this.btnOk.ButtonClicked += new EventHandler(this.btnOk_ButtonClicked);
			// The rows are display-only, so selection is turned off here, although the designer
			// turned it on.
			this.listView.Selectable = false;
			this.listView.CaptionVisible = false;
			this.listView.ColumnHeaderVisible = true;
			this.listView.AutoExtensionLastColumn = true;
			var columnHeader1 = new FpListViewColumnHeader(clipNameColumnHeaderText, 200, true);
			var columnHeader2 = new FpListViewColumnHeader(folderColumnHeaderText, 200, true);
			this.listView.AddColumnHeaders(new FpListViewColumnHeader[] { columnHeader1, columnHeader2 });
		}

		/// <summary>
		/// フォントを初期化します。
		/// </summary>
		void InitializeFont() {
			this.btnOk.Font = FrontPanelFontManager.AllClipsPopupOkButtonFont;
			this.listView.ColumnHeaderFont = FrontPanelFontManager.AllClipsPopupColumnHeaderFont;
			this.listView.ItemFont = FrontPanelFontManager.AllClipsPopupItemFont;
		}

		void InitializeText() {
			this.btnOk.Text = Cytaria.Resource.FrontPanel.Resources.Str_Button_Ok;
			clipNameColumnHeaderText = Cytaria.Resource.FrontPanel.Resources.Str_AllClipsPopup_ClipNameColumnHeader;
			folderColumnHeaderText = Cytaria.Resource.FrontPanel.Resources.Str_AllClipsPopup_FolderColumnHeader;
		}


		/// <summary>
		/// リストビューに指定したクリップのリストを表示し、ダイアログを開きます。
		/// </summary>
		public new void Show(Clip clip) {
			// A reused instance would otherwise keep the rows from earlier calls on top of the new
			// ones.
			this.listView.ClearItems();
			
			// A null list leaves the view empty, but the dialog still opens. Null entries in the
			// list are skipped one by one.
			List<Clip> mediaReferList = AfxGetApp.Database.GetMediaReferList(clip.MaterialID);
			if(mediaReferList != null) {
				foreach(Clip mediaRefer in mediaReferList) {
					if(mediaRefer != null) {
						var clipNameSubItem = new FpListViewTextSubItem(mediaRefer.MaterialName);
						// A clip without a bin gets an empty folder cell instead of a null
						// dereference.
						var folderNameSubItem = new FpListViewTextSubItem(mediaRefer.Bin != null ? mediaRefer.Bin.FolderName : "");
						var item = new FpListViewItem(new FpListViewSubItem[] { clipNameSubItem, folderNameSubItem });
						this.listView.AddItem(item);
					}
				}
			}

			// This blocks until the OK button, CancelClose or Close ends the dialog.
			this.ShowDialog();
		}

		/// <summary>
		/// クリップリストダイアログを閉じます。
		/// </summary>
		public new void Close() {
			// This hides Form.Close only for calls typed as this class. Calling it on a hidden or
			// already closed form does nothing.
			if(Visible == true) {
				base.Close();
			}
		}

		/// <summary>
		/// クリップリストダイアログを閉じます。
		/// </summary>
		public void CancelClose() {
			// This gives the same result as the OK button, so a caller cannot tell a programmatic
			// close from a user close.
			this.DialogResult = DialogResult.OK;
			this.Close();
		}

		void btnOk_ButtonClicked(object sender, EventArgs e) {
			Third.Common.Logger.Operation.Info($"{nameof(FrontPanelAllClipsPopupForm)}::{nameof(btnOk_ButtonClicked)}()");

			this.DialogResult = DialogResult.OK;
			this.Close();
		}
	}
}
