/*
 * Shows marker comments in a grid and lets the user reorder and edit them before handing the form
 * to the marker manager. The constructor builds the controls, replaces their fonts and texts, and
 * then calls MarkerManager.InitializeBindings with the form. Up and Down swap the comment cell of
 * neighbouring rows, and Change writes the text box into the selected row; each of these enables
 * Apply, whose click calls SubmitChanges with this form and disables Apply again. Selecting a row
 * refreshes which buttons are enabled and loads that row's comment into the text box, which the
 * shared on-screen keyboard can also fill. OK and Cancel only set DialogResult.
 */
using System;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;

using static Third.Common.Logger;
using Cytaria.UI.Graphics.Workstation;

namespace Cytaria.UI.Graphics.FrontPanel.Popup
{
    /// <summary>
    /// Popup for reordering and editing marker comments. Changes stay in the grid until Apply
    /// submits them through the marker manager.
    /// </summary>
    public class FrontPanelMarkerCommentListPopupForm : FrontPanelPopupForm, Cytaria.UI.Graphics.Workstation.AfxGetApp.MarkerManager.IMarkerCommentListDlg
    {
        #region Constructor

        public FrontPanelMarkerCommentListPopupForm()
        {
            InitializeComponent();

            // Fonts and texts are set after InitializeComponent so that they replace the values
            // the designer code assigns.
            InitializeFont();

            InitializeText();

            // The grid and its controls must already exist, so the bindings are set up only after
            // InitializeComponent.
            Cytaria.UI.Graphics.Workstation.AfxGetApp.MarkerManager.InitializeBindings(this);
        }

        /// <summary>
        /// Replaces the designer fonts with values from FrontPanelFontManager; the grid and the
        /// comment text box use the same font.
        /// </summary>
        private void InitializeFont()
        {
            labelComment.Font = FrontPanelFontManager.MarkerSettingPopupBehaviorWhenMovingToEditPointLabelFont;
            textWrapComment.Font = FrontPanelFontManager.TransferDataGridViewColumnHeadersFont;
            buttonUp.Font = FrontPanelFontManager.MarkerSettingPopupUpDownButtonFont;
            buttonDown.Font = FrontPanelFontManager.MarkerSettingPopupUpDownButtonFont;
            buttonChange.Font = FrontPanelFontManager.MarkerSettingPopupChangeButtonFont;
            buttonOK.Font = FrontPanelFontManager.MarkerSettingPopupOkButtonFont;
            buttonCancel.Font = FrontPanelFontManager.MarkerSettingPopupCancelButtonFont;
            buttonApply.Font = FrontPanelFontManager.MarkerSettingPopupApplyButtonFont;
            dataGridView.Font = FrontPanelFontManager.TransferDataGridViewColumnHeadersFont;
        }

        /// <summary>
        /// Runs after InitializeComponent, so these resource strings replace the placeholder texts
        /// set there.
        /// </summary>
        private void InitializeText()
        {
            this.labelComment.Text = Cytaria.Resource.Common.Resources.Str_Marker_CommentList_LabelComment;
            buttonUp.Text = Cytaria.Resource.Common.Resources.Str_Marker_CommentList_MoveUp;
            buttonDown.Text = Cytaria.Resource.Common.Resources.Str_Marker_CommentList_MoveDown;
            buttonChange.Text = Cytaria.Resource.Common.Resources.Str_Change;

            buttonApply.Text = Cytaria.Resource.Common.Resources.Str_Common_BtnApply;
            buttonOK.Text = Cytaria.Resource.Common.Resources.Str_Common_BtnOK;
            buttonCancel.Text = Cytaria.Resource.Common.Resources.Str_Common_BtnCancel;
        }
        #endregion

        #region Event

        /// <summary>
        /// SubmitChanges receives the whole form, whose DataGridView property exposes the edited
        /// rows.
        /// </summary>
        private void buttonApply_Click(object sender, EventArgs e)
        {
            Operation.Info("FrontPanelMarkerSettingPopupForm::buttonApply_Click()");
            Cytaria.UI.Graphics.Workstation.AfxGetApp.MarkerManager.SubmitChanges(this);
            // Apply stays disabled until the next move or Change edits the grid again.
            this.buttonApply.Enabled = false;
        }
        private void buttonCancel_Click(object sender, EventArgs e)
        {
            Operation.Info("FrontPanelMarkerSettingPopupForm::buttonCancel_Click()");
            // Assigning DialogResult closes a form shown with ShowDialog and hands this value back
            // to the caller.
            this.DialogResult = DialogResult.Cancel;
        }

        /// <summary>
        /// OK closes with DialogResult.OK and does not call SubmitChanges itself, so unapplied grid
        /// edits are not submitted here.
        /// </summary>
        private void buttonOk_Click(object sender, EventArgs e)
        {
            Operation.Info("FrontPanelMarkerSettingPopupForm::buttonOk_Click()");
            this.DialogResult = DialogResult.OK;
        }

        /// <summary>
        /// Moves the selected comment up one row. For example, with row 3 selected, the texts of
        /// rows 2 and 3 swap and row 2 becomes selected; with row 1 selected, nothing happens.
        /// </summary>
        private void buttonUp_Click(object sender, EventArgs e)
        {
            Operation.Info(string.Format("{0}::buttonUp_Click()", this.Name));
            if (this.dataGridView.SelectedRows.Count == 1)
            {
                DataGridViewRow selectedRow = this.dataGridView.SelectedRows[0];
                // Row 0 never moves and nothing moves into it, so the topmost movable row is 1.
                if (selectedRow.Index > 1)
                {
                    DataGridViewRow targetRow = this.dataGridView.Rows[selectedRow.Index - 1];
                    // Only the comment cell (column 1) is swapped. Column 0 stays put, so row
                    // numbering keeps its order while the text moves.
                    object temp = targetRow.Cells[1].Value;
                    targetRow.Cells[1].Value = selectedRow.Cells[1].Value;
                    selectedRow.Cells[1].Value = temp;

                    // Selection follows the moved text, so repeated presses keep moving the same
                    // comment.
                    targetRow.Selected = true;
                    selectedRow.Selected = false;

                    // Changing the selection fires SelectionChanged, which works out Up and Down
                    // again for the new index and reloads the text box.
                    this.dataGridView.CurrentCell = targetRow.Cells[0];
                    this.buttonApply.Enabled = true;
                }
            }
        }

        /// <summary>
        /// Moves the selected comment down one row, swapping only column 1 as Up does. With 10
        /// rows, row 4 swaps with row 5, while row 9 (Count - 1) stays where it is.
        /// </summary>
        private void buttonDown_Click(object sender, EventArgs e)
        {
            Operation.Info(string.Format("{0}::buttonDown_Click()", this.Name));
            if (this.dataGridView.SelectedRows.Count == 1)
            {
                DataGridViewRow selectedRow = this.dataGridView.SelectedRows[0];
                if (selectedRow.Index < this.dataGridView.Rows.Count - 1)
                {
                    DataGridViewRow targetRow = this.dataGridView.Rows[selectedRow.Index + 1];
                    object temp = targetRow.Cells[1].Value;
                    targetRow.Cells[1].Value = selectedRow.Cells[1].Value;
                    selectedRow.Cells[1].Value = temp;

                    targetRow.Selected = true;
                    selectedRow.Selected = false;

                    this.dataGridView.CurrentCell = targetRow.Cells[0];
                    this.buttonApply.Enabled = true;
                }
            }
        }

        /// <summary>
        /// Does nothing unless exactly one row is selected; otherwise the text box content would
        /// have no single target row.
        /// </summary>
        private void buttonChange_Click(object sender, EventArgs e)
        {
            Operation.Info(string.Format("{0}::buttonChange_Click()", this.Name));
            if (this.dataGridView.SelectedRows.Count == 1)
            {
                this.buttonApply.Enabled = true;
                // Writes the text box into the selected row only. The marker manager sees it after
                // Apply.
                this.dataGridView.SelectedRows[0].Cells[1].Value = this.textWrapComment.TextBox.Text;
                // Disabled until TextChanged fires again, so the same text is not written twice.
                this.buttonChange.Enabled = false;
            }
        }

        private void dataGridView_KeyPress(object sender, KeyPressEventArgs e)
        {
            Operation.Debug(string.Format("{0}::dataGridView_KeyPress() {1}", this.Name, e.KeyChar));

            // Overwritten by TryParse; keys that are not digits leave the selection unchanged.
            int rowNo = -1;
            // A single key char parses only as a digit, so keys 0 to 9 select the row with that
            // index, e.g. '3' selects Rows[3].
            if (int.TryParse(e.KeyChar.ToString(), out rowNo))
            {
                // Clearing first means setting Selected on the chosen row leaves exactly one row
                // selected, which the SelectionChanged handler needs before it loads that row.
                this.dataGridView.ClearSelection();
                this.dataGridView.Rows[rowNo].Selected = true;
                this.dataGridView.CurrentCell = this.dataGridView.Rows[rowNo].Cells[0];
            }
        }

        /// <summary>
        /// Keeps the buttons and the text box in step with the single selected row; when zero or
        /// several rows are selected, only Up and Down are reset.
        /// </summary>
        private void dataGridView_SelectionChanged(object sender, EventArgs e)
        {
            Operation.Debug(string.Format("{0}::dataGridView_SelectionChanged()", this.Name));
            // Both buttons start disabled, so read-only rows and multi-row selections leave them
            // off.
            this.buttonUp.Enabled = this.buttonDown.Enabled = false;

            if (this.dataGridView.SelectedRows.Count == 1)
            {
                DataGridViewRow selectedRow = this.dataGridView.SelectedRows[0];
                // Read-only rows still load their comment below, but they never enable Up or Down.
                if (selectedRow.ReadOnly == false)
                {
                    // Matches the Index > 1 check in buttonUp_Click, so Up is offered from row 2
                    // onwards.
                    if (selectedRow.Index > 1)
                    {
                        this.buttonUp.Enabled = true;
                    }

                    // Down is offered for indices 0 to 8, for example at row 8 but not at row 9.
                    // buttonDown_Click checks separately against the last row of the grid.
                    if (selectedRow.Index < 9)
                    {
                        this.buttonDown.Enabled = true;
                    }
                }

                string comment = selectedRow.Cells[1].Value as string;
                // Row 0 is fixed, so its comment is shown but cannot be edited.
                this.textWrapComment.Enabled = (selectedRow.Index != 0);
                this.textWrapComment.TextBox.Text = comment;
                // Selects the whole comment so that typed text replaces it.
                this.textWrapComment.TextBox.Select(0, comment.Length);
                this.textWrapComment.Focus();
                // Setting the text above fires TextChanged, which enables Change. This line must
                // stay after it so that merely selecting a row leaves Change disabled.
                this.buttonChange.Enabled = false;
            }
        }

        /// <summary>
        /// Opens the shared on-screen keyboard with the current comment as its starting text; its
        /// OK result comes back through the handler below.
        /// </summary>
        private void textWrapComment_Click(object sender, EventArgs e)
        {
            Operation.Info(string.Format("{0}::textWrapComment_Click()", this.Name));
            // The handler is attached only around this Show call, so it does not stay subscribed
            // to the shared keyboard afterwards.
            FrontPanelAppForm.AppForm.Keyboard.OkButtonClicked += textWrapComment_Keyboard_OkButtonClicked;
            FrontPanelAppForm.AppForm.Keyboard.Show(this.textWrapComment.TextBox.Text);
            FrontPanelAppForm.AppForm.Keyboard.OkButtonClicked -= textWrapComment_Keyboard_OkButtonClicked;
        }

        /// <summary>
        /// Fires only while textWrapComment_Click has the handler attached.
        /// </summary>
        private void textWrapComment_Keyboard_OkButtonClicked(object sender, FrontPanelKeyboardForm.OkButtonClickedEventArgs e)
        {
            Operation.Info(string.Format("{0}::textWrapComment_Keyboard_OkButtonClicked()", this.Name));
            // Assigning the text fires TextChanged, which enables Change. The grid is not updated
            // until Change is pressed.
            this.textWrapComment.TextBox.Text = e.Text;
        }

        /// <summary>
        /// Fires for text set by code as well as for typing, which is why SelectionChanged turns
        /// Change off again after loading a row.
        /// </summary>
        private void textWrapComment_TextChanged(object sender, EventArgs e)
        {
            this.buttonChange.Enabled = true;
        }
        #endregion Event

        private IContainer components = null;
        private ObmeZo.CynodorLabelCtrl labelComment;
        private ObmeZo.CynodorTextBoxWrapCtrl textWrapComment;
        private Cytaria.UI.Graphics.FrontPanel.FrontPanelCtrl.FpImageButtonCtrl buttonUp;
        private Cytaria.UI.Graphics.FrontPanel.FrontPanelCtrl.FpImageButtonCtrl buttonDown;
        private Cytaria.UI.Graphics.FrontPanel.FrontPanelCtrl.FpImageButtonCtrl buttonChange;
        private Cytaria.UI.Graphics.FrontPanel.FrontPanelCtrl.FpImageButtonCtrl buttonOK;
        private Cytaria.UI.Graphics.FrontPanel.FrontPanelCtrl.FpImageButtonCtrl buttonCancel;
        private Cytaria.UI.Graphics.FrontPanel.FrontPanelCtrl.FpImageButtonCtrl buttonApply;
        private System.Windows.Forms.DataGridView dataGridView;

        /// <summary>
        /// Exposes the grid to code that receives this form through the dialog interface, such as
        /// the MarkerManager calls above.
        /// </summary>
        public DataGridView DataGridView
        {
            get { return this.dataGridView; }
        }

        /// <summary>
        /// Disposes the component container when it exists, then lets the base form release the
        /// controls it holds.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the controls with placeholder texts that InitializeText replaces. The grid allows
        /// edits only from code, has no add or delete rows and selects one whole row at a time, so
        /// cell values change only through the handlers above. Up, Down, Change and Apply start
        /// disabled.
        /// </summary>
        private void InitializeComponent()
        {
            this.labelComment = new ObmeZo.CynodorLabelCtrl();
            this.textWrapComment = new ObmeZo.CynodorTextBoxWrapCtrl();
            this.dataGridView = new System.Windows.Forms.DataGridView();
            this.buttonChange = new Cytaria.UI.Graphics.FrontPanel.FrontPanelCtrl.FpImageButtonCtrl();
            this.buttonUp = new Cytaria.UI.Graphics.FrontPanel.FrontPanelCtrl.FpImageButtonCtrl();
            this.buttonDown = new Cytaria.UI.Graphics.FrontPanel.FrontPanelCtrl.FpImageButtonCtrl();
            this.buttonCancel = new Cytaria.UI.Graphics.FrontPanel.FrontPanelCtrl.FpImageButtonCtrl();
            this.buttonOK = new Cytaria.UI.Graphics.FrontPanel.FrontPanelCtrl.FpImageButtonCtrl();
            this.buttonApply = new Cytaria.UI.Graphics.FrontPanel.FrontPanelCtrl.FpImageButtonCtrl();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView)).BeginInit();
            this.SuspendLayout();



            this.dataGridView.AllowUserToAddRows = false;
            this.dataGridView.AllowUserToDeleteRows = false;
            this.dataGridView.AllowUserToResizeColumns = false;
            this.dataGridView.AllowUserToResizeRows = false;
            this.dataGridView.BackgroundColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.dataGridView.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
            this.dataGridView.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            this.dataGridView.ColumnHeadersDefaultCellStyle.BackColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.dataGridView.ColumnHeadersDefaultCellStyle.ForeColor = ObmeZo.CynodorCtrlManage.GetSkin(ObmeZo.SkinGetType.Font).colorTable.FormForeColor;
            this.dataGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dataGridView.DefaultCellStyle.BackColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.dataGridView.DefaultCellStyle.ForeColor = ObmeZo.CynodorCtrlManage.GetSkin(ObmeZo.SkinGetType.Font).colorTable.FormForeColor;
            this.dataGridView.DefaultCellStyle.SelectionBackColor = ObmeZo.CynodorCtrlManage.GetSkin(ObmeZo.SkinGetType.Font).colorTable.DataGridViewSelectionBackColor;
            this.dataGridView.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
            this.dataGridView.EnableHeadersVisualStyles = false;
            this.dataGridView.ForeColor = ObmeZo.CynodorCtrlManage.GetSkin(ObmeZo.SkinGetType.Font).colorTable.FormForeColor;
            this.dataGridView.GridColor = ObmeZo.CynodorCtrlManage.GetSkin(ObmeZo.SkinGetType.Font).colorTable.FormBackColor;
            this.dataGridView.Location = new System.Drawing.Point(20, 20);
            this.dataGridView.MultiSelect = false;
            this.dataGridView.Name = "dataGridView";
            this.dataGridView.RowHeadersVisible = false;
            this.dataGridView.RowTemplate.Height = 21;
            this.dataGridView.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.dataGridView.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridView.Size = new System.Drawing.Size(260, 250);
            this.dataGridView.TabIndex = 3;

            this.dataGridView.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.dataGridView_KeyPress);
            this.dataGridView.SelectionChanged += new System.EventHandler(this.dataGridView_SelectionChanged);



            // labelComment
            // 
            this.labelComment.AutoSize = true;
            this.labelComment.BackColor = System.Drawing.Color.Transparent;
            this.labelComment.ForeColor = System.Drawing.Color.FromArgb(247, 247, 247);
            this.labelComment.Location = new System.Drawing.Point(20, 300);
            this.labelComment.Margin = new System.Windows.Forms.Padding(13, 0, 3, 0);
            this.labelComment.Name = "labelComment";
            this.labelComment.Size = new System.Drawing.Size(305, 33);
            this.labelComment.SkinGetMode = ObmeZo.SkinGetType.Font;
            this.labelComment.TabIndex = 4;
            this.labelComment.Text = "Comment :";

            // 
            // textWrapComment
            // 
            this.textWrapComment.Location = new System.Drawing.Point(120, 300);
            this.textWrapComment.Name = "textWrapComment";
            this.textWrapComment.Padding = new System.Windows.Forms.Padding(4);
            this.textWrapComment.Size = new System.Drawing.Size(160, 24);
            this.textWrapComment.SkinGetMode = ObmeZo.SkinGetType.Font;
            this.textWrapComment.TabIndex = 5;
            this.textWrapComment.TextBox.Click += new System.EventHandler(this.textWrapComment_Click);
            this.textWrapComment.TextBox.TextChanged += new System.EventHandler(this.textWrapComment_TextChanged);

            // 
            // buttonUp
            // 
            this.buttonUp.Location = new System.Drawing.Point(292, 20);
            this.buttonUp.BackColor = System.Drawing.Color.Transparent;
            this.buttonUp.ButtonImage = global::Cytaria.UI.Graphics.FrontPanel.Properties.Resources.fp_text_button;
            this.buttonUp.ButtonImageCount = 2;
            this.buttonUp.ButtonSize = new System.Drawing.Size(82, 54);
            this.buttonUp.DisabledButtonImageIndex = 0;
            this.buttonUp.DisabledTextColor = System.Drawing.Color.FromArgb(110, 110, 110);
            this.buttonUp.FixedImageEdgeBottom = 11;
            this.buttonUp.FixedImageEdgeLeft = 7;
            this.buttonUp.FixedImageEdgeRight = 7;
            this.buttonUp.FixedImageEdgeTop = 8;
            this.buttonUp.Enabled = false;
            this.buttonUp.Name = "buttonUp";
            this.buttonUp.NormalButtonImageIndex = 0;
            this.buttonUp.PushedButtonImageIndex = 1;
            this.buttonUp.Size = new System.Drawing.Size(75, 23);
            this.buttonUp.TabIndex = 1;
            this.buttonUp.Text = "Up";
            this.buttonUp.Click += new System.EventHandler(this.buttonUp_Click);
            // 
            // buttonDown
            // 
            this.buttonDown.Location = new System.Drawing.Point(292, 80);
            this.buttonDown.BackColor = System.Drawing.Color.Transparent;
            this.buttonDown.ButtonImage = global::Cytaria.UI.Graphics.FrontPanel.Properties.Resources.fp_text_button;
            this.buttonDown.ButtonImageCount = 2;
            this.buttonDown.ButtonSize = new System.Drawing.Size(82, 54);
            this.buttonDown.DisabledButtonImageIndex = 0;
            this.buttonDown.DisabledTextColor = System.Drawing.Color.FromArgb(110, 110, 110);
            this.buttonDown.FixedImageEdgeBottom = 11;
            this.buttonDown.FixedImageEdgeLeft = 7;
            this.buttonDown.FixedImageEdgeRight = 7;
            this.buttonDown.FixedImageEdgeTop = 8;
            this.buttonDown.Enabled = false;
            this.buttonDown.Name = "buttonDown";
            this.buttonDown.NormalButtonImageIndex = 0;
            this.buttonDown.PushedButtonImageIndex = 1;
            this.buttonDown.Size = new System.Drawing.Size(75, 23);
            this.buttonDown.TabIndex = 2;
            this.buttonDown.Text = "Down";
            this.buttonDown.Click += new System.EventHandler(this.buttonDown_Click);
            // 
            // buttonChange
            // 
            this.buttonChange.Location = new System.Drawing.Point(292, 280);
            this.buttonChange.BackColor = System.Drawing.Color.Transparent;
            this.buttonChange.ButtonImage = global::Cytaria.UI.Graphics.FrontPanel.Properties.Resources.fp_text_button;
            this.buttonChange.ButtonImageCount = 2;
            this.buttonChange.ButtonSize = new System.Drawing.Size(82, 54);
            this.buttonChange.DisabledButtonImageIndex = 0;
            this.buttonChange.DisabledTextColor = System.Drawing.Color.FromArgb(110, 110, 110);
            this.buttonChange.FixedImageEdgeBottom = 11;
            this.buttonChange.FixedImageEdgeLeft = 7;
            this.buttonChange.FixedImageEdgeRight = 7;
            this.buttonChange.FixedImageEdgeTop = 8;
            this.buttonChange.Enabled = false;
            this.buttonChange.NormalButtonImageIndex = 0;
            this.buttonChange.PushedButtonImageIndex = 1;
            this.buttonChange.Name = "buttonChange";
            this.buttonChange.Size = new System.Drawing.Size(75, 23);
            this.buttonChange.TabIndex = 6;
            this.buttonChange.Text = "Change";
            this.buttonChange.Click += new System.EventHandler(this.buttonChange_Click);



            // 
            // buttonOK
            // 
            this.buttonOK.Anchor = (System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right);
            this.buttonOK.AutoResize = false;
            this.buttonOK.BackColor = System.Drawing.Color.Transparent;
            this.buttonOK.ButtonImage = global::Cytaria.UI.Graphics.FrontPanel.Properties.Resources.fp_text_button;
            this.buttonOK.ButtonImageCount = 2;
            this.buttonOK.ButtonSize = new System.Drawing.Size(82, 54);
            this.buttonOK.DisabledButtonImageIndex = 0;
            this.buttonOK.DisabledTextColor = System.Drawing.Color.FromArgb(110, 110, 110);
            this.buttonOK.FixedImageEdgeBottom = 11;
            this.buttonOK.FixedImageEdgeLeft = 7;
            this.buttonOK.FixedImageEdgeRight = 7;
            this.buttonOK.FixedImageEdgeTop = 8;
            this.buttonOK.Location = new System.Drawing.Point(116, 345);
            this.buttonOK.Name = "buttonOK";
            this.buttonOK.NormalButtonImageIndex = 0;
            this.buttonOK.PushedButtonImageIndex = 1;
            this.buttonOK.Size = new System.Drawing.Size(82, 54);
            this.buttonOK.TabIndex = 7;
            this.buttonOK.Text = "OK";
            this.buttonOK.Texts = new string[] {
        "OK"};
            this.buttonOK.Click += new System.EventHandler(this.buttonOk_Click);
            // 
            // buttonCancel
            // 
            this.buttonCancel.Anchor = (System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right);
            this.buttonCancel.AutoResize = false;
            this.buttonCancel.BackColor = System.Drawing.Color.Transparent;
            this.buttonCancel.ButtonImage = global::Cytaria.UI.Graphics.FrontPanel.Properties.Resources.fp_text_button;
            this.buttonCancel.ButtonImageCount = 2;
            this.buttonCancel.ButtonSize = new System.Drawing.Size(82, 54);
            this.buttonCancel.DisabledButtonImageIndex = 0;
            this.buttonCancel.DisabledTextColor = System.Drawing.Color.FromArgb(110, 110, 110);
            this.buttonCancel.FixedImageEdgeBottom = 11;
            this.buttonCancel.FixedImageEdgeLeft = 7;
            this.buttonCancel.FixedImageEdgeRight = 7;
            this.buttonCancel.FixedImageEdgeTop = 8;
            this.buttonCancel.Location = new System.Drawing.Point(204, 345);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.NormalButtonImageIndex = 0;
            this.buttonCancel.PushedButtonImageIndex = 1;
            this.buttonCancel.Size = new System.Drawing.Size(82, 54);
            this.buttonCancel.TabIndex = 8;
            this.buttonCancel.Text = "Cancel";
            this.buttonCancel.Texts = new string[] {
        "Cancel"};
            this.buttonCancel.Click += new System.EventHandler(this.buttonCancel_Click);
            // 
            // buttonApply
            // 
            this.buttonApply.Anchor = (System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right);
            this.buttonApply.AutoResize = false;
            this.buttonApply.BackColor = System.Drawing.Color.Transparent;
            this.buttonApply.ButtonImage = global::Cytaria.UI.Graphics.FrontPanel.Properties.Resources.fp_text_button;
            this.buttonApply.ButtonImageCount = 2;
            this.buttonApply.ButtonSize = new System.Drawing.Size(82, 54);
            this.buttonApply.DisabledButtonImageIndex = 0;
            this.buttonApply.DisabledTextColor = System.Drawing.Color.FromArgb(110, 110, 110);
            this.buttonApply.Enabled = false;
            this.buttonApply.FixedImageEdgeBottom = 11;
            this.buttonApply.FixedImageEdgeLeft = 7;
            this.buttonApply.FixedImageEdgeRight = 7;
            this.buttonApply.FixedImageEdgeTop = 8;
            this.buttonApply.Location = new System.Drawing.Point(292, 345);
            this.buttonApply.Name = "buttonCancel";
            this.buttonApply.NormalButtonImageIndex = 0;
            this.buttonApply.PushedButtonImageIndex = 1;
            this.buttonApply.Size = new System.Drawing.Size(82, 54);
            this.buttonApply.TabIndex = 8;
            this.buttonApply.Text = "Cancel";
            this.buttonApply.Texts = new string[] {
        "Cancel"};
            this.buttonApply.Click += new System.EventHandler(this.buttonApply_Click);

            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(390, 410);

            this.Controls.Add(this.buttonUp);
            this.Controls.Add(this.buttonDown);
            this.Controls.Add(this.dataGridView);
            this.Controls.Add(this.labelComment);
            this.Controls.Add(this.textWrapComment);


            this.Controls.Add(this.buttonChange);
            this.Controls.Add(this.buttonCancel);
            this.Controls.Add(this.buttonOK);
            this.Controls.Add(this.buttonApply);
            this.Controls.SetChildIndex(this.buttonOK, 0);
            this.Controls.SetChildIndex(this.buttonCancel, 0);
            this.Controls.SetChildIndex(this.buttonApply, 0);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrontPanelMarkerCommentListPopupForm";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "FrontPanelMarkerCommentListPopupForm";
            this.TopMost = true;
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView)).EndInit();
            this.ResumeLayout(false);

        }

    }
}
