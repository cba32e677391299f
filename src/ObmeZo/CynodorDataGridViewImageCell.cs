/*
 * Image cell whose protected mouse-down handler can be invoked from outside with caller-built
 * event arguments through ForceMouseDown.
 */
using System.Windows.Forms;

namespace ObmeZo
{
	public class CynodorDataGridViewImageCell : DataGridViewImageCell, ICynodorDataGridViewCellMouseDownEvent
	{
		public void ForceMouseDown(DataGridViewCellMouseEventArgs e)
		{
			this.OnMouseDown(e);
		}

		protected override void OnMouseDown(DataGridViewCellMouseEventArgs e)
		{
			base.OnMouseDown(e);
		}
	}
}
