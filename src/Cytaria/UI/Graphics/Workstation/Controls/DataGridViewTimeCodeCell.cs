/*
 * Text box cell whose editor is a DataGridViewTimeCodeEditingControl: the grid creates a control
 * of that type when editing starts, and InitializeEditingControl then loads the cell's current
 * value into it as text.
 */
using System;
using System.Windows.Forms;

namespace Cytaria.UI.Graphics.Workstation.Controls
{
	/// <summary>
	/// DataGridViewTimeCodeCell
	/// </summary>
	public class DataGridViewTimeCodeCell : DataGridViewTextBoxCell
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
			var editingControl = this.DataGridView.EditingControl as DataGridViewTimeCodeEditingControl;
			if (editingControl != null)
			{
				// A null value starts the editor empty; any other value goes in through its
				// ToString.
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
				return typeof(DataGridViewTimeCodeEditingControl);
			}
		}

		/// <summary>
		/// セルの値のタイプを返します。
		/// </summary>
		public override Type ValueType
		{
			get
			{
				// Object lets the cell hold a value of any type, not only strings.
				return typeof(System.Object);
			}
		}
	}
}
