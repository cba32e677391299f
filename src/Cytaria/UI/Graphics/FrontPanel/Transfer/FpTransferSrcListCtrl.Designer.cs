namespace Cytaria.UI.Graphics.FrontPanel.Transfer
{
    partial class FpTransferSrcListCtrl
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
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
            this.folderText = new System.Windows.Forms.TextBox();
            this.lblSource = new ObmeZo.CynodorLabelCtrl();
            this.panel2 = new System.Windows.Forms.Panel();
            this.panel1 = new System.Windows.Forms.Panel();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.sourceDataView = new Cytaria.UI.Graphics.FrontPanel.FrontPanelCtrl.FpDataGridViewCtrl();
            this.btnSelectFolder = new Cytaria.UI.Graphics.FrontPanel.FrontPanelCtrl.FpImageButtonCtrl();
            this.panel2.SuspendLayout();
            this.panel1.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // folderText
            // 
            this.folderText.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(49)))), ((int)(((byte)(52)))), ((int)(((byte)(49)))));
            this.folderText.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.folderText.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.folderText.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(247)))), ((int)(((byte)(247)))));
            this.folderText.Location = new System.Drawing.Point(7, 10);
            this.folderText.Name = "folderText";
            this.folderText.Size = new System.Drawing.Size(227, 19);
            this.folderText.TabIndex = 0;
            // 
            // lblSource
            // 
            this.lblSource.AutoSize = true;
            this.lblSource.BackColor = System.Drawing.Color.Transparent;
            this.lblSource.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSource.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(247)))), ((int)(((byte)(247)))));
            this.lblSource.Location = new System.Drawing.Point(3, -1);
            this.lblSource.Name = "lblSource";
            this.lblSource.Size = new System.Drawing.Size(53, 16);
            this.lblSource.SkinGetMode = ObmeZo.SkinGetType.Control;
            this.lblSource.TabIndex = 0;
            this.lblSource.Text = "Source";
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(49)))), ((int)(((byte)(52)))), ((int)(((byte)(49)))));
            this.panel2.Controls.Add(this.folderText);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel2.Location = new System.Drawing.Point(58, 33);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(239, 39);
            this.panel2.TabIndex = 5;
            // 
            // panel1
            // 
            this.panel1.AutoSize = true;
            this.tableLayoutPanel1.SetColumnSpan(this.panel1, 2);
            this.panel1.Controls.Add(this.lblSource);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(3, 11);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(294, 16);
            this.panel1.TabIndex = 0;
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(73)))), ((int)(((byte)(73)))), ((int)(((byte)(73)))));
            this.tableLayoutPanel1.ColumnCount = 2;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 55F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Controls.Add(this.panel1, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.panel2, 1, 2);
            this.tableLayoutPanel1.Controls.Add(this.sourceDataView, 0, 4);
            this.tableLayoutPanel1.Controls.Add(this.btnSelectFolder, 0, 2);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 5;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 8F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 22F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 45F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 21F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 15F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(300, 400);
            this.tableLayoutPanel1.TabIndex = 0;
            // 
            // sourceDataView
            // 
            this.tableLayoutPanel1.SetColumnSpan(this.sourceDataView, 2);
            this.sourceDataView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.sourceDataView.Location = new System.Drawing.Point(3, 99);
            this.sourceDataView.Name = "sourceDataView";
            this.sourceDataView.Size = new System.Drawing.Size(294, 298);
            this.sourceDataView.TabIndex = 6;
            this.sourceDataView.SelectionChanged += new System.EventHandler(this.sourceDataView_SelectionChanged);
            this.sourceDataView.MouseUp += new System.Windows.Forms.MouseEventHandler(this.sourceDataView_MouseUp);
            // 
            // btnSelectFolder
            // 
            this.btnSelectFolder.AutoResize = false;
            this.btnSelectFolder.BackColor = System.Drawing.Color.Transparent;
            this.btnSelectFolder.ButtonImage = global::Cytaria.UI.Graphics.FrontPanel.Properties.Resources.fp_transfer_parent_folder_button;
            this.btnSelectFolder.ButtonImageCount = 2;
            this.btnSelectFolder.ButtonSize = new System.Drawing.Size(50, 39);
            this.btnSelectFolder.DisabledButtonImageIndex = 0;
            this.btnSelectFolder.DisabledTextColor = System.Drawing.Color.FromArgb(((int)(((byte)(110)))), ((int)(((byte)(110)))), ((int)(((byte)(110)))));
            // Not docked: the button sets its own size, and Mono re-docked it after each (Windows drops that nested layout).
            this.btnSelectFolder.FixedImageEdgeBottom = 11;
            this.btnSelectFolder.FixedImageEdgeLeft = 7;
            this.btnSelectFolder.FixedImageEdgeRight = 7;
            this.btnSelectFolder.FixedImageEdgeTop = 8;
            this.btnSelectFolder.Location = new System.Drawing.Point(3, 33);
            this.btnSelectFolder.Name = "btnSelectFolder";
            this.btnSelectFolder.NormalButtonImageIndex = 0;
            this.btnSelectFolder.PushedButtonImageIndex = 1;
            this.btnSelectFolder.Size = new System.Drawing.Size(50, 39);
            this.btnSelectFolder.TabIndex = 1;
            this.btnSelectFolder.Texts = null;
            this.btnSelectFolder.Click += new System.EventHandler(this.btnSelectFolder_Click);
            // 
            // FpTransferSrcListCtrl
            // 
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(73)))), ((int)(((byte)(73)))), ((int)(((byte)(73)))));
            this.Controls.Add(this.tableLayoutPanel1);
            this.Name = "FpTransferSrcListCtrl";
            this.Size = new System.Drawing.Size(300, 400);
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private FrontPanelCtrl.FpDataGridViewCtrl sourceDataView;
        private System.Windows.Forms.TextBox folderText;
        private FrontPanelCtrl.FpImageButtonCtrl btnSelectFolder;
        private ObmeZo.CynodorLabelCtrl lblSource;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel panel2;
    }
}
