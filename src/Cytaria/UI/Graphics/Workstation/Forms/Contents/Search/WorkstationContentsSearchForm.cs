/*
 * Shows a dialog for editing a contents search condition: the constructor sets localized texts and
 * fills the combo boxes, OnLoad copies the current Condition into the controls, and the OK handler
 * copies the controls back into Condition and sets DialogResult to OK. A caller sets Condition
 * before showing the dialog and reads it after an OK result. Cancel closes the dialog without
 * touching Condition.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Threading;
using System.Windows.Forms;

// extended library
using ObmeZo;
using Third.Common;
using Cytaria.Contents;
using Cytaria.Contents.Database;
using Cytaria.Resource.Workstation;
using Cytaria.UI.Graphics.Workstation.Forms;

namespace Cytaria.UI.Graphics.Workstation.Forms.Contents.Search
{
	public partial class WorkstationContentsSearchForm : CynodorDialogWindow
	{
		/// <summary>
		/// OnLoad reads this object when the form loads, and btnOK_Click writes into the same
		/// instance, so the caller sees the edits through its own reference.
		/// </summary>
		public ContentsSearchCondition Condition { get; set; } = new ContentsSearchCondition();

		public WorkstationContentsSearchForm()
		{
			InitializeComponent();

			this.Text = Resources.Str_ContentsSearchForm_WindowTitle;

			this.tabSearchConditionPage.Text = Resources.Str_ContentsSearchForm_TabSearchConditionPage;
			this.labelBinName.Text = Resources.Str_ContentsSearchForm_LabelBinName;
			this.labelName.Text = Resources.Str_ContentsSearchForm_LabelName;
			this.labelDate.Text = Resources.Str_ContentsSearchForm_LabelDate;
			this.labelType.Text = Resources.Str_ContentsSearchForm_LabelType;
			this.labelTag.Text = Resources.Str_ContentsSearchForm_LabelTag;
			this.btnOK.Text = Cytaria.Resource.Common.Resources.Str_Common_BtnOK;
			this.btnCancel.Text = Cytaria.Resource.Common.Resources.Str_Common_BtnCancel;

			// Runs after InitializeComponent because it fills the controls that call creates.
			Initialize();
		}

		#region Local Methods

		private void Initialize()
		{
			// フォーム属性初期化
			TopMost = true;
			ShowInTaskbar = false;
			StartPosition = FormStartPosition.CenterParent;

			// Bin種別
			comboBin.Items.Clear();
			int index = 0;
			// The "All" entry carries -1 as its tag, the same value btnOK_Click stores when
			// nothing is selected.
			comboBin.Items.Insert(index, new BinItem(Resources.Str_ContentsSearchForm_ComboBin_All, -1));
			comboBin.SelectedIndex = index;
			// Bins that are null or have no BinObject are skipped, so they never appear in the
			// list.
			foreach (Cytaria.Contents.Database.Bin bin in AfxGetApp.Database.GetBinList())
			{
				if (bin != null && bin.BinObject != null)
				{
					BinItem item = new BinItem();
					item.FolderName = bin.BinObject.FolderName;
					item.Tag = bin.BinObject.BinID;
					comboBin.Items.Add(item);
				}
			}

			// DatePicker
			DateTimeFormatInfo formatInfo = System.Threading.Thread.CurrentThread.CurrentUICulture.DateTimeFormat;
			// Both pickers show only the current UI culture's short date, with no time part, which
			// matches the whole-day range btnOK_Click builds.
			string format = formatInfo.ShortDatePattern;
			datePickerFrom.Format = DateTimePickerFormat.Custom;
			datePickerFrom.CustomFormat = format;
			datePickerTo.Format = DateTimePickerFormat.Custom;
			datePickerTo.CustomFormat = format;

			// 日付種別
			comboDateType.Items.Clear();
			// Each entry's position is the DateType value cast to int, so SelectedIndex maps
			// straight back to DateType in OnLoad and btnOK_Click. This holds only while those
			// enum values match the list positions.
			comboDateType.Items.Insert((int)ContentsSearchCondition.DateType.Modified, Resources.Str_ContentsSearchForm_ComboDateType_Modified);
			comboDateType.Items.Insert((int)ContentsSearchCondition.DateType.Created, Resources.Str_ContentsSearchForm_ComboDateType_Created);
			comboDateType.SelectedIndex = 0;

			// 画質種別
			var list = new Dictionary<ContentsSearchCondition.VideoStandardType, string>
			{
				{ ContentsSearchCondition.VideoStandardType.All, Resources.Str_ContentsSearchForm_ComboVideoType_All },
				{ ContentsSearchCondition.VideoStandardType.Uhd, Resources.Str_ContentsSearchForm_ComboVideoType_4K },
				{ ContentsSearchCondition.VideoStandardType.HD,  Resources.Str_ContentsSearchForm_ComboVideoType_HD  },
				{ ContentsSearchCondition.VideoStandardType.SD,  Resources.Str_ContentsSearchForm_ComboVideoType_SD  },
			};
			// The items are KeyValuePair entries, so with ValueMember "Key" the SelectedValue is
			// the enum value and the combo shows the localized text.
			comboVideoType.DataSource = list.ToList();
			comboVideoType.ValueMember = "Key";
			comboVideoType.DisplayMember = "Value";
			comboVideoType.SelectedValue = ContentsSearchCondition.VideoStandardType.All;

			// Tag
			AfxGetApp.General.SetTagTextBoxCtrl(this.textWrapTag.TagTextBox, null);
		}

		protected override void OnLoad(EventArgs e)
		{
			base.OnLoad(e);

			// 検索条件を画面に表示
			BinItem selBinItem = null;
			foreach (BinItem item in comboBin.Items)
			{
				if (item != null && item.Tag != null)
				{
					// If Condition.BinId is -1, this matches the "All" entry.
					int binTag = (int)item.Tag;
					if (this.Condition.BinId == binTag)
					{
						selBinItem = item;
						break;
					}
				}
			}
			// When nothing matches, the combo keeps the "All" entry selected by Initialize.
			if (selBinItem != null)
				comboBin.SelectedItem = selBinItem;
			this.textWrapName.TextBox.Text = this.Condition.Name;
			if (this.Condition.DateTypeValue != ContentsSearchCondition.DateType.Unknown)
			{
				this.comboDateType.SelectedIndex = (int)this.Condition.DateTypeValue;
			}
			else
			{
				this.comboDateType.SelectedIndex = 0;
			}
			if (this.Condition.DateTimeFrom != null)
			{
				this.datePickerFrom.Checked = true;
				this.datePickerFrom.Value = this.Condition.DateTimeFrom.Value;
			}
			else
			{
				this.datePickerFrom.Checked = false;
			}
			if (this.Condition.DateTimeTo != null)
			{
				this.datePickerTo.Checked = true;
				this.datePickerTo.Value = this.Condition.DateTimeTo.Value;
			}
			else
			{
				this.datePickerTo.Checked = false;
			}

			// A null video type falls back to All.
			comboVideoType.SelectedValue = this.Condition.VideoTypeValue ?? ContentsSearchCondition.VideoStandardType.All;

			this.textWrapTag.TagTextBox.Text = this.Condition.Tag;

			// 検索条件にフォーカス 
			ActiveControl = textWrapName.TextBox;
		}

		#endregion

		#region Events

		private void btnOK_Click(object sender, EventArgs e)
		{
			Logger.Operation.Info("WorkstationContentsSearchForm::btnOK_Click()");

			// 検索条件を取得
			BinItem selBinItem = (BinItem)this.comboBin.SelectedItem;
			int sel = -1;
			if (selBinItem != null)
			{
				sel = (int)selBinItem.Tag;
			}
			this.Condition.BinId = sel;
			this.Condition.Name = this.textWrapName.TextBox.Text;
			this.Condition.DateTypeValue = (ContentsSearchCondition.DateType)this.comboDateType.SelectedIndex;
			this.Condition.DateTimeFrom = null;
			if (this.datePickerFrom.Checked)
			{
				// The start time is cut back to 00:00:00, so the chosen day is fully included.
				this.Condition.DateTimeFrom = new DateTime(this.datePickerFrom.Value.Year, this.datePickerFrom.Value.Month, this.datePickerFrom.Value.Day, 0, 0, 0);
			}
			this.Condition.DateTimeTo = null;
			if (this.datePickerTo.Checked)
			{
				// The end time is pushed to 23:59:59. Picking the same day in both pickers yields
				// a range from that day's 00:00:00 to its 23:59:59.
				this.Condition.DateTimeTo = new DateTime(this.datePickerTo.Value.Year, this.datePickerTo.Value.Month, this.datePickerTo.Value.Day, 23, 59, 59);
			}
			// This cast is valid because ValueMember is "Key", so SelectedValue holds the enum.
			this.Condition.VideoTypeValue = (ContentsSearchCondition.VideoStandardType)this.comboVideoType.SelectedValue;
			this.Condition.Tag = this.textWrapTag.TagTextBox.Text;

			// 結果受け渡す
			DialogResult = DialogResult.OK;
		}

		private void btnCancel_Click(object sender, EventArgs e)
		{
			Logger.Operation.Info("WorkstationContentsSearchForm::btnCancel_Click()");

			// Condition stays as it was, and the designer gives this button DialogResult.Cancel.
			Close();
		}

		#endregion

		/// <summary>
		/// A combo entry for a bin. ToString returns FolderName, which is the text the combo shows.
		/// </summary>
		private class BinItem
		{
			public string FolderName = "";  // コンボボックスに表示されるアイテム名
			/// <summary>
			/// Holds the bin ID, or -1 for the "All" entry. OnLoad and btnOK_Click cast it to int.
			/// </summary>
			public object Tag;  // アイテムのID

			/// <summary>
			/// コンストラクタ
			/// </summary>
			public BinItem()
			{
			}

			public BinItem(string name, object tag)
			{
				FolderName = name;
				Tag = tag;
			}

			/// <summary>
			/// ToStringメソッドオーバーライド
			/// </summary>
			public override string ToString()
			{
				return FolderName;
			}
		}
	}
}
