/*
 * Grid column that accepts only a DataGridViewTimeCodeCell as its cell template; it starts with a
 * fresh one and rejects any other template.
 */
using System;
using System.Windows.Forms;

namespace Cytaria.UI.Graphics.Workstation.Controls
{
	/// <summary>
	/// DataGridViewTimeCodeをホストするDataGridViewColumn
	/// </summary>
	public class DataGridViewTimeCodeColumn : DataGridViewColumn
	{
		/// <summary>
		/// デザイナから利用するために必要
		/// </summary>
		public DataGridViewTimeCodeColumn()
		: base(new DataGridViewTimeCodeCell())
 		{
 		}

		public override object Clone()
		{
			// base.Clone yields an instance of this column type, so the cast holds.
			DataGridViewTimeCodeColumn o = (DataGridViewTimeCodeColumn)base.Clone();
			return o;
		}

		/// <summary>
		/// セルテンプレートのプロパティ
		/// </summary>
		public override DataGridViewCell CellTemplate
		{
			get
			{
				return base.CellTemplate;
			}
			set
			{
				// DataGridViewTimeCodeCellであることを確認する
				if (value as DataGridViewTimeCodeCell == null)
				{
					// Also thrown for a null template, because the as-cast yields null.
					throw new InvalidCastException("DataGridViewTimeCodeCellオブジェクトを指定してください。");
				}
				base.CellTemplate = value;
			}
		}
	}
}
