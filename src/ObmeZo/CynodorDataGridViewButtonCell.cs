/*
 * Lets outside code trigger a button cell's mouse-down handling by calling ForceMouseDown, which
 * reaches the protected OnMouseDown.
 */
using System.Windows.Forms;

namespace ObmeZo
{
	public class CynodorDataGridViewButtonCell : DataGridViewButtonCell, ICynodorDataGridViewCellMouseDownEvent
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
