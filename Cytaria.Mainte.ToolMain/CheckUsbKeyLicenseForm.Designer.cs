using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Cytaria.Mainte.ToolMain
{
    public partial class CheckUsbKeyLicenseForm : System.Windows.Forms.Form
    {
        //Form は Dispose をオーバーライドしてコンポーネント一覧を消去します。
        [System.Diagnostics.DebuggerNonUserCode()]
        protected override void Dispose(bool disposing)
        {
            // components is null when the designer added no component that needs disposing. The
            // base call still releases the child controls.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        //Windows フォーム デザイナで必要です。
        private System.ComponentModel.IContainer components;

        //メモ : 以下のプロシージャは Windows フォーム デザイナで必要です。
        //Windows フォーム デザイナを使用して変更できます。  
        //コード エディタを使って変更しないでください。
        [System.Diagnostics.DebuggerStepThrough()]
        private void InitializeComponent()
        {
            panel1 = new System.Windows.Forms.Panel();
            btnCheck = new System.Windows.Forms.Button();
            tbxLicenseList = new System.Windows.Forms.TextBox();
            lblLicenseTitle = new System.Windows.Forms.Label();
            btnClose = new System.Windows.Forms.Button();
            panel1.SuspendLayout();
            this.SuspendLayout();
            //
            //panel1
            //
            panel1.Controls.Add(btnCheck);
            panel1.Controls.Add(tbxLicenseList);
            panel1.Controls.Add(lblLicenseTitle);
            panel1.Controls.Add(btnClose);
            panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            panel1.Location = new System.Drawing.Point(0, 0);
            panel1.Name = "panel1";
            panel1.Size = new System.Drawing.Size(312, 266);
            panel1.TabIndex = 4;
            //
            //btnCheck
            //
            btnCheck.Location = new System.Drawing.Point(144, 231);
            btnCheck.Name = "btnCheck";
            btnCheck.Size = new System.Drawing.Size(75, 23);
            btnCheck.TabIndex = 4;
            btnCheck.Text = "Check";
            btnCheck.UseVisualStyleBackColor = true;
            btnCheck.Click += new EventHandler(btnCheck_Click);
            //
            //tbxLicenseList
            //
            tbxLicenseList.Location = new System.Drawing.Point(12, 32);
            tbxLicenseList.Multiline = true;
            tbxLicenseList.Name = "tbxLicenseList";
            tbxLicenseList.ReadOnly = true;
            tbxLicenseList.Size = new System.Drawing.Size(288, 193);
            tbxLicenseList.TabIndex = 3;
            //
            //lblLicenseTitle
            //
            lblLicenseTitle.AutoSize = true;
            lblLicenseTitle.Location = new System.Drawing.Point(12, 17);
            lblLicenseTitle.Name = "lblLicenseTitle";
            lblLicenseTitle.Size = new System.Drawing.Size(96, 12);
            lblLicenseTitle.TabIndex = 2;
            lblLicenseTitle.Text = "USB Key License:";
            //
            //btnClose
            //
            btnClose.Anchor = (System.Windows.Forms.AnchorStyles)(AnchorStyles.Bottom | AnchorStyles.Right);
            btnClose.Location = new System.Drawing.Point(225, 231);
            btnClose.Name = "btnClose";
            btnClose.Size = new System.Drawing.Size(75, 23);
            btnClose.TabIndex = 1;
            btnClose.Text = "Close";
            btnClose.UseVisualStyleBackColor = true;
            btnClose.Click += new EventHandler(btnClose_Click);
            //
            //CheckUsbKeyLicenseForm
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(6.0f, 12.0f);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(312, 266);
            this.ControlBox = false;
            this.Controls.Add(panel1);
            this.Name = "CheckUsbKeyLicenseForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "CheckUsbKeyLicenseForm";
            panel1.ResumeLayout(false);
            panel1.PerformLayout();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.TextBox tbxLicenseList;
        private System.Windows.Forms.Label lblLicenseTitle;
        private System.Windows.Forms.Button btnClose;
        /// <summary>
        /// Visible here, so the user starts every check from this button.
        /// </summary>
        private System.Windows.Forms.Button btnCheck;
    }
}
