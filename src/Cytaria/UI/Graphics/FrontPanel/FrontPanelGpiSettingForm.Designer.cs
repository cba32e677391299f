using System;
using System.Drawing;
using System.Windows.Forms;
using ObmeZo;

namespace Cytaria.UI.Graphics.FrontPanel
{
    partial class FrontPanelGpiSettingForm
    {
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージド リソースを破棄する場合は、true を指定します。それ以外の場合は、false を指定します。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }

        #region Windows フォーム デザイナーで生成されたコード



        private ObmeZo.CynodorGroupBoxCtrl groupGpiOutput;
        private ObmeZo.CynodorLabelCtrl labelGpiOutputTriggerWindow;
        private ObmeZo.CynodorComboBoxCtrl comboTriggerWindowMode;
        private ObmeZo.CynodorLabelCtrl labelGpiOutputTrigger;
        private ObmeZo.CynodorLabelCtrl labelGpiOutputTriggerWindowUnit;
        private ObmeZo.CynodorTextBoxWrapCtrl textTriggerWindow;
        private ObmeZo.CynodorLabelCtrl labelStartFix;

        /// <summary>
        /// デザイナ サポートに必要なメソッドです。このメソッドの内容をコード エディタで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            this.groupGpiOutput = new ObmeZo.CynodorGroupBoxCtrl();
            this.comboTriggerWindowMode = new ObmeZo.CynodorComboBoxCtrl();
            this.labelStartFix = new ObmeZo.CynodorLabelCtrl();
            this.labelGpiOutputTrigger = new ObmeZo.CynodorLabelCtrl();
            this.labelGpiOutputTriggerWindowUnit = new ObmeZo.CynodorLabelCtrl();
            this.labelGpiOutputTriggerWindow = new ObmeZo.CynodorLabelCtrl();
            this.textTriggerWindow = new ObmeZo.CynodorTextBoxWrapCtrl();
            this.groupGpiOutput.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupGpiOutput
            // 
            this.groupGpiOutput.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupGpiOutput.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(73)))), ((int)(((byte)(73)))), ((int)(((byte)(73)))));
            this.groupGpiOutput.Controls.Add(this.comboTriggerWindowMode);
            this.groupGpiOutput.Controls.Add(this.labelStartFix);
            this.groupGpiOutput.Controls.Add(this.labelGpiOutputTrigger);
            this.groupGpiOutput.Controls.Add(this.labelGpiOutputTriggerWindowUnit);
            this.groupGpiOutput.Controls.Add(this.labelGpiOutputTriggerWindow);
            this.groupGpiOutput.Controls.Add(this.textTriggerWindow);
            this.groupGpiOutput.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.groupGpiOutput.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.groupGpiOutput.Location = new System.Drawing.Point(12, 12);
            this.groupGpiOutput.Name = "groupGpiOutput";
            this.groupGpiOutput.Size = new System.Drawing.Size(536, 129);
            this.groupGpiOutput.SkinGetMode = ObmeZo.SkinGetType.CytariaMainGuiSkin;
            this.groupGpiOutput.TabIndex = 0;
            this.groupGpiOutput.TabStop = false;
            this.groupGpiOutput.Text = "GPI 出力";
            // 
            // comboTriggerWindowMode
            // 
            this.comboTriggerWindowMode.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(132)))));
            this.comboTriggerWindowMode.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.comboTriggerWindowMode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboTriggerWindowMode.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.comboTriggerWindowMode.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.comboTriggerWindowMode.FormattingEnabled = true;
            this.comboTriggerWindowMode.ItemHeight = 24;
            this.comboTriggerWindowMode.Location = new System.Drawing.Point(30, 57);
            this.comboTriggerWindowMode.Name = "comboTriggerWindowMode";
            this.comboTriggerWindowMode.Size = new System.Drawing.Size(349, 30);
            this.comboTriggerWindowMode.SkinGetMode = ObmeZo.SkinGetType.CytariaMainGuiSkin;
            this.comboTriggerWindowMode.TabIndex = 1;
            this.comboTriggerWindowMode.SelectedIndexChanged += new System.EventHandler(this.comboTriggerWindowMode_SelectedIndexChanged);
            // 
            // labelGpiOutputTrigger
            // 
            this.labelGpiOutputTrigger.BackColor = System.Drawing.Color.Transparent;
            this.labelGpiOutputTrigger.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.labelGpiOutputTrigger.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.labelGpiOutputTrigger.HoverFeedbackType = ObmeZo.CynodorLabelCtrl.HoverFeedback.Color;
            this.labelGpiOutputTrigger.Location = new System.Drawing.Point(12, 30);
            this.labelGpiOutputTrigger.Name = "labelGpiOutputTrigger";
            this.labelGpiOutputTrigger.Size = new System.Drawing.Size(500, 20);
            this.labelGpiOutputTrigger.SkinGetMode = ObmeZo.SkinGetType.CytariaMainGuiSkin;
            this.labelGpiOutputTrigger.TabIndex = 0;
            this.labelGpiOutputTrigger.Text = "GPI 出力トリガー幅 :";
            // 
            // labelGpiOutputTriggerWindowUnit
            // 
            this.labelGpiOutputTriggerWindowUnit.AutoSize = true;
            this.labelGpiOutputTriggerWindowUnit.BackColor = System.Drawing.Color.Transparent;
            this.labelGpiOutputTriggerWindowUnit.Font = new System.Drawing.Font("MS UI Gothic", 12F);
            this.labelGpiOutputTriggerWindowUnit.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.labelGpiOutputTriggerWindowUnit.HoverFeedbackType = ObmeZo.CynodorLabelCtrl.HoverFeedback.Color;
            this.labelGpiOutputTriggerWindowUnit.Location = new System.Drawing.Point(401, 92);
            this.labelGpiOutputTriggerWindowUnit.Name = "labelGpiOutputTriggerWindowUnit";
            this.labelGpiOutputTriggerWindowUnit.Size = new System.Drawing.Size(111, 24);
            this.labelGpiOutputTriggerWindowUnit.SkinGetMode = ObmeZo.SkinGetType.CytariaMainGuiSkin;
            this.labelGpiOutputTriggerWindowUnit.TabIndex = 5;
            this.labelGpiOutputTriggerWindowUnit.Text = "ミリ秒";
            this.labelGpiOutputTriggerWindowUnit.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelGpiOutputTriggerWindow
            // 
            this.labelGpiOutputTriggerWindow.BackColor = System.Drawing.Color.Transparent;
            this.labelGpiOutputTriggerWindow.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.labelGpiOutputTriggerWindow.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.labelGpiOutputTriggerWindow.HoverFeedbackType = ObmeZo.CynodorLabelCtrl.HoverFeedback.Color;
            this.labelGpiOutputTriggerWindow.Location = new System.Drawing.Point(12, 94);
            this.labelGpiOutputTriggerWindow.Name = "labelGpiOutputTriggerWindow";
            this.labelGpiOutputTriggerWindow.Size = new System.Drawing.Size(289, 20);
            this.labelGpiOutputTriggerWindow.SkinGetMode = ObmeZo.SkinGetType.CytariaMainGuiSkin;
            this.labelGpiOutputTriggerWindow.TabIndex = 2;
            this.labelGpiOutputTriggerWindow.Text = "トリガーアクティブ時間 :";
            this.labelGpiOutputTriggerWindow.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // textTriggerWindow
            // 
            this.textTriggerWindow.Font = new System.Drawing.Font("MS UI Gothic", 12F);
            this.textTriggerWindow.Location = new System.Drawing.Point(335, 92);
            this.textTriggerWindow.Name = "textTriggerWindow";
            this.textTriggerWindow.Padding = new System.Windows.Forms.Padding(4);
            this.textTriggerWindow.ShowErrorDraw = false;
            this.textTriggerWindow.Size = new System.Drawing.Size(60, 24);
            this.textTriggerWindow.SkinGetMode = ObmeZo.SkinGetType.CytariaMainGuiSkin;
            this.textTriggerWindow.TabIndex = 3;
            // 
            // FrontPanelGpiSettingForm
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(560, 464);
            this.Controls.Add(this.groupGpiOutput);
            this.Font = new System.Drawing.Font("MS UI Gothic", 12F);
            this.Margin = new System.Windows.Forms.Padding(4);
            this.Name = "FrontPanelGpiSettingForm";
            this.Text = "FrontPanelGpiSettingForm";
            this.Load += new System.EventHandler(this.FrontPanelGpiSettingForm_Load);
            this.groupGpiOutput.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
    }
}
