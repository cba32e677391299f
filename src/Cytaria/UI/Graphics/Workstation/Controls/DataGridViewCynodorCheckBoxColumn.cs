/*
 * Column whose cell template is a DataGridViewCynodorCheckBoxCell: the constructor installs one,
 * and the CellTemplate setter rejects any other cell type, so new cells in this column use the
 * checkbox editing control.
 */
using System;
using System.Windows.Forms;

namespace Cytaria.UI.Graphics.Workstation.Controls
{
	/// <summary>
	/// DataGridCynodorCheckBoxCellをホストするDataGridViewColumn
	/// </summary>
	public class DataGridViewCynodorCheckBoxColumn : DataGridViewColumn
	{
		/// <summary>
		/// デザイナから利用するために必要
		/// </summary>
		public DataGridViewCynodorCheckBoxColumn()
		: base(new DataGridViewCynodorCheckBoxCell())
 		{
 		}

		public override object Clone()
		{
			return (DataGridViewCynodorCheckBoxColumn)base.Clone();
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
				// DataGridCynodorCheckBoxCellであることを確認する
				if (value as DataGridViewCynodorCheckBoxCell == null)
				{
					// A null template also throws here, because the as-cast yields null.
					throw new InvalidCastException("DataGridViewCynodorCheckBoxCellオブジェクトを指定してください。");
				}
				base.CellTemplate = value;
			}
		}
	}
}
