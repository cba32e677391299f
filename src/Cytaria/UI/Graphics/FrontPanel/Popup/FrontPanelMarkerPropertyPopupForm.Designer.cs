using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using Third.Common;
using Third.Common.Application;

using Cytaria.UI.Graphics.Workstation;
using static Cytaria.UI.Graphics.Workstation.AfxGetApp;

using Cytaria.Resource.Common;
using Cytaria.Resource.FrontPanel;

using FpImageButtonCtrl = Cytaria.UI.Graphics.FrontPanel.FrontPanelCtrl.FpImageButtonCtrl;

namespace Cytaria.UI.Graphics.FrontPanel.Popup
{
    public partial class FrontPanelMarkerPropertyPopupForm : FrontPanelPopupForm, MarkerManager.IMarkerPropertyDlg
    {
        private System.ComponentModel.IContainer components;
        private ObmeZo.CynodorLabelCtrl labelEventName;
        private ObmeZo.CynodorLabelCtrl labelTimecode;
        private ObmeZo.CynodorLabelCtrl labelComment;

        private ObmeZo.CynodorLabelCtrl labelEventNameText;
        private ObmeZo.CynodorLabelCtrl labelTimecodeText;
        private ObmeZo.CynodorTimeCodeCtrl cynodorTimeCodeCtrl;
        private ObmeZo.CynodorTextBoxWrapCtrl textWrapComment;
        private System.Windows.Forms.ContextMenuStrip ctxMenuComment;
        private FpImageButtonCtrl btnOk;
        private FpImageButtonCtrl btnCancel;
        private FpImageButtonCtrl btnApply;
        private FpImageButtonCtrl btnComment;
        
        private BindingSource dataBindingSource;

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
            this.labelEventName = new ObmeZo.CynodorLabelCtrl();
            this.labelTimecode = new ObmeZo.CynodorLabelCtrl();
            this.labelComment = new ObmeZo.CynodorLabelCtrl();
            this.labelEventNameText = new ObmeZo.CynodorLabelCtrl();
            this.labelTimecodeText = new ObmeZo.CynodorLabelCtrl();
            this.cynodorTimeCodeCtrl = new ObmeZo.CynodorTimeCodeCtrl();
            this.textWrapComment = new ObmeZo.CynodorTextBoxWrapCtrl();
            this.ctxMenuComment = new System.Windows.Forms.ContextMenuStrip();
            this.btnOk = new Cytaria.UI.Graphics.FrontPanel.FrontPanelCtrl.FpImageButtonCtrl();
            this.btnCancel = new Cytaria.UI.Graphics.FrontPanel.FrontPanelCtrl.FpImageButtonCtrl();
            this.btnApply = new Cytaria.UI.Graphics.FrontPanel.FrontPanelCtrl.FpImageButtonCtrl();
            this.btnComment = new Cytaria.UI.Graphics.FrontPanel.FrontPanelCtrl.FpImageButtonCtrl();
            this.dataBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.SuspendLayout();

            // 
            // labelEventName
            // 
            this.labelEventName.BackColor = System.Drawing.Color.Transparent;
            this.labelEventName.ForeColor = Color.FromArgb(255, 255, 255);
            this.labelEventName.Location = new System.Drawing.Point(25, 25);
            this.labelEventName.Name = "labelEventName";
            this.labelEventName.Size = new System.Drawing.Size(170, 24);
            this.labelEventName.SkinGetMode = ObmeZo.SkinGetType.Value;
            this.labelEventName.TabIndex = 0;
            this.labelEventName.Text = "Event Name:";
            this.labelEventName.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelTimecode
            // 
            this.labelTimecode.BackColor = System.Drawing.Color.Transparent;
            this.labelTimecode.ForeColor = Color.FromArgb(255, 255, 255);
            this.labelTimecode.Location = new System.Drawing.Point(25, 60);
            this.labelTimecode.Name = "labelTimecode";
            this.labelTimecode.Size = new System.Drawing.Size(170, 24);
            this.labelTimecode.SkinGetMode = ObmeZo.SkinGetType.Value;
            this.labelTimecode.TabIndex = 2;
            this.labelTimecode.Text = "Timecode:";
            this.labelTimecode.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelComment
            // 
            this.labelComment.BackColor = System.Drawing.Color.Transparent;
            this.labelComment.ForeColor = Color.FromArgb(255, 255, 255);
            this.labelComment.Location = new System.Drawing.Point(25, 95);
            this.labelComment.Name = "labelComment";
            this.labelComment.Size = new System.Drawing.Size(170, 24);
            this.labelComment.SkinGetMode = ObmeZo.SkinGetType.Value;
            this.labelComment.TabIndex = 5;
            this.labelComment.Text = "Comment:";
            this.labelComment.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelEventNameText
            // 
            this.labelEventNameText.BackColor = System.Drawing.Color.Transparent;
            this.labelEventNameText.ForeColor = Color.FromArgb(255, 255, 255);
            this.labelEventNameText.Location = new System.Drawing.Point(200, 25);
            this.labelEventNameText.Name = "labelEventNameText";
            this.labelEventNameText.Size = new System.Drawing.Size(250, 24);
            this.labelEventNameText.SkinGetMode = ObmeZo.SkinGetType.Value;
            this.labelEventNameText.TabIndex = 1;
            this.labelEventNameText.Text = "(event name)";
            this.labelEventNameText.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelTimecodeText
            // 
            this.labelTimecodeText.BackColor = System.Drawing.Color.Transparent;
            this.labelTimecodeText.ForeColor = Color.FromArgb(255, 255, 255);
            this.labelTimecodeText.Location = new System.Drawing.Point(200, 60);
            this.labelTimecodeText.Name = "labelTimecodeText";
            this.labelTimecodeText.Size = new System.Drawing.Size(250, 24);
            this.labelTimecodeText.SkinGetMode = ObmeZo.SkinGetType.Value;
            this.labelTimecodeText.TabIndex = 3;
            this.labelTimecodeText.Text = "(timecode)";
            this.labelTimecodeText.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cynodorTimeCodeCtrl
            // 
            this.cynodorTimeCodeCtrl.AllowAddSubEdit = true;
            this.cynodorTimeCodeCtrl.AllowMouseDragUpDown = true;
            this.cynodorTimeCodeCtrl.AutoTimeCodeSetting = true;
            this.cynodorTimeCodeCtrl.BackColor = System.Drawing.Color.FromArgb(128, 128, 132);
            this.cynodorTimeCodeCtrl.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.cynodorTimeCodeCtrl.DeltaPixel = 1;
            this.cynodorTimeCodeCtrl.DownAjustPixel = 0;
            this.cynodorTimeCodeCtrl.DropFrame = true;
            this.cynodorTimeCodeCtrl.ForeColor = Color.FromArgb(255, 255, 255);
            this.cynodorTimeCodeCtrl.InitialTimecodeText = "";
            this.cynodorTimeCodeCtrl.InvalidTimeCodeText = '-';
            this.cynodorTimeCodeCtrl.Location = new System.Drawing.Point(200, 60);
            this.cynodorTimeCodeCtrl.Name = "cynodorTimeCodeCtrl";
            this.cynodorTimeCodeCtrl.ShowErrorDraw = false;
            this.cynodorTimeCodeCtrl.Size = new System.Drawing.Size(100, 24);
            this.cynodorTimeCodeCtrl.SkinGetMode = ObmeZo.SkinGetType.Value;
            this.cynodorTimeCodeCtrl.TabIndex = 4;
            this.cynodorTimeCodeCtrl.Text = "--:--:--;--";
            this.cynodorTimeCodeCtrl.UpAjustPixel = 0;
            this.cynodorTimeCodeCtrl.VideoRate = 30000;
            this.cynodorTimeCodeCtrl.VideoScale = 1001;
            this.cynodorTimeCodeCtrl.Click += new System.EventHandler(this.cynodorTimeCodeCtrl_Click);
            // 
            // textWrapComment
            // 
            this.textWrapComment.Location = new System.Drawing.Point(200, 95);
            this.textWrapComment.Name = "textWrapComment";
            this.textWrapComment.Padding = new System.Windows.Forms.Padding(4);
            this.textWrapComment.Size = new System.Drawing.Size(210, 24);
            this.textWrapComment.SkinGetMode = ObmeZo.SkinGetType.Value;
            this.textWrapComment.TabIndex = 6;
            this.textWrapComment.TextBox.ReadOnly = true;
            this.textWrapComment.TextBox.Click += new System.EventHandler(this.textWrapComment_Click);
            // 
            // btnOk
            // 
            this.btnOk.AutoResize = false;
            this.btnOk.BackColor = System.Drawing.Color.Transparent;
            this.btnOk.ButtonImage = global::Cytaria.UI.Graphics.FrontPanel.Properties.Resources.fp_text_button;
            this.btnOk.ButtonImageCount = 2;
            this.btnOk.ButtonSize = new System.Drawing.Size(82, 54);
            this.btnOk.DisabledButtonImageIndex = 0;
            this.btnOk.DisabledTextColor = Color.FromArgb(110, 110, 110);
            this.btnOk.FixedImageEdgeBottom = 11;
            this.btnOk.FixedImageEdgeLeft = 7;
            this.btnOk.FixedImageEdgeRight = 7;
            this.btnOk.FixedImageEdgeTop = 8;
            this.btnOk.Location = new System.Drawing.Point(215, 134);
            this.btnOk.Name = "btnOk";
            this.btnOk.NormalButtonImageIndex = 0;
            this.btnOk.PushedButtonImageIndex = 1;
            this.btnOk.Size = new System.Drawing.Size(82, 54);
            this.btnOk.TabIndex = 7;
            this.btnOk.Text = "OK";
            this.btnOk.ButtonClicked += new System.EventHandler(this.btnOk_ButtonClicked);
            // 
            // btnCancel
            // 
            this.btnCancel.AutoResize = false;
            this.btnCancel.BackColor = System.Drawing.Color.Transparent;
            this.btnCancel.ButtonImage = global::Cytaria.UI.Graphics.FrontPanel.Properties.Resources.fp_text_button;
            this.btnCancel.ButtonImageCount = 2;
            this.btnCancel.ButtonSize = new System.Drawing.Size(82, 54);
            this.btnCancel.DisabledButtonImageIndex = 0;
            this.btnCancel.DisabledTextColor = Color.FromArgb(110, 110, 110);
            this.btnCancel.FixedImageEdgeBottom = 11;
            this.btnCancel.FixedImageEdgeLeft = 7;
            this.btnCancel.FixedImageEdgeRight = 7;
            this.btnCancel.FixedImageEdgeTop = 8;
            this.btnCancel.Location = new System.Drawing.Point(303, 134);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.NormalButtonImageIndex = 0;
            this.btnCancel.PushedButtonImageIndex = 1;
            this.btnCancel.Size = new System.Drawing.Size(82, 54);
            this.btnCancel.TabIndex = 8;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.ButtonClicked += new System.EventHandler(this.btnCancel_ButtonClicked);
            // 
            // btnApply
            // 
            this.btnApply.AutoResize = false;
            this.btnApply.BackColor = System.Drawing.Color.Transparent;
            this.btnApply.ButtonImage = global::Cytaria.UI.Graphics.FrontPanel.Properties.Resources.fp_text_button;
            this.btnApply.ButtonImageCount = 2;
            this.btnApply.ButtonSize = new System.Drawing.Size(82, 54);
            this.btnApply.DisabledButtonImageIndex = 0;
            this.btnApply.DisabledTextColor = Color.FromArgb(110, 110, 110);
            this.btnApply.FixedImageEdgeBottom = 11;
            this.btnApply.FixedImageEdgeLeft = 7;
            this.btnApply.FixedImageEdgeRight = 7;
            this.btnApply.FixedImageEdgeTop = 8;
            this.btnApply.Location = new System.Drawing.Point(391, 134);
            this.btnApply.Name = "btnApply";
            this.btnApply.NormalButtonImageIndex = 0;
            this.btnApply.PushedButtonImageIndex = 1;
            this.btnApply.Size = new System.Drawing.Size(82, 54);
            this.btnApply.TabIndex = 9;
            this.btnApply.Text = "Apply";
            // 
            // btnComment
            // 
            this.btnComment.AutoResize = false;
            this.btnComment.BackColor = System.Drawing.Color.Transparent;
            this.btnComment.ButtonImage = global::Cytaria.UI.Graphics.FrontPanel.Properties.Resources.fp_text_button;
            this.btnComment.ButtonImageCount = 2;
            this.btnComment.ButtonSize = new System.Drawing.Size(52, 34);
            this.btnComment.DisabledButtonImageIndex = 0;
            this.btnComment.DisabledTextColor = Color.FromArgb(110, 110, 110);
            this.btnComment.FixedImageEdgeBottom = 11;
            this.btnComment.FixedImageEdgeLeft = 7;
            this.btnComment.FixedImageEdgeRight = 7;
            this.btnComment.FixedImageEdgeTop = 8;
            this.btnComment.Location = new System.Drawing.Point(418, 92);
            this.btnComment.Name = "btnComment";
            this.btnComment.NormalButtonImageIndex = 0;
            this.btnComment.PushedButtonImageIndex = 1;
            this.btnComment.Size = new System.Drawing.Size(40, 24);
            this.btnComment.TabIndex = 10;
            this.btnComment.Text = "...";
            // 
            // FrontPanelMarkerPropertyPopupForm
            //
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(485, 200);
            this.Controls.Add(this.btnComment);
            this.Controls.Add(this.btnOk);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnApply);
            this.Controls.Add(this.textWrapComment);
            this.Controls.Add(this.cynodorTimeCodeCtrl);
            this.Controls.Add(this.labelTimecodeText);
            this.Controls.Add(this.labelEventNameText);
            this.Controls.Add(this.labelComment);
            this.Controls.Add(this.labelTimecode);
            this.Controls.Add(this.labelEventName);
            this.Name = "FrontPanelMarkerPropertyPopupForm";
            this.Text = "FrontPanelMarkerPropertyPopupForm";
            this.ResumeLayout(false);
        }

        #endregion
    }
}
