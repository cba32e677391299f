/*
 * Grid column whose cells are four-line title cells cloned from an empty template.
 */
using System.Windows.Forms;

namespace Cytaria.UI.Graphics.Workstation.Controls
{
	public class DataGridViewBinDetailTitleColumn : DataGridViewColumn
	{
		public DataGridViewBinDetailTitleColumn()
		{
			CellTemplate = new DataGridViewBinDetailTitleCell("", "", "", "");
		}
	}
}
