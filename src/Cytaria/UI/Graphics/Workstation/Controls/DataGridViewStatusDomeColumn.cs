/*
 * Grid column that builds its cells from a DataGridViewStatusDomeCell template and cannot be
 * sorted from its header.
 */
using System.Windows.Forms;

namespace Cytaria.UI.Graphics.Workstation.Controls
{
	/// <summary>
	/// 出力ステータス表示エリア
	/// </summary>
	public class DataGridViewStatusDomeColumn : DataGridViewColumn
	{
		/// <summary>
		/// コンストラクター
		/// </summary>
		public DataGridViewStatusDomeColumn()
		{
			CellTemplate = new DataGridViewStatusDomeCell();

			SortMode = DataGridViewColumnSortMode.NotSortable;
		}
	}
}
