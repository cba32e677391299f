using System;
using System.Drawing;
using System.Windows.Forms;
using ObmeZo;
using static Third.Common.Logger;
using Cytaria.Resource.Common;

namespace Cytaria.UI.Graphics.Workstation
{
	public partial class MarkerCommentListForm : CynodorDialogWindow, AfxGetApp.MarkerManager.IMarkerCommentListDlg
	{
		public DataGridView DataGridView
		{
			get
			{
				return dataGridView;
			}
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="MarkerCommentListForm"/> class.
		/// </summary>
		public MarkerCommentListForm()
		{
			this.InitializeComponent();

			//  Init bindings
			AfxGetApp.MarkerManager.InitializeBindings(this);

			//  Set Language Tag
			this.Text							= Resources.Str_Marker_CommentList_Title;
			labelComment.Text					= Resources.Str_Marker_CommentList_LabelComment;
			buttonUp.Text						= Resources.Str_Marker_CommentList_MoveUp;
			buttonDown.Text						= Resources.Str_Marker_CommentList_MoveDown;
			buttonChange.Text					= Resources.Str_Change;
			buttonOK.Text						= Resources.Str_Common_BtnOK;
			buttonCancel.Text					= Resources.Str_Common_BtnCancel;
			buttonApply.Text					= Resources.Str_Common_BtnApply;
		}

		/// <summary>
		/// Handles the Click event of the buttonUp control.
		/// </summary>
		/// <param name="sender">The source of the event.</param>
		/// <param name="e">The <see cref="EventArgs" /> instance containing the event data.</param>
		private void buttonUp_Click(object sender, EventArgs e)
		{
			Operation.Info(@"{0}::buttonUp_Click()", Name);
			if (this.dataGridView.SelectedRows.Count == 1)
			{
				DataGridViewRow currRow = this.dataGridView.SelectedRows[0];
				// Rows 0 and 1 cannot move up, so the comment in row 0 is never swapped. With row
				// 3 selected, rows 2 and 3 trade comments.
				if (currRow.Index > 1)
				{
					DataGridViewRow prevRow	= this.dataGridView.Rows[currRow.Index - 1];
					// Only column 1, the comment, is swapped; column 0 stays with its row.
					object prevValue		= prevRow.Cells[1].Value;
					prevRow.Cells[1].Value	= currRow.Cells[1].Value;
					currRow.Cells[1].Value	= prevValue;
					// The selection follows the moved comment, so repeated clicks keep moving the
					// same text.
					prevRow.Selected		= true;
					currRow.Selected		= false;
					this.dataGridView.CurrentCell	= prevRow.Cells[0];
					this.buttonApply.Enabled		= true;
				}
			}
		}

		/// <summary>
		/// Handles the Click event of the buttonDown control.
		/// </summary>
		/// <param name="sender">The source of the event.</param>
		/// <param name="e">The <see cref="EventArgs" /> instance containing the event data.</param>
		private void buttonDown_Click(object sender, EventArgs e)
		{
			Operation.Info(@"{0}::buttonDown_Click()", Name);
			if (this.dataGridView.SelectedRows.Count == 1)
			{
				DataGridViewRow currRow = this.dataGridView.SelectedRows[0];
				// The last row cannot move down.
				if (currRow.Index < this.dataGridView.Rows.Count - 1)
				{
					DataGridViewRow nextRow	= this.dataGridView.Rows[currRow.Index + 1];
					object nextValue		= nextRow.Cells[1].Value;
					nextRow.Cells[1].Value	= currRow.Cells[1].Value;
					currRow.Cells[1].Value	= nextValue;
					nextRow.Selected		= true;
					currRow.Selected		= false;
					this.dataGridView.CurrentCell	= nextRow.Cells[0];
					this.buttonApply.Enabled		= true;
				}
			}
		}

		private void buttonChange_Click(object sender, EventArgs e)
		{
			Operation.Info(@"{0}::buttonChange_Click()", Name);
			if (this.dataGridView.SelectedRows.Count == 1)
			{
                this.buttonApply.Enabled = true;
				this.dataGridView.SelectedRows[0].Cells[1].Value = this.textWrapComment.TextBox.Text;
				// Change stays off until the text is edited again.
				this.buttonChange.Enabled = false;
			}
		}

		/// <summary>
		/// Handles the Click event of the buttonApply control.
		/// </summary>
		/// <param name="sender">The source of the event.</param>
		/// <param name="e">The <see cref="EventArgs" /> instance containing the event data.</param>
		private void buttonApply_Click(object sender, EventArgs e)
		{
			AfxGetApp.MarkerManager.SubmitChanges(this);
			// Apply stays off until the next move or change.
			this.buttonApply.Enabled = false;
		}

		/// <summary>
		/// Handles the KeyPress event of the dataGridView control.
		/// </summary>
		/// <param name="sender">The source of the event.</param>
		/// <param name="e">The <see cref="KeyPressEventArgs" /> instance containing the event data.</param>
		private void dataGridView_KeyPress(object sender, KeyPressEventArgs e)
		{
			Operation.Debug(@"{0}::dataGridView_KeyPress() {1}", Name, e.KeyChar);
			int numInput;
			// Only a digit key parses, giving 0 to 9. Pressing 3 selects the row at index 3.
			if (int.TryParse(e.KeyChar.ToString(), out numInput) && numInput < this.dataGridView.Rows.Count)
			{
				this.dataGridView.ClearSelection();
				this.dataGridView.Rows[numInput].Selected		= true;
				this.dataGridView.CurrentCell					= this.dataGridView.Rows[numInput].Cells[0];
			}
		}

		/// <summary>
		/// Handles the SelectionChanged event of the dataGridView control.
		/// </summary>
		/// <param name="sender">The source of the event.</param>
		/// <param name="e">The <see cref="EventArgs" /> instance containing the event data.</param>
		private void dataGridView_SelectionChanged(object sender, EventArgs e)
		{
			Operation.Debug(@"{0}::dataGridView_SelectionChanged()", Name);
			// Both buttons start disabled, so a selection that fails the checks below leaves them
			// off.
			this.buttonUp.Enabled = this.buttonDown.Enabled = false;
			if (this.dataGridView.SelectedRows.Count == 1)
			{
				DataGridViewRow currRow = this.dataGridView.SelectedRows[0];
				// Read-only rows cannot move, and their comment box is disabled below.
				if (currRow.ReadOnly == false)
				{
					if (currRow.Index > 1)
					{
						this.buttonUp.Enabled = true;
					}
					// Down is enabled for indices 0 to 8 whatever the row count; buttonDown_Click
					// checks the real row count again.
					if (currRow.Index < 9)
					{
						this.buttonDown.Enabled = true;
					}
				}
				string text = currRow.Cells[1].Value as string ?? string.Empty;
				this.textWrapComment.Enabled		= !currRow.ReadOnly;
				this.textWrapComment.TextBox.Text	= text;
				this.textWrapComment.TextBox.Select(0, text.Length);
				this.textWrapComment.Focus();
				// Setting the text above raises TextChanged, which enables Change, so it is turned
				// off again here. Change only becomes available once the user edits the text.
				this.buttonChange.Enabled = false;
			}
		}

		private void textWrapComment_TextChanged(object sender, EventArgs e)
		{
			this.buttonChange.Enabled = true;
		}

	}
}
