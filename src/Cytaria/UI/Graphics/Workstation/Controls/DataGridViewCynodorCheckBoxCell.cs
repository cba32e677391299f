using System;
using System.Drawing;
using System.Windows.Forms;

namespace Cytaria.UI.Graphics.Workstation.Controls
{
	/// <summary>
	/// DataGridViewCynodorCheckBoxCell
	/// </summary>
	public class DataGridViewCynodorCheckBoxCell : DataGridViewTextBoxCell
	{
		/// <summary>
		/// コントロールを初期化します。このコントロールは編集コントロールとして使用されます。
		/// </summary>
		/// <param name="rowIndex">セルが存在する行のインデックス。</param>
		/// <param name="initialFormattedValue">セル上でフォーマットされる初期セル値</param>
		/// <param name="dataGridViewCellStyle">行インデックスによって指定される行の既定のセルスタイル。</param>
		public override void InitializeEditingControl(int rowIndex, object initialFormattedValue, DataGridViewCellStyle dataGridViewCellStyle)
		{
			base.InitializeEditingControl(rowIndex, initialFormattedValue, dataGridViewCellStyle);
			var editingControl = this.DataGridView.EditingControl as DataGridViewCynodorCheckBoxEditingControl;
			if (editingControl != null)
			{
				// The editor receives Value as text; EditingControlFormattedValue, however, goes
				// through Checked.
				editingControl.Text = this.Value != null ? this.Value.ToString() : "";
			}
		}

		/// <summary>
		/// EditingControlプロパティのタイプを返します。
		/// </summary>
		public override Type EditType
		{
			get
			{
				return typeof(DataGridViewCynodorCheckBoxEditingControl);
			}
		}

		/// <summary>
		/// セルの値のタイプを返します。
		/// </summary>
		public override Type ValueType
		{
			get
			{
				// Object lets a bool or any other value be stored; the editing control returns its
				// check state as text.
				return typeof(System.Object);
			}
		}
	}
}
