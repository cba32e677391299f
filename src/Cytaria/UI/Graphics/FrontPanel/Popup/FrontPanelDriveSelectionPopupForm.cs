/*
 * Fills a list box with every network drive returned by NetworkDriveFunc, preselects the row whose
 * text equals the given drive, and shows the form modally. The OK and Cancel buttons, and
 * CancelClose from outside, each set DialogResult and close the form, which ends ShowDialog and
 * hands that result back from Show. After Show returns, the caller reads SelectedDrive, which
 * takes the text of the list box's current selection.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using Cytaria.UI.Graphics.FrontPanel.FrontPanelCtrl;
using Cytaria.UI.Graphics.FrontPanel.Properties;
using static Third.Common.Logger;

namespace Cytaria.UI.Graphics.FrontPanel.Popup
{
    /// <summary>
    /// Modal list of network drives. Show preselects the entry matching the current drive and
    /// returns the dialog result. SelectedDrive gives the chosen item's text.
    /// </summary>
    public class FrontPanelDriveSelectionPopupForm : FrontPanelPopupForm
    {

        private System.ComponentModel.IContainer components;
        private ObmeZo.CynodorLabelCtrl lblMessage;
        private FpImageButtonCtrl btnOk;
        private FpImageButtonCtrl btnCancel;
        private FpListBoxCtrl listBox;

        /// <summary>
        /// Constructor
        /// </summary>
        public FrontPanelDriveSelectionPopupForm()
        {
            this.InitializeComponent();
        }

        public DialogResult Show(string selectedDrive)
        {
            // Clearing first stops a reused instance from listing the drives twice.
            listBox.ClearItems();

            List<NetworkDriveItem> driveList = NetworkDriveFunc.GetNetworkDriveList(NETDRIVE_GETTYPE.All);

            foreach(NetworkDriveItem drive in driveList)
            {
                // The row text is drive.Drive, and both the preselection loop below and
                // SelectedDrive compare against or return that text.
                listBox.AddItem(new FpListBoxItem(drive.Drive, -1, drive));
            }

            // 선택 아이템 설정
            for (int i = 0; i < listBox.ItemCount; i++)
            {
                // This is an exact, case-sensitive match on the item text. The first match wins,
                // and when nothing matches SelectedIndex is not set here.
                if (listBox.GetItemText(i) == selectedDrive)
                {
                    listBox.SelectedIndex = i;
                    break;
                }
            }

            // Blocks until the form closes, so read SelectedDrive after this returns.
            return this.ShowDialog();
        }

        /// <summary>
        /// This non-virtual method hides Form.Close, so a call made through a Form reference runs
        /// Form.Close directly and skips the Visible check.
        /// </summary>
        public void Close()
        {
            // The cast calls Form.Close instead of recursing into this method.
            if (this.Visible)
            {
                ((Form)this).Close();
            }
        }

        public void CancelClose()
        {
            // Set before Close so that ShowDialog returns Cancel.
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }

        /// <summary>
        /// Reads the live list box selection, so a Cancel result does not clear it: the caller must
        /// check Show's return value before trusting this text.
        /// </summary>
        public string SelectedDrive
        {
            get
            {
                // Callers get an empty string instead of null when the list box has no text for
                // the index.
                return listBox.GetItemText(listBox.SelectedIndex) ?? "";
            }
        }

        private void btnOk_ButtonClicked(object sender, EventArgs e)
        {
            Operation.Info("FrontPanelDriveSelectionPopupForm::btnOk_ButtonClicked()");

            // On a modal form, setting DialogResult to OK already ends ShowDialog, and the Close
            // that follows finishes the same shutdown.
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        private void btnCancel_ButtonClicked(object sender, EventArgs e)
        {
            Operation.Info("FrontPanelDriveSelectionPopupForm::btnCancel_ButtonClicked()");

            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }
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

        /// <summary>
        /// With ItemHeight 32 in a 316-pixel-high list, about 9 rows fit at once (316 / 32 =
        /// 9.875), and any further drives need scrolling.
        /// </summary>
        private void InitializeComponent()
        {
            this.lblMessage = new ObmeZo.CynodorLabelCtrl();
            this.btnOk = new Cytaria.UI.Graphics.FrontPanel.FrontPanelCtrl.FpImageButtonCtrl();
            this.btnCancel = new Cytaria.UI.Graphics.FrontPanel.FrontPanelCtrl.FpImageButtonCtrl();
            this.listBox = new Cytaria.UI.Graphics.FrontPanel.FrontPanelCtrl.FpListBoxCtrl();
            this.SuspendLayout();
            // 
            // lblMessage
            // 
            this.lblMessage.BackColor = System.Drawing.Color.Transparent;
            this.lblMessage.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(247)))), ((int)(((byte)(247)))));
            this.lblMessage.Location = new System.Drawing.Point(12, 9);
            this.lblMessage.Name = "lblMessage";
            this.lblMessage.Size = new System.Drawing.Size(376, 50);
            this.lblMessage.SkinGetMode = ObmeZo.SkinGetType.Default;
            this.lblMessage.TabIndex = 8;
            this.lblMessage.Text = "cynodorLabelCtrl1";
            this.lblMessage.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // btnOk
            // 
            this.btnOk.AutoResize = false;
            this.btnOk.BackColor = System.Drawing.Color.Transparent;
            this.btnOk.ButtonImage = Resources.fp_text_button;
            this.btnOk.ButtonImageCount = 2;
            this.btnOk.ButtonSize = new System.Drawing.Size(82, 54);
            this.btnOk.DisabledButtonImageIndex = 0;
            this.btnOk.DisabledTextColor = System.Drawing.Color.FromArgb(((int)(((byte)(110)))), ((int)(((byte)(110)))), ((int)(((byte)(110)))));
            this.btnOk.FixedImageEdgeBottom = 11;
            this.btnOk.FixedImageEdgeLeft = 7;
            this.btnOk.FixedImageEdgeRight = 7;
            this.btnOk.FixedImageEdgeTop = 8;
            this.btnOk.Location = new System.Drawing.Point(218, 384);
            this.btnOk.Name = "btnOk";
            this.btnOk.NormalButtonImageIndex = 0;
            this.btnOk.PushedButtonImageIndex = 1;
            this.btnOk.Size = new System.Drawing.Size(82, 54);
            this.btnOk.TabIndex = 6;
            this.btnOk.Text = "OK";
            this.btnOk.Texts = new string[] {
        "OK"};
            this.btnOk.ButtonClicked += new System.EventHandler(this.btnOk_ButtonClicked);
            // 
            // btnCancel
            // 
            this.btnCancel.AutoResize = false;
            this.btnCancel.BackColor = System.Drawing.Color.Transparent;
            this.btnCancel.ButtonImage = Resources.fp_text_button;
            this.btnCancel.ButtonImageCount = 2;
            this.btnCancel.ButtonSize = new System.Drawing.Size(82, 54);
            this.btnCancel.DisabledButtonImageIndex = 0;
            this.btnCancel.DisabledTextColor = System.Drawing.Color.FromArgb(((int)(((byte)(110)))), ((int)(((byte)(110)))), ((int)(((byte)(110)))));
            this.btnCancel.FixedImageEdgeBottom = 11;
            this.btnCancel.FixedImageEdgeLeft = 7;
            this.btnCancel.FixedImageEdgeRight = 7;
            this.btnCancel.FixedImageEdgeTop = 8;
            this.btnCancel.Location = new System.Drawing.Point(306, 384);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.NormalButtonImageIndex = 0;
            this.btnCancel.PushedButtonImageIndex = 1;
            this.btnCancel.Size = new System.Drawing.Size(82, 54);
            this.btnCancel.TabIndex = 7;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.Texts = new string[] {
        "Cancel"};
            this.btnCancel.ButtonClicked += new System.EventHandler(this.btnCancel_ButtonClicked);
            // 
            // listBox
            // 
            this.listBox.AutoSort = false;
            this.listBox.HScrollBarVisible = true;
            this.listBox.ImageList = null;
            this.listBox.ItemHeight = 32;
            this.listBox.Location = new System.Drawing.Point(12, 62);
            this.listBox.Name = "listBox";
            this.listBox.Selectable = true;
            this.listBox.SelectableInMouseDownMove = false;
            this.listBox.SelectedIndex = -1;
            this.listBox.Size = new System.Drawing.Size(376, 316);
            this.listBox.TabIndex = 5;
            // 
            // FrontPanelDriveSelectionPopupForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(400, 450);
            this.Controls.Add(this.lblMessage);
            this.Controls.Add(this.btnOk);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.listBox);
            this.Name = "FrontPanelDriveSelectionPopupForm";
            this.Text = "FrontPanelDriveSelectionPopupForm";
            this.ResumeLayout(false);

        }
    }
}
