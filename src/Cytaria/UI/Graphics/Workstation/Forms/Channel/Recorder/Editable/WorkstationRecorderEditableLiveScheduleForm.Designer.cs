namespace Cytaria.UI.Graphics.Workstation.Forms.Channel.Recorder.Editable
{
    partial class WorkstationRecorderEditableLiveScheduleForm
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.tableLayoutPanelMain = new System.Windows.Forms.TableLayoutPanel();
            this.listViewSchedule = new System.Windows.Forms.ListView();
            this.columnScheduleName = new System.Windows.Forms.ColumnHeader();
            this.columnStartDate = new System.Windows.Forms.ColumnHeader();
            this.columnStartTime = new System.Windows.Forms.ColumnHeader();
            this.columnEndTime = new System.Windows.Forms.ColumnHeader();
            this.columnStatus = new System.Windows.Forms.ColumnHeader();
            this.flowLayoutPanelButtons = new System.Windows.Forms.FlowLayoutPanel();
            this.buttonAdd = new ObmeZo.CynodorButtonCtrl();
            this.buttonEdit = new ObmeZo.CynodorButtonCtrl();
            this.buttonDelete = new ObmeZo.CynodorButtonCtrl();
            this.buttonResult = new ObmeZo.CynodorButtonCtrl();
            this.timerRefresh = new System.Windows.Forms.Timer(this.components);
            this.tableLayoutPanelMain.SuspendLayout();
            this.flowLayoutPanelButtons.SuspendLayout();
            this.SuspendLayout();
            // 
            // tableLayoutPanelMain
            // 
            this.tableLayoutPanelMain.ColumnCount = 2;
            this.tableLayoutPanelMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 96F));
            this.tableLayoutPanelMain.Controls.Add(this.listViewSchedule, 0, 0);
            this.tableLayoutPanelMain.Controls.Add(this.flowLayoutPanelButtons, 1, 0);
            this.tableLayoutPanelMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanelMain.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanelMain.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanelMain.Name = "tableLayoutPanelMain";
            this.tableLayoutPanelMain.RowCount = 1;
            this.tableLayoutPanelMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelMain.Size = new System.Drawing.Size(560, 220);
            this.tableLayoutPanelMain.TabIndex = 0;
            // 
            // listViewSchedule
            // 
            this.listViewSchedule.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnScheduleName,
            this.columnStartDate,
            this.columnStartTime,
            this.columnEndTime,
            this.columnStatus});
            this.listViewSchedule.Dock = System.Windows.Forms.DockStyle.Fill;
            this.listViewSchedule.FullRowSelect = true;
            this.listViewSchedule.HideSelection = false;
            this.listViewSchedule.MultiSelect = false;
            this.listViewSchedule.Name = "listViewSchedule";
            this.listViewSchedule.TabIndex = 0;
            this.listViewSchedule.UseCompatibleStateImageBehavior = false;
            this.listViewSchedule.View = System.Windows.Forms.View.Details;
            this.listViewSchedule.SelectedIndexChanged += new System.EventHandler(this.listViewSchedule_SelectedIndexChanged);
            this.listViewSchedule.DoubleClick += new System.EventHandler(this.listViewSchedule_DoubleClick);
            // 
            // columns
            // 
            this.columnScheduleName.Width = 150;
            this.columnStartDate.Width = 90;
            this.columnStartTime.Width = 80;
            this.columnEndTime.Width = 80;
            this.columnStatus.Width = 90;
            // 
            // flowLayoutPanelButtons
            // 
            this.flowLayoutPanelButtons.Controls.Add(this.buttonAdd);
            this.flowLayoutPanelButtons.Controls.Add(this.buttonEdit);
            this.flowLayoutPanelButtons.Controls.Add(this.buttonDelete);
            this.flowLayoutPanelButtons.Controls.Add(this.buttonResult);
            this.flowLayoutPanelButtons.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flowLayoutPanelButtons.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
            this.flowLayoutPanelButtons.Name = "flowLayoutPanelButtons";
            this.flowLayoutPanelButtons.TabIndex = 1;
            this.flowLayoutPanelButtons.WrapContents = false;
            // 
            // buttons
            // 
            this.buttonAdd.Name = "buttonAdd";
            this.buttonAdd.Size = new System.Drawing.Size(88, 28);
            this.buttonAdd.TabIndex = 0;
            this.buttonAdd.Click += new System.EventHandler(this.buttonAdd_Click);
            this.buttonEdit.Name = "buttonEdit";
            this.buttonEdit.Size = new System.Drawing.Size(88, 28);
            this.buttonEdit.TabIndex = 1;
            this.buttonEdit.Click += new System.EventHandler(this.buttonEdit_Click);
            this.buttonDelete.Name = "buttonDelete";
            this.buttonDelete.Size = new System.Drawing.Size(88, 28);
            this.buttonDelete.TabIndex = 2;
            this.buttonDelete.Click += new System.EventHandler(this.buttonDelete_Click);
            this.buttonResult.Name = "buttonResult";
            this.buttonResult.Size = new System.Drawing.Size(88, 28);
            this.buttonResult.TabIndex = 3;
            this.buttonResult.Click += new System.EventHandler(this.buttonResult_Click);
            // 
            // timerRefresh
            // 
            this.timerRefresh.Enabled = true;
            this.timerRefresh.Interval = 1000;
            this.timerRefresh.Tick += new System.EventHandler(this.timerRefresh_Tick);
            // 
            // WorkstationRecorderEditableLiveScheduleForm
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(560, 220);
            this.Controls.Add(this.tableLayoutPanelMain);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "WorkstationRecorderEditableLiveScheduleForm";
            this.Text = "WorkstationRecorderEditableLiveScheduleForm";
            this.tableLayoutPanelMain.ResumeLayout(false);
            this.flowLayoutPanelButtons.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelMain;
        private System.Windows.Forms.ListView listViewSchedule;
        private System.Windows.Forms.ColumnHeader columnScheduleName;
        private System.Windows.Forms.ColumnHeader columnStartDate;
        private System.Windows.Forms.ColumnHeader columnStartTime;
        private System.Windows.Forms.ColumnHeader columnEndTime;
        private System.Windows.Forms.ColumnHeader columnStatus;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanelButtons;
        private ObmeZo.CynodorButtonCtrl buttonAdd;
        private ObmeZo.CynodorButtonCtrl buttonEdit;
        private ObmeZo.CynodorButtonCtrl buttonDelete;
        private ObmeZo.CynodorButtonCtrl buttonResult;
        private System.Windows.Forms.Timer timerRefresh;
    }
}
