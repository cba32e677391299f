using System;
using System.Drawing;
using System.Windows.Forms;
using ObmeZo;

namespace Cytaria.UI.Graphics.Workstation.Controls
{
	/// <summary>
	/// CynodorCheckboxCtrl描画の親DataGridViewセル
	/// </summary>
	public class DataGridViewCynodorCheckBoxEditingControl : CynodorCheckboxCtrl, IDataGridViewEditingControl
	{
		/// <summary>
		/// コンストラクター
		/// </summary>
		public DataGridViewCynodorCheckBoxEditingControl()
		{
			// キーボードでのタブそ次を無効化する
			this.TabStop = false;
		}

		public object GetEditingControlFormattedValue(DataGridViewDataErrorContexts context)
		{
			// The hosting text-box cell formats its value as text, so the check state goes as text.
			return this.Checked.ToString();
		}

		public object EditingControlFormattedValue
		{
			get
			{
				return GetEditingControlFormattedValue(DataGridViewDataErrorContexts.Formatting);
			}
			set
			{
				// The cell's formatted value is text; text that does not read as true leaves
				// the box unchecked.
				this.Checked = bool.TryParse(Convert.ToString(value), out bool isChecked) && isChecked;
			}
		}

		public void ApplyCellStyleToEditingControl(DataGridViewCellStyle dataGridViewCellStyle)
		{
			this.Font 		= dataGridViewCellStyle.Font;
			this.ForeColor	= dataGridViewCellStyle.ForeColor;
			this.BackColor	= dataGridViewCellStyle.BackColor;
		}

		public DataGridView EditingControlDataGridView
		{
			get; set;
		}

		public int EditingControlRowIndex
		{
			get; set;
		}

		public bool EditingControlValueChanged
		{
			get; set;
		}

		public bool EditingControlWantsInputKey(Keys keyData, bool dataGridViewWantsInputKey)
		{
			Keys key = (keyData & Keys.KeyCode);
			// Only these navigation keys stay with the control, and all others go to the grid.
			// Modifiers are masked off, so Shift+Left is kept too.
			if	(
					key == Keys.End		|| key == Keys.Home	|| key == Keys.Left 	|| key == Keys.Up	|| key == Keys.Right	|| key == Keys.Down
				)
			{
				return true;
			}
			return false;
		}

		public Cursor EditingPanelCursor
		{
			get
			{
				return this.Cursor;
			}
		}

		public void PrepareEditingControlForEdit(bool selectAll)
		{
		}

		public bool RepositionEditingControlOnValueChange
		{
			get
			{
				return false;
			}
		}

		/// <summary>
		/// 入力文字列変更
		/// </summary>
		/// <param name="e"></param>
		protected override void OnTextChanged(EventArgs e)
		{
			base.OnTextChanged(e);

			// A text change marks the cell dirty here; a click that toggles Checked does in OnClick.
			EditingControlValueChanged = true;
			if (EditingControlDataGridView != null)
			{
				this.EditingControlDataGridView.NotifyCurrentCellDirty(true);
			}
		}

		/// <summary>
		/// クリック（チェック切替）
		/// </summary>
		/// <param name="e"></param>
		protected override void OnClick(EventArgs e)
		{
			base.OnClick(e);

			EditingControlValueChanged = true;
			if (EditingControlDataGridView != null)
			{
				this.EditingControlDataGridView.NotifyCurrentCellDirty(true);
			}
		}
	}
}
