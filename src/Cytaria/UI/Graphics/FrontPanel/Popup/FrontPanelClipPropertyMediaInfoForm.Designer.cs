namespace Cytaria.UI.Graphics.FrontPanel.Popup
{
    partial class FrontPanelClipPropertyMediaInfoForm
    {
        #region Private
        #region Fields

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// The Label for File Path
        /// </summary>
        private ObmeZo.CynodorLabelCtrl lblFilePathTitle;

        /// <summary>
        /// The Label for Reference
        /// </summary>
        private ObmeZo.CynodorLabelCtrl lblRefCountTitle;

        /// <summary>
        /// The Label for File Size
        /// </summary>
        private ObmeZo.CynodorLabelCtrl lblFileSizeTitle;

        /// <summary>
        /// The Label for Duration
        /// </summary>
        private ObmeZo.CynodorLabelCtrl lblDurationTitle;

        /// <summary>
        /// The Label for Created
        /// </summary>
        private ObmeZo.CynodorLabelCtrl lblCreatedTitle;

        /// <summary>
        /// The Label for Modified
        /// </summary>
        private ObmeZo.CynodorLabelCtrl lblModifiedTitle;

        /// <summary>
        /// The Label for File Path
        /// </summary>
        private ObmeZo.CynodorLabelCtrl lblFilePath;

        /// <summary>
        /// The Label for reference
        /// </summary>
        private ObmeZo.CynodorLabelCtrl lblRefCount;

        /// <summary>
        /// The Label for file size
        /// </summary>
        private ObmeZo.CynodorLabelCtrl lblFileSize;

        /// <summary>
        /// The Label for duration
        /// </summary>
        private ObmeZo.CynodorLabelCtrl lblDuration;

        /// <summary>
        /// The Label for created
        /// </summary>
        private ObmeZo.CynodorLabelCtrl lblCreated;

        /// <summary>
        /// The Label for modified
        /// </summary>
        private ObmeZo.CynodorLabelCtrl lblModified;

        /// <summary>
        /// The Button AllClips
        /// </summary>
        private Cytaria.UI.Graphics.FrontPanel.FrontPanelCtrl.FpImageButtonCtrl btnAllClips;

        /// <summary>
        /// The Label for in
        /// </summary>
        private ObmeZo.CynodorLabelCtrl lblIn;

        /// <summary>
        /// The Label for in title
        /// </summary>
        private ObmeZo.CynodorLabelCtrl lblInTitle;

        /// <summary>
        /// The Label for out
        /// </summary>
        private ObmeZo.CynodorLabelCtrl lblOut;

        /// <summary>
        /// The Label for out title
        /// </summary>
        private ObmeZo.CynodorLabelCtrl lblOutTitle;

        /// <summary>
        /// The Table media info
        /// </summary>
        private System.Windows.Forms.TableLayoutPanel tableMediaInfo;

        /// <summary>
        /// The Table layout panel1
        /// </summary>
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        #endregion

        #region Method

        /// <summary>
        ///   Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">Whether release managed resources or not.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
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
            this.lblFilePathTitle = new ObmeZo.CynodorLabelCtrl();
            this.lblRefCountTitle = new ObmeZo.CynodorLabelCtrl();
            this.lblFileSizeTitle = new ObmeZo.CynodorLabelCtrl();
            this.lblDurationTitle = new ObmeZo.CynodorLabelCtrl();
            this.lblCreatedTitle = new ObmeZo.CynodorLabelCtrl();
            this.lblModifiedTitle = new ObmeZo.CynodorLabelCtrl();
            this.lblFilePath = new ObmeZo.CynodorLabelCtrl();
            this.lblRefCount = new ObmeZo.CynodorLabelCtrl();
            this.lblFileSize = new ObmeZo.CynodorLabelCtrl();
            this.lblDuration = new ObmeZo.CynodorLabelCtrl();
            this.lblCreated = new ObmeZo.CynodorLabelCtrl();
            this.lblModified = new ObmeZo.CynodorLabelCtrl();
            this.btnAllClips = new Cytaria.UI.Graphics.FrontPanel.FrontPanelCtrl.FpImageButtonCtrl();
            this.lblIn = new ObmeZo.CynodorLabelCtrl();
            this.lblInTitle = new ObmeZo.CynodorLabelCtrl();
            this.lblOut = new ObmeZo.CynodorLabelCtrl();
            this.lblOutTitle = new ObmeZo.CynodorLabelCtrl();
            this.tableMediaInfo = new System.Windows.Forms.TableLayoutPanel();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.tableMediaInfo.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblFilePathTitle
            // 
            this.lblFilePathTitle.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblFilePathTitle.AutoSize = true;
            this.lblFilePathTitle.BackColor = System.Drawing.Color.Transparent;
            this.lblFilePathTitle.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.lblFilePathTitle.HoverFeedbackType = ObmeZo.CynodorLabelCtrl.HoverFeedback.Button;
            this.lblFilePathTitle.Location = new System.Drawing.Point(3, 9);
            this.lblFilePathTitle.Name = "lblFilePathTitle";
            this.lblFilePathTitle.Size = new System.Drawing.Size(53, 12);
            this.lblFilePathTitle.SkinGetMode = ObmeZo.SkinGetType.Specific;
            this.lblFilePathTitle.TabIndex = 0;
            this.lblFilePathTitle.Text = "File Path:";
            this.lblFilePathTitle.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblRefCountTitle
            // 
            this.lblRefCountTitle.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblRefCountTitle.AutoSize = true;
            this.lblRefCountTitle.BackColor = System.Drawing.Color.Transparent;
            this.lblRefCountTitle.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.lblRefCountTitle.HoverFeedbackType = ObmeZo.CynodorLabelCtrl.HoverFeedback.Button;
            this.lblRefCountTitle.Location = new System.Drawing.Point(3, 55);
            this.lblRefCountTitle.Name = "lblRefCountTitle";
            this.lblRefCountTitle.Size = new System.Drawing.Size(59, 12);
            this.lblRefCountTitle.SkinGetMode = ObmeZo.SkinGetType.Specific;
            this.lblRefCountTitle.TabIndex = 2;
            this.lblRefCountTitle.Text = "Reference:";
            this.lblRefCountTitle.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblFileSizeTitle
            // 
            this.lblFileSizeTitle.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblFileSizeTitle.AutoSize = true;
            this.lblFileSizeTitle.BackColor = System.Drawing.Color.Transparent;
            this.lblFileSizeTitle.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.lblFileSizeTitle.HoverFeedbackType = ObmeZo.CynodorLabelCtrl.HoverFeedback.Button;
            this.lblFileSizeTitle.Location = new System.Drawing.Point(3, 102);
            this.lblFileSizeTitle.Name = "lblFileSizeTitle";
            this.lblFileSizeTitle.Size = new System.Drawing.Size(51, 12);
            this.lblFileSizeTitle.SkinGetMode = ObmeZo.SkinGetType.Specific;
            this.lblFileSizeTitle.TabIndex = 4;
            this.lblFileSizeTitle.Text = "File Size:";
            this.lblFileSizeTitle.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblDurationTitle
            // 
            this.lblDurationTitle.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblDurationTitle.AutoSize = true;
            this.lblDurationTitle.BackColor = System.Drawing.Color.Transparent;
            this.lblDurationTitle.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.lblDurationTitle.HoverFeedbackType = ObmeZo.CynodorLabelCtrl.HoverFeedback.Button;
            this.lblDurationTitle.Location = new System.Drawing.Point(3, 192);
            this.lblDurationTitle.Name = "lblDurationTitle";
            this.lblDurationTitle.Size = new System.Drawing.Size(50, 12);
            this.lblDurationTitle.SkinGetMode = ObmeZo.SkinGetType.Specific;
            this.lblDurationTitle.TabIndex = 10;
            this.lblDurationTitle.Text = "Duration:";
            this.lblDurationTitle.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblCreatedTitle
            // 
            this.lblCreatedTitle.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblCreatedTitle.AutoSize = true;
            this.lblCreatedTitle.BackColor = System.Drawing.Color.Transparent;
            this.lblCreatedTitle.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.lblCreatedTitle.HoverFeedbackType = ObmeZo.CynodorLabelCtrl.HoverFeedback.Button;
            this.lblCreatedTitle.Location = new System.Drawing.Point(3, 222);
            this.lblCreatedTitle.Name = "lblCreatedTitle";
            this.lblCreatedTitle.Size = new System.Drawing.Size(47, 12);
            this.lblCreatedTitle.SkinGetMode = ObmeZo.SkinGetType.Specific;
            this.lblCreatedTitle.TabIndex = 12;
            this.lblCreatedTitle.Text = "Created:";
            this.lblCreatedTitle.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblModifiedTitle
            // 
            this.lblModifiedTitle.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblModifiedTitle.AutoSize = true;
            this.lblModifiedTitle.BackColor = System.Drawing.Color.Transparent;
            this.lblModifiedTitle.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.lblModifiedTitle.HoverFeedbackType = ObmeZo.CynodorLabelCtrl.HoverFeedback.Button;
            this.lblModifiedTitle.Location = new System.Drawing.Point(3, 252);
            this.lblModifiedTitle.Name = "lblModifiedTitle";
            this.lblModifiedTitle.Size = new System.Drawing.Size(50, 12);
            this.lblModifiedTitle.SkinGetMode = ObmeZo.SkinGetType.Specific;
            this.lblModifiedTitle.TabIndex = 14;
            this.lblModifiedTitle.Text = "Modified:";
            this.lblModifiedTitle.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblFilePath
            // 
            this.lblFilePath.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblFilePath.AutoEllipsis = true;
            this.lblFilePath.AutoSize = true;
            this.lblFilePath.BackColor = System.Drawing.Color.Transparent;
            this.lblFilePath.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.lblFilePath.HoverFeedbackType = ObmeZo.CynodorLabelCtrl.HoverFeedback.Button;
            this.lblFilePath.Location = new System.Drawing.Point(163, 9);
            this.lblFilePath.Name = "lblFilePath";
            this.lblFilePath.Size = new System.Drawing.Size(73, 12);
            this.lblFilePath.SkinGetMode = ObmeZo.SkinGetType.Specific;
            this.lblFilePath.TabIndex = 1;
            this.lblFilePath.Text = "cynodorLabelCtrl7";
            this.lblFilePath.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblRefCount
            // 
            this.lblRefCount.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblRefCount.BackColor = System.Drawing.Color.Transparent;
            this.lblRefCount.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.lblRefCount.HoverFeedbackType = ObmeZo.CynodorLabelCtrl.HoverFeedback.Button;
            this.lblRefCount.Location = new System.Drawing.Point(3, 19);
            this.lblRefCount.Name = "lblRefCount";
            this.lblRefCount.Size = new System.Drawing.Size(203, 24);
            this.lblRefCount.SkinGetMode = ObmeZo.SkinGetType.Specific;
            this.lblRefCount.TabIndex = 0;
            this.lblRefCount.Text = "cynodorLabelCtrl8";
            this.lblRefCount.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblFileSize
            // 
            this.lblFileSize.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblFileSize.AutoSize = true;
            this.lblFileSize.BackColor = System.Drawing.Color.Transparent;
            this.lblFileSize.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.lblFileSize.HoverFeedbackType = ObmeZo.CynodorLabelCtrl.HoverFeedback.Button;
            this.lblFileSize.Location = new System.Drawing.Point(163, 102);
            this.lblFileSize.Name = "lblFileSize";
            this.lblFileSize.Size = new System.Drawing.Size(73, 12);
            this.lblFileSize.SkinGetMode = ObmeZo.SkinGetType.Specific;
            this.lblFileSize.TabIndex = 5;
            this.lblFileSize.Text = "cynodorLabelCtrl9";
            this.lblFileSize.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblDuration
            // 
            this.lblDuration.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblDuration.AutoSize = true;
            this.lblDuration.BackColor = System.Drawing.Color.Transparent;
            this.lblDuration.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.lblDuration.HoverFeedbackType = ObmeZo.CynodorLabelCtrl.HoverFeedback.Button;
            this.lblDuration.Location = new System.Drawing.Point(163, 192);
            this.lblDuration.Name = "lblDuration";
            this.lblDuration.Size = new System.Drawing.Size(79, 12);
            this.lblDuration.SkinGetMode = ObmeZo.SkinGetType.Specific;
            this.lblDuration.TabIndex = 11;
            this.lblDuration.Text = "cynodorLabelCtrl10";
            this.lblDuration.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblCreated
            // 
            this.lblCreated.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblCreated.AutoSize = true;
            this.lblCreated.BackColor = System.Drawing.Color.Transparent;
            this.lblCreated.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.lblCreated.HoverFeedbackType = ObmeZo.CynodorLabelCtrl.HoverFeedback.Button;
            this.lblCreated.Location = new System.Drawing.Point(163, 222);
            this.lblCreated.Name = "lblCreated";
            this.lblCreated.Size = new System.Drawing.Size(79, 12);
            this.lblCreated.SkinGetMode = ObmeZo.SkinGetType.Specific;
            this.lblCreated.TabIndex = 13;
            this.lblCreated.Text = "cynodorLabelCtrl11";
            this.lblCreated.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblModified
            // 
            this.lblModified.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblModified.AutoSize = true;
            this.lblModified.BackColor = System.Drawing.Color.Transparent;
            this.lblModified.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.lblModified.HoverFeedbackType = ObmeZo.CynodorLabelCtrl.HoverFeedback.Button;
            this.lblModified.Location = new System.Drawing.Point(163, 252);
            this.lblModified.Name = "lblModified";
            this.lblModified.Size = new System.Drawing.Size(79, 12);
            this.lblModified.SkinGetMode = ObmeZo.SkinGetType.Specific;
            this.lblModified.TabIndex = 15;
            this.lblModified.Text = "cynodorLabelCtrl12";
            this.lblModified.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // btnAllClips
            // 
            this.btnAllClips.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.btnAllClips.AutoResize = false;
            this.btnAllClips.BackColor = System.Drawing.Color.Transparent;
            this.btnAllClips.ButtonImage = global::Cytaria.UI.Graphics.FrontPanel.Properties.Resources.fp_text_button;
            this.btnAllClips.ButtonImageCount = 2;
            this.btnAllClips.ButtonSize = new System.Drawing.Size(82, 54);
            this.btnAllClips.DisabledButtonImageIndex = 0;
            this.btnAllClips.DisabledTextColor = System.Drawing.Color.FromArgb(((int)(((byte)(110)))), ((int)(((byte)(110)))), ((int)(((byte)(110)))));
            this.btnAllClips.FixedImageEdgeBottom = 11;
            this.btnAllClips.FixedImageEdgeLeft = 7;
            this.btnAllClips.FixedImageEdgeRight = 7;
            this.btnAllClips.FixedImageEdgeTop = 8;
            this.btnAllClips.Location = new System.Drawing.Point(209, 4);
            this.btnAllClips.Margin = new System.Windows.Forms.Padding(0);
            this.btnAllClips.Name = "btnAllClips";
            this.btnAllClips.NormalButtonImageIndex = 0;
            this.btnAllClips.PushedButtonImageIndex = 1;
            this.btnAllClips.Size = new System.Drawing.Size(82, 54);
            this.btnAllClips.TabIndex = 1;
            this.btnAllClips.Text = "Details...";
            this.btnAllClips.Texts = new string[] {
        "Details..."};
            // 
            // lblIn
            // 
            this.lblIn.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblIn.AutoSize = true;
            this.lblIn.BackColor = System.Drawing.Color.Transparent;
            this.lblIn.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.lblIn.HoverFeedbackType = ObmeZo.CynodorLabelCtrl.HoverFeedback.Button;
            this.lblIn.Location = new System.Drawing.Point(163, 132);
            this.lblIn.Name = "lblIn";
            this.lblIn.Size = new System.Drawing.Size(79, 12);
            this.lblIn.SkinGetMode = ObmeZo.SkinGetType.Specific;
            this.lblIn.TabIndex = 7;
            this.lblIn.Text = "cynodorLabelCtrl10";
            this.lblIn.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblInTitle
            // 
            this.lblInTitle.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblInTitle.AutoSize = true;
            this.lblInTitle.BackColor = System.Drawing.Color.Transparent;
            this.lblInTitle.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.lblInTitle.HoverFeedbackType = ObmeZo.CynodorLabelCtrl.HoverFeedback.Button;
            this.lblInTitle.Location = new System.Drawing.Point(3, 132);
            this.lblInTitle.Name = "lblInTitle";
            this.lblInTitle.Size = new System.Drawing.Size(35, 12);
            this.lblInTitle.SkinGetMode = ObmeZo.SkinGetType.Specific;
            this.lblInTitle.TabIndex = 6;
            this.lblInTitle.Text = "In TC:";
            this.lblInTitle.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblOut
            // 
            this.lblOut.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblOut.AutoSize = true;
            this.lblOut.BackColor = System.Drawing.Color.Transparent;
            this.lblOut.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.lblOut.HoverFeedbackType = ObmeZo.CynodorLabelCtrl.HoverFeedback.Button;
            this.lblOut.Location = new System.Drawing.Point(163, 162);
            this.lblOut.Name = "lblOut";
            this.lblOut.Size = new System.Drawing.Size(79, 12);
            this.lblOut.SkinGetMode = ObmeZo.SkinGetType.Specific;
            this.lblOut.TabIndex = 9;
            this.lblOut.Text = "cynodorLabelCtrl10";
            this.lblOut.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblOutTitle
            // 
            this.lblOutTitle.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblOutTitle.AutoSize = true;
            this.lblOutTitle.BackColor = System.Drawing.Color.Transparent;
            this.lblOutTitle.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.lblOutTitle.HoverFeedbackType = ObmeZo.CynodorLabelCtrl.HoverFeedback.Button;
            this.lblOutTitle.Location = new System.Drawing.Point(3, 162);
            this.lblOutTitle.Name = "lblOutTitle";
            this.lblOutTitle.Size = new System.Drawing.Size(44, 12);
            this.lblOutTitle.SkinGetMode = ObmeZo.SkinGetType.Specific;
            this.lblOutTitle.TabIndex = 8;
            this.lblOutTitle.Text = "Out TC:";
            this.lblOutTitle.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tableMediaInfo
            // 
            this.tableMediaInfo.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tableMediaInfo.ColumnCount = 2;
            this.tableMediaInfo.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 160F));
            this.tableMediaInfo.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableMediaInfo.Controls.Add(this.tableLayoutPanel1, 1, 1);
            this.tableMediaInfo.Controls.Add(this.lblFilePathTitle, 0, 0);
            this.tableMediaInfo.Controls.Add(this.lblIn, 1, 3);
            this.tableMediaInfo.Controls.Add(this.lblFileSize, 1, 2);
            this.tableMediaInfo.Controls.Add(this.lblFilePath, 1, 0);
            this.tableMediaInfo.Controls.Add(this.lblOut, 1, 4);
            this.tableMediaInfo.Controls.Add(this.lblRefCountTitle, 0, 1);
            this.tableMediaInfo.Controls.Add(this.lblOutTitle, 0, 4);
            this.tableMediaInfo.Controls.Add(this.lblFileSizeTitle, 0, 2);
            this.tableMediaInfo.Controls.Add(this.lblDuration, 1, 5);
            this.tableMediaInfo.Controls.Add(this.lblCreated, 1, 6);
            this.tableMediaInfo.Controls.Add(this.lblModified, 1, 7);
            this.tableMediaInfo.Controls.Add(this.lblInTitle, 0, 3);
            this.tableMediaInfo.Controls.Add(this.lblDurationTitle, 0, 5);
            this.tableMediaInfo.Controls.Add(this.lblCreatedTitle, 0, 6);
            this.tableMediaInfo.Controls.Add(this.lblModifiedTitle, 0, 7);
            this.tableMediaInfo.Location = new System.Drawing.Point(6, 6);
            this.tableMediaInfo.Name = "tableMediaInfo";
            this.tableMediaInfo.RowCount = 9;
            this.tableMediaInfo.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableMediaInfo.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableMediaInfo.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableMediaInfo.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableMediaInfo.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableMediaInfo.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableMediaInfo.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableMediaInfo.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableMediaInfo.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableMediaInfo.Size = new System.Drawing.Size(451, 291);
            this.tableMediaInfo.TabIndex = 0;
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 2;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel1.Controls.Add(this.lblRefCount, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.btnAllClips, 1, 0);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(160, 30);
            this.tableLayoutPanel1.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 1;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(291, 63);
            this.tableLayoutPanel1.TabIndex = 3;
            // 
            // FrontPanelClipPropertyMediaInfoForm
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(73)))), ((int)(((byte)(73)))), ((int)(((byte)(73)))));
            this.ClientSize = new System.Drawing.Size(463, 313);
            this.Controls.Add(this.tableMediaInfo);
            this.Font = new System.Drawing.Font("MS UI Gothic", 9.0F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.Name = "FrontPanelClipPropertyMediaInfoForm";
            this.Text = "FrontPanelClipPropertyMediaInfoForm";
            this.tableMediaInfo.ResumeLayout(false);
            this.tableMediaInfo.PerformLayout();
            this.tableLayoutPanel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }


        #endregion
        #endregion
        #endregion
    }
}
