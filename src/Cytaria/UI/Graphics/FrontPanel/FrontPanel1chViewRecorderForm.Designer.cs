using System.Drawing;
using System.Windows.Forms;
using Cytaria.UI.Graphics.FrontPanel.FrontPanelCtrl;
using ObmeZo;
using GuiCommonResources = Cytaria.UI.Graphics.FrontPanel.Properties.Resources;

namespace Cytaria.UI.Graphics.FrontPanel
{
    partial class FrontPanel1chViewRecorderForm
    {
        // The layout of the 1ch recorder view (636 x 466): the preview with the current and
        // elapsed time codes, the scrubber, the mark buttons and the level meters on top; the menu,
        // control mode, fixed length and schedule buttons at the right; under them the clip name,
        // bin folder, marks, fixed length and format of the recording (or the schedule page).
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.previewFrame = new FpLargePreviewFrameCtrl();
            this.tableLayoutPanel2 = new TableLayoutPanel();
            this.lblCurrentTcTitle = NewLabel(string.Empty);
            this.lblCurrentTc = NewLabel("--:--:--:--");
            this.lblElapsedTcTitle = NewLabel(string.Empty);
            this.lblElapsedTc = NewLabel("--:--:--:--");
            this.scrubberBar = new CynodorScrubberBarCtrl();
            this.btnDeleteMark = NewImageButton(GuiCommonResources.fp_delete_mark_button, new Point(0, 256));
            this.btnGotoMarkIn = NewImageButton(GuiCommonResources.fp_goto_mark_in_button, new Point(63, 256));
            this.btnMarkIn = NewImageButton(GuiCommonResources.fp_mark_in_button, new Point(123, 256));
            this.btnMarkOut = NewImageButton(GuiCommonResources.fp_mark_out_button, new Point(183, 256));
            this.btnGotoMarkOut = NewImageButton(GuiCommonResources.fp_goto_mark_out_button, new Point(243, 256));
            this.btnSubclip = NewImageButton(GuiCommonResources.fp_subclip_button, new Point(306, 256));
            this.levelMeters = new FpLargePreviewAudioCtrl();
            this.btnMenu = NewToggleButton(new Rectangle(551, 1, 82, 54));
            this.btnControlMode = new FpRecorderControlModeButtonCtrl();
            this.btnFixedLength = NewToggleButton(new Rectangle(551, 246, 82, 54));
            this.btnTglScheduleRec = NewToggleButton(new Rectangle(551, 304, 82, 54));
            this.panelInfo = new Panel();
            this.tableLayoutPanel7 = new TableLayoutPanel();
            this.tableLayoutPanel8 = new TableLayoutPanel();
            this.tableLayoutPanel10 = new TableLayoutPanel();
            this.tableLayoutPanel11 = new TableLayoutPanel();
            this.tableLayoutPanel12 = new TableLayoutPanel();
            this.tableLayoutPanel13 = new TableLayoutPanel();
            this.lblClipNameTitle = NewLabel(string.Empty);
            this.tbxClipName = new CynodorTextBoxWrapCtrl();
            this.cynodorLabelCtrl6 = NewLabel(string.Empty);
            this.lblBinFolder = NewLabel(string.Empty);
            this.panel2 = new Panel();
            this.btnSelectBin = NewImageButton(GuiCommonResources.fp_folder_select_button, new Point(0, 0));
            this.lblMarkInTcTitle = NewLabel(string.Empty);
            this.pnlMarkInTc = new Panel();
            this.lblMarkOutTcTitle = NewLabel(string.Empty);
            this.pnlMarkOutTc = new Panel();
            this.lblDurationTcTitle = NewLabel(string.Empty);
            this.pnlDurationTc = new Panel();
            this.lblFixedLengthTcTitle = NewLabel(string.Empty);
            this.tbxFixedLengthTc = new CynodorTextBoxWrapCtrl();
            this.gbxFormat = new CynodorGroupBoxCtrl();
            this.lblFormatData1 = NewLabel(string.Empty);
            this.lblFormatData2 = NewLabel(string.Empty);
            this.lblFormatData3 = NewLabel(string.Empty);
            this.lblFormatData4 = NewLabel(string.Empty);
            this.lblFormatData5 = NewLabel(string.Empty);
            this.SuspendLayout();
            // 
            // previewFrame
            // 
            this.previewFrame.Location = new Point(0, 0);
            this.previewFrame.Size = new Size(544, 298);
            this.previewFrame.Name = "previewFrame";
            this.previewFrame.Controls.Add(this.tableLayoutPanel2);
            this.previewFrame.Controls.Add(this.scrubberBar);
            this.previewFrame.Controls.Add(this.btnDeleteMark);
            this.previewFrame.Controls.Add(this.btnGotoMarkIn);
            this.previewFrame.Controls.Add(this.btnMarkIn);
            this.previewFrame.Controls.Add(this.btnMarkOut);
            this.previewFrame.Controls.Add(this.btnGotoMarkOut);
            this.previewFrame.Controls.Add(this.btnSubclip);
            this.previewFrame.Controls.Add(this.levelMeters);
            // 
            // tableLayoutPanel2: current and elapsed time codes
            // 
            this.tableLayoutPanel2.BackColor = Color.Transparent;
            this.tableLayoutPanel2.ColumnCount = 4;
            this.tableLayoutPanel2.RowCount = 1;
            this.tableLayoutPanel2.Location = new Point(6, 207);
            this.tableLayoutPanel2.Size = new Size(352, 18);
            this.tableLayoutPanel2.Controls.Add(this.lblCurrentTcTitle, 0, 0);
            this.tableLayoutPanel2.Controls.Add(this.lblCurrentTc, 1, 0);
            this.tableLayoutPanel2.Controls.Add(this.lblElapsedTcTitle, 2, 0);
            this.tableLayoutPanel2.Controls.Add(this.lblElapsedTc, 3, 0);
            // 
            // scrubberBar
            // 
            this.scrubberBar.Location = new Point(6, 228);
            this.scrubberBar.Size = new Size(353, 23);
            this.scrubberBar.Name = "scrubberBar";
            // 
            // levelMeters
            // 
            this.levelMeters.Location = new Point(370, 16);
            this.levelMeters.Size = new Size(159, 201);
            this.levelMeters.Name = "levelMeters";
            // 
            // buttons at the right
            // 
            this.btnMenu.ButtonClicked += new System.EventHandler(this.btnMenu_ButtonClicked);
            this.btnControlMode.Location = new Point(551, 60);
            this.btnControlMode.Size = new Size(82, 180);
            this.btnControlMode.Name = "btnControlMode";
            this.btnControlMode.ControlModeChanged += new System.EventHandler(this.btnControlMode_ControlModeChanged);
            this.btnFixedLength.ButtonClicked += new System.EventHandler(this.btnFixedLength_ButtonClicked);
            this.btnTglScheduleRec.ButtonClicked += new System.EventHandler(this.btnTglScheduleRec_ButtonClicked);
            this.btnDeleteMark.ButtonClicked += new System.EventHandler(this.btnDeleteMark_ButtonClicked);
            this.btnGotoMarkIn.ButtonClicked += new System.EventHandler(this.btnGotoMarkIn_ButtonClicked);
            this.btnMarkIn.ButtonClicked += new System.EventHandler(this.btnMarkIn_ButtonClicked);
            this.btnMarkOut.ButtonClicked += new System.EventHandler(this.btnMarkOut_ButtonClicked);
            this.btnGotoMarkOut.ButtonClicked += new System.EventHandler(this.btnGotoMarkOut_ButtonClicked);
            this.btnSubclip.ButtonClicked += new System.EventHandler(this.btnSubclip_ButtonClicked);
            this.btnSelectBin.ButtonClicked += new System.EventHandler(this.btnSelectBin_ButtonClicked);
            // 
            // panelInfo: the recording's clip name, bin, marks, fixed length and format
            // 
            this.panelInfo.Location = new Point(0, 300);
            this.panelInfo.Size = new Size(544, 166);
            this.panelInfo.Name = "panelInfo";
            this.panelInfo.Controls.Add(this.tableLayoutPanel7);
            this.panelInfo.Controls.Add(this.gbxFormat);
            this.tableLayoutPanel7.BackColor = Color.Transparent;
            this.tableLayoutPanel7.Location = new Point(0, 4);
            this.tableLayoutPanel7.Size = new Size(370, 160);
            this.tableLayoutPanel7.ColumnCount = 1;
            this.tableLayoutPanel7.RowCount = 5;
            this.tableLayoutPanel7.Controls.Add(this.tableLayoutPanel10, 0, 0);
            this.tableLayoutPanel7.Controls.Add(this.tableLayoutPanel13, 0, 1);
            this.tableLayoutPanel7.Controls.Add(this.tableLayoutPanel8, 0, 2);
            this.tableLayoutPanel7.Controls.Add(this.tableLayoutPanel12, 0, 3);
            this.tableLayoutPanel7.Controls.Add(this.tableLayoutPanel11, 0, 4);
            Row(this.tableLayoutPanel10, this.lblClipNameTitle, this.tbxClipName);
            this.panel2.Size = new Size(57, 30);
            this.panel2.Controls.Add(this.btnSelectBin);
            this.btnSelectBin.Size = new Size(57, 30);
            this.btnSelectBin.ButtonSize = new Size(57, 30);
            Row(this.tableLayoutPanel13, this.cynodorLabelCtrl6, this.lblBinFolder, this.panel2);
            Row(this.tableLayoutPanel8, this.lblMarkInTcTitle, this.pnlMarkInTc, this.lblMarkOutTcTitle, this.pnlMarkOutTc);
            Row(this.tableLayoutPanel12, this.lblDurationTcTitle, this.pnlDurationTc);
            Row(this.tableLayoutPanel11, this.lblFixedLengthTcTitle, this.tbxFixedLengthTc);
            this.pnlMarkInTc.Size = this.pnlMarkOutTc.Size = this.pnlDurationTc.Size = new Size(120, 26);
            this.tbxClipName.Size = new Size(300, 26);
            this.tbxFixedLengthTc.Size = new Size(120, 26);
            // 
            // gbxFormat
            // 
            this.gbxFormat.Location = new Point(376, 0);
            this.gbxFormat.Size = new Size(166, 164);
            this.gbxFormat.Controls.AddRange(new Control[] { this.lblFormatData1, this.lblFormatData2, this.lblFormatData3, this.lblFormatData4, this.lblFormatData5 });
            for (int i = 0; i < this.gbxFormat.Controls.Count; i++)
            {
                this.gbxFormat.Controls[i].Bounds = new Rectangle(6, 22 + i * 27, 154, 24);
            }
            // 
            // FrontPanel1chViewRecorderForm
            // 
            this.AutoScaleMode = AutoScaleMode.None;
            this.BackColor = Color.FromArgb(34, 34, 34);
            this.ClientSize = new Size(636, 466);
            this.FormBorderStyle = FormBorderStyle.None;
            this.Controls.Add(this.previewFrame);
            this.Controls.Add(this.btnMenu);
            this.Controls.Add(this.btnControlMode);
            this.Controls.Add(this.btnFixedLength);
            this.Controls.Add(this.btnTglScheduleRec);
            this.Controls.Add(this.panelInfo);
            this.Name = "FrontPanel1chViewRecorderForm";
            this.Text = "FrontPanel1chViewRecorderForm";
            this.Load += new System.EventHandler(this.FrontPanel1chViewRecorderForm_Load);
            this.ResumeLayout(false);
        }

        private static CynodorLabelCtrl NewLabel(string text)
        {
            return new CynodorLabelCtrl
            {
                AutoSize = false,
                BackColor = Color.Transparent,
                ForeColor = Color.FromArgb(247, 247, 247),
                Size = new Size(80, 26),
                Text = text,
                TextAlign = ContentAlignment.MiddleLeft,
            };
        }

        private static FpImageButtonCtrl NewImageButton(Bitmap image, Point location)
        {
            return new FpImageButtonCtrl
            {
                AutoResize = false,
                BackColor = Color.Transparent,
                ButtonImage = image,
                ButtonImageCount = 3,
                ButtonSize = new Size(57, 35),
                NormalButtonImageIndex = 0,
                PushedButtonImageIndex = 1,
                DisabledButtonImageIndex = 2,
                DisabledTextColor = Color.FromArgb(110, 110, 110),
                Location = location,
                Size = new Size(57, 35),
            };
        }

        private static FpImageToggleButtonCtrl NewToggleButton(Rectangle bounds)
        {
            return new FpImageToggleButtonCtrl
            {
                AutoResize = false,
                BackColor = Color.Transparent,
                ButtonImage = GuiCommonResources.fp_text_button,
                ButtonImageCount = 2,
                ButtonSize = bounds.Size,
                FixedImageEdgeBottom = 11,
                FixedImageEdgeLeft = 7,
                FixedImageEdgeRight = 7,
                FixedImageEdgeTop = 8,
                Location = bounds.Location,
                NormalButtonImageIndex = 0,
                PushedButtonImageIndex = 1,
                Size = bounds.Size,
            };
        }

        /// <summary>Lays controls out from left to right in a one-row table.</summary>
        private static void Row(TableLayoutPanel table, params Control[] controls)
        {
            table.BackColor = Color.Transparent;
            table.AutoSize = true;
            table.ColumnCount = controls.Length;
            table.RowCount = 1;
            table.Margin = new Padding(0);
            for (int i = 0; i < controls.Length; i++)
            {
                table.Controls.Add(controls[i], i, 0);
            }
        }
    }
}
