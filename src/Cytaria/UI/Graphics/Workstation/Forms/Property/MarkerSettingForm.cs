using System;
using System.Data;
using System.Windows.Forms;
using ObmeZo;
using CommonResources = Cytaria.Resource.Common.Resources;

namespace Cytaria.UI.Graphics.Workstation.Forms.Property
{
    /// <summary>
    /// The preset marker comments (General/Marker/Comment/1..9, offered by the comment button of
    /// the marker property dialog and the add-comment shortcuts): a grid of the ten entries, the
    /// first being the fixed "none". Rows can be edited and moved up or down; OK saves them
    /// (AfxGetApp.MarkerManager binds the grid and saves on closing with OK).
    /// </summary>
    public partial class MarkerSettingForm : CynodorDialogWindow, AfxGetApp.MarkerManager.IMarkerCommentListDlg
    {
        public MarkerSettingForm()
        {
            InitializeComponent();
            Text = CommonResources.Str_Marker_CommentList_Title;
            labelComment.Text = GuiHelper.AddLabelChar(CommonResources.Str_Marker_CommentList_LabelComment);
            buttonMoveUp.Text = GuiHelper.RemoveLabelChar(CommonResources.Str_Marker_CommentList_MoveUp);
            buttonMoveDown.Text = GuiHelper.RemoveLabelChar(CommonResources.Str_Marker_CommentList_MoveDown);
            buttonOK.Text = GuiHelper.RemoveLabelChar(CommonResources.Str_Common_BtnOK);
            buttonCancel.Text = GuiHelper.RemoveLabelChar(CommonResources.Str_Common_BtnCancel);
            AfxGetApp.MarkerManager.InitializeBindings(this);
            dataGridViewComment.SelectionChanged += (s, e) => UpdateButtons();
        }

        public DataGridView DataGridView => dataGridViewComment;

        private int SelectedRowIndex =>
            dataGridViewComment.CurrentCell != null ? dataGridViewComment.CurrentCell.RowIndex : -1;

        private void UpdateButtons()
        {
            int index = SelectedRowIndex;
            int count = dataGridViewComment.Rows.Count;
            // Row 0 ("none") stays first: it neither moves nor takes another row's place.
            buttonMoveUp.Enabled = index > 1;
            buttonMoveDown.Enabled = index >= 1 && index < count - 1;
        }

        /// <summary>
        /// Swaps the comments of two rows (1..9) and selects the second.
        /// </summary>
        public bool MoveComment(int from, int to)
        {
            var table = dataGridViewComment.DataSource as DataTable;
            if (table == null || from < 1 || to < 1 || from >= table.Rows.Count || to >= table.Rows.Count || from == to)
                return false;
            dataGridViewComment.EndEdit();
            var tmp = table.Rows[from][1];
            table.Rows[from][1] = table.Rows[to][1];
            table.Rows[to][1] = tmp;
            dataGridViewComment.CurrentCell = dataGridViewComment.Rows[to].Cells[1];
            UpdateButtons();
            return true;
        }

        private void buttonMoveUp_Click(object sender, EventArgs e)
        {
            int index = SelectedRowIndex;
            MoveComment(index, index - 1);
        }

        private void buttonMoveDown_Click(object sender, EventArgs e)
        {
            int index = SelectedRowIndex;
            MoveComment(index, index + 1);
        }

        private void buttonOK_Click(object sender, EventArgs e)
        {
            dataGridViewComment.EndEdit();
            DialogResult = DialogResult.OK;
        }

        private void buttonCancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
        }
    }
}
