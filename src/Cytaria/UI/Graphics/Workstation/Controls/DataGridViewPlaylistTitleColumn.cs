/*
 * Grid column whose cells are playlist title cells cloned from an empty template; sorting by
 * clicking the header is turned off.
 */
using System.Windows.Forms;

namespace Cytaria.UI.Graphics.Workstation.Controls
{
	/// <summary>
	/// DataGridViewPlaylistTitleColumn
	/// </summary>
	public class DataGridViewPlaylistTitleColumn : DataGridViewColumn
	{
		/// <summary>
		/// コンストラクター
		/// </summary>
		public DataGridViewPlaylistTitleColumn()
		{
			CellTemplate = new DataGridViewPlaylistTitleCell("", "", "");

			SortMode = DataGridViewColumnSortMode.NotSortable;
		}
	}
}
